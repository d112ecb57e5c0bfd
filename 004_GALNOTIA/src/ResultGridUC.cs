/*
 * Lays out one result as a black two-column table: a link label and caption on the left, and a
 * time label above a read-only multiline text box on the right.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALNOTIA {
    public class ResultGridUC : UserControl {
        /// <summary>
        /// Each constructor call overwrites this with the newest instance.
        /// </summary>
        public static ResultGridUC GInstance;

        string _guid;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        public Label lbltime;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        public LinkLabel linkstock;
        public Label lblstock;
        public Nevron.UI.WinForm.Controls.NTextBox rtbdsc;

        public string guid { get { return _guid; } set { _guid = value; } }
        /// <summary>
        /// The id becomes the key both link handlers use to index
        /// ResultUpdate.Ginstance.guidsymMapping.
        /// </summary>
        public ResultGridUC(string id) {
            InitializeComponent();
            _guid = id;
            GInstance = this;
        }
        private void linkstock_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            _ = ResultUpdate.Ginstance.guidsymMapping[_guid];
        }

        private void linkstock_MouseClick(object sender, MouseEventArgs e) {
            _ = ResultUpdate.Ginstance.guidsymMapping[_guid];
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panel2 spans both rows of column 0. In column 1, the fixed 74-pixel row holds the text
        /// box and the time row gets the remaining height.
        /// </summary>
        private void InitializeComponent() {
            tableLayoutPanel1 = new TableLayoutPanel();
            panel1 = new Panel();
            panel3 = new Panel();
            lbltime = new Label();
            panel2 = new Panel();
            panel6 = new Panel();
            linkstock = new LinkLabel();
            lblstock = new Label();
            panel4 = new Panel();
            rtbdsc = new Nevron.UI.WinForm.Controls.NTextBox();
            panel5 = new Panel();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            panel4.SuspendLayout();
            this.SuspendLayout();
            // tableLayoutPanel1
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.BackColor = Color.Black;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.39394f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 85.60606f));
            tableLayoutPanel1.Controls.Add(panel1, 1, 0);
            tableLayoutPanel1.Controls.Add(panel2, 0, 0);
            tableLayoutPanel1.Controls.Add(panel4, 1, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            tableLayoutPanel1.ForeColor = Color.White;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 74f));
            tableLayoutPanel1.Size = new Size(660, 93);
            tableLayoutPanel1.TabIndex = 0;
            // panel1
            panel1.Controls.Add(panel3);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(96, 1);
            panel1.Margin = new Padding(1);
            panel1.Name = "panel1";
            panel1.Size = new Size(563, 17);
            panel1.TabIndex = 0;
            // panel3
            panel3.Controls.Add(lbltime);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 0);
            panel3.Margin = new Padding(0);
            panel3.Name = "panel3";
            panel3.Size = new Size(563, 17);
            panel3.TabIndex = 0;
            // lbltime
            lbltime.AutoSize = true;
            lbltime.Font = new Font("Segoe UI", 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbltime.ForeColor = Color.Gray;
            lbltime.Location = new Point(3, 4);
            lbltime.Name = "lbltime";
            lbltime.Size = new Size(17, 12);
            lbltime.TabIndex = 1;
            lbltime.Text = "Na";
            // panel2
            panel2.Controls.Add(panel6);
            panel2.Controls.Add(linkstock);
            panel2.Controls.Add(lblstock);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(1, 1);
            panel2.Margin = new Padding(1);
            panel2.Name = "panel2";
            tableLayoutPanel1.SetRowSpan(panel2, 2);
            panel2.Size = new Size(93, 91);
            panel2.TabIndex = 1;
            // panel6
            panel6.BackColor = Color.FromArgb(97, 93, 93);
            panel6.Location = new Point(90, 4);
            panel6.Name = "panel6";
            panel6.Size = new Size(1, 83);
            panel6.TabIndex = 3;
            // linkstock
            linkstock.AutoSize = true;
            linkstock.LinkColor = Color.FromArgb(0, 192, 192);
            linkstock.Location = new Point(10, 22);
            linkstock.Name = "linkstock";
            linkstock.Size = new Size(60, 13);
            linkstock.TabIndex = 2;
            linkstock.TabStop = true;
            linkstock.Text = "linkLabel1";
            linkstock.LinkClicked += new LinkLabelLinkClickedEventHandler(linkstock_LinkClicked);
            linkstock.MouseClick += new MouseEventHandler(linkstock_MouseClick);
            // lblstock
            lblstock.AutoSize = true;
            lblstock.Location = new Point(9, 39);
            lblstock.Margin = new Padding(1);
            lblstock.Name = "lblstock";
            lblstock.Size = new Size(58, 26);
            lblstock.TabIndex = 1;
            lblstock.Text = "Stock and\r\n LTP";
            // panel4
            panel4.Controls.Add(rtbdsc);
            panel4.Controls.Add(panel5);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(98, 22);
            panel4.Name = "panel4";
            panel4.Size = new Size(559, 68);
            panel4.TabIndex = 2;
            // rtbdsc
            rtbdsc.Border.Style = Nevron.UI.BorderStyle3D.Flat;
            rtbdsc.Dock = DockStyle.Fill;
            rtbdsc.Enabled = false;
            rtbdsc.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            rtbdsc.Location = new Point(0, 0);
            rtbdsc.Margin = new Padding(1);
            rtbdsc.Multiline = true;
            rtbdsc.Name = "rtbdsc";
            rtbdsc.Palette.SelectedBorder = Color.FromArgb(248, 248, 248);
            rtbdsc.Palette.Window = Color.FromArgb(0, 0, 0);
            rtbdsc.Palette.WindowText = Color.FromArgb(248, 248, 248);
            rtbdsc.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            rtbdsc.ReadOnly = true;
            rtbdsc.Size = new Size(559, 67);
            rtbdsc.TabIndex = 39;
            // panel5
            panel5.BackColor = Color.FromArgb(97, 93, 93);
            panel5.Dock = DockStyle.Bottom;
            panel5.Location = new Point(0, 67);
            panel5.Name = "panel5";
            panel5.Size = new Size(559, 1);
            panel5.TabIndex = 0;
            // ResultGridUC
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(tableLayoutPanel1);
            this.Name = "ResultGridUC";
            this.Size = new Size(660, 93);
            tableLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
