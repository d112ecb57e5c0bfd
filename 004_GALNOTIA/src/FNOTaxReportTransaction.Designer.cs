namespace GALNOTIA
{
    partial class FNOTaxReportTransaction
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNOTaxReportTransaction));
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
            this.m4DGVFNOTaxReportTransactions = new GALNOTIA.NM4DataGridView();
            this.m4CMFNOTaxRT = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nBtnExcel = new Nevron.UI.WinForm.Controls.NButton();
            this.nBtnPdf = new Nevron.UI.WinForm.Controls.NButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colServiceTax = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colSTT = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colStampDuty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colSEBIAmount = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colTransactionCharges = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colServiceTaxGSTonTransaction = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colOtherCharges = new GALNOTIA.M4DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVFNOTaxReportTransactions)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m4DGVFNOTaxReportTransactions
            // 
            this.m4DGVFNOTaxReportTransactions.AllowUserToAddRows = false;
            this.m4DGVFNOTaxReportTransactions.AllowUserToDeleteRows = false;
            this.m4DGVFNOTaxReportTransactions.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.m4DGVFNOTaxReportTransactions.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.m4DGVFNOTaxReportTransactions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m4DGVFNOTaxReportTransactions.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4DGVFNOTaxReportTransactions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4DGVFNOTaxReportTransactions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.colDate,
            this.colAction,
            this.colQty,
            this.colServiceTax,
            this.colSTT,
            this.colStampDuty,
            this.colSEBIAmount,
            this.colTransactionCharges,
            this.colServiceTaxGSTonTransaction,
            this.colOtherCharges});
            this.tableLayoutPanel1.SetColumnSpan(this.m4DGVFNOTaxReportTransactions, 3);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m4DGVFNOTaxReportTransactions.DefaultCellStyle = dataGridViewCellStyle2;
            this.m4DGVFNOTaxReportTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4DGVFNOTaxReportTransactions.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.m4DGVFNOTaxReportTransactions.Location = new System.Drawing.Point(2, 32);
            this.m4DGVFNOTaxReportTransactions.Margin = new System.Windows.Forms.Padding(2);
            this.m4DGVFNOTaxReportTransactions.Name = "m4DGVFNOTaxReportTransactions";
            this.m4DGVFNOTaxReportTransactions.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("m4DGVFNOTaxReportTransactions.Palette")));
            this.m4DGVFNOTaxReportTransactions.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4DGVFNOTaxReportTransactions.ReadOnly = true;
            this.m4DGVFNOTaxReportTransactions.RowHeadersVisible = false;
            this.m4DGVFNOTaxReportTransactions.ShowColumnChooser = true;
            this.m4DGVFNOTaxReportTransactions.Size = new System.Drawing.Size(1187, 350);
            this.m4DGVFNOTaxReportTransactions.SymOperations = this.m4CMFNOTaxRT;
            this.m4DGVFNOTaxReportTransactions.TabIndex = 0;
            this.m4DGVFNOTaxReportTransactions.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.m4DGVFNOTaxReportTransactions_SymOperation);
            // 
            // m4CMFNOTaxRT
            // 
            this.m4CMFNOTaxRT.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommand1});
            // 
            // nCommand1
            // 
            this.nCommand1.Properties.Text = "Show / Hide Gridlines";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Controls.Add(this.m4DGVFNOTaxReportTransactions, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.nBtnExcel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.nBtnPdf, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1191, 384);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // nBtnExcel
            // 
            this.nBtnExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nBtnExcel.Image = global::GALNOTIA.Properties.Resources.excel;
            this.nBtnExcel.Location = new System.Drawing.Point(954, 2);
            this.nBtnExcel.Margin = new System.Windows.Forms.Padding(2);
            this.nBtnExcel.Name = "nBtnExcel";
            this.nBtnExcel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Green;
            this.nBtnExcel.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nBtnExcel.Size = new System.Drawing.Size(115, 26);
            this.nBtnExcel.TabIndex = 1;
            this.nBtnExcel.UseVisualStyleBackColor = false;
            this.nBtnExcel.Click += new System.EventHandler(this.nBtnExcel_Click);
            // 
            // nBtnPdf
            // 
            this.nBtnPdf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nBtnPdf.Image = global::GALNOTIA.Properties.Resources.pdf;
            this.nBtnPdf.Location = new System.Drawing.Point(1073, 2);
            this.nBtnPdf.Margin = new System.Windows.Forms.Padding(2);
            this.nBtnPdf.Name = "nBtnPdf";
            this.nBtnPdf.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Green;
            this.nBtnPdf.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nBtnPdf.Size = new System.Drawing.Size(116, 26);
            this.nBtnPdf.TabIndex = 2;
            this.nBtnPdf.UseVisualStyleBackColor = false;
            this.nBtnPdf.Click += new System.EventHandler(this.nBtnPdf_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn1.HeaderText = "Exchange";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn2.HeaderText = "Security Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDate
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAction
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAction.DefaultCellStyle = dataGridViewCellStyle6;
            this.colAction.HeaderText = "Action";
            this.colAction.Name = "colAction";
            this.colAction.ReadOnly = true;
            this.colAction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colQty
            // 
            this.colQty.ColumnValueType = typeof(double);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.colQty.DefaultCellStyle = dataGridViewCellStyle7;
            this.colQty.HeaderText = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.QuickAccess = true;
            this.colQty.ReadOnly = true;
            this.colQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colServiceTax
            // 
            this.colServiceTax.ColumnValueType = typeof(double);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colServiceTax.DefaultCellStyle = dataGridViewCellStyle8;
            this.colServiceTax.HeaderText = "Service Tax / GST ( Rs.) ";
            this.colServiceTax.Name = "colServiceTax";
            this.colServiceTax.QuickAccess = true;
            this.colServiceTax.ReadOnly = true;
            this.colServiceTax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colServiceTax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSTT
            // 
            this.colSTT.ColumnValueType = typeof(double);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colSTT.DefaultCellStyle = dataGridViewCellStyle9;
            this.colSTT.HeaderText = "STT";
            this.colSTT.Name = "colSTT";
            this.colSTT.QuickAccess = true;
            this.colSTT.ReadOnly = true;
            this.colSTT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSTT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStampDuty
            // 
            this.colStampDuty.ColumnValueType = typeof(double);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colStampDuty.DefaultCellStyle = dataGridViewCellStyle10;
            this.colStampDuty.HeaderText = "Stamp Duty";
            this.colStampDuty.Name = "colStampDuty";
            this.colStampDuty.QuickAccess = true;
            this.colStampDuty.ReadOnly = true;
            this.colStampDuty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStampDuty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSEBIAmount
            // 
            this.colSEBIAmount.ColumnValueType = typeof(double);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colSEBIAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.colSEBIAmount.HeaderText = "SEBI Amount";
            this.colSEBIAmount.Name = "colSEBIAmount";
            this.colSEBIAmount.QuickAccess = true;
            this.colSEBIAmount.ReadOnly = true;
            this.colSEBIAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSEBIAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTransactionCharges
            // 
            this.colTransactionCharges.ColumnValueType = typeof(double);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.colTransactionCharges.DefaultCellStyle = dataGridViewCellStyle12;
            this.colTransactionCharges.HeaderText = "Transaction Charges";
            this.colTransactionCharges.Name = "colTransactionCharges";
            this.colTransactionCharges.QuickAccess = true;
            this.colTransactionCharges.ReadOnly = true;
            this.colTransactionCharges.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTransactionCharges.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colServiceTaxGSTonTransaction
            // 
            this.colServiceTaxGSTonTransaction.ColumnValueType = typeof(double);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.colServiceTaxGSTonTransaction.DefaultCellStyle = dataGridViewCellStyle13;
            this.colServiceTaxGSTonTransaction.HeaderText = "Service Tax / GST on Transaction";
            this.colServiceTaxGSTonTransaction.Name = "colServiceTaxGSTonTransaction";
            this.colServiceTaxGSTonTransaction.QuickAccess = true;
            this.colServiceTaxGSTonTransaction.ReadOnly = true;
            this.colServiceTaxGSTonTransaction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colServiceTaxGSTonTransaction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOtherCharges
            // 
            this.colOtherCharges.ColumnValueType = typeof(double);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.colOtherCharges.DefaultCellStyle = dataGridViewCellStyle14;
            this.colOtherCharges.HeaderText = "Other Charges";
            this.colOtherCharges.Name = "colOtherCharges";
            this.colOtherCharges.QuickAccess = true;
            this.colOtherCharges.ReadOnly = true;
            this.colOtherCharges.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colOtherCharges.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FNOTaxReportTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.Name = "FNOTaxReportTransaction";
            this.Size = new System.Drawing.Size(1191, 384);
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVFNOTaxReportTransactions)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public NM4DataGridView m4DGVFNOTaxReportTransactions;
        private M4ContextMenu m4CMFNOTaxRT;
        private Nevron.UI.WinForm.Controls.NCommand nCommand1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Nevron.UI.WinForm.Controls.NButton nBtnExcel;
        private Nevron.UI.WinForm.Controls.NButton nBtnPdf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAction;
        private M4DataGridViewTextBoxColumn colQty;
        private M4DataGridViewTextBoxColumn colServiceTax;
        private M4DataGridViewTextBoxColumn colSTT;
        private M4DataGridViewTextBoxColumn colStampDuty;
        private M4DataGridViewTextBoxColumn colSEBIAmount;
        private M4DataGridViewTextBoxColumn colTransactionCharges;
        private M4DataGridViewTextBoxColumn colServiceTaxGSTonTransaction;
        private M4DataGridViewTextBoxColumn colOtherCharges;
    }
}
