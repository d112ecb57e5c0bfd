namespace GALNOTIA
{
    partial class FiiDii
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblType;
        private M4ComboBox nComboType;
        private System.Windows.Forms.Label lblPeriod;
        private M4ComboBox nComboPeriod;
        public NM4DataGridView dgvFiiDii;
        private M4ContextMenu m4CMdgvFiiDii;
        private Nevron.UI.WinForm.Controls.NCommand nCommanddgvFiiDii;
        private M4DataGridViewTextBoxColumn colDate;
        private M4DataGridViewTextBoxColumn colNet;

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
            this.lblType = new System.Windows.Forms.Label();
            this.nComboType = new GALNOTIA.M4ComboBox();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.nComboPeriod = new GALNOTIA.M4ComboBox();
            this.dgvFiiDii = new GALNOTIA.NM4DataGridView();
            this.m4CMdgvFiiDii = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommanddgvFiiDii = new Nevron.UI.WinForm.Controls.NCommand();
            this.colDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colNet = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiiDii)).BeginInit();
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.ForeColor = System.Drawing.Color.White;
            this.lblType.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Category";
            // 
            // nComboType
            // 
            this.nComboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nComboType.Name = "nComboType";
            this.nComboType.Size = new System.Drawing.Size(80, 21);
            this.nComboType.TabIndex = 2;
            this.nComboType.Items.AddRange(new object[] { "FII", "DII" });
            this.nComboType.SelectedIndexChanged += new System.EventHandler(this.nCombo_SelectedIndexChanged);
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.ForeColor = System.Drawing.Color.White;
            this.lblPeriod.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Text = "Period";
            // 
            // nComboPeriod
            // 
            this.nComboPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nComboPeriod.Name = "nComboPeriod";
            this.nComboPeriod.Size = new System.Drawing.Size(90, 21);
            this.nComboPeriod.TabIndex = 4;
            this.nComboPeriod.Items.AddRange(new object[] { "Daily", "Monthly", "Yearly" });
            this.nComboPeriod.SelectedIndexChanged += new System.EventHandler(this.nCombo_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgvFiiDii, 0, 1);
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
            this.flowLayoutPanel1.Controls.Add(this.lblType);
            this.flowLayoutPanel1.Controls.Add(this.nComboType);
            this.flowLayoutPanel1.Controls.Add(this.lblPeriod);
            this.flowLayoutPanel1.Controls.Add(this.nComboPeriod);
            // 
            // dgvFiiDii
            // 
            this.dgvFiiDii.AllowUserToAddRows = false;
            this.dgvFiiDii.AllowUserToDeleteRows = false;
            this.dgvFiiDii.AllowUserToResizeRows = false;
            this.dgvFiiDii.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFiiDii.BackgroundColor = System.Drawing.Color.Black;
            this.dgvFiiDii.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFiiDii.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colNet});
            this.dgvFiiDii.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFiiDii.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.dgvFiiDii.Name = "dgvFiiDii";
            this.dgvFiiDii.ReadOnly = true;
            this.dgvFiiDii.RowHeadersVisible = false;
            this.dgvFiiDii.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFiiDii.ShowColumnChooser = true;
            this.dgvFiiDii.SymOperations = this.m4CMdgvFiiDii;
            this.dgvFiiDii.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.dgvFiiDii_SymOperation);
            this.m4CMdgvFiiDii.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommanddgvFiiDii });
            this.nCommanddgvFiiDii.Properties.Text = "Show / Hide Gridlines";
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colNet.HeaderText = "Net Investment (Rs. Cr.)";
            this.colNet.Name = "colNet";
            // 
            // FiiDii
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FiiDii";
            this.Size = new System.Drawing.Size(1360, 440);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiiDii)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
