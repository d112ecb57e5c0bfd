namespace GALNOTIA
{
    partial class LockApplicationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LockApplicationForm));
            this.label1 = new System.Windows.Forms.Label();
            this.txtbxpassword = new Nevron.UI.WinForm.Controls.NTextBox();
            this.btnLogin = new Nevron.UI.WinForm.Controls.NButton();
            this.btnexittx3 = new Nevron.UI.WinForm.Controls.NButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtbxpassword
            // 
            resources.ApplyResources(this.txtbxpassword, "txtbxpassword");
            this.txtbxpassword.Name = "txtbxpassword";
            // 
            // btnLogin
            // 
            resources.ApplyResources(this.btnLogin, "btnLogin");
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnlogin_Click);
            // 
            // btnexittx3
            // 
            resources.ApplyResources(this.btnexittx3, "btnexittx3");
            this.btnexittx3.Name = "btnexittx3";
            this.btnexittx3.UseVisualStyleBackColor = false;
            this.btnexittx3.Click += new System.EventHandler(this.btnexittx3_Click);
            // 
            // LockApplicationForm
            // 
            this.AcceptButton = this.btnLogin;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CloseButton = false;
            this.ControlBox = false;
            this.Controls.Add(this.btnexittx3);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtbxpassword);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LockApplicationForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.LockApplicationForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Nevron.UI.WinForm.Controls.NTextBox txtbxpassword;
        private Nevron.UI.WinForm.Controls.NButton btnLogin;
        private Nevron.UI.WinForm.Controls.NButton btnexittx3;
    }
}
