namespace GALNOTIA
{
    partial class sastbulkdeals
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sastbulkdeals));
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
            this.grideqty = new SymGridView();
            this.ClientNameType = new M4DataGridViewTextBoxColumn();
            this.Designation = new M4DataGridViewTextBoxColumn();
            this.exchange = new M4DataGridViewTextBoxColumn();
            this.btnbuy = new System.Windows.Forms.DataGridViewButtonColumn();
            this.AvgPrice = new M4DataGridViewTextBoxColumn();
            this.QuantityTraded = new M4DataGridViewTextBoxColumn();
            this.PostTransactionHolding = new M4DataGridViewTextBoxColumn();
            this.SecurityType = new M4DataGridViewTextBoxColumn();
            this.ReportedOn = new M4DataGridViewTextBoxColumn();
            this.Period = new M4DataGridViewTextBoxColumn();
            this.Mode = new M4DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grideqty)).BeginInit();
            this.SuspendLayout();
            // 
            // grideqty
            // 
            this.grideqty.AllowUserToAddRows = false;
            this.grideqty.AllowUserToDeleteRows = false;
            this.grideqty.AllowUserToOrderColumns = true;
            this.grideqty.AllowUserToResizeColumns = false;
            this.grideqty.AllowUserToResizeRows = false;
            this.grideqty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.grideqty.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.grideqty.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grideqty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grideqty.ColumnHeadersHeight = 28;
            this.grideqty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grideqty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClientNameType,
            this.Designation,
            this.exchange,
            this.btnbuy,
            this.AvgPrice,
            this.QuantityTraded,
            this.PostTransactionHolding,
            this.SecurityType,
            this.ReportedOn,
            this.Period,
            this.Mode});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grideqty.DefaultCellStyle = dataGridViewCellStyle2;
            this.grideqty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grideqty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.grideqty.InitializeTimer = false;
            this.grideqty.Location = new System.Drawing.Point(0, 0);
            this.grideqty.Name = "grideqty";
            this.grideqty.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("grideqty.Palette")));
            this.grideqty.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.grideqty.ReadOnly = true;
            this.grideqty.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grideqty.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grideqty.RowHeadersVisible = false;
            this.grideqty.RowHeadersWidth = 51;
            this.grideqty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grideqty.ShowColumnChooser = true;
            this.grideqty.Size = new System.Drawing.Size(1569, 1038);
            this.grideqty.SymOperations = null;
            this.grideqty.TabIndex = 13;
            this.grideqty.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grideqty_CellClick);
            this.grideqty.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grideqty_CellContentClick);
            // 
            // ClientNameType
            // 
            this.ClientNameType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ClientNameType.ColumnValueType = typeof(string);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "N2";
            this.ClientNameType.DefaultCellStyle = dataGridViewCellStyle4;
            this.ClientNameType.FillWeight = 32.99494F;
            this.ClientNameType.HeaderText = "Client Name/Type";
            this.ClientNameType.MinimumWidth = 300;
            this.ClientNameType.Name = "ClientNameType";
            this.ClientNameType.QuickAccess = true;
            this.ClientNameType.ReadOnly = true;
            this.ClientNameType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Designation
            // 
            this.Designation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Designation.ColumnValueType = typeof(string);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "N2";
            this.Designation.DefaultCellStyle = dataGridViewCellStyle5;
            this.Designation.FillWeight = 32.99494F;
            this.Designation.HeaderText = "Designation";
            this.Designation.MinimumWidth = 75;
            this.Designation.Name = "Designation";
            this.Designation.QuickAccess = true;
            this.Designation.ReadOnly = true;
            this.Designation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Designation.Width = 140;
            // 
            // exchange
            // 
            this.exchange.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.exchange.ColumnValueType = typeof(string);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.exchange.DefaultCellStyle = dataGridViewCellStyle6;
            this.exchange.HeaderText = "Exchange";
            this.exchange.MinimumWidth = 6;
            this.exchange.Name = "exchange";
            this.exchange.QuickAccess = true;
            this.exchange.ReadOnly = true;
            this.exchange.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.exchange.Width = 60;
            // 
            // btnbuy
            // 
            this.btnbuy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.btnbuy.FillWeight = 20F;
            this.btnbuy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnbuy.HeaderText = "";
            this.btnbuy.MinimumWidth = 20;
            this.btnbuy.Name = "btnbuy";
            this.btnbuy.ReadOnly = true;
            this.btnbuy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btnbuy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.btnbuy.Width = 20;
            // 
            // AvgPrice
            // 
            this.AvgPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AvgPrice.ColumnValueType = typeof(double);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.AvgPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.AvgPrice.HeaderText = "Avg Price";
            this.AvgPrice.MinimumWidth = 75;
            this.AvgPrice.Name = "AvgPrice";
            this.AvgPrice.QuickAccess = true;
            this.AvgPrice.ReadOnly = true;
            this.AvgPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AvgPrice.Width = 80;
            // 
            // QuantityTraded
            // 
            this.QuantityTraded.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.QuantityTraded.ColumnValueType = typeof(string);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Format = "N2";
            this.QuantityTraded.DefaultCellStyle = dataGridViewCellStyle8;
            this.QuantityTraded.FillWeight = 32.99494F;
            this.QuantityTraded.HeaderText = "Quantity Traded(%)";
            this.QuantityTraded.MinimumWidth = 120;
            this.QuantityTraded.Name = "QuantityTraded";
            this.QuantityTraded.QuickAccess = true;
            this.QuantityTraded.ReadOnly = true;
            this.QuantityTraded.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.QuantityTraded.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.QuantityTraded.Width = 120;
            // 
            // PostTransactionHolding
            // 
            this.PostTransactionHolding.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PostTransactionHolding.ColumnValueType = typeof(string);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PostTransactionHolding.DefaultCellStyle = dataGridViewCellStyle9;
            this.PostTransactionHolding.HeaderText = "Post Transaction Holding(%)";
            this.PostTransactionHolding.Name = "PostTransactionHolding";
            this.PostTransactionHolding.QuickAccess = true;
            this.PostTransactionHolding.ReadOnly = true;
            this.PostTransactionHolding.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PostTransactionHolding.Width = 140;
            // 
            // SecurityType
            // 
            this.SecurityType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SecurityType.ColumnValueType = typeof(string);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SecurityType.DefaultCellStyle = dataGridViewCellStyle10;
            this.SecurityType.HeaderText = "Security Type";
            this.SecurityType.Name = "SecurityType";
            this.SecurityType.QuickAccess = true;
            this.SecurityType.ReadOnly = true;
            this.SecurityType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SecurityType.Width = 120;
            // 
            // ReportedOn
            // 
            this.ReportedOn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ReportedOn.ColumnValueType = typeof(System.DateTime);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ReportedOn.DefaultCellStyle = dataGridViewCellStyle11;
            this.ReportedOn.HeaderText = "Reported On";
            this.ReportedOn.Name = "ReportedOn";
            this.ReportedOn.QuickAccess = true;
            this.ReportedOn.ReadOnly = true;
            this.ReportedOn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ReportedOn.Width = 120;
            // 
            // Period
            // 
            this.Period.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Period.ColumnValueType = typeof(string);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Period.DefaultCellStyle = dataGridViewCellStyle12;
            this.Period.HeaderText = "Period";
            this.Period.Name = "Period";
            this.Period.QuickAccess = true;
            this.Period.ReadOnly = true;
            this.Period.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Period.Width = 120;
            // 
            // Mode
            // 
            this.Mode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Mode.ColumnValueType = typeof(string);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Mode.DefaultCellStyle = dataGridViewCellStyle13;
            this.Mode.HeaderText = "Mode";
            this.Mode.MinimumWidth = 100;
            this.Mode.Name = "Mode";
            this.Mode.QuickAccess = true;
            this.Mode.ReadOnly = true;
            this.Mode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Mode.Width = 140;
            // 
            // sastbulkdeals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.grideqty);
            this.Name = "sastbulkdeals";
            this.Size = new System.Drawing.Size(1569, 1038);
            this.Load += new System.EventHandler(this.sastbulkdeals_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grideqty)).EndInit();
            this.ResumeLayout(false);

        }

        public SymGridView grideqty;
        private M4DataGridViewTextBoxColumn ClientNameType;
        private M4DataGridViewTextBoxColumn Designation;
        private M4DataGridViewTextBoxColumn exchange;
        private System.Windows.Forms.DataGridViewButtonColumn btnbuy;
        private M4DataGridViewTextBoxColumn AvgPrice;
        private M4DataGridViewTextBoxColumn QuantityTraded;
        private M4DataGridViewTextBoxColumn PostTransactionHolding;
        private M4DataGridViewTextBoxColumn SecurityType;
        private M4DataGridViewTextBoxColumn ReportedOn;
        private M4DataGridViewTextBoxColumn Period;
        private M4DataGridViewTextBoxColumn Mode;
    }
}
