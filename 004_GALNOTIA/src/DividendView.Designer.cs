namespace GALNOTIA
{
    partial class DividendView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public NM4DataGridView m4DGVDividendView;
        private System.Windows.Forms.Label label5;
        private Nevron.UI.WinForm.Controls.NButton nButtonGen;
        private System.Windows.Forms.Label label2;
        private M4ContextMenu m4CMDiView;
        private Nevron.UI.WinForm.Controls.NCommand nCommand1;
        private M4ComboBox nComboGroupBy;
        private M4ComboBox nComboPeriod;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Nevron.UI.WinForm.Controls.NButton qsbtnexcel;
        private Nevron.UI.WinForm.Controls.NButton qsbtnpdf;
        private Nevron.UI.WinForm.Controls.NButton qsbtnmail;
        private M4DataGridViewTextBoxColumn colStockName;
        private M4DataGridViewTextBoxColumn colTradeDate;
        private M4DataGridViewTextBoxColumn colDividendType;
        private M4DataGridViewTextBoxColumn colPerDividend;
        private M4DataGridViewTextBoxColumn colStockFaceValue;
        private M4DataGridViewTextBoxColumn colQuantity;
        private M4DataGridViewTextBoxColumn colDividendAmount;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GALNOTIA.DividendView));
            this.m4DGVDividendView = new GALNOTIA.NM4DataGridView();
            this.colStockName = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colTradeDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colDividendType = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colPerDividend = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colStockFaceValue = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colQuantity = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colDividendAmount = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.m4CMDiView = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.label5 = new System.Windows.Forms.Label();
            this.nButtonGen = new Nevron.UI.WinForm.Controls.NButton();
            this.label2 = new System.Windows.Forms.Label();
            this.nComboPeriod = new GALNOTIA.M4ComboBox();
            this.nComboGroupBy = new GALNOTIA.M4ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.qsbtnexcel = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnpdf = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnmail = new Nevron.UI.WinForm.Controls.NButton();
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVDividendView)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m4DGVDividendView
            // 
            this.m4DGVDividendView.AllowUserToAddRows = false;
            this.m4DGVDividendView.AllowUserToDeleteRows = false;
            this.m4DGVDividendView.AllowUserToOrderColumns = true;
            this.m4DGVDividendView.AllowUserToResizeRows = false;
            this.m4DGVDividendView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m4DGVDividendView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4DGVDividendView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4DGVDividendView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStockName,
            this.colTradeDate,
            this.colDividendType,
            this.colPerDividend,
            this.colStockFaceValue,
            this.colQuantity,
            this.colDividendAmount});
            this.tableLayoutPanel1.SetColumnSpan(this.m4DGVDividendView, 6);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m4DGVDividendView.DefaultCellStyle = dataGridViewCellStyle13;
            this.m4DGVDividendView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4DGVDividendView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.m4DGVDividendView.Location = new System.Drawing.Point(2, 32);
            this.m4DGVDividendView.Margin = new System.Windows.Forms.Padding(2);
            this.m4DGVDividendView.Name = "m4DGVDividendView";
            this.m4DGVDividendView.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("m4DGVDividendView.Palette")));
            this.m4DGVDividendView.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.OwnPaletteFirst;
            this.m4DGVDividendView.ReadOnly = true;
            this.m4DGVDividendView.RowHeadersVisible = false;
            this.m4DGVDividendView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m4DGVDividendView.ShowColumnChooser = true;
            this.m4DGVDividendView.Size = new System.Drawing.Size(1128, 582);
            this.m4DGVDividendView.SymOperations = this.m4CMDiView;
            this.m4DGVDividendView.TabIndex = 37;
            this.m4DGVDividendView.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.m4DGVDividendView_SymOperation);
            // 
            // colStockName
            // 
            this.colStockName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStockName.ColumnValueType = typeof(string);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colStockName.DefaultCellStyle = dataGridViewCellStyle14;
            this.colStockName.HeaderText = "Stock Name";
            this.colStockName.Name = "colStockName";
            this.colStockName.QuickAccess = true;
            this.colStockName.ReadOnly = true;
            this.colStockName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStockName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTradeDate
            // 
            this.colTradeDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTradeDate.ColumnValueType = typeof(System.DateTime);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colTradeDate.DefaultCellStyle = dataGridViewCellStyle15;
            this.colTradeDate.HeaderText = "Dividend Date";
            this.colTradeDate.Name = "colTradeDate";
            this.colTradeDate.QuickAccess = true;
            this.colTradeDate.ReadOnly = true;
            this.colTradeDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTradeDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDividendType
            // 
            this.colDividendType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDividendType.ColumnValueType = typeof(string);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDividendType.DefaultCellStyle = dataGridViewCellStyle16;
            this.colDividendType.HeaderText = "Dividend Type";
            this.colDividendType.Name = "colDividendType";
            this.colDividendType.QuickAccess = true;
            this.colDividendType.ReadOnly = true;
            this.colDividendType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDividendType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPerDividend
            // 
            this.colPerDividend.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPerDividend.ColumnValueType = typeof(double);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.colPerDividend.DefaultCellStyle = dataGridViewCellStyle17;
            this.colPerDividend.HeaderText = "% Dividend";
            this.colPerDividend.Name = "colPerDividend";
            this.colPerDividend.QuickAccess = true;
            this.colPerDividend.ReadOnly = true;
            this.colPerDividend.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPerDividend.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStockFaceValue
            // 
            this.colStockFaceValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStockFaceValue.ColumnValueType = typeof(double);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.colStockFaceValue.DefaultCellStyle = dataGridViewCellStyle18;
            this.colStockFaceValue.HeaderText = "Stock Face Value";
            this.colStockFaceValue.Name = "colStockFaceValue";
            this.colStockFaceValue.QuickAccess = true;
            this.colStockFaceValue.ReadOnly = true;
            this.colStockFaceValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStockFaceValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colQuantity
            // 
            this.colQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colQuantity.ColumnValueType = typeof(double);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.colQuantity.DefaultCellStyle = dataGridViewCellStyle19;
            this.colQuantity.HeaderText = "Quantity as on Dividend Record Rate";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.QuickAccess = true;
            this.colQuantity.ReadOnly = true;
            this.colQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDividendAmount
            // 
            this.colDividendAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDividendAmount.ColumnValueType = typeof(double);
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.colDividendAmount.DefaultCellStyle = dataGridViewCellStyle20;
            this.colDividendAmount.HeaderText = "Dividend Amount (approx.)";
            this.colDividendAmount.Name = "colDividendAmount";
            this.colDividendAmount.QuickAccess = true;
            this.colDividendAmount.ReadOnly = true;
            this.colDividendAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDividendAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m4CMDiView
            // 
            this.m4CMDiView.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommand1});
            // 
            // nCommand1
            // 
            this.nCommand1.Properties.Text = "Show / Hide Gridlines";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(228, 2);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 26);
            this.label5.TabIndex = 35;
            this.label5.Text = "Group By";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nButtonGen
            // 
            this.nButtonGen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nButtonGen.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nButtonGen.Location = new System.Drawing.Point(454, 2);
            this.nButtonGen.Margin = new System.Windows.Forms.Padding(2);
            this.nButtonGen.Name = "nButtonGen";
            this.nButtonGen.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Blue;
            this.nButtonGen.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.OwnPaletteFirst;
            this.nButtonGen.Size = new System.Drawing.Size(75, 26);
            this.nButtonGen.TabIndex = 33;
            this.nButtonGen.Text = "Generate";
            this.nButtonGen.UseVisualStyleBackColor = false;
            this.nButtonGen.Click += new System.EventHandler(this.nButtonGen_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(2, 2);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 26);
            this.label2.TabIndex = 28;
            this.label2.Text = "Period";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nComboPeriod
            // 
            this.nComboPeriod.ArrowBrushColor = System.Drawing.Color.Transparent;
            this.nComboPeriod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.nComboPeriod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.nComboPeriod.BackColor = System.Drawing.Color.Black;
            this.nComboPeriod.BorderBrushColor = System.Drawing.Color.Black;
            this.nComboPeriod.BorderColor = System.Drawing.Color.Orange;
            this.nComboPeriod.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.nComboPeriod.ButtonColor = System.Drawing.Color.Transparent;
            this.nComboPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nComboPeriod.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nComboPeriod.ForeColor = System.Drawing.Color.White;
            this.nComboPeriod.FormattingEnabled = true;
            this.nComboPeriod.Location = new System.Drawing.Point(115, 4);
            this.nComboPeriod.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.nComboPeriod.Name = "nComboPeriod";
            this.nComboPeriod.Size = new System.Drawing.Size(109, 21);
            this.nComboPeriod.TabIndex = 58;
            // 
            // nComboGroupBy
            // 
            this.nComboGroupBy.ArrowBrushColor = System.Drawing.Color.Transparent;
            this.nComboGroupBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.nComboGroupBy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.nComboGroupBy.BackColor = System.Drawing.Color.Black;
            this.nComboGroupBy.BorderBrushColor = System.Drawing.Color.Black;
            this.nComboGroupBy.BorderColor = System.Drawing.Color.Orange;
            this.nComboGroupBy.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.nComboGroupBy.ButtonColor = System.Drawing.Color.Transparent;
            this.nComboGroupBy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nComboGroupBy.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nComboGroupBy.ForeColor = System.Drawing.Color.White;
            this.nComboGroupBy.FormattingEnabled = true;
            this.nComboGroupBy.Items.AddRange(new object[] {
            "Company",
            "Date"});
            this.nComboGroupBy.Location = new System.Drawing.Point(341, 4);
            this.nComboGroupBy.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.nComboGroupBy.Name = "nComboGroupBy";
            this.nComboGroupBy.Size = new System.Drawing.Size(109, 21);
            this.nComboGroupBy.TabIndex = 57;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53F));
            this.tableLayoutPanel1.Controls.Add(this.nComboPeriod, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.nComboGroupBy, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.nButtonGen, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.m4DGVDividendView, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 5, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1132, 616);
            this.tableLayoutPanel1.TabIndex = 39;
            this.tableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.qsbtnexcel);
            this.flowLayoutPanel1.Controls.Add(this.qsbtnpdf);
            this.flowLayoutPanel1.Controls.Add(this.qsbtnmail);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(533, 2);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(597, 26);
            this.flowLayoutPanel1.TabIndex = 67;
            // 
            // qsbtnexcel
            // 
            this.qsbtnexcel.BackgroundImage = global::GALNOTIA.Properties.Resources.excel;
            this.qsbtnexcel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qsbtnexcel.Image = global::GALNOTIA.Properties.Resources.excel;
            this.qsbtnexcel.Location = new System.Drawing.Point(549, 2);
            this.qsbtnexcel.Margin = new System.Windows.Forms.Padding(2);
            this.qsbtnexcel.Name = "qsbtnexcel";
            this.qsbtnexcel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Blue;
            this.qsbtnexcel.Size = new System.Drawing.Size(46, 21);
            this.qsbtnexcel.TabIndex = 38;
            this.qsbtnexcel.UseVisualStyleBackColor = false;
            this.qsbtnexcel.Click += new System.EventHandler(this.qsbtnexcel_Click);
            // 
            // qsbtnpdf
            // 
            this.qsbtnpdf.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qsbtnpdf.Image = ((System.Drawing.Image)(resources.GetObject("qsbtnpdf.Image")));
            this.qsbtnpdf.Location = new System.Drawing.Point(500, 2);
            this.qsbtnpdf.Margin = new System.Windows.Forms.Padding(2);
            this.qsbtnpdf.Name = "qsbtnpdf";
            this.qsbtnpdf.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Blue;
            this.qsbtnpdf.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.OwnPaletteFirst;
            this.qsbtnpdf.Size = new System.Drawing.Size(45, 21);
            this.qsbtnpdf.TabIndex = 36;
            this.qsbtnpdf.UseVisualStyleBackColor = false;
            this.qsbtnpdf.Click += new System.EventHandler(this.qsbtnpdf_Click);
            // 
            // qsbtnmail
            // 
            this.qsbtnmail.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qsbtnmail.Image = ((System.Drawing.Image)(resources.GetObject("qsbtnmail.Image")));
            this.qsbtnmail.Location = new System.Drawing.Point(452, 2);
            this.qsbtnmail.Margin = new System.Windows.Forms.Padding(2);
            this.qsbtnmail.Name = "qsbtnmail";
            this.qsbtnmail.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Blue;
            this.qsbtnmail.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.OwnPaletteFirst;
            this.qsbtnmail.Size = new System.Drawing.Size(44, 21);
            this.qsbtnmail.TabIndex = 37;
            this.qsbtnmail.UseVisualStyleBackColor = false;
            this.qsbtnmail.Click += new System.EventHandler(this.qsbtnmail_Click);
            // 
            // DividendView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DividendView";
            this.Size = new System.Drawing.Size(1132, 616);
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVDividendView)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
