namespace GALNOTIA
{
    partial class Recostatus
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
            this.pnltop = new System.Windows.Forms.Panel();
            this.lblreco = new System.Windows.Forms.Label();
            this.linkreport = new System.Windows.Forms.LinkLabel();
            this.dgvhistory = new System.Windows.Forms.DataGridView();
            this.pnltop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvhistory)).BeginInit();
            this.SuspendLayout();
            // 
            // pnltop
            // 
            this.pnltop.Controls.Add(this.lblreco);
            this.pnltop.Controls.Add(this.linkreport);
            this.pnltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnltop.Name = "pnltop";
            this.pnltop.Size = new System.Drawing.Size(680, 28);
            // 
            // lblreco
            // 
            this.lblreco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblreco.ForeColor = System.Drawing.Color.White;
            this.lblreco.Name = "lblreco";
            this.lblreco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkreport
            // 
            this.linkreport.Dock = System.Windows.Forms.DockStyle.Right;
            this.linkreport.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkreport.Name = "linkreport";
            this.linkreport.Size = new System.Drawing.Size(90, 28);
            this.linkreport.TabStop = true;
            this.linkreport.Text = "View Report";
            this.linkreport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkreport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkreport_LinkClicked);
            // 
            // dgvhistory
            // 
            this.dgvhistory.AllowUserToAddRows = false;
            this.dgvhistory.AllowUserToDeleteRows = false;
            this.dgvhistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvhistory.BackgroundColor = System.Drawing.Color.Black;
            this.dgvhistory.Columns.Add("colDate", "Date");
            this.dgvhistory.Columns.Add("colAction", "Action");
            this.dgvhistory.Columns.Add("colActionStatus", "Action Status");
            this.dgvhistory.Columns.Add("colStatus", "Status");
            this.dgvhistory.Columns.Add("colEntryPrice", "Entry Price");
            this.dgvhistory.Columns.Add("colTarget", "Target Price");
            this.dgvhistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvhistory.Name = "dgvhistory";
            this.dgvhistory.ReadOnly = true;
            this.dgvhistory.RowHeadersVisible = false;
            this.dgvhistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // Recostatus
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.dgvhistory);
            this.Controls.Add(this.pnltop);
            this.Name = "Recostatus";
            this.Size = new System.Drawing.Size(680, 300);
            this.pnltop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvhistory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnltop;
        private System.Windows.Forms.Label lblreco;
        private System.Windows.Forms.LinkLabel linkreport;
        private System.Windows.Forms.DataGridView dgvhistory;
    }
}
