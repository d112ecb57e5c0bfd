/*
 * These are the main window's menu handlers; each menu command lands in one of three helpers.
 * ShowScreen opens a docked screen: it asks for login when the screen needs it, reuses the control
 * kept in a field or builds a new one, and lets PlaceScreen choose a floating panel or a document
 * tab. ShowForm shows a separate window, either modal or owned by the main window. Order commands
 * take the symbol from the watchlist the user clicked last (Previous_DocumentName), and either
 * pass the command to that watchlist or open the order window here. As an application message
 * filter, the class also notes when input arrives, and a one-second timer locks the session after
 * ApplicationLockTime of idleness.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    public partial class frmMain : IMessageFilter
    {
        #region Opening screens

        /// <summary>
        /// A screen named in the user's pop-up settings opens as a floating panel when its entry
        /// is true and as a document tab when false; other screens open as panels.
        /// </summary>
        private void PlaceScreen(string title, Control ctl, int width, int height)
        {
            // The entry's value goes through Convert.ToBoolean, so only an entry that reads false
            // picks a tab. For example, "Order Book" set to "False" opens as a tab; "True", or no
            // entry at all, opens a panel.
            if (Utils.POPUPLIST_Settings.ContainsKey(title) && !Convert.ToBoolean(Utils.POPUPLIST_Settings[title]))
            {
                OpenDocument(title, ctl);
            }
            else
            {
                OpeninDockPanel(title, ctl, width, height);
            }
        }

        /// <summary>
        /// Opens a screen held in a field, creating it when it is missing or was closed.
        /// </summary>
        private void ShowScreen<T>(string title, ref T instance, Func<T> create, int width, int height, bool loginRequired = false) where T : Control
        {
            try
            {
                Logger.Debug("frmMain - ShowScreen - " + title);
                // Login is checked before anything is built, so a declined or failed login creates
                // no control and leaves the field as it was.
                if (loginRequired && !EnsureLoggedIn())
                {
                    return;
                }
                // A disposed control counts as missing. A screen whose panel or tab was closed is
                // rebuilt, and one that is still open is placed again rather than duplicated.
                if (instance == null || instance.IsDisposed)
                {
                    instance = create();
                }
                PlaceScreen(title, instance, width, height);
                // Gets the concrete type name through T, so screens that share a title can still
                // be told apart.
                GaScreenViewTrack(title, typeof(T).Name, "window");
            }
            catch (Exception ex)
            {
                // Errors from create, the login, placing or tracking are logged and not rethrown,
                // so a failing screen never ends the menu event with an exception.
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// With a local in place of a field, instance starts null every time, so each call builds a
        /// fresh control and nothing keeps it afterwards.
        /// </summary>
        private void ShowScreen<T>(string title, Func<T> create, int width, int height, bool loginRequired = false) where T : Control
        {
            T instance = null;
            ShowScreen(title, ref instance, create, width, height, loginRequired);
        }

        /// <summary>
        /// Shows a window made by create (which may hand back one already open).
        /// </summary>
        private void ShowForm(Func<Form> create, bool modal = false)
        {
            try
            {
                // create may return a window that already exists, for example one cached in a
                // field, and the branches below allow for that.
                Form form = create();
                if (modal)
                {
                    // ShowDialog blocks until the window closes, so callers can read its
                    // DialogResult right after ShowForm returns.
                    form.ShowDialog(this);
                }
                else if (form.Visible)
                {
                    // A window that is already visible is brought to the front instead of being
                    // shown again.
                    form.Activate();
                }
                else
                {
                    // Show(this) makes the main window the owner. A hidden but undisposed window
                    // returned by create shows again here.
                    form.Show(this);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Offers the login dialog only when no session exists, then reads IsLoggedIn again, so it
        /// returns false when the user is still logged out after PerformLogin.
        /// </summary>
        private bool EnsureLoggedIn()
        {
            if (!IsLoggedIn)
            {
                PerformLogin(true);
            }
            return IsLoggedIn;
        }

        #endregion

        #region File

        public void loginMenuItem_Click(object sender, CommandEventArgs e)
        {
            PerformLogin(true);
        }

        private void logoutMenuItem_Click(object sender, CommandEventArgs e)
        {
            if (MyMessagebox.Show("Do you want to logout?", "TX3", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Logout goes through the same log-off listener as other log-offs, called with
                // false and empty event args.
                StaticDataInstance_LogOffListener(false, EventArgs.Empty);
            }
        }

        private void LockapplicationMenuItem_Click(object sender, CommandEventArgs e)
        {
            // The lock window sits in laf and is rebuilt only when null or disposed. Its modal
            // show is what blocks the rest of the application.
            ShowForm(() => laf = laf == null || laf.IsDisposed ? new LockApplicationForm() : laf, true);
        }

        private void ChangePasswordMenuItem_Click(object sender, CommandEventArgs e)
        {
            if (EnsureLoggedIn())
            {
                // Both account dialogs are modal and run only after EnsureLoggedIn succeeds.
                ShowForm(() => new ChangePassword(), true);
            }
        }

        private void DisableTOTPMenuItem_Click(object sender, CommandEventArgs e)
        {
            if (EnsureLoggedIn())
            {
                ShowForm(() => new ExternalTOTP.frmDisableTOTP(), true);
            }
        }

        #region Idle lock

        /// <summary>Milliseconds without keyboard or mouse input after which a logged-in session locks (GAPI.ApplicationLocktime).</summary>
        private int ApplicationLockTime = Convert.ToInt32(GAPI.ApplicationLocktime);
        /// <summary>
        /// Updated by PreFilterMessage on every counted input message and read by the idle timer;
        /// starts at construction time.
        /// </summary>
        private DateTime lastInput = DateTime.Now;
        /// <summary>
        /// Created in StartIdleLock and owned by components, so it is disposed with the form.
        /// </summary>
        private Timer idleLockTimer;

        /// <summary>
        /// Registers this form as an application-wide message filter, then starts a timer that
        /// ticks every second. Idle time is therefore checked to within about one second. With an
        /// ApplicationLockTime of 300000, the lock comes between 300 and 301 seconds after the last
        /// key or mouse message.
        /// </summary>
        private void StartIdleLock()
        {
            Application.AddMessageFilter(this);
            idleLockTimer = new Timer(components) { Interval = 1000 };
            idleLockTimer.Tick += (s, e) =>
            {
                // Locks only while logged in and while no lock window is open. The laf check stops
                // a second lock from stacking while the modal lock window still runs its own
                // message loop.
                if (IsLoggedIn && (laf == null || laf.IsDisposed) && (DateTime.Now - lastInput).TotalMilliseconds >= ApplicationLockTime)
                {
                    // Shows laf modally through the same path as the menu command, so this Tick
                    // handler waits here until the lock window closes.
                    LockapplicationMenuItem_Click(this, null);
                    // Restarts the idle count once the lock window closes, so the next tick does
                    // not lock again at once.
                    lastInput = DateTime.Now;
                }
            };
            idleLockTimer.Start();
        }

        /// <summary>Keyboard and mouse messages (WM_KEYDOWN .. WM_MOUSEWHEEL, but for WM_MOUSEMOVE's repeats) count as input.</summary>
        public bool PreFilterMessage(ref Message m)
        {
            // The second range starts just above 0x200 and so leaves that message out. The cursor
            // merely passing over the window does not keep the session alive.
            if ((m.Msg >= 0x100 && m.Msg <= 0x109) || (m.Msg > 0x200 && m.Msg <= 0x20A))
            {
                lastInput = DateTime.Now;
            }
            // Returning false lets every message carry on to its control; the filter only records
            // the time and never consumes input.
            return false;
        }

        #endregion

        private void mnuSettings_Click(object sender, CommandEventArgs e)
        {
            // The settings window is kept in usrsettings and built with the current UserName only
            // when it is null or disposed.
            ShowForm(() => usrsettings = usrsettings == null || usrsettings.IsDisposed ? new UserSettings(UserName) : usrsettings);
        }

        private void mnuExit_Click(object sender, CommandEventArgs e)
        {
            this.Close();
        }

        private void nopenaccout_Click(object sender, CommandEventArgs e)
        {
            // The address is the web report base plus "open-account", opened through OpenURL with
            // that title.
            OpenURL(GAPI.WEBNEWREPORT_API + "open-account", "Open an Account");
        }

        #endregion

        #region Market

        public void mnuIndices_Click_1(object sender, CommandEventArgs e)
        {
            // The menu item toggles. It closes an indices window that is already open, and
            // otherwise opens a new one.
            frmIndicesDisplay open = Application.OpenForms.OfType<frmIndicesDisplay>().FirstOrDefault();
            if (open != null)
            {
                // Closed as its own close button does, which stops its streaming.
                ((Button)open.Controls["btnclosereg"]).PerformClick();
                return;
            }
            // Non-modal, so the indices window stays open beside the main window.
            ShowForm(() => new frmIndicesDisplay());
        }

        private void mnuEquityStatistics_Click(object sender, CommandEventArgs e)
        {
            // Screens in this region pass no login flag and open without a session. The numbers
            // are the panel width and height for OpeninDockPanel.
            ShowScreen("Equity Statistics", ref marketStatsEquity_instance, () => new MarketStatsEquity(), 810, 640);
        }

        private void mnuSectorPerformance_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Sector Performance", ref sector_performance_instance, () => new SectorPerformance(), 1360, 650);
        }

        private void mnuMarketMap_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Market Map", ref market_map_instance, () => new MarketMap(), 1360, 650);
        }

        private void mnuADRatio_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("AD Ratio", ref adRatio_instance, () => new AdvanceDeclineRatio(), 1360, 678);
        }

        private void mnuPullersDraggers_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Index Pullers and Draggers", ref indexPullersDraggers_instance, () => new IndexPullersDraggers(), 920, 350);
        }

        private void mnuFiiDii_Click(object sender, CommandEventArgs e)
        {
            // Uses the overload without a field, so each click opens another FII/DII screen.
            ShowScreen("FII and DII Flows", () => new FiiDii(), 1360, 440);
        }

        private void mnuFutures_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Futures", ref m_FuturesUI, () => new FuturesUI(), 880, 640);
        }

        private void mnuOptionChain_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Option Chain", ref m_optionchain, () => new OptionChain(), 1200, 670);
        }

        private void mnuOptionCharts_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Option Charts", ref objoptionchart, () => new Optioncharts(), 1280, 670);
        }

        private void mnuMostActiveOptions_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Most Active Options", ref m_MostActiveOptions, () => new MostActiveOptions(), 960, 640);
        }

        private void mnuOIGainer_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Open Interest Gainer", ref m_OpenInterestGainer, () => new OpenInterestGainer(), 810, 640);
        }

        private void mnuOIAnalysis_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Open Interest Analysis", ref m_openinterestanalysis, () => new OpenInterestanalysis(), 1360, 600);
        }

        private void mnuSeasonality_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Seasonality Analysis", ref m_seasonal, () => new SeasonalityAnalysis(), 1050, 469);
        }

        private void mnuMonthStock_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Best Stocks of the Month", () => new MonthStock(), 1050, 469);
        }

        private void mnuBulkBlockDeals_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Bulk and Block Deals", () => new MarketStats.bulkblockdeals(), 1200, 600);
        }

        private void mnuCorporateActions_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Event Calendar", ref m_CorporateActions, () => new frmCorporateActions(), 1100, 600);
        }

        private void mnuMarginFiles_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Margin Files", ref m_mrginfil, () => new Marginfiles(), 900, 500);
        }

        #endregion

        #region Orders

        private void smenubuy_Click(object sender, CommandEventArgs e)
        {
            OpenOrderEntry(GetStaticData.BuySell.Buy);
        }

        private void smenusell_Click(object sender, CommandEventArgs e)
        {
            OpenOrderEntry(GetStaticData.BuySell.Sell);
        }

        private void smenucoverorderbuy_Click(object sender, CommandEventArgs e)
        {
            // Gives the watchlist's own handling first claim. The check mark then follows whether
            // a cover form has ever been assigned.
            if (WatchlistOrder("Cover Buy Order"))
            {
                smenucoverorderbuy.Checked = buyCoverOrderForm != null;
                return;
            }
            BasicStockInformation bsi = SelectedOrDefaultSymbol();
            if (bsi != null && EnsureLoggedIn())
            {
                // The form reports through allowed whether this order may be placed. It is shown,
                // and the menu checked, only when allowed is true, but the field is assigned
                // either way.
                buyCoverOrderForm = new frmBuyCoverOrderEntry(bsi, "", null, OrderPlacementType.NewOrder, out bool allowed);
                if (allowed)
                {
                    ShowForm(() => buyCoverOrderForm);
                    smenucoverorderbuy.Checked = true;
                }
            }
        }

        private void smenucoverordersell_Click(object sender, CommandEventArgs e)
        {
            if (WatchlistOrder("Cover Sell Order"))
            {
                smenucoverordersell.Checked = sellCoverOrderForm != null;
                return;
            }
            BasicStockInformation bsi = SelectedOrDefaultSymbol();
            if (bsi != null && EnsureLoggedIn())
            {
                sellCoverOrderForm = new frmSellCoverOrderEntry(bsi, "", null, OrderPlacementType.NewOrder, out bool allowed);
                if (allowed)
                {
                    ShowForm(() => sellCoverOrderForm);
                    smenucoverordersell.Checked = true;
                }
            }
        }

        private void OpenOrderEntry(GetStaticData.BuySell side)
        {
            // The command text is "Buy" or "Sell" and is passed to the watchlist's own order
            // command.
            if (WatchlistOrder(side == GetStaticData.BuySell.Buy ? "Buy" : "Sell"))
            {
                // Buy and sell are checked as a pair, so at most one of them shows a check mark,
                // and neither does while logged out.
                smenubuy.Checked = IsLoggedIn && side == GetStaticData.BuySell.Buy;
                smenusell.Checked = IsLoggedIn && side == GetStaticData.BuySell.Sell;
                return;
            }
            BasicStockInformation bsi = SelectedOrDefaultSymbol();
            // The symbol is resolved before login, so a missing symbol shows its message without
            // asking the user to log in.
            if (bsi == null || !EnsureLoggedIn())
            {
                return;
            }
            // frmBuyOrder.GetInstance may return an existing window, which ShowForm then
            // activates. The constants are passed as they stand, with a market order type and a
            // new-order placement.
            ShowForm(() => frmBuyOrder.GetInstance(side, bsi, "0", "0", "", "", "", "", OrderPlacementType.NewOrder, GetStaticData.MarketOrderType.MO));
            smenubuy.Checked = side == GetStaticData.BuySell.Buy;
            smenusell.Checked = side == GetStaticData.BuySell.Sell;
        }

        /// <summary>
        /// Runs the watchlist's own order command, named by its text, on the row selected in the watchlist the user
        /// last clicked (Previous_DocumentName): with shortmenuflag raised, which the command lowers, it opens the
        /// window with the row's Ask / Bid as F1 / F2 do. False when there is no such row.
        /// </summary>
        private bool WatchlistOrder(string command)
        {
            // All four conditions must hold: the last-clicked document is a DDFDataManager, its
            // dgvPrices grid is found at any depth, a row is selected, and that row's symbol is in
            // sym2BSI. If any fails, the caller falls back to its own window.
            if (m_DocMan.GetDocumentByText(Previous_DocumentName ?? "")?.Client is DDFDataManager watchlist
                && watchlist.Controls.Find("dgvPrices", true).FirstOrDefault() is SymGridView grid && grid.SelectedRows.Count > 0
                && ContractFileCaching.sym2BSI.ContainsKey(((SymGridViewRow)grid.SelectedRows[0]).Symbol))
            {
                // The flag is raised before the command runs, so the watchlist's handler sees it
                // for this call.
                shortmenuflag = true;
                NCommand nCommand = new NCommand();
                nCommand.Properties.Text = command;
                watchlist.handleEventFrmMain(nCommand);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The selected row of the watchlist the user last clicked (Previous_DocumentName), else the
        /// symbol of the last chart chosen from a watchlist (Settings.Symbol).
        /// </summary>
        private BasicStockInformation SelectedOrDefaultSymbol()
        {
            // Settings.Symbol is the fallback, and the current grid row overrides it. Unlike
            // WatchlistOrder, this reads CurrentRow, not the selected rows.
            string sym = Properties.Settings.Default.Symbol;
            Control watchlist = m_DocMan.GetDocumentByText(Previous_DocumentName ?? "")?.Client as Control;
            if (watchlist?.Controls.Find("dgvPrices", true).FirstOrDefault() is SymGridView grid && grid.CurrentRow is SymGridViewRow row)
            {
                sym = row.Symbol;
            }
            // Returns null, after telling the user, when the symbol is empty or missing from
            // sym2BSI. Callers must check for null.
            if (!string.IsNullOrEmpty(sym) && ContractFileCaching.sym2BSI.ContainsKey(sym))
            {
                return ContractFileCaching.sym2BSI[sym];
            }
            MyMessagebox.Show("Please select a symbol in a watchlist first.");
            return null;
        }

        /// <summary>
        /// Runs a command of the watchlist's own menu, named by its text (the basket orders), on the rows
        /// selected in the watchlist the user last clicked (Previous_DocumentName).
        /// </summary>
        private void WatchlistCommand_Click(object sender, CommandEventArgs e)
        {
            if (m_DocMan.GetDocumentByText(Previous_DocumentName ?? "")?.Client is DDFDataManager watchlist)
            {
                // The menu's own NCommand is forwarded as it is, so its text must match a command
                // the watchlist handles.
                watchlist.handleEventFrmMain(e.Command);
            }
            else
            {
                MyMessagebox.Show("Please select a symbol in a watchlist first.");
            }
        }

        public void mnuorderbook_Click(object sender, CommandEventArgs e)
        {
            // OrderBook_Load fills the book on its first show only; a book shown before is filled again here.
            if (m_orderbook != null && m_orderbook.Created)
            {
                m_orderbook.LoadOrderBook();
            }
            // GetInstance may hand back a shared book. The field and the login check still go
            // through ShowScreen.
            ShowScreen("Order Book", ref m_orderbook, () => OrderBook.GetInstance(), 1200, 500, true);
        }

        public void mnutradebook_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Trade Book", ref m_tradebook, () => TradeBook.getInstance(), 1200, 500, true);
        }

        public void mnunetposition_Click(object sender, CommandEventArgs e)
        {
            // interop_switch picks between two screen types under the same title. Each keeps its
            // own field, so switching does not reuse the other's control.
            if (interop_switch)
            {
                ShowScreen("Net Position", ref m_netposition, () => NetPosition.getInstance(), 1250, 450, true);
            }
            else
            {
                ShowScreen("Net Position", ref m_netpositionold, () => NetPositionOld.getInstance(), 1250, 450, true);
            }
        }

        public void mnuTransactionLog_Click(object sender, CommandEventArgs e)
        {
            // Each click builds a new transaction log after login; no field keeps it.
            ShowScreen("Transaction Log", () => new ctlTransactionLog(), 1000, 450, true);
        }

        private void mnuTradeHistory_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Order History", () => new TradeHistory(), 1200, 500, true);
        }

        private void mnuESIPBook_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("ESIP Request Book", () => new ESIPRequestBook(), 1200, 500, true);
        }

        private void mnuAlerts_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Alerts", ref alert, () => new AlertList(), 900, 450, true);
        }

        private void mnuMarginCalculator_Click(object sender, CommandEventArgs e)
        {
            // The margin calculator is a window, not a docked screen, and it opens without a login
            // check.
            ShowForm(() => m_margincalform = m_margincalform == null || m_margincalform.IsDisposed ? new MarginCalform() : m_margincalform);
        }

        #endregion

        #region Account

        public void mnulimits_Click(object sender, CommandEventArgs e)
        {
            // From here on, account screens pass true, so each one asks for login before it is
            // built.
            ShowScreen("RMS Limits", ref m_Limits, () => new limits(), 900, 500, true);
        }

        public void mnunewholdingreport_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Holding Report", ref m_HoldingReport, () => new HoldingReport(), 1300, 550, true);
        }

        private void mnuMyHoldings_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("My Holdings", () => new MyHoldings(), 1200, 550, true);
        }

        private void mnuPortfolio_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Portfolio", ref m_portfolio, () => new PortFolio(), 1300, 600, true);
        }

        private void mnuPortfolioPnl_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Portfolio P&L", () => new PortFolioUc(), 1300, 600, true);
        }

        private void mnuWithdraw_Click(object sender, CommandEventArgs e)
        {
            // The fund transfer screen hosts the add-funds and withdraw pages (WithdrawPanel reads FundsNew.GInstance).
            ShowScreen("Fund Transfer", () => new FundsNew(), 600, 450, true);
        }

        private void mnuBankDetails_Click(object sender, CommandEventArgs e)
        {
            if (EnsureLoggedIn())
            {
                // The login check sits outside ShowForm, because ShowForm has no login flag.
                ShowForm(() => new BankDetails());
            }
        }

        private void mnuLedger_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Ledger", ref m_ledger, () => new Ledger(), 1200, 550, true);
        }

        private void mnuLedgerDetailed_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Detailed Ledger Report", ref m_ledgerdetrep, () => new LedgerDetailedReport(), 1200, 550, true);
        }

        private void mnuContractNotes_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Contract Notes and Statements", ref contractNotesStatements_instance, () => new ContractNotesStatements(), 1200, 550, true);
        }

        private void mnuCostCharges_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Cost and Charges", ref costCharges_instance, () => new CostCharges(), 1200, 550, true);
        }

        private void mnuDaysPendingLTCG_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Days Pending for LTCG", ref daysPendingLongTermGain_instance, () => new DaysPendingLongTermGain(), 1200, 550, true);
        }

        private void mnuDelayedPayment_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Delayed Payment Interest", ref delayedPaymentInterest_instance, () => new DelayedPaymentInterest(), 1200, 550, true);
        }

        private void mnuDPBills_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("DP Bills", ref dpBills_instance, () => new DPBills(), 1200, 550, true);
        }

        private void mnuDividend_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Dividend View", ref dividendView_instance, () => new DividendView(), 1200, 550, true);
        }

        private void mnuEquityTax_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Equity Tax Report", ref equityTaxReport_instance, () => new EquityTaxReport(), 1200, 550, true);
        }

        private void mnuFNOTax_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("FNO Tax Report", ref fnoTaxReport_instance, () => new FNOTaxReport(), 1200, 550, true);
        }

        private void mnuMFTax_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("MF Tax Report", ref mfTaxReport_instance, () => new MFTaxReport(), 1200, 550, true);
        }

        private void mnuInterSettlement_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Inter Settlement Charges", ref interSettlementCharges_instance, () => new InterSettlementCharges(), 1200, 550, true);
        }

        private void mnuProfitAndLoss_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Profit and Loss Report", ref m_profitNloss, () => new ProfitAndLoss(), 1200, 550, true);
        }

        private void mnuSubscriptionPlan_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Subscription Plan", ref subscriptionPlan_instance, () => new SubscriptionPlan(), 1200, 550, true);
        }

        private void mnuTransactionHistory_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Transaction History", ref m_transactionhistory, () => new TransactionHistory(), 1200, 550, true);
        }

        #endregion

        #region Research and news

        private void mnuResearchReports_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Research Reports", ref m_ResearchReport, () => new ResearchReports(), 1100, 600);
        }

        private void mnuResearchReco_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Research Recommendation", ref m_ResearchRecommendataion, () => new ResearchRecommendataion(), 1100, 600);
        }

        private void mnuScreeners_Click(object sender, CommandEventArgs e)
        {
            // The screeners window is reused through its field unless null or disposed.
            ShowForm(() => m_screenersmainform = m_screenersmainform == null || m_screenersmainform.IsDisposed ? new frmscreeners() : m_screenersmainform);
        }

        private void mnuScreener_Click(object sender, CommandEventArgs e)
        {
            // Screener and Market Eye host the same control type. Screener reuses its field, while
            // Market Eye builds a new one on each click.
            ShowScreen("Screener", ref Screener_instance, () => new ctlScreener(), 605, 609);
        }

        private void mnuMarketEye_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Market Eye", () => new ctlScreener(), 605, 609);
        }

        private void mnuLiveSquawk_Click(object sender, CommandEventArgs e)
        {
            ShowScreen("Live News", ref m_livesquawk, () => new LiveSquak(), 900, 500);
        }

        public void mnuNewsReader_Click(object sender, CommandEventArgs e)
        {
            // Starts from NewsReader.GInstance, so a live shared reader is placed again. Otherwise
            // a new reader is built, and it is held only in this local.
            NewsReader reader = NewsReader.GInstance;
            ShowScreen("News Reader", ref reader, () => new NewsReader(), 900, 550);
        }

        #endregion

        #region Watchlists and charts

        private void mnuMyWatchlists_Click(object sender, CommandEventArgs e)
        {
            if (EnsureLoggedIn())
            {
                // GetInstance may return an open window, which ShowForm then brings forward.
                ShowForm(() => frmUserDefinedWatchlist.GetInstance());
            }
        }

        private void mnuPredefinedWatchlists_Click(object sender, CommandEventArgs e)
        {
            ShowForm(() => predef_instance = predef_instance == null || predef_instance.IsDisposed ? new frmpreedef() : predef_instance);
        }

        private void mnuCreateWatchlist_Click(object sender, CommandEventArgs e)
        {
            // The dialog is created outside the lambda so its result and name can be read after
            // the modal show returns.
            var form = new frmcreatewatchlist();
            ShowForm(() => form, true);
            // If the dialog failed inside ShowForm, the error is logged, DialogResult is not OK,
            // and no watchlist is created.
            if (form.DialogResult == DialogResult.OK)
            {
                new WatchlistOperations().CreateWatchlist(form.watchlistname);
            }
        }

        private void mnuNewChart_Click(object sender, CommandEventArgs e)
        {
            CreateNewChart(null);
        }

        #endregion

        #region View and help

        public void mnuStartPage_Click(object sender, CommandEventArgs e)
        {
            OpenURL(GAPI.WEBNEWREPORT_API, "View Ixvetra Website");
        }

        /// <summary>Shows the Message Log ("Message Bar"), or hides it when it shows.</summary>
        private void mnuMessageLog_Click(object sender, CommandEventArgs e)
        {
            // The first argument is true when the Message Log panel does not exist or is not in
            // the dock manager. The command therefore shows the log if it is missing and hides it
            // otherwise.
            DisplayOutputWindow(outputWindowPanel == null || !m_DockManager.Panels.Contains(outputWindowPanel), true);
        }

        private void mnuLogInfo_Click(object sender, CommandEventArgs e)
        {
            // The check mark is set before the window opens and is not cleared here.
            mnuLogInfo.Checked = true;
            // An open log window is found through Application.OpenForms instead of a field, so the
            // command never makes a second copy.
            ShowForm(() => Application.OpenForms.OfType<frmLogInfo>().FirstOrDefault() ?? new frmLogInfo());
        }

        private void mnuShortcuts_Click(object sender, CommandEventArgs e)
        {
            // Shortcuts is a docked screen kept in mshortcut, while tips and registration below
            // are separate windows; only registration is modal.
            ShowScreen("Shortcuts", ref mshortcut, () => new Shortcuts(), 900, 400);
        }

        private void mnuTipTricks_Click(object sender, CommandEventArgs e)
        {
            ShowForm(() => new frmTipTricks());
        }

        private void mnuRegistration_Click(object sender, CommandEventArgs e)
        {
            ShowForm(() => new frmRegistrationCompliance(), true);
        }

        #endregion
    }
}
