namespace GALNOTIA
{
    partial class SeasonalityAnalysis
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblSymbol;
        private System.Windows.Forms.TextBox txtSymbol;
        private Nevron.UI.WinForm.Controls.NButton nButtonGo;
        private Nevron.UI.WinForm.Controls.NButton nButtonScan;
        public NM4DataGridView SeasonGrid;
        private M4ContextMenu m4CMSeasonGrid;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSeasonGrid;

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
            this.lblSymbol = new System.Windows.Forms.Label();
            this.txtSymbol = new System.Windows.Forms.TextBox();
            this.nButtonGo = new Nevron.UI.WinForm.Controls.NButton();
            this.nButtonScan = new Nevron.UI.WinForm.Controls.NButton();
            this.SeasonGrid = new GALNOTIA.NM4DataGridView();
            this.m4CMSeasonGrid = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandSeasonGrid = new Nevron.UI.WinForm.Controls.NCommand();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SeasonGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSymbol
            // 
            this.lblSymbol.AutoSize = true;
            this.lblSymbol.ForeColor = System.Drawing.Color.White;
            this.lblSymbol.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Text = "Symbol";
            // 
            // txtSymbol
            // 
            this.txtSymbol.Name = "txtSymbol";
            this.txtSymbol.Size = new System.Drawing.Size(120, 21);
            this.txtSymbol.TabIndex = 2;
            this.txtSymbol.Text = "NIFTY";
            // 
            // nButtonGo
            // 
            this.nButtonGo.Name = "nButtonGo";
            this.nButtonGo.Size = new System.Drawing.Size(90, 23);
            this.nButtonGo.TabIndex = 3;
            this.nButtonGo.Text = "Go";
            this.nButtonGo.Click += new System.EventHandler(this.nButtonGo_Click);
            // 
            // nButtonScan
            // 
            this.nButtonScan.Name = "nButtonScan";
            this.nButtonScan.Size = new System.Drawing.Size(90, 23);
            this.nButtonScan.TabIndex = 4;
            this.nButtonScan.Text = "Scan Stocks";
            this.nButtonScan.Click += new System.EventHandler(this.nButtonScan_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.SeasonGrid, 0, 1);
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
            this.flowLayoutPanel1.Controls.Add(this.lblSymbol);
            this.flowLayoutPanel1.Controls.Add(this.txtSymbol);
            this.flowLayoutPanel1.Controls.Add(this.nButtonGo);
            this.flowLayoutPanel1.Controls.Add(this.nButtonScan);
            // 
            // SeasonGrid
            // 
            this.SeasonGrid.AllowUserToAddRows = false;
            this.SeasonGrid.AllowUserToDeleteRows = false;
            this.SeasonGrid.AllowUserToResizeRows = false;
            this.SeasonGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SeasonGrid.BackgroundColor = System.Drawing.Color.Black;
            this.SeasonGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SeasonGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SeasonGrid.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.SeasonGrid.Name = "SeasonGrid";
            this.SeasonGrid.ReadOnly = true;
            this.SeasonGrid.RowHeadersVisible = false;
            this.SeasonGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SeasonGrid.ShowColumnChooser = true;
            this.SeasonGrid.SymOperations = this.m4CMSeasonGrid;
            this.SeasonGrid.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.SeasonGrid_SymOperation);
            this.m4CMSeasonGrid.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandSeasonGrid });
            this.nCommandSeasonGrid.Properties.Text = "Show / Hide Gridlines";
            // 
            // SeasonalityAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SeasonalityAnalysis";
            this.Size = new System.Drawing.Size(1050, 469);
            ((System.ComponentModel.ISupportInitialize)(this.SeasonGrid)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
