namespace GALNOTIA
{
    partial class HoldingReport
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoldingReport));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ncbfiltermonth = new Nevron.UI.WinForm.Controls.NComboBox();
            this.nCmultiseleq = new Nevron.UI.WinForm.Controls.NComboBox();
            this.flowLayoutPanelAsset = new System.Windows.Forms.FlowLayoutPanel();
            this.cBEquity = new M4RadioButton();
            this.cBMutualFunds = new M4RadioButton();
            this.nM4DGVHolding = new SymGridView();
            this.m4CMHoldingReport = new M4ContextMenu(this.components);
            this.nCommandBuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandGridLines = new Nevron.UI.WinForm.Controls.NCommand();
            this.nPlus = new Nevron.UI.WinForm.Controls.NCommand();
            this.nMinus = new Nevron.UI.WinForm.Controls.NCommand();
            this.nexcel = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand2 = new Nevron.UI.WinForm.Controls.NCommand();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.labelEQ = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelMF = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.labelTV = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbepledge = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanelAsset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nM4DGVHolding)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutPanel1.Controls.Add(this.ncbfiltermonth, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.nCmultiseleq, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanelAsset, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.nM4DGVHolding, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1832, 708);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            // 
            // ncbfiltermonth
            // 
            this.ncbfiltermonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ncbfiltermonth.Editable = true;
            this.ncbfiltermonth.Enabled = false;
            this.ncbfiltermonth.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ncbfiltermonth.ListProperties.CheckBoxDataMember = "";
            this.ncbfiltermonth.ListProperties.CheckBoxes = true;
            this.ncbfiltermonth.ListProperties.CheckOnClick = true;
            this.ncbfiltermonth.ListProperties.CheckStyle = Nevron.UI.WinForm.Controls.CheckStyle.CheckBox;
            this.ncbfiltermonth.ListProperties.DataSource = null;
            this.ncbfiltermonth.ListProperties.DisplayMember = "";
            this.ncbfiltermonth.Location = new System.Drawing.Point(4, 100);
            this.ncbfiltermonth.Margin = new System.Windows.Forms.Padding(4);
            this.ncbfiltermonth.Name = "ncbfiltermonth";
            this.ncbfiltermonth.Palette.BlendStyle = Nevron.UI.BlendStyle.Solid;
            this.ncbfiltermonth.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ncbfiltermonth.Palette.Menu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ncbfiltermonth.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ncbfiltermonth.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.ncbfiltermonth.Size = new System.Drawing.Size(679, 40);
            this.ncbfiltermonth.TabIndex = 77;
            this.ncbfiltermonth.SelectedIndexChanged += new System.EventHandler(this.ncbfiltermonth_SelectedIndexChanged);
            // 
            // nCmultiseleq
            // 
            this.nCmultiseleq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nCmultiseleq.Editable = true;
            this.nCmultiseleq.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nCmultiseleq.ListProperties.CheckBoxDataMember = "";
            this.nCmultiseleq.ListProperties.CheckBoxes = true;
            this.nCmultiseleq.ListProperties.CheckOnClick = true;
            this.nCmultiseleq.ListProperties.CheckStyle = Nevron.UI.WinForm.Controls.CheckStyle.CheckBox;
            this.nCmultiseleq.ListProperties.DataSource = null;
            this.nCmultiseleq.ListProperties.DisplayMember = "";
            this.nCmultiseleq.Location = new System.Drawing.Point(691, 52);
            this.nCmultiseleq.Margin = new System.Windows.Forms.Padding(4);
            this.nCmultiseleq.Name = "nCmultiseleq";
            this.nCmultiseleq.Palette.BlendStyle = Nevron.UI.BlendStyle.Solid;
            this.nCmultiseleq.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nCmultiseleq.Palette.Menu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nCmultiseleq.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nCmultiseleq.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nCmultiseleq.Size = new System.Drawing.Size(450, 40);
            this.nCmultiseleq.TabIndex = 73;
            this.nCmultiseleq.SelectedIndexChanged += new System.EventHandler(this.nCmultiseleq_SelectedIndexChanged);
            // 
            // flowLayoutPanelAsset
            // 
            this.flowLayoutPanelAsset.AutoSize = true;
            this.flowLayoutPanelAsset.Controls.Add(this.cBEquity);
            this.flowLayoutPanelAsset.Controls.Add(this.cBMutualFunds);
            this.flowLayoutPanelAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelAsset.Location = new System.Drawing.Point(4, 52);
            this.flowLayoutPanelAsset.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanelAsset.Name = "flowLayoutPanelAsset";
            this.flowLayoutPanelAsset.Size = new System.Drawing.Size(679, 40);
            this.flowLayoutPanelAsset.TabIndex = 0;
            // 
            // cBEquity
            // 
            this.cBEquity.ButtonProperties.BorderOffset = 1;
            this.cBEquity.ButtonProperties.ShowFocusRect = false;
            this.cBEquity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBEquity.Location = new System.Drawing.Point(4, 4);
            this.cBEquity.Margin = new System.Windows.Forms.Padding(4);
            this.cBEquity.Name = "cBEquity";
            this.cBEquity.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.cBEquity.Palette.ControlText = System.Drawing.Color.White;
            this.cBEquity.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.cBEquity.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.cBEquity.Palette.HighlightText = System.Drawing.Color.White;
            this.cBEquity.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cBEquity.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.cBEquity.Size = new System.Drawing.Size(300, 31);
            this.cBEquity.TabIndex = 0;
            this.cBEquity.Text = "Tradeable Holding";
            this.cBEquity.CheckedChanged += new System.EventHandler(this.m4RBAsset_CheckedChanged);
            // 
            // cBMutualFunds
            // 
            this.cBMutualFunds.ButtonProperties.BorderOffset = 1;
            this.cBMutualFunds.ButtonProperties.ShowFocusRect = false;
            this.cBMutualFunds.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBMutualFunds.Location = new System.Drawing.Point(312, 4);
            this.cBMutualFunds.Margin = new System.Windows.Forms.Padding(4);
            this.cBMutualFunds.Name = "cBMutualFunds";
            this.cBMutualFunds.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.cBMutualFunds.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cBMutualFunds.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.cBMutualFunds.Size = new System.Drawing.Size(300, 31);
            this.cBMutualFunds.TabIndex = 1;
            this.cBMutualFunds.Text = "All My Holding";
            this.cBMutualFunds.CheckedChanged += new System.EventHandler(this.m4RBAsset_CheckedChanged);
            // 
            // nM4DGVHolding
            // 
            this.nM4DGVHolding.AllowUserToAddRows = false;
            this.nM4DGVHolding.AllowUserToDeleteRows = false;
            this.nM4DGVHolding.AllowUserToOrderColumns = true;
            this.nM4DGVHolding.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.nM4DGVHolding.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nM4DGVHolding.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel1.SetColumnSpan(this.nM4DGVHolding, 3);
            this.nM4DGVHolding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nM4DGVHolding.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.nM4DGVHolding.InitializeTimer = false;
            this.nM4DGVHolding.Location = new System.Drawing.Point(4, 148);
            this.nM4DGVHolding.Margin = new System.Windows.Forms.Padding(4);
            this.nM4DGVHolding.Name = "nM4DGVHolding";
            this.nM4DGVHolding.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("nM4DGVHolding.Palette")));
            this.nM4DGVHolding.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nM4DGVHolding.ReadOnly = true;
            this.nM4DGVHolding.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.nM4DGVHolding.ShowColumnChooser = true;
            this.nM4DGVHolding.Size = new System.Drawing.Size(1824, 556);
            this.nM4DGVHolding.SymOperations = this.m4CMHoldingReport;
            this.nM4DGVHolding.TabIndex = 3;
            this.nM4DGVHolding.eve_SymDisplayedChanged += new System.EventHandler<SymDisplayedStateArgs>(this.nM4DGVHolding_SymDisplayedChanged);
            this.nM4DGVHolding.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.nM4DataGridView1_SymOperation);
            this.nM4DGVHolding.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.nM4DGVHolding_CellContentClick);
            this.nM4DGVHolding.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.nM4DGVHolding_CellContentDoubleClick);
            this.nM4DGVHolding.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.nM4DGVHolding_CellMouseEnter);
            this.nM4DGVHolding.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.nM4DGVHolding_CellMouseLeave);
            this.nM4DGVHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nM4DGVHolding_KeyUp);
            // 
            // m4CMHoldingReport
            // 
            this.m4CMHoldingReport.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommandBuy,
            this.nCommandSell,
            this.nCommand1,
            this.nCommand2,
            this.nCommandSnapQuote,
            this.nCommandChart,
            this.nCommandGridLines,
            this.nPlus,
            this.nMinus,
            this.nexcel});
            this.m4CMHoldingReport.MenuOptions.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // nexcel
            // 
            this.nexcel.Properties.Text = "Export to Excel";
            // 
            // nCommand1
            // 
            this.nCommand1.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Control);
            this.nCommand1.Properties.Text = "Normal Basket Order";
            // 
            // nCommand2
            // 
            this.nCommand2.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control))));
            this.nCommand2.Properties.Text = "After Market Basket Order";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(691, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(450, 40);
            this.label2.TabIndex = 4;
            this.label2.Text = "ASSET TYPE";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.labelEQ);
            this.flowLayoutPanel1.Controls.Add(this.label4);
            this.flowLayoutPanel1.Controls.Add(this.labelMF);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1147, 50);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(683, 44);
            this.flowLayoutPanel1.TabIndex = 74;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 4);
            this.label3.Margin = new System.Windows.Forms.Padding(4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 30);
            this.label3.TabIndex = 10;
            this.label3.Text = "    EQ   ";
            // 
            // labelEQ
            // 
            this.labelEQ.AutoSize = true;
            this.labelEQ.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEQ.Location = new System.Drawing.Point(96, 4);
            this.labelEQ.Margin = new System.Windows.Forms.Padding(4);
            this.labelEQ.Name = "labelEQ";
            this.labelEQ.Size = new System.Drawing.Size(75, 30);
            this.labelEQ.TabIndex = 13;
            this.labelEQ.Text = "     NA";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(179, 4);
            this.label4.Margin = new System.Windows.Forms.Padding(4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(183, 30);
            this.label4.TabIndex = 11;
            this.label4.Text = "                     MF  ";
            // 
            // labelMF
            // 
            this.labelMF.AutoSize = true;
            this.labelMF.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMF.Location = new System.Drawing.Point(370, 4);
            this.labelMF.Margin = new System.Windows.Forms.Padding(4);
            this.labelMF.Name = "labelMF";
            this.labelMF.Size = new System.Drawing.Size(111, 30);
            this.labelMF.TabIndex = 12;
            this.labelMF.Text = "           NA";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label1);
            this.flowLayoutPanel2.Controls.Add(this.labelTV);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(1147, 2);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(683, 44);
            this.flowLayoutPanel2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Margin = new System.Windows.Forms.Padding(4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(326, 30);
            this.label1.TabIndex = 8;
            this.label1.Text = "Total Holding Value (EQ+MF)  ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTV
            // 
            this.labelTV.AutoSize = true;
            this.labelTV.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTV.Location = new System.Drawing.Point(338, 4);
            this.labelTV.Margin = new System.Windows.Forms.Padding(4);
            this.labelTV.Name = "labelTV";
            this.labelTV.Size = new System.Drawing.Size(45, 30);
            this.labelTV.TabIndex = 9;
            this.labelTV.Text = "NA";
            this.labelTV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(4, 4);
            this.label7.Margin = new System.Windows.Forms.Padding(4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(679, 40);
            this.label7.TabIndex = 76;
            this.label7.Text = "HOLDING TYPE";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.lbepledge);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(693, 102);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(446, 36);
            this.flowLayoutPanel3.TabIndex = 78;
            // 
            // lbepledge
            // 
            this.lbepledge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbepledge.AutoSize = true;
            this.lbepledge.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(165)))));
            this.lbepledge.Location = new System.Drawing.Point(6, 0);
            this.lbepledge.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbepledge.Name = "lbepledge";
            this.lbepledge.Size = new System.Drawing.Size(100, 30);
            this.lbepledge.TabIndex = 51;
            this.lbepledge.TabStop = true;
            this.lbepledge.Text = "E-Pledge";
            this.lbepledge.Visible = false;
            this.lbepledge.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(165)))));
            this.lbepledge.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbepledge_LinkClicked);
            // 
            // HoldingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "HoldingReport";
            this.Size = new System.Drawing.Size(1832, 708);
            this.Load += new System.EventHandler(this.HoldingReport_Load);
            this.Leave += new System.EventHandler(this.HoldingReport_Leave);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanelAsset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nM4DGVHolding)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelAsset;
        public SymGridView nM4DGVHolding;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelTV;
        private M4ContextMenu m4CMHoldingReport;
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuy;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSell;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSnapQuote;
        private Nevron.UI.WinForm.Controls.NCommand nCommandChart;
        private Nevron.UI.WinForm.Controls.NCommand nCommandGridLines;
        private Nevron.UI.WinForm.Controls.NCommand nPlus;
        private Nevron.UI.WinForm.Controls.NCommand nMinus;
        private M4RadioButton cBEquity;
        private M4RadioButton cBMutualFunds;
        private Nevron.UI.WinForm.Controls.NComboBox nCmultiseleq;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelEQ;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelMF;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label label7;
        private Nevron.UI.WinForm.Controls.NCommand nexcel;
        private Nevron.UI.WinForm.Controls.NComboBox ncbfiltermonth;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.LinkLabel lbepledge;
        private Nevron.UI.WinForm.Controls.NCommand nCommand1;
        private Nevron.UI.WinForm.Controls.NCommand nCommand2;
    }
}
