namespace GALNOTIA
{
    partial class TradeBook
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
            this.DGVTradeBook = new GALNOTIA.NM4DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnRefresh = new Nevron.UI.WinForm.Controls.NButton();
            ((System.ComponentModel.ISupportInitialize)(this.DGVTradeBook)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DGVTradeBook
            // 
            this.DGVTradeBook.AllowUserToAddRows = false;
            this.DGVTradeBook.AllowUserToDeleteRows = false;
            this.DGVTradeBook.ReadOnly = true;
            this.DGVTradeBook.RowHeadersVisible = false;
            this.DGVTradeBook.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVTradeBook.Columns.Add("TradeNumber", "Trade No.");
            this.DGVTradeBook.Columns.Add("OrderNumber", "Order No.");
            this.DGVTradeBook.Columns.Add("ExchangeOrderNumber", "Exch. Order No.");
            this.DGVTradeBook.Columns.Add("Exchange", "Exchange");
            this.DGVTradeBook.Columns.Add("TradingSymbol", "Symbol");
            this.DGVTradeBook.Columns.Add("BuySell", "Buy/Sell");
            this.DGVTradeBook.Columns.Add("ProductType", "Product");
            this.DGVTradeBook.Columns.Add("Quantity", "Qty");
            this.DGVTradeBook.Columns.Add("Price", "Price");
            this.DGVTradeBook.Columns.Add("TradeTime", "Time");
            this.DGVTradeBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVTradeBook.Name = "DGVTradeBook";
            this.DGVTradeBook.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVTradeBook_CellDoubleClick);
            this.DGVTradeBook.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGVTradeBook_KeyDown);
            this.DGVTradeBook.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblCount);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 34);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(8, 9);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(200, 18);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnRefresh.Location = new System.Drawing.Point(700, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 28);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // TradeBook
            // 
            this.Controls.Add(this.DGVTradeBook);
            this.Controls.Add(this.panel1);
            this.Name = "TradeBook";
            this.Size = new System.Drawing.Size(800, 350);
            ((System.ComponentModel.ISupportInitialize)(this.DGVTradeBook)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public NM4DataGridView DGVTradeBook;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCount;
        private Nevron.UI.WinForm.Controls.NButton btnRefresh;
    }
}
