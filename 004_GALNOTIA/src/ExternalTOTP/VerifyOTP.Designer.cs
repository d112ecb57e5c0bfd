namespace GALNOTIA.ExternalTOTP
{
    partial class VerifyOTP
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel linkOTP;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.TextBox txt2;
        private System.Windows.Forms.TextBox txt3;
        private System.Windows.Forms.TextBox txt4;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lbtimer;
        private System.Windows.Forms.Timer otptimer;
        private Nevron.UI.WinForm.Controls.NButton btnResend;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.linkOTP = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnResend = new Nevron.UI.WinForm.Controls.NButton();
            this.lbtimer = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.txt3 = new System.Windows.Forms.TextBox();
            this.txt4 = new System.Windows.Forms.TextBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.otptimer = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.panel2.Controls.Add(this.linkOTP);
            this.panel2.Location = new System.Drawing.Point(0, 279);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(480, 71);
            this.panel2.TabIndex = 7;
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
            this.linkOTP.Location = new System.Drawing.Point(94, 16);
            this.linkOTP.Margin = new System.Windows.Forms.Padding(0);
            this.linkOTP.Name = "linkOTP";
            this.linkOTP.Size = new System.Drawing.Size(286, 35);
            this.linkOTP.TabIndex = 6;
            this.linkOTP.TabStop = true;
            this.linkOTP.Text = "Switch to Mobile App Code";
            this.linkOTP.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.linkOTP.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkOTP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTOTP_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnResend);
            this.panel1.Controls.Add(this.lbtimer);
            this.panel1.Controls.Add(this.lblError);
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Location = new System.Drawing.Point(3, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(474, 275);
            this.panel1.TabIndex = 6;
            // 
            // btnResend
            // 
            this.btnResend.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnResend.AutoSize = true;
            this.btnResend.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResend.Location = new System.Drawing.Point(177, 222);
            this.btnResend.Margin = new System.Windows.Forms.Padding(5);
            this.btnResend.Name = "btnResend";
            this.btnResend.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.btnResend.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.btnResend.Size = new System.Drawing.Size(120, 35);
            this.btnResend.TabIndex = 40;
            this.btnResend.Text = "Resend";
            this.btnResend.UseVisualStyleBackColor = false;
            this.btnResend.Click += new System.EventHandler(this.btnResend_Click);
            // 
            // lbtimer
            // 
            this.lbtimer.BackColor = System.Drawing.Color.Transparent;
            this.lbtimer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lbtimer.ForeColor = System.Drawing.Color.White;
            this.lbtimer.Location = new System.Drawing.Point(189, 168);
            this.lbtimer.Margin = new System.Windows.Forms.Padding(0);
            this.lbtimer.Name = "lbtimer";
            this.lbtimer.Size = new System.Drawing.Size(88, 35);
            this.lbtimer.TabIndex = 35;
            this.lbtimer.Text = "00:00";
            this.lbtimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblError
            // 
            this.lblError.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblError.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(3, 143);
            this.lblError.Name = "lblError";
            this.lblError.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblError.Size = new System.Drawing.Size(468, 25);
            this.lblError.TabIndex = 6;
            this.lblError.Text = "Invalid OTP. Please Try Again.";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.Controls.Add(this.txt1);
            this.flowLayoutPanel1.Controls.Add(this.txt2);
            this.flowLayoutPanel1.Controls.Add(this.txt3);
            this.flowLayoutPanel1.Controls.Add(this.txt4);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(141, 86);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(183, 57);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // txt1
            // 
            this.txt1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt1.BackColor = System.Drawing.Color.Black;
            this.txt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1.ForeColor = System.Drawing.SystemColors.Control;
            this.txt1.Location = new System.Drawing.Point(10, 10);
            this.txt1.Margin = new System.Windows.Forms.Padding(5);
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
            this.txt2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txt2.ForeColor = System.Drawing.SystemColors.Control;
            this.txt2.Location = new System.Drawing.Point(53, 10);
            this.txt2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.txt3.Location = new System.Drawing.Point(94, 10);
            this.txt3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.txt4.Location = new System.Drawing.Point(135, 10);
            this.txt4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt4.MaxLength = 1;
            this.txt4.MinimumSize = new System.Drawing.Size(35, 35);
            this.txt4.Name = "txt4";
            this.txt4.Size = new System.Drawing.Size(35, 31);
            this.txt4.TabIndex = 10;
            this.txt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt4.TextChanged += new System.EventHandler(this.tx4_TextChanged);
            this.txt4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt4_KeyPress);
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.Location = new System.Drawing.Point(14, 30);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(443, 56);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Enter the OTP sent to your registered \r\nMobile and Email.";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // otptimer
            // 
            this.otptimer.Tick += new System.EventHandler(this.otptimer_Tick);
            // 
            // VerifyOTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.Control;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "VerifyOTP";
            this.Size = new System.Drawing.Size(480, 350);
            this.Load += new System.EventHandler(this.VerifyOTP_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OTP_KeyPress);
            this.Leave += new System.EventHandler(this.VerifyOTP_Leave);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
