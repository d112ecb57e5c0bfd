namespace GALNOTIA
{
    partial class ChangePwd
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

        #region Component Designer generated code

        private System.Windows.Forms.TextBox AddField(string caption, string name, int row, bool password)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Location = new System.Drawing.Point(20, 20 + row * 60);
            label.Size = new System.Drawing.Size(260, 20);
            label.Text = caption;
            System.Windows.Forms.TextBox box = new System.Windows.Forms.TextBox();
            box.Location = new System.Drawing.Point(20, 42 + row * 60);
            box.Name = name;
            box.Size = new System.Drawing.Size(260, 20);
            box.TabIndex = row;
            if (password)
            {
                box.PasswordChar = '*';
            }
            this.Controls.Add(label);
            this.Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.txtotp = AddField("OTP", "txtotp", 0, false);
            this.txtnewpwd = AddField("New Password", "txtnewpwd", 1, true);
            this.txtconfirmpwd = AddField("Confirm Password", "txtconfirmpwd", 2, true);
            this.lbtimer = new System.Windows.Forms.Label();
            this.btnsubmit = new Nevron.UI.WinForm.Controls.NButton();
            this.otptimer = new System.Windows.Forms.Timer(this.components);
            // 
            // lbtimer
            // 
            this.lbtimer.Location = new System.Drawing.Point(20, 200);
            this.lbtimer.Name = "lbtimer";
            this.lbtimer.Size = new System.Drawing.Size(260, 20);
            // 
            // btnsubmit
            // 
            this.btnsubmit.Location = new System.Drawing.Point(20, 230);
            this.btnsubmit.Name = "btnsubmit";
            this.btnsubmit.Size = new System.Drawing.Size(120, 30);
            this.btnsubmit.TabIndex = 3;
            this.btnsubmit.Text = "Submit";
            this.btnsubmit.Click += new System.EventHandler(this.btnsubmit_Click);
            // 
            // otptimer
            // 
            this.otptimer.Interval = 1000;
            this.otptimer.Tick += new System.EventHandler(this.otptimer_Tick);
            // 
            // ChangePwd
            // 
            this.Controls.Add(this.lbtimer);
            this.Controls.Add(this.btnsubmit);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "ChangePwd";
            this.Size = new System.Drawing.Size(305, 454);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtotp;
        private System.Windows.Forms.TextBox txtnewpwd;
        private System.Windows.Forms.TextBox txtconfirmpwd;
        private System.Windows.Forms.Label lbtimer;
        private Nevron.UI.WinForm.Controls.NButton btnsubmit;
        private System.Windows.Forms.Timer otptimer;
    }
}
