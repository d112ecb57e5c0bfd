namespace GALNOTIA
{
    partial class ProfitAndLoss
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GALNOTIA.ProfitAndLoss));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlviewdetails = new System.Windows.Forms.Panel();
            this.griddetails = new GALNOTIA.NM4DataGridView();
            this.ScriptName = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.BuyQty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.BuyRate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.BuyVal = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.SellQty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.SellRate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.SellVal = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.LTP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.LTPValue = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.sumPNL = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.IncomeTax = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.m4CMProfLos = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.pnlsummary = new System.Windows.Forms.Panel();
            this.gridsumrep = new GALNOTIA.NM4DataGridView();
            this.AssetClass = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Value = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.m4CMproflosssumm = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommand2 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nGroupBox3 = new System.Windows.Forms.GroupBox();
            this.btnqssearc = new Nevron.UI.WinForm.Controls.NButton();
            this.btnexcel = new Nevron.UI.WinForm.Controls.NButton();
            this.btnpdf = new Nevron.UI.WinForm.Controls.NButton();
            this.btnmail = new Nevron.UI.WinForm.Controls.NButton();
            this.nGroupBox4 = new System.Windows.Forms.GroupBox();
            this.nBtnmail = new Nevron.UI.WinForm.Controls.NButton();
            this.nBtnexcel = new Nevron.UI.WinForm.Controls.NButton();
            this.nBtnpdf = new Nevron.UI.WinForm.Controls.NButton();
            this.nGroupBox5 = new System.Windows.Forms.GroupBox();
            this.fnotax = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nTextBoxLongTerm = new System.Windows.Forms.TextBox();
            this.nTextBoxShortTerm = new System.Windows.Forms.TextBox();
            this.nTextBoxIntraDay = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labell = new System.Windows.Forms.Label();
            this.nlabel = new System.Windows.Forms.Label();
            this.nGroupBox2 = new System.Windows.Forms.GroupBox();
            this.chkcurrency = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.chkfno = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.chkequity = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nDateTimeFrom = new GALNOTIA.M4DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.nDateTimeTo = new GALNOTIA.M4DateTimePicker();
            this.nComboDuration = new GALNOTIA.M4ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nuiPanel1 = new System.Windows.Forms.Panel();
            this.nGroupBox1 = new System.Windows.Forms.GroupBox();
            this.btnsummurry = new Nevron.UI.WinForm.Controls.NButton();
            this.btnviewdetails = new Nevron.UI.WinForm.Controls.NButton();
            this.typetoview = new System.Windows.Forms.GroupBox();
            this.combotype = new Nevron.UI.WinForm.Controls.NComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlviewdetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.griddetails)).BeginInit();
            this.pnlsummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridsumrep)).BeginInit();
            this.nGroupBox3.SuspendLayout();
            this.nGroupBox4.SuspendLayout();
            this.nGroupBox5.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            this.nuiPanel1.SuspendLayout();
            this.nGroupBox1.SuspendLayout();
            this.typetoview.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlviewdetails
            // 
            this.pnlviewdetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlviewdetails.Controls.Add(this.griddetails);
            this.pnlviewdetails.Location = new System.Drawing.Point(3, 89);
            this.pnlviewdetails.Name = "pnlviewdetails";
            this.pnlviewdetails.Size = new System.Drawing.Size(1032, 321);
            this.pnlviewdetails.TabIndex = 17;
            this.pnlviewdetails.Visible = false;
            // 
            // griddetails
            // 
            this.griddetails.AllowUserToAddRows = false;
            this.griddetails.AllowUserToDeleteRows = false;
            this.griddetails.AllowUserToOrderColumns = true;
            this.griddetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.griddetails.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.griddetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.griddetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.griddetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ScriptName,
            this.BuyQty,
            this.BuyRate,
            this.BuyVal,
            this.SellQty,
            this.SellRate,
            this.SellVal,
            this.LTP,
            this.LTPValue,
            this.sumPNL,
            this.IncomeTax});
            this.griddetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.griddetails.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.griddetails.Location = new System.Drawing.Point(0, 0);
            this.griddetails.Margin = new System.Windows.Forms.Padding(2);
            this.griddetails.MultiSelect = false;
            this.griddetails.Name = "griddetails";
            this.griddetails.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("griddetails.Palette")));
            this.griddetails.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FromParent;
            this.griddetails.ReadOnly = true;
            this.griddetails.RowHeadersVisible = false;
            this.griddetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.griddetails.ShowColumnChooser = true;
            this.griddetails.Size = new System.Drawing.Size(1032, 321);
            this.griddetails.SymOperations = this.m4CMProfLos;
            this.griddetails.TabIndex = 35;
            this.griddetails.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.griddetails_SymOperation);
            // 
            // ScriptName
            // 
            this.ScriptName.ColumnValueType = typeof(string);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ScriptName.DefaultCellStyle = dataGridViewCellStyle16;
            this.ScriptName.HeaderText = "Script Name";
            this.ScriptName.Name = "ScriptName";
            this.ScriptName.QuickAccess = true;
            this.ScriptName.ReadOnly = true;
            this.ScriptName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ScriptName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BuyQty
            // 
            this.BuyQty.ColumnValueType = typeof(string);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.BuyQty.DefaultCellStyle = dataGridViewCellStyle17;
            this.BuyQty.HeaderText = "Buy Qty";
            this.BuyQty.Name = "BuyQty";
            this.BuyQty.QuickAccess = true;
            this.BuyQty.ReadOnly = true;
            this.BuyQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BuyQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BuyRate
            // 
            this.BuyRate.ColumnValueType = typeof(double);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.BuyRate.DefaultCellStyle = dataGridViewCellStyle18;
            this.BuyRate.HeaderText = "Buy Rate";
            this.BuyRate.Name = "BuyRate";
            this.BuyRate.QuickAccess = true;
            this.BuyRate.ReadOnly = true;
            this.BuyRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BuyRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BuyVal
            // 
            this.BuyVal.ColumnValueType = typeof(double);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.BuyVal.DefaultCellStyle = dataGridViewCellStyle19;
            this.BuyVal.HeaderText = "Buy Val";
            this.BuyVal.Name = "BuyVal";
            this.BuyVal.QuickAccess = true;
            this.BuyVal.ReadOnly = true;
            this.BuyVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BuyVal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SellQty
            // 
            this.SellQty.ColumnValueType = typeof(double);
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.SellQty.DefaultCellStyle = dataGridViewCellStyle20;
            this.SellQty.HeaderText = "Sell Qty";
            this.SellQty.Name = "SellQty";
            this.SellQty.QuickAccess = true;
            this.SellQty.ReadOnly = true;
            this.SellQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SellQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SellRate
            // 
            this.SellRate.ColumnValueType = typeof(double);
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.SellRate.DefaultCellStyle = dataGridViewCellStyle21;
            this.SellRate.HeaderText = "Sell Rate";
            this.SellRate.Name = "SellRate";
            this.SellRate.QuickAccess = true;
            this.SellRate.ReadOnly = true;
            this.SellRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SellRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SellVal
            // 
            this.SellVal.ColumnValueType = typeof(double);
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.SellVal.DefaultCellStyle = dataGridViewCellStyle22;
            this.SellVal.HeaderText = "Sell Val";
            this.SellVal.Name = "SellVal";
            this.SellVal.QuickAccess = true;
            this.SellVal.ReadOnly = true;
            this.SellVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SellVal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LTP
            // 
            this.LTP.ColumnValueType = typeof(double);
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.LTP.DefaultCellStyle = dataGridViewCellStyle23;
            this.LTP.HeaderText = "LTP";
            this.LTP.Name = "LTP";
            this.LTP.QuickAccess = true;
            this.LTP.ReadOnly = true;
            this.LTP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LTP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LTPValue
            // 
            this.LTPValue.ColumnValueType = typeof(double);
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.LTPValue.DefaultCellStyle = dataGridViewCellStyle24;
            this.LTPValue.HeaderText = "LTP Value";
            this.LTPValue.Name = "LTPValue";
            this.LTPValue.QuickAccess = true;
            this.LTPValue.ReadOnly = true;
            this.LTPValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LTPValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // sumPNL
            // 
            this.sumPNL.ColumnValueType = typeof(double);
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            this.sumPNL.DefaultCellStyle = dataGridViewCellStyle25;
            this.sumPNL.HeaderText = "PNL";
            this.sumPNL.Name = "sumPNL";
            this.sumPNL.QuickAccess = true;
            this.sumPNL.ReadOnly = true;
            this.sumPNL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sumPNL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // IncomeTax
            // 
            this.IncomeTax.ColumnValueType = typeof(double);
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            this.IncomeTax.DefaultCellStyle = dataGridViewCellStyle26;
            this.IncomeTax.HeaderText = "Income Tax";
            this.IncomeTax.Name = "IncomeTax";
            this.IncomeTax.QuickAccess = true;
            this.IncomeTax.ReadOnly = true;
            this.IncomeTax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IncomeTax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m4CMProfLos
            // 
            this.m4CMProfLos.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommand1});
            // 
            // nCommand1
            // 
            this.nCommand1.Properties.Text = "Show / Hide Gridlines";
            // 
            // pnlsummary
            // 
            this.pnlsummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlsummary.Controls.Add(this.gridsumrep);
            this.pnlsummary.Location = new System.Drawing.Point(1, 85);
            this.pnlsummary.Name = "pnlsummary";
            this.pnlsummary.Size = new System.Drawing.Size(1033, 331);
            this.pnlsummary.TabIndex = 16;
            this.pnlsummary.Visible = false;
            // 
            // gridsumrep
            // 
            this.gridsumrep.AllowUserToAddRows = false;
            this.gridsumrep.AllowUserToDeleteRows = false;
            this.gridsumrep.AllowUserToOrderColumns = true;
            this.gridsumrep.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridsumrep.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridsumrep.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.gridsumrep.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridsumrep.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AssetClass,
            this.Value});
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridsumrep.DefaultCellStyle = dataGridViewCellStyle28;
            this.gridsumrep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridsumrep.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.gridsumrep.Location = new System.Drawing.Point(0, 0);
            this.gridsumrep.MultiSelect = false;
            this.gridsumrep.Name = "gridsumrep";
            this.gridsumrep.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("gridsumrep.Palette")));
            this.gridsumrep.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FromParent;
            this.gridsumrep.ReadOnly = true;
            this.gridsumrep.RowHeadersVisible = false;
            this.gridsumrep.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridsumrep.ShowColumnChooser = true;
            this.gridsumrep.Size = new System.Drawing.Size(1033, 331);
            this.gridsumrep.SymOperations = this.m4CMproflosssumm;
            this.gridsumrep.TabIndex = 14;
            // 
            // AssetClass
            // 
            this.AssetClass.ColumnValueType = typeof(string);
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.AssetClass.DefaultCellStyle = dataGridViewCellStyle29;
            this.AssetClass.HeaderText = "Asset Class";
            this.AssetClass.Name = "AssetClass";
            this.AssetClass.QuickAccess = true;
            this.AssetClass.ReadOnly = true;
            this.AssetClass.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AssetClass.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Value
            // 
            this.Value.ColumnValueType = typeof(double);
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            this.Value.DefaultCellStyle = dataGridViewCellStyle30;
            this.Value.HeaderText = "Value (Rs.)";
            this.Value.Name = "Value";
            this.Value.QuickAccess = true;
            this.Value.ReadOnly = true;
            this.Value.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m4CMproflosssumm
            // 
            this.m4CMproflosssumm.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommand2});
            // 
            // nCommand2
            // 
            this.nCommand2.Properties.Text = "Show / Hide Gridlines";
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nGroupBox3.Controls.Add(this.btnqssearc);
            this.nGroupBox3.Controls.Add(this.btnexcel);
            this.nGroupBox3.Controls.Add(this.btnpdf);
            this.nGroupBox3.Controls.Add(this.btnmail);
            this.nGroupBox3.Location = new System.Drawing.Point(1641, 52);
            this.nGroupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new System.Drawing.Size(226, 29);
            this.nGroupBox3.TabIndex = 69;
            this.nGroupBox3.TabStop = false;
            // 
            // btnqssearc
            // 
            this.btnqssearc.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnqssearc.Location = new System.Drawing.Point(6, 3);
            this.btnqssearc.Margin = new System.Windows.Forms.Padding(2);
            this.btnqssearc.Name = "btnqssearc";
            this.btnqssearc.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.NevronDark;
            this.btnqssearc.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FromParent;
            this.btnqssearc.Size = new System.Drawing.Size(52, 22);
            this.btnqssearc.TabIndex = 6;
            this.btnqssearc.Text = "Search";
            this.btnqssearc.UseVisualStyleBackColor = false;
            this.btnqssearc.Click += new System.EventHandler(this.btnqssearc_Click);
            // 
            // btnexcel
            // 
            this.btnexcel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnexcel.Image = global::GALNOTIA.Properties.Resources.excel;
            this.btnexcel.Location = new System.Drawing.Point(91, 3);
            this.btnexcel.Margin = new System.Windows.Forms.Padding(2);
            this.btnexcel.Name = "btnexcel";
            this.btnexcel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.NevronDark;
            this.btnexcel.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FromParent;
            this.btnexcel.Size = new System.Drawing.Size(41, 22);
            this.btnexcel.TabIndex = 35;
            this.btnexcel.UseVisualStyleBackColor = false;
            // 
            // btnpdf
            // 
            this.btnpdf.Image = global::GALNOTIA.Properties.Resources.pdf;
            this.btnpdf.Location = new System.Drawing.Point(137, 3);
            this.btnpdf.Margin = new System.Windows.Forms.Padding(2);
            this.btnpdf.Name = "btnpdf";
            this.btnpdf.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.NevronDark;
            this.btnpdf.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FromParent;
            this.btnpdf.Size = new System.Drawing.Size(41, 22);
            this.btnpdf.TabIndex = 3;
            this.btnpdf.UseVisualStyleBackColor = false;
            // 
            // btnmail
            // 
            this.btnmail.Image = global::GALNOTIA.Properties.Resources.mail;
            this.btnmail.Location = new System.Drawing.Point(183, 3);
            this.btnmail.Margin = new System.Windows.Forms.Padding(2);
            this.btnmail.Name = "btnmail";
            this.btnmail.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.NevronDark;
            this.btnmail.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FromParent;
            this.btnmail.Size = new System.Drawing.Size(37, 22);
            this.btnmail.TabIndex = 4;
            this.btnmail.UseVisualStyleBackColor = false;
            // 
            // nGroupBox4
            // 
            this.nGroupBox4.Controls.Add(this.nBtnmail);
            this.nGroupBox4.Controls.Add(this.nBtnexcel);
            this.nGroupBox4.Controls.Add(this.nBtnpdf);
            this.nGroupBox4.Location = new System.Drawing.Point(793, 43);
            this.nGroupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.nGroupBox4.Name = "nGroupBox4";
            this.nGroupBox4.Size = new System.Drawing.Size(153, 32);
            this.nGroupBox4.TabIndex = 72;
            this.nGroupBox4.TabStop = false;
            this.nGroupBox4.Paint += new System.Windows.Forms.PaintEventHandler(this.nGroupBox4_Paint);
            // 
            // nBtnmail
            // 
            this.nBtnmail.Image = global::GALNOTIA.Properties.Resources.mail;
            this.nBtnmail.Location = new System.Drawing.Point(104, 3);
            this.nBtnmail.Name = "nBtnmail";
            this.nBtnmail.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.NevronDark;
            this.nBtnmail.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FromParent;
            this.nBtnmail.Size = new System.Drawing.Size(41, 23);
            this.nBtnmail.TabIndex = 5;
            this.nBtnmail.UseVisualStyleBackColor = false;
            this.nBtnmail.Click += new System.EventHandler(this.nBtnmail_Click);
            // 
            // nBtnexcel
            // 
            this.nBtnexcel.Image = global::GALNOTIA.Properties.Resources.excel;
            this.nBtnexcel.Location = new System.Drawing.Point(53, 3);
            this.nBtnexcel.Name = "nBtnexcel";
            this.nBtnexcel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.NevronDark;
            this.nBtnexcel.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FromParent;
            this.nBtnexcel.Size = new System.Drawing.Size(42, 23);
            this.nBtnexcel.TabIndex = 4;
            this.nBtnexcel.UseVisualStyleBackColor = false;
            this.nBtnexcel.Click += new System.EventHandler(this.nBtnexcel_Click);
            // 
            // nBtnpdf
            // 
            this.nBtnpdf.Image = global::GALNOTIA.Properties.Resources.pdf;
            this.nBtnpdf.Location = new System.Drawing.Point(6, 4);
            this.nBtnpdf.Name = "nBtnpdf";
            this.nBtnpdf.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.NevronDark;
            this.nBtnpdf.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FromParent;
            this.nBtnpdf.Size = new System.Drawing.Size(42, 23);
            this.nBtnpdf.TabIndex = 3;
            this.nBtnpdf.UseVisualStyleBackColor = false;
            this.nBtnpdf.Click += new System.EventHandler(this.nBtnpdf_Click);
            // 
            // nGroupBox5
            // 
            this.nGroupBox5.Controls.Add(this.fnotax);
            this.nGroupBox5.Controls.Add(this.label5);
            this.nGroupBox5.Controls.Add(this.nTextBoxLongTerm);
            this.nGroupBox5.Controls.Add(this.nTextBoxShortTerm);
            this.nGroupBox5.Controls.Add(this.nTextBoxIntraDay);
            this.nGroupBox5.Controls.Add(this.label1);
            this.nGroupBox5.Controls.Add(this.labell);
            this.nGroupBox5.Controls.Add(this.nlabel);
            this.nGroupBox5.Location = new System.Drawing.Point(3, 43);
            this.nGroupBox5.Name = "nGroupBox5";
            this.nGroupBox5.Size = new System.Drawing.Size(785, 32);
            this.nGroupBox5.TabIndex = 73;
            this.nGroupBox5.TabStop = false;
            this.nGroupBox5.Paint += new System.Windows.Forms.PaintEventHandler(this.nGroupBox5_Paint);
            // 
            // fnotax
            // 
            this.fnotax.BackColor = System.Drawing.Color.Black;
            this.fnotax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fnotax.ForeColor = System.Drawing.Color.White;
            this.fnotax.Location = new System.Drawing.Point(654, 5);
            this.fnotax.Margin = new System.Windows.Forms.Padding(2);
            this.fnotax.Name = "fnotax";
            this.fnotax.Size = new System.Drawing.Size(117, 22);
            this.fnotax.TabIndex = 86;
            this.fnotax.Text = "30";
            this.fnotax.TextChanged += new System.EventHandler(this.fnotax_TextChanged);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(570, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 85;
            this.label5.Text = "FNO Tax Rate";
            // 
            // nTextBoxLongTerm
            // 
            this.nTextBoxLongTerm.BackColor = System.Drawing.Color.Black;
            this.nTextBoxLongTerm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTextBoxLongTerm.ForeColor = System.Drawing.Color.White;
            this.nTextBoxLongTerm.Location = new System.Drawing.Point(444, 5);
            this.nTextBoxLongTerm.Margin = new System.Windows.Forms.Padding(2);
            this.nTextBoxLongTerm.Name = "nTextBoxLongTerm";
            this.nTextBoxLongTerm.Size = new System.Drawing.Size(117, 22);
            this.nTextBoxLongTerm.TabIndex = 84;
            this.nTextBoxLongTerm.TextChanged += new System.EventHandler(this.nTextBoxLongTerm_TextChanged);
            // 
            // nTextBoxShortTerm
            // 
            this.nTextBoxShortTerm.BackColor = System.Drawing.Color.Black;
            this.nTextBoxShortTerm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTextBoxShortTerm.ForeColor = System.Drawing.Color.White;
            this.nTextBoxShortTerm.Location = new System.Drawing.Point(252, 5);
            this.nTextBoxShortTerm.Margin = new System.Windows.Forms.Padding(2);
            this.nTextBoxShortTerm.Name = "nTextBoxShortTerm";
            this.nTextBoxShortTerm.Size = new System.Drawing.Size(117, 22);
            this.nTextBoxShortTerm.TabIndex = 83;
            this.nTextBoxShortTerm.TextChanged += new System.EventHandler(this.nTextBoxShortTerm_TextChanged);
            // 
            // nTextBoxIntraDay
            // 
            this.nTextBoxIntraDay.BackColor = System.Drawing.Color.Black;
            this.nTextBoxIntraDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTextBoxIntraDay.ForeColor = System.Drawing.Color.White;
            this.nTextBoxIntraDay.Location = new System.Drawing.Point(66, 6);
            this.nTextBoxIntraDay.Margin = new System.Windows.Forms.Padding(2);
            this.nTextBoxIntraDay.Name = "nTextBoxIntraDay";
            this.nTextBoxIntraDay.Size = new System.Drawing.Size(117, 22);
            this.nTextBoxIntraDay.TabIndex = 82;
            this.nTextBoxIntraDay.TextChanged += new System.EventHandler(this.nTextBoxIntraDay_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 79;
            this.label1.Text = "Intra Day";
            // 
            // labell
            // 
            this.labell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labell.AutoSize = true;
            this.labell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labell.Location = new System.Drawing.Point(376, 10);
            this.labell.Name = "labell";
            this.labell.Size = new System.Drawing.Size(63, 13);
            this.labell.TabIndex = 81;
            this.labell.Text = "Long Term";
            // 
            // nlabel
            // 
            this.nlabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nlabel.AutoSize = true;
            this.nlabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nlabel.Location = new System.Drawing.Point(185, 9);
            this.nlabel.Name = "nlabel";
            this.nlabel.Size = new System.Drawing.Size(64, 13);
            this.nlabel.TabIndex = 80;
            this.nlabel.Text = "Short Term";
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Controls.Add(this.chkcurrency);
            this.nGroupBox2.Controls.Add(this.chkfno);
            this.nGroupBox2.Controls.Add(this.chkequity);
            this.nGroupBox2.Controls.Add(this.label2);
            this.nGroupBox2.Controls.Add(this.nDateTimeFrom);
            this.nGroupBox2.Controls.Add(this.label3);
            this.nGroupBox2.Controls.Add(this.nDateTimeTo);
            this.nGroupBox2.Controls.Add(this.nComboDuration);
            this.nGroupBox2.Controls.Add(this.label4);
            this.nGroupBox2.Location = new System.Drawing.Point(207, 7);
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(649, 29);
            this.nGroupBox2.TabIndex = 71;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.nGroupBox2_Paint);
            // 
            // chkcurrency
            // 
            this.chkcurrency.AutoSize = true;
            this.chkcurrency.ButtonProperties.BorderOffset = 2;
            this.chkcurrency.Location = new System.Drawing.Point(574, 5);
            this.chkcurrency.Margin = new System.Windows.Forms.Padding(2);
            this.chkcurrency.Name = "chkcurrency";
            this.chkcurrency.Palette.BlendStyle = Nevron.UI.BlendStyle.Rounded;
            this.chkcurrency.Palette.CheckedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkcurrency.Palette.CheckedLight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkcurrency.Palette.Control = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chkcurrency.Palette.ControlText = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chkcurrency.Palette.Highlight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkcurrency.Palette.HighlightDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkcurrency.Palette.MenuText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkcurrency.Palette.PressedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkcurrency.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chkcurrency.Palette.WindowText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkcurrency.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FromParent;
            this.chkcurrency.Size = new System.Drawing.Size(72, 17);
            this.chkcurrency.TabIndex = 69;
            this.chkcurrency.Text = "Currency";
            // 
            // chkfno
            // 
            this.chkfno.AutoSize = true;
            this.chkfno.ButtonProperties.BorderOffset = 2;
            this.chkfno.Location = new System.Drawing.Point(509, 5);
            this.chkfno.Margin = new System.Windows.Forms.Padding(2);
            this.chkfno.Name = "chkfno";
            this.chkfno.Palette.BlendStyle = Nevron.UI.BlendStyle.Rounded;
            this.chkfno.Palette.CheckedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkfno.Palette.CheckedLight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkfno.Palette.Control = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chkfno.Palette.ControlText = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chkfno.Palette.Highlight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkfno.Palette.HighlightDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkfno.Palette.MenuText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkfno.Palette.PressedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkfno.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chkfno.Palette.WindowText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkfno.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FromParent;
            this.chkfno.Size = new System.Drawing.Size(49, 17);
            this.chkfno.TabIndex = 68;
            this.chkfno.Text = "FNO";
            // 
            // chkequity
            // 
            this.chkequity.AutoSize = true;
            this.chkequity.ButtonProperties.BorderOffset = 2;
            this.chkequity.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkequity.Location = new System.Drawing.Point(437, 5);
            this.chkequity.Name = "chkequity";
            this.chkequity.Palette.BlendStyle = Nevron.UI.BlendStyle.Rounded;
            this.chkequity.Palette.CheckedDark = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chkequity.Palette.CheckedLight = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chkequity.Palette.Control = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chkequity.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkequity.Palette.Highlight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkequity.Palette.HighlightDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkequity.Palette.MenuText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkequity.Palette.PressedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkequity.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chkequity.Palette.WindowText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.chkequity.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FromParent;
            this.chkequity.Size = new System.Drawing.Size(59, 17);
            this.chkequity.TabIndex = 67;
            this.chkequity.Text = "Equity";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 9);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "From";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nDateTimeFrom
            // 
            this.nDateTimeFrom.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.nDateTimeFrom.BorderColor = System.Drawing.Color.Black;
            this.nDateTimeFrom.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.nDateTimeFrom.CalendarForeColor = System.Drawing.Color.White;
            this.nDateTimeFrom.CalendarMonthBackground = System.Drawing.Color.Black;
            this.nDateTimeFrom.CalendarTitleBackColor = System.Drawing.Color.Black;
            this.nDateTimeFrom.CalendarTitleForeColor = System.Drawing.Color.White;
            this.nDateTimeFrom.CalendarTrailingForeColor = System.Drawing.Color.Black;
            this.nDateTimeFrom.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nDateTimeFrom.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nDateTimeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.nDateTimeFrom.Location = new System.Drawing.Point(46, 4);
            this.nDateTimeFrom.Margin = new System.Windows.Forms.Padding(2);
            this.nDateTimeFrom.Name = "nDateTimeFrom";
            this.nDateTimeFrom.Size = new System.Drawing.Size(81, 22);
            this.nDateTimeFrom.TabIndex = 65;
            this.nDateTimeFrom.Value = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.nDateTimeFrom.ValueChanged += new System.EventHandler(this.nDateTimeFrom_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(136, 9);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "To ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nDateTimeTo
            // 
            this.nDateTimeTo.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.nDateTimeTo.BorderColor = System.Drawing.Color.Black;
            this.nDateTimeTo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.nDateTimeTo.CalendarForeColor = System.Drawing.Color.White;
            this.nDateTimeTo.CalendarMonthBackground = System.Drawing.Color.Black;
            this.nDateTimeTo.CalendarTitleBackColor = System.Drawing.Color.Black;
            this.nDateTimeTo.CalendarTitleForeColor = System.Drawing.Color.White;
            this.nDateTimeTo.CalendarTrailingForeColor = System.Drawing.Color.Black;
            this.nDateTimeTo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nDateTimeTo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nDateTimeTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.nDateTimeTo.Location = new System.Drawing.Point(162, 4);
            this.nDateTimeTo.Margin = new System.Windows.Forms.Padding(2);
            this.nDateTimeTo.Name = "nDateTimeTo";
            this.nDateTimeTo.Size = new System.Drawing.Size(90, 22);
            this.nDateTimeTo.TabIndex = 66;
            this.nDateTimeTo.ValueChanged += new System.EventHandler(this.nDateTimeTo_ValueChanged);
            // 
            // nComboDuration
            // 
            this.nComboDuration.ArrowBrushColor = System.Drawing.Color.Transparent;
            this.nComboDuration.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.nComboDuration.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.nComboDuration.BackColor = System.Drawing.Color.Black;
            this.nComboDuration.BorderBrushColor = System.Drawing.Color.Black;
            this.nComboDuration.BorderColor = System.Drawing.Color.Orange;
            this.nComboDuration.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.nComboDuration.ButtonColor = System.Drawing.Color.Transparent;
            this.nComboDuration.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nComboDuration.ForeColor = System.Drawing.Color.White;
            this.nComboDuration.FormattingEnabled = true;
            this.nComboDuration.Items.AddRange(new object[] {
            "This Month",
            "Previous Month",
            "This Quarter",
            "Previous Quarter",
            "This Year",
            "Previous Year",
            "Custom Period"});
            this.nComboDuration.Location = new System.Drawing.Point(331, 4);
            this.nComboDuration.Margin = new System.Windows.Forms.Padding(2);
            this.nComboDuration.Name = "nComboDuration";
            this.nComboDuration.Size = new System.Drawing.Size(90, 21);
            this.nComboDuration.TabIndex = 59;
            this.nComboDuration.SelectedIndexChanged += new System.EventHandler(this.nComboDuration_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(272, 8);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Duration";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nuiPanel1
            // 
            this.nuiPanel1.Controls.Add(this.nGroupBox1);
            this.nuiPanel1.Controls.Add(this.typetoview);
            this.nuiPanel1.Controls.Add(this.nGroupBox2);
            this.nuiPanel1.Controls.Add(this.nGroupBox5);
            this.nuiPanel1.Controls.Add(this.nGroupBox4);
            this.nuiPanel1.Controls.Add(this.nGroupBox3);
            this.nuiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nuiPanel1.Location = new System.Drawing.Point(0, 0);
            this.nuiPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.nuiPanel1.Name = "nuiPanel1";
            this.nuiPanel1.Size = new System.Drawing.Size(1036, 416);
            this.nuiPanel1.TabIndex = 18;
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Controls.Add(this.btnsummurry);
            this.nGroupBox1.Controls.Add(this.btnviewdetails);
            this.nGroupBox1.Location = new System.Drawing.Point(4, 3);
            this.nGroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(198, 35);
            this.nGroupBox1.TabIndex = 75;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.nGroupBox1_Paint);
            // 
            // btnsummurry
            // 
            this.btnsummurry.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsummurry.Location = new System.Drawing.Point(5, 4);
            this.btnsummurry.Margin = new System.Windows.Forms.Padding(2);
            this.btnsummurry.Name = "btnsummurry";
            this.btnsummurry.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.NevronDark;
            this.btnsummurry.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FromParent;
            this.btnsummurry.Size = new System.Drawing.Size(95, 28);
            this.btnsummurry.TabIndex = 0;
            this.btnsummurry.Text = "Summary Report";
            this.btnsummurry.UseVisualStyleBackColor = false;
            this.btnsummurry.Click += new System.EventHandler(this.btnsummurry_Click);
            // 
            // btnviewdetails
            // 
            this.btnviewdetails.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnviewdetails.Location = new System.Drawing.Point(108, 4);
            this.btnviewdetails.Margin = new System.Windows.Forms.Padding(2);
            this.btnviewdetails.Name = "btnviewdetails";
            this.btnviewdetails.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.NevronDark;
            this.btnviewdetails.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FromParent;
            this.btnviewdetails.Size = new System.Drawing.Size(82, 28);
            this.btnviewdetails.TabIndex = 1;
            this.btnviewdetails.Text = "View Details";
            this.btnviewdetails.UseVisualStyleBackColor = false;
            this.btnviewdetails.Click += new System.EventHandler(this.btnviewdetails_Click);
            // 
            // typetoview
            // 
            this.typetoview.Controls.Add(this.combotype);
            this.typetoview.Controls.Add(this.label7);
            this.typetoview.Location = new System.Drawing.Point(861, 7);
            this.typetoview.Margin = new System.Windows.Forms.Padding(2);
            this.typetoview.Name = "typetoview";
            this.typetoview.Size = new System.Drawing.Size(153, 29);
            this.typetoview.TabIndex = 72;
            this.typetoview.TabStop = false;
            this.typetoview.Paint += new System.Windows.Forms.PaintEventHandler(this.typetoview_Paint);
            // 
            // combotype
            // 
            this.combotype.Editable = true;
            this.combotype.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combotype.Items.AddRange(new object[] {
            new Nevron.UI.WinForm.Controls.NListBoxItem("Realized", -1, true, default(Nevron.UI.WinForm.Controls.CheckMode), new System.Drawing.Size(0, 0)),
            new Nevron.UI.WinForm.Controls.NListBoxItem("UnRealized", -1, true, default(Nevron.UI.WinForm.Controls.CheckMode), new System.Drawing.Size(0, 0))});
            this.combotype.ListProperties.CheckBoxDataMember = "";
            this.combotype.ListProperties.CheckBoxes = true;
            this.combotype.ListProperties.CheckOnClick = true;
            this.combotype.ListProperties.DataSource = null;
            this.combotype.ListProperties.DisplayMember = "";
            this.combotype.Location = new System.Drawing.Point(46, 4);
            this.combotype.Margin = new System.Windows.Forms.Padding(2);
            this.combotype.Name = "combotype";
            this.combotype.Palette.BlendStyle = Nevron.UI.BlendStyle.Rounded;
            this.combotype.Palette.Control = System.Drawing.Color.FromArgb(0, 0, 0);
            this.combotype.Palette.Menu = System.Drawing.Color.FromArgb(0, 0, 0);
            this.combotype.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.combotype.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FromParent;
            this.combotype.Size = new System.Drawing.Size(102, 22);
            this.combotype.TabIndex = 73;
            this.combotype.Text = "Realized,UnRealized";
            this.combotype.CloseDrop += new System.EventHandler(this.combotype_CloseDrop);
            this.combotype.SelectedIndexChanged += new System.EventHandler(this.combotype_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(6, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 39;
            this.label7.Text = "Type ";
            // 
            // ProfitAndLoss
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
            this.Controls.Add(this.pnlviewdetails);
            this.Controls.Add(this.pnlsummary);
            this.Controls.Add(this.nuiPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ProfitAndLoss";
            this.Size = new System.Drawing.Size(1036, 416);
            this.Load += new System.EventHandler(this.ProfitAndLoss_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProfitAndLoss_KeyDown);
            this.pnlviewdetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.griddetails)).EndInit();
            this.pnlsummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridsumrep)).EndInit();
            this.nGroupBox3.ResumeLayout(false);
            this.nGroupBox4.ResumeLayout(false);
            this.nGroupBox5.ResumeLayout(false);
            this.nGroupBox5.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            this.nuiPanel1.ResumeLayout(false);
            this.nGroupBox1.ResumeLayout(false);
            this.typetoview.ResumeLayout(false);
            this.typetoview.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlviewdetails;
        public NM4DataGridView griddetails;
        
        private System.Windows.Forms.Panel pnlsummary;
        public NM4DataGridView gridsumrep;
        private M4ContextMenu m4CMProfLos;
        private Nevron.UI.WinForm.Controls.NCommand nCommand1;
        private M4ContextMenu m4CMproflosssumm;
        private Nevron.UI.WinForm.Controls.NCommand nCommand2;
        private System.Windows.Forms.GroupBox nGroupBox3;
        private Nevron.UI.WinForm.Controls.NButton btnqssearc;
        private Nevron.UI.WinForm.Controls.NButton btnexcel;
        private Nevron.UI.WinForm.Controls.NButton btnpdf;
        private Nevron.UI.WinForm.Controls.NButton btnmail;
        private System.Windows.Forms.GroupBox nGroupBox4;
        private Nevron.UI.WinForm.Controls.NButton nBtnmail;
        private Nevron.UI.WinForm.Controls.NButton nBtnexcel;
        private Nevron.UI.WinForm.Controls.NButton nBtnpdf;
        private System.Windows.Forms.GroupBox nGroupBox5;
        private System.Windows.Forms.TextBox fnotax;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox nTextBoxLongTerm;
        private System.Windows.Forms.TextBox nTextBoxShortTerm;
        private System.Windows.Forms.TextBox nTextBoxIntraDay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labell;
        private System.Windows.Forms.Label nlabel;
        private System.Windows.Forms.GroupBox nGroupBox2;
        private Nevron.UI.WinForm.Controls.NCheckBox chkcurrency;
        private Nevron.UI.WinForm.Controls.NCheckBox chkfno;
        private Nevron.UI.WinForm.Controls.NCheckBox chkequity;
        private System.Windows.Forms.Label label2;
        private M4DateTimePicker nDateTimeFrom;
        private System.Windows.Forms.Label label3;
        private M4DateTimePicker nDateTimeTo;
        private M4ComboBox nComboDuration;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel nuiPanel1;
        private System.Windows.Forms.GroupBox nGroupBox1;
        private Nevron.UI.WinForm.Controls.NButton btnsummurry;
        private Nevron.UI.WinForm.Controls.NButton btnviewdetails;
        private System.Windows.Forms.GroupBox typetoview;
        private Nevron.UI.WinForm.Controls.NComboBox combotype;
        private System.Windows.Forms.Label label7;
        private M4DataGridViewTextBoxColumn ScriptName;
        private M4DataGridViewTextBoxColumn BuyQty;
        private M4DataGridViewTextBoxColumn BuyRate;
        private M4DataGridViewTextBoxColumn BuyVal;
        private M4DataGridViewTextBoxColumn SellQty;
        private M4DataGridViewTextBoxColumn SellRate;
        private M4DataGridViewTextBoxColumn SellVal;
        private M4DataGridViewTextBoxColumn LTP;
        private M4DataGridViewTextBoxColumn LTPValue;
        private M4DataGridViewTextBoxColumn sumPNL;
        private M4DataGridViewTextBoxColumn IncomeTax;
        private M4DataGridViewTextBoxColumn AssetClass;
        private M4DataGridViewTextBoxColumn Value;
    }
}
