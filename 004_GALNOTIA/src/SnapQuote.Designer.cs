namespace GALNOTIA
{
    partial class SnapQuote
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
            this.dgvTouchline = new System.Windows.Forms.DataGridView();
            this.dgvDepth = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTouchline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepth)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTouchline
            // 
            this.dgvTouchline.AllowUserToAddRows = false;
            this.dgvTouchline.ColumnHeadersVisible = false;
            this.dgvTouchline.ReadOnly = true;
            this.dgvTouchline.RowHeadersVisible = false;
            this.dgvTouchline.Columns.Add("colName1", "");
            this.dgvTouchline.Columns.Add("colValue1", "");
            this.dgvTouchline.Columns.Add("colName2", "");
            this.dgvTouchline.Columns.Add("colValue2", "");
            this.dgvTouchline.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvTouchline.Name = "dgvTouchline";
            this.dgvTouchline.Size = new System.Drawing.Size(420, 190);
            // 
            // dgvDepth
            // 
            this.dgvDepth.AllowUserToAddRows = false;
            this.dgvDepth.ReadOnly = true;
            this.dgvDepth.RowHeadersVisible = false;
            this.dgvDepth.Columns.Add("colBidOrders", "Orders");
            this.dgvDepth.Columns.Add("colBidQty", "Bid Qty");
            this.dgvDepth.Columns.Add("colBidPrice", "Bid");
            this.dgvDepth.Columns.Add("colAskPrice", "Ask");
            this.dgvDepth.Columns.Add("colAskQty", "Ask Qty");
            this.dgvDepth.Columns.Add("colAskOrders", "Orders");
            this.dgvDepth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDepth.Name = "dgvDepth";
            // 
            // SnapQuote
            // 
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Controls.Add(this.dgvDepth);
            this.Controls.Add(this.dgvTouchline);
            this.KeyPreview = true;
            this.Name = "SnapQuote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Snap Quote";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SnapQuote_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTouchline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepth)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvTouchline;
        private System.Windows.Forms.DataGridView dgvDepth;
    }
}
