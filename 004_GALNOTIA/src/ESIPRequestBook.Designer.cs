namespace GALNOTIA
{
    partial class ESIPRequestBook
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ESIPRequestBook));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_StockName = new System.Windows.Forms.TextBox();
            this.rdall = new GALNOTIA.M4RadioButton();
            this.rdactive = new GALNOTIA.M4RadioButton();
            this.rdinactive = new GALNOTIA.M4RadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridsip = new GALNOTIA.SymGridView();
            Segment = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Symbol = new GALNOTIA.M4DataGridViewTextBoxColumn();
            Action = new GALNOTIA.M4DataGridViewTextBoxColumn();
            Investby = new GALNOTIA.M4DataGridViewTextBoxColumn();
            Quantity = new GALNOTIA.M4DataGridViewTextBoxColumn();
            StartDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.OrderType = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ProductType = new GALNOTIA.M4DataGridViewTextBoxColumn();
            Frequency = new GALNOTIA.M4DataGridViewTextBoxColumn();
            TotalPeriod = new GALNOTIA.M4DataGridViewTextBoxColumn();
            NextDueDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            LastExecutedDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            SequenceNumber = new GALNOTIA.M4DataGridViewTextBoxColumn();
            Status = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.BAction = new System.Windows.Forms.DataGridViewButtonColumn();
            this.m4CMPendingOrders = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandModify = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandOrderHistory = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandCancel = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandCancelAll = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandRefresh = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandBuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandBuy1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandBuy2 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell2 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nexcel = new Nevron.UI.WinForm.Controls.NCommand();
            this.nButton1 = new Nevron.UI.WinForm.Controls.NButton();
            this.dupgridsip = new GALNOTIA.NM4DataGridView();
            this.nCommandBuyC = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandOrderHistoryCompleted = new Nevron.UI.WinForm.Controls.NCommand();
            this.m4CMCompletedOrders = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandSellC = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSnapQuoteC = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandChartC = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandBuy3 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandBuy4 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell3 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell4 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nexporttoexcel = new Nevron.UI.WinForm.Controls.NCommand();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridsip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dupgridsip)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel2.Controls.Add(this.txt_StockName, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdall, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdactive, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdinactive, 4, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(902, 39);
            this.tableLayoutPanel2.TabIndex = 84;
            // 
            // txt_StockName
            // 
            this.txt_StockName.BackColor = System.Drawing.Color.Black;
            this.txt_StockName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_StockName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_StockName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_StockName.ForeColor = System.Drawing.Color.Gray;
            this.txt_StockName.Location = new System.Drawing.Point(3, 10);
            this.txt_StockName.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.txt_StockName.Name = "txt_StockName";
            this.txt_StockName.Size = new System.Drawing.Size(194, 22);
            this.txt_StockName.TabIndex = 76;
            this.txt_StockName.TabStop = false;
            this.txt_StockName.Text = "Search Stocks";
            this.txt_StockName.Click += new System.EventHandler(this.txt_StockName_Click);
            this.txt_StockName.TextChanged += new System.EventHandler(this.txt_StockName_TextChanged);
            this.txt_StockName.Leave += new System.EventHandler(this.txt_StockName_Leave);
            // 
            // rdall
            // 
            this.rdall.ButtonProperties.BorderOffset = 1;
            this.rdall.ButtonProperties.ShowFocusRect = false;
            this.rdall.Checked = true;
            this.rdall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdall.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdall.Location = new System.Drawing.Point(678, 1);
            this.rdall.Margin = new System.Windows.Forms.Padding(1);
            this.rdall.Name = "rdall";
            this.rdall.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdall.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdall.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdall.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdall.Palette.HighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdall.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdall.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdall.Size = new System.Drawing.Size(73, 37);
            this.rdall.TabIndex = 79;
            this.rdall.TabStop = true;
            this.rdall.Text = "All";
            this.rdall.Visible = false;
            // 
            // rdactive
            // 
            this.rdactive.ButtonProperties.BorderOffset = 1;
            this.rdactive.ButtonProperties.ShowFocusRect = false;
            this.rdactive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdactive.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdactive.Location = new System.Drawing.Point(753, 1);
            this.rdactive.Margin = new System.Windows.Forms.Padding(1);
            this.rdactive.Name = "rdactive";
            this.rdactive.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdactive.Palette.ControlText = System.Drawing.Color.White;
            this.rdactive.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdactive.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdactive.Palette.HighlightText = System.Drawing.Color.White;
            this.rdactive.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdactive.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdactive.Size = new System.Drawing.Size(73, 37);
            this.rdactive.TabIndex = 77;
            this.rdactive.Text = "Active";
            this.rdactive.Visible = false;
            // 
            // rdinactive
            // 
            this.rdinactive.ButtonProperties.BorderOffset = 1;
            this.rdinactive.ButtonProperties.ShowFocusRect = false;
            this.rdinactive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdinactive.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdinactive.Location = new System.Drawing.Point(828, 1);
            this.rdinactive.Margin = new System.Windows.Forms.Padding(1);
            this.rdinactive.Name = "rdinactive";
            this.rdinactive.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdinactive.Palette.ControlText = System.Drawing.Color.White;
            this.rdinactive.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdinactive.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdinactive.Palette.HighlightText = System.Drawing.Color.White;
            this.rdinactive.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdinactive.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdinactive.Size = new System.Drawing.Size(73, 37);
            this.rdinactive.TabIndex = 78;
            this.rdinactive.Text = "Inactive";
            this.rdinactive.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridsip, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.nButton1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(908, 440);
            this.tableLayoutPanel1.TabIndex = 83;
            // 
            // gridsip
            // 
            this.gridsip.AllowUserToAddRows = false;
            this.gridsip.AllowUserToDeleteRows = false;
            this.gridsip.AllowUserToResizeColumns = false;
            this.gridsip.AllowUserToResizeRows = false;
            this.gridsip.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridsip.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridsip.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridsip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridsip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Segment,
            this.Symbol,
            Action,
            Investby,
            Quantity,
            StartDate,
            this.OrderType,
            this.ProductType,
            Frequency,
            TotalPeriod,
            NextDueDate,
            LastExecutedDate,
            SequenceNumber,
            Status,
            this.BAction});
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridsip.DefaultCellStyle = dataGridViewCellStyle23;
            this.gridsip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridsip.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.gridsip.InitializeTimer = false;
            this.gridsip.Location = new System.Drawing.Point(3, 48);
            this.gridsip.MultiSelect = false;
            this.gridsip.Name = "gridsip";
            this.gridsip.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("gridsip.Palette")));
            this.gridsip.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.gridsip.ReadOnly = true;
            this.gridsip.RowHeadersVisible = false;
            this.gridsip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridsip.ShowColumnChooser = true;
            this.gridsip.Size = new System.Drawing.Size(902, 359);
            this.gridsip.StandardTab = true;
            this.gridsip.SymOperations = this.m4CMPendingOrders;
            this.gridsip.TabIndex = 75;
            this.gridsip.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridsip_CellContentClick);
            // 
            // Segment
            // 
            Segment.ColumnValueType = typeof(string);
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            Segment.DefaultCellStyle = dataGridViewCellStyle24;
            Segment.HeaderText = "Segment";
            Segment.Name = "Segment";
            Segment.QuickAccess = true;
            Segment.ReadOnly = true;
            Segment.Width = 74;
            // 
            // Symbol
            // 
            this.Symbol.ColumnValueType = typeof(string);
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Symbol.DefaultCellStyle = dataGridViewCellStyle25;
            this.Symbol.HeaderText = "Symbol";
            this.Symbol.Name = "Symbol";
            this.Symbol.QuickAccess = true;
            this.Symbol.ReadOnly = true;
            this.Symbol.Width = 66;
            // 
            // Action
            // 
            Action.ColumnValueType = typeof(string);
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            Action.DefaultCellStyle = dataGridViewCellStyle26;
            Action.HeaderText = "Action";
            Action.Name = "Action";
            Action.QuickAccess = true;
            Action.ReadOnly = true;
            Action.Width = 62;
            // 
            // Investby
            // 
            Investby.ColumnValueType = typeof(string);
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            Investby.DefaultCellStyle = dataGridViewCellStyle27;
            Investby.HeaderText = "Invest by";
            Investby.Name = "Investby";
            Investby.QuickAccess = true;
            Investby.ReadOnly = true;
            Investby.Width = 69;
            // 
            // Quantity
            // 
            Quantity.ColumnValueType = typeof(string);
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            Quantity.DefaultCellStyle = dataGridViewCellStyle28;
            Quantity.HeaderText = "Quantity";
            Quantity.Name = "Quantity";
            Quantity.QuickAccess = true;
            Quantity.ReadOnly = true;
            Quantity.Width = 71;
            // 
            // StartDate
            // 
            StartDate.ColumnValueType = typeof(string);
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            StartDate.DefaultCellStyle = dataGridViewCellStyle29;
            StartDate.HeaderText = "Start Date";
            StartDate.Name = "StartDate";
            StartDate.QuickAccess = true;
            StartDate.ReadOnly = true;
            StartDate.Width = 74;
            // 
            // OrderType
            // 
            this.OrderType.ColumnValueType = typeof(string);
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.OrderType.DefaultCellStyle = dataGridViewCellStyle30;
            this.OrderType.HeaderText = "Order Type";
            this.OrderType.Name = "OrderType";
            this.OrderType.QuickAccess = true;
            this.OrderType.ReadOnly = true;
            this.OrderType.Width = 78;
            // 
            // ProductType
            // 
            this.ProductType.ColumnValueType = typeof(string);
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ProductType.DefaultCellStyle = dataGridViewCellStyle31;
            this.ProductType.HeaderText = "Product Type";
            this.ProductType.Name = "ProductType";
            this.ProductType.QuickAccess = true;
            this.ProductType.ReadOnly = true;
            this.ProductType.Width = 88;
            // 
            // Frequency
            // 
            Frequency.ColumnValueType = typeof(string);
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            Frequency.DefaultCellStyle = dataGridViewCellStyle32;
            Frequency.HeaderText = "Frequency";
            Frequency.Name = "Frequency";
            Frequency.QuickAccess = true;
            Frequency.ReadOnly = true;
            Frequency.Width = 82;
            // 
            // TotalPeriod
            // 
            TotalPeriod.ColumnValueType = typeof(string);
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            TotalPeriod.DefaultCellStyle = dataGridViewCellStyle33;
            TotalPeriod.HeaderText = "Total Period";
            TotalPeriod.Name = "TotalPeriod";
            TotalPeriod.QuickAccess = true;
            TotalPeriod.ReadOnly = true;
            TotalPeriod.Width = 82;
            // 
            // NextDueDate
            // 
            NextDueDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            NextDueDate.ColumnValueType = typeof(string);
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            NextDueDate.DefaultCellStyle = dataGridViewCellStyle34;
            NextDueDate.HeaderText = "Next Due Date";
            NextDueDate.Name = "NextDueDate";
            NextDueDate.QuickAccess = true;
            NextDueDate.ReadOnly = true;
            // 
            // LastExecutedDate
            // 
            LastExecutedDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            LastExecutedDate.ColumnValueType = typeof(string);
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            LastExecutedDate.DefaultCellStyle = dataGridViewCellStyle35;
            LastExecutedDate.HeaderText = "Last Executed Date";
            LastExecutedDate.Name = "LastExecutedDate";
            LastExecutedDate.QuickAccess = true;
            LastExecutedDate.ReadOnly = true;
            // 
            // SequenceNumber
            // 
            SequenceNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            SequenceNumber.ColumnValueType = typeof(string);
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            SequenceNumber.DefaultCellStyle = dataGridViewCellStyle36;
            SequenceNumber.HeaderText = "Sequence Number";
            SequenceNumber.Name = "SequenceNumber";
            SequenceNumber.QuickAccess = true;
            SequenceNumber.ReadOnly = true;
            // 
            // Status
            // 
            Status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Status.ColumnValueType = typeof(string);
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            Status.DefaultCellStyle = dataGridViewCellStyle37;
            Status.DividerWidth = 1;
            Status.HeaderText = "Status";
            Status.MinimumWidth = 2;
            Status.Name = "Status";
            Status.QuickAccess = true;
            Status.ReadOnly = true;
            Status.Visible = false;
            Status.Width = 2;
            // 
            // BAction
            // 
            this.BAction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.BAction.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BAction.HeaderText = "Action";
            this.BAction.MinimumWidth = 150;
            this.BAction.Name = "BAction";
            this.BAction.ReadOnly = true;
            this.BAction.Width = 150;
            // 
            // m4CMPendingOrders
            // 
            this.m4CMPendingOrders.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommandModify,
            this.nCommandOrderHistory,
            this.nCommandCancel,
            this.nCommandCancelAll,
            this.nCommandRefresh,
            this.nCommandBuy,
            this.nCommandSell,
            this.nCommandSnapQuote,
            this.nCommandChart,
            this.nCommandBuy1,
            this.nCommandBuy2,
            this.nCommandSell1,
            this.nCommandSell2,
            this.nexcel});
            // 
            // nCommandModify
            // 
            this.nCommandModify.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.Shift);
            this.nCommandModify.Properties.Text = "Modify";
            // 
            // nCommandOrderHistory
            // 
            this.nCommandOrderHistory.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F12, System.Windows.Forms.Keys.Shift);
            this.nCommandOrderHistory.Properties.Text = "Order History";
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
            // nCommandRefresh
            // 
            this.nCommandRefresh.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F5, System.Windows.Forms.Keys.F5);
            this.nCommandRefresh.Properties.Text = "Refresh";
            // 
            // nCommandBuy
            // 
            this.nCommandBuy.Enabled = false;
            this.nCommandBuy.Properties.BeginGroup = true;
            this.nCommandBuy.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F1, System.Windows.Forms.Keys.None);
            this.nCommandBuy.Properties.Text = "Buy";
            this.nCommandBuy.Properties.Visible = false;
            // 
            // nCommandSell
            // 
            this.nCommandSell.Enabled = false;
            this.nCommandSell.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.None);
            this.nCommandSell.Properties.Text = "Sell";
            this.nCommandSell.Properties.Visible = false;
            // 
            // nCommandSnapQuote
            // 
            this.nCommandSnapQuote.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F6, System.Windows.Forms.Keys.None);
            this.nCommandSnapQuote.Properties.Text = "Snap Quote";
            // 
            // nCommandChart
            // 
            this.nCommandChart.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control);
            this.nCommandChart.Properties.Text = "Chart";
            // 
            // nCommandBuy1
            // 
            this.nCommandBuy1.Enabled = false;
            this.nCommandBuy1.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Oemplus, System.Windows.Forms.Keys.None);
            this.nCommandBuy1.Properties.Text = "Buy";
            this.nCommandBuy1.Properties.Visible = false;
            // 
            // nCommandBuy2
            // 
            this.nCommandBuy2.Enabled = false;
            this.nCommandBuy2.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Oemplus, System.Windows.Forms.Keys.None);
            this.nCommandBuy2.Properties.Text = "Buy";
            this.nCommandBuy2.Properties.Visible = false;
            // 
            // nCommandSell1
            // 
            this.nCommandSell1.Enabled = false;
            this.nCommandSell1.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.OemMinus, System.Windows.Forms.Keys.None);
            this.nCommandSell1.Properties.Text = "Sell";
            this.nCommandSell1.Properties.Visible = false;
            // 
            // nCommandSell2
            // 
            this.nCommandSell2.Enabled = false;
            this.nCommandSell2.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Subtract, System.Windows.Forms.Keys.None);
            this.nCommandSell2.Properties.Text = "Sell";
            this.nCommandSell2.Properties.Visible = false;
            // 
            // nexcel
            // 
            this.nexcel.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.R, System.Windows.Forms.Keys.Control);
            this.nexcel.Properties.Text = "Export to Excel";
            // 
            // nButton1
            // 
            this.nButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nButton1.Location = new System.Drawing.Point(777, 413);
            this.nButton1.Name = "nButton1";
            this.nButton1.Palette.Border = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nButton1.Palette.Caption = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nButton1.Palette.CheckedDark = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.nButton1.Palette.CheckedLight = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.nButton1.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.nButton1.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(99)))), ((int)(((byte)(1)))));
            this.nButton1.Palette.ControlDark = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.nButton1.Palette.ControlLight = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.nButton1.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nButton1.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.nButton1.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.nButton1.Palette.HighlightLight = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.nButton1.Palette.HighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(153)))));
            this.nButton1.Palette.Menu = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.nButton1.Palette.MenuText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nButton1.Palette.PressedDark = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(8)))), ((int)(((byte)(8)))));
            this.nButton1.Palette.PressedLight = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.nButton1.Palette.SecondaryBorder = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.nButton1.Palette.SelectedBorder = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(102)))));
            this.nButton1.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.nButton1.Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nButton1.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nButton1.Size = new System.Drawing.Size(128, 23);
            this.nButton1.TabIndex = 80;
            this.nButton1.TabStop = false;
            this.nButton1.Text = "Refresh";
            this.nButton1.UseVisualStyleBackColor = false;
            this.nButton1.Click += new System.EventHandler(this.nButton1_Click);
            // 
            // dupgridsip
            // 
            this.dupgridsip.AllowUserToAddRows = false;
            this.dupgridsip.AllowUserToDeleteRows = false;
            this.dupgridsip.AllowUserToOrderColumns = true;
            this.dupgridsip.AllowUserToResizeColumns = false;
            this.dupgridsip.AllowUserToResizeRows = false;
            this.dupgridsip.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dupgridsip.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dupgridsip.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dupgridsip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgridsip.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.dupgridsip.ColumnHeadersHeight = 28;
            this.dupgridsip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dupgridsip.DefaultCellStyle = dataGridViewCellStyle39;
            this.dupgridsip.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dupgridsip.Location = new System.Drawing.Point(105, 180);
            this.dupgridsip.MultiSelect = false;
            this.dupgridsip.Name = "dupgridsip";
            this.dupgridsip.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("dupgridsip.Palette")));
            this.dupgridsip.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.dupgridsip.ReadOnly = true;
            this.dupgridsip.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgridsip.RowHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.dupgridsip.RowHeadersVisible = false;
            this.dupgridsip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dupgridsip.ShowColumnChooser = true;
            this.dupgridsip.Size = new System.Drawing.Size(372, 67);
            this.dupgridsip.SymOperations = null;
            this.dupgridsip.TabIndex = 82;
            this.dupgridsip.Visible = false;
            // 
            // nCommandBuyC
            // 
            this.nCommandBuyC.Properties.BeginGroup = true;
            this.nCommandBuyC.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F1, System.Windows.Forms.Keys.None);
            this.nCommandBuyC.Properties.Text = "Buy";
            // 
            // nCommandOrderHistoryCompleted
            // 
            this.nCommandOrderHistoryCompleted.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F12, System.Windows.Forms.Keys.Shift);
            this.nCommandOrderHistoryCompleted.Properties.Text = "Order History";
            // 
            // m4CMCompletedOrders
            // 
            this.m4CMCompletedOrders.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommandOrderHistoryCompleted,
            this.nCommandBuyC,
            this.nCommandSellC,
            this.nCommandSnapQuoteC,
            this.nCommandChartC,
            this.nCommandBuy3,
            this.nCommandBuy4,
            this.nCommandSell3,
            this.nCommandSell4,
            this.nexporttoexcel});
            // 
            // nCommandSellC
            // 
            this.nCommandSellC.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.None);
            this.nCommandSellC.Properties.Text = "Sell";
            // 
            // nCommandSnapQuoteC
            // 
            this.nCommandSnapQuoteC.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F6, System.Windows.Forms.Keys.None);
            this.nCommandSnapQuoteC.Properties.Text = "Snap Quote";
            // 
            // nCommandChartC
            // 
            this.nCommandChartC.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control);
            this.nCommandChartC.Properties.Text = "Chart";
            // 
            // nCommandBuy3
            // 
            this.nCommandBuy3.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Oemplus, System.Windows.Forms.Keys.None);
            this.nCommandBuy3.Properties.Text = "Buy";
            this.nCommandBuy3.Properties.Visible = false;
            // 
            // nCommandBuy4
            // 
            this.nCommandBuy4.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Add, System.Windows.Forms.Keys.None);
            this.nCommandBuy4.Properties.Text = "Buy";
            this.nCommandBuy4.Properties.Visible = false;
            // 
            // nCommandSell3
            // 
            this.nCommandSell3.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.OemMinus, System.Windows.Forms.Keys.None);
            this.nCommandSell3.Properties.Text = "Sell";
            this.nCommandSell3.Properties.Visible = false;
            // 
            // nCommandSell4
            // 
            this.nCommandSell4.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Subtract, System.Windows.Forms.Keys.None);
            this.nCommandSell4.Properties.Text = "Sell";
            this.nCommandSell4.Properties.Visible = false;
            // 
            // nexporttoexcel
            // 
            this.nexporttoexcel.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.R, System.Windows.Forms.Keys.Control);
            this.nexporttoexcel.Properties.Text = "Export to Excel";
            // 
            // ESIPRequestBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dupgridsip);
            this.Name = "ESIPRequestBook";
            this.Size = new System.Drawing.Size(908, 440);
            this.Load += new System.EventHandler(this.ESIPRequestBook_Load);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridsip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dupgridsip)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuyC;
        private Nevron.UI.WinForm.Controls.NCommand nCommandOrderHistoryCompleted;
        private M4ContextMenu m4CMCompletedOrders;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSellC;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSnapQuoteC;
        private Nevron.UI.WinForm.Controls.NCommand nCommandChartC;
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuy3;
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuy4;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSell3;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSell4;
        private Nevron.UI.WinForm.Controls.NCommand nexporttoexcel;
        private M4ContextMenu m4CMPendingOrders;
        private Nevron.UI.WinForm.Controls.NCommand nCommandModify;
        private Nevron.UI.WinForm.Controls.NCommand nCommandOrderHistory;
        private Nevron.UI.WinForm.Controls.NCommand nCommandCancel;
        private Nevron.UI.WinForm.Controls.NCommand nCommandCancelAll;
        private Nevron.UI.WinForm.Controls.NCommand nCommandRefresh;
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuy;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSell;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSnapQuote;
        private Nevron.UI.WinForm.Controls.NCommand nCommandChart;
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuy1;
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuy2;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSell1;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSell2;
        private Nevron.UI.WinForm.Controls.NCommand nexcel;
        private NM4DataGridView dupgridsip;
        public SymGridView gridsip;
        private M4DataGridViewTextBoxColumn Segment;
        private M4DataGridViewTextBoxColumn Symbol;
        private M4DataGridViewTextBoxColumn Action;
        private M4DataGridViewTextBoxColumn Investby;
        private M4DataGridViewTextBoxColumn Quantity;
        private M4DataGridViewTextBoxColumn StartDate;
        private M4DataGridViewTextBoxColumn OrderType;
        private M4DataGridViewTextBoxColumn ProductType;
        private M4DataGridViewTextBoxColumn Frequency;
        private M4DataGridViewTextBoxColumn TotalPeriod;
        private M4DataGridViewTextBoxColumn NextDueDate;
        private M4DataGridViewTextBoxColumn LastExecutedDate;
        private M4DataGridViewTextBoxColumn SequenceNumber;
        private M4DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewButtonColumn BAction;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TextBox txt_StockName;
        private M4RadioButton rdall;
        private M4RadioButton rdactive;
        private M4RadioButton rdinactive;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public Nevron.UI.WinForm.Controls.NButton nButton1;
    }
}
