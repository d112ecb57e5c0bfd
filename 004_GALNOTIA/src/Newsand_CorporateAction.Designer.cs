namespace GALNOTIA
{
    partial class Newsand_CorporateAction
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public NM4DataGridView gridnews;
        private M4ContextMenu m4CMgridnews;
        private Nevron.UI.WinForm.Controls.NCommand nCommandgridnews;
        private M4DataGridViewTextBoxColumn colNewsDate;
        private M4DataGridViewTextBoxColumn colTitle;
        private M4DataGridViewTextBoxColumn colSource;
        public NM4DataGridView gridevents;
        private M4ContextMenu m4CMgridevents;
        private Nevron.UI.WinForm.Controls.NCommand nCommandgridevents;
        private M4DataGridViewTextBoxColumn colEventDate;
        private M4DataGridViewTextBoxColumn colEvent;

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
            this.gridnews = new GALNOTIA.NM4DataGridView();
            this.m4CMgridnews = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandgridnews = new Nevron.UI.WinForm.Controls.NCommand();
            this.colNewsDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colTitle = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colSource = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.gridevents = new GALNOTIA.NM4DataGridView();
            this.m4CMgridevents = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandgridevents = new Nevron.UI.WinForm.Controls.NCommand();
            this.colEventDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colEvent = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridnews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridevents)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridnews, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gridevents, 0, 2);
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
            // 
            // gridnews
            // 
            this.gridnews.AllowUserToAddRows = false;
            this.gridnews.AllowUserToDeleteRows = false;
            this.gridnews.AllowUserToResizeRows = false;
            this.gridnews.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridnews.BackgroundColor = System.Drawing.Color.Black;
            this.gridnews.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridnews.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNewsDate,
            this.colTitle,
            this.colSource});
            this.gridnews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridnews.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.gridnews.Name = "gridnews";
            this.gridnews.ReadOnly = true;
            this.gridnews.RowHeadersVisible = false;
            this.gridnews.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridnews.ShowColumnChooser = true;
            this.gridnews.SymOperations = this.m4CMgridnews;
            this.gridnews.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridnews_SymOperation);
            this.gridnews.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridnews_CellContentClick);
            this.m4CMgridnews.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandgridnews });
            this.nCommandgridnews.Properties.Text = "Show / Hide Gridlines";
            this.colNewsDate.HeaderText = "Date";
            this.colNewsDate.Name = "colNewsDate";
            this.colTitle.HeaderText = "Headline";
            this.colTitle.Name = "colTitle";
            this.colSource.HeaderText = "Source";
            this.colSource.Name = "colSource";
            // 
            // gridevents
            // 
            this.gridevents.AllowUserToAddRows = false;
            this.gridevents.AllowUserToDeleteRows = false;
            this.gridevents.AllowUserToResizeRows = false;
            this.gridevents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridevents.BackgroundColor = System.Drawing.Color.Black;
            this.gridevents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridevents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEventDate,
            this.colEvent});
            this.gridevents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridevents.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.gridevents.Name = "gridevents";
            this.gridevents.ReadOnly = true;
            this.gridevents.RowHeadersVisible = false;
            this.gridevents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridevents.ShowColumnChooser = true;
            this.gridevents.SymOperations = this.m4CMgridevents;
            this.gridevents.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridevents_SymOperation);
            this.m4CMgridevents.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandgridevents });
            this.nCommandgridevents.Properties.Text = "Show / Hide Gridlines";
            this.colEventDate.HeaderText = "Date";
            this.colEventDate.Name = "colEventDate";
            this.colEvent.HeaderText = "Corporate Action";
            this.colEvent.Name = "colEvent";
            // 
            // Newsand_CorporateAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Newsand_CorporateAction";
            this.Size = new System.Drawing.Size(1030, 342);
            ((System.ComponentModel.ISupportInitialize)(this.gridnews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridevents)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
