/*
 * Downloads a list of tips from a fixed address when the form loads, one tip per line, and shows a
 * randomly chosen one in a read-only text box. The lines are kept in tutobj, and ct holds the
 * index of the tip on screen. The previous button steps ct back by one, and the next button picks
 * a fresh random index. Closing with the X button or Escape stores ct in the Tipcount setting,
 * which the next load uses as the lower bound of its random pick. The checkbox writes its state
 * straight to the AutoTips setting.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    public class frmTipTricks : NForm
    {
        public frmTipTricks()
        {
            this.InitializeComponent();
        }

        private void frmTipTricks_Load(object sender, EventArgs e)
        {
            base.ControlBox = false;
            // A return of 1 means the download threw, so the rest is skipped: no tip is shown, the
            // checkbox is not synced and focus is not moved.
            if (this.autotutread() != 1)
            {
                // A saved index on the last tip wraps back to 1, for example 10 tips with Tipcount
                // 9 gives 1.
                if (Properties.Settings.Default.Tipcount == this.tutobj.Count - 1)
                {
                    Properties.Settings.Default.Tipcount = 1;
                    Properties.Settings.Default.Save();
                }
                if (Properties.Settings.Default.Tipcount > 0 && Properties.Settings.Default.Tipcount < this.tutobj.Count)
                {
                    // The upper bound of Next is exclusive, so with Tipcount 4 and 10 tips the
                    // index falls in 4 to 9.
                    this.ct = frmTipTricks.getrandom.Next(Properties.Settings.Default.Tipcount, this.tutobj.Count);
                    this.txtbxtip.Text = this.tutobj[this.ct].ToString();
                }
                else
                {
                    // Reached when Tipcount is zero, negative or not below the tip count; with an
                    // empty list nothing is shown.
                    if (this.tutobj.Count > 0)
                    {
                        this.ct = frmTipTricks.getrandom.Next(0, this.tutobj.Count);
                        this.txtbxtip.Text = this.tutobj[0].ToString();
                    }
                }
                // Changing Checked here raises CheckedChanged, which saves the same value back.
                if (Properties.Settings.Default.AutoTips)
                {
                    this.pictureCheckBox.Checked = true;
                }
                else
                {
                    this.pictureCheckBox.Checked = false;
                }
                this.btnnext.Select();
            }
        }

        /// <summary>
        /// Reads each line of the remote file as ISO-8859-1 and turns every "***" into a line
        /// break, so one tip can span several lines in the multiline box. Each line is appended to
        /// tutobj, so calling this twice duplicates the list. Returns 0 on success and 1 on any
        /// exception, and lines read before a failure stay in the list.
        /// </summary>
        public int autotutread()
        {
            int result;
            try
            {
                foreach (WebRequest webRequest in new WebRequest[]
                {
                    WebRequest.Create("https://tips.example/app/FAQ/autotut.txt")
                })
                {
                    // Timeout is in milliseconds, so 30000 is 30 seconds. GetResponse blocks, so
                    // the form's load waits up to that long.
                    webRequest.Timeout = 30000;
                    using (WebResponse response = webRequest.GetResponse())
                    {
                        using (Stream responseStream = response.GetResponseStream())
                        {
                            if (responseStream != null)
                            {
                                using (StreamReader sr = new StreamReader(responseStream, Encoding.GetEncoding("iso-8859-1")))
                                {
                                    string line = "";
                                    while ((line = sr.ReadLine()) != null)
                                    {
                                        if (line.Contains("***"))
                                        {
                                            line = line.Replace("***", "\r\n");
                                        }
                                        this.tutobj.Add(line.ToString());
                                    }
                                }
                            }
                        }
                    }
                }
                result = 0;
            }
            catch (Exception)
            {
                result = 1;
            }
            return result;
        }

        private void btnprevious_Click(object sender, EventArgs e)
        {
            if (this.ct < 0)
            {
                this.ct = 0;
            }
            // From index 0 this leaves ct at -1 and the text unchanged, and the clamp above makes
            // every further press end at -1 as well.
            this.ct--;
            if (this.ct >= 0)
            {
                this.txtbxtip.Clear();
                this.txtbxtip.Text = this.tutobj[this.ct].ToString();
            }
        }

        private void btnnext_Click(object sender, EventArgs e)
        {
            if (this.ct < 0)
            {
                this.ct = 0;
            }
            // Without this guard, Next(0, 0) returns 0 and indexing the empty list throws.
            if (this.tutobj.Count == 0)
            {
                return;
            }
            // The pick ignores the current ct, so the same tip can come up again.
            this.ct = frmTipTricks.getrandom.Next(0, this.tutobj.Count);
            this.txtbxtip.Clear();
            this.txtbxtip.Text = this.tutobj[this.ct].ToString();
        }

        private void pictureCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.pictureCheckBox.Checked)
            {
                Properties.Settings.Default.AutoTips = true;
                Properties.Settings.Default.Save();
            }
            else
            {
                Properties.Settings.Default.AutoTips = false;
                Properties.Settings.Default.Save();
            }
        }

        private void btnclosereg_Click(object sender, EventArgs e)
        {
            // The shown index becomes the lower bound for the random pick on the next load.
            Properties.Settings.Default.Tipcount = this.ct;
            Properties.Settings.Default.Save();
            base.Close();
        }

        private void frmTipTricks_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // This handler is attached to PreviewKeyDown on the form and almost every child
            // control, so Escape closes it wherever focus is.
            if (e.KeyData == Keys.Escape)
            {
                Properties.Settings.Default.Tipcount = this.ct;
                Properties.Settings.Default.Save();
                base.Close();
            }
        }

        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Rectangle cellBounds = e.CellBounds;
            using (Pen pen = new Pen(Color.Black, 1f))
            {
                pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                // Only the header row 0 and the checkbox row 2 get an outline.
                if (e.Row == 0)
                {
                    e.Graphics.DrawRectangle(pen, cellBounds);
                }
                else
                {
                    if (e.Row == 2)
                    {
                        e.Graphics.DrawRectangle(pen, cellBounds);
                    }
                }
            }
        }

        private void Label2_Click(object sender, EventArgs e)
        {
            // Clicking the label toggles the box, and the CheckedChanged handler saves the
            // setting.
            this.pictureCheckBox.Checked = !this.pictureCheckBox.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-row table framed by four one-pixel orange panels docked to the edges.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmTipTricks));
            this.btnnext = new NButton();
            this.btnprevious = new NButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.txtbxtip = new TextBox();
            this.panel5 = new Panel();
            this.label2 = new Label();
            this.pictureCheckBox = new NCheckBox();
            this.panel6 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnclosereg = new NButton();
            this.label1 = new Label();
            this.panel4 = new Panel();
            this.panel1 = new Panel();
            this.panel3 = new Panel();
            this.panel2 = new Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.btnnext.ButtonRoundedEdgeValue = 6f;
            this.btnnext.Dock = DockStyle.Right;
            this.btnnext.FlatAppearance.BorderColor = Color.Black;
            this.btnnext.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnnext.Location = new Point(347, 216);
            this.btnnext.Margin = new Padding(0, 8, 8, 8);
            this.btnnext.Name = "btnnext";
            this.btnnext.RoundedCornersType = ButtonRoundedCornersType.Custom;
            this.btnnext.Size = new Size(50, 24);
            this.btnnext.TabIndex = 4;
            this.btnnext.Text = ">>";
            this.btnnext.UseVisualStyleBackColor = false;
            this.btnnext.Click += this.btnnext_Click;
            this.btnnext.PreviewKeyDown += this.frmTipTricks_PreviewKeyDown;
            this.btnprevious.ButtonRoundedEdgeValue = 7f;
            this.btnprevious.Dock = DockStyle.Left;
            this.btnprevious.FlatAppearance.BorderColor = Color.Black;
            this.btnprevious.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnprevious.Location = new Point(8, 216);
            this.btnprevious.Margin = new Padding(8, 8, 3, 8);
            this.btnprevious.Name = "btnprevious";
            this.btnprevious.RoundedCornersType = ButtonRoundedCornersType.Custom;
            this.btnprevious.Size = new Size(50, 24);
            this.btnprevious.TabIndex = 3;
            this.btnprevious.Text = "<<";
            this.btnprevious.UseVisualStyleBackColor = false;
            this.btnprevious.Click += this.btnprevious_Click;
            this.btnprevious.PreviewKeyDown += this.frmTipTricks_PreviewKeyDown;
            this.tableLayoutPanel1.BackColor = Color.FromArgb(33, 33, 33);
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.Controls.Add(this.btnnext, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnprevious, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtbxtip, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            this.tableLayoutPanel1.Size = new Size(405, 248);
            this.tableLayoutPanel1.TabIndex = 34;
            this.tableLayoutPanel1.CellPaint += this.tableLayoutPanel1_CellPaint;
            this.tableLayoutPanel1.PreviewKeyDown += this.frmTipTricks_PreviewKeyDown;
            this.txtbxtip.BackColor = Color.FromArgb(33, 33, 33);
            this.txtbxtip.BorderStyle = BorderStyle.None;
            this.tableLayoutPanel1.SetColumnSpan(this.txtbxtip, 2);
            this.txtbxtip.Dock = DockStyle.Fill;
            this.txtbxtip.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtbxtip.ForeColor = Color.White;
            this.txtbxtip.Location = new Point(1, 41);
            this.txtbxtip.Margin = new Padding(1);
            this.txtbxtip.Multiline = true;
            this.txtbxtip.Name = "txtbxtip";
            this.txtbxtip.ReadOnly = true;
            this.txtbxtip.Size = new Size(403, 141);
            this.txtbxtip.TabIndex = 2;
            this.txtbxtip.TabStop = false;
            this.txtbxtip.PreviewKeyDown += this.frmTipTricks_PreviewKeyDown;
            this.tableLayoutPanel1.SetColumnSpan(this.panel5, 2);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.pictureCheckBox);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(1, 184);
            this.panel5.Margin = new Padding(1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(403, 23);
            this.panel5.TabIndex = 4;
            this.panel5.PreviewKeyDown += this.frmTipTricks_PreviewKeyDown;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(21, 5);
            this.label2.Margin = new Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new Size(139, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "Don't show me tips again";
            this.label2.Click += this.Label2_Click;
            this.label2.PreviewKeyDown += this.frmTipTricks_PreviewKeyDown;
            this.pictureCheckBox.AutoSize = true;
            this.pictureCheckBox.ButtonProperties.BorderOffset = 2;
            this.pictureCheckBox.Location = new Point(1, 4);
            this.pictureCheckBox.Name = "pictureCheckBox";
            this.pictureCheckBox.Palette.CheckedDark = Color.FromArgb(248, 248, 248);
            this.pictureCheckBox.Palette.CheckedLight = Color.FromArgb(248, 248, 248);
            this.pictureCheckBox.Palette.Control = Color.FromArgb(248, 248, 248);
            this.pictureCheckBox.Palette.Highlight = Color.FromArgb(248, 248, 248);
            this.pictureCheckBox.Palette.HighlightDark = Color.FromArgb(248, 248, 248);
            this.pictureCheckBox.Palette.MenuText = Color.FromArgb(248, 248, 248);
            this.pictureCheckBox.Palette.PressedDark = Color.FromArgb(248, 248, 248);
            this.pictureCheckBox.Palette.Window = Color.FromArgb(0, 0, 0);
            this.pictureCheckBox.Palette.WindowText = Color.FromArgb(248, 248, 248);
            this.pictureCheckBox.PaletteInheritance = PaletteInheritance.Replace;
            this.pictureCheckBox.Size = new Size(15, 14);
            this.pictureCheckBox.TabIndex = 43;
            this.pictureCheckBox.CheckedChanged += this.pictureCheckBox_CheckedChanged;
            this.pictureCheckBox.PreviewKeyDown += this.frmTipTricks_PreviewKeyDown;
            this.panel6.BackColor = Color.FromArgb(33, 33, 33);
            this.tableLayoutPanel1.SetColumnSpan(this.panel6, 2);
            this.panel6.Controls.Add(this.pictureBox1);
            this.panel6.Controls.Add(this.btnclosereg);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Location = new Point(1, 1);
            this.panel6.Margin = new Padding(1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(403, 38);
            this.panel6.TabIndex = 5;
            this.panel6.PreviewKeyDown += this.frmTipTricks_PreviewKeyDown;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(110, -2);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(33, 37);
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            this.btnclosereg.DialogResult = DialogResult.Cancel;
            this.btnclosereg.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnclosereg.Location = new Point(384, 2);
            this.btnclosereg.Name = "btnclosereg";
            this.btnclosereg.RoundedCornersType = ButtonRoundedCornersType.ONLYBOTTOMLEFTANDBOTTOMRIGHT;
            this.btnclosereg.Size = new Size(14, 15);
            this.btnclosereg.TabIndex = 21;
            this.btnclosereg.TabStop = false;
            this.btnclosereg.Text = "X";
            this.btnclosereg.UseVisualStyleBackColor = false;
            this.btnclosereg.Click += this.btnclosereg_Click;
            this.btnclosereg.PreviewKeyDown += this.frmTipTricks_PreviewKeyDown;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.FromArgb(33, 33, 33);
            this.label1.Font = new Font("Segoe UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.FromArgb(255, 128, 0);
            this.label1.Location = new Point(147, 3);
            this.label1.Margin = new Padding(1);
            this.label1.Name = "label1";
            this.label1.Size = new Size(150, 30);
            this.label1.TabIndex = 2;
            this.label1.Text = "Tip of the day";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.PreviewKeyDown += this.frmTipTricks_PreviewKeyDown;
            this.panel4.BackColor = Color.FromArgb(255, 128, 0);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(1, 249);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(405, 1);
            this.panel4.TabIndex = 38;
            this.panel4.PreviewKeyDown += this.frmTipTricks_PreviewKeyDown;
            this.panel1.BackColor = Color.FromArgb(255, 128, 0);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Location = new Point(406, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1, 249);
            this.panel1.TabIndex = 37;
            this.panel1.PreviewKeyDown += this.frmTipTricks_PreviewKeyDown;
            this.panel3.BackColor = Color.FromArgb(255, 128, 0);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(1, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(406, 1);
            this.panel3.TabIndex = 36;
            this.panel3.PreviewKeyDown += this.frmTipTricks_PreviewKeyDown;
            this.panel2.BackColor = Color.FromArgb(255, 128, 0);
            this.panel2.Dock = DockStyle.Left;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1, 250);
            this.panel2.TabIndex = 35;
            this.panel2.PreviewKeyDown += this.frmTipTricks_PreviewKeyDown;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(407, 250);
            base.CloseButton = false;
            base.ControlBox = false;
            base.Controls.Add(this.tableLayoutPanel1);
            base.Controls.Add(this.panel4);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.panel2);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            this.MaximumSize = new Size(407, 250);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(407, 250);
            base.Name = "frmTipTricks";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tips & Tricks";
            base.TopMost = true;
            base.Load += this.frmTipTricks_Load;
            this.PreviewKeyDown += this.frmTipTricks_PreviewKeyDown;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Can be -1 after the previous button is pressed on the first tip.
        /// </summary>
        private int ct;

        private ArrayList tutobj = new ArrayList();

        /// <summary>
        /// Static, so every instance of the form draws from one shared generator.
        /// </summary>
        private static readonly Random getrandom = new Random();

        private System.ComponentModel.IContainer components;

        private NButton btnnext;

        private NButton btnprevious;

        private TableLayoutPanel tableLayoutPanel1;

        private Panel panel5;
        private Label label2;
        private NCheckBox pictureCheckBox;

        private Panel panel6;
        private NButton btnclosereg;
        private Label label1;
        private Panel panel4;
        private Panel panel1;
        private Panel panel3;
        private Panel panel2;

        private TextBox txtbxtip;
        private PictureBox pictureBox1;
    }
}
