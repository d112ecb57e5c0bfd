/*
 * Implements the buy cover order entry window, which places new cover orders and modifies existing
 * legs. Each constructor stores the instrument and order details, asks the server for the trigger
 * price range and subscribes to streaming ticks; every tick for the form's symbol repeats that
 * request, which keeps the range boxes current. Submitting takes two clicks: the first validates
 * the inputs and relabels the button "Enter", and the second sends the order, either through
 * PlaceCoverTrade for a new order or through the PlaceTrade_Execute event for a modification.
 * Editing any input puts the button back to "Submit". Closing the form unsubscribes the symbol and
 * saves the window position for the next Load.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using log4net;
using Newtonsoft.Json;
using static GALNOTIA.GetStaticData;
using System.Threading.Tasks;
using System.Data;
using GALNOTIA.Forms;
using System.Diagnostics;

namespace GALNOTIA
{
    public partial class frmBuyCoverOrderEntry : Nevron.UI.WinForm.Controls.NForm
    {
        /// <summary>
        /// Chooses between a new order and a modification. Load, the submit handler, PriceDisplay,
        /// CheckRequisites and the exchange handler each branch on it.
        /// </summary>
        private OrderPlacementType _OPT;
        /// <summary>
        /// Quantity supplied by the caller. Load shows it when it is non-empty and otherwise shows
        /// the lot size. The full constructor falls back to the lot size, and choosing an item
        /// resets it to the lot size for new orders.
        /// </summary>
        private string _FQTY;

        /// <summary>
        /// Price supplied by the permission-checking constructor. Load and UpdateBuyCoverOrderForm
        /// copy it into the price box.
        /// </summary>
        private string _Price;

        /// <summary>
        /// Identifier of the order being modified. It is passed into TradeRequestData only on the
        /// modify path.
        /// </summary>
        private string _OID;

        private static readonly ILog Logger = LogManager.GetLogger(typeof(frmBuyCoverOrderEntry));

        /// <summary>
        /// Instrument shown on the form. Its StreamingSymbol filters incoming ticks and keys the
        /// trigger range request. For new orders, submit replaces it with the selector's current
        /// item, and the item-selection key handler replaces it with the chosen item.
        /// </summary>
        private BasicStockInformation m_bsi;

        /// <summary>
        /// Starts with an empty delegate, so raising the event never hits a null invocation list.
        /// The full constructor adds frmBuyOrder_PlaceTrade_Execute, and only the modify branch of
        /// submit raises the event.
        /// </summary>
        public event EventHandler<PlaceTrade_DataArgs> PlaceTrade_Execute = delegate { };

        /// <summary>
        /// Market order type passed through unchanged with a modification request.
        /// </summary>
        private GetStaticData.MarketOrderType _MOT;

        /// <summary>
        /// isFirst makes Load choose between a fixed spot near the bottom of the primary screen and
        /// the coordinates saved when the form last closed.
        /// </summary>
        private bool isFirst,Goahead;

        /// <summary>
        /// Title restored whenever a pending "Enter" confirmation is cancelled. It stays empty
        /// until a constructor or an item selection sets it.
        /// </summary>
        private string formheading = string.Empty;
        /// <summary>
        /// While true, the next trigger range response also writes the range minimum into the
        /// trigger box and then clears this flag. The trigger is therefore defaulted once, and
        /// later ticks leave the user's value alone. Load clears the flag for modifications so the
        /// existing trigger is kept.
        /// </summary>
        private bool changetriggerPrice;

        /// <summary>
        /// Surveillance data fetched by GetAsmGsm. When it reports underSurveillance with a
        /// message, submit asks for a Yes before going on.
        /// </summary>
        private RootASGSM asmGsmResult;
        private string _COType;
        private string _Pcode;
        private string _Otype;
        private string _reqid;
        /// <summary>
        /// Trigger price of the order being modified, or empty. It fills the first-leg trigger box
        /// and restores the trigger in Load. CheckRequisites compares it with zero, and the
        /// exchange handler compares it with "0.00".
        /// </summary>
        private string _trgprc;
        /// <summary>
        /// Disclosed quantity of the existing order, or empty. For a modification, Load restores it
        /// only when the disclosed quantity box is enabled.
        /// </summary>
        private string _discqty;
        /// <summary>
        /// Price of the existing order. Load shows it for modifications. GetPrice overwrites it
        /// with the last traded price when asked for the buy side.
        /// </summary>
        private string _BuyPrice;
        private string _SellPrice;
        /// <summary>
        /// Full quantity of the existing order. A modification sends this value as its quantity,
        /// whatever the quantity box shows.
        /// </summary>
        private string _theqty;
        /// <summary>
        /// True when the form edits the second leg. In that case only the trigger price can be
        /// edited, and "SL-M" is offered as the order type.
        /// </summary>
        private bool _iscosecleg;
        /// <summary>
        /// Used with _theqty in Load to pick the quantity shown for a modification.
        /// </summary>
        private string _rqty;

        /// <summary>
		/// CO
		/// </summary>
		public frmBuyCoverOrderEntry()
        {
            // Creates the designer controls, which must exist before any line below touches them.
            InitializeComponent();
            // The margin panel is shown only when the margin-check switch is on. The same switch
            // gates every call to checkmargin.
            if (frmMain.GInstance.checkmargin_switch)
            {
                pnlcheckmargin.Visible = true;
            }
            else
            {
                pnlcheckmargin.Visible = false;
            }
            frmMain.GInstance.GaScreenViewTrack("buy_cover_order", "buy_cover_order", "popup");
            // Restyles the embedded item selector so it matches this form's colours.
            SuperInitialize();
            // The designer creates the charges link but adds it to no container. Adding it to the
            // flow panel here places it beside the margin figure, and only when brokerage display
            // is on.
            if (frmMain.GInstance.showBrokerage)
            {
                linkLabel_Charges.Visible = true;
                flowLayoutPanel1.Controls.Add(linkLabel_Charges);
            }
        }

        /// <summary>
        /// Gives the selector's panel the form's purple background. Each of its eight combo boxes
        /// gets the same nine appearance and auto-complete settings: black text on a window
        /// background with white borders.
        /// </summary>
        private void SuperInitialize()
        {
            buyselection.tableLayoutPanel1.BackColor = Color.MediumPurple;
            buyselection.cbTradeType.ArrowBrushColor = Color.Black;
            buyselection.cbTradeType.AutoCompleteMode = AutoCompleteMode.Append;
            buyselection.cbTradeType.AutoCompleteSource = AutoCompleteSource.ListItems;
            buyselection.cbTradeType.BackColor = SystemColors.Window;
            buyselection.cbTradeType.BorderBrushColor = Color.Transparent;
            buyselection.cbTradeType.BorderColor = Color.White;
            buyselection.cbTradeType.BorderStyle = ButtonBorderStyle.Solid;
            buyselection.cbTradeType.ButtonColor = Color.Transparent;
            buyselection.cbTradeType.ForeColor = Color.Black;
            
            buyselection.cbCompanyName.ArrowBrushColor = Color.Black;
            buyselection.cbCompanyName.AutoCompleteMode = AutoCompleteMode.Append;
            buyselection.cbCompanyName.AutoCompleteSource = AutoCompleteSource.ListItems;
            buyselection.cbCompanyName.BackColor = SystemColors.Window;
            buyselection.cbCompanyName.BorderBrushColor = Color.Transparent;
            buyselection.cbCompanyName.BorderColor = Color.White;
            buyselection.cbCompanyName.BorderStyle = ButtonBorderStyle.Solid;
            buyselection.cbCompanyName.ButtonColor = Color.Transparent;
            buyselection.cbCompanyName.ForeColor = Color.Black;

            buyselection.cbequity.ArrowBrushColor = Color.Black;
            buyselection.cbequity.AutoCompleteMode = AutoCompleteMode.Append;
            buyselection.cbequity.AutoCompleteSource = AutoCompleteSource.ListItems;
            buyselection.cbequity.BackColor = SystemColors.Window;
            buyselection.cbequity.BorderBrushColor = Color.Transparent;
            buyselection.cbequity.BorderColor = Color.White;
            buyselection.cbequity.BorderStyle = ButtonBorderStyle.Solid;
            buyselection.cbequity.ButtonColor = Color.Transparent;
            buyselection.cbequity.ForeColor = Color.Black;

            buyselection.cbexchange.ArrowBrushColor = Color.Black;
            buyselection.cbexchange.AutoCompleteMode = AutoCompleteMode.Append;
            buyselection.cbexchange.AutoCompleteSource = AutoCompleteSource.ListItems;
            buyselection.cbexchange.BackColor = SystemColors.Window;
            buyselection.cbexchange.BorderBrushColor = Color.Transparent;
            buyselection.cbexchange.BorderColor = Color.White;
            buyselection.cbexchange.BorderStyle = ButtonBorderStyle.Solid;
            buyselection.cbexchange.ButtonColor = Color.Transparent;
            buyselection.cbexchange.ForeColor = Color.Black;

            buyselection.cbcepe.ArrowBrushColor = Color.Black;
            buyselection.cbcepe.AutoCompleteMode = AutoCompleteMode.Append;
            buyselection.cbcepe.AutoCompleteSource = AutoCompleteSource.ListItems;
            buyselection.cbcepe.BackColor = SystemColors.Window;
            buyselection.cbcepe.BorderBrushColor = Color.Transparent;
            buyselection.cbcepe.BorderColor = Color.White;
            buyselection.cbcepe.BorderStyle = ButtonBorderStyle.Solid;
            buyselection.cbcepe.ButtonColor = Color.Transparent;
            buyselection.cbcepe.ForeColor = Color.Black;

            buyselection.cbfnoexpirydate.ArrowBrushColor = Color.Black;
            buyselection.cbfnoexpirydate.AutoCompleteMode = AutoCompleteMode.Append;
            buyselection.cbfnoexpirydate.AutoCompleteSource = AutoCompleteSource.ListItems;
            buyselection.cbfnoexpirydate.BackColor = SystemColors.Window;
            buyselection.cbfnoexpirydate.BorderBrushColor = Color.Transparent;
            buyselection.cbfnoexpirydate.BorderColor = Color.White;
            buyselection.cbfnoexpirydate.BorderStyle = ButtonBorderStyle.Solid;
            buyselection.cbfnoexpirydate.ButtonColor = Color.Transparent;
            buyselection.cbfnoexpirydate.ForeColor = Color.Black;

            buyselection.cbInstrumenttype.ArrowBrushColor = Color.Black;
            buyselection.cbInstrumenttype.AutoCompleteMode = AutoCompleteMode.Append;
            buyselection.cbInstrumenttype.AutoCompleteSource = AutoCompleteSource.ListItems;
            buyselection.cbInstrumenttype.BackColor = SystemColors.Window;
            buyselection.cbInstrumenttype.BorderBrushColor = Color.Transparent;
            buyselection.cbInstrumenttype.BorderColor = Color.White;
            buyselection.cbInstrumenttype.BorderStyle = ButtonBorderStyle.Solid;
            buyselection.cbInstrumenttype.ButtonColor = Color.Transparent;
            buyselection.cbInstrumenttype.ForeColor = Color.Black;

            buyselection.cbfnostrikeprice.ArrowBrushColor = Color.Black;
            buyselection.cbfnostrikeprice.AutoCompleteMode = AutoCompleteMode.Append;
            buyselection.cbfnostrikeprice.AutoCompleteSource = AutoCompleteSource.ListItems;
            buyselection.cbfnostrikeprice.BackColor = SystemColors.Window;
            buyselection.cbfnostrikeprice.BorderBrushColor = Color.Transparent;
            buyselection.cbfnostrikeprice.BorderColor = Color.White;
            buyselection.cbfnostrikeprice.BorderStyle = ButtonBorderStyle.Solid;
            buyselection.cbfnostrikeprice.ButtonColor = Color.Transparent;
            buyselection.cbfnostrikeprice.ForeColor = Color.Black;
        }
        /// <summary>
        /// CO
        /// </summary>
        public frmBuyCoverOrderEntry(BasicStockInformation BSI, string Price, string FQTY, OrderPlacementType OPT, out bool allowed)
        {
            // Set first so that the first successful trigger range response fills the trigger box.
            changetriggerPrice = true;
            // Opens only if the instrument's exchange is in the user's exchange list and that
            // exchange's product list holds "CO". Otherwise a message is shown, allowed is set
            // false and the constructor returns before InitializeComponent, so the caller must
            // throw away this half-built form, as the Shift+F2 handlers do.
            if (frmMain.GInstance.UserInfoRootObj.data.excs.Contains(BSI.Exchange))
            {
                // First throws if the exchange list names the exchange but no product entry exists
                // for it.
                UserInfoPrd prdListbyExchg = frmMain.GInstance.UserInfoRootObj.data.prds.First(n => n.exc.Equals(BSI.Exchange));
                UserInfoPrd2 prd = prdListbyExchg.prd.ToList().Find(n => n.prdVal.Equals("CO"));

                if (prd == null)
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
            // Turns on tab stops for all of the selector's combo boxes, so the keyboard can reach
            // them in this mode.
            GiveTabForCTLItem();
            m_bsi = BSI;
            _Price = Price;
            _FQTY = FQTY;
            _OPT = OPT;
            // GetTriggerPriceRange does nothing until the form's window handle exists. The
            // subscription on the next line calls it again on each tick for this symbol.
            GetTriggerPriceRange(m_bsi.StreamingSymbol);
            streamTriggerPriceRange(m_bsi.StreamingSymbol);
            // Locks the client fields and the read-only range boxes.
            UIChanges();
            this.Text = "Buy Cover Order Entry - " + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;

            formheading = "Buy Cover Order Entry -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
            allowed = true;
            if (frmMain.GInstance.showBrokerage)
            {
                linkLabel_Charges.Visible = true;
                flowLayoutPanel1.Controls.Add(linkLabel_Charges);
            }
        }
        /// <summary>
        /// Set by streamTriggerPriceRange. FormClosing and Dispose use it to unsubscribe, so it
        /// stays null on any path that never subscribed.
        /// </summary>
        SSLStreamer streamer;
        /// <summary>
        /// Subscribes to either mini or full touchline ticks, depending on the user's quote mode,
        /// and registers the symbol under this form's type name. The streamer is asked to send a
        /// fresh request only when AddStreamingSymbol returns true.
        /// </summary>
        void streamTriggerPriceRange(string streamingsymbol)
        {
            try
            {
                streamer = SSLStreamer.GetStreamer();

                if (frmMain.GInstance.IsMiniQuote)
                {
                    // Removing the handler before adding it keeps it attached exactly once, even
                    // if this method runs again.
                    streamer.eve_TouchlineMiniTick -= new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                    streamer.eve_TouchlineMiniTick += new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                    if (streamer.AddStreamingSymbol(streamingsymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name))
                    {
                        streamer.SendMiniTouchlineRequest();
                    }
                }
                else
                {
                    streamer.eve_TouchlineTick -= new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                    streamer.eve_TouchlineTick += new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                    if (streamer.AddStreamingSymbol(streamingsymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name))
                    {
                        streamer.SendTouchlineRequest();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Ticks arrive for every subscribed symbol. Only ticks whose symbol equals the form's
        /// streaming symbol cause a new trigger range request; the tick's own values are not read.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                if (!m_bsi.StreamingSymbol.Equals(_TickData.symbol))
                    return;

                GetTriggerPriceRange(m_bsi.StreamingSymbol);
            }
            catch (Exception ex)
            {
                Logger.Error("frmBuyCoverOrderEntry - Streamer_eve_TouchlineTick - " + ex);
            }
        }
        /// <summary>
        /// Mini-quote version of the tick handler. It filters on the sym field and then makes the
        /// same trigger range request.
        /// </summary>
        private void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {
            try
            {
                if (!m_bsi.StreamingSymbol.Equals(_TickData.sym))
                    return;

                GetTriggerPriceRange(m_bsi.StreamingSymbol);
            }
            catch (Exception ex)
            {
                Logger.Error("frmBuyCoverOrderEntry - Streamer_eve_TouchlineMiniTick - " + ex);
            }
        }
        /// <summary>
        /// Takes raw streaming JSON from sender and refreshes the trigger range for either quote3
        /// or miniQuote messages, but only when the message's symbol matches the form's instrument.
        /// </summary>
        private void ssl_GetValue(object sender, object e)
        {
            var abc1 = JsonConvert.DeserializeObject<EqStreamRootObject>(sender.ToString());
            if (abc1.response.streaming_type.Equals(SSLStreamer.StreamingType.quote3.ToString()))
            {
                if (!m_bsi.StreamingSymbol.Equals(abc1.response.data.sym))
                    return;

                GetTriggerPriceRange(m_bsi.StreamingSymbol);
            }
            
            if (abc1.response.streaming_type.Equals(SSLStreamer.StreamingType.miniQuote.ToString()))
            {
                if (!m_bsi.StreamingSymbol.Equals(abc1.response.data.sym))
                    return;

                GetTriggerPriceRange(m_bsi.StreamingSymbol);
            }
        }
        /// <summary>
        /// Side used by GetPrice and by the price alert in submit. Only the full constructor sets
        /// it.
        /// </summary>
        private GetStaticData.BuySell _buysell { get; set; }

        /// <summary>
		/// CO
		/// </summary>
		public frmBuyCoverOrderEntry(GetStaticData.BuySell buy_sell,BasicStockInformation BSI, string BuyPrice, string SellPrice, string OID, string FQTY, string RQTY, string pcode, string otype, OrderPlacementType OPT, GetStaticData.MarketOrderType MOT, string COType = "", bool IsCOScdLeg = false, string reqid = "", string triggerPrice = "", string discqty = "", string theqty = "")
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

            changetriggerPrice = true;
            SuperInitialize();
            // Connects the event that the modify branch of submit raises to the handler that calls
            // PlaceTrade.
            PlaceTrade_Execute += frmBuyOrder_PlaceTrade_Execute;
            try
            {
                // With no instrument the form keeps its designer defaults: no streaming, no leg
                // settings and no owner.
                if (BSI == null)
                {
                    return;
                }
                m_bsi = BSI;
                if (!string.IsNullOrEmpty(FQTY))
                {
                    _FQTY = FQTY;
                }
                else
                {
                    _FQTY = m_bsi.LotSize;
                }
                if (!string.IsNullOrEmpty(pcode))
                {
                    _Pcode = pcode;
                }
                // Each optional argument is stored as an empty string rather than null, so later
                // Equals calls on these fields can run.
                _Otype = string.Empty;
                if (!string.IsNullOrEmpty(otype))
                {
                    _Otype = otype;
                }
                _trgprc = string.Empty;
                if (!string.IsNullOrEmpty(triggerPrice))
                {
                    _trgprc = triggerPrice;
                }
                _theqty = string.Empty;
                if (!string.IsNullOrEmpty(theqty))
                {
                    _theqty = theqty;
                }
                _rqty = string.Empty;
                if (!string.IsNullOrEmpty(RQTY))
                {
                    _rqty = RQTY;
                }
                _discqty = string.Empty;
                if (!string.IsNullOrEmpty(discqty))
                {
                    _discqty = discqty;
                }
                _BuyPrice = BuyPrice;
                _SellPrice = BuyPrice;
                _OID = OID;
                _OPT = OPT;
                _MOT = MOT;
                _COType = COType;
                _reqid = reqid;
                // The second-leg flag and the locked client fields apply only to modifications or
                // "CO" orders. In all other cases _iscosecleg stays false, and UIchanges_CO treats
                // the form as a first leg.
                if (_OPT == OrderPlacementType.ModifyOrder || COType.Equals("CO"))
                {
                    _iscosecleg = IsCOScdLeg;
                    UIChanges();
                }
                GetTriggerPriceRange(m_bsi.StreamingSymbol);
                streamTriggerPriceRange(m_bsi.StreamingSymbol);
                // Runs after the leg flag is set, because it decides which price fields stay
                // editable.
                UIchanges_CO();
                _buysell = buy_sell;
                Owner = frmMain.GInstance;
                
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
        /// Fetches a multiquote for the form's symbol synchronously and returns the first entry's
        /// last traded price as text. The value is also stored in _BuyPrice or _SellPrice,
        /// according to the side. It returns "0.00" when there is no response, the symbol list is
        /// empty, or the side is neither Buy nor Sell.
        /// </summary>
        public string GetPrice(GetStaticData.BuySell buysell)
        {
            string m_Response = frmMain.GInstance.StaticDataInstance.GetResponse("https://trading.example/content/quote/multiquote/v1", frmMain.GInstance.StaticDataInstance.Get_Quote_V1(m_bsi.StreamingSymbol), GetStaticData.Methods.POST, false, false, false, false, timeout: 2000000, writeLog: false, isVersion: false, false, true, false, false);
            var price = "0.00";
            if (m_Response != null)
            {
                var stkQuote = JsonConvert.DeserializeObject<MulQtRoot>(m_Response);
                if (!string.IsNullOrEmpty(stkQuote.msgID))
                {
                    Logger.Info("Msg Id : " + stkQuote.msgID);
                }
                QDRootObject stkquote = new MulQtRootToQdRootObjectMapper().Map(stkQuote);

                if (stkquote.response.data.syLst.Count > 0)
                {
                    switch (buysell)
                    {
                        case GetStaticData.BuySell.Buy:
                            price = _BuyPrice = stkquote.response.data.syLst[0].ltp;
                            break;
                        case GetStaticData.BuySell.Sell:
                            price = _SellPrice = stkquote.response.data.syLst[0].ltp;
                            break;
                        default:
                            break;
                    }
                }
            }
            return price;
        }

        /// <summary>
        /// First leg: order type and price can be edited, and the trigger shows the passed trigger
        /// but is locked. Second leg: only the trigger can be edited. Quantity, disclosed quantity,
        /// exchange, Pro/Cli, selector, client fields and range boxes are locked in both cases.
        /// </summary>
        private void UIchanges_CO()
        {
            if (!_iscosecleg)
            {
                // 1st Leg
                cbordertype.Enabled = true;
                tbprice.Enabled = true;
                tbtriggerprice.Enabled = false;
                tbtriggerprice.Text = _trgprc;
            }
            else
            {
                // 2nd Leg
                tbtriggerprice.Enabled = true;
                cbordertype.Enabled = false;
                tbprice.Enabled = false;
                // The constructor runs before Load, so "SL-M" becomes item 0, ahead of the types
                // Load appends. Load's Items[0] selection therefore picks "SL-M" for a second leg.
                cbordertype.Items.Add("SL-M");
            }
            tbqty.Enabled = false;
            tbdiscqty.Enabled = false;
            cbexchg.Enabled = false;
            cbprocli.Enabled = false;
            buyselection.Enabled = false;
            cbclientid.Enabled = false;
            cbclientname.Enabled = false;
            cbparticipantcode.Enabled = false;
            cbremarks.Enabled = false;
            tbtriggerpricerange.Enabled = false;
            tbpercentmax.Enabled = false;
        }

        /// <summary>
        /// Lets the Tab key reach every combo box of the embedded selector.
        /// </summary>
        private void GiveTabForCTLItem()
        {
            buyselection.cbTradeType.TabStop = true;
            buyselection.cbexchange.TabStop = true;
            buyselection.cbInstrumenttype.TabStop = true;
            buyselection.cbequity.TabStop = true;
            buyselection.cbcepe.TabStop = true;
            buyselection.cbfnoexpirydate.TabStop = true;
            buyselection.cbfnostrikeprice.TabStop = true;
            buyselection.cbCompanyName.TabStop = true;
        }

        /// <summary>
        /// Requests the trigger range and uses the entry whose action is "BUY". The range box shows
        /// "min - max", for example "98.50 - 101.50", and PriceDisplay later splits on '-' to get
        /// back "98.50". The percent box gets tPer, and the trigger box gets the minimum once while
        /// changetriggerPrice is set.
        /// </summary>
        private void GetTriggerPriceRange(string streamingsymbol)
        {
            TPRTrgPrc trg;
            try
            {
                // Control.Invoke below needs a window handle, so the method leaves early until the
                // form has been created.
                if (!IsHandleCreated)
                {
                    return;
                }

                var m_Response = frmMain.GInstance.StaticDataInstance.GetResponse("https://trading.example/trade-services/Trade/GetTriggerPriceRange/1.0.0", frmMain.GInstance.StaticDataInstance.Get_GetTriggerPriceRange_RS(streamingsymbol), GetStaticData.Methods.POST,true,false,false,false,timeout: 2000000, writeLog: false, isVersion: false, false, true, false, false);
                if (m_Response == null)
                {
                    return;
                }
                var tRPRootObject = JsonConvert.DeserializeObject<TPRRootObject>(m_Response);
                trg = tRPRootObject.response.data.trgPrc.Find(x => x.action.Equals("BUY"));
                if (trg == null)
                {
                    return;
                }
                if (tRPRootObject.response.data.trgPrc.Count <= 0)
                {
                    return;
                }
                // Invoke runs the update on the UI thread and waits for it, so the method can be
                // called from the streamer's callbacks.
                tbtriggerpricerange.Invoke((MethodInvoker)
                    delegate
                    {
                        tbtriggerpricerange.Text = trg.trg.minTrg + " - " + trg.trg.maxTrg;
                    });
                tbpercentmax.Invoke((MethodInvoker)
                   delegate
                   {
                       tbpercentmax.Text = trg.trg.tPer;
                   });
                // The flag is read on the calling thread and cleared inside the UI delegate, so
                // two calls that overlap can both write the minimum.
                if (changetriggerPrice)
                {
                    tbtriggerprice.Invoke((MethodInvoker)
                        delegate
                        {
                            tbtriggerprice.Text = trg.trg.minTrg;
                            changetriggerPrice = false;
                        });
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Locks the client identity fields and the two range boxes, which only show server data.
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
        /// <summary>
        /// CO
        /// </summary>
        public void UpdateBuyCoverOrderForm(BasicStockInformation BSI, string OID, string FQTY = null, OrderPlacementType markettypeSelected = OrderPlacementType.NewOrder)
        {
            // Repoints an open form at another instrument. It stores the new identifiers, then
            // resets the exchange, quantity (lot size), order type (first item), price and the
            // selector's fields, and refreshes the trigger range. Items[0] requires that Load has
            // already filled the order type list.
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

                tbprice.Text = _Price;

                // For BSE the CE/PE box shows the instrument type; for other exchanges it shows
                // the option type.
                buyselection.cbcepe.Text = m_bsi.Exchange.Equals("BSE") ? m_bsi.InstrumentType : m_bsi.CEPE;
                buyselection.cbInstrumenttype.Text = m_bsi.InstrumentType;
                buyselection.cbequity.Text = m_bsi.Symbol;
                buyselection.cbfnoexpirydate.Text = m_bsi.ExpiryDate;
                buyselection.cbfnostrikeprice.Text = m_bsi.StrikePrice;
                GetTriggerPriceRange(m_bsi.StreamingSymbol);
            }
            
        }
        
        private void frmBuyCoverOrderEntry_Load(object sender, EventArgs e)
        {
            // Hides the trade type, exchange and company name combo boxes of the selector, because
            // this form shows the exchange in its own combo box.
            buyselection.TimerFacility = true;
            buyselection.cbTradeType.Visible = false;
            buyselection.cbexchange.Visible = false;
            buyselection.cbCompanyName.Visible = false;
            buyselection.cbCompanyName.Width = 10;
            Focus();
            if (isFirst)
            {
                Location = new Point(0, Screen.PrimaryScreen.WorkingArea.Height - 200);
                isFirst = false;
            }
            else
            {
                // Restores the coordinates that FormClosing saved. Each setting's first value is
                // parsed as an integer.
                Location = new Point(Convert.ToInt32(frmMain.GInstance.appsettings.GetValues("BuyCoverOrderX")[0]), Convert.ToInt32(frmMain.GInstance.appsettings.GetValues("BuyCoverOrderY")[0]));
            }
            MaximizeBox = false;

            MinimizeBox = false;
            UserInfoRootObject udata = frmMain.GInstance.UserInfoRootObj;
            if (udata != null)
            {
                var accs = udata.data;
                // Offers only exchanges that are in the user's exchange list and whose product
                // list includes "CO".
                var compatibleExchanges = from x in frmMain.GInstance.UserInfoRootObj.data.prds where x.prd.Any(n => n.prdVal.Equals("CO")) && frmMain.GInstance.UserInfoRootObj.data.excs.Contains(x.exc) select x.exc;

                cbexchg.DataSource = compatibleExchanges.ToArray();
                // Every order type whose key contains "SL" is left out. A second leg gets "SL-M"
                // only through UIchanges_CO.
                foreach (var item in accs.ordTypes)
                {
                    if (!item.key.Contains("SL"))
                    {
                        cbordertype.Items.Add(item.key);
                    }
                }

                // The form always trades on the client's own account: Pro/Cli is fixed to "Cli",
                // and the client id and name come from the logged-in account.
                cbprocli.Items.Add("Cli");
                cbprocli.Text = "Cli";

                cbclientid.Items.Add(accs.accs.uid);
                cbclientid.Text = accs.accs.uid;

                cbclientname.Items.Add(accs.accs.eqAccID);
                cbclientname.Text = accs.accs.eqAccID;
            }
            if (udata != null)
            {
                // Runs after the exchange list is bound, so setting the text selects the
                // instrument's exchange and raises cbexchg_SelectedIndexChanged.
                cbexchg.Text = m_bsi.Exchange;

                // A quantity passed in is shown; the stock's lot size otherwise.
                tbqty.Text = string.IsNullOrEmpty(_FQTY) ? m_bsi.LotSize : _FQTY;

                // Starts at "0" because submit rejects empty text and parses this box as an
                // integer.
                tbdiscqty.Text = "0";

                buyselection.cbcepe.Text = m_bsi.Exchange.Equals("BSE") ? m_bsi.InstrumentType : m_bsi.CEPE;
                buyselection.cbInstrumenttype.Text = m_bsi.InstrumentType;
                buyselection.cbequity.Text = m_bsi.Symbol;
                buyselection.cbfnoexpirydate.Text = m_bsi.ExpiryDate;
                buyselection.cbfnostrikeprice.Text = m_bsi.StrikePrice;

                // Changing the order type runs PriceDisplay, which may put "0.0" in the price box
                // for MARKET. The next line sets the price afterwards so the supplied price wins.
                cbordertype.Text = cbordertype.Items[0].ToString();

                tbprice.Text = _Price;
            }
            tbqty.Focus();
            tbqty.Select();
            // For a modification, defaulting of the trigger is switched off, and the saved trigger
            // and disclosed quantity are restored only where the boxes are enabled. The quantity
            // shown is _theqty when _theqty minus _rqty is 0 and _rqty otherwise: 100 and 100 show
            // 100, while 100 and 40 show 40. Both must hold integer text, since Convert.ToInt32
            // throws on empty text.
            if (_OPT.Equals(OrderPlacementType.ModifyOrder))
            {
                changetriggerPrice = false;
                if (!string.IsNullOrEmpty(_trgprc))
                {
                    if (tbtriggerprice.Enabled)
                    {
                        tbtriggerprice.Text = _trgprc;
                    }
                }
                if (!string.IsNullOrEmpty(_discqty))
                {
                    if (tbdiscqty.Enabled)
                    {
                        tbdiscqty.Text = _discqty;
                    }
                }
                tbprice.Text = _BuyPrice;
                tbqty.Text = (Convert.ToInt32(_theqty) - Convert.ToInt32(_rqty)) == 0 ? _theqty : _rqty;
            }
            if (frmMain.GInstance.checkmargin_switch)
            {
                checkmargin();
            }


        }

        /// <summary>
        /// Returns the configured default quantity for the cash market. Choosing an item fills the
        /// quantity box with it for non-derivative exchanges.
        /// </summary>
        public string configdefaultqty()
        {
            return Utils.OP_DefaultCashMarket;
        }
        /// <summary>
        /// Returns the configured default product type from Utils.
        /// </summary>
        public string configproducttypr()
        {
            return Utils.OP_Product_Type;
        }

        /// <summary>
        /// Validates the order in a fixed order: empty fields, the surveillance prompt, the price
        /// alert, instrument, tick size, lot size, disclosed quantity, digit count, then
        /// CheckRequisites. The first pass that succeeds only relabels the button "Enter". The
        /// second pass, usually the Enter key since this button is the AcceptButton, builds the
        /// TradeRequestData and sends it.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            TradeRequestData TRD;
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
                // Asks only when the instrument is under surveillance and has a message; answering
                // No cancels the submit. Any exception here is logged and submission goes on.
                if (asmGsmResult != null
                    && asmGsmResult.data != null
                    && asmGsmResult.data.underSurveillance
                    && !string.IsNullOrEmpty(asmGsmResult.data.message)
                    && MyMessagebox.Show(asmGsmResult.data.message, "Surveillance Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                Logger.Error("ASM/GSM - " + ex.Message + ex.StackTrace);
            }

            int limit;

            // Limit-style orders are compared with the last traded price using the percentage
            // limit stored for the current exchange and series. With limit 5 and LTP 200, a buy
            // above 210 or a sell below 190 asks for confirmation.
            if (!cbordertype.Text.Equals("MARKET") && !cbordertype.Text.Equals("SL-M") && frmMain.Limiter[frmMain._Exchange].TryGetValue(frmMain._Series, out limit))
            {
                // Makes a synchronous quote request. When no price comes back, LTP is 0, so every
                // positive buy price goes past the threshold.
                decimal ltp =decimal.Parse(GetPrice(_buysell));

                decimal percentageDifference = ((decimal)limit) / 100.00M;

                decimal price = decimal.Parse(tbprice.Text);

                if (_buysell == GetStaticData.BuySell.Buy)
                {
                    decimal forceBuyPrice = ltp * (decimal.One + percentageDifference);

                    if (price > forceBuyPrice && MyMessagebox.Show($"Your order price is {price} and LTP is {ltp}. Would you like to continue?", "Price Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        return;
                    }
                }
                else
                {
                    decimal forceSellPrice = ltp * (decimal.One - percentageDifference);

                    if (price < forceSellPrice && MyMessagebox.Show($"Your order price is {price} and LTP is {ltp}. Would you like to continue?", "Price Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            // A new order is placed on whatever the selector now shows. If the selector returns no
            // instrument, the click does nothing.
            if (_OPT == OrderPlacementType.NewOrder)
            {
                m_bsi = buyselection.getBSI();
                if (m_bsi == null)
                {
                    return;
                }
            }
            
            // The analytics event name tells the first click ("submit") apart from the confirming
            // one ("enter").
            if (btnSubmit.Text.Equals("Enter"))
            {
                frmMain.GInstance.GaEventTrack("buy_cover_order|enter", "trade", "buy_cover_order|enter", Utils.removespace(cbexchg.SelectedItem.ToString()) + "|" + Utils.removespace(cbordertype.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(m_bsi.Symbol), "buy_cover_order|enter", null);
            }
            else
            {
                frmMain.GInstance.GaEventTrack("buy_cover_order|submit", "trade", "buy_cover_order|submit", Utils.removespace(cbexchg.SelectedItem.ToString()) + "|" + Utils.removespace(cbordertype.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(m_bsi.Symbol), "buy_cover_order|submit", null);
            }
            // Tick size is checked here only for new orders with a positive price, so a market
            // order's "0.0" passes.
            if (!_OPT.Equals(OrderPlacementType.ModifyOrder))
            {
                if (Convert.ToDouble(tbprice.Text) > 0.00)
                {
                    if (!Utils.calculatepoint(tbprice.Text.ToString(), m_bsi.ticksize))
                    {
                        MyMessagebox.Show("Price should multiple of Tick Size Which is " + m_bsi.ticksize + " Rupees for this contract");
                        return;
                    }
                }
            }


            if (!string.IsNullOrEmpty(tbqty.Text))
            {
                // Quantity must be a multiple of the lot size, but only for new orders with a
                // positive quantity.
                if (!_OPT.Equals(OrderPlacementType.ModifyOrder))
                {
                    if (Convert.ToDouble(tbqty.Text) > 0.0)
                    {
                        if (!Utils.calculateLot(tbqty.Text.ToString(), m_bsi.LotSize))
                        {
                            MyMessagebox.Show("Quantity should be multiple of Board Lot Quantity - " + m_bsi.LotSize);
                            return;
                        }
                    }
                }

            }
            // A disclosed quantity of 0 skips both checks. Both boxes must hold integer text for
            // int.Parse.
            if (int.Parse(tbdiscqty.Text.ToString()) > 0)
            {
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
            // The trigger price and the price both have to pass the Utils digit-length check.
            if (Utils.claculateLengthofPrice(tbtriggerprice.Text.ToString()))
            {
                MyMessagebox.Show("Price should not be more than 7 digits");
                return;
            }
            if (Utils.claculateLengthofPrice(tbprice.Text.ToString()))
            {
                MyMessagebox.Show("Price should not be more than 7 digits");
                return;
            }
            if (CheckRequisites())
            {
                var udata = frmMain.GInstance.UserInfoRootObj;
                // This LIMIT tick check also runs for modifications, which skipped the earlier
                // tick test.
                if (cbordertype.Text.Equals("LIMIT") && Convert.ToDouble(tbprice.Text) > 0 && !Utils.validateTickSize(tbprice.Text.ToString(), m_bsi.ticksize))
                {
                    MyMessagebox.Show("Price should multiple of Tick Size Which is " + m_bsi.ticksize + " Rupees for this contract");
                    return;
                }

                // First stage: the button and title ask the user to press Enter. Every input
                // handler below turns this back into "Submit", so whatever is sent has been
                // validated as it stands.
                if (btnSubmit.Text == "Submit")
                {
                    btnSubmit.Text = "Enter";
                    this.Text = "Press 'Enter' to confirm Order placement. - " + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                    return;
                }
                else
                {
                    if (udata != null)
                    {
                        switch (_OPT)
                        {
                            case OrderPlacementType.NewOrder:
                                OrderType ordertype;
                                // The combo text is parsed case-insensitively. A LIMIT order with
                                // a price of about zero goes out as MARKET.
                                Enum.TryParse(cbordertype.Text, true, out ordertype);
                                if (ordertype == OrderType.LIMIT && Convert.ToDouble(tbprice.Text) < 0.00001)
                                {
                                    ordertype = OrderType.MARKET;
                                }
                                TRD = new TradeRequestData(TradeType.BUY, tbdiscqty.Text, ValidityType.DAY, cbexchg.Text, tbprice.Text, ordertype, ProductType.CO, tbqty.Text, m_bsi.StreamingSymbol, m_bsi.tSym, tbtriggerprice.Text);
                                // Placement runs on a background task and the form closes at once,
                                // without waiting for the result.
                                Task.Run(() => { frmMain.GInstance.PlaceCoverTrade(TRD, _OPT); });
                                Close();
                                break;
                            case OrderPlacementType.ModifyOrder:
                                string ordertype11 = string.Empty;
                                // The "SL-M" label is mapped to the enum name STOP_MARKET before
                                // parsing. Other labels are parsed as written.
                                if (cbordertype.Text == "SL-M")
                                {
                                    ordertype11 = "STOP_MARKET";
                                }
                                else
                                {
                                    ordertype11 = cbordertype.Text;
                                }
                                Enum.TryParse(ordertype11, true, out ordertype);

                                // Sends the stored full quantity _theqty and the order id, with
                                // fixed extra fields, for the modification.
                                TRD = new TradeRequestData(TradeType.BUY, tbdiscqty.Text, ValidityType.DAY, cbexchg.Text, tbprice.Text, ordertype, ProductType.CO, _theqty, m_bsi.StreamingSymbol, m_bsi.tSym, tbtriggerprice.Text, "-", "TX3", "Desktop", buyselection.cbequity.Text, "0", _OID);

                                // Raised with the global form reference as sender. The handler
                                // attached in the full constructor forwards it to PlaceTrade.
                                PlaceTrade_Execute(frmMain.GInstance.buyCoverOrderForm, new PlaceTrade_DataArgs(TRD, _OPT, _MOT));
                                Close();
                                break;
                        }
                    }
                }
            }
            Logger.Info("Buy Cover Order Placed");
        }

        /// <summary>
        /// Shows the same "Information Missing" box for an empty price, trigger, quantity or
        /// instrument name. For non-market orders the price must be strictly above the trigger:
        /// price 100 with trigger 100 is rejected, and 100.05 passes.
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
            // The company name box is hidden in Load but is still filled by the selector, so it
            // serves as the instrument check.
            if (string.IsNullOrEmpty(buyselection.cbCompanyName.Text))
            {
                MyMessagebox.Show("Information Missing", "Cover Order", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }

            if (_OPT.Equals(OrderPlacementType.NewOrder))
            {
                if (Convert.ToDouble(tbprice.Text) > 0.00001 && Convert.ToDouble(tbprice.Text) <= Convert.ToDouble(tbtriggerprice.Text) && !cbordertype.Text.ToLower().Equals("market"))
                {
                    MyMessagebox.Show("Price cannot be less than Trigger Price", "Cover Order", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            else if (_OPT.Equals(OrderPlacementType.ModifyOrder) && Convert.ToDouble(_trgprc) > 0.00001 && Convert.ToDouble(tbprice.Text) > 0.00001)
            {
                if (Convert.ToDouble(tbprice.Text) > 0.00001 && Convert.ToDouble(tbprice.Text) <= Convert.ToDouble(tbtriggerprice.Text) && !cbordertype.Text.ToLower().Equals("market"))
                {
                    MyMessagebox.Show("Price cannot be less than Trigger Price", "Cover Order", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Disclosed quantity is disabled for NFO and BFO. For a modification it is also disabled
        /// when the original trigger is "0.00", and in any other modify case it keeps its state.
        /// The new exchange is then passed to the selector, and the margin is recomputed.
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
                if(cbexchg.Text.Equals("NFO") || cbexchg.Text.Equals("BFO"))
                {
                    tbdiscqty.Enabled = false;
                }
                else if(_trgprc.Equals("0.00") && !cbexchg.Text.Equals("NFO") && !cbexchg.Text.Equals("BFO"))
                {
                    tbdiscqty.Enabled = false;
                }
            }
            if (btnSubmit.Text == "Enter")
            {
                btnSubmit.Text = "Submit";
                this.Text = formheading;
            }
            var exch = cbexchg.Text;
            buyselection.TriggerExchange(exch);
            if (frmMain.GInstance.checkmargin_switch)
            {
                checkmargin();
            }


        }

        /// <summary>
        /// Unsubscribes the symbol and re-sends the touchline request only if the streamer reports
        /// a change. It then saves the position that Load reads next time and clears the global
        /// reference and the menu check, so another buy cover form can open.
        /// </summary>
        private void frmBuyCoverOrderEntry_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (frmMain.GInstance.IsMiniQuote)
            {
                if (streamer.RemoveStreamingSymbol(m_bsi.StreamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name))
                {
                    streamer.SendMiniTouchlineRequest();
                }
            }
            else
            {
                if (streamer.RemoveStreamingSymbol(m_bsi.StreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name))
                {
                    streamer.SendTouchlineRequest();
                }
            }

            
            frmMain.GInstance.appsettings.Set("BuyCoverOrderX", this.Location.X.ToString());

            frmMain.GInstance.appsettings.Set("BuyCoverOrderY", this.Location.Y.ToString());

            frmMain.GInstance.buyCoverOrderForm = null;

            frmMain.GInstance.Focus();

            frmMain.GInstance.smenucoverorderbuy.Checked = false;

            FocusEnabler.formEnabler();
        }

        /// <summary>
        /// Cancels a pending confirmation, updates which price fields can be edited for the new
        /// type, and refreshes the margin.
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
        /// Only LIMIT and MARKET are handled, so SL-M leaves the fields unchanged. New orders reset
        /// the trigger to the range minimum on each type change. MARKET always sets the price to
        /// "0.0", and for new orders and first-leg modifications it also disables the price box.
        /// </summary>
        private void PriceDisplay()
        {
            switch (cbordertype.Text.ToLower())
            {
                case "limit":
                    if (_OPT.Equals(OrderPlacementType.NewOrder))
                    {
                        tbprice.Enabled = true;
                        tbtriggerprice.Text = tbtriggerpricerange.Text.Split('-')[0].Trim();
                    }
                    else if (_OPT.Equals(OrderPlacementType.ModifyOrder) && !_iscosecleg)
                    {
                        tbprice.Enabled = true;
                    }
                    break;
                case "market":
                    tbprice.Text = "0.0";
                    if (_OPT.Equals(OrderPlacementType.NewOrder))
                    {
                        tbprice.Enabled = false;
                        tbtriggerprice.Text = tbtriggerpricerange.Text.Split('-')[0].Trim();
                    }
                    else if (_OPT.Equals(OrderPlacementType.ModifyOrder) && !_iscosecleg)
                    {
                        tbprice.Enabled = false;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the same configured value as configdefaultqty. The key handler uses it as the
        /// step multiplier.
        /// </summary>
        public string configcheckforQty()
        {
            return Utils.OP_DefaultCashMarket;
        }

        /// <summary>
        /// Arrow keys step the quantity, disclosed quantity, trigger and price boxes. Function and
        /// shortcut keys open related windows, and Escape closes the form. One handler serves the
        /// form and most input controls, so it checks the sender's name.
        /// </summary>
        private void frmBuyCoverOrderEntry_KeyDown(object sender, KeyEventArgs e)
        {
            if (((Control)sender).Name.Equals(tbqty.Name) || ((Control)sender).Name.Equals(tbdiscqty.Name))
            {
                TextBox tb = (TextBox)sender;
                if (e.KeyCode == Keys.Up)
                {
                    int multiplier;
                    // If the configured value is empty or not an integer, the step is one lot.
                    if (string.IsNullOrEmpty(configcheckforQty()) || !int.TryParse(configcheckforQty(), out multiplier))
                    {
                        multiplier = 1;
                    }
                    else
                    {
                        multiplier = Convert.ToInt32(configcheckforQty());
                    }

                    // For F&O the value is first rounded down to a lot multiple. With lot 50 and
                    // multiplier 1, 120 becomes 100 and then 150.
                    if (cbexchg.Text.Equals("NFO") || cbexchg.Text.Equals("BFO"))
                    {
                        int q1 = Convert.ToInt32(tb.Text);
                        int q2 = Convert.ToInt32(m_bsi.LotSize);
                        if (q1 % q2 != 0)
                        {
                            int qty = q1 / q2;
                            tb.Text = (Convert.ToInt32(m_bsi.LotSize) * qty).ToString();
                        }
                        tb.Text = Convert.ToInt32(tb.Text) + Convert.ToInt32(m_bsi.LotSize) * multiplier > 0 ? (Convert.ToInt32(tb.Text) + Convert.ToInt32(m_bsi.LotSize) * multiplier).ToString() : tb.Text;
                    }
                    else
                    {
                        tb.Text = Convert.ToInt32(tb.Text) + Convert.ToInt32(m_bsi.LotSize) * multiplier > 0 ? (Convert.ToInt32(tb.Text) + Convert.ToInt32(m_bsi.LotSize) * multiplier).ToString() : tb.Text;
                    }
                }
                if (e.KeyCode == Keys.Down)
                {
                    int multiplier;
                    if (string.IsNullOrEmpty(configcheckforQty()) || !int.TryParse(configcheckforQty(), out multiplier))
                    {
                        multiplier = 1;
                    }
                    else
                    {
                        multiplier = Convert.ToInt32(configcheckforQty());
                    }
                    // Down applies only if the result stays above zero. With lot 50, a value of 50
                    // stays 50. Down does no lot rounding.
                    tb.Text = Convert.ToInt32(tb.Text) - Convert.ToInt32(m_bsi.LotSize) * multiplier > 0 ? (Convert.ToInt32(tb.Text) - Convert.ToInt32(m_bsi.LotSize) * multiplier).ToString() : tb.Text;
                }

            }

            // Trigger steps by the tick size. Down is skipped only when the value is exactly zero.
            if (((Control)sender).Name.Equals(tbtriggerprice.Name))
            {
                if (e.KeyCode == Keys.Up && !string.IsNullOrEmpty(tbtriggerprice.Text))
                {
                    tbtriggerprice.Text = (Convert.ToDecimal(tbtriggerprice.Text) + Convert.ToDecimal(m_bsi.ticksize)).ToString();
                }
                if (e.KeyCode == Keys.Down && !string.IsNullOrEmpty(tbtriggerprice.Text))
                {
                    if (!Convert.ToDecimal(tbtriggerprice.Text).Equals(0.0M))
                    {
                        tbtriggerprice.Text = (Convert.ToDecimal(tbtriggerprice.Text) - Convert.ToDecimal(m_bsi.ticksize)).ToString();
                    }
                }
            }

            if (((Control)sender).Name.Equals(tbprice.Name))
            {
                if (e.KeyCode == Keys.Up)
                {
                    tbprice.Text = (Convert.ToDecimal(tbprice.Text) + Convert.ToDecimal(m_bsi.ticksize)).ToString();
                }
                if (e.KeyCode == Keys.Down && Convert.ToDecimal(tbprice.Text) != 0.00M)
                {
                    tbprice.Text = (Convert.ToDecimal(tbprice.Text) - Convert.ToDecimal(m_bsi.ticksize)).ToString();
                }
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            // Shift+F2 opens a sell cover form for the same instrument. This form is closed and
            // cleared only after the sell form is allowed.
            if (e.Shift && e.KeyCode == Keys.F2)
            {
                bool allowed;
                frmMain.GInstance.sellCoverOrderForm = new frmSellCoverOrderEntry(m_bsi, null, null, OrderPlacementType.NewOrder, out allowed);
                if (!allowed)
                {
                    frmMain.GInstance.sellCoverOrderForm = null;
                    return;
                }
                frmMain.GInstance.sellCoverOrderForm.Owner = frmMain.GInstance;
                if (frmMain.GInstance.buyCoverOrderForm != null)
                {
                    if (!frmMain.GInstance.buyCoverOrderForm.IsDisposed)
                    {
                        frmMain.GInstance.buyCoverOrderForm.Close();
                    }
                    frmMain.GInstance.buyCoverOrderForm = null;                    
                }
                frmMain.GInstance.sellCoverOrderForm.Show();
            }
            if (e.Control && e.KeyCode == Keys.C)
            {
                frmMain.GInstance.CreateNewChart(m_bsi);
            }
            // Compares KeyData, so F3 and F8 work only without modifier keys, while F6 checks
            // KeyCode alone.
            if (e.KeyData == Keys.F3)
            {
                frmMain.GInstance.mnuorderbook_Click(sender, new Nevron.UI.WinForm.Controls.CommandEventArgs(frmMain.GInstance.smenuOrderBook));
            }
            if (e.KeyData == Keys.F8)
            {
                frmMain.GInstance.mnutradebook_Click(sender, new Nevron.UI.WinForm.Controls.CommandEventArgs(frmMain.GInstance.smenuTradeBook));
            }
            if (e.KeyCode == Keys.F6)
            {
                SnapQuote.GetSnapQuote(m_bsi).Show();
            }
        }

        /// <summary>
        /// Character 27 is Escape. Controls that send KeyPress here close the form with it.
        /// </summary>
        private void frmBuyCoverOrderEntry_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The selector passes a quantity string as sender. It replaces the quantity only for new
        /// orders.
        /// </summary>
        private void buyselection_equityTextChanged(object sender, EventArgs e)
        {
            if (_OPT == OrderPlacementType.NewOrder)
            {
                tbqty.Text = (string)sender;
            }
        }
        /// <summary>
        /// Any key cancels a pending confirmation. Escape and Shift+F2 are handled first. The
        /// sender is the selector's current instrument and replaces m_bsi. Return with an exchange
        /// and symbol refreshes surveillance, quantity, trigger range, price and titles. The margin
        /// is recomputed after every key.
        /// </summary>
        private void buyselection_ItemSelection_KeyDown(object sender, KeyEventArgs e)
        {
            if (btnSubmit.Text == "Enter")
            {
                btnSubmit.Text = "Submit";
                this.Text = formheading;
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }
            if (e.Shift && e.KeyCode == Keys.F2)
            {
                bool allowed;
                frmMain.GInstance.sellCoverOrderForm = new frmSellCoverOrderEntry(m_bsi, null, null, OrderPlacementType.NewOrder, out allowed);
                if (!allowed)
                {
                    frmMain.GInstance.sellCoverOrderForm = null;
                    return;
                }
                frmMain.GInstance.sellCoverOrderForm.Owner = frmMain.GInstance;
                if (frmMain.GInstance.buyCoverOrderForm != null)
                {
                    if (!frmMain.GInstance.buyCoverOrderForm.IsDisposed)
                    {
                        frmMain.GInstance.buyCoverOrderForm.Close();
                    }
                    frmMain.GInstance.buyCoverOrderForm = null;
                }
                frmMain.GInstance.sellCoverOrderForm.Show();
                return;
            }
            var obj = sender as BasicStockInformation;
            m_bsi = obj;
            if (e.KeyCode == Keys.Return && obj.Exchange != null && obj.Symbol != null)
            {

                GetAsmGsm();

                if (_OPT == OrderPlacementType.NewOrder)
                {
                    _FQTY = m_bsi.LotSize;
                    if (cbexchg.Text.Equals("NFO") || cbexchg.Text.Equals("BFO"))
                    {
                        // Derivative quantity is the lot size times the configured lot count. With
                        // lot 50 and a default of 2, it shows "100".
                        tbqty.Text = (Convert.ToDouble(_FQTY) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                    }
                    else
                    {
                        tbqty.Text = configdefaultqty();
                    }
                }
                GetTriggerPriceRange(m_bsi.StreamingSymbol);

                // GetPrice stores the last traded price in _BuyPrice only for the buy side. The
                // next line shows _BuyPrice.
                GetPrice(_buysell);
                tbprice.Text = _BuyPrice;
                this.Text = "Buy Cover Order Entry - " + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                formheading = "Buy Cover Order Entry -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
            }
            if (frmMain.GInstance.checkmargin_switch)
            {
                checkmargin();
            }


        }

        /// <summary>
        /// Like the other change handlers below, it cancels a pending "Enter" confirmation so that
        /// the changed input is validated again.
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
        /// Upper-cases letters and swallows any printable key that would make the text before the
        /// caret match the start of no item. With items "NSE" and "NFO", typing X after "N" is
        /// refused.
        /// </summary>
        private void frmBuyOrderCombobox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar))
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
            ComboBox combo = (ComboBox)sender;
            if (e.KeyChar >= 32 && e.KeyChar <= 126)
            {
                string full = combo.Text.Substring(0, combo.SelectionStart)
                              + e.KeyChar;
                if (combo.FindString(full) == -1)
                {
                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// Sends the current inputs to the margin service on a background task and shows the
        /// rounded order margin, for example 12345.6 as "12,346". A shortfall amount is shown only
        /// when insfFund is positive. It returns early if the selector has no instrument or any
        /// input is empty.
        /// </summary>
        private void checkmargin()
        {
            var producttype = "CO";
            var qty = tbqty.Text;
            var Action = "BUY";
            var orderType = cbordertype.Text;
            var limitPrice = tbprice.Text;
            var triggerPrice = tbtriggerprice.Text;
            // Uses the selector's instrument rather than m_bsi, so the margin follows what is on
            // screen.
            BasicStockInformation bsi = buyselection.getBSI();
            if (bsi == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(qty) || string.IsNullOrEmpty(Action) || string.IsNullOrEmpty(orderType) || string.IsNullOrEmpty(limitPrice) || string.IsNullOrEmpty(triggerPrice) || string.IsNullOrEmpty(producttype))
            {
                return;
            }
            // The control values are read into locals before the task starts, so the background
            // code never touches the controls.
            Task.Run(() =>
            {
                var m_Response = frmMain.GInstance.StaticDataInstance.GetResponse(string.Format("https://trading.example/eq/limits/checkmargin/{0}", frmMain.GInstance.AccID), frmMain.GInstance.StaticDataInstance.checkMargin_Rs(producttype, qty, Action, orderType, limitPrice, triggerPrice, bsi.StreamingSymbol), GetStaticData.Methods.POST,true,false,false,false,timeout: 2000000, writeLog: false, isVersion: false, false, true, false, false);
                if (m_Response != null)
                {
                    var cmro = JsonConvert.DeserializeObject<CheckMarginRootobject>(m_Response);
                    // BeginInvoke queues the label update on the UI thread and does not wait for
                    // it.
                    BeginInvoke((MethodInvoker)
                        delegate
                        {
                            lblmargin.Text = Math.Round(Convert.ToDecimal(cmro.data.ordMargin)).ToString("N0");
                            var insf = Convert.ToDecimal(cmro.data.insfFund);
                            if (insf > 0)
                            {
                                lbinsu.Visible = true;
                                lbinsufprice.Visible = true;
                                lbinsufprice.Text = Math.Round(insf).ToString("N0");
                            }
                            else
                            {
                                lbinsu.Visible = false;
                                lbinsufprice.Visible = false;
                            }

                        });
                }
            });
        }
        /// <summary>
        /// Calls PlaceTrade on a background task and does not observe its result.
        /// </summary>
        private void frmBuyOrder_PlaceTrade_Execute(object sender, PlaceTrade_DataArgs e)
        {
            Task.Run(() =>
            {
                return frmMain.GInstance.PlaceTrade(e._tradeRequestData, e._OPT, e._MOT);
            });
        }

        /// <summary>
        /// An empty price puts the placeholder back and hides the shortfall labels. Otherwise the
        /// margin is recomputed when the switch is on.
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
        /// Repeats the quantity and price checks and then opens the charges dialog modally for a
        /// buy at the current price, quantity, selector symbol and order type. Conversion errors,
        /// such as non-numeric quantity text, are logged.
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
                if (Convert.ToDouble(tbqty.Text) <= 0.00001)
                {
                    MyMessagebox.Show("Quantity Cannot be Zero");
                    return;
                }
                if (Utils.claculateLengthofPrice(tbprice.Text.ToString()))
                {
                    MyMessagebox.Show("Price should not be more than 7 digits");
                    return;
                }
                string TradeType = "BUY";
                // This local variable hides the field, so the dialog uses the selector's
                // instrument and m_bsi is left unchanged.
                var m_bsi = buyselection.getBSI();
                if (m_bsi == null)
                {
                    return;
                }
                frm_Charges myCharge = new frm_Charges(TradeType, tbprice.Text, tbqty.Text, m_bsi.StreamingSymbol, cbordertype.Text);
                if (myCharge == null || myCharge.IsDisposed)
                    return;
                myCharge.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Fetches surveillance data only for exchanges other than NFO, CDS, BFO and BCD; those
        /// four clear it. A null response keeps the previous result, and an exception clears it.
        /// </summary>
        private void GetAsmGsm()
        {
            try
            {
                if (!string.IsNullOrEmpty(m_bsi.StreamingSymbol))
                {
                    if (!m_bsi.Exchange.Equals("NFO") && !m_bsi.Exchange.Equals("CDS") && !m_bsi.Exchange.Equals("BFO") && !m_bsi.Exchange.Equals("BCD"))
                    {
                        var m_Response = frmMain.GInstance.StaticDataInstance.GetResponse(string.Concat("https://trading.example/content/quote/asmgsm/", m_bsi.StreamingSymbol), null, GetStaticData.Methods.GET,true,false,false,false,timeout: 2000000, writeLog: false, isVersion: true, false, true, false, false);
                        if (m_Response != null)
                        {
                            asmGsmResult = JsonConvert.DeserializeObject<RootASGSM>(m_Response);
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
    }
}
