namespace GALNOTIA
{
    partial class LedgerDetailedReport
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LedgerDetailedReport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.griddetails = new NM4DataGridView();
            this.Date = new M4DataGridViewTextBoxColumn();
            this.VoucherType = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Exchange = new M4DataGridViewTextBoxColumn();
            this.SettlementNo = new M4DataGridViewTextBoxColumn();
            this.Narration = new M4DataGridViewTextBoxColumn();
            this.ChequeNo = new M4DataGridViewTextBoxColumn();
            this.Receiptsin = new M4DataGridViewTextBoxColumn();
            this.Paymentin = new M4DataGridViewTextBoxColumn();
            this.CumBalancein = new M4DataGridViewTextBoxColumn();
            this.m4CMLedgerDetailsReport = new M4ContextMenu(this.components);
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.lbseg = new System.Windows.Forms.Label();
            this.ncomboallsegment = new M4ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nDateTimeFromdet = new M4DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.nDateTimeTodel = new M4DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.combodetaildduration = new M4ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btndetailedsearch = new Nevron.UI.WinForm.Controls.NButton();
            this.btnpdf = new Nevron.UI.WinForm.Controls.NButton();
            this.btnexcel = new Nevron.UI.WinForm.Controls.NButton();
            this.nButton1 = new Nevron.UI.WinForm.Controls.NButton();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.griddetails)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 12;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.333732F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.333732F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.333732F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.333732F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.333732F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.333732F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.333732F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.333732F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.332532F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.332532F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.332532F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.332532F));
            this.tableLayoutPanel2.Controls.Add(this.griddetails, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbseg, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ncomboallsegment, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label6, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.nDateTimeFromdet, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label5, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.nDateTimeTodel, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.combodetaildduration, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnpdf, 10, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnexcel, 11, 0);
            this.tableLayoutPanel2.Controls.Add(this.nButton1, 9, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1117, 551);
            this.tableLayoutPanel2.TabIndex = 68;
            this.tableLayoutPanel2.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel2_CellPaint);
            // 
            // griddetails
            // 
            this.griddetails.AllowUserToAddRows = false;
            this.griddetails.AllowUserToDeleteRows = false;
            this.griddetails.AllowUserToOrderColumns = true;
            this.griddetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.griddetails.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.griddetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.griddetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Date,
            this.VoucherType,
            this.Exchange,
            this.SettlementNo,
            this.Narration,
            this.ChequeNo,
            this.Receiptsin,
            this.Paymentin,
            this.CumBalancein});
            this.tableLayoutPanel2.SetColumnSpan(this.griddetails, 12);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.griddetails.DefaultCellStyle = dataGridViewCellStyle1;
            this.griddetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.griddetails.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.griddetails.Location = new System.Drawing.Point(2, 27);
            this.griddetails.Margin = new System.Windows.Forms.Padding(2);
            this.griddetails.Name = "griddetails";
            this.griddetails.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("griddetails.Palette")));
            this.griddetails.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.griddetails.ReadOnly = true;
            this.griddetails.RowHeadersVisible = false;
            this.griddetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.griddetails.ShowColumnChooser = true;
            this.griddetails.Size = new System.Drawing.Size(1113, 522);
            this.griddetails.SymOperations = this.m4CMLedgerDetailsReport;
            this.griddetails.TabIndex = 35;
            this.griddetails.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.griddetails_SymOperation);
            this.griddetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.griddetails_CellContentClick);
            // 
            // Date
            // 
            this.Date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Date.ColumnValueType = typeof(System.DateTime);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Date.DefaultCellStyle = dataGridViewCellStyle2;
            this.Date.FillWeight = 70F;
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.QuickAccess = true;
            this.Date.ReadOnly = true;
            this.Date.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // VoucherType
            // 
            this.VoucherType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.VoucherType.DefaultCellStyle = dataGridViewCellStyle3;
            this.VoucherType.FillWeight = 70F;
            this.VoucherType.HeaderText = "Voucher Type";
            this.VoucherType.Name = "VoucherType";
            this.VoucherType.ReadOnly = true;
            this.VoucherType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Exchange
            // 
            this.Exchange.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Exchange.ColumnValueType = typeof(string);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Exchange.DefaultCellStyle = dataGridViewCellStyle4;
            this.Exchange.FillWeight = 70F;
            this.Exchange.HeaderText = "Exchange";
            this.Exchange.Name = "Exchange";
            this.Exchange.QuickAccess = true;
            this.Exchange.ReadOnly = true;
            this.Exchange.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Exchange.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SettlementNo
            // 
            this.SettlementNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SettlementNo.ColumnValueType = typeof(string);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SettlementNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.SettlementNo.FillWeight = 70F;
            this.SettlementNo.HeaderText = "Settlement No.";
            this.SettlementNo.Name = "SettlementNo";
            this.SettlementNo.QuickAccess = true;
            this.SettlementNo.ReadOnly = true;
            this.SettlementNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SettlementNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Narration
            // 
            this.Narration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Narration.ColumnValueType = typeof(string);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Narration.DefaultCellStyle = dataGridViewCellStyle6;
            this.Narration.FillWeight = 90F;
            this.Narration.HeaderText = "Narration";
            this.Narration.Name = "Narration";
            this.Narration.QuickAccess = true;
            this.Narration.ReadOnly = true;
            this.Narration.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Narration.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ChequeNo
            // 
            this.ChequeNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ChequeNo.ColumnValueType = typeof(double);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ChequeNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.ChequeNo.FillWeight = 70F;
            this.ChequeNo.HeaderText = "Cheque No.";
            this.ChequeNo.Name = "ChequeNo";
            this.ChequeNo.QuickAccess = true;
            this.ChequeNo.ReadOnly = true;
            this.ChequeNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ChequeNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Receiptsin
            // 
            this.Receiptsin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Receiptsin.ColumnValueType = typeof(int);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Receiptsin.DefaultCellStyle = dataGridViewCellStyle8;
            this.Receiptsin.FillWeight = 70F;
            this.Receiptsin.HeaderText = "Receipts in (Rs.)";
            this.Receiptsin.Name = "Receiptsin";
            this.Receiptsin.QuickAccess = true;
            this.Receiptsin.ReadOnly = true;
            this.Receiptsin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Receiptsin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Paymentin
            // 
            this.Paymentin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Paymentin.ColumnValueType = typeof(double);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Paymentin.DefaultCellStyle = dataGridViewCellStyle9;
            this.Paymentin.FillWeight = 70F;
            this.Paymentin.HeaderText = "Payment in (Rs.)";
            this.Paymentin.Name = "Paymentin";
            this.Paymentin.QuickAccess = true;
            this.Paymentin.ReadOnly = true;
            this.Paymentin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Paymentin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CumBalancein
            // 
            this.CumBalancein.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CumBalancein.ColumnValueType = typeof(double);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CumBalancein.DefaultCellStyle = dataGridViewCellStyle10;
            this.CumBalancein.FillWeight = 70F;
            this.CumBalancein.HeaderText = "Cum Balance in (Rs.)";
            this.CumBalancein.Name = "CumBalancein";
            this.CumBalancein.QuickAccess = true;
            this.CumBalancein.ReadOnly = true;
            this.CumBalancein.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CumBalancein.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m4CMLedgerDetailsReport
            // 
            this.m4CMLedgerDetailsReport.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommand1});
            // 
            // nCommand1
            // 
            this.nCommand1.Properties.Text = "Show / Hide Gridlines";
            // 
            // lbseg
            // 
            this.lbseg.AutoSize = true;
            this.lbseg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbseg.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbseg.Location = new System.Drawing.Point(2, 2);
            this.lbseg.Margin = new System.Windows.Forms.Padding(2);
            this.lbseg.Name = "lbseg";
            this.lbseg.Size = new System.Drawing.Size(100, 21);
            this.lbseg.TabIndex = 15;
            this.lbseg.Text = "By Segment :";
            this.lbseg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ncomboallsegment
            // 
            this.ncomboallsegment.ArrowBrushColor = System.Drawing.Color.Transparent;
            this.ncomboallsegment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ncomboallsegment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ncomboallsegment.BackColor = System.Drawing.Color.Black;
            this.ncomboallsegment.BorderBrushColor = System.Drawing.Color.Black;
            this.ncomboallsegment.BorderColor = System.Drawing.Color.Orange;
            this.ncomboallsegment.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ncomboallsegment.ButtonColor = System.Drawing.Color.Transparent;
            this.ncomboallsegment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ncomboallsegment.DropDownWidth = 151;
            this.ncomboallsegment.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ncomboallsegment.ForeColor = System.Drawing.Color.White;
            this.ncomboallsegment.FormattingEnabled = true;
            this.ncomboallsegment.Items.AddRange(new object[] {
            "--All Segment--",
            "Cash",
            "F&O",
            "Mutual Funds",
            "Currency",
            "Funds Bought in",
            "Funds Moved Out"});
            this.ncomboallsegment.Location = new System.Drawing.Point(106, 2);
            this.ncomboallsegment.Margin = new System.Windows.Forms.Padding(2);
            this.ncomboallsegment.Name = "ncomboallsegment";
            this.ncomboallsegment.Size = new System.Drawing.Size(100, 21);
            this.ncomboallsegment.TabIndex = 55;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(210, 2);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 21);
            this.label6.TabIndex = 31;
            this.label6.Text = "From :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nDateTimeFromdet
            // 
            this.nDateTimeFromdet.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.nDateTimeFromdet.BorderColor = System.Drawing.Color.Black;
            this.nDateTimeFromdet.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.nDateTimeFromdet.CalendarForeColor = System.Drawing.Color.White;
            this.nDateTimeFromdet.CalendarMonthBackground = System.Drawing.Color.Black;
            this.nDateTimeFromdet.CalendarTitleBackColor = System.Drawing.Color.Black;
            this.nDateTimeFromdet.CalendarTitleForeColor = System.Drawing.Color.White;
            this.nDateTimeFromdet.CalendarTrailingForeColor = System.Drawing.Color.Black;
            this.nDateTimeFromdet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nDateTimeFromdet.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nDateTimeFromdet.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nDateTimeFromdet.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nDateTimeFromdet.Location = new System.Drawing.Point(314, 2);
            this.nDateTimeFromdet.Margin = new System.Windows.Forms.Padding(2);
            this.nDateTimeFromdet.Name = "nDateTimeFromdet";
            this.nDateTimeFromdet.Size = new System.Drawing.Size(100, 22);
            this.nDateTimeFromdet.TabIndex = 65;
            this.nDateTimeFromdet.Value = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.nDateTimeFromdet.ValueChanged += new System.EventHandler(this.nDateTimeFromdet_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(418, 2);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 21);
            this.label5.TabIndex = 32;
            this.label5.Text = "To :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nDateTimeTodel
            // 
            this.nDateTimeTodel.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.nDateTimeTodel.BorderColor = System.Drawing.Color.Black;
            this.nDateTimeTodel.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.nDateTimeTodel.CalendarForeColor = System.Drawing.Color.White;
            this.nDateTimeTodel.CalendarMonthBackground = System.Drawing.Color.Black;
            this.nDateTimeTodel.CalendarTitleBackColor = System.Drawing.Color.Black;
            this.nDateTimeTodel.CalendarTitleForeColor = System.Drawing.Color.White;
            this.nDateTimeTodel.CalendarTrailingForeColor = System.Drawing.Color.Black;
            this.nDateTimeTodel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nDateTimeTodel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nDateTimeTodel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nDateTimeTodel.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nDateTimeTodel.Location = new System.Drawing.Point(522, 2);
            this.nDateTimeTodel.Margin = new System.Windows.Forms.Padding(2);
            this.nDateTimeTodel.Name = "nDateTimeTodel";
            this.nDateTimeTodel.Size = new System.Drawing.Size(100, 22);
            this.nDateTimeTodel.TabIndex = 66;
            this.nDateTimeTodel.ValueChanged += new System.EventHandler(this.nDateTimeTodel_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(626, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 21);
            this.label1.TabIndex = 33;
            this.label1.Text = "Duration :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // combodetaildduration
            // 
            this.combodetaildduration.ArrowBrushColor = System.Drawing.Color.Transparent;
            this.combodetaildduration.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.combodetaildduration.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combodetaildduration.BackColor = System.Drawing.Color.Black;
            this.combodetaildduration.BorderBrushColor = System.Drawing.Color.Black;
            this.combodetaildduration.BorderColor = System.Drawing.Color.Orange;
            this.combodetaildduration.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.combodetaildduration.ButtonColor = System.Drawing.Color.Transparent;
            this.combodetaildduration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.combodetaildduration.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combodetaildduration.ForeColor = System.Drawing.Color.White;
            this.combodetaildduration.FormattingEnabled = true;
            this.combodetaildduration.Items.AddRange(new object[] {
            "This Month",
            "Previous Month",
            "This Quarter",
            "Previous Quarter",
            "This Year",
            "Previous Year"});
            this.combodetaildduration.Location = new System.Drawing.Point(730, 2);
            this.combodetaildduration.Margin = new System.Windows.Forms.Padding(2);
            this.combodetaildduration.Name = "combodetaildduration";
            this.combodetaildduration.Size = new System.Drawing.Size(100, 21);
            this.combodetaildduration.TabIndex = 59;
            this.combodetaildduration.SelectedIndexChanged += new System.EventHandler(this.combodetaildduration_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btndetailedsearch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(834, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(66, 21);
            this.panel1.TabIndex = 67;
            // 
            // btndetailedsearch
            // 
            this.btndetailedsearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btndetailedsearch.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btndetailedsearch.Location = new System.Drawing.Point(0, 0);
            this.btndetailedsearch.Margin = new System.Windows.Forms.Padding(2);
            this.btndetailedsearch.Name = "btndetailedsearch";
            this.btndetailedsearch.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.btndetailedsearch.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.btndetailedsearch.Size = new System.Drawing.Size(66, 21);
            this.btndetailedsearch.TabIndex = 30;
            this.btndetailedsearch.Text = "SEARCH";
            this.btndetailedsearch.UseVisualStyleBackColor = false;
            this.btndetailedsearch.Click += new System.EventHandler(this.btndetailedsearch_Click);
            // 
            // btnpdf
            // 
            this.btnpdf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnpdf.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpdf.Image = global::GALNOTIA.Properties.Resources.pdf;
            this.btnpdf.Location = new System.Drawing.Point(974, 2);
            this.btnpdf.Margin = new System.Windows.Forms.Padding(2);
            this.btnpdf.Name = "btnpdf";
            this.btnpdf.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.btnpdf.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.btnpdf.Size = new System.Drawing.Size(66, 21);
            this.btnpdf.TabIndex = 3;
            this.btnpdf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnpdf.UseVisualStyleBackColor = false;
            this.btnpdf.Click += new System.EventHandler(this.btnpdf_Click);
            // 
            // btnexcel
            // 
            this.btnexcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnexcel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnexcel.Image = global::GALNOTIA.Properties.Resources.excel;
            this.btnexcel.Location = new System.Drawing.Point(1044, 2);
            this.btnexcel.Margin = new System.Windows.Forms.Padding(2);
            this.btnexcel.Name = "btnexcel";
            this.btnexcel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.btnexcel.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.btnexcel.Size = new System.Drawing.Size(71, 21);
            this.btnexcel.TabIndex = 68;
            this.btnexcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnexcel.UseVisualStyleBackColor = false;
            this.btnexcel.Click += new System.EventHandler(this.btnexcel_Click);
            // 
            // nButton1
            // 
            this.nButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nButton1.Image = global::GALNOTIA.Properties.Resources.mail;
            this.nButton1.Location = new System.Drawing.Point(904, 2);
            this.nButton1.Margin = new System.Windows.Forms.Padding(2);
            this.nButton1.Name = "nButton1";
            this.nButton1.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.nButton1.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nButton1.Size = new System.Drawing.Size(66, 21);
            this.nButton1.TabIndex = 69;
            this.nButton1.UseVisualStyleBackColor = false;
            this.nButton1.Click += new System.EventHandler(this.nButton1_Click);
            // 
            // LedgerDetailedReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "LedgerDetailedReport";
            this.Size = new System.Drawing.Size(1117, 551);
            this.Load += new System.EventHandler(this.LedgerDetailedReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LedgerDetailedReport_KeyDown);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.griddetails)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private M4ContextMenu m4CMLedgerDetailsReport;
        private Nevron.UI.WinForm.Controls.NCommand nCommand1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private M4DateTimePicker nDateTimeFromdet;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbseg;
        private M4DateTimePicker nDateTimeTodel;
        private System.Windows.Forms.Label label1;
        private M4ComboBox combodetaildduration;
        private Nevron.UI.WinForm.Controls.NButton btndetailedsearch;
        private Nevron.UI.WinForm.Controls.NButton btnpdf;
        private M4ComboBox ncomboallsegment;
        public NM4DataGridView griddetails;
        private System.Windows.Forms.Panel panel1;
        private Nevron.UI.WinForm.Controls.NButton btnexcel;
        private Nevron.UI.WinForm.Controls.NButton nButton1;
        private M4DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewLinkColumn VoucherType;
        private M4DataGridViewTextBoxColumn Exchange;
        private M4DataGridViewTextBoxColumn SettlementNo;
        private M4DataGridViewTextBoxColumn Narration;
        private M4DataGridViewTextBoxColumn ChequeNo;
        private M4DataGridViewTextBoxColumn Receiptsin;
        private M4DataGridViewTextBoxColumn Paymentin;
        private M4DataGridViewTextBoxColumn CumBalancein;
    }
}
