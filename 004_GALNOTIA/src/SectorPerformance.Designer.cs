namespace GALNOTIA
{
    partial class SectorPerformance
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblExchange;
        private M4ComboBox nComboExchange;
        public NM4DataGridView dgvsector;
        private M4ContextMenu m4CMdgvsector;
        private Nevron.UI.WinForm.Controls.NCommand nCommanddgvsector;
        private M4DataGridViewTextBoxColumn colSector;
        private M4DataGridViewTextBoxColumn colChange;
        private M4DataGridViewTextBoxColumn colChangePer;
        public NM4DataGridView dgvConstituents;
        private M4ContextMenu m4CMdgvConstituents;
        private Nevron.UI.WinForm.Controls.NCommand nCommanddgvConstituents;
        private M4DataGridViewTextBoxColumn colSym;
        private M4DataGridViewTextBoxColumn colName;
        private M4DataGridViewTextBoxColumn colLTP;
        private M4DataGridViewTextBoxColumn colDayChg;
        private M4DataGridViewTextBoxColumn colWeekChg;
        private M4DataGridViewTextBoxColumn colMonthChg;
        private M4DataGridViewTextBoxColumn colYearChg;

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
            this.dgvsector = new GALNOTIA.NM4DataGridView();
            this.m4CMdgvsector = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommanddgvsector = new Nevron.UI.WinForm.Controls.NCommand();
            this.colSector = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colChange = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colChangePer = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.dgvConstituents = new GALNOTIA.NM4DataGridView();
            this.m4CMdgvConstituents = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommanddgvConstituents = new Nevron.UI.WinForm.Controls.NCommand();
            this.colSym = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colName = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colLTP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colDayChg = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colWeekChg = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colMonthChg = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colYearChg = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConstituents)).BeginInit();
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
            this.tableLayoutPanel1.Controls.Add(this.dgvsector, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgvConstituents, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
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
            // dgvsector
            // 
            this.dgvsector.AllowUserToAddRows = false;
            this.dgvsector.AllowUserToDeleteRows = false;
            this.dgvsector.AllowUserToResizeRows = false;
            this.dgvsector.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvsector.BackgroundColor = System.Drawing.Color.Black;
            this.dgvsector.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsector.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSector,
            this.colChange,
            this.colChangePer});
            this.dgvsector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsector.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.dgvsector.Name = "dgvsector";
            this.dgvsector.ReadOnly = true;
            this.dgvsector.RowHeadersVisible = false;
            this.dgvsector.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsector.ShowColumnChooser = true;
            this.dgvsector.SymOperations = this.m4CMdgvsector;
            this.dgvsector.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.dgvsector_SymOperation);
            this.dgvsector.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsector_CellClick);
            this.m4CMdgvsector.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommanddgvsector });
            this.nCommanddgvsector.Properties.Text = "Show / Hide Gridlines";
            this.colSector.HeaderText = "Sector";
            this.colSector.Name = "colSector";
            this.colChange.HeaderText = "Change";
            this.colChange.Name = "colChange";
            this.colChangePer.HeaderText = "% Change";
            this.colChangePer.Name = "colChangePer";
            // 
            // dgvConstituents
            // 
            this.dgvConstituents.AllowUserToAddRows = false;
            this.dgvConstituents.AllowUserToDeleteRows = false;
            this.dgvConstituents.AllowUserToResizeRows = false;
            this.dgvConstituents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvConstituents.BackgroundColor = System.Drawing.Color.Black;
            this.dgvConstituents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConstituents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSym,
            this.colName,
            this.colLTP,
            this.colDayChg,
            this.colWeekChg,
            this.colMonthChg,
            this.colYearChg});
            this.dgvConstituents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvConstituents.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.dgvConstituents.Name = "dgvConstituents";
            this.dgvConstituents.ReadOnly = true;
            this.dgvConstituents.RowHeadersVisible = false;
            this.dgvConstituents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvConstituents.ShowColumnChooser = true;
            this.dgvConstituents.SymOperations = this.m4CMdgvConstituents;
            this.dgvConstituents.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.dgvConstituents_SymOperation);
            this.m4CMdgvConstituents.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommanddgvConstituents });
            this.nCommanddgvConstituents.Properties.Text = "Show / Hide Gridlines";
            this.colSym.HeaderText = "Symbol";
            this.colSym.Name = "colSym";
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colLTP.HeaderText = "LTP";
            this.colLTP.Name = "colLTP";
            this.colDayChg.HeaderText = "Day % Chg";
            this.colDayChg.Name = "colDayChg";
            this.colWeekChg.HeaderText = "Week % Chg";
            this.colWeekChg.Name = "colWeekChg";
            this.colMonthChg.HeaderText = "Month % Chg";
            this.colMonthChg.Name = "colMonthChg";
            this.colYearChg.HeaderText = "Year % Chg";
            this.colYearChg.Name = "colYearChg";
            // 
            // SectorPerformance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SectorPerformance";
            this.Size = new System.Drawing.Size(1360, 650);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConstituents)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
