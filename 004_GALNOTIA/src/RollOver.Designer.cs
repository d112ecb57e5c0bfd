namespace GALNOTIA
{
    partial class RollOver
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Nevron.UI.WinForm.Controls.NButton nButtonRefresh;
        public NM4DataGridView gridrolloverslr;
        private M4ContextMenu m4CMgridrolloverslr;
        private Nevron.UI.WinForm.Controls.NCommand nCommandgridrolloverslr;
        private M4DataGridViewTextBoxColumn colSymbol;
        private M4DataGridViewTextBoxColumn colLTP;
        private M4DataGridViewTextBoxColumn colChgP;
        private M4DataGridViewTextBoxColumn colRollover;
        private M4DataGridViewTextBoxColumn colRollCost;
        private M4DataGridViewTextBoxColumn colRollCostP;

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
            this.nButtonRefresh = new Nevron.UI.WinForm.Controls.NButton();
            this.gridrolloverslr = new GALNOTIA.NM4DataGridView();
            this.m4CMgridrolloverslr = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandgridrolloverslr = new Nevron.UI.WinForm.Controls.NCommand();
            this.colSymbol = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colLTP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colChgP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colRollover = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colRollCost = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colRollCostP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridrolloverslr)).BeginInit();
            this.SuspendLayout();
            // 
            // nButtonRefresh
            // 
            this.nButtonRefresh.Name = "nButtonRefresh";
            this.nButtonRefresh.Size = new System.Drawing.Size(90, 23);
            this.nButtonRefresh.TabIndex = 1;
            this.nButtonRefresh.Text = "Refresh";
            this.nButtonRefresh.Click += new System.EventHandler(this.nButtonRefresh_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridrolloverslr, 0, 1);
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
            this.flowLayoutPanel1.Controls.Add(this.nButtonRefresh);
            // 
            // gridrolloverslr
            // 
            this.gridrolloverslr.AllowUserToAddRows = false;
            this.gridrolloverslr.AllowUserToDeleteRows = false;
            this.gridrolloverslr.AllowUserToResizeRows = false;
            this.gridrolloverslr.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridrolloverslr.BackgroundColor = System.Drawing.Color.Black;
            this.gridrolloverslr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridrolloverslr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSymbol,
            this.colLTP,
            this.colChgP,
            this.colRollover,
            this.colRollCost,
            this.colRollCostP});
            this.gridrolloverslr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridrolloverslr.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.gridrolloverslr.Name = "gridrolloverslr";
            this.gridrolloverslr.ReadOnly = true;
            this.gridrolloverslr.RowHeadersVisible = false;
            this.gridrolloverslr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridrolloverslr.ShowColumnChooser = true;
            this.gridrolloverslr.SymOperations = this.m4CMgridrolloverslr;
            this.gridrolloverslr.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridrolloverslr_SymOperation);
            this.m4CMgridrolloverslr.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandgridrolloverslr });
            this.nCommandgridrolloverslr.Properties.Text = "Show / Hide Gridlines";
            this.colSymbol.HeaderText = "Symbol";
            this.colSymbol.Name = "colSymbol";
            this.colLTP.HeaderText = "LTP";
            this.colLTP.Name = "colLTP";
            this.colChgP.HeaderText = "% Change";
            this.colChgP.Name = "colChgP";
            this.colRollover.HeaderText = "Rollovers(%)";
            this.colRollover.Name = "colRollover";
            this.colRollCost.HeaderText = "Roll Cost(Abs)";
            this.colRollCost.Name = "colRollCost";
            this.colRollCostP.HeaderText = "Roll Cost(%)";
            this.colRollCostP.Name = "colRollCostP";
            // 
            // RollOver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "RollOver";
            this.Size = new System.Drawing.Size(880, 640);
            ((System.ComponentModel.ISupportInitialize)(this.gridrolloverslr)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
