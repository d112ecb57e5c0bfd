namespace GALNOTIA
{
    partial class frmDeviceWatchlist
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
            this.lstWatchlists = new System.Windows.Forms.ListBox();
            this.btnOpen = new Nevron.UI.WinForm.Controls.NButton();
            this.btnDelete = new Nevron.UI.WinForm.Controls.NButton();
            this.SuspendLayout();
            // 
            // lstWatchlists
            // 
            this.lstWatchlists.Location = new System.Drawing.Point(12, 12);
            this.lstWatchlists.Name = "lstWatchlists";
            this.lstWatchlists.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstWatchlists.Size = new System.Drawing.Size(260, 212);
            this.lstWatchlists.TabIndex = 0;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(82, 234);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(90, 28);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(182, 234);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmDeviceWatchlist
            // 
            this.ClientSize = new System.Drawing.Size(284, 274);
            this.Controls.Add(this.lstWatchlists);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeviceWatchlist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Watchlists";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox lstWatchlists;
        private Nevron.UI.WinForm.Controls.NButton btnOpen;
        private Nevron.UI.WinForm.Controls.NButton btnDelete;
    }
}
