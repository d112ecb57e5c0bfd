namespace GALNOTIA.ExternalTOTP
{
    partial class frmETOTPToolTip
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblHelp = new System.Windows.Forms.Label();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.ForeColor = System.Drawing.Color.White;
            this.lblHelp.Location = new System.Drawing.Point(16, 16);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(300, 110);
            this.lblHelp.Text = "Open the authenticator app in which you added your trading account (for example Google or Microsoft Authenticator). "
                + "It shows a six-digit code for the account that changes every 30 seconds. Enter the code shown before it changes.\r\n\r\n"
                + "The phone's clock must be set automatically, or the code will not be accepted.";
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(126, 134);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(90, 28);
            this.btnclose.TabIndex = 0;
            this.btnclose.Text = "OK";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmETOTPToolTip
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.ClientSize = new System.Drawing.Size(332, 176);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.btnclose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmETOTPToolTip";
            this.ShowInTaskbar = false;
            this.Text = "Authenticator Code";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmETOTPToolTip_KeyPress);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.Button btnclose;
    }
}
