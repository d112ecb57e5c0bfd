namespace GALNOTIA
{
    partial class DelayedPaymentInterest
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblDuration;
        private M4ComboBox nComboDuration;
        private M4DateTimePicker nDateTimeFrom;
        private M4DateTimePicker nDateTimeTo;
        private M4ComboBox nComboFilter;
        private Nevron.UI.WinForm.Controls.NButton nButtonGen;
        private Nevron.UI.WinForm.Controls.NButton qsbtnpdf;
        private Nevron.UI.WinForm.Controls.NButton qsbtnexcel;
        private Nevron.UI.WinForm.Controls.NButton qsbtnmail;
        private System.Windows.Forms.Label lblTotal;
        public NM4DataGridView m4DGVMonthlyDelayedPaymentInterest;
        private M4ContextMenu m4CMm4DGVMonthlyDelayedPaymentInterest;
        private Nevron.UI.WinForm.Controls.NCommand nCommandm4DGVMonthlyDelayedPaymentInterest;
        private M4DataGridViewTextBoxColumn colMonthYear;
        private M4DataGridViewTextBoxColumn colInterest;
        public NM4DataGridView m4DGVDelayedPaymentTransactions;
        private M4ContextMenu m4CMm4DGVDelayedPaymentTransactions;
        private Nevron.UI.WinForm.Controls.NCommand nCommandm4DGVDelayedPaymentTransactions;
        private M4DataGridViewTextBoxColumn colTxnDate;
        private M4DataGridViewTextBoxColumn colRunningAmount;
        private M4DataGridViewTextBoxColumn colDays;
        private M4DataGridViewTextBoxColumn colRate;
        private M4DataGridViewTextBoxColumn colTxnInterest;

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
            this.lblDuration = new System.Windows.Forms.Label();
            this.nComboDuration = new GALNOTIA.M4ComboBox();
            this.nDateTimeFrom = new GALNOTIA.M4DateTimePicker();
            this.nDateTimeTo = new GALNOTIA.M4DateTimePicker();
            this.nComboFilter = new GALNOTIA.M4ComboBox();
            this.nButtonGen = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnpdf = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnexcel = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnmail = new Nevron.UI.WinForm.Controls.NButton();
            this.lblTotal = new System.Windows.Forms.Label();
            this.m4DGVMonthlyDelayedPaymentInterest = new GALNOTIA.NM4DataGridView();
            this.m4CMm4DGVMonthlyDelayedPaymentInterest = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandm4DGVMonthlyDelayedPaymentInterest = new Nevron.UI.WinForm.Controls.NCommand();
            this.colMonthYear = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colInterest = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.m4DGVDelayedPaymentTransactions = new GALNOTIA.NM4DataGridView();
            this.m4CMm4DGVDelayedPaymentTransactions = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandm4DGVDelayedPaymentTransactions = new Nevron.UI.WinForm.Controls.NCommand();
            this.colTxnDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colRunningAmount = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colDays = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colRate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colTxnInterest = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVMonthlyDelayedPaymentInterest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVDelayedPaymentTransactions)).BeginInit();
            this.SuspendLayout();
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
            this.nComboDuration.TabIndex = 2;
            this.nComboDuration.Items.AddRange(new object[] { "This Month", "Previous Month", "This Quarter", "Previous Quarter", "This Year", "Previous Year" });
            this.nComboDuration.SelectedIndexChanged += new System.EventHandler(this.nComboDuration_SelectedIndexChanged);
            // 
            // nDateTimeFrom
            // 
            this.nDateTimeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nDateTimeFrom.CustomFormat = "dd/MM/yyyy";
            this.nDateTimeFrom.Name = "nDateTimeFrom";
            this.nDateTimeFrom.Size = new System.Drawing.Size(110, 21);
            this.nDateTimeFrom.TabIndex = 3;
            this.nDateTimeFrom.ValueChanged += new System.EventHandler(this.nDateTimeFrom_ValueChanged);
            // 
            // nDateTimeTo
            // 
            this.nDateTimeTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nDateTimeTo.CustomFormat = "dd/MM/yyyy";
            this.nDateTimeTo.Name = "nDateTimeTo";
            this.nDateTimeTo.Size = new System.Drawing.Size(110, 21);
            this.nDateTimeTo.TabIndex = 4;
            this.nDateTimeTo.ValueChanged += new System.EventHandler(this.nDateTimeTo_ValueChanged);
            // 
            // nComboFilter
            // 
            this.nComboFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nComboFilter.Name = "nComboFilter";
            this.nComboFilter.Size = new System.Drawing.Size(90, 21);
            this.nComboFilter.TabIndex = 5;
            this.nComboFilter.Items.AddRange(new object[] { "All", "MTF", "Non MTF" });
            // 
            // nButtonGen
            // 
            this.nButtonGen.Name = "nButtonGen";
            this.nButtonGen.Size = new System.Drawing.Size(90, 23);
            this.nButtonGen.TabIndex = 6;
            this.nButtonGen.Text = "Generate";
            this.nButtonGen.Click += new System.EventHandler(this.nButtonGen_Click);
            // 
            // qsbtnpdf
            // 
            this.qsbtnpdf.Name = "qsbtnpdf";
            this.qsbtnpdf.Size = new System.Drawing.Size(90, 23);
            this.qsbtnpdf.TabIndex = 7;
            this.qsbtnpdf.Text = "PDF";
            this.qsbtnpdf.Click += new System.EventHandler(this.qsbtnpdf_Click);
            // 
            // qsbtnexcel
            // 
            this.qsbtnexcel.Name = "qsbtnexcel";
            this.qsbtnexcel.Size = new System.Drawing.Size(90, 23);
            this.qsbtnexcel.TabIndex = 8;
            this.qsbtnexcel.Text = "Excel";
            this.qsbtnexcel.Click += new System.EventHandler(this.qsbtnexcel_Click);
            // 
            // qsbtnmail
            // 
            this.qsbtnmail.Name = "qsbtnmail";
            this.qsbtnmail.Size = new System.Drawing.Size(90, 23);
            this.qsbtnmail.TabIndex = 9;
            this.qsbtnmail.Text = "Mail";
            this.qsbtnmail.Click += new System.EventHandler(this.qsbtnmail_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.ForeColor = System.Drawing.Color.White;
            this.lblTotal.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.m4DGVMonthlyDelayedPaymentInterest, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.m4DGVDelayedPaymentTransactions, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Controls.Add(this.lblDuration);
            this.flowLayoutPanel1.Controls.Add(this.nComboDuration);
            this.flowLayoutPanel1.Controls.Add(this.nDateTimeFrom);
            this.flowLayoutPanel1.Controls.Add(this.nDateTimeTo);
            this.flowLayoutPanel1.Controls.Add(this.nComboFilter);
            this.flowLayoutPanel1.Controls.Add(this.nButtonGen);
            this.flowLayoutPanel1.Controls.Add(this.qsbtnpdf);
            this.flowLayoutPanel1.Controls.Add(this.qsbtnexcel);
            this.flowLayoutPanel1.Controls.Add(this.qsbtnmail);
            this.flowLayoutPanel1.Controls.Add(this.lblTotal);
            // 
            // m4DGVMonthlyDelayedPaymentInterest
            // 
            this.m4DGVMonthlyDelayedPaymentInterest.AllowUserToAddRows = false;
            this.m4DGVMonthlyDelayedPaymentInterest.AllowUserToDeleteRows = false;
            this.m4DGVMonthlyDelayedPaymentInterest.AllowUserToResizeRows = false;
            this.m4DGVMonthlyDelayedPaymentInterest.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m4DGVMonthlyDelayedPaymentInterest.BackgroundColor = System.Drawing.Color.Black;
            this.m4DGVMonthlyDelayedPaymentInterest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4DGVMonthlyDelayedPaymentInterest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMonthYear,
            this.colInterest});
            this.m4DGVMonthlyDelayedPaymentInterest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4DGVMonthlyDelayedPaymentInterest.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.m4DGVMonthlyDelayedPaymentInterest.Name = "m4DGVMonthlyDelayedPaymentInterest";
            this.m4DGVMonthlyDelayedPaymentInterest.ReadOnly = true;
            this.m4DGVMonthlyDelayedPaymentInterest.RowHeadersVisible = false;
            this.m4DGVMonthlyDelayedPaymentInterest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m4DGVMonthlyDelayedPaymentInterest.ShowColumnChooser = true;
            this.m4DGVMonthlyDelayedPaymentInterest.SymOperations = this.m4CMm4DGVMonthlyDelayedPaymentInterest;
            this.m4DGVMonthlyDelayedPaymentInterest.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.m4DGVMonthlyDelayedPaymentInterest_SymOperation);
            this.m4DGVMonthlyDelayedPaymentInterest.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m4DGVMonthlyDelayedPaymentInterest_CellContentClick);
            this.m4CMm4DGVMonthlyDelayedPaymentInterest.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandm4DGVMonthlyDelayedPaymentInterest });
            this.nCommandm4DGVMonthlyDelayedPaymentInterest.Properties.Text = "Show / Hide Gridlines";
            this.colMonthYear.HeaderText = "Month";
            this.colMonthYear.Name = "colMonthYear";
            this.colInterest.HeaderText = "Interest Amount (Rs.)";
            this.colInterest.Name = "colInterest";
            // 
            // m4DGVDelayedPaymentTransactions
            // 
            this.m4DGVDelayedPaymentTransactions.AllowUserToAddRows = false;
            this.m4DGVDelayedPaymentTransactions.AllowUserToDeleteRows = false;
            this.m4DGVDelayedPaymentTransactions.AllowUserToResizeRows = false;
            this.m4DGVDelayedPaymentTransactions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m4DGVDelayedPaymentTransactions.BackgroundColor = System.Drawing.Color.Black;
            this.m4DGVDelayedPaymentTransactions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4DGVDelayedPaymentTransactions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTxnDate,
            this.colRunningAmount,
            this.colDays,
            this.colRate,
            this.colTxnInterest});
            this.m4DGVDelayedPaymentTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4DGVDelayedPaymentTransactions.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.m4DGVDelayedPaymentTransactions.Name = "m4DGVDelayedPaymentTransactions";
            this.m4DGVDelayedPaymentTransactions.ReadOnly = true;
            this.m4DGVDelayedPaymentTransactions.RowHeadersVisible = false;
            this.m4DGVDelayedPaymentTransactions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m4DGVDelayedPaymentTransactions.ShowColumnChooser = true;
            this.m4DGVDelayedPaymentTransactions.SymOperations = this.m4CMm4DGVDelayedPaymentTransactions;
            this.m4DGVDelayedPaymentTransactions.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.m4DGVDelayedPaymentTransactions_SymOperation);
            this.m4CMm4DGVDelayedPaymentTransactions.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandm4DGVDelayedPaymentTransactions });
            this.nCommandm4DGVDelayedPaymentTransactions.Properties.Text = "Show / Hide Gridlines";
            this.colTxnDate.HeaderText = "Date";
            this.colTxnDate.Name = "colTxnDate";
            this.colRunningAmount.HeaderText = "Running Amount";
            this.colRunningAmount.Name = "colRunningAmount";
            this.colDays.HeaderText = "Days";
            this.colDays.Name = "colDays";
            this.colRate.HeaderText = "Interest Rate";
            this.colRate.Name = "colRate";
            this.colTxnInterest.HeaderText = "Interest Amount";
            this.colTxnInterest.Name = "colTxnInterest";
            // 
            // DelayedPaymentInterest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DelayedPaymentInterest";
            this.Size = new System.Drawing.Size(1130, 620);
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVMonthlyDelayedPaymentInterest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVDelayedPaymentTransactions)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
