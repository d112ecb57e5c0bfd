namespace GALNOTIA
{
    partial class ImpliedVolitility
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

        private System.Windows.Forms.Label AddLabel(string name, int row)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Location = new System.Drawing.Point(16, 14 + row * 26);
            label.Name = name;
            label.Size = new System.Drawing.Size(260, 20);
            this.Controls.Add(label);
            return label;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblLtp = AddLabel("lblLtp", 0);
            this.lblSpot = AddLabel("lblSpot", 1);
            this.lblStrike = AddLabel("lblStrike", 2);
            this.lblDays = AddLabel("lblDays", 3);
            this.lblIV = AddLabel("lblIV", 4);
            this.lblIV.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRefresh = new Nevron.UI.WinForm.Controls.NButton();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(16, 150);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 28);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // ImpliedVolitility
            // 
            this.ClientSize = new System.Drawing.Size(300, 195);
            this.Controls.Add(this.btnRefresh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ImpliedVolitility";
            this.Text = "Implied Volatility";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblLtp;
        private System.Windows.Forms.Label lblSpot;
        private System.Windows.Forms.Label lblStrike;
        private System.Windows.Forms.Label lblDays;
        private System.Windows.Forms.Label lblIV;
        private Nevron.UI.WinForm.Controls.NButton btnRefresh;
    }
}
