namespace GALNOTIA
{
    partial class OptionChain
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblSymbol;
        private System.Windows.Forms.TextBox txtSymbol;
        private System.Windows.Forms.Label lblExpiry;
        private System.Windows.Forms.TextBox txtExpiry;
        private Nevron.UI.WinForm.Controls.NButton nButtonGo;
        private System.Windows.Forms.Label lblPCR;
        private System.Windows.Forms.Label lblMaxPain;
        public OCGridView gridoptionchain;
        private M4ContextMenu m4CMgridoptionchain;
        private Nevron.UI.WinForm.Controls.NCommand nCommandgridoptionchain;
        private M4DataGridViewTextBoxColumn colCallOI;
        private M4DataGridViewTextBoxColumn colCallChgOI;
        private M4DataGridViewTextBoxColumn colCallLTP;
        private M4DataGridViewTextBoxColumn colCallChg;
        private M4DataGridViewTextBoxColumn colStrike;
        private M4DataGridViewTextBoxColumn colPutChg;
        private M4DataGridViewTextBoxColumn colPutLTP;
        private M4DataGridViewTextBoxColumn colPutChgOI;
        private M4DataGridViewTextBoxColumn colPutOI;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The screen's rows are released with it.
                streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                gridoptionchain_SymDisplayedChanged(this, new SymDisplayedStateArgs { newlyDisplayedSyms = new System.Collections.Generic.List<string>(), newlyUndisplayedSyms = gridoptionchain.GetAllDisplayedSyms() });
            }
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
            this.lblExpiry = new System.Windows.Forms.Label();
            this.txtExpiry = new System.Windows.Forms.TextBox();
            this.nButtonGo = new Nevron.UI.WinForm.Controls.NButton();
            this.lblPCR = new System.Windows.Forms.Label();
            this.lblMaxPain = new System.Windows.Forms.Label();
            this.gridoptionchain = new GALNOTIA.OCGridView();
            this.m4CMgridoptionchain = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandgridoptionchain = new Nevron.UI.WinForm.Controls.NCommand();
            this.colCallOI = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colCallChgOI = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colCallLTP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colCallChg = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colStrike = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colPutChg = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colPutLTP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colPutChgOI = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colPutOI = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridoptionchain)).BeginInit();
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
            // lblExpiry
            // 
            this.lblExpiry.AutoSize = true;
            this.lblExpiry.ForeColor = System.Drawing.Color.White;
            this.lblExpiry.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblExpiry.Name = "lblExpiry";
            this.lblExpiry.Text = "Expiry";
            // 
            // txtExpiry
            // 
            this.txtExpiry.Name = "txtExpiry";
            this.txtExpiry.Size = new System.Drawing.Size(120, 21);
            this.txtExpiry.TabIndex = 4;
            this.txtExpiry.Text = "";
            // 
            // nButtonGo
            // 
            this.nButtonGo.Name = "nButtonGo";
            this.nButtonGo.Size = new System.Drawing.Size(90, 23);
            this.nButtonGo.TabIndex = 5;
            this.nButtonGo.Text = "Go";
            this.nButtonGo.Click += new System.EventHandler(this.nButtonGo_Click);
            // 
            // lblPCR
            // 
            this.lblPCR.AutoSize = true;
            this.lblPCR.ForeColor = System.Drawing.Color.White;
            this.lblPCR.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblPCR.Name = "lblPCR";
            this.lblPCR.Text = "";
            // 
            // lblMaxPain
            // 
            this.lblMaxPain.AutoSize = true;
            this.lblMaxPain.ForeColor = System.Drawing.Color.White;
            this.lblMaxPain.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblMaxPain.Name = "lblMaxPain";
            this.lblMaxPain.Text = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridoptionchain, 0, 1);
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
            this.flowLayoutPanel1.Controls.Add(this.lblExpiry);
            this.flowLayoutPanel1.Controls.Add(this.txtExpiry);
            this.flowLayoutPanel1.Controls.Add(this.nButtonGo);
            this.flowLayoutPanel1.Controls.Add(this.lblPCR);
            this.flowLayoutPanel1.Controls.Add(this.lblMaxPain);
            // 
            // gridoptionchain
            // 
            this.gridoptionchain.AllowUserToAddRows = false;
            this.gridoptionchain.AllowUserToDeleteRows = false;
            this.gridoptionchain.AllowUserToResizeRows = false;
            this.gridoptionchain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridoptionchain.BackgroundColor = System.Drawing.Color.Black;
            this.gridoptionchain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridoptionchain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCallOI,
            this.colCallChgOI,
            this.colCallLTP,
            this.colCallChg,
            this.colStrike,
            this.colPutChg,
            this.colPutLTP,
            this.colPutChgOI,
            this.colPutOI});
            this.gridoptionchain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridoptionchain.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.gridoptionchain.Name = "gridoptionchain";
            this.gridoptionchain.ReadOnly = true;
            this.gridoptionchain.RowHeadersVisible = false;
            this.gridoptionchain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridoptionchain.ShowColumnChooser = true;
            this.gridoptionchain.SymOperations = this.m4CMgridoptionchain;
            this.gridoptionchain.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridoptionchain_SymOperation);
            this.gridoptionchain.eve_SymDisplayedChanged += new System.EventHandler<SymDisplayedStateArgs>(this.gridoptionchain_SymDisplayedChanged);
            this.m4CMgridoptionchain.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandgridoptionchain });
            this.nCommandgridoptionchain.Properties.Text = "Show / Hide Gridlines";
            this.colCallOI.HeaderText = "Call OI";
            this.colCallOI.Name = "colCallOI";
            this.colCallChgOI.HeaderText = "Call Chg OI";
            this.colCallChgOI.Name = "colCallChgOI";
            this.colCallLTP.HeaderText = "Call LTP";
            this.colCallLTP.Name = "colCallLTP";
            this.colCallChg.HeaderText = "Call Chg";
            this.colCallChg.Name = "colCallChg";
            this.colStrike.HeaderText = "Strike Price";
            this.colStrike.Name = "colStrike";
            this.colPutChg.HeaderText = "Put Chg";
            this.colPutChg.Name = "colPutChg";
            this.colPutLTP.HeaderText = "Put LTP";
            this.colPutLTP.Name = "colPutLTP";
            this.colPutChgOI.HeaderText = "Put Chg OI";
            this.colPutChgOI.Name = "colPutChgOI";
            this.colPutOI.HeaderText = "Put OI";
            this.colPutOI.Name = "colPutOI";
            // 
            // OptionChain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "OptionChain";
            this.Size = new System.Drawing.Size(1200, 670);
            ((System.ComponentModel.ISupportInitialize)(this.gridoptionchain)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
