namespace GALNOTIA
{
    partial class UserSettings
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BackGround_Color = new System.Windows.Forms.Button();
            this.Text_Color = new System.Windows.Forms.Button();
            this.Selected_Item = new System.Windows.Forms.Button();
            this.Text_Color_positive = new System.Windows.Forms.Button();
            this.Text_Color_negetive = new System.Windows.Forms.Button();
            this.Day_High_Bcolor = new System.Windows.Forms.Button();
            this.Day_High_Fcolor = new System.Windows.Forms.Button();
            this.Day_Low_Bcolor = new System.Windows.Forms.Button();
            this.Day_Low_Fcolor = new System.Windows.Forms.Button();
            this.fivetwoo_week_high_Bcolor = new System.Windows.Forms.Button();
            this.Fivetwoo_week_high_Fcolor = new System.Windows.Forms.Button();
            this.fivetwoo_Week_Low_Bcolor = new System.Windows.Forms.Button();
            this.Fivetwoo_Week_Low_Fcolor = new System.Windows.Forms.Button();
            this.Life_High_Bcolor = new System.Windows.Forms.Button();
            this.Life_High_Fcolor = new System.Windows.Forms.Button();
            this.Life_Low_Bcolor = new System.Windows.Forms.Button();
            this.Life_Low_Fcolor = new System.Windows.Forms.Button();
            this.Open_eq_High_Bcolor = new System.Windows.Forms.Button();
            this.Open_eq_High_Fcolor = new System.Windows.Forms.Button();
            this.Open_eq_Low_Bcolor = new System.Windows.Forms.Button();
            this.Open_eq_Low_Fcolor = new System.Windows.Forms.Button();
            this.positivefortheday = new System.Windows.Forms.Button();
            this.positivefortheday_Fcolor = new System.Windows.Forms.Button();
            this.negativefortheday = new System.Windows.Forms.Button();
            this.negativefortheday_Fcolor = new System.Windows.Forms.Button();
            this.trckbar = new System.Windows.Forms.TrackBar();
            this.Colour_Refresh_Rate = new System.Windows.Forms.TextBox();
            this.nfont = new Nevron.UI.WinForm.Controls.NButton();
            this.mchart = new GALNOTIA.M4RadioButton();
            this.msnapQuote = new GALNOTIA.M4RadioButton();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.rdOrderQty = new GALNOTIA.M4RadioButton();
            this.rdOrderPrice = new GALNOTIA.M4RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.Order_Type = new GALNOTIA.M4ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.Pro_Cli = new GALNOTIA.M4ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtDefaultCashMarket = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtDefaultQtyFNO = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cbRoundofLotsize = new GALNOTIA.M4ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.Price = new GALNOTIA.M4ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Product_Type = new GALNOTIA.M4ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.Validity = new GALNOTIA.M4ComboBox();
            this.Qty_Alert = new System.Windows.Forms.CheckBox();
            this.txtQtyAlert = new System.Windows.Forms.TextBox();
            this.Set_Value = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.txtSetValue = new System.Windows.Forms.TextBox();
            this.Trigger_price_Alert = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.txtTriggerPriceAlert = new System.Windows.Forms.TextBox();
            this.cbSetDefaultDisclosedQty = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.txtSetDefaultDisclodedQty = new System.Windows.Forms.TextBox();
            this.cbSingleClickOrderPlacement = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.ordersoundcheckbox = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.nopenmarketwatchlist = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.ncbpopalert = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.cbmtmwindow = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.cbvalidateticksize = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.nPopOrderSlicing = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBuyColor = new System.Windows.Forms.Label();
            this.btnBuyOrder = new System.Windows.Forms.Button();
            this.lblSellColor = new System.Windows.Forms.Label();
            this.btnSellOrder = new System.Windows.Forms.Button();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.Series = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Percentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LimiterDGV = new System.Windows.Forms.DataGridView();
            this.label67 = new System.Windows.Forms.Label();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.rdRejectContainsEroor = new GALNOTIA.M4RadioButton();
            this.rdCheckAllOrders = new GALNOTIA.M4RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdBasedonValue = new GALNOTIA.M4RadioButton();
            this.rdBasedonValueinlacs = new GALNOTIA.M4RadioButton();
            this.rdBasedonQty = new GALNOTIA.M4RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.cbInLogWindow = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.cbAsPopupMsg = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.cbConfirmPlacingOrder = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtDefaultBasketName = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.cbDefaultBasketType = new GALNOTIA.M4ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.cbDefaultIndexType = new GALNOTIA.M4ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cbOrderType = new GALNOTIA.M4ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.cbBasketType = new GALNOTIA.M4ComboBox();
            this.cbBOQtyAlert = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.txtBOQtyAlert = new System.Windows.Forms.TextBox();
            this.cbBOSetValueAlert = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.txtBOSetValueAlert = new System.Windows.Forms.TextBox();
            this.nChkBasket = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.rddatetime = new GALNOTIA.M4RadioButton();
            this.rdFromSelectedExcng = new GALNOTIA.M4RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.newscheckbox = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.cbnewsresultaupdate = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.cbnewsblockdeal = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.nlongterm = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.nMediumterm = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.nshortterm = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.cbPopExchangeMsg = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.cbLogExchangeMsg = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cbPopAdminMsg = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.cbLogAdminMsg = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cbPopSystemMsg = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.cbLogSystemMsg = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cbFromSelectedExchng = new GALNOTIA.M4ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblSearchSetting = new System.Windows.Forms.Label();
            this.nCheckSearch = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.btnwindowstyle = new Nevron.UI.WinForm.Controls.NButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlmarket = new System.Windows.Forms.Panel();
            this.pnlorderplace = new System.Windows.Forms.Panel();
            this.pnlbasketorder = new System.Windows.Forms.Panel();
            this.pnlgeneral = new System.Windows.Forms.Panel();
            this.btnmarketwatch = new System.Windows.Forms.Button();
            this.btnorderplace = new System.Windows.Forms.Button();
            this.btnbasketorder = new System.Windows.Forms.Button();
            this.btngeneral = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.nbtnrestore = new Nevron.UI.WinForm.Controls.NButton();
            this.nbtnapply = new Nevron.UI.WinForm.Controls.NButton();
            this.nbtncancel = new Nevron.UI.WinForm.Controls.NButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.colorbox = new System.Windows.Forms.ColorDialog();
            this.panel16.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.pnlmarket.SuspendLayout();
            this.pnlorderplace.SuspendLayout();
            this.pnlbasketorder.SuspendLayout();
            this.pnlgeneral.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trckbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimiterDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // BackGround_Color
            // 
            this.BackGround_Color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BackGround_Color.Size = new System.Drawing.Size(60, 20);
            this.BackGround_Color.Name = "BackGround_Color";
            this.BackGround_Color.TabIndex = 0;
            this.BackGround_Color.Text = "";
            this.BackGround_Color.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Text_Color
            // 
            this.Text_Color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Text_Color.Size = new System.Drawing.Size(60, 20);
            this.Text_Color.Name = "Text_Color";
            this.Text_Color.TabIndex = 1;
            this.Text_Color.Text = "";
            this.Text_Color.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Selected_Item
            // 
            this.Selected_Item.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Selected_Item.Size = new System.Drawing.Size(60, 20);
            this.Selected_Item.Name = "Selected_Item";
            this.Selected_Item.TabIndex = 2;
            this.Selected_Item.Text = "";
            this.Selected_Item.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Text_Color_positive
            // 
            this.Text_Color_positive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Text_Color_positive.Size = new System.Drawing.Size(60, 20);
            this.Text_Color_positive.Name = "Text_Color_positive";
            this.Text_Color_positive.TabIndex = 3;
            this.Text_Color_positive.Text = "";
            this.Text_Color_positive.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Text_Color_negetive
            // 
            this.Text_Color_negetive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Text_Color_negetive.Size = new System.Drawing.Size(60, 20);
            this.Text_Color_negetive.Name = "Text_Color_negetive";
            this.Text_Color_negetive.TabIndex = 4;
            this.Text_Color_negetive.Text = "";
            this.Text_Color_negetive.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Day_High_Bcolor
            // 
            this.Day_High_Bcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Day_High_Bcolor.Size = new System.Drawing.Size(60, 20);
            this.Day_High_Bcolor.Name = "Day_High_Bcolor";
            this.Day_High_Bcolor.TabIndex = 5;
            this.Day_High_Bcolor.Text = "";
            this.Day_High_Bcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Day_High_Fcolor
            // 
            this.Day_High_Fcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Day_High_Fcolor.Size = new System.Drawing.Size(60, 20);
            this.Day_High_Fcolor.Name = "Day_High_Fcolor";
            this.Day_High_Fcolor.TabIndex = 6;
            this.Day_High_Fcolor.Text = "";
            this.Day_High_Fcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Day_Low_Bcolor
            // 
            this.Day_Low_Bcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Day_Low_Bcolor.Size = new System.Drawing.Size(60, 20);
            this.Day_Low_Bcolor.Name = "Day_Low_Bcolor";
            this.Day_Low_Bcolor.TabIndex = 7;
            this.Day_Low_Bcolor.Text = "";
            this.Day_Low_Bcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Day_Low_Fcolor
            // 
            this.Day_Low_Fcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Day_Low_Fcolor.Size = new System.Drawing.Size(60, 20);
            this.Day_Low_Fcolor.Name = "Day_Low_Fcolor";
            this.Day_Low_Fcolor.TabIndex = 8;
            this.Day_Low_Fcolor.Text = "";
            this.Day_Low_Fcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // fivetwoo_week_high_Bcolor
            // 
            this.fivetwoo_week_high_Bcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fivetwoo_week_high_Bcolor.Size = new System.Drawing.Size(60, 20);
            this.fivetwoo_week_high_Bcolor.Name = "fivetwoo_week_high_Bcolor";
            this.fivetwoo_week_high_Bcolor.TabIndex = 9;
            this.fivetwoo_week_high_Bcolor.Text = "";
            this.fivetwoo_week_high_Bcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Fivetwoo_week_high_Fcolor
            // 
            this.Fivetwoo_week_high_Fcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Fivetwoo_week_high_Fcolor.Size = new System.Drawing.Size(60, 20);
            this.Fivetwoo_week_high_Fcolor.Name = "Fivetwoo_week_high_Fcolor";
            this.Fivetwoo_week_high_Fcolor.TabIndex = 10;
            this.Fivetwoo_week_high_Fcolor.Text = "";
            this.Fivetwoo_week_high_Fcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // fivetwoo_Week_Low_Bcolor
            // 
            this.fivetwoo_Week_Low_Bcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fivetwoo_Week_Low_Bcolor.Size = new System.Drawing.Size(60, 20);
            this.fivetwoo_Week_Low_Bcolor.Name = "fivetwoo_Week_Low_Bcolor";
            this.fivetwoo_Week_Low_Bcolor.TabIndex = 11;
            this.fivetwoo_Week_Low_Bcolor.Text = "";
            this.fivetwoo_Week_Low_Bcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Fivetwoo_Week_Low_Fcolor
            // 
            this.Fivetwoo_Week_Low_Fcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Fivetwoo_Week_Low_Fcolor.Size = new System.Drawing.Size(60, 20);
            this.Fivetwoo_Week_Low_Fcolor.Name = "Fivetwoo_Week_Low_Fcolor";
            this.Fivetwoo_Week_Low_Fcolor.TabIndex = 12;
            this.Fivetwoo_Week_Low_Fcolor.Text = "";
            this.Fivetwoo_Week_Low_Fcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Life_High_Bcolor
            // 
            this.Life_High_Bcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Life_High_Bcolor.Size = new System.Drawing.Size(60, 20);
            this.Life_High_Bcolor.Name = "Life_High_Bcolor";
            this.Life_High_Bcolor.TabIndex = 13;
            this.Life_High_Bcolor.Text = "";
            this.Life_High_Bcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Life_High_Fcolor
            // 
            this.Life_High_Fcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Life_High_Fcolor.Size = new System.Drawing.Size(60, 20);
            this.Life_High_Fcolor.Name = "Life_High_Fcolor";
            this.Life_High_Fcolor.TabIndex = 14;
            this.Life_High_Fcolor.Text = "";
            this.Life_High_Fcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Life_Low_Bcolor
            // 
            this.Life_Low_Bcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Life_Low_Bcolor.Size = new System.Drawing.Size(60, 20);
            this.Life_Low_Bcolor.Name = "Life_Low_Bcolor";
            this.Life_Low_Bcolor.TabIndex = 15;
            this.Life_Low_Bcolor.Text = "";
            this.Life_Low_Bcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Life_Low_Fcolor
            // 
            this.Life_Low_Fcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Life_Low_Fcolor.Size = new System.Drawing.Size(60, 20);
            this.Life_Low_Fcolor.Name = "Life_Low_Fcolor";
            this.Life_Low_Fcolor.TabIndex = 16;
            this.Life_Low_Fcolor.Text = "";
            this.Life_Low_Fcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Open_eq_High_Bcolor
            // 
            this.Open_eq_High_Bcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Open_eq_High_Bcolor.Size = new System.Drawing.Size(60, 20);
            this.Open_eq_High_Bcolor.Name = "Open_eq_High_Bcolor";
            this.Open_eq_High_Bcolor.TabIndex = 17;
            this.Open_eq_High_Bcolor.Text = "";
            this.Open_eq_High_Bcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Open_eq_High_Fcolor
            // 
            this.Open_eq_High_Fcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Open_eq_High_Fcolor.Size = new System.Drawing.Size(60, 20);
            this.Open_eq_High_Fcolor.Name = "Open_eq_High_Fcolor";
            this.Open_eq_High_Fcolor.TabIndex = 18;
            this.Open_eq_High_Fcolor.Text = "";
            this.Open_eq_High_Fcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Open_eq_Low_Bcolor
            // 
            this.Open_eq_Low_Bcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Open_eq_Low_Bcolor.Size = new System.Drawing.Size(60, 20);
            this.Open_eq_Low_Bcolor.Name = "Open_eq_Low_Bcolor";
            this.Open_eq_Low_Bcolor.TabIndex = 19;
            this.Open_eq_Low_Bcolor.Text = "";
            this.Open_eq_Low_Bcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // Open_eq_Low_Fcolor
            // 
            this.Open_eq_Low_Fcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Open_eq_Low_Fcolor.Size = new System.Drawing.Size(60, 20);
            this.Open_eq_Low_Fcolor.Name = "Open_eq_Low_Fcolor";
            this.Open_eq_Low_Fcolor.TabIndex = 20;
            this.Open_eq_Low_Fcolor.Text = "";
            this.Open_eq_Low_Fcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // positivefortheday
            // 
            this.positivefortheday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.positivefortheday.Size = new System.Drawing.Size(60, 20);
            this.positivefortheday.Name = "positivefortheday";
            this.positivefortheday.TabIndex = 21;
            this.positivefortheday.Text = "";
            this.positivefortheday.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // positivefortheday_Fcolor
            // 
            this.positivefortheday_Fcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.positivefortheday_Fcolor.Size = new System.Drawing.Size(60, 20);
            this.positivefortheday_Fcolor.Name = "positivefortheday_Fcolor";
            this.positivefortheday_Fcolor.TabIndex = 22;
            this.positivefortheday_Fcolor.Text = "";
            this.positivefortheday_Fcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // negativefortheday
            // 
            this.negativefortheday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.negativefortheday.Size = new System.Drawing.Size(60, 20);
            this.negativefortheday.Name = "negativefortheday";
            this.negativefortheday.TabIndex = 23;
            this.negativefortheday.Text = "";
            this.negativefortheday.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // negativefortheday_Fcolor
            // 
            this.negativefortheday_Fcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.negativefortheday_Fcolor.Size = new System.Drawing.Size(60, 20);
            this.negativefortheday_Fcolor.Name = "negativefortheday_Fcolor";
            this.negativefortheday_Fcolor.TabIndex = 24;
            this.negativefortheday_Fcolor.Text = "";
            this.negativefortheday_Fcolor.Click += new System.EventHandler(this.BackGround_Color_Click);
            // 
            // trckbar
            // 
            this.trckbar.AutoSize = false;
            this.trckbar.Minimum = 1;
            this.trckbar.Maximum = 10;
            this.trckbar.Value = 2;
            this.trckbar.Size = new System.Drawing.Size(150, 24);
            this.trckbar.Name = "trckbar";
            this.trckbar.TabIndex = 25;
            this.trckbar.Scroll += new System.EventHandler(this.trckbar_Scroll);
            // 
            // Colour_Refresh_Rate
            // 
            this.Colour_Refresh_Rate.Size = new System.Drawing.Size(100, 20);
            this.Colour_Refresh_Rate.Name = "Colour_Refresh_Rate";
            this.Colour_Refresh_Rate.TabIndex = 26;
            this.Colour_Refresh_Rate.Text = "2";
            this.Colour_Refresh_Rate.Leave += new System.EventHandler(this.Colour_Refresh_Rate_Leave);
            // 
            // nfont
            // 
            this.nfont.Size = new System.Drawing.Size(150, 23);
            this.nfont.Name = "nfont";
            this.nfont.TabIndex = 27;
            this.nfont.Text = "Segoe UI,Bold,8";
            this.nfont.Click += new System.EventHandler(this.nfont_Click);
            // 
            // mchart
            // 
            this.mchart.AutoSize = true;
            this.mchart.Location = new System.Drawing.Point(3, 3);
            this.mchart.Name = "mchart";
            this.mchart.TabIndex = 28;
            this.mchart.Text = "Chart";
            // 
            // msnapQuote
            // 
            this.msnapQuote.AutoSize = true;
            this.msnapQuote.Location = new System.Drawing.Point(100, 3);
            this.msnapQuote.Name = "msnapQuote";
            this.msnapQuote.TabIndex = 29;
            this.msnapQuote.Text = "Snap Quote";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.mchart);
            this.panel16.Controls.Add(this.msnapQuote);
            this.panel16.Size = new System.Drawing.Size(300, 24);
            this.panel16.Name = "panel16";
            this.panel16.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.Name = "label2";
            this.label2.TabIndex = 31;
            this.label2.Text = "Background colour";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.Name = "label3";
            this.label3.TabIndex = 32;
            this.label3.Text = "Text colour";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.Name = "label4";
            this.label4.TabIndex = 33;
            this.label4.Text = "Selected row colour";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.Name = "label5";
            this.label5.TabIndex = 34;
            this.label5.Text = "Positive change text colour";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.Name = "label6";
            this.label6.TabIndex = 35;
            this.label6.Text = "Negative change text colour";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label23.Name = "label23";
            this.label23.TabIndex = 36;
            this.label23.Text = "Colour refresh rate (seconds)";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label48.Name = "label48";
            this.label48.TabIndex = 37;
            this.label48.Text = "Grid font";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.Name = "label7";
            this.label7.TabIndex = 38;
            this.label7.Text = "Double click on a symbol opens";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.BackGround_Color, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.Text_Color, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.Selected_Item, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.Text_Color_positive, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.Text_Color_negetive, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label23, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.trckbar, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.Colour_Refresh_Rate, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.label48, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.nfont, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.panel16, 1, 7);
            this.tableLayoutPanel1.SetColumnSpan(this.panel16, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.TabIndex = 39;
            this.tableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.Name = "label8";
            this.label8.TabIndex = 40;
            this.label8.Text = "Highlight";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.Name = "label9";
            this.label9.TabIndex = 41;
            this.label9.Text = "Back colour";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.Name = "label10";
            this.label10.TabIndex = 42;
            this.label10.Text = "Text colour";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.Name = "label11";
            this.label11.TabIndex = 43;
            this.label11.Text = "Day high";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.Name = "label12";
            this.label12.TabIndex = 44;
            this.label12.Text = "Day low";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.Name = "label13";
            this.label13.TabIndex = 45;
            this.label13.Text = "52 week high";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label14.Name = "label14";
            this.label14.TabIndex = 46;
            this.label14.Text = "52 week low";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label15.Name = "label15";
            this.label15.TabIndex = 47;
            this.label15.Text = "Life high";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.Name = "label16";
            this.label16.TabIndex = 48;
            this.label16.Text = "Life low";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label17.Name = "label17";
            this.label17.TabIndex = 49;
            this.label17.Text = "Open = High";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label19.Name = "label19";
            this.label19.TabIndex = 50;
            this.label19.Text = "Open = Low";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label20.Name = "label20";
            this.label20.TabIndex = 51;
            this.label20.Text = "Positive for the day";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label21.Name = "label21";
            this.label21.TabIndex = 52;
            this.label21.Text = "Negative for the day";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel2.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label9, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label10, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label11, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.Day_High_Bcolor, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.Day_High_Fcolor, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label12, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.Day_Low_Bcolor, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.Day_Low_Fcolor, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.label13, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.fivetwoo_week_high_Bcolor, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.Fivetwoo_week_high_Fcolor, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.label14, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.fivetwoo_Week_Low_Bcolor, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.Fivetwoo_Week_Low_Fcolor, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.Life_High_Bcolor, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.Life_High_Fcolor, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.label16, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.Life_Low_Bcolor, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.Life_Low_Fcolor, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.label17, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.Open_eq_High_Bcolor, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.Open_eq_High_Fcolor, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.label19, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.Open_eq_Low_Bcolor, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.Open_eq_Low_Fcolor, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.label20, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.positivefortheday, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.positivefortheday_Fcolor, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.label21, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.negativefortheday, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.negativefortheday_Fcolor, 2, 10);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.tableLayoutPanel2.RowCount = 11;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.TabIndex = 53;
            this.tableLayoutPanel2.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel2_CellPaint);
            // 
            // rdOrderQty
            // 
            this.rdOrderQty.AutoSize = true;
            this.rdOrderQty.Location = new System.Drawing.Point(3, 3);
            this.rdOrderQty.Name = "rdOrderQty";
            this.rdOrderQty.TabIndex = 54;
            this.rdOrderQty.Text = "Order Qty";
            // 
            // rdOrderPrice
            // 
            this.rdOrderPrice.AutoSize = true;
            this.rdOrderPrice.Location = new System.Drawing.Point(120, 3);
            this.rdOrderPrice.Name = "rdOrderPrice";
            this.rdOrderPrice.TabIndex = 55;
            this.rdOrderPrice.Text = "Order Price";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdOrderQty);
            this.panel3.Controls.Add(this.rdOrderPrice);
            this.panel3.Size = new System.Drawing.Size(300, 24);
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 56;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label24.Name = "label24";
            this.label24.TabIndex = 57;
            this.label24.Text = "Order type";
            // 
            // Order_Type
            // 
            this.Order_Type.Size = new System.Drawing.Size(150, 21);
            this.Order_Type.Name = "Order_Type";
            this.Order_Type.TabIndex = 58;
            this.Order_Type.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Order_Type_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label25.Name = "label25";
            this.label25.TabIndex = 59;
            this.label25.Text = "Pro / Cli";
            // 
            // Pro_Cli
            // 
            this.Pro_Cli.Size = new System.Drawing.Size(150, 21);
            this.Pro_Cli.Name = "Pro_Cli";
            this.Pro_Cli.TabIndex = 60;
            this.Pro_Cli.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pro_Cli_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label26.Name = "label26";
            this.label26.TabIndex = 61;
            this.label26.Text = "Default quantity (cash market)";
            // 
            // txtDefaultCashMarket
            // 
            this.txtDefaultCashMarket.Size = new System.Drawing.Size(100, 20);
            this.txtDefaultCashMarket.Name = "txtDefaultCashMarket";
            this.txtDefaultCashMarket.TabIndex = 62;
            this.txtDefaultCashMarket.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDefaultCashMarket_KeyPress);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label27.Name = "label27";
            this.label27.TabIndex = 63;
            this.label27.Text = "Default quantity (FNO)";
            // 
            // txtDefaultQtyFNO
            // 
            this.txtDefaultQtyFNO.Size = new System.Drawing.Size(100, 20);
            this.txtDefaultQtyFNO.Name = "txtDefaultQtyFNO";
            this.txtDefaultQtyFNO.TabIndex = 64;
            this.txtDefaultQtyFNO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDefaultQtyFNO_KeyPress);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label28.Name = "label28";
            this.label28.TabIndex = 65;
            this.label28.Text = "Round off to lot size";
            // 
            // cbRoundofLotsize
            // 
            this.cbRoundofLotsize.Size = new System.Drawing.Size(150, 21);
            this.cbRoundofLotsize.Items.AddRange(new object[] {"YES", "NO"});
            this.cbRoundofLotsize.Name = "cbRoundofLotsize";
            this.cbRoundofLotsize.TabIndex = 66;
            this.cbRoundofLotsize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbRoundofLotsize_KeyPress);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label29.Name = "label29";
            this.label29.TabIndex = 67;
            this.label29.Text = "Price";
            // 
            // Price
            // 
            this.Price.Size = new System.Drawing.Size(150, 21);
            this.Price.Items.AddRange(new object[] {"LTP"});
            this.Price.Name = "Price";
            this.Price.TabIndex = 68;
            this.Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Price_KeyPress);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label30.Name = "label30";
            this.label30.TabIndex = 69;
            this.label30.Text = "Product type";
            // 
            // Product_Type
            // 
            this.Product_Type.Size = new System.Drawing.Size(150, 21);
            this.Product_Type.Name = "Product_Type";
            this.Product_Type.TabIndex = 70;
            this.Product_Type.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Product_Type_KeyPress);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label31.Name = "label31";
            this.label31.TabIndex = 71;
            this.label31.Text = "Validity";
            // 
            // Validity
            // 
            this.Validity.Size = new System.Drawing.Size(150, 21);
            this.Validity.Items.AddRange(new object[] {"DAY", "IOC"});
            this.Validity.Name = "Validity";
            this.Validity.TabIndex = 72;
            this.Validity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Validity_KeyPress);
            // 
            // Qty_Alert
            // 
            this.Qty_Alert.AutoSize = true;
            this.Qty_Alert.Name = "Qty_Alert";
            this.Qty_Alert.TabIndex = 73;
            this.Qty_Alert.Text = "Quantity alert above";
            this.Qty_Alert.CheckedChanged += new System.EventHandler(this.Qty_Alert_CheckedChanged);
            // 
            // txtQtyAlert
            // 
            this.txtQtyAlert.Size = new System.Drawing.Size(100, 20);
            this.txtQtyAlert.Enabled = false;
            this.txtQtyAlert.Name = "txtQtyAlert";
            this.txtQtyAlert.TabIndex = 74;
            this.txtQtyAlert.Text = "0";
            // 
            // Set_Value
            // 
            this.Set_Value.AutoSize = true;
            this.Set_Value.Name = "Set_Value";
            this.Set_Value.TabIndex = 75;
            this.Set_Value.Text = "Order value alert above";
            this.Set_Value.CheckedChanged += new System.EventHandler(this.Set_Value_CheckedChanged);
            // 
            // txtSetValue
            // 
            this.txtSetValue.Size = new System.Drawing.Size(100, 20);
            this.txtSetValue.Enabled = false;
            this.txtSetValue.Name = "txtSetValue";
            this.txtSetValue.TabIndex = 76;
            this.txtSetValue.Text = "0";
            this.txtSetValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSetValue_KeyPress);
            // 
            // Trigger_price_Alert
            // 
            this.Trigger_price_Alert.AutoSize = true;
            this.Trigger_price_Alert.Name = "Trigger_price_Alert";
            this.Trigger_price_Alert.TabIndex = 77;
            this.Trigger_price_Alert.Text = "Trigger price alert";
            this.Trigger_price_Alert.CheckedChanged += new System.EventHandler(this.Trigger_price_Alert_CheckedChanged);
            // 
            // txtTriggerPriceAlert
            // 
            this.txtTriggerPriceAlert.Size = new System.Drawing.Size(100, 20);
            this.txtTriggerPriceAlert.Enabled = false;
            this.txtTriggerPriceAlert.Name = "txtTriggerPriceAlert";
            this.txtTriggerPriceAlert.TabIndex = 78;
            this.txtTriggerPriceAlert.Text = "0";
            this.txtTriggerPriceAlert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTriggerPriceAlert_KeyPress);
            // 
            // cbSetDefaultDisclosedQty
            // 
            this.cbSetDefaultDisclosedQty.AutoSize = true;
            this.cbSetDefaultDisclosedQty.Name = "cbSetDefaultDisclosedQty";
            this.cbSetDefaultDisclosedQty.TabIndex = 79;
            this.cbSetDefaultDisclosedQty.Text = "Default disclosed quantity (%)";
            this.cbSetDefaultDisclosedQty.CheckedChanged += new System.EventHandler(this.cbSetDefaultDisclosedQty_CheckedChanged);
            // 
            // txtSetDefaultDisclodedQty
            // 
            this.txtSetDefaultDisclodedQty.Size = new System.Drawing.Size(100, 20);
            this.txtSetDefaultDisclodedQty.Enabled = false;
            this.txtSetDefaultDisclodedQty.Name = "txtSetDefaultDisclodedQty";
            this.txtSetDefaultDisclodedQty.TabIndex = 80;
            this.txtSetDefaultDisclodedQty.Text = "0";
            this.txtSetDefaultDisclodedQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSetDefaultDisclodedQty_KeyPress);
            // 
            // cbSingleClickOrderPlacement
            // 
            this.cbSingleClickOrderPlacement.AutoSize = true;
            this.cbSingleClickOrderPlacement.Name = "cbSingleClickOrderPlacement";
            this.cbSingleClickOrderPlacement.TabIndex = 81;
            this.cbSingleClickOrderPlacement.Text = "Single click order placement";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label33.Name = "label33";
            this.label33.TabIndex = 82;
            this.label33.Text = "Order window cursor on";
            // 
            // ordersoundcheckbox
            // 
            this.ordersoundcheckbox.AutoSize = true;
            this.ordersoundcheckbox.Name = "ordersoundcheckbox";
            this.ordersoundcheckbox.TabIndex = 83;
            this.ordersoundcheckbox.Text = "Order sound";
            // 
            // nopenmarketwatchlist
            // 
            this.nopenmarketwatchlist.AutoSize = true;
            this.nopenmarketwatchlist.Name = "nopenmarketwatchlist";
            this.nopenmarketwatchlist.TabIndex = 84;
            this.nopenmarketwatchlist.Text = "Open holdings and positions as watch list";
            // 
            // ncbpopalert
            // 
            this.ncbpopalert.AutoSize = true;
            this.ncbpopalert.Name = "ncbpopalert";
            this.ncbpopalert.TabIndex = 85;
            this.ncbpopalert.Text = "Pop up for alerts";
            // 
            // cbmtmwindow
            // 
            this.cbmtmwindow.AutoSize = true;
            this.cbmtmwindow.Name = "cbmtmwindow";
            this.cbmtmwindow.TabIndex = 86;
            this.cbmtmwindow.Text = "MTM window";
            // 
            // cbvalidateticksize
            // 
            this.cbvalidateticksize.AutoSize = true;
            this.cbvalidateticksize.Name = "cbvalidateticksize";
            this.cbvalidateticksize.TabIndex = 87;
            this.cbvalidateticksize.Text = "Validate tick size";
            // 
            // nPopOrderSlicing
            // 
            this.nPopOrderSlicing.AutoSize = true;
            this.nPopOrderSlicing.Name = "nPopOrderSlicing";
            this.nPopOrderSlicing.TabIndex = 88;
            this.nPopOrderSlicing.Text = "Pop up for order slicing";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel3.Controls.Add(this.label24, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.Order_Type, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label25, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.Pro_Cli, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label26, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtDefaultCashMarket, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label27, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.txtDefaultQtyFNO, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.label28, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.cbRoundofLotsize, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.label29, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.Price, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.label30, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.Product_Type, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.label31, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.Validity, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.Qty_Alert, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.txtQtyAlert, 1, 8);
            this.tableLayoutPanel3.Controls.Add(this.Set_Value, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.txtSetValue, 1, 9);
            this.tableLayoutPanel3.Controls.Add(this.Trigger_price_Alert, 0, 10);
            this.tableLayoutPanel3.Controls.Add(this.txtTriggerPriceAlert, 1, 10);
            this.tableLayoutPanel3.Controls.Add(this.cbSetDefaultDisclosedQty, 0, 11);
            this.tableLayoutPanel3.Controls.Add(this.txtSetDefaultDisclodedQty, 1, 11);
            this.tableLayoutPanel3.Controls.Add(this.cbSingleClickOrderPlacement, 0, 12);
            this.tableLayoutPanel3.SetColumnSpan(this.cbSingleClickOrderPlacement, 3);
            this.tableLayoutPanel3.Controls.Add(this.label33, 0, 13);
            this.tableLayoutPanel3.Controls.Add(this.panel3, 1, 13);
            this.tableLayoutPanel3.SetColumnSpan(this.panel3, 2);
            this.tableLayoutPanel3.Controls.Add(this.ordersoundcheckbox, 0, 14);
            this.tableLayoutPanel3.SetColumnSpan(this.ordersoundcheckbox, 3);
            this.tableLayoutPanel3.Controls.Add(this.nopenmarketwatchlist, 0, 15);
            this.tableLayoutPanel3.SetColumnSpan(this.nopenmarketwatchlist, 3);
            this.tableLayoutPanel3.Controls.Add(this.ncbpopalert, 0, 16);
            this.tableLayoutPanel3.SetColumnSpan(this.ncbpopalert, 3);
            this.tableLayoutPanel3.Controls.Add(this.cbmtmwindow, 0, 17);
            this.tableLayoutPanel3.SetColumnSpan(this.cbmtmwindow, 3);
            this.tableLayoutPanel3.Controls.Add(this.cbvalidateticksize, 0, 18);
            this.tableLayoutPanel3.SetColumnSpan(this.cbvalidateticksize, 3);
            this.tableLayoutPanel3.Controls.Add(this.nPopOrderSlicing, 0, 19);
            this.tableLayoutPanel3.SetColumnSpan(this.nPopOrderSlicing, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.tableLayoutPanel3.RowCount = 20;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.TabIndex = 89;
            this.tableLayoutPanel3.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel3_CellPaint);
            // 
            // lblBuyColor
            // 
            this.lblBuyColor.AutoSize = true;
            this.lblBuyColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBuyColor.Name = "lblBuyColor";
            this.lblBuyColor.TabIndex = 90;
            this.lblBuyColor.Text = "Buy order window colour";
            // 
            // btnBuyOrder
            // 
            this.btnBuyOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuyOrder.Size = new System.Drawing.Size(60, 20);
            this.btnBuyOrder.Name = "btnBuyOrder";
            this.btnBuyOrder.TabIndex = 91;
            this.btnBuyOrder.Text = "";
            this.btnBuyOrder.Click += new System.EventHandler(this.Background_color_click_forbuy);
            // 
            // lblSellColor
            // 
            this.lblSellColor.AutoSize = true;
            this.lblSellColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSellColor.Name = "lblSellColor";
            this.lblSellColor.TabIndex = 92;
            this.lblSellColor.Text = "Sell order window colour";
            // 
            // btnSellOrder
            // 
            this.btnSellOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSellOrder.Size = new System.Drawing.Size(60, 20);
            this.btnSellOrder.Name = "btnSellOrder";
            this.btnSellOrder.TabIndex = 93;
            this.btnSellOrder.Text = "";
            this.btnSellOrder.Click += new System.EventHandler(this.Background_color_click_forSell);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel6.Controls.Add(this.lblBuyColor, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnBuyOrder, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblSellColor, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.btnSellOrder, 1, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.TabIndex = 94;
            this.tableLayoutPanel6.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel6_CellPaint);
            // 
            // Series
            // 
            this.Series.HeaderText = "Series";
            this.Series.Name = "Series";
            // 
            // Percentage
            // 
            this.Percentage.HeaderText = "Percentage";
            this.Percentage.Name = "Percentage";
            // 
            // LimiterDGV
            // 
            this.LimiterDGV.AllowUserToAddRows = false;
            this.LimiterDGV.AllowUserToDeleteRows = false;
            this.LimiterDGV.ReadOnly = true;
            this.LimiterDGV.RowHeadersVisible = false;
            this.LimiterDGV.Size = new System.Drawing.Size(300, 120);
            this.LimiterDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Series,
            this.Percentage});
            this.LimiterDGV.Name = "LimiterDGV";
            this.LimiterDGV.TabIndex = 95;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label67.Name = "label67";
            this.label67.TabIndex = 96;
            this.label67.Text = "Price limits";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 550F));
            this.tableLayoutPanel7.Controls.Add(this.label67, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.LimiterDGV, 0, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.TabIndex = 97;
            this.tableLayoutPanel7.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel7_CellPaint);
            // 
            // rdRejectContainsEroor
            // 
            this.rdRejectContainsEroor.AutoSize = true;
            this.rdRejectContainsEroor.Location = new System.Drawing.Point(3, 3);
            this.rdRejectContainsEroor.Name = "rdRejectContainsEroor";
            this.rdRejectContainsEroor.TabIndex = 98;
            this.rdRejectContainsEroor.Text = "Reject orders that contain errors";
            // 
            // rdCheckAllOrders
            // 
            this.rdCheckAllOrders.AutoSize = true;
            this.rdCheckAllOrders.Location = new System.Drawing.Point(3, 26);
            this.rdCheckAllOrders.Name = "rdCheckAllOrders";
            this.rdCheckAllOrders.TabIndex = 99;
            this.rdCheckAllOrders.Text = "Check all orders";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rdRejectContainsEroor);
            this.panel4.Controls.Add(this.rdCheckAllOrders);
            this.panel4.Size = new System.Drawing.Size(320, 50);
            this.panel4.Name = "panel4";
            this.panel4.TabIndex = 100;
            // 
            // rdBasedonValue
            // 
            this.rdBasedonValue.AutoSize = true;
            this.rdBasedonValue.Location = new System.Drawing.Point(3, 3);
            this.rdBasedonValue.Name = "rdBasedonValue";
            this.rdBasedonValue.TabIndex = 101;
            this.rdBasedonValue.Text = "Based on value";
            // 
            // rdBasedonValueinlacs
            // 
            this.rdBasedonValueinlacs.AutoSize = true;
            this.rdBasedonValueinlacs.Location = new System.Drawing.Point(3, 26);
            this.rdBasedonValueinlacs.Name = "rdBasedonValueinlacs";
            this.rdBasedonValueinlacs.TabIndex = 102;
            this.rdBasedonValueinlacs.Text = "Based on value in lacs";
            // 
            // rdBasedonQty
            // 
            this.rdBasedonQty.AutoSize = true;
            this.rdBasedonQty.Location = new System.Drawing.Point(3, 49);
            this.rdBasedonQty.Name = "rdBasedonQty";
            this.rdBasedonQty.TabIndex = 103;
            this.rdBasedonQty.Text = "Based on quantity";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rdBasedonValue);
            this.panel5.Controls.Add(this.rdBasedonValueinlacs);
            this.panel5.Controls.Add(this.rdBasedonQty);
            this.panel5.Size = new System.Drawing.Size(320, 72);
            this.panel5.Name = "panel5";
            this.panel5.TabIndex = 104;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label42.Name = "label42";
            this.label42.TabIndex = 105;
            this.label42.Text = "Basket validation";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label43.Name = "label43";
            this.label43.TabIndex = 106;
            this.label43.Text = "Order slicing";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label44.Name = "label44";
            this.label44.TabIndex = 107;
            this.label44.Text = "Messages";
            // 
            // cbInLogWindow
            // 
            this.cbInLogWindow.AutoSize = true;
            this.cbInLogWindow.Name = "cbInLogWindow";
            this.cbInLogWindow.TabIndex = 108;
            this.cbInLogWindow.Text = "In log window";
            // 
            // cbAsPopupMsg
            // 
            this.cbAsPopupMsg.AutoSize = true;
            this.cbAsPopupMsg.Name = "cbAsPopupMsg";
            this.cbAsPopupMsg.TabIndex = 109;
            this.cbAsPopupMsg.Text = "As pop up message";
            // 
            // cbConfirmPlacingOrder
            // 
            this.cbConfirmPlacingOrder.AutoSize = true;
            this.cbConfirmPlacingOrder.Name = "cbConfirmPlacingOrder";
            this.cbConfirmPlacingOrder.TabIndex = 110;
            this.cbConfirmPlacingOrder.Text = "Confirm before placing orders";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label45.Name = "label45";
            this.label45.TabIndex = 111;
            this.label45.Text = "Default basket name";
            // 
            // txtDefaultBasketName
            // 
            this.txtDefaultBasketName.Size = new System.Drawing.Size(100, 20);
            this.txtDefaultBasketName.Name = "txtDefaultBasketName";
            this.txtDefaultBasketName.TabIndex = 112;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label46.Name = "label46";
            this.label46.TabIndex = 113;
            this.label46.Text = "Default basket type";
            // 
            // cbDefaultBasketType
            // 
            this.cbDefaultBasketType.Size = new System.Drawing.Size(150, 21);
            this.cbDefaultBasketType.Items.AddRange(new object[] {"NORMAL BASKET"});
            this.cbDefaultBasketType.Name = "cbDefaultBasketType";
            this.cbDefaultBasketType.TabIndex = 114;
            this.cbDefaultBasketType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbDefaultBasketType_KeyPress);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label47.Name = "label47";
            this.label47.TabIndex = 115;
            this.label47.Text = "Default index type";
            // 
            // cbDefaultIndexType
            // 
            this.cbDefaultIndexType.Size = new System.Drawing.Size(150, 21);
            this.cbDefaultIndexType.Items.AddRange(new object[] {"CASH BASKET"});
            this.cbDefaultIndexType.Name = "cbDefaultIndexType";
            this.cbDefaultIndexType.TabIndex = 116;
            this.cbDefaultIndexType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbDefaultIndexType_KeyPress);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label50.Name = "label50";
            this.label50.TabIndex = 117;
            this.label50.Text = "Order type";
            // 
            // cbOrderType
            // 
            this.cbOrderType.Size = new System.Drawing.Size(150, 21);
            this.cbOrderType.Items.AddRange(new object[] {"LIMIT", "MARKET"});
            this.cbOrderType.Name = "cbOrderType";
            this.cbOrderType.TabIndex = 118;
            this.cbOrderType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbOrderType_KeyPress);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label51.Name = "label51";
            this.label51.TabIndex = 119;
            this.label51.Text = "Basket type";
            // 
            // cbBasketType
            // 
            this.cbBasketType.Size = new System.Drawing.Size(150, 21);
            this.cbBasketType.Items.AddRange(new object[] {"DIRECT BASKET"});
            this.cbBasketType.Name = "cbBasketType";
            this.cbBasketType.TabIndex = 120;
            this.cbBasketType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbBasketType_KeyPress);
            // 
            // cbBOQtyAlert
            // 
            this.cbBOQtyAlert.AutoSize = true;
            this.cbBOQtyAlert.Name = "cbBOQtyAlert";
            this.cbBOQtyAlert.TabIndex = 121;
            this.cbBOQtyAlert.Text = "Quantity alert above";
            this.cbBOQtyAlert.CheckedChanged += new System.EventHandler(this.cbBOQtyAlert_CheckedChanged);
            // 
            // txtBOQtyAlert
            // 
            this.txtBOQtyAlert.Size = new System.Drawing.Size(100, 20);
            this.txtBOQtyAlert.Enabled = false;
            this.txtBOQtyAlert.Name = "txtBOQtyAlert";
            this.txtBOQtyAlert.TabIndex = 122;
            this.txtBOQtyAlert.Text = "0";
            this.txtBOQtyAlert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBOQtyAlert_KeyPress);
            // 
            // cbBOSetValueAlert
            // 
            this.cbBOSetValueAlert.AutoSize = true;
            this.cbBOSetValueAlert.Name = "cbBOSetValueAlert";
            this.cbBOSetValueAlert.TabIndex = 123;
            this.cbBOSetValueAlert.Text = "Basket value alert above";
            this.cbBOSetValueAlert.CheckedChanged += new System.EventHandler(this.cbBOSetValueAlert_CheckedChanged);
            // 
            // txtBOSetValueAlert
            // 
            this.txtBOSetValueAlert.Size = new System.Drawing.Size(100, 20);
            this.txtBOSetValueAlert.Enabled = false;
            this.txtBOSetValueAlert.Name = "txtBOSetValueAlert";
            this.txtBOSetValueAlert.TabIndex = 124;
            this.txtBOSetValueAlert.Text = "0";
            this.txtBOSetValueAlert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBOSetValueAlert_KeyPress);
            // 
            // nChkBasket
            // 
            this.nChkBasket.AutoSize = true;
            this.nChkBasket.Name = "nChkBasket";
            this.nChkBasket.TabIndex = 125;
            this.nChkBasket.Text = "Open basket order entry";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel4.Controls.Add(this.label42, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanel4.SetColumnSpan(this.panel4, 2);
            this.tableLayoutPanel4.Controls.Add(this.label43, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.panel5, 1, 1);
            this.tableLayoutPanel4.SetColumnSpan(this.panel5, 2);
            this.tableLayoutPanel4.Controls.Add(this.label44, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.cbInLogWindow, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.cbAsPopupMsg, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.cbConfirmPlacingOrder, 0, 3);
            this.tableLayoutPanel4.SetColumnSpan(this.cbConfirmPlacingOrder, 3);
            this.tableLayoutPanel4.Controls.Add(this.label45, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.txtDefaultBasketName, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.label46, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.cbDefaultBasketType, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.label47, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.cbDefaultIndexType, 1, 6);
            this.tableLayoutPanel4.Controls.Add(this.label50, 0, 7);
            this.tableLayoutPanel4.Controls.Add(this.cbOrderType, 1, 7);
            this.tableLayoutPanel4.Controls.Add(this.label51, 0, 8);
            this.tableLayoutPanel4.Controls.Add(this.cbBasketType, 1, 8);
            this.tableLayoutPanel4.Controls.Add(this.cbBOQtyAlert, 0, 9);
            this.tableLayoutPanel4.Controls.Add(this.txtBOQtyAlert, 1, 9);
            this.tableLayoutPanel4.Controls.Add(this.cbBOSetValueAlert, 0, 10);
            this.tableLayoutPanel4.Controls.Add(this.txtBOSetValueAlert, 1, 10);
            this.tableLayoutPanel4.Controls.Add(this.nChkBasket, 0, 11);
            this.tableLayoutPanel4.SetColumnSpan(this.nChkBasket, 3);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.tableLayoutPanel4.RowCount = 12;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.TabIndex = 126;
            this.tableLayoutPanel4.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel4_CellPaint);
            // 
            // rddatetime
            // 
            this.rddatetime.AutoSize = true;
            this.rddatetime.Location = new System.Drawing.Point(3, 3);
            this.rddatetime.Name = "rddatetime";
            this.rddatetime.TabIndex = 127;
            this.rddatetime.Text = "System date and time";
            // 
            // rdFromSelectedExcng
            // 
            this.rdFromSelectedExcng.AutoSize = true;
            this.rdFromSelectedExcng.Location = new System.Drawing.Point(3, 26);
            this.rdFromSelectedExcng.Name = "rdFromSelectedExcng";
            this.rdFromSelectedExcng.TabIndex = 128;
            this.rdFromSelectedExcng.Text = "From selected exchange";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.rddatetime);
            this.panel6.Controls.Add(this.rdFromSelectedExcng);
            this.panel6.Size = new System.Drawing.Size(160, 50);
            this.panel6.Name = "panel6";
            this.panel6.TabIndex = 129;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.newscheckbox);
            this.flowLayoutPanel1.Controls.Add(this.cbnewsresultaupdate);
            this.flowLayoutPanel1.Controls.Add(this.cbnewsblockdeal);
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.TabIndex = 130;
            // 
            // newscheckbox
            // 
            this.newscheckbox.AutoSize = true;
            this.newscheckbox.Name = "newscheckbox";
            this.newscheckbox.TabIndex = 131;
            this.newscheckbox.Text = "General and special";
            // 
            // cbnewsresultaupdate
            // 
            this.cbnewsresultaupdate.AutoSize = true;
            this.cbnewsresultaupdate.Name = "cbnewsresultaupdate";
            this.cbnewsresultaupdate.TabIndex = 132;
            this.cbnewsresultaupdate.Text = "Result updates";
            // 
            // cbnewsblockdeal
            // 
            this.cbnewsblockdeal.AutoSize = true;
            this.cbnewsblockdeal.Name = "cbnewsblockdeal";
            this.cbnewsblockdeal.TabIndex = 133;
            this.cbnewsblockdeal.Text = "Block deals";
            // 
            // nlongterm
            // 
            this.nlongterm.AutoSize = true;
            this.nlongterm.Location = new System.Drawing.Point(3, 3);
            this.nlongterm.Name = "nlongterm";
            this.nlongterm.TabIndex = 134;
            this.nlongterm.Text = "Long term";
            // 
            // nMediumterm
            // 
            this.nMediumterm.AutoSize = true;
            this.nMediumterm.Location = new System.Drawing.Point(100, 3);
            this.nMediumterm.Name = "nMediumterm";
            this.nMediumterm.TabIndex = 135;
            this.nMediumterm.Text = "Medium term";
            // 
            // nshortterm
            // 
            this.nshortterm.AutoSize = true;
            this.nshortterm.Location = new System.Drawing.Point(210, 3);
            this.nshortterm.Name = "nshortterm";
            this.nshortterm.TabIndex = 136;
            this.nshortterm.Text = "Short term";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.nlongterm);
            this.panel7.Controls.Add(this.nMediumterm);
            this.panel7.Controls.Add(this.nshortterm);
            this.panel7.Size = new System.Drawing.Size(320, 24);
            this.panel7.Name = "panel7";
            this.panel7.TabIndex = 137;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label34.Name = "label34";
            this.label34.TabIndex = 138;
            this.label34.Text = "Messages";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label35.Name = "label35";
            this.label35.TabIndex = 139;
            this.label35.Text = "Pop up";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label37.Name = "label37";
            this.label37.TabIndex = 140;
            this.label37.Text = "Log window";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label38.Name = "label38";
            this.label38.TabIndex = 141;
            this.label38.Text = "Exchange messages";
            // 
            // cbPopExchangeMsg
            // 
            this.cbPopExchangeMsg.AutoSize = true;
            this.cbPopExchangeMsg.Name = "cbPopExchangeMsg";
            this.cbPopExchangeMsg.TabIndex = 142;
            this.cbPopExchangeMsg.Text = "";
            // 
            // cbLogExchangeMsg
            // 
            this.cbLogExchangeMsg.AutoSize = true;
            this.cbLogExchangeMsg.Name = "cbLogExchangeMsg";
            this.cbLogExchangeMsg.TabIndex = 143;
            this.cbLogExchangeMsg.Text = "";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label39.Name = "label39";
            this.label39.TabIndex = 144;
            this.label39.Text = "Admin messages";
            // 
            // cbPopAdminMsg
            // 
            this.cbPopAdminMsg.AutoSize = true;
            this.cbPopAdminMsg.Name = "cbPopAdminMsg";
            this.cbPopAdminMsg.TabIndex = 145;
            this.cbPopAdminMsg.Text = "";
            // 
            // cbLogAdminMsg
            // 
            this.cbLogAdminMsg.AutoSize = true;
            this.cbLogAdminMsg.Name = "cbLogAdminMsg";
            this.cbLogAdminMsg.TabIndex = 146;
            this.cbLogAdminMsg.Text = "";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label40.Name = "label40";
            this.label40.TabIndex = 147;
            this.label40.Text = "System messages";
            // 
            // cbPopSystemMsg
            // 
            this.cbPopSystemMsg.AutoSize = true;
            this.cbPopSystemMsg.Name = "cbPopSystemMsg";
            this.cbPopSystemMsg.TabIndex = 148;
            this.cbPopSystemMsg.Text = "";
            // 
            // cbLogSystemMsg
            // 
            this.cbLogSystemMsg.AutoSize = true;
            this.cbLogSystemMsg.Name = "cbLogSystemMsg";
            this.cbLogSystemMsg.TabIndex = 149;
            this.cbLogSystemMsg.Text = "";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label36.Name = "label36";
            this.label36.TabIndex = 150;
            this.label36.Text = "Message time";
            // 
            // cbFromSelectedExchng
            // 
            this.cbFromSelectedExchng.Size = new System.Drawing.Size(150, 21);
            this.cbFromSelectedExchng.Items.AddRange(new object[] {"NSE", "BSE", "NFO", "CDS"});
            this.cbFromSelectedExchng.Name = "cbFromSelectedExchng";
            this.cbFromSelectedExchng.TabIndex = 151;
            this.cbFromSelectedExchng.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbFromSelectedExchng_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label18.Name = "label18";
            this.label18.TabIndex = 152;
            this.label18.Text = "Pop up for news";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label22.Name = "label22";
            this.label22.TabIndex = 153;
            this.label22.Text = "Pop up for research calls";
            // 
            // lblSearchSetting
            // 
            this.lblSearchSetting.AutoSize = true;
            this.lblSearchSetting.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchSetting.Name = "lblSearchSetting";
            this.lblSearchSetting.TabIndex = 154;
            this.lblSearchSetting.Text = "Watch list search";
            // 
            // nCheckSearch
            // 
            this.nCheckSearch.AutoSize = true;
            this.nCheckSearch.Name = "nCheckSearch";
            this.nCheckSearch.TabIndex = 155;
            this.nCheckSearch.Text = "Advanced search";
            this.nCheckSearch.MouseHover += new System.EventHandler(this.nCheckSearch_MouseHover);
            this.nCheckSearch.MouseLeave += new System.EventHandler(this.nCheckSearch_MouseLeave);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label32.Name = "label32";
            this.label32.TabIndex = 156;
            this.label32.Text = "Window display style";
            // 
            // btnwindowstyle
            // 
            this.btnwindowstyle.Size = new System.Drawing.Size(150, 23);
            this.btnwindowstyle.Name = "btnwindowstyle";
            this.btnwindowstyle.TabIndex = 157;
            this.btnwindowstyle.Text = "Window Style";
            this.btnwindowstyle.Click += new System.EventHandler(this.btnwindowstyle_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel5.Controls.Add(this.label34, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.label35, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label37, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.label38, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.cbPopExchangeMsg, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.cbLogExchangeMsg, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.label39, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.cbPopAdminMsg, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.cbLogAdminMsg, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.label40, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.cbPopSystemMsg, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.cbLogSystemMsg, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.label36, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.panel6, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.cbFromSelectedExchng, 2, 4);
            this.tableLayoutPanel5.Controls.Add(this.label18, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.flowLayoutPanel1, 1, 5);
            this.tableLayoutPanel5.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.tableLayoutPanel5.Controls.Add(this.label22, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.panel7, 1, 6);
            this.tableLayoutPanel5.SetColumnSpan(this.panel7, 2);
            this.tableLayoutPanel5.Controls.Add(this.lblSearchSetting, 0, 7);
            this.tableLayoutPanel5.Controls.Add(this.nCheckSearch, 1, 7);
            this.tableLayoutPanel5.Controls.Add(this.label32, 0, 8);
            this.tableLayoutPanel5.Controls.Add(this.btnwindowstyle, 1, 8);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.tableLayoutPanel5.RowCount = 9;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.TabIndex = 158;
            this.tableLayoutPanel5.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel5_CellPaint);
            // 
            // pnlmarket
            // 
            this.pnlmarket.Controls.Add(this.tableLayoutPanel2);
            this.pnlmarket.Controls.Add(this.tableLayoutPanel1);
            this.pnlmarket.AutoScroll = true;
            this.pnlmarket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlmarket.Name = "pnlmarket";
            this.pnlmarket.TabIndex = 159;
            // 
            // pnlorderplace
            // 
            this.pnlorderplace.Controls.Add(this.tableLayoutPanel7);
            this.pnlorderplace.Controls.Add(this.tableLayoutPanel6);
            this.pnlorderplace.Controls.Add(this.tableLayoutPanel3);
            this.pnlorderplace.AutoScroll = true;
            this.pnlorderplace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlorderplace.Visible = false;
            this.pnlorderplace.Name = "pnlorderplace";
            this.pnlorderplace.TabIndex = 160;
            // 
            // pnlbasketorder
            // 
            this.pnlbasketorder.Controls.Add(this.tableLayoutPanel4);
            this.pnlbasketorder.AutoScroll = true;
            this.pnlbasketorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlbasketorder.Visible = false;
            this.pnlbasketorder.Name = "pnlbasketorder";
            this.pnlbasketorder.TabIndex = 161;
            // 
            // pnlgeneral
            // 
            this.pnlgeneral.Controls.Add(this.tableLayoutPanel5);
            this.pnlgeneral.AutoScroll = true;
            this.pnlgeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlgeneral.Visible = false;
            this.pnlgeneral.Name = "pnlgeneral";
            this.pnlgeneral.TabIndex = 162;
            // 
            // btnmarketwatch
            // 
            this.btnmarketwatch.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.btnmarketwatch.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnmarketwatch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnmarketwatch.ForeColor = System.Drawing.Color.White;
            this.btnmarketwatch.Size = new System.Drawing.Size(150, 36);
            this.btnmarketwatch.Name = "btnmarketwatch";
            this.btnmarketwatch.TabIndex = 163;
            this.btnmarketwatch.Text = "Market Watch";
            this.btnmarketwatch.Click += new System.EventHandler(this.btnmarketwatch_Click);
            // 
            // btnorderplace
            // 
            this.btnorderplace.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
            this.btnorderplace.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnorderplace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnorderplace.ForeColor = System.Drawing.Color.White;
            this.btnorderplace.Size = new System.Drawing.Size(150, 36);
            this.btnorderplace.Name = "btnorderplace";
            this.btnorderplace.TabIndex = 164;
            this.btnorderplace.Text = "Order Placement";
            this.btnorderplace.Click += new System.EventHandler(this.btnorderplace_Click);
            // 
            // btnbasketorder
            // 
            this.btnbasketorder.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
            this.btnbasketorder.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnbasketorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnbasketorder.ForeColor = System.Drawing.Color.White;
            this.btnbasketorder.Size = new System.Drawing.Size(150, 36);
            this.btnbasketorder.Name = "btnbasketorder";
            this.btnbasketorder.TabIndex = 165;
            this.btnbasketorder.Text = "Basket Order";
            this.btnbasketorder.Click += new System.EventHandler(this.btnbasketorder_Click);
            // 
            // btngeneral
            // 
            this.btngeneral.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
            this.btngeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.btngeneral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btngeneral.ForeColor = System.Drawing.Color.White;
            this.btngeneral.Size = new System.Drawing.Size(150, 36);
            this.btngeneral.Name = "btngeneral";
            this.btngeneral.TabIndex = 166;
            this.btngeneral.Text = "General";
            this.btngeneral.Click += new System.EventHandler(this.btnnews_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btngeneral);
            this.panel2.Controls.Add(this.btnbasketorder);
            this.panel2.Controls.Add(this.btnorderplace);
            this.panel2.Controls.Add(this.btnmarketwatch);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Size = new System.Drawing.Size(150, 520);
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 167;
            // 
            // nbtnrestore
            // 
            this.nbtnrestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.nbtnrestore.Location = new System.Drawing.Point(8, 8);
            this.nbtnrestore.Size = new System.Drawing.Size(110, 26);
            this.nbtnrestore.Name = "nbtnrestore";
            this.nbtnrestore.TabIndex = 168;
            this.nbtnrestore.Text = "Restore Defaults";
            this.nbtnrestore.Click += new System.EventHandler(this.nbtnrestore_Click);
            // 
            // nbtnapply
            // 
            this.nbtnapply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nbtnapply.Location = new System.Drawing.Point(600, 8);
            this.nbtnapply.Size = new System.Drawing.Size(80, 26);
            this.nbtnapply.Name = "nbtnapply";
            this.nbtnapply.TabIndex = 169;
            this.nbtnapply.Text = "Apply";
            this.nbtnapply.Click += new System.EventHandler(this.nbtnapply_Click);
            // 
            // nbtncancel
            // 
            this.nbtncancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nbtncancel.Location = new System.Drawing.Point(690, 8);
            this.nbtncancel.Size = new System.Drawing.Size(80, 26);
            this.nbtncancel.Name = "nbtncancel";
            this.nbtncancel.TabIndex = 170;
            this.nbtncancel.Text = "Cancel";
            this.nbtncancel.Click += new System.EventHandler(this.nbtncancel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nbtnrestore);
            this.panel1.Controls.Add(this.nbtnapply);
            this.panel1.Controls.Add(this.nbtncancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Size = new System.Drawing.Size(780, 42);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 171;
            // 
            // UserSettings
            // 
            this.ClientSize = new System.Drawing.Size(780, 560);
            this.Controls.Add(this.pnlmarket);
            this.Controls.Add(this.pnlorderplace);
            this.Controls.Add(this.pnlbasketorder);
            this.Controls.Add(this.pnlgeneral);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserSettings_FormClosing);
            this.Load += new System.EventHandler(this.UserSettings_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserSettings_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.trckbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimiterDGV)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlgeneral.ResumeLayout(false);
            this.pnlgeneral.PerformLayout();
            this.pnlbasketorder.ResumeLayout(false);
            this.pnlbasketorder.PerformLayout();
            this.pnlorderplace.ResumeLayout(false);
            this.pnlorderplace.PerformLayout();
            this.pnlmarket.ResumeLayout(false);
            this.pnlmarket.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
