namespace GALNOTIA
{
    partial class NetPositionDetails
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetPositionDetails));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DGVNetPosition = new GALNOTIA.SymGridView();
            this.accountid = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.exchange = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ProductName = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tsym = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.InstrumentName = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.optiontype = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.StrikePrice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Expiry = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.netbuyqty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.buyavgprice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.netsellqty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.sellavgprice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.netqty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ltt = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.lasttradedprice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.TotalPNL = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.marktomarket = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.PreviousClose = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.urpl = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.rpl = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.nbv = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.nsv = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.SeriesExpiry = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.MoreDetails = new System.Windows.Forms.DataGridViewLinkColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVNetPosition)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DGVNetPosition);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1297, 248);
            this.panel1.TabIndex = 0;
            // 
            // DGVNetPosition
            // 
            this.DGVNetPosition.AllowUserToAddRows = false;
            this.DGVNetPosition.AllowUserToDeleteRows = false;
            this.DGVNetPosition.AllowUserToResizeColumns = false;
            this.DGVNetPosition.AllowUserToResizeRows = false;
            this.DGVNetPosition.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.DGVNetPosition.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DGVNetPosition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGVNetPosition.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVNetPosition.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.accountid,
            this.exchange,
            this.ProductName,
            this.tsym,
            this.InstrumentName,
            this.optiontype,
            this.StrikePrice,
            this.Expiry,
            this.netbuyqty,
            this.buyavgprice,
            this.netsellqty,
            this.sellavgprice,
            this.netqty,
            this.ltt,
            this.lasttradedprice,
            this.TotalPNL,
            this.marktomarket,
            this.PreviousClose,
            this.urpl,
            this.rpl,
            this.nbv,
            this.nsv,
            this.SeriesExpiry,
            this.MoreDetails});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVNetPosition.DefaultCellStyle = dataGridViewCellStyle14;
            this.DGVNetPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVNetPosition.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.DGVNetPosition.InitializeTimer = false;
            this.DGVNetPosition.Location = new System.Drawing.Point(0, 0);
            this.DGVNetPosition.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.DGVNetPosition.MultiSelect = false;
            this.DGVNetPosition.Name = "DGVNetPosition";
            this.DGVNetPosition.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("DGVNetPosition.Palette")));
            this.DGVNetPosition.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.DGVNetPosition.ReadOnly = true;
            this.DGVNetPosition.RowHeadersVisible = false;
            this.DGVNetPosition.ShowColumnChooser = true;
            this.DGVNetPosition.Size = new System.Drawing.Size(1297, 248);
            this.DGVNetPosition.StandardTab = true;
            this.DGVNetPosition.SymOperations = null;
            this.DGVNetPosition.TabIndex = 1;
            this.DGVNetPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGVNetPosition_KeyPress);
            // 
            // accountid
            // 
            this.accountid.ColumnValueType = typeof(string);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.accountid.DefaultCellStyle = dataGridViewCellStyle15;
            this.accountid.HeaderText = "Account Code";
            this.accountid.Name = "accountid";
            this.accountid.QuickAccess = true;
            this.accountid.ReadOnly = true;
            this.accountid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.accountid.Visible = false;
            this.accountid.Width = 153;
            // 
            // exchange
            // 
            this.exchange.ColumnValueType = typeof(string);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.exchange.DefaultCellStyle = dataGridViewCellStyle16;
            this.exchange.HeaderText = "Exchg";
            this.exchange.Name = "exchange";
            this.exchange.QuickAccess = true;
            this.exchange.ReadOnly = true;
            this.exchange.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.exchange.Width = 117;
            // 
            // ProductName
            // 
            this.ProductName.ColumnValueType = typeof(string);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ProductName.DefaultCellStyle = dataGridViewCellStyle17;
            this.ProductName.HeaderText = "Product Type";
            this.ProductName.Name = "ProductName";
            this.ProductName.QuickAccess = true;
            this.ProductName.ReadOnly = true;
            this.ProductName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ProductName.Width = 170;
            // 
            // tsym
            // 
            this.tsym.ColumnValueType = typeof(string);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.tsym.DefaultCellStyle = dataGridViewCellStyle18;
            this.tsym.HeaderText = "Instrument Name";
            this.tsym.Name = "tsym";
            this.tsym.QuickAccess = true;
            this.tsym.ReadOnly = true;
            this.tsym.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tsym.Visible = false;
            this.tsym.Width = 219;
            // 
            // InstrumentName
            // 
            this.InstrumentName.ColumnValueType = typeof(string);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.InstrumentName.DefaultCellStyle = dataGridViewCellStyle19;
            this.InstrumentName.HeaderText = "Trading Symbol";
            this.InstrumentName.Name = "InstrumentName";
            this.InstrumentName.QuickAccess = true;
            this.InstrumentName.ReadOnly = true;
            this.InstrumentName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.InstrumentName.Width = 190;
            // 
            // optiontype
            // 
            this.optiontype.ColumnValueType = typeof(string);
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.optiontype.DefaultCellStyle = dataGridViewCellStyle20;
            this.optiontype.HeaderText = "Option Type";
            this.optiontype.Name = "optiontype";
            this.optiontype.QuickAccess = true;
            this.optiontype.ReadOnly = true;
            this.optiontype.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.optiontype.Visible = false;
            this.optiontype.Width = 161;
            // 
            // StrikePrice
            // 
            this.StrikePrice.ColumnValueType = typeof(double);
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.StrikePrice.DefaultCellStyle = dataGridViewCellStyle21;
            this.StrikePrice.HeaderText = "Strike Price";
            this.StrikePrice.Name = "StrikePrice";
            this.StrikePrice.QuickAccess = true;
            this.StrikePrice.ReadOnly = true;
            this.StrikePrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StrikePrice.Visible = false;
            this.StrikePrice.Width = 154;
            // 
            // Expiry
            // 
            this.Expiry.ColumnValueType = typeof(double);
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.Expiry.DefaultCellStyle = dataGridViewCellStyle22;
            this.Expiry.HeaderText = "Expiry";
            this.Expiry.Name = "Expiry";
            this.Expiry.QuickAccess = true;
            this.Expiry.ReadOnly = true;
            this.Expiry.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Expiry.Visible = false;
            this.Expiry.Width = 117;
            // 
            // netbuyqty
            // 
            this.netbuyqty.ColumnValueType = typeof(long);
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.netbuyqty.DefaultCellStyle = dataGridViewCellStyle23;
            this.netbuyqty.HeaderText = "Net Buy Qty";
            this.netbuyqty.Name = "netbuyqty";
            this.netbuyqty.QuickAccess = true;
            this.netbuyqty.ReadOnly = true;
            this.netbuyqty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.netbuyqty.Width = 159;
            // 
            // buyavgprice
            // 
            this.buyavgprice.ColumnValueType = typeof(double);
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.buyavgprice.DefaultCellStyle = dataGridViewCellStyle24;
            this.buyavgprice.HeaderText = "Buy Avg Price";
            this.buyavgprice.Name = "buyavgprice";
            this.buyavgprice.QuickAccess = true;
            this.buyavgprice.ReadOnly = true;
            this.buyavgprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.buyavgprice.Width = 177;
            // 
            // netsellqty
            // 
            this.netsellqty.ColumnValueType = typeof(long);
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.netsellqty.DefaultCellStyle = dataGridViewCellStyle25;
            this.netsellqty.HeaderText = "Net Sell Qty";
            this.netsellqty.Name = "netsellqty";
            this.netsellqty.QuickAccess = true;
            this.netsellqty.ReadOnly = true;
            this.netsellqty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.netsellqty.Width = 158;
            // 
            // sellavgprice
            // 
            this.sellavgprice.ColumnValueType = typeof(double);
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            this.sellavgprice.DefaultCellStyle = dataGridViewCellStyle26;
            this.sellavgprice.HeaderText = "Sell Avg Price";
            this.sellavgprice.Name = "sellavgprice";
            this.sellavgprice.QuickAccess = true;
            this.sellavgprice.ReadOnly = true;
            this.sellavgprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sellavgprice.Width = 176;
            // 
            // netqty
            // 
            this.netqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.netqty.ColumnValueType = typeof(long);
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.netqty.DefaultCellStyle = dataGridViewCellStyle27;
            this.netqty.HeaderText = "Net Qty";
            this.netqty.Name = "netqty";
            this.netqty.QuickAccess = true;
            this.netqty.ReadOnly = true;
            this.netqty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.netqty.Width = 70;
            // 
            // ltt
            // 
            this.ltt.ColumnValueType = typeof(string);
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ltt.DefaultCellStyle = dataGridViewCellStyle28;
            this.ltt.HeaderText = "Last Trading Time";
            this.ltt.Name = "ltt";
            this.ltt.QuickAccess = true;
            this.ltt.ReadOnly = true;
            this.ltt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ltt.Width = 211;
            // 
            // lasttradedprice
            // 
            this.lasttradedprice.ColumnValueType = typeof(double);
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            this.lasttradedprice.DefaultCellStyle = dataGridViewCellStyle29;
            this.lasttradedprice.HeaderText = "Last Traded Price";
            this.lasttradedprice.Name = "lasttradedprice";
            this.lasttradedprice.QuickAccess = true;
            this.lasttradedprice.ReadOnly = true;
            this.lasttradedprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.lasttradedprice.Width = 208;
            // 
            // TotalPNL
            // 
            this.TotalPNL.ColumnValueType = typeof(double);
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            this.TotalPNL.DefaultCellStyle = dataGridViewCellStyle30;
            this.TotalPNL.HeaderText = "Total PNL";
            this.TotalPNL.Name = "TotalPNL";
            this.TotalPNL.QuickAccess = true;
            this.TotalPNL.ReadOnly = true;
            this.TotalPNL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TotalPNL.Visible = false;
            this.TotalPNL.Width = 141;
            // 
            // marktomarket
            // 
            this.marktomarket.ColumnValueType = typeof(double);
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            this.marktomarket.DefaultCellStyle = dataGridViewCellStyle31;
            this.marktomarket.HeaderText = "Mark to Market";
            this.marktomarket.Name = "marktomarket";
            this.marktomarket.QuickAccess = true;
            this.marktomarket.ReadOnly = true;
            this.marktomarket.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.marktomarket.Width = 185;
            // 
            // PreviousClose
            // 
            this.PreviousClose.ColumnValueType = typeof(double);
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            this.PreviousClose.DefaultCellStyle = dataGridViewCellStyle32;
            this.PreviousClose.HeaderText = "Previous Close";
            this.PreviousClose.Name = "PreviousClose";
            this.PreviousClose.QuickAccess = true;
            this.PreviousClose.ReadOnly = true;
            this.PreviousClose.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PreviousClose.Width = 186;
            // 
            // urpl
            // 
            this.urpl.ColumnValueType = typeof(string);
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.urpl.DefaultCellStyle = dataGridViewCellStyle33;
            this.urpl.HeaderText = "Unrealised PNL";
            this.urpl.Name = "urpl";
            this.urpl.QuickAccess = true;
            this.urpl.ReadOnly = true;
            this.urpl.Width = 190;
            // 
            // rpl
            // 
            this.rpl.ColumnValueType = typeof(string);
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.rpl.DefaultCellStyle = dataGridViewCellStyle34;
            this.rpl.HeaderText = "Realised PNL";
            this.rpl.Name = "rpl";
            this.rpl.QuickAccess = true;
            this.rpl.ReadOnly = true;
            this.rpl.Width = 173;
            // 
            // nbv
            // 
            this.nbv.ColumnValueType = typeof(string);
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.nbv.DefaultCellStyle = dataGridViewCellStyle35;
            this.nbv.HeaderText = "Net Buy Value";
            this.nbv.Name = "nbv";
            this.nbv.QuickAccess = true;
            this.nbv.ReadOnly = true;
            this.nbv.Width = 179;
            // 
            // nsv
            // 
            this.nsv.ColumnValueType = typeof(string);
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.nsv.DefaultCellStyle = dataGridViewCellStyle36;
            this.nsv.HeaderText = "Net Sell Value";
            this.nsv.Name = "nsv";
            this.nsv.QuickAccess = true;
            this.nsv.ReadOnly = true;
            this.nsv.Width = 178;
            // 
            // SeriesExpiry
            // 
            this.SeriesExpiry.ColumnValueType = typeof(string);
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SeriesExpiry.DefaultCellStyle = dataGridViewCellStyle37;
            this.SeriesExpiry.HeaderText = "Series / Expiry";
            this.SeriesExpiry.Name = "SeriesExpiry";
            this.SeriesExpiry.QuickAccess = true;
            this.SeriesExpiry.ReadOnly = true;
            this.SeriesExpiry.Width = 180;
            // 
            // MoreDetails
            // 
            this.MoreDetails.HeaderText = "";
            this.MoreDetails.Name = "MoreDetails";
            this.MoreDetails.ReadOnly = true;
            this.MoreDetails.Width = 5;
            // 
            // NetPositionDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "NetPositionDetails";
            this.Size = new System.Drawing.Size(1297, 248);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVNetPosition)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public GALNOTIA.SymGridView DGVNetPosition;
        private System.Windows.Forms.Panel panel1;
        private GALNOTIA.M4DataGridViewTextBoxColumn accountid;
        private GALNOTIA.M4DataGridViewTextBoxColumn exchange;
        private GALNOTIA.M4DataGridViewTextBoxColumn ProductName;
        private GALNOTIA.M4DataGridViewTextBoxColumn tsym;
        private GALNOTIA.M4DataGridViewTextBoxColumn InstrumentName;
        private GALNOTIA.M4DataGridViewTextBoxColumn optiontype;
        private GALNOTIA.M4DataGridViewTextBoxColumn StrikePrice;
        private GALNOTIA.M4DataGridViewTextBoxColumn Expiry;
        private GALNOTIA.M4DataGridViewTextBoxColumn netbuyqty;
        private GALNOTIA.M4DataGridViewTextBoxColumn buyavgprice;
        private GALNOTIA.M4DataGridViewTextBoxColumn netsellqty;
        private GALNOTIA.M4DataGridViewTextBoxColumn sellavgprice;
        private GALNOTIA.M4DataGridViewTextBoxColumn netqty;
        private GALNOTIA.M4DataGridViewTextBoxColumn ltt;
        private GALNOTIA.M4DataGridViewTextBoxColumn lasttradedprice;
        private GALNOTIA.M4DataGridViewTextBoxColumn TotalPNL;
        private GALNOTIA.M4DataGridViewTextBoxColumn marktomarket;
        private GALNOTIA.M4DataGridViewTextBoxColumn PreviousClose;
        private GALNOTIA.M4DataGridViewTextBoxColumn urpl;
        private GALNOTIA.M4DataGridViewTextBoxColumn rpl;
        private GALNOTIA.M4DataGridViewTextBoxColumn nbv;
        private GALNOTIA.M4DataGridViewTextBoxColumn nsv;
        private GALNOTIA.M4DataGridViewTextBoxColumn SeriesExpiry;
        private System.Windows.Forms.DataGridViewLinkColumn MoreDetails;
    }
}
