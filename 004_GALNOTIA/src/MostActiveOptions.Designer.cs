using CommonClass;
using GeneralGridWPF;

namespace GALNOTIA
{
    partial class MostActiveOptions
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MostActiveOptions));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.gridoptionmostactive = new SymGridView();
            this.m4CMoptionmostactive = new M4ContextMenu(this.components);
            this.nCommandBuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.naftermarketbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandwl = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandGridLines = new Nevron.UI.WinForm.Controls.NCommand();
            this.nPlus = new Nevron.UI.WinForm.Controls.NCommand();
            this.nMinus = new Nevron.UI.WinForm.Controls.NCommand();
            this.mcurrentmon = new M4RadioButton();
            this.m4nextmon = new M4RadioButton();
            this.m4RadioButton7 = new M4RadioButton();
            this.m4call = new M4RadioButton();
            this.m4put = new M4RadioButton();
            this.nstkoption = new M4RadioButton();
            this.nIndexOption = new M4RadioButton();
            this.nNFO = new M4RadioButton();
            this.nBFO = new M4RadioButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridoptionmostactive)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.56133F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.62915F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.91304F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 436F));
            this.tableLayoutPanel1.Controls.Add(this.gridoptionmostactive, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.09375F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1130, 985);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(696, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(431, 33);
            this.label1.TabIndex = 2;
            this.label1.Text = "EXPIRY";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.mcurrentmon);
            this.panel3.Controls.Add(this.m4nextmon);
            this.panel3.Controls.Add(this.m4RadioButton7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(696, 42);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(431, 43);
            this.panel3.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.m4call);
            this.panel2.Controls.Add(this.m4put);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(531, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(159, 43);
            this.panel2.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.nstkoption);
            this.panel1.Controls.Add(this.nIndexOption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(194, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(331, 43);
            this.panel1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(531, 3);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 33);
            this.label2.TabIndex = 17;
            this.label2.Text = "OPTION TYPE";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(194, 3);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(331, 33);
            this.label3.TabIndex = 18;
            this.label3.Text = "STOCK/INDEX";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(185, 33);
            this.label4.TabIndex = 19;
            this.label4.Text = "EXCHANGE";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.nNFO);
            this.panel4.Controls.Add(this.nBFO);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 42);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(185, 43);
            this.panel4.TabIndex = 20;
            // 
            // gridoptionmostactive
            // 
            this.gridoptionmostactive.AllowUserToAddRows = false;
            this.gridoptionmostactive.AllowUserToDeleteRows = false;
            this.gridoptionmostactive.AllowUserToOrderColumns = true;
            this.gridoptionmostactive.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridoptionmostactive.BackgroundColor = System.Drawing.Color.Black;
            this.gridoptionmostactive.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridoptionmostactive.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel1.SetColumnSpan(this.gridoptionmostactive, 6);
            this.gridoptionmostactive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridoptionmostactive.GridColor = System.Drawing.Color.White;
            this.gridoptionmostactive.InitializeTimer = false;
            this.gridoptionmostactive.Location = new System.Drawing.Point(3, 91);
            this.gridoptionmostactive.Name = "gridoptionmostactive";
            this.gridoptionmostactive.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("gridoptionmostactive.Palette")));
            this.gridoptionmostactive.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.gridoptionmostactive.ReadOnly = true;
            this.gridoptionmostactive.RowHeadersVisible = false;
            this.gridoptionmostactive.RowHeadersWidth = 62;
            this.gridoptionmostactive.ShowColumnChooser = true;
            this.gridoptionmostactive.Size = new System.Drawing.Size(1124, 891);
            this.gridoptionmostactive.StandardTab = true;
            this.gridoptionmostactive.SymOperations = this.m4CMoptionmostactive;
            this.gridoptionmostactive.TabIndex = 0;
            this.gridoptionmostactive.eve_SymDisplayedChanged += new System.EventHandler<SymDisplayedStateArgs>(this.gridoptionmostactive_SymDisplayedChanged);
            this.gridoptionmostactive.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.gridoptionmostactive_SymOperation);
            this.gridoptionmostactive.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridoptionmostactive_CellMouseDoubleClick);
            this.gridoptionmostactive.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridoptionmostactive_ColumnHeaderMouseClick);
            // 
            // m4CMoptionmostactive
            // 
            this.m4CMoptionmostactive.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommandBuy,
            this.nCommandSell,
            this.nCommandbasketorder,
            this.naftermarketbasketorder,
            this.nCommandSnapQuote,
            this.nCommandChart,
            this.nCommandwl,
            this.nCommandGridLines,
            this.nPlus,
            this.nMinus});
            this.m4CMoptionmostactive.MenuOptions.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // nCommandwl
            // 
            this.nCommandwl.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.A, System.Windows.Forms.Keys.Shift);
            this.nCommandwl.Properties.Text = "Add To Watchlist";
            // 
            // nCommandGridLines
            // 
            this.nCommandGridLines.Properties.BeginGroup = true;
            this.nCommandGridLines.Properties.Text = "Show / Hide Gridlines";
            // 
            // nPlus
            // 
            this.nPlus.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Add, System.Windows.Forms.Keys.Add);
            this.nPlus.Properties.Text = "Buy";
            this.nPlus.Properties.Visible = false;
            // 
            // nMinus
            // 
            this.nMinus.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Subtract, System.Windows.Forms.Keys.Subtract);
            this.nMinus.Properties.Text = "Sell";
            this.nMinus.Properties.Visible = false;
            // 
            // mcurrentmon
            // 
            this.mcurrentmon.ButtonProperties.BorderOffset = 1;
            this.mcurrentmon.ButtonProperties.ShowFocusRect = false;
            this.mcurrentmon.Checked = true;
            this.mcurrentmon.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcurrentmon.Location = new System.Drawing.Point(3, 3);
            this.mcurrentmon.Name = "mcurrentmon";
            this.mcurrentmon.Palette.ControlBorder = System.Drawing.Color.FromArgb(247, 148, 29);
            this.mcurrentmon.Palette.ControlText = System.Drawing.Color.FromArgb(247, 148, 29);
            this.mcurrentmon.Palette.Highlight = System.Drawing.Color.FromArgb(247, 148, 29);
            this.mcurrentmon.Palette.HighlightDark = System.Drawing.Color.FromArgb(247, 148, 29);
            this.mcurrentmon.Palette.HighlightText = System.Drawing.Color.FromArgb(247, 148, 29);
            this.mcurrentmon.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.mcurrentmon.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.mcurrentmon.Size = new System.Drawing.Size(154, 22);
            this.mcurrentmon.TabIndex = 5;
            this.mcurrentmon.TabStop = true;
            this.mcurrentmon.Text = "Current Month";
            this.mcurrentmon.CheckedChanged += new System.EventHandler(this.nstkoption_CheckedChanged);
            // 
            // m4nextmon
            // 
            this.m4nextmon.ButtonProperties.BorderOffset = 1;
            this.m4nextmon.ButtonProperties.ShowFocusRect = false;
            this.m4nextmon.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4nextmon.Location = new System.Drawing.Point(163, 3);
            this.m4nextmon.Name = "m4nextmon";
            this.m4nextmon.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.m4nextmon.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.m4nextmon.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4nextmon.Size = new System.Drawing.Size(135, 25);
            this.m4nextmon.TabIndex = 6;
            this.m4nextmon.TabStop = true;
            this.m4nextmon.Text = "Next Month";
            this.m4nextmon.CheckedChanged += new System.EventHandler(this.nstkoption_CheckedChanged);
            // 
            // m4RadioButton7
            // 
            this.m4RadioButton7.ButtonProperties.BorderOffset = 1;
            this.m4RadioButton7.ButtonProperties.ShowFocusRect = false;
            this.m4RadioButton7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4RadioButton7.Location = new System.Drawing.Point(304, 3);
            this.m4RadioButton7.Name = "m4RadioButton7";
            this.m4RadioButton7.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.m4RadioButton7.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.m4RadioButton7.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4RadioButton7.Size = new System.Drawing.Size(124, 25);
            this.m4RadioButton7.TabIndex = 7;
            this.m4RadioButton7.Text = "Far Month";
            this.m4RadioButton7.CheckedChanged += new System.EventHandler(this.nstkoption_CheckedChanged);
            // 
            // m4call
            // 
            this.m4call.ButtonProperties.BorderOffset = 1;
            this.m4call.ButtonProperties.ShowFocusRect = false;
            this.m4call.Checked = true;
            this.m4call.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4call.Location = new System.Drawing.Point(3, 3);
            this.m4call.Name = "m4call";
            this.m4call.Palette.ControlBorder = System.Drawing.Color.FromArgb(247, 148, 29);
            this.m4call.Palette.ControlText = System.Drawing.Color.FromArgb(247, 148, 29);
            this.m4call.Palette.Highlight = System.Drawing.Color.FromArgb(247, 148, 29);
            this.m4call.Palette.HighlightDark = System.Drawing.Color.FromArgb(247, 148, 29);
            this.m4call.Palette.HighlightText = System.Drawing.Color.FromArgb(247, 148, 29);
            this.m4call.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.m4call.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4call.Size = new System.Drawing.Size(55, 26);
            this.m4call.TabIndex = 3;
            this.m4call.TabStop = true;
            this.m4call.Text = "Call";
            this.m4call.CheckedChanged += new System.EventHandler(this.nstkoption_CheckedChanged);
            // 
            // m4put
            // 
            this.m4put.ButtonProperties.BorderOffset = 1;
            this.m4put.ButtonProperties.ShowFocusRect = false;
            this.m4put.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4put.Location = new System.Drawing.Point(64, 3);
            this.m4put.Name = "m4put";
            this.m4put.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.m4put.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.m4put.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4put.Size = new System.Drawing.Size(55, 26);
            this.m4put.TabIndex = 4;
            this.m4put.TabStop = true;
            this.m4put.Text = "Put";
            this.m4put.CheckedChanged += new System.EventHandler(this.nstkoption_CheckedChanged);
            // 
            // nstkoption
            // 
            this.nstkoption.ButtonProperties.BorderOffset = 1;
            this.nstkoption.ButtonProperties.ShowFocusRect = false;
            this.nstkoption.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nstkoption.Location = new System.Drawing.Point(3, 3);
            this.nstkoption.Name = "nstkoption";
            this.nstkoption.Palette.ControlBorder = System.Drawing.Color.FromArgb(75, 75, 75);
            this.nstkoption.Palette.ControlText = System.Drawing.Color.White;
            this.nstkoption.Palette.Highlight = System.Drawing.Color.FromArgb(75, 75, 75);
            this.nstkoption.Palette.HighlightDark = System.Drawing.Color.FromArgb(75, 75, 75);
            this.nstkoption.Palette.HighlightText = System.Drawing.Color.White;
            this.nstkoption.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nstkoption.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nstkoption.Size = new System.Drawing.Size(128, 26);
            this.nstkoption.TabIndex = 1;
            this.nstkoption.TabStop = true;
            this.nstkoption.Text = "Stock Option";
            this.nstkoption.CheckedChanged += new System.EventHandler(this.nstkoption_CheckedChanged);
            // 
            // nIndexOption
            // 
            this.nIndexOption.ButtonProperties.BorderOffset = 1;
            this.nIndexOption.ButtonProperties.ShowFocusRect = false;
            this.nIndexOption.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nIndexOption.Location = new System.Drawing.Point(137, 3);
            this.nIndexOption.Name = "nIndexOption";
            this.nIndexOption.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.nIndexOption.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nIndexOption.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nIndexOption.Size = new System.Drawing.Size(124, 26);
            this.nIndexOption.TabIndex = 2;
            this.nIndexOption.Text = "Index Option";
            this.nIndexOption.CheckedChanged += new System.EventHandler(this.nstkoption_CheckedChanged);
            // 
            // nNFO
            // 
            this.nNFO.ButtonProperties.BorderOffset = 2;
            this.nNFO.Checked = true;
            this.nNFO.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.nNFO.Location = new System.Drawing.Point(3, 3);
            this.nNFO.Name = "nNFO";
            this.nNFO.Palette.ControlBorder = System.Drawing.Color.FromArgb(247, 148, 29);
            this.nNFO.Palette.ControlText = System.Drawing.Color.FromArgb(247, 148, 29);
            this.nNFO.Palette.Highlight = System.Drawing.Color.FromArgb(247, 148, 29);
            this.nNFO.Palette.HighlightDark = System.Drawing.Color.FromArgb(247, 148, 29);
            this.nNFO.Palette.HighlightText = System.Drawing.Color.FromArgb(247, 148, 29);
            this.nNFO.Palette.Window = System.Drawing.Color.Black;
            this.nNFO.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nNFO.Size = new System.Drawing.Size(62, 26);
            this.nNFO.TabIndex = 0;
            this.nNFO.TabStop = true;
            this.nNFO.Text = "NFO";
            this.nNFO.CheckedChanged += new System.EventHandler(this.nstkoption_CheckedChanged);
            // 
            // nBFO
            // 
            this.nBFO.ButtonProperties.BorderOffset = 2;
            this.nBFO.Cursor = System.Windows.Forms.Cursors.Default;
            this.nBFO.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.nBFO.Location = new System.Drawing.Point(71, 3);
            this.nBFO.Name = "nBFO";
            this.nBFO.Palette.ControlBorder = System.Drawing.Color.FromArgb(75, 75, 75);
            this.nBFO.Palette.ControlText = System.Drawing.Color.White;
            this.nBFO.Palette.Highlight = System.Drawing.Color.FromArgb(75, 75, 75);
            this.nBFO.Palette.HighlightDark = System.Drawing.Color.FromArgb(75, 75, 75);
            this.nBFO.Palette.HighlightText = System.Drawing.Color.White;
            this.nBFO.Palette.Window = System.Drawing.Color.Black;
            this.nBFO.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nBFO.Size = new System.Drawing.Size(63, 24);
            this.nBFO.TabIndex = 1;
            this.nBFO.Text = "BFO";
            this.nBFO.CheckedChanged += new System.EventHandler(this.nstkoption_CheckedChanged);
            // 
            // MostActiveOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MostActiveOptions";
            this.Size = new System.Drawing.Size(1506, 1231);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridoptionmostactive)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel panel1;
        private System.Windows.Forms.FlowLayoutPanel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel panel3;
        private M4RadioButton m4RadioButton7;
        private M4RadioButton mcurrentmon;
        private M4RadioButton m4nextmon;
        private M4RadioButton nstkoption;
        private M4RadioButton nIndexOption;
        private M4RadioButton m4call;
        private M4RadioButton m4put;
        public SymGridView gridoptionmostactive;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private M4ContextMenu m4CMoptionmostactive;
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuy;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSell;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSnapQuote;
        private Nevron.UI.WinForm.Controls.NCommand nCommandChart;
        private Nevron.UI.WinForm.Controls.NCommand nCommandGridLines;
        private Nevron.UI.WinForm.Controls.NCommand nPlus;
        private Nevron.UI.WinForm.Controls.NCommand nMinus;
        private Nevron.UI.WinForm.Controls.NCommand nCommandwl;
        private Nevron.UI.WinForm.Controls.NCommand nCommandbasketorder;
        private Nevron.UI.WinForm.Controls.NCommand naftermarketbasketorder;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FlowLayoutPanel panel4;
        private M4RadioButton nNFO;
        private M4RadioButton nBFO;
    }
}
