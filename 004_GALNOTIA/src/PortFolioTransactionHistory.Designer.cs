using GALNOTIA;
namespace GALNOTIA
{
    partial class PortFolioTransactionHistory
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortFolioTransactionHistory));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridpftransactiondetails = new GALNOTIA.NM4DataGridView();
            this.DateofTransaction = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.TransactedItem = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Action = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Quantity = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.CumQty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Price = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.TxnType = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Brokerage = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.StGst = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.STT = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.StmpDuty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.SebiFees = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.TurnOvrChrg = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.TaxOnTaxChrg = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.OtherChrg = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Net = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.m4CMtransactionhistory = new GALNOTIA.M4ContextMenu(this.components);
            this.nExcel = new Nevron.UI.WinForm.Controls.NCommand();
            this.nPdf = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandGridLines = new Nevron.UI.WinForm.Controls.NCommand();
            this.pftrBrokerage = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.pftrstaxgstontc = new GALNOTIA.M4DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridpftransactiondetails)).BeginInit();
            this.SuspendLayout();
            // 
            // gridpftransactiondetails
            // 
            this.gridpftransactiondetails.AllowUserToAddRows = false;
            this.gridpftransactiondetails.AllowUserToDeleteRows = false;
            this.gridpftransactiondetails.AllowUserToOrderColumns = true;
            this.gridpftransactiondetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridpftransactiondetails.BackgroundColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridpftransactiondetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridpftransactiondetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridpftransactiondetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DateofTransaction,
            this.Action,
            this.Quantity,
            this.CumQty,
            this.Price,
            this.TxnType,
            this.Brokerage,
            this.StGst,
            this.STT,
            this.StmpDuty,
            this.SebiFees,
            this.TurnOvrChrg,
            this.TaxOnTaxChrg,
            this.OtherChrg,
            this.Net});
            this.gridpftransactiondetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridpftransactiondetails.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.gridpftransactiondetails.Location = new System.Drawing.Point(0, 0);
            this.gridpftransactiondetails.MultiSelect = false;
            this.gridpftransactiondetails.Name = "gridpftransactiondetails";
            this.gridpftransactiondetails.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("gridpftransactiondetails.Palette")));
            this.gridpftransactiondetails.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Standard;
            this.gridpftransactiondetails.ReadOnly = true;
            this.gridpftransactiondetails.RowHeadersVisible = false;
            this.gridpftransactiondetails.RowHeadersWidth = 62;
            this.gridpftransactiondetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridpftransactiondetails.ShowColumnChooser = true;
            this.gridpftransactiondetails.Size = new System.Drawing.Size(1385, 552);
            this.gridpftransactiondetails.SymOperations = this.m4CMtransactionhistory;
            this.gridpftransactiondetails.TabIndex = 37;
            this.gridpftransactiondetails.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridpftransactiondetails_SymOperation);
            // 
            // DateofTransaction
            // 
            this.DateofTransaction.ColumnValueType = typeof(string);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DateofTransaction.DefaultCellStyle = dataGridViewCellStyle2;
            this.DateofTransaction.HeaderText = "Txn Date";
            this.DateofTransaction.MinimumWidth = 8;
            this.DateofTransaction.Name = "DateofTransaction";
            this.DateofTransaction.QuickAccess = true;
            this.DateofTransaction.ReadOnly = true;
            this.DateofTransaction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DateofTransaction.Width = 100;
            // 
            // Action
            // 
            this.Action.ColumnValueType = typeof(string);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Action.DefaultCellStyle = dataGridViewCellStyle3;
            this.Action.HeaderText = "Action";
            this.Action.MinimumWidth = 8;
            this.Action.Name = "Action";
            this.Action.QuickAccess = true;
            this.Action.ReadOnly = true;
            this.Action.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Action.Width = 100;
            // 
            // Quantity
            // 
            this.Quantity.ColumnValueType = typeof(string);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Quantity.DefaultCellStyle = dataGridViewCellStyle4;
            this.Quantity.HeaderText = "Quantity";
            this.Quantity.Name = "Quantity";
            this.Quantity.QuickAccess = true;
            this.Quantity.ReadOnly = true;
            this.Quantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Quantity.Width = 100;
            // 
            // CumQty
            // 
            this.CumQty.ColumnValueType = typeof(string);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CumQty.DefaultCellStyle = dataGridViewCellStyle5;
            this.CumQty.HeaderText = "Cummulative Qty";
            this.CumQty.Name = "CumQty";
            this.CumQty.QuickAccess = true;
            this.CumQty.ReadOnly = true;
            this.CumQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CumQty.Width = 100;
            // 
            // Price
            // 
            this.Price.ColumnValueType = typeof(string);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Price.DefaultCellStyle = dataGridViewCellStyle6;
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            this.Price.QuickAccess = true;
            this.Price.ReadOnly = true;
            this.Price.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Price.Width = 100;
            // 
            // TxnType
            // 
            this.TxnType.ColumnValueType = typeof(string);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TxnType.DefaultCellStyle = dataGridViewCellStyle7;
            this.TxnType.HeaderText = "Transaction Type";
            this.TxnType.Name = "TxnType";
            this.TxnType.QuickAccess = true;
            this.TxnType.ReadOnly = true;
            this.TxnType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TxnType.Width = 100;
            // 
            // Brokerage
            // 
            this.Brokerage.ColumnValueType = typeof(string);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Brokerage.DefaultCellStyle = dataGridViewCellStyle8;
            this.Brokerage.HeaderText = "Brokerage";
            this.Brokerage.Name = "Brokerage";
            this.Brokerage.QuickAccess = true;
            this.Brokerage.ReadOnly = true;
            this.Brokerage.Width = 100;
            // 
            // StGst
            // 
            this.StGst.ColumnValueType = typeof(string);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.StGst.DefaultCellStyle = dataGridViewCellStyle9;
            this.StGst.HeaderText = "STax/GST on Brok";
            this.StGst.Name = "StGst";
            this.StGst.QuickAccess = true;
            this.StGst.ReadOnly = true;
            this.StGst.Width = 100;
            // 
            // STT
            // 
            this.STT.ColumnValueType = typeof(string);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.STT.DefaultCellStyle = dataGridViewCellStyle10;
            this.STT.HeaderText = "STT";
            this.STT.Name = "STT";
            this.STT.QuickAccess = true;
            this.STT.ReadOnly = true;
            this.STT.Width = 100;
            // 
            // StmpDuty
            // 
            this.StmpDuty.ColumnValueType = typeof(string);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.StmpDuty.DefaultCellStyle = dataGridViewCellStyle11;
            this.StmpDuty.HeaderText = "Stamp Duty";
            this.StmpDuty.Name = "StmpDuty";
            this.StmpDuty.QuickAccess = true;
            this.StmpDuty.ReadOnly = true;
            this.StmpDuty.Width = 100;
            // 
            // SebiFees
            // 
            this.SebiFees.ColumnValueType = typeof(string);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SebiFees.DefaultCellStyle = dataGridViewCellStyle12;
            this.SebiFees.HeaderText = "SEBI Fees";
            this.SebiFees.Name = "SebiFees";
            this.SebiFees.QuickAccess = true;
            this.SebiFees.ReadOnly = true;
            this.SebiFees.Width = 100;
            // 
            // TurnOvrChrg
            // 
            this.TurnOvrChrg.ColumnValueType = typeof(string);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TurnOvrChrg.DefaultCellStyle = dataGridViewCellStyle13;
            this.TurnOvrChrg.HeaderText = "Turnover Charges";
            this.TurnOvrChrg.Name = "TurnOvrChrg";
            this.TurnOvrChrg.QuickAccess = true;
            this.TurnOvrChrg.ReadOnly = true;
            this.TurnOvrChrg.Width = 100;
            // 
            // TaxOnTaxChrg
            // 
            this.TaxOnTaxChrg.ColumnValueType = typeof(string);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TaxOnTaxChrg.DefaultCellStyle = dataGridViewCellStyle14;
            this.TaxOnTaxChrg.HeaderText = "Tax on Txn Charges";
            this.TaxOnTaxChrg.Name = "TaxOnTaxChrg";
            this.TaxOnTaxChrg.QuickAccess = true;
            this.TaxOnTaxChrg.ReadOnly = true;
            this.TaxOnTaxChrg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TaxOnTaxChrg.Width = 100;
            // 
            // OtherChrg
            // 
            this.OtherChrg.ColumnValueType = typeof(string);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OtherChrg.DefaultCellStyle = dataGridViewCellStyle15;
            this.OtherChrg.HeaderText = "Other Charges";
            this.OtherChrg.MinimumWidth = 8;
            this.OtherChrg.Name = "OtherChrg";
            this.OtherChrg.QuickAccess = true;
            this.OtherChrg.ReadOnly = true;
            this.OtherChrg.Width = 100;
            // 
            // Net
            // 
            this.Net.ColumnValueType = typeof(string);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Net.DefaultCellStyle = dataGridViewCellStyle16;
            this.Net.HeaderText = "Net";
            this.Net.Name = "Net";
            this.Net.QuickAccess = true;
            this.Net.ReadOnly = true;
            this.Net.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Net.Width = 100;
            // 
            // m4CMtransactionhistory
            // 
            this.m4CMtransactionhistory.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nExcel,
            this.nPdf,
            this.nCommandGridLines});
            // 
            // nExcel
            // 
            this.nExcel.Properties.Text = "Excel Export";
            // 
            // nPdf
            // 
            this.nPdf.Properties.Text = "PDF Export";
            // 
            // nCommandGridLines
            // 
            this.nCommandGridLines.Properties.Text = "Show / Hide Gridlines";
            // 
            // pftrBrokerage
            // 
            this.pftrBrokerage.ColumnValueType = typeof(string);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.pftrBrokerage.DefaultCellStyle = dataGridViewCellStyle17;
            this.pftrBrokerage.MinimumWidth = 8;
            this.pftrBrokerage.Name = "pftrBrokerage";
            this.pftrBrokerage.QuickAccess = true;
            this.pftrBrokerage.Width = 150;
            // 
            // pftrstaxgstontc
            // 
            this.pftrstaxgstontc.ColumnValueType = typeof(string);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.pftrstaxgstontc.DefaultCellStyle = dataGridViewCellStyle18;
            this.pftrstaxgstontc.MinimumWidth = 8;
            this.pftrstaxgstontc.Name = "pftrstaxgstontc";
            this.pftrstaxgstontc.QuickAccess = true;
            this.pftrstaxgstontc.Width = 150;
            // 
            // PortFolioTransactionHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridpftransactiondetails);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PortFolioTransactionHistory";
            this.Size = new System.Drawing.Size(1260, 231);
            this.Load += new System.EventHandler(this.PortFolioTransactionHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridpftransactiondetails)).EndInit();
            this.ResumeLayout(false);

        }

        private NM4DataGridView gridpftransactiondetails;
        private M4ContextMenu m4CMtransactionhistory;
        private Nevron.UI.WinForm.Controls.NCommand nExcel;
        private Nevron.UI.WinForm.Controls.NCommand nPdf;
        private Nevron.UI.WinForm.Controls.NCommand nCommandGridLines;
        private M4DataGridViewTextBoxColumn DateofTransaction;
        private M4DataGridViewTextBoxColumn TransactedItem;
        private M4DataGridViewTextBoxColumn Action;
        private M4DataGridViewTextBoxColumn Quantity;
        private M4DataGridViewTextBoxColumn CumQty;
        private M4DataGridViewTextBoxColumn Price;
        private M4DataGridViewTextBoxColumn TxnType;
        private M4DataGridViewTextBoxColumn Brokerage;
        private M4DataGridViewTextBoxColumn StGst;
        private M4DataGridViewTextBoxColumn STT;
        private M4DataGridViewTextBoxColumn StmpDuty;
        private M4DataGridViewTextBoxColumn SebiFees;
        private M4DataGridViewTextBoxColumn TurnOvrChrg;
        private M4DataGridViewTextBoxColumn TaxOnTaxChrg;
        private M4DataGridViewTextBoxColumn OtherChrg;
        private M4DataGridViewTextBoxColumn Net;
        private M4DataGridViewTextBoxColumn pftrBrokerage;
        private M4DataGridViewTextBoxColumn pftrstaxgstontc;
    }
}
