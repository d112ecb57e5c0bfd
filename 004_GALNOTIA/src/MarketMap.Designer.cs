namespace GALNOTIA
{
    partial class MarketMap
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblExchange;
        private M4ComboBox nComboExchange;
        public NM4DataGridView dgvMarketMap;
        private M4ContextMenu m4CMdgvMarketMap;
        private Nevron.UI.WinForm.Controls.NCommand nCommanddgvMarketMap;
        private M4DataGridViewTextBoxColumn colRange;
        private M4DataGridViewTextBoxColumn colCompany;
        private M4DataGridViewTextBoxColumn colSector;
        private M4DataGridViewTextBoxColumn colLTP;
        private M4DataGridViewTextBoxColumn colChg;
        private M4DataGridViewTextBoxColumn colChgP;
        private M4DataGridViewTextBoxColumn colVolume;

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
            this.lblExchange = new System.Windows.Forms.Label();
            this.nComboExchange = new GALNOTIA.M4ComboBox();
            this.dgvMarketMap = new GALNOTIA.NM4DataGridView();
            this.m4CMdgvMarketMap = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommanddgvMarketMap = new Nevron.UI.WinForm.Controls.NCommand();
            this.colRange = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colCompany = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colSector = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colLTP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colChg = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colChgP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colVolume = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarketMap)).BeginInit();
            this.SuspendLayout();
            // 
            // lblExchange
            // 
            this.lblExchange.AutoSize = true;
            this.lblExchange.ForeColor = System.Drawing.Color.White;
            this.lblExchange.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblExchange.Name = "lblExchange";
            this.lblExchange.Text = "Exchange";
            // 
            // nComboExchange
            // 
            this.nComboExchange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nComboExchange.Name = "nComboExchange";
            this.nComboExchange.Size = new System.Drawing.Size(80, 21);
            this.nComboExchange.TabIndex = 2;
            this.nComboExchange.Items.AddRange(new object[] { "NSE", "BSE" });
            this.nComboExchange.SelectedIndexChanged += new System.EventHandler(this.nComboExchange_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgvMarketMap, 0, 1);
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
            this.flowLayoutPanel1.Controls.Add(this.lblExchange);
            this.flowLayoutPanel1.Controls.Add(this.nComboExchange);
            // 
            // dgvMarketMap
            // 
            this.dgvMarketMap.AllowUserToAddRows = false;
            this.dgvMarketMap.AllowUserToDeleteRows = false;
            this.dgvMarketMap.AllowUserToResizeRows = false;
            this.dgvMarketMap.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMarketMap.BackgroundColor = System.Drawing.Color.Black;
            this.dgvMarketMap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMarketMap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRange,
            this.colCompany,
            this.colSector,
            this.colLTP,
            this.colChg,
            this.colChgP,
            this.colVolume});
            this.dgvMarketMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMarketMap.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.dgvMarketMap.Name = "dgvMarketMap";
            this.dgvMarketMap.ReadOnly = true;
            this.dgvMarketMap.RowHeadersVisible = false;
            this.dgvMarketMap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMarketMap.ShowColumnChooser = true;
            this.dgvMarketMap.SymOperations = this.m4CMdgvMarketMap;
            this.dgvMarketMap.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.dgvMarketMap_SymOperation);
            this.m4CMdgvMarketMap.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommanddgvMarketMap });
            this.nCommanddgvMarketMap.Properties.Text = "Show / Hide Gridlines";
            this.colRange.HeaderText = "Range";
            this.colRange.Name = "colRange";
            this.colCompany.HeaderText = "Company";
            this.colCompany.Name = "colCompany";
            this.colSector.HeaderText = "Sector";
            this.colSector.Name = "colSector";
            this.colLTP.HeaderText = "LTP";
            this.colLTP.Name = "colLTP";
            this.colChg.HeaderText = "Change";
            this.colChg.Name = "colChg";
            this.colChgP.HeaderText = "% Change";
            this.colChgP.Name = "colChgP";
            this.colVolume.HeaderText = "Volume";
            this.colVolume.Name = "colVolume";
            // 
            // MarketMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MarketMap";
            this.Size = new System.Drawing.Size(1360, 650);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarketMap)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
