namespace GALNOTIA
{
    partial class frmdisclaimer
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
            this.lbldisclaimer = new System.Windows.Forms.Label();
            this.btnok = new Nevron.UI.WinForm.Controls.NButton();
            this.SuspendLayout();
            // 
            // lbldisclaimer
            // 
            this.lbldisclaimer.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbldisclaimer.ForeColor = System.Drawing.Color.White;
            this.lbldisclaimer.Location = new System.Drawing.Point(12, 12);
            this.lbldisclaimer.Name = "lbldisclaimer";
            this.lbldisclaimer.Size = new System.Drawing.Size(456, 170);
            this.lbldisclaimer.TabIndex = 0;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(194, 190);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(92, 28);
            this.btnok.TabIndex = 1;
            this.btnok.Text = "OK";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // frmdisclaimer
            // 
            this.BackColor = System.Drawing.Color.FromArgb(42, 43, 43);
            this.CancelButton = this.btnok;
            this.ClientSize = new System.Drawing.Size(480, 230);
            this.Controls.Add(this.lbldisclaimer);
            this.Controls.Add(this.btnok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmdisclaimer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Disclaimer";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbldisclaimer;
        private Nevron.UI.WinForm.Controls.NButton btnok;
    }
}
