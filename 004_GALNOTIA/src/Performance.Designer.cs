namespace GALNOTIA
{
    partial class Performance
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public NM4DataGridView gridperf;
        private M4ContextMenu m4CMgridperf;
        private Nevron.UI.WinForm.Controls.NCommand nCommandgridperf;
        private M4DataGridViewTextBoxColumn colExchange;
        private M4DataGridViewTextBoxColumn colW1;
        private M4DataGridViewTextBoxColumn colM1;
        private M4DataGridViewTextBoxColumn colY1;
        private M4DataGridViewTextBoxColumn colHigh52;
        private M4DataGridViewTextBoxColumn colLow52;
        private M4DataGridViewTextBoxColumn colAllHigh;
        private M4DataGridViewTextBoxColumn colAllLow;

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
            this.gridperf = new GALNOTIA.NM4DataGridView();
            this.m4CMgridperf = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandgridperf = new Nevron.UI.WinForm.Controls.NCommand();
            this.colExchange = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colW1 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colM1 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colY1 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colHigh52 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colLow52 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colAllHigh = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colAllLow = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridperf)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridperf, 0, 1);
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
            // 
            // gridperf
            // 
            this.gridperf.AllowUserToAddRows = false;
            this.gridperf.AllowUserToDeleteRows = false;
            this.gridperf.AllowUserToResizeRows = false;
            this.gridperf.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridperf.BackgroundColor = System.Drawing.Color.Black;
            this.gridperf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridperf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExchange,
            this.colW1,
            this.colM1,
            this.colY1,
            this.colHigh52,
            this.colLow52,
            this.colAllHigh,
            this.colAllLow});
            this.gridperf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridperf.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.gridperf.Name = "gridperf";
            this.gridperf.ReadOnly = true;
            this.gridperf.RowHeadersVisible = false;
            this.gridperf.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridperf.ShowColumnChooser = true;
            this.gridperf.SymOperations = this.m4CMgridperf;
            this.gridperf.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridperf_SymOperation);
            this.m4CMgridperf.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandgridperf });
            this.nCommandgridperf.Properties.Text = "Show / Hide Gridlines";
            this.colExchange.HeaderText = "Exchange";
            this.colExchange.Name = "colExchange";
            this.colW1.HeaderText = "1 Week Return (%)";
            this.colW1.Name = "colW1";
            this.colM1.HeaderText = "1 Month Return (%)";
            this.colM1.Name = "colM1";
            this.colY1.HeaderText = "1 Year Return (%)";
            this.colY1.Name = "colY1";
            this.colHigh52.HeaderText = "52 Week High";
            this.colHigh52.Name = "colHigh52";
            this.colLow52.HeaderText = "52 Week Low";
            this.colLow52.Name = "colLow52";
            this.colAllHigh.HeaderText = "All Time High";
            this.colAllHigh.Name = "colAllHigh";
            this.colAllLow.HeaderText = "All Time Low";
            this.colAllLow.Name = "colAllLow";
            // 
            // Performance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Performance";
            this.Size = new System.Drawing.Size(1030, 342);
            ((System.ComponentModel.ISupportInitialize)(this.gridperf)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
