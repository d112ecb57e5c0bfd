namespace GALNOTIA
{
    partial class AboutControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public NM4DataGridView gridabout;
        private M4ContextMenu m4CMgridabout;
        private Nevron.UI.WinForm.Controls.NCommand nCommandgridabout;
        private M4DataGridViewTextBoxColumn colField;
        private M4DataGridViewTextBoxColumn colValue;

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
            this.gridabout = new GALNOTIA.NM4DataGridView();
            this.m4CMgridabout = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandgridabout = new Nevron.UI.WinForm.Controls.NCommand();
            this.colField = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colValue = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridabout)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridabout, 0, 1);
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
            // gridabout
            // 
            this.gridabout.AllowUserToAddRows = false;
            this.gridabout.AllowUserToDeleteRows = false;
            this.gridabout.AllowUserToResizeRows = false;
            this.gridabout.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridabout.BackgroundColor = System.Drawing.Color.Black;
            this.gridabout.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridabout.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colField,
            this.colValue});
            this.gridabout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridabout.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.gridabout.Name = "gridabout";
            this.gridabout.ReadOnly = true;
            this.gridabout.RowHeadersVisible = false;
            this.gridabout.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridabout.ShowColumnChooser = true;
            this.gridabout.SymOperations = this.m4CMgridabout;
            this.gridabout.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridabout_SymOperation);
            this.m4CMgridabout.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandgridabout });
            this.nCommandgridabout.Properties.Text = "Show / Hide Gridlines";
            this.colField.HeaderText = "Field";
            this.colField.Name = "colField";
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            // 
            // AboutControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "AboutControl";
            this.Size = new System.Drawing.Size(1030, 342);
            ((System.ComponentModel.ISupportInitialize)(this.gridabout)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
