namespace GALNOTIA
{
    partial class LiveSquak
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbdisclaimer = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtbxsearch = new System.Windows.Forms.TextBox();
            this.newspanel = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbgeneral = new GALNOTIA.M4RadioButton();
            this.cbresultupdte = new GALNOTIA.M4RadioButton();
            this.cbblockdeals = new GALNOTIA.M4RadioButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.newspanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(632, 462);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lbdisclaimer, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(381, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(248, 48);
            this.tableLayoutPanel2.TabIndex = 62;
            // 
            // lbdisclaimer
            // 
            this.lbdisclaimer.AutoSize = true;
            this.lbdisclaimer.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbdisclaimer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbdisclaimer.ForeColor = System.Drawing.Color.White;
            this.lbdisclaimer.LinkColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.lbdisclaimer.Location = new System.Drawing.Point(151, 33);
            this.lbdisclaimer.Name = "lbdisclaimer";
            this.lbdisclaimer.Size = new System.Drawing.Size(94, 15);
            this.lbdisclaimer.TabIndex = 61;
            this.lbdisclaimer.TabStop = true;
            this.lbdisclaimer.Text = "Disclaimer";
            this.lbdisclaimer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbdisclaimer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbdisclaimer_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtbxsearch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(246, 31);
            this.panel1.TabIndex = 27;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 7, 1, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 23);
            this.label1.TabIndex = 28;
            this.label1.Text = "Search News";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtbxsearch
            // 
            this.txtbxsearch.BackColor = System.Drawing.Color.Black;
            this.txtbxsearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbxsearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtbxsearch.ForeColor = System.Drawing.Color.White;
            this.txtbxsearch.Location = new System.Drawing.Point(3, 34);
            this.txtbxsearch.Name = "txtbxsearch";
            this.txtbxsearch.Size = new System.Drawing.Size(156, 29);
            this.txtbxsearch.TabIndex = 27;
            this.txtbxsearch.TextChanged += new System.EventHandler(this.txtbxsearch_TextChanged);
            this.txtbxsearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbxsearch_KeyPress);
            // 
            // newspanel
            // 
            this.newspanel.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.newspanel, 3);
            this.newspanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newspanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newspanel.Location = new System.Drawing.Point(1, 55);
            this.newspanel.Margin = new System.Windows.Forms.Padding(1);
            this.newspanel.Name = "newspanel";
            this.newspanel.Size = new System.Drawing.Size(630, 406);
            this.newspanel.TabIndex = 25;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.Controls.Add(this.cbgeneral);
            this.flowLayoutPanel1.Controls.Add(this.cbresultupdte);
            this.flowLayoutPanel1.Controls.Add(this.cbblockdeals);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1, 1);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(376, 52);
            this.flowLayoutPanel1.TabIndex = 26;
            // 
            // cbgeneral
            // 
            this.cbgeneral.AutoSize = true;
            this.cbgeneral.ButtonProperties.BorderOffset = 1;
            this.cbgeneral.ButtonProperties.ShowFocusRect = false;
            this.cbgeneral.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbgeneral.Location = new System.Drawing.Point(3, 3);
            this.cbgeneral.Name = "cbgeneral";
            this.cbgeneral.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbgeneral.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cbgeneral.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.cbgeneral.Size = new System.Drawing.Size(96, 27);
            this.cbgeneral.TabIndex = 24;
            this.cbgeneral.Text = "General";
            this.cbgeneral.CheckedChanged += new System.EventHandler(this.cbgeneral_CheckedChanged);
            this.cbgeneral.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbgeneral_KeyDown);
            // 
            // cbresultupdte
            // 
            this.cbresultupdte.ButtonProperties.BorderOffset = 1;
            this.cbresultupdte.ButtonProperties.ShowFocusRect = false;
            this.cbresultupdte.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbresultupdte.Location = new System.Drawing.Point(105, 3);
            this.cbresultupdte.Name = "cbresultupdte";
            this.cbresultupdte.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbresultupdte.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cbresultupdte.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.cbresultupdte.Size = new System.Drawing.Size(104, 20);
            this.cbresultupdte.TabIndex = 25;
            this.cbresultupdte.Text = "Result Updates";
            this.cbresultupdte.CheckedChanged += new System.EventHandler(this.cbresultupdte_CheckedChanged);
            this.cbresultupdte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbgeneral_KeyDown);
            // 
            // cbblockdeals
            // 
            this.cbblockdeals.ButtonProperties.BorderOffset = 1;
            this.cbblockdeals.ButtonProperties.ShowFocusRect = false;
            this.cbblockdeals.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbblockdeals.Location = new System.Drawing.Point(215, 3);
            this.cbblockdeals.Name = "cbblockdeals";
            this.cbblockdeals.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbblockdeals.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cbblockdeals.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.cbblockdeals.Size = new System.Drawing.Size(84, 20);
            this.cbblockdeals.TabIndex = 26;
            this.cbblockdeals.Text = "Block Deals";
            this.cbblockdeals.CheckedChanged += new System.EventHandler(this.cbblockdeals_CheckedChanged);
            this.cbblockdeals.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbgeneral_KeyDown);
            // 
            // LiveSquak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "LiveSquak";
            this.Size = new System.Drawing.Size(632, 462);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbgeneral_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel newspanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private M4RadioButton cbgeneral;
        private M4RadioButton cbresultupdte;
        private M4RadioButton cbblockdeals;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtbxsearch;
        private System.Windows.Forms.FlowLayoutPanel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.LinkLabel lbdisclaimer;
    }
}
