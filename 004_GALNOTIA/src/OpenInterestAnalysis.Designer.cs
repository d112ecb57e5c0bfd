namespace GALNOTIA
{
    partial class OpenInterestanalysis
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenInterestanalysis));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.m4DataGridViewopeninterest = new GALNOTIA.SymGridView();
            this.Symbol = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.LTP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Change = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.OIChange = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.OI = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.m4CMOpenInterestAnalysis = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandBuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.naftermarketbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandGridLines = new Nevron.UI.WinForm.Controls.NCommand();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.nBtnlongbuildup = new GALNOTIA.M4RadioButton();
            this.nBtnLongunwing = new GALNOTIA.M4RadioButton();
            this.nBtnShortCovering = new GALNOTIA.M4RadioButton();
            this.nbtnshortbiuldup = new GALNOTIA.M4RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbexpdate = new GALNOTIA.M4ComboBox();
            this.nCommandbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.naftermarketbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4DataGridViewopeninterest)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.52941F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.73529F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.80882F));
            this.tableLayoutPanel1.Controls.Add(this.m4DataGridViewopeninterest, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.718417F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95.28159F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1360, 677);
            this.tableLayoutPanel1.TabIndex = 5;
            this.tableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            // 
            // m4DataGridViewopeninterest
            // 
            this.m4DataGridViewopeninterest.AllowUserToAddRows = false;
            this.m4DataGridViewopeninterest.AllowUserToDeleteRows = false;
            this.m4DataGridViewopeninterest.AllowUserToResizeColumns = false;
            this.m4DataGridViewopeninterest.AllowUserToResizeRows = false;
            this.m4DataGridViewopeninterest.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m4DataGridViewopeninterest.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4DataGridViewopeninterest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4DataGridViewopeninterest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Symbol,
            this.LTP,
            this.Change,
            this.OIChange,
            this.OI});
            this.tableLayoutPanel1.SetColumnSpan(this.m4DataGridViewopeninterest, 3);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m4DataGridViewopeninterest.DefaultCellStyle = dataGridViewCellStyle1;
            this.m4DataGridViewopeninterest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4DataGridViewopeninterest.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.m4DataGridViewopeninterest.InitializeTimer = false;
            this.m4DataGridViewopeninterest.Location = new System.Drawing.Point(3, 53);
            this.m4DataGridViewopeninterest.Name = "m4DataGridViewopeninterest";
            this.m4DataGridViewopeninterest.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("m4DataGridViewopeninterest.Palette")));
            this.m4DataGridViewopeninterest.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4DataGridViewopeninterest.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(93)))), ((int)(((byte)(97)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m4DataGridViewopeninterest.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.m4DataGridViewopeninterest.RowHeadersVisible = false;
            this.m4DataGridViewopeninterest.RowHeadersWidth = 51;
            this.m4DataGridViewopeninterest.ShowColumnChooser = true;
            this.m4DataGridViewopeninterest.Size = new System.Drawing.Size(1354, 621);
            this.m4DataGridViewopeninterest.SymOperations = this.m4CMOpenInterestAnalysis;
            this.m4DataGridViewopeninterest.TabIndex = 4;
            this.m4DataGridViewopeninterest.eve_SymDisplayedChanged += new System.EventHandler<GALNOTIA.SymDisplayedStateArgs>(this.m4DataGridViewopeninterest_SymDisplayedChanged);
            this.m4DataGridViewopeninterest.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.m4DataGridViewopeninterest_SymOperation);
            this.m4DataGridViewopeninterest.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.m4DataGridViewopeninterest_ColumnHeaderMouseClick);
            // 
            // Symbol
            // 
            this.Symbol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Symbol.ColumnValueType = typeof(string);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(93)))), ((int)(((byte)(97)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.Symbol.DefaultCellStyle = dataGridViewCellStyle3;
            this.Symbol.HeaderText = "Symbol";
            this.Symbol.MinimumWidth = 6;
            this.Symbol.Name = "Symbol";
            this.Symbol.QuickAccess = false;
            this.Symbol.ReadOnly = true;
            this.Symbol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // LTP
            // 
            this.LTP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LTP.ColumnValueType = typeof(double);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(93)))), ((int)(((byte)(97)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.LTP.DefaultCellStyle = dataGridViewCellStyle4;
            this.LTP.HeaderText = "LTP";
            this.LTP.MinimumWidth = 6;
            this.LTP.Name = "LTP";
            this.LTP.QuickAccess = false;
            this.LTP.ReadOnly = true;
            this.LTP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Change
            // 
            this.Change.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Change.ColumnValueType = typeof(double);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(93)))), ((int)(((byte)(97)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.Change.DefaultCellStyle = dataGridViewCellStyle5;
            this.Change.HeaderText = "% Change";
            this.Change.MinimumWidth = 6;
            this.Change.Name = "Change";
            this.Change.QuickAccess = false;
            this.Change.ReadOnly = true;
            this.Change.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // OIChange
            // 
            this.OIChange.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.OIChange.ColumnValueType = typeof(double);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(93)))), ((int)(((byte)(97)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            this.OIChange.DefaultCellStyle = dataGridViewCellStyle6;
            this.OIChange.HeaderText = "OI Change %";
            this.OIChange.MinimumWidth = 6;
            this.OIChange.Name = "OIChange";
            this.OIChange.QuickAccess = false;
            this.OIChange.ReadOnly = true;
            this.OIChange.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // OI
            // 
            this.OI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.OI.ColumnValueType = typeof(double);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(93)))), ((int)(((byte)(97)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            this.OI.DefaultCellStyle = dataGridViewCellStyle7;
            this.OI.HeaderText = "OI";
            this.OI.MinimumWidth = 6;
            this.OI.Name = "OI";
            this.OI.QuickAccess = true;
            this.OI.ReadOnly = true;
            this.OI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // m4CMOpenInterestAnalysis
            // 
            this.m4CMOpenInterestAnalysis.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommandBuy,
            this.nCommandSell,
            this.nCommandbasketorder,
            this.naftermarketbasketorder,
            this.nCommandSnapQuote,
            this.nCommandChart,
            this.nCommandGridLines});
            this.m4CMOpenInterestAnalysis.MenuOptions.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // nCommandBuy
            // 
            this.nCommandBuy.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F1, System.Windows.Forms.Keys.None);
            this.nCommandBuy.Properties.Text = "Buy";
            // 
            // nCommandSell
            // 
            this.nCommandSell.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.None);
            this.nCommandSell.Properties.Text = "Sell";
            // 
            // nCommandbasketorder
            // 
            this.nCommandbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Control);
            this.nCommandbasketorder.Properties.Text = "Normal Basket Order";
            // 
            // naftermarketbasketorder
            // 
            this.naftermarketbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control))));
            this.naftermarketbasketorder.Properties.Text = "After Market Basket Order";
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
            // nCommandGridLines
            // 
            this.nCommandGridLines.Properties.BeginGroup = true;
            this.nCommandGridLines.Properties.Text = "Show / Hide Gridlines";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(1, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(453, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "OI INDICATOR";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.nBtnlongbuildup);
            this.flowLayoutPanel1.Controls.Add(this.nBtnLongunwing);
            this.flowLayoutPanel1.Controls.Add(this.nBtnShortCovering);
            this.flowLayoutPanel1.Controls.Add(this.nbtnshortbiuldup);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 22);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(451, 26);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // nBtnlongbuildup
            // 
            this.nBtnlongbuildup.ButtonProperties.BorderOffset = 1;
            this.nBtnlongbuildup.ButtonProperties.ShowFocusRect = false;
            this.nBtnlongbuildup.Checked = true;
            this.nBtnlongbuildup.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nBtnlongbuildup.Location = new System.Drawing.Point(3, 3);
            this.nBtnlongbuildup.Name = "nBtnlongbuildup";
            this.nBtnlongbuildup.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.nBtnlongbuildup.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.nBtnlongbuildup.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.nBtnlongbuildup.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.nBtnlongbuildup.Palette.HighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.nBtnlongbuildup.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nBtnlongbuildup.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nBtnlongbuildup.Size = new System.Drawing.Size(99, 19);
            this.nBtnlongbuildup.TabIndex = 10;
            this.nBtnlongbuildup.TabStop = true;
            this.nBtnlongbuildup.Text = "Long Build up";
            this.nBtnlongbuildup.CheckedChanged += new System.EventHandler(this.nBtnlongbuildup_CheckedChanged);
            // 
            // nBtnLongunwing
            // 
            this.nBtnLongunwing.ButtonProperties.BorderOffset = 1;
            this.nBtnLongunwing.ButtonProperties.ShowFocusRect = false;
            this.nBtnLongunwing.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nBtnLongunwing.Location = new System.Drawing.Point(108, 3);
            this.nBtnLongunwing.Name = "nBtnLongunwing";
            this.nBtnLongunwing.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nBtnLongunwing.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nBtnLongunwing.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nBtnLongunwing.Size = new System.Drawing.Size(110, 16);
            this.nBtnLongunwing.TabIndex = 9;
            this.nBtnLongunwing.Text = "Long Unwinding";
            this.nBtnLongunwing.CheckedChanged += new System.EventHandler(this.nBtnLongunwing_CheckedChanged);
            // 
            // nBtnShortCovering
            // 
            this.nBtnShortCovering.ButtonProperties.BorderOffset = 1;
            this.nBtnShortCovering.ButtonProperties.ShowFocusRect = false;
            this.nBtnShortCovering.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nBtnShortCovering.Location = new System.Drawing.Point(224, 3);
            this.nBtnShortCovering.Name = "nBtnShortCovering";
            this.nBtnShortCovering.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nBtnShortCovering.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nBtnShortCovering.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nBtnShortCovering.Size = new System.Drawing.Size(108, 16);
            this.nBtnShortCovering.TabIndex = 9;
            this.nBtnShortCovering.Text = "Short Unwinding";
            this.nBtnShortCovering.CheckedChanged += new System.EventHandler(this.nBtnShortCovering_CheckedChanged);
            // 
            // nbtnshortbiuldup
            // 
            this.nbtnshortbiuldup.ButtonProperties.BorderOffset = 1;
            this.nbtnshortbiuldup.ButtonProperties.ShowFocusRect = false;
            this.nbtnshortbiuldup.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbtnshortbiuldup.Location = new System.Drawing.Point(338, 3);
            this.nbtnshortbiuldup.Name = "nbtnshortbiuldup";
            this.nbtnshortbiuldup.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nbtnshortbiuldup.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nbtnshortbiuldup.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nbtnshortbiuldup.Size = new System.Drawing.Size(108, 19);
            this.nbtnshortbiuldup.TabIndex = 9;
            this.nbtnshortbiuldup.Text = "Short Build up";
            this.nbtnshortbiuldup.CheckedChanged += new System.EventHandler(this.nbtnshortbiuldup_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(456, 2);
            this.label2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "SELECT EXPIRY";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.cbexpdate);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(458, 23);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(139, 24);
            this.flowLayoutPanel2.TabIndex = 8;
            // 
            // cbexpdate
            // 
            this.cbexpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.cbexpdate.ArrowBrushColor = System.Drawing.Color.Transparent;
            this.cbexpdate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbexpdate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbexpdate.BackColor = System.Drawing.Color.Black;
            this.cbexpdate.BorderBrushColor = System.Drawing.Color.Black;
            this.cbexpdate.BorderColor = System.Drawing.Color.Orange;
            this.cbexpdate.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbexpdate.ButtonColor = System.Drawing.Color.Transparent;
            this.cbexpdate.ForeColor = System.Drawing.Color.White;
            this.cbexpdate.FormattingEnabled = true;
            this.cbexpdate.Location = new System.Drawing.Point(3, 3);
            this.cbexpdate.Name = "cbexpdate";
            this.cbexpdate.Size = new System.Drawing.Size(133, 24);
            this.cbexpdate.TabIndex = 8;
            // 
            // nCommandbasketorder
            // 
            this.nCommandbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Control);
            this.nCommandbasketorder.Properties.Text = "Normal Basket Order";
            // 
            // naftermarketbasketorder
            // 
            this.naftermarketbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control))));
            this.naftermarketbasketorder.Properties.Text = "After Market Basket Order";
            // 
            // OpenInterestanalysis
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(1360, 677);
            this.Name = "OpenInterestanalysis";
            this.Size = new System.Drawing.Size(1360, 677);
            this.Load += new System.EventHandler(this.OpenInterestanalysis_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4DataGridViewopeninterest)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1longbuildup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public SymGridView m4DataGridViewopeninterest;
        private M4ContextMenu m4CMOpenInterestAnalysis;
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuy;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSell;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSnapQuote;
        private Nevron.UI.WinForm.Controls.NCommand nCommandChart;
        private Nevron.UI.WinForm.Controls.NCommand nCommandGridLines;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private M4RadioButton nbtnshortbiuldup;
        private M4RadioButton nBtnlongbuildup;
        private M4RadioButton nBtnLongunwing;
        private M4RadioButton nBtnShortCovering;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private M4ComboBox cbexpdate;
        private M4DataGridViewTextBoxColumn Symbol;
        private M4DataGridViewTextBoxColumn LTP;
        private M4DataGridViewTextBoxColumn Change;
        private M4DataGridViewTextBoxColumn OIChange;
        private M4DataGridViewTextBoxColumn OI;
        private Nevron.UI.WinForm.Controls.NCommand nCommandbasketorder;
        private Nevron.UI.WinForm.Controls.NCommand naftermarketbasketorder;
    }
}
