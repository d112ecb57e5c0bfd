namespace GALNOTIA
{
    partial class CurrencyQuotePage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Nevron.UI.WinForm.Controls.NButton nButtonNews;
        private Nevron.UI.WinForm.Controls.NButton nButtonCross;
        public NM4DataGridView gridcurrency;
        private M4ContextMenu m4CMgridcurrency;
        private Nevron.UI.WinForm.Controls.NCommand nCommandgridcurrency;
        private M4DataGridViewTextBoxColumn colSymbol;
        private M4DataGridViewTextBoxColumn colExpiry;
        private M4DataGridViewTextBoxColumn colLTP;
        private M4DataGridViewTextBoxColumn colChg;
        private M4DataGridViewTextBoxColumn colChgP;
        private M4DataGridViewTextBoxColumn colHigh;
        private M4DataGridViewTextBoxColumn colLow;
        private M4DataGridViewTextBoxColumn colPrevClose;
        private M4DataGridViewTextBoxColumn colVolume;
        private M4DataGridViewTextBoxColumn colSpot;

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
            this.nButtonNews = new Nevron.UI.WinForm.Controls.NButton();
            this.nButtonCross = new Nevron.UI.WinForm.Controls.NButton();
            this.gridcurrency = new GALNOTIA.NM4DataGridView();
            this.m4CMgridcurrency = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandgridcurrency = new Nevron.UI.WinForm.Controls.NCommand();
            this.colSymbol = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colExpiry = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colLTP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colChg = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colChgP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colHigh = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colLow = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colPrevClose = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colVolume = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colSpot = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcurrency)).BeginInit();
            this.SuspendLayout();
            // 
            // nButtonNews
            // 
            this.nButtonNews.Name = "nButtonNews";
            this.nButtonNews.Size = new System.Drawing.Size(90, 23);
            this.nButtonNews.TabIndex = 1;
            this.nButtonNews.Text = "News";
            this.nButtonNews.Click += new System.EventHandler(this.nButtonNews_Click);
            // 
            // nButtonCross
            // 
            this.nButtonCross.Name = "nButtonCross";
            this.nButtonCross.Size = new System.Drawing.Size(90, 23);
            this.nButtonCross.TabIndex = 2;
            this.nButtonCross.Text = "Cross Ratios";
            this.nButtonCross.Click += new System.EventHandler(this.nButtonCross_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridcurrency, 0, 1);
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
            this.flowLayoutPanel1.Controls.Add(this.nButtonNews);
            this.flowLayoutPanel1.Controls.Add(this.nButtonCross);
            // 
            // gridcurrency
            // 
            this.gridcurrency.AllowUserToAddRows = false;
            this.gridcurrency.AllowUserToDeleteRows = false;
            this.gridcurrency.AllowUserToResizeRows = false;
            this.gridcurrency.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridcurrency.BackgroundColor = System.Drawing.Color.Black;
            this.gridcurrency.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridcurrency.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSymbol,
            this.colExpiry,
            this.colLTP,
            this.colChg,
            this.colChgP,
            this.colHigh,
            this.colLow,
            this.colPrevClose,
            this.colVolume,
            this.colSpot});
            this.gridcurrency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcurrency.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.gridcurrency.Name = "gridcurrency";
            this.gridcurrency.ReadOnly = true;
            this.gridcurrency.RowHeadersVisible = false;
            this.gridcurrency.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridcurrency.ShowColumnChooser = true;
            this.gridcurrency.SymOperations = this.m4CMgridcurrency;
            this.gridcurrency.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridcurrency_SymOperation);
            this.m4CMgridcurrency.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandgridcurrency });
            this.nCommandgridcurrency.Properties.Text = "Show / Hide Gridlines";
            this.colSymbol.HeaderText = "Symbol";
            this.colSymbol.Name = "colSymbol";
            this.colExpiry.HeaderText = "Expiry";
            this.colExpiry.Name = "colExpiry";
            this.colLTP.HeaderText = "LTP";
            this.colLTP.Name = "colLTP";
            this.colChg.HeaderText = "Change";
            this.colChg.Name = "colChg";
            this.colChgP.HeaderText = "% Change";
            this.colChgP.Name = "colChgP";
            this.colHigh.HeaderText = "High";
            this.colHigh.Name = "colHigh";
            this.colLow.HeaderText = "Low";
            this.colLow.Name = "colLow";
            this.colPrevClose.HeaderText = "Prev Close";
            this.colPrevClose.Name = "colPrevClose";
            this.colVolume.HeaderText = "Volume";
            this.colVolume.Name = "colVolume";
            this.colSpot.HeaderText = "Spot Rate";
            this.colSpot.Name = "colSpot";
            // 
            // CurrencyQuotePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CurrencyQuotePage";
            this.Size = new System.Drawing.Size(1030, 342);
            ((System.ComponentModel.ISupportInitialize)(this.gridcurrency)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
