namespace GALNOTIA
{
    partial class MonthStock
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthStock));
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle symbolStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle totalYearStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle totalPositiveYearStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle consecutivePositiveYearStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle positiveStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle maxChangeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle minChangeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle averageChangeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.SeasonGrid = new SymGridView();
            this.Symbol = new M4DataGridViewTextBoxColumn();
            this.TotalYear = new M4DataGridViewTextBoxColumn();
            this.TotalPositiveYear = new M4DataGridViewTextBoxColumn();
            this.ConsecutivePositiveYear = new M4DataGridViewTextBoxColumn();
            this.Positive = new M4DataGridViewTextBoxColumn();
            this.MaxChange = new M4DataGridViewTextBoxColumn();
            this.MinChange = new M4DataGridViewTextBoxColumn();
            this.AverageChange = new M4DataGridViewTextBoxColumn();
            this.m4result = new M4ContextMenu(this.components);
            this.nCommandBuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandAddwl = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandGridLines = new Nevron.UI.WinForm.Controls.NCommand();
            this.nBuyPlus = new Nevron.UI.WinForm.Controls.NCommand();
            this.nSellMinus = new Nevron.UI.WinForm.Controls.NCommand();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.indicessearch = new Nevron.UI.WinForm.Controls.NPopupCombo();
            this.nPopupIndices = new Nevron.UI.WinForm.Controls.NPopup();
            this.label2 = new System.Windows.Forms.Label();
            this.m4month = new M4ComboBox();
            this.m4bullish = new M4RadioButton();
            this.m4bearish = new M4RadioButton();
            this.nCommandbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.naftermarketbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SeasonGrid)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.SeasonGrid, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1464, 840);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            // 
            // SeasonGrid
            // 
            this.SeasonGrid.AllowUserToAddRows = false;
            this.SeasonGrid.AllowUserToDeleteRows = false;
            this.SeasonGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.SeasonGrid.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SeasonGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.SeasonGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SeasonGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Symbol,
            this.TotalYear,
            this.TotalPositiveYear,
            this.ConsecutivePositiveYear,
            this.Positive,
            this.MaxChange,
            this.MinChange,
            this.AverageChange});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = System.Drawing.Color.White;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SeasonGrid.DefaultCellStyle = cellStyle;
            this.SeasonGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SeasonGrid.GridColor = System.Drawing.Color.Black;
            this.SeasonGrid.InitializeTimer = false;
            this.SeasonGrid.Location = new System.Drawing.Point(6, 61);
            this.SeasonGrid.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.SeasonGrid.Name = "SeasonGrid";
            this.SeasonGrid.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("SeasonGrid.Palette")));
            this.SeasonGrid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.SeasonGrid.ReadOnly = true;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SeasonGrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.SeasonGrid.RowHeadersWidth = 51;
            this.SeasonGrid.ShowColumnChooser = true;
            this.SeasonGrid.Size = new System.Drawing.Size(1452, 773);
            this.SeasonGrid.SymOperations = this.m4result;
            this.SeasonGrid.TabIndex = 3;
            this.SeasonGrid.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.SeasonGrid_SymOperation);
            this.SeasonGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SeasonGrid_ColumnHeaderMouseClick);
            this.SeasonGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeasonGrid_KeyDown);
            // 
            // Symbol
            // 
            this.Symbol.ColumnValueType = typeof(string);
            symbolStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Symbol.DefaultCellStyle = symbolStyle;
            this.Symbol.HeaderText = "Symbol";
            this.Symbol.MinimumWidth = 6;
            this.Symbol.Name = "Symbol";
            this.Symbol.QuickAccess = true;
            this.Symbol.ReadOnly = true;
            this.Symbol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Symbol.Width = 131;
            // 
            // TotalYear
            // 
            this.TotalYear.ColumnValueType = typeof(int);
            totalYearStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            totalYearStyle.Format = "N2";
            this.TotalYear.DefaultCellStyle = totalYearStyle;
            this.TotalYear.HeaderText = "Total Year";
            this.TotalYear.MinimumWidth = 6;
            this.TotalYear.Name = "TotalYear";
            this.TotalYear.QuickAccess = true;
            this.TotalYear.ReadOnly = true;
            this.TotalYear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TotalYear.Width = 145;
            // 
            // TotalPositiveYear
            // 
            this.TotalPositiveYear.ColumnValueType = typeof(int);
            totalPositiveYearStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TotalPositiveYear.DefaultCellStyle = totalPositiveYearStyle;
            this.TotalPositiveYear.HeaderText = "Total Positive Year";
            this.TotalPositiveYear.MinimumWidth = 6;
            this.TotalPositiveYear.Name = "TotalPositiveYear";
            this.TotalPositiveYear.QuickAccess = true;
            this.TotalPositiveYear.ReadOnly = true;
            this.TotalPositiveYear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TotalPositiveYear.Width = 220;
            // 
            // ConsecutivePositiveYear
            // 
            this.ConsecutivePositiveYear.ColumnValueType = typeof(int);
            consecutivePositiveYearStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ConsecutivePositiveYear.DefaultCellStyle = consecutivePositiveYearStyle;
            this.ConsecutivePositiveYear.HeaderText = "Consecutive Positive Yea";
            this.ConsecutivePositiveYear.MinimumWidth = 6;
            this.ConsecutivePositiveYear.Name = "ConsecutivePositiveYear";
            this.ConsecutivePositiveYear.QuickAccess = true;
            this.ConsecutivePositiveYear.ReadOnly = true;
            this.ConsecutivePositiveYear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ConsecutivePositiveYear.Width = 243;
            // 
            // Positive
            // 
            this.Positive.ColumnValueType = typeof(double);
            positiveStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            positiveStyle.Format = "N2";
            this.Positive.DefaultCellStyle = positiveStyle;
            this.Positive.HeaderText = "% Positive ";
            this.Positive.MinimumWidth = 6;
            this.Positive.Name = "Positive";
            this.Positive.QuickAccess = true;
            this.Positive.ReadOnly = true;
            this.Positive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Positive.Width = 153;
            // 
            // MaxChange
            // 
            this.MaxChange.ColumnValueType = typeof(double);
            maxChangeStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            maxChangeStyle.Format = "N2";
            this.MaxChange.DefaultCellStyle = maxChangeStyle;
            this.MaxChange.HeaderText = "Max Change(%)";
            this.MaxChange.MinimumWidth = 6;
            this.MaxChange.Name = "MaxChange";
            this.MaxChange.QuickAccess = true;
            this.MaxChange.ReadOnly = true;
            this.MaxChange.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MaxChange.Width = 197;
            // 
            // MinChange
            // 
            this.MinChange.ColumnValueType = typeof(double);
            minChangeStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            minChangeStyle.Format = "N2";
            this.MinChange.DefaultCellStyle = minChangeStyle;
            this.MinChange.HeaderText = "Min Change(%)";
            this.MinChange.MinimumWidth = 6;
            this.MinChange.Name = "MinChange";
            this.MinChange.QuickAccess = true;
            this.MinChange.ReadOnly = true;
            this.MinChange.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MinChange.Width = 191;
            // 
            // AverageChange
            // 
            this.AverageChange.ColumnValueType = typeof(double);
            averageChangeStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            averageChangeStyle.Format = "N2";
            this.AverageChange.DefaultCellStyle = averageChangeStyle;
            this.AverageChange.HeaderText = "Average Change (%)";
            this.AverageChange.MinimumWidth = 6;
            this.AverageChange.Name = "AverageChange";
            this.AverageChange.QuickAccess = true;
            this.AverageChange.ReadOnly = true;
            this.AverageChange.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.AverageChange.Width = 207;
            // 
            // m4result
            // 
            this.m4result.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommandBuy,
            this.nCommandSell,
            this.nCommandbasketorder,
            this.naftermarketbasketorder,
            this.nCommandSnapQuote,
            this.nCommandChart,
            this.nCommandAddwl,
            this.nCommandGridLines,
            this.nBuyPlus,
            this.nSellMinus});
            this.m4result.MenuOptions.FitInWorkingArea = true;
            this.m4result.MenuOptions.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4result.MenuOptions.ImageSpace = false;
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
            // nCommandAddwl
            // 
            this.nCommandAddwl.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.A, System.Windows.Forms.Keys.Shift);
            this.nCommandAddwl.Properties.Text = "Add To Watchlist";
            // 
            // nCommandGridLines
            // 
            this.nCommandGridLines.Properties.BeginGroup = true;
            this.nCommandGridLines.Properties.Text = "Show / Hide Gridlines";
            // 
            // nBuyPlus
            // 
            this.nBuyPlus.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Add, System.Windows.Forms.Keys.Add);
            this.nBuyPlus.Properties.Text = "Buy";
            this.nBuyPlus.Properties.Visible = false;
            // 
            // nSellMinus
            // 
            this.nSellMinus.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Subtract, System.Windows.Forms.Keys.Subtract);
            this.nSellMinus.Properties.Text = "Sell";
            this.nSellMinus.Properties.Visible = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.label1);
            this.flowLayoutPanel2.Controls.Add(this.indicessearch);
            this.flowLayoutPanel2.Controls.Add(this.label2);
            this.flowLayoutPanel2.Controls.Add(this.m4month);
            this.flowLayoutPanel2.Controls.Add(this.m4bullish);
            this.flowLayoutPanel2.Controls.Add(this.m4bearish);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1460, 51);
            this.flowLayoutPanel2.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 6, 2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 43);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select Index ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // indicessearch
            // 
            this.indicessearch.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.indicessearch.Border.BaseColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.indicessearch.Border.Style = Nevron.UI.BorderStyle3D.Flat;
            this.indicessearch.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indicessearch.ForeColor = System.Drawing.Color.FromArgb(255, 204, 255);
            this.indicessearch.Label.Padding = new Nevron.UI.NPadding(2);
            this.indicessearch.Label.Style.FontInfo = new Nevron.UI.NThemeFontInfo("Segoe UI", 8.25F, Nevron.GraphicsCore.FontStyleEx.Bold);
            this.indicessearch.Label.Style.TextRenderMode = Nevron.UI.TextRenderMode.Default;
            this.indicessearch.Label.Text = "";
            this.indicessearch.Location = new System.Drawing.Point(151, 8);
            this.indicessearch.Margin = new System.Windows.Forms.Padding(2, 8, 2, 2);
            this.indicessearch.MinimumSize = new System.Drawing.Size(240, 38);
            this.indicessearch.Name = "indicessearch";
            this.indicessearch.Palette.BlendStyle = Nevron.UI.BlendStyle.Gradient;
            this.indicessearch.Palette.Border = System.Drawing.Color.FromArgb(8, 8, 8);
            this.indicessearch.Palette.Caption = System.Drawing.Color.FromArgb(0, 0, 0);
            this.indicessearch.Palette.CheckedDark = System.Drawing.Color.FromArgb(0, 0, 0);
            this.indicessearch.Palette.Control = System.Drawing.Color.FromArgb(0, 0, 0);
            this.indicessearch.Palette.ControlBorder = System.Drawing.Color.FromArgb(0, 0, 0);
            this.indicessearch.Palette.ControlDark = System.Drawing.Color.FromArgb(0, 0, 0);
            this.indicessearch.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.indicessearch.Palette.Menu = System.Drawing.Color.FromArgb(28, 28, 28);
            this.indicessearch.Palette.SecondaryBorder = System.Drawing.Color.FromArgb(0, 0, 0);
            this.indicessearch.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.indicessearch.Palette.WindowText = System.Drawing.Color.FromArgb(255, 204, 255);
            this.indicessearch.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.indicessearch.Popup = this.nPopupIndices;
            this.indicessearch.Size = new System.Drawing.Size(240, 38);
            this.indicessearch.TabIndex = 8;
            this.indicessearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeasonGrid_KeyDown);
            // 
            // nPopupIndices
            // 
            this.nPopupIndices.AnimationInfo = new Nevron.UI.NPopupAnimationInfo(0, 1, false, false);
            this.nPopupIndices.Location = new System.Drawing.Point(0, 0);
            this.nPopupIndices.Palette.BlendStyle = Nevron.UI.BlendStyle.Glass;
            this.nPopupIndices.Palette.Caption = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.CheckedDark = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.CheckedLight = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.Control = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.ControlBorder = System.Drawing.Color.FromArgb(175, 175, 175);
            this.nPopupIndices.Palette.ControlDark = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.ControlLight = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.ControlText = System.Drawing.Color.FromArgb(255, 255, 255);
            this.nPopupIndices.Palette.Highlight = System.Drawing.Color.FromArgb(34, 34, 34);
            this.nPopupIndices.Palette.HighlightDark = System.Drawing.Color.FromArgb(34, 34, 34);
            this.nPopupIndices.Palette.HighlightLight = System.Drawing.Color.FromArgb(34, 34, 34);
            this.nPopupIndices.Palette.Menu = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.MenuText = System.Drawing.Color.FromArgb(255, 255, 255);
            this.nPopupIndices.Palette.PressedDark = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.PressedLight = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.SecondaryBorder = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.SelectedBorder = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.WindowText = System.Drawing.Color.FromArgb(255, 255, 255);
            this.nPopupIndices.Size = new Nevron.GraphicsCore.NSize(257, 550);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(413, 6);
            this.label2.Margin = new System.Windows.Forms.Padding(20, 6, 2, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 43);
            this.label2.TabIndex = 9;
            this.label2.Text = "Select month";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m4month
            // 
            this.m4month.ArrowBrushColor = System.Drawing.Color.White;
            this.m4month.BackColor = System.Drawing.Color.Black;
            this.m4month.BorderBrushColor = System.Drawing.Color.Black;
            this.m4month.BorderColor = System.Drawing.Color.Orange;
            this.m4month.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.m4month.ButtonColor = System.Drawing.Color.Black;
            this.m4month.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4month.ForeColor = System.Drawing.Color.White;
            this.m4month.FormattingEnabled = true;
            this.m4month.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.m4month.Location = new System.Drawing.Point(570, 6);
            this.m4month.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.m4month.Name = "m4month";
            this.m4month.Size = new System.Drawing.Size(226, 38);
            this.m4month.TabIndex = 10;
            this.m4month.SelectedIndexChanged += new System.EventHandler(this.m4month_SelectedIndexChanged_1);
            this.m4month.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeasonGrid_KeyDown);
            // 
            // m4bullish
            // 
            this.m4bullish.ButtonProperties.BorderOffset = 1;
            this.m4bullish.ButtonProperties.ShowFocusRect = false;
            this.m4bullish.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4bullish.Location = new System.Drawing.Point(1002, 10);
            this.m4bullish.Margin = new System.Windows.Forms.Padding(200, 10, 10, 10);
            this.m4bullish.Name = "m4bullish";
            this.m4bullish.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.m4bullish.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.m4bullish.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4bullish.Size = new System.Drawing.Size(120, 31);
            this.m4bullish.TabIndex = 21;
            this.m4bullish.Text = "Bullish ";
            this.m4bullish.CheckedChanged += new System.EventHandler(this.m4bullish_CheckedChanged);
            this.m4bullish.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeasonGrid_KeyDown);
            // 
            // m4bearish
            // 
            this.m4bearish.ButtonProperties.BorderOffset = 1;
            this.m4bearish.ButtonProperties.ShowFocusRect = false;
            this.m4bearish.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4bearish.Location = new System.Drawing.Point(1142, 10);
            this.m4bearish.Margin = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.m4bearish.Name = "m4bearish";
            this.m4bearish.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.m4bearish.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.m4bearish.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4bearish.Size = new System.Drawing.Size(120, 31);
            this.m4bearish.TabIndex = 22;
            this.m4bearish.Text = "Bearish";
            this.m4bearish.CheckedChanged += new System.EventHandler(this.m4bullish_CheckedChanged);
            this.m4bearish.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeasonGrid_KeyDown);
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
            // MonthStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "MonthStock";
            this.Size = new System.Drawing.Size(1464, 840);
            this.Load += new System.EventHandler(this.MonthStock_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SeasonGrid)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Nevron.UI.WinForm.Controls.NPopup nPopupIndices;
        private M4ContextMenu m4result;
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuy;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSell;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSnapQuote;
        private Nevron.UI.WinForm.Controls.NCommand nCommandChart;
        private Nevron.UI.WinForm.Controls.NCommand nCommandAddwl;
        private Nevron.UI.WinForm.Controls.NCommand nCommandGridLines;
        private Nevron.UI.WinForm.Controls.NCommand nBuyPlus;
        private Nevron.UI.WinForm.Controls.NCommand nSellMinus;
        public SymGridView SeasonGrid;
        private M4DataGridViewTextBoxColumn Symbol;
        private M4DataGridViewTextBoxColumn TotalYear;
        private M4DataGridViewTextBoxColumn TotalPositiveYear;
        private M4DataGridViewTextBoxColumn ConsecutivePositiveYear;
        private M4DataGridViewTextBoxColumn Positive;
        private M4DataGridViewTextBoxColumn MaxChange;
        private M4DataGridViewTextBoxColumn MinChange;
        private M4DataGridViewTextBoxColumn AverageChange;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private Nevron.UI.WinForm.Controls.NPopupCombo indicessearch;
        private System.Windows.Forms.Label label2;
        private M4ComboBox m4month;
        private M4RadioButton m4bullish;
        private M4RadioButton m4bearish;
        private Nevron.UI.WinForm.Controls.NCommand nCommandbasketorder;
        private Nevron.UI.WinForm.Controls.NCommand naftermarketbasketorder;
    }
}
