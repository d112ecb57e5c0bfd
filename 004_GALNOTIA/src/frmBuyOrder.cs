/*
 * Drives one shared order-entry window that places or modifies buy and sell orders, either regular
 * or after-market, for a chosen instrument. GetInstance builds the window once and afterwards
 * reloads it through LoadData, which copies the caller's values into fields. Showing the window
 * runs ShowForm, which fills the dropdowns from the logged-in user's profile and cascades the
 * exchange, product, validity and price choices. Submitting validates the inputs, normally waits
 * for a second press ("Submit" turns into "Enter"), then builds a TradeRequestData, raises the
 * static PlaceTrade_Execute event and hides the form. Holdings-authorisation and margin lookups
 * run on pool threads and post their results back through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

using log4net;
using GALNOTIA.Forms;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Summary description for frmBuyOrder.
    /// </summary>
    public partial class frmBuyOrder : NForm
    {
        #region Variables
        /// <summary>
        /// Shared by every instance. Most handlers in this form catch exceptions, write them here
        /// and carry on, so a failed step often shows only in the log.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(frmBuyOrder));
        /// <summary>
        /// PriceDisplay sets this to true for order types that take a limit price (limit, SL) and
        /// to false for market and SL-M.
        /// </summary>
        private bool Cascade;

        /// <summary>
        /// New or modify. It decides which controls stay editable, whether LoadData copies a
        /// missing side price from the other side, and which request shape the submit handler
        /// builds.
        /// </summary>
        private OrderPlacementType _OPT;
        /// <summary>
        /// Every LoadData resets this to false, and the selection control's focus event sets it
        /// afterwards. Only while it is true does pressing Return in the selection control fetch a
        /// fresh quote into both side prices.
        /// </summary>
        private bool AutoPopulate;
        /// <summary>
        /// Price offered while the form is on the buy side. PriceDisplay and the F1/plus shortcuts
        /// put it back into the price box. For new orders, LoadData fills it from the sell price
        /// when it is missing or near zero.
        /// </summary>
        private string _BuyPrice;
        /// <summary>
        /// Sell-side counterpart of _BuyPrice, restored by PriceDisplay and the F2/minus shortcuts.
        /// A quote pulled with Return in the selection control overwrites both prices with the last
        /// traded price.
        /// </summary>
        private string _SellPrice;
        /// <summary>
        /// Default quantity text. LoadData takes it from the caller or derives it per exchange. Lot
        /// round-off divides the typed quantity by it, so rounding works in multiples of _FQTY even
        /// when that spans several lots.
        /// </summary>
        private string _FQTY;

        /// <summary>
        /// When true, exchange and instrument changes set the default quantity to _FQTY times the
        /// configured lot count, instead of the instrument's lot size times that count.
        /// </summary>
        private bool _mtmsquareoff;

        /// <summary>
        /// Existing order id; only the two modify requests carry it.
        /// </summary>
        private string _OID;
        /// <summary>
        /// Instrument the form works on. LoadData sets it from the caller and the selection
        /// control's key events replace it. A new-order submit re-reads it from the selection
        /// control before building the request.
        /// </summary>
        private BasicStockInformation m_bsi;
        /// <summary>
        /// MO or AMO. AMO limits the exchange list to those whose after-market status is open,
        /// strips GTC and GTD validities, and makes submit reject the SL, MARKET and SL-M order
        /// types.
        /// </summary>
        private GetStaticData.MarketOrderType _MOT;

        /// <summary>
        /// When it equals "CO", LoadData locks the form through UIChanges and the order-type
        /// handler returns before rebuilding the validity list.
        /// </summary>
        private string _COType;

        /// <summary>
        /// Display name of the product, which LoadData looks up from the product code it was given.
        /// ShowForm selects it when it is not empty.
        /// </summary>
        private string _Pcode;
        /// <summary>
        /// Order-type text given by the caller. ShowForm selects it after the configured default,
        /// so it wins when present.
        /// </summary>
        private string _Otype;
        /// <summary>
        /// Request id, passed only into the after-market new-order request.
        /// </summary>
        private string _reqid;
        /// <summary>
        /// Trigger price from the caller. ShowForm copies it in only when the trigger box is
        /// enabled for the chosen order type.
        /// </summary>
        private string _trgprc;
        /// <summary>
        /// Disclosed quantity from the caller. ShowForm applies it after the percentage default, so
        /// it overrides that default when present and when the box is enabled.
        /// </summary>
        private string _discqty;
        /// <summary>
        /// Last traded price handed in by the caller; LoadData overwrites it only when a non-empty
        /// value arrives.
        /// </summary>
        private string _LTP;
        /// <summary>
        /// Already traded quantity of the order being modified. It goes into both modify requests,
        /// and the after-market modify adds it to the typed quantity.
        /// </summary>
        private string _TQTY;
        /// <summary>
        /// Validity of an existing order. DAY or IOC removes GTC and GTD from every validity list
        /// the form builds, while GTC or GTD makes UIChanges lock the order type and validity
        /// dropdowns.
        /// </summary>
        private string _dur;
        /// <summary>
        /// LoadData copies this from the instrument. The MTF product is kept on NSE or BSE only
        /// while it is true.
        /// </summary>
        private bool _isStockMtfEnabled;
        /// <summary>
        /// False until the first exchange change after the form opens, and reset by FormClosing. On
        /// later exchange changes it makes the handler refetch the last traded price into the price
        /// box.
        /// </summary>
        private bool opened_;

        #endregion Variables

        #region Class Members

        #region Singleton

        /// <summary>
        /// The one shared form. GetInstance creates it on first use and reuses it afterwards;
        /// CloseBuyOrderForm clears it so the next GetInstance builds a new form.
        /// </summary>
        private static frmBuyOrder GInstance;

        #endregion Singleton

        /// <summary>
        /// Buy or sell side. Every assignment, even of the same value, runs MakeUIChanges_BUYSELL,
        /// which recolours and retitles the form and sends a screen-view tracking call. Code that
        /// only needs the side reads __buysell instead.
        /// </summary>
        private GetStaticData.BuySell _buysell
        {
            get => __buysell;
            set
            {
                __buysell = value;
                MakeUIChanges_BUYSELL();
            }
        }
        /// <summary>
        /// Backing field of _buysell. Writing it directly would change the side without updating
        /// the colours or the title.
        /// </summary>
        private GetStaticData.BuySell __buysell;

        /// <summary>
        /// Paints the form in the configured buy or sell colour and sets the window title together
        /// with formheading, which edit handlers restore after the confirmation prompt. The MO or
        /// AMO title is set first and a modify title then replaces it, so a modify always shows
        /// "Modify Buy" or "Modify Sell".
        /// </summary>
        private void MakeUIChanges_BUYSELL()
        {
            try
            {
                switch (__buysell)
                {
                    case GetStaticData.BuySell.Buy:
                        try
                        {
                            // A colour whose ARGB value is zero, as Color.Empty is, counts as not
                            // configured. The default is written back into Utils so later calls
                            // share it.
                            if (Utils.Backcolor_ForBuy.ToArgb() == 0)
                            {
                                Utils.Backcolor_ForBuy = Color.MediumPurple;
                            }
                            BackColor = Utils.Backcolor_ForBuy;
                            buyselection.tableLayoutPanel1.BackColor = Utils.Backcolor_ForBuy;
                            buyselection.BackColor = Utils.Backcolor_ForBuy;
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                            BackColor = Color.MediumPurple;
                            buyselection.tableLayoutPanel1.BackColor = Color.MediumPurple;
                            buyselection.BackColor = Color.MediumPurple;
                        }

                        if (_MOT == GetStaticData.MarketOrderType.MO)
                        {
                            // Text and formheading differ only in the spacing after the dash. Edit
                            // handlers restore formheading when the form leaves its confirmation
                            // state.
                            Text = "Buy Order - " + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                            formheading = "Buy Order -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                            frmMain.GInstance.GaScreenViewTrack("buy_order", "buy_order", "popup");
                        }
                        else if (_MOT == GetStaticData.MarketOrderType.AMO)
                        {
                            Text = "After Market Order - Buy Order -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                            formheading = "After Market Order - Buy Order -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                            frmMain.GInstance.GaScreenViewTrack("after_market_order_buy_order", "after_market_order_buy_order", "popup");
                        }

                        // Checked after the MO/AMO branch so that a modify title overrides either
                        // of them.
                        if (_OPT == OrderPlacementType.ModifyOrder)
                        {
                            Text = "Modify Buy -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                            formheading = "Modify Buy -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                            frmMain.GInstance.GaScreenViewTrack("modify_buy_order", "modify_buy_order", "popup");
                        }
                        break;

                    case GetStaticData.BuySell.Sell:
                        try
                        {
                            // Same unset-colour rule as the buy branch, with a light red default.
                            if (Utils.Backcolor_ForSell.ToArgb() == 0)
                            {
                                Utils.Backcolor_ForSell = Color.FromArgb(255, 128, 128);
                            }
                            BackColor = Utils.Backcolor_ForSell;
                            buyselection.tableLayoutPanel1.BackColor = Utils.Backcolor_ForSell;
                            buyselection.BackColor = Utils.Backcolor_ForSell;
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                            BackColor = Color.FromArgb(255, 128, 128);
                            buyselection.tableLayoutPanel1.BackColor = Color.FromArgb(255, 128, 128);
                            buyselection.BackColor = Color.FromArgb(255, 128, 128);
                        }

                        if (_MOT == GetStaticData.MarketOrderType.MO)
                        {
                            Text = "Sell Order - " + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                            formheading = "Sell Order -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                            frmMain.GInstance.GaScreenViewTrack("sell_order", "sell_order", "popup");
                        }
                        else if (_MOT == GetStaticData.MarketOrderType.AMO)
                        {
                            Text = "After Market Order - Sell Order -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                            formheading = "After Market Order - Sell Order -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                            frmMain.GInstance.GaScreenViewTrack("after_market_order_sell_order", "after_market_order_sell_order", "popup");
                        }

                        if (_OPT == OrderPlacementType.ModifyOrder)
                        {
                            Text = "Modify Sell -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                            formheading = "Modify Sell -" + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                            frmMain.GInstance.GaScreenViewTrack("modify_sell_order", "modify_sell_order", "popup");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Public. It holds the default quantity text whenever the quantity box is filled from
        /// defaults, and is set alongside buyQtyTextBox in ShowForm, UpdateBuyOrderForm and the
        /// exchange and instrument handlers.
        /// </summary>
        public string addingPrice = string.Empty;

        #endregion Class Members

        #region Constructors

        /// <summary>
        /// Window title without the confirmation prompt, kept up to date by MakeUIChanges_BUYSELL.
        /// </summary>
        private string formheading = string.Empty;
        /// <summary>
        /// Result of the last surveillance lookup by GetAsmGsm. The submit handler asks a yes/no
        /// question when the result marks the instrument as under surveillance and carries a
        /// message.
        /// </summary>
        private RootASGSM asmGsmResult = null;
        /// <summary>
        /// Raw holdings response from EdisChange, kept so the Proceed button can post it back
        /// unchanged.
        /// </summary>
        private string edisrep = string.Empty;
        /// <summary>
        /// Extra quantity value passed only into the modify requests; it is cleared after each
        /// completed submit.
        /// </summary>
        private string nQTY = string.Empty;
        private string PitMsg = "As you are an employee or an employee’s dependent, you need to take PIT approval prior to executing this trade.";
        /// <summary>
        /// Only LoadData sets this, and only to true. Once it is set, ShowNote with an empty
        /// message brings back the PIT note instead of hiding the note label.
        /// </summary>
        private bool onLoadPITIRF = false;

        /// <summary>
        /// Private so that construction goes through GetInstance. The steps run in order: designer
        /// setup, margin panel visibility from the main form's switch, combo styling, tab stops,
        /// then LoadData to copy the order values. Any exception is logged and leaves a partly
        /// set-up form.
        /// </summary>
        private frmBuyOrder(GetStaticData.BuySell buy_sell, BasicStockInformation BSI, string BuyPrice, string SellPrice, string OID, string FQTY, string pcode, string otype, OrderPlacementType OPT, GetStaticData.MarketOrderType MOT, string COType = "", bool IsCOScdLeg = false, string reqid = "", string triggerPrice = "", string discqty = "", string nQTY = "", string ltp = "", string tradedQty = "", string dur = "", string validitydate = "", bool mtmsquareoff = false)
        {
            try
            {
                InitializeComponent();

                // The margin panel follows the same main-form switch that gates every CheckMargin
                // call in this form.
                if (frmMain.GInstance.checkmargin_switch)
                {
                    pnlcheckmargin.Visible = true;
                }
                else
                {
                    pnlcheckmargin.Visible = false;
                }

                // Styling has to follow InitializeComponent, which creates the selection control
                // and its combo boxes.
                SuperInitialize();

                GiveTabForCTLItem();

                // The trade-quantity argument is passed on here, so the first construction also
                // sets _TQTY.
                LoadData(buy_sell, BSI, BuyPrice, SellPrice, OID, FQTY, pcode, otype, OPT, MOT, COType, IsCOScdLeg, reqid, triggerPrice, discqty, nQTY, ltp, tradedQty, dur, validitydate, mtmsquareoff);

                // The charges link is placed in the flow panel beside the margin figure. LoadData
                // repeats this on every reload.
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
        /// Lets the Tab key reach each of the selection control's combo boxes.
        /// </summary>
        private void GiveTabForCTLItem()
        {
            try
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
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Gives each of the selection control's eight combo boxes the same look and list-based
        /// append autocomplete, so typing completes to an existing item.
        /// </summary>
        private void SuperInitialize()
        {
            try
            {
                buyselection.cbTradeType.ArrowBrushColor = Color.Black;
                buyselection.cbTradeType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
                buyselection.cbTradeType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                buyselection.cbTradeType.BackColor = SystemColors.Window;
                buyselection.cbTradeType.BorderBrushColor = Color.Transparent;
                buyselection.cbTradeType.BorderColor = Color.White;
                buyselection.cbTradeType.BorderStyle = ButtonBorderStyle.Solid;
                buyselection.cbTradeType.ButtonColor = Color.Transparent;
                buyselection.cbTradeType.ForeColor = Color.Black;
                //
                buyselection.cbCompanyName.ArrowBrushColor = Color.Black;
                buyselection.cbCompanyName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
                buyselection.cbCompanyName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                buyselection.cbCompanyName.BackColor = SystemColors.Window;
                buyselection.cbCompanyName.BorderBrushColor = Color.Transparent;
                buyselection.cbCompanyName.BorderColor = Color.White;
                buyselection.cbCompanyName.BorderStyle = ButtonBorderStyle.Solid;
                buyselection.cbCompanyName.ButtonColor = Color.Transparent;
                buyselection.cbCompanyName.ForeColor = Color.Black;
                //
                buyselection.cbequity.ArrowBrushColor = Color.Black;
                buyselection.cbequity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
                buyselection.cbequity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                buyselection.cbequity.BackColor = SystemColors.Window;
                buyselection.cbequity.BorderBrushColor = Color.Transparent;
                buyselection.cbequity.BorderColor = Color.White;
                buyselection.cbequity.BorderStyle = ButtonBorderStyle.Solid;
                buyselection.cbequity.ButtonColor = Color.Transparent;
                buyselection.cbequity.ForeColor = Color.Black;
                //
                buyselection.cbexchange.ArrowBrushColor = Color.Black;
                buyselection.cbexchange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
                buyselection.cbexchange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                buyselection.cbexchange.BackColor = SystemColors.Window;
                buyselection.cbexchange.BorderBrushColor = Color.Transparent;
                buyselection.cbexchange.BorderColor = Color.White;
                buyselection.cbexchange.BorderStyle = ButtonBorderStyle.Solid;
                buyselection.cbexchange.ButtonColor = Color.Transparent;
                buyselection.cbexchange.ForeColor = Color.Black;
                //
                buyselection.cbcepe.ArrowBrushColor = Color.Black;
                buyselection.cbcepe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
                buyselection.cbcepe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                buyselection.cbcepe.BackColor = SystemColors.Window;
                buyselection.cbcepe.BorderBrushColor = Color.Transparent;
                buyselection.cbcepe.BorderColor = Color.White;
                buyselection.cbcepe.BorderStyle = ButtonBorderStyle.Solid;
                buyselection.cbcepe.ButtonColor = Color.Transparent;
                buyselection.cbcepe.ForeColor = Color.Black;
                //
                buyselection.cbfnoexpirydate.ArrowBrushColor = Color.Black;
                buyselection.cbfnoexpirydate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
                buyselection.cbfnoexpirydate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                buyselection.cbfnoexpirydate.BackColor = SystemColors.Window;
                buyselection.cbfnoexpirydate.BorderBrushColor = Color.Transparent;
                buyselection.cbfnoexpirydate.BorderColor = Color.White;
                buyselection.cbfnoexpirydate.BorderStyle = ButtonBorderStyle.Solid;
                buyselection.cbfnoexpirydate.ButtonColor = Color.Transparent;
                buyselection.cbfnoexpirydate.ForeColor = Color.Black;
                //
                buyselection.cbInstrumenttype.ArrowBrushColor = Color.Black;
                buyselection.cbInstrumenttype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
                buyselection.cbInstrumenttype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                buyselection.cbInstrumenttype.BackColor = SystemColors.Window;
                buyselection.cbInstrumenttype.BorderBrushColor = Color.Transparent;
                buyselection.cbInstrumenttype.BorderColor = Color.White;
                buyselection.cbInstrumenttype.BorderStyle = ButtonBorderStyle.Solid;
                buyselection.cbInstrumenttype.ButtonColor = Color.Transparent;
                buyselection.cbInstrumenttype.ForeColor = Color.Black;
                //
                buyselection.cbfnostrikeprice.ArrowBrushColor = Color.Black;
                buyselection.cbfnostrikeprice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
                buyselection.cbfnostrikeprice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                buyselection.cbfnostrikeprice.BackColor = SystemColors.Window;
                buyselection.cbfnostrikeprice.BorderBrushColor = Color.Transparent;
                buyselection.cbfnostrikeprice.BorderColor = Color.White;
                buyselection.cbfnostrikeprice.BorderStyle = ButtonBorderStyle.Solid;
                buyselection.cbfnostrikeprice.ButtonColor = Color.Transparent;
                buyselection.cbfnostrikeprice.ForeColor = Color.Black;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Current shared form, or null before the first GetInstance or after CloseBuyOrderForm.
        /// Unlike GetInstance, it never creates one.
        /// </summary>
        public static frmBuyOrder Instance
        {
            get
            {
                return GInstance;
            }
        }

        /// <summary>
        /// Returns the shared form set up for the given order. It returns null when BSI is null,
        /// when the user may not trade on the instrument's exchange, or when setup throws. The
        /// first call constructs the form and later calls reload it through LoadData; the ltp
        /// argument is always passed as empty here.
        /// </summary>
        public static frmBuyOrder GetInstance(GetStaticData.BuySell buy_sell, BasicStockInformation BSI, string BuyPrice = null, string SellPrice = null, string OID = null, string FQTY = null, string pcode = null, string otype = null, OrderPlacementType OPT = OrderPlacementType.NewOrder, GetStaticData.MarketOrderType markettypeSelected = GetStaticData.MarketOrderType.MO, string COType = "", bool IsCOScdLeg = false, string reqid = "", string triggerPrice = "", string discqty = "", string tradedQty = "", string dur = "", string validitydate = "", string nQty = "", bool ismtmquareoff = false)
        {
            try
            {
                // IsUserAllowedToTrade shows its own error message when it refuses.
                if (BSI != null && IsUserAllowedToTrade(BSI.Exchange))
                {
                    if (GInstance == null)
                    {
                        GInstance = new frmBuyOrder(buy_sell, BSI, BuyPrice, SellPrice, OID, FQTY, pcode, otype, OPT, markettypeSelected, COType, IsCOScdLeg, reqid, triggerPrice, discqty, nQty, "", tradedQty, dur, validitydate, ismtmquareoff);
                    }
                    else
                    {
                        GInstance.LoadData(buy_sell, BSI, BuyPrice, SellPrice, OID, FQTY, pcode, otype, OPT, markettypeSelected, COType, IsCOScdLeg, reqid, triggerPrice, discqty, nQty, "", tradedQty, dur, validitydate, ismtmquareoff);
                        // A hidden form runs ShowForm through its VisibleChanged handler once it
                        // is shown. An already visible form gets no such event, so it is refreshed
                        // here directly.
                        if (GInstance.Visible) GInstance.ShowForm();
                    }
                    return GInstance;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        #endregion Constructors

        /// <summary>
        /// Copies one order's values into the fields and resets the form's mode without filling the
        /// dropdowns; ShowForm does that when the form becomes visible. Any exception, such as an
        /// unknown product code, is logged and stops the remaining steps, leaving the earlier
        /// fields already changed.
        /// </summary>
        public void LoadData(GetStaticData.BuySell buy_sell, BasicStockInformation BSI, string BuyPrice, string SellPrice, string OID, string FQTY, string pcode, string otype, OrderPlacementType OPT, GetStaticData.MarketOrderType MOT, string COType = "", bool IsCOScdLeg = false, string reqid = "", string triggerPrice = "", string discqty = "", string nQTY = "", string ltp = "", string tradedQty = "", string dur = "", string validitydate = "", bool mtmsquareoff = false)
        {
            try
            {
                // A new load starts without quote auto-population until the selection control
                // reports focus again.
                AutoPopulate = false;
                m_bsi = BSI;

                // A good-till-date order can be dated from today up to the user's configured
                // number of validity days ahead.
                buyValidityDateDDL.MinDate = DateTime.Today;
                buyValidityDateDDL.MaxDate = DateTime.Now.AddDays(Convert.ToInt32(frmMain.GInstance.UserInfoRootObj.data.gtdGtcValDays));
                _mtmsquareoff = mtmsquareoff;
                // The caller's quantity wins. Otherwise NFO and BFO use the configured lot count
                // times the lot size, CDS and BCD use the lot count alone, and every other
                // exchange uses the configured cash-market default.
                if (!string.IsNullOrEmpty(FQTY))
                {
                    _FQTY = FQTY;
                }
                else if (this.m_bsi.Exchange == "NFO")
                {
                    // Example: two configured lots of a 50-unit contract give "100".
                    _FQTY = (Convert.ToInt32(Utils.OP_DefaultQtyFNO) * Convert.ToInt32(this.m_bsi.LotSize)).ToString();
                }
                else if (this.m_bsi.Exchange == "CDS")
                {
                    // For CDS the default is the configured lot count itself, not multiplied by
                    // the lot size.
                    _FQTY = (Convert.ToInt32(Utils.OP_DefaultQtyFNO).ToString());
                }
                else if (this.m_bsi.Exchange == "BFO")
                {
                    _FQTY = (Convert.ToInt32(Utils.OP_DefaultQtyFNO) * Convert.ToInt32(this.m_bsi.LotSize)).ToString();
                }
                else if (this.m_bsi.Exchange == "BCD")
                {
                    _FQTY = (Convert.ToInt32(Utils.OP_DefaultQtyFNO).ToString());
                }
                else
                {
                    // Exchanges not listed above use the configured cash default as it stands.
                    _FQTY = Utils.OP_DefaultCashMarket;
                }

                // Replaced only when a value is given, so a reload without one keeps the traded
                // quantity of the previous order.
                if (!string.IsNullOrEmpty(tradedQty))
                {
                    _TQTY = tradedQty;
                }

                // "NA" or an empty value leaves the picker at its current date; otherwise the
                // string is parsed with the current culture.
                if (!string.IsNullOrEmpty(validitydate) && !validitydate.Equals("NA"))
                {
                    buyValidityDateDDL.Value = Convert.ToDateTime(validitydate);
                }

                
                // The product code is translated to its display name through the user's product
                // list for this exchange. First throws when the exchange or the code is missing.
                _Pcode = string.Empty;
                if (!string.IsNullOrEmpty(pcode))
                {
                    var prd = frmMain.GInstance.UserInfoRootObj.data.prds.Where(n => n.exc.Equals(this.m_bsi.Exchange)).First().prd.Where(m => m.prdVal.Equals(pcode)).First().prdDpNm;
                    _Pcode = prd;
                }

                _Otype = string.Empty;
                if (!string.IsNullOrEmpty(otype))
                {
                    _Otype = otype;
                }

                // Trigger price and disclosed quantity are cleared on every load, so values from a
                // previous order never carry over.
                _trgprc = string.Empty;
                if (!string.IsNullOrEmpty(triggerPrice))
                {
                    _trgprc = triggerPrice;
                }
                _discqty = string.Empty;
                if (!string.IsNullOrEmpty(discqty))
                {
                    _discqty = discqty;
                }

                if (!string.IsNullOrEmpty(ltp))
                {
                    _LTP = ltp;
                }

                _BuyPrice = BuyPrice;
                _SellPrice = SellPrice;
                // MTF eligibility follows the instrument, so it is refreshed on every load.
                _isStockMtfEnabled = m_bsi.isMTFEnabled;
                _OID = OID;
                _OPT = OPT;
                _MOT = MOT;

                _COType = COType;
                _reqid = reqid;
                _dur = dur;

                // For new orders, a missing or near-zero side price is copied from the other side.
                // For example, buy "0" with sell "101.5" leaves both at "101.5".
                if (_OPT == OrderPlacementType.NewOrder)
                {
                    if (_BuyPrice == null || Convert.ToDouble(_BuyPrice) < 0.00001) GetPrice(GetStaticData.BuySell.Buy);
                    if (_SellPrice == null || Convert.ToDouble(_SellPrice) < 0.00001) GetPrice(GetStaticData.BuySell.Sell);
                }
                // Order matters here. Everything is first enabled, then UIChanges locks fields for
                // modify or CO, then UIchanges_CO unlocks only the trigger for a CO second leg.
                UIChanges_FreshOrder();
                if (_OPT == OrderPlacementType.ModifyOrder || COType.Equals("CO"))
                {
                    UIChanges();
                }
                // Only the second leg of a cover order narrows editing to the trigger price.
                if (COType.Equals("CO") & IsCOScdLeg) UIchanges_CO();

                // Assigned last, through the property, so the colours and title are built from the
                // new instrument, market type and placement type.
                _buysell = buy_sell;

                // HideForm activates the owner, so the main form regains focus when this one
                // hides.
                Owner = frmMain.GInstance;

                if (frmMain.GInstance.showBrokerage)
                {
                    linkLabel_Charges.Visible = true;
                    flowLayoutPanel1.Controls.Add(linkLabel_Charges);
                }

                // this.nQTY is the field; nQTY on the right is the parameter.
                this.nQTY = nQTY;
                // The PIT approval note is shown for every order while the main form reports the
                // user as PIT-restricted.
                if (frmMain.GInstance.isPITIRF)
                {
                    onLoadPITIRF = true;
                    ShowNote(PitMsg);
                }
                else
                {
                    lblNote.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Shows or hides the holdings-authorisation strip for equity-series instruments. The strip
        /// is hidden first (height 140), then a pool task fetches holdings for the account and
        /// symbol, and the result is posted to the UI thread, where only CNC products can show the
        /// strip (height 167). The wait below blocks the UI thread for at most 1500 ms, so the
        /// posted update runs only after this method returns.
        /// </summary>
        private void EdisChange()
        {
            try
            {
                if (!this.m_bsi.Series.Equals("EQUITY"))
                {
                    return;
                }

                // Hidden up front so that a strip left from the previous instrument never shows
                // while the lookup runs.
                edispanel.Visible = false;
                this.Height = 140;

                Task tsk = Task.Factory.StartNew(() =>
                 {
                     // Skipped entirely unless the user's account has the auto-authorisation flag;
                     // the strip then stays hidden.
                     if (!frmMain.GInstance.UserInfoRootObj.data.accs.cdslAuToSl)
                     {
                         return;
                     }
                     string EdisIP = $"{GetStaticData.BaseUrl}ixleza-eq/eq/holdings/v2/rmsholdings/{frmMain.GInstance.AccID}?sym={this.m_bsi.StreamingSymbol}";
                     // Synchronous call on the pool thread. The response text is kept in edisrep
                     // for the Proceed button.
                     edisrep = frmMain.GInstance.StaticDataInstance.GetResponse(EdisIP, "", GetStaticData.Methods.GET, true, false, false, false, 2000000, false, true, false, true, false, false);
                     if (edisrep == null)
                     {
                         return;
                     }

                     EdisRootobject edisro = null;

                     if (edisrep != null)
                     {
                         edisro = JsonConvert.DeserializeObject<EdisRootobject>(edisrep);
                     }

                     // Controls may only be touched on the UI thread, so the decision runs through
                     // BeginInvoke. It reads _buysell and the product text at that later moment.
                     BeginInvoke(new MethodInvoker(() =>
                     {
                         switch (this._buysell)
                         {
                             case GetStaticData.BuySell.Sell:
                                 {
                                     // The strip only concerns CNC orders; other products return
                                     // with it still hidden.
                                     if (!this.buyProdTypeDDL.Text.Contains("CNC"))
                                     {
                                         return;
                                     }
                                     // A missing or unreadable response hides the strip.
                                     if (edisro == null)
                                     {
                                         this.BeginInvoke(new MethodInvoker(() =>
                                         {
                                             edispanel.Visible = false;
                                             this.Height = 140;
                                             return;
                                         }));
                                         return;
                                     }
                                     if (edisro.data == null)
                                     {
                                         edispanel.Visible = false;
                                         this.Height = 140;
                                         return;
                                     }
                                     // The form grows to make room, but the strip itself appears
                                     // only when the main form's EDIS switch is on.
                                     this.Height = 167;
                                     if (frmMain.GInstance.EDIS_switch)
                                     {
                                         edispanel.Visible = true;
                                     }

                                     // Holdings that are already authorised need nothing, so the
                                     // strip is hidden again.
                                     if (edisro.data.edis && edisro.data.sts.ToLower().Equals("success"))
                                     {
                                         edispanel.Visible = false;
                                         this.Height = 140;
                                         return;
                                     }

                                     // Authorisation states, compared ignoring case. "ok" asks the
                                     // user to authorise with Proceed or to square off; "pending"
                                     // and "complete" only inform, the second also showing its
                                     // picture; "success" hides the strip.
                                     if (edisro.data.authorize)
                                     {
                                         if (edisro.data.sts.ToLower().Equals("ok"))
                                         {
                                             // Only this state offers the Proceed button and the
                                             // square-off link.
                                             lbledis.Text = "This holding will need to be authorized at CDSL before you can sell it";
                                             pbedis.Visible = false;
                                             btnproceed.Visible = true;
                                             lblor.Visible = true;
                                             llsquareoff.Visible = true;
                                         }
                                         else if (edisro.data.sts.ToLower().Equals("pending"))
                                         {
                                             lbledis.Text = "Authorization request is sent for this holding, please complete authorization on CDSL page";
                                             pbedis.Visible = false;
                                             btnproceed.Visible = false;
                                             lblor.Visible = false;
                                             llsquareoff.Visible = false;
                                         }
                                         else if (edisro.data.sts.ToLower().Equals("complete"))
                                         {
                                             lbledis.Text = "We will notify you, once the holdings are updated for sell. This usually takes around 15-20 mins";
                                             pbedis.Visible = true;
                                             btnproceed.Visible = false;
                                             lblor.Visible = false;
                                             llsquareoff.Visible = false;
                                         }
                                         else if (edisro.data.sts.ToLower().Equals("success"))
                                         {
                                             edispanel.Visible = false;
                                             this.Height = 140;
                                             return;
                                         }
                                     }
                                     else
                                     {
                                         // Without authorisation, only an "ok" status changes the
                                         // strip, to the server's own message with no buttons. The
                                         // height and visibility set above remain.
                                         if (edisro.data.sts.ToLower().Equals("ok"))
                                         {
                                             lbledis.Text = edisro.data.msg;
                                             pbedis.Visible = false;
                                             btnproceed.Visible = false;
                                             lblor.Visible = false;
                                             llsquareoff.Visible = false;
                                         }
                                     }
                                 }
                                 break;
                             case GetStaticData.BuySell.Buy:
                                 {
                                     // Buy side: a CNC buy of an authorised holding shows a
                                     // warning that the other products are blocked for the day;
                                     // otherwise the strip stays hidden.
                                     if (!this.buyProdTypeDDL.Text.Contains("CNC"))
                                     {
                                         return;
                                     }

                                     if (edisro == null)
                                     {
                                         edispanel.Visible = false;
                                         this.Height = 140;
                                         return;
                                     }

                                     if (edisro.data == null)
                                     {
                                         edispanel.Visible = false;
                                         this.Height = 140;
                                         return;
                                     }

                                     if (edisro.data.authorize)
                                     {
                                         if (frmMain.GInstance.EDIS_switch)
                                         {
                                             edispanel.Visible = true;
                                         }
                                         this.Height = 167;
                                         lbledis.Text = "Buying of authorized scrips will be disallowed in NRML, MTF and MIS products for the day";
                                         btnproceed.Visible = false;
                                         lblor.Visible = false;
                                         llsquareoff.Visible = false;
                                     }
                                     else
                                     {
                                         edispanel.Visible = false;
                                         this.Height = 140;
                                     }
                                 }
                                 break;
                         }
                     }));
                 });
                // Waits up to 1500 ms. A timeout does not throw; the task keeps running and its UI
                // update is posted later.
                Task.WaitAll(new Task[] { tsk }, 1500);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Runs on a pool thread. It posts the saved holdings response, reads the returned token,
        /// and opens the authorisation page in the default browser with the session token, the
        /// returned token and the app key, each URL-escaped. The session token is the part of the
        /// JWT header string after its space. Any failure is only logged.
        /// </summary>
        private void btnproceed_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    string partURL = $"https://nd.broker.example/ixleza-content/content/adhoc/save/data";
                    // The body is built from the saved holdings response; a null reply does
                    // nothing.
                    string Resp2 = frmMain.GInstance.StaticDataInstance.GetResponse(partURL, frmMain.GInstance.StaticDataInstance.Get_adhocedis_RS(edisrep), GetStaticData.Methods.POST, true, false, false, false, 2000000, false, true, false, true, false, false);
                    if (Resp2 != null)
                    {
                        var _edistokerror = JsonConvert.DeserializeObject<EdisTokenRootobject>(Resp2);
                        string edistoke = _edistokerror.data.token;
                        string edistr = $"https://www.broker.example/edis-process?auth_token=" + Uri.EscapeDataString(frmMain.GInstance.GetJWTToken().Split(' ')[1]) + "&token=" + Uri.EscapeDataString(edistoke) + "&appidkey=" + Uri.EscapeDataString(frmMain.GInstance.appidkey);
                        // Only the part before the query string is logged, which keeps the tokens
                        // out of the log.
                        Logger.Info("Edis Url - " + edistr.Split('?')[0]);
                        // Process.Start with a URL string opens it in the user's default browser.
                        System.Diagnostics.Process.Start(edistr);
                    }
                }
                catch (Exception exp)
                {
                    Logger.Error("Task - Proceed - " + exp.ToString());
                }
            });
        }

        /// <summary>
        /// Chooses squaring off instead of authorising: hides the strip and moves focus to the
        /// trigger price box.
        /// </summary>
        private void llsquareoff_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            edispanel.Visible = false;
            this.Height = 140;
            buyTrigPriceTextBox.Focus();
        }

        /// <summary>
        /// Baseline state for any load; UIChanges and UIchanges_CO then lock fields for modify and
        /// cover orders.
        /// </summary>
        private void UIChanges_FreshOrder()
        {
            buyOrderTypeDDL.Enabled = true;
            buyQtyTextBox.Enabled = true;
            buyExchangeDDL.Enabled = true;
            buyselection.Enabled = true;
            buyProdTypeDDL.Enabled = true;
            buyPriceTextBox.Enabled = true;
            buyValidityDDL.Enabled = true;
        }

        /// <summary>
        /// Fills the form each time it becomes visible. It positions the form, binds exchanges and
        /// order types from the user's profile, applies defaults and then the caller's order-book
        /// values, and refreshes focus and the holdings strip. It runs from VisibleChanged, from
        /// GetInstance when the form is already visible, and from F5.
        /// </summary>
        private void ShowForm()
        {
            try
            {
                Focus();
                Activate();
                // The exchange is chosen through this form's own dropdown and the instrument is
                // passed in, so these selection combos are hidden.
                buyselection.cbTradeType.Visible = false;
                buyselection.cbexchange.Visible = false;
                buyselection.cbCompanyName.Visible = false;
                buyselection.TimerFacility = true;
                buyValidityDateDDL.Visible = false;
                lblvd.Visible = false;
                buyNoOfDaysTextBox.Visible = false;
                lblnd.Visible = false;
                // The first show places the form at the left edge, 200 pixels above the bottom of
                // the primary working area; a 1040-pixel-high area gives Y 840. Later shows reuse
                // the position HideForm saved.
                if (isFirst)
                {
                    frmMain.GInstance.appsettings["BuyOrderX"] = "0";
                    frmMain.GInstance.appsettings["BuyOrderY"] = (Screen.PrimaryScreen.WorkingArea.Height - 200).ToString();
                    isFirst = false;
                }

                // The saved coordinates are read back from the main form's settings and converted
                // to integers.
                Location = new Point(Convert.ToInt32(frmMain.GInstance.appsettings.GetValues("BuyOrderX")[0]),
                                     Convert.ToInt32(frmMain.GInstance.appsettings.GetValues("BuyOrderY")[0]));

                var aa = frmMain.GInstance.UserInfoRootObj;
                if (aa != null)
                {
                    var user_info_data = aa.data;
                    // By default, every exchange in the user's profile is offered.
                    var MarketType = user_info_data.excs.ToArray();
                    // For after-market orders, each of the user's exchanges is queried
                    // synchronously for its status, and only those reporting true are offered. The
                    // UI thread waits for every call.
                    if (_MOT == GetStaticData.MarketOrderType.AMO)
                    {
                        var excs = frmMain.GInstance.UserInfoRootObj.data.excs.ToList();
                        List<AMOExchangeStatus> amoStatus = new List<AMOExchangeStatus>();
                        excs.ForEach(
                            n =>
                                amoStatus.Add(
                                    new AMOExchangeStatus(n,
                                        Convert.ToBoolean(
                                            JsonConvert.DeserializeObject<AmoStatusRoot>(frmMain.GInstance.StaticDataInstance.GetResponse($"{GetStaticData.BaseUrl}ixleza-eq/eq/trade/amostatus/{n}", "", GetStaticData.Methods.GET, true, false, true, false, 2000000, false, false, false, true, false, false)).data
                                                .sts))));
                        MarketType = amoStatus.Where(status => status.Status).Select(status => status.Exchange).ToArray();
                    }
                    // The exchange handler is detached while rebinding, so clearing the data
                    // source and the -1 index do not run the cascade. It is reattached before the
                    // real index is set, so the cascade runs once for the instrument's exchange;
                    // IndexOf gives -1, meaning no selection, when that exchange is not offered.
                    buyExchangeDDL.SelectedIndexChanged -= new System.EventHandler(this.buyExchangeDDL_SelectedIndexChanged);
                    buyExchangeDDL.DataSource = null;
                    buyExchangeDDL.DataSource = MarketType;
                    buyExchangeDDL.SelectedIndex = -1;

                    buyExchangeDDL.SelectedIndexChanged += new System.EventHandler(this.buyExchangeDDL_SelectedIndexChanged);
                    buyExchangeDDL.SelectedIndex = buyExchangeDDL.Items.IndexOf(m_bsi.Exchange);
                    // The order-type handler is detached while the list and default are set, so
                    // the validity cascade does not run here; PriceDisplay is called directly
                    // instead.
                    buyOrderTypeDDL.SelectedIndexChanged -= new System.EventHandler(this.buyOrderTypeDDL_SelectedIndexChanged);
                    var OrderTypes = new List<string>();
                    // Order types are listed by their display keys from the profile; submit maps
                    // each key back to its value.
                    user_info_data.ordTypes.ForEach(x => OrderTypes.Add(x.key));
                    buyOrderTypeDDL.DataSource = OrderTypes;

                    buyOrderTypeDDL.Text = configordertype();


                    PriceDisplay();
                    // Removing before adding leaves exactly one subscription, whether or not one
                    // existed.
                    buyOrderTypeDDL.SelectedIndexChanged -= new System.EventHandler(this.buyOrderTypeDDL_SelectedIndexChanged);
                    buyOrderTypeDDL.SelectedIndexChanged += new System.EventHandler(this.buyOrderTypeDDL_SelectedIndexChanged);
                    // Field defaults come first; the caller-supplied order-book values below
                    // override them.
                    buyTrigPriceTextBox.Text = "0.0";
                    buyDiscQtyTextBox.Text = "0";
                    buyNoOfDaysTextBox.Text = "0";

                    // Overwrites whatever the exchange cascade above put in the box with the
                    // quantity LoadData chose.
                    buyQtyTextBox.Text = _FQTY;
                    addingPrice = _FQTY;

                    // For Order Book page
                    // To set the values based on user config

                    if (!string.IsNullOrEmpty(_Otype))
                    {
                        // Caller values from the order book replace the configured defaults just
                        // applied.
                        buyOrderTypeDDL.Text = _Otype;
                    }

                    if (!string.IsNullOrEmpty(_Pcode))
                    {
                        buyProdTypeDDL.Text = _Pcode;
                    }

                    if (!string.IsNullOrEmpty(_dur))
                    {
                        buyValidityDDL.Text = _dur;
                    }

                    // For Order Book page

                    buyselection.PopulateUIValues(m_bsi, false);
                }

                // Trigger Price
                if (!string.IsNullOrEmpty(_trgprc) && buyTrigPriceTextBox.Enabled == true)
                {
                    // A caller's trigger price lands only when the chosen order type enables the
                    // box.
                    buyTrigPriceTextBox.Text = _trgprc;
                }

                // Disclosed Qty: a new order takes the configured percentage of its quantity, rounded up
                if (_OPT == OrderPlacementType.NewOrder && !string.IsNullOrEmpty(configSetDifaultDisclosedQty()) && buyDiscQtyTextBox.Enabled == true)
                {
                    // For example, 7 units at 15% give 1.05, shown as 2. The box must be enabled,
                    // so NFO and BFO, where the exchange handler disables it, keep 0.
                    buyDiscQtyTextBox.Text = Math.Ceiling(Convert.ToDouble(buyQtyTextBox.Text) * Convert.ToDouble(configSetDifaultDisclosedQty()) / 100).ToString();
                }

                // A caller's disclosed quantity, such as one from the order book, replaces the
                // computed default.
                if (!string.IsNullOrEmpty(_discqty) && buyDiscQtyTextBox.Enabled == true)
                {
                    buyDiscQtyTextBox.Text = _discqty;
                }

                // Shows the configured number of validity days; the box itself stays hidden until
                // GTD is chosen.
                buyNoOfDaysTextBox.Text = frmMain.GInstance.UserInfoRootObj.data.gtdGtcValDays;

                configfocus();
                // Runs last, once the product dropdown holds its final value, because the holdings
                // strip depends on the product text.
                EdisChange();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }// Complete

        /// <summary>
        /// Selects the configured product. An MTF default on NSE or BSE falls back to "Delivery
        /// (CNC)" when the instrument is not MTF-enabled; other exchanges keep the configured text.
        /// </summary>
        private void setProductType()
        {
            try
            {
                if (_buysell == GetStaticData.BuySell.Buy || _buysell == GetStaticData.BuySell.Sell)
                {
                    string pcodeType = configproducttypr();
                    buyProdTypeDDL.Text = pcodeType;
                    if (pcodeType.Contains("MTF"))
                    {
                        if (buyExchangeDDL.Text.Equals("NSE") || buyExchangeDDL.Text.Equals("BSE"))
                        {
                            if (_isStockMtfEnabled)
                            {
                                buyProdTypeDDL.Text = pcodeType;
                            }
                            else
                            {
                                buyProdTypeDDL.Text = "Delivery (CNC)";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Second leg of a cover order: only the trigger price stays editable.
        /// </summary>
        private void UIchanges_CO()
        {
            buyQtyTextBox.Enabled = false;
            buyPriceTextBox.Enabled = false;
            buyDiscQtyTextBox.Enabled = false;
            buyOrderTypeDDL.Enabled = false;
            buyTrigPriceTextBox.Enabled = true;
        }

        /// <summary>
        /// These config helpers return the user's order-placement settings from Utils.
        /// configcheckforQty and configdefaultqty both return the cash-market default quantity.
        /// </summary>
        public string configordertype()
        {
            return Utils.OP_Order_Type;
        }

        public string configcheckforQty()
        {
            return Utils.OP_DefaultCashMarket;
        }

        public string configRoundOff()
        {
            return Utils.OP_RoundofLotsize;
        }

        /// <summary>
        /// Places the cursor where the user types first. When the first comma-separated field of
        /// the price setting is "True", focus goes to the price box; otherwise it goes to the
        /// quantity box. In both cases the text is selected, so typing replaces the old value.
        /// </summary>
        public void configfocus()
        {
            if (Utils.OP_OrderPrice.Split(',')[0] == "True")
            {
                ActiveControl = buyPriceTextBox;
                buyPriceTextBox.Focus();
                buyPriceTextBox.Select(0, buyPriceTextBox.Text.Length);
            }
            else
            {
                ActiveControl = buyQtyTextBox;
                buyQtyTextBox.Focus();
                buyQtyTextBox.SelectAll();
            }
        }

        public string configdefaultqty()
        {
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
        /// Refreshes the visible fields for another instrument without going through LoadData. The
        /// quantity falls back to the lot size rather than the per-exchange defaults, the first
        /// listed order type is chosen, and the price box shows the current side's price. Nothing
        /// on screen changes when the user profile is missing.
        /// </summary>
        public void UpdateBuyOrderForm(BasicStockInformation BSI, string BuyPrice, string SellPrice, string OID, string FQTY, OrderPlacementType OPT)
        {
            buyQtyTextBox.Focus();
            m_bsi = BSI;
            _BuyPrice = BuyPrice;
            _SellPrice = SellPrice;
            _OID = OID;
            if (!string.IsNullOrEmpty(FQTY))
            {
                _FQTY = FQTY;
            }
            else
            {
                // This fallback differs from LoadData: it uses the lot size whatever the exchange.
                _FQTY = m_bsi.LotSize;
            }
            _OPT = OPT;

            if (frmMain.GInstance.UserInfoRootObj != null)
            {
                buyExchangeDDL.Text = m_bsi.Exchange;
                buyQtyTextBox.Text = _FQTY;
                addingPrice = _FQTY;
                // Resets the order type to the first one in the list.
                buyOrderTypeDDL.Text = buyOrderTypeDDL.Items[0].ToString();

                if (_buysell == GetStaticData.BuySell.Buy)
                {
                    buyPriceTextBox.Text = _BuyPrice;
                }
                else if (_buysell == GetStaticData.BuySell.Sell)
                {
                    buyPriceTextBox.Text = _SellPrice;
                }
                // BSE instruments show their instrument type in the cbcepe box; others show their
                // CEPE value.
                buyselection.cbcepe.Text = m_bsi.Exchange.Equals("BSE") ? m_bsi.InstrumentType : m_bsi.CEPE;
                buyselection.cbInstrumenttype.Text = m_bsi.InstrumentType;
                buyselection.cbcepe.Text = m_bsi.Exchange.Equals("BSE") ? m_bsi.InstrumentType : m_bsi.CEPE;
                buyselection.cbequity.Text = m_bsi.Symbol;
                buyselection.cbfnoexpirydate.Text = m_bsi.ExpiryDate;
                buyselection.cbfnostrikeprice.Text = m_bsi.StrikePrice;
            }
        }

        /// <summary>
        /// The alert helpers read the second comma-separated field, ignore the first, and treat "0"
        /// as off. "True,5" gives "5", while "False,0" gives an empty string, which callers test
        /// with IsNullOrEmpty to skip the check.
        /// </summary>
        public string configPriceAlert()
        {
            string value = null;

            value = Utils.OP_Price_Alert.Split(',')[1];
            if (value == "0") value = string.Empty;
            return value;
        }

        public string configTriggerPriceAlert()
        {
            string value = null;

            value = Utils.OP_Trigger_price_Alert.Split(',')[1];
            if (value == "0") value = string.Empty;
            return value;
        }

        /// <summary>
        /// Percentage that ShowForm uses for the default disclosed quantity; an empty value means
        /// no default.
        /// </summary>
        public string configSetDifaultDisclosedQty()
        {
            string value = null;

            value = Utils.OP_SetDefaultDisclosedQty.Split(',')[1];
            if (value == "0") value = string.Empty;
            return value;
        }

        /// <summary>
        /// Maximum order value (quantity times price) checked at submit; an empty value means no
        /// limit.
        /// </summary>
        public string configSetvaluePriceAlert()
        {
            string value = null;

            value = Utils.OP_Set_Value.Split(',')[1];
            if (value == "0") value = string.Empty;
            return value;
        }

        /// <summary>
        /// Maximum quantity checked at submit; an empty value means no limit.
        /// </summary>
        public string configQtyAlert()
        {
            string value = null;

            value = Utils.OP_Qty_Alert.Split(',')[1];
            if (value == "0") value = string.Empty;
            return value;
        }

        /// <summary>
        /// First comma field; "True" skips the two-press confirmation at submit.
        /// </summary>
        public string configSingleclick()
        {
            return Utils.OP_SingleClickOrderPlacement.Split(',')[0];
        }

        /// <summary>
        /// Validates the order and places it. Checks run in order: empty fields, surveillance and
        /// price-band prompts, weekend GTD date, analytics, numeric and configured limits, profile
        /// rules, and combination rules. Without single-click placement, the first valid press only
        /// switches the button to "Enter"; the second builds the request, raises PlaceTrade_Execute
        /// and hides the form. Most failed checks show a message and return without placing
        /// anything.
        /// </summary>
        private void buySubmitButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(buyQtyTextBox.Text))
            {
                MyMessagebox.Show("Quantity cannot be empty", "TX3");
                return;
            }

            if (string.IsNullOrWhiteSpace(buyPriceTextBox.Text))
            {
                MyMessagebox.Show("Price cannot be empty", "TX3");
                return;
            }

            if (string.IsNullOrWhiteSpace(buyTrigPriceTextBox.Text))
            {
                MyMessagebox.Show("Trigger Price cannot be empty", "TX3");
                return;
            }

            if (string.IsNullOrWhiteSpace(buyDiscQtyTextBox.Text))
            {
                MyMessagebox.Show("Disclosed Quantity cannot be empty", "TX3");
                return;
            }
            try
            {
                // Asked only on the first press, while the button still reads "Submit", so the
                // confirming press does not ask again; No cancels. Errors in this check are logged
                // and do not block the order.
                if (asmGsmResult != null && buySubmitButton.Text.Equals("Submit", StringComparison.CurrentCultureIgnoreCase) && asmGsmResult.data != null && asmGsmResult.data.underSurveillance && !string.IsNullOrEmpty(asmGsmResult.data.message))
                {
                    if (MyMessagebox.Show(asmGsmResult.data.message, "Surveillance Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("ASM/GSM - " + ex.Message + ex.StackTrace);
            }
            try
            {
                // On the confirming press for priced order types, an order far from the last
                // traded price asks for confirmation. The band comes from frmMain's limiter entry
                // for its _Exchange and _Series. For example, LTP 200 with a limit of 5 gives
                // 0.05, so a buy at 210 or more, or a sell at 190 or less, prompts. An empty LTP
                // makes decimal.Parse throw, which is logged and skips the check.
                if (frmMain._GotResponse && buySubmitButton.Text == "Enter" && !buyOrderTypeDDL.Text.Equals("MARKET") && !buyOrderTypeDDL.Text.Equals("SL-M") && frmMain.Limiter[frmMain._Exchange].TryGetValue(frmMain._Series, out int circularlimit))
                {
                    var ltp = decimal.Parse(this.GetLTP());
                    var climit = circularlimit / 100.00m;
                    var buyprice = decimal.Parse(buyPriceTextBox.Text);
                    if (_buysell == GetStaticData.BuySell.Buy)
                    {
                        var calculatedprice = ltp * (decimal.One + climit);

                        if (buyprice >= calculatedprice && MyMessagebox.Show("Your order price is " + buyprice + " and LTP is " + ltp + ". Would you like to continue?", "Price Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    else
                    {
                        var calculatedprice = ltp * (decimal.One - climit);
                        if (buyprice <= calculatedprice && MyMessagebox.Show("Your order price is " + buyprice + " and LTP is " + ltp + ". Would you like to continue?", "Price Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

            // A GTD date falling on a Saturday or Sunday is refused; only weekends are checked
            // here.
            if (buyValidityDDL.Text.Equals("GTD"))
            {
                if (buyValidityDateDDL.Value.DayOfWeek == DayOfWeek.Sunday || buyValidityDateDDL.Value.DayOfWeek == DayOfWeek.Saturday)
                {
                    MyMessagebox.Show("Please enter valid date .Please enter a trading date");
                    return;
                }
            }

            #region Guard Clause Section

            if (_OPT == OrderPlacementType.NewOrder)
            {
                // A new order takes the instrument currently picked in the selection control;
                // nothing happens when none is picked.
                m_bsi = buyselection.getBSI();
                if (m_bsi == null) return;
            }

            #endregion Guard Clause Section

            // Analytics: one event per press, named by side, market type and press stage. The
            // exchange, order type, instrument type, product, validity and symbol are joined with
            // | after their spaces are removed. A modify sends its modify event in addition to the
            // MO or AMO one.
            switch (__buysell)
            {
                case GetStaticData.BuySell.Buy:
                    if (_MOT == GetStaticData.MarketOrderType.MO)
                    {
                        if (buySubmitButton.Text.Equals("Enter"))
                        {
                            frmMain.GInstance.GaEventTrack("buy_order|enter", "trade", "buy_order|enter",
                                                     Utils.removespace(buyExchangeDDL.SelectedItem.ToString())
                                                     + "|"
                                                     + Utils.removespace(buyOrderTypeDDL.SelectedItem.ToString())
                                                     + "|"
                                                     + Utils.removespace(m_bsi.InstrumentType)
                                                     + "|"
                                                     + Utils.removespace(buyProdTypeDDL.SelectedItem.ToString())
                                                     + "|"
                                                     + Utils.removespace(buyValidityDDL.SelectedItem.ToString())
                                                     + "|"
                                                     + Utils.removespace(m_bsi.Symbol), "buy_order|enter", null);
                        }
                        else
                        {
                            frmMain.GInstance.GaEventTrack("buy_order|submit", "trade", "buy_order|submit", Utils.removespace(buyExchangeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyOrderTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(buyProdTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyValidityDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.Symbol), "buy_order|submit", null);
                        }
                    }
                    else if (_MOT == GetStaticData.MarketOrderType.AMO)
                    {
                        if (buySubmitButton.Text.Equals("Enter"))
                        {
                            frmMain.GInstance.GaEventTrack("after_market_order_buy_order|enter", "trade", "after_market_order_buy_order|enter", Utils.removespace(buyExchangeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyOrderTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(buyProdTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyValidityDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.Symbol), "after_market_order_buy_order|enter", null);
                        }
                        else
                        {
                            frmMain.GInstance.GaEventTrack("after_market_order_buy_order|submit", "trade", "after_market_order_buy_order|submit", Utils.removespace(buyExchangeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyOrderTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(buyProdTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyValidityDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.Symbol), "after_market_order_buy_order|submit", null);
                        }
                    }

                    if (_OPT == OrderPlacementType.ModifyOrder)
                    {
                        if (buySubmitButton.Text.Equals("Enter"))
                        {
                            frmMain.GInstance.GaEventTrack("modify_buy_order|enter", "trade", "modify_buy_order|enter", Utils.removespace(buyExchangeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyOrderTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(buyProdTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyValidityDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.Symbol), "modify_buy_order|enter", null);
                        }
                        else
                        {
                            frmMain.GInstance.GaEventTrack("modify_buy_order|submit", "trade", "modify_buy_order|submit", Utils.removespace(buyExchangeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyOrderTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(buyProdTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyValidityDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.Symbol), "modify_buy_order|submit", null);
                        }
                    }
                    break;

                case GetStaticData.BuySell.Sell:
                    if (_MOT == GetStaticData.MarketOrderType.MO)
                    {
                        if (buySubmitButton.Text.Equals("Enter"))
                        {
                            frmMain.GInstance.GaEventTrack("sell_order|enter", "trade", "sell_order|enter", Utils.removespace(buyExchangeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyOrderTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(buyProdTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyValidityDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.Symbol), "sell_order|enter", null);
                        }
                        else
                        {
                            frmMain.GInstance.GaEventTrack("sell_order|submit", "trade", "sell_order|submit", Utils.removespace(buyExchangeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyOrderTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(buyProdTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyValidityDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.Symbol), "sell_order|submit", null);
                        }
                    }
                    else if (_MOT == GetStaticData.MarketOrderType.AMO)
                    {
                        if (buySubmitButton.Text.Equals("Enter"))
                        {
                            frmMain.GInstance.GaEventTrack("after_market_order_sell_order|enter", "trade", "after_market_order_sell_order|enter", Utils.removespace(buyExchangeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyOrderTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(buyProdTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyValidityDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.Symbol), "after_market_order_sell_order|enter", null);
                        }
                        else
                        {
                            frmMain.GInstance.GaEventTrack("after_market_order_sell_order|submit", "trade", "after_market_order_sell_order|submit", Utils.removespace(buyExchangeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyOrderTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(buyProdTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyValidityDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.Symbol), "after_market_order_sell_order|submit", null);
                        }
                    }

                    if (_OPT == OrderPlacementType.ModifyOrder)
                    {
                        if (buySubmitButton.Text.Equals("Enter"))
                        {
                            frmMain.GInstance.GaEventTrack("modify_sell_order|enter", "trade", "modify_sell_order|enter", Utils.removespace(buyExchangeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyOrderTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(buyProdTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyValidityDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.Symbol), "modify_sell_order|enter", null);
                        }
                        else
                        {
                            frmMain.GInstance.GaEventTrack("modify_sell_order|submit", "trade", "modify_sell_order|submit", Utils.removespace(buyExchangeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyOrderTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.InstrumentType) + "|" + Utils.removespace(buyProdTypeDDL.SelectedItem.ToString()) + "|" + Utils.removespace(buyValidityDDL.SelectedItem.ToString()) + "|" + Utils.removespace(m_bsi.Symbol), "modify_sell_order|submit", null);
                        }
                    }
                    break;

                default:
                    break;
            }

            #region Validations

            #region Null Check Validation - QTY or Price or TrigPrice or DQty

            // QTY cant be empty
            if (Convert.ToDouble(buyQtyTextBox.Text) <= 0.00001)
            {
                // Zero or negative quantities, within a 0.00001 tolerance, are refused.
                MyMessagebox.Show("Quantity Cannot be Zero");
                return;
            }
            // Price Character>7
            if (Utils.claculateLengthofPrice(buyTrigPriceTextBox.Text.ToString()) == true)
            {
                // The length rule is checked on the trigger price first and then on the price.
                MyMessagebox.Show("Price should not be more than 7 digits");
                return;
            }

            if (Utils.claculateLengthofPrice(buyPriceTextBox.Text.ToString()) == true)
            {
                MyMessagebox.Show("Price should not be more than 7 digits");
                return;
            }

            // When ORD_TYPE is SL or SL-M TRIG_PRC cant be empty
            if (buyOrderTypeDDL.Text.Equals("SL") || buyOrderTypeDDL.Text.Equals("SL-M"))
            {
                // SL and SL-M orders need a positive trigger price.
                if (Convert.ToDouble(buyTrigPriceTextBox.Text) <= 0.00001)
                {
                    MyMessagebox.Show("Trigger Price Cannot be Zero");
                    return;
                }
            }

            #endregion Null Check Validation - QTY or Price or TrigPrice or DQty

            #region Extra Validation based on Constrain set by Client

            if (!string.IsNullOrEmpty(configQtyAlert()))
            {
                // A quantity above the configured cap is refused: with a cap of 500, 600 is
                // rejected and 500 passes.
                if (Convert.ToDouble(buyQtyTextBox.Text) > Convert.ToDouble(configQtyAlert()))
                {
                    MyMessagebox.Show("Configured Qty is greater than given QTY. Please check the user setting Order Placement to increase Qty size");
                    return;
                }
            }

            if (string.IsNullOrEmpty(buyPriceTextBox.Text))
            {
                MyMessagebox.Show("Limit Price cannot be empty for Limit");
                return;
            }

            // Only a positive price is checked against the tick size, so market orders at 0.0
            // pass.
            if (Convert.ToDouble(buyPriceTextBox.Text) > 0)
            {
                if (!(Utils.calculatepoint(buyPriceTextBox.Text.ToString(), m_bsi.ticksize)))
                {
                    MyMessagebox.Show("Price should be multiple of Tick Size Which is " + m_bsi.ticksize + " Rupees for this contract");
                    return;
                }
            }

            if (configRoundOff().Equals("YES"))
            {
                // With lot round-off on, NFO and BFO quantities are rounded down to a multiple of
                // _FQTY, never below one multiple. With _FQTY 50, 120 becomes 100 and 30 becomes
                // 50. The rounded value is written back into the box before the lot check.
                if (buyExchangeDDL.Text.Equals("NFO") || buyExchangeDDL.Text.Equals("BFO"))
                {
                    double ceilvalue = Convert.ToDouble(buyQtyTextBox.Text) / Convert.ToDouble(this._FQTY);
                    if (ceilvalue < 1)
                    {
                        ceilvalue = 1.00;
                    }
                    // Takes the integer part of the quotient's text, so 2.4 becomes 2.
                    int convertquantity = Convert.ToInt32((ceilvalue.ToString().Split('.')[0]));
                    if (convertquantity == 0)
                    {
                        convertquantity = 1;
                    }
                    buyQtyTextBox.Text = (Convert.ToDouble(this._FQTY) * convertquantity).ToString();
                }
            }

            if (Convert.ToDouble(buyQtyTextBox.Text) > 0)
            {
                // The quantity, rounded or not, must be a multiple of the instrument's lot size.
                if (!(Utils.calculateLot(buyQtyTextBox.Text.ToString(), m_bsi.LotSize)))
                {
                    MyMessagebox.Show("Quantity should be multiple of Board Lot Quantity - " + m_bsi.LotSize);
                    return;
                }
            }

            // A positive disclosed quantity must pass Utils.calculatepercentage and may not exceed
            // the order quantity; 100 ordered with 150 disclosed is refused by the second check.
            // Both boxes are parsed as integers here.
            if (int.Parse(buyDiscQtyTextBox.Text.ToString()) > 0)
            {
                if (!Utils.calculatepercentage(buyDiscQtyTextBox.Text.ToString(), int.Parse(buyQtyTextBox.Text.ToString())))
                {
                    MyMessagebox.Show("Disclosed Qty cannot be lesser than 10% of the Order Qty");
                    return;
                }
                else if (int.Parse(buyDiscQtyTextBox.Text.ToString()) > int.Parse(buyQtyTextBox.Text.ToString()))
                {
                    MyMessagebox.Show("Disclosed Qty cannot be greater than Order Qty");
                    return;
                }
            }

            if (!string.IsNullOrEmpty(configTriggerPriceAlert()))
            {
                // On the confirming press, SL and SL-M trigger prices outside LTP plus or minus
                // the configured percentage ask for confirmation. LTP 200 at 5% gives a band of
                // 190 to 210, so a trigger of 212 prompts.
                if (buySubmitButton.Text.Equals("Enter"))
                {
                    if (buyOrderTypeDDL.Text.Equals("SL") || buyOrderTypeDDL.Text.Equals("SL-M"))
                    {
                        string LTP = GetLTP();
                        string percentage = configTriggerPriceAlert();
                        double ltpaddper = Convert.ToDouble(LTP) + (Convert.ToDouble(LTP) / 100) * Convert.ToDouble(percentage);
                        double ltpminper = Convert.ToDouble(LTP) - (Convert.ToDouble(LTP) / 100) * Convert.ToDouble(percentage);

                        if (Convert.ToDouble(buyTrigPriceTextBox.Text) > ltpaddper)
                        {
                            if (MyMessagebox.Show("Trigger Price is greater than " + percentage + "% of LTP. Do you want to proceed?", "Price Alert", MessageBoxButtons.YesNo) == DialogResult.No)
                                return;
                        }

                        if (Convert.ToDouble(buyTrigPriceTextBox.Text) < ltpminper)
                        {
                            if (MyMessagebox.Show("Trigger Price is less than " + percentage + "% of LTP. Do you want to proceed?", "Price Alert", MessageBoxButtons.YesNo) == DialogResult.No)
                                return;
                        }
                    }
                }
            }

            if (!string.IsNullOrEmpty(configSetvaluePriceAlert()))
            {
                // An order value above the configured maximum is refused: 100 units at 50 make
                // 5000, which fails a 4000 limit. Market orders carry a price of 0.0 and so never
                // trip it.
                if ((Convert.ToDouble(buyQtyTextBox.Text) * Convert.ToDouble(buyPriceTextBox.Text) > Convert.ToDouble(configSetvaluePriceAlert())))
                {
                    MyMessagebox.Show("Configured [QTY*Price] is :" + Convert.ToDouble(configSetvaluePriceAlert()) + " greater than given [QTY*Price]:" + (Convert.ToDouble(buyQtyTextBox.Text) * Convert.ToDouble(buyPriceTextBox.Text)) + " . Please check the user setting Oder Placement to increase [Qty*Price] size");
                    return;
                }
            }

            #endregion Extra Validation based on Constrain set by Client

            #region Validation from UserPref

            try
            {
                var UDO = frmMain.GInstance.UserInfoRootObj;

                // The same tick-size rule, applied to the priced order types.
                if (!buyOrderTypeDDL.Text.Equals("SL-M") && !buyOrderTypeDDL.Text.Equals("MARKET") && Convert.ToDouble(buyPriceTextBox.Text) > 0)
                {
                    if (!(Utils.calculatepoint(buyPriceTextBox.Text.ToString(), m_bsi.ticksize)))
                    {
                        MyMessagebox.Show("Price should multiple of Tick Size Which is " + m_bsi.ticksize + " Rupees for this contract");
                        return;
                    }
                }

                if (buyOrderTypeDDL.Text.Equals("SL-M") || buyOrderTypeDDL.Text.Equals("SL"))
                {
                    // Runs only for a positive price. SL-M keeps its price at 0.0 through
                    // PriceDisplay, so its trigger is not tick-checked.
                    if (Convert.ToDouble(buyPriceTextBox.Text) > 0)
                    {
                        if (!(Utils.calculatepoint(buyTrigPriceTextBox.Text.ToString(), m_bsi.ticksize)))
                        {
                            MyMessagebox.Show("Trigger Price should multiple of Tick Size Which is " + m_bsi.ticksize + " Rupees for this contract");
                            return;
                        }
                    }
                }

                if (UDO != null)
                {
                    //VALIDITY VALIDITY-> Day, IOC, GTC, EOS
                    var tmp_exc = UDO.data.val.Where(n => n.exc.Equals(buyExchangeDDL.Text)).First();
                    // Exchange and validity are resolved through the user profile. First throws
                    // when either is missing; the catch below then ends the submit with only a log
                    // entry.
                    var userTyp_act = tmp_exc.validity.Where(m => m.vaVal.Equals(buyValidityDDL.Text)).First().vaVal;

                    if (_OPT == OrderPlacementType.ModifyOrder)
                    {
                        // A modified GTC or GTD order is sent with DAY validity.
                        if (userTyp_act.Equals(ValidityType.GTC.ToString()) || userTyp_act.Equals(ValidityType.GTD.ToString()))
                        {
                            userTyp_act = ValidityType.DAY.ToString();
                        }
                    }

                    // Parsing ignores case; a text that matches no member leaves val at the enum's
                    // default.
                    Enum.TryParse(userTyp_act, true, out ValidityType val);

                    //ORDERTYPE.
                    var userTyp_act_status = UDO.data.ordTypes.Where(n => n.key.Equals(buyOrderTypeDDL.Text)).First().value;

                    // The display key is mapped to its order-type value from the profile and
                    // parsed the same way.
                    Enum.TryParse(userTyp_act_status, true, out OrderType ordtyp);
                    // PRODUCT TYPE

                    var prds = UDO.data.prds.Where(n => n.exc.Equals(buyExchangeDDL.Text)).First().prd.Where(m => m.prdDpNm.Equals(buyProdTypeDDL.Text)).First().prdVal;

                    // The product display name is mapped back to its code and then parsed.
                    Enum.TryParse(prds, true, out ProductType prodtyp);

                    // Stop-limit triggers must sit between the limit price and the last traded
                    // price. A buy with limit 105 and LTP 100 accepts triggers from 100 to 105; a
                    // sell is the mirror image. The checks run only when a limit price is set.
                    if (ordtyp == OrderType.STOP_LIMIT)
                    {
                        if (_buysell == GetStaticData.BuySell.Buy)
                        {
                            if (Convert.ToDouble(buyPriceTextBox.Text) > 0.00001 && Convert.ToDouble(buyTrigPriceTextBox.Text) > Convert.ToDouble(buyPriceTextBox.Text))
                            {
                                MyMessagebox.Show("Trigger Price cannot be greater than Limit Price.");
                                return;
                            }
                            else if (Convert.ToDouble(buyPriceTextBox.Text) > 0.00001 && Convert.ToDouble(buyTrigPriceTextBox.Text) < Convert.ToDouble(GetLTP()))
                            {
                                MyMessagebox.Show("Trigger Price cannot be less than LTP.");
                                return;
                            }
                        }
                        else if (_buysell == GetStaticData.BuySell.Sell)
                        {
                            if (Convert.ToDouble(buyPriceTextBox.Text) > 0.00001 && Convert.ToDouble(buyTrigPriceTextBox.Text) < Convert.ToDouble(buyPriceTextBox.Text))
                            {
                                MyMessagebox.Show("Trigger Price cannot be lesser than Limit Price.");
                                return;
                            }
                            else if (Convert.ToDouble(buyPriceTextBox.Text) > 0.00001 && Convert.ToDouble(buyTrigPriceTextBox.Text) > Convert.ToDouble(GetLTP()))
                            {
                                MyMessagebox.Show("Trigger Price cannot be greater than LTP.");
                                return;
                            }
                        }
                    }

                    // IOC is refused with SL and SL-M, and so is any disclosed quantity. AMO
                    // refuses SL, MARKET and SL-M outright.
                    if ((buyOrderTypeDDL.Text.Equals("SL")) &&
                       (buyValidityDDL.Text.Equals("IOC")))
                    {
                        MyMessagebox.Show("Executing a combination of " + ordtyp.ToString() + "(SL) and Immediate or Cancel" + buyValidityDDL.Text + " order is not permitted.", "TX3");
                        return;
                    }

                    if ((buyOrderTypeDDL.Text.Equals("SL")))
                    {
                        if (!string.IsNullOrEmpty(buyDiscQtyTextBox.Text))
                        {
                            if (Convert.ToDouble(buyDiscQtyTextBox.Text) > 0)
                            {
                                MyMessagebox.Show("Executing a combination of " + ordtyp.ToString() + "(SL) and Disclose Qty order is not permitted.", "TX3");
                                return;
                            }
                        }
                    }

                    if ((buyOrderTypeDDL.Text.Equals("SL-M")) &&
                       (buyValidityDDL.Text.Equals("IOC")))
                    {
                        MyMessagebox.Show("Executing a combination of " + ordtyp.ToString() + "(SL-M) and Immediate or Cancel" + buyValidityDDL.Text + " order is not permitted.", "TX3");
                        return;
                    }

                    if ((buyOrderTypeDDL.Text.Equals("SL-M")))
                    {
                        if (!string.IsNullOrEmpty(buyDiscQtyTextBox.Text))
                        {
                            if (Convert.ToDouble(buyDiscQtyTextBox.Text) > 0)
                            {
                                MyMessagebox.Show("Executing a combination of " + ordtyp.ToString() + "(SL-M) and Disclose Qty order is not permitted.", "TX3");
                                return;
                            }
                        }
                    }

                    if (_MOT == GetStaticData.MarketOrderType.AMO)
                    {
                        if ((buyOrderTypeDDL.Text.Equals("SL")) ||
                             (buyOrderTypeDDL.Text.Equals("MARKET")) ||
                             (buyOrderTypeDDL.Text.Equals("SL-M")))
                        {
                            MyMessagebox.Show("Executing a combination of After Market Order(AMO) and " + ordtyp.ToString() + " ordertype is not permitted.", "TX3");
                            return;
                        }
                    }

                    #endregion Validation from UserPref

                    // A limit or stop-limit order with a zero price is sent as a market or
                    // stop-market order.
                    if (ordtyp == OrderType.LIMIT && Convert.ToDouble(buyPriceTextBox.Text) < 0.00001)
                    {
                        ordtyp = OrderType.MARKET;
                    }
                    else if (ordtyp == OrderType.STOP_LIMIT && Convert.ToDouble(buyPriceTextBox.Text) < 0.00001)
                    {
                        ordtyp = OrderType.STOP_MARKET;
                    }

                    #region Market Order Placing section

                    // Two-press confirmation unless single-click placement is on. The first valid
                    // press turns the button into "Enter", shows a prompt in the title and
                    // returns; any later edit turns it back. For NFO and BFO, the note shows the
                    // order-slicing message for this quantity, or the PIT note or nothing when
                    // there is none.
                    if (!configSingleclick().Equals("True"))
                    {
                        if (buySubmitButton.Text == "Submit")
                        {
                            if (m_bsi == null)
                            {
                                return;
                            }
                            else
                            {
                                // The button caption is the state checked on the next press.
                                buySubmitButton.Text = "Enter";
                                Text = "Press 'Enter' to confirm Order placement. - " + m_bsi.CompanyName + " - " + frmMain.GInstance.UserName;
                                if (m_bsi.Exchange.Equals("NFO") || m_bsi.Exchange.Equals("BFO"))
                                {
                                    lblNote.Visible = true;

                                    // The main form supplies the slicing message for this symbol
                                    // and quantity. An empty one hides the note unless the PIT
                                    // note applies.
                                    var orderslicemsg = frmMain.GInstance.getIfOrderSlice(m_bsi.StreamingSymbol, buyQtyTextBox.Text);
                                    if (!string.IsNullOrEmpty(orderslicemsg))
                                    {
                                        ShowNote(orderslicemsg);
                                    }
                                    else
                                    {
                                        ShowNote("");
                                    }
                                }
                                return;
                            }
                        }
                    }

                    // Each branch builds a TradeRequestData for its market type and placement type
                    // and raises PlaceTrade_Execute with it.
                    switch (_MOT)
                    {
                        case GetStaticData.MarketOrderType.MO:
                            {
                                switch (_OPT)
                                {
                                    case OrderPlacementType.NewOrder:
                                        // MO new order: the quantity is sent as typed and the
                                        // validity date is formatted dd-MM-yyyy.
                                        TradeRequestData td3 = new TradeRequestData((__buysell == GetStaticData.BuySell.Buy ? TradeType.BUY : TradeType.SELL), buyDiscQtyTextBox.Text, val, buyExchangeDDL.Text, buyPriceTextBox.Text, ordtyp, prodtyp, buyQtyTextBox.Text, m_bsi.StreamingSymbol, m_bsi.tSym, buyTrigPriceTextBox.Text, "-", "TX3", "Desktop", buyselection.cbequity.Text, "", "", "", buyValidityDateDDL.Value.ToString("dd-MM-yyyy"), "", "", "", "", "", "", m_bsi.CompanyName);

                                        // For PIT-restricted users, the first request per
                                        // streaming symbol is recorded; later requests for that
                                        // symbol leave the stored entry unchanged.
                                        if (frmMain.GInstance.isPITIRF)
                                        {
                                            if (frmMain.GInstance.dictPITIRF != null)
                                            {
                                                if (!frmMain.GInstance.dictPITIRF.ContainsKey(this.m_bsi.StreamingSymbol))
                                                {
                                                    Logger.Info("Adding scrip details to PIT+IRF dictioanry for NewOrder - " + this.m_bsi.StreamingSymbol + " - " + td3.cName + "(" + td3.StockSymbol + ")");
                                                    frmMain.GInstance.dictPITIRF.Add(this.m_bsi.StreamingSymbol, td3);
                                                }
                                            }
                                        }

                                        // The request is handed to whatever handlers are
                                        // subscribed to the static event.
                                        PlaceTrade_Execute(this, new PlaceTrade_DataArgs(td3, _OPT, _MOT));
                                        break;

                                    case OrderPlacementType.ModifyOrder:
                                        // MO modify: the quantity is normalised through Int32, and
                                        // the traded quantity, order id and nQTY are included.
                                        TradeRequestData td = new TradeRequestData((__buysell == GetStaticData.BuySell.Buy ? TradeType.BUY : TradeType.SELL), buyDiscQtyTextBox.Text, val, buyExchangeDDL.Text, buyPriceTextBox.Text, ordtyp, prodtyp, Convert.ToInt32(buyQtyTextBox.Text).ToString(), m_bsi.StreamingSymbol, m_bsi.tSym, buyTrigPriceTextBox.Text, "-", "TX3", "Desktop", buyselection.cbequity.Text, _TQTY, _OID, "", buyValidityDateDDL.Value.ToString("dd-MM-yyyy"), "", "", "", "", "", nQTY, m_bsi.CompanyName);
                                        if (frmMain.GInstance.isPITIRF)
                                        {
                                            if (frmMain.GInstance.dictPITIRF != null)
                                            {
                                                if (!frmMain.GInstance.dictPITIRF.ContainsKey(this.m_bsi.StreamingSymbol))
                                                {
                                                    Logger.Info("Adding scrip details to PIT+IRF dictioanry for Modify - " + this.m_bsi.StreamingSymbol + " - " + td.cName + "(" + td.StockSymbol + ")");
                                                    frmMain.GInstance.dictPITIRF.Add(this.m_bsi.StreamingSymbol, td);
                                                }
                                            }
                                        }
                                        PlaceTrade_Execute(this, new PlaceTrade_DataArgs(td, _OPT, _MOT));
                                        break;
                                }
                            }
                            break;

                        case GetStaticData.MarketOrderType.AMO:
                            {
                                switch (_OPT)
                                {
                                    case OrderPlacementType.NewOrder:
                                        // AMO new order: carries the request id and no validity
                                        // date.
                                        TradeRequestData td2 = new TradeRequestData((__buysell == GetStaticData.BuySell.Buy ? TradeType.BUY : TradeType.SELL), buyDiscQtyTextBox.Text, val, buyExchangeDDL.Text, buyPriceTextBox.Text, ordtyp, prodtyp, buyQtyTextBox.Text, m_bsi.StreamingSymbol, m_bsi.tSym, buyTrigPriceTextBox.Text, "-", "TX3", "Desktop", buyselection.cbequity.Text, "", "", _reqid, "", "", "", "", "", "", "", m_bsi.CompanyName);
                                        if (frmMain.GInstance.isPITIRF)
                                        {
                                            if (frmMain.GInstance.dictPITIRF != null)
                                            {
                                                if (!frmMain.GInstance.dictPITIRF.ContainsKey(this.m_bsi.StreamingSymbol))
                                                {
                                                    Logger.Info("Adding scrip details to PIT+IRF dictioanry for NewOrder - " + this.m_bsi.StreamingSymbol + " - " + td2.cName + "(" + td2.StockSymbol + ")");
                                                    frmMain.GInstance.dictPITIRF.Add(this.m_bsi.StreamingSymbol, td2);
                                                }
                                            }
                                        }
                                        PlaceTrade_Execute(this, new PlaceTrade_DataArgs(td2, _OPT, _MOT));
                                        break;

                                    case OrderPlacementType.ModifyOrder:
                                        // AMO modify sends the typed quantity plus the traded one,
                                        // so 40 typed and 10 traded send 50. It passes _TQTY where
                                        // the other requests pass "-", and "0" where the MO modify
                                        // passes _TQTY.
                                        TradeRequestData td4 = new TradeRequestData((__buysell == GetStaticData.BuySell.Buy ? TradeType.BUY : TradeType.SELL), buyDiscQtyTextBox.Text, val, buyExchangeDDL.Text, buyPriceTextBox.Text, ordtyp, prodtyp, (Convert.ToInt32(buyQtyTextBox.Text) + Convert.ToInt32(_TQTY)).ToString(), m_bsi.StreamingSymbol, m_bsi.tSym, buyTrigPriceTextBox.Text, _TQTY, "TX3", "Desktop", buyselection.cbequity.Text, "0", _OID, "", "", "", "", "", "", "", nQTY, m_bsi.CompanyName);
                                        if (frmMain.GInstance.isPITIRF)
                                        {
                                            if (frmMain.GInstance.dictPITIRF != null)
                                            {
                                                if (!frmMain.GInstance.dictPITIRF.ContainsKey(this.m_bsi.StreamingSymbol))
                                                {
                                                    Logger.Info("Adding scrip details to PIT+IRF dictioanry for AMOModify - " + this.m_bsi.StreamingSymbol + " - " + td4.cName + "(" + td4.StockSymbol + ")");
                                                    frmMain.GInstance.dictPITIRF.Add(this.m_bsi.StreamingSymbol, td4);
                                                }
                                            }
                                        }
                                        PlaceTrade_Execute(this, new PlaceTrade_DataArgs(td4, _OPT, _MOT));
                                        break;
                                }
                            }
                            break;
                    }

                    // After the event is raised, the per-order extra quantity is cleared and the
                    // shared form is hidden.
                    nQTY = string.Empty;
                    GInstance.HideForm();
                    FocusEnabler.formEnabler();
                }
            }
            #endregion Market Order Placing section
            #endregion Validations
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Locks the fields that an existing or cover order may not change. For GTC or GTD orders,
        /// the order type and validity are locked as well. GTC and GTD are then removed from the
        /// validity list in every case.
        /// </summary>
        private void UIChanges()
        {
            buyExchangeDDL.Enabled = false;
            buyOrderTypeDDL.Enabled = true;
            buyselection.Enabled = false;
            buyTrigPriceTextBox.Enabled = false;
            buyProdTypeDDL.Enabled = false;
            buyValidityDDL.Enabled = true;
            buyNoOfDaysTextBox.Visible = false;
            lblnd.Visible = false;

            if (_dur.Equals("GTC") || _dur.Equals("GTD"))
            {
                buyOrderTypeDDL.Enabled = false;
                buyValidityDDL.Enabled = false;
                if (_dur.Equals("GTD"))
                {
                    buyValidityDateDDL.Visible = false;
                    lblvd.Visible = false;
                }
            }

            if (buyValidityDDL.Items.Contains("GTC"))
            {
                buyValidityDDL.Items.Remove("GTC");
            }

            if (buyValidityDDL.Items.Contains("GTD"))
            {
                buyValidityDDL.Items.Remove("GTD");
            }
        }

        /// <summary>
        /// Cascades an exchange change. It resets the confirmation state, rebuilds the product and
        /// validity lists from the user profile, applies the default product, validity and order
        /// type, tells the selection control, sets the default quantity for new orders and
        /// refreshes the margin. The product and validity handlers are detached meanwhile, so
        /// repopulating does not run their own cascades, and reattached at the end.
        /// </summary>
        private void buyExchangeDDL_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.buyProdTypeDDL.SelectedIndexChanged -= new System.EventHandler(this.buyProdTypeDDL_SelectedIndexChanged);
            this.buyValidityDDL.SelectedIndexChanged -= new System.EventHandler(this.buyValidityDDL_SelectedIndexChanged);

            #region Disclosure Qty Change

            // Disclosed quantity is not offered on NFO or BFO.
            if (buyExchangeDDL.Text.Equals("NFO") || buyExchangeDDL.Text.Equals("BFO"))
            {
                buyDiscQtyTextBox.Enabled = false;
            }
            else
            {
                buyDiscQtyTextBox.Enabled = true;
            }

            #endregion Disclosure Qty Change

            #region Change Form Behaviour

            if (buySubmitButton.Text == "Enter")
            {
                // Any exchange change cancels a pending confirmation.
                buySubmitButton.Text = "Submit";
                Text = formheading;
            }
            #endregion Change Form Behaviour

            var UDO = frmMain.GInstance.UserInfoRootObj;
            if (UDO != null)
            {
                string exchange = this.buyExchangeDDL.Text;
                // PRODUCT TYPE For Equity
                var prd = UDO.data.prds.Where(n => n.exc.Equals(exchange)).FirstOrDefault();
                if (prd != null)
                {
                    // The product list is rebuilt only when the profile knows the exchange;
                    // otherwise the previous list stays.
                    buyProdTypeDDL.Items.Clear();
                    foreach (var aprd in prd.prd)
                    {
                        // BO and CO products are never offered in this form.
                        if (!aprd.prdVal.ToString().Equals("BO") && !aprd.prdVal.ToString().Equals("CO"))
                        {
                            buyProdTypeDDL.Items.Add(aprd.prdDpNm);
                        }
                    }
                }
                // When a default entry exists for the exchange, the product matching its by field
                // is selected by display name. setProductType below then applies the user's
                // configured product on top.
                var defaultproducts = Utils.GetDefaultProducts(exchange);
                if (defaultproducts != null)
                {
                    foreach (var p in prd.prd)
                    {
                        if (p.prdDpNm.Equals(defaultproducts.by))
                        {
                            buyProdTypeDDL.Text = p.prdDpNm;
                        }
                    }
                }
                setProductType();

                // A configured MTF product is kept on NSE or BSE when the instrument allows MTF.
                if (exchange == "NSE" || exchange == "BSE")
                {
                    if (Utils.OP_Product_Type == "Margin Trading (MTF)" && _isStockMtfEnabled)
                    {
                        buyProdTypeDDL.Text = "Margin Trading (MTF)";
                    }
                }
                
                // VALIDITY TYPE For Equity
                
                var UDP = frmMain.GInstance.UserInfoRootObj.data.prds.Where(n => n.exc.Equals(exchange)).FirstOrDefault();
                if (UDP != null)
                {
                    var validity = UDP.prd.Where(n => n.prdDpNm.Equals(buyProdTypeDDL.Text)).FirstOrDefault();
                    if (validity != null)
                    {
                        buyValidityDDL.Items.Clear();
                        buyValidityDDL.Items.AddRange(validity.validity.Select(n => n.vaVal).ToArray());
                        // An existing DAY or IOC order may not become GTC or GTD, and after-market
                        // orders never offer them.
                        if (!string.IsNullOrEmpty(_dur))
                        {
                            if (_dur.Equals("DAY") || _dur.Equals("IOC"))
                            {
                                if (buyValidityDDL.Items.Contains("GTC"))
                                {
                                    buyValidityDDL.Items.Remove("GTC");
                                }

                                if (buyValidityDDL.Items.Contains("GTD"))
                                {
                                    buyValidityDDL.Items.Remove("GTD");
                                }
                            }
                        }
                        
                        if (_MOT == GetStaticData.MarketOrderType.AMO)
                        {
                            if (buyValidityDDL.Items.Contains("GTC"))
                            {
                                buyValidityDDL.Items.Remove("GTC");
                            }

                            if (buyValidityDDL.Items.Contains("GTD"))
                            {
                                buyValidityDDL.Items.Remove("GTD");
                            }
                        }
                        // The configured validity and order type are applied last.
                        buyValidityDDL.Text = Utils.OP_Validity;
                        buyOrderTypeDDL.Text = Utils.OP_Order_Type;
                    }
                }

                // Lets the selection control adjust to the new exchange.
                buyselection.TriggerExchange(exchange);

                // New orders get a per-exchange default quantity. NFO and BFO use lot size times
                // the configured lot count (lot 50 and 2 lots give 100), CDS and BCD use the lot
                // count alone, and others use the cash default. With mtm square-off, _FQTY times
                // the lot count is used instead, except on cash exchanges, which keep _FQTY.
                if (_OPT == OrderPlacementType.NewOrder && m_bsi != null)
                {
                    if (buyExchangeDDL.Text.Equals("NFO"))
                    {
                        if (_mtmsquareoff)
                        {
                            buyQtyTextBox.Text = (Convert.ToDouble(_FQTY) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                        }
                        else
                        {
                            buyQtyTextBox.Text =
                                (Convert.ToDouble(this.m_bsi.LotSize) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                        }

                        addingPrice = (Convert.ToDouble(this.m_bsi.LotSize) * Convert.ToDouble(Utils.OP_DefaultQtyFNO))
                            .ToString();
                    }
                    else if (buyExchangeDDL.Text.Equals("CDS"))
                    {
                        addingPrice = Convert.ToDouble(Utils.OP_DefaultQtyFNO).ToString();
                        if (_mtmsquareoff)
                        {
                            buyQtyTextBox.Text = (Convert.ToDouble(_FQTY) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                        }
                        else
                        {
                            buyQtyTextBox.Text = addingPrice;
                        }
                    }
                    else if (buyExchangeDDL.Text.Equals("BFO"))
                    {
                        if (_mtmsquareoff )
                        {
                            buyQtyTextBox.Text = (Convert.ToDouble(_FQTY) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                        }
                        else
                        {
                            buyQtyTextBox.Text =
                                (Convert.ToDouble(this.m_bsi.LotSize) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                        }
                        addingPrice = (Convert.ToDouble(this.m_bsi.LotSize) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                    }
                    else if (buyExchangeDDL.Text.Equals("BCD"))
                    {
                        addingPrice = Convert.ToDouble(Utils.OP_DefaultQtyFNO).ToString();
                        if (_mtmsquareoff)
                        {
                            buyQtyTextBox.Text = (Convert.ToDouble(_FQTY) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                        }
                        else
                        {
                            buyQtyTextBox.Text = addingPrice;
                        }
                    }
                    else
                    {
                        if (_mtmsquareoff)
                        {
                            buyQtyTextBox.Text = _FQTY;
                        }
                        else
                        {
                            buyQtyTextBox.Text = configdefaultqty();
                        }
                        addingPrice = configdefaultqty();
                    }
                }
            }

            this.buyProdTypeDDL.SelectedIndexChanged += new System.EventHandler(this.buyProdTypeDDL_SelectedIndexChanged);
            this.buyValidityDDL.SelectedIndexChanged += new System.EventHandler(this.buyValidityDDL_SelectedIndexChanged);

            // The margin is recalculated only when the main form's margin switch is on;
            // CheckMargin posts its result later.
            if (frmMain.GInstance.checkmargin_switch)
            {
                CheckMargin();
            }

            // Overcome issue having dropdown Text "Remember Last Selection" and producing fields blank.
            if (opened_ == true)
            {
                // On exchange changes after the first one since opening, the selected instrument's
                // last traded price is fetched synchronously and put in the price box. The first
                // change after opening keeps the price LoadData set.
                string res = frmMain.GInstance.StaticDataInstance.GetResponse($"{GetStaticData.BaseUrl}ixleza-content/content/quote/multiquote/v1", frmMain.GInstance.StaticDataInstance.Get_Quote_V1(buyselection.getBSI().StreamingSymbol), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
                if (res != null)
                {
                    MulQtRoot mul = JsonConvert.DeserializeObject<MulQtRoot>(res);
                    if (!string.IsNullOrEmpty(mul.msgID))
                    {
                        Logger.Info("Msg Id : " + mul.msgID);
                    }
                    // The quote response is mapped to another quote shape before the price is
                    // read. A null mapping ends the handler early, after the handlers have already
                    // been reattached.
                    var _qdro = new MulQtRootToQdRootObjectMapper().Map(mul);
                    if (_qdro == null)
                    {
                        return;
                    }
                    // Only the first returned symbol's last traded price is used.
                    if (_qdro.response.data.syLst.Count > 0)
                    {
                        buyPriceTextBox.Text = _qdro.response.data.syLst[0].ltp;
                    }
                }
            }

            opened_ = true;
        }

        /// <summary>
        /// A user close is turned into a hide, so the shared form and its state survive for the
        /// next order; other close reasons proceed. Either way, the main menu's buy and sell
        /// entries are unchecked and opened_ is reset.
        /// </summary>
        private void frmBuyOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.HideForm();
                FocusEnabler.formEnabler();
            }
            frmMain.GInstance.smenubuy.Checked = false;
            frmMain.GInstance.smenusell.Checked = false;
            opened_ = false;
        }

        /// <summary>
        /// Saves the position for the next ShowForm, resets focus and the note (the PIT note stays
        /// if set), and hides the form. It then activates the owner and, if one is visible, a
        /// snap-quote window, or else the first visible form other than the indices display. It
        /// does nothing when the form is already hidden.
        /// </summary>
        public void HideForm()
        {
            if (Visible)
            {
                frmMain.GInstance.appsettings["BuyOrderX"] = Location.X.ToString();
                frmMain.GInstance.appsettings["BuyOrderY"] = Location.Y.ToString();
                configfocus();
                ShowNote("");
                Hide();
                if (Owner != null)
                {
                    Owner.Activate();
                    Owner.Focus();
                }
                // This form is already hidden here, so it is never the one re-activated.
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Name.Equals("SnapQuote") && form.Visible)
                    {
                        form.Activate();
                        form.Select();
                        return;
                    }
                }
                foreach (Form form in Application.OpenForms)
                {
                    if (!form.Name.Equals("frmIndicesDisplay") && form.Visible)
                    {
                        form.Activate();
                        form.Select();
                        return;
                    }
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Rebuilds the validity list for the chosen order type. IOC is dropped for order types
        /// containing "sl" in any case, and GTC and GTD are kept only for limit orders outside AMO,
        /// never for an existing DAY or IOC order. The price fields are then reset for the new type
        /// and the margin rechecked. Cover orders return early, before the list, prices or margin
        /// are touched.
        /// </summary>
        private void buyOrderTypeDDL_SelectedIndexChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                Text = formheading;
            }
            if (_COType.Equals("CO")) return;

            string exchange = buyExchangeDDL.Text;
            // PRODUCT TYPE For Equity
            var UDP = frmMain.GInstance.UserInfoRootObj.data.prds.Where(n => n.exc.Equals(exchange)).FirstOrDefault();
            if (UDP != null)
            {
                var validity = UDP.prd.Where(n => n.prdDpNm.Equals(buyProdTypeDDL.Text)).FirstOrDefault();
                if (validity != null)
                {
                    buyValidityDDL.Items.Clear();
                    List<string> lstvaArray = new List<string>();
                    foreach (var item in validity.validity.ToList())
                    {
                        // Example: order type "SL" drops IOC, while "LIMIT" keeps it.
                        if (!item.vaVal.Equals("IOC") || !buyOrderTypeDDL.Text.ToLower().Contains("sl"))
                        {
                            lstvaArray.Add(item.vaVal);
                        }
                    }
                    {
                        // GTC and GTD survive only for a limit order outside AMO.
                        if (!buyOrderTypeDDL.Text.ToLower().Equals("limit") || _MOT == GetStaticData.MarketOrderType.AMO)
                        {
                            if (lstvaArray.Contains("GTC"))
                            {
                                lstvaArray.Remove("GTC");
                            }

                            if (lstvaArray.Contains("GTD"))
                            {
                                lstvaArray.Remove("GTD");
                            }
                        }

                        if (!string.IsNullOrEmpty(_dur))
                        {
                            if (_dur.Equals("DAY") || _dur.Equals("IOC"))
                            {
                                if (lstvaArray.Contains("GTC"))
                                {
                                    lstvaArray.Remove("GTC");
                                }

                                if (lstvaArray.Contains("GTD"))
                                {
                                    lstvaArray.Remove("GTD");
                                }
                            }
                        }

                        buyValidityDDL.Items.AddRange(lstvaArray.ToArray());
                        // SL and SL-M take the configured validity only when it is DAY; other
                        // order types always take it.
                        if (buyOrderTypeDDL.Text == "SL" || buyOrderTypeDDL.Text == "SL-M")
                        {
                            if (Utils.OP_Validity == "DAY")
                            {
                                buyValidityDDL.Text = Utils.OP_Validity;
                            }
                        }
                        else
                        {
                            buyValidityDDL.Text = Utils.OP_Validity;
                        }
                    }
                }
            }
            PriceDisplay();

            if (frmMain.GInstance.checkmargin_switch)
            {
                CheckMargin();
            }
        }

        /// <summary>
        /// Resets the price and trigger boxes for the order type. Limit and SL show the current
        /// side's stored price; market and SL-M show 0.0 with the price box disabled. The trigger
        /// box is reset to 0.0 and enabled only for SL and SL-M. Any other order-type text changes
        /// nothing.
        /// </summary>
        public void PriceDisplay()
        {
            switch (buyOrderTypeDDL.Text.ToLower())
            {
                case "limit":
                    Cascade = true;
                    if (_buysell == GetStaticData.BuySell.Buy)
                    {
                        buyPriceTextBox.Text = _BuyPrice;
                    }
                    else if (_buysell == GetStaticData.BuySell.Sell)
                    {
                        buyPriceTextBox.Text = _SellPrice;
                    }

                    buyTrigPriceTextBox.Text = "0.0";
                    buyPriceTextBox.Enabled = true;
                    buyTrigPriceTextBox.Enabled = false;
                    break;

                case "market":
                    Cascade = false;
                    buyPriceTextBox.Text = "0.0";
                    buyTrigPriceTextBox.Text = "0.0";
                    buyPriceTextBox.Enabled = false;
                    buyTrigPriceTextBox.Enabled = false;
                    break;

                case "sl":
                    Cascade = true;
                    if (_buysell == GetStaticData.BuySell.Buy)
                    {
                        buyPriceTextBox.Text = _BuyPrice;
                    }
                    else if (_buysell == GetStaticData.BuySell.Sell)
                    {
                        buyPriceTextBox.Text = _SellPrice;
                    }

                    buyTrigPriceTextBox.Text = "0.0";
                    buyPriceTextBox.Enabled = true;
                    buyTrigPriceTextBox.Enabled = true;
                    break;

                case "sl-m":
                    Cascade = false;
                    buyPriceTextBox.Text = "0.0";
                    buyTrigPriceTextBox.Text = "0.0";
                    buyPriceTextBox.Enabled = false;
                    buyTrigPriceTextBox.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Keyboard shortcuts shared by the form and most of its inputs. The first three blocks
        /// depend on which control raised the event; the rest apply anywhere.
        /// </summary>
        private void frmBuyOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (((Control)sender).Name.Equals(buyQtyTextBox.Name) ||
                ((Control)sender).Name.Equals(buyDiscQtyTextBox.Name))
            {
                var j = (TextBox)sender;
                if (e.KeyCode == Keys.Up)
                {
                    // Up and Down step by the lot size and keep the value positive. With lot 50,
                    // Down from 50 would give 0, so 50 stays.
                    j.Text = (Convert.ToInt32(j.Text) + Convert.ToInt32(this.m_bsi.LotSize) > 0) ? (Convert.ToInt32(j.Text) + Convert.ToInt32(this.m_bsi.LotSize)).ToString(): j.Text;
                }
                else if (e.KeyCode == Keys.Down)
                {
                    j.Text = (Convert.ToInt32(j.Text) - Convert.ToInt32(this.m_bsi.LotSize) > 0) ? (Convert.ToInt32(j.Text) - Convert.ToInt32(this.m_bsi.LotSize)).ToString() : j.Text;
                }
                else if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus)
                {
                    // F2, numpad minus or the minus key switches a new order to the sell side, and
                    // F1 or plus switches it to buy. Modify orders keep their side.
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Sell;

                        buyPriceTextBox.Text = _SellPrice;
                        setProductType();
                        EdisChange();
                    }
                }
                else if (e.KeyData == Keys.F1 || e.KeyData == Keys.Add || e.KeyData == Keys.Oemplus)
                {
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Buy;

                        buyPriceTextBox.Text = _BuyPrice;
                        setProductType();
                        EdisChange();
                    }
                }
                else if (e.KeyData == Keys.OemQuestion)
                {
                    // OemQuestion picks the second order type in the list, OemPipe the third and
                    // Shift+OemPipe the fourth.
                    buyOrderTypeDDL.Text = buyOrderTypeDDL.Items[1].ToString();
                }
                else if (e.KeyData == Keys.OemPipe)
                {
                    buyOrderTypeDDL.Text = buyOrderTypeDDL.Items[2].ToString();
                }
                else if (e.KeyData == (Keys.OemPipe | Keys.Shift))
                {
                    buyOrderTypeDDL.Text = buyOrderTypeDDL.Items[3].ToString();
                }
            }

            if (((Control)sender).Name.Equals(buyPriceTextBox.Name))
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (!string.IsNullOrEmpty(buyPriceTextBox.Text))
                    {
                        // Up and Down step the price by the instrument's tick size. Down is
                        // skipped at exactly zero and on an empty box.
                        buyPriceTextBox.Text =
                        (Convert.ToDecimal(buyPriceTextBox.Text) + Convert.ToDecimal(m_bsi.ticksize)).ToString();
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (!string.IsNullOrEmpty(buyPriceTextBox.Text))
                    {
                        if (Convert.ToDecimal(buyPriceTextBox.Text) != 0m)
                        {
                            buyPriceTextBox.Text =
                            (Convert.ToDecimal(buyPriceTextBox.Text) - Convert.ToDecimal(m_bsi.ticksize)).ToString();
                        }
                    }
                }
                else if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus)
                {
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Sell;

                        buyPriceTextBox.Text = _SellPrice;
                        setProductType();
                        EdisChange();
                    }
                }
                else if (e.KeyData == Keys.F1 || e.KeyData == Keys.Add || e.KeyData == Keys.Oemplus)
                {
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Buy;

                        buyPriceTextBox.Text = _BuyPrice;
                        setProductType();
                        EdisChange();
                    }
                }
            }

            if (((Control)sender).Name.Equals(buyTrigPriceTextBox.Name))
            {
                if (e.KeyCode == Keys.Up)
                {
                    // The trigger price steps the same way, by the tick size.
                    buyTrigPriceTextBox.Text =
                    (Convert.ToDecimal(buyTrigPriceTextBox.Text) + Convert.ToDecimal(m_bsi.ticksize)).ToString();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (Convert.ToDecimal(buyTrigPriceTextBox.Text) != 0m)
                    {
                        buyTrigPriceTextBox.Text =
                        (Convert.ToDecimal(buyTrigPriceTextBox.Text) - Convert.ToDecimal(m_bsi.ticksize)).ToString();
                    }
                }
                else if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus)
                {
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Sell;

                        buyPriceTextBox.Text = _SellPrice;
                        setProductType();
                        EdisChange();
                    }
                }
                else if (e.KeyData == Keys.F1 || e.KeyData == Keys.Add || e.KeyData == Keys.Oemplus)
                {
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Buy;

                        buyPriceTextBox.Text = _BuyPrice;
                        setProductType();
                        EdisChange();
                    }
                }
            }

            // Escape hides the form and hands focus back.
            if (e.KeyCode == Keys.Escape)
            {
                HideForm();
                FocusEnabler.formEnabler();
                return;
            }

            if (e.KeyData == Keys.F5)
            {
                // F5 reloads the form as a fresh new order on the same side, instrument and
                // prices, keeping the market type, and then refills it.
                if (_MOT == GetStaticData.MarketOrderType.MO)
                {
                    LoadData(_buysell, m_bsi, _BuyPrice, _SellPrice, null, null, null, null, OrderPlacementType.NewOrder, GetStaticData.MarketOrderType.MO);
                }
                else if (_MOT == GetStaticData.MarketOrderType.AMO)
                {
                    LoadData(_buysell, m_bsi, _BuyPrice, _SellPrice, null, null, null, null, OrderPlacementType.NewOrder, GetStaticData.MarketOrderType.AMO);
                }
                ShowForm();

                return;
            }

            // Ctrl+C opens a chart for the current instrument.
            if (e.Control && e.KeyCode == Keys.C)
            {
                frmMain.GInstance.CreateNewChart(m_bsi);
                return;
            }

            // F3 opens the order book.
            if (e.KeyData == Keys.F3)
            {
                frmMain.GInstance.mnuorderbook_Click(sender, new CommandEventArgs(frmMain.GInstance.smenuOrderBook));
                return;
            }

            if (e.KeyData == Keys.F3)
            {
                frmMain.GInstance.mnutradebook_Click(sender, new CommandEventArgs(frmMain.GInstance.smenuTradeBook));
                return;
            }

            // KeyData includes modifiers, so plain F6 opens the snap quote here while Shift+F6
            // falls through to the market-depth block below.
            if (e.KeyData == Keys.F6)
            {
                SnapQuote.GetSnapQuote(m_bsi).Show();

                this.BringToFront();
                return;
            }

            if (e.Shift && e.KeyCode == Keys.F6)
            {
                // Shift+F6 opens dual market depth for the streaming symbol and keeps this form in
                // front.
                SymOperations.Instance.SymDualDepth(sender, m_bsi.StreamingSymbol);

                BringToFront();
                return;
            }
        }

        /// <summary>
        /// Price and trigger boxes accept only digits, backspace and '.'. Other controls upper-case
        /// letters and let them through, hide the form on Escape, and block anything else that is
        /// not a digit or backspace.
        /// </summary>
        private void frmBuyOrder_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((Control)sender).Name.Equals(buyPriceTextBox.Name) || ((Control)sender).Name.Equals(buyTrigPriceTextBox.Name))
            {
                if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (char.IsLetter(e.KeyChar))
                {
                    e.KeyChar = char.ToUpper(e.KeyChar);
                    return;
                }

                // Escape also arrives here as character 27, so it hides the form from KeyPress as
                // well.
                if (e.KeyChar == 27)
                {
                    HideForm();
                    FocusEnabler.formEnabler();
                    return;
                }

                if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Combo box keys: letters are upper-cased, Escape hides the form, a few characters are
        /// blocked, and a printable character is allowed only if the text before the caret plus
        /// that character starts some item.
        /// </summary>
        private void frmBuyOrderCombobox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar))
            {
                e.KeyChar = char.ToUpper(e.KeyChar);
            }

            if (e.KeyChar == 27)
            {
                HideForm();
                FocusEnabler.formEnabler();
            }

            if (e.KeyChar == 187)
            {
                e.Handled = true;
                return;
            }
            else if (e.KeyChar == 189)
            {
                e.Handled = true;
                return;
            }
            else if (e.KeyChar == 'k')
            {
                e.Handled = true;
                return;
            }
            else if (e.KeyChar == 'm')
            {
                e.Handled = true;
                return;
            }

            ComboBox cb = (ComboBox)sender;
            // Control characters and anything beyond printable ASCII skip the type-ahead filter.
            if (e.KeyChar < 32 || e.KeyChar > 126) return;
            // Example: with items LIMIT and MARKET and the caret after "L", typing "I" is allowed
            // and "X" is blocked. FindString ignores case.
            string temp = cb.Text.Substring(0, cb.SelectionStart) + e.KeyChar;

            if (cb.FindString(temp) == -1)
                e.Handled = true;
        }

        /// <summary>
        /// Handles keys from the instrument picker, whose sender is the picked
        /// BasicStockInformation rather than a control. After the shortcuts, it adopts that
        /// instrument, refreshes surveillance data and sets the default quantity. Only when
        /// auto-population is on does it go further, pulling a quote on Return and updating the
        /// holdings strip and margin.
        /// </summary>
        private void buyselection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                //  To hide the floating error dialog when user is inserting invalid value.
                if (buySubmitButton.Text == "Enter")
                {
                    buySubmitButton.Text = "Submit";
                    Text = formheading;
                }

                if (e.KeyCode == Keys.Escape)
                {
                    HideForm();
                    FocusEnabler.formEnabler();
                    return;
                }
                else if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus)
                {
                    //  Call Order Sell
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Sell;

                        buyPriceTextBox.Text = _SellPrice;
                        setProductType();
                    }
                }
                else if (e.KeyData == Keys.F1 || e.KeyData == Keys.Add || e.KeyData == Keys.Oemplus)
                {
                    //  Call Order Buy
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        _buysell = GetStaticData.BuySell.Buy;

                        buyPriceTextBox.Text = _BuyPrice;
                        setProductType();
                    }
                }
                else if (e.KeyData == Keys.OemQuestion)
                {
                    buyOrderTypeDDL.Text = buyOrderTypeDDL.Items[1].ToString();
                }
                else if (e.KeyData == Keys.OemPipe)
                {
                    buyOrderTypeDDL.Text = buyOrderTypeDDL.Items[2].ToString();
                }
                else if (e.KeyData == (Keys.OemPipe | Keys.Shift))
                {
                    buyOrderTypeDDL.Text = buyOrderTypeDDL.Items[3].ToString();
                }
                else if (e.KeyData == (Keys.OemPipe | Keys.Shift))
                {
                    buyOrderTypeDDL.Text = buyOrderTypeDDL.Items[3].ToString();
                }
                else
                {
                    if (e.Control && e.KeyCode == Keys.C)
                    {
                        frmMain.GInstance.CreateNewChart(m_bsi);

                        return;
                    }

                    if (e.KeyCode == Keys.F6)
                    {
                        SnapQuote.GetSnapQuote(m_bsi).Show();

                        return;
                    }

                    if (e.Shift)
                    {
                        if (e.KeyCode == Keys.F6)
                        {
                            SymOperations.Instance.SymDualDepth(sender, m_bsi.StreamingSymbol);

                            BringToFront();
                        }
                    }
                }

                // The picker passes the instrument as the sender; a null ends the handling.
                m_bsi = (BasicStockInformation)sender;
                if (m_bsi == null) return;

                // Surveillance data is refreshed for each instrument the picker reports, so the
                // submit prompt matches it.
                GetAsmGsm();

                if (_OPT == OrderPlacementType.NewOrder)
                {
                    // Same per-exchange quantity defaults as the exchange handler, but based on
                    // the picked instrument's lot size.
                    BasicStockInformation temp = buyselection.getBSI();
                    if (temp != null)
                    {
                        if (buyExchangeDDL.Text.Equals("NFO"))
                        {
                            if (_mtmsquareoff)
                            {
                                buyQtyTextBox.Text = (Convert.ToDouble(_FQTY) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                            }
                            else
                            {
                                buyQtyTextBox.Text =
                                    (Convert.ToDouble(temp.LotSize) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                            }

                            addingPrice = (Convert.ToDouble(temp.LotSize) * Convert.ToDouble(Utils.OP_DefaultQtyFNO))
                                .ToString();
                        }
                        else if (buyExchangeDDL.Text.Equals("CDS"))
                        {
                            addingPrice = Convert.ToDouble(Utils.OP_DefaultQtyFNO).ToString();
                            if (_mtmsquareoff)
                            {
                                buyQtyTextBox.Text = (Convert.ToDouble(_FQTY) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                            }
                            else
                            {
                                buyQtyTextBox.Text = addingPrice;
                            }
                        }
                        else if (buyExchangeDDL.Text.Equals("BFO"))
                        {
                            if (_mtmsquareoff)
                            {
                                buyQtyTextBox.Text = (Convert.ToDouble(_FQTY) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                            }
                            else
                            {
                                buyQtyTextBox.Text =
                                    (Convert.ToDouble(temp.LotSize) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                            }
                            addingPrice = (Convert.ToDouble(temp.LotSize) * Convert.ToDouble(Utils.OP_DefaultQtyFNO))
                                .ToString();
                        }
                        else if (buyExchangeDDL.Text.Equals("BCD"))
                        {
                            addingPrice = Convert.ToDouble(Utils.OP_DefaultQtyFNO).ToString();
                            if (_mtmsquareoff)
                            {
                                buyQtyTextBox.Text = (Convert.ToDouble(_FQTY) * Convert.ToDouble(Utils.OP_DefaultQtyFNO)).ToString();
                            }
                            else
                            {
                                buyQtyTextBox.Text = addingPrice;
                            }
                        }
                        else
                        {
                            if (_mtmsquareoff)
                            {
                                buyQtyTextBox.Text = _FQTY;
                            }
                            else
                            {
                                buyQtyTextBox.Text = configdefaultqty();
                            }
                            addingPrice = configdefaultqty();
                        }
                    }
                }

                // Without auto-population, which the picker's focus event enables, the handler
                // stops here and skips the quote, holdings strip and margin.
                if (!AutoPopulate) return;

                // Return with a complete instrument fetches a quote synchronously, sets both side
                // prices to the last traded price, and refreshes the colours and title.
                if (e.KeyCode == Keys.Return && (m_bsi.Exchange != null && m_bsi.Symbol != null))
                {
                    string res = frmMain.GInstance.StaticDataInstance.GetResponse($"{GetStaticData.BaseUrl}ixleza-content/content/quote/multiquote/v1", frmMain.GInstance.StaticDataInstance.Get_Quote_V1(m_bsi.StreamingSymbol), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
                    if (res != null)
                    {
                        MulQtRoot mul = JsonConvert.DeserializeObject<MulQtRoot>(res);
                        if (!string.IsNullOrEmpty(mul.msgID))
                        {
                            Logger.Info("Msg Id : " + mul.msgID);
                        }
                        var _qdro = new MulQtRootToQdRootObjectMapper().Map(mul);
                        if (_qdro.response.data.syLst.Count > 0)
                        {
                            // Both sides take the same quoted price.
                            _BuyPrice = _SellPrice = _qdro.response.data.syLst[0].ltp;

                            addingPrice = _FQTY;
                            switch (_buysell)
                            {
                                case GetStaticData.BuySell.Buy:
                                    buyPriceTextBox.Text = _BuyPrice;
                                    MakeUIChanges_BUYSELL();
                                    break;

                                case GetStaticData.BuySell.Sell:
                                    buyPriceTextBox.Text = _SellPrice;
                                    MakeUIChanges_BUYSELL();
                                    break;

                                default:
                                    break;
                            }
                        }
                    }
                }
                EdisChange();

                if (frmMain.GInstance.checkmargin_switch)
                {
                    CheckMargin();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Copies the other side's price into the requested side; Buy makes _BuyPrice equal to
        /// _SellPrice.
        /// </summary>
        public void GetPrice(GetStaticData.BuySell buysell)
        {
            switch (buysell)
            {
                case GetStaticData.BuySell.Buy:
                    _BuyPrice = _SellPrice;
                    break;

                case GetStaticData.BuySell.Sell:
                    _SellPrice = _BuyPrice;
                    break;
            }
        }

        /// <summary>
        /// Fetches the instrument's last traded price synchronously on the calling thread. It
        /// returns an empty string when there is no response or no quote.
        /// </summary>
        public string GetLTP()
        {
            string val = string.Empty;
            string res = frmMain.GInstance.StaticDataInstance.GetResponse($"{GetStaticData.BaseUrl}ixleza-content/content/quote/multiquote/v1", frmMain.GInstance.StaticDataInstance.Get_Quote_V1(m_bsi.StreamingSymbol), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
            if (res != null)
            {
                MulQtRoot mul = JsonConvert.DeserializeObject<MulQtRoot>(res);
                if (!string.IsNullOrEmpty(mul.msgID))
                {
                    Logger.Info("Msg Id : " + mul.msgID);
                }
                var _qdro = new MulQtRootToQdRootObjectMapper().Map(mul);
                if (_qdro.response.data.syLst.Count > 0)
                {
                    val = _qdro.response.data.syLst[0].ltp;
                }
            }
            return val;
        }

        /// <summary>
        /// The picker reports a quantity string as the sender. It becomes the quantity for new
        /// orders only while no buy price is known.
        /// </summary>
        private void buyselection_equityTextChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                Text = formheading;
            }

            if (string.IsNullOrEmpty(_BuyPrice))
            {
                if (_OPT == OrderPlacementType.NewOrder)
                {
                    buyQtyTextBox.Text = (string)sender;
                    addingPrice = (string)sender;
                }
            }
        }

        /// <summary>
        /// Tab from the picker jumps to the price box.
        /// </summary>
        private void buyselection_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\t')
            {
                buyPriceTextBox.Focus();
                return;
            }
        }

        /// <summary>
        /// Shows the fields a validity needs. IOC and GTC zero and disable the disclosed quantity.
        /// GTD does the same and, for new orders, shows the date picker and day count. Anything
        /// else hides those fields and re-enables the disclosed quantity outside NFO and BFO.
        /// </summary>
        private void buyValidityDDL_SelectedIndexChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                Text = formheading;
            }

            switch (buyValidityDDL.Text.ToLower())
            {
                case "ioc":
                    buyDiscQtyTextBox.Text = "0";
                    buyDiscQtyTextBox.Enabled = false;
                    buyValidityDateDDL.Visible = false;
                    lblvd.Visible = false;
                    buyNoOfDaysTextBox.Visible = false;
                    lblnd.Visible = false;
                    break;

                case "gtc":
                    buyDiscQtyTextBox.Text = "0";
                    buyDiscQtyTextBox.Enabled = false;
                    buyValidityDateDDL.Visible = false;
                    lblvd.Visible = false;
                    buyNoOfDaysTextBox.Visible = false;
                    lblnd.Visible = false;
                    break;

                case "gtd":
                    buyDiscQtyTextBox.Text = "0";
                    buyDiscQtyTextBox.Enabled = false;
                    // The date and day count appear only for new GTD orders; a modify keeps them
                    // hidden.
                    if (_OPT == OrderPlacementType.NewOrder)
                    {
                        buyValidityDateDDL.Visible = true;
                        lblvd.Visible = true;
                        buyNoOfDaysTextBox.Visible = true;
                        lblnd.Visible = true;
                    }
                    break;

                default:
                    buyValidityDateDDL.Visible = false;
                    lblvd.Visible = false;
                    buyNoOfDaysTextBox.Visible = false;
                    lblnd.Visible = false;
                    // NFO and BFO keep the disclosed quantity disabled, as the exchange handler
                    // set it.
                    if (!buyExchangeDDL.Text.Equals("NFO") && !buyExchangeDDL.Text.Equals("BFO"))
                    {
                        buyDiscQtyTextBox.Enabled = true;
                    }
                    break;
            }
        }

        private void buyUserTypeDDL_SelectedIndexChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                Text = formheading;
            }
        }

        private void buyBasketDDL_TextChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                Text = formheading;
            }
        }

        private void buyQtyTextBox_TextChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                Text = formheading;
            }
        }

        private void buyPriceTextBox_TextChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                Text = formheading;
            }
        }

        private void buyTrigPriceTextBox_TextChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                Text = formheading;
            }
        }

        private void buyDiscQtyTextBox_TextChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                Text = formheading;
            }
        }

        private void buyParticipantCodeDDL_TabIndexChanged(object sender, EventArgs e)
        {
            // To hide the floating error dialog when user is inserting invalid value.
            if (buySubmitButton.Text == "Enter")
            {
                buySubmitButton.Text = "Submit";
                Text = formheading;
            }
        }

        /// <summary>
        /// The picker's focus event decides whether Return in the picker pulls a quote.
        /// </summary>
        private void buyselection_ItemSelection_Focus(object sender, itemselectionevenargs e)
        {
            AutoPopulate = e.Trip;
        }

        private void frmBuyOrder_Shown(object sender, EventArgs e)
        {
        }

        private void buyQtyTextBox_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            try
            {
                string oldvalue = buyQtyTextBox.Text;

                if (e.KeyChar >= 48 && e.KeyChar <= 57)
                {
                    e.Handled = true;
                    buyQtyTextBox.Text = oldvalue;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Runs ShowForm on every change to visible, which is how a hidden shared form is refilled
        /// when it is shown again.
        /// </summary>
        private void frmBuyOrder_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                ShowForm();
            }
        }

        /// <summary>
        /// Applies the lot round-off when focus leaves the quantity box, so the user sees the
        /// rounded value before submitting.
        /// </summary>
        private void buyQtyTextBox_Leave(object sender, EventArgs e)
        {
            #region RoundOFF of Quantity

            if (configRoundOff().Equals("YES"))
            {
                if (buyExchangeDDL.Text.Equals("NFO") || buyExchangeDDL.Text.Equals("BFO"))
                {
                    // Same arithmetic as at submit: 120 with _FQTY 50 gives 2.4, truncated to 2,
                    // so the box shows 100.
                    double ceilvalue = Convert.ToDouble(buyQtyTextBox.Text) / Convert.ToDouble(this._FQTY);
                    if (ceilvalue < 1)
                    {
                        ceilvalue = 1.00;
                    }
                    int convertquantity = Convert.ToInt32((ceilvalue.ToString().Split('.')[0]));
                    if (convertquantity == 0)
                    {
                        convertquantity = 1;
                    }
                    buyQtyTextBox.Text = (Convert.ToDouble(this._FQTY) * convertquantity).ToString();
                }
            }

            #endregion RoundOFF of Quantity
        }

        /// <summary>
        /// Rebuilds the validity list for the chosen product with the same GTC/GTD rules as the
        /// exchange handler. It then selects EOS on BSE or the first listed validity elsewhere, and
        /// refreshes the holdings strip and margin.
        /// </summary>
        private void buyProdTypeDDL_SelectedIndexChanged(object sender, EventArgs e)
        {
            string exchange = buyExchangeDDL.Text;
            // VALIDITY TYPE For Equity
            var UDP = frmMain.GInstance.UserInfoRootObj.data.prds.Where(n => n.exc.Equals(exchange)).FirstOrDefault();
            if (UDP != null)
            {
                var validity = UDP.prd.Where(n => n.prdDpNm.Equals(buyProdTypeDDL.Text)).FirstOrDefault();
                buyValidityDDL.Items.Clear();
                buyValidityDDL.Items.AddRange(validity.validity.Select(n => n.vaVal).ToArray());
                if (!string.IsNullOrEmpty(_dur))
                {
                    if (_dur.Equals("DAY") || _dur.Equals("IOC"))
                    {
                        if (buyValidityDDL.Items.Contains("GTC"))
                        {
                            buyValidityDDL.Items.Remove("GTC");
                        }

                        if (buyValidityDDL.Items.Contains("GTD"))
                        {
                            buyValidityDDL.Items.Remove("GTD");
                        }
                    }
                }
                
                if (_MOT == GetStaticData.MarketOrderType.AMO)
                {
                    if (buyValidityDDL.Items.Contains("GTC"))
                    {
                        buyValidityDDL.Items.Remove("GTC");
                    }

                    if (buyValidityDDL.Items.Contains("GTD"))
                    {
                        buyValidityDDL.Items.Remove("GTD");
                    }
                }
                buyValidityDDL.Text = exchange.Equals("BSE") ? "EOS" : buyValidityDDL.Items[0].ToString();
            }

            EdisChange();

            if (frmMain.GInstance.checkmargin_switch)
            {
                CheckMargin();
            }
        }

        private void buyValidityDateDDL_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicking the margin icon recalculates the margin on demand.
        /// </summary>
        private void pbmargin_Click(object sender, EventArgs e)
        {
            if (frmMain.GInstance.checkmargin_switch)
            {
                CheckMargin();
            }
        }

        /// <summary>
        /// Shows the approximate margin for the current inputs. Everything read from controls is
        /// captured on the UI thread before Task.Run; the server call runs on a pool thread and its
        /// figures are posted back through BeginInvoke. An empty price shows the XXXXX placeholder,
        /// while other missing inputs leave the old figures in place.
        /// </summary>
        private void CheckMargin()
        {
            try
            {
                if (string.IsNullOrEmpty(buyPriceTextBox.Text))
                {
                    lblmargin.Text = "XXXXX";
                    lbinsu.Visible = false;
                    lbinsufprice.Visible = false;
                    return;
                }
                // The product display name is resolved to its code through the user profile. First
                // throws, and the catch below logs it, when either lookup fails.
                var prdvalue = frmMain.GInstance.UserInfoRootObj.data.prds
                    .Where(n => n.exc.Equals(buyExchangeDDL.Text)).First().prd
                    .Where(m => m.prdDpNm.Equals(buyProdTypeDDL.Text)).First().prdVal;

                // Set product type as proper value from the ENUM
                Enum.TryParse(prdvalue, true, out ProductType prdtyp);

                //TradeType
                string qty = buyQtyTextBox.Text;
                // The side is sent as BUY or SELL, taken from the enum name.
                string Action = _buysell.ToString().ToUpper();

                var UDO = frmMain.GInstance.UserInfoRootObj;

                if (string.IsNullOrEmpty(buyOrderTypeDDL.Text))
                {
                    return;
                }

                // The display key is mapped to its order-type value for the request.
                var ordval = UDO.data.ordTypes.Where(n => n.key.Equals(buyOrderTypeDDL.Text)).First().value;

                string limitPrice = buyPriceTextBox.Text;
                string triggerPrice = buyTrigPriceTextBox.Text;


                if (buyselection.getBSI() == null)
                {
                    return;
                }

                // Any empty input ends the check quietly.
                if (string.IsNullOrEmpty(qty) || string.IsNullOrEmpty(Action) || string.IsNullOrEmpty(ordval) ||
                    string.IsNullOrEmpty(limitPrice) || string.IsNullOrEmpty(triggerPrice) || string.IsNullOrEmpty(prdvalue))
                {
                    return;
                }

                Task.Run(() =>
                {
                    try
                    {
                        var rs = frmMain.GInstance.StaticDataInstance.checkMargin_Rs(prdvalue, qty, Action, ordval, limitPrice, triggerPrice, m_bsi.StreamingSymbol, "", "");

                        // Synchronous POST on the pool thread; a null response leaves the labels
                        // as they were.
                        string res = frmMain.GInstance.StaticDataInstance.GetResponse($"{GetStaticData.BaseUrl}ixleza-eq/eq/limits/checkmargin/{frmMain.GInstance.AccID}", rs, GetStaticData.Methods.POST, true, false, false, false, 2000000, false, false, false, true, false, false);
                        if (res != null)
                        {
                            CheckMarginRootobject cmro = JsonConvert.DeserializeObject<CheckMarginRootobject>(res);
                            // Labels are updated on the UI thread, and conversion errors there are
                            // logged separately.
                            BeginInvoke(new MethodInvoker(() =>
                            {
                                try
                                {
                                    // Rounded to a whole number with group separators for the
                                    // current culture; 12345.6 shows as 12,346 under an English
                                    // culture.
                                    lblmargin.Text = Math.Round(Convert.ToDecimal(cmro.data.ordMargin)).ToString("N0");

                                    var insufprice = Convert.ToDecimal(cmro.data.insfFund);
                                    // A positive shortfall shows the insufficient label and
                                    // amount; zero or less hides them.
                                    if (insufprice > 0)
                                    { 
                                        lbinsu.Visible = true;
                                        lbinsufprice.Visible = true;
                                        lbinsufprice.Text = Math.Round(insufprice).ToString("N0");
                                    }
                                    else
                                    {
                                        lbinsu.Visible = false;
                                        lbinsufprice.Visible = false;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error("BeginInvoke - " + ex.ToString());
                                }
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("Task - " + ex.ToString());
                    }
                });  
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the charges dialog after the basic quantity and price checks. Market and SL-M
        /// orders show 0.0 in the price box, so the stored price for the current side is sent
        /// instead; other order types send the typed price.
        /// </summary>
        private void linkLabel_Charges_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                #region Null Check Validation - QTY or Price or TrigPrice or DQty

                if (string.IsNullOrWhiteSpace(buyQtyTextBox.Text))
                {
                    MyMessagebox.Show("Quantity cannot be empty", "TX3");
                    return;
                }

                if (string.IsNullOrWhiteSpace(buyPriceTextBox.Text))
                {
                    MyMessagebox.Show("Price cannot be empty", "TX3");
                    return;
                }

                // QTY cant be empty
                if (Convert.ToDouble(buyQtyTextBox.Text) <= 0.00001)
                {
                    MyMessagebox.Show("Quantity Cannot be Zero");
                    return;
                }

                // Price Character>7
                if (Utils.claculateLengthofPrice(buyPriceTextBox.Text.ToString()) == true)
                {
                    MyMessagebox.Show("Price should not be more than 7 digits");
                    return;
                }

                #endregion Null Check Validation - QTY or Price or TrigPrice or DQty

                BasicStockInformation bsi = buyselection.getBSI();
                if (bsi == null)
                {
                    return;
                }

                frm_Charges frm = null;
                if (buyOrderTypeDDL.Text == "MARKET" || buyOrderTypeDDL.Text == "SL-M")
                {
                    // Compares the enum name: Buy sends the stored buy price, and anything else
                    // sends the sell price.
                    frm = _buysell.ToString() == "Buy"
                        ? new frm_Charges(_buysell.ToString().ToUpper(), _BuyPrice, buyQtyTextBox.Text, bsi.StreamingSymbol, buyProdTypeDDL.Text)
                        : new frm_Charges(_buysell.ToString().ToUpper(), _SellPrice, buyQtyTextBox.Text, bsi.StreamingSymbol, buyProdTypeDDL.Text);
                }
                else
                {
                    frm = new frm_Charges(_buysell.ToString().ToUpper(), buyPriceTextBox.Text, buyQtyTextBox.Text, bsi.StreamingSymbol, buyProdTypeDDL.Text);
                }

                if (frm == null || frm.IsDisposed) return;
                // Modal, so this form waits until the charges dialog closes.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Loads surveillance data for instruments outside NFO, CDS, BFO and BCD; those exchanges
        /// clear it. An exception clears it too, so the submit prompt is then skipped.
        /// </summary>
        private void GetAsmGsm()
        {
            try
            {
                if (!string.IsNullOrEmpty(m_bsi.StreamingSymbol))
                {
                    if (!m_bsi.Exchange.Equals("NFO") && !m_bsi.Exchange.Equals("CDS") && !m_bsi.Exchange.Equals("BFO") && !m_bsi.Exchange.Equals("BCD"))
                    {
                        string URL = GetStaticData.BaseUrl + "ixleza-content/content/quote/asmgsm/" + m_bsi.StreamingSymbol;
                        string resp = frmMain.GInstance.StaticDataInstance.GetResponse(URL, null, GetStaticData.Methods.GET, true, false, false, false, 2000000, false, true, false, true, false, false);

                        if (resp != null)
                        {
                            asmGsmResult = JsonConvert.DeserializeObject<RootASGSM>(resp);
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
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Shows a non-empty message under a "Note:" heading. An empty message restores the PIT
        /// note when onLoadPITIRF is set, and otherwise hides and clears the label.
        /// </summary>
        public void ShowNote(string msg)
        {
            try
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    lblNote.Visible = true;
                    lblNote.Text = "Note: \n" + msg;
                }
                else
                {
                    if (onLoadPITIRF)
                    {
                        lblNote.Visible = true;
                        lblNote.Text = "Note: \n" + PitMsg;
                    }
                    else
                    {
                        lblNote.Visible = false;
                        lblNote.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Clears the shared reference so the next GetInstance constructs a new form, then closes
        /// this one through FormClosing. Returns false only if that throws.
        /// </summary>
        public bool CloseBuyOrderForm()
        {
            try
            {
                if (GInstance != null)
                {
                    GInstance = null;
                }
                Close();
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Allows trading only when a login response lists at least one exchange and the user
        /// profile's exchanges include this one; otherwise it shows a global error naming the
        /// segment. Exceptions are logged and count as not allowed.
        /// </summary>
        private static bool IsUserAllowedToTrade(string exchange)
        {
            try
            {
                if (frmMain.GInstance != null && frmMain.GInstance.loginResponse != null && frmMain.GInstance.loginResponse.data != null && frmMain.GInstance.loginResponse.data.excs != null && frmMain.GInstance.loginResponse.data.excs.Count > 0 && frmMain.GInstance.UserInfoRootObj.data.excs.Contains(exchange))
                {
                    return true;
                }
                else
                {
                    frmMain.GInstance.ShowGlobalErrorMsg(false, "User is not allowed to Trade in " + exchange + " Segment");
                    return false;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return false;
        }

        #region Window Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuyOrder));
            this.label1 = new System.Windows.Forms.Label();
            this.buyExchangeDDL = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buyOrderTypeDDL = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.buySubmitButton = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.buyQtyTextBox = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.buyPriceTextBox = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.buyTrigPriceTextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.buyDiscQtyTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.buyProdTypeDDL = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.buyValidityDDL = new System.Windows.Forms.ComboBox();
            this.lblvd = new System.Windows.Forms.Label();
            this.lblnd = new System.Windows.Forms.Label();
            this.buyNoOfDaysTextBox = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buyValidityDateDDL = new System.Windows.Forms.DateTimePicker();
            this.edispanel = new System.Windows.Forms.Panel();
            this.pbedis = new System.Windows.Forms.PictureBox();
            this.llsquareoff = new System.Windows.Forms.LinkLabel();
            this.lblor = new System.Windows.Forms.Label();
            this.btnproceed = new System.Windows.Forms.Button();
            this.lbledis = new System.Windows.Forms.Label();
            this.pnlcheckmargin = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lbinsufprice = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblmargin = new System.Windows.Forms.Label();
            this.pbmargin = new System.Windows.Forms.PictureBox();
            this.lbinsu = new System.Windows.Forms.Label();
            this.linkLabel_Charges = new System.Windows.Forms.LinkLabel();
            this.buyselection = new GALNOTIA.ctlItemSelection();
            this.lblNote = new System.Windows.Forms.Label();
            this.edispanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbedis)).BeginInit();
            this.pnlcheckmargin.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbmargin)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.MinimumSize = new System.Drawing.Size(55, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Exhg-Seg";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buyExchangeDDL
            // 
            this.buyExchangeDDL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.buyExchangeDDL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.buyExchangeDDL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.buyExchangeDDL.DropDownWidth = 57;
            this.buyExchangeDDL.Location = new System.Drawing.Point(3, 25);
            this.buyExchangeDDL.MinimumSize = new System.Drawing.Size(57, 0);
            this.buyExchangeDDL.Name = "buyExchangeDDL";
            this.buyExchangeDDL.Size = new System.Drawing.Size(57, 31);
            this.buyExchangeDDL.TabIndex = 6;
            this.buyExchangeDDL.SelectedIndexChanged += new System.EventHandler(this.buyExchangeDDL_SelectedIndexChanged);
            this.buyExchangeDDL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.buyExchangeDDL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(71, 9);
            this.label3.MinimumSize = new System.Drawing.Size(55, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "Order Type";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buyOrderTypeDDL
            // 
            this.buyOrderTypeDDL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.buyOrderTypeDDL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.buyOrderTypeDDL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.buyOrderTypeDDL.Location = new System.Drawing.Point(66, 25);
            this.buyOrderTypeDDL.MinimumSize = new System.Drawing.Size(74, 0);
            this.buyOrderTypeDDL.Name = "buyOrderTypeDDL";
            this.buyOrderTypeDDL.Size = new System.Drawing.Size(74, 31);
            this.buyOrderTypeDDL.TabIndex = 7;
            this.buyOrderTypeDDL.SelectedIndexChanged += new System.EventHandler(this.buyOrderTypeDDL_SelectedIndexChanged);
            this.buyOrderTypeDDL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.buyOrderTypeDDL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(147, 9);
            this.label5.MinimumSize = new System.Drawing.Size(55, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = " Inst Name";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(226, 9);
            this.label6.MinimumSize = new System.Drawing.Size(55, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 23);
            this.label6.TabIndex = 0;
            this.label6.Text = "Symbol";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(360, 9);
            this.label7.MinimumSize = new System.Drawing.Size(55, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 23);
            this.label7.TabIndex = 0;
            this.label7.Text = "Type";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(429, 9);
            this.label8.MinimumSize = new System.Drawing.Size(55, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 23);
            this.label8.TabIndex = 0;
            this.label8.Text = "Strike";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(523, 9);
            this.label9.MinimumSize = new System.Drawing.Size(55, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 23);
            this.label9.TabIndex = 0;
            this.label9.Text = "Expiry";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buySubmitButton
            // 
            this.buySubmitButton.BackColor = System.Drawing.Color.White;
            this.buySubmitButton.ForeColor = System.Drawing.Color.Black;
            this.buySubmitButton.Location = new System.Drawing.Point(639, 22);
            this.buySubmitButton.Name = "buySubmitButton";
            this.buySubmitButton.Size = new System.Drawing.Size(57, 24);
            this.buySubmitButton.TabIndex = 21;
            this.buySubmitButton.TabStop = false;
            this.buySubmitButton.Text = "Submit";
            this.buySubmitButton.UseVisualStyleBackColor = false;
            this.buySubmitButton.Click += new System.EventHandler(this.buySubmitButton_Click);
            this.buySubmitButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 58);
            this.label18.MinimumSize = new System.Drawing.Size(55, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 23);
            this.label18.TabIndex = 0;
            this.label18.Text = "Qty";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buyQtyTextBox
            // 
            this.buyQtyTextBox.Location = new System.Drawing.Point(3, 74);
            this.buyQtyTextBox.MinimumSize = new System.Drawing.Size(67, 20);
            this.buyQtyTextBox.Name = "buyQtyTextBox";
            this.buyQtyTextBox.Size = new System.Drawing.Size(67, 29);
            this.buyQtyTextBox.TabIndex = 0;
            this.buyQtyTextBox.TextChanged += new System.EventHandler(this.buyQtyTextBox_TextChanged);
            this.buyQtyTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.buyQtyTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrder_KeyPress);
            this.buyQtyTextBox.Leave += new System.EventHandler(this.buyQtyTextBox_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(79, 58);
            this.label19.MinimumSize = new System.Drawing.Size(55, 13);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 23);
            this.label19.TabIndex = 0;
            this.label19.Text = "Price";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buyPriceTextBox
            // 
            this.buyPriceTextBox.Location = new System.Drawing.Point(76, 74);
            this.buyPriceTextBox.MinimumSize = new System.Drawing.Size(100, 20);
            this.buyPriceTextBox.Name = "buyPriceTextBox";
            this.buyPriceTextBox.Size = new System.Drawing.Size(100, 29);
            this.buyPriceTextBox.TabIndex = 1;
            this.buyPriceTextBox.TextChanged += new System.EventHandler(this.buyPriceTextBox_TextChanged);
            this.buyPriceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.buyPriceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrder_KeyPress);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(190, 58);
            this.label20.MinimumSize = new System.Drawing.Size(55, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 23);
            this.label20.TabIndex = 0;
            this.label20.Text = "Trig Price";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buyTrigPriceTextBox
            // 
            this.buyTrigPriceTextBox.Location = new System.Drawing.Point(182, 74);
            this.buyTrigPriceTextBox.MinimumSize = new System.Drawing.Size(110, 20);
            this.buyTrigPriceTextBox.Name = "buyTrigPriceTextBox";
            this.buyTrigPriceTextBox.Size = new System.Drawing.Size(110, 29);
            this.buyTrigPriceTextBox.TabIndex = 2;
            this.buyTrigPriceTextBox.TextChanged += new System.EventHandler(this.buyTrigPriceTextBox_TextChanged);
            this.buyTrigPriceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.buyTrigPriceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrder_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(315, 57);
            this.label21.MinimumSize = new System.Drawing.Size(55, 13);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(73, 23);
            this.label21.TabIndex = 0;
            this.label21.Text = "Disc Qty";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buyDiscQtyTextBox
            // 
            this.buyDiscQtyTextBox.Location = new System.Drawing.Point(298, 74);
            this.buyDiscQtyTextBox.MinimumSize = new System.Drawing.Size(100, 20);
            this.buyDiscQtyTextBox.Name = "buyDiscQtyTextBox";
            this.buyDiscQtyTextBox.Size = new System.Drawing.Size(100, 29);
            this.buyDiscQtyTextBox.TabIndex = 3;
            this.buyDiscQtyTextBox.TextChanged += new System.EventHandler(this.buyDiscQtyTextBox_TextChanged);
            this.buyDiscQtyTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.buyDiscQtyTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrder_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(417, 57);
            this.label11.MinimumSize = new System.Drawing.Size(55, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(86, 23);
            this.label11.TabIndex = 0;
            this.label11.Text = "Prod Type";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buyProdTypeDDL
            // 
            this.buyProdTypeDDL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.buyProdTypeDDL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.buyProdTypeDDL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.buyProdTypeDDL.Location = new System.Drawing.Point(404, 73);
            this.buyProdTypeDDL.MinimumSize = new System.Drawing.Size(120, 0);
            this.buyProdTypeDDL.Name = "buyProdTypeDDL";
            this.buyProdTypeDDL.Size = new System.Drawing.Size(120, 31);
            this.buyProdTypeDDL.TabIndex = 4;
            this.buyProdTypeDDL.SelectedIndexChanged += new System.EventHandler(this.buyProdTypeDDL_SelectedIndexChanged);
            this.buyProdTypeDDL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.buyProdTypeDDL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(543, 57);
            this.label13.MinimumSize = new System.Drawing.Size(55, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 23);
            this.label13.TabIndex = 0;
            this.label13.Text = "Validity";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buyValidityDDL
            // 
            this.buyValidityDDL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.buyValidityDDL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.buyValidityDDL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.buyValidityDDL.Location = new System.Drawing.Point(530, 73);
            this.buyValidityDDL.MinimumSize = new System.Drawing.Size(70, 0);
            this.buyValidityDDL.Name = "buyValidityDDL";
            this.buyValidityDDL.Size = new System.Drawing.Size(70, 31);
            this.buyValidityDDL.TabIndex = 5;
            this.buyValidityDDL.SelectedIndexChanged += new System.EventHandler(this.buyValidityDDL_SelectedIndexChanged);
            this.buyValidityDDL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.buyValidityDDL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // lblvd
            // 
            this.lblvd.AutoSize = true;
            this.lblvd.Location = new System.Drawing.Point(636, 58);
            this.lblvd.MinimumSize = new System.Drawing.Size(55, 13);
            this.lblvd.Name = "lblvd";
            this.lblvd.Size = new System.Drawing.Size(106, 23);
            this.lblvd.TabIndex = 0;
            this.lblvd.Text = "Validity Date";
            this.lblvd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblvd.Visible = false;
            // 
            // lblnd
            // 
            this.lblnd.AutoSize = true;
            this.lblnd.Location = new System.Drawing.Point(798, 57);
            this.lblnd.MinimumSize = new System.Drawing.Size(55, 13);
            this.lblnd.Name = "lblnd";
            this.lblnd.Size = new System.Drawing.Size(98, 23);
            this.lblnd.TabIndex = 0;
            this.lblnd.Text = "No. of Days";
            this.lblnd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblnd.Visible = false;
            // 
            // buyNoOfDaysTextBox
            // 
            this.buyNoOfDaysTextBox.Enabled = false;
            this.buyNoOfDaysTextBox.Location = new System.Drawing.Point(801, 74);
            this.buyNoOfDaysTextBox.Name = "buyNoOfDaysTextBox";
            this.buyNoOfDaysTextBox.Size = new System.Drawing.Size(63, 29);
            this.buyNoOfDaysTextBox.TabIndex = 11;
            this.buyNoOfDaysTextBox.TabStop = false;
            this.buyNoOfDaysTextBox.Visible = false;
            this.buyNoOfDaysTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.buyNoOfDaysTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrder_KeyPress);
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Error;
            this.toolTip1.ToolTipTitle = "Unacceptable Value";
            // 
            // buyValidityDateDDL
            // 
            this.buyValidityDateDDL.Location = new System.Drawing.Point(606, 74);
            this.buyValidityDateDDL.Name = "buyValidityDateDDL";
            this.buyValidityDateDDL.Size = new System.Drawing.Size(189, 29);
            this.buyValidityDateDDL.TabIndex = 6;
            this.buyValidityDateDDL.Visible = false;
            this.buyValidityDateDDL.ValueChanged += new System.EventHandler(this.buyValidityDateDDL_ValueChanged);
            // 
            // edispanel
            // 
            this.edispanel.Controls.Add(this.pbedis);
            this.edispanel.Controls.Add(this.llsquareoff);
            this.edispanel.Controls.Add(this.lblor);
            this.edispanel.Controls.Add(this.btnproceed);
            this.edispanel.Controls.Add(this.lbledis);
            this.edispanel.Location = new System.Drawing.Point(0, 102);
            this.edispanel.Name = "edispanel";
            this.edispanel.Size = new System.Drawing.Size(696, 28);
            this.edispanel.TabIndex = 22;
            // 
            // pbedis
            // 
            this.pbedis.Location = new System.Drawing.Point(6, 6);
            this.pbedis.Name = "pbedis";
            this.pbedis.Size = new System.Drawing.Size(14, 14);
            this.pbedis.TabIndex = 26;
            this.pbedis.TabStop = false;
            // 
            // llsquareoff
            // 
            this.llsquareoff.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.llsquareoff.LinkColor = System.Drawing.Color.White;
            this.llsquareoff.Location = new System.Drawing.Point(543, 6);
            this.llsquareoff.Name = "llsquareoff";
            this.llsquareoff.Size = new System.Drawing.Size(150, 13);
            this.llsquareoff.TabIndex = 25;
            this.llsquareoff.TabStop = true;
            this.llsquareoff.Text = "Square-off today\'s Position";
            this.llsquareoff.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llsquareoff_LinkClicked);
            // 
            // lblor
            // 
            this.lblor.AutoSize = true;
            this.lblor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblor.ForeColor = System.Drawing.Color.White;
            this.lblor.Location = new System.Drawing.Point(523, 6);
            this.lblor.Name = "lblor";
            this.lblor.Size = new System.Drawing.Size(27, 23);
            this.lblor.TabIndex = 24;
            this.lblor.Text = "or";
            // 
            // btnproceed
            // 
            this.btnproceed.BackColor = System.Drawing.Color.White;
            this.btnproceed.ForeColor = System.Drawing.Color.Black;
            this.btnproceed.Location = new System.Drawing.Point(467, 0);
            this.btnproceed.Name = "btnproceed";
            this.btnproceed.Size = new System.Drawing.Size(57, 24);
            this.btnproceed.TabIndex = 23;
            this.btnproceed.TabStop = false;
            this.btnproceed.Text = "Proceed";
            this.btnproceed.UseVisualStyleBackColor = false;
            this.btnproceed.Click += new System.EventHandler(this.btnproceed_Click);
            // 
            // lbledis
            // 
            this.lbledis.AutoSize = true;
            this.lbledis.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbledis.ForeColor = System.Drawing.Color.White;
            this.lbledis.Location = new System.Drawing.Point(21, 6);
            this.lbledis.Name = "lbledis";
            this.lbledis.Size = new System.Drawing.Size(59, 23);
            this.lbledis.TabIndex = 0;
            this.lbledis.Text = "label2";
            // 
            // pnlcheckmargin
            // 
            this.pnlcheckmargin.Controls.Add(this.label2);
            this.pnlcheckmargin.Controls.Add(this.lbinsufprice);
            this.pnlcheckmargin.Controls.Add(this.flowLayoutPanel1);
            this.pnlcheckmargin.Controls.Add(this.lbinsu);
            this.pnlcheckmargin.Location = new System.Drawing.Point(0, 98);
            this.pnlcheckmargin.Name = "pnlcheckmargin";
            this.pnlcheckmargin.Size = new System.Drawing.Size(536, 33);
            this.pnlcheckmargin.TabIndex = 28;
            this.pnlcheckmargin.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 25);
            this.label2.TabIndex = 22;
            this.label2.Text = "Approx Margin.";
            // 
            // lbinsufprice
            // 
            this.lbinsufprice.AutoSize = true;
            this.lbinsufprice.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbinsufprice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.lbinsufprice.Location = new System.Drawing.Point(376, 7);
            this.lbinsufprice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lbinsufprice.Name = "lbinsufprice";
            this.lbinsufprice.Size = new System.Drawing.Size(67, 25);
            this.lbinsufprice.TabIndex = 23;
            this.lbinsufprice.Text = "XXXXX";
            this.lbinsufprice.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblmargin);
            this.flowLayoutPanel1.Controls.Add(this.pbmargin);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(99, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(196, 24);
            this.flowLayoutPanel1.TabIndex = 25;
            // 
            // lblmargin
            // 
            this.lblmargin.AutoSize = true;
            this.lblmargin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblmargin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmargin.ForeColor = System.Drawing.Color.White;
            this.lblmargin.Location = new System.Drawing.Point(3, 4);
            this.lblmargin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lblmargin.Name = "lblmargin";
            this.lblmargin.Size = new System.Drawing.Size(67, 25);
            this.lblmargin.TabIndex = 23;
            this.lblmargin.Text = "XXXXX";
            this.lblmargin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbmargin
            // 
            this.pbmargin.Image = ((System.Drawing.Image)(resources.GetObject("pbmargin.Image")));
            this.pbmargin.Location = new System.Drawing.Point(76, 3);
            this.pbmargin.Name = "pbmargin";
            this.pbmargin.Size = new System.Drawing.Size(18, 18);
            this.pbmargin.TabIndex = 24;
            this.pbmargin.TabStop = false;
            this.pbmargin.Click += new System.EventHandler(this.pbmargin_Click);
            // 
            // lbinsu
            // 
            this.lbinsu.AutoSize = true;
            this.lbinsu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbinsu.ForeColor = System.Drawing.Color.White;
            this.lbinsu.Location = new System.Drawing.Point(301, 7);
            this.lbinsu.Name = "lbinsu";
            this.lbinsu.Size = new System.Drawing.Size(102, 25);
            this.lbinsu.TabIndex = 26;
            this.lbinsu.Text = "Insufficient.";
            this.lbinsu.Visible = false;
            // 
            // linkLabel_Charges
            // 
            this.linkLabel_Charges.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkLabel_Charges.AutoSize = true;
            this.linkLabel_Charges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkLabel_Charges.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel_Charges.LinkColor = System.Drawing.Color.White;
            this.linkLabel_Charges.Location = new System.Drawing.Point(63, 0);
            this.linkLabel_Charges.Name = "linkLabel_Charges";
            this.linkLabel_Charges.Size = new System.Drawing.Size(59, 24);
            this.linkLabel_Charges.TabIndex = 25;
            this.linkLabel_Charges.TabStop = true;
            this.linkLabel_Charges.Text = " + Charges";
            this.linkLabel_Charges.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel_Charges.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Charges_LinkClicked);
            // 
            // buyselection
            // 
            this.buyselection.AutoSize = true;
            this.buyselection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buyselection.BackColor = System.Drawing.Color.Gray;
            this.buyselection.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buyselection.ForeColor = System.Drawing.Color.White;
            this.buyselection.Location = new System.Drawing.Point(2, 22);
            this.buyselection.Margin = new System.Windows.Forms.Padding(0);
            this.buyselection.Name = "buyselection";
            this.buyselection.Size = new System.Drawing.Size(1190, 39);
            this.buyselection.TabIndex = 8;
            this.buyselection.ItemSelection_KeyDown += new System.Windows.Forms.KeyEventHandler(this.buyselection_KeyDown);
            this.buyselection.ItemSelection_Focus += new System.EventHandler<itemselectionevenargs>(this.buyselection_ItemSelection_Focus);
            this.buyselection.equityTextChanged += new System.EventHandler(this.buyselection_equityTextChanged);
            this.buyselection.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.White;
            this.lblNote.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.Color.Black;
            this.lblNote.Location = new System.Drawing.Point(0, 131);
            this.lblNote.Margin = new System.Windows.Forms.Padding(0);
            this.lblNote.MinimumSize = new System.Drawing.Size(706, 46);
            this.lblNote.Name = "lblNote";
            this.lblNote.Padding = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.lblNote.Size = new System.Drawing.Size(706, 46);
            this.lblNote.TabIndex = 29;
            this.lblNote.Visible = false;
            // 
            // frmBuyOrder
            // 
            this.AcceptButton = this.buySubmitButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.MediumPurple;
            this.ClientSize = new System.Drawing.Size(869, 159);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.pnlcheckmargin);
            this.Controls.Add(this.edispanel);
            this.Controls.Add(this.buyValidityDateDDL);
            this.Controls.Add(this.lblnd);
            this.Controls.Add(this.buyNoOfDaysTextBox);
            this.Controls.Add(this.lblvd);
            this.Controls.Add(this.buyValidityDDL);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.buyProdTypeDDL);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.buyDiscQtyTextBox);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.buyTrigPriceTextBox);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.buyPriceTextBox);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.buyQtyTextBox);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.buySubmitButton);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buyOrderTypeDDL);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buyExchangeDDL);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buyselection);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBuyOrder";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBuyOrder_FormClosing);
            this.Shown += new System.EventHandler(this.frmBuyOrder_Shown);
            this.VisibleChanged += new System.EventHandler(this.frmBuyOrder_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrder_KeyPress);
            this.edispanel.ResumeLayout(false);
            this.edispanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbedis)).EndInit();
            this.pnlcheckmargin.ResumeLayout(false);
            this.pnlcheckmargin.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbmargin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Window Designer generated code

        /// <summary>
        /// Static, so subscribers stay attached across form instances. The empty default handler
        /// keeps the event non-null, so raising it needs no null check.
        /// </summary>
        public static event EventHandler<PlaceTrade_DataArgs> PlaceTrade_Execute = (a, b) =>
        {
        };

        /// <summary>
        /// True until the first ShowForm, which then resets the saved position to the default
        /// corner. It is shared by all instances.
        /// </summary>
        public static bool isFirst = true;

        #region Controls

        private System.ComponentModel.IContainer components;
        private Label label1;

        private ComboBox buyExchangeDDL;
        private Label label3;
        private ComboBox buyOrderTypeDDL;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label11;
        private ComboBox buyProdTypeDDL;
        private Label label13;
        private ComboBox buyValidityDDL;
        private Label label18;
        private TextBox buyQtyTextBox;
        private Label label19;
        private TextBox buyPriceTextBox;
        private Label label20;
        private TextBox buyTrigPriceTextBox;
        private Label label21;
        private TextBox buyDiscQtyTextBox;
        private Label lblvd;
        private Label lblnd;
        private TextBox buyNoOfDaysTextBox;
        /// <summary>
        /// Its caption doubles as the confirmation state: "Submit" before the first valid press,
        /// "Enter" while waiting for the confirming press.
        /// </summary>
        private Button buySubmitButton;
        /// <summary>
        /// Instrument picker; its key events pass the picked instrument as the sender.
        /// </summary>
        private ctlItemSelection buyselection;
        private ToolTip toolTip1;
        /// <summary>
        /// Date picker for GTD orders, bounded by LoadData.
        /// </summary>
        private DateTimePicker buyValidityDateDDL;
        /// <summary>
        /// Holdings-authorisation strip managed by EdisChange.
        /// </summary>
        private Panel edispanel;
        private Label lblor;
        private Button btnproceed;
        private Label lbledis;
        private LinkLabel llsquareoff;
        private PictureBox pbedis;
        /// <summary>
        /// Margin panel, visible only when the main form's margin switch is on. It holds the
        /// charges link when brokerage display is on.
        /// </summary>
        private Panel pnlcheckmargin;
        private Label label2;
        private Label lbinsufprice;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblmargin;
        private PictureBox pbmargin;
        private Label lbinsu;
        private LinkLabel linkLabel_Charges;
        /// <summary>
        /// Note area that ShowNote uses for PIT and order-slicing messages.
        /// </summary>
        private Label lblNote;

        #endregion Controls
    }
}
