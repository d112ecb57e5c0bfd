/*
 * Shows a stock's two listings side by side in a hosted WPF DualDepth control: the order-book
 * levels, totals and last-trade figures for NSEBSI and for BSEBSI. Both panels start with
 * placeholder rows. A background HTTP snapshot for each listing that is present then fills them,
 * and streaming depth and touchline ticks keep them current. The constructor or LoadData sets the
 * three BasicStockInformation fields that GetApiData, StartStreaming, StopStreaming and the tick
 * handlers read, so StopStreaming must run while those fields still hold the old stock. Row clicks
 * open orders at that row's price and quantity, keys trade on PrimaryBSI, and a close by the user
 * removes the subscriptions.
 */
using GeneralGridWPF;
using log4net;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows.Threading;

namespace GALNOTIA
{
    public partial class DualMarketDepth : NForm
    {
        /// <summary>
        /// One log4net logger is shared by all instances, and each catch block in this class writes
        /// the full exception text to it at Error level instead of rethrowing.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(DualMarketDepth));
        /// <summary>
        /// StartStreaming assigns all three streamers from SSLStreamer.GetStreamer. NSEstreamer
        /// carries the NSEBSI quote2 depth subscription, BSEstreamer carries the BSEBSI one, and
        /// streamer carries the touchline subscriptions for both. They stay null until
        /// StartStreaming runs, and StopStreaming and FormClosing use them without a null check.
        /// </summary>
        private SSLStreamer NSEstreamer;
        private SSLStreamer BSEstreamer;
        private SSLStreamer streamer;
        /// <summary>
        /// Prefix of the window title, e.g. a symbol ABC gives "Dual Market Depth - ABC".
        /// </summary>
        private string FormTitle = "Dual Market Depth";
        public static DualMarketDepth GInstance { get; set; }
        /// <summary>
        /// Either of NSEBSI and BSEBSI may be null when the stock has only one listing. Each null
        /// check in the fetch, stream and tick code decides which panel is filled.
        /// </summary>
        private BasicStockInformation NSEBSI;
        private BasicStockInformation BSEBSI;
        /// <summary>
        /// PrimaryBSI is the listing that the keyboard shortcuts trade on, that the selector is
        /// populated from, and that F6 opens a snap quote for.
        /// </summary>
        private BasicStockInformation PrimaryBSI;

        /// <summary>
        /// Only builds the designer controls. No stock fields are set, no placeholder rows are
        /// added and no streaming starts, so the panels stay empty until LoadData runs.
        /// </summary>
        public DualMarketDepth()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }
        /// <summary>
        /// InitializeComponent must run first, because every later step casts
        /// DualMarketDepthCtrl.Child to DualDepth. Each grid event is detached and then reattached,
        /// which leaves exactly one handler on it. The fields are set before GetApiData and
        /// StartStreaming, which read them. If any step throws, the catch logs it and the remaining
        /// steps are skipped.
        /// </summary>
        public DualMarketDepth(BasicStockInformation nsebsi, BasicStockInformation bsebsi, BasicStockInformation primarybsi)
        {
            try
            {
                InitializeComponent();
                SetInitialVal();
                GiveTabForCTLItem();
                // Turns on the selector's TimerFacility and its id flag before its columns are
                // resized.
                ItemSelector.TimerFacility = true;
                ItemSelector.id = true;
                // Each Absolute-width column of the selector's table layout is switched to
                // AutoSize, so those columns take their width from their contents. Columns of any
                // other size type are left unchanged.
                foreach (System.Windows.Forms.ColumnStyle style in ItemSelector.tableLayoutPanel1.ColumnStyles)
                {
                    if (style.SizeType == System.Windows.Forms.SizeType.Absolute)
                    {
                        style.SizeType = System.Windows.Forms.SizeType.AutoSize;
                    }
                }
                ((DualDepth)DualMarketDepthCtrl.Child).Grid_KeyDown -= new EventHandler<KeyEventArgs>(DualMarketDepth_Grid_KeyDown);
                ((DualDepth)DualMarketDepthCtrl.Child).Grid_KeyDown += new EventHandler<KeyEventArgs>(DualMarketDepth_Grid_KeyDown);
                ((DualDepth)DualMarketDepthCtrl.Child).nsebid_clickevent -= new EventHandler<dgv>(DualMarketDepth_nsebid_clickevent);
                ((DualDepth)DualMarketDepthCtrl.Child).nsebid_clickevent += new EventHandler<dgv>(DualMarketDepth_nsebid_clickevent);
                ((DualDepth)DualMarketDepthCtrl.Child).nseask_clickevent -= new EventHandler<dgv>(DualMarketDepth_nseask_clickevent);
                ((DualDepth)DualMarketDepthCtrl.Child).nseask_clickevent += new EventHandler<dgv>(DualMarketDepth_nseask_clickevent);
                ((DualDepth)DualMarketDepthCtrl.Child).bsebid_clickevent -= new EventHandler<dgv>(DualMarketDepth_bsebid_clickevent);
                ((DualDepth)DualMarketDepthCtrl.Child).bsebid_clickevent += new EventHandler<dgv>(DualMarketDepth_bsebid_clickevent);
                ((DualDepth)DualMarketDepthCtrl.Child).bseask_clickevent -= new EventHandler<dgv>(DualMarketDepth_bseask_clickevent);
                ((DualDepth)DualMarketDepthCtrl.Child).bseask_clickevent += new EventHandler<dgv>(DualMarketDepth_bseask_clickevent);

                // These fields must be set before the title, the snapshot fetch and the
                // subscriptions, since each of those reads them.
                this.NSEBSI = nsebsi;
                this.BSEBSI = bsebsi;
                this.PrimaryBSI = primarybsi; 
                // The title reads the NSE symbol, or the BSE symbol when NSE is absent. If both are
                // null this line throws and the catch skips the snapshot, streaming, Owner and focus
                // steps.
                this.Text = this.FormTitle + " - " + (nsebsi ?? bsebsi).Symbol;
                // GetApiData only starts background fetches and returns at once, so streaming is
                // set up while the snapshot may still be loading.
                GetApiData();
                StartStreaming();
                // Making the main form the Owner keeps this window above it and has it minimized
                // and closed along with it, as WinForms does for owned forms.
                this.Owner = frmMain.GInstance;
                ((DualDepth)DualMarketDepthCtrl.Child).SetFocus();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        /// <summary>
        /// Puts five zero rows into each of the four depth lists. The constructor calls it, and so
        /// does LoadData before anything else, so the previous stock's levels are cleared while the
        /// new data loads.
        /// </summary>
        private void SetInitialVal()
        {
            try
            {
                ((DualDepth)DualMarketDepthCtrl.Child).nsebidData = CreateDummyData();
                ((DualDepth)DualMarketDepthCtrl.Child).nseaskData = CreateDummyData();
                ((DualDepth)DualMarketDepthCtrl.Child).bsebidData = CreateDummyData();
                ((DualDepth)DualMarketDepthCtrl.Child).bseaskData = CreateDummyData();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Clicking a row on the BSE ask side buys: it opens a buy for BSEBSI at that row's price
        /// and quantity. If BSEBSI is null, the call throws, the error is logged, and no order
        /// window opens.
        /// </summary>
        private void DualMarketDepth_bseask_clickevent(object sender, dgv e)
        {
            try
            {
                SymOperations.Instance.SymBuy(this, this.BSEBSI.StreamingSymbol, e.price, null, null, e.qty.ToString());
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Clicking a row on the BSE bid side sells: it opens a sell for BSEBSI at that row's price
        /// and quantity.
        /// </summary>
        private void DualMarketDepth_bsebid_clickevent(object sender, dgv e)
        {
            try
            {
                SymOperations.Instance.SymSell(this, this.BSEBSI.StreamingSymbol, e.price, null, null, e.qty.ToString());
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Clicking a row on the NSE ask side opens a buy for NSEBSI at that row's price and
        /// quantity. A null NSEBSI throws and the error is logged.
        /// </summary>
        private void DualMarketDepth_nseask_clickevent(object sender, dgv e)
        {
            try
            {
                SymOperations.Instance.SymBuy(this, this.NSEBSI.StreamingSymbol, e.price, null, null, e.qty.ToString());
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Clicking a row on the NSE bid side opens a sell for NSEBSI at that row's price and
        /// quantity.
        /// </summary>
        private void DualMarketDepth_nsebid_clickevent(object sender, dgv e)
        {
            try
            {
                SymOperations.Instance.SymSell(this, this.NSEBSI.StreamingSymbol, e.price, null, null, e.qty.ToString());
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Gives the selector's eight combo boxes a tab stop, so Tab moves focus through them in
        /// turn.
        /// </summary>
        private void GiveTabForCTLItem()
        {
            try
            {
                this.ItemSelector.cbTradeType.TabStop = true;
                this.ItemSelector.cbexchange.TabStop = true;
                this.ItemSelector.cbInstrumenttype.TabStop = true;
                this.ItemSelector.cbequity.TabStop = true;
                this.ItemSelector.cbcepe.TabStop = true;
                this.ItemSelector.cbfnoexpirydate.TabStop = true;
                this.ItemSelector.cbfnostrikeprice.TabStop = true;
                this.ItemSelector.cbCompanyName.TabStop = true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Switches the open form to another stock. The steps run in this order: clear the panels,
        /// unsubscribe the old stock, store the new fields, refresh the selector and title, then
        /// fetch and subscribe again.
        /// </summary>
        public void LoadData(BasicStockInformation nsebsi, BasicStockInformation bsebsi, BasicStockInformation primarybsi)
        {
            try
            {
                SetInitialVal();
                // StopStreaming runs before these fields are reassigned, so that call works with
                // the stock being replaced.
                StopStreaming();
                this.NSEBSI = nsebsi;
                this.BSEBSI = bsebsi;
                this.PrimaryBSI = primarybsi;
                // The selector is refreshed from the new PrimaryBSI. When PrimaryBSI is null, as
                // ItemSelection_KeyDown can pass, this is the first call that receives that null.
                this.ItemSelector.PopulateUIValues(this.PrimaryBSI, true);
                this.Text = this.FormTitle + " - " + (nsebsi ?? bsebsi).Symbol;
                GetApiData();
                StartStreaming();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// A touchline subscription goes on streamer and a depth subscription on each exchange's
        /// own streamer. Each one is registered under this class's type name, which StopStreaming
        /// and FormClosing pass again when removing.
        /// </summary>
        private void StartStreaming()
        {
            try
            {
                // GetStreamer is called once per field, so each field holds whatever that call
                // returns. Nothing here compares them.
                NSEstreamer = SSLStreamer.GetStreamer();
                BSEstreamer = SSLStreamer.GetStreamer();
                streamer = SSLStreamer.GetStreamer();
                // Flag records whether a touchline subscription add returned true, and id does the
                // same for a depth add. A request is sent only when the flag is true. When both
                // exchanges are present, each flag is true if either exchange's add returned true.
                Boolean Flag = false;
                Boolean id = false;
                // IsMiniQuote selects the touchline kind: miniQuote with the mini tick event and
                // mini request, or quote3 with the full tick event and request. StopStreaming and
                // FormClosing branch on the same flag, so it must read the same at stop time as it
                // did at start.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    if (NSEBSI != null)
                    {
                        id = NSEstreamer.AddStreamingSymbol(NSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote2, this.GetType().Name);
                        Flag = streamer.AddStreamingSymbol(NSEBSI.StreamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                    }
                    if (BSEBSI != null)
                    {
                        // With |=, a false result from the BSE add keeps a true result from the
                        // NSE add. For example, NSE true and BSE false still gives id true.
                        id |= BSEstreamer.AddStreamingSymbol(BSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote2, this.GetType().Name);
                        Flag |= streamer.AddStreamingSymbol(BSEBSI.StreamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                    }
                    // Removing before adding means a repeated StartStreaming from LoadData leaves
                    // one handler attached, not two. Removing a handler that is not attached does
                    // nothing.
                    streamer.eve_TouchlineMiniTick -= new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                    streamer.eve_TouchlineMiniTick += new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                    if (Flag)
                        streamer.SendMiniTouchlineRequest();
                }
                else
                {
                    if (NSEBSI != null)
                    {
                        id = NSEstreamer.AddStreamingSymbol(NSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote2, this.GetType().Name);
                        // In full-quote mode the touchline kind is quote3 rather than miniQuote,
                        // and the quote2 depth subscriptions are the same as in mini mode.
                        Flag = streamer.AddStreamingSymbol(NSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name);
                    }
                    if (BSEBSI != null)
                    {
                        id |= BSEstreamer.AddStreamingSymbol(BSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote2, this.GetType().Name);
                        Flag |= streamer.AddStreamingSymbol(BSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name);
                    }
                    streamer.eve_TouchlineTick -= new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                    streamer.eve_TouchlineTick += new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                    if (Flag)
                        streamer.SendTouchlineRequest();
                }

                // The depth handlers are attached whether or not any symbol was added. For a null
                // listing, the matching handler's symbol check throws and logs on each tick.
                NSEstreamer.eve_MarketDepthTick -= new Action<SQSRootObject>(NSEstreamer_eve_MarketDepthTick);
                NSEstreamer.eve_MarketDepthTick += new Action<SQSRootObject>(NSEstreamer_eve_MarketDepthTick);
                BSEstreamer.eve_MarketDepthTick -= new Action<SQSRootObject>(BSEstreamer_eve_MarketDepthTick);
                BSEstreamer.eve_MarketDepthTick += new Action<SQSRootObject>(BSEstreamer_eve_MarketDepthTick);
                // When id is true both streamers send a depth request, even if one listing is null
                // or its add returned false.
                if (id)
                {
                    NSEstreamer.SendMarketDepthRequest();
                    BSEstreamer.SendMarketDepthRequest();

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handles depth ticks from NSEstreamer. Ticks for other symbols are ignored. A match
        /// replaces the last trade time, the buy and ask totals (taq feeds nsetsq), and both level
        /// lists with new collections built by CreateData.
        /// </summary>
        private void NSEstreamer_eve_MarketDepthTick(SQSRootObject _MarketDepthData)
        {
            try
            {
                if (_MarketDepthData.response.data.symbol.Equals(NSEBSI.StreamingSymbol))
                {
                    ((DualDepth)DualMarketDepthCtrl.Child).nseltt = _MarketDepthData.response.data.ltt;
                    ((DualDepth)DualMarketDepthCtrl.Child).nsetbq = _MarketDepthData.response.data.tbq;
                    ((DualDepth)DualMarketDepthCtrl.Child).nsetsq = _MarketDepthData.response.data.taq;
                    ((DualDepth)DualMarketDepthCtrl.Child).nsebidData = CreateData(_MarketDepthData.response.data.bidValues);
                    ((DualDepth)DualMarketDepthCtrl.Child).nseaskData = CreateData(_MarketDepthData.response.data.askValues);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Same as the NSE depth handler, but it matches BSEBSI and writes the bse-side properties
        /// of the grid.
        /// </summary>
        private void BSEstreamer_eve_MarketDepthTick(SQSRootObject _MarketDepthData)
        {
            try
            {
                if (_MarketDepthData.response.data.symbol.Equals(BSEBSI.StreamingSymbol))
                {
                    ((DualDepth)DualMarketDepthCtrl.Child).bseltt = _MarketDepthData.response.data.ltt;
                    ((DualDepth)DualMarketDepthCtrl.Child).bsetbq = _MarketDepthData.response.data.tbq;
                    ((DualDepth)DualMarketDepthCtrl.Child).bsetsq = _MarketDepthData.response.data.taq;
                    ((DualDepth)DualMarketDepthCtrl.Child).bsebidData = CreateData(_MarketDepthData.response.data.bidValues);
                    ((DualDepth)DualMarketDepthCtrl.Child).bseaskData = CreateData(_MarketDepthData.response.data.askValues);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Handles full (quote3) touchline ticks. Each value is turned into a string with ToString.
        /// Because of the else-if, a tick updates at most one side: NSE is checked first, then BSE.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                // Touchline ticks are ignored when neither exchange is set. A missing exchange is
                // skipped when matching.
                if (NSEBSI == null && BSEBSI == null)
                {
                    return;
                }
                if (NSEBSI != null && _TickData.symbol.Equals(NSEBSI.StreamingSymbol))
                {
                    ((DualDepth)DualMarketDepthCtrl.Child).nseltqprice = _TickData.ltp.ToString();
                    ((DualDepth)DualMarketDepthCtrl.Child).nseltq = _TickData.LastTradedQuantity.ToString();
                    ((DualDepth)DualMarketDepthCtrl.Child).nsechgp = _TickData.percentChange.ToString();
                    ((DualDepth)DualMarketDepthCtrl.Child).nsevolume = _TickData.Volume.ToString();

                }
                else if (BSEBSI != null && _TickData.symbol.Equals(BSEBSI.StreamingSymbol))
                {
                    ((DualDepth)DualMarketDepthCtrl.Child).bseltqprice = _TickData.ltp.ToString();
                    ((DualDepth)DualMarketDepthCtrl.Child).bseltq = _TickData.LastTradedQuantity.ToString();
                    ((DualDepth)DualMarketDepthCtrl.Child).bsechgp = _TickData.percentChange.ToString();
                    ((DualDepth)DualMarketDepthCtrl.Child).bsevolume = _TickData.Volume.ToString();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Mini-mode counterpart of Streamer_eve_TouchlineTick. It reads MiniQuoteData's sym, ltp,
        /// ltq, chgp and vol fields, but the matching and the properties written are the same.
        /// </summary>
        private void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {
            try
            {
                if (NSEBSI == null && BSEBSI == null)
                {
                    return;
                }
                if (NSEBSI != null && _TickData.sym.Equals(NSEBSI.StreamingSymbol))
                {
                    ((DualDepth)DualMarketDepthCtrl.Child).nseltqprice = _TickData.ltp.ToString();
                    ((DualDepth)DualMarketDepthCtrl.Child).nseltq = _TickData.ltq.ToString();
                    ((DualDepth)DualMarketDepthCtrl.Child).nsechgp = _TickData.chgp.ToString();
                    ((DualDepth)DualMarketDepthCtrl.Child).nsevolume = _TickData.vol.ToString();
                }
                else if (BSEBSI != null && _TickData.sym.Equals(BSEBSI.StreamingSymbol))
                {
                    ((DualDepth)DualMarketDepthCtrl.Child).bseltqprice = _TickData.ltp.ToString();
                    ((DualDepth)DualMarketDepthCtrl.Child).bseltq = _TickData.ltq.ToString();
                    ((DualDepth)DualMarketDepthCtrl.Child).bsechgp = _TickData.chgp.ToString();
                    ((DualDepth)DualMarketDepthCtrl.Child).bsevolume = _TickData.vol.ToString();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Mirrors StartStreaming. It removes the same symbol, type and owner-name triples for each
        /// listing that is present, then detaches the touchline handler for the current mode and
        /// both depth handlers. Unlike FormClosing, it sends no request afterwards, and it leaves
        /// the streamer fields assigned.
        /// </summary>
        private void StopStreaming()
        {
            try
            {
                if (frmMain.GInstance.IsMiniQuote)
                {
                    if (NSEBSI != null)
                    {
                        NSEstreamer.RemoveStreamingSymbol(NSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote2, this.GetType().Name);
                        streamer.RemoveStreamingSymbol(NSEBSI.StreamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                    }
                    if (BSEBSI != null)
                    {
                        BSEstreamer.RemoveStreamingSymbol(BSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote2, this.GetType().Name);
                        streamer.RemoveStreamingSymbol(BSEBSI.StreamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                    }
                    streamer.eve_TouchlineMiniTick -= new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                }
                else
                {
                    if (NSEBSI != null)
                    {
                        NSEstreamer.RemoveStreamingSymbol(NSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote2, this.GetType().Name);
                        streamer.RemoveStreamingSymbol(NSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name);
                    }
                    if (BSEBSI != null)
                    {
                        BSEstreamer.RemoveStreamingSymbol(BSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote2, this.GetType().Name);
                        streamer.RemoveStreamingSymbol(BSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name);
                    }
                    streamer.eve_TouchlineTick -= new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                }

                // The depth handlers are detached in both modes, just as StartStreaming attaches
                // them in both.
                NSEstreamer.eve_MarketDepthTick -= new Action<SQSRootObject>(NSEstreamer_eve_MarketDepthTick);
                BSEstreamer.eve_MarketDepthTick -= new Action<SQSRootObject>(BSEstreamer_eve_MarketDepthTick);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Keys pressed in the WPF grid arrive as WPF Key values, so this handler is separate from
        /// the WinForms selector handler, which has the same shortcuts.
        /// </summary>
        private void DualMarketDepth_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    // Close goes through FormClosing as a user close, so the subscriptions are
                    // removed there.
                    Close();
                }
                else if (e.Key == Key.F1)
                {
                    frmMain.GInstance.GaEventTrack("dual_depth", "trade", "dual_depth", "right_click|buy_order", "dual_depth", "shortcuts");
                    // frmMain.flag is true only while SymBuy runs and is set back to false right
                    // after it returns.
                    frmMain.flag = true;
                    SymOperations.Instance.SymBuy(this, this.PrimaryBSI.StreamingSymbol, null, null, null, null);
                    frmMain.flag = false;
                }
                else if (e.Key == Key.F2)
                {
                    frmMain.GInstance.GaEventTrack("dual_depth", "trade", "dual_depth", "right_click|sell_order", "dual_depth", "shortcuts");
                    frmMain.flag = true;
                    SymOperations.Instance.SymSell(this, this.PrimaryBSI.StreamingSymbol, null, null, null, null);
                    frmMain.flag = false;
                }
                else if (e.Key == Key.Add || e.Key == Key.OemPlus)
                {
                    frmMain.GInstance.GaEventTrack("dual_depth", "trade", "dual_depth", "right_click|buy_order", "dual_depth", "shortcuts");
                    frmMain.flag = true;
                    SymOperations.Instance.SymBuy(this, this.PrimaryBSI.StreamingSymbol, null, null, null, null);
                    frmMain.flag = false;
                }
                else if (e.Key == Key.Subtract || e.Key == Key.OemMinus)
                {
                    frmMain.GInstance.GaEventTrack("dual_depth", "trade", "dual_depth", "right_click|sell_order", "dual_depth", "shortcuts");
                    frmMain.flag = true;
                    SymOperations.Instance.SymSell(this, this.PrimaryBSI.StreamingSymbol, null, null, null, null);
                    frmMain.flag = false;
                }
                else if (e.Key == Key.F6)
                {
                    // F6 opens a snap quote window for PrimaryBSI.
                    SnapQuote.GetSnapQuote(this.PrimaryBSI).Show();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Reads response.streaming_type from the sender as a JObject and handles only quote3. It
        /// then deserializes the sender's JSON text into EqStreamRootObject and routes by symbol to
        /// the NSE or BSE touchline properties, passing string values through unchanged.
        /// </summary>
        private void streamer_GetValue(object sender, object e)
        {
            try
            {
                // If the sender is not a JObject, the as-cast yields null, the indexer throws, and
                // the catch logs it.
                SSLStreamer.StreamingType type = (sender as JObject)["response"]["streaming_type"].ToObject<SSLStreamer.StreamingType>();
                if (type.Equals(SSLStreamer.StreamingType.quote3))
                {
                    EqStreamRootObject root = JsonConvert.DeserializeObject<EqStreamRootObject>(sender.ToString());
                    if (root != null && root.response != null && root.response.data != null && root.response.data.sym.Equals(NSEBSI.StreamingSymbol))
                    {
                        ((DualDepth)DualMarketDepthCtrl.Child).nseltqprice = root.response.data.ltp;
                        ((DualDepth)DualMarketDepthCtrl.Child).nseltq = root.response.data.ltq;
                        ((DualDepth)DualMarketDepthCtrl.Child).nsechgp = root.response.data.chgp;
                        ((DualDepth)DualMarketDepthCtrl.Child).nsevolume = root.response.data.vol;
                    }
                    else if (root.response.data.sym.Equals(BSEBSI.StreamingSymbol))
                    {
                        ((DualDepth)DualMarketDepthCtrl.Child).bseltqprice = root.response.data.ltp;
                        ((DualDepth)DualMarketDepthCtrl.Child).bseltq = root.response.data.ltq;
                        ((DualDepth)DualMarketDepthCtrl.Child).bsechgp = root.response.data.chgp;
                        ((DualDepth)DualMarketDepthCtrl.Child).bsevolume = root.response.data.vol;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// JSON counterpart of BSEstreamer_eve_MarketDepthTick. It acts only on quote2 payloads
        /// whose symbol matches BSEBSI, and writes the BSE depth properties from the SQSRootObject
        /// it deserializes.
        /// </summary>
        private void BSEstreamer_GetValue(object sender, object e)
        {
            try
            {
                SSLStreamer.StreamingType type = (sender as JObject)["response"]["streaming_type"].ToObject<SSLStreamer.StreamingType>();
                if (type.Equals(SSLStreamer.StreamingType.quote2))
                {
                    SQSRootObject root = JsonConvert.DeserializeObject<SQSRootObject>(sender.ToString());
                    if (root != null && root.response != null && root.response.data != null && root.response.data.symbol.Equals(BSEBSI.StreamingSymbol))
                    {
                        ((DualDepth)DualMarketDepthCtrl.Child).bseltt = root.response.data.ltt;
                        ((DualDepth)DualMarketDepthCtrl.Child).bsetbq = root.response.data.tbq;
                        ((DualDepth)DualMarketDepthCtrl.Child).bsetsq = root.response.data.taq;
                        ((DualDepth)DualMarketDepthCtrl.Child).bsebidData = CreateData(root.response.data.bidValues);
                        ((DualDepth)DualMarketDepthCtrl.Child).bseaskData = CreateData(root.response.data.askValues);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// JSON counterpart of NSEstreamer_eve_MarketDepthTick. It acts only on quote2 payloads
        /// that match NSEBSI.
        /// </summary>
        private void NSEstreamer_GetValue(object sender, object e)
        {
            try
            {
                SSLStreamer.StreamingType type = (sender as JObject)["response"]["streaming_type"].ToObject<SSLStreamer.StreamingType>();
                if (type.Equals(SSLStreamer.StreamingType.quote2))
                {
                    SQSRootObject root = JsonConvert.DeserializeObject<SQSRootObject>(sender.ToString());
                    if (root != null && root.response != null && root.response.data != null && root.response.data.symbol.Equals(NSEBSI.StreamingSymbol))
                    {
                        ((DualDepth)DualMarketDepthCtrl.Child).nseltt = root.response.data.ltt;
                        ((DualDepth)DualMarketDepthCtrl.Child).nsetbq = root.response.data.tbq;
                        ((DualDepth)DualMarketDepthCtrl.Child).nsetsq = root.response.data.taq;
                        ((DualDepth)DualMarketDepthCtrl.Child).nsebidData = CreateData(root.response.data.bidValues);
                        ((DualDepth)DualMarketDepthCtrl.Child).nseaskData = CreateData(root.response.data.askValues);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// For a listing that is present, a background fetch starts. For a null listing, its symbol
        /// and series labels are set to null, so that panel shows no identity while keeping its
        /// placeholder rows.
        /// </summary>
        private void GetApiData()
        {
            try
            {

                if (NSEBSI != null)
                {
                    GetNSEdata();
                }
                else
                {
                    ((DualDepth)DualMarketDepthCtrl.Child).nsesymbol = null;
                    ((DualDepth)DualMarketDepthCtrl.Child).nseseries = null;
                }
                if (BSEBSI != null)
                {
                    GetBSEdata();
                }
                else
                {
                    ((DualDepth)DualMarketDepthCtrl.Child).bsesymbol = null;
                    ((DualDepth)DualMarketDepthCtrl.Child).bseseries = null;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Runs on the thread pool, so GetApiData returns before the reply arrives. A null reply
        /// ends the task with no change. Otherwise the quote part (qt) fills the last-trade fields
        /// and the depth part (mkd) fills the totals and the level lists. NSEBSI is read when the
        /// task runs, not when it is queued.
        /// </summary>
        private void GetNSEdata()
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    string Response = frmMain.GInstance.StaticDataInstance.GetResponse(string.Format("https://quotes.example/mw-content/content/quote/symbol/{0}", NSEBSI.StreamingSymbol), "", GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);
                    if (Response == null) return;
                    // A reply that deserializes to null or has no data object leaves the panel
                    // unchanged. A missing qt or mkd throws inside the block and is logged.
                    QuoteSymbolRoot QSRoot = Newtonsoft.Json.JsonConvert.DeserializeObject<QuoteSymbolRoot>(Response);
                    if (QSRoot != null && QSRoot.data != null)
                    {
                        ((DualDepth)DualMarketDepthCtrl.Child).nseltt = QSRoot.data.qt.ltt;
                        ((DualDepth)DualMarketDepthCtrl.Child).nseltqprice = QSRoot.data.qt.ltp;
                        ((DualDepth)DualMarketDepthCtrl.Child).nseltq = QSRoot.data.qt.ltTQty;
                        ((DualDepth)DualMarketDepthCtrl.Child).nsetbq = QSRoot.data.mkd.buyQty;
                        ((DualDepth)DualMarketDepthCtrl.Child).nsetsq = QSRoot.data.mkd.sellQty;
                        ((DualDepth)DualMarketDepthCtrl.Child).nsechgp = QSRoot.data.qt.chgP;
                        ((DualDepth)DualMarketDepthCtrl.Child).nsevolume = QSRoot.data.qt.vol;
                        ((DualDepth)DualMarketDepthCtrl.Child).nsesymbol = this.NSEBSI.Symbol;
                        ((DualDepth)DualMarketDepthCtrl.Child).nseseries = this.NSEBSI.InstrumentType;
                        ((DualDepth)DualMarketDepthCtrl.Child).nsebidData = CreateData(QSRoot.data.mkd.bid);
                        ((DualDepth)DualMarketDepthCtrl.Child).nseaskData = CreateData(QSRoot.data.mkd.ask);

                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                }
            });
        }
        /// <summary>
        /// Builds five identical zero rows (number "0", qty "0", price "0.00"): the loop runs for i
        /// = 1 through 5. It returns null only if an exception is caught.
        /// </summary>
        private ObservableCollection<dgv> CreateDummyData()
        {
            try
            {
                ObservableCollection<dgv> data = new ObservableCollection<dgv>();
                for (int i = 1; i <= 5; i++)
                {
                    data.Add(new dgv() { number = "0", qty = "0", price = "0.00" });
                }
                return data;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Each CreateData overload copies every source level into a dgv row in input order,
        /// mapping the level's count, quantity and price. A null list makes foreach throw; the
        /// overload logs it and returns null, and that null is what the caller assigns to the grid.
        /// </summary>
        private ObservableCollection<dgv> CreateData(List<AskValue> data)
        {
            try
            {
                ObservableCollection<dgv> datagrid = new ObservableCollection<dgv>();
                foreach (var item in data)
                {
                    datagrid.Add(new dgv() { number = item.no, qty = item.qty, price = item.price });
                }
                return datagrid;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }
        private ObservableCollection<dgv> CreateData(List<BidValue> data)
        {
            try
            {
                ObservableCollection<dgv> datagrid = new ObservableCollection<dgv>();
                foreach (var item in data)
                {
                    datagrid.Add(new dgv() { number = item.no, qty = item.qty, price = item.price });
                }
                return datagrid;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }
        /// <summary>
        /// This overload maps the GetQuoteBFA fields bANoO, bASz and bAPr to number, qty and price.
        /// </summary>
        private ObservableCollection<dgv> CreateData(List<GetQuoteBFA> data)
        {
            try
            {
                ObservableCollection<dgv> datagrid = new ObservableCollection<dgv>();
                foreach (var item in data)
                {
                    datagrid.Add(new dgv() { number = item.bANoO, qty = item.bASz, price = item.bAPr });
                }
                return datagrid;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }
        /// <summary>
        /// This overload maps the GetQuoteBFB fields bBNoO, bBSz and bBPr to number, qty and price.
        /// </summary>
        private ObservableCollection<dgv> CreateData(List<GetQuoteBFB> data)
        {
            try
            {
                ObservableCollection<dgv> datagrid = new ObservableCollection<dgv>();
                foreach (var item in data)
                {
                    datagrid.Add(new dgv() { number = item.bBNoO, qty = item.bBSz, price = item.bBPr });
                }
                return datagrid;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }
        /// <summary>
        /// This overload and the QuoteSymbolAsk one below take the bid and ask lists of the HTTP
        /// snapshot, as read in GetNSEdata and GetBSEdata.
        /// </summary>
        private ObservableCollection<dgv> CreateData(List<QuoteSymbolBid> data)
        {
            try
            {
                ObservableCollection<dgv> datagrid = new ObservableCollection<dgv>();
                foreach (var item in data)
                {
                    datagrid.Add(new dgv() { number = item.no, qty = item.qty, price = item.price });
                }
                return datagrid;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }
        private ObservableCollection<dgv> CreateData(List<QuoteSymbolAsk> data)
        {
            try
            {
                ObservableCollection<dgv> datagrid = new ObservableCollection<dgv>();
                foreach (var item in data)
                {
                    datagrid.Add(new dgv() { number = item.no, qty = item.qty, price = item.price });
                }
                return datagrid;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }
        /// <summary>
        /// BSE counterpart of GetNSEdata. It uses the same request form with BSEBSI's streaming
        /// symbol and writes the bse-side properties.
        /// </summary>
        private void GetBSEdata()
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    string Response = frmMain.GInstance.StaticDataInstance.GetResponse(string.Format("https://quotes.example/mw-content/content/quote/symbol/{0}", BSEBSI.StreamingSymbol), "", GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);
                    if (Response == null) return;
                    QuoteSymbolRoot QSRoot = Newtonsoft.Json.JsonConvert.DeserializeObject<QuoteSymbolRoot>(Response);
                    if (QSRoot != null && QSRoot.data != null)
                    {
                        ((DualDepth)DualMarketDepthCtrl.Child).bseltt = QSRoot.data.qt.ltt;
                        ((DualDepth)DualMarketDepthCtrl.Child).bseltqprice = QSRoot.data.qt.ltp;
                        ((DualDepth)DualMarketDepthCtrl.Child).bseltq = QSRoot.data.qt.ltTQty;
                        ((DualDepth)DualMarketDepthCtrl.Child).bsetbq = QSRoot.data.mkd.buyQty;
                        ((DualDepth)DualMarketDepthCtrl.Child).bsetsq = QSRoot.data.mkd.sellQty;
                        ((DualDepth)DualMarketDepthCtrl.Child).bsechgp = QSRoot.data.qt.chgP;
                        ((DualDepth)DualMarketDepthCtrl.Child).bsevolume = QSRoot.data.qt.vol;
                        ((DualDepth)DualMarketDepthCtrl.Child).bsesymbol = this.BSEBSI.Symbol;
                        ((DualDepth)DualMarketDepthCtrl.Child).bseseries = this.BSEBSI.InstrumentType;
                        ((DualDepth)DualMarketDepthCtrl.Child).bsebidData = CreateData(QSRoot.data.mkd.bid);
                        ((DualDepth)DualMarketDepthCtrl.Child).bseaskData = CreateData(QSRoot.data.mkd.ask);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                }
            });
        }
        /// <summary>
        /// Unsubscribes through StopStreaming, then calls FocusEnabler.formEnabler. StopStreaming
        /// catches its own errors, so formEnabler still runs if it fails.
        /// </summary>
        private void CloseForm()
        {
            try
            {
                StopStreaming();
                FocusEnabler.formEnabler();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Acts only when CloseReason is UserClosing, which includes code calling Close. Other
        /// reasons, such as the owner form closing, skip all of this. The removals here capture
        /// their results so the touchline and depth requests are resent, and CloseForm then runs
        /// StopStreaming, which removes the same triples again and detaches the handlers. The close
        /// is never cancelled.
        /// </summary>
        private void DualMarketDepth_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
                {
                    Boolean Flag = false;
                    Boolean id = false;
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        if (NSEBSI != null)
                        {
                            // Unlike StartStreaming, these calls use the results of
                            // RemoveStreamingSymbol to decide the requests below.
                            id = NSEstreamer.RemoveStreamingSymbol(NSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote2, this.GetType().Name);
                            Flag = streamer.RemoveStreamingSymbol(NSEBSI.StreamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                        }
                        if (BSEBSI != null)
                        {
                            id |= BSEstreamer.RemoveStreamingSymbol(BSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote2, this.GetType().Name);
                            Flag |= streamer.RemoveStreamingSymbol(BSEBSI.StreamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                        }
                        // The touchline request is resent when either exchange's removal
                        // returned true.
                        if (Flag)
                            streamer.SendMiniTouchlineRequest();
                    }
                    else
                    {
                        if (NSEBSI != null)
                        {
                            id = NSEstreamer.RemoveStreamingSymbol(NSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote2, this.GetType().Name);
                            Flag = streamer.RemoveStreamingSymbol(NSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name);
                        }
                        if (BSEBSI != null)
                        {
                            id |= BSEstreamer.RemoveStreamingSymbol(BSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote2, this.GetType().Name);
                            Flag |= streamer.RemoveStreamingSymbol(BSEBSI.StreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name);
                        }
                        if (Flag)
                            streamer.SendTouchlineRequest();
                    }
                    // As in StartStreaming, a true result for either listing sends a depth request
                    // on both streamers.
                    if (id)
                    {
                        NSEstreamer.SendMarketDepthRequest();
                        BSEstreamer.SendMarketDepthRequest();
                    }
                    CloseForm();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void ItemSelector_ItemSelection_Focus(object sender, itemselectionevenargs e)
        {

        }
        /// <summary>
        /// The selector raises this event with a BasicStockInformation as sender. Any other sender
        /// returns at once, so none of the shortcuts below run for it.
        /// </summary>
        private void ItemSelector_ItemSelection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                BasicStockInformation b = sender as BasicStockInformation;
                if (b == null)
                {
                    return;
                }
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (b.Exchange != null && b.Symbol != null)
                    {
                        // b.Symbol is the key for both contract caches, so a symbol listed in both
                        // gives two listings and a full dual view. A symbol in only one cache
                        // leaves the other side null.
                        string streamingsymbol = b.Symbol;
                        BasicStockInformation nsebsi = null;
                        BasicStockInformation bsebsi = null;
                        BasicStockInformation primarybsi = null;
                        if (ContractFileCaching.nsesymbol2BSI.ContainsKey(streamingsymbol))
                        {
                            nsebsi = ContractFileCaching.nsesymbol2BSI[streamingsymbol];
                        }
                        if (ContractFileCaching.bsesymbol2BSI.ContainsKey(streamingsymbol))
                        {
                            bsebsi = ContractFileCaching.bsesymbol2BSI[streamingsymbol];
                        }
                        // The NSE text is tested first, so a streaming symbol containing both
                        // picks NSE. If the chosen side was not found in its cache, or neither
                        // text appears, primarybsi stays null.
                        if (b.StreamingSymbol.Contains("NSE"))
                        {
                            primarybsi = nsebsi;
                        }
                        else if (b.StreamingSymbol.Contains("BSE"))
                        {
                            primarybsi = bsebsi;
                        }
                        LoadData(nsebsi, bsebsi, primarybsi);
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    // CloseForm runs here and then again through FormClosing when Close is called,
                    // so StopStreaming runs twice on this path.
                    CloseForm();
                    this.Close();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F1)
                {
                    frmMain.GInstance.GaEventTrack("dual_depth", "trade", "dual_depth", "right_click|buy_order", "dual_depth", "shortcuts");
                    frmMain.flag = true;
                    SymOperations.Instance.SymBuy(this, this.PrimaryBSI.StreamingSymbol, null, null, null, null);
                    frmMain.flag = false;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F2)
                {
                    frmMain.GInstance.GaEventTrack("dual_depth", "trade", "dual_depth", "right_click|sell_order", "dual_depth", "shortcuts");
                    frmMain.flag = true;
                    SymOperations.Instance.SymSell(this, this.PrimaryBSI.StreamingSymbol, null, null, null, null);
                    frmMain.flag = false;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Add || e.KeyCode == System.Windows.Forms.Keys.Oemplus)
                {
                    frmMain.GInstance.GaEventTrack("dual_depth", "trade", "dual_depth", "right_click|buy_order", "dual_depth", "shortcuts");
                    frmMain.flag = true;
                    SymOperations.Instance.SymBuy(this, this.PrimaryBSI.StreamingSymbol, null, null, null, null);
                    frmMain.flag = false;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Subtract || e.KeyCode == System.Windows.Forms.Keys.OemMinus)
                {
                    frmMain.GInstance.GaEventTrack("dual_depth", "trade", "dual_depth", "right_click|sell_order", "dual_depth", "shortcuts");
                    frmMain.flag = true;
                    SymOperations.Instance.SymSell(this, this.PrimaryBSI.StreamingSymbol, null, null, null, null);
                    frmMain.flag = false;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F6)
                {
                    SnapQuote.GetSnapQuote(this.PrimaryBSI).Show();
                }

                if (b == null)
                {
                    return;
                }
                // This runs after every key handled above, including Return and Escape, whenever
                // CompanyName is set. The company name is passed through Utils.removespace.
                if (b.CompanyName != null)
                {
                    frmMain.GInstance.GaEventTrack("dropwdown_type", "snap_quote", "snap_quote", Utils.removespace(b.CompanyName.ToString()), "snap_quote", null);
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        /// <summary>
        /// Each time the form becomes visible, the selector is refreshed from PrimaryBSI, the
        /// window comes to the front and the equity combo box gets the selection. If PrimaryBSI is
        /// null, reading its Exchange throws, the remaining steps are skipped and the error is
        /// logged.
        /// </summary>
        private void DualMarketDepth_VisibleChanged(object sender, EventArgs e)
        {
            try
            {

                if (this.Visible)
                {
                    ItemSelector.IsActiveComboBoxFocused = true;
                    BasicStockInformation Bsi = new BasicStockInformation();
                    Bsi.Exchange = PrimaryBSI.Exchange;
                    this.ItemSelector.PopulateUIValues(this.PrimaryBSI, true);
                    this.BringToFront();
                    // The equity combo box is selected after the selector is populated, so it
                    // holds focus for the user's next keystrokes.
                    this.ItemSelector.cbequity.Select();
                    this.ItemSelector.TimerFacility = true;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
