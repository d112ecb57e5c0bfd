namespace GALNOTIA
{
    partial class FinancialHealthControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinancialHealthControl));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbcons = new M4ComboBox();
            this.cbyr = new M4ComboBox();
            this.pnlgrid = new NM4DataGridView();
            this.rdprofitnloss = new M4RadioButton();
            this.rdbalancesheet = new M4RadioButton();
            this.rdcashflow = new M4RadioButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlgrid, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1035, 342);
            this.tableLayoutPanel1.TabIndex = 31;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdprofitnloss);
            this.panel1.Controls.Add(this.rdbalancesheet);
            this.panel1.Controls.Add(this.rdcashflow);
            this.panel1.Controls.Add(this.cbcons);
            this.panel1.Controls.Add(this.cbyr);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1031, 30);
            this.panel1.TabIndex = 23;
            // 
            // cbcons
            // 
            this.cbcons.ArrowBrushColor = System.Drawing.Color.White;
            this.cbcons.BackColor = System.Drawing.Color.Black;
            this.cbcons.BorderBrushColor = System.Drawing.Color.Black;
            this.cbcons.BorderColor = System.Drawing.Color.Orange;
            this.cbcons.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbcons.ButtonColor = System.Drawing.Color.Black;
            this.cbcons.ForeColor = System.Drawing.Color.White;
            this.cbcons.FormattingEnabled = true;
            this.cbcons.Items.AddRange(new object[] {
            "Consolidated figures in Rs. Cr.",
            "Standalone figures in Rs. Cr."});
            this.cbcons.Location = new System.Drawing.Point(513, 7);
            this.cbcons.Name = "cbcons";
            this.cbcons.Size = new System.Drawing.Size(192, 21);
            this.cbcons.TabIndex = 30;
            this.cbcons.SelectedIndexChanged += new System.EventHandler(this.cbcons_SelectedIndexChanged);
            // 
            // cbyr
            // 
            this.cbyr.ArrowBrushColor = System.Drawing.Color.White;
            this.cbyr.BackColor = System.Drawing.Color.Black;
            this.cbyr.BorderBrushColor = System.Drawing.Color.Black;
            this.cbyr.BorderColor = System.Drawing.Color.Orange;
            this.cbyr.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbyr.ButtonColor = System.Drawing.Color.Transparent;
            this.cbyr.ForeColor = System.Drawing.Color.White;
            this.cbyr.FormattingEnabled = true;
            this.cbyr.Items.AddRange(new object[] {
            "Yearly",
            "Half Yearly",
            "Quarterly"});
            this.cbyr.Location = new System.Drawing.Point(357, 7);
            this.cbyr.Name = "cbyr";
            this.cbyr.Size = new System.Drawing.Size(140, 21);
            this.cbyr.TabIndex = 29;
            this.cbyr.SelectedIndexChanged += new System.EventHandler(this.cbyr_SelectedIndexChanged);
            // 
            // pnlgrid
            // 
            this.pnlgrid.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pnlgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlgrid.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.pnlgrid.Location = new System.Drawing.Point(2, 36);
            this.pnlgrid.Margin = new System.Windows.Forms.Padding(2);
            this.pnlgrid.Name = "pnlgrid";
            this.pnlgrid.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("pnlgrid.Palette")));
            this.pnlgrid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.pnlgrid.ShowColumnChooser = true;
            this.pnlgrid.Size = new System.Drawing.Size(1031, 304);
            this.pnlgrid.SymOperations = null;
            this.pnlgrid.TabIndex = 22;
            // 
            // rdprofitnloss
            // 
            this.rdprofitnloss.ButtonProperties.BorderOffset = 1;
            this.rdprofitnloss.ButtonProperties.ShowFocusRect = false;
            this.rdprofitnloss.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdprofitnloss.Location = new System.Drawing.Point(1, 7);
            this.rdprofitnloss.Margin = new System.Windows.Forms.Padding(1);
            this.rdprofitnloss.Name = "rdprofitnloss";
            this.rdprofitnloss.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.rdprofitnloss.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.rdprofitnloss.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdprofitnloss.Size = new System.Drawing.Size(100, 16);
            this.rdprofitnloss.TabIndex = 31;
            this.rdprofitnloss.Text = "Profit And Loss";
            this.rdprofitnloss.CheckedChanged += new System.EventHandler(this.rdprofitnloss_CheckedChanged);
            // 
            // rdbalancesheet
            // 
            this.rdbalancesheet.ButtonProperties.BorderOffset = 1;
            this.rdbalancesheet.ButtonProperties.ShowFocusRect = false;
            this.rdbalancesheet.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.rdbalancesheet.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbalancesheet.Location = new System.Drawing.Point(103, 7);
            this.rdbalancesheet.Margin = new System.Windows.Forms.Padding(1);
            this.rdbalancesheet.Name = "rdbalancesheet";
            this.rdbalancesheet.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.rdbalancesheet.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.rdbalancesheet.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdbalancesheet.Size = new System.Drawing.Size(100, 16);
            this.rdbalancesheet.TabIndex = 32;
            this.rdbalancesheet.Text = "Balance Sheet";
            this.rdbalancesheet.CheckedChanged += new System.EventHandler(this.rdbalancesheet_CheckedChanged);
            // 
            // rdcashflow
            // 
            this.rdcashflow.ButtonProperties.BorderOffset = 1;
            this.rdcashflow.ButtonProperties.ShowFocusRect = false;
            this.rdcashflow.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdcashflow.Location = new System.Drawing.Point(205, 7);
            this.rdcashflow.Margin = new System.Windows.Forms.Padding(1);
            this.rdcashflow.Name = "rdcashflow";
            this.rdcashflow.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.rdcashflow.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.rdcashflow.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdcashflow.Size = new System.Drawing.Size(100, 16);
            this.rdcashflow.TabIndex = 33;
            this.rdcashflow.Text = "Cash flow";
            this.rdcashflow.CheckedChanged += new System.EventHandler(this.rdcashflow_CheckedChanged);
            // 
            // FinancialHealthControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "FinancialHealthControl";
            this.Size = new System.Drawing.Size(1035, 342);
            this.Load += new System.EventHandler(this.FinancialHealthControl_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlgrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NM4DataGridView pnlgrid;
        private M4ComboBox cbyr;
        private M4ComboBox cbcons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private M4RadioButton rdprofitnloss;
        private M4RadioButton rdbalancesheet;
        private M4RadioButton rdcashflow;
    }
}
