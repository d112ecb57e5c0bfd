namespace GALNOTIA
{
    public partial class DDFDataManager
    {

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DDFDataManager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            this.m_ImgList = new System.Windows.Forms.ImageList(this.components);
            this.m4CMWatchlist = new M4ContextMenu(this.components);
            this.nCommandBuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandESIP = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandNormalBasketOrder = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandAfterMarketbasketOrder = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandDualDepth = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandQuotePage = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandDepthAnalysis = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSetAlert = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandRemove = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandInsertBlank = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandGridLines = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSave = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandOrderBook = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandTradeBook = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandNetPosition = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandLimits = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandHoldings = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandLinkToExcel = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandMessageBar = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandTransactionLog = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandViewStartPage = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandViewNewsReader = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandShowIndices = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandCoverBuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandCoverSell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandAMOBuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandAMOSell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandBuyBracketOrder = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSellBracketOrder = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandOptionCalculator = new Nevron.UI.WinForm.Controls.NCommand();
            this.cmdOpen = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandBuyPlus = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandBuyMinus = new Nevron.UI.WinForm.Controls.NCommand();
            this.nimpliedvolitility = new Nevron.UI.WinForm.Controls.NCommand();
            this.gotosearch = new Nevron.UI.WinForm.Controls.NCommand();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
            this.m_ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctmRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmSymbol = new System.Windows.Forms.ToolStripMenuItem();
            this.ColHeader_contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.columnRepositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvPrices = new GALNOTIA.SymGridView();
            this.Exchange = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Symbol = new GALNOTIA.TextAndImageColumn();
            this.TradingSymbol = new GALNOTIA.TextAndImageColumn();
            this.Buy = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Sell = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Series = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.seriesexpdt = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.StrikePrice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ExpiryDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.OptionType = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.BidSize = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Bid = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Separator = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.AskSize = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Ask = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ltt = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.LastUpdatetime = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Last = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.PercentChange = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.High = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Low = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Open = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Close = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ATP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Volume = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.NetChange = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ltq = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Chart = new GALNOTIA.DataGridViewTickChartColumn();
            this.LotQty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.OpenInterest = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.PercentOpenInterestChange = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.SpotPrice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.FuturePrice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.TotalBidQTY = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.TotalAskQty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.BidIVfut = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.BidIVspot = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.AskIVfut = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.AskIVspot = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.LTPIVfut = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.LTPIVspot = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.UpperCktPrice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.LowerCktPrice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.OneWeekHigh = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.OneMonthHigh = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ThreeMonthHigh = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.OneYearHigh = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.AllTimeHigh = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.OneWeekLow = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.OneMonthLow = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ThreeMonthLow = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.OneYearLow = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.AllTimeLow = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.advancedchkbox = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.searchtb = new System.Windows.Forms.TextBox();
            this.DDFItemSelector = new GALNOTIA.ctlIndicesSelection();
            this.TotalOpenInterest = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Delta = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.DecimalPrecision = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.VWAPClose = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.PriceAtCall = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.TargetPrice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.StopLossPrice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.IntiationPrice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.RefVolatality = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.CalTheoPrice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.CalDelta = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.CalTheta = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.CalGamma = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.CalVega = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.CalRho = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ATPIV = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.HighOI = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.LowOI = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.OutStandingBorrowings = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.FaceValue = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.MaturityDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.SettlementNumber = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.IntPayDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.IssueCapital = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.m_ContextMenuStrip.SuspendLayout();
            this.ColHeader_contextMenu.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrices)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_ImgList
            // 
            this.m_ImgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_ImgList.ImageStream")));
            this.m_ImgList.TransparentColor = System.Drawing.Color.Fuchsia;
            this.m_ImgList.Images.SetKeyName(0, "chart.png");
            this.m_ImgList.Images.SetKeyName(1, "floppy_disk.png");
            this.m_ImgList.Images.SetKeyName(2, "folder_out.png");
            this.m_ImgList.Images.SetKeyName(3, "plus.png");
            this.m_ImgList.Images.SetKeyName(4, "subtract.png");
            this.m_ImgList.Images.SetKeyName(5, "research.png");
            this.m_ImgList.Images.SetKeyName(6, "news.png");
            // 
            // m4CMWatchlist
            // 
            this.m4CMWatchlist.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommandBuy,
            this.nCommandSell,
            this.nCommandESIP,
            this.nCommandNormalBasketOrder,
            this.nCommandAfterMarketbasketOrder,
            this.nCommandChart,
            this.nCommandSnapQuote,
            this.nCommandDualDepth,
            this.nCommandDepthAnalysis,
            this.nCommandQuotePage,
            this.nCommandSetAlert,
            this.nCommandRemove,
            this.nCommandInsertBlank,
            this.nCommandGridLines,
            this.nCommandSave,
            this.cmdOpen,
            this.nCommandOrderBook,
            this.nCommandTradeBook,
            this.nCommandNetPosition,
            this.nCommandLimits,
            this.nCommandHoldings,
            this.nCommandLinkToExcel,
            this.nCommandMessageBar,
            this.nCommandTransactionLog,
            this.nCommandViewStartPage,
            this.nCommandViewNewsReader,
            this.nCommandShowIndices,
            this.nCommandCoverBuy,
            this.nCommandCoverSell,
            this.nCommandAMOBuy,
            this.nCommandAMOSell,
            this.nCommandBuyBracketOrder,
            this.nCommandSellBracketOrder,
            this.nCommandOptionCalculator,
            this.nCommandBuyPlus,
            this.nCommandBuyMinus,
            this.nimpliedvolitility,
            this.gotosearch});
            this.m4CMWatchlist.MenuOptions.FitInWorkingArea = true;
            this.m4CMWatchlist.MenuOptions.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4CMWatchlist.MenuOptions.ImageSpace = false;
            this.m4CMWatchlist.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("m4CMWatchlist.Palette")));
            this.m4CMWatchlist.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            // 
            // nCommandBuy
            // 
            this.nCommandBuy.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F1, System.Windows.Forms.Keys.None);
            this.nCommandBuy.Properties.Text = "Buy";
            // 
            // nCommandSell
            // 
            this.nCommandSell.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.None);
            this.nCommandSell.Properties.Text = "Sell";
            // 
            // nCommandESIP
            // 
            this.nCommandESIP.Properties.Text = "Buy E-SIP Order";
            // 
            // nCommandNormalBasketOrder
            // 
            this.nCommandNormalBasketOrder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Control);
            this.nCommandNormalBasketOrder.Properties.Text = "Normal Basket Order";
            // 
            // nCommandAfterMarketbasketOrder
            // 
            this.nCommandAfterMarketbasketOrder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control);
            this.nCommandAfterMarketbasketOrder.Properties.Text = "After Market Basket Order";
            // 
            // nCommandChart
            // 
            this.nCommandChart.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control);
            this.nCommandChart.Properties.Text = "Chart";
            // 
            // nCommandSnapQuote
            // 
            this.nCommandSnapQuote.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F6, System.Windows.Forms.Keys.None);
            this.nCommandSnapQuote.Properties.Text = "Snap Quote";
            // 
            // nCommandDualDepth
            // 
            this.nCommandDualDepth.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F6, System.Windows.Forms.Keys.Shift);
            this.nCommandDualDepth.Properties.Text = "Dual Depth";
            // 
            // nCommandDepthAnalysis
            // 
            this.nCommandDepthAnalysis.Properties.Text = "Depth Analysis";
            // 
            // nCommandQuotePage
            // 
            this.nCommandQuotePage.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Q, System.Windows.Forms.Keys.Control);
            this.nCommandQuotePage.Properties.Text = "Quote Page";
            // 
            // nCommandSetAlert
            // 
            this.nCommandSetAlert.Properties.Text = "Set Alert";
            // 
            // nCommandRemove
            // 
            this.nCommandRemove.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Delete, System.Windows.Forms.Keys.None);
            this.nCommandRemove.Properties.Text = "Remove";
            // 
            // nCommandInsertBlank
            // 
            this.nCommandInsertBlank.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Insert, System.Windows.Forms.Keys.None);
            this.nCommandInsertBlank.Properties.Text = "Insert Blank";
            // 
            // nCommandGridLines
            // 
            this.nCommandGridLines.Properties.Text = "Show / Hide Gridlines";
            // 
            // nCommandSave
            // 
            this.nCommandSave.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.M, System.Windows.Forms.Keys.Control);
            this.nCommandSave.Properties.Text = "Save Watchlist";
            // 
            // nCommandOrderBook
            // 
            this.nCommandOrderBook.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F3, System.Windows.Forms.Keys.None);
            this.nCommandOrderBook.Properties.Text = "Order Book";
            // 
            // nCommandTradeBook
            // 
            this.nCommandTradeBook.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F8, System.Windows.Forms.Keys.None);
            this.nCommandTradeBook.Properties.Text = "Trade Book";
            // 
            // nCommandNetPosition
            // 
            this.nCommandNetPosition.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F6, System.Windows.Forms.Keys.Alt);
            this.nCommandNetPosition.Properties.Text = "Net Position";
            // 
            // nCommandLimits
            // 
            this.nCommandLimits.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.V, System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control);
            this.nCommandLimits.Properties.Text = "RMS Limits";
            // 
            // nCommandHoldings
            // 
            this.nCommandHoldings.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F9, System.Windows.Forms.Keys.Alt);
            this.nCommandHoldings.Properties.Text = "Holdings";
            // 
            // nCommandLinkToExcel
            // 
            this.nCommandLinkToExcel.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.E, System.Windows.Forms.Keys.Shift);
            this.nCommandLinkToExcel.Properties.Text = "Link to Excel";
            // 
            // nCommandMessageBar
            // 
            this.nCommandMessageBar.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.L, System.Windows.Forms.Keys.Control);
            this.nCommandMessageBar.Properties.Text = "Message Bar";
            // 
            // nCommandTransactionLog
            // 
            this.nCommandTransactionLog.Properties.Text = "Transaction Log";
            // 
            // nCommandViewStartPage
            // 
            this.nCommandViewStartPage.Properties.Text = "View Veltrano Website";
            // 
            // nCommandViewNewsReader
            // 
            this.nCommandViewNewsReader.Properties.Text = "View News Reader";
            this.nCommandViewNewsReader.Properties.Visible = false;
            // 
            // nCommandShowIndices
            // 
            this.nCommandShowIndices.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.I, System.Windows.Forms.Keys.Control);
            this.nCommandShowIndices.Properties.Text = "Indices";
            // 
            // nCommandCoverBuy
            // 
            this.nCommandCoverBuy.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F1, System.Windows.Forms.Keys.Shift);
            this.nCommandCoverBuy.Properties.Text = "Cover Buy Order";
            this.nCommandCoverBuy.Properties.Visible = false;
            // 
            // nCommandCoverSell
            // 
            this.nCommandCoverSell.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.Shift);
            this.nCommandCoverSell.Properties.Text = "Cover Sell Order";
            this.nCommandCoverSell.Properties.Visible = false;
            // 
            // nCommandAMOBuy
            // 
            this.nCommandAMOBuy.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F1, System.Windows.Forms.Keys.Control);
            this.nCommandAMOBuy.Properties.Text = "After Market Buy Order";
            this.nCommandAMOBuy.Properties.Visible = false;
            // 
            // nCommandAMOSell
            // 
            this.nCommandAMOSell.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.Control);
            this.nCommandAMOSell.Properties.Text = "After Market Sell Order";
            this.nCommandAMOSell.Properties.Visible = false;
            // 
            // nCommandBuyBracketOrder
            // 
            this.nCommandBuyBracketOrder.Properties.Text = "Buy Bracket Order Entry";
            // 
            // nCommandSellBracketOrder
            // 
            this.nCommandSellBracketOrder.Properties.Text = "Sell Bracket Order Entry";
            // 
            // nCommandOptionCalculator
            // 
            this.nCommandOptionCalculator.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.O, System.Windows.Forms.Keys.Shift);
            this.nCommandOptionCalculator.Properties.Text = "Option Calculator";
            // 
            // cmdOpen
            // 
            this.cmdOpen.Properties.Text = "Open Watchlist";
            this.cmdOpen.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.cmdOpen_Click);
            // 
            // nCommandBuyPlus
            // 
            this.nCommandBuyPlus.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Add, System.Windows.Forms.Keys.None);
            this.nCommandBuyPlus.Properties.Text = "Buy";
            this.nCommandBuyPlus.Properties.TooltipText = "";
            this.nCommandBuyPlus.Properties.Visible = false;
            // 
            // nCommandBuyMinus
            // 
            this.nCommandBuyMinus.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Subtract, System.Windows.Forms.Keys.None);
            this.nCommandBuyMinus.Properties.Text = "Sell";
            this.nCommandBuyMinus.Properties.Visible = false;
            // 
            // nimpliedvolitility
            // 
            this.nimpliedvolitility.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F5, System.Windows.Forms.Keys.None);
            this.nimpliedvolitility.Properties.Text = "Implid Volitility";
            this.nimpliedvolitility.Properties.Visible = false;
            // 
            // gotosearch
            // 
            this.gotosearch.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.S, System.Windows.Forms.Keys.Control);
            this.gotosearch.Properties.Text = "Go to Search";
            this.gotosearch.Properties.Visible = false;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Interval = 1000;
            // 
            // ToolTip1
            // 
            this.ToolTip1.IsBalloon = true;
            // 
            // tmrUpdate
            // 
            this.tmrUpdate.Interval = 200;
            // 
            // m_ContextMenuStrip
            // 
            this.m_ContextMenuStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.m_ContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctmRemove,
            this.ctmSymbol});
            this.m_ContextMenuStrip.Name = "m_ContextMenuStrip";
            this.m_ContextMenuStrip.Size = new System.Drawing.Size(201, 68);
            // 
            // ctmRemove
            // 
            this.ctmRemove.Name = "ctmRemove";
            this.ctmRemove.Size = new System.Drawing.Size(200, 32);
            this.ctmRemove.Text = "Cancel Symbol";
            // 
            // ctmSymbol
            // 
            this.ctmSymbol.Name = "ctmSymbol";
            this.ctmSymbol.Size = new System.Drawing.Size(200, 32);
            this.ctmSymbol.Text = "Chart Symbol";
            // 
            // ColHeader_contextMenu
            // 
            this.ColHeader_contextMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.ColHeader_contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.columnRepositionToolStripMenuItem});
            this.ColHeader_contextMenu.Name = "ColHeader_contextMenu";
            this.ColHeader_contextMenu.Size = new System.Drawing.Size(241, 36);
            // 
            // columnRepositionToolStripMenuItem
            // 
            this.columnRepositionToolStripMenuItem.Name = "columnRepositionToolStripMenuItem";
            this.columnRepositionToolStripMenuItem.Size = new System.Drawing.Size(240, 32);
            this.columnRepositionToolStripMenuItem.Text = "Reposition Column ";
            this.columnRepositionToolStripMenuItem.Click += new System.EventHandler(this.columnRepositionToolStripMenuItem_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgvPrices, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1496, 897);
            this.tableLayoutPanel1.TabIndex = 30;
            // 
            // dgvPrices
            // 
            this.dgvPrices.AllowDrop = true;
            this.dgvPrices.AllowUserToAddRows = false;
            this.dgvPrices.AllowUserToOrderColumns = true;
            this.dgvPrices.AllowUserToResizeRows = false;
            this.dgvPrices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvPrices.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dgvPrices.ColumnHeadersHeight = 25;
            this.dgvPrices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Exchange,
            this.Symbol,
            this.TradingSymbol,
            this.Buy,
            this.Sell,
            this.Series,
            this.seriesexpdt,
            this.StrikePrice,
            this.ExpiryDate,
            this.OptionType,
            this.BidSize,
            this.Bid,
            this.Separator,
            this.AskSize,
            this.Ask,
            this.ltt,
            this.LastUpdatetime,
            this.Last,
            this.PercentChange,
            this.High,
            this.Low,
            this.Open,
            this.Close,
            this.ATP,
            this.Volume,
            this.NetChange,
            this.ltq,
            this.Chart,
            this.LotQty,
            this.OpenInterest,
            this.PercentOpenInterestChange,
            this.SpotPrice,
            this.FuturePrice,
            this.TotalBidQTY,
            this.TotalAskQty,
            this.BidIVfut,
            this.BidIVspot,
            this.AskIVfut,
            this.AskIVspot,
            this.LTPIVfut,
            this.LTPIVspot,
            this.UpperCktPrice,
            this.LowerCktPrice,
            this.OneWeekHigh,
            this.OneMonthHigh,
            this.ThreeMonthHigh,
            this.OneYearHigh,
            this.AllTimeHigh,
            this.OneWeekLow,
            this.OneMonthLow,
            this.ThreeMonthLow,
            this.OneYearLow,
            this.AllTimeLow});
            this.dgvPrices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrices.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.dgvPrices.InitializeTimer = false;
            this.dgvPrices.Location = new System.Drawing.Point(0, 58);
            this.dgvPrices.Margin = new System.Windows.Forms.Padding(0);
            this.dgvPrices.Name = "dgvPrices";
            this.dgvPrices.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("dgvPrices.Palette")));
            this.dgvPrices.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.dgvPrices.RowHeadersVisible = false;
            this.dgvPrices.RowHeadersWidth = 4;
            this.dgvPrices.RowTemplate.Height = 24;
            this.dgvPrices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrices.ShowColumnChooser = true;
            this.dgvPrices.Size = new System.Drawing.Size(1496, 839);
            this.dgvPrices.StandardTab = true;
            this.dgvPrices.SymOperations = this.m4CMWatchlist;
            this.dgvPrices.TabIndex = 33;
            this.dgvPrices.watchTabChanged += new System.EventHandler<GALNOTIA.WatchlistDisplayedStateArgs>(this.dgvPrices_WatchlistDisplayChanged);
            this.dgvPrices.eve_SymDisplayedChanged += new System.EventHandler<GALNOTIA.SymDisplayedStateArgs>(this.dgvPrices_SymDisplayedChanged);
            this.dgvPrices.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.dgvPrices_SymOperation);
            this.dgvPrices.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrices_CellClick);
            this.dgvPrices.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPrices_CellMouseClick);
            this.dgvPrices.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPrices_CellMouseDoubleClick);
            this.dgvPrices.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrices_CellMouseLeave);
            this.dgvPrices.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPrices_CellMouseMove);
            this.dgvPrices.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPrices_ColumnHeaderMouseClick);
            this.dgvPrices.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvPrices_DragDrop);
            this.dgvPrices.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvPrices_DragEnter);
            this.dgvPrices.DragOver += new System.Windows.Forms.DragEventHandler(this.dgvPrices_DragOver);
            this.dgvPrices.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvPrices_KeyPress);
            this.dgvPrices.MouseLeave += new System.EventHandler(this.dgvPrices_MouseLeave);
            this.dgvPrices.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvPrices_MouseUp);
            // 
            // Exchange
            // 
            this.Exchange.ColumnValueType = typeof(string);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Exchange.DefaultCellStyle = dataGridViewCellStyle1;
            this.Exchange.HeaderText = "Exchange";
            this.Exchange.MinimumWidth = 70;
            this.Exchange.Name = "Exchange";
            this.Exchange.QuickAccess = true;
            this.Exchange.Visible = false;
            this.Exchange.Width = 116;
            // 
            // Symbol
            // 
            this.Symbol.HeaderText = "Symbol";
            this.Symbol.Image = null;
            this.Symbol.MinimumWidth = 8;
            this.Symbol.Name = "Symbol";
            this.Symbol.ReadOnly = true;
            this.Symbol.Width = 97;
            // 
            // TradingSymbol
            // 
            this.TradingSymbol.HeaderText = "Trading Symbol";
            this.TradingSymbol.Image = null;
            this.TradingSymbol.MinimumWidth = 8;
            this.TradingSymbol.Name = "TradingSymbol";
            this.TradingSymbol.ReadOnly = true;
            this.TradingSymbol.Width = 154;
            // 
            // Buy
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Buy.DefaultCellStyle = dataGridViewCellStyle2;
            this.Buy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Buy.HeaderText = "";
            this.Buy.MinimumWidth = 10;
            this.Buy.Name = "Buy";
            this.Buy.ReadOnly = true;
            this.Buy.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Buy.Width = 10;
            // 
            // Sell
            // 
            this.Sell.DefaultCellStyle = dataGridViewCellStyle2;
            this.Sell.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Sell.HeaderText = "";
            this.Sell.MinimumWidth = 10;
            this.Sell.Name = "Sell";
            this.Sell.ReadOnly = true;
            this.Sell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Sell.Width = 10;
            // 
            // Series
            // 
            this.Series.ColumnValueType = typeof(string);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Series.DefaultCellStyle = dataGridViewCellStyle3;
            this.Series.HeaderText = "Series";
            this.Series.MinimumWidth = 8;
            this.Series.Name = "Series";
            this.Series.QuickAccess = true;
            this.Series.Visible = false;
            this.Series.Width = 90;
            // 
            // seriesexpdt
            // 
            this.seriesexpdt.ColumnValueType = typeof(string);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.seriesexpdt.DefaultCellStyle = dataGridViewCellStyle4;
            this.seriesexpdt.HeaderText = "Series/Expiry";
            this.seriesexpdt.MinimumWidth = 8;
            this.seriesexpdt.Name = "seriesexpdt";
            this.seriesexpdt.QuickAccess = true;
            this.seriesexpdt.Visible = false;
            this.seriesexpdt.Width = 136;
            // 
            // StrikePrice
            // 
            this.StrikePrice.ColumnValueType = typeof(double);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.StrikePrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.StrikePrice.HeaderText = "Strike Price";
            this.StrikePrice.MinimumWidth = 8;
            this.StrikePrice.Name = "StrikePrice";
            this.StrikePrice.QuickAccess = true;
            this.StrikePrice.Visible = false;
            this.StrikePrice.Width = 125;
            // 
            // ExpiryDate
            // 
            this.ExpiryDate.ColumnValueType = typeof(string);
            this.ExpiryDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.ExpiryDate.HeaderText = "Expiry Date";
            this.ExpiryDate.MinimumWidth = 8;
            this.ExpiryDate.Name = "ExpiryDate";
            this.ExpiryDate.QuickAccess = true;
            this.ExpiryDate.Visible = false;
            this.ExpiryDate.Width = 126;
            // 
            // OptionType
            // 
            this.OptionType.ColumnValueType = typeof(string);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.OptionType.DefaultCellStyle = dataGridViewCellStyle6;
            this.OptionType.HeaderText = "Option Type";
            this.OptionType.MinimumWidth = 70;
            this.OptionType.Name = "OptionType";
            this.OptionType.QuickAccess = true;
            this.OptionType.Visible = false;
            this.OptionType.Width = 130;
            // 
            // BidSize
            // 
            this.BidSize.ColumnValueType = typeof(int);
            this.BidSize.DefaultCellStyle = dataGridViewCellStyle5;
            this.BidSize.HeaderText = "Bid Qty";
            this.BidSize.MinimumWidth = 8;
            this.BidSize.Name = "BidSize";
            this.BidSize.QuickAccess = true;
            this.BidSize.Width = 96;
            // 
            // Bid
            // 
            this.Bid.ColumnValueType = typeof(double);
            this.Bid.DefaultCellStyle = dataGridViewCellStyle5;
            this.Bid.HeaderText = "Bid Price";
            this.Bid.MinimumWidth = 8;
            this.Bid.Name = "Bid";
            this.Bid.QuickAccess = true;
            this.Bid.Width = 107;
            // 
            // Separator
            // 
            this.Separator.ColumnValueType = typeof(string);
            this.Separator.DefaultCellStyle = dataGridViewCellStyle2;
            this.Separator.HeaderText = "Separator";
            this.Separator.MinimumWidth = 8;
            this.Separator.Name = "Separator";
            this.Separator.QuickAccess = true;
            this.Separator.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Separator.Visible = false;
            this.Separator.Width = 86;
            // 
            // AskSize
            // 
            this.AskSize.ColumnValueType = typeof(long);
            this.AskSize.DefaultCellStyle = dataGridViewCellStyle5;
            this.AskSize.HeaderText = "Ask Qty";
            this.AskSize.MinimumWidth = 8;
            this.AskSize.Name = "AskSize";
            this.AskSize.QuickAccess = true;
            // 
            // Ask
            // 
            this.Ask.ColumnValueType = typeof(double);
            this.Ask.DefaultCellStyle = dataGridViewCellStyle5;
            this.Ask.HeaderText = "Ask Price";
            this.Ask.MinimumWidth = 8;
            this.Ask.Name = "Ask";
            this.Ask.QuickAccess = true;
            this.Ask.Width = 111;
            // 
            // ltt
            // 
            this.ltt.ColumnValueType = typeof(string);
            this.ltt.DefaultCellStyle = dataGridViewCellStyle1;
            this.ltt.HeaderText = "Last Traded Time";
            this.ltt.MinimumWidth = 8;
            this.ltt.Name = "ltt";
            this.ltt.QuickAccess = true;
            this.ltt.ReadOnly = true;
            this.ltt.Width = 168;
            // 
            // LastUpdatetime
            // 
            this.LastUpdatetime.ColumnValueType = typeof(string);
            this.LastUpdatetime.DefaultCellStyle = dataGridViewCellStyle1;
            this.LastUpdatetime.HeaderText = "Last Updated Time";
            this.LastUpdatetime.MinimumWidth = 8;
            this.LastUpdatetime.Name = "LastUpdatetime";
            this.LastUpdatetime.QuickAccess = true;
            this.LastUpdatetime.ReadOnly = true;
            this.LastUpdatetime.Visible = false;
            this.LastUpdatetime.Width = 180;
            // 
            // Last
            // 
            this.Last.ColumnValueType = typeof(double);
            this.Last.DefaultCellStyle = dataGridViewCellStyle5;
            this.Last.HeaderText = "Last Traded Price";
            this.Last.MinimumWidth = 8;
            this.Last.Name = "Last";
            this.Last.QuickAccess = true;
            this.Last.ReadOnly = true;
            this.Last.Width = 169;
            // 
            // PercentChange
            // 
            this.PercentChange.ColumnValueType = typeof(double);
            this.PercentChange.DefaultCellStyle = dataGridViewCellStyle5;
            this.PercentChange.HeaderText = "% Chg";
            this.PercentChange.MinimumWidth = 8;
            this.PercentChange.Name = "PercentChange";
            this.PercentChange.QuickAccess = true;
            this.PercentChange.Width = 92;
            // 
            // High
            // 
            this.High.ColumnValueType = typeof(double);
            this.High.DefaultCellStyle = dataGridViewCellStyle5;
            this.High.HeaderText = "High";
            this.High.MinimumWidth = 8;
            this.High.Name = "High";
            this.High.QuickAccess = true;
            this.High.Width = 78;
            // 
            // Low
            // 
            this.Low.ColumnValueType = typeof(double);
            this.Low.DefaultCellStyle = dataGridViewCellStyle5;
            this.Low.HeaderText = "Low";
            this.Low.MinimumWidth = 8;
            this.Low.Name = "Low";
            this.Low.QuickAccess = true;
            this.Low.Width = 74;
            // 
            // Open
            // 
            this.Open.ColumnValueType = typeof(double);
            this.Open.DefaultCellStyle = dataGridViewCellStyle5;
            this.Open.HeaderText = "Open";
            this.Open.MinimumWidth = 8;
            this.Open.Name = "Open";
            this.Open.QuickAccess = true;
            this.Open.Width = 84;
            // 
            // Close
            // 
            this.Close.ColumnValueType = typeof(double);
            this.Close.DefaultCellStyle = dataGridViewCellStyle5;
            this.Close.HeaderText = "Prev Close";
            this.Close.MinimumWidth = 8;
            this.Close.Name = "Close";
            this.Close.QuickAccess = true;
            this.Close.Visible = false;
            this.Close.Width = 120;
            // 
            // ATP
            // 
            this.ATP.ColumnValueType = typeof(double);
            this.ATP.DefaultCellStyle = dataGridViewCellStyle5;
            this.ATP.HeaderText = "ATP";
            this.ATP.MinimumWidth = 8;
            this.ATP.Name = "ATP";
            this.ATP.QuickAccess = true;
            this.ATP.Visible = false;
            this.ATP.Width = 75;
            // 
            // Volume
            // 
            this.Volume.ColumnValueType = typeof(int);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Volume.DefaultCellStyle = dataGridViewCellStyle7;
            this.Volume.HeaderText = "Volume";
            this.Volume.MinimumWidth = 8;
            this.Volume.Name = "Volume";
            this.Volume.QuickAccess = true;
            this.Volume.Visible = false;
            this.Volume.Width = 99;
            // 
            // NetChange
            // 
            this.NetChange.ColumnValueType = typeof(double);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NetChange.DefaultCellStyle = dataGridViewCellStyle8;
            this.NetChange.HeaderText = "NetChg";
            this.NetChange.MinimumWidth = 8;
            this.NetChange.Name = "NetChange";
            this.NetChange.QuickAccess = true;
            this.NetChange.Visible = false;
            this.NetChange.Width = 99;
            // 
            // ltq
            // 
            this.ltq.ColumnValueType = typeof(long);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ltq.DefaultCellStyle = dataGridViewCellStyle9;
            this.ltq.HeaderText = "LTQ";
            this.ltq.MinimumWidth = 8;
            this.ltq.Name = "ltq";
            this.ltq.QuickAccess = true;
            this.ltq.Visible = false;
            this.ltq.Width = 75;
            // 
            // Chart
            // 
            this.Chart.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Chart.HeaderText = "Chart";
            this.Chart.MinimumWidth = 8;
            this.Chart.Name = "Chart";
            this.Chart.ReadOnly = true;
            this.Chart.Visible = false;
            // 
            // LotQty
            // 
            this.LotQty.ColumnValueType = typeof(int);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LotQty.DefaultCellStyle = dataGridViewCellStyle10;
            this.LotQty.HeaderText = "Lot QTY";
            this.LotQty.MinimumWidth = 8;
            this.LotQty.Name = "LotQty";
            this.LotQty.QuickAccess = true;
            this.LotQty.Visible = false;
            this.LotQty.Width = 104;
            // 
            // OpenInterest
            // 
            this.OpenInterest.ColumnValueType = typeof(double);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OpenInterest.DefaultCellStyle = dataGridViewCellStyle11;
            this.OpenInterest.HeaderText = "Open Interest";
            this.OpenInterest.MinimumWidth = 8;
            this.OpenInterest.Name = "OpenInterest";
            this.OpenInterest.QuickAccess = true;
            this.OpenInterest.Visible = false;
            this.OpenInterest.Width = 143;
            // 
            // PercentOpenInterestChange
            // 
            this.PercentOpenInterestChange.ColumnValueType = typeof(double);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.PercentOpenInterestChange.DefaultCellStyle = dataGridViewCellStyle12;
            this.PercentOpenInterestChange.HeaderText = "% OI Chg";
            this.PercentOpenInterestChange.MinimumWidth = 8;
            this.PercentOpenInterestChange.Name = "PercentOpenInterestChange";
            this.PercentOpenInterestChange.QuickAccess = true;
            this.PercentOpenInterestChange.Visible = false;
            this.PercentOpenInterestChange.Width = 113;
            // 
            // SpotPrice
            // 
            this.SpotPrice.ColumnValueType = typeof(long);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SpotPrice.DefaultCellStyle = dataGridViewCellStyle13;
            this.SpotPrice.HeaderText = "Spot Price";
            this.SpotPrice.MinimumWidth = 8;
            this.SpotPrice.Name = "SpotPrice";
            this.SpotPrice.QuickAccess = true;
            this.SpotPrice.Visible = false;
            this.SpotPrice.Width = 118;
            // 
            // FuturePrice
            // 
            this.FuturePrice.ColumnValueType = typeof(long);
            this.FuturePrice.DefaultCellStyle = dataGridViewCellStyle13;
            this.FuturePrice.HeaderText = "Future Price";
            this.FuturePrice.MinimumWidth = 8;
            this.FuturePrice.Name = "FuturePrice";
            this.FuturePrice.QuickAccess = true;
            this.FuturePrice.Visible = false;
            this.FuturePrice.Width = 131;
            // 
            // TotalBidQTY
            // 
            this.TotalBidQTY.ColumnValueType = typeof(double);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TotalBidQTY.DefaultCellStyle = dataGridViewCellStyle14;
            this.TotalBidQTY.HeaderText = "Total Bid QTY";
            this.TotalBidQTY.MinimumWidth = 8;
            this.TotalBidQTY.Name = "TotalBidQTY";
            this.TotalBidQTY.QuickAccess = true;
            this.TotalBidQTY.Visible = false;
            this.TotalBidQTY.Width = 143;
            // 
            // TotalAskQty
            // 
            this.TotalAskQty.ColumnValueType = typeof(long);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TotalAskQty.DefaultCellStyle = dataGridViewCellStyle15;
            this.TotalAskQty.HeaderText = "Total Ask QTY";
            this.TotalAskQty.MinimumWidth = 8;
            this.TotalAskQty.Name = "TotalAskQty";
            this.TotalAskQty.QuickAccess = true;
            this.TotalAskQty.Visible = false;
            this.TotalAskQty.Width = 147;
            // 
            // BidIVfut
            // 
            this.BidIVfut.ColumnValueType = typeof(string);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.BidIVfut.DefaultCellStyle = dataGridViewCellStyle16;
            this.BidIVfut.HeaderText = "Bid IV fut";
            this.BidIVfut.MinimumWidth = 8;
            this.BidIVfut.Name = "BidIVfut";
            this.BidIVfut.QuickAccess = true;
            this.BidIVfut.Visible = false;
            this.BidIVfut.Width = 111;
            // 
            // BidIVspot
            // 
            this.BidIVspot.ColumnValueType = typeof(string);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.BidIVspot.DefaultCellStyle = dataGridViewCellStyle17;
            this.BidIVspot.HeaderText = "Bid IV spot";
            this.BidIVspot.MinimumWidth = 8;
            this.BidIVspot.Name = "BidIVspot";
            this.BidIVspot.QuickAccess = true;
            this.BidIVspot.Visible = false;
            this.BidIVspot.Width = 123;
            // 
            // AskIVfut
            // 
            this.AskIVfut.ColumnValueType = typeof(string);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.AskIVfut.DefaultCellStyle = dataGridViewCellStyle18;
            this.AskIVfut.HeaderText = "Ask IV fut";
            this.AskIVfut.MinimumWidth = 8;
            this.AskIVfut.Name = "AskIVfut";
            this.AskIVfut.QuickAccess = true;
            this.AskIVfut.Visible = false;
            this.AskIVfut.Width = 115;
            // 
            // AskIVspot
            // 
            this.AskIVspot.ColumnValueType = typeof(string);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.AskIVspot.DefaultCellStyle = dataGridViewCellStyle19;
            this.AskIVspot.HeaderText = "Ask IV spot";
            this.AskIVspot.MinimumWidth = 8;
            this.AskIVspot.Name = "AskIVspot";
            this.AskIVspot.QuickAccess = true;
            this.AskIVspot.Visible = false;
            this.AskIVspot.Width = 127;
            // 
            // LTPIVfut
            // 
            this.LTPIVfut.ColumnValueType = typeof(string);
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.LTPIVfut.DefaultCellStyle = dataGridViewCellStyle20;
            this.LTPIVfut.HeaderText = "LTP IV fut";
            this.LTPIVfut.MinimumWidth = 8;
            this.LTPIVfut.Name = "LTPIVfut";
            this.LTPIVfut.QuickAccess = true;
            this.LTPIVfut.Visible = false;
            this.LTPIVfut.Width = 116;
            // 
            // LTPIVspot
            // 
            this.LTPIVspot.ColumnValueType = typeof(string);
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.LTPIVspot.DefaultCellStyle = dataGridViewCellStyle21;
            this.LTPIVspot.HeaderText = "LTP IV spot";
            this.LTPIVspot.MinimumWidth = 8;
            this.LTPIVspot.Name = "LTPIVspot";
            this.LTPIVspot.QuickAccess = true;
            this.LTPIVspot.Visible = false;
            this.LTPIVspot.Width = 128;
            // 
            // UpperCktPrice
            // 
            this.UpperCktPrice.ColumnValueType = typeof(double);
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UpperCktPrice.DefaultCellStyle = dataGridViewCellStyle22;
            this.UpperCktPrice.HeaderText = "Upper Ckt Price";
            this.UpperCktPrice.MinimumWidth = 8;
            this.UpperCktPrice.Name = "UpperCktPrice";
            this.UpperCktPrice.QuickAccess = true;
            this.UpperCktPrice.Visible = false;
            this.UpperCktPrice.Width = 156;
            // 
            // LowerCktPrice
            // 
            this.LowerCktPrice.ColumnValueType = typeof(double);
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LowerCktPrice.DefaultCellStyle = dataGridViewCellStyle23;
            this.LowerCktPrice.HeaderText = "Lower Ckt Price";
            this.LowerCktPrice.MinimumWidth = 8;
            this.LowerCktPrice.Name = "LowerCktPrice";
            this.LowerCktPrice.QuickAccess = true;
            this.LowerCktPrice.Visible = false;
            this.LowerCktPrice.Width = 155;
            // 
            // OneWeekHigh
            // 
            this.OneWeekHigh.ColumnValueType = typeof(double);
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OneWeekHigh.DefaultCellStyle = dataGridViewCellStyle24;
            this.OneWeekHigh.HeaderText = "1 week high";
            this.OneWeekHigh.MinimumWidth = 8;
            this.OneWeekHigh.Name = "OneWeekHigh";
            this.OneWeekHigh.QuickAccess = false;
            this.OneWeekHigh.Visible = false;
            this.OneWeekHigh.Width = 129;
            // 
            // OneMonthHigh
            // 
            this.OneMonthHigh.ColumnValueType = typeof(double);
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OneMonthHigh.DefaultCellStyle = dataGridViewCellStyle25;
            this.OneMonthHigh.HeaderText = "1 month high";
            this.OneMonthHigh.MinimumWidth = 8;
            this.OneMonthHigh.Name = "OneMonthHigh";
            this.OneMonthHigh.QuickAccess = false;
            this.OneMonthHigh.Visible = false;
            this.OneMonthHigh.Width = 137;
            // 
            // ThreeMonthHigh
            // 
            this.ThreeMonthHigh.ColumnValueType = typeof(double);
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ThreeMonthHigh.DefaultCellStyle = dataGridViewCellStyle26;
            this.ThreeMonthHigh.HeaderText = "3 month high";
            this.ThreeMonthHigh.MinimumWidth = 8;
            this.ThreeMonthHigh.Name = "ThreeMonthHigh";
            this.ThreeMonthHigh.QuickAccess = false;
            this.ThreeMonthHigh.Visible = false;
            this.ThreeMonthHigh.Width = 137;
            // 
            // OneYearHigh
            // 
            this.OneYearHigh.ColumnValueType = typeof(double);
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OneYearHigh.DefaultCellStyle = dataGridViewCellStyle27;
            this.OneYearHigh.HeaderText = "52 week high";
            this.OneYearHigh.MinimumWidth = 8;
            this.OneYearHigh.Name = "OneYearHigh";
            this.OneYearHigh.QuickAccess = false;
            this.OneYearHigh.Visible = false;
            this.OneYearHigh.Width = 138;
            // 
            // AllTimeHigh
            // 
            this.AllTimeHigh.ColumnValueType = typeof(double);
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AllTimeHigh.DefaultCellStyle = dataGridViewCellStyle28;
            this.AllTimeHigh.HeaderText = "All time high";
            this.AllTimeHigh.MinimumWidth = 8;
            this.AllTimeHigh.Name = "AllTimeHigh";
            this.AllTimeHigh.QuickAccess = false;
            this.AllTimeHigh.Visible = false;
            this.AllTimeHigh.Width = 130;
            // 
            // OneWeekLow
            // 
            this.OneWeekLow.ColumnValueType = typeof(double);
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OneWeekLow.DefaultCellStyle = dataGridViewCellStyle29;
            this.OneWeekLow.HeaderText = "1 week low";
            this.OneWeekLow.MinimumWidth = 8;
            this.OneWeekLow.Name = "OneWeekLow";
            this.OneWeekLow.QuickAccess = false;
            this.OneWeekLow.Visible = false;
            this.OneWeekLow.Width = 122;
            // 
            // OneMonthLow
            // 
            this.OneMonthLow.ColumnValueType = typeof(double);
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OneMonthLow.DefaultCellStyle = dataGridViewCellStyle30;
            this.OneMonthLow.HeaderText = "1 month low";
            this.OneMonthLow.MinimumWidth = 8;
            this.OneMonthLow.Name = "OneMonthLow";
            this.OneMonthLow.QuickAccess = false;
            this.OneMonthLow.Visible = false;
            this.OneMonthLow.Width = 130;
            // 
            // ThreeMonthLow
            // 
            this.ThreeMonthLow.ColumnValueType = typeof(double);
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ThreeMonthLow.DefaultCellStyle = dataGridViewCellStyle31;
            this.ThreeMonthLow.HeaderText = "3 month low";
            this.ThreeMonthLow.MinimumWidth = 8;
            this.ThreeMonthLow.Name = "ThreeMonthLow";
            this.ThreeMonthLow.QuickAccess = false;
            this.ThreeMonthLow.Visible = false;
            this.ThreeMonthLow.Width = 130;
            // 
            // OneYearLow
            // 
            this.OneYearLow.ColumnValueType = typeof(double);
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OneYearLow.DefaultCellStyle = dataGridViewCellStyle32;
            this.OneYearLow.HeaderText = "52 week Low";
            this.OneYearLow.MinimumWidth = 8;
            this.OneYearLow.Name = "OneYearLow";
            this.OneYearLow.QuickAccess = false;
            this.OneYearLow.Visible = false;
            this.OneYearLow.Width = 137;
            // 
            // AllTimeLow
            // 
            this.AllTimeLow.ColumnValueType = typeof(double);
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AllTimeLow.DefaultCellStyle = dataGridViewCellStyle33;
            this.AllTimeLow.HeaderText = "All time low";
            this.AllTimeLow.MinimumWidth = 8;
            this.AllTimeLow.Name = "AllTimeLow";
            this.AllTimeLow.QuickAccess = false;
            this.AllTimeLow.Visible = false;
            this.AllTimeLow.Width = 123;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.advancedchkbox);
            this.panel1.Controls.Add(this.searchtb);
            this.panel1.Controls.Add(this.DDFItemSelector);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1496, 58);
            this.panel1.TabIndex = 48;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.ErrorImage")));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(15, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(21, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 50;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            // 
            // advancedchkbox
            // 
            this.advancedchkbox.ButtonProperties.BorderOffset = 2;
            this.advancedchkbox.Location = new System.Drawing.Point(43, 12);
            this.advancedchkbox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.advancedchkbox.Name = "advancedchkbox";
            this.advancedchkbox.Palette.CheckedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.advancedchkbox.Palette.CheckedLight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.advancedchkbox.Palette.Control = System.Drawing.Color.FromArgb(248, 248, 248);
            this.advancedchkbox.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.advancedchkbox.Palette.Highlight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.advancedchkbox.Palette.HighlightDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.advancedchkbox.Palette.MenuText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.advancedchkbox.Palette.PressedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.advancedchkbox.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.advancedchkbox.Palette.WindowText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.advancedchkbox.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.advancedchkbox.Size = new System.Drawing.Size(99, 35);
            this.advancedchkbox.TabIndex = 47;
            this.advancedchkbox.Text = "Advanced";
            this.advancedchkbox.CheckedChanged += new System.EventHandler(this.advancedchkbox_CheckedChanged);
            // 
            // searchtb
            // 
            this.searchtb.BackColor = System.Drawing.Color.Black;
            this.searchtb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.searchtb.Font = new System.Drawing.Font("Segoe UI", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchtb.ForeColor = System.Drawing.Color.DarkGray;
            this.searchtb.Location = new System.Drawing.Point(146, 12);
            this.searchtb.Margin = new System.Windows.Forms.Padding(0);
            this.searchtb.Name = "searchtb";
            this.searchtb.Size = new System.Drawing.Size(761, 29);
            this.searchtb.TabIndex = 48;
            this.searchtb.Text = "Search Reliance, BankNifty Future, Nifty Calls";
            this.searchtb.Click += new System.EventHandler(this.searchtb_Click);
            this.searchtb.TextChanged += new System.EventHandler(this.searchtb_TextChanged);
            this.searchtb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchtb_KeyDown);
            // 
            // DDFItemSelector
            // 
            this.DDFItemSelector.AutoSize = true;
            this.DDFItemSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DDFItemSelector.BackColor = System.Drawing.Color.Gray;
            this.DDFItemSelector.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DDFItemSelector.ForeColor = System.Drawing.Color.White;
            this.DDFItemSelector.Location = new System.Drawing.Point(146, 10);
            this.DDFItemSelector.Margin = new System.Windows.Forms.Padding(0);
            this.DDFItemSelector.Name = "DDFItemSelector";
            this.DDFItemSelector.Size = new System.Drawing.Size(1315, 39);
            this.DDFItemSelector.TabIndex = 49;
            this.DDFItemSelector.Visible = false;
            this.DDFItemSelector.ItemSelection_KeyDown += new System.Windows.Forms.KeyEventHandler(this.DDFItemSelector_ItemSelection_KeyDown);
            this.DDFItemSelector.Leave += new System.EventHandler(this.DDFItemSelector_Leave);
            // 
            // TotalOpenInterest
            // 
            this.TotalOpenInterest.ColumnValueType = typeof(double);
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TotalOpenInterest.DefaultCellStyle = dataGridViewCellStyle34;
            this.TotalOpenInterest.HeaderText = "Total Open Interest";
            this.TotalOpenInterest.MinimumWidth = 8;
            this.TotalOpenInterest.Name = "TotalOpenInterest";
            this.TotalOpenInterest.QuickAccess = true;
            this.TotalOpenInterest.Visible = false;
            this.TotalOpenInterest.Width = 110;
            // 
            // Delta
            // 
            this.Delta.ColumnValueType = typeof(string);
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Delta.DefaultCellStyle = dataGridViewCellStyle35;
            this.Delta.HeaderText = "Delta";
            this.Delta.MinimumWidth = 8;
            this.Delta.Name = "Delta";
            this.Delta.QuickAccess = true;
            this.Delta.Visible = false;
            this.Delta.Width = 110;
            // 
            // DecimalPrecision
            // 
            this.DecimalPrecision.ColumnValueType = typeof(string);
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DecimalPrecision.DefaultCellStyle = dataGridViewCellStyle36;
            this.DecimalPrecision.HeaderText = "Decimal Precision";
            this.DecimalPrecision.MinimumWidth = 8;
            this.DecimalPrecision.Name = "DecimalPrecision";
            this.DecimalPrecision.QuickAccess = true;
            this.DecimalPrecision.Visible = false;
            this.DecimalPrecision.Width = 110;
            // 
            // VWAPClose
            // 
            this.VWAPClose.ColumnValueType = typeof(string);
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.VWAPClose.DefaultCellStyle = dataGridViewCellStyle37;
            this.VWAPClose.HeaderText = "VWAP Close";
            this.VWAPClose.MinimumWidth = 8;
            this.VWAPClose.Name = "VWAPClose";
            this.VWAPClose.QuickAccess = true;
            this.VWAPClose.Visible = false;
            this.VWAPClose.Width = 110;
            // 
            // PriceAtCall
            // 
            this.PriceAtCall.ColumnValueType = typeof(string);
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PriceAtCall.DefaultCellStyle = dataGridViewCellStyle38;
            this.PriceAtCall.HeaderText = "Price At Call";
            this.PriceAtCall.MinimumWidth = 8;
            this.PriceAtCall.Name = "PriceAtCall";
            this.PriceAtCall.QuickAccess = true;
            this.PriceAtCall.Visible = false;
            this.PriceAtCall.Width = 110;
            // 
            // TargetPrice
            // 
            this.TargetPrice.ColumnValueType = typeof(string);
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TargetPrice.DefaultCellStyle = dataGridViewCellStyle39;
            this.TargetPrice.HeaderText = "Target Price";
            this.TargetPrice.MinimumWidth = 8;
            this.TargetPrice.Name = "TargetPrice";
            this.TargetPrice.QuickAccess = true;
            this.TargetPrice.Visible = false;
            this.TargetPrice.Width = 110;
            // 
            // StopLossPrice
            // 
            this.StopLossPrice.ColumnValueType = typeof(string);
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.StopLossPrice.DefaultCellStyle = dataGridViewCellStyle40;
            this.StopLossPrice.HeaderText = "StopLoss Price";
            this.StopLossPrice.MinimumWidth = 8;
            this.StopLossPrice.Name = "StopLossPrice";
            this.StopLossPrice.QuickAccess = true;
            this.StopLossPrice.Visible = false;
            this.StopLossPrice.Width = 110;
            // 
            // IntiationPrice
            // 
            this.IntiationPrice.ColumnValueType = typeof(string);
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.IntiationPrice.DefaultCellStyle = dataGridViewCellStyle41;
            this.IntiationPrice.HeaderText = "Intiation Price";
            this.IntiationPrice.MinimumWidth = 8;
            this.IntiationPrice.Name = "IntiationPrice";
            this.IntiationPrice.QuickAccess = true;
            this.IntiationPrice.Visible = false;
            this.IntiationPrice.Width = 110;
            // 
            // RefVolatality
            // 
            this.RefVolatality.ColumnValueType = typeof(string);
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RefVolatality.DefaultCellStyle = dataGridViewCellStyle42;
            this.RefVolatality.HeaderText = "Ref Volatality";
            this.RefVolatality.MinimumWidth = 8;
            this.RefVolatality.Name = "RefVolatality";
            this.RefVolatality.QuickAccess = true;
            this.RefVolatality.Visible = false;
            this.RefVolatality.Width = 110;
            // 
            // CalTheoPrice
            // 
            this.CalTheoPrice.ColumnValueType = typeof(string);
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CalTheoPrice.DefaultCellStyle = dataGridViewCellStyle43;
            this.CalTheoPrice.HeaderText = "Cal Theo Price";
            this.CalTheoPrice.MinimumWidth = 8;
            this.CalTheoPrice.Name = "CalTheoPrice";
            this.CalTheoPrice.QuickAccess = true;
            this.CalTheoPrice.Visible = false;
            this.CalTheoPrice.Width = 110;
            // 
            // CalDelta
            // 
            this.CalDelta.ColumnValueType = typeof(string);
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CalDelta.DefaultCellStyle = dataGridViewCellStyle44;
            this.CalDelta.HeaderText = "Cal Delta";
            this.CalDelta.MinimumWidth = 8;
            this.CalDelta.Name = "CalDelta";
            this.CalDelta.QuickAccess = true;
            this.CalDelta.Visible = false;
            this.CalDelta.Width = 110;
            // 
            // CalTheta
            // 
            this.CalTheta.ColumnValueType = typeof(string);
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CalTheta.DefaultCellStyle = dataGridViewCellStyle45;
            this.CalTheta.HeaderText = "Cal Theta";
            this.CalTheta.MinimumWidth = 8;
            this.CalTheta.Name = "CalTheta";
            this.CalTheta.QuickAccess = true;
            this.CalTheta.Visible = false;
            this.CalTheta.Width = 110;
            // 
            // CalGamma
            // 
            this.CalGamma.ColumnValueType = typeof(string);
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CalGamma.DefaultCellStyle = dataGridViewCellStyle46;
            this.CalGamma.HeaderText = "Cal Gamma";
            this.CalGamma.MinimumWidth = 8;
            this.CalGamma.Name = "CalGamma";
            this.CalGamma.QuickAccess = true;
            this.CalGamma.Visible = false;
            this.CalGamma.Width = 110;
            // 
            // CalVega
            // 
            this.CalVega.ColumnValueType = typeof(string);
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CalVega.DefaultCellStyle = dataGridViewCellStyle47;
            this.CalVega.HeaderText = "Cal Vega";
            this.CalVega.MinimumWidth = 8;
            this.CalVega.Name = "CalVega";
            this.CalVega.QuickAccess = true;
            this.CalVega.Visible = false;
            this.CalVega.Width = 110;
            // 
            // CalRho
            // 
            this.CalRho.ColumnValueType = typeof(string);
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CalRho.DefaultCellStyle = dataGridViewCellStyle48;
            this.CalRho.HeaderText = "Cal Rho";
            this.CalRho.MinimumWidth = 8;
            this.CalRho.Name = "CalRho";
            this.CalRho.QuickAccess = true;
            this.CalRho.Visible = false;
            this.CalRho.Width = 110;
            // 
            // ATPIV
            // 
            this.ATPIV.ColumnValueType = typeof(string);
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ATPIV.DefaultCellStyle = dataGridViewCellStyle49;
            this.ATPIV.HeaderText = "ATP IV";
            this.ATPIV.MinimumWidth = 8;
            this.ATPIV.Name = "ATPIV";
            this.ATPIV.QuickAccess = true;
            this.ATPIV.Visible = false;
            this.ATPIV.Width = 110;
            // 
            // HighOI
            // 
            this.HighOI.ColumnValueType = typeof(string);
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.HighOI.DefaultCellStyle = dataGridViewCellStyle50;
            this.HighOI.HeaderText = "High OI";
            this.HighOI.MinimumWidth = 8;
            this.HighOI.Name = "HighOI";
            this.HighOI.QuickAccess = true;
            this.HighOI.Visible = false;
            this.HighOI.Width = 110;
            // 
            // LowOI
            // 
            this.LowOI.ColumnValueType = typeof(string);
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.LowOI.DefaultCellStyle = dataGridViewCellStyle51;
            this.LowOI.HeaderText = "Low OI";
            this.LowOI.MinimumWidth = 8;
            this.LowOI.Name = "LowOI";
            this.LowOI.QuickAccess = true;
            this.LowOI.Visible = false;
            this.LowOI.Width = 110;
            // 
            // OutStandingBorrowings
            // 
            this.OutStandingBorrowings.ColumnValueType = typeof(string);
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.OutStandingBorrowings.DefaultCellStyle = dataGridViewCellStyle52;
            this.OutStandingBorrowings.HeaderText = "Out Standing Borrowings";
            this.OutStandingBorrowings.MinimumWidth = 8;
            this.OutStandingBorrowings.Name = "OutStandingBorrowings";
            this.OutStandingBorrowings.QuickAccess = true;
            this.OutStandingBorrowings.Visible = false;
            this.OutStandingBorrowings.Width = 110;
            // 
            // FaceValue
            // 
            this.FaceValue.ColumnValueType = typeof(string);
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.FaceValue.DefaultCellStyle = dataGridViewCellStyle53;
            this.FaceValue.HeaderText = "Face Value";
            this.FaceValue.MinimumWidth = 8;
            this.FaceValue.Name = "FaceValue";
            this.FaceValue.QuickAccess = true;
            this.FaceValue.Visible = false;
            this.FaceValue.Width = 86;
            // 
            // MaturityDate
            // 
            this.MaturityDate.ColumnValueType = typeof(string);
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MaturityDate.DefaultCellStyle = dataGridViewCellStyle54;
            this.MaturityDate.HeaderText = "Maturity Date";
            this.MaturityDate.MinimumWidth = 8;
            this.MaturityDate.Name = "MaturityDate";
            this.MaturityDate.QuickAccess = true;
            this.MaturityDate.Visible = false;
            this.MaturityDate.Width = 95;
            // 
            // SettlementNumber
            // 
            this.SettlementNumber.ColumnValueType = typeof(string);
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SettlementNumber.DefaultCellStyle = dataGridViewCellStyle55;
            this.SettlementNumber.HeaderText = "Settlement Number";
            this.SettlementNumber.MinimumWidth = 8;
            this.SettlementNumber.Name = "SettlementNumber";
            this.SettlementNumber.QuickAccess = true;
            this.SettlementNumber.Visible = false;
            this.SettlementNumber.Width = 122;
            // 
            // IntPayDate
            // 
            this.IntPayDate.ColumnValueType = typeof(string);
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.IntPayDate.DefaultCellStyle = dataGridViewCellStyle56;
            this.IntPayDate.HeaderText = "Int Pay Date";
            this.IntPayDate.MinimumWidth = 8;
            this.IntPayDate.Name = "IntPayDate";
            this.IntPayDate.QuickAccess = true;
            this.IntPayDate.Visible = false;
            this.IntPayDate.Width = 91;
            // 
            // IssueCapital
            // 
            this.IssueCapital.ColumnValueType = typeof(string);
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.IssueCapital.DefaultCellStyle = dataGridViewCellStyle57;
            this.IssueCapital.HeaderText = "Issue Capital";
            this.IssueCapital.MinimumWidth = 8;
            this.IssueCapital.Name = "IssueCapital";
            this.IssueCapital.QuickAccess = true;
            this.IssueCapital.Visible = false;
            this.IssueCapital.Width = 92;
            // 
            // DDFDataManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DDFDataManager";
            this.Size = new System.Drawing.Size(1496, 897);
            this.Load += new System.EventHandler(this.DDFDataManager_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DDFDataManager_KeyUp);
            this.m_ContextMenuStrip.ResumeLayout(false);
            this.ColHeader_contextMenu.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrices)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Nevron.UI.WinForm.Controls.NCommand nCommandDepthAnalysis;
    }
}
