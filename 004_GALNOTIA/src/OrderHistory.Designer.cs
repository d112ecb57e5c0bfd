namespace GALNOTIA
{
    partial class OrderHistory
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
            this.lblOrder = new System.Windows.Forms.Label();
            this.dgvHistory = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOrder
            // 
            this.lblOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(850, 24);
            // 
            // dgvHistory
            // 
            this.dgvHistory.AllowUserToAddRows = false;
            this.dgvHistory.ReadOnly = true;
            this.dgvHistory.RowHeadersVisible = false;
            this.dgvHistory.Columns.Add("colStatus", "Status");
            this.dgvHistory.Columns.Add("colBuySell", "Buy/Sell");
            this.dgvHistory.Columns.Add("colOrderType", "Order Type");
            this.dgvHistory.Columns.Add("colQty", "Qty");
            this.dgvHistory.Columns.Add("colFilledQty", "Filled Qty");
            this.dgvHistory.Columns.Add("colPrice", "Price");
            this.dgvHistory.Columns.Add("colTrigger", "Trigger Price");
            this.dgvHistory.Columns.Add("colAvgPrice", "Avg. Price");
            this.dgvHistory.Columns.Add("colExchOrder", "Exch. Order No.");
            this.dgvHistory.Columns.Add("colTime", "Time");
            this.dgvHistory.Columns.Add("colReason", "Reason");
            this.dgvHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHistory.Name = "dgvHistory";
            // 
            // OrderHistory
            // 
            this.Controls.Add(this.dgvHistory);
            this.Controls.Add(this.lblOrder);
            this.Name = "OrderHistory";
            this.Size = new System.Drawing.Size(850, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.DataGridView dgvHistory;
    }
}
