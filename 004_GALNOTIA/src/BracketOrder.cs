/*
 * Collects the quantity, limit price and the target and stop-loss offsets for a bracket buy or
 * sell order, checks them, and hands the request to the main window. One shared instance is
 * created by GetInstance and reused after that. LoadData stores the order's parameters in fields,
 * and each time the form becomes visible ShowForm copies those fields into the controls.
 * Submitting takes two clicks unless the single-click setting is "True": the first click validates
 * and changes the button text to "Enter", and the second click places the order. Editing most
 * inputs puts the button back to "Submit". Quotes, circuit limits, surveillance status and margin
 * all come from HTTP calls through StaticDataInstance.GetResponse.
 */
using GALNOTIA.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Nevron.UI.WinForm.Controls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using MessageBox = System.Windows.Forms.MessageBox;
using TextBox = System.Windows.Forms.TextBox;

namespace GALNOTIA
{
    public partial class BracketOrder : NForm
    {
        /// <summary>
        /// Written in one place only: PriceDisplay sets it to true when it copies the current
        /// side's price into the price box.
        /// </summary>
        private bool Cascade;
        /// <summary>
        /// Decides between NewOrder and ModifyOrder. This choice selects the circuit-limit checks,
        /// the form height, which controls are editable, and which request the submit handler
        /// builds.
        /// </summary>
        private OrderPlacementType _OPT;
        /// <summary>
        /// log4net logger. Most handlers here catch exceptions and log them instead of rethrowing,
        /// so a failure usually leaves the form open and unchanged rather than crashing.
        /// </summary>
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(BracketOrder));
        /// <summary>
        /// LoadData resets this to false, and buyselection_ItemSelection_Focus sets it from e.Trip.
        /// While it is false, buyselection_KeyDown returns before it fetches the last traded price
        /// into the price box.
        /// </summary>
        bool AutoPopulate;
        /// <summary>
        /// The instrument the order is for. It is replaced by LoadData and UpdateBuyOrderForm, by
        /// buyselection_KeyDown (from its sender), and by a fresh buyselection.getBSI() when a new
        /// order is submitted.
        /// </summary>
        BasicStockInformation m_bsi;
        /// <summary>
        /// Static event that starts with an empty delegate, so raising it never meets a null
        /// invocation list. The modify path of the submit handler raises it, and every constructed
        /// form subscribes frmBuyOrder_PlaceTrade_Execute to it.
        /// </summary>
        public static event EventHandler<PlaceTrade_DataArgs> PlaceTrade_Execute = delegate { };
        /// <summary>
        /// Market order type. Only MO leads to an order request in the submit handler. AMO appears
        /// only when F5 reloads the form.
        /// </summary>
        GetStaticData.MarketOrderType _MOT;
        /// <summary>
        /// Buy-side price kept as text. It comes from the caller or from a background GetPrice
        /// call, and goes into tbprice when the side is Buy.
        /// </summary>
        string _BuyPrice;
        /// <summary>
        /// Sell-side counterpart of _BuyPrice. It goes into tbprice when the side is Sell.
        /// </summary>
        string _SellPrice;
        /// <summary>
        /// Base quantity: either the caller's quantity or the instrument's lot size. It multiplies
        /// the F&amp;O default lot count and divides the quantity when rounding to whole lots.
        /// </summary>
        string _FQTY;
        /// <summary>
        /// Order id of the order being modified. It is passed into the modify request.
        /// </summary>
        string _OID;
        /// <summary>
        /// Backing field for the side. Assign through _buysell so that the colours and title are
        /// restyled. The submit and margin code read this field directly.
        /// </summary>
        GetStaticData.BuySell __buysell;
        string _COType;
        /// <summary>
        /// Set by LoadData only when a product code is given. The value must exist in the user's
        /// product list for the current exchange.
        /// </summary>
        string _Pcode;
        /// <summary>
        /// Order type supplied by the caller. It is empty for a fresh order, and an empty value
        /// makes ShowForm fill in the default quantity.
        /// </summary>
        string _Otype;
        string _reqid;
        /// <summary>
        /// Trigger price supplied by the caller. ShowForm writes it into the trigger box only while
        /// that box is enabled.
        /// </summary>
        string _trgprc;
        /// <summary>
        /// Disclosed quantity. LoadData resets it to empty on every load.
        /// </summary>
        string _discqty;
        string _LTP;
        /// <summary>
        /// Traded quantity. It is overwritten only when LoadData receives a non-empty value, so
        /// otherwise the previous load's value remains.
        /// </summary>
        string _TQTY;
        /// <summary>
        /// ShowForm copies this into the validity combo only when it is non-empty.
        /// </summary>
        string _dur;
        /// <summary>
        /// Reset to false at the start of each GetPrice call, then set from the quote's
        /// isMTFEnabled flag when the quote lists at least one symbol.
        /// </summary>
        bool _isStockMtfEnabled;
        string UpperCL;
        /// <summary>
        /// Lower circuit limit as text. Like UpperCL, it keeps its old value when a quote response
        /// leaves it empty.
        /// </summary>
        string LowerCL;
        /// <summary>
        /// Surveillance result from GetAsmGsm. It is set to null for NFO, CDS, BFO and BCD
        /// instruments. The first stage of submission reads it to decide whether to show a
        /// confirmation prompt.
        /// </summary>
        RootASGSM asmGsmResult;
        /// <summary>
        /// False until the exchange combo's first change handler has finished. This lets that
        /// handler skip its quote request during the initial binding. FormClosing resets it to
        /// false.
        /// </summary>
        private bool opened_;

        /// <summary>
        /// Receives the same quantity string that is written into tbqty wherever a default quantity
        /// is applied.
        /// </summary>
        public string addingPrice = string.Empty;
        /// <summary>
        /// Title that the change handlers restore when they cancel the "Enter" confirmation stage.
        /// </summary>
        string formheading = string.Empty;
        /// <summary>
        /// Setting the side restyles the form immediately. The setter reads m_bsi.CompanyName and
        /// _MOT, so callers must assign those before the side. LoadData follows that order.
        /// </summary>
        GetStaticData.BuySell _buysell
        {
            get { return __buysell; }
            set
            {
                __buysell = value;
                MakeUIChanges_BUYSELL();
            }
        }
        /// <summary>
        /// Applies the side's colour scheme and title. Buy uses a purple form with a salmon
        /// target/stop-loss panel, and Sell reverses the two colours. The MO title is set first,
        /// and a ModifyOrder title is written after it, so when both apply the modify title wins.
        /// </summary>
        void MakeUIChanges_BUYSELL()
        {
            switch (__buysell)
            {
                
                case GetStaticData.BuySell.Buy:
                    this.BackColor = Color.MediumPurple;
                    pnltgtsl.BackColor = Color.FromArgb(255, 128, 128);
                    groupBox3.BackColor = Color.FromArgb(255, 128, 128);
                    buyselection.tableLayoutPanel1.BackColor = Color.MediumPurple;
                    buyselection.BackColor = Color.MediumPurple;
                    // Both this block and the ModifyOrder block below can run for the same call.
                    // Because the modify block runs second, its title and panel state are the ones
                    // that remain.
                    if (_MOT == GetStaticData.MarketOrderType.MO)
                    {
                        this.Text = "Buy Bracket Order Entry- " + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                        formheading = "Buy Bracket Order Entry- -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                        // On the buy side the target/stop-loss panel is enabled or disabled. The
                        // sell branch below shows or hides the same panel instead.
                        pnltgtsl.Enabled = true;
                        // Sends a screen-view record to the main form, naming the popup that is
                        // now showing.
                        frmMain.GInstance.GaScreenViewTrack("buy_bracket_order_entry", "buy_bracket_order_entry", "popup");
                    }
                    if (_OPT == OrderPlacementType.ModifyOrder)
                    {
                        this.Text = "Modify Buy Bracket Order Entry-" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                        formheading = "Modify Buy Bracket Order Entry-" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                        pnltgtsl.Enabled = false;
                        frmMain.GInstance.GaScreenViewTrack("modify_buy_bracket_order_entry", "modify_buy_bracket_order_entry", "popup");
                    }
                    break;
                case GetStaticData.BuySell.Sell:
                    this.BackColor = Color.FromArgb(255, 128, 128);
                    pnltgtsl.BackColor = Color.MediumPurple;
                    groupBox3.BackColor = Color.MediumPurple;
                    buyselection.tableLayoutPanel1.BackColor = Color.FromArgb(255, 128, 128);
                    buyselection.BackColor = Color.FromArgb(255, 128, 128);
                    if (_MOT == GetStaticData.MarketOrderType.MO)
                    {
                        this.Text = "Sell Bracket Order Entry-" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                        formheading = "Sell Bracket Order Entry-" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                        // Sell-side MO shows the target/stop-loss panel and then recalculates the
                        // height for the current placement type.
                        pnltgtsl.Visible = true;
                        ChangeFormSize();
                        frmMain.GInstance.GaScreenViewTrack("sell_bracket_order_entry", "sell_bracket_order_entry", "popup");

                    }
                    if (_OPT == OrderPlacementType.ModifyOrder)
                    {
                        this.Text = "Modify Sell Bracket Order Entry -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                        formheading = "Modify Sell Bracket Order Entry -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                        // A modify never edits target or stop-loss, so the panel is hidden and the
                        // form is shrunk to the modify height.
                        pnltgtsl.Visible = false;
                        ChangeFormSize();
                        frmMain.GInstance.GaScreenViewTrack("modify_sell_bracket_order_entry", "modify_bracket_order_entry", "popup");
                    }
                    break;
                default:
                    break;
            }
        }
        #region Form Constructors
        /// <summary>
        /// Private, so instances come only from GetInstance. The controls must exist
        /// (InitializeComponent) before the margin panel, combo styling and LoadData touch them.
        /// The empty string that GetInstance passes for ltp is not used further.
        /// </summary>
        private BracketOrder(GetStaticData.BuySell buy_sell, BasicStockInformation BSI, string BuyPrice, string SellPrice, string OID, string FQTY, string pcode, string otype, OrderPlacementType OPT, GetStaticData.MarketOrderType MOT, string discqty = "", string ltp = "", string tradedQty = "", string TriggerPrice = "", bool IsSl = false, bool IsTgt = false)
        {
            InitializeComponent();
            // The global check-margin switch decides, once per construction, whether the margin
            // row is shown at all.
            if (frmMain.GInstance.checkmargin_switch)
            {
                pnlcheckmargin.Visible = true;
            }
            else
            {
                pnlcheckmargin.Visible = false;
            }
            // The event is static, so this subscription stays attached for the process lifetime
            // unless it is removed.
            PlaceTrade_Execute += new EventHandler<PlaceTrade_DataArgs>(frmBuyOrder_PlaceTrade_Execute);
            SuperInitialize();
            GiveTabForCTLItem();
            TopLevel = true;
            // Loads the order data only after the controls are styled, because LoadData's side
            // setter recolours controls.
            LoadData(buy_sell, BSI, BuyPrice, SellPrice, OID, FQTY, pcode, otype, OPT, MOT, discqty, tradedQty, TriggerPrice, IsSl, IsTgt);

            // Moves the charges link into the flow panel so that it sits after the margin amount
            // and refresh icon.
            if (frmMain.GInstance.showBrokerage)
            {
                linkLabel_Charges.Visible = true;
                flowLayoutPanel1.Controls.Add(linkLabel_Charges);
            }
        }
        /// <summary>
        /// Forwards the modify request from the static event to the main form's PlaceTrade,
        /// together with the placement and market types.
        /// </summary>
        private void frmBuyOrder_PlaceTrade_Execute(object sender, PlaceTrade_DataArgs e)
        {
            frmMain.GInstance.PlaceTrade(e._tradeRequestData, e._OPT, e._MOT);
        }
        /// <summary>
        /// Makes the selection control's eight inner combos tab stops, so that Tab walks through
        /// the instrument fields.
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
        /// Gives each of the eight inner combos the same look: black arrow and text, white border,
        /// window background, and append-mode autocomplete from the list items.
        /// </summary>
        private void SuperInitialize()
        {
            buyselection.cbTradeType.ArrowBrushColor = System.Drawing.Color.Black;
            buyselection.cbTradeType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            buyselection.cbTradeType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            buyselection.cbTradeType.BackColor = System.Drawing.SystemColors.Window;
            buyselection.cbTradeType.BorderBrushColor = System.Drawing.Color.Transparent;
            buyselection.cbTradeType.BorderColor = System.Drawing.Color.White;
            buyselection.cbTradeType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            buyselection.cbTradeType.ButtonColor = System.Drawing.Color.Transparent;
            buyselection.cbTradeType.ForeColor = System.Drawing.Color.Black;
            buyselection.cbCompanyName.ArrowBrushColor = System.Drawing.Color.Black;
            buyselection.cbCompanyName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            buyselection.cbCompanyName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            buyselection.cbCompanyName.BackColor = System.Drawing.SystemColors.Window;
            buyselection.cbCompanyName.BorderBrushColor = System.Drawing.Color.Transparent;
            buyselection.cbCompanyName.BorderColor = System.Drawing.Color.White;
            buyselection.cbCompanyName.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            buyselection.cbCompanyName.ButtonColor = System.Drawing.Color.Transparent;
            buyselection.cbCompanyName.ForeColor = System.Drawing.Color.Black;
            buyselection.cbequity.ArrowBrushColor = System.Drawing.Color.Black;
            buyselection.cbequity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            buyselection.cbequity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            buyselection.cbequity.BackColor = System.Drawing.SystemColors.Window;
            buyselection.cbequity.BorderBrushColor = System.Drawing.Color.Transparent;
            buyselection.cbequity.BorderColor = System.Drawing.Color.White;
            buyselection.cbequity.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            buyselection.cbequity.ButtonColor = System.Drawing.Color.Transparent;
            buyselection.cbequity.ForeColor = System.Drawing.Color.Black;
            buyselection.cbexchange.ArrowBrushColor = System.Drawing.Color.Black;
            buyselection.cbexchange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            buyselection.cbexchange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            buyselection.cbexchange.BackColor = System.Drawing.SystemColors.Window;
            buyselection.cbexchange.BorderBrushColor = System.Drawing.Color.Transparent;
            buyselection.cbexchange.BorderColor = System.Drawing.Color.White;
            buyselection.cbexchange.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            buyselection.cbexchange.ButtonColor = System.Drawing.Color.Transparent;
            buyselection.cbexchange.ForeColor = System.Drawing.Color.Black;
            buyselection.cbcepe.ArrowBrushColor = System.Drawing.Color.Black;
            buyselection.cbcepe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            buyselection.cbcepe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            buyselection.cbcepe.BackColor = System.Drawing.SystemColors.Window;
            buyselection.cbcepe.BorderBrushColor = System.Drawing.Color.Transparent;
            buyselection.cbcepe.BorderColor = System.Drawing.Color.White;
            buyselection.cbcepe.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            buyselection.cbcepe.ButtonColor = System.Drawing.Color.Transparent;
            buyselection.cbcepe.ForeColor = System.Drawing.Color.Black;
            buyselection.cbfnoexpirydate.ArrowBrushColor = System.Drawing.Color.Black;
            buyselection.cbfnoexpirydate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            buyselection.cbfnoexpirydate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            buyselection.cbfnoexpirydate.BackColor = System.Drawing.SystemColors.Window;
            buyselection.cbfnoexpirydate.BorderBrushColor = System.Drawing.Color.Transparent;
            buyselection.cbfnoexpirydate.BorderColor = System.Drawing.Color.White;
            buyselection.cbfnoexpirydate.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            buyselection.cbfnoexpirydate.ButtonColor = System.Drawing.Color.Transparent;
            buyselection.cbfnoexpirydate.ForeColor = System.Drawing.Color.Black;
            buyselection.cbInstrumenttype.ArrowBrushColor = System.Drawing.Color.Black;
            buyselection.cbInstrumenttype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            buyselection.cbInstrumenttype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            buyselection.cbInstrumenttype.BackColor = System.Drawing.SystemColors.Window;
            buyselection.cbInstrumenttype.BorderBrushColor = System.Drawing.Color.Transparent;
            buyselection.cbInstrumenttype.BorderColor = System.Drawing.Color.White;
            buyselection.cbInstrumenttype.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            buyselection.cbInstrumenttype.ButtonColor = System.Drawing.Color.Transparent;
            buyselection.cbInstrumenttype.ForeColor = System.Drawing.Color.Black;
            buyselection.cbfnostrikeprice.ArrowBrushColor = System.Drawing.Color.Black;
            buyselection.cbfnostrikeprice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            buyselection.cbfnostrikeprice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            buyselection.cbfnostrikeprice.BackColor = System.Drawing.SystemColors.Window;
            buyselection.cbfnostrikeprice.BorderBrushColor = System.Drawing.Color.Transparent;
            buyselection.cbfnostrikeprice.BorderColor = System.Drawing.Color.White;
            buyselection.cbfnostrikeprice.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            buyselection.cbfnostrikeprice.ButtonColor = System.Drawing.Color.Transparent;
            buyselection.cbfnostrikeprice.ForeColor = System.Drawing.Color.Black;
        }
        // GetInstance method - deciding whether to get new instance or use same form already created
        public static BracketOrder Instance
        {
            // Returns the shared form, or null if GetInstance has never created it.
            get
            {
                return GInstance;
            }
        }
        /// <summary>
        /// The single shared form. After creation it is reloaded rather than replaced, and
        /// FormClosing hides it instead of disposing it.
        /// </summary>
        static BracketOrder GInstance = null;
        /// <summary>
        /// Returns null if BSI is null (isUserAllowed is then skipped because of short-circuiting)
        /// or if the user may not trade on that exchange. A later call reloads the existing form
        /// but shows it again only if it is already visible. A hidden form becomes visible when the
        /// caller shows it, which raises VisibleChanged and runs ShowForm.
        /// </summary>
        public static BracketOrder GetInstance(GetStaticData.BuySell buy_sell, BasicStockInformation BSI, string BuyPrice = null, string SellPrice = null, string OID = null, string FQTY = null, string pcode = null, string otype = null, OrderPlacementType OPT = OrderPlacementType.NewOrder, GetStaticData.MarketOrderType MOT = GetStaticData.MarketOrderType.MO, string discqty = "", string tradedQty = "", string TriggerPrice = "", bool IsSL = false, bool Istgt = false)
        {
            if (BSI != null && isUserAllowed(BSI.Exchange))
            {
                if (GInstance == null)
                {
                    // The empty string here fills the constructor's ltp parameter, which sits
                    // between discqty and tradedQty.
                    GInstance = new BracketOrder(buy_sell, BSI, BuyPrice, SellPrice, OID, FQTY, pcode, otype, OPT, MOT, discqty, "", tradedQty, TriggerPrice, IsSL, Istgt);
                }
                else
                {
                    // Reloading replaces every order field. Anything typed into a visible form is
                    // then overwritten by the ShowForm call below.
                    GInstance.LoadData(buy_sell, BSI, BuyPrice, SellPrice, OID, FQTY, pcode, otype, OPT, MOT, discqty, tradedQty, TriggerPrice, IsSL, Istgt);
                    if (GInstance.Visible)
                    {
                        GInstance.ShowForm();
                    }
                }
                return GInstance;
            }
            return null;
        }
        #endregion
        /// <summary>
        /// ShowForm clears this the first time the form is shown.
        /// </summary>
        public static bool isFirst = true;
        /// <summary>
        /// Checks the exchange code against the logged-in user's exchange list. If it is not there,
        /// the user sees a message and the method returns false.
        /// </summary>
        public static bool isUserAllowed(string exchg)
        {
            if (frmMain.GInstance.UserInfoRootObj.data.excs.Contains(exchg))
            {
                return true;
            }
            MyMessagebox.Show("User not allowed to Trade in this Segment");
            return false;
        }
        bool _IsSl;
        bool _IsTgt;
        /// <summary>
        /// Stores the order parameters in fields and resets the layout. It does not write the field
        /// values into the controls; ShowForm does that. Any exception is logged and swallowed. For
        /// example, if pcode is not among the user's products, First throws, so _Otype, the prices,
        /// _OPT and the side keep their previous values.
        /// </summary>
        public void LoadData(GetStaticData.BuySell buy_sell, BasicStockInformation BSI, string BuyPrice, string SellPrice, string OID, string FQTY, string pcode, string otype, OrderPlacementType OPT, GetStaticData.MarketOrderType MOT, string discqty = "", string tradedQty = "", string TriggerPrice = "", bool IsSl = false, bool IsTgt = false)
        {
            try
            {
                // Each load requires the selection control to re-arm auto-population before
                // pressing Return can fetch a price again.
                AutoPopulate = false;
                m_bsi = BSI;
                // Example: FQTY null with lot size "50" gives _FQTY = "50".
                if (!String.IsNullOrEmpty(FQTY))
                {
                    _FQTY = FQTY;
                }
                else
                {
                    _FQTY = m_bsi.LotSize;
                }
                if (!String.IsNullOrEmpty(tradedQty))
                {
                    _TQTY = tradedQty;
                }
                if (!String.IsNullOrEmpty(pcode))
                {
                    // Picks the product list for the current exchange, then the entry whose value
                    // equals pcode. The stored value therefore equals pcode, and the lookup works
                    // as a membership check: First throws when either match is missing.
                    string _tempprd = frmMain.GInstance.UserInfoRootObj.data.prds.Where(n => n.exc.Equals(m_bsi.Exchange)).First().prd.Where(m => m.prdVal.Equals(pcode)).First().prdVal;
                    _Pcode = _tempprd;
                }
                // The optional strings are reset on every load so that a previous order's values
                // do not carry over into this one.
                _Otype = string.Empty;
                if (!String.IsNullOrEmpty(otype))
                {
                    _Otype = otype;
                }
                _discqty = string.Empty;
                if (!String.IsNullOrEmpty(discqty))
                {
                    _discqty = discqty;
                }
                _trgprc = string.Empty;
                if (!String.IsNullOrEmpty(TriggerPrice))
                {
                    _trgprc = TriggerPrice;
                }
                _IsSl = IsSl;
                _IsTgt = IsTgt;
                _BuyPrice = BuyPrice;
                _SellPrice = SellPrice;
                if (_BuyPrice == null || Convert.ToDouble(_BuyPrice) < 0.00001)
                {
                    Task.Run(() => { GetPrice(GetStaticData.BuySell.Buy, true); });
                }
                if (_SellPrice == null || Convert.ToDouble(_SellPrice) < 0.00001)
                {
                    Task.Run(() => { GetPrice(GetStaticData.BuySell.Sell, true); });
                }
                _OID = OID;
                _OPT = OPT;
                _MOT = MOT;
                // The fresh-order layout is applied first, so that UIChanges for a modify can
                // narrow it from a known state.
                UIChanges_FreshOrder();
                if (_OPT == OrderPlacementType.ModifyOrder)
                {
                    UIChanges();
                }
                // Assigned after m_bsi, _OPT and _MOT because the setter builds the title from
                // them.
                _buysell = buy_sell;
                // Making the main form the owner lets HideForm give focus back to it.
                Owner = frmMain.GInstance;
                if (frmMain.GInstance.showBrokerage)
                {
                    linkLabel_Charges.Visible = true;
                    flowLayoutPanel1.Controls.Add(linkLabel_Charges);
                }
                // Hides any split-order note left over from an earlier confirmation stage.
                lblNote.Visible = false;
            }
            catch(Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// New-order layout: quantity and price are editable, the trigger box is disabled and
        /// cleared, pro/cli is locked, the instrument selector is enabled, and the target/stop-loss
        /// panel is shown.
        /// </summary>
        private void UIChanges_FreshOrder()
        {
            tbqty.Enabled = true;
            tbprice.Enabled = true;
            texttriggerprice.Enabled = false;
            texttriggerprice.Text = "";
            cbexchg.Enabled = true;
            cbprocli.Enabled = false;
            buyselection.Enabled = true;
            pnltgtsl.Visible = true;
            ChangeFormSize();
        }
        /// <summary>
        /// Runs whenever the form becomes visible, and also from GetInstance and F5. It binds the
        /// combos again from the user info and the stored fields, so values typed earlier are
        /// replaced. It finishes with a synchronous circuit-limit request on the UI thread.
        /// </summary>
        private void ShowForm()
        {
            Focus();
            Activate();
            buyselection.cbTradeType.Visible = false;
            buyselection.cbexchange.Visible = false;
            buyselection.cbCompanyName.Visible = false;
            buyselection.TimerFacility = true;
            cbclientid.Enabled = false;
            cbclientname.Enabled = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            if (isFirst)
            {
                isFirst = false;
            }
            // Validity starts at the first item, "DAY", before the configured default is applied
            // below.
            cbvalidity.SelectedIndex = 0;
            UserInfoRootObject root_temp = frmMain.GInstance.UserInfoRootObj;
            if (root_temp != null)
            {
                #region Bind UserInfoVal
                UserInfoData data = root_temp.data;
                // Binding the list and then setting Text can raise SelectedIndexChanged, which
                // runs buyExchangeDDL_SelectedIndexChanged. On the first opening, opened_ is
                // false, so that handler skips its quote request.
                cbexchg.DataSource = data.excs.ToArray();
                cbexchg.Text = m_bsi.Exchange;

                List<string> list = new List<string>();
                // A stop-loss leg offers "SL" and "LIMIT". Every other order offers only "LIMIT".
                if (_IsSl)
                {
                    list.Add("SL");
                    list.Add(Convert.ToString(OrderType.LIMIT));
                }
                else
                {
                    list.Add(OrderType.LIMIT.ToString());
                }
               cbordertype.DataSource = list;

                cbvalidity.Text = Utils.OP_Validity;
                cbordertype.Text = configordertype();

                // The configured value is replaced at once, because the list is then bound to the
                // single item "Cli" and that item is selected.
                cbprocli.Text = configprocli();
                cbprocli.DataSource = new string[] { "Cli" };
                cbprocli.Text = "Cli";
                targetordertxt.Text = string.Empty;

                // Client id and client name each become a one-item list taken from the account
                // data, and the combos are disabled above.
                cbclientid.DataSource = new string[] { data.accs.uid };
                cbclientid.Text = data.accs.uid;

                cbclientname.DataSource = new string[] { data.accs.eqAccID };
                cbclientname.Text = data.accs.eqAccID;
                stoplosstxt.Text = string.Empty;
                #endregion
                #region Bind User Default

                cbexchg.Text = m_bsi.Exchange;
                // The stored quantity applies when the caller supplied an order type. For a fresh
                // order it is replaced just below.
                tbqty.Text = _FQTY;
                addingPrice = _FQTY;
                if (string.IsNullOrEmpty(_Otype))
                {
                    #region for existing quantity when in market mode

                    // F&O quantity is the lot size times the configured default lot count.
                    // Example: lot "50" and default "2" give "100". Other exchanges use the
                    // configured cash-market default.
                    if (cbexchg.Text == "NFO" || cbexchg.Text == "BFO")
                    {
                        tbqty.Text = (Convert.ToDouble(_FQTY) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                        addingPrice = (Convert.ToDouble(_FQTY) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                    }
                    else
                    {
                        tbqty.Text = configdefaultqty();
                        addingPrice = configdefaultqty();
                    }
                    #endregion
                }
                // Order type comes from the caller, or from configuration when none was given.
                if (!string.IsNullOrEmpty(_Otype))
                {
                    cbordertype.Text = _Otype;
                }
                else
                {
                    cbordertype.Text = configordertype();
                }
                if (!string.IsNullOrEmpty(_dur))
                {
                    cbvalidity.Text = _dur;
                }
                #endregion
                // For BSE the instrument combo gets the Code and the CE/PE combo gets the
                // InstrumentType. Other exchanges get the InstrumentType and an empty CE/PE. A
                // non-empty CEPE then overrides the CE/PE combo for every exchange.
                buyselection.cbInstrumenttype.Text = m_bsi.Exchange.Equals("BSE") ? m_bsi.Code : m_bsi.InstrumentType;
                buyselection.cbcepe.Text = m_bsi.Exchange.Equals("BSE") ? m_bsi.InstrumentType : "";
                buyselection.cbequity.Text = m_bsi.Symbol;
                buyselection.cbfnoexpirydate.Text = m_bsi.ExpiryDate;
                buyselection.cbfnostrikeprice.Text = m_bsi.StrikePrice;
                if (!string.IsNullOrEmpty(m_bsi.CEPE))
                {
                    buyselection.cbcepe.Text = m_bsi.CEPE;
                }
                if (_buysell == GetStaticData.BuySell.Buy)
                {
                    tbprice.Text = _BuyPrice;
                }
                else if (_buysell == GetStaticData.BuySell.Sell)
                {
                    tbprice.Text = _SellPrice;
                }
            }
            // UIChanges enables the trigger box only for a modify of a stop-loss leg that is not
            // LIMIT, so that is the only case where a stored trigger price appears.
            if (!string.IsNullOrEmpty(_trgprc) && texttriggerprice.Enabled)
            {
                texttriggerprice.Text = _trgprc;
            }
            // Focus is set before the limits request, so the cursor is already placed while the
            // request runs.
            configfocus();
            GetCircuitLimits();
        }
        /// <summary>
        /// Fetches the instrument's quote by streaming symbol and keeps its hiCt and loCt values as
        /// the circuit limits. A missing response, missing data or an empty field leaves the
        /// previous limit in place. If the selector has no instrument, the null dereference is
        /// caught and logged.
        /// </summary>
        private void GetCircuitLimits()
        {
            try
            {
                var bsi = buyselection.getBSI();
                var val = frmMain.GInstance.StaticDataInstance.GetResponse("https://quotes.broker.example/content/quote/symbol/" + bsi.StreamingSymbol, "", GetStaticData.Methods.GET);

                if (val == null)
                {
                    return;
                }

                var responses = JsonConvert.DeserializeObject<QuoteSymbolRoot>(val);

                if (responses?.data != null)
                {
                    if (!string.IsNullOrEmpty(responses.data.qt.hiCt))
                    {
                        UpperCL = responses.data.qt.hiCt;
                    }

                    if (!string.IsNullOrEmpty(responses.data.qt.loCt))
                    {
                        LowerCL = responses.data.qt.loCt;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        private void setProductType()
        {
        }
        private void UIchanges_CO()
        {
            tbqty.Enabled = false;
            tbprice.Enabled = false;
            cbordertype.Enabled = false;
        }
        public string configordertype()
        {
            // The configured default order type. ShowForm applies it whenever the caller gives
            // none.
            return Utils.OP_Order_Type;
        }
        public string configcheckforQty()
        {
            // Returns the same setting as configdefaultqty.
            return Utils.OP_DefaultCashMarket;
        }
        public string configRoundOff()
        {
            // A value of "YES" turns on whole-lot rounding of NFO and BFO quantities on submit and
            // when the quantity box loses focus.
            return Utils.OP_RoundofLotsize;
        }
        /// <summary>
        /// Reads the first comma-separated field of the order-price setting. For example, "True,x"
        /// always focuses the price box. Otherwise a new order focuses the quantity box and a
        /// modify focuses the price. Selecting the whole text lets the next keystroke replace it.
        /// </summary>
        public void configfocus()
        {
            if (Utils.OP_OrderPrice.Split(new char[] { ',' })[0] == "True")
            {
                ActiveControl = tbprice;
                tbprice.Focus();
                tbprice.Select(0, tbprice.Text.Length);
            }
            else if (_OPT == OrderPlacementType.NewOrder)
            {
                ActiveControl = tbqty;
                tbqty.Focus();
                tbqty.SelectAll();
            }
            else
            {
                ActiveControl = tbprice;
                tbprice.Focus();
                tbprice.SelectAll();
            }
        }
        public string configdefaultqty()
        {
            // Cash-market default quantity, used for exchanges other than NFO and BFO.
            return Utils.OP_DefaultCashMarket;
        }
        public string configproducttypr()
        {
            return Utils.OP_Product_Type;
        }
        public string configvalidity()
        {
            return Utils.OP_Validity;
        }
        public string configprocli()
        {
            return Utils.OP_Pro_Cli;
        }
        /// <summary>
        /// Lighter refresh than LoadData. It keeps the side and order type, starts no price
        /// request, and selects the first order type. It needs the order-type list to be bound
        /// already; with an empty list, Items[0] throws ArgumentOutOfRangeException.
        /// </summary>
        public void UpdateBuyOrderForm(BasicStockInformation BSI, string BuyPrice, string SellPrice, string OID, string FQTY, OrderPlacementType OPT)
        {
            tbqty.Focus();
            m_bsi = BSI;
            _BuyPrice = BuyPrice;
            _SellPrice = SellPrice;
            _OID = OID;
            if (!String.IsNullOrEmpty(FQTY))
            {
                _FQTY = FQTY;
            }
            else
            {
                _FQTY = m_bsi.LotSize;
            }
            _OPT = OPT;
            if (frmMain.GInstance.UserInfoRootObj != null)
            {
                cbexchg.Text = m_bsi.Exchange;
                tbqty.Text = _FQTY;
                addingPrice = _FQTY;
                cbordertype.Text = cbordertype.Items[0].ToString();

                if (_buysell == GetStaticData.BuySell.Buy)
                {
                    tbprice.Text = _BuyPrice;
                }
                else if (_buysell == GetStaticData.BuySell.Sell)
                {
                    tbprice.Text = _SellPrice;
                }
                // Unlike ShowForm, non-BSE instruments get CEPE here and the instrument combo
                // always gets InstrumentType, including for BSE.
                buyselection.cbcepe.Text = m_bsi.Exchange.Equals("BSE") ? m_bsi.InstrumentType : m_bsi.CEPE;
                buyselection.cbInstrumenttype.Text = m_bsi.InstrumentType;
                buyselection.cbequity.Text = m_bsi.Symbol;
                buyselection.cbfnoexpirydate.Text = m_bsi.ExpiryDate;
                buyselection.cbfnostrikeprice.Text = m_bsi.StrikePrice;
            }
        }
        /// <summary>
        /// Returns the second comma-separated field of the price-alert setting, where "0" means the
        /// alert is off. Example: "True,5" gives "5", and "False,0" gives "". A setting without a
        /// comma makes the index throw.
        /// </summary>
        public string configPriceAlert()
        {
            string result = null;
            result = Utils.OP_Price_Alert.Split(new char[] { ',' })[1];
            if (result == "0")
            {
                result = string.Empty;
            }
            return result;
        }
        /// <summary>
        /// Same pattern for the trigger-price alert: the second field, or empty when it is "0".
        /// </summary>
        public string configTriggerPriceAlert()
        {
            string result = null;
            result = Utils.OP_Trigger_price_Alert.Split(new char[] { ',' })[1];
            if (result == "0")
            {
                result = string.Empty;
            }
            return result;
        }
        /// <summary>
        /// Same pattern for the default disclosed quantity.
        /// </summary>
        public string configSetDifaultDisclosedQty()
        {
            string result = null;
            result = Utils.OP_SetDefaultDisclosedQty.Split(new char[] { ',' })[1];
            if (result == "0")
            {
                result = string.Empty;
            }
            return result;
        }
        /// <summary>
        /// Same pattern for the order-value limit that the submit handler compares with quantity
        /// times price.
        /// </summary>
        public string configSetvaluePriceAlert()
        {
            string result = null;
            result = Utils.OP_Set_Value.Split(new char[] { ',' })[1];
            if (result == "0")
            {
                result = string.Empty;
            }
            return result;
        }
        /// <summary>
        /// Same pattern for the maximum quantity. An empty result turns the quantity check off.
        /// </summary>
        public string configQtyAlert()
        {
            string result = null;
            result = Utils.OP_Qty_Alert.Split(new char[] { ',' })[1];
            if (result == "0")
            {
                result = string.Empty;
            }
            return result;
        }
        /// <summary>
        /// The first field of the single-click setting. Only an exact "True" skips the "Enter"
        /// confirmation stage.
        /// </summary>
        public string configSingleclick()
        {
            return Utils.OP_SingleClickOrderPlacement.Split(new char[] { ',' })[0];
        }

        /// <summary>
        /// Also the form's AcceptButton, so pressing Enter in a field clicks it. Checks run in a
        /// fixed order, and any failure returns at once: empty fields, terms, surveillance, price
        /// alert, target/stop-loss presence, circuit limits, quantity, tick size, lots, configured
        /// alerts, and finally either the confirmation stage or placement.
        /// </summary>
        private void buySubmitButton_Click(object sender, EventArgs e)
        {
            #region Submit Button Click
            // Emptiness is checked before any Convert call below parses these texts.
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
            #region TermsandCondition
            // The terms checkbox starts checked, so this stops only a user who has unticked it.
            if (!cbtnc.Checked)
            {
                MyMessagebox.Show("Please agree to the Terms and Conditions", "TX3");
                return;
            }
            double sl;
            double tgt;
            #endregion

            #region ASM/GSM validation
            try
            {
                // Asked only in the first stage, while the button still reads "Submit", so the
                // surveillance prompt appears once per confirmation cycle. An empty message skips
                // the prompt.
                if (asmGsmResult != null &&
                    buySubmitButton.Text.Equals("Submit", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (asmGsmResult.data != null && asmGsmResult.data.underSurveillance)
                    {
                        if (!string.IsNullOrEmpty(asmGsmResult.data.message))
                        {
                            if (MyMessagebox.Show(asmGsmResult.data.message, "Surveillance Alert",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("ASM/GSM - " + ex.Message + ex.StackTrace);
            }

            #endregion

            #region PriceAlert_AbnormalOrder

            try
            {
                int limit = 0;

                // Active only in the second stage, for non-market types, and only when the main
                // form's limiter table has a percentage for its static exchange and series. A
                // missing exchange key throws KeyNotFoundException, and an empty last traded price
                // fails decimal.Parse; both are caught and logged, and the alert is skipped.
                if (frmMain._GotResponse && buySubmitButton.Text == "Enter" && !(cbordertype.Text == "MARKET" || cbordertype.Text == "SL-M") && frmMain.Limiter[frmMain._Exchange].TryGetValue(frmMain._Series, out limit))
                {
                    string orderltp = GetLTP();
                    decimal ltp = decimal.Parse(orderltp);
                    // Example: a limit of 5 gives 0.05. With a last traded price of 100, a buy at
                    // 105 or above and a sell at 95 or below trigger the prompt.
                    decimal limitvalue = decimal.Parse(limit.ToString()) / 100.00m;
                    decimal orderprice = decimal.Parse(tbprice.Text);

                    if (_buysell == GetStaticData.BuySell.Buy)
                    {
                        decimal lowercircuitlimit = ltp * (1 + limitvalue);

                        if (orderprice >= lowercircuitlimit)
                        {
                            if (MyMessagebox.Show("Your order price is " + orderprice + " and LTP is " + ltp + ". Would you like to continue?", "Price Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                            {
                                return;
                            }
                        }
                    }
                    else
                    {
                        decimal uppercircuitlimit = ltp * (1 - limitvalue);
                        if (orderprice <= uppercircuitlimit)
                        {
                            if (MyMessagebox.Show("Your order price is " + orderprice + " and LTP is " + ltp + ". Would you like to continue?", "Price Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

            #endregion

            // Only new orders carry target and stop-loss offsets. The instrument is re-read from
            // the selector, and a null result stops submission silently.
            if (_OPT == OrderPlacementType.NewOrder)
            {
                if (string.IsNullOrWhiteSpace(targetordertxt.Text))
                {
                    MyMessagebox.Show("Target order cannot be empty", "TX3");
                    return;
                }
                if (string.IsNullOrWhiteSpace(stoplosstxt.Text))
                {
                    MyMessagebox.Show("Stop loss order cannot be empty", "TX3");
                    return;
                }

                m_bsi = buyselection.getBSI();
                if (m_bsi == null)
                {
                    return;
                }
            }
            // Sends an analytics event whose payload joins exchange, order type, instrument type,
            // target, stop-loss and symbol with "|" after removing spaces. The Enter and Submit
            // branches pass identical arguments.
            switch (__buysell)
            {
                case GetStaticData.BuySell.Buy:
                    if (_MOT == GetStaticData.MarketOrderType.MO)
                    {
                        if (buySubmitButton.Text.Equals("Enter"))
                        {
                            frmMain.GInstance.GaEventTrack("buy_bracket_order_entry-|enter", "trade", "buy_bracket_order_entry|enter",
                                 (Utils.removespace(cbexchg.SelectedItem.ToString()) + "|" + Utils.removespace(cbordertype.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(targetordertxt.Text.ToString()) + "|" + Utils.removespace(stoplosstxt.Text.ToString()) + "|" + Utils.removespace(m_bsi.Symbol)), "buy_bracket_order_entry|enter", null);

                        }
                        else
                        {
                            frmMain.GInstance.GaEventTrack("buy_bracket_order_entry-|enter", "trade", "buy_bracket_order_entry|enter",
                                  (Utils.removespace(cbexchg.SelectedItem.ToString()) + "|" + Utils.removespace(cbordertype.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(targetordertxt.Text.ToString()) + "|" + Utils.removespace(stoplosstxt.Text.ToString()) + "|" + Utils.removespace(m_bsi.Symbol)), "buy_bracket_order_entry|enter", null);
                        }
                    }
                    if (_OPT == OrderPlacementType.ModifyOrder)
                    {
                        if (buySubmitButton.Text.Equals("Enter"))
                        {
                            frmMain.GInstance.GaEventTrack("modify_buy_bracket_order_entry-|enter", "trade", "modify_Buy_Bracket_Order_Entry|enter",
                                (Utils.removespace(cbexchg.SelectedItem.ToString()) + "|" + Utils.removespace(cbordertype.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(targetordertxt.Text.ToString()) + "|" + Utils.removespace(stoplosstxt.Text.ToString()) + "|" + Utils.removespace(m_bsi.Symbol)), "modify_buy_bracket_order_entry|enter", null);
                        }
                        else
                        {
                            frmMain.GInstance.GaEventTrack("modify_buy_bracket_order_entry-|enter", "trade", "modify_Buy_Bracket_Order_Entry|enter",
                                 (Utils.removespace(cbexchg.SelectedItem.ToString()) + "|" + Utils.removespace(cbordertype.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(targetordertxt.Text.ToString()) + "|" + Utils.removespace(stoplosstxt.Text.ToString()) + "|" + Utils.removespace(m_bsi.Symbol)), "modify_buy_bracket_order_entry|enter", null);
                        }
                    }
                    break;
                case GetStaticData.BuySell.Sell:
                    if (_MOT == GetStaticData.MarketOrderType.MO)
                    {
                        if (buySubmitButton.Text.Equals("Enter"))
                        {
                            frmMain.GInstance.GaEventTrack("sell_bracket_order_entry-|enter", "trade", "sell_bracket_order_entry|enter",
                                 (Utils.removespace(cbexchg.SelectedItem.ToString()) + "|" + Utils.removespace(cbordertype.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(targetordertxt.Text.ToString()) + "|" + Utils.removespace(stoplosstxt.Text.ToString()) + "|" + Utils.removespace(m_bsi.Symbol)), "sell_bracket_order_entry|enter", null);

                        }
                        else
                        {
                            frmMain.GInstance.GaEventTrack("sell_bracket_order_entry-|enter", "trade", "sell_bracket_order_entry|enter",
                                  (Utils.removespace(cbexchg.SelectedItem.ToString()) + "|" + Utils.removespace(cbordertype.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(targetordertxt.Text.ToString()) + "|" + Utils.removespace(stoplosstxt.Text.ToString()) + "|" + Utils.removespace(m_bsi.Symbol)), "sell_bracket_order_entry|enter", null);
                        }
                    }
                    if (_OPT == OrderPlacementType.ModifyOrder)
                    {
                        if (buySubmitButton.Text.Equals("Enter"))
                        {
                            frmMain.GInstance.GaEventTrack("modify_sell_bracket_order_entry-|enter", "trade", "modify_sell_bracket_order_entry|enter",
                              (Utils.removespace(cbexchg.SelectedItem.ToString()) + "|" + Utils.removespace(cbordertype.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(targetordertxt.Text.ToString()) + "|" + Utils.removespace(stoplosstxt.Text.ToString()) + "|" + Utils.removespace(m_bsi.Symbol)), "modify_sell_bracket_order_entry|enter", null);
                        }
                        else
                        {
                            frmMain.GInstance.GaEventTrack("modify_sell_bracket_order_entry-|enter", "trade", "modify_sell_bracket_order_entry|enter",
                                  (Utils.removespace(cbexchg.SelectedItem.ToString()) + "|" + Utils.removespace(cbordertype.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(targetordertxt.Text.ToString()) + "|" + Utils.removespace(stoplosstxt.Text.ToString()) + "|" + Utils.removespace(m_bsi.Symbol)), "modify_sell_bracket_order_entry|enter", null);
                        }
                    }
                    break;
                default:
                    break;
            }

            // Parse failures in the circuit checks show a "valid price" message and stop. Other
            // exception types are not caught here.
            try
            {
                if (_OPT == OrderPlacementType.NewOrder)
                {
                    // New orders treat stop-loss and target as point offsets from the entered
                    // price. Example: a buy at 100 with stop-loss 3 and target 5 is checked as 97
                    // against the lower limit and 105 against the upper limit.
                    if (!CheckCircuitLimit_sl(out sl))
                        return;

                    if (!CheckCircuitLimit_tgt(out tgt))
                        return;
                }

                if (_OPT == OrderPlacementType.ModifyOrder)
                {
                    // A modify edits one leg's own price, so the entered price itself is compared
                    // with the limits.
                    if (!CheckCircuitLimit_sl_mod())
                        return;

                    if (!CheckCircuitLimit_tgt_mod())
                        return;
                }
            }
            catch (FormatException)
            {
                MyMessagebox.Show("Please enter a valid price", "TX3");
                return;
            }


            #region Qty And Limit Check
            if (Convert.ToDouble(tbqty.Text) <= 0.00001)
            {
                MyMessagebox.Show("Quantity Cannot be Zero");
                return;
            }
            // The helper returns true when the price text is too long, which the message describes
            // as more than 7 digits.
            if (Utils.claculateLengthofPrice(tbprice.Text.ToString()))
            {
                MyMessagebox.Show("Price should not be more than 7 digits");
                return;
            }
            // Example: a configured maximum of "1000" rejects a quantity of 1500.
            if (!String.IsNullOrEmpty(configQtyAlert()))
            {
                if (Convert.ToDouble(tbqty.Text) > Convert.ToDouble(configQtyAlert()))
                {
                    MyMessagebox.Show("Configured Qty is greater than given QTY. Please check the user setting Order Placement to increase Qty size");
                    return;
                }
            }

            if (string.IsNullOrEmpty(tbprice.Text))
            {
                MyMessagebox.Show("Limit Price cannot be empty for Limit");
                return;
            }
            // A positive price must be a whole multiple of the instrument's tick size, as checked
            // by Utils.calculatepoint.
            if ((Convert.ToDouble(tbprice.Text) > 0.0))
            {
                if (!Utils.calculatepoint(tbprice.Text.ToString(), m_bsi.ticksize))
                {
                    MyMessagebox.Show("Price should be multiple of Tick Size Which is " + m_bsi.ticksize + " Rupees for this contract");
                    return;
                }
            }
            // Rounds down to whole lots with at least one lot. Example: quantity 130 with lot 50
            // gives 2.6, which becomes 2 and then 100. Quantity 30 gives 0.6, which is raised to 1
            // and becomes 50.
            if (configRoundOff().Equals("YES") && cbexchg.Text.Equals("NFO"))
            {
                double qtytemp = (Convert.ToDouble(tbqty.Text) / Convert.ToDouble(_FQTY));
                if (qtytemp < 1)
                {
                    qtytemp = 1;
                }
                Int32 intTemp = Convert.ToInt32(qtytemp.ToString().Split('.')[0]);
                if (intTemp == 0)
                {
                    intTemp = 1;
                }
                // When rounding changes the quantity during the second stage, the quantity's
                // TextChanged handler turns the button back to "Submit". This click then ends in
                // the confirmation stage again, showing the rounded value.
                tbqty.Text = (Convert.ToDouble(_FQTY) * (Convert.ToDouble(intTemp))).ToString();
            }
            // Same whole-lot rounding for BFO.
            if (configRoundOff().Equals("YES") && cbexchg.Text.Equals("BFO"))
            {
                double qtytemp = (Convert.ToDouble(tbqty.Text) / Convert.ToDouble(_FQTY));
                if (qtytemp < 1)
                {
                    qtytemp = 1;
                }
                Int32 intTemp = Convert.ToInt32(qtytemp.ToString().Split('.')[0]);
                if (intTemp == 0)
                {
                    intTemp = 1;
                }
                tbqty.Text = (Convert.ToDouble(_FQTY) * (Convert.ToDouble(intTemp))).ToString();
            }
            // After any rounding, the quantity must be a multiple of the board lot, as checked by
            // Utils.calculateLot.
            if ((Convert.ToDouble(tbqty.Text) > 0.0))
            {
                if (!Utils.calculateLot(tbqty.Text.ToString(), m_bsi.LotSize))
                {
                    MyMessagebox.Show("Quantity should be multiple of Board Lot Quantity - " + m_bsi.LotSize);
                    return;
                }
            }
            // Second stage only. Example: last traded price 200 with alert 5 gives bounds 210 and
            // 190, and a price outside them asks for confirmation. Each GetLTP call sends its own
            // quote request.
            if (!String.IsNullOrEmpty(configPriceAlert()) && buySubmitButton.Text.Equals("Enter"))
            {
                Double High_value = Convert.ToDouble(GetLTP()) + ((Convert.ToDouble(GetLTP()) / 100) * Convert.ToDouble(configPriceAlert()));
                Double Low_value = Convert.ToDouble(GetLTP()) - ((Convert.ToDouble(GetLTP()) / 100) * Convert.ToDouble(configPriceAlert()));
                if ((Convert.ToDouble(tbprice.Text) > High_value) && (MyMessagebox.Show("Price is greater than " + configPriceAlert() + "% of LTP. Do you want to proceed?", "Price Alert", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No))
                {
                    return;
                }
                else if ((Convert.ToDouble(tbprice.Text) < Low_value) && (MyMessagebox.Show("Price is less than " + configPriceAlert() + "% of LTP. Do you want to proceed?", "Price Alert", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No))
                {
                    return;
                }
            }
            if (!String.IsNullOrEmpty(configTriggerPriceAlert()) && buySubmitButton.Text.Equals("Enter"))
            {
                if (cbordertype.Text.Equals("SL") || cbordertype.Text.Equals("SL-M"))
                {
                    Double High_value = Convert.ToDouble(GetLTP()) + ((Convert.ToDouble(GetLTP()) / 100) * Convert.ToDouble(configTriggerPriceAlert()));
                    Double Low_value = Convert.ToDouble(GetLTP()) - ((Convert.ToDouble(GetLTP()) / 100) * Convert.ToDouble(configTriggerPriceAlert()));
                }
            }
            // Example: 100 × 250 = 25000 against a configured limit of 20000 stops submission.
            if (!string.IsNullOrEmpty(configSetvaluePriceAlert()) && (Convert.ToDouble(tbqty.Text) * Convert.ToDouble(tbprice.Text)) > Convert.ToDouble(configSetvaluePriceAlert()))
            {
                MyMessagebox.Show("Configured [QTY*Price] is :" + Convert.ToDouble(configSetvaluePriceAlert()).ToString() + " greater than given [QTY*Price]:" + (Convert.ToDouble(tbqty.Text) * Convert.ToDouble(tbprice.Text)).ToString() + " . Please check the user setting Oder Placement to increase [Qty*Price] size");
                return;
            }

            #endregion
            try
            {
                UserInfoRootObject root_temp = frmMain.GInstance.UserInfoRootObj;
                // For limit-style types, the tick-size multiple is checked again before the
                // request is built.
                if (!cbordertype.Text.Equals("SL-M") && !cbordertype.Text.Equals("MARKET")) //Checking Limit in SL and Market Order
                {
                    if ((Convert.ToDouble(tbprice.Text) > 0.0))
                    {
                        if (!Utils.calculatepoint(tbprice.Text.ToString(), m_bsi.ticksize))
                        {
                            MyMessagebox.Show("Price should multiple of Tick Size Which is " + m_bsi.ticksize + " Rupees for this contract");
                            return;
                        }
                    }
                }
                if (cbordertype.Text.Equals("SL-M") || cbordertype.Text.Equals("SL"))
                { //Checking Trigger Price in SL and SL-M
                    if ((Convert.ToDouble(tbprice.Text) > 0.0))
                    {
                        if (!Utils.calculatepoint(tbprice.Text.ToString(), m_bsi.ticksize))
                        {
                            MyMessagebox.Show("Trigger Price should multiple of Tick Size Which is " + m_bsi.ticksize + " Rupees for this contract");
                            return;
                        }
                    }
                }
                if (root_temp != null)
                {
                    // If the validity text does not parse, newValidity keeps the enum's default
                    // value.
                    ValidityType newValidity;
                    Enum.TryParse(cbvalidity.Text, true, out newValidity);

                    OrderType orderType;
                    // Maps the visible order-type text to the enum through the user's key/value
                    // list. A text with no matching key makes First throw; the outer catch logs it
                    // and nothing is placed.
                    Enum.TryParse(root_temp.data.ordTypes.Where(n => n.key.Equals(cbordertype.Text)).First().value, true, out orderType);

                    // First stage: the button becomes "Enter", the title asks for confirmation,
                    // F&O orders show the split-order note, and the handler returns. The next
                    // click, or the Enter key, reaches placement unless an edit has reset the
                    // button first.
                    if (!configSingleclick().Equals("True") && buySubmitButton.Text == "Submit")
                    {
                        if (m_bsi == null)
                        {
                            return;
                        }
                        buySubmitButton.Text = "Enter";
                        this.Text = "Press 'Enter' to confirm Order placement. - " + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;

                        if (m_bsi.Exchange.Equals("NFO") || m_bsi.Exchange.Equals("BFO"))
                        {
                            lblNote.Visible = true;
                            // Asks the main form whether this quantity will be split into several
                            // orders. The returned text goes into the note, and an empty result
                            // hides the note and restores the shorter height.
                            string msg = frmMain.GInstance.getIfOrderSlice(m_bsi.StreamingSymbol, tbqty.Text);
                            if(!string.IsNullOrEmpty(msg))
                            {
                                ShowNote(msg);
                            }
                            else
                            {
                                ShowNote("");
                            }
                        }
                        return;
                    }
                    #region Order Placement Call
                    // Only regular market orders build a request. For any other type, the form is
                    // simply hidden below.
                    if (_MOT == GetStaticData.MarketOrderType.MO)
                    {
                        switch (_OPT)
                        {
                            case OrderPlacementType.NewOrder:
                                // New bracket order: LIMIT type, MIS product, the entered
                                // quantity, and the target and stop-loss offsets marked "Absolute"
                                // after the "LTP" argument. It is placed on a thread-pool task, so
                                // the form closes without waiting for the result.
                                TradeRequestData tradeRequestObj = new TradeRequestData((TradeType)(__buysell == GetStaticData.BuySell.Buy ? TradeType.BUY : TradeType.SELL)
                                   , "0", newValidity, cbexchg.Text, tbprice.Text, OrderType.LIMIT, ProductType.MIS, tbqty.Text
                                   , m_bsi.StreamingSymbol, m_bsi.tSym, "", "-", "TX3", "Desktop", buyselection.cbequity.Text, "", "", "", "", "LTP", "Absolute",
                                   targetordertxt.Text, "Absolute", stoplosstxt.Text, "", "");


                                System.Threading.Tasks.Task.Run(() => frmMain.GInstance.PlaceBracketOrderTrade(tradeRequestObj, _OPT));
                                // Close runs frmBuyOrder_FormClosing. For a UserClosing reason
                                // that handler cancels the close and hides the form, so the shared
                                // instance survives.
                                this.Close();
                                break;

                            case OrderPlacementType.ModifyOrder:
                                // Modify request: BO product, the mapped order type, the trigger
                                // box text and the original order id. Quantity goes through
                                // Convert.ToInt32, so decimal text throws, and the outer catch
                                // logs it.
                                TradeRequestData tradeRequestObj2 = new TradeRequestData((TradeType)(__buysell == GetStaticData.BuySell.Buy ? TradeType.BUY : TradeType.SELL)
                                    , "0", newValidity, cbexchg.Text, tbprice.Text, orderType, ProductType.BO, Convert.ToInt32(tbqty.Text).ToString()
                                    , m_bsi.StreamingSymbol, m_bsi.tSym, texttriggerprice.Text, "-", "TX3", "Desktop",
                                    buyselection.cbequity.Text, "0", _OID, "", "", "", "", "", "", "", "", "");

                                // Raises the static event, which reaches the main form's
                                // PlaceTrade through frmBuyOrder_PlaceTrade_Execute on this
                                // thread.
                                PlaceTrade_Execute(this, new PlaceTrade_DataArgs(tradeRequestObj2, _OPT, _MOT));
                                break;
                            default:
                                break;
                        }
                    }
                    #endregion
                    // Runs after both placement paths, so the shared form is hidden even when
                    // Close has already hidden it.
                    GInstance.HideForm();
                    FocusEnabler.formEnabler();
                }
            }
            catch (Exception ex) { Logger.Error(ex.Message + ex.StackTrace); }
            #endregion
        }

        /// <summary>
        /// Modify layout: the instrument, exchange and account controls are locked, and the
        /// target/stop-loss panel is hidden. A stop-loss leg edits its price when the type is LIMIT
        /// and its trigger otherwise. A target leg edits only the price. Any other order edits
        /// quantity and price.
        /// </summary>
        private void UIChanges()
        {
            cbexchg.Enabled = false;
            cbprocli.Enabled = false;
            buyselection.Enabled = false;
            cbparticipantcode.Enabled = false;
            cbclientid.Enabled = false;
            cbclientname.Enabled = false;
            pnltgtsl.Visible = false;

            cbvalidity.Enabled = true;
            if (_IsSl)
            {
                tbqty.Enabled = false;
                cbvalidity.Enabled = false;
                // LoadData always sets _Otype to at least an empty string, so this Equals call
                // never runs on null.
                if (_Otype.Equals(OrderType.LIMIT.ToString()))
                {
                    tbprice.Enabled = true;
                    texttriggerprice.Enabled = false;
                }
                else
                {
                    tbprice.Enabled = false;
                    texttriggerprice.Enabled = true;
                }

            }else if (_IsTgt)
            {
                tbqty.Enabled = false;
                tbprice.Enabled = true;
                cbvalidity.Enabled = false;
                texttriggerprice.Enabled = false;
            }
            else
            {
                tbqty.Enabled = true;
                tbprice.Enabled = true;
                texttriggerprice.Enabled = false;
                texttriggerprice.Text = "";
            }
            tbprice.Focus();
            ChangeFormSize();
        }

        /// <summary>
        /// A modify uses height 211 and a new order uses 260, each with a minimum width of 857.
        /// ShowNote sets its own sizes afterwards.
        /// </summary>
        private void ChangeFormSize()
        {
            if (_OPT == OrderPlacementType.ModifyOrder)
            {
                this.Height = 211;
                this.MinimumSize = new System.Drawing.Size(857, 211);
            }
            else if (_OPT == OrderPlacementType.NewOrder)
            {
                this.Height = 260;
                this.MinimumSize = new System.Drawing.Size(857, 260);
            }
        }

        /// <summary>
        /// Leaves the confirmation stage, passes the exchange to the selector, and for new orders
        /// recalculates the default quantity from the newly selected instrument's lot size. It then
        /// refreshes margin if the switch is on, and after the first opening puts the last traded
        /// price into the price box.
        /// </summary>
        private void buyExchangeDDL_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Submit
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                this.Text = formheading;
            }
            #endregion
            #region buyExchangeDDL_SelectedIndexChanged Events
            UserInfoRootObject root_temp = frmMain.GInstance.UserInfoRootObj;
            if (root_temp != null)
            {
                string selectedExchange = cbexchg.Text;
                setProductType();
                buyselection.TriggerExchange(selectedExchange);
                if (_OPT == OrderPlacementType.NewOrder)
                {
                    BasicStockInformation bsi = buyselection.getBSI();
                    if (bsi != null)
                    {
                        _FQTY = bsi.LotSize;
                        #region for existing quantity when in market mode
                        if (cbexchg.Text.Equals("NFO") || cbexchg.Text.Equals("BFO"))
                        {
                            tbqty.Text = (Convert.ToDouble(_FQTY) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                            addingPrice = (Convert.ToDouble(_FQTY) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                        }
                        else
                        {
                            tbqty.Text = configdefaultqty();
                            addingPrice = configdefaultqty();
                        }
                        #endregion
                    }
                }
            }
            if (frmMain.GInstance.checkmargin_switch)
            {
                checkmargin();
            }
            #endregion
            // opened_ is still false during the binding inside ShowForm, so no quote is requested
            // until a later exchange change.
            if (opened_ && buyselection.getBSI() != null)
            {
                // The quote is fetched only when an item is selected.
                var val = frmMain.GInstance.StaticDataInstance.GetResponse("https://quotes.broker.example/content/quote/multiquote/v1", frmMain.GInstance.StaticDataInstance.Get_Quote_V1(buyselection.getBSI().StreamingSymbol), GetStaticData.Methods.POST);

                if (val != null)
                {
                    MulQtRoot responses = JsonConvert.DeserializeObject<MulQtRoot>(val);
                    if (!String.IsNullOrEmpty(responses.msgID))
                    {
                        Logger.Info("Msg Id : " + responses.msgID);
                    }

                    MulQtRootToQdRootObjectMapper m = new MulQtRootToQdRootObjectMapper();
                    QDRootObject qdRootObject = m.Map(responses);
                    // An empty symbol list leaves the price box unchanged.
                    if (qdRootObject.response.data.syLst.Count > 0)
                    {
                        tbprice.Text = qdRootObject.response.data.syLst[0].ltp;
                    }
                }
            }
            opened_ = true;
        }

        /// <summary>
        /// A user close is turned into hide, after clearing target and stop-loss, so the shared
        /// instance stays reusable. The menu check marks and opened_ are reset for every close
        /// reason.
        /// </summary>
        private void frmBuyOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
            {
                targetordertxt.Clear();
                stoplosstxt.Clear();
                e.Cancel = true;
                this.HideForm();
                FocusEnabler.formEnabler();
            }
            frmMain.GInstance.smenubuy.Checked = false;
            frmMain.GInstance.smenusell.Checked = false;
            opened_ = false;
        }
        /// <summary>
        /// Does nothing when already hidden. Otherwise it sets the focus target for the next show,
        /// hides the form, and activates the owner. It then prefers a visible SnapQuote window, or
        /// else the first visible form not named frmIndicesDisplay. This form is already hidden, so
        /// it never selects itself.
        /// </summary>
        public void HideForm()
        {
            if (this.Visible)
            {
                configfocus();
                this.Hide();
                if (Owner != null)
                {
                    Owner.Activate();
                    Owner.Focus();
                }
                foreach (System.Windows.Forms.Form openForm in System.Windows.Forms.Application.OpenForms)
                {
                    if (openForm.Name.Equals("SnapQuote") && openForm.Visible)
                    {
                        openForm.Activate();
                        openForm.Select();
                        return;
                    }
                }
                foreach (System.Windows.Forms.Form openForm in System.Windows.Forms.Application.OpenForms)
                {
                    if (!openForm.Name.Equals("frmIndicesDisplay") && openForm.Visible)
                    {
                        openForm.Activate();
                        openForm.Select();
                        return;
                    }
                }
            }
            else
            {
                return;
            }
        }
        private void buyOrderTypeDDL_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Copies the current side's stored price into an enabled price box, but only when the
        /// order type reads "limit" (case-insensitive).
        /// </summary>
        public void PriceDisplay()
        {
            if (cbordertype.Text.ToLower() == "limit")
            {
                Cascade = true;
                if (_buysell == GetStaticData.BuySell.Buy)
                {
                    tbprice.Text = _BuyPrice;
                }
                else if (_buysell == GetStaticData.BuySell.Sell)
                {
                    tbprice.Text = _SellPrice;
                }
                tbprice.Enabled = true;
            }
        }
        /// <summary>
        /// Shared KeyDown handler for the form and most inputs; it tells them apart by control
        /// name. Up and Down change the quantity by one lot, and only when the result stays above
        /// zero. Example: with lot 50, 100 becomes 50, and a further Down leaves 50.
        /// </summary>
        private void frmBuyOrder_KeyDown(object sender, KeyEventArgs e)
        {
            #region Qty
            if (((System.Windows.Forms.Control)sender).Name.Equals(tbqty.Name))
            {
                System.Windows.Forms.TextBox tempqty = (System.Windows.Forms.TextBox)sender;
                if (e.KeyCode == Keys.Up)
                {
                    tempqty.Text = (Convert.ToInt32(tempqty.Text) + Convert.ToInt32(m_bsi.LotSize) > 0) ? (Convert.ToInt32(tempqty.Text) + Convert.ToInt32(m_bsi.LotSize)).ToString() : tempqty.Text;
                }
                else if (e.KeyCode == Keys.Down)
                {
                    tempqty.Text = (Convert.ToInt32(tempqty.Text) - Convert.ToInt32(m_bsi.LotSize) > 0) ? (Convert.ToInt32(tempqty.Text) - Convert.ToInt32(m_bsi.LotSize)).ToString() : tempqty.Text;
                }
                else if (e.Shift && e.KeyCode == Keys.F4)
                {
                    // Shift+F4 and Shift+F3 switch a new order to Sell or Buy. The side setter
                    // restyles the form, and the price box takes that side's stored price.
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Sell;
                        tbprice.Text = _SellPrice;
                        setProductType();
                    }
                }
                else if (e.Shift && e.KeyCode == Keys.F3)
                {
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Buy;
                        tbprice.Text = _BuyPrice;
                        setProductType();
                    }
                }
            }
            #endregion
            #region Price
            if (((System.Windows.Forms.Control)sender).Name.Equals(tbprice.Name))
            {
                // Up and Down move the price by one tick. Down is skipped when the price is
                // exactly zero.
                if (e.KeyCode == Keys.Up)
                {
                    tbprice.Text = (Convert.ToDecimal(tbprice.Text) + Convert.ToDecimal(m_bsi.ticksize)).ToString();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (Convert.ToDecimal(tbprice.Text) != 0)
                    {
                        tbprice.Text = (Convert.ToDecimal(tbprice.Text) - Convert.ToDecimal(m_bsi.ticksize)).ToString();
                    }
                }
                else if (e.Shift && e.KeyCode == Keys.F4)
                {
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Sell;
                        tbprice.Text = _SellPrice;
                        setProductType();
                    }
                }
                else if (e.Shift && e.KeyCode == Keys.F3)
                {
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Buy;
                        tbprice.Text = _BuyPrice;
                        setProductType();
                    }
                }
            }
            #endregion
            #region TriggerPrice
            // Same tick stepping for the trigger price. Here a side switch writes the side's price
            // into the trigger box instead of the price box.
            if (((Control)sender).Name.Equals(texttriggerprice.Name))
            {
                if (e.KeyCode == Keys.Up)
                {
                    texttriggerprice.Text = (Convert.ToDecimal(texttriggerprice.Text) + Convert.ToDecimal(m_bsi.ticksize)).ToString();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (Convert.ToDecimal(texttriggerprice.Text) != 0)
                    {
                        texttriggerprice.Text = (Convert.ToDecimal(texttriggerprice.Text) - Convert.ToDecimal(m_bsi.ticksize)).ToString();
                    }
                }
                else if (e.Shift && e.KeyCode == Keys.F4)
                {
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Sell;
                        texttriggerprice.Text = _SellPrice;
                        setProductType();
                    }
                }
                else if (e.Shift && e.KeyCode == Keys.F3)
                {
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Buy;
                        texttriggerprice.Text = _BuyPrice;
                        setProductType();
                    }
                }
            }
            #endregion
            #region Targetorder
            // Target stepping needs a non-empty box. When the box is empty, the Shift+F3/F4 side
            // switch is handled instead.
            if (((Control)sender).Name.Equals(targetordertxt.Name))
            {
                if (!String.IsNullOrEmpty(targetordertxt.Text)) 
                { 
                    if (e.KeyCode == Keys.Up)
                    {
                        targetordertxt.Text = (Convert.ToDecimal(targetordertxt.Text) + Convert.ToDecimal(m_bsi.ticksize)).ToString();
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        if (Convert.ToDecimal(targetordertxt.Text) != 0)
                        {
                            targetordertxt.Text = (Convert.ToDecimal(targetordertxt.Text) - Convert.ToDecimal(m_bsi.ticksize)).ToString();
                        }
                    }
                }
                else if (e.Shift && e.KeyCode == Keys.F4)
                {
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Sell;
                        tbprice.Text = _SellPrice;
                        setProductType();
                    }
                }
                else if (e.Shift && e.KeyCode == Keys.F3)
                {
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Buy;
                        tbprice.Text = _BuyPrice;
                        setProductType();
                    }
                }
            }
            #endregion
            #region Stoploss
            // Stop-loss follows the same rules as the target box.
            if (((Control)sender).Name.Equals(stoplosstxt.Name))
            {
                if (!String.IsNullOrEmpty(stoplosstxt.Text))
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        stoplosstxt.Text = (Convert.ToDecimal(stoplosstxt.Text) + Convert.ToDecimal(m_bsi.ticksize)).ToString();
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        if (Convert.ToDecimal(stoplosstxt.Text) != 0)
                        {
                            stoplosstxt.Text = (Convert.ToDecimal(stoplosstxt.Text) - Convert.ToDecimal(m_bsi.ticksize)).ToString();
                        }
                    }
                }
                else if (e.Shift && e.KeyCode == Keys.F4)
                {
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Sell;
                        tbprice.Text = _SellPrice;
                        setProductType();
                    }
                }
                else if (e.Shift && e.KeyCode == Keys.F3)
                {
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Buy;
                        tbprice.Text = _BuyPrice;
                        setProductType();
                    }
                }
            }
            #endregion
            #region Switch
            // Runs for every sender, so a switch pressed in one of the boxes above runs twice,
            // with the same result.
            if (e.Shift && e.KeyCode == Keys.F4)
            {
                if (_OPT == OrderPlacementType.NewOrder)
                {
                    _buysell = GetStaticData.BuySell.Sell;
                    tbprice.Text = _SellPrice;
                    setProductType();
                }
            }
            else if (e.Shift && e.KeyCode == Keys.F3)
            {
                if (_OPT == OrderPlacementType.NewOrder)
                {
                    _buysell = GetStaticData.BuySell.Buy;
                    tbprice.Text = _BuyPrice;
                    setProductType();
                }
            }
            #endregion
            #region Others
            // F5 reloads the current instrument and side as a fresh order, keeping the MO or AMO
            // type, and then rebinds the controls. F3 (with no modifier) opens the order book, and
            // F6 opens the snap quote and brings this form back in front.
            if (e.KeyCode == Keys.Escape)
            {
                HideForm();
                FocusEnabler.formEnabler();
            }
            else if (e.KeyData == Keys.F5)
            {
                #region New Order
                if (_MOT == GetStaticData.MarketOrderType.MO)
                {
                    LoadData(_buysell, m_bsi, _BuyPrice, _SellPrice, null, null, null, null, OrderPlacementType.NewOrder, GetStaticData.MarketOrderType.MO);
                }
                else if (_MOT == GetStaticData.MarketOrderType.AMO)
                {
                    LoadData(_buysell, m_bsi, _BuyPrice, _SellPrice, null, null, null, null, OrderPlacementType.NewOrder, GetStaticData.MarketOrderType.AMO);
                }
                ShowForm();
                #endregion
            }
            else if ((e.Control && e.KeyCode == Keys.C))
            {
                frmMain.GInstance.CreateNewChart(m_bsi);
            }
            else if (e.KeyData == Keys.F3)
            {
                frmMain.GInstance.mnuorderbook_Click(sender, new CommandEventArgs(frmMain.GInstance.smenuOrderBook));
            }
            else if (e.KeyData == Keys.F6)
            {
                SnapQuote.GetSnapQuote(m_bsi).Show();
                this.BringToFront();
            }
            #endregion
        }
        /// <summary>
        /// The price, target, stop-loss and trigger boxes accept only digits, backspace (8) and
        /// '.'. Any other sender, including the quantity box, has letters uppercased and passed
        /// through, Escape hides the form, and any other non-digit key is blocked.
        /// </summary>
        private void frmBuyOrder_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((Control)sender).Name.Equals(tbprice.Name) || ((Control)sender).Name.Equals(targetordertxt.Name) || ((Control)sender).Name.Equals(stoplosstxt.Name) || ((Control)sender).Name.Equals(texttriggerprice.Name))
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                    e.Handled = true;
            }
            else
            {
                if (Char.IsLetter(e.KeyChar))
                {
                    e.KeyChar = Char.ToUpper(e.KeyChar);
                }
                else if (e.KeyChar == (char)Keys.Escape)
                {
                    HideForm();
                    FocusEnabler.formEnabler();
                }
                else if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                    e.Handled = true;
            }
        }
        /// <summary>
        /// Shared by the combos and the selection control. Letters are uppercased, and Escape hides
        /// the form.
        /// </summary>
        private void frmBuyOrderCombobox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar))
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {
                HideForm();
                FocusEnabler.formEnabler();
            }
            if (e.KeyChar == 187 || e.KeyChar == 'k')
            {
                e.Handled = true;
                return;
            }
            else if (e.KeyChar == 189 || e.KeyChar == 'm')
            {
                e.Handled = true;
                return;
            }

            // Only do this for character keys
            var box = (System.Windows.Forms.ComboBox)sender;
            // For printable keys, builds the text that would result: the text before the caret
            // plus the key. The key is blocked when no item starts with that prefix (FindString
            // ignores case). Example: with items "NSE" and "NFO", "N" is allowed, but a following
            // "X" is blocked.
            if (e.KeyChar >= 32 && e.KeyChar <= 126)
            {
                string s = box.Text.Substring(0, box.SelectionStart) + e.KeyChar;

                if (box.FindString(s) == -1)
                    e.Handled = true;
            }
        }
        /// <summary>
        /// Raised by the selection control. It first leaves the confirmation stage and handles
        /// Escape, Ctrl+C and F6, which return. Side switches do not return, so they continue into
        /// the instrument refresh below.
        /// </summary>
        private void buyselection_KeyDown(object sender, KeyEventArgs e)
        {
            #region Submit
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                this.Text = formheading;
            }
            #endregion
            if (e.KeyCode == Keys.Escape)
            {
                HideForm();
                FocusEnabler.formEnabler();
                return;
            }
            else if (e.Shift && e.KeyCode == Keys.F4)
            {
                if (_OPT == OrderPlacementType.NewOrder)
                {
                    _buysell = GetStaticData.BuySell.Sell;
                    tbprice.Text = _SellPrice;
                    setProductType();
                }
            }
            else if (e.Shift && e.KeyCode == Keys.F3)
            {
                if (_OPT == OrderPlacementType.NewOrder)
                {
                    _buysell = GetStaticData.BuySell.Buy;
                    tbprice.Text = _BuyPrice;
                    setProductType();
                }
            }
            else if (e.Control && e.KeyCode == Keys.C)
            {
                frmMain.GInstance.CreateNewChart(m_bsi);
                return;
            }
            else if (e.KeyCode == Keys.F6)
            {
                SnapQuote.GetSnapQuote(m_bsi).Show();
                return;
            }
            // The selection control is expected to send the chosen instrument as sender. A null
            // result ends the handler.
            m_bsi = (BasicStockInformation)sender;

            if (m_bsi == null)
            {
                return;
            }
            // For new orders, a newly selected instrument gets a new surveillance lookup, a
            // lot-based default quantity and new circuit limits. The limits are fetched even when
            // the selector returns null.
            if (_OPT == OrderPlacementType.NewOrder)
            {
                BasicStockInformation bsi = buyselection.getBSI();
                if (bsi != null)
                {
                    GetAsmGsm();
                    _FQTY = bsi.LotSize;
                    if (cbexchg.Text.Equals("NFO") || cbexchg.Text.Equals("BFO"))
                    {
                        tbqty.Text = (Convert.ToDouble(_FQTY) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                        addingPrice = (Convert.ToDouble(_FQTY) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                    }
                    else
                    {
                        tbqty.Text = configdefaultqty();
                        addingPrice = configdefaultqty();
                    }
                }
                GetCircuitLimits();
            }
            if (!AutoPopulate)
            {
                return;
            }
            // Only Return with a known exchange and symbol fetches the quote. Both side prices are
            // set to the same last traded price, and the form is restyled for the current side.
            if (e.KeyCode == Keys.Return && m_bsi.Exchange != null && m_bsi.Symbol != null)
            {
                var val = frmMain.GInstance.StaticDataInstance.GetResponse("https://quotes.broker.example/content/quote/multiquote/v1", frmMain.GInstance.StaticDataInstance.Get_Quote_V1(m_bsi.StreamingSymbol), GetStaticData.Methods.POST);
                if (val != null)
                {
                    MulQtRoot responses = JsonConvert.DeserializeObject<MulQtRoot>(val);

                    if (!String.IsNullOrEmpty(responses.msgID))
                    {
                        Logger.Info("Msg Id : " + responses.msgID);                            
                    }

                    MulQtRootToQdRootObjectMapper m = new MulQtRootToQdRootObjectMapper();
                    QDRootObject qdRootObject = m.Map(responses);
                    if (qdRootObject.response.data.syLst.Count > 0)
                    {
                        _BuyPrice = _SellPrice = qdRootObject.response.data.syLst[0].ltp;
                        switch (_buysell)
                        {
                            case GetStaticData.BuySell.Buy:
                                tbprice.Text = _BuyPrice;
                                MakeUIChanges_BUYSELL();
                                break;
                            case GetStaticData.BuySell.Sell:
                                tbprice.Text = _SellPrice;
                                MakeUIChanges_BUYSELL();
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            // The margin refresh runs on every key that reaches this point, not only on Return.
            if (frmMain.GInstance.checkmargin_switch)
            {
                checkmargin();
            }
        }
        /// <summary>
        /// Fetches one instrument quote and stores its last traded price in the chosen side's
        /// field. LoadData calls it on thread-pool tasks for each side, and whichever task finishes
        /// last sets _isStockMtfEnabled.
        /// </summary>
        public void GetPrice(GetStaticData.BuySell buysell, bool shouldsetnow = false)
        {
            _isStockMtfEnabled = false;
            var val = frmMain.GInstance.StaticDataInstance.GetResponse("https://quotes.broker.example/content/quote/multiquote/v1", frmMain.GInstance.StaticDataInstance.Get_Quote_V1(m_bsi.StreamingSymbol), GetStaticData.Methods.POST);
            if (val != null)
            {
                MulQtRoot responses = JsonConvert.DeserializeObject<MulQtRoot>(val);
                if (!String.IsNullOrEmpty(responses.msgID))
                {
                    Logger.Info("Msg Id : " + responses.msgID);
                }

                MulQtRootToQdRootObjectMapper m = new MulQtRootToQdRootObjectMapper();
                QDRootObject qdRootObject = m.Map(responses);
                if (qdRootObject.response.data.syLst.Count > 0)
                {
                    switch (buysell)
                    {
                        case GetStaticData.BuySell.Buy:
                            _BuyPrice = qdRootObject.response.data.syLst[0].ltp;
                            _isStockMtfEnabled = Convert.ToBoolean(qdRootObject.response.data.syLst[0].isMTFEnabled);
                            break;
                        case GetStaticData.BuySell.Sell:
                            _SellPrice = qdRootObject.response.data.syLst[0].ltp;
                            _isStockMtfEnabled = Convert.ToBoolean(qdRootObject.response.data.syLst[0].isMTFEnabled);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the first listed symbol's last traded price, or an empty string when there is no
        /// response or no symbol. Callers that parse the result get a FormatException on the empty
        /// string.
        /// </summary>
        public string GetLTP()
        {
            string ltp = string.Empty;
            var val = frmMain.GInstance.StaticDataInstance.GetResponse("https://quotes.broker.example/content/quote/multiquote/v1", frmMain.GInstance.StaticDataInstance.Get_Quote_V1(m_bsi.StreamingSymbol), GetStaticData.Methods.POST);
            if (val != null)
            {
                MulQtRoot responses = JsonConvert.DeserializeObject<MulQtRoot>(val);

                if (!String.IsNullOrEmpty(responses.msgID))
                {
                    Logger.Info("Msg Id : " + responses.msgID);
                }

                MulQtRootToQdRootObjectMapper m = new MulQtRootToQdRootObjectMapper();
                QDRootObject qdRootObject = m.Map(responses);
                if (qdRootObject.response.data.syLst.Count > 0)
                {
                    ltp = qdRootObject.response.data.syLst[0].ltp;
                }
            }
            return ltp;
        }
        /// <summary>
        /// Leaves the confirmation stage. While no buy price is stored, a new order takes the
        /// sender, which is cast to a string, as its quantity. This holds for either side.
        /// </summary>
        private void buyselection_equityTextChanged(object sender, EventArgs e)
        {
            #region Submit
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                this.Text = formheading;
            }
            #endregion
            #region if tbprice have no value then change price and quantity
            if (string.IsNullOrEmpty(_BuyPrice))
            {
                if (_OPT == OrderPlacementType.NewOrder)
                {
                    tbqty.Text = (string)sender;
                    addingPrice = (string)sender;
                }
            }
            #endregion
        }
        private void buyselection_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region If we press tab on selection then it will goto price
            if (e.KeyChar == '\t')
            {
                tbprice.Focus();
                return;
            }
            #endregion
        }
        /// <summary>
        /// Changing pro/cli after the first stage requires validating again before placement.
        /// </summary>
        private void buyUserTypeDDL_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Submit
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                this.Text = formheading;
            }
            #endregion
        }
        /// <summary>
        /// Editing the quantity after the first stage puts the button back to "Submit", so the new
        /// value goes through every check before an order is placed. Programmatic changes such as
        /// Up/Down stepping or lot rounding reset it too.
        /// </summary>
        private void buyQtyTextBox_TextChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                this.Text = formheading;
            }
        }

        /// <summary>
        /// Same confirmation reset when the price changes.
        /// </summary>
        private void buyPriceTextBox_TextChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                this.Text = formheading;
            }
        }

        /// <summary>
        /// Same confirmation reset when the trigger price changes.
        /// </summary>
        private void texttriggerprice_TextChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                this.Text = formheading;
            }
        }

        /// <summary>
        /// Same confirmation reset when the target offset changes.
        /// </summary>
        private void targetordertxt_TextChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                this.Text = formheading;
            }
        }

        /// <summary>
        /// Same confirmation reset when the stop-loss offset changes.
        /// </summary>
        private void stoplosstxt_TextChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                this.Text = formheading;
            }
        }

        /// <summary>
        /// The selection control's Trip flag decides whether pressing Return there later fetches a
        /// price.
        /// </summary>
        private void buyselection_ItemSelection_Focus(object sender, itemselectionevenargs e)
        {
            AutoPopulate = e.Trip;
        }
        private void buyQtyTextBox_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            #region If Press Tab Button After entring Qty
            try
            {
                String previousText = tbqty.Text;
                if ((e.KeyChar >= (char)48) && (e.KeyChar <= (char)57))
                {
                    e.Handled = true;
                    tbqty.Text = previousText;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                Console.WriteLine(ex);
            }
            #endregion
        }

        /// <summary>
        /// Every Show, including GetInstance's caller showing a hidden form, rebinds the controls
        /// through ShowForm. Hiding does nothing here.
        /// </summary>
        private void frmBuyOrder_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                ShowForm();
            }
        }

        /// <summary>
        /// Applies the same whole-lot rounding as submission as soon as focus leaves the quantity
        /// box. Example: 130 with lot 50 becomes 100.
        /// </summary>
        private void buyQtyTextBox_Leave(object sender, EventArgs e)
        {
            if (configRoundOff().Equals("YES") && cbexchg.Text.Equals("NFO"))
            {
                double qtytemp = (Convert.ToDouble(tbqty.Text) / Convert.ToDouble(_FQTY));
                if (qtytemp < 1)
                {
                    qtytemp = 1;
                }
                Int32 intTemp = Convert.ToInt32(qtytemp.ToString().Split('.')[0]);
                if (intTemp == 0)
                {
                    intTemp = 1;
                }
                tbqty.Text = (Convert.ToDouble(_FQTY) * (Convert.ToDouble(intTemp))).ToString();
            }
            if (configRoundOff().Equals("YES") && cbexchg.Text.Equals("BFO"))
            {
                double qtytemp = (Convert.ToDouble(tbqty.Text) / Convert.ToDouble(_FQTY));
                if (qtytemp < 1)
                {
                    qtytemp = 1;
                }
                Int32 intTemp = Convert.ToInt32(qtytemp.ToString().Split('.')[0]);
                if (intTemp == 0)
                {
                    intTemp = 1;
                }
                tbqty.Text = (Convert.ToDouble(_FQTY) * (Convert.ToDouble(intTemp))).ToString();
            }
        }

        /// <summary>
        /// Checks the stop-loss price (entry price minus the offset for Buy, plus the offset for
        /// Sell) against the matching circuit limit. sl receives the computed price only on
        /// failure, for the message, and is 0 otherwise. Example: a sell at 100 with offset 4 is
        /// checked as 104 against the upper limit.
        /// </summary>
        private bool CheckCircuitLimit_sl(out double sl)
        {
            switch (__buysell)
            {
                case GetStaticData.BuySell.Buy:
                    if (Convert.ToDouble(tbprice.Text) - Convert.ToDouble(stoplosstxt.Text) < Convert.ToDouble(LowerCL))
                    {
                        sl = Convert.ToDouble(tbprice.Text) - Convert.ToDouble(stoplosstxt.Text);
                        MyMessagebox.Show($"The Stop-loss price {sl} can't be lower than lower circuit limit {LowerCL}", "Bracket Order");
                        return false;
                    }
                    break;
                case GetStaticData.BuySell.Sell:
                    if (Convert.ToDouble(tbprice.Text) + Convert.ToDouble(stoplosstxt.Text) > Convert.ToDouble(UpperCL))
                    {
                        sl = Convert.ToDouble(tbprice.Text) + Convert.ToDouble(stoplosstxt.Text);
                        MyMessagebox.Show($"The Stop-loss price {sl} can't be greater than upper circuit limit {UpperCL}", "Bracket Order");
                        return false;
                    }
                    break;
                default:
                    break;
            }
            sl = 0;
            return true;
        }

        /// <summary>
        /// Modify version: the entered price itself must not be below the lower limit for Buy or
        /// above the upper limit for Sell.
        /// </summary>
        private bool CheckCircuitLimit_sl_mod()
        {
            switch (__buysell)
            {
                case GetStaticData.BuySell.Buy:
                    if (Convert.ToDouble(tbprice.Text) < Convert.ToDouble(LowerCL))
                    {
                        MyMessagebox.Show($"The Stop-loss price {tbprice.Text} can't be lower than lower circuit limit {LowerCL}", "Bracket Order");
                        return false;
                    }
                    break;
                case GetStaticData.BuySell.Sell:
                    if (Convert.ToDouble(tbprice.Text) > Convert.ToDouble(UpperCL))
                    {
                        MyMessagebox.Show($"The Stop-loss price {tbprice.Text} can't be greater than upper circuit limit {UpperCL}", "Bracket Order");
                        return false;
                    }
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Checks the target price (entry price plus the offset for Buy, minus the offset for Sell)
        /// against the opposite circuit limit from the stop-loss check. Example: a buy at 100 with
        /// target 5 is checked as 105 against the upper limit.
        /// </summary>
        private bool CheckCircuitLimit_tgt(out double tgt)
        {
            switch (__buysell)
            {
                case GetStaticData.BuySell.Buy:
                    if (Convert.ToDouble(tbprice.Text) + Convert.ToDouble(targetordertxt.Text) > Convert.ToDouble(UpperCL))
                    {
                        tgt = Convert.ToDouble(tbprice.Text) + Convert.ToDouble(targetordertxt.Text);
                        MyMessagebox.Show($"The Target price {tgt} can't exceed the upper circuit limit {UpperCL}", "Bracket Order");
                        return false;
                    }
                    break;
                case GetStaticData.BuySell.Sell:
                    if (Convert.ToDouble(tbprice.Text) - Convert.ToDouble(targetordertxt.Text) < Convert.ToDouble(LowerCL))
                    {
                        tgt = Convert.ToDouble(tbprice.Text) - Convert.ToDouble(targetordertxt.Text);
                        MyMessagebox.Show($"The Target price {tgt} can't be lower that lower circuit limit {LowerCL}", "Bracket Order");
                        return false;
                    }
                    break;
                default:
                    break;
            }
            tgt = 0;
            return true;
        }

        /// <summary>
        /// Modify version: the entered price must not exceed the upper limit for Buy or fall below
        /// the lower limit for Sell.
        /// </summary>
        private bool CheckCircuitLimit_tgt_mod()
        {
            switch (__buysell)
            {
                case GetStaticData.BuySell.Buy:
                    if (Convert.ToDouble(tbprice.Text) > Convert.ToDouble(UpperCL))
                    {
                        MyMessagebox.Show($"The Target price {tbprice.Text} can't exceed the upper circuit limit {UpperCL}", "Bracket Order");
                        return false;
                    }
                    break;
                case GetStaticData.BuySell.Sell:
                    if (Convert.ToDouble(tbprice.Text) < Convert.ToDouble(LowerCL))
                    {
                        MyMessagebox.Show($"The Target price {tbprice.Text} can't be lower than lower circuit limit {LowerCL}", "Bracket Order");
                        return false;
                    }
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Changing validity after the first stage requires confirming again.
        /// </summary>
        private void cbvalidity_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Submit
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                this.Text = formheading;
            }
            #endregion
        }

        /// <summary>
        /// Opens the terms document through the shell's default handler.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(@"https://www.broker.example/disclaimer/Bracket%20order%20-%20Terms%20and%20Conditions.pdf");
        }


        /// <summary>
        /// With no price, the margin labels are reset to placeholders and no request is sent.
        /// Otherwise the margin is recalculated if the switch is on.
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
        /// Reads every input on the UI thread, returns early if any is empty, then requests the
        /// margin on a thread-pool task. The label updates are posted back with BeginInvoke,
        /// because controls must be changed on their own thread. The placeholder appears at once
        /// and stays there when no response arrives.
        /// </summary>
        private void checkmargin()
        {
            lblmargin.Text = "XXXXX";
            string Action = string.Empty;
            if (__buysell.Equals(GetStaticData.BuySell.Buy))
            {
                Action = "BUY";
            }
            else if (__buysell.Equals(GetStaticData.BuySell.Sell))
            {
                Action = "SELL";
                // Sell turns the shortfall amount white. Buy leaves its colour unchanged.
                lbinsufprice.ForeColor = System.Drawing.Color.White;
            }
            string productType = "BO";
            string qty = tbqty.Text;
            string targeto = targetordertxt.Text;
            string stoploss = stoplosstxt.Text;
            string orderType = cbordertype.Text;
            string limitPrice = tbprice.Text;
            BasicStockInformation bsi = buyselection.getBSI();
            if (bsi == null)
            {
                return;
            }

            //FOR CHECKMARGIN- these all values are neccessary
            if (string.IsNullOrEmpty(qty) || string.IsNullOrEmpty(Action)
                                          || string.IsNullOrEmpty(orderType) ||
                                          string.IsNullOrEmpty(limitPrice) ||
                                          string.IsNullOrEmpty(productType) ||
                                          string.IsNullOrEmpty(targeto) || string.IsNullOrEmpty(stoploss))
            {
                return;
            }

            Task.Run(() =>
            {
                if (string.IsNullOrEmpty(targeto) || string.IsNullOrEmpty(stoploss)) { return; }

                string response = frmMain.GInstance.StaticDataInstance.GetResponse(
                    $"https://quotes.broker.example/eq/limits/checkmargin/{frmMain.GInstance.AccID}",
                    frmMain.GInstance.StaticDataInstance.checkMargin_Rs(productType, qty,
                        Action, orderType, limitPrice, "", bsi.StreamingSymbol,
                        targeto, stoploss), GetStaticData.Methods.POST, true);

                if (response != null)
                {
                    CheckMarginRootobject cmro = JsonConvert.DeserializeObject<CheckMarginRootobject>(response);
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        // Rounds to whole currency units with group separators. Example: 12345.6
                        // shows as "12,346" under a culture that groups with commas.
                        lblmargin.Text = Math.Round(Convert.ToDecimal(cmro.data.ordMargin)).ToString("N0");
                    });
                    decimal insufFund = Convert.ToDecimal(cmro.data.insfFund);

                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        // Both labels appear only when the response reports a positive shortfall.
                        if (insufFund > 0)
                        {
                            lbinsu.Visible = true;
                            lbinsufprice.Visible = true;
                            lbinsufprice.Text = Math.Round(Convert.ToDecimal(insufFund)).ToString("N0");
                        }
                        else
                        {
                            lbinsu.Visible = false;
                            lbinsufprice.Visible = false;
                        }
                    });
                }
                else
                {
                    return;
                }
            });
        }

        /// <summary>
        /// Runs the same empty, zero and length checks as submission before opening the charges
        /// dialog modally for the current side, price, quantity, instrument and order type.
        /// Exceptions are logged.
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
                BasicStockInformation bsi = buyselection.getBSI();
                if (bsi == null)
                {
                    return;
                }
                string Action = string.Empty;
                if (__buysell.Equals(GetStaticData.BuySell.Buy))
                {
                    Action = "BUY";
                }
                else if (__buysell.Equals(GetStaticData.BuySell.Sell))
                {
                    Action = "SELL";
                }
                frm_Charges fc = new frm_Charges(Action, tbprice.Text, tbqty.Text, bsi.StreamingSymbol, cbordertype.Text);
                if ((fc == null) || (fc.IsDisposed))
                {
                    return;
                }
                fc.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Error($"{ex.Message}{ex.StackTrace}");
            }
        }

        /// <summary>
        /// Looks up surveillance status for instruments outside NFO, CDS, BFO and BCD. Those four
        /// get null, and so does any failure. An empty streaming symbol leaves the previous result
        /// in place.
        /// </summary>
        private void GetAsmGsm()
        {
            try
            {
                if (!String.IsNullOrEmpty(m_bsi.StreamingSymbol))
                {
                    if (!m_bsi.Exchange.Equals("NFO") && !m_bsi.Exchange.Equals("CDS") && !m_bsi.Exchange.Equals("BFO") && !m_bsi.Exchange.Equals("BCD"))
                    {
                        var val = frmMain.GInstance.StaticDataInstance.GetResponse("https://quotes.broker.example/content/quote/asmgsm/" + m_bsi.StreamingSymbol, null, GetStaticData.Methods.GET, true, false, false, false, 2000000, false, true);
                        if (val != null)
                        {
                            asmGsmResult = JsonConvert.DeserializeObject<RootASGSM>(val);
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
                Logger.Error($"{ex.Message}{ex.StackTrace}");
            }
        }

        /// <summary>
        /// A non-empty message shows the note and enlarges the form to 890×300. An empty message
        /// hides and clears the note and sets 890×250. These sizes override the heights set by
        /// ChangeFormSize.
        /// </summary>
        public void ShowNote(string msg)
        {
            try
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    lblNote.Visible = true;
                    lblNote.Text = "Note: \n" + msg;
                    Size = new Size(890, 300);
                }
                else
                {
                    lblNote.Visible = false;
                    lblNote.Text = "";
                    Size = new Size(890, 250);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
