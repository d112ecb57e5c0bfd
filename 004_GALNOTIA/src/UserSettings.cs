/*
 * Lets the user review display and trading preferences, opening on one of four panels (market
 * watch, order placement, basket order or general) picked by the section name passed to the
 * constructor. When the form loads, it records a screen view and then calls loadsettings. That
 * method fills the order type choices from the login data, calls getstyle to copy the current
 * values held on Utils into the controls, and only then shows the requested panel. Most stored
 * flags are comma-separated strings: the first field is parsed as a boolean, and for a few of them
 * the second field carries a value. GetStyle_MarketWatch repeats the market watch part of getstyle
 * on the UI thread through Invoke.
 */
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

#pragma warning disable 618

namespace GALNOTIA
{
    public partial class UserSettings : NForm
    {
        #region Variables

        private ToolTip toolTip;
        public int defclick;

        #endregion

        #region Controls

        private IContainer components;
        private Panel pnlorderplace;
        private Panel pnlmarket;
        private Label label23;
        private Button Text_Color_positive;
        private Button Text_Color_negetive;
        private Button Text_Color;
        private Button Selected_Item;
        public Button BackGround_Color;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Button negativefortheday;
        private Button positivefortheday;
        private Label label20;
        private Label label19;
        private TrackBar trckbar;
        private Button Open_eq_Low_Fcolor;
        private Button Open_eq_High_Fcolor;
        private Button Life_Low_Fcolor;
        private Button Life_High_Fcolor;
        private Button Fivetwoo_Week_Low_Fcolor;
        private Button Fivetwoo_week_high_Fcolor;
        private Button Day_Low_Fcolor;
        private Button Day_High_Fcolor;
        private Button Open_eq_Low_Bcolor;
        private Button Open_eq_High_Bcolor;
        private Button Life_Low_Bcolor;
        private Button Life_High_Bcolor;
        private Button fivetwoo_Week_Low_Bcolor;
        private Button fivetwoo_week_high_Bcolor;
        private Button Day_Low_Bcolor;
        private Button Day_High_Bcolor;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private NButton nbtncancel;
        private NButton nbtnrestore;
        private ColorDialog colorbox;
        private TextBox txtSetDefaultDisclodedQty;
        private TextBox txtQtyAlert;
        private TextBox txtSetValue;
        private TextBox txtTriggerPriceAlert;
        private CheckBox Qty_Alert;
        private TextBox txtDefaultQtyFNO;
        private TextBox txtDefaultCashMarket;
        private M4ComboBox cbRoundofLotsize;
        private Label label24;
        private Label label25;
        private M4ComboBox Validity;
        private M4ComboBox Product_Type;
        private M4ComboBox Price;
        private M4ComboBox Pro_Cli;
        private M4ComboBox Order_Type;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Button negativefortheday_Fcolor;
        private Button positivefortheday_Fcolor;
        private Panel pnlbasketorder;
        private Label label42;
        private Label label45;
        private Label label44;
        private Label label43;
        private Label label46;
        private TextBox txtDefaultBasketName;
        private Label label47;
        private M4ComboBox cbOrderType;
        private M4ComboBox cbDefaultIndexType;
        private M4ComboBox cbDefaultBasketType;
        private TextBox txtBOSetValueAlert;
        private TextBox txtBOQtyAlert;
        private M4ComboBox cbBasketType;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label56;
        private Panel panel6;
        private Panel panel9;
        private Panel panel10;
        private Panel panel11;
        private Label label59;
        private Label label57;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label50;
        private Label label51;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Label label52;
        private Label label54;
        private Label label55;
        private Panel panel7;
        private Panel panel8;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label58;
        private Label label60;
        private Panel panel12;
        private Panel panel13;
        private Panel panel14;
        private Panel panel15;
        private Label label61;
        private Label label62;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Panel pnlgeneral;
        private TableLayoutPanel tableLayoutPanel5;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label66;
        private Label label63;
        private Label label65;
        private Label label41;
        private Label label64;
        private Label label53;
        private Label label33;
        private Label label1;
        private NCheckBox cbConfirmPlacingOrder;
        private NCheckBox cbAsPopupMsg;
        private NCheckBox cbInLogWindow;
        private NCheckBox cbBOSetValueAlert;
        private NCheckBox cbBOQtyAlert;
        private NCheckBox Trigger_price_Alert;
        private NCheckBox Set_Value;
        private NCheckBox cbSetDefaultDisclosedQty;
        private NCheckBox cbSingleClickOrderPlacement;
        public Button btnbasketorder;
        public Button btnorderplace;
        public Button btngeneral;
        public Button btnmarketwatch;
        private M4RadioButton rdCheckAllOrders;
        private M4RadioButton rdRejectContainsEroor;
        private M4RadioButton rdBasedonQty;
        private M4RadioButton rdBasedonValueinlacs;
        private M4RadioButton rdBasedonValue;
        private M4RadioButton rdOrderPrice;
        private M4RadioButton rdOrderQty;
        /// <summary>
        /// Shows Utils.RefrashRate as raw text; trckbar shows the same setting as an integer
        /// position, so the two controls display one value in two forms.
        /// </summary>
        public TextBox Colour_Refresh_Rate;
        private NCheckBox ordersoundcheckbox;
        private NCheckBox nopenmarketwatchlist;
        private Label label36;
        private M4ComboBox cbFromSelectedExchng;
        private M4RadioButton rddatetime;
        private M4RadioButton rdFromSelectedExcng;
        private NCheckBox cbLogSystemMsg;
        private NCheckBox cbPopSystemMsg;
        private NCheckBox cbLogAdminMsg;
        private NCheckBox cbLogExchangeMsg;
        private NCheckBox cbPopAdminMsg;
        private NCheckBox cbPopExchangeMsg;
        private Label label34;
        private Label label35;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Panel panel18;
        public NCheckBox nCheckBox2;
        private Panel panel16;
        public M4RadioButton msnapQuote;
        public M4RadioButton mchart;
        private Panel panel19;
        private FontDialog fontDialog1;
        private Panel panel1;
        public NCheckBox cbnewsblockdeal;
        private Label label18;
        public NCheckBox newscheckbox;
        public NCheckBox cbnewsresultaupdate;
        private Panel panel17;
        private NButton nfont;
        private Label label48;
        public NCheckBox nshortterm;
        public NCheckBox nlongterm;
        public NCheckBox nMediumterm;
        private Label label7;
        private NButton btnwindowstyle;
        private Label label21;
        private Label label22;
        private Label label32;
        public NCheckBox ncbpopalert;
        private NCheckBox cbmtmwindow;
        private NCheckBox cbvalidateticksize;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private TableLayoutPanel tableLayoutPanel6;
        private Label label67;
        private TableLayoutPanel tableLayoutPanel7;
        private DataGridView LimiterDGV;
        private DataGridViewTextBoxColumn Series;
        private DataGridViewTextBoxColumn Percentage;
        public NButton nbtnapply;
        private Label lblSellColor;
        private Label lblBuyColor;
        public Button btnSellOrder;
        public Button btnBuyOrder;
        public NCheckBox nPopOrderSlicing;
        private Panel panel20;
        private Label lblSearchSetting;
        public NCheckBox nCheckSearch;
        private NCheckBox nChkBasket;

        #endregion

        #region Local Variables

        /// <summary>
        /// A field initializer, so it runs before the constructor body and captures the login
        /// object frmMain.GInstance holds at the moment the form is created. It may be null, which
        /// loadsettings checks before reading order types.
        /// </summary>
        UserInfoRootObject loginInfo = frmMain.GInstance.UserInfoRootObj;
        /// <summary>
        /// Public string-to-string maps, one per settings area, with the order placement map split
        /// further by segment name; being public fields, they can be read or filled from outside
        /// this class.
        /// </summary>
        public Dictionary<string, string> marketwatch_settings = new Dictionary<string, string>();
        public Dictionary<string, string> OrderPlacement_Settings_ALL = new Dictionary<string, string>();
        public Dictionary<string, string> OrderPlacement_Settings = new Dictionary<string, string>();
        public Dictionary<string, string> OrderPlacement_Settings_CDS = new Dictionary<string, string>();
        public Dictionary<string, string> OrderPlacement_Settings_MFSS = new Dictionary<string, string>();
        public Dictionary<string, string> OrderPlacement_Settings_NFO = new Dictionary<string, string>();
        public Dictionary<string, string> OrderPlacement_Settings_NSE = new Dictionary<string, string>();
        public Dictionary<string, string> OrderPlacement_Settings_NSEIPO = new Dictionary<string, string>();
        public Dictionary<string, string> BasketOrder_Settings = new Dictionary<string, string>();
        public Dictionary<string, string> General_Settings = new Dictionary<string, string>();
        public Dictionary<string, Valuestoremaadi> valuestoreDick = new Dictionary<string, Valuestoremaadi>();
        /// <summary>
        /// Section name chosen by the caller. loadsettings compares it against four exact,
        /// case-sensitive titles; any other value leaves every panel at its designer visibility and
        /// selects no navigation button.
        /// </summary>
        public String str = String.Empty;

        #endregion

        #region Constructor

        /// <summary>
        /// Only builds the controls and stores the section name. No setting is read here; values
        /// arrive when the Load event runs loadsettings, so the controls hold designer defaults
        /// until the form is first shown.
        /// </summary>
        public UserSettings(String str)
        {
            InitializeComponent();
            this.str = str;

        }

        #endregion



        /// <summary>
        /// Sends the "setting" screen view to GaScreenViewTrack before loading values. The empty
        /// catch swallows anything thrown here or in loadsettings, such as a malformed stored
        /// string. Loading then stops at that point: controls already filled keep their values, the
        /// rest keep designer defaults, and the panel switch may never run.
        /// </summary>
        private void UserSettings_Load(object sender, EventArgs e)
        {

            try
            {
                frmMain.GInstance.GaScreenViewTrack("setting", "setting", "popup");
                loadsettings();
            }
            catch { }
        }


        #region Methods

        /// <summary>
        /// Appends each key of loginInfo.data.ordTypes to Order_Type and adds a single "Cli" choice
        /// to Pro_Cli. Items are added without clearing, so calling this a second time on the same
        /// form adds every entry again. After that it loads all values through getstyle and finally
        /// switches to the requested panel.
        /// </summary>
        public void loadsettings()
        {
            #region Order Type

            // With no login object, both combos stay as the designer left them, and the remaining
            // setup still runs.
            if (loginInfo != null)
            {
                foreach (var type in loginInfo.data.ordTypes)
                {
                    Order_Type.Items.Add(type.key);
                }
                Pro_Cli.Items.Add("Cli");
                Pro_Cli.Text = "Cli";
            }
            #endregion

            // Values are loaded before any panel is made visible. If getstyle throws, the
            // exception leaves this method before the panel switch below, so the form opens with
            // the designer's panel layout.
            getstyle();
            // The four checks are independent. Each one shows its own panel, hides the other three
            // and calls Select on the matching navigation button. For example, str = "Basket
            // Order" leaves only pnlbasketorder visible and gives btnbasketorder the focus.
            if (str == "Market Watch")
            {
                pnlmarket.Visible = true;
                pnlorderplace.Visible = false;
                pnlbasketorder.Visible = false;
                pnlgeneral.Visible = false;
                btnmarketwatch.Select();
            }
            if (str == "Order Placement")
            {
                pnlmarket.Visible = false;
                pnlorderplace.Visible = true;
                pnlgeneral.Visible = false;
                pnlbasketorder.Visible = false;
                btnorderplace.Select();
            }
            if (str == "Basket Order")
            {
                pnlmarket.Visible = false;
                pnlorderplace.Visible = false;
                pnlgeneral.Visible = false;
                pnlbasketorder.Visible = true;
                btnbasketorder.Select();
            }
            if (str == "General")
            {
                pnlmarket.Visible = false;
                pnlorderplace.Visible = false;
                pnlgeneral.Visible = true;
                pnlbasketorder.Visible = false;
                btngeneral.Select();

            }
        }

        /// <summary>
        /// Each colour button works as a swatch: the stored Utils colour is copied into the
        /// button's BackColor, not its text. The order of steps matters, because an exception at
        /// any assignment skips all later ones. The order is: market watch colours, refresh rate
        /// and font first, then order placement, basket order and general settings.
        /// </summary>
        public void  getstyle()
        {
            BackGround_Color.BackColor = Utils.Backcolor;//BackGround_Color
            Text_Color.BackColor = Utils.Fontcolor;//Fontcolor
            Selected_Item.BackColor = Utils.Selectedrowcolor;//Selectedrowcolor
            Text_Color_negetive.BackColor = Utils.steamnegative;//steamnegative
            Text_Color_positive.BackColor = Utils.steampositive;//steampositive
            positivefortheday.BackColor = Utils.Positive_for_Day_Backcolor;//Positive_for_Day_Backcolor
            positivefortheday_Fcolor.BackColor = Utils.Positive_for_Day_Forecolor;//Positive_for_Day_Forecolor
            negativefortheday.BackColor = Utils.Negative_for_Day_Backcolor;//Negative_for_Day_Backcolor
            negativefortheday_Fcolor.BackColor = Utils.Negative_for_Day_Forecolor;//Negative_for_Day_Forecolor
            Day_High_Bcolor.BackColor = Utils.Day_high_Backcolor;//Day_high_Backcolor
            Day_Low_Bcolor.BackColor = Utils.Day_Low_Backcolor;//Day_Low_Backcolor
            fivetwoo_week_high_Bcolor.BackColor = Utils.Year_high_Backcolor;//Year_high_Backcolor
            fivetwoo_Week_Low_Bcolor.BackColor = Utils.Year_low_Backcolor;//Year_low_Backcolor
            Life_High_Bcolor.BackColor = Utils.Life_High_Backcolor;//Life_High_Backcolor
            Life_Low_Bcolor.BackColor = Utils.Life_Low_Backcolor;//Life_Low_Backcolor
            Open_eq_High_Bcolor.BackColor = Utils.Open_equal_High_Backcolor;//Open_equal_High_Backcolor
            Open_eq_Low_Bcolor.BackColor = Utils.Open_equal_Low_Backcolor;//Open_equal_Low_Backcolor
            Day_High_Fcolor.BackColor = Utils.Day_high_ForeColor;//Day_high_ForeColor
            Day_Low_Fcolor.BackColor = Utils.Day_Low_ForeColor;//Day_Low_ForeColor
            Fivetwoo_week_high_Fcolor.BackColor = Utils.Year_high_ForeColor;//Year_high_ForeColor
            Fivetwoo_Week_Low_Fcolor.BackColor = Utils.Year_low_ForeColor;//Year_low_ForeColor
            Life_High_Fcolor.BackColor = Utils.Life_High_Forecolor;//Life_High_Forecolor
            Life_Low_Fcolor.BackColor = Utils.Life_Low_Forecolor;//Life_Low_Forecolor
            Open_eq_High_Fcolor.BackColor = Utils.Open_equal_High_ForeColor;//Open_equal_High_ForeColor
            Open_eq_Low_Fcolor.BackColor = Utils.Open_equal_Low_ForeColor;//Open_equal_Low_ForeColor
            Colour_Refresh_Rate.Text = Utils.RefrashRate; //Refrashrate
            // Builds the font label from name, style and size joined by commas. A regular
            // 8.25-point Tahoma font gives "Tahoma,Regular,8.25".
            nfont.Text = Utils.gridFontStyle.Name + "," + Utils.gridFontStyle.Style.ToString() + "," + Utils.gridFontStyle.Size.ToString(); //Font
            // The text box takes the refresh rate even when it is empty, but the trackbar is only
            // set for a non-empty value, because Convert.ToInt32 throws FormatException on "". A
            // non-numeric value still throws here, and TrackBar.Value throws
            // ArgumentOutOfRangeException for a number outside the bar's Minimum..Maximum range.
            if (!String.IsNullOrEmpty(Utils.RefrashRate))
            {
                trckbar.Value = Convert.ToInt32(Utils.RefrashRate);
            }

            // Order placement controls are filled at this point, between the market watch values
            // and the basket values, so an exception raised inside getorderplace also skips every
            // basket and general field below.
            this.getorderplace();
            // Each BO_ flag string is split on commas, and only field 0 is parsed.
            // Convert.ToBoolean accepts "True" or "false" in any letter case, so "True,1" checks
            // the control. Any other text, such as "1" or "", throws FormatException.
            rdRejectContainsEroor.Checked = Convert.ToBoolean(Utils.BO_RejectContainsEroor.Split(',')[0]);
            rdCheckAllOrders.Checked = Convert.ToBoolean(Utils.BO_CheckAllOrders.Split(',')[0]);
            rdBasedonValue.Checked = Convert.ToBoolean(Utils.BO_BasedonValue.Split(',')[0]);


            rdBasedonValueinlacs.Checked = Convert.ToBoolean(Utils.BO_BasedonValueinlacs.Split(',')[0]);
            rdBasedonQty.Checked = Convert.ToBoolean(Utils.BO_BasedonQty.Split(',')[0]);
            #region messages
            cbInLogWindow.Checked = Convert.ToBoolean(Utils.BO_InLogWindow.Split(',')[0]);
            cbAsPopupMsg.Checked = Convert.ToBoolean(Utils.BO_AsPopupMsg.Split(',')[0]);
            #endregion
            #region ConfirmationPopORD

            cbConfirmPlacingOrder.Checked = Convert.ToBoolean(Utils.BO_ConfirmPlacingOrder.Split(',')[0]);
            #endregion
            #region BasketTypes
            // Basket defaults are stored as plain text and copied into the controls' Text as is,
            // without splitting or parsing.
            txtDefaultBasketName.Text = Utils.BO_DefaultBasketName;
            cbDefaultBasketType.Text = Utils.BO_DefaultBasketType;
            cbDefaultIndexType.Text = Utils.BO_DefaultIndexType;
            cbOrderType.Text = Utils.BO_OrderType;
            cbBasketType.Text = Utils.BO_BasketType;
            #endregion
            #region Alerts

            // The stored value is read once into a local and then split twice. It needs at least
            // two comma fields: "True,500" checks cbBOQtyAlert and puts "500" in the text box. A
            // value with no comma throws IndexOutOfRangeException on field 1, after the check box
            // has already been set.
            string qtyAlert = Utils.BO_BOQtyAlert;
            cbBOQtyAlert.Checked = Convert.ToBoolean(qtyAlert.Split(',')[0]);
            txtBOQtyAlert.Text = qtyAlert.Split(',')[1];


            // Same two-field layout as the quantity alert: the flag comes first and the limit text
            // second, and a value with one field fails in the same way.
            string setValueAlert = Utils.BO_BOSetValueAlert;
            cbBOSetValueAlert.Checked = Convert.ToBoolean(setValueAlert.Split(',')[0]);
            txtBOSetValueAlert.Text = setValueAlert.Split(',')[1];

            #endregion
            #region general
            // General settings use the same comma format; for the date/time choice, only the flag
            // in field 0 is read.
            rddatetime.Checked = Convert.ToBoolean(Utils.GEN_Datetime.Split(',')[0]);
            string fromSelectedExchange = Utils.GEN_FromSelectedExcng;
            rdFromSelectedExcng.Checked = Convert.ToBoolean(fromSelectedExchange.Split(',')[0]);
            // The literal text "null" in field 1 marks that no exchange was chosen and becomes an
            // empty combo text. For example, "False,null" gives an unchecked radio and a blank
            // exchange, while "True,BSE" checks the radio and shows "BSE".
            if (fromSelectedExchange.Split(',')[1] == "null")
            {
                cbFromSelectedExchng.Text = string.Empty;
            }
            else
            {
                cbFromSelectedExchng.Text = fromSelectedExchange.Split(',')[1];
            }

            // Each message source has its own popup and log flags; only field 0 of each string is
            // read, so any further fields are ignored.
            cbPopExchangeMsg.Checked = Convert.ToBoolean(Utils.GEN_PopExchangeMsg.Split(',')[0]);
            cbLogExchangeMsg.Checked = Convert.ToBoolean(Utils.GEN_LogExchangeMsg.Split(',')[0]);
            cbPopAdminMsg.Checked = Convert.ToBoolean(Utils.GEN_PopAdminMsg.Split(',')[0]);
            cbLogAdminMsg.Checked = Convert.ToBoolean(Utils.GEN_LogAdminMsg.Split(',')[0]);
            cbPopSystemMsg.Checked = Convert.ToBoolean(Utils.GEN_PopSystemMsg.Split(',')[0]);
            cbLogSystemMsg.Checked = Convert.ToBoolean(Utils.GEN_LogSystemMsg.Split(',')[0]);

            #endregion
        }

        /// <summary>
        /// Reapplies the market watch colours, refresh rate and font exactly as getstyle does. The
        /// work is wrapped in Invoke so a caller on a non-UI thread can refresh the swatches;
        /// Invoke blocks until the delegate has run on the form's thread and throws if the window
        /// handle does not exist yet. Unlike getstyle, there is no empty-string check before
        /// Convert.ToInt32, so an empty or non-numeric refresh rate throws inside the delegate, and
        /// Invoke passes that exception on to the caller.
        /// </summary>
        public void GetStyle_MarketWatch()
        {
            this.Invoke(new MethodInvoker(delegate ()
            {
                BackGround_Color.BackColor = Utils.Backcolor;//BackGround_Color
                Text_Color.BackColor = Utils.Fontcolor;//Fontcolor
                Selected_Item.BackColor = Utils.Selectedrowcolor;//Selectedrowcolor
                Text_Color_negetive.BackColor = Utils.steamnegative;//steamnegative
                Text_Color_positive.BackColor = Utils.steampositive;//steampositive
                positivefortheday.BackColor = Utils.Positive_for_Day_Backcolor;//Positive_for_Day_Backcolor
                positivefortheday_Fcolor.BackColor = Utils.Positive_for_Day_Forecolor;//Positive_for_Day_Forecolor
                negativefortheday.BackColor = Utils.Negative_for_Day_Backcolor;//Negative_for_Day_Backcolor
                negativefortheday_Fcolor.BackColor = Utils.Negative_for_Day_Forecolor;//Negative_for_Day_Forecolor
                Day_High_Bcolor.BackColor = Utils.Day_high_Backcolor;//Day_high_Backcolor
                Day_Low_Bcolor.BackColor = Utils.Day_Low_Backcolor;//Day_Low_Backcolor
                fivetwoo_week_high_Bcolor.BackColor = Utils.Year_high_Backcolor;//Year_high_Backcolor
                fivetwoo_Week_Low_Bcolor.BackColor = Utils.Year_low_Backcolor;//Year_low_Backcolor
                Life_High_Bcolor.BackColor = Utils.Life_High_Backcolor;//Life_High_Backcolor
                Life_Low_Bcolor.BackColor = Utils.Life_Low_Backcolor;//Life_Low_Backcolor
                Open_eq_High_Bcolor.BackColor = Utils.Open_equal_High_Backcolor;//Open_equal_High_Backcolor
                Open_eq_Low_Bcolor.BackColor = Utils.Open_equal_Low_Backcolor;//Open_equal_Low_Backcolor
                Day_High_Fcolor.BackColor = Utils.Day_high_ForeColor;//Day_high_ForeColor
                Day_Low_Fcolor.BackColor = Utils.Day_Low_ForeColor;//Day_Low_ForeColor
                Fivetwoo_week_high_Fcolor.BackColor = Utils.Year_high_ForeColor;//Year_high_ForeColor
                Fivetwoo_Week_Low_Fcolor.BackColor = Utils.Year_low_ForeColor;//Year_low_ForeColor
                Life_High_Fcolor.BackColor = Utils.Life_High_Forecolor;//Life_High_Forecolor
                Life_Low_Fcolor.BackColor = Utils.Life_Low_Forecolor;//Life_Low_Forecolor
                Open_eq_High_Fcolor.BackColor = Utils.Open_equal_High_ForeColor;//Open_equal_High_ForeColor
                Open_eq_Low_Fcolor.BackColor = Utils.Open_equal_Low_ForeColor;//Open_equal_Low_ForeColor
                Colour_Refresh_Rate.Text = Utils.RefrashRate; //Refrashrate
                nfont.Text = Utils.gridFontStyle.Name + "," + Utils.gridFontStyle.Style.ToString() + "," + Utils.gridFontStyle.Size.ToString(); //Font
                trckbar.Value = Convert.ToInt32(Utils.RefrashRate);
            }));
        }
        #endregion
    }
}
