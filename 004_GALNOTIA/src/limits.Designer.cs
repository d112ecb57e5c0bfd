namespace GALNOTIA
{
    partial class limits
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
            this.dgvTotal = new GALNOTIA.NM4DataGridView();
            this.btnRefresh = new Nevron.UI.WinForm.Controls.NButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTotal
            // 
            this.dgvTotal.AllowUserToAddRows = false;
            this.dgvTotal.ReadOnly = true;
            this.dgvTotal.RowHeadersVisible = false;
            this.dgvTotal.Columns.Add("colParticular", "Particular");
            this.dgvTotal.Columns.Add("colValue", "Value");
            this.dgvTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTotal.Name = "dgvTotal";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(400, 28);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // limits
            // 
            this.Controls.Add(this.dgvTotal);
            this.Controls.Add(this.btnRefresh);
            this.Name = "limits";
            this.Size = new System.Drawing.Size(400, 450);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotal)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public NM4DataGridView dgvTotal;
        private Nevron.UI.WinForm.Controls.NButton btnRefresh;
    }
}
