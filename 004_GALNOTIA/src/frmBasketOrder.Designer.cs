namespace GALNOTIA
{
    partial class frmBasketOrder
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
            this.dgvBasket = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSymbol = new System.Windows.Forms.Label();
            this.btnAdd = new Nevron.UI.WinForm.Controls.NButton();
            this.btnRemove = new Nevron.UI.WinForm.Controls.NButton();
            this.btnPlace = new Nevron.UI.WinForm.Controls.NButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBasket)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBasket
            // 
            this.dgvBasket.AllowUserToAddRows = false;
            this.dgvBasket.RowHeadersVisible = false;
            this.dgvBasket.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBasket.Columns.Add("colSymbol", "Symbol");
            this.dgvBasket.Columns.Add("colExchange", "Exchange");
            this.dgvBasket.Columns.Add("colAction", "Buy/Sell");
            this.dgvBasket.Columns.Add("colProduct", "Product");
            this.dgvBasket.Columns.Add("colOrderType", "Order Type");
            this.dgvBasket.Columns.Add("colQty", "Qty");
            this.dgvBasket.Columns.Add("colPrice", "Price");
            this.dgvBasket.Columns.Add("colTrigger", "Trigger Price");
            this.dgvBasket.Columns.Add("colValidity", "Validity");
            this.dgvBasket.Columns.Add("colDiscQty", "Disc. Qty");
            this.dgvBasket.Columns.Add("colGTDDate", "GTD Date");
            this.dgvBasket.Columns[0].ReadOnly = true;
            this.dgvBasket.Columns[1].ReadOnly = true;
            this.dgvBasket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBasket.Name = "dgvBasket";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblSymbol);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnRemove);
            this.panel1.Controls.Add(this.btnPlace);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(820, 36);
            // 
            // lblSymbol
            // 
            this.lblSymbol.Location = new System.Drawing.Point(8, 10);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Size = new System.Drawing.Size(300, 18);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(520, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 28);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(615, 4);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(90, 28);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnPlace
            // 
            this.btnPlace.Location = new System.Drawing.Point(710, 4);
            this.btnPlace.Name = "btnPlace";
            this.btnPlace.Size = new System.Drawing.Size(100, 28);
            this.btnPlace.Text = "Place Basket";
            this.btnPlace.Click += new System.EventHandler(this.btnPlace_Click);
            // 
            // frmBasketOrder
            // 
            this.ClientSize = new System.Drawing.Size(820, 300);
            this.Controls.Add(this.dgvBasket);
            this.Controls.Add(this.panel1);
            this.Name = "frmBasketOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Basket Order";
            ((System.ComponentModel.ISupportInitialize)(this.dgvBasket)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvBasket;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblSymbol;
        private Nevron.UI.WinForm.Controls.NButton btnAdd;
        private Nevron.UI.WinForm.Controls.NButton btnRemove;
        private Nevron.UI.WinForm.Controls.NButton btnPlace;
    }
}
