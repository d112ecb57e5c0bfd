namespace GALNOTIA
{
    partial class KeyRatioscontrol
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public NM4DataGridView gridkr;
        private M4ContextMenu m4CMgridkr;
        private Nevron.UI.WinForm.Controls.NCommand nCommandgridkr;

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
            this.gridkr = new GALNOTIA.NM4DataGridView();
            this.m4CMgridkr = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandgridkr = new Nevron.UI.WinForm.Controls.NCommand();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridkr)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridkr, 0, 1);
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
            // gridkr
            // 
            this.gridkr.AllowUserToAddRows = false;
            this.gridkr.AllowUserToDeleteRows = false;
            this.gridkr.AllowUserToResizeRows = false;
            this.gridkr.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridkr.BackgroundColor = System.Drawing.Color.Black;
            this.gridkr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridkr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridkr.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.gridkr.Name = "gridkr";
            this.gridkr.ReadOnly = true;
            this.gridkr.RowHeadersVisible = false;
            this.gridkr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridkr.ShowColumnChooser = true;
            this.gridkr.SymOperations = this.m4CMgridkr;
            this.gridkr.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridkr_SymOperation);
            this.m4CMgridkr.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandgridkr });
            this.nCommandgridkr.Properties.Text = "Show / Hide Gridlines";
            // 
            // KeyRatioscontrol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "KeyRatioscontrol";
            this.Size = new System.Drawing.Size(1030, 342);
            ((System.ComponentModel.ISupportInitialize)(this.gridkr)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
