namespace GALNOTIA
{
    partial class TransactionHistory
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblAsset;
        private M4ComboBox nComboAsset;
        private System.Windows.Forms.Label lblDuration;
        private M4ComboBox nComboDuration;
        private M4DateTimePicker nDateTimeFrom;
        private M4DateTimePicker nDateTimeTo;
        private Nevron.UI.WinForm.Controls.NButton nButtonGen;
        private Nevron.UI.WinForm.Controls.NButton qsbtnpdf;
        private Nevron.UI.WinForm.Controls.NButton qsbtnexcel;
        public NM4DataGridView gridtransactiondetails;
        private M4ContextMenu m4CMgridtransactiondetails;
        private Nevron.UI.WinForm.Controls.NCommand nCommandgridtransactiondetails;
        private M4DataGridViewTextBoxColumn colDate;
        private M4DataGridViewTextBoxColumn colSecurity;
        private M4DataGridViewTextBoxColumn colAssetClass;
        private M4DataGridViewTextBoxColumn colProduct;
        private M4DataGridViewTextBoxColumn colType;
        private M4DataGridViewTextBoxColumn colQty;
        private M4DataGridViewTextBoxColumn colPrice;
        private M4DataGridViewTextBoxColumn colValue;
        private M4DataGridViewTextBoxColumn colBrokerage;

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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAsset = new System.Windows.Forms.Label();
            this.nComboAsset = new GALNOTIA.M4ComboBox();
            this.lblDuration = new System.Windows.Forms.Label();
            this.nComboDuration = new GALNOTIA.M4ComboBox();
            this.nDateTimeFrom = new GALNOTIA.M4DateTimePicker();
            this.nDateTimeTo = new GALNOTIA.M4DateTimePicker();
            this.nButtonGen = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnpdf = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnexcel = new Nevron.UI.WinForm.Controls.NButton();
            this.gridtransactiondetails = new GALNOTIA.NM4DataGridView();
            this.m4CMgridtransactiondetails = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandgridtransactiondetails = new Nevron.UI.WinForm.Controls.NCommand();
            this.colDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colSecurity = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colAssetClass = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colProduct = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colType = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colQty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colPrice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colValue = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colBrokerage = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridtransactiondetails)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAsset
            // 
            this.lblAsset.AutoSize = true;
            this.lblAsset.ForeColor = System.Drawing.Color.White;
            this.lblAsset.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblAsset.Name = "lblAsset";
            this.lblAsset.Text = "Asset";
            // 
            // nComboAsset
            // 
            this.nComboAsset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nComboAsset.Name = "nComboAsset";
            this.nComboAsset.Size = new System.Drawing.Size(110, 21);
            this.nComboAsset.TabIndex = 2;
            this.nComboAsset.Items.AddRange(new object[] { "Equity", "Mutual Fund" });
            // 
            // lblDuration
            // 
            this.lblDuration.AutoSize = true;
            this.lblDuration.ForeColor = System.Drawing.Color.White;
            this.lblDuration.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Text = "Duration";
            // 
            // nComboDuration
            // 
            this.nComboDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nComboDuration.Name = "nComboDuration";
            this.nComboDuration.Size = new System.Drawing.Size(140, 21);
            this.nComboDuration.TabIndex = 4;
            this.nComboDuration.Items.AddRange(new object[] { "This Month", "Previous Month", "This Quarter", "Previous Quarter", "This Year", "Previous Year" });
            this.nComboDuration.SelectedIndexChanged += new System.EventHandler(this.nComboDuration_SelectedIndexChanged);
            // 
            // nDateTimeFrom
            // 
            this.nDateTimeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nDateTimeFrom.CustomFormat = "dd/MM/yyyy";
            this.nDateTimeFrom.Name = "nDateTimeFrom";
            this.nDateTimeFrom.Size = new System.Drawing.Size(110, 21);
            this.nDateTimeFrom.TabIndex = 5;
            this.nDateTimeFrom.ValueChanged += new System.EventHandler(this.nDateTimeFrom_ValueChanged);
            // 
            // nDateTimeTo
            // 
            this.nDateTimeTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nDateTimeTo.CustomFormat = "dd/MM/yyyy";
            this.nDateTimeTo.Name = "nDateTimeTo";
            this.nDateTimeTo.Size = new System.Drawing.Size(110, 21);
            this.nDateTimeTo.TabIndex = 6;
            this.nDateTimeTo.ValueChanged += new System.EventHandler(this.nDateTimeTo_ValueChanged);
            // 
            // nButtonGen
            // 
            this.nButtonGen.Name = "nButtonGen";
            this.nButtonGen.Size = new System.Drawing.Size(90, 23);
            this.nButtonGen.TabIndex = 7;
            this.nButtonGen.Text = "Generate";
            this.nButtonGen.Click += new System.EventHandler(this.nButtonGen_Click);
            // 
            // qsbtnpdf
            // 
            this.qsbtnpdf.Name = "qsbtnpdf";
            this.qsbtnpdf.Size = new System.Drawing.Size(90, 23);
            this.qsbtnpdf.TabIndex = 8;
            this.qsbtnpdf.Text = "PDF";
            this.qsbtnpdf.Click += new System.EventHandler(this.qsbtnpdf_Click);
            // 
            // qsbtnexcel
            // 
            this.qsbtnexcel.Name = "qsbtnexcel";
            this.qsbtnexcel.Size = new System.Drawing.Size(90, 23);
            this.qsbtnexcel.TabIndex = 9;
            this.qsbtnexcel.Text = "Excel";
            this.qsbtnexcel.Click += new System.EventHandler(this.qsbtnexcel_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridtransactiondetails, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Controls.Add(this.lblAsset);
            this.flowLayoutPanel1.Controls.Add(this.nComboAsset);
            this.flowLayoutPanel1.Controls.Add(this.lblDuration);
            this.flowLayoutPanel1.Controls.Add(this.nComboDuration);
            this.flowLayoutPanel1.Controls.Add(this.nDateTimeFrom);
            this.flowLayoutPanel1.Controls.Add(this.nDateTimeTo);
            this.flowLayoutPanel1.Controls.Add(this.nButtonGen);
            this.flowLayoutPanel1.Controls.Add(this.qsbtnpdf);
            this.flowLayoutPanel1.Controls.Add(this.qsbtnexcel);
            // 
            // gridtransactiondetails
            // 
            this.gridtransactiondetails.AllowUserToAddRows = false;
            this.gridtransactiondetails.AllowUserToDeleteRows = false;
            this.gridtransactiondetails.AllowUserToResizeRows = false;
            this.gridtransactiondetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridtransactiondetails.BackgroundColor = System.Drawing.Color.Black;
            this.gridtransactiondetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridtransactiondetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colSecurity,
            this.colAssetClass,
            this.colProduct,
            this.colType,
            this.colQty,
            this.colPrice,
            this.colValue,
            this.colBrokerage});
            this.gridtransactiondetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridtransactiondetails.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.gridtransactiondetails.Name = "gridtransactiondetails";
            this.gridtransactiondetails.ReadOnly = true;
            this.gridtransactiondetails.RowHeadersVisible = false;
            this.gridtransactiondetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridtransactiondetails.ShowColumnChooser = true;
            this.gridtransactiondetails.SymOperations = this.m4CMgridtransactiondetails;
            this.gridtransactiondetails.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridtransactiondetails_SymOperation);
            this.m4CMgridtransactiondetails.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandgridtransactiondetails });
            this.nCommandgridtransactiondetails.Properties.Text = "Show / Hide Gridlines";
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colSecurity.HeaderText = "Security";
            this.colSecurity.Name = "colSecurity";
            this.colAssetClass.HeaderText = "Asset Class";
            this.colAssetClass.Name = "colAssetClass";
            this.colProduct.HeaderText = "Product";
            this.colProduct.Name = "colProduct";
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colQty.HeaderText = "Quantity";
            this.colQty.Name = "colQty";
            this.colPrice.HeaderText = "Price";
            this.colPrice.Name = "colPrice";
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            this.colBrokerage.HeaderText = "Brokerage";
            this.colBrokerage.Name = "colBrokerage";
            // 
            // TransactionHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TransactionHistory";
            this.Size = new System.Drawing.Size(1130, 620);
            ((System.ComponentModel.ISupportInitialize)(this.gridtransactiondetails)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
