namespace GALNOTIA
{
    partial class MyHoldings
    {
        private System.ComponentModel.IContainer components;
        private Nevron.UI.WinForm.Controls.NComboBox cbdpids;
        private Nevron.UI.WinForm.Controls.NComboBox cbholdings;
        private NM4DataGridView dgvholdings;
        private Nevron.UI.WinForm.Controls.NCheckBox chkDpHoldings;
        private System.Windows.Forms.Label lblsearch;
        private System.Windows.Forms.TextBox txtsearch;
        private M4DataGridViewTextBoxColumn Symbol;
        private M4DataGridViewTextBoxColumn BODQuantity;
        private M4DataGridViewTextBoxColumn perchange;
        private M4DataGridViewTextBoxColumn BoughtToday;
        private M4DataGridViewTextBoxColumn plus;
        private M4DataGridViewTextBoxColumn SoldToday;
        private M4DataGridViewTextBoxColumn pluspledged;
        private M4DataGridViewTextBoxColumn NetQuantity;
        private M4DataGridViewTextBoxColumn AvgPrice;
        private M4DataGridViewTextBoxColumn plustotalqd;
        private M4DataGridViewTextBoxColumn LTP;
        private M4DataGridViewTextBoxColumn plushold;
        private M4DataGridViewTextBoxColumn PL;
        private M4DataGridViewTextBoxColumn pluscoll;
        private M4DataGridViewTextBoxColumn DayGainLoss;
        private M4DataGridViewTextBoxColumn equal;
        private M4DataGridViewTextBoxColumn InvestedAmount;
        private M4DataGridViewTextBoxColumn Currentvalue;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cbdpids = new Nevron.UI.WinForm.Controls.NComboBox();
            this.cbholdings = new Nevron.UI.WinForm.Controls.NComboBox();
            this.chkDpHoldings = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.lblsearch = new System.Windows.Forms.Label();
            this.txtsearch = new System.Windows.Forms.TextBox();
            this.dgvholdings = new NM4DataGridView();
            this.Symbol = new M4DataGridViewTextBoxColumn();
            this.BODQuantity = new M4DataGridViewTextBoxColumn();
            this.perchange = new M4DataGridViewTextBoxColumn();
            this.BoughtToday = new M4DataGridViewTextBoxColumn();
            this.plus = new M4DataGridViewTextBoxColumn();
            this.SoldToday = new M4DataGridViewTextBoxColumn();
            this.pluspledged = new M4DataGridViewTextBoxColumn();
            this.NetQuantity = new M4DataGridViewTextBoxColumn();
            this.AvgPrice = new M4DataGridViewTextBoxColumn();
            this.plustotalqd = new M4DataGridViewTextBoxColumn();
            this.LTP = new M4DataGridViewTextBoxColumn();
            this.plushold = new M4DataGridViewTextBoxColumn();
            this.PL = new M4DataGridViewTextBoxColumn();
            this.pluscoll = new M4DataGridViewTextBoxColumn();
            this.DayGainLoss = new M4DataGridViewTextBoxColumn();
            this.equal = new M4DataGridViewTextBoxColumn();
            this.InvestedAmount = new M4DataGridViewTextBoxColumn();
            this.Currentvalue = new M4DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvholdings)).BeginInit();
            this.SuspendLayout();
            // 
            // cbdpids
            // 
            this.cbdpids.ListProperties.CheckBoxDataMember = "";
            this.cbdpids.ListProperties.DataSource = null;
            this.cbdpids.ListProperties.DisplayMember = "";
            this.cbdpids.Location = new System.Drawing.Point(163, 3);
            this.cbdpids.Name = "cbdpids";
            this.cbdpids.Size = new System.Drawing.Size(202, 22);
            this.cbdpids.TabIndex = 0;
            this.cbdpids.Text = "nComboBox1";
            // 
            // cbholdings
            // 
            this.cbholdings.ListProperties.CheckBoxDataMember = "";
            this.cbholdings.ListProperties.DataSource = null;
            this.cbholdings.ListProperties.DisplayMember = "";
            this.cbholdings.Location = new System.Drawing.Point(372, 3);
            this.cbholdings.Name = "cbholdings";
            this.cbholdings.Size = new System.Drawing.Size(202, 22);
            this.cbholdings.TabIndex = 0;
            this.cbholdings.Text = "nComboBox1";
            // 
            // chkDpHoldings
            // 
            this.chkDpHoldings.AutoSize = true;
            this.chkDpHoldings.ButtonProperties.BorderOffset = 2;
            this.chkDpHoldings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDpHoldings.Location = new System.Drawing.Point(6, 7);
            this.chkDpHoldings.Name = "chkDpHoldings";
            this.chkDpHoldings.Size = new System.Drawing.Size(156, 17);
            this.chkDpHoldings.TabIndex = 2;
            this.chkDpHoldings.Text = "Show only DP holdings";
            // 
            // lblsearch
            // 
            this.lblsearch.AutoSize = true;
            this.lblsearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblsearch.Location = new System.Drawing.Point(575, 8);
            this.lblsearch.Name = "lblsearch";
            this.lblsearch.Size = new System.Drawing.Size(98, 13);
            this.lblsearch.TabIndex = 3;
            this.lblsearch.Text = "Search by name";
            this.lblsearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtsearch
            // 
            this.txtsearch.Location = new System.Drawing.Point(677, 4);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(152, 20);
            this.txtsearch.TabIndex = 4;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            // 
            // dgvholdings
            // 
            this.dgvholdings.AllowUserToAddRows = false;
            this.dgvholdings.AllowUserToDeleteRows = false;
            this.dgvholdings.AllowUserToResizeColumns = false;
            this.dgvholdings.AllowUserToResizeRows = false;
            this.dgvholdings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvholdings.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvholdings.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgvholdings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvholdings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Symbol,
            this.BODQuantity,
            this.perchange,
            this.BoughtToday,
            this.plus,
            this.SoldToday,
            this.pluspledged,
            this.NetQuantity,
            this.AvgPrice,
            this.plustotalqd,
            this.LTP,
            this.plushold,
            this.PL,
            this.pluscoll,
            this.DayGainLoss,
            this.equal,
            this.InvestedAmount,
            this.Currentvalue});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvholdings.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvholdings.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvholdings.Location = new System.Drawing.Point(3, 31);
            this.dgvholdings.Name = "dgvholdings";
            this.dgvholdings.ReadOnly = true;
            this.dgvholdings.RowHeadersVisible = false;
            this.dgvholdings.ShowCellErrors = false;
            this.dgvholdings.Size = new System.Drawing.Size(1093, 436);
            this.dgvholdings.TabIndex = 1;
            // 
            // Symbol
            // 
            this.Symbol.ColumnValueType = typeof(string);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Symbol.DefaultCellStyle = dataGridViewCellStyle2;
            this.Symbol.HeaderText = "Symbol";
            this.Symbol.Name = "Symbol";
            this.Symbol.QuickAccess = true;
            this.Symbol.ReadOnly = true;
            this.Symbol.Width = 66;
            // 
            // BODQuantity
            // 
            this.BODQuantity.ColumnValueType = typeof(string);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.BODQuantity.DefaultCellStyle = dataGridViewCellStyle3;
            this.BODQuantity.HeaderText = "Ltp";
            this.BODQuantity.Name = "BODQuantity";
            this.BODQuantity.QuickAccess = true;
            this.BODQuantity.ReadOnly = true;
            this.BODQuantity.Width = 47;
            // 
            // perchange
            // 
            this.perchange.ColumnValueType = typeof(string);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.perchange.DefaultCellStyle = dataGridViewCellStyle4;
            this.perchange.HeaderText = "% Change";
            this.perchange.Name = "perchange";
            this.perchange.QuickAccess = true;
            this.perchange.ReadOnly = true;
            this.perchange.Width = 80;
            // 
            // BoughtToday
            // 
            this.BoughtToday.ColumnValueType = typeof(string);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BoughtToday.DefaultCellStyle = dataGridViewCellStyle5;
            this.BoughtToday.HeaderText = "{FreeQty";
            this.BoughtToday.Name = "BoughtToday";
            this.BoughtToday.QuickAccess = true;
            this.BoughtToday.ReadOnly = true;
            this.BoughtToday.Width = 73;
            // 
            // plus
            // 
            this.plus.ColumnValueType = typeof(string);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.plus.DefaultCellStyle = dataGridViewCellStyle6;
            this.plus.HeaderText = "+";
            this.plus.Name = "plus";
            this.plus.QuickAccess = true;
            this.plus.ReadOnly = true;
            this.plus.Width = 38;
            // 
            // SoldToday
            // 
            this.SoldToday.ColumnValueType = typeof(string);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SoldToday.DefaultCellStyle = dataGridViewCellStyle7;
            this.SoldToday.HeaderText = "Pledged Qty";
            this.SoldToday.Name = "SoldToday";
            this.SoldToday.QuickAccess = true;
            this.SoldToday.ReadOnly = true;
            this.SoldToday.Width = 90;
            // 
            // pluspledged
            // 
            this.pluspledged.ColumnValueType = typeof(string);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.pluspledged.DefaultCellStyle = dataGridViewCellStyle8;
            this.pluspledged.HeaderText = "+";
            this.pluspledged.Name = "pluspledged";
            this.pluspledged.QuickAccess = true;
            this.pluspledged.ReadOnly = true;
            this.pluspledged.Width = 38;
            // 
            // NetQuantity
            // 
            this.NetQuantity.ColumnValueType = typeof(string);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NetQuantity.DefaultCellStyle = dataGridViewCellStyle9;
            this.NetQuantity.HeaderText = "LockedInQty} ";
            this.NetQuantity.Name = "NetQuantity";
            this.NetQuantity.QuickAccess = true;
            this.NetQuantity.ReadOnly = true;
            // 
            // AvgPrice
            // 
            this.AvgPrice.ColumnValueType = typeof(string);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.AvgPrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.AvgPrice.HeaderText = "Total Dp Qty ";
            this.AvgPrice.Name = "AvgPrice";
            this.AvgPrice.QuickAccess = true;
            this.AvgPrice.ReadOnly = true;
            this.AvgPrice.Width = 95;
            // 
            // plustotalqd
            // 
            this.plustotalqd.ColumnValueType = typeof(string);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.plustotalqd.DefaultCellStyle = dataGridViewCellStyle11;
            this.plustotalqd.HeaderText = "+";
            this.plustotalqd.Name = "plustotalqd";
            this.plustotalqd.QuickAccess = true;
            this.plustotalqd.ReadOnly = true;
            this.plustotalqd.Width = 38;
            // 
            // LTP
            // 
            this.LTP.ColumnValueType = typeof(string);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.LTP.DefaultCellStyle = dataGridViewCellStyle12;
            this.LTP.HeaderText = "Hold Qty";
            this.LTP.Name = "LTP";
            this.LTP.QuickAccess = true;
            this.LTP.ReadOnly = true;
            this.LTP.Width = 73;
            // 
            // plushold
            // 
            this.plushold.ColumnValueType = typeof(string);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.plushold.DefaultCellStyle = dataGridViewCellStyle13;
            this.plushold.HeaderText = "+";
            this.plushold.Name = "plushold";
            this.plushold.QuickAccess = true;
            this.plushold.ReadOnly = true;
            this.plushold.Width = 38;
            // 
            // PL
            // 
            this.PL.ColumnValueType = typeof(string);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PL.DefaultCellStyle = dataGridViewCellStyle14;
            this.PL.HeaderText = "Collateral Qty ";
            this.PL.Name = "PL";
            this.PL.QuickAccess = true;
            this.PL.ReadOnly = true;
            this.PL.Width = 97;
            // 
            // pluscoll
            // 
            this.pluscoll.ColumnValueType = typeof(string);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.pluscoll.DefaultCellStyle = dataGridViewCellStyle15;
            this.pluscoll.HeaderText = "+";
            this.pluscoll.Name = "pluscoll";
            this.pluscoll.QuickAccess = true;
            this.pluscoll.ReadOnly = true;
            this.pluscoll.Width = 38;
            // 
            // DayGainLoss
            // 
            this.DayGainLoss.ColumnValueType = typeof(string);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DayGainLoss.DefaultCellStyle = dataGridViewCellStyle16;
            this.DayGainLoss.HeaderText = "T1 Qty";
            this.DayGainLoss.Name = "DayGainLoss";
            this.DayGainLoss.QuickAccess = true;
            this.DayGainLoss.ReadOnly = true;
            this.DayGainLoss.Width = 64;
            // 
            // equal
            // 
            this.equal.ColumnValueType = typeof(string);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.equal.DefaultCellStyle = dataGridViewCellStyle17;
            this.equal.HeaderText = "=";
            this.equal.Name = "equal";
            this.equal.QuickAccess = true;
            this.equal.ReadOnly = true;
            this.equal.Width = 38;
            // 
            // InvestedAmount
            // 
            this.InvestedAmount.ColumnValueType = typeof(string);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.InvestedAmount.DefaultCellStyle = dataGridViewCellStyle18;
            this.InvestedAmount.HeaderText = "Total Holding ";
            this.InvestedAmount.Name = "InvestedAmount";
            this.InvestedAmount.QuickAccess = true;
            this.InvestedAmount.ReadOnly = true;
            this.InvestedAmount.Width = 98;
            // 
            // Currentvalue
            // 
            this.Currentvalue.ColumnValueType = typeof(string);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Currentvalue.DefaultCellStyle = dataGridViewCellStyle19;
            this.Currentvalue.HeaderText = "Current Value";
            this.Currentvalue.Name = "Currentvalue";
            this.Currentvalue.QuickAccess = true;
            this.Currentvalue.ReadOnly = true;
            this.Currentvalue.Width = 96;
            // 
            // MyHoldings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtsearch);
            this.Controls.Add(this.lblsearch);
            this.Controls.Add(this.chkDpHoldings);
            this.Controls.Add(this.dgvholdings);
            this.Controls.Add(this.cbholdings);
            this.Controls.Add(this.cbdpids);
            this.Name = "MyHoldings";
            this.Size = new System.Drawing.Size(1096, 470);
            this.Load += new System.EventHandler(this.MyHoldings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvholdings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
