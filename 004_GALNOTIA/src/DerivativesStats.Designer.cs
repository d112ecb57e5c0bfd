namespace GALNOTIA
{
    partial class DerivativesStats
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public NM4DataGridView gridder;
        private M4ContextMenu m4CMgridder;
        private Nevron.UI.WinForm.Controls.NCommand nCommandgridder;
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
            this.gridder = new GALNOTIA.NM4DataGridView();
            this.m4CMgridder = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandgridder = new Nevron.UI.WinForm.Controls.NCommand();
            this.colField = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colValue = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridder)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridder, 0, 1);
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
            // gridder
            // 
            this.gridder.AllowUserToAddRows = false;
            this.gridder.AllowUserToDeleteRows = false;
            this.gridder.AllowUserToResizeRows = false;
            this.gridder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridder.BackgroundColor = System.Drawing.Color.Black;
            this.gridder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colField,
            this.colValue});
            this.gridder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridder.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.gridder.Name = "gridder";
            this.gridder.ReadOnly = true;
            this.gridder.RowHeadersVisible = false;
            this.gridder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridder.ShowColumnChooser = true;
            this.gridder.SymOperations = this.m4CMgridder;
            this.gridder.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridder_SymOperation);
            this.m4CMgridder.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandgridder });
            this.nCommandgridder.Properties.Text = "Show / Hide Gridlines";
            this.colField.HeaderText = "Field";
            this.colField.Name = "colField";
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            // 
            // DerivativesStats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DerivativesStats";
            this.Size = new System.Drawing.Size(1030, 342);
            ((System.ComponentModel.ISupportInitialize)(this.gridder)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
