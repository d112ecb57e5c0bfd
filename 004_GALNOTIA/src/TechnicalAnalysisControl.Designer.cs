namespace GALNOTIA
{
    partial class TechnicalAnalysisControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public NM4DataGridView gridtech;
        private M4ContextMenu m4CMgridtech;
        private Nevron.UI.WinForm.Controls.NCommand nCommandgridtech;
        private M4DataGridViewTextBoxColumn colExchange;
        private M4DataGridViewTextBoxColumn colMA30;
        private M4DataGridViewTextBoxColumn colMA50;
        private M4DataGridViewTextBoxColumn colMA100;
        private M4DataGridViewTextBoxColumn colMA200;
        private M4DataGridViewTextBoxColumn colS1;
        private M4DataGridViewTextBoxColumn colS2;
        private M4DataGridViewTextBoxColumn colR1;
        private M4DataGridViewTextBoxColumn colR2;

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
            this.gridtech = new GALNOTIA.NM4DataGridView();
            this.m4CMgridtech = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandgridtech = new Nevron.UI.WinForm.Controls.NCommand();
            this.colExchange = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colMA30 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colMA50 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colMA100 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colMA200 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colS1 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colS2 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colR1 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colR2 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridtech)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridtech, 0, 1);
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
            // gridtech
            // 
            this.gridtech.AllowUserToAddRows = false;
            this.gridtech.AllowUserToDeleteRows = false;
            this.gridtech.AllowUserToResizeRows = false;
            this.gridtech.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridtech.BackgroundColor = System.Drawing.Color.Black;
            this.gridtech.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridtech.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExchange,
            this.colMA30,
            this.colMA50,
            this.colMA100,
            this.colMA200,
            this.colS1,
            this.colS2,
            this.colR1,
            this.colR2});
            this.gridtech.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridtech.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.gridtech.Name = "gridtech";
            this.gridtech.ReadOnly = true;
            this.gridtech.RowHeadersVisible = false;
            this.gridtech.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridtech.ShowColumnChooser = true;
            this.gridtech.SymOperations = this.m4CMgridtech;
            this.gridtech.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridtech_SymOperation);
            this.m4CMgridtech.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandgridtech });
            this.nCommandgridtech.Properties.Text = "Show / Hide Gridlines";
            this.colExchange.HeaderText = "Exchange";
            this.colExchange.Name = "colExchange";
            this.colMA30.HeaderText = "30 Day MA";
            this.colMA30.Name = "colMA30";
            this.colMA50.HeaderText = "50 Day MA";
            this.colMA50.Name = "colMA50";
            this.colMA100.HeaderText = "100 Day MA";
            this.colMA100.Name = "colMA100";
            this.colMA200.HeaderText = "200 Day MA";
            this.colMA200.Name = "colMA200";
            this.colS1.HeaderText = "S1";
            this.colS1.Name = "colS1";
            this.colS2.HeaderText = "S2";
            this.colS2.Name = "colS2";
            this.colR1.HeaderText = "R1";
            this.colR1.Name = "colR1";
            this.colR2.HeaderText = "R2";
            this.colR2.Name = "colR2";
            // 
            // TechnicalAnalysisControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TechnicalAnalysisControl";
            this.Size = new System.Drawing.Size(1030, 342);
            ((System.ComponentModel.ISupportInitialize)(this.gridtech)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
