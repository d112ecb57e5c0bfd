namespace GALNOTIA
{
    partial class DaysPendingLongTermGain
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblType;
        private M4ComboBox nComboType;
        private Nevron.UI.WinForm.Controls.NButton nButtonGen;
        private Nevron.UI.WinForm.Controls.NButton qsbtnpdf;
        private Nevron.UI.WinForm.Controls.NButton qsbtnexcel;
        private Nevron.UI.WinForm.Controls.NButton qsbtnmail;
        public NM4DataGridView m4DGVDaysPendingforLTCG;
        private M4ContextMenu m4CMm4DGVDaysPendingforLTCG;
        private Nevron.UI.WinForm.Controls.NCommand nCommandm4DGVDaysPendingforLTCG;
        private M4DataGridViewTextBoxColumn colTradeDate;
        private M4DataGridViewTextBoxColumn colStockName;
        private M4DataGridViewTextBoxColumn colQty;
        private M4DataGridViewTextBoxColumn colAvgPrice;
        private M4DataGridViewTextBoxColumn colLTP;
        private M4DataGridViewTextBoxColumn colDaysLeft;
        private M4DataGridViewTextBoxColumn colType;
        private M4DataGridViewTextBoxColumn colISIN;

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
            this.lblType = new System.Windows.Forms.Label();
            this.nComboType = new GALNOTIA.M4ComboBox();
            this.nButtonGen = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnpdf = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnexcel = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnmail = new Nevron.UI.WinForm.Controls.NButton();
            this.m4DGVDaysPendingforLTCG = new GALNOTIA.NM4DataGridView();
            this.m4CMm4DGVDaysPendingforLTCG = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandm4DGVDaysPendingforLTCG = new Nevron.UI.WinForm.Controls.NCommand();
            this.colTradeDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colStockName = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colQty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colAvgPrice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colLTP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colDaysLeft = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colType = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colISIN = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVDaysPendingforLTCG)).BeginInit();
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.ForeColor = System.Drawing.Color.White;
            this.lblType.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Type";
            // 
            // nComboType
            // 
            this.nComboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nComboType.Name = "nComboType";
            this.nComboType.Size = new System.Drawing.Size(140, 21);
            this.nComboType.TabIndex = 2;
            this.nComboType.Items.AddRange(new object[] { "All", "Short Term", "Long Term" });
            this.nComboType.SelectedIndexChanged += new System.EventHandler(this.nComboType_SelectedIndexChanged);
            // 
            // nButtonGen
            // 
            this.nButtonGen.Name = "nButtonGen";
            this.nButtonGen.Size = new System.Drawing.Size(90, 23);
            this.nButtonGen.TabIndex = 3;
            this.nButtonGen.Text = "Generate";
            this.nButtonGen.Click += new System.EventHandler(this.nButtonGen_Click);
            // 
            // qsbtnpdf
            // 
            this.qsbtnpdf.Name = "qsbtnpdf";
            this.qsbtnpdf.Size = new System.Drawing.Size(90, 23);
            this.qsbtnpdf.TabIndex = 4;
            this.qsbtnpdf.Text = "PDF";
            this.qsbtnpdf.Click += new System.EventHandler(this.qsbtnpdf_Click);
            // 
            // qsbtnexcel
            // 
            this.qsbtnexcel.Name = "qsbtnexcel";
            this.qsbtnexcel.Size = new System.Drawing.Size(90, 23);
            this.qsbtnexcel.TabIndex = 5;
            this.qsbtnexcel.Text = "Excel";
            this.qsbtnexcel.Click += new System.EventHandler(this.qsbtnexcel_Click);
            // 
            // qsbtnmail
            // 
            this.qsbtnmail.Name = "qsbtnmail";
            this.qsbtnmail.Size = new System.Drawing.Size(90, 23);
            this.qsbtnmail.TabIndex = 6;
            this.qsbtnmail.Text = "Mail";
            this.qsbtnmail.Click += new System.EventHandler(this.qsbtnmail_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.m4DGVDaysPendingforLTCG, 0, 1);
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
            this.flowLayoutPanel1.Controls.Add(this.lblType);
            this.flowLayoutPanel1.Controls.Add(this.nComboType);
            this.flowLayoutPanel1.Controls.Add(this.nButtonGen);
            this.flowLayoutPanel1.Controls.Add(this.qsbtnpdf);
            this.flowLayoutPanel1.Controls.Add(this.qsbtnexcel);
            this.flowLayoutPanel1.Controls.Add(this.qsbtnmail);
            // 
            // m4DGVDaysPendingforLTCG
            // 
            this.m4DGVDaysPendingforLTCG.AllowUserToAddRows = false;
            this.m4DGVDaysPendingforLTCG.AllowUserToDeleteRows = false;
            this.m4DGVDaysPendingforLTCG.AllowUserToResizeRows = false;
            this.m4DGVDaysPendingforLTCG.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m4DGVDaysPendingforLTCG.BackgroundColor = System.Drawing.Color.Black;
            this.m4DGVDaysPendingforLTCG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4DGVDaysPendingforLTCG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTradeDate,
            this.colStockName,
            this.colQty,
            this.colAvgPrice,
            this.colLTP,
            this.colDaysLeft,
            this.colType,
            this.colISIN});
            this.m4DGVDaysPendingforLTCG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4DGVDaysPendingforLTCG.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.m4DGVDaysPendingforLTCG.Name = "m4DGVDaysPendingforLTCG";
            this.m4DGVDaysPendingforLTCG.ReadOnly = true;
            this.m4DGVDaysPendingforLTCG.RowHeadersVisible = false;
            this.m4DGVDaysPendingforLTCG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m4DGVDaysPendingforLTCG.ShowColumnChooser = true;
            this.m4DGVDaysPendingforLTCG.SymOperations = this.m4CMm4DGVDaysPendingforLTCG;
            this.m4DGVDaysPendingforLTCG.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.m4DGVDaysPendingforLTCG_SymOperation);
            this.m4CMm4DGVDaysPendingforLTCG.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandm4DGVDaysPendingforLTCG });
            this.nCommandm4DGVDaysPendingforLTCG.Properties.Text = "Show / Hide Gridlines";
            this.colTradeDate.HeaderText = "Trade Date";
            this.colTradeDate.Name = "colTradeDate";
            this.colStockName.HeaderText = "Stock Name";
            this.colStockName.Name = "colStockName";
            this.colQty.HeaderText = "Quantity";
            this.colQty.Name = "colQty";
            this.colAvgPrice.HeaderText = "Avg. Price";
            this.colAvgPrice.Name = "colAvgPrice";
            this.colLTP.HeaderText = "LTP";
            this.colLTP.Name = "colLTP";
            this.colDaysLeft.HeaderText = "Days Left";
            this.colDaysLeft.Name = "colDaysLeft";
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colISIN.HeaderText = "ISIN";
            this.colISIN.Name = "colISIN";
            // 
            // DaysPendingLongTermGain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DaysPendingLongTermGain";
            this.Size = new System.Drawing.Size(1130, 620);
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVDaysPendingforLTCG)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
