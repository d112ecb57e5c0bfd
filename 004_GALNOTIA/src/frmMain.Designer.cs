namespace GALNOTIA
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Nevron.UI.WinForm.Controls.NCommand loginMenuItem;
        public Nevron.UI.WinForm.Controls.NCommand logoutMenuItem;
        public Nevron.UI.WinForm.Controls.NCommand LockapplicationMenuItem;
        public Nevron.UI.WinForm.Controls.NCommand ChangePasswordMenuItem;
        private Nevron.UI.WinForm.Controls.NCommand DisableTOTPMenuItem;
        private Nevron.UI.WinForm.Controls.NCommand mnuSettings;
        private Nevron.UI.WinForm.Controls.NCommand mnuExit;
        private Nevron.UI.WinForm.Controls.NCommand mnuFile;
        private Nevron.UI.WinForm.Controls.NCommand mnuIndices;
        private Nevron.UI.WinForm.Controls.NCommand mnuEquityStatistics;
        private Nevron.UI.WinForm.Controls.NCommand mnuSectorPerformance;
        private Nevron.UI.WinForm.Controls.NCommand mnuMarketMap;
        private Nevron.UI.WinForm.Controls.NCommand mnuADRatio;
        private Nevron.UI.WinForm.Controls.NCommand mnuPullersDraggers;
        private Nevron.UI.WinForm.Controls.NCommand mnuFiiDii;
        private Nevron.UI.WinForm.Controls.NCommand mnuFutures;
        private Nevron.UI.WinForm.Controls.NCommand mnuOptionChain;
        private Nevron.UI.WinForm.Controls.NCommand mnuOptionCharts;
        private Nevron.UI.WinForm.Controls.NCommand mnuMostActiveOptions;
        private Nevron.UI.WinForm.Controls.NCommand mnuOIGainer;
        private Nevron.UI.WinForm.Controls.NCommand mnuOIAnalysis;
        private Nevron.UI.WinForm.Controls.NCommand mnuSeasonality;
        private Nevron.UI.WinForm.Controls.NCommand mnuMonthStock;
        private Nevron.UI.WinForm.Controls.NCommand mnuBulkBlockDeals;
        private Nevron.UI.WinForm.Controls.NCommand mnuCorporateActions;
        private Nevron.UI.WinForm.Controls.NCommand mnuMarginFiles;
        private Nevron.UI.WinForm.Controls.NCommand mnuMarket;
        public Nevron.UI.WinForm.Controls.NCommand smenubuy;
        public Nevron.UI.WinForm.Controls.NCommand smenusell;
        public Nevron.UI.WinForm.Controls.NCommand smenucoverorderbuy;
        public Nevron.UI.WinForm.Controls.NCommand smenucoverordersell;
        private Nevron.UI.WinForm.Controls.NCommand mnuBasketOrder;
        private Nevron.UI.WinForm.Controls.NCommand mnuAMOBasketOrder;
        public Nevron.UI.WinForm.Controls.NCommand smenuOrderBook;
        public Nevron.UI.WinForm.Controls.NCommand smenuTradeBook;
        private Nevron.UI.WinForm.Controls.NCommand mnuNetPosition;
        private Nevron.UI.WinForm.Controls.NCommand mnuTransactionLog;
        private Nevron.UI.WinForm.Controls.NCommand mnuTradeHistory;
        private Nevron.UI.WinForm.Controls.NCommand mnuESIPBook;
        private Nevron.UI.WinForm.Controls.NCommand mnuAlerts;
        private Nevron.UI.WinForm.Controls.NCommand mnuMarginCalculator;
        private Nevron.UI.WinForm.Controls.NCommand mnuOrders;
        private Nevron.UI.WinForm.Controls.NCommand mnuLimits;
        private Nevron.UI.WinForm.Controls.NCommand mnuHoldings;
        private Nevron.UI.WinForm.Controls.NCommand mnuMyHoldings;
        private Nevron.UI.WinForm.Controls.NCommand mnuPortfolio;
        private Nevron.UI.WinForm.Controls.NCommand mnuPortfolioPnl;
        private Nevron.UI.WinForm.Controls.NCommand mnuWithdraw;
        private Nevron.UI.WinForm.Controls.NCommand mnuBankDetails;
        private Nevron.UI.WinForm.Controls.NCommand mnuReports;
        private Nevron.UI.WinForm.Controls.NCommand mnuLedger;
        private Nevron.UI.WinForm.Controls.NCommand mnuLedgerDetailed;
        private Nevron.UI.WinForm.Controls.NCommand mnuContractNotes;
        private Nevron.UI.WinForm.Controls.NCommand mnuCostCharges;
        private Nevron.UI.WinForm.Controls.NCommand mnuDaysPendingLTCG;
        private Nevron.UI.WinForm.Controls.NCommand mnuDelayedPayment;
        private Nevron.UI.WinForm.Controls.NCommand mnuDPBills;
        private Nevron.UI.WinForm.Controls.NCommand mnuDividend;
        private Nevron.UI.WinForm.Controls.NCommand mnuEquityTax;
        private Nevron.UI.WinForm.Controls.NCommand mnuFNOTax;
        private Nevron.UI.WinForm.Controls.NCommand mnuMFTax;
        private Nevron.UI.WinForm.Controls.NCommand mnuInterSettlement;
        private Nevron.UI.WinForm.Controls.NCommand mnuProfitAndLoss;
        private Nevron.UI.WinForm.Controls.NCommand mnuSubscriptionPlan;
        private Nevron.UI.WinForm.Controls.NCommand mnuTransactionHistory;
        private Nevron.UI.WinForm.Controls.NCommand mnuAccount;
        private Nevron.UI.WinForm.Controls.NCommand mnuResearchReports;
        private Nevron.UI.WinForm.Controls.NCommand mnuResearchReco;
        private Nevron.UI.WinForm.Controls.NCommand mnuScreeners;
        private Nevron.UI.WinForm.Controls.NCommand mnuScreener;
        private Nevron.UI.WinForm.Controls.NCommand mnuMarketEye;
        private Nevron.UI.WinForm.Controls.NCommand mnuLiveSquawk;
        private Nevron.UI.WinForm.Controls.NCommand mnuNewsReader;
        private Nevron.UI.WinForm.Controls.NCommand mnuResearch;
        private Nevron.UI.WinForm.Controls.NCommand mnuMyWatchlists;
        private Nevron.UI.WinForm.Controls.NCommand mnuPredefinedWatchlists;
        private Nevron.UI.WinForm.Controls.NCommand mnuCreateWatchlist;
        private Nevron.UI.WinForm.Controls.NCommand mnuNewChart;
        private Nevron.UI.WinForm.Controls.NCommand mnuWatchlist;
        private Nevron.UI.WinForm.Controls.NCommand mnuStartPage;
        private Nevron.UI.WinForm.Controls.NCommand mnuMessageLog;
        public Nevron.UI.WinForm.Controls.NCommand mnuLogInfo;
        private Nevron.UI.WinForm.Controls.NCommand mnuShortcuts;
        public Nevron.UI.WinForm.Controls.NCommand reconnect;
        private Nevron.UI.WinForm.Controls.NCommand mnuView;
        private Nevron.UI.WinForm.Controls.NCommand mnuTipTricks;
        private Nevron.UI.WinForm.Controls.NCommand mnuRegistration;
        private Nevron.UI.WinForm.Controls.NCommand mnuHelp;
        public Nevron.UI.WinForm.Controls.NCommand nopenaccout;
        public Nevron.UI.WinForm.Controls.NCommand nlogin;
        private Nevron.UI.WinForm.Controls.NDockingToolbar m_MenuBar;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.loginMenuItem = new Nevron.UI.WinForm.Controls.NCommand();
            this.logoutMenuItem = new Nevron.UI.WinForm.Controls.NCommand();
            this.LockapplicationMenuItem = new Nevron.UI.WinForm.Controls.NCommand();
            this.ChangePasswordMenuItem = new Nevron.UI.WinForm.Controls.NCommand();
            this.DisableTOTPMenuItem = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuSettings = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuExit = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuFile = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuIndices = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuEquityStatistics = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuSectorPerformance = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuMarketMap = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuADRatio = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuPullersDraggers = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuFiiDii = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuFutures = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuOptionChain = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuOptionCharts = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuMostActiveOptions = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuOIGainer = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuOIAnalysis = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuSeasonality = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuMonthStock = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuBulkBlockDeals = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuCorporateActions = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuMarginFiles = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuMarket = new Nevron.UI.WinForm.Controls.NCommand();
            this.smenubuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.smenusell = new Nevron.UI.WinForm.Controls.NCommand();
            this.smenucoverorderbuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.smenucoverordersell = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuBasketOrder = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuAMOBasketOrder = new Nevron.UI.WinForm.Controls.NCommand();
            this.smenuOrderBook = new Nevron.UI.WinForm.Controls.NCommand();
            this.smenuTradeBook = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuNetPosition = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuTransactionLog = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuTradeHistory = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuESIPBook = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuAlerts = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuMarginCalculator = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuOrders = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuLimits = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuHoldings = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuMyHoldings = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuPortfolio = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuPortfolioPnl = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuWithdraw = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuBankDetails = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuReports = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuLedger = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuLedgerDetailed = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuContractNotes = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuCostCharges = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuDaysPendingLTCG = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuDelayedPayment = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuDPBills = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuDividend = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuEquityTax = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuFNOTax = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuMFTax = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuInterSettlement = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuProfitAndLoss = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuSubscriptionPlan = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuTransactionHistory = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuAccount = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuResearchReports = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuResearchReco = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuScreeners = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuScreener = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuMarketEye = new GALNOTIA.mycommand();
            this.mnuLiveSquawk = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuNewsReader = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuResearch = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuMyWatchlists = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuPredefinedWatchlists = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuCreateWatchlist = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuNewChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuWatchlist = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuStartPage = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuMessageLog = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuLogInfo = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuShortcuts = new Nevron.UI.WinForm.Controls.NCommand();
            this.reconnect = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuView = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuTipTricks = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuRegistration = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuHelp = new Nevron.UI.WinForm.Controls.NCommand();
            this.nopenaccout = new Nevron.UI.WinForm.Controls.NCommand();
            this.nlogin = new Nevron.UI.WinForm.Controls.NCommand();
            this.m_MenuBar = new Nevron.UI.WinForm.Controls.NDockingToolbar();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // loginMenuItem
            // 
            this.loginMenuItem.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F9, System.Windows.Forms.Keys.None);
            this.loginMenuItem.Properties.Text = "Login";
            this.loginMenuItem.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.loginMenuItem_Click);
            // 
            // logoutMenuItem
            // 
            this.logoutMenuItem.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F10, System.Windows.Forms.Keys.None);
            this.logoutMenuItem.Properties.Text = "Logout";
            this.logoutMenuItem.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.logoutMenuItem_Click);
            // 
            // LockapplicationMenuItem
            // 
            this.LockapplicationMenuItem.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.W, System.Windows.Forms.Keys.Control);
            this.LockapplicationMenuItem.Properties.Text = "Lock Application";
            this.LockapplicationMenuItem.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.LockapplicationMenuItem_Click);
            // 
            // ChangePasswordMenuItem
            // 
            this.ChangePasswordMenuItem.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F9, System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift);
            this.ChangePasswordMenuItem.Properties.Text = "Change Password";
            this.ChangePasswordMenuItem.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.ChangePasswordMenuItem_Click);
            // 
            // DisableTOTPMenuItem
            // 
            this.DisableTOTPMenuItem.Properties.Text = "Disable TOTP";
            this.DisableTOTPMenuItem.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.DisableTOTPMenuItem_Click);
            // 
            // mnuSettings
            // 
            this.mnuSettings.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.P, System.Windows.Forms.Keys.Control);
            this.mnuSettings.Properties.Text = "Settings";
            this.mnuSettings.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuSettings_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Properties.Text = "Exit";
            this.mnuExit.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuExit_Click);
            // 
            // mnuFile
            // 
            this.mnuFile.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.loginMenuItem,
            this.logoutMenuItem,
            this.LockapplicationMenuItem,
            this.ChangePasswordMenuItem,
            this.DisableTOTPMenuItem,
            this.mnuSettings,
            this.mnuExit});
            this.mnuFile.Properties.Text = "File";
            // 
            // mnuIndices
            // 
            this.mnuIndices.Properties.Text = "Indices";
            this.mnuIndices.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuIndices_Click_1);
            // 
            // mnuEquityStatistics
            // 
            this.mnuEquityStatistics.Properties.Text = "Equity Statistics";
            this.mnuEquityStatistics.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuEquityStatistics_Click);
            // 
            // mnuSectorPerformance
            // 
            this.mnuSectorPerformance.Properties.Text = "Sector Performance";
            this.mnuSectorPerformance.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuSectorPerformance_Click);
            // 
            // mnuMarketMap
            // 
            this.mnuMarketMap.Properties.Text = "Market Map";
            this.mnuMarketMap.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuMarketMap_Click);
            // 
            // mnuADRatio
            // 
            this.mnuADRatio.Properties.Text = "AD Ratio";
            this.mnuADRatio.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuADRatio_Click);
            // 
            // mnuPullersDraggers
            // 
            this.mnuPullersDraggers.Properties.Text = "Index Pullers and Draggers";
            this.mnuPullersDraggers.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuPullersDraggers_Click);
            // 
            // mnuFiiDii
            // 
            this.mnuFiiDii.Properties.Text = "FII and DII Flows";
            this.mnuFiiDii.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuFiiDii_Click);
            // 
            // mnuFutures
            // 
            this.mnuFutures.Properties.Text = "Futures";
            this.mnuFutures.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuFutures_Click);
            // 
            // mnuOptionChain
            // 
            this.mnuOptionChain.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.D, System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt);
            this.mnuOptionChain.Properties.Text = "Option Chain";
            this.mnuOptionChain.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuOptionChain_Click);
            // 
            // mnuOptionCharts
            // 
            this.mnuOptionCharts.Properties.Text = "Option Charts";
            this.mnuOptionCharts.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuOptionCharts_Click);
            // 
            // mnuMostActiveOptions
            // 
            this.mnuMostActiveOptions.Properties.Text = "Most Active Options";
            this.mnuMostActiveOptions.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuMostActiveOptions_Click);
            // 
            // mnuOIGainer
            // 
            this.mnuOIGainer.Properties.Text = "Open Interest Gainer";
            this.mnuOIGainer.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuOIGainer_Click);
            // 
            // mnuOIAnalysis
            // 
            this.mnuOIAnalysis.Properties.Text = "Open Interest Analysis";
            this.mnuOIAnalysis.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuOIAnalysis_Click);
            // 
            // mnuSeasonality
            // 
            this.mnuSeasonality.Properties.Text = "Seasonality Analysis";
            this.mnuSeasonality.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuSeasonality_Click);
            // 
            // mnuMonthStock
            // 
            this.mnuMonthStock.Properties.Text = "Best Stocks of the Month";
            this.mnuMonthStock.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuMonthStock_Click);
            // 
            // mnuBulkBlockDeals
            // 
            this.mnuBulkBlockDeals.Properties.Text = "Bulk and Block Deals";
            this.mnuBulkBlockDeals.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuBulkBlockDeals_Click);
            // 
            // mnuCorporateActions
            // 
            this.mnuCorporateActions.Properties.Text = "Corporate Actions";
            this.mnuCorporateActions.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuCorporateActions_Click);
            // 
            // mnuMarginFiles
            // 
            this.mnuMarginFiles.Properties.Text = "Margin and MTF Stocks";
            this.mnuMarginFiles.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuMarginFiles_Click);
            // 
            // mnuMarket
            // 
            this.mnuMarket.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.mnuIndices,
            this.mnuEquityStatistics,
            this.mnuSectorPerformance,
            this.mnuMarketMap,
            this.mnuADRatio,
            this.mnuPullersDraggers,
            this.mnuFiiDii,
            this.mnuFutures,
            this.mnuOptionChain,
            this.mnuOptionCharts,
            this.mnuMostActiveOptions,
            this.mnuOIGainer,
            this.mnuOIAnalysis,
            this.mnuSeasonality,
            this.mnuMonthStock,
            this.mnuBulkBlockDeals,
            this.mnuCorporateActions,
            this.mnuMarginFiles});
            this.mnuMarket.Properties.Text = "Market";
            // 
            // smenubuy
            // 
            this.smenubuy.Properties.Text = "Buy Order";
            this.smenubuy.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.smenubuy_Click);
            // 
            // smenusell
            // 
            this.smenusell.Properties.Text = "Sell Order";
            this.smenusell.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.smenusell_Click);
            // 
            // smenucoverorderbuy
            // 
            this.smenucoverorderbuy.Properties.Text = "Cover Order Buy";
            this.smenucoverorderbuy.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.smenucoverorderbuy_Click);
            // 
            // smenucoverordersell
            // 
            this.smenucoverordersell.Properties.Text = "Cover Order Sell";
            this.smenucoverordersell.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.smenucoverordersell_Click);
            // 
            // mnuBasketOrder
            // 
            this.mnuBasketOrder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Control);
            this.mnuBasketOrder.Properties.Text = "Normal Basket Order";
            this.mnuBasketOrder.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.WatchlistCommand_Click);
            // 
            // mnuAMOBasketOrder
            // 
            this.mnuAMOBasketOrder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift);
            this.mnuAMOBasketOrder.Properties.Text = "After Market Basket Order";
            this.mnuAMOBasketOrder.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.WatchlistCommand_Click);
            // 
            // smenuOrderBook
            // 
            this.smenuOrderBook.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F3, System.Windows.Forms.Keys.None);
            this.smenuOrderBook.Properties.Text = "Order Book";
            this.smenuOrderBook.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuorderbook_Click);
            // 
            // smenuTradeBook
            // 
            this.smenuTradeBook.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F8, System.Windows.Forms.Keys.None);
            this.smenuTradeBook.Properties.Text = "Trade Book";
            this.smenuTradeBook.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnutradebook_Click);
            // 
            // mnuNetPosition
            // 
            this.mnuNetPosition.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F6, System.Windows.Forms.Keys.Alt);
            this.mnuNetPosition.Properties.Text = "Net Position";
            this.mnuNetPosition.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnunetposition_Click);
            // 
            // mnuTransactionLog
            // 
            this.mnuTransactionLog.Properties.Text = "Transaction Log";
            this.mnuTransactionLog.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuTransactionLog_Click);
            // 
            // mnuTradeHistory
            // 
            this.mnuTradeHistory.Properties.Text = "Order History";
            this.mnuTradeHistory.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuTradeHistory_Click);
            // 
            // mnuESIPBook
            // 
            this.mnuESIPBook.Properties.Text = "Equity SIP Book";
            this.mnuESIPBook.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuESIPBook_Click);
            // 
            // mnuAlerts
            // 
            this.mnuAlerts.Properties.Text = "Alerts";
            this.mnuAlerts.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuAlerts_Click);
            // 
            // mnuMarginCalculator
            // 
            this.mnuMarginCalculator.Properties.Text = "Margin Calculator";
            this.mnuMarginCalculator.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuMarginCalculator_Click);
            // 
            // mnuOrders
            // 
            this.mnuOrders.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.smenubuy,
            this.smenusell,
            this.smenucoverorderbuy,
            this.smenucoverordersell,
            this.mnuBasketOrder,
            this.mnuAMOBasketOrder,
            this.smenuOrderBook,
            this.smenuTradeBook,
            this.mnuNetPosition,
            this.mnuTransactionLog,
            this.mnuTradeHistory,
            this.mnuESIPBook,
            this.mnuAlerts,
            this.mnuMarginCalculator});
            this.mnuOrders.Properties.Text = "Orders";
            // 
            // mnuLimits
            // 
            this.mnuLimits.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.V, System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift);
            this.mnuLimits.Properties.Text = "RMS Limits";
            this.mnuLimits.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnulimits_Click);
            // 
            // mnuHoldings
            // 
            this.mnuHoldings.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F9, System.Windows.Forms.Keys.Alt);
            this.mnuHoldings.Properties.Text = "Holdings";
            this.mnuHoldings.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnunewholdingreport_Click);
            // 
            // mnuMyHoldings
            // 
            this.mnuMyHoldings.Properties.Text = "My Holdings";
            this.mnuMyHoldings.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuMyHoldings_Click);
            // 
            // mnuPortfolio
            // 
            this.mnuPortfolio.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F8, System.Windows.Forms.Keys.Alt);
            this.mnuPortfolio.Properties.Text = "Portfolio";
            this.mnuPortfolio.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuPortfolio_Click);
            // 
            // mnuPortfolioPnl
            // 
            this.mnuPortfolioPnl.Properties.Text = "Portfolio P&&L";
            this.mnuPortfolioPnl.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuPortfolioPnl_Click);
            // 
            // mnuWithdraw
            // 
            this.mnuWithdraw.Properties.Text = "Fund Transfer";
            this.mnuWithdraw.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuWithdraw_Click);
            // 
            // mnuBankDetails
            // 
            this.mnuBankDetails.Properties.Text = "Bank Details";
            this.mnuBankDetails.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuBankDetails_Click);
            // 
            // mnuReports
            // 
            this.mnuReports.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.mnuLedger,
            this.mnuLedgerDetailed,
            this.mnuContractNotes,
            this.mnuCostCharges,
            this.mnuDaysPendingLTCG,
            this.mnuDelayedPayment,
            this.mnuDPBills,
            this.mnuDividend,
            this.mnuEquityTax,
            this.mnuFNOTax,
            this.mnuMFTax,
            this.mnuInterSettlement,
            this.mnuProfitAndLoss,
            this.mnuSubscriptionPlan,
            this.mnuTransactionHistory});
            this.mnuReports.Properties.Text = "Reports";
            // 
            // mnuLedger
            // 
            this.mnuLedger.Properties.Text = "Ledger";
            this.mnuLedger.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuLedger_Click);
            // 
            // mnuLedgerDetailed
            // 
            this.mnuLedgerDetailed.Properties.Text = "Ledger Detailed Report";
            this.mnuLedgerDetailed.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuLedgerDetailed_Click);
            // 
            // mnuContractNotes
            // 
            this.mnuContractNotes.Properties.Text = "Contract Notes and Statements";
            this.mnuContractNotes.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuContractNotes_Click);
            // 
            // mnuCostCharges
            // 
            this.mnuCostCharges.Properties.Text = "Cost and Charges";
            this.mnuCostCharges.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuCostCharges_Click);
            // 
            // mnuDaysPendingLTCG
            // 
            this.mnuDaysPendingLTCG.Properties.Text = "Days Pending for LTCG";
            this.mnuDaysPendingLTCG.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuDaysPendingLTCG_Click);
            // 
            // mnuDelayedPayment
            // 
            this.mnuDelayedPayment.Properties.Text = "Delayed Payment Interest";
            this.mnuDelayedPayment.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuDelayedPayment_Click);
            // 
            // mnuDPBills
            // 
            this.mnuDPBills.Properties.Text = "DP Bills";
            this.mnuDPBills.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuDPBills_Click);
            // 
            // mnuDividend
            // 
            this.mnuDividend.Properties.Text = "Dividend";
            this.mnuDividend.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuDividend_Click);
            // 
            // mnuEquityTax
            // 
            this.mnuEquityTax.Properties.Text = "Equity Tax Report";
            this.mnuEquityTax.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuEquityTax_Click);
            // 
            // mnuFNOTax
            // 
            this.mnuFNOTax.Properties.Text = "F&&O Tax Report";
            this.mnuFNOTax.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuFNOTax_Click);
            // 
            // mnuMFTax
            // 
            this.mnuMFTax.Properties.Text = "MF Tax Report";
            this.mnuMFTax.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuMFTax_Click);
            // 
            // mnuInterSettlement
            // 
            this.mnuInterSettlement.Properties.Text = "Inter Settlement Charges";
            this.mnuInterSettlement.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuInterSettlement_Click);
            // 
            // mnuProfitAndLoss
            // 
            this.mnuProfitAndLoss.Properties.Text = "Profit and Loss";
            this.mnuProfitAndLoss.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuProfitAndLoss_Click);
            // 
            // mnuSubscriptionPlan
            // 
            this.mnuSubscriptionPlan.Properties.Text = "Subscription Plan";
            this.mnuSubscriptionPlan.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuSubscriptionPlan_Click);
            // 
            // mnuTransactionHistory
            // 
            this.mnuTransactionHistory.Properties.Text = "Transaction History";
            this.mnuTransactionHistory.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuTransactionHistory_Click);
            // 
            // mnuAccount
            // 
            this.mnuAccount.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.mnuLimits,
            this.mnuHoldings,
            this.mnuMyHoldings,
            this.mnuPortfolio,
            this.mnuPortfolioPnl,
            this.mnuWithdraw,
            this.mnuBankDetails,
            this.mnuReports});
            this.mnuAccount.Properties.Text = "Account";
            // 
            // mnuResearchReports
            // 
            this.mnuResearchReports.Properties.Text = "Research Reports";
            this.mnuResearchReports.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuResearchReports_Click);
            // 
            // mnuResearchReco
            // 
            this.mnuResearchReco.Properties.Text = "Research Recommendations";
            this.mnuResearchReco.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuResearchReco_Click);
            // 
            // mnuScreeners
            // 
            this.mnuScreeners.Properties.Text = "Screeners";
            this.mnuScreeners.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuScreeners_Click);
            // 
            // mnuScreener
            // 
            this.mnuScreener.Properties.Text = "Screener";
            this.mnuScreener.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuScreener_Click);
            // 
            // mnuMarketEye
            // 
            this.mnuMarketEye.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.E, System.Windows.Forms.Keys.Control);
            this.mnuMarketEye.Properties.Text = "Market Eye";
            this.mnuMarketEye.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuMarketEye_Click);
            // 
            // mnuLiveSquawk
            // 
            this.mnuLiveSquawk.Properties.Text = "Live News";
            this.mnuLiveSquawk.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuLiveSquawk_Click);
            // 
            // mnuNewsReader
            // 
            this.mnuNewsReader.Properties.Text = "News Reader";
            this.mnuNewsReader.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuNewsReader_Click);
            // 
            // mnuResearch
            // 
            this.mnuResearch.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.mnuResearchReports,
            this.mnuResearchReco,
            this.mnuScreeners,
            this.mnuScreener,
            this.mnuMarketEye,
            this.mnuLiveSquawk,
            this.mnuNewsReader});
            this.mnuResearch.Properties.Text = "Research";
            // 
            // mnuMyWatchlists
            // 
            this.mnuMyWatchlists.Properties.Text = "My Watchlists";
            this.mnuMyWatchlists.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuMyWatchlists_Click);
            // 
            // mnuPredefinedWatchlists
            // 
            this.mnuPredefinedWatchlists.Properties.Text = "Predefined Watchlists";
            this.mnuPredefinedWatchlists.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuPredefinedWatchlists_Click);
            // 
            // mnuCreateWatchlist
            // 
            this.mnuCreateWatchlist.Properties.Text = "Create Watchlist";
            this.mnuCreateWatchlist.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuCreateWatchlist_Click);
            // 
            // mnuNewChart
            // 
            this.mnuNewChart.Properties.Text = "New Chart";
            this.mnuNewChart.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuNewChart_Click);
            // 
            // mnuWatchlist
            // 
            this.mnuWatchlist.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.mnuMyWatchlists,
            this.mnuPredefinedWatchlists,
            this.mnuCreateWatchlist,
            this.mnuNewChart});
            this.mnuWatchlist.Properties.Text = "Watchlist";
            // 
            // mnuStartPage
            // 
            this.mnuStartPage.Properties.Text = "Start Page";
            this.mnuStartPage.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuStartPage_Click);
            // 
            // mnuMessageLog
            // 
            this.mnuMessageLog.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.L, System.Windows.Forms.Keys.Control);
            this.mnuMessageLog.Properties.Text = "Message Log";
            this.mnuMessageLog.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuMessageLog_Click);
            // 
            // mnuLogInfo
            // 
            this.mnuLogInfo.Properties.Text = "Log";
            this.mnuLogInfo.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuLogInfo_Click);
            // 
            // mnuShortcuts
            // 
            this.mnuShortcuts.Properties.Text = "Shortcuts";
            this.mnuShortcuts.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuShortcuts_Click);
            // 
            // reconnect
            // 
            this.reconnect.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.R, System.Windows.Forms.Keys.Control);
            this.reconnect.Properties.Text = "Reconnect";
            // 
            // mnuView
            // 
            this.mnuView.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.mnuStartPage,
            this.mnuMessageLog,
            this.mnuLogInfo,
            this.mnuShortcuts,
            this.reconnect});
            this.mnuView.Properties.Text = "View";
            // 
            // mnuTipTricks
            // 
            this.mnuTipTricks.Properties.Text = "Tips and Tricks";
            this.mnuTipTricks.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuTipTricks_Click);
            // 
            // mnuRegistration
            // 
            this.mnuRegistration.Properties.Text = "Registration and Compliance";
            this.mnuRegistration.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuRegistration_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.mnuTipTricks,
            this.mnuRegistration});
            this.mnuHelp.Properties.Text = "Help";
            // 
            // nopenaccout
            // 
            this.nopenaccout.Properties.Text = "Open an Account";
            this.nopenaccout.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.nopenaccout_Click);
            // 
            // nlogin
            // 
            this.nlogin.Properties.Text = "Welcome";
            // 
            // m_MenuBar
            // 
            this.m_MenuBar.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.mnuFile,
            this.mnuMarket,
            this.mnuOrders,
            this.mnuAccount,
            this.mnuResearch,
            this.mnuWatchlist,
            this.mnuView,
            this.mnuHelp,
            this.nopenaccout,
            this.nlogin});
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).DefaultCommandStyle = Nevron.UI.WinForm.Controls.CommandStyle.Text;
            this.m_MenuBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_MenuBar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MenuBar.Name = "m_MenuBar";
            this.m_MenuBar.Text = "Menu Bar";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.TabIndex = 1;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Spring = true;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.m_MenuBar);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TX3";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
