namespace GALNOTIA
{
    partial class addfundcontol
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

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabNetBanking = new System.Windows.Forms.TabPage();
            this.tabUPI = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabNetBanking);
            this.tabControl1.Controls.Add(this.tabUPI);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tabNetBanking
            // 
            this.tabNetBanking.Name = "tabNetBanking";
            this.tabNetBanking.Text = "Net Banking";
            // 
            // tabUPI
            // 
            this.tabUPI.Name = "tabUPI";
            this.tabUPI.Text = "UPI";
            // 
            // addfundcontol
            // 
            this.Controls.Add(this.tabControl1);
            this.Name = "addfundcontol";
            this.Size = new System.Drawing.Size(600, 500);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabNetBanking;
        private System.Windows.Forms.TabPage tabUPI;
    }
}
