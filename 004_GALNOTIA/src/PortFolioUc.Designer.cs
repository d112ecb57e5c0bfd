namespace GALNOTIA
{
    partial class PortFolioUc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortFolioUc));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.colSymbol = new M4DataGridViewTextBoxColumn();
            this.colSymDescription = new M4DataGridViewTextBoxColumn();
            this.colQuantity = new M4DataGridViewTextBoxColumn();
            this.colRealQuantity = new M4DataGridViewTextBoxColumn();
            this.colLastPrice = new M4DataGridViewTextBoxColumn();
            this.colLTPChng = new M4DataGridViewTextBoxColumn();
            this.colLTPChngPer = new M4DataGridViewTextBoxColumn();
            this.colAvgPrc = new M4DataGridViewTextBoxColumn();
            this.colUnAvgPrice = new M4DataGridViewTextBoxColumn();
            this.colCurrentVal = new M4DataGridViewTextBoxColumn();
            this.colCurrRealVal = new M4DataGridViewTextBoxColumn();
            this.colInvest = new M4DataGridViewTextBoxColumn();
            this.colInvestUnReal = new M4DataGridViewTextBoxColumn();
            this.colDayChng = new M4DataGridViewTextBoxColumn();
            this.colUnReal = new M4DataGridViewTextBoxColumn();
            this.colUnRealPer = new M4DataGridViewTextBoxColumn();
            this.colReal = new M4DataGridViewTextBoxColumn();
            this.colRealPer = new M4DataGridViewTextBoxColumn();
            this.m4CMPortFolio = new M4ContextMenu(this.components);
            this.nCommandBuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.naftermarketbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandGridLines = new Nevron.UI.WinForm.Controls.NCommand();
            this.nexcel = new Nevron.UI.WinForm.Controls.NCommand();
            this.ltppchange = new M4DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnrefresh = new Nevron.UI.WinForm.Controls.NButton();
            this.cbqtysort = new M4ComboBox();
            this.mportfolio = new SymGridView();
            this.lblqtycb = new System.Windows.Forms.Label();
            this.lblRealVal = new System.Windows.Forms.Label();
            this.lblReal = new System.Windows.Forms.Label();
            this.lblUnRealVal = new System.Windows.Forms.Label();
            this.lblCurrVal = new System.Windows.Forms.Label();
            this.lblIvestVal = new System.Windows.Forms.Label();
            this.lblUnReal = new System.Windows.Forms.Label();
            this.lblInvest = new System.Windows.Forms.Label();
            this.lblCurr = new System.Windows.Forms.Label();
            this.flowLayoutPeriodPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.rdtEquity = new M4RadioButton();
            this.rdtMF = new M4RadioButton();
            this.rdtNCD = new M4RadioButton();
            this.rdtETF = new M4RadioButton();
            this.rdttotalportfolio = new M4RadioButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_StockName = new System.Windows.Forms.TextBox();
            this.lbepledge = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dupgrid = new NM4DataGridView();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mportfolio)).BeginInit();
            this.flowLayoutPeriodPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dupgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // colSymbol
            // 
            this.colSymbol.ColumnValueType = typeof(string);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSymbol.DefaultCellStyle = dataGridViewCellStyle1;
            this.colSymbol.HeaderText = "Symbol";
            this.colSymbol.MinimumWidth = 8;
            this.colSymbol.Name = "colSymbol";
            this.colSymbol.QuickAccess = true;
            this.colSymbol.ReadOnly = true;
            this.colSymbol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colSymDescription
            // 
            this.colSymDescription.ColumnValueType = typeof(string);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSymDescription.DefaultCellStyle = dataGridViewCellStyle2;
            this.colSymDescription.HeaderText = "Description";
            this.colSymDescription.MinimumWidth = 8;
            this.colSymDescription.Name = "colSymDescription";
            this.colSymDescription.QuickAccess = true;
            this.colSymDescription.ReadOnly = true;
            this.colSymDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSymDescription.Visible = false;
            this.colSymDescription.Width = 250;
            // 
            // colQuantity
            // 
            this.colQuantity.ColumnValueType = typeof(int);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantity.DefaultCellStyle = dataGridViewCellStyle3;
            this.colQuantity.HeaderText = "Quantity";
            this.colQuantity.MinimumWidth = 8;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.QuickAccess = true;
            this.colQuantity.ReadOnly = true;
            this.colQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colQuantity.Width = 107;
            // 
            // colRealQuantity
            // 
            this.colRealQuantity.ColumnValueType = typeof(string);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colRealQuantity.DefaultCellStyle = dataGridViewCellStyle4;
            this.colRealQuantity.HeaderText = "Unrealized Qty(Realized Qty)";
            this.colRealQuantity.MinimumWidth = 8;
            this.colRealQuantity.Name = "colRealQuantity";
            this.colRealQuantity.QuickAccess = true;
            this.colRealQuantity.ReadOnly = true;
            this.colRealQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colRealQuantity.Visible = false;
            this.colRealQuantity.Width = 200;
            // 
            // colLastPrice
            // 
            this.colLastPrice.ColumnValueType = typeof(double);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.colLastPrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.colLastPrice.HeaderText = "Last Traded Price(Rs.)";
            this.colLastPrice.MinimumWidth = 8;
            this.colLastPrice.Name = "colLastPrice";
            this.colLastPrice.QuickAccess = true;
            this.colLastPrice.ReadOnly = true;
            this.colLastPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colLastPrice.Width = 197;
            // 
            // colLTPChng
            // 
            this.colLTPChng.ColumnValueType = typeof(double);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.colLTPChng.DefaultCellStyle = dataGridViewCellStyle6;
            this.colLTPChng.HeaderText = "LTP Change";
            this.colLTPChng.MinimumWidth = 8;
            this.colLTPChng.Name = "colLTPChng";
            this.colLTPChng.QuickAccess = true;
            this.colLTPChng.ReadOnly = true;
            this.colLTPChng.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colLTPChng.Width = 127;
            // 
            // colLTPChngPer
            // 
            this.colLTPChngPer.ColumnValueType = typeof(double);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.colLTPChngPer.DefaultCellStyle = dataGridViewCellStyle7;
            this.colLTPChngPer.HeaderText = "Change(%)";
            this.colLTPChngPer.MinimumWidth = 8;
            this.colLTPChngPer.Name = "colLTPChngPer";
            this.colLTPChngPer.QuickAccess = true;
            this.colLTPChngPer.ReadOnly = true;
            this.colLTPChngPer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colLTPChngPer.Width = 129;
            // 
            // colAvgPrc
            // 
            this.colAvgPrc.ColumnValueType = typeof(double);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colAvgPrc.DefaultCellStyle = dataGridViewCellStyle8;
            this.colAvgPrc.HeaderText = "Avg Buy Price(Rs.)";
            this.colAvgPrc.MinimumWidth = 8;
            this.colAvgPrc.Name = "colAvgPrc";
            this.colAvgPrc.QuickAccess = true;
            this.colAvgPrc.ReadOnly = true;
            this.colAvgPrc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colAvgPrc.Width = 172;
            // 
            // colUnAvgPrice
            // 
            this.colUnAvgPrice.ColumnValueType = typeof(string);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colUnAvgPrice.DefaultCellStyle = dataGridViewCellStyle9;
            this.colUnAvgPrice.HeaderText = "UnRealized AvgBuy Prc (Realized Sell Prc)";
            this.colUnAvgPrice.MinimumWidth = 8;
            this.colUnAvgPrice.Name = "colUnAvgPrice";
            this.colUnAvgPrice.QuickAccess = true;
            this.colUnAvgPrice.ReadOnly = true;
            this.colUnAvgPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colUnAvgPrice.Visible = false;
            this.colUnAvgPrice.Width = 150;
            // 
            // colCurrentVal
            // 
            this.colCurrentVal.ColumnValueType = typeof(double);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colCurrentVal.DefaultCellStyle = dataGridViewCellStyle10;
            this.colCurrentVal.HeaderText = "Current Value(Rs.)";
            this.colCurrentVal.MinimumWidth = 8;
            this.colCurrentVal.Name = "colCurrentVal";
            this.colCurrentVal.QuickAccess = true;
            this.colCurrentVal.ReadOnly = true;
            this.colCurrentVal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colCurrentVal.Width = 170;
            // 
            // colCurrRealVal
            // 
            this.colCurrRealVal.ColumnValueType = typeof(double);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colCurrRealVal.DefaultCellStyle = dataGridViewCellStyle11;
            this.colCurrRealVal.HeaderText = "Sell Value(Rs.)";
            this.colCurrRealVal.MinimumWidth = 8;
            this.colCurrRealVal.Name = "colCurrRealVal";
            this.colCurrRealVal.QuickAccess = true;
            this.colCurrRealVal.ReadOnly = true;
            this.colCurrRealVal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colCurrRealVal.Width = 144;
            // 
            // colInvest
            // 
            this.colInvest.ColumnValueType = typeof(double);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.colInvest.DefaultCellStyle = dataGridViewCellStyle12;
            this.colInvest.HeaderText = "Investment Value(Rs.)";
            this.colInvest.MinimumWidth = 8;
            this.colInvest.Name = "colInvest";
            this.colInvest.QuickAccess = true;
            this.colInvest.ReadOnly = true;
            this.colInvest.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colInvest.Width = 192;
            // 
            // colInvestUnReal
            // 
            this.colInvestUnReal.ColumnValueType = typeof(string);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colInvestUnReal.DefaultCellStyle = dataGridViewCellStyle13;
            this.colInvestUnReal.HeaderText = "Unrealized Investment (Realized investment)";
            this.colInvestUnReal.MinimumWidth = 8;
            this.colInvestUnReal.Name = "colInvestUnReal";
            this.colInvestUnReal.QuickAccess = true;
            this.colInvestUnReal.ReadOnly = true;
            this.colInvestUnReal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colInvestUnReal.Width = 266;
            // 
            // colDayChng
            // 
            this.colDayChng.ColumnValueType = typeof(double);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.colDayChng.DefaultCellStyle = dataGridViewCellStyle14;
            this.colDayChng.HeaderText = "Day Gain/Loss";
            this.colDayChng.MinimumWidth = 8;
            this.colDayChng.Name = "colDayChng";
            this.colDayChng.QuickAccess = true;
            this.colDayChng.ReadOnly = true;
            this.colDayChng.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDayChng.Width = 144;
            // 
            // colUnReal
            // 
            this.colUnReal.ColumnValueType = typeof(double);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.colUnReal.DefaultCellStyle = dataGridViewCellStyle15;
            this.colUnReal.HeaderText = "Unrealized Gain/Loss";
            this.colUnReal.MinimumWidth = 8;
            this.colUnReal.Name = "colUnReal";
            this.colUnReal.QuickAccess = true;
            this.colUnReal.ReadOnly = true;
            this.colUnReal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colUnReal.Width = 189;
            // 
            // colUnRealPer
            // 
            this.colUnRealPer.ColumnValueType = typeof(double);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.colUnRealPer.DefaultCellStyle = dataGridViewCellStyle16;
            this.colUnRealPer.HeaderText = "Unrealized Gain/Loss(%)";
            this.colUnRealPer.MinimumWidth = 8;
            this.colUnRealPer.Name = "colUnRealPer";
            this.colUnRealPer.QuickAccess = true;
            this.colUnRealPer.ReadOnly = true;
            this.colUnRealPer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colUnRealPer.Width = 214;
            // 
            // colReal
            // 
            this.colReal.ColumnValueType = typeof(double);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.colReal.DefaultCellStyle = dataGridViewCellStyle17;
            this.colReal.HeaderText = "Realized Gain/Loss";
            this.colReal.MinimumWidth = 8;
            this.colReal.Name = "colReal";
            this.colReal.QuickAccess = true;
            this.colReal.ReadOnly = true;
            this.colReal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colReal.Width = 176;
            // 
            // colRealPer
            // 
            this.colRealPer.ColumnValueType = typeof(double);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.colRealPer.DefaultCellStyle = dataGridViewCellStyle18;
            this.colRealPer.HeaderText = "Realized Gain/Loss(%)";
            this.colRealPer.MinimumWidth = 8;
            this.colRealPer.Name = "colRealPer";
            this.colRealPer.QuickAccess = true;
            this.colRealPer.ReadOnly = true;
            this.colRealPer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colRealPer.Width = 200;
            // 
            // m4CMPortFolio
            // 
            this.m4CMPortFolio.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommandBuy,
            this.nCommandSell,
            this.nCommandbasketorder,
            this.naftermarketbasketorder,
            this.nCommandSnapQuote,
            this.nCommandChart,
            this.nCommandGridLines,
            this.nexcel});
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
            // nCommandbasketorder
            // 
            this.nCommandbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Control);
            this.nCommandbasketorder.Properties.Text = "Normal Basket Order";
            // 
            // naftermarketbasketorder
            // 
            this.naftermarketbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control))));
            this.naftermarketbasketorder.Properties.Text = "After Market Basket Order";
            // 
            // nCommandSnapQuote
            // 
            this.nCommandSnapQuote.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F6, System.Windows.Forms.Keys.None);
            this.nCommandSnapQuote.Properties.Text = "Snap Quote";
            // 
            // nCommandChart
            // 
            this.nCommandChart.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control);
            this.nCommandChart.Properties.Text = "Chart";
            // 
            // nCommandGridLines
            // 
            this.nCommandGridLines.Properties.BeginGroup = true;
            this.nCommandGridLines.Properties.Text = "Show / Hide Gridlines";
            // 
            // nexcel
            // 
            this.nexcel.Properties.Text = "Export to Excel";
            // 
            // ltppchange
            // 
            this.ltppchange.ColumnValueType = typeof(string);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ltppchange.DefaultCellStyle = dataGridViewCellStyle19;
            this.ltppchange.MinimumWidth = 8;
            this.ltppchange.Name = "ltppchange";
            this.ltppchange.QuickAccess = true;
            this.ltppchange.Width = 150;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnrefresh);
            this.panel3.Controls.Add(this.cbqtysort);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(1278, 48);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(210, 42);
            this.panel3.TabIndex = 25;
            // 
            // btnrefresh
            // 
            this.btnrefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnrefresh.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnrefresh.Location = new System.Drawing.Point(132, 4);
            this.btnrefresh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.btnrefresh.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.btnrefresh.Size = new System.Drawing.Size(80, 35);
            this.btnrefresh.TabIndex = 9;
            this.btnrefresh.Text = "Refresh";
            this.btnrefresh.UseVisualStyleBackColor = false;
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            // 
            // cbqtysort
            // 
            this.cbqtysort.ArrowBrushColor = System.Drawing.Color.Transparent;
            this.cbqtysort.BackColor = System.Drawing.Color.Black;
            this.cbqtysort.BorderBrushColor = System.Drawing.Color.Black;
            this.cbqtysort.BorderColor = System.Drawing.Color.Orange;
            this.cbqtysort.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbqtysort.ButtonColor = System.Drawing.Color.Transparent;
            this.cbqtysort.ForeColor = System.Drawing.Color.White;
            this.cbqtysort.FormattingEnabled = true;
            this.cbqtysort.Items.AddRange(new object[] {
            "Positive Holding",
            "Zero Holding",
            "Positive + Zero Holding"});
            this.cbqtysort.Location = new System.Drawing.Point(2, 6);
            this.cbqtysort.Margin = new System.Windows.Forms.Padding(2, 6, 2, 2);
            this.cbqtysort.Name = "cbqtysort";
            this.cbqtysort.Size = new System.Drawing.Size(163, 28);
            this.cbqtysort.TabIndex = 8;
            this.cbqtysort.SelectedIndexChanged += new System.EventHandler(this.cbqtysort_SelectedIndexChanged);
            // 
            // mportfolio
            // 
            this.mportfolio.AllowUserToAddRows = false;
            this.mportfolio.AllowUserToDeleteRows = false;
            this.mportfolio.AllowUserToOrderColumns = true;
            this.mportfolio.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.mportfolio.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mportfolio.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mportfolio.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.mportfolio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mportfolio.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSymbol,
            this.colSymDescription,
            this.colQuantity,
            this.colRealQuantity,
            this.colLastPrice,
            this.colLTPChng,
            this.colLTPChngPer,
            this.colAvgPrc,
            this.colUnAvgPrice,
            this.colCurrentVal,
            this.colCurrRealVal,
            this.colInvest,
            this.colInvestUnReal,
            this.colDayChng,
            this.colUnReal,
            this.colUnRealPer,
            this.colReal,
            this.colRealPer});
            this.mportfolio.Cursor = System.Windows.Forms.Cursors.Arrow;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mportfolio.DefaultCellStyle = dataGridViewCellStyle21;
            this.mportfolio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mportfolio.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.mportfolio.InitializeTimer = false;
            this.mportfolio.Location = new System.Drawing.Point(0, 0);
            this.mportfolio.Name = "mportfolio";
            this.mportfolio.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("mportfolio.Palette")));
            this.mportfolio.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.mportfolio.ReadOnly = true;
            this.mportfolio.RowHeadersVisible = false;
            this.mportfolio.RowHeadersWidth = 62;
            this.mportfolio.ShowColumnChooser = true;
            this.mportfolio.Size = new System.Drawing.Size(1482, 610);
            this.mportfolio.SymOperations = this.m4CMPortFolio;
            this.mportfolio.TabIndex = 0;
            this.mportfolio.eve_SymDisplayedChanged += new System.EventHandler<SymDisplayedStateArgs>(this.mportfolio_SymDisplayedChanged);
            this.mportfolio.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.mportfolio_SymOperation);
            this.mportfolio.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mportfolio_CellContentClick);
            this.mportfolio.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.mportfolio_ColumnHeaderMouseClick);
            this.mportfolio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdt_KeyDown);
            // 
            // lblqtycb
            // 
            this.lblqtycb.AutoSize = true;
            this.lblqtycb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblqtycb.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblqtycb.ForeColor = System.Drawing.SystemColors.Control;
            this.lblqtycb.Location = new System.Drawing.Point(1278, 2);
            this.lblqtycb.Margin = new System.Windows.Forms.Padding(2);
            this.lblqtycb.Name = "lblqtycb";
            this.lblqtycb.Size = new System.Drawing.Size(210, 42);
            this.lblqtycb.TabIndex = 11;
            this.lblqtycb.Text = "Filter By Quantity";
            this.lblqtycb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRealVal
            // 
            this.lblRealVal.AutoSize = true;
            this.lblRealVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRealVal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRealVal.ForeColor = System.Drawing.SystemColors.Control;
            this.lblRealVal.Location = new System.Drawing.Point(1064, 48);
            this.lblRealVal.Margin = new System.Windows.Forms.Padding(2);
            this.lblRealVal.Name = "lblRealVal";
            this.lblRealVal.Size = new System.Drawing.Size(210, 42);
            this.lblRealVal.TabIndex = 5;
            this.lblRealVal.Text = "NA";
            this.lblRealVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReal
            // 
            this.lblReal.AutoSize = true;
            this.lblReal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReal.ForeColor = System.Drawing.SystemColors.Control;
            this.lblReal.Location = new System.Drawing.Point(1064, 2);
            this.lblReal.Margin = new System.Windows.Forms.Padding(2);
            this.lblReal.Name = "lblReal";
            this.lblReal.Size = new System.Drawing.Size(210, 42);
            this.lblReal.TabIndex = 8;
            this.lblReal.Text = "Days Gain/Loss";
            this.lblReal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUnRealVal
            // 
            this.lblUnRealVal.AutoSize = true;
            this.lblUnRealVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnRealVal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnRealVal.ForeColor = System.Drawing.SystemColors.Control;
            this.lblUnRealVal.Location = new System.Drawing.Point(850, 48);
            this.lblUnRealVal.Margin = new System.Windows.Forms.Padding(2);
            this.lblUnRealVal.Name = "lblUnRealVal";
            this.lblUnRealVal.Size = new System.Drawing.Size(210, 42);
            this.lblUnRealVal.TabIndex = 4;
            this.lblUnRealVal.Text = "NA";
            this.lblUnRealVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrVal
            // 
            this.lblCurrVal.AutoSize = true;
            this.lblCurrVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrVal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrVal.ForeColor = System.Drawing.SystemColors.Control;
            this.lblCurrVal.Location = new System.Drawing.Point(636, 48);
            this.lblCurrVal.Margin = new System.Windows.Forms.Padding(2);
            this.lblCurrVal.Name = "lblCurrVal";
            this.lblCurrVal.Size = new System.Drawing.Size(210, 42);
            this.lblCurrVal.TabIndex = 3;
            this.lblCurrVal.Text = "NA";
            this.lblCurrVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIvestVal
            // 
            this.lblIvestVal.AutoSize = true;
            this.lblIvestVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIvestVal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIvestVal.ForeColor = System.Drawing.SystemColors.Control;
            this.lblIvestVal.Location = new System.Drawing.Point(422, 48);
            this.lblIvestVal.Margin = new System.Windows.Forms.Padding(2);
            this.lblIvestVal.Name = "lblIvestVal";
            this.lblIvestVal.Size = new System.Drawing.Size(210, 42);
            this.lblIvestVal.TabIndex = 2;
            this.lblIvestVal.Text = "NA";
            this.lblIvestVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUnReal
            // 
            this.lblUnReal.AutoSize = true;
            this.lblUnReal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnReal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnReal.ForeColor = System.Drawing.SystemColors.Control;
            this.lblUnReal.Location = new System.Drawing.Point(850, 2);
            this.lblUnReal.Margin = new System.Windows.Forms.Padding(2);
            this.lblUnReal.Name = "lblUnReal";
            this.lblUnReal.Size = new System.Drawing.Size(210, 42);
            this.lblUnReal.TabIndex = 9;
            this.lblUnReal.Text = "Unrealized Gain/Loss (%)";
            this.lblUnReal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInvest
            // 
            this.lblInvest.AutoSize = true;
            this.lblInvest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInvest.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvest.ForeColor = System.Drawing.SystemColors.Control;
            this.lblInvest.Location = new System.Drawing.Point(422, 2);
            this.lblInvest.Margin = new System.Windows.Forms.Padding(2);
            this.lblInvest.Name = "lblInvest";
            this.lblInvest.Size = new System.Drawing.Size(210, 42);
            this.lblInvest.TabIndex = 5;
            this.lblInvest.Text = "Investment Value (Rs.)";
            this.lblInvest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurr
            // 
            this.lblCurr.AutoSize = true;
            this.lblCurr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurr.ForeColor = System.Drawing.SystemColors.Control;
            this.lblCurr.Location = new System.Drawing.Point(636, 2);
            this.lblCurr.Margin = new System.Windows.Forms.Padding(2);
            this.lblCurr.Name = "lblCurr";
            this.lblCurr.Size = new System.Drawing.Size(210, 42);
            this.lblCurr.TabIndex = 6;
            this.lblCurr.Text = "Current Value (Rs.)";
            this.lblCurr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPeriodPanel
            // 
            this.flowLayoutPeriodPanel.AutoSize = true;
            this.flowLayoutPeriodPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.flowLayoutPeriodPanel.Controls.Add(this.rdtEquity);
            this.flowLayoutPeriodPanel.Controls.Add(this.rdtMF);
            this.flowLayoutPeriodPanel.Controls.Add(this.rdtNCD);
            this.flowLayoutPeriodPanel.Controls.Add(this.rdtETF);
            this.flowLayoutPeriodPanel.Controls.Add(this.rdttotalportfolio);
            this.flowLayoutPeriodPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPeriodPanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPeriodPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.flowLayoutPeriodPanel.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPeriodPanel.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPeriodPanel.Name = "flowLayoutPeriodPanel";
            this.flowLayoutPeriodPanel.Padding = new System.Windows.Forms.Padding(6);
            this.flowLayoutPeriodPanel.Size = new System.Drawing.Size(416, 42);
            this.flowLayoutPeriodPanel.TabIndex = 9;
            // 
            // rdtEquity
            // 
            this.rdtEquity.ButtonProperties.BorderOffset = 1;
            this.rdtEquity.ButtonProperties.ShowFocusRect = false;
            this.rdtEquity.Checked = true;
            this.rdtEquity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdtEquity.Location = new System.Drawing.Point(8, 8);
            this.rdtEquity.Margin = new System.Windows.Forms.Padding(2);
            this.rdtEquity.Name = "rdtEquity";
            this.rdtEquity.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdtEquity.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdtEquity.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdtEquity.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdtEquity.Palette.HighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdtEquity.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdtEquity.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdtEquity.Size = new System.Drawing.Size(82, 25);
            this.rdtEquity.TabIndex = 12;
            this.rdtEquity.TabStop = true;
            this.rdtEquity.Text = "Equity";
            this.rdtEquity.CheckedChanged += new System.EventHandler(this.rdtEquity_Click);
            this.rdtEquity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdt_KeyDown);
            // 
            // rdtMF
            // 
            this.rdtMF.ButtonProperties.BorderOffset = 1;
            this.rdtMF.ButtonProperties.ShowFocusRect = false;
            this.rdtMF.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdtMF.Location = new System.Drawing.Point(94, 8);
            this.rdtMF.Margin = new System.Windows.Forms.Padding(2);
            this.rdtMF.Name = "rdtMF";
            this.rdtMF.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdtMF.Palette.ControlText = System.Drawing.Color.White;
            this.rdtMF.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdtMF.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdtMF.Palette.HighlightText = System.Drawing.Color.White;
            this.rdtMF.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdtMF.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdtMF.Size = new System.Drawing.Size(69, 25);
            this.rdtMF.TabIndex = 13;
            this.rdtMF.Text = "MF";
            this.rdtMF.CheckedChanged += new System.EventHandler(this.rdtMF_Click);
            this.rdtMF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdt_KeyDown);
            // 
            // rdtNCD
            // 
            this.rdtNCD.ButtonProperties.BorderOffset = 1;
            this.rdtNCD.ButtonProperties.ShowFocusRect = false;
            this.rdtNCD.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdtNCD.Location = new System.Drawing.Point(167, 8);
            this.rdtNCD.Margin = new System.Windows.Forms.Padding(2);
            this.rdtNCD.Name = "rdtNCD";
            this.rdtNCD.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdtNCD.Palette.ControlText = System.Drawing.Color.White;
            this.rdtNCD.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdtNCD.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdtNCD.Palette.HighlightText = System.Drawing.Color.White;
            this.rdtNCD.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdtNCD.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdtNCD.Size = new System.Drawing.Size(69, 25);
            this.rdtNCD.TabIndex = 14;
            this.rdtNCD.Text = "FI";
            this.rdtNCD.CheckedChanged += new System.EventHandler(this.rdtNCD_Click);
            this.rdtNCD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdt_KeyDown);
            this.rdtNCD.MouseHover += new System.EventHandler(this.rdtNCD_MouseHover);
            // 
            // rdtETF
            // 
            this.rdtETF.ButtonProperties.BorderOffset = 1;
            this.rdtETF.ButtonProperties.ShowFocusRect = false;
            this.rdtETF.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdtETF.Location = new System.Drawing.Point(240, 8);
            this.rdtETF.Margin = new System.Windows.Forms.Padding(2);
            this.rdtETF.Name = "rdtETF";
            this.rdtETF.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdtETF.Palette.ControlText = System.Drawing.Color.White;
            this.rdtETF.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdtETF.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdtETF.Palette.HighlightText = System.Drawing.Color.White;
            this.rdtETF.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdtETF.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdtETF.Size = new System.Drawing.Size(69, 25);
            this.rdtETF.TabIndex = 15;
            this.rdtETF.Text = "ETF";
            this.rdtETF.CheckedChanged += new System.EventHandler(this.rdtETF_Click);
            this.rdtETF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdt_KeyDown);
            // 
            // rdttotalportfolio
            // 
            this.rdttotalportfolio.ButtonProperties.BorderOffset = 1;
            this.rdttotalportfolio.ButtonProperties.ShowFocusRect = false;
            this.rdttotalportfolio.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdttotalportfolio.Location = new System.Drawing.Point(313, 8);
            this.rdttotalportfolio.Margin = new System.Windows.Forms.Padding(2);
            this.rdttotalportfolio.Name = "rdttotalportfolio";
            this.rdttotalportfolio.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdttotalportfolio.Palette.ControlText = System.Drawing.Color.White;
            this.rdttotalportfolio.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdttotalportfolio.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdttotalportfolio.Palette.HighlightText = System.Drawing.Color.White;
            this.rdttotalportfolio.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdttotalportfolio.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdttotalportfolio.Size = new System.Drawing.Size(82, 25);
            this.rdttotalportfolio.TabIndex = 16;
            this.rdttotalportfolio.Text = "Total";
            this.rdttotalportfolio.CheckedChanged += new System.EventHandler(this.rdttotalportfolio_Click);
            this.rdttotalportfolio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdt_KeyDown);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 420F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 420F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.Controls.Add(this.lblqtycb, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblRealVal, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblReal, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblUnRealVal, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblCurrVal, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblIvestVal, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblUnReal, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblInvest, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblCurr, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPeriodPanel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 5, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.ForeColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1490, 712);
            this.tableLayoutPanel2.TabIndex = 23;
            this.tableLayoutPanel2.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel2_CellPaint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_StockName);
            this.panel1.Controls.Add(this.lbepledge);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 48);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(416, 42);
            this.panel1.TabIndex = 23;
            // 
            // txt_StockName
            // 
            this.txt_StockName.BackColor = System.Drawing.Color.Black;
            this.txt_StockName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_StockName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_StockName.ForeColor = System.Drawing.Color.Gray;
            this.txt_StockName.Location = new System.Drawing.Point(8, 6);
            this.txt_StockName.Margin = new System.Windows.Forms.Padding(4, 15, 4, 5);
            this.txt_StockName.Name = "txt_StockName";
            this.txt_StockName.Size = new System.Drawing.Size(316, 29);
            this.txt_StockName.TabIndex = 6;
            this.txt_StockName.Text = "Search Stock";
            this.txt_StockName.Click += new System.EventHandler(this.txt_StockName_Click);
            this.txt_StockName.TextChanged += new System.EventHandler(this.txt_StockName_TextChanged);
            this.txt_StockName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_StockName_KeyPress);
            this.txt_StockName.Leave += new System.EventHandler(this.txt_StockName_Leave);
            // 
            // lbepledge
            // 
            this.lbepledge.AutoSize = true;
            this.lbepledge.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(165)))));
            this.lbepledge.Location = new System.Drawing.Point(333, 12);
            this.lbepledge.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbepledge.Name = "lbepledge";
            this.lbepledge.Size = new System.Drawing.Size(74, 20);
            this.lbepledge.TabIndex = 51;
            this.lbepledge.TabStop = true;
            this.lbepledge.Text = "E-Pledge";
            this.lbepledge.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(165)))));
            this.lbepledge.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbepledge_LinkClicked);
            // 
            // panel2
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel2, 6);
            this.panel2.Controls.Add(this.dupgrid);
            this.panel2.Controls.Add(this.mportfolio);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(4, 97);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1482, 610);
            this.panel2.TabIndex = 24;
            // 
            // dupgrid
            // 
            this.dupgrid.AllowUserToAddRows = false;
            this.dupgrid.AllowUserToDeleteRows = false;
            this.dupgrid.AllowUserToOrderColumns = true;
            this.dupgrid.AllowUserToResizeColumns = false;
            this.dupgrid.AllowUserToResizeRows = false;
            this.dupgrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dupgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dupgrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dupgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dupgrid.ColumnHeadersHeight = 28;
            this.dupgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dupgrid.DefaultCellStyle = dataGridViewCellStyle23;
            this.dupgrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dupgrid.Location = new System.Drawing.Point(4, 86);
            this.dupgrid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dupgrid.MultiSelect = false;
            this.dupgrid.Name = "dupgrid";
            this.dupgrid.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("dupgrid.Palette")));
            this.dupgrid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.dupgrid.ReadOnly = true;
            this.dupgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dupgrid.RowHeadersVisible = false;
            this.dupgrid.RowHeadersWidth = 62;
            this.dupgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dupgrid.ShowColumnChooser = true;
            this.dupgrid.Size = new System.Drawing.Size(804, 412);
            this.dupgrid.SymOperations = null;
            this.dupgrid.TabIndex = 41;
            this.dupgrid.Visible = false;
            // 
            // PortFolioUc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "PortFolioUc";
            this.Size = new System.Drawing.Size(1490, 712);
            this.Load += new System.EventHandler(this.PortFolioUc_Load);
            this.Leave += new System.EventHandler(this.PortFolio_Leave);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mportfolio)).EndInit();
            this.flowLayoutPeriodPanel.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dupgrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private M4DataGridViewTextBoxColumn colSymbol;
        private M4DataGridViewTextBoxColumn colSymDescription;
        private M4DataGridViewTextBoxColumn colQuantity;
        private M4DataGridViewTextBoxColumn colRealQuantity;
        private M4DataGridViewTextBoxColumn colLastPrice;
        private M4DataGridViewTextBoxColumn colLTPChng;
        private M4DataGridViewTextBoxColumn colLTPChngPer;
        private M4DataGridViewTextBoxColumn colAvgPrc;
        private M4DataGridViewTextBoxColumn colUnAvgPrice;
        private M4DataGridViewTextBoxColumn colCurrentVal;
        private M4DataGridViewTextBoxColumn colCurrRealVal;
        private M4DataGridViewTextBoxColumn colInvest;
        private M4DataGridViewTextBoxColumn colInvestUnReal;
        private M4DataGridViewTextBoxColumn colDayChng;
        private M4DataGridViewTextBoxColumn colUnReal;
        private M4DataGridViewTextBoxColumn colUnRealPer;
        private M4DataGridViewTextBoxColumn colReal;
        private M4DataGridViewTextBoxColumn colRealPer;
        private M4ContextMenu m4CMPortFolio;
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuy;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSell;
        private Nevron.UI.WinForm.Controls.NCommand nCommandbasketorder;
        private Nevron.UI.WinForm.Controls.NCommand naftermarketbasketorder;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSnapQuote;
        private Nevron.UI.WinForm.Controls.NCommand nCommandChart;
        private Nevron.UI.WinForm.Controls.NCommand nCommandGridLines;
        private Nevron.UI.WinForm.Controls.NCommand nexcel;
        private M4DataGridViewTextBoxColumn ltppchange;
        private System.Windows.Forms.Panel panel3;
        private Nevron.UI.WinForm.Controls.NButton btnrefresh;
        private M4ComboBox cbqtysort;
        public SymGridView mportfolio;
        private System.Windows.Forms.Label lblqtycb;
        private System.Windows.Forms.Label lblRealVal;
        private System.Windows.Forms.Label lblReal;
        private System.Windows.Forms.Label lblUnRealVal;
        private System.Windows.Forms.Label lblCurrVal;
        private System.Windows.Forms.Label lblIvestVal;
        private System.Windows.Forms.Label lblUnReal;
        private System.Windows.Forms.Label lblInvest;
        private System.Windows.Forms.Label lblCurr;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPeriodPanel;
        private M4RadioButton rdtEquity;
        private M4RadioButton rdtMF;
        private M4RadioButton rdtNCD;
        private M4RadioButton rdtETF;
        private M4RadioButton rdttotalportfolio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txt_StockName;
        private System.Windows.Forms.LinkLabel lbepledge;
        private System.Windows.Forms.Panel panel2;
        private NM4DataGridView dupgrid;
    }
}
