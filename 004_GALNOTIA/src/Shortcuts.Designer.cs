namespace GALNOTIA
{
    partial class Shortcuts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Shortcuts));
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.general = new M4RadioButton();
            this.charting = new M4RadioButton();
            this.txt_StockName = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dupgrid = new NM4DataGridView();
            this.descsymGridViem = new NM4DataGridView();
            this.Shortcutkey = new M4DataGridViewTextBoxColumn();
            this.Mainfeaturescreen = new M4DataGridViewTextBoxColumn();
            this.description = new M4DataGridViewTextBoxColumn();
            this.ChartsymGridView = new NM4DataGridView();
            this.function = new M4DataGridViewTextBoxColumn();
            this.chartshortcuts = new M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dupgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descsymGridViem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartsymGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(42, 42, 43);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(900, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.general);
            this.flowLayoutPanel1.Controls.Add(this.charting);
            this.flowLayoutPanel1.Controls.Add(this.txt_StockName);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1, 1);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(898, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // general
            // 
            this.general.ButtonProperties.BorderOffset = 1;
            this.general.ButtonProperties.ShowFocusRect = false;
            this.general.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.general.Location = new System.Drawing.Point(3, 3);
            this.general.Name = "general";
            this.general.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.general.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.general.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.general.Size = new System.Drawing.Size(90, 16);
            this.general.TabIndex = 22;
            this.general.Text = "General";
            this.general.CheckedChanged += new System.EventHandler(this.general_CheckedChanged);
            this.general.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Shortcuts_KeyDown);
            this.general.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Shortcuts_KeyPress);
            // 
            // charting
            // 
            this.charting.ButtonProperties.BorderOffset = 1;
            this.charting.ButtonProperties.ShowFocusRect = false;
            this.charting.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.charting.Location = new System.Drawing.Point(99, 3);
            this.charting.Name = "charting";
            this.charting.Palette.ControlText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.charting.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.charting.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.charting.Size = new System.Drawing.Size(80, 16);
            this.charting.TabIndex = 21;
            this.charting.Text = "Charting";
            this.charting.CheckedChanged += new System.EventHandler(this.charting_CheckedChanged);
            this.charting.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Shortcuts_KeyDown);
            this.charting.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Shortcuts_KeyPress);
            // 
            // txt_StockName
            // 
            this.txt_StockName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_StockName.BackColor = System.Drawing.Color.Black;
            this.txt_StockName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_StockName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_StockName.ForeColor = System.Drawing.Color.Gray;
            this.txt_StockName.Location = new System.Drawing.Point(272, 1);
            this.txt_StockName.Margin = new System.Windows.Forms.Padding(90, 1, 1, 1);
            this.txt_StockName.Name = "txt_StockName";
            this.txt_StockName.Size = new System.Drawing.Size(416, 22);
            this.txt_StockName.TabIndex = 37;
            this.txt_StockName.Text = "Search here";
            this.txt_StockName.Click += new System.EventHandler(this.txt_StockName_Click);
            this.txt_StockName.TextChanged += new System.EventHandler(this.txt_StockName_TextChanged);
            this.txt_StockName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Shortcuts_KeyDown);
            this.txt_StockName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Shortcuts_KeyPress);
            this.txt_StockName.Leave += new System.EventHandler(this.txt_StockName_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dupgrid);
            this.panel1.Controls.Add(this.descsymGridViem);
            this.panel1.Controls.Add(this.ChartsymGridView);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 33);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(898, 366);
            this.panel1.TabIndex = 1;
            // 
            // dupgrid
            // 
            this.dupgrid.AllowUserToAddRows = false;
            this.dupgrid.AllowUserToDeleteRows = false;
            this.dupgrid.AllowUserToOrderColumns = true;
            this.dupgrid.AllowUserToResizeColumns = false;
            this.dupgrid.AllowUserToResizeRows = false;
            this.dupgrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dupgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dupgrid.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dupgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dupgrid.ColumnHeadersHeight = 28;
            this.dupgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dupgrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dupgrid.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.dupgrid.Location = new System.Drawing.Point(74, 102);
            this.dupgrid.MultiSelect = false;
            this.dupgrid.Name = "dupgrid";
            this.dupgrid.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("dupgrid.Palette")));
            this.dupgrid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.dupgrid.ReadOnly = true;
            this.dupgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dupgrid.RowHeadersVisible = false;
            this.dupgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dupgrid.ShowColumnChooser = true;
            this.dupgrid.Size = new System.Drawing.Size(591, 101);
            this.dupgrid.SymOperations = null;
            this.dupgrid.TabIndex = 41;
            this.dupgrid.Visible = false;
            // 
            // descsymGridViem
            // 
            this.descsymGridViem.AllowUserToAddRows = false;
            this.descsymGridViem.AllowUserToDeleteRows = false;
            this.descsymGridViem.AllowUserToOrderColumns = true;
            this.descsymGridViem.AllowUserToResizeColumns = false;
            this.descsymGridViem.AllowUserToResizeRows = false;
            this.descsymGridViem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.descsymGridViem.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.descsymGridViem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.descsymGridViem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.descsymGridViem.ColumnHeadersHeight = 28;
            this.descsymGridViem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.descsymGridViem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Shortcutkey,
            this.Mainfeaturescreen,
            this.description});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.descsymGridViem.DefaultCellStyle = dataGridViewCellStyle5;
            this.descsymGridViem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descsymGridViem.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.descsymGridViem.Location = new System.Drawing.Point(0, 0);
            this.descsymGridViem.MultiSelect = false;
            this.descsymGridViem.Name = "descsymGridViem";
            this.descsymGridViem.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("descsymGridViem.Palette")));
            this.descsymGridViem.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.descsymGridViem.ReadOnly = true;
            this.descsymGridViem.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.descsymGridViem.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.descsymGridViem.RowHeadersVisible = false;
            this.descsymGridViem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.descsymGridViem.ShowColumnChooser = true;
            this.descsymGridViem.Size = new System.Drawing.Size(898, 366);
            this.descsymGridViem.SymOperations = null;
            this.descsymGridViem.TabIndex = 14;
            this.descsymGridViem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Shortcuts_KeyDown);
            this.descsymGridViem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Shortcuts_KeyPress);
            // 
            // Shortcutkey
            // 
            this.Shortcutkey.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Shortcutkey.ColumnValueType = typeof(string);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.Shortcutkey.DefaultCellStyle = dataGridViewCellStyle7;
            this.Shortcutkey.HeaderText = "Default";
            this.Shortcutkey.Name = "Shortcutkey";
            this.Shortcutkey.QuickAccess = true;
            this.Shortcutkey.ReadOnly = true;
            this.Shortcutkey.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Mainfeaturescreen
            // 
            this.Mainfeaturescreen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Mainfeaturescreen.ColumnValueType = typeof(string);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Mainfeaturescreen.DefaultCellStyle = dataGridViewCellStyle8;
            this.Mainfeaturescreen.HeaderText = "Main Feature /Screen";
            this.Mainfeaturescreen.Name = "Mainfeaturescreen";
            this.Mainfeaturescreen.QuickAccess = true;
            this.Mainfeaturescreen.ReadOnly = true;
            // 
            // description
            // 
            this.description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.description.ColumnValueType = typeof(string);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.description.DefaultCellStyle = dataGridViewCellStyle9;
            this.description.HeaderText = "Description";
            this.description.Name = "description";
            this.description.QuickAccess = true;
            this.description.ReadOnly = true;
            // 
            // ChartsymGridView
            // 
            this.ChartsymGridView.AllowUserToAddRows = false;
            this.ChartsymGridView.AllowUserToDeleteRows = false;
            this.ChartsymGridView.AllowUserToOrderColumns = true;
            this.ChartsymGridView.AllowUserToResizeColumns = false;
            this.ChartsymGridView.AllowUserToResizeRows = false;
            this.ChartsymGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.ChartsymGridView.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.ChartsymGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ChartsymGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.ChartsymGridView.ColumnHeadersHeight = 28;
            this.ChartsymGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ChartsymGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.function,
            this.chartshortcuts});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ChartsymGridView.DefaultCellStyle = dataGridViewCellStyle11;
            this.ChartsymGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChartsymGridView.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.ChartsymGridView.Location = new System.Drawing.Point(0, 0);
            this.ChartsymGridView.MultiSelect = false;
            this.ChartsymGridView.Name = "ChartsymGridView";
            this.ChartsymGridView.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("ChartsymGridView.Palette")));
            this.ChartsymGridView.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.ChartsymGridView.ReadOnly = true;
            this.ChartsymGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ChartsymGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.ChartsymGridView.RowHeadersVisible = false;
            this.ChartsymGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ChartsymGridView.ShowColumnChooser = true;
            this.ChartsymGridView.Size = new System.Drawing.Size(898, 366);
            this.ChartsymGridView.SymOperations = null;
            this.ChartsymGridView.TabIndex = 13;
            this.ChartsymGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Shortcuts_KeyDown);
            this.ChartsymGridView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Shortcuts_KeyPress);
            // 
            // function
            // 
            this.function.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.function.ColumnValueType = typeof(string);
            this.function.DataPropertyName = "function";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.function.DefaultCellStyle = dataGridViewCellStyle13;
            this.function.HeaderText = "Function";
            this.function.Name = "function";
            this.function.QuickAccess = true;
            this.function.ReadOnly = true;
            this.function.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // chartshortcuts
            // 
            this.chartshortcuts.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.chartshortcuts.ColumnValueType = typeof(string);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.chartshortcuts.DefaultCellStyle = dataGridViewCellStyle14;
            this.chartshortcuts.HeaderText = "Shortcuts";
            this.chartshortcuts.Name = "chartshortcuts";
            this.chartshortcuts.QuickAccess = true;
            this.chartshortcuts.ReadOnly = true;
            this.chartshortcuts.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Shortcuts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Shortcuts";
            this.Size = new System.Drawing.Size(900, 400);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Shortcuts_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Shortcuts_KeyPress);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dupgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descsymGridViem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartsymGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private NM4DataGridView ChartsymGridView;
        private M4RadioButton general;
        private M4RadioButton charting;
        private System.Windows.Forms.TextBox txt_StockName;
        private NM4DataGridView dupgrid;
        private M4DataGridViewTextBoxColumn function;
        private M4DataGridViewTextBoxColumn chartshortcuts;
        private M4DataGridViewTextBoxColumn Shortcutkey;
        private M4DataGridViewTextBoxColumn Mainfeaturescreen;
        private M4DataGridViewTextBoxColumn description;
        public NM4DataGridView descsymGridViem;
    }
}
