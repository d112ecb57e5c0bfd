/*
 * Provides the sell-side cover order entry window. A constructor stores the instrument and order
 * details, and the Load handler fills the combos from the logged-in user's data. Live quote ticks
 * for the instrument refetch the allowed trigger price range. Submit runs a chain of checks and
 * then a two-press confirmation, where btnSubmit's text doubles as the state flag. A new order
 * goes to PlaceCoverTrade on a background task; a modification is raised through
 * PlaceTrade_Execute. m_bsi, _OPT and changetriggerPrice are shared by nearly every handler, so
 * the constructor must set them before Load, ticks or submit use them.
 */
using log4net;
using GALNOTIA.Forms;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Threading;

namespace GALNOTIA
{
    public partial class frmSellCoverOrderEntry : NForm
    {
        /// <summary>
        /// Raised only by the modify branch of submit; the CO constructor attaches
        /// frmBuyOrder_PlaceTrade_Execute to it. The empty delegate it starts with means raising it
        /// never meets a null invocation list.
        /// </summary>
        public event EventHandler<PlaceTrade_DataArgs> PlaceTrade_Execute = delegate { };

        /// <summary>
        /// One logger for the whole form; failures in the range fetch, surveillance lookup, charges
        /// dialog and constructors are logged here and not shown to the user.
        /// </summary>
        private static readonly log4net.ILog Logger = LogManager.GetLogger(
        MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Chooses between new-order and modify behaviour in validation, UI enabling, quantity
        /// stepping and the submit path.
        /// </summary>
        private OrderPlacementType _OPT;
        /// <summary>
        /// _FQTY is the passed-in quantity or the lot size, _Price seeds tbprice on load, and _OID
        /// is the order id sent with a modification.
        /// </summary>
        private string _FQTY, _Price, _OID;
        /// <summary>
        /// The instrument every request uses. It is replaced when the selector reports Enter and
        /// again from the selector on a new-order submit.
        /// </summary>
        private BasicStockInformation m_bsi;

        /// <summary>
        /// Not read by this form; it is only passed through to PlaceTrade_DataArgs on modify.
        /// </summary>
        private GetStaticData.MarketOrderType _MOT;
        /// <summary>
        /// When isFirst is true, Load puts the form at the bottom-left of the screen; otherwise it
        /// restores the saved position. While changetriggerPrice is true, the next successful range
        /// fetch copies the maximum trigger into tbtriggerprice and clears the flag, so later ticks
        /// don't overwrite what the user typed.
        /// </summary>
        private bool isFirst = false, changetriggerPrice;
        /// <summary>
        /// The title to return to whenever the pending "Enter" confirmation is cancelled by an
        /// edit.
        /// </summary>
        private String formheading = string.Empty;
        /// <summary>
        /// Shared streaming connection. Handlers are added in streamTriggerPriceRange and removed
        /// in Dispose, so each form must detach its own handlers.
        /// </summary>
        SSLStreamer streamer = SSLStreamer.GetStreamer();
        /// <summary>
        /// Surveillance data from GetAsmGsm, read on submit to show a Yes/No alert. It stays null
        /// for derivative exchanges and after a failed lookup.
        /// </summary>
        private RootASGSM asmGsmResult;
        /// <summary>
        /// Filled by the CO constructor. _trgprc is read again by Load, CheckRequisites and the
        /// exchange handler, so it must hold numeric text on the modify path.
        /// </summary>
        private string _COType, _Pcode, _Otype, _reqid, _trgprc, _discqty, _BuyPrice, _SellPrice;
        private GetStaticData.BuySell __buysell;
        /// <summary>
        /// On modify, Load picks between these two for the shown quantity, and _theqty is what gets
        /// sent as the quantity.
        /// </summary>
        private string _theqty, _rqty;
        /// <summary>
        /// True for the second leg of a cover order, where only the trigger price stays editable
        /// and the order type is fixed to SL-M.
        /// </summary>
        private bool _IsCOScdLeg;

        private GetStaticData.BuySell _buysell
        {
            // Plain wrapper over __buysell. GetPrice and the price band check branch on this
            // value.
            get { return __buysell; }
            set { __buysell = value; }
        }

        /// <summary>
        /// Parameterless constructor that builds the form without order details and enables tab
        /// stops on the selector's combos.
        /// </summary>
        public frmSellCoverOrderEntry()
        {
            InitializeComponent();

            // The margin panel appears only when the main form's margin switch is on. checkmargin
            // is gated by the same switch everywhere.
            if (frmMain.GInstance.checkmargin_switch)
            {
                pnlcheckmargin.Visible = true;
            }
            else
            {
                pnlcheckmargin.Visible = false;
            }
            // Styling must follow InitializeComponent because it sets properties of controls
            // inside sellselection that the designer creates.
            SuperInitialize();
            GiveTabForCTLItem();
            this.Text = "Sell Cover Order Entry - " + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
            formheading = "Sell Cover Order Entry -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
            // Records a screen-view analytics event for this popup.
            frmMain.GInstance.GaScreenViewTrack("sell_cover_order", "sell_cover_order", "popup");

            // The charges link is moved into the margin flow panel so it sits right after the
            // margin value and icon.
            if (frmMain.GInstance.showBrokerage)
            {
                linkLabel_Charges.Visible = true;
                flowLayoutPanel1.Controls.Add(linkLabel_Charges);
            }
        }

        #region NEW CO COnstructor
        /// <summary>
        /// Constructor used for new and modified cover orders. If BSI is null it returns right
        /// after wiring events, leaving every order field unset. Optional arguments default to
        /// empty text, which later numeric conversions on the modify path can't parse.
        /// </summary>
        public frmSellCoverOrderEntry(GetStaticData.BuySell buy_sell, BasicStockInformation BSI, string BuyPrice, string SellPrice, string OID, string FQTY, string RQTY, string pcode, string otype, OrderPlacementType OPT, GetStaticData.MarketOrderType MOT, string COType = "", bool IsCOScdLeg = false, string reqid = "", string triggerPrice = "", string discqty = "", string theqty = "")
        {
            InitializeComponent();
            if (frmMain.GInstance.checkmargin_switch)
            {
                pnlcheckmargin.Visible = true;
            }
            else
            {
                pnlcheckmargin.Visible = false;
            }
            // Set before anything fetches the range, so the first successful result fills the
            // trigger price box.
            changetriggerPrice = true;
            SuperInitialize();
            // Connects the modify-path event to the handler that forwards the trade to PlaceTrade
            // on a thread-pool task.
            PlaceTrade_Execute += new EventHandler<PlaceTrade_DataArgs>(frmBuyOrder_PlaceTrade_Execute);
            try
            {
                if (BSI == null)
                    return;

                m_bsi = BSI;

                // Falls back to the instrument's lot size when no quantity is given, so Load
                // always has something to show.
                if (!string.IsNullOrEmpty(FQTY))
                {
                    _FQTY = FQTY;
                }
                else
                {
                    _FQTY = m_bsi.LotSize;
                }
                if (!string.IsNullOrEmpty(pcode))
                    _Pcode = pcode;
                _Otype = string.Empty;
                if (!string.IsNullOrEmpty(otype))
                    _Otype = otype;
                _trgprc = string.Empty;
                if (!string.IsNullOrEmpty(triggerPrice))
                    _trgprc = triggerPrice;
                _discqty = string.Empty;
                if (!string.IsNullOrEmpty(discqty))
                    _discqty = discqty;
                _theqty = string.Empty;
                if (!string.IsNullOrEmpty(theqty))
                    _theqty = theqty;
                _rqty = string.Empty;
                if (!string.IsNullOrEmpty(RQTY))
                    _rqty = RQTY;
                _BuyPrice = BuyPrice;
                _SellPrice = BuyPrice;
                _OID = OID;
                _OPT = OPT;
                _MOT = MOT;
                _COType = COType;
                _reqid = reqid;
                // _IsCOScdLeg is only taken from the argument for modifications or a "CO" cover
                // type; otherwise it stays false and UIchanges_CO treats the order as a first leg.
                if (_OPT == OrderPlacementType.ModifyOrder || COType.Equals("CO"))
                {
                    _IsCOScdLeg = IsCOScdLeg;
                    UIChanges();
                }
                // If the window handle doesn't exist yet, GetTriggerPriceRange returns at once,
                // and the range is then filled by later ticks or selection.
                GetTriggerPriceRange(m_bsi.StreamingSymbol);
                // Subscribes to ticks for this symbol; each matching tick triggers another range
                // fetch.
                streamTriggerPriceRange(m_bsi.StreamingSymbol);
                // Must run after _IsCOScdLeg and _trgprc are set, because it decides which fields
                // stay editable from them.
                UIchanges_CO();
                _buysell = buy_sell;
                // Owning the form by the main window keeps it above the main window and ties it to
                // its lifetime.
                Owner = frmMain.GInstance;

                this.Text = "Sell Cover Order Entry - " + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                formheading = "Sell Cover Order Entry -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;

                if (frmMain.GInstance.showBrokerage)
                {
                    linkLabel_Charges.Visible = true;
                    flowLayoutPanel1.Controls.Add(linkLabel_Charges);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Locks the form down for an existing cover order. A second leg may only change its
        /// trigger price; a first leg may change price and order type, and its trigger box is
        /// locked and preset from _trgprc. Every other input is disabled either way.
        /// </summary>
        private void UIchanges_CO()
        {
            if (_IsCOScdLeg)
            {
                tbtriggerprice.Enabled = true;
                cbordertype.Enabled = false;
                tbprice.Enabled = false;
                // Added in the constructor, before Load appends the non-SL types, so SL-M becomes
                // Items[0] and Load's "select first item" picks it for a second leg.
                cbordertype.Items.Add("SL-M");
            }
            else
            {
                cbordertype.Enabled = true;
                tbprice.Enabled = true;
                tbtriggerprice.Enabled = false;
                // The first leg's trigger is shown from the order but can't be edited.
                tbtriggerprice.Text = _trgprc;
            }
            tbqty.Enabled = false;
            tbdiscqty.Enabled = false;
            cbexchg.Enabled = false;
            cbprocli.Enabled = false;
            sellselection.Enabled = false;
            cbclientid.Enabled = false;
            cbclientname.Enabled = false;
            cbparticipantcode.Enabled = false;
            cbremarks.Enabled = false;
            tbtriggerpricerange.Enabled = false;
            tbpercentmax.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Only the parameterless constructor calls this, so the other constructors leave the
        /// selector's combos with the tab stops they already have.
        /// </summary>
        private void GiveTabForCTLItem()
        {
            sellselection.cbTradeType.TabStop = true;
            sellselection.cbexchange.TabStop = true;
            sellselection.cbInstrumenttype.TabStop = true;
            sellselection.cbequity.TabStop = true;
            sellselection.cbcepe.TabStop = true;
            sellselection.cbfnoexpirydate.TabStop = true;
            sellselection.cbfnostrikeprice.TabStop = true;
            sellselection.cbCompanyName.TabStop = true;
        }

        /// <summary>
        /// Constructor for a fresh sell cover order that first checks entitlement. The user's
        /// exchange list must contain BSI.Exchange, and that exchange's product list must contain
        /// "CO". Otherwise it shows a message and returns with allowed false before
        /// InitializeComponent, so the caller must discard the object. First() throws
        /// InvalidOperationException if the exchange is listed but has no products entry.
        /// </summary>
        public frmSellCoverOrderEntry(BasicStockInformation BSI, string Price, string FQTY, OrderPlacementType OPT, out bool allowed)
        {
            changetriggerPrice = true;
            if (frmMain.GInstance.UserInfoRootObj.data.excs.Contains(BSI.Exchange))
            {
                var segments = frmMain.GInstance.UserInfoRootObj.data.prds.First(n => n.exc.Equals(BSI.Exchange)).prd.ToList();
                var Sell = segments.Find(n => n.prdVal.Equals("CO"));
                if (Sell == null)
                {
                    MyMessagebox.Show("User not allowed to Trade in this Segment");
                    allowed = false;
                    return;
                }
            }
            else
            {
                MyMessagebox.Show("User not allowed to Trade in this Segment");
                allowed = false;
                return;
            }

            InitializeComponent();
            if (frmMain.GInstance.checkmargin_switch)
            {
                pnlcheckmargin.Visible = true;
            }
            else
            {
                pnlcheckmargin.Visible = false;
            }
            SuperInitialize();
            m_bsi = BSI;
            _Price = Price;
            _FQTY = FQTY;
            _OPT = OPT;
            // This path is always a sell, which GetPrice and the price band check depend on.
            _buysell = GetStaticData.BuySell.Sell;
            GetTriggerPriceRange(m_bsi.StreamingSymbol);
            streamTriggerPriceRange(m_bsi.StreamingSymbol);
            // Disables only the account and range fields; order type, price and quantity stay
            // editable for a new order.
            UIChanges();
            allowed = true;
            this.Text = "Sell Cover Order Entry - " + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
            formheading = "Sell Cover Order Entry -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;

            if (frmMain.GInstance.showBrokerage)
            {
                linkLabel_Charges.Visible = true;
                flowLayoutPanel1.Controls.Add(linkLabel_Charges);
            }
        }

        /// <summary>
        /// Gives every combo inside the selector control the same window colours, borders and
        /// autocomplete settings, and sets the selector's panel to the form's background colour.
        /// </summary>
        private void SuperInitialize()
        {
            this.sellselection.tableLayoutPanel1.BackColor = Color.FromArgb(255, 128, 128);
            this.sellselection.cbTradeType.ArrowBrushColor = System.Drawing.Color.Black;
            this.sellselection.cbTradeType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.sellselection.cbTradeType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sellselection.cbTradeType.BackColor = System.Drawing.SystemColors.Window;
            this.sellselection.cbTradeType.BorderBrushColor = System.Drawing.Color.Transparent;
            this.sellselection.cbTradeType.BorderColor = System.Drawing.Color.White;
            this.sellselection.cbTradeType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.sellselection.cbTradeType.ButtonColor = System.Drawing.Color.Transparent;
            this.sellselection.cbTradeType.ForeColor = System.Drawing.Color.Black;
            this.sellselection.cbCompanyName.ArrowBrushColor = System.Drawing.Color.Black;
            this.sellselection.cbCompanyName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.sellselection.cbCompanyName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sellselection.cbCompanyName.BackColor = System.Drawing.SystemColors.Window;
            this.sellselection.cbCompanyName.BorderBrushColor = System.Drawing.Color.Transparent;
            this.sellselection.cbCompanyName.BorderColor = System.Drawing.Color.White;
            this.sellselection.cbCompanyName.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.sellselection.cbCompanyName.ButtonColor = System.Drawing.Color.Transparent;
            this.sellselection.cbCompanyName.ForeColor = System.Drawing.Color.Black;
            this.sellselection.cbequity.ArrowBrushColor = System.Drawing.Color.Black;
            this.sellselection.cbequity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.sellselection.cbequity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sellselection.cbequity.BackColor = System.Drawing.SystemColors.Window;
            this.sellselection.cbequity.BorderBrushColor = System.Drawing.Color.Transparent;
            this.sellselection.cbequity.BorderColor = System.Drawing.Color.White;
            this.sellselection.cbequity.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.sellselection.cbequity.ButtonColor = System.Drawing.Color.Transparent;
            this.sellselection.cbequity.ForeColor = System.Drawing.Color.Black;
            this.sellselection.cbexchange.ArrowBrushColor = System.Drawing.Color.Black;
            this.sellselection.cbexchange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.sellselection.cbexchange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sellselection.cbexchange.BackColor = System.Drawing.SystemColors.Window;
            this.sellselection.cbexchange.BorderBrushColor = System.Drawing.Color.Transparent;
            this.sellselection.cbexchange.BorderColor = System.Drawing.Color.White;
            this.sellselection.cbexchange.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.sellselection.cbexchange.ButtonColor = System.Drawing.Color.Transparent;
            this.sellselection.cbexchange.ForeColor = System.Drawing.Color.Black;
            this.sellselection.cbcepe.ArrowBrushColor = System.Drawing.Color.Black;
            this.sellselection.cbcepe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.sellselection.cbcepe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sellselection.cbcepe.BackColor = System.Drawing.SystemColors.Window;
            this.sellselection.cbcepe.BorderBrushColor = System.Drawing.Color.Transparent;
            this.sellselection.cbcepe.BorderColor = System.Drawing.Color.White;
            this.sellselection.cbcepe.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.sellselection.cbcepe.ButtonColor = System.Drawing.Color.Transparent;
            this.sellselection.cbcepe.ForeColor = System.Drawing.Color.Black;
            this.sellselection.cbfnoexpirydate.ArrowBrushColor = System.Drawing.Color.Black;
            this.sellselection.cbfnoexpirydate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.sellselection.cbfnoexpirydate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sellselection.cbfnoexpirydate.BackColor = System.Drawing.SystemColors.Window;
            this.sellselection.cbfnoexpirydate.BorderBrushColor = System.Drawing.Color.Transparent;
            this.sellselection.cbfnoexpirydate.BorderColor = System.Drawing.Color.White;
            this.sellselection.cbfnoexpirydate.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.sellselection.cbfnoexpirydate.ButtonColor = System.Drawing.Color.Transparent;
            this.sellselection.cbfnoexpirydate.ForeColor = System.Drawing.Color.Black;
            this.sellselection.cbInstrumenttype.ArrowBrushColor = System.Drawing.Color.Black;
            this.sellselection.cbInstrumenttype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.sellselection.cbInstrumenttype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sellselection.cbInstrumenttype.BackColor = System.Drawing.SystemColors.Window;
            this.sellselection.cbInstrumenttype.BorderBrushColor = System.Drawing.Color.Transparent;
            this.sellselection.cbInstrumenttype.BorderColor = System.Drawing.Color.White;
            this.sellselection.cbInstrumenttype.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.sellselection.cbInstrumenttype.ButtonColor = System.Drawing.Color.Transparent;
            this.sellselection.cbInstrumenttype.ForeColor = System.Drawing.Color.Black;
            this.sellselection.cbfnostrikeprice.ArrowBrushColor = System.Drawing.Color.Black;
            this.sellselection.cbfnostrikeprice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.sellselection.cbfnostrikeprice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sellselection.cbfnostrikeprice.BackColor = System.Drawing.SystemColors.Window;
            this.sellselection.cbfnostrikeprice.BorderBrushColor = System.Drawing.Color.Transparent;
            this.sellselection.cbfnostrikeprice.BorderColor = System.Drawing.Color.White;
            this.sellselection.cbfnostrikeprice.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.sellselection.cbfnostrikeprice.ButtonColor = System.Drawing.Color.Transparent;
            this.sellselection.cbfnostrikeprice.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Subscribes this form to live quotes for the symbol, using mini quotes or full quotes
        /// depending on the main form's mode. Removing the handler before adding it keeps repeat
        /// calls from attaching it twice. The subscription request is only sent when
        /// AddStreamingSymbol returns true.
        /// </summary>
        private void streamTriggerPriceRange(string streamingsymbol)
        {
            if (frmMain.GInstance.IsMiniQuote)
            {
                streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                streamer.eve_TouchlineMiniTick += Streamer_eve_TouchlineMiniTick;
                if (streamer.AddStreamingSymbol(streamingsymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name))
                {
                    streamer.SendMiniTouchlineRequest();
                }
            }
            else
            {
                streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
                if (streamer.AddStreamingSymbol(streamingsymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name))
                {
                    streamer.SendTouchlineRequest();
                }
            }
        }

        /// <summary>
        /// Ticks arrive for every streamed symbol, so anything not matching this form's instrument
        /// is ignored. Each matching tick causes a full HTTP range fetch.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                // m_bsi must be set by then; a null m_bsi throws here and is only logged.
                if (!m_bsi.StreamingSymbol.Equals(_TickData.symbol))
                {
                    return;
                }
                GetTriggerPriceRange(m_bsi.StreamingSymbol);
            }
            catch (Exception e)
            {
                Logger.Error("frmSellCoverOrderEntry - Streamer_eve_TouchlineTick - " + e);
            }
        }
        /// <summary>
        /// Same filtering as the full-quote handler, but reads the symbol from the mini-quote field
        /// sym.
        /// </summary>
        private void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {
            try
            {
                if (!m_bsi.StreamingSymbol.Equals(_TickData.sym))
                {
                    return;
                }
                GetTriggerPriceRange(m_bsi.StreamingSymbol);
            }
            catch (Exception e)
            {
                Logger.Error("frmSellCoverOrderEntry - Streamer_eve_TouchlineMiniTick - " + e);
            }
        }

        /// <summary>
        /// Parses a raw JSON stream message from sender's text and, for quote3 or miniQuote
        /// messages about this instrument, refreshes the range. Other streaming types are ignored.
        /// </summary>
        private void ssl_GetValue(object sender, object e)
        {
            var jsonResponse = JsonConvert.DeserializeObject<EqStreamRootObject>(sender.ToString());
            if (jsonResponse.response.streaming_type.Equals(SSLStreamer.StreamingType.quote3.ToString()))
            {
                if (!m_bsi.StreamingSymbol.Equals(jsonResponse.response.data.sym))
                {
                    return;
                }
                GetTriggerPriceRange(m_bsi.StreamingSymbol);
            }
            else if (jsonResponse.response.streaming_type.Equals(SSLStreamer.StreamingType.miniQuote.ToString()))
            {
                if (!m_bsi.StreamingSymbol.Equals(jsonResponse.response.data.sym))
                {
                    return;
                }
                GetTriggerPriceRange(m_bsi.StreamingSymbol);
            }
        }

        /// <summary>
        /// POSTs the symbol to the trigger-price-range service and uses the entry whose action is
        /// "SELL". It writes "min - max" into the range box and tPer into the percent box, and
        /// fills the trigger box only while changetriggerPrice is set. Example: minTrg 98.50 and
        /// maxTrg 101.50 show "98.50 - 101.50", and the trigger box gets 101.50.
        /// </summary>
        private void GetTriggerPriceRange(string streamingsymbol)
        {
            try
            {
                // Invoke needs a window handle, so before the form is shown this returns without
                // fetching.
                if (!IsHandleCreated)
                {
                    return;
                }
                var apiResult = frmMain.GInstance.StaticDataInstance.GetResponse("https://nd.broker.example/trade-services/Trade/GetTriggerPriceRange/1.0.0", frmMain.GInstance.StaticDataInstance.Get_GetTriggerPriceRange_RS(streamingsymbol), GetStaticData.Methods.POST, true, false, false, false, 2000000, false, false, false, true, false, false);
                // A null response, such as a failed request, leaves the boxes unchanged.
                if (apiResult == null)
                {
                    return;
                }
                var jsonResponse = JsonConvert.DeserializeObject<TPRRootObject>(apiResult);
                // Only the SELL entry applies to this form; without one the boxes keep their
                // previous values.
                var trg = jsonResponse.response.data.trgPrc.Find(x => x.action.Equals("SELL"));
                if (trg == null)
                {
                    return;
                }
                if (jsonResponse.response.data.trgPrc.Count <= 0)
                {
                    return;
                }
                // Invoke marshals the writes to the UI thread, because this method also runs from
                // streaming callbacks.
                tbtriggerpricerange.Invoke(new MethodInvoker(delegate { tbtriggerpricerange.Text = trg.trg.minTrg + " - " + trg.trg.maxTrg; }));
                tbpercentmax.Invoke(new MethodInvoker(delegate { tbpercentmax.Text = trg.trg.tPer; }));
                if (changetriggerPrice)
                {
                    tbtriggerprice.Invoke(new MethodInvoker(delegate
                    {
                        tbtriggerprice.Text = trg.trg.maxTrg;
                        // Cleared inside the UI-thread delegate, so only the first fill after
                        // construction sets the trigger; later ticks leave the user's value alone.
                        changetriggerPrice = false;
                    }));
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Locks the account fields and the read-only range fields while leaving order inputs
        /// editable.
        /// </summary>
        private void UIChanges()
        {
            cbclientid.Enabled = false;
            cbclientname.Enabled = false;
            cbparticipantcode.Enabled = false;
            cbremarks.Enabled = false;
            tbtriggerpricerange.Enabled = false;
            tbpercentmax.Enabled = false;
        }

        // Call after every opening of this page.
        public void UpdatesellCoverOrderForm(BasicStockInformation BSI, string OID, string FQTY = null, OrderPlacementType markettypeSelected = OrderPlacementType.NewOrder)
        {
            // Repoints an open form at a new instrument and mode and refills the instrument
            // fields. _FQTY is stored, but tbqty shows the lot size. Selecting Items[0] throws
            // ArgumentOutOfRangeException if the order type list is still empty.
            Focus();
            m_bsi = BSI;
            _OID = OID;
            _FQTY = FQTY;
            _OPT = markettypeSelected;
            if (frmMain.GInstance.UserInfoRootObj != null)
            {
                cbexchg.Text = m_bsi.Exchange;
                tbqty.Text = m_bsi.LotSize;
                cbordertype.Text = cbordertype.Items[0].ToString();

                sellselection.cbcepe.Text = m_bsi.Exchange.Equals("BSE") ? m_bsi.InstrumentType : m_bsi.CEPE;
                sellselection.cbInstrumenttype.Text = m_bsi.InstrumentType;
                sellselection.cbequity.Text = m_bsi.Symbol;
                sellselection.cbfnoexpirydate.Text = m_bsi.ExpiryDate;
                sellselection.cbfnostrikeprice.Text = m_bsi.StrikePrice;
                GetTriggerPriceRange(m_bsi.StreamingSymbol);
            }
        }

        private void frmsellCoverOrderEntry_Load(object sender, EventArgs e)
        {
            // Hides the selector's trade type, exchange and company combos; the form's own
            // exchange combo stands in for the exchange.
            sellselection.TimerFacility = true;
            sellselection.cbTradeType.Visible = false;
            sellselection.cbexchange.Visible = false;
            sellselection.cbCompanyName.Visible = false;
            Focus();
            if (isFirst)
            {
                // Docks near the bottom of the primary working area, 200 pixels up from its lower
                // edge.
                Location = new Point(0, Screen.PrimaryScreen.WorkingArea.Height - 200);
                isFirst = false;
            }
            else
                Location = new Point(Convert.ToInt32(frmMain.GInstance.appsettings.GetValues("sellCoverOrderX")[0]), Convert.ToInt32(frmMain.GInstance.appsettings.GetValues("sellCoverOrderY")[0]));
            // Convert.ToInt32 throws if the saved coordinates are not numeric; they are written by
            // FormClosing.
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            UserInfoRootObject UIRO = frmMain.GInstance.UserInfoRootObj;
            if (UIRO != null)
            {
                UserInfoData UID = UIRO.data;
                // Offers only exchanges that are in the user's exchange list and whose product
                // list includes "CO".
                var Prds = frmMain.GInstance.UserInfoRootObj.data.prds.Where(x => x.prd.Any(n => n.prdVal.Equals("CO")) && frmMain.GInstance.UserInfoRootObj.data.excs.Contains(x.exc)).Select(x => x.exc);
                cbexchg.DataSource = Prds.ToArray();

                //Ordertype
                foreach (var Ord in UID.ordTypes)
                {
                    // Stop-loss types are left out of the order type list; SL-M only appears when
                    // UIchanges_CO adds it for a second leg.
                    if (!Ord.key.Contains("SL"))
                        cbordertype.Items.Add(Ord.key);
                }
                //Pro Cli
                cbprocli.Items.Add("Cli");
                // The client/pro choice is fixed to "Cli"; the combo is disabled in the designer.
                cbprocli.Text = "Cli";

                //ClientId
                cbclientid.Items.Add(UID.accs.uid);
                cbclientid.Text = UID.accs.uid;
                //Client Name
                cbclientname.Items.Add(UID.accs.eqAccID);
                cbclientname.Text = UID.accs.eqAccID;

                cbexchg.Text = m_bsi.Exchange;
                // A quantity passed in is shown; the stock's lot size otherwise.
                tbqty.Text = string.IsNullOrEmpty(_FQTY) ? m_bsi.LotSize : _FQTY;
                // Starts at zero so submit can parse it and skip the disclosed-quantity checks.
                tbdiscqty.Text = "0";

                sellselection.cbcepe.Text = m_bsi.Exchange.Equals("BSE") ? m_bsi.InstrumentType : m_bsi.CEPE;
                sellselection.cbInstrumenttype.Text = m_bsi.InstrumentType;
                sellselection.cbequity.Text = m_bsi.Symbol;
                sellselection.cbfnoexpirydate.Text = m_bsi.ExpiryDate;
                sellselection.cbfnostrikeprice.Text = m_bsi.StrikePrice;
                // Runs the order type handler, which fills price and trigger through PriceDisplay.
                // tbprice is then overwritten with _Price on the next line.
                cbordertype.Text = cbordertype.Items[0].ToString();
                tbprice.Text = _Price;
            }
            if (_OPT.Equals(OrderPlacementType.ModifyOrder))
            {
                // A modification keeps the order's own trigger, so streamed ranges must no longer
                // overwrite it.
                changetriggerPrice = false;
                // A disabled trigger box already got _trgprc from UIchanges_CO, so only an enabled
                // one is filled here.
                if (!string.IsNullOrEmpty(_trgprc) && tbtriggerprice.Enabled)
                {
                    tbtriggerprice.Text = _trgprc;
                }
                if (!string.IsNullOrEmpty(_discqty) && tbdiscqty.Enabled)
                {
                    tbdiscqty.Text = _discqty;
                }
                tbprice.Text = _SellPrice;
                // Shows the full quantity when the remaining amount equals it, else the remaining
                // amount. Example: _theqty 100 and _rqty 100 give 100; _theqty 100 and _rqty 40
                // give 40. Both must be integer text, or Convert.ToInt32 throws.
                tbqty.Text = (Convert.ToInt32(_theqty) - Convert.ToInt32(_rqty)) == 0 ? _theqty : _rqty;

            }
            tbqty.Focus();
            tbqty.Select();


            // Gets an initial margin estimate once all fields are filled.
            if (frmMain.GInstance.checkmargin_switch)
            {
                checkmargin();
            }
        }

        /// <summary>
        /// Fetches a quote for the current instrument and returns the first symbol's last traded
        /// price. It also stores that price in _BuyPrice or _SellPrice by side, which the selector
        /// handler reads. It returns "0.00" when the request fails or the list is empty.
        /// </summary>
        public string GetPrice(GetStaticData.BuySell buysell)
        {
            var result = frmMain.GInstance.StaticDataInstance.GetResponse("https://nd.broker.example/mw-content/content/quote/multiquote/v1", frmMain.GInstance.StaticDataInstance.Get_Quote_V1(m_bsi.StreamingSymbol), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
            var displayPrice = "0.00";
            if (result != null)
            {
                var mulQtRoot = JsonConvert.DeserializeObject<MulQtRoot>(result);
                if (!string.IsNullOrEmpty(mulQtRoot.msgID))
                {
                    // The message id is logged only for tracing; the quote is used either way.
                    Logger.Info("Msg Id : " + mulQtRoot.msgID);
                }
                // The quote response is mapped to the older root object shape before its symbol
                // list is read.
                var qdRootObject = new MulQtRootToQdRootObjectMapper().Map(mulQtRoot);
                if (qdRootObject.response.data.syLst.Count > 0)
                {
                    switch (buysell)
                    {
                        case GetStaticData.BuySell.Buy:
                            displayPrice = _BuyPrice = qdRootObject.response.data.syLst[0].ltp;
                            break;
                        case GetStaticData.BuySell.Sell:
                            displayPrice = _SellPrice = qdRootObject.response.data.syLst[0].ltp;
                            break;
                    }
                }
            }
            return displayPrice;
        }

        /// <summary>
        /// The main function that will send order from here
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Blank-field checks come first so the numeric parsing later in this method sees some
            // text.
            if (string.IsNullOrWhiteSpace(tbqty.Text))
            {
                MyMessagebox.Show("Quantity cannot be empty", "TX3");
                return;
            }
            if (string.IsNullOrWhiteSpace(tbprice.Text))
            {
                MyMessagebox.Show("Price cannot be empty", "TX3");
                return;
            }
            if (string.IsNullOrWhiteSpace(tbdiscqty.Text))
            {
                MyMessagebox.Show("Disclosed Quantity cannot be empty", "TX3");
                return;
            }
            if (string.IsNullOrWhiteSpace(tbtriggerprice.Text))
            {
                MyMessagebox.Show("Trigger Price cannot be empty", "TX3");
                return;
            }
            try
            {
                // If the last surveillance lookup flagged the instrument and has a message, the
                // user must choose Yes to go on. An exception while reading the result is logged
                // and submission continues.
                if (asmGsmResult != null)
                {
                    if (asmGsmResult.data != null)
                    {
                        if (asmGsmResult.data.underSurveillance)
                        {
                            if (!string.IsNullOrEmpty(asmGsmResult.data.message))
                            {
                                if (MyMessagebox.Show(asmGsmResult.data.message, "Surveillance Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                                {
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("ASM/GSM - " + ex.Message + ex.StackTrace);
            }
            // Price band alert, skipped for MARKET and SL-M and only applied when the main form
            // has a percentage limit for its current exchange and series. Example: limit 5 gives
            // 0.05; with LTP 200 a sell below 190 asks for confirmation, and a buy above 210
            // would. If GetPrice falls back to "0.00", the sell threshold is 0 and positive prices
            // pass.
            if (cbordertype.Text != "MARKET" && cbordertype.Text != "SL-M" && (frmMain.Limiter[frmMain._Exchange].TryGetValue(frmMain._Series, out int Limit)))
            {
                decimal spotPrice = decimal.Parse(GetPrice(_buysell));
                decimal percentLimit = Limit / 100.00M;
                decimal orderPrice = decimal.Parse(tbprice.Text);
                if (_buysell == GetStaticData.BuySell.Buy)
                {
                    decimal buyLimitPrice = spotPrice * (1M + percentLimit);
                    if (orderPrice > buyLimitPrice)
                    {
                        if (MyMessagebox.Show("Your order price is " + orderPrice.ToString() + " and LTP is " + spotPrice.ToString() + ". Would you like to continue?", "Price Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        { return; }
                    }
                }
                else
                {
                    decimal sellLimitPrice = spotPrice * (1M - percentLimit);
                    if (orderPrice < sellLimitPrice)
                    {
                        if (MyMessagebox.Show("Your order price is " + orderPrice.ToString() + " and LTP is " + spotPrice.ToString() + ". Would you like to continue?", "Price Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        { return; }
                    }
                }
            }

            if (_OPT == OrderPlacementType.NewOrder)
            {
                // A new order takes its instrument from the selector; if none is resolved, submit
                // stops without a message.
                m_bsi = sellselection.getBSI();
                if (m_bsi == null)
                {
                    return;
                }
            }

            // Sends an analytics event labelled "enter" or "submit" depending on which press of
            // the two-step confirmation this is.
            if (this.btnSubmit.Text.Equals("Enter"))
            {
                frmMain.GInstance.GaEventTrack("sell_cover_order|enter", "trade", "sell_cover_order", Utils.removespace(cbexchg.SelectedItem.ToString()) + "|" + Utils.removespace(cbordertype.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(m_bsi.Symbol), "sell_cover_order");
            }
            else
            {
                frmMain.GInstance.GaEventTrack("sell_cover_order|submit", "trade", "sell_cover_order", Utils.removespace(cbexchg.SelectedItem.ToString()) + "|" + Utils.removespace(cbordertype.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(m_bsi.Symbol), "sell_cover_order");
            }

            // Modifications skip the tick and lot checks here, as do zero or negative prices and
            // quantities.
            if ((!string.IsNullOrEmpty(tbprice.Text) && !_OPT.Equals(OrderPlacementType.ModifyOrder)))
            {
                if (Convert.ToDouble(tbprice.Text) > 0)
                {
                    if (!Utils.calculatepoint(tbprice.Text.ToString(), m_bsi.ticksize))
                    {
                        MyMessagebox.Show("Price should multiple of Tick Size Which is " + m_bsi.ticksize + " Rupees for this contract");
                        return;
                    }
                }
            }
            // Validation of Quantity
            if (!string.IsNullOrEmpty(tbqty.Text) && !_OPT.Equals(OrderPlacementType.ModifyOrder))
            {
                if (Convert.ToDouble(tbqty.Text) > 0)
                {
                    if (!Utils.calculateLot(tbqty.Text.ToString(), m_bsi.LotSize))
                    {
                        MyMessagebox.Show("Quantity should be multiple of Board Lot Quantity - " + m_bsi.LotSize);
                        return;
                    }
                }
            }



            //Validation of Disq Qty
            if (int.Parse(tbdiscqty.Text.ToString()) > 0)
            {
                // The disclosed quantity must pass the percentage rule against the order quantity
                // and can't be larger than it. int.Parse throws on text that isn't an integer, and
                // this method doesn't catch it.
                if (!Utils.calculatepercentage(tbdiscqty.Text.ToString(), int.Parse(tbqty.Text.ToString())))
                {
                    MyMessagebox.Show("Disclosed Qty cannot be lesser than 10% of the Order Qty");
                    return;
                }
                if (int.Parse(tbdiscqty.Text.ToString()) > int.Parse(tbqty.Text.ToString()))
                {
                    MyMessagebox.Show("Disclosed Qty cannot be greater than Order Qty");
                    return;
                }
            }

            // CheckRequisites shows its own message when it fails, so nothing else happens in that
            // case.
            if (CheckRequisites())
            {
                UserInfoRootObject UIRO = frmMain.GInstance.UserInfoRootObj;
                //Validation of Price
                if (cbordertype.Text.Equals("LIMIT"))
                {
                    // LIMIT orders with a positive price get a second tick check through
                    // validateTickSize, which also runs for modifications.
                    if (Convert.ToDouble(tbprice.Text) > 0)
                    {
                        if (!Utils.validateTickSize(tbprice.Text.ToString(), m_bsi.ticksize))
                        {
                            MyMessagebox.Show("Price should multiple of Tick Size Which is " + m_bsi.ticksize + " Rupees for this contract");
                            return;
                        }
                    }
                }
                // Stop types are checked on the trigger price rather than the limit price.
                if ((cbordertype.Text.Equals("SL-M") || (cbordertype.Text.Equals("SL"))))
                {
                    if (!Utils.validateTickSize(tbtriggerprice.Text.ToString(), m_bsi.ticksize))
                    {
                        MyMessagebox.Show(" Trrigger Price should multiple of Tick Size Which is " + m_bsi.ticksize + " Rupees for this contract");
                        return;
                    }
                }
                // The first press that passes all checks only arms confirmation by relabelling the
                // button and title. Because btnSubmit is the AcceptButton, pressing Enter clicks
                // it again and places the order. Every edit handler reverts the label to "Submit".
                if (btnSubmit.Text == "Submit")
                {
                    btnSubmit.Text = "Enter";
                    this.Text = "Press 'Enter' to confirm Order placement. - " + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                    return;
                }

                // Without user info nothing is placed, though the final log line is still written.
                if (UIRO != null)
                {
                    OrderType OT;
                    switch (_OPT)
                    {
                        case OrderPlacementType.NewOrder:
                            // Case-insensitive parse of the combo text; if it fails, OT keeps its
                            // default value. A LIMIT order priced under 0.00001, such as "0", is
                            // sent as MARKET.
                            Enum.TryParse(cbordertype.Text, true, out OT);
                            if (OT == OrderType.LIMIT && Convert.ToDouble(tbprice.Text) < 0.00001)
                            {
                                OT = OrderType.MARKET;
                            }
                            // New cover orders always go out as SELL, DAY validity and product CO,
                            // with the quantity from tbqty.
                            TradeRequestData cotrd = new TradeRequestData(TradeType.SELL, tbdiscqty.Text, ValidityType.DAY,
                                                                        cbexchg.Text, tbprice.Text, OT,
                                                                        ProductType.CO, tbqty.Text,
                                                                        m_bsi.StreamingSymbol, m_bsi.tSym, tbtriggerprice.Text);

                            // Placement runs on the thread pool so the UI isn't blocked, and the
                            // form closes without waiting for the result.
                            Task.Run(() =>
                            {
                                frmMain.GInstance.PlaceCoverTrade(cotrd, _OPT);
                            });
                            Close();
                            break;
                        case OrderPlacementType.ModifyOrder:
                            // The combo shows "SL-M" but the enum name is STOP_MARKET, so it is
                            // mapped before parsing; other texts parse as they are.
                            string nOT = string.Empty;
                            if (cbordertype.Text == "SL-M")
                                nOT = "STOP_MARKET";
                            else
                                nOT = cbordertype.Text;
                            Enum.TryParse(nOT, true, out OT);

                            // A modification sends _theqty rather than tbqty, along with the
                            // original order id _OID.
                            TradeRequestData trd = new TradeRequestData(TradeType.SELL, tbdiscqty.Text, ValidityType.DAY, cbexchg.Text, tbprice.Text, OT, ProductType.CO, _theqty, m_bsi.StreamingSymbol, m_bsi.tSym, tbtriggerprice.Text, "-", "TX3", "Desktop", sellselection.cbequity.Text, "0", _OID);

                            // Goes to frmBuyOrder_PlaceTrade_Execute, which calls PlaceTrade on a
                            // pool thread.
                            PlaceTrade_Execute(this, new PlaceTrade_DataArgs(trd, _OPT, _MOT));
                            Close();
                            break;
                    }
                }
            }
            Logger.Info("Sell Cover Order done");
        }

        /// <summary>
        /// Returns false after a message if price, trigger, quantity or the selector's company name
        /// is empty. A new non-market order must have its price strictly below the trigger: price
        /// 99 with trigger 100 passes, 100 or 101 fails. A modification applies the same rule only
        /// when both the original trigger and the price are above zero.
        /// </summary>
        private bool CheckRequisites()
        {
            if (string.IsNullOrEmpty(tbprice.Text))
            {
                MyMessagebox.Show("Information Missing", "Cover Order", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (string.IsNullOrEmpty(tbtriggerprice.Text))
            {
                MyMessagebox.Show("Information Missing", "Cover Order", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (string.IsNullOrEmpty(tbqty.Text))
            {
                MyMessagebox.Show("Information Missing", "Cover Order", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (string.IsNullOrEmpty(sellselection.cbCompanyName.Text))
            {
                MyMessagebox.Show("Information Missing", "Cover Order", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (_OPT.Equals(OrderPlacementType.NewOrder) && Convert.ToDouble(tbprice.Text) >= Convert.ToDouble(tbtriggerprice.Text) && !cbordertype.Text.ToLower().Equals("market"))
            {
                MyMessagebox.Show("Price cannot be more than Trigger Price", "Cover Order", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (_OPT.Equals(OrderPlacementType.ModifyOrder) && Convert.ToDouble(_trgprc) > 0.00001 && Convert.ToDouble(tbprice.Text) > 0.00001 && Convert.ToDouble(tbprice.Text) >= Convert.ToDouble(tbtriggerprice.Text) && !cbordertype.Text.ToLower().Equals("market"))
            {
                MyMessagebox.Show("Price cannot be more than Trigger Price", "Cover Order", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Disclosed quantity is disabled on NFO and BFO. For a new order it is re-enabled on any
        /// other exchange. For a modification it is also disabled when the original trigger is
        /// "0.00", and otherwise left as it was. Any exchange change also cancels a pending
        /// confirmation and passes the exchange to the selector.
        /// </summary>
        private void cbexchg_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_OPT.Equals(OrderPlacementType.NewOrder))
            {
                if (cbexchg.Text.Equals("NFO") || cbexchg.Text.Equals("BFO"))
                {
                    tbdiscqty.Enabled = false;
                }
                else
                {
                    tbdiscqty.Enabled = true;
                }

            }
            if (_OPT.Equals(OrderPlacementType.ModifyOrder))
            {
                if (cbexchg.Text.Equals("NFO") || cbexchg.Text.Equals("BFO"))
                {
                    tbdiscqty.Enabled = false;
                }
                else if ((_trgprc.Equals("0.00")) && !(cbexchg.Text.Equals("NFO") || cbexchg.Text.Equals("BFO")))
                {
                    tbdiscqty.Enabled = false;
                }
            }
            if (btnSubmit.Text == "Enter")
            {
                btnSubmit.Text = "Submit";
                this.Text = formheading;
            }

            var exchangeValue = cbexchg.Text;
            // Lets the selector reload its instrument lists for the chosen exchange.
            sellselection.TriggerExchange(exchangeValue);
            if (frmMain.GInstance.checkmargin_switch)
            {
                checkmargin();
            }
        }
        /// <summary>
        /// On close it calls AddStreamingSymbol for the instrument and sends a touchline request if
        /// that returns true. It then saves the window position for the next Load, clears the main
        /// form's reference and menu check, and gives focus back to the main window. m_bsi must be
        /// set, or this throws.
        /// </summary>
        private void frmsellCoverOrderEntry_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (frmMain.GInstance.IsMiniQuote)
            {
                if (streamer.AddStreamingSymbol(m_bsi.StreamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name))
                {
                    streamer.SendMiniTouchlineRequest();
                }
            }
            else
            {
                if (streamer.AddStreamingSymbol(m_bsi.StreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name))
                {
                    streamer.SendTouchlineRequest();
                }
            }

            // Stored as text under the same keys Load reads to restore the position.
            frmMain.GInstance.appsettings.Set("sellCoverOrderX", this.Location.X.ToString());
            frmMain.GInstance.appsettings.Set("sellCoverOrderY", this.Location.Y.ToString());
            frmMain.GInstance.sellCoverOrderForm = null;
            frmMain.GInstance.Focus();
            frmMain.GInstance.smenucoverordersell.Checked = false;
            FocusEnabler.formEnabler();
        }
        /// <summary>
        /// A new order type cancels the pending confirmation, refreshes price and trigger, and
        /// rechecks margin.
        /// </summary>
        private void cbordertype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (btnSubmit.Text == "Enter")
            {
                btnSubmit.Text = "Submit";
                this.Text = formheading;
            }
            PriceDisplay();
            if (frmMain.GInstance.checkmargin_switch)
            {
                checkmargin();
            }
        }
        /// <summary>
        /// LIMIT enables the price box and, for new orders, sets the trigger to the top of the
        /// range. MARKET sets the price to "0.0" and disables it. For modifications only a first
        /// leg gets its price box toggled. Any other type, such as SL-M, leaves everything
        /// unchanged.
        /// </summary>
        private void PriceDisplay()
        {
            switch (cbordertype.Text.ToLower())
            {
                case "limit":
                    if (_OPT.Equals(OrderPlacementType.NewOrder))
                    {
                        tbprice.Enabled = true;

                        if (!string.IsNullOrEmpty(tbtriggerpricerange.Text))
                        {
                            // Takes the part after the dash: "98.50 - 101.50" gives "101.50". A
                            // range with no dash would throw IndexOutOfRangeException.
                            tbtriggerprice.Text = tbtriggerpricerange.Text.Split(new char[] { '-' })[1].Trim();
                        }
                    }
                    if ((_OPT.Equals(OrderPlacementType.ModifyOrder) && !_IsCOScdLeg))
                    {
                        tbprice.Enabled = true;
                    }
                    break;
                case "market":
                    tbprice.Text = "0.0";
                    if (_OPT.Equals(OrderPlacementType.NewOrder))
                    {
                        tbprice.Enabled = false;

                        if (!string.IsNullOrEmpty(tbtriggerpricerange.Text))
                        {
                            tbtriggerprice.Text = tbtriggerpricerange.Text.Split(new char[] { '-' })[1].Trim();
                        }
                    }
                    if ((_OPT.Equals(OrderPlacementType.ModifyOrder) && !_IsCOScdLeg))
                    {
                        tbprice.Enabled = false;
                    }
                    break;
            }
        }
        /// <summary>
        /// Gives the step multiplier for the arrow-key quantity change; it returns the same setting
        /// as configdefaultqty.
        /// </summary>
        public string configcheckforQty()
        {
            return Utils.OP_DefaultCashMarket;
        }
        /// <summary>
        /// Shared key handler for most inputs and the form. Up and Down on the quantity or
        /// disclosed boxes step by lot size times the configured multiplier, which is 1 when the
        /// setting is not an integer. On the price and trigger boxes they step by one tick. The
        /// method also holds the form's hotkeys.
        /// </summary>
        private void frmsellCoverOrderEntry_KeyDown(object sender, KeyEventArgs e)
        {
            if (((Control)sender).Name.Equals(tbqty.Name) || ((Control)sender).Name.Equals(tbdiscqty.Name))
            {
                TextBox qtyBox = (TextBox)sender;
                if (e.KeyCode == Keys.Up)
                {
                    int ConfigQty;
                    if (string.IsNullOrEmpty(configcheckforQty()) || !int.TryParse(configcheckforQty(), out ConfigQty))
                    {
                        ConfigQty = 1;
                    }
                    else
                        ConfigQty = Convert.ToInt32(configcheckforQty());

                    // In NFO and BFO an odd quantity is first snapped down to whole lots. Example:
                    // lot 50, multiplier 2, quantity 120 becomes 100 and then 200.
                    if (cbexchg.Text.Equals("NFO") || cbexchg.Text.Equals("BFO"))
                    {
                        // Convert.ToInt32 throws on empty or non-integer text, and the handler
                        // doesn't catch it.
                        int quantity = Convert.ToInt32(qtyBox.Text);
                        int lotSize = Convert.ToInt32(m_bsi.LotSize);
                        if (quantity % lotSize != 0)
                        {
                            var lots = quantity / lotSize;
                            qtyBox.Text = (Convert.ToInt32(m_bsi.LotSize) * lots).ToString();
                        }

                        qtyBox.Text = (Convert.ToInt32(qtyBox.Text) + (Convert.ToInt32(m_bsi.LotSize) * ConfigQty)) > 0 ? (Convert.ToInt32(qtyBox.Text) + (Convert.ToInt32(m_bsi.LotSize) * ConfigQty)).ToString() : qtyBox.Text;

                    }
                    else
                    {
                        qtyBox.Text = (Convert.ToInt32(qtyBox.Text) + (Convert.ToInt32(m_bsi.LotSize) * ConfigQty)) > 0 ? (Convert.ToInt32(qtyBox.Text) + (Convert.ToInt32(m_bsi.LotSize) * ConfigQty)).ToString() : qtyBox.Text;
                    }

                }
                if (e.KeyCode == Keys.Down)
                {
                    int ConfigQty;
                    if (string.IsNullOrEmpty(configcheckforQty()) || !int.TryParse(configcheckforQty(), out ConfigQty))
                    {
                        ConfigQty = 1;
                    }
                    else
                        ConfigQty = Convert.ToInt32(configcheckforQty());
                    // The result replaces the value only if it stays above zero. Example: lot 50,
                    // multiplier 1: 100 becomes 50, and 50 stays 50.
                    qtyBox.Text = (Convert.ToInt32(qtyBox.Text) - (Convert.ToInt32(m_bsi.LotSize) * ConfigQty)) > 0 ? (Convert.ToInt32(qtyBox.Text) - (Convert.ToInt32(m_bsi.LotSize) * ConfigQty)).ToString() : qtyBox.Text;
                }
            }
            if (((Control)sender).Name.Equals(tbtriggerprice.Name))
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (!string.IsNullOrEmpty(tbtriggerprice.Text))
                    {
                        // Adds one tick to the trigger. ticksize must be decimal text.
                        tbtriggerprice.Text = (Convert.ToDecimal(tbtriggerprice.Text) + Convert.ToDecimal(m_bsi.ticksize)).ToString();
                    }
                }
                if (e.KeyCode == Keys.Down)
                {
                    if (!string.IsNullOrEmpty(tbtriggerprice.Text))
                    {
                        // Down is ignored at exactly zero.
                        if (!Convert.ToDecimal(tbtriggerprice.Text).Equals(0))
                        {
                            tbtriggerprice.Text = (Convert.ToDecimal(tbtriggerprice.Text) - Convert.ToDecimal(m_bsi.ticksize)).ToString();
                        }
                    }
                }
            }
            if (((Control)sender).Name.Equals(tbprice.Name))
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (!string.IsNullOrEmpty(tbprice.Text))
                    {
                        tbprice.Text = (Convert.ToDecimal(tbprice.Text) + Convert.ToDecimal(m_bsi.ticksize)).ToString();
                    }
                }
                if (e.KeyCode == Keys.Down)
                {
                    // Price steps down by one tick unless it is empty or exactly zero.
                    if (!string.IsNullOrEmpty(tbprice.Text) && Convert.ToDecimal(tbprice.Text) != Decimal.Zero)
                    {
                        tbprice.Text = (Convert.ToDecimal(tbprice.Text) - Convert.ToDecimal(m_bsi.ticksize)).ToString();
                    }
                }
            }
            // Escape closes the form. Shift+F1 opens a buy cover order for the same instrument; if
            // it isn't allowed, the new form is discarded, otherwise the registered sell form is
            // closed before the buy form is shown.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyData == (Keys.F1 | Keys.Shift))
            {
                bool allowed;
                frmMain.GInstance.buyCoverOrderForm = new frmBuyCoverOrderEntry(m_bsi, null, null, OrderPlacementType.NewOrder, out allowed);
                if (allowed == false)
                {
                    frmMain.GInstance.buyCoverOrderForm = null;
                    return;
                }
                frmMain.GInstance.buyCoverOrderForm.Owner = frmMain.GInstance;
                if (frmMain.GInstance.sellCoverOrderForm != null)
                {
                    if (!frmMain.GInstance.sellCoverOrderForm.IsDisposed)
                        frmMain.GInstance.sellCoverOrderForm.Close();
                    frmMain.GInstance.sellCoverOrderForm = null;
                }
                frmMain.GInstance.buyCoverOrderForm.Show();
            }
            // Ctrl+C opens a chart for the instrument.
            if (e.Control && e.KeyCode == Keys.C)
            {
                frmMain.GInstance.CreateNewChart(m_bsi);
            }
            // F3 calls the order book menu handler and then the trade book menu handler.
            if (e.KeyData == (Keys.F3))
            {
                frmMain.GInstance.mnuorderbook_Click(sender, new CommandEventArgs(frmMain.GInstance.smenuOrderBook));
            }
            if (e.KeyData == (Keys.F3))
            {
                frmMain.GInstance.mnutradebook_Click(sender, new CommandEventArgs(frmMain.GInstance.smenuTradeBook));
            }

            // F6 opens a snap quote for the instrument.
            if (e.KeyCode == Keys.F6)
            {
                SnapQuote.GetSnapQuote(m_bsi).Show();
            }
        }
        /// <summary>
        /// Handles Escape for controls that report it through KeyPress rather than KeyDown.
        /// </summary>
        private void frmsellCoverOrderEntry_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// The selector sends the new quantity text as the sender. Only new orders take it, so
        /// modifications keep their quantity.
        /// </summary>
        private void sellselection_equityTextChanged(object sender, EventArgs e)
        {
            if (_OPT == OrderPlacementType.NewOrder)
            {
                tbqty.Text = (string)sender;
            }
        }
        /// <summary>
        /// Key handler for the selector control. Any key cancels a pending confirmation, and Escape
        /// and Shift+F1 behave as in the form's key handler. The selector sends the chosen
        /// instrument as sender; Return with both exchange and symbol set reloads surveillance,
        /// quantity, range and price for it.
        /// </summary>
        private void sellselection_ItemSelection_KeyDown(object sender, KeyEventArgs e)
        {
            if (btnSubmit.Text == "Enter")
            {
                btnSubmit.Text = "Submit";
                this.Text = formheading;
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                return;
            }
            else if (e.KeyData == (Keys.F1 | Keys.Shift))
            {
                bool allowed;
                frmMain.GInstance.buyCoverOrderForm = new frmBuyCoverOrderEntry(m_bsi, null, null, OrderPlacementType.NewOrder, out allowed);
                if (allowed == false)
                {
                    frmMain.GInstance.buyCoverOrderForm = null;
                    return;
                }
                frmMain.GInstance.buyCoverOrderForm.Owner = frmMain.GInstance;
                if (frmMain.GInstance.sellCoverOrderForm != null)
                {
                    if (!frmMain.GInstance.sellCoverOrderForm.IsDisposed)
                        frmMain.GInstance.sellCoverOrderForm.Close();
                    frmMain.GInstance.sellCoverOrderForm = null;
                }
                frmMain.GInstance.buyCoverOrderForm.Show();
                return;
            }
            var bsi = sender as BasicStockInformation;
            // m_bsi is replaced on every other key, not only on Return.
            m_bsi = bsi;
            if (e.KeyCode == Keys.Return && bsi.Exchange != null && bsi.Symbol != null)
            {
                GetAsmGsm();
                if (_OPT == OrderPlacementType.NewOrder)
                {
                    _FQTY = m_bsi.LotSize;
                    // In NFO and BFO the default quantity is the lot size times the F&O default:
                    // lot 25 and default 2 give "50". Other exchanges use the cash default as it
                    // is.
                    if (cbexchg.Text.Equals("NFO") || cbexchg.Text.Equals("BFO"))
                    {
                        tbqty.Text = (Convert.ToDouble(_FQTY) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                    }
                    else
                        tbqty.Text = configdefaultqty();
                }
                GetTriggerPriceRange(m_bsi.StreamingSymbol);
                // Called for its side effect of caching the latest price in _SellPrice when this
                // form's side is Sell; the return value isn't used.
                GetPrice(this._buysell);
                tbprice.Text = _SellPrice;
                this.Text = "Sell Cover Order Entry - " + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                formheading = "Sell Cover Order Entry -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
            }
            // Margin is rechecked after every selector key, not just Return.
            if (frmMain.GInstance.checkmargin_switch)
            {
                checkmargin();
            }

        }
        /// <summary>
        /// Returns the configured default cash-market quantity; used for non-derivative quantities
        /// when an instrument is selected.
        /// </summary>
        public string configdefaultqty()
        {
            return Utils.OP_DefaultCashMarket;
        }

        /// <summary>
        /// Returns the configured default product type setting.
        /// </summary>
        public string configproducttypr()
        {
            return Utils.OP_Product_Type;
        }
        /// <summary>
        /// Any change to the participant code, like the other edit handlers below, cancels the
        /// armed "Enter" confirmation and restores the title, so the next press runs the checks
        /// again.
        /// </summary>
        private void cbparticipantcode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (btnSubmit.Text == "Enter")
            {
                btnSubmit.Text = "Submit";
                this.Text = formheading;
            }
        }

        private void tbqty_TextChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (btnSubmit.Text == "Enter")
            {
                btnSubmit.Text = "Submit";
                this.Text = formheading;
            }
        }

        private void tbprice_TextChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (btnSubmit.Text == "Enter")
            {
                btnSubmit.Text = "Submit";
                this.Text = formheading;
            }
        }

        private void tbtriggerprice_TextChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (btnSubmit.Text == "Enter")
            {
                btnSubmit.Text = "Submit";
                this.Text = formheading;
            }
        }

        private void tbdiscqty_TextChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (btnSubmit.Text == "Enter")
            {
                btnSubmit.Text = "Submit";
                this.Text = formheading;
            }
        }

        private void cbprocli_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (btnSubmit.Text == "Enter")
            {
                btnSubmit.Text = "Submit";
                this.Text = formheading;
            }
        }

        private void cbremarks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (btnSubmit.Text == "Enter")
            {
                btnSubmit.Text = "Submit";
                this.Text = formheading;
            }
        }
        /// <summary>
        /// Forwards a modification to PlaceTrade on a pool thread; the task isn't awaited, so its
        /// result and any exception are not seen here.
        /// </summary>
        private void frmBuyOrder_PlaceTrade_Execute(object sender, PlaceTrade_DataArgs e)
        {
            Task.Run(() =>
            {
                return frmMain.GInstance.PlaceTrade(e._tradeRequestData, e._OPT, e._MOT);
            });
        }

        private void frmBuyOrderCombobox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Replaces each small letter with capital letter  
            if (char.IsLetter(e.KeyChar))
            { e.KeyChar = char.ToUpper(e.KeyChar); }
            // Converts letters to upper case, then drops any printable character that would make
            // the text before the caret match no list item. FindString is a case-insensitive
            // prefix search. Example: items "NSE" and "NFO", text "N" with the caret at 1, typing
            // 'x' gives "NX", which matches nothing, so the key is ignored. Backspace and other
            // control keys pass through.
            ComboBox cb = (ComboBox)sender;
            // only care about allowable displayable ASCII (SPACE and above)
            if (e.KeyChar < 0x20 || e.KeyChar > 0x7e) return;
            // build the proposed result
            String proposed = cb.Text.Substring(0, cb.SelectionStart) + e.KeyChar;
            // compare with the raw dictionary list
            if (cb.FindString(proposed) == -1) e.Handled = true;


        }

        /// <summary>
        /// With an empty price it resets the margin display to its placeholder and hides the
        /// shortfall labels; otherwise it asks for a fresh margin estimate if the feature is on.
        /// </summary>
        private void pbmargin_Click(object sender, EventArgs e)

        {
            if (string.IsNullOrEmpty(tbprice.Text))
            {
                lblmargin.Text = "XXXXX";
                lbinsu.Visible = false;
                lbinsufprice.Visible = false;
                return;
            }
            if (frmMain.GInstance.checkmargin_switch)
            {
                checkmargin();
            }
        }

        /// <summary>
        /// Estimates margin for a SELL cover order from the current inputs. Control values are read
        /// on the UI thread before the task starts, so the background request never touches
        /// controls. It returns without a request if the selector has no instrument or any input is
        /// empty. The POST runs on the thread pool and the result is applied through BeginInvoke.
        /// </summary>
        private void checkmargin()
        {

            var productType = "CO";
            var qty = tbqty.Text;
            var Action = "SELL";
            var orderType = cbordertype.Text;
            var limitPrice = tbprice.Text;
            var triggerPrice = tbtriggerprice.Text;
            var bsi = sellselection.getBSI();
            if (bsi == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(qty) || string.IsNullOrEmpty(Action) || string.IsNullOrEmpty(orderType) || string.IsNullOrEmpty(limitPrice) || string.IsNullOrEmpty(triggerPrice) || string.IsNullOrEmpty(productType))
            {
                return;
            }


            Task.Run(() =>
            {
                var result = frmMain.GInstance.StaticDataInstance.GetResponse(string.Format("https://nd.broker.example/mw-eq/eq/limits/checkmargin/{0}", frmMain.GInstance.AccID), frmMain.GInstance.StaticDataInstance.checkMargin_Rs(productType, qty, Action, orderType, limitPrice, triggerPrice, bsi.StreamingSymbol, "", ""), GetStaticData.Methods.POST, true, false, false, false, 2000000, false, false, false, true, false, false);
                if (result != null)
                {
                    var cmro = JsonConvert.DeserializeObject<CheckMarginRootobject>(result);

                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                        // Rounds and formats with group separators: an ordMargin of 12345.6 shows
                        // as 12,346 in an English culture.
                        lblmargin.Text = Math.Round(Convert.ToDecimal(cmro.data.ordMargin)).ToString("N0");

                        var insuff = Convert.ToDecimal(cmro.data.insfFund);

                        // A positive insufficient-funds amount shows the shortfall labels with the
                        // rounded figure; zero or less hides them.
                        if (insuff > decimal.Zero)
                        {
                            lbinsu.Visible = true;
                            lbinsufprice.Visible = true;
                            lbinsufprice.Text = Math.Round(insuff).ToString("N0");
                        }
                        else
                        {
                            lbinsu.Visible = false;
                            lbinsufprice.Visible = false;
                        }

                    }));
                }
            });
        }

        /// <summary>
        /// Opens the modal charges dialog for a SELL at the entered price and quantity. Quantity
        /// must be above zero and the price must pass Utils.claculateLengthofPrice's length check.
        /// Parse failures and other exceptions are caught and logged. It needs a resolved
        /// instrument from the selector.
        /// </summary>
        private void linkLabel_Charges_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(tbqty.Text))
                {
                    MyMessagebox.Show("Quantity cannot be empty", "TX3");
                    return;
                }
                if (string.IsNullOrWhiteSpace(tbprice.Text))
                {
                    MyMessagebox.Show("Price cannot be empty", "TX3");
                    return;
                }
                if (Double.Parse(tbqty.Text) <= 0.00001)
                {
                    MyMessagebox.Show("Quantity Cannot be Zero");
                    return;
                }
                if (Utils.claculateLengthofPrice(tbprice.Text.ToString()))
                {
                    MyMessagebox.Show("Price should not be more than 7 digits");
                    return;
                }

                string buySell = "SELL";
                var bsi = sellselection.getBSI();
                if (bsi == null)
                {
                    return;
                }
                // The dialog's constructor may dispose it, for example if it can't load, so it is
                // only shown when still alive.
                GALNOTIA.Forms.frm_Charges frm_Charges = new GALNOTIA.Forms.frm_Charges(buySell, tbprice.Text, tbqty.Text,
                    bsi.StreamingSymbol, cbordertype.Text);


                if (frm_Charges == null || frm_Charges.IsDisposed)
                    return;
                frm_Charges.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Fetches surveillance data only for non-derivative exchanges and clears it for NFO, CDS,
        /// BFO and BCD. An empty symbol or a null response leaves the previous result in place, so
        /// submit may alert with the last instrument's data. An exception clears it.
        /// </summary>
        private void GetAsmGsm()
        {
            try
            {
                if (!string.IsNullOrEmpty(m_bsi.StreamingSymbol))
                {
                    if (!(m_bsi.Exchange.Equals("NFO") || m_bsi.Exchange.Equals("CDS") || m_bsi.Exchange.Equals("BFO") || m_bsi.Exchange.Equals("BCD")))
                    {
                        var result = frmMain.GInstance.StaticDataInstance.GetResponse("https://nd.broker.example/mw-content/content/quote/asmgsm/" + m_bsi.StreamingSymbol, null, GetStaticData.Methods.GET, true, false, false, false, 2000000, false, true, false, true, false, false);
                        if (result != null)
                        {
                            asmGsmResult = JsonConvert.DeserializeObject<RootASGSM>(result);
                        }
                    }
                    else
                    {
                        asmGsmResult = null;
                    }
                }
            }
            catch (Exception ex)
            {
                asmGsmResult = null;
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        #region "Disposing the streaming at minimum"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Detaches from the shared streamer and clears its symbol list for the active quote
            // type, so it stops sending ticks to a disposed form.
            if ((disposing == true))
            {
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.ClearStreamingSymbols(SSLStreamer.StreamingType.miniQuote);
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    streamer.ClearStreamingSymbols(SSLStreamer.StreamingType.quote3);
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                }
            }
            if (disposing && (components != null))
            {
                // The main form's reference is cleared here as well as in FormClosing, so
                // disposing without closing still releases it.
                frmMain.GInstance.sellCoverOrderForm = null;
                components.Dispose();
            }
            // The base class disposes the remaining controls and the window.
            base.Dispose(disposing);
        }
        #endregion
    }
}
