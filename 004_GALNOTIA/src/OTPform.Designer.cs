namespace GALNOTIA
{
    partial class OTPform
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
            this.lblmobile = new System.Windows.Forms.Label();
            this.txtotp = new System.Windows.Forms.TextBox();
            this.btnverify = new Nevron.UI.WinForm.Controls.NButton();
            this.SuspendLayout();
            // 
            // lblmobile
            // 
            this.lblmobile.Location = new System.Drawing.Point(16, 16);
            this.lblmobile.Name = "lblmobile";
            this.lblmobile.Size = new System.Drawing.Size(270, 20);
            // 
            // txtotp
            // 
            this.txtotp.Location = new System.Drawing.Point(16, 44);
            this.txtotp.MaxLength = 6;
            this.txtotp.Name = "txtotp";
            this.txtotp.Size = new System.Drawing.Size(150, 20);
            this.txtotp.TabIndex = 0;
            // 
            // btnverify
            // 
            this.btnverify.Location = new System.Drawing.Point(176, 40);
            this.btnverify.Name = "btnverify";
            this.btnverify.Size = new System.Drawing.Size(110, 28);
            this.btnverify.TabIndex = 1;
            this.btnverify.Text = "Verify";
            this.btnverify.Click += new System.EventHandler(this.btnverify_Click);
            // 
            // OTPform
            // 
            this.AcceptButton = this.btnverify;
            this.ClientSize = new System.Drawing.Size(302, 84);
            this.Controls.Add(this.lblmobile);
            this.Controls.Add(this.txtotp);
            this.Controls.Add(this.btnverify);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OTPform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Verify Mobile Number";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblmobile;
        private System.Windows.Forms.TextBox txtotp;
        private Nevron.UI.WinForm.Controls.NButton btnverify;
    }
}
