namespace GALNOTIA
{
    partial class NewsEventsControls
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewsEventsControls));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tngrid = new NM4DataGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.regridview = new NM4DataGridView();
            this.rdtopnews = new M4RadioButton();
            this.rdrecentevents = new M4RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tngrid)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.regridview)).BeginInit();
            this.SuspendLayout();
            // 
            // tngrid
            // 
            this.tngrid.AllowUserToAddRows = false;
            this.tngrid.AllowUserToDeleteRows = false;
            this.tngrid.AllowUserToResizeColumns = false;
            this.tngrid.AllowUserToResizeRows = false;
            this.tngrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tngrid.BackgroundColor = System.Drawing.Color.Black;
            this.tngrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tngrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.tngrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tngrid.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.tngrid.Location = new System.Drawing.Point(0, 0);
            this.tngrid.MultiSelect = false;
            this.tngrid.Name = "tngrid";
            this.tngrid.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("tngrid.Palette")));
            this.tngrid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.tngrid.ReadOnly = true;
            this.tngrid.RowHeadersVisible = false;
            this.tngrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tngrid.ShowColumnChooser = true;
            this.tngrid.Size = new System.Drawing.Size(1029, 307);
            this.tngrid.SymOperations = null;
            this.tngrid.TabIndex = 7;
            this.tngrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tngrid_CellClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.611111F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.38889F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1035, 342);
            this.tableLayoutPanel1.TabIndex = 44;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdtopnews);
            this.panel1.Controls.Add(this.rdrecentevents);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1029, 23);
            this.panel1.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.regridview);
            this.panel2.Controls.Add(this.tngrid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1029, 307);
            this.panel2.TabIndex = 9;
            // 
            // regridview
            // 
            this.regridview.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.regridview.BackgroundColor = System.Drawing.Color.Black;
            this.regridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.regridview.DefaultCellStyle = dataGridViewCellStyle2;
            this.regridview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.regridview.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.regridview.Location = new System.Drawing.Point(0, 0);
            this.regridview.Name = "regridview";
            this.regridview.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("regridview.Palette")));
            this.regridview.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.regridview.ShowColumnChooser = true;
            this.regridview.Size = new System.Drawing.Size(1029, 307);
            this.regridview.SymOperations = null;
            this.regridview.TabIndex = 9;
            // 
            // rdtopnews
            // 
            this.rdtopnews.ButtonProperties.BorderOffset = 1;
            this.rdtopnews.ButtonProperties.ShowFocusRect = false;
            this.rdtopnews.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdtopnews.Location = new System.Drawing.Point(1, 2);
            this.rdtopnews.Margin = new System.Windows.Forms.Padding(1);
            this.rdtopnews.Name = "rdtopnews";
            this.rdtopnews.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.rdtopnews.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.rdtopnews.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdtopnews.Size = new System.Drawing.Size(100, 16);
            this.rdtopnews.TabIndex = 2;
            this.rdtopnews.Text = "Top News";
            this.rdtopnews.CheckedChanged += new System.EventHandler(this.rdtopnews_CheckedChanged);
            // 
            // rdrecentevents
            // 
            this.rdrecentevents.ButtonProperties.BorderOffset = 1;
            this.rdrecentevents.ButtonProperties.ShowFocusRect = false;
            this.rdrecentevents.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.rdrecentevents.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdrecentevents.Location = new System.Drawing.Point(103, 2);
            this.rdrecentevents.Margin = new System.Windows.Forms.Padding(1);
            this.rdrecentevents.Name = "rdrecentevents";
            this.rdrecentevents.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.rdrecentevents.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.rdrecentevents.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdrecentevents.Size = new System.Drawing.Size(100, 16);
            this.rdrecentevents.TabIndex = 3;
            this.rdrecentevents.Text = "Recent Events";
            this.rdrecentevents.CheckedChanged += new System.EventHandler(this.rdrecentevents_CheckedChanged);
            // 
            // NewsEventsControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "NewsEventsControls";
            this.Size = new System.Drawing.Size(1035, 342);
            this.Load += new System.EventHandler(this.NewsEventsControls_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tngrid)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.regridview)).EndInit();
            this.ResumeLayout(false);
        }

        private NM4DataGridView tngrid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private NM4DataGridView regridview;
        private System.Windows.Forms.Panel panel2;
        private M4RadioButton rdtopnews;
        private M4RadioButton rdrecentevents;
    }
}
