namespace GALNOTIA.ExternalTOTP
{
    partial class ETOTP
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent -= StaticDataInstance_ETOTPErrorEvent;
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.linkOTP = new System.Windows.Forms.LinkLabel();
            this.linkTOTP = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTImerText = new System.Windows.Forms.Label();
            this.lbtimer = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.lblfooter = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.txt3 = new System.Windows.Forms.TextBox();
            this.txt4 = new System.Windows.Forms.TextBox();
            this.txt5 = new System.Windows.Forms.TextBox();
            this.txt6 = new System.Windows.Forms.TextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.otptimer = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
            this.panel2.Controls.Add(this.linkOTP);
            this.panel2.Controls.Add(this.linkTOTP);
            this.panel2.Location = new System.Drawing.Point(-6, 277);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(485, 71);
            this.panel2.TabIndex = 3;
            // 
            // linkOTP
            // 
            this.linkOTP.ActiveLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkOTP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkOTP.DisabledLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkOTP.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkOTP.ForeColor = System.Drawing.Color.DodgerBlue;
            this.linkOTP.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkOTP.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkOTP.Location = new System.Drawing.Point(92, 37);
            this.linkOTP.Margin = new System.Windows.Forms.Padding(0);
            this.linkOTP.Name = "linkOTP";
            this.linkOTP.Size = new System.Drawing.Size(306, 28);
            this.linkOTP.TabIndex = 4;
            this.linkOTP.TabStop = true;
            this.linkOTP.Text = "Login using OTP from SMS/Email";
            this.linkOTP.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.linkOTP.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkOTP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOTP_LinkClicked);
            // 
            // linkTOTP
            // 
            this.linkTOTP.ActiveLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkTOTP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkTOTP.DisabledLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkTOTP.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkTOTP.ForeColor = System.Drawing.Color.DodgerBlue;
            this.linkTOTP.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkTOTP.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkTOTP.Location = new System.Drawing.Point(114, 9);
            this.linkTOTP.Margin = new System.Windows.Forms.Padding(0);
            this.linkTOTP.Name = "linkTOTP";
            this.linkTOTP.Size = new System.Drawing.Size(262, 28);
            this.linkTOTP.TabIndex = 3;
            this.linkTOTP.TabStop = true;
            this.linkTOTP.Text = "Switch to Mobile App Code";
            this.linkTOTP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkTOTP.Visible = false;
            this.linkTOTP.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkTOTP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTOTP_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTImerText);
            this.panel1.Controls.Add(this.lbtimer);
            this.panel1.Controls.Add(this.lblError);
            this.panel1.Controls.Add(this.lblfooter);
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Location = new System.Drawing.Point(0, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(479, 295);
            this.panel1.TabIndex = 2;
            // 
            // lblTImerText
            // 
            this.lblTImerText.BackColor = System.Drawing.Color.Transparent;
            this.lblTImerText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblTImerText.ForeColor = System.Drawing.Color.White;
            this.lblTImerText.Location = new System.Drawing.Point(31, 244);
            this.lblTImerText.Margin = new System.Windows.Forms.Padding(0);
            this.lblTImerText.Name = "lblTImerText";
            this.lblTImerText.Size = new System.Drawing.Size(279, 27);
            this.lblTImerText.TabIndex = 41;
            this.lblTImerText.Text = "Redirecting to SMS/Email flow: ";
            this.lblTImerText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbtimer
            // 
            this.lbtimer.BackColor = System.Drawing.Color.Transparent;
            this.lbtimer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lbtimer.ForeColor = System.Drawing.Color.White;
            this.lbtimer.Location = new System.Drawing.Point(310, 244);
            this.lbtimer.Margin = new System.Windows.Forms.Padding(0);
            this.lbtimer.Name = "lbtimer";
            this.lbtimer.Size = new System.Drawing.Size(88, 27);
            this.lbtimer.TabIndex = 40;
            this.lbtimer.Text = "00:00";
            this.lbtimer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblError
            // 
            this.lblError.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblError.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(130, 209);
            this.lblError.Margin = new System.Windows.Forms.Padding(0);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(212, 25);
            this.lblError.TabIndex = 39;
            this.lblError.Text = "Enter Correct OTP";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblfooter
            // 
            this.lblfooter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblfooter.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfooter.ForeColor = System.Drawing.Color.White;
            this.lblfooter.Location = new System.Drawing.Point(14, 138);
            this.lblfooter.Margin = new System.Windows.Forms.Padding(0);
            this.lblfooter.Name = "lblfooter";
            this.lblfooter.Size = new System.Drawing.Size(449, 61);
            this.lblfooter.TabIndex = 5;
            this.lblfooter.Text = "To avail TOTP, please update Northwind Mobile app once on Playstore. If the 6 digit app code is not being displayed on your mobile screen then please logout and re-login to the mobile app.";
            this.lblfooter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.Controls.Add(this.txt1);
            this.flowLayoutPanel1.Controls.Add(this.txt2);
            this.flowLayoutPanel1.Controls.Add(this.txt3);
            this.flowLayoutPanel1.Controls.Add(this.txt4);
            this.flowLayoutPanel1.Controls.Add(this.txt5);
            this.flowLayoutPanel1.Controls.Add(this.txt6);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(103, 92);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(267, 57);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // txt1
            // 
            this.txt1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt1.BackColor = System.Drawing.Color.Black;
            this.txt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1.ForeColor = System.Drawing.SystemColors.Control;
            this.txt1.Location = new System.Drawing.Point(8, 8);
            this.txt1.MaxLength = 1;
            this.txt1.MinimumSize = new System.Drawing.Size(35, 35);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(35, 31);
            this.txt1.TabIndex = 7;
            this.txt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt1.TextChanged += new System.EventHandler(this.txt1_TextChanged);
            this.txt1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt1_KeyPress);
            // 
            // txt2
            // 
            this.txt2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt2.BackColor = System.Drawing.Color.Black;
            this.txt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2.ForeColor = System.Drawing.SystemColors.Control;
            this.txt2.Location = new System.Drawing.Point(49, 8);
            this.txt2.MaxLength = 1;
            this.txt2.MinimumSize = new System.Drawing.Size(35, 35);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(35, 31);
            this.txt2.TabIndex = 8;
            this.txt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt2.TextChanged += new System.EventHandler(this.txt2_TextChanged);
            this.txt2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt2_KeyPress);
            // 
            // txt3
            // 
            this.txt3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt3.BackColor = System.Drawing.Color.Black;
            this.txt3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txt3.ForeColor = System.Drawing.SystemColors.Control;
            this.txt3.Location = new System.Drawing.Point(90, 8);
            this.txt3.MaxLength = 1;
            this.txt3.MinimumSize = new System.Drawing.Size(35, 35);
            this.txt3.Name = "txt3";
            this.txt3.Size = new System.Drawing.Size(35, 31);
            this.txt3.TabIndex = 9;
            this.txt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt3.TextChanged += new System.EventHandler(this.txt3_TextChanged);
            this.txt3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt3_KeyPress);
            // 
            // txt4
            // 
            this.txt4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt4.BackColor = System.Drawing.Color.Black;
            this.txt4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txt4.ForeColor = System.Drawing.SystemColors.Control;
            this.txt4.Location = new System.Drawing.Point(131, 8);
            this.txt4.MaxLength = 1;
            this.txt4.MinimumSize = new System.Drawing.Size(35, 35);
            this.txt4.Name = "txt4";
            this.txt4.Size = new System.Drawing.Size(35, 31);
            this.txt4.TabIndex = 10;
            this.txt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt4.TextChanged += new System.EventHandler(this.tx4_TextChanged);
            this.txt4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt4_KeyPress);
            // 
            // txt5
            // 
            this.txt5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt5.BackColor = System.Drawing.Color.Black;
            this.txt5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txt5.ForeColor = System.Drawing.SystemColors.Control;
            this.txt5.Location = new System.Drawing.Point(172, 8);
            this.txt5.MaxLength = 1;
            this.txt5.MinimumSize = new System.Drawing.Size(35, 35);
            this.txt5.Name = "txt5";
            this.txt5.Size = new System.Drawing.Size(35, 31);
            this.txt5.TabIndex = 11;
            this.txt5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt5.TextChanged += new System.EventHandler(this.txt5_TextChanged);
            this.txt5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt5_KeyPress);
            // 
            // txt6
            // 
            this.txt6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt6.BackColor = System.Drawing.Color.Black;
            this.txt6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txt6.ForeColor = System.Drawing.SystemColors.Control;
            this.txt6.Location = new System.Drawing.Point(213, 8);
            this.txt6.MaxLength = 1;
            this.txt6.MinimumSize = new System.Drawing.Size(35, 35);
            this.txt6.Name = "txt6";
            this.txt6.Size = new System.Drawing.Size(35, 31);
            this.txt6.TabIndex = 12;
            this.txt6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt6.TextChanged += new System.EventHandler(this.txt6_TextChanged);
            this.txt6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt6_KeyPress);
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabel1.DisabledLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel1.Location = new System.Drawing.Point(250, 50);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(120, 28);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Learn More.";
            this.linkLabel1.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(98, 50);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 31);
            this.label1.TabIndex = 1;
            this.label1.Text = "authenticator app.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.Location = new System.Drawing.Point(9, 13);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(438, 37);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "To receive 6- digit External TOTP use third party";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // otptimer
            // 
            this.otptimer.Tick += new System.EventHandler(this.otptimer_Tick);
            // 
            // ETOTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.Control;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ETOTP";
            this.Size = new System.Drawing.Size(480, 350);
            this.Load += new System.EventHandler(this.ETOTP_Load);
            this.Leave += new System.EventHandler(this.ETOTP_Leave);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblfooter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.TextBox txt2;
        private System.Windows.Forms.TextBox txt3;
        private System.Windows.Forms.TextBox txt4;
        private System.Windows.Forms.TextBox txt5;
        private System.Windows.Forms.TextBox txt6;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.LinkLabel linkTOTP;
        private System.Windows.Forms.LinkLabel linkOTP;
        private System.Windows.Forms.Label lblTImerText;
        private System.Windows.Forms.Label lbtimer;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.Timer otptimer;
    }
}
