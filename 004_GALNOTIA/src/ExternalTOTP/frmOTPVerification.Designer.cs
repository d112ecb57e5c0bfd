namespace GALNOTIA.ExternalTOTP
{
    partial class frmOTPVerification
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOTPVerification));
            this.btnResend = new Nevron.UI.WinForm.Controls.NButton();
            this.txtOtp3 = new System.Windows.Forms.TextBox();
            this.lbinvalidotp = new System.Windows.Forms.Label();
            this.lbtimer = new System.Windows.Forms.Label();
            this.txtOtp4 = new System.Windows.Forms.TextBox();
            this.otptimer = new System.Windows.Forms.Timer(this.components);
            this.txtOtp = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtOtp2 = new System.Windows.Forms.TextBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnResend
            // 
            this.btnResend.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnResend.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResend.Location = new System.Drawing.Point(97, 272);
            this.btnResend.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnResend.Name = "btnResend";
            this.btnResend.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Dark;
            this.btnResend.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Replace;
            this.btnResend.Size = new System.Drawing.Size(112, 35);
            this.btnResend.TabIndex = 39;
            this.btnResend.Text = "Resend";
            this.btnResend.UseVisualStyleBackColor = false;
            this.btnResend.Visible = false;
            this.btnResend.Click += new System.EventHandler(this.btnResend_Click);
            // 
            // txtOtp3
            // 
            this.txtOtp3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtOtp3.BackColor = System.Drawing.Color.Black;
            this.txtOtp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtp3.ForeColor = System.Drawing.SystemColors.Control;
            this.txtOtp3.Location = new System.Drawing.Point(159, 143);
            this.txtOtp3.Margin = new System.Windows.Forms.Padding(0);
            this.txtOtp3.MaxLength = 1;
            this.txtOtp3.MinimumSize = new System.Drawing.Size(40, 40);
            this.txtOtp3.Name = "txtOtp3";
            this.txtOtp3.Size = new System.Drawing.Size(40, 31);
            this.txtOtp3.TabIndex = 2;
            this.txtOtp3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOtp3.TextChanged += new System.EventHandler(this.txtOtp3_TextChanged);
            this.txtOtp3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtp3_KeyPress);
            // 
            // lbinvalidotp
            // 
            this.lbinvalidotp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbinvalidotp.BackColor = System.Drawing.Color.Transparent;
            this.lbinvalidotp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbinvalidotp.ForeColor = System.Drawing.Color.Red;
            this.lbinvalidotp.Location = new System.Drawing.Point(9, 183);
            this.lbinvalidotp.Margin = new System.Windows.Forms.Padding(0);
            this.lbinvalidotp.Name = "lbinvalidotp";
            this.lbinvalidotp.Size = new System.Drawing.Size(290, 40);
            this.lbinvalidotp.TabIndex = 35;
            this.lbinvalidotp.Text = "The OTP you have entered is Incorrect.";
            this.lbinvalidotp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbinvalidotp.Visible = false;
            // 
            // lbtimer
            // 
            this.lbtimer.BackColor = System.Drawing.Color.Transparent;
            this.lbtimer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lbtimer.ForeColor = System.Drawing.Color.White;
            this.lbtimer.Location = new System.Drawing.Point(0, 0);
            this.lbtimer.Margin = new System.Windows.Forms.Padding(0);
            this.lbtimer.Name = "lbtimer";
            this.lbtimer.Size = new System.Drawing.Size(219, 41);
            this.lbtimer.TabIndex = 34;
            this.lbtimer.Text = "00:00";
            this.lbtimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtOtp4
            // 
            this.txtOtp4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtOtp4.BackColor = System.Drawing.Color.Black;
            this.txtOtp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtp4.ForeColor = System.Drawing.SystemColors.Control;
            this.txtOtp4.Location = new System.Drawing.Point(210, 143);
            this.txtOtp4.Margin = new System.Windows.Forms.Padding(0);
            this.txtOtp4.MaxLength = 1;
            this.txtOtp4.MinimumSize = new System.Drawing.Size(40, 40);
            this.txtOtp4.Name = "txtOtp4";
            this.txtOtp4.Size = new System.Drawing.Size(40, 31);
            this.txtOtp4.TabIndex = 3;
            this.txtOtp4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOtp4.TextChanged += new System.EventHandler(this.txtOtp4_TextChanged);
            this.txtOtp4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtp4_KeyPress);
            // 
            // otptimer
            // 
            this.otptimer.Tick += new System.EventHandler(this.otptimer_Tick);
            // 
            // txtOtp
            // 
            this.txtOtp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtOtp.BackColor = System.Drawing.Color.Black;
            this.txtOtp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtp.ForeColor = System.Drawing.SystemColors.Control;
            this.txtOtp.Location = new System.Drawing.Point(58, 143);
            this.txtOtp.Margin = new System.Windows.Forms.Padding(0);
            this.txtOtp.MaxLength = 1;
            this.txtOtp.MinimumSize = new System.Drawing.Size(35, 40);
            this.txtOtp.Name = "txtOtp";
            this.txtOtp.Size = new System.Drawing.Size(40, 31);
            this.txtOtp.TabIndex = 1;
            this.txtOtp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOtp.TextChanged += new System.EventHandler(this.txtOtp_TextChanged);
            this.txtOtp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtp_KeyPress);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(308, 79);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // txtOtp2
            // 
            this.txtOtp2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtOtp2.BackColor = System.Drawing.Color.Black;
            this.txtOtp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtp2.ForeColor = System.Drawing.SystemColors.Control;
            this.txtOtp2.Location = new System.Drawing.Point(107, 143);
            this.txtOtp2.Margin = new System.Windows.Forms.Padding(0);
            this.txtOtp2.MaxLength = 1;
            this.txtOtp2.MinimumSize = new System.Drawing.Size(40, 40);
            this.txtOtp2.Name = "txtOtp2";
            this.txtOtp2.Size = new System.Drawing.Size(40, 31);
            this.txtOtp2.TabIndex = 4;
            this.txtOtp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOtp2.TextChanged += new System.EventHandler(this.txtOtp2_TextChanged);
            this.txtOtp2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtp2_KeyPress);
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(-17, 76);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(343, 50);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Enter the OTP send to your registered\r\nMobile and Email.";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel2.Controls.Add(this.lbtimer);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(45, 226);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(219, 38);
            this.flowLayoutPanel2.TabIndex = 41;
            // 
            // frmOTPVerification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.ClientSize = new System.Drawing.Size(308, 309);
            this.Controls.Add(this.lbinvalidotp);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.btnResend);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txtOtp2);
            this.Controls.Add(this.txtOtp4);
            this.Controls.Add(this.txtOtp3);
            this.Controls.Add(this.txtOtp);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.Control;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOTPVerification";
            this.ShowCaptionImage = false;
            this.ShowCaptionText = false;
            this.ShowInTaskbar = false;
            this.Sizable = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OTP Verification";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOTPVerification_FormClosing);
            this.Load += new System.EventHandler(this.frmOTPVerification_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Nevron.UI.WinForm.Controls.NButton btnResend;
        private System.Windows.Forms.TextBox txtOtp3;
        private System.Windows.Forms.Label lbinvalidotp;
        private System.Windows.Forms.Label lbtimer;
        private System.Windows.Forms.TextBox txtOtp4;
        private System.Windows.Forms.Timer otptimer;
        private System.Windows.Forms.TextBox txtOtp;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtOtp2;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    }
}
