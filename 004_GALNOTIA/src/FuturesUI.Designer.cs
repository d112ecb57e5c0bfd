namespace GALNOTIA
{
    partial class FuturesUI
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private M4RadioButton nopenInterstanlys;
        private M4RadioButton npredis;
        private M4RadioButton nmostactive;
        private M4RadioButton nrollover;
        private M4RadioButton m4lngbuild;
        private M4RadioButton m4longunwinding;
        private M4RadioButton m4shottbuild;
        private M4RadioButton m4shortcovering;
        private M4RadioButton mformonth;
        private M4RadioButton mcurrentmon;
        private M4RadioButton m4nextmon;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public SymGridView m4DataGridViewopeninterest;
        private M4ContextMenu m4CMFutures;
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuy;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSell;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSnapQuote;
        private Nevron.UI.WinForm.Controls.NCommand nCommandChart;
        private Nevron.UI.WinForm.Controls.NCommand nCommandGridLines;
        private System.Windows.Forms.FlowLayoutPanel panel1;
        private System.Windows.Forms.FlowLayoutPanel panel2;
        private System.Windows.Forms.FlowLayoutPanel panel3;
        private M4RadioButton m4futureoigainer;
        private M4RadioButton m4RadioButton1;
        private M4RadioButton mfutureoi;
        private Nevron.UI.WinForm.Controls.NCommand nBuyPlus;
        private Nevron.UI.WinForm.Controls.NCommand nSellMinus;
        private Nevron.UI.WinForm.Controls.NCommand nCommandWl;
        private Nevron.UI.WinForm.Controls.NCommand nCommandbasketorder;
        private Nevron.UI.WinForm.Controls.NCommand naftermarketbasketorder;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FuturesUI));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.m4DataGridViewopeninterest = new SymGridView();
            this.m4CMFutures = new M4ContextMenu(this.components);
            this.nCommandBuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandWl = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandGridLines = new Nevron.UI.WinForm.Controls.NCommand();
            this.nBuyPlus = new Nevron.UI.WinForm.Controls.NCommand();
            this.nSellMinus = new Nevron.UI.WinForm.Controls.NCommand();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.mcurrentmon = new M4RadioButton();
            this.m4nextmon = new M4RadioButton();
            this.mformonth = new M4RadioButton();
            this.panel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.nopenInterstanlys = new M4RadioButton();
            this.m4futureoigainer = new M4RadioButton();
            this.m4RadioButton1 = new M4RadioButton();
            this.nmostactive = new M4RadioButton();
            this.nrollover = new M4RadioButton();
            this.npredis = new M4RadioButton();
            this.mfutureoi = new M4RadioButton();
            this.panel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.m4lngbuild = new M4RadioButton();
            this.m4longunwinding = new M4RadioButton();
            this.m4shottbuild = new M4RadioButton();
            this.m4shortcovering = new M4RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.nCommandbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.naftermarketbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4DataGridViewopeninterest)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.42857F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.57055F));
            this.tableLayoutPanel1.Controls.Add(this.m4DataGridViewopeninterest, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1400, 1231);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            // 
            // m4DataGridViewopeninterest
            // 
            this.m4DataGridViewopeninterest.AllowUserToAddRows = false;
            this.m4DataGridViewopeninterest.AllowUserToDeleteRows = false;
            this.m4DataGridViewopeninterest.AllowUserToOrderColumns = true;
            this.m4DataGridViewopeninterest.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.m4DataGridViewopeninterest.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4DataGridViewopeninterest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel1.SetColumnSpan(this.m4DataGridViewopeninterest, 3);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m4DataGridViewopeninterest.DefaultCellStyle = dataGridViewCellStyle1;
            this.m4DataGridViewopeninterest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4DataGridViewopeninterest.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.m4DataGridViewopeninterest.InitializeTimer = false;
            this.m4DataGridViewopeninterest.Location = new System.Drawing.Point(4, 202);
            this.m4DataGridViewopeninterest.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.m4DataGridViewopeninterest.Name = "m4DataGridViewopeninterest";
            this.m4DataGridViewopeninterest.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("m4DataGridViewopeninterest.Palette")));
            this.m4DataGridViewopeninterest.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4DataGridViewopeninterest.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(93)))), ((int)(((byte)(97)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m4DataGridViewopeninterest.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.m4DataGridViewopeninterest.RowHeadersVisible = false;
            this.m4DataGridViewopeninterest.ShowColumnChooser = true;
            this.m4DataGridViewopeninterest.Size = new System.Drawing.Size(1392, 1025);
            this.m4DataGridViewopeninterest.StandardTab = true;
            this.m4DataGridViewopeninterest.SymOperations = this.m4CMFutures;
            this.m4DataGridViewopeninterest.TabIndex = 0;
            this.m4DataGridViewopeninterest.eve_SymDisplayedChanged += new System.EventHandler<SymDisplayedStateArgs>(this.m4DataGridViewopeninterest_SymDisplayedChanged);
            this.m4DataGridViewopeninterest.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.m4DataGridViewopeninterest_SymOperation);
            this.m4DataGridViewopeninterest.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.m4DataGridViewopeninterest_CellMouseDoubleClick);
            this.m4DataGridViewopeninterest.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.m4DataGridViewopeninterest_ColumnHeaderMouseClick);
            // 
            // m4CMFutures
            // 
            this.m4CMFutures.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommandBuy,
            this.nCommandSell,
            this.nCommandbasketorder,
            this.naftermarketbasketorder,
            this.nCommandSnapQuote,
            this.nCommandChart,
            this.nCommandWl,
            this.nCommandGridLines,
            this.nBuyPlus,
            this.nSellMinus});
            this.m4CMFutures.MenuOptions.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // nCommandWl
            // 
            this.nCommandWl.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.A, System.Windows.Forms.Keys.Shift);
            this.nCommandWl.Properties.Text = "Add To Watchlist";
            // 
            // nCommandGridLines
            // 
            this.nCommandGridLines.Properties.BeginGroup = true;
            this.nCommandGridLines.Properties.Text = "Show / Hide Gridlines";
            // 
            // nBuyPlus
            // 
            this.nBuyPlus.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Add, System.Windows.Forms.Keys.Add);
            this.nBuyPlus.Properties.Text = "Buy";
            this.nBuyPlus.Properties.Visible = false;
            // 
            // nSellMinus
            // 
            this.nSellMinus.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Subtract, System.Windows.Forms.Keys.Subtract);
            this.nSellMinus.Properties.Text = "Sell";
            this.nSellMinus.Properties.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(654, 4);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(202, 30);
            this.label1.TabIndex = 5;
            this.label1.Text = "EXPIRY";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.Controls.Add(this.mcurrentmon);
            this.panel3.Controls.Add(this.m4nextmon);
            this.panel3.Controls.Add(this.mformonth);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(654, 42);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.panel3.Size = new System.Drawing.Size(202, 152);
            this.panel3.TabIndex = 8;
            // 
            // mcurrentmon
            // 
            this.mcurrentmon.ButtonProperties.BorderOffset = 1;
            this.mcurrentmon.ButtonProperties.ShowFocusRect = false;
            this.mcurrentmon.Checked = true;
            this.mcurrentmon.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcurrentmon.Location = new System.Drawing.Point(0, 4);
            this.mcurrentmon.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.mcurrentmon.Name = "mcurrentmon";
            this.mcurrentmon.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.mcurrentmon.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.mcurrentmon.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.mcurrentmon.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.mcurrentmon.Palette.HighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.mcurrentmon.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mcurrentmon.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.mcurrentmon.Size = new System.Drawing.Size(200, 33);
            this.mcurrentmon.TabIndex = 8;
            this.mcurrentmon.TabStop = true;
            this.mcurrentmon.Text = "Current Month";
            this.mcurrentmon.CheckedChanged += new System.EventHandler(this.mcurrentmon_CheckedChanged);
            // 
            // m4nextmon
            // 
            this.m4nextmon.ButtonProperties.BorderOffset = 1;
            this.m4nextmon.ButtonProperties.ShowFocusRect = false;
            this.m4nextmon.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4nextmon.Location = new System.Drawing.Point(0, 41);
            this.m4nextmon.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.m4nextmon.Name = "m4nextmon";
            this.m4nextmon.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.m4nextmon.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4nextmon.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4nextmon.Size = new System.Drawing.Size(200, 33);
            this.m4nextmon.TabIndex = 9;
            this.m4nextmon.Text = "Next Month";
            this.m4nextmon.CheckedChanged += new System.EventHandler(this.mcurrentmon_CheckedChanged);
            // 
            // mformonth
            // 
            this.mformonth.ButtonProperties.BorderOffset = 1;
            this.mformonth.ButtonProperties.ShowFocusRect = false;
            this.mformonth.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mformonth.Location = new System.Drawing.Point(0, 78);
            this.mformonth.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.mformonth.Name = "mformonth";
            this.mformonth.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.mformonth.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mformonth.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.mformonth.Size = new System.Drawing.Size(200, 33);
            this.mformonth.TabIndex = 10;
            this.mformonth.Text = "Far Month";
            this.mformonth.CheckedChanged += new System.EventHandler(this.mcurrentmon_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.nopenInterstanlys);
            this.panel1.Controls.Add(this.m4futureoigainer);
            this.panel1.Controls.Add(this.m4RadioButton1);
            this.panel1.Controls.Add(this.nmostactive);
            this.panel1.Controls.Add(this.nrollover);
            this.panel1.Controls.Add(this.npredis);
            this.panel1.Controls.Add(this.mfutureoi);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 42);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.panel1.Size = new System.Drawing.Size(642, 152);
            this.panel1.TabIndex = 1;
            // 
            // nopenInterstanlys
            // 
            this.nopenInterstanlys.ButtonProperties.BorderOffset = 1;
            this.nopenInterstanlys.ButtonProperties.ShowFocusRect = false;
            this.nopenInterstanlys.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nopenInterstanlys.Location = new System.Drawing.Point(0, 4);
            this.nopenInterstanlys.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.nopenInterstanlys.Name = "nopenInterstanlys";
            this.nopenInterstanlys.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nopenInterstanlys.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nopenInterstanlys.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nopenInterstanlys.Size = new System.Drawing.Size(270, 33);
            this.nopenInterstanlys.TabIndex = 1;
            this.nopenInterstanlys.TabStop = true;
            this.nopenInterstanlys.Text = "Open Interest Analysis";
            this.nopenInterstanlys.CheckedChanged += new System.EventHandler(this.nopenInterstanlys_CheckedChanged);
            // 
            // m4futureoigainer
            // 
            this.m4futureoigainer.ButtonProperties.BorderOffset = 1;
            this.m4futureoigainer.ButtonProperties.ShowFocusRect = false;
            this.m4futureoigainer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4futureoigainer.Location = new System.Drawing.Point(270, 4);
            this.m4futureoigainer.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.m4futureoigainer.Name = "m4futureoigainer";
            this.m4futureoigainer.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.m4futureoigainer.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4futureoigainer.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4futureoigainer.Size = new System.Drawing.Size(270, 33);
            this.m4futureoigainer.TabIndex = 2;
            this.m4futureoigainer.Text = "Top Gainer";
            this.m4futureoigainer.CheckedChanged += new System.EventHandler(this.nopenInterstanlys_CheckedChanged);
            // 
            // m4RadioButton1
            // 
            this.m4RadioButton1.ButtonProperties.BorderOffset = 1;
            this.m4RadioButton1.ButtonProperties.ShowFocusRect = false;
            this.m4RadioButton1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4RadioButton1.Location = new System.Drawing.Point(0, 41);
            this.m4RadioButton1.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.m4RadioButton1.Name = "m4RadioButton1";
            this.m4RadioButton1.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.m4RadioButton1.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4RadioButton1.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4RadioButton1.Size = new System.Drawing.Size(270, 33);
            this.m4RadioButton1.TabIndex = 3;
            this.m4RadioButton1.Text = "Top Loser";
            this.m4RadioButton1.CheckedChanged += new System.EventHandler(this.nopenInterstanlys_CheckedChanged);
            // 
            // nmostactive
            // 
            this.nmostactive.ButtonProperties.BorderOffset = 1;
            this.nmostactive.ButtonProperties.ShowFocusRect = false;
            this.nmostactive.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nmostactive.Location = new System.Drawing.Point(270, 41);
            this.nmostactive.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.nmostactive.Name = "nmostactive";
            this.nmostactive.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nmostactive.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nmostactive.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nmostactive.Size = new System.Drawing.Size(270, 33);
            this.nmostactive.TabIndex = 4;
            this.nmostactive.Text = "Most Active";
            this.nmostactive.CheckedChanged += new System.EventHandler(this.nopenInterstanlys_CheckedChanged);
            // 
            // nrollover
            // 
            this.nrollover.ButtonProperties.BorderOffset = 1;
            this.nrollover.ButtonProperties.ShowFocusRect = false;
            this.nrollover.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nrollover.Location = new System.Drawing.Point(0, 78);
            this.nrollover.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.nrollover.Name = "nrollover";
            this.nrollover.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nrollover.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nrollover.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nrollover.Size = new System.Drawing.Size(270, 33);
            this.nrollover.TabIndex = 5;
            this.nrollover.Text = "Roll Overs";
            this.nrollover.CheckedChanged += new System.EventHandler(this.nopenInterstanlys_CheckedChanged);
            // 
            // npredis
            // 
            this.npredis.ButtonProperties.BorderOffset = 1;
            this.npredis.ButtonProperties.ShowFocusRect = false;
            this.npredis.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.npredis.Location = new System.Drawing.Point(270, 78);
            this.npredis.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.npredis.Name = "npredis";
            this.npredis.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.npredis.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.npredis.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.npredis.Size = new System.Drawing.Size(270, 33);
            this.npredis.TabIndex = 6;
            this.npredis.Text = "Premium/Discount";
            this.npredis.CheckedChanged += new System.EventHandler(this.nopenInterstanlys_CheckedChanged);
            // 
            // mfutureoi
            // 
            this.mfutureoi.ButtonProperties.BorderOffset = 1;
            this.mfutureoi.ButtonProperties.ShowFocusRect = false;
            this.mfutureoi.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mfutureoi.Location = new System.Drawing.Point(0, 115);
            this.mfutureoi.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.mfutureoi.Name = "mfutureoi";
            this.mfutureoi.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.mfutureoi.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mfutureoi.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.mfutureoi.Size = new System.Drawing.Size(270, 33);
            this.mfutureoi.TabIndex = 7;
            this.mfutureoi.Text = "Future OI Trend";
            this.mfutureoi.CheckedChanged += new System.EventHandler(this.mfutureoi_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.m4lngbuild);
            this.panel2.Controls.Add(this.m4longunwinding);
            this.panel2.Controls.Add(this.m4shottbuild);
            this.panel2.Controls.Add(this.m4shortcovering);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(864, 42);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.panel2.Size = new System.Drawing.Size(532, 152);
            this.panel2.TabIndex = 11;
            // 
            // m4lngbuild
            // 
            this.m4lngbuild.ButtonProperties.BorderOffset = 1;
            this.m4lngbuild.ButtonProperties.ShowFocusRect = false;
            this.m4lngbuild.Checked = true;
            this.m4lngbuild.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4lngbuild.Location = new System.Drawing.Point(0, 4);
            this.m4lngbuild.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.m4lngbuild.Name = "m4lngbuild";
            this.m4lngbuild.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.m4lngbuild.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.m4lngbuild.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.m4lngbuild.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.m4lngbuild.Palette.HighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.m4lngbuild.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4lngbuild.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4lngbuild.Size = new System.Drawing.Size(216, 33);
            this.m4lngbuild.TabIndex = 11;
            this.m4lngbuild.TabStop = true;
            this.m4lngbuild.Text = "Long Buildup";
            this.m4lngbuild.CheckedChanged += new System.EventHandler(this.m4lngbuild_CheckedChanged);
            // 
            // m4longunwinding
            // 
            this.m4longunwinding.ButtonProperties.BorderOffset = 1;
            this.m4longunwinding.ButtonProperties.ShowFocusRect = false;
            this.m4longunwinding.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4longunwinding.Location = new System.Drawing.Point(216, 4);
            this.m4longunwinding.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.m4longunwinding.Name = "m4longunwinding";
            this.m4longunwinding.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.m4longunwinding.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4longunwinding.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4longunwinding.Size = new System.Drawing.Size(216, 33);
            this.m4longunwinding.TabIndex = 12;
            this.m4longunwinding.Text = "Long Unwinding";
            this.m4longunwinding.CheckedChanged += new System.EventHandler(this.m4lngbuild_CheckedChanged);
            // 
            // m4shottbuild
            // 
            this.m4shottbuild.ButtonProperties.BorderOffset = 1;
            this.m4shottbuild.ButtonProperties.ShowFocusRect = false;
            this.m4shottbuild.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4shottbuild.Location = new System.Drawing.Point(0, 41);
            this.m4shottbuild.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.m4shottbuild.Name = "m4shottbuild";
            this.m4shottbuild.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.m4shottbuild.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4shottbuild.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4shottbuild.Size = new System.Drawing.Size(216, 33);
            this.m4shottbuild.TabIndex = 13;
            this.m4shottbuild.Text = "Short Buildup";
            this.m4shottbuild.CheckedChanged += new System.EventHandler(this.m4lngbuild_CheckedChanged);
            // 
            // m4shortcovering
            // 
            this.m4shortcovering.ButtonProperties.BorderOffset = 1;
            this.m4shortcovering.ButtonProperties.ShowFocusRect = false;
            this.m4shortcovering.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4shortcovering.Location = new System.Drawing.Point(216, 41);
            this.m4shortcovering.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.m4shortcovering.Name = "m4shortcovering";
            this.m4shortcovering.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.m4shortcovering.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4shortcovering.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4shortcovering.Size = new System.Drawing.Size(216, 33);
            this.m4shortcovering.TabIndex = 14;
            this.m4shortcovering.Text = "Short Covering";
            this.m4shortcovering.CheckedChanged += new System.EventHandler(this.m4lngbuild_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(4, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(642, 30);
            this.label2.TabIndex = 9;
            this.label2.Text = "STATISTIC";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(864, 4);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(532, 30);
            this.label3.TabIndex = 10;
            this.label3.Text = "OPEN INTEREST INDICATOR";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nCommandbasketorder
            // 
            this.nCommandbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Control);
            this.nCommandbasketorder.Properties.Text = "Normal Basket Order";
            // 
            // naftermarketbasketorder
            // 
            this.naftermarketbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Alt))));
            this.naftermarketbasketorder.Properties.Text = "After Market Basket Order";
            // 
            // FuturesUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.tableLayoutPanel1);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FuturesUI";
            this.Size = new System.Drawing.Size(1400, 1231);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FuturesUI_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4DataGridViewopeninterest)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
