namespace GALNOTIA
{
    partial class PeerPerformanceControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeerPerformanceControl));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ppgrid = new NM4DataGridView();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ppgrid, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1030, 342);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // ppgrid
            // 
            this.ppgrid.AllowUserToAddRows = false;
            this.ppgrid.AllowUserToDeleteRows = false;
            this.ppgrid.AllowUserToResizeColumns = false;
            this.ppgrid.AllowUserToResizeRows = false;
            this.ppgrid.BackgroundColor = System.Drawing.Color.Black;
            this.ppgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ppgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ppgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ppgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppgrid.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.ppgrid.Location = new System.Drawing.Point(0, 0);
            this.ppgrid.Margin = new System.Windows.Forms.Padding(0);
            this.ppgrid.MultiSelect = false;
            this.ppgrid.Name = "ppgrid";
            this.ppgrid.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("ppgrid.Palette")));
            this.ppgrid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.ppgrid.ReadOnly = true;
            this.ppgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ppgrid.ShowColumnChooser = true;
            this.ppgrid.Size = new System.Drawing.Size(1030, 342);
            this.ppgrid.SymOperations = null;
            this.ppgrid.TabIndex = 22;
            // 
            // PeerPerformanceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "PeerPerformanceControl";
            this.Size = new System.Drawing.Size(1030, 342);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ppgrid)).EndInit();
            this.ResumeLayout(false);
        }

        private NM4DataGridView ppgrid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
