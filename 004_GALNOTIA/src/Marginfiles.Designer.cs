namespace GALNOTIA
{
    partial class Marginfiles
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Marginfiles));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nbtnfnmargin = new System.Windows.Forms.Button();
            this.nbtnCollateral = new System.Windows.Forms.Button();
            this.nbtnintraday = new System.Windows.Forms.Button();
            this.nbtncurmargin = new System.Windows.Forms.Button();
            this.lblsearch = new System.Windows.Forms.Label();
            this.symGridView1 = new NM4DataGridView();
            this.CMMarginfiles = new M4ContextMenu(this.components);
            this.nCommand3 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nButton1 = new System.Windows.Forms.Button();
            this.txt_StockName = new System.Windows.Forms.TextBox();
            this.dupgrid = new NM4DataGridView();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.symGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dupgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.53187F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.53188F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.53188F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.53188F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.53188F));
            this.tableLayoutPanel1.Controls.Add(this.nbtnfnmargin, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.nbtnCollateral, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.nbtnintraday, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nbtncurmargin, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblsearch, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.symGridView1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.nButton1, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_StockName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dupgrid, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(941, 351);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            // 
            // nbtnfnmargin
            // 
            this.nbtnfnmargin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nbtnfnmargin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.nbtnfnmargin.ForeColor = System.Drawing.Color.White;
            this.nbtnfnmargin.Location = new System.Drawing.Point(376, 0);
            this.nbtnfnmargin.Margin = new System.Windows.Forms.Padding(0);
            this.nbtnfnmargin.Name = "nbtnfnmargin";
            this.nbtnfnmargin.Size = new System.Drawing.Size(188, 25);
            this.nbtnfnmargin.TabIndex = 3;
            this.nbtnfnmargin.Text = "F&&O Margin";
            this.nbtnfnmargin.UseVisualStyleBackColor = false;
            this.nbtnfnmargin.Click += new System.EventHandler(this.nbtnfnmargin_Click);
            // 
            // nbtnCollateral
            // 
            this.nbtnCollateral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nbtnCollateral.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.nbtnCollateral.ForeColor = System.Drawing.Color.White;
            this.nbtnCollateral.Location = new System.Drawing.Point(188, 0);
            this.nbtnCollateral.Margin = new System.Windows.Forms.Padding(0);
            this.nbtnCollateral.Name = "nbtnCollateral";
            this.nbtnCollateral.Size = new System.Drawing.Size(188, 25);
            this.nbtnCollateral.TabIndex = 1;
            this.nbtnCollateral.Text = "Collateral";
            this.nbtnCollateral.UseVisualStyleBackColor = false;
            this.nbtnCollateral.Click += new System.EventHandler(this.nbtnCollateral_Click);
            // 
            // nbtnintraday
            // 
            this.nbtnintraday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nbtnintraday.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.nbtnintraday.ForeColor = System.Drawing.Color.White;
            this.nbtnintraday.Location = new System.Drawing.Point(0, 0);
            this.nbtnintraday.Margin = new System.Windows.Forms.Padding(0);
            this.nbtnintraday.Name = "nbtnintraday";
            this.nbtnintraday.Size = new System.Drawing.Size(188, 25);
            this.nbtnintraday.TabIndex = 0;
            this.nbtnintraday.Text = "Intraday";
            this.nbtnintraday.UseVisualStyleBackColor = false;
            this.nbtnintraday.Click += new System.EventHandler(this.nbtnintraday_Click);
            // 
            // nbtncurmargin
            // 
            this.nbtncurmargin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nbtncurmargin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.nbtncurmargin.ForeColor = System.Drawing.Color.White;
            this.nbtncurmargin.Location = new System.Drawing.Point(564, 0);
            this.nbtncurmargin.Margin = new System.Windows.Forms.Padding(0);
            this.nbtncurmargin.Name = "nbtncurmargin";
            this.nbtncurmargin.Size = new System.Drawing.Size(188, 25);
            this.nbtncurmargin.TabIndex = 3;
            this.nbtncurmargin.Text = "Currency Margin";
            this.nbtncurmargin.UseVisualStyleBackColor = false;
            this.nbtncurmargin.Click += new System.EventHandler(this.nbtncurmargin_Click);
            // 
            // lblsearch
            // 
            this.lblsearch.AutoSize = true;
            this.lblsearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblsearch.Location = new System.Drawing.Point(1, 26);
            this.lblsearch.Margin = new System.Windows.Forms.Padding(1);
            this.lblsearch.Name = "lblsearch";
            this.lblsearch.Size = new System.Drawing.Size(186, 23);
            this.lblsearch.TabIndex = 8;
            this.lblsearch.Text = "Search :";
            this.lblsearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // symGridView1
            // 
            this.symGridView1.AllowUserToAddRows = false;
            this.symGridView1.AllowUserToDeleteRows = false;
            this.symGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.symGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.symGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel1.SetColumnSpan(this.symGridView1, 5);
            this.symGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.symGridView1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.symGridView1.Location = new System.Drawing.Point(1, 51);
            this.symGridView1.Margin = new System.Windows.Forms.Padding(1);
            this.symGridView1.Name = "symGridView1";
            this.symGridView1.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("symGridView1.Palette")));
            this.symGridView1.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.symGridView1.ReadOnly = true;
            this.symGridView1.ShowColumnChooser = true;
            this.symGridView1.Size = new System.Drawing.Size(939, 299);
            this.symGridView1.SymOperations = this.CMMarginfiles;
            this.symGridView1.TabIndex = 6;
            this.symGridView1.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.symGridView1_SymOperation);
            this.symGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.symGridView1_CellContentClick);
            // 
            // CMMarginfiles
            // 
            this.CMMarginfiles.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommand3});
            // 
            // nCommand3
            // 
            this.nCommand3.Properties.Text = "Show / Hide Gridlines";
            // 
            // nButton1
            // 
            this.nButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nButton1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.nButton1.ForeColor = System.Drawing.Color.White;
            this.nButton1.Location = new System.Drawing.Point(752, 0);
            this.nButton1.Margin = new System.Windows.Forms.Padding(0);
            this.nButton1.Name = "nButton1";
            this.nButton1.Size = new System.Drawing.Size(189, 25);
            this.nButton1.TabIndex = 4;
            this.nButton1.Text = "MTF Stock List";
            this.nButton1.UseVisualStyleBackColor = false;
            this.nButton1.Click += new System.EventHandler(this.nButton1_Click);
            // 
            // txt_StockName
            // 
            this.txt_StockName.BackColor = System.Drawing.Color.Black;
            this.txt_StockName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txt_StockName, 2);
            this.txt_StockName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_StockName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_StockName.ForeColor = System.Drawing.Color.Gray;
            this.txt_StockName.Location = new System.Drawing.Point(189, 26);
            this.txt_StockName.Margin = new System.Windows.Forms.Padding(1);
            this.txt_StockName.Name = "txt_StockName";
            this.txt_StockName.Size = new System.Drawing.Size(374, 37);
            this.txt_StockName.TabIndex = 5;
            this.txt_StockName.Text = "Search margin";
            this.txt_StockName.Click += new System.EventHandler(this.txt_StockName_Click);
            this.txt_StockName.TextChanged += new System.EventHandler(this.txt_StockName_TextChanged);
            this.txt_StockName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_StockName_KeyPress);
            this.txt_StockName.Leave += new System.EventHandler(this.txt_StockName_Leave);
            // 
            // dupgrid
            // 
            this.dupgrid.AllowUserToAddRows = false;
            this.dupgrid.AllowUserToDeleteRows = false;
            this.dupgrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dupgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dupgrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dupgrid.Location = new System.Drawing.Point(564, 25);
            this.dupgrid.Margin = new System.Windows.Forms.Padding(0);
            this.dupgrid.Name = "dupgrid";
            this.dupgrid.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("dupgrid.Palette")));
            this.dupgrid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.dupgrid.ReadOnly = true;
            this.dupgrid.ShowColumnChooser = true;
            this.dupgrid.Size = new System.Drawing.Size(188, 25);
            this.dupgrid.SymOperations = null;
            this.dupgrid.TabIndex = 18;
            this.dupgrid.Visible = false;
            // 
            // Marginfiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 30F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Marginfiles";
            this.Size = new System.Drawing.Size(941, 351);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.symGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dupgrid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblsearch;
        public NM4DataGridView symGridView1;
        private System.Windows.Forms.Button nbtncurmargin;
        private System.Windows.Forms.Button nbtnfnmargin;
        private System.Windows.Forms.Button nbtnCollateral;
        private System.Windows.Forms.Button nbtnintraday;
        private System.Windows.Forms.Button nButton1;
        private System.Windows.Forms.TextBox txt_StockName;
        private NM4DataGridView dupgrid;
        private M4ContextMenu CMMarginfiles;
        private Nevron.UI.WinForm.Controls.NCommand nCommand3;
    }
}
