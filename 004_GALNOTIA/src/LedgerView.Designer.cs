namespace GALNOTIA
{
    partial class LedgerView
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public NM4DataGridView gridledgerview;
        private M4ContextMenu m4CMgridledgerview;
        private Nevron.UI.WinForm.Controls.NCommand nCommandgridledgerview;
        private M4DataGridViewTextBoxColumn colDate;
        private M4DataGridViewTextBoxColumn colExchange;
        private M4DataGridViewTextBoxColumn colStatementType;
        private M4DataGridViewTextBoxColumn colView;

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
            this.gridledgerview = new GALNOTIA.NM4DataGridView();
            this.m4CMgridledgerview = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandgridledgerview = new Nevron.UI.WinForm.Controls.NCommand();
            this.colDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colExchange = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colStatementType = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colView = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridledgerview)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridledgerview, 0, 1);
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
            // gridledgerview
            // 
            this.gridledgerview.AllowUserToAddRows = false;
            this.gridledgerview.AllowUserToDeleteRows = false;
            this.gridledgerview.AllowUserToResizeRows = false;
            this.gridledgerview.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridledgerview.BackgroundColor = System.Drawing.Color.Black;
            this.gridledgerview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridledgerview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colExchange,
            this.colStatementType,
            this.colView});
            this.gridledgerview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridledgerview.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.gridledgerview.Name = "gridledgerview";
            this.gridledgerview.ReadOnly = true;
            this.gridledgerview.RowHeadersVisible = false;
            this.gridledgerview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridledgerview.ShowColumnChooser = true;
            this.gridledgerview.SymOperations = this.m4CMgridledgerview;
            this.gridledgerview.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridledgerview_SymOperation);
            this.gridledgerview.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridledgerview_CellContentClick);
            this.m4CMgridledgerview.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandgridledgerview });
            this.nCommandgridledgerview.Properties.Text = "Show / Hide Gridlines";
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colExchange.HeaderText = "Exchange";
            this.colExchange.Name = "colExchange";
            this.colStatementType.HeaderText = "Statement Type";
            this.colStatementType.Name = "colStatementType";
            this.colView.HeaderText = "View";
            this.colView.Name = "colView";
            // 
            // LedgerView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "LedgerView";
            this.Size = new System.Drawing.Size(400, 110);
            ((System.ComponentModel.ISupportInitialize)(this.gridledgerview)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
