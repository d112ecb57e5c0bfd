namespace GALNOTIA
{
    partial class DPBills
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblDP;
        private M4ComboBox nComboDPID;
        private System.Windows.Forms.Label lblDuration;
        private M4ComboBox nComboDuration;
        private M4DateTimePicker nDateTimeFrom;
        private M4DateTimePicker nDateTimeTo;
        private Nevron.UI.WinForm.Controls.NButton nButtonGen;
        private Nevron.UI.WinForm.Controls.NButton qsbtnpdf;
        private Nevron.UI.WinForm.Controls.NButton qsbtnexcel;
        private Nevron.UI.WinForm.Controls.NButton qsbtnmail;
        public NM4DataGridView m4DGVCostChrgs;
        private M4ContextMenu m4CMm4DGVCostChrgs;
        private Nevron.UI.WinForm.Controls.NCommand nCommandm4DGVCostChrgs;
        private M4DataGridViewTextBoxColumn colDate;
        private M4DataGridViewTextBoxColumn colISIN;
        private M4DataGridViewTextBoxColumn colInstrument;
        private M4DataGridViewTextBoxColumn colDetails;
        private M4DataGridViewTextBoxColumn colQty;
        private M4DataGridViewTextBoxColumn colCharges;
        private M4DataGridViewTextBoxColumn colTaxes;
        private M4DataGridViewTextBoxColumn colTotal;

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
            this.lblDP = new System.Windows.Forms.Label();
            this.nComboDPID = new GALNOTIA.M4ComboBox();
            this.lblDuration = new System.Windows.Forms.Label();
            this.nComboDuration = new GALNOTIA.M4ComboBox();
            this.nDateTimeFrom = new GALNOTIA.M4DateTimePicker();
            this.nDateTimeTo = new GALNOTIA.M4DateTimePicker();
            this.nButtonGen = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnpdf = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnexcel = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnmail = new Nevron.UI.WinForm.Controls.NButton();
            this.m4DGVCostChrgs = new GALNOTIA.NM4DataGridView();
            this.m4CMm4DGVCostChrgs = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandm4DGVCostChrgs = new Nevron.UI.WinForm.Controls.NCommand();
            this.colDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colISIN = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colInstrument = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colDetails = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colQty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colCharges = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colTaxes = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colTotal = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVCostChrgs)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDP
            // 
            this.lblDP.AutoSize = true;
            this.lblDP.ForeColor = System.Drawing.Color.White;
            this.lblDP.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblDP.Name = "lblDP";
            this.lblDP.Text = "DP ID";
            // 
            // nComboDPID
            // 
            this.nComboDPID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nComboDPID.Name = "nComboDPID";
            this.nComboDPID.Size = new System.Drawing.Size(140, 21);
            this.nComboDPID.TabIndex = 2;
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
            // qsbtnmail
            // 
            this.qsbtnmail.Name = "qsbtnmail";
            this.qsbtnmail.Size = new System.Drawing.Size(90, 23);
            this.qsbtnmail.TabIndex = 10;
            this.qsbtnmail.Text = "Mail";
            this.qsbtnmail.Click += new System.EventHandler(this.qsbtnmail_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.m4DGVCostChrgs, 0, 1);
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
            this.flowLayoutPanel1.Controls.Add(this.lblDP);
            this.flowLayoutPanel1.Controls.Add(this.nComboDPID);
            this.flowLayoutPanel1.Controls.Add(this.lblDuration);
            this.flowLayoutPanel1.Controls.Add(this.nComboDuration);
            this.flowLayoutPanel1.Controls.Add(this.nDateTimeFrom);
            this.flowLayoutPanel1.Controls.Add(this.nDateTimeTo);
            this.flowLayoutPanel1.Controls.Add(this.nButtonGen);
            this.flowLayoutPanel1.Controls.Add(this.qsbtnpdf);
            this.flowLayoutPanel1.Controls.Add(this.qsbtnexcel);
            this.flowLayoutPanel1.Controls.Add(this.qsbtnmail);
            // 
            // m4DGVCostChrgs
            // 
            this.m4DGVCostChrgs.AllowUserToAddRows = false;
            this.m4DGVCostChrgs.AllowUserToDeleteRows = false;
            this.m4DGVCostChrgs.AllowUserToResizeRows = false;
            this.m4DGVCostChrgs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m4DGVCostChrgs.BackgroundColor = System.Drawing.Color.Black;
            this.m4DGVCostChrgs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4DGVCostChrgs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colISIN,
            this.colInstrument,
            this.colDetails,
            this.colQty,
            this.colCharges,
            this.colTaxes,
            this.colTotal});
            this.m4DGVCostChrgs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4DGVCostChrgs.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.m4DGVCostChrgs.Name = "m4DGVCostChrgs";
            this.m4DGVCostChrgs.ReadOnly = true;
            this.m4DGVCostChrgs.RowHeadersVisible = false;
            this.m4DGVCostChrgs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m4DGVCostChrgs.ShowColumnChooser = true;
            this.m4DGVCostChrgs.SymOperations = this.m4CMm4DGVCostChrgs;
            this.m4DGVCostChrgs.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.m4DGVCostChrgs_SymOperation);
            this.m4CMm4DGVCostChrgs.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandm4DGVCostChrgs });
            this.nCommandm4DGVCostChrgs.Properties.Text = "Show / Hide Gridlines";
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colISIN.HeaderText = "ISIN";
            this.colISIN.Name = "colISIN";
            this.colInstrument.HeaderText = "Instrument";
            this.colInstrument.Name = "colInstrument";
            this.colDetails.HeaderText = "Charges Details";
            this.colDetails.Name = "colDetails";
            this.colQty.HeaderText = "Quantity";
            this.colQty.Name = "colQty";
            this.colCharges.HeaderText = "Charges";
            this.colCharges.Name = "colCharges";
            this.colTaxes.HeaderText = "Taxes";
            this.colTaxes.Name = "colTaxes";
            this.colTotal.HeaderText = "Total Charges";
            this.colTotal.Name = "colTotal";
            // 
            // DPBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DPBills";
            this.Size = new System.Drawing.Size(1130, 620);
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVCostChrgs)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
