namespace GALNOTIA
{
    partial class Marketstat
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public NM4DataGridView gridmarket;
        private M4ContextMenu m4CMgridmarket;
        private Nevron.UI.WinForm.Controls.NCommand nCommandgridmarket;
        private M4DataGridViewTextBoxColumn colField;
        private M4DataGridViewTextBoxColumn colNSE;
        private M4DataGridViewTextBoxColumn colBSE;
        private M4DataGridViewTextBoxColumn colFuture;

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
            this.gridmarket = new GALNOTIA.NM4DataGridView();
            this.m4CMgridmarket = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandgridmarket = new Nevron.UI.WinForm.Controls.NCommand();
            this.colField = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colNSE = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colBSE = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colFuture = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridmarket)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridmarket, 0, 1);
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
            // gridmarket
            // 
            this.gridmarket.AllowUserToAddRows = false;
            this.gridmarket.AllowUserToDeleteRows = false;
            this.gridmarket.AllowUserToResizeRows = false;
            this.gridmarket.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridmarket.BackgroundColor = System.Drawing.Color.Black;
            this.gridmarket.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridmarket.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colField,
            this.colNSE,
            this.colBSE,
            this.colFuture});
            this.gridmarket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridmarket.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.gridmarket.Name = "gridmarket";
            this.gridmarket.ReadOnly = true;
            this.gridmarket.RowHeadersVisible = false;
            this.gridmarket.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridmarket.ShowColumnChooser = true;
            this.gridmarket.SymOperations = this.m4CMgridmarket;
            this.gridmarket.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridmarket_SymOperation);
            this.m4CMgridmarket.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandgridmarket });
            this.nCommandgridmarket.Properties.Text = "Show / Hide Gridlines";
            this.colField.HeaderText = "Field";
            this.colField.Name = "colField";
            this.colNSE.HeaderText = "NSE";
            this.colNSE.Name = "colNSE";
            this.colBSE.HeaderText = "BSE";
            this.colBSE.Name = "colBSE";
            this.colFuture.HeaderText = "Future";
            this.colFuture.Name = "colFuture";
            // 
            // Marketstat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Marketstat";
            this.Size = new System.Drawing.Size(1030, 342);
            ((System.ComponentModel.ISupportInitialize)(this.gridmarket)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
