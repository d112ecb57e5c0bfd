namespace GALNOTIA
{
    partial class FutureOITrands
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
            this.pnltop = new System.Windows.Forms.FlowLayoutPanel();
            this.lblunderlying = new System.Windows.Forms.Label();
            this.cbunderlying = new System.Windows.Forms.ComboBox();
            this.lblexpiry = new System.Windows.Forms.Label();
            this.cbexpiry = new System.Windows.Forms.ComboBox();
            this.dgvtrend = new System.Windows.Forms.DataGridView();
            this.pnltop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvtrend)).BeginInit();
            this.SuspendLayout();
            // 
            // pnltop
            // 
            this.pnltop.Controls.Add(this.lblunderlying);
            this.pnltop.Controls.Add(this.cbunderlying);
            this.pnltop.Controls.Add(this.lblexpiry);
            this.pnltop.Controls.Add(this.cbexpiry);
            this.pnltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnltop.Name = "pnltop";
            this.pnltop.Size = new System.Drawing.Size(1000, 30);
            // 
            // lblunderlying
            // 
            this.lblunderlying.ForeColor = System.Drawing.Color.White;
            this.lblunderlying.Size = new System.Drawing.Size(70, 24);
            this.lblunderlying.Text = "Underlying";
            this.lblunderlying.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbunderlying
            // 
            this.cbunderlying.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbunderlying.Name = "cbunderlying";
            this.cbunderlying.Size = new System.Drawing.Size(140, 21);
            this.cbunderlying.TabIndex = 0;
            this.cbunderlying.SelectedIndexChanged += new System.EventHandler(this.cbunderlying_SelectedIndexChanged);
            // 
            // lblexpiry
            // 
            this.lblexpiry.ForeColor = System.Drawing.Color.White;
            this.lblexpiry.Size = new System.Drawing.Size(50, 24);
            this.lblexpiry.Text = "Expiry";
            this.lblexpiry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbexpiry
            // 
            this.cbexpiry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbexpiry.Name = "cbexpiry";
            this.cbexpiry.Size = new System.Drawing.Size(120, 21);
            this.cbexpiry.TabIndex = 1;
            this.cbexpiry.SelectedIndexChanged += new System.EventHandler(this.cbexpiry_SelectedIndexChanged);
            // 
            // dgvtrend
            // 
            this.dgvtrend.AllowUserToAddRows = false;
            this.dgvtrend.AllowUserToDeleteRows = false;
            this.dgvtrend.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvtrend.BackgroundColor = System.Drawing.Color.Black;
            this.dgvtrend.Columns.Add("colDate", "Date");
            this.dgvtrend.Columns.Add("colOpenInterest", "Open Interest");
            this.dgvtrend.Columns.Add("colPrice", "Price");
            this.dgvtrend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvtrend.Name = "dgvtrend";
            this.dgvtrend.ReadOnly = true;
            this.dgvtrend.RowHeadersVisible = false;
            // 
            // FutureOITrands
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.dgvtrend);
            this.Controls.Add(this.pnltop);
            this.Name = "FutureOITrands";
            this.Size = new System.Drawing.Size(1000, 650);
            this.pnltop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvtrend)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnltop;
        private System.Windows.Forms.Label lblunderlying;
        private System.Windows.Forms.ComboBox cbunderlying;
        private System.Windows.Forms.Label lblexpiry;
        private System.Windows.Forms.ComboBox cbexpiry;
        private System.Windows.Forms.DataGridView dgvtrend;
    }
}
