namespace GALNOTIA
{
    partial class OrderBook
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_StockName = new System.Windows.Forms.TextBox();
            this.checkbox_ShowAllOrders = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.checkbox_ShowSIP = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.btnshoworderdetails = new Nevron.UI.WinForm.Controls.NButton();
            this.btnmodify = new Nevron.UI.WinForm.Controls.NButton();
            this.btnCancel = new Nevron.UI.WinForm.Controls.NButton();
            this.btncancelall = new Nevron.UI.WinForm.Controls.NButton();
            this.btnexit = new Nevron.UI.WinForm.Controls.NButton();
            this.BtnRefreshOB = new Nevron.UI.WinForm.Controls.NButton();
            this.DgvOpenOrderBook = new GALNOTIA.SymGridView();
            this.accountid = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.exchange = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.producttype = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Tradingsymbol = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Symbol = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.buysell = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.totalqty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.TradedQuantity = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.PendingQty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.averageprice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Ordertype = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Validity = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Optiontype = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.StrikePrice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Expiry = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Status = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.triggerprice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.RejectionReason = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.OrderNumber = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.exchangenumb = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.TradeDateTime = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.discloseqty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ValidityDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.m4CMPendingOrders = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandBuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandModify = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandCancel = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandCancelAll = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandOrderHistory = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandRefresh = new Nevron.UI.WinForm.Controls.NCommand();
            this.nexporttoexcel = new Nevron.UI.WinForm.Controls.NCommand();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nGroupBox1 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbltqty = new System.Windows.Forms.Label();
            this.nGroupBox3 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.lblSqtyyy = new System.Windows.Forms.Label();
            this.lblSQty = new System.Windows.Forms.Label();
            this.nGroupBox4 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.lblNQtyyy = new System.Windows.Forms.Label();
            this.lblNQty = new System.Windows.Forms.Label();
            this.nGroupBox5 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblBVal = new System.Windows.Forms.Label();
            this.nGroupBox6 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblSVal = new System.Windows.Forms.Label();
            this.nGroupBox7 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lblNVal = new System.Windows.Forms.Label();
            this.dupgrid = new GALNOTIA.NM4DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_cmp_StockName = new System.Windows.Forms.TextBox();
            this.DgvCompletedOrderBook = new GALNOTIA.SymGridView();
            this.accountcode = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Exchg = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Producttypeorder = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tsym = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.cmpimplemet = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.compbuysell = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.cmptotalqlty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.cmpaverageprice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.cmptriggerprice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ordtyp = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Valid = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.optiontyp = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Strikeprc = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Exp = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.cmpstatus = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.cmprejection = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.CompleteExchgeorder = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.cmptradetime = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.cmpdisclosedqty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ComValidityDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.m4CMCompletedOrders = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandBuyC = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSellC = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSnapQuoteC = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandChartC = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandOrderHistoryCompleted = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.naftermarketbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.nexcel = new Nevron.UI.WinForm.Controls.NCommand();
            this.cmpdupgrid = new GALNOTIA.NM4DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvOpenOrderBook)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox3.SuspendLayout();
            this.nGroupBox4.SuspendLayout();
            this.nGroupBox5.SuspendLayout();
            this.nGroupBox6.SuspendLayout();
            this.nGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dupgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvCompletedOrderBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmpdupgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.DgvOpenOrderBook);
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.txt_StockName);
            this.splitContainer1.Panel1.Controls.Add(this.checkbox_ShowAllOrders);
            this.splitContainer1.Panel1.Controls.Add(this.checkbox_ShowSIP);
            this.splitContainer1.Panel1.Controls.Add(this.btnshoworderdetails);
            this.splitContainer1.Panel1.Controls.Add(this.btnmodify);
            this.splitContainer1.Panel1.Controls.Add(this.btnCancel);
            this.splitContainer1.Panel1.Controls.Add(this.btncancelall);
            this.splitContainer1.Panel1.Controls.Add(this.btnexit);
            this.splitContainer1.Panel1.Controls.Add(this.BtnRefreshOB);
            this.splitContainer1.Panel1.Controls.Add(this.dupgrid);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.DgvCompletedOrderBook);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.txt_cmp_StockName);
            this.splitContainer1.Panel2.Controls.Add(this.cmpdupgrid);
            this.splitContainer1.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel2_Paint);
            this.splitContainer1.Size = new System.Drawing.Size(1100, 600);
            this.splitContainer1.SplitterDistance = 340;
            this.splitContainer1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Pending Orders";
            // 
            // txt_StockName
            // 
            this.txt_StockName.BackColor = System.Drawing.Color.Black;
            this.txt_StockName.ForeColor = System.Drawing.Color.Gray;
            this.txt_StockName.Location = new System.Drawing.Point(110, 6);
            this.txt_StockName.Name = "txt_StockName";
            this.txt_StockName.Size = new System.Drawing.Size(230, 20);
            this.txt_StockName.TabIndex = 1;
            this.txt_StockName.Text = "Search Stocks, Buy / Sell, NRML";
            this.txt_StockName.Click += new System.EventHandler(this.txt_StockName_Click);
            this.txt_StockName.TextChanged += new System.EventHandler(this.txt_StockName_TextChanged);
            this.txt_StockName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_StockName_KeyPress);
            this.txt_StockName.Leave += new System.EventHandler(this.txt_StockName_Leave);
            // 
            // checkbox_ShowAllOrders
            // 
            this.checkbox_ShowAllOrders.AutoSize = true;
            this.checkbox_ShowAllOrders.Location = new System.Drawing.Point(352, 8);
            this.checkbox_ShowAllOrders.Name = "checkbox_ShowAllOrders";
            this.checkbox_ShowAllOrders.Size = new System.Drawing.Size(103, 17);
            this.checkbox_ShowAllOrders.TabIndex = 2;
            this.checkbox_ShowAllOrders.Text = "Show All Orders";
            this.checkbox_ShowAllOrders.CheckedChanged += new System.EventHandler(this.checkbox_ShowAllOrders_CheckedChanged);
            // 
            // checkbox_ShowSIP
            // 
            this.checkbox_ShowSIP.AutoSize = true;
            this.checkbox_ShowSIP.Location = new System.Drawing.Point(466, 8);
            this.checkbox_ShowSIP.Name = "checkbox_ShowSIP";
            this.checkbox_ShowSIP.Size = new System.Drawing.Size(101, 17);
            this.checkbox_ShowSIP.TabIndex = 3;
            this.checkbox_ShowSIP.Text = "Show SIP Orders";
            this.checkbox_ShowSIP.CheckedChanged += new System.EventHandler(this.checkbox_ShowSIP_CheckedChanged);
            // 
            // btnshoworderdetails
            // 
            this.btnshoworderdetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnshoworderdetails.Location = new System.Drawing.Point(590, 4);
            this.btnshoworderdetails.Name = "btnshoworderdetails";
            this.btnshoworderdetails.Size = new System.Drawing.Size(100, 25);
            this.btnshoworderdetails.TabIndex = 4;
            this.btnshoworderdetails.Text = "Order Details";
            this.btnshoworderdetails.Click += new System.EventHandler(this.btnshoworderdetails_Click);
            // 
            // btnmodify
            // 
            this.btnmodify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnmodify.Location = new System.Drawing.Point(696, 4);
            this.btnmodify.Name = "btnmodify";
            this.btnmodify.Size = new System.Drawing.Size(75, 25);
            this.btnmodify.TabIndex = 5;
            this.btnmodify.Text = "Modify";
            this.btnmodify.Click += new System.EventHandler(this.btnmodify_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(777, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btncancelall
            // 
            this.btncancelall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btncancelall.Location = new System.Drawing.Point(858, 4);
            this.btncancelall.Name = "btncancelall";
            this.btncancelall.Size = new System.Drawing.Size(75, 25);
            this.btncancelall.TabIndex = 7;
            this.btncancelall.Text = "Cancel All";
            this.btncancelall.Click += new System.EventHandler(this.btncancelall_Click);
            // 
            // btnexit
            // 
            this.btnexit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnexit.Enabled = false;
            this.btnexit.Location = new System.Drawing.Point(939, 4);
            this.btnexit.Name = "btnexit";
            this.btnexit.Size = new System.Drawing.Size(75, 25);
            this.btnexit.TabIndex = 8;
            this.btnexit.Text = "Exit";
            this.btnexit.Click += new System.EventHandler(this.btnexit_Click);
            this.btnexit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnexit_KeyDown);
            // 
            // BtnRefreshOB
            // 
            this.BtnRefreshOB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRefreshOB.Location = new System.Drawing.Point(1020, 4);
            this.BtnRefreshOB.Name = "BtnRefreshOB";
            this.BtnRefreshOB.Size = new System.Drawing.Size(75, 25);
            this.BtnRefreshOB.TabIndex = 9;
            this.BtnRefreshOB.Text = "Refresh";
            this.BtnRefreshOB.Click += new System.EventHandler(this.BtnRefreshOB_Click);
            // 
            // DgvOpenOrderBook
            // 
            this.DgvOpenOrderBook.AllowUserToAddRows = false;
            this.DgvOpenOrderBook.AllowUserToDeleteRows = false;
            this.DgvOpenOrderBook.AllowUserToOrderColumns = true;
            this.DgvOpenOrderBook.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvOpenOrderBook.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.accountid,
            this.exchange,
            this.producttype,
            this.Tradingsymbol,
            this.Symbol,
            this.buysell,
            this.totalqty,
            this.TradedQuantity,
            this.PendingQty,
            this.averageprice,
            this.Ordertype,
            this.Validity,
            this.Optiontype,
            this.StrikePrice,
            this.Expiry,
            this.Status,
            this.triggerprice,
            this.RejectionReason,
            this.OrderNumber,
            this.exchangenumb,
            this.TradeDateTime,
            this.discloseqty,
            this.ValidityDate});
            this.DgvOpenOrderBook.Location = new System.Drawing.Point(0, 34);
            this.DgvOpenOrderBook.Name = "DgvOpenOrderBook";
            this.DgvOpenOrderBook.ReadOnly = true;
            this.DgvOpenOrderBook.RowHeadersVisible = false;
            this.DgvOpenOrderBook.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvOpenOrderBook.ShowColumnChooser = true;
            this.DgvOpenOrderBook.Size = new System.Drawing.Size(1100, 252);
            this.DgvOpenOrderBook.SymOperations = this.m4CMPendingOrders;
            this.DgvOpenOrderBook.TabIndex = 10;
            this.DgvOpenOrderBook.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.DgvOrderBook_SymOperation);
            this.DgvOpenOrderBook.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvOpenOrderBook_CellContentDoubleClick);
            this.DgvOpenOrderBook.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvOpenOrderBook_CellDoubleClick);
            this.DgvOpenOrderBook.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DgvOpenOrderBook_Scroll);
            this.DgvOpenOrderBook.SelectionChanged += new System.EventHandler(this.DgvOpenOrderBook_SelectionChanged);
            this.DgvOpenOrderBook.Paint += new System.Windows.Forms.PaintEventHandler(this.DgvOpenOrderBook_Paint);
            this.DgvOpenOrderBook.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvOpenOrderBook_KeyDown);
            // 
            // accountid
            // 
            this.accountid.HeaderText = "Account";
            this.accountid.Name = "accountid";
            this.accountid.ReadOnly = true;
            // 
            // exchange
            // 
            this.exchange.HeaderText = "Exchange";
            this.exchange.Name = "exchange";
            this.exchange.ReadOnly = true;
            // 
            // producttype
            // 
            this.producttype.HeaderText = "Product";
            this.producttype.Name = "producttype";
            this.producttype.ReadOnly = true;
            // 
            // Tradingsymbol
            // 
            this.Tradingsymbol.HeaderText = "Instrument";
            this.Tradingsymbol.Name = "Tradingsymbol";
            this.Tradingsymbol.ReadOnly = true;
            // 
            // Symbol
            // 
            this.Symbol.HeaderText = "Symbol";
            this.Symbol.Name = "Symbol";
            this.Symbol.ReadOnly = true;
            // 
            // buysell
            // 
            this.buysell.HeaderText = "Buy/Sell";
            this.buysell.Name = "buysell";
            this.buysell.ReadOnly = true;
            // 
            // totalqty
            // 
            this.totalqty.HeaderText = "Qty";
            this.totalqty.Name = "totalqty";
            this.totalqty.ReadOnly = true;
            // 
            // TradedQuantity
            // 
            this.TradedQuantity.HeaderText = "Traded Qty";
            this.TradedQuantity.Name = "TradedQuantity";
            this.TradedQuantity.ReadOnly = true;
            // 
            // PendingQty
            // 
            this.PendingQty.HeaderText = "Pending Qty";
            this.PendingQty.Name = "PendingQty";
            this.PendingQty.ReadOnly = true;
            // 
            // averageprice
            // 
            this.averageprice.HeaderText = "Price";
            this.averageprice.Name = "averageprice";
            this.averageprice.ReadOnly = true;
            // 
            // Ordertype
            // 
            this.Ordertype.HeaderText = "Order Type";
            this.Ordertype.Name = "Ordertype";
            this.Ordertype.ReadOnly = true;
            // 
            // Validity
            // 
            this.Validity.HeaderText = "Validity";
            this.Validity.Name = "Validity";
            this.Validity.ReadOnly = true;
            // 
            // Optiontype
            // 
            this.Optiontype.HeaderText = "Option Type";
            this.Optiontype.Name = "Optiontype";
            this.Optiontype.ReadOnly = true;
            // 
            // StrikePrice
            // 
            this.StrikePrice.HeaderText = "Strike Price";
            this.StrikePrice.Name = "StrikePrice";
            this.StrikePrice.ReadOnly = true;
            // 
            // Expiry
            // 
            this.Expiry.HeaderText = "Expiry";
            this.Expiry.Name = "Expiry";
            this.Expiry.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            // 
            // triggerprice
            // 
            this.triggerprice.HeaderText = "Trigger Price";
            this.triggerprice.Name = "triggerprice";
            this.triggerprice.ReadOnly = true;
            // 
            // RejectionReason
            // 
            this.RejectionReason.HeaderText = "Rejection Reason";
            this.RejectionReason.Name = "RejectionReason";
            this.RejectionReason.ReadOnly = true;
            // 
            // OrderNumber
            // 
            this.OrderNumber.HeaderText = "Order No.";
            this.OrderNumber.Name = "OrderNumber";
            this.OrderNumber.ReadOnly = true;
            // 
            // exchangenumb
            // 
            this.exchangenumb.HeaderText = "Exch. Order No.";
            this.exchangenumb.Name = "exchangenumb";
            this.exchangenumb.ReadOnly = true;
            // 
            // TradeDateTime
            // 
            this.TradeDateTime.HeaderText = "Order Time";
            this.TradeDateTime.Name = "TradeDateTime";
            this.TradeDateTime.ReadOnly = true;
            // 
            // discloseqty
            // 
            this.discloseqty.HeaderText = "Disc. Qty";
            this.discloseqty.Name = "discloseqty";
            this.discloseqty.ReadOnly = true;
            // 
            // ValidityDate
            // 
            this.ValidityDate.HeaderText = "Validity Date";
            this.ValidityDate.Name = "ValidityDate";
            this.ValidityDate.ReadOnly = true;
            // 
            // m4CMPendingOrders
            // 
            this.m4CMPendingOrders.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommandBuy,
            this.nCommandSell,
            this.nCommandModify,
            this.nCommandCancel,
            this.nCommandCancelAll,
            this.nCommandSnapQuote,
            this.nCommandChart,
            this.nCommandOrderHistory,
            this.nCommandRefresh,
            this.nexporttoexcel});
            // 
            // nCommandBuy
            // 
            this.nCommandBuy.Properties.Text = "Buy";
            // 
            // nCommandSell
            // 
            this.nCommandSell.Properties.Text = "Sell";
            // 
            // nCommandModify
            // 
            this.nCommandModify.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.Shift);
            this.nCommandModify.Properties.Text = "Modify";
            // 
            // nCommandCancel
            // 
            this.nCommandCancel.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F1, System.Windows.Forms.Keys.Shift);
            this.nCommandCancel.Properties.Text = "Cancel";
            // 
            // nCommandCancelAll
            // 
            this.nCommandCancelAll.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F3, System.Windows.Forms.Keys.Shift);
            this.nCommandCancelAll.Properties.Text = "Cancel All";
            // 
            // nCommandSnapQuote
            // 
            this.nCommandSnapQuote.Properties.Text = "Snap Quote";
            // 
            // nCommandChart
            // 
            this.nCommandChart.Properties.Text = "Chart";
            // 
            // nCommandOrderHistory
            // 
            this.nCommandOrderHistory.Properties.Text = "Order History";
            // 
            // nCommandRefresh
            // 
            this.nCommandRefresh.Properties.Text = "Refresh";
            // 
            // nexporttoexcel
            // 
            this.nexporttoexcel.Properties.Text = "Export to Excel";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox5, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox6, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox7, 5, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 290);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1100, 50);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Controls.Add(this.lbltqty);
            this.nGroupBox1.Controls.Add(this.label3);
            this.nGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 18);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "Buy Qty";
            // 
            // lbltqty
            // 
            this.lbltqty.AutoSize = true;
            this.lbltqty.Location = new System.Drawing.Point(80, 18);
            this.lbltqty.Name = "lbltqty";
            this.lbltqty.TabIndex = 1;
            this.lbltqty.Text = "NA";
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.Controls.Add(this.lblSQty);
            this.nGroupBox3.Controls.Add(this.lblSqtyyy);
            this.nGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.TabIndex = 1;
            // 
            // lblSqtyyy
            // 
            this.lblSqtyyy.AutoSize = true;
            this.lblSqtyyy.Location = new System.Drawing.Point(6, 18);
            this.lblSqtyyy.Name = "lblSqtyyy";
            this.lblSqtyyy.TabIndex = 0;
            this.lblSqtyyy.Text = "Sell Qty";
            // 
            // lblSQty
            // 
            this.lblSQty.AutoSize = true;
            this.lblSQty.Location = new System.Drawing.Point(80, 18);
            this.lblSQty.Name = "lblSQty";
            this.lblSQty.TabIndex = 1;
            this.lblSQty.Text = "NA";
            // 
            // nGroupBox4
            // 
            this.nGroupBox4.Controls.Add(this.lblNQty);
            this.nGroupBox4.Controls.Add(this.lblNQtyyy);
            this.nGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox4.Name = "nGroupBox4";
            this.nGroupBox4.TabIndex = 2;
            // 
            // lblNQtyyy
            // 
            this.lblNQtyyy.AutoSize = true;
            this.lblNQtyyy.Location = new System.Drawing.Point(6, 18);
            this.lblNQtyyy.Name = "lblNQtyyy";
            this.lblNQtyyy.TabIndex = 0;
            this.lblNQtyyy.Text = "Net Qty";
            // 
            // lblNQty
            // 
            this.lblNQty.AutoSize = true;
            this.lblNQty.Location = new System.Drawing.Point(80, 18);
            this.lblNQty.Name = "lblNQty";
            this.lblNQty.TabIndex = 1;
            this.lblNQty.Text = "NA";
            // 
            // nGroupBox5
            // 
            this.nGroupBox5.Controls.Add(this.lblBVal);
            this.nGroupBox5.Controls.Add(this.label7);
            this.nGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox5.Name = "nGroupBox5";
            this.nGroupBox5.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 18);
            this.label7.Name = "label7";
            this.label7.TabIndex = 0;
            this.label7.Text = "Buy Value";
            // 
            // lblBVal
            // 
            this.lblBVal.AutoSize = true;
            this.lblBVal.Location = new System.Drawing.Point(80, 18);
            this.lblBVal.Name = "lblBVal";
            this.lblBVal.TabIndex = 1;
            this.lblBVal.Text = "NA";
            // 
            // nGroupBox6
            // 
            this.nGroupBox6.Controls.Add(this.lblSVal);
            this.nGroupBox6.Controls.Add(this.label9);
            this.nGroupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox6.Name = "nGroupBox6";
            this.nGroupBox6.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 18);
            this.label9.Name = "label9";
            this.label9.TabIndex = 0;
            this.label9.Text = "Sell Value";
            // 
            // lblSVal
            // 
            this.lblSVal.AutoSize = true;
            this.lblSVal.Location = new System.Drawing.Point(80, 18);
            this.lblSVal.Name = "lblSVal";
            this.lblSVal.TabIndex = 1;
            this.lblSVal.Text = "NA";
            // 
            // nGroupBox7
            // 
            this.nGroupBox7.Controls.Add(this.lblNVal);
            this.nGroupBox7.Controls.Add(this.label13);
            this.nGroupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox7.Name = "nGroupBox7";
            this.nGroupBox7.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 18);
            this.label13.Name = "label13";
            this.label13.TabIndex = 0;
            this.label13.Text = "Net Value";
            // 
            // lblNVal
            // 
            this.lblNVal.AutoSize = true;
            this.lblNVal.Location = new System.Drawing.Point(80, 18);
            this.lblNVal.Name = "lblNVal";
            this.lblNVal.TabIndex = 1;
            this.lblNVal.Text = "NA";
            // 
            // dupgrid
            // 
            this.dupgrid.AllowUserToAddRows = false;
            this.dupgrid.Location = new System.Drawing.Point(0, 0);
            this.dupgrid.Name = "dupgrid";
            this.dupgrid.Size = new System.Drawing.Size(10, 10);
            this.dupgrid.TabIndex = 12;
            this.dupgrid.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Completed Orders";
            // 
            // txt_cmp_StockName
            // 
            this.txt_cmp_StockName.BackColor = System.Drawing.Color.Black;
            this.txt_cmp_StockName.ForeColor = System.Drawing.Color.Gray;
            this.txt_cmp_StockName.Location = new System.Drawing.Point(110, 6);
            this.txt_cmp_StockName.Name = "txt_cmp_StockName";
            this.txt_cmp_StockName.Size = new System.Drawing.Size(230, 20);
            this.txt_cmp_StockName.TabIndex = 1;
            this.txt_cmp_StockName.Text = "Search Stocks, Buy / Sell, NRML";
            this.txt_cmp_StockName.Click += new System.EventHandler(this.txt_cmp_StockName_Click);
            this.txt_cmp_StockName.TextChanged += new System.EventHandler(this.txt_cmp_StockName_TextChanged);
            this.txt_cmp_StockName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_cmp_StockName_KeyPress);
            this.txt_cmp_StockName.Leave += new System.EventHandler(this.txt_cmp_StockName_Leave);
            // 
            // DgvCompletedOrderBook
            // 
            this.DgvCompletedOrderBook.AllowUserToAddRows = false;
            this.DgvCompletedOrderBook.AllowUserToDeleteRows = false;
            this.DgvCompletedOrderBook.AllowUserToOrderColumns = true;
            this.DgvCompletedOrderBook.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvCompletedOrderBook.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.accountcode,
            this.Exchg,
            this.Producttypeorder,
            this.tsym,
            this.cmpimplemet,
            this.compbuysell,
            this.cmptotalqlty,
            this.cmpaverageprice,
            this.cmptriggerprice,
            this.ordtyp,
            this.Valid,
            this.optiontyp,
            this.Strikeprc,
            this.Exp,
            this.cmpstatus,
            this.cmprejection,
            this.dataGridViewTextBoxColumn12,
            this.CompleteExchgeorder,
            this.cmptradetime,
            this.cmpdisclosedqty,
            this.ComValidityDate});
            this.DgvCompletedOrderBook.Location = new System.Drawing.Point(0, 34);
            this.DgvCompletedOrderBook.Name = "DgvCompletedOrderBook";
            this.DgvCompletedOrderBook.ReadOnly = true;
            this.DgvCompletedOrderBook.RowHeadersVisible = false;
            this.DgvCompletedOrderBook.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvCompletedOrderBook.ShowColumnChooser = true;
            this.DgvCompletedOrderBook.Size = new System.Drawing.Size(1100, 222);
            this.DgvCompletedOrderBook.SymOperations = this.m4CMCompletedOrders;
            this.DgvCompletedOrderBook.TabIndex = 2;
            this.DgvCompletedOrderBook.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.DgvOrderBook_SymOperation);
            this.DgvCompletedOrderBook.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCompletedOrderBook_CellDoubleClick);
            this.DgvCompletedOrderBook.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DgvCompletedOrderBook_Scroll);
            this.DgvCompletedOrderBook.SelectionChanged += new System.EventHandler(this.DgvCompletedOrderBook_SelectionChanged);
            this.DgvCompletedOrderBook.Paint += new System.Windows.Forms.PaintEventHandler(this.DgvCompletedOrderBook_Paint);
            this.DgvCompletedOrderBook.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvCompletedOrderBook_KeyDown);
            // 
            // accountcode
            // 
            this.accountcode.HeaderText = "Account";
            this.accountcode.Name = "accountcode";
            this.accountcode.ReadOnly = true;
            // 
            // Exchg
            // 
            this.Exchg.HeaderText = "Exchange";
            this.Exchg.Name = "Exchg";
            this.Exchg.ReadOnly = true;
            // 
            // Producttypeorder
            // 
            this.Producttypeorder.HeaderText = "Product";
            this.Producttypeorder.Name = "Producttypeorder";
            this.Producttypeorder.ReadOnly = true;
            // 
            // tsym
            // 
            this.tsym.HeaderText = "Instrument";
            this.tsym.Name = "tsym";
            this.tsym.ReadOnly = true;
            // 
            // cmpimplemet
            // 
            this.cmpimplemet.HeaderText = "Symbol";
            this.cmpimplemet.Name = "cmpimplemet";
            this.cmpimplemet.ReadOnly = true;
            // 
            // compbuysell
            // 
            this.compbuysell.HeaderText = "Buy/Sell";
            this.compbuysell.Name = "compbuysell";
            this.compbuysell.ReadOnly = true;
            // 
            // cmptotalqlty
            // 
            this.cmptotalqlty.HeaderText = "Qty";
            this.cmptotalqlty.Name = "cmptotalqlty";
            this.cmptotalqlty.ReadOnly = true;
            // 
            // cmpaverageprice
            // 
            this.cmpaverageprice.HeaderText = "Price";
            this.cmpaverageprice.Name = "cmpaverageprice";
            this.cmpaverageprice.ReadOnly = true;
            // 
            // cmptriggerprice
            // 
            this.cmptriggerprice.HeaderText = "Trigger Price";
            this.cmptriggerprice.Name = "cmptriggerprice";
            this.cmptriggerprice.ReadOnly = true;
            // 
            // ordtyp
            // 
            this.ordtyp.HeaderText = "Order Type";
            this.ordtyp.Name = "ordtyp";
            this.ordtyp.ReadOnly = true;
            // 
            // Valid
            // 
            this.Valid.HeaderText = "Validity";
            this.Valid.Name = "Valid";
            this.Valid.ReadOnly = true;
            // 
            // optiontyp
            // 
            this.optiontyp.HeaderText = "Option Type";
            this.optiontyp.Name = "optiontyp";
            this.optiontyp.ReadOnly = true;
            // 
            // Strikeprc
            // 
            this.Strikeprc.HeaderText = "Strike Price";
            this.Strikeprc.Name = "Strikeprc";
            this.Strikeprc.ReadOnly = true;
            // 
            // Exp
            // 
            this.Exp.HeaderText = "Expiry";
            this.Exp.Name = "Exp";
            this.Exp.ReadOnly = true;
            // 
            // cmpstatus
            // 
            this.cmpstatus.HeaderText = "Status";
            this.cmpstatus.Name = "cmpstatus";
            this.cmpstatus.ReadOnly = true;
            // 
            // cmprejection
            // 
            this.cmprejection.HeaderText = "Rejection Reason";
            this.cmprejection.Name = "cmprejection";
            this.cmprejection.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "Order No.";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // CompleteExchgeorder
            // 
            this.CompleteExchgeorder.HeaderText = "Exch. Order No.";
            this.CompleteExchgeorder.Name = "CompleteExchgeorder";
            this.CompleteExchgeorder.ReadOnly = true;
            // 
            // cmptradetime
            // 
            this.cmptradetime.HeaderText = "Order Time";
            this.cmptradetime.Name = "cmptradetime";
            this.cmptradetime.ReadOnly = true;
            // 
            // cmpdisclosedqty
            // 
            this.cmpdisclosedqty.HeaderText = "Disc. Qty";
            this.cmpdisclosedqty.Name = "cmpdisclosedqty";
            this.cmpdisclosedqty.ReadOnly = true;
            // 
            // ComValidityDate
            // 
            this.ComValidityDate.HeaderText = "Validity Date";
            this.ComValidityDate.Name = "ValidityDate";
            this.ComValidityDate.ReadOnly = true;
            // 
            // m4CMCompletedOrders
            // 
            this.m4CMCompletedOrders.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommandBuyC,
            this.nCommandSellC,
            this.nCommandSnapQuoteC,
            this.nCommandChartC,
            this.nCommandOrderHistoryCompleted,
            this.nCommandbasketorder,
            this.naftermarketbasketorder,
            this.nexcel});
            // 
            // nCommandBuyC
            // 
            this.nCommandBuyC.Properties.Text = "Buy";
            // 
            // nCommandSellC
            // 
            this.nCommandSellC.Properties.Text = "Sell";
            // 
            // nCommandSnapQuoteC
            // 
            this.nCommandSnapQuoteC.Properties.Text = "Snap Quote";
            // 
            // nCommandChartC
            // 
            this.nCommandChartC.Properties.Text = "Chart";
            // 
            // nCommandOrderHistoryCompleted
            // 
            this.nCommandOrderHistoryCompleted.Properties.Text = "Order History";
            // 
            // nCommandbasketorder
            // 
            this.nCommandbasketorder.Properties.Text = "Normal Basket Order";
            // 
            // naftermarketbasketorder
            // 
            this.naftermarketbasketorder.Properties.Text = "After Market Basket Order";
            // 
            // nexcel
            // 
            this.nexcel.Properties.Text = "Export to Excel";
            // 
            // cmpdupgrid
            // 
            this.cmpdupgrid.AllowUserToAddRows = false;
            this.cmpdupgrid.Location = new System.Drawing.Point(0, 0);
            this.cmpdupgrid.Name = "cmpdupgrid";
            this.cmpdupgrid.Size = new System.Drawing.Size(10, 10);
            this.cmpdupgrid.TabIndex = 3;
            this.cmpdupgrid.Visible = false;
            // 
            // OrderBook
            // 
            this.Controls.Add(this.splitContainer1);
            this.Name = "OrderBook";
            this.Size = new System.Drawing.Size(1100, 600);
            this.Load += new System.EventHandler(this.OrderBook_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OrderBook_KeyPress);
            this.Leave += new System.EventHandler(this.OrderBook_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OrderBook_PreviewKeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvOpenOrderBook)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox3.ResumeLayout(false);
            this.nGroupBox4.ResumeLayout(false);
            this.nGroupBox5.ResumeLayout(false);
            this.nGroupBox6.ResumeLayout(false);
            this.nGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dupgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvCompletedOrderBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmpdupgrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
