/*
 * Shows a borderless, screen-centred popup with a block of text loaded from the form's resources,
 * an "X" button and a link. The "X" button closes the popup, and so does the Escape key while the
 * form receives key presses. The link opens a fixed image address outside the application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json.Linq;
using log4net;

namespace GALNOTIA.ExternalTOTP
{
    public class frmToolTip : NForm
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(frmToolTip));

        private IContainer components;
        private Panel TOTPPanel;
        private LinkLabel linkLabel1;
        private Button btnTOTP;
        private Label lblHeader2;

        public frmToolTip()
        {
            InitializeComponent();
        }
        
        private void btn_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        
        private void frmToolTip_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 27 is Escape.
            if (e.KeyChar == (char)27)
            {
                this.Close();
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands the address to the operating system, which opens it in its default handler.
            System.Diagnostics.Process.Start("https://www.broker.example/ewwebimages/webfiles/AppCodeScreen.png");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The link label is added to the form directly rather than to the panel, so it sits below
        /// the panel's text.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmToolTip));
            this.TOTPPanel = new Panel();
            this.linkLabel1 = new LinkLabel();
            this.btnTOTP = new Button();
            this.lblHeader2 = new Label();
            this.TOTPPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TOTPPanel
            // 
            this.TOTPPanel.Controls.Add(this.btnTOTP);
            this.TOTPPanel.Controls.Add(this.lblHeader2);
            this.TOTPPanel.Location = new Point(-1, 2);
            this.TOTPPanel.Name = "TOTPPanel";
            this.TOTPPanel.Size = new Size(383, 161);
            this.TOTPPanel.TabIndex = 4;
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = Color.DodgerBlue;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = Color.Transparent;
            this.linkLabel1.DisabledLinkColor = Color.DodgerBlue;
            this.linkLabel1.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.ForeColor = Color.DodgerBlue;
            this.linkLabel1.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel1.LinkColor = Color.DodgerBlue;
            this.linkLabel1.Location = new Point(10, 152);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(188, 21);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Click here to view screens";
            this.linkLabel1.VisitedLinkColor = Color.DodgerBlue;
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // btnTOTP
            // 
            this.btnTOTP.Anchor = AnchorStyles.Top;
            this.btnTOTP.AutoSize = true;
            this.btnTOTP.BackColor = Color.FromArgb(42, 43, 43);
            this.btnTOTP.FlatAppearance.BorderSize = 0;
            this.btnTOTP.FlatStyle = FlatStyle.Flat;
            this.btnTOTP.ForeColor = SystemColors.Control;
            this.btnTOTP.Location = new Point(350, 0);
            this.btnTOTP.Margin = new Padding(5);
            this.btnTOTP.Name = "btnTOTP";
            this.btnTOTP.Size = new Size(33, 35);
            this.btnTOTP.TabIndex = 1;
            this.btnTOTP.Text = "X";
            this.btnTOTP.UseVisualStyleBackColor = false;
            this.btnTOTP.Click += new EventHandler(this.btn_Click);
            // 
            // lblHeader2
            // 
            this.lblHeader2.Anchor = AnchorStyles.None;
            this.lblHeader2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader2.Location = new Point(10, 17);
            this.lblHeader2.Margin = new Padding(0);
            this.lblHeader2.Name = "lblHeader2";
            this.lblHeader2.Size = new Size(368, 154);
            this.lblHeader2.TabIndex = 0;
            this.lblHeader2.Text = resources.GetString("lblHeader2.Text");
            // 
            // frmToolTip
            // 
            this.AutoScaleDimensions = new SizeF(10F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = Color.FromArgb(42, 43, 43);
            this.ClientSize = new Size(378, 184);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.TOTPPanel);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = SystemColors.Control;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "frmToolTip";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Sizable = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.KeyPress += new KeyPressEventHandler(this.frmToolTip_KeyPress);
            this.TOTPPanel.ResumeLayout(false);
            this.TOTPPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
