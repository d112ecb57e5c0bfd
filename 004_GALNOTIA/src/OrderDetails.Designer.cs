namespace GALNOTIA
{
    partial class OrderDetails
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
            this.dgvLegs = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLegs)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOrder
            // 
            this.lblOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(800, 24);
            // 
            // dgvLegs
            // 
            this.dgvLegs.AllowUserToAddRows = false;
            this.dgvLegs.ReadOnly = true;
            this.dgvLegs.RowHeadersVisible = false;
            this.dgvLegs.Columns.Add("colLeg", "Leg");
            this.dgvLegs.Columns.Add("colOrderNo", "Order No.");
            this.dgvLegs.Columns.Add("colSymbol", "Symbol");
            this.dgvLegs.Columns.Add("colBuySell", "Buy/Sell");
            this.dgvLegs.Columns.Add("colQty", "Qty");
            this.dgvLegs.Columns.Add("colPrice", "Price");
            this.dgvLegs.Columns.Add("colTrigger", "Trigger Price");
            this.dgvLegs.Columns.Add("colAvgPrice", "Avg. Price");
            this.dgvLegs.Columns.Add("colStatus", "Status");
            this.dgvLegs.Columns.Add("colReason", "Reason");
            this.dgvLegs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLegs.Name = "dgvLegs";
            // 
            // OrderDetails
            // 
            this.Controls.Add(this.dgvLegs);
            this.Controls.Add(this.lblOrder);
            this.Name = "OrderDetails";
            this.Size = new System.Drawing.Size(800, 389);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLegs)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.DataGridView dgvLegs;
    }
}
