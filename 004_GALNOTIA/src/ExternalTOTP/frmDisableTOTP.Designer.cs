namespace GALNOTIA.ExternalTOTP
{
    partial class frmDisableTOTP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDisableTOTP));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnDisableTOTP = new Nevron.UI.WinForm.Controls.NButton();
            this.pictureshow = new System.Windows.Forms.PictureBox();
            this.nshowpassword = new System.Windows.Forms.PictureBox();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.lbl6digit = new System.Windows.Forms.Label();
            this.linkDisable = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblfooter = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureshow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nshowpassword)).BeginInit();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(31, 60);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(139, 174);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.SystemColors.Control;
            this.lblHeader.Location = new System.Drawing.Point(196, 9);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.lblHeader.Size = new System.Drawing.Size(598, 65);
            this.lblHeader.TabIndex = 26;
            this.lblHeader.Text = "Everytime you login, you will be prompted to enter 6-digit TOTP that\r\nyour external mobile authenticator app generates.";
            // 
            // btnDisableTOTP
            // 
            this.btnDisableTOTP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDisableTOTP.Enabled = false;
            this.btnDisableTOTP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisableTOTP.Location = new System.Drawing.Point(253, 59);
            this.btnDisableTOTP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnDisableTOTP.Name = "btnDisableTOTP";
            this.btnDisableTOTP.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.btnDisableTOTP.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.btnDisableTOTP.Size = new System.Drawing.Size(99, 35);
            this.btnDisableTOTP.TabIndex = 48;
            this.btnDisableTOTP.Text = "Disable";
            this.btnDisableTOTP.UseVisualStyleBackColor = false;
            this.btnDisableTOTP.Click += new System.EventHandler(this.btnDisableTOTP_Click);
            // 
            // pictureshow
            // 
            this.pictureshow.Image = ((System.Drawing.Image)(resources.GetObject("pictureshow.Image")));
            this.pictureshow.Location = new System.Drawing.Point(204, 64);
            this.pictureshow.Name = "pictureshow";
            this.pictureshow.Size = new System.Drawing.Size(25, 25);
            this.pictureshow.TabIndex = 47;
            this.pictureshow.TabStop = false;
            this.pictureshow.Visible = false;
            this.pictureshow.Click += new System.EventHandler(this.pictureshow_Click);
            // 
            // nshowpassword
            // 
            this.nshowpassword.Image = ((System.Drawing.Image)(resources.GetObject("nshowpassword.Image")));
            this.nshowpassword.Location = new System.Drawing.Point(204, 64);
            this.nshowpassword.Name = "nshowpassword";
            this.nshowpassword.Size = new System.Drawing.Size(25, 25);
            this.nshowpassword.TabIndex = 46;
            this.nshowpassword.TabStop = false;
            this.nshowpassword.Click += new System.EventHandler(this.pictureshow_Click);
            // 
            // txtPwd
            // 
            this.txtPwd.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPwd.ForeColor = System.Drawing.Color.White;
            this.txtPwd.Location = new System.Drawing.Point(20, 58);
            this.txtPwd.MaximumSize = new System.Drawing.Size(220, 35);
            this.txtPwd.MaxLength = 12;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(178, 31);
            this.txtPwd.TabIndex = 44;
            this.txtPwd.TextChanged += new System.EventHandler(this.txtTOTP_TextChanged);
            this.txtPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnDisableTOTP_KeyPress);
            // 
            // lbl6digit
            // 
            this.lbl6digit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl6digit.AutoSize = true;
            this.lbl6digit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbl6digit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl6digit.Location = new System.Drawing.Point(15, 15);
            this.lbl6digit.Margin = new System.Windows.Forms.Padding(5);
            this.lbl6digit.Name = "lbl6digit";
            this.lbl6digit.Padding = new System.Windows.Forms.Padding(5);
            this.lbl6digit.Size = new System.Drawing.Size(177, 35);
            this.lbl6digit.TabIndex = 0;
            this.lbl6digit.Text = "Enter TX3 Password";
            this.lbl6digit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkDisable
            // 
            this.linkDisable.ActiveLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkDisable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkDisable.AutoSize = true;
            this.linkDisable.BackColor = System.Drawing.Color.Transparent;
            this.linkDisable.DisabledLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkDisable.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkDisable.ForeColor = System.Drawing.Color.DodgerBlue;
            this.linkDisable.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkDisable.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkDisable.Location = new System.Drawing.Point(196, 88);
            this.linkDisable.Name = "linkDisable";
            this.linkDisable.Size = new System.Drawing.Size(308, 25);
            this.linkDisable.TabIndex = 29;
            this.linkDisable.TabStop = true;
            this.linkDisable.Text = "Click here to disable external TOTP";
            this.linkDisable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkDisable.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkDisable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.panel1.Controls.Add(this.btnDisableTOTP);
            this.panel1.Controls.Add(this.pictureshow);
            this.panel1.Controls.Add(this.nshowpassword);
            this.panel1.Controls.Add(this.txtPwd);
            this.panel1.Controls.Add(this.lbl6digit);
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Margin = new System.Windows.Forms.Padding(5);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10);
            this.panel1.Size = new System.Drawing.Size(413, 109);
            this.panel1.TabIndex = 28;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(426, 118);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lblfooter
            // 
            this.lblfooter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblfooter.AutoSize = true;
            this.lblfooter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfooter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lblfooter.Location = new System.Drawing.Point(0, 118);
            this.lblfooter.Margin = new System.Windows.Forms.Padding(0);
            this.lblfooter.Name = "lblfooter";
            this.lblfooter.Size = new System.Drawing.Size(462, 50);
            this.lblfooter.TabIndex = 30;
            this.lblfooter.Text = "Even if external TOTP is disabled, you can login TX3 with Mobile app.";
            this.lblfooter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel1);
            this.flowLayoutPanel2.Controls.Add(this.lblfooter);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(196, 116);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(495, 183);
            this.flowLayoutPanel2.TabIndex = 31;
            // 
            // frmDisableTOTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.ClientSize = new System.Drawing.Size(685, 310);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.linkDisable);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.Control;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDisableTOTP";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "External TOTP";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDisableTOTP_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureshow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nshowpassword)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.PictureBox pictureshow;
        private System.Windows.Forms.PictureBox nshowpassword;
        internal System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.Label lbl6digit;
        private Nevron.UI.WinForm.Controls.NButton btnDisableTOTP;
        private System.Windows.Forms.LinkLabel linkDisable;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblfooter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    }
}
