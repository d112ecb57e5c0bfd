namespace GALNOTIA
{
    partial class frmNewsSettings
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtfeeds = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numrefresh = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numhistory = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.txterrorlog = new System.Windows.Forms.TextBox();
            this.btnclearlog = new Nevron.UI.WinForm.Controls.NButton();
            this.btnsave = new Nevron.UI.WinForm.Controls.NButton();
            this.btncancel = new Nevron.UI.WinForm.Controls.NButton();
            ((System.ComponentModel.ISupportInitialize)(this.numrefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numhistory)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Size = new System.Drawing.Size(300, 18);
            this.label1.Text = "Feeds (one URL per line) :";
            // 
            // txtfeeds
            // 
            this.txtfeeds.Location = new System.Drawing.Point(12, 30);
            this.txtfeeds.Multiline = true;
            this.txtfeeds.Name = "txtfeeds";
            this.txtfeeds.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtfeeds.Size = new System.Drawing.Size(456, 120);
            this.txtfeeds.TabIndex = 0;
            this.txtfeeds.WordWrap = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 162);
            this.label2.Size = new System.Drawing.Size(160, 18);
            this.label2.Text = "Refresh every (minutes) :";
            // 
            // numrefresh
            // 
            this.numrefresh.Location = new System.Drawing.Point(178, 160);
            this.numrefresh.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.numrefresh.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numrefresh.Name = "numrefresh";
            this.numrefresh.Size = new System.Drawing.Size(70, 20);
            this.numrefresh.TabIndex = 1;
            this.numrefresh.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 190);
            this.label3.Size = new System.Drawing.Size(160, 18);
            this.label3.Text = "Keep stories for (days) :";
            // 
            // numhistory
            // 
            this.numhistory.Location = new System.Drawing.Point(178, 188);
            this.numhistory.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.numhistory.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numhistory.Name = "numhistory";
            this.numhistory.Size = new System.Drawing.Size(70, 20);
            this.numhistory.TabIndex = 2;
            this.numhistory.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 218);
            this.label4.Size = new System.Drawing.Size(300, 18);
            this.label4.Text = "Feeds that could not be read :";
            // 
            // txterrorlog
            // 
            this.txterrorlog.Location = new System.Drawing.Point(12, 238);
            this.txterrorlog.Multiline = true;
            this.txterrorlog.Name = "txterrorlog";
            this.txterrorlog.ReadOnly = true;
            this.txterrorlog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txterrorlog.Size = new System.Drawing.Size(456, 80);
            this.txterrorlog.TabIndex = 3;
            // 
            // btnclearlog
            // 
            this.btnclearlog.Location = new System.Drawing.Point(12, 328);
            this.btnclearlog.Name = "btnclearlog";
            this.btnclearlog.Size = new System.Drawing.Size(92, 28);
            this.btnclearlog.TabIndex = 4;
            this.btnclearlog.Text = "Clear Log";
            this.btnclearlog.Click += new System.EventHandler(this.btnclearlog_Click);
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(278, 328);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(92, 28);
            this.btnsave.TabIndex = 5;
            this.btnsave.Text = "Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btncancel
            // 
            this.btncancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btncancel.Location = new System.Drawing.Point(376, 328);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(92, 28);
            this.btncancel.TabIndex = 6;
            this.btncancel.Text = "Cancel";
            // 
            // frmNewsSettings
            // 
            this.CancelButton = this.btncancel;
            this.ClientSize = new System.Drawing.Size(480, 368);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtfeeds);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numrefresh);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numhistory);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txterrorlog);
            this.Controls.Add(this.btnclearlog);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.btncancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewsSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "News Settings";
            ((System.ComponentModel.ISupportInitialize)(this.numrefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numhistory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtfeeds;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numrefresh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numhistory;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txterrorlog;
        private Nevron.UI.WinForm.Controls.NButton btnclearlog;
        private Nevron.UI.WinForm.Controls.NButton btnsave;
        private Nevron.UI.WinForm.Controls.NButton btncancel;
    }
}
