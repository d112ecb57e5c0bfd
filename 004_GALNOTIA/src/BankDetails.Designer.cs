namespace GALNOTIA
{
    partial class BankDetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankDetails));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nButtonGen = new Nevron.UI.WinForm.Controls.NButton();
            this.m4bankdetails = new GALNOTIA.NM4DataGridView();
            this.colbankname = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colaccountname = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colbranchname = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4bankdetails)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.nButtonGen, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.m4bankdetails, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.34749F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.65251F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(393, 259);
            this.tableLayoutPanel1.TabIndex = 39;
            // 
            // nButtonGen
            // 
            this.nButtonGen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nButtonGen.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nButtonGen.Location = new System.Drawing.Point(2, 235);
            this.nButtonGen.Margin = new System.Windows.Forms.Padding(2);
            this.nButtonGen.Name = "nButtonGen";
            this.nButtonGen.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.nButtonGen.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nButtonGen.Size = new System.Drawing.Size(389, 22);
            this.nButtonGen.TabIndex = 41;
            this.nButtonGen.Text = "OK";
            this.nButtonGen.UseVisualStyleBackColor = false;
            this.nButtonGen.Click += new System.EventHandler(this.nButtonGen_Click);
            // 
            // m4bankdetails
            // 
            this.m4bankdetails.AllowUserToAddRows = false;
            this.m4bankdetails.AllowUserToDeleteRows = false;
            this.m4bankdetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m4bankdetails.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4bankdetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4bankdetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colbankname,
            this.colaccountname,
            this.colbranchname});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m4bankdetails.DefaultCellStyle = dataGridViewCellStyle1;
            this.m4bankdetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4bankdetails.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.m4bankdetails.Location = new System.Drawing.Point(1, 1);
            this.m4bankdetails.Margin = new System.Windows.Forms.Padding(1);
            this.m4bankdetails.Name = "m4bankdetails";
            this.m4bankdetails.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("m4bankdetails.Palette")));
            this.m4bankdetails.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4bankdetails.ReadOnly = true;
            this.m4bankdetails.RowHeadersVisible = false;
            this.m4bankdetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m4bankdetails.ShowColumnChooser = true;
            this.m4bankdetails.Size = new System.Drawing.Size(391, 231);
            this.m4bankdetails.SymOperations = null;
            this.m4bankdetails.TabIndex = 38;
            // 
            // colbankname
            // 
            this.colbankname.ColumnValueType = typeof(System.DateTime);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colbankname.DefaultCellStyle = dataGridViewCellStyle2;
            this.colbankname.HeaderText = "Bank Name";
            this.colbankname.Name = "colbankname";
            this.colbankname.QuickAccess = true;
            this.colbankname.ReadOnly = true;
            this.colbankname.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colbankname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colaccountname
            // 
            this.colaccountname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colaccountname.ColumnValueType = typeof(string);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colaccountname.DefaultCellStyle = dataGridViewCellStyle3;
            this.colaccountname.HeaderText = "Account Number";
            this.colaccountname.Name = "colaccountname";
            this.colaccountname.QuickAccess = true;
            this.colaccountname.ReadOnly = true;
            this.colaccountname.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colaccountname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colbranchname
            // 
            this.colbranchname.ColumnValueType = typeof(string);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colbranchname.DefaultCellStyle = dataGridViewCellStyle4;
            this.colbranchname.HeaderText = "Branch Name";
            this.colbranchname.Name = "colbranchname";
            this.colbranchname.QuickAccess = true;
            this.colbranchname.ReadOnly = true;
            this.colbranchname.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // BankDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.ClientSize = new System.Drawing.Size(393, 259);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BankDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BankDetails";
            this.Load += new System.EventHandler(this.BankDetails_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m4bankdetails)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private NM4DataGridView m4bankdetails;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Nevron.UI.WinForm.Controls.NButton nButtonGen;
        private M4DataGridViewTextBoxColumn colbankname;
        private M4DataGridViewTextBoxColumn colaccountname;
        private M4DataGridViewTextBoxColumn colbranchname;
    }
}
