namespace GALNOTIA
{
    partial class ContractNotesStatements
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContractNotesStatements));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.nButtonGenerate = new Nevron.UI.WinForm.Controls.NButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nButtonDownload = new Nevron.UI.WinForm.Controls.NButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.m4DGVContractNotesStatements = new NM4DataGridView();
            this.colSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.date = new M4DataGridViewTextBoxColumn();
            this.segment = new M4DataGridViewTextBoxColumn();
            this.colFileName = new M4DataGridViewTextBoxColumn();
            this.colActions = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnDownload = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnEmail = new System.Windows.Forms.DataGridViewImageColumn();
            this.viewhide = new M4DataGridViewTextBoxColumn();
            this.dowloadhide = new M4DataGridViewTextBoxColumn();
            this.emailhide = new M4DataGridViewTextBoxColumn();
            this.m4CMContrStmnts = new M4ContextMenu(this.components);
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nComboStatementType = new M4ComboBox();
            this.nComboSegment = new M4ComboBox();
            this.nDateTimeFrom = new M4DateTimePicker();
            this.nDateTimeTo = new M4DateTimePicker();
            this.nComboDuration = new M4ComboBox();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVContractNotesStatements)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 21);
            this.label1.TabIndex = 3;
            this.label1.Text = "Statement Type";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(182, 2);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 21);
            this.label2.TabIndex = 4;
            this.label2.Text = "Segment";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(368, 2);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 21);
            this.label3.TabIndex = 5;
            this.label3.Text = "From";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nButtonGenerate
            // 
            this.nButtonGenerate.AutoSize = true;
            this.nButtonGenerate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nButtonGenerate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nButtonGenerate.Location = new System.Drawing.Point(916, 2);
            this.nButtonGenerate.Margin = new System.Windows.Forms.Padding(2);
            this.nButtonGenerate.Name = "nButtonGenerate";
            this.nButtonGenerate.Palette.Scheme = ((Nevron.UI.WinForm.Controls.ColorScheme)(5));
            this.nButtonGenerate.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nButtonGenerate.Size = new System.Drawing.Size(65, 21);
            this.nButtonGenerate.TabIndex = 11;
            this.nButtonGenerate.Text = "Apply";
            this.nButtonGenerate.UseVisualStyleBackColor = false;
            this.nButtonGenerate.Click += new System.EventHandler(this.nButtonGen_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(554, 2);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 21);
            this.label4.TabIndex = 12;
            this.label4.Text = "To";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(729, 2);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 21);
            this.label5.TabIndex = 13;
            this.label5.Text = "Duration";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nButtonDownload
            // 
            this.nButtonDownload.AutoSize = true;
            this.nButtonDownload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nButtonDownload.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nButtonDownload.Location = new System.Drawing.Point(985, 2);
            this.nButtonDownload.Margin = new System.Windows.Forms.Padding(2);
            this.nButtonDownload.Name = "nButtonDownload";
            this.nButtonDownload.Palette.Scheme = ((Nevron.UI.WinForm.Controls.ColorScheme)(5));
            this.nButtonDownload.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nButtonDownload.Size = new System.Drawing.Size(129, 21);
            this.nButtonDownload.TabIndex = 16;
            this.nButtonDownload.Text = "Download Selected";
            this.nButtonDownload.UseVisualStyleBackColor = false;
            this.nButtonDownload.Click += new System.EventHandler(this.nButtonDownload_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 12;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.053691F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.053691F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.389261F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.389261F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.389261F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.389261F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.067813F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.595988F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.635148F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.17478F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.208214F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.46132F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.m4DGVContractNotesStatements, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.nComboStatementType, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.nComboSegment, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label3, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.nDateTimeFrom, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.label4, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.nDateTimeTo, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.label5, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.nComboDuration, 9, 0);
            this.tableLayoutPanel2.Controls.Add(this.nButtonGenerate, 10, 0);
            this.tableLayoutPanel2.Controls.Add(this.nButtonDownload, 11, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1116, 361);
            this.tableLayoutPanel2.TabIndex = 60;
            this.tableLayoutPanel2.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            // 
            // m4DGVContractNotesStatements
            // 
            this.m4DGVContractNotesStatements.AllowUserToAddRows = false;
            this.m4DGVContractNotesStatements.AllowUserToDeleteRows = false;
            this.m4DGVContractNotesStatements.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m4DGVContractNotesStatements.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4DGVContractNotesStatements.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4DGVContractNotesStatements.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelected,
            this.date,
            this.segment,
            this.colFileName,
            this.colActions,
            this.btnDownload,
            this.btnEmail,
            this.viewhide,
            this.dowloadhide,
            this.emailhide});
            this.tableLayoutPanel2.SetColumnSpan(this.m4DGVContractNotesStatements, 12);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m4DGVContractNotesStatements.DefaultCellStyle = dataGridViewCellStyle1;
            this.m4DGVContractNotesStatements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4DGVContractNotesStatements.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.m4DGVContractNotesStatements.Location = new System.Drawing.Point(2, 27);
            this.m4DGVContractNotesStatements.Margin = new System.Windows.Forms.Padding(2);
            this.m4DGVContractNotesStatements.Name = "m4DGVContractNotesStatements";
            this.m4DGVContractNotesStatements.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("m4DGVContractNotesStatements.Palette")));
            this.m4DGVContractNotesStatements.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4DGVContractNotesStatements.ReadOnly = true;
            this.m4DGVContractNotesStatements.RowHeadersVisible = false;
            this.m4DGVContractNotesStatements.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m4DGVContractNotesStatements.ShowColumnChooser = true;
            this.m4DGVContractNotesStatements.Size = new System.Drawing.Size(1112, 332);
            this.m4DGVContractNotesStatements.SymOperations = this.m4CMContrStmnts;
            this.m4DGVContractNotesStatements.TabIndex = 15;
            this.m4DGVContractNotesStatements.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.m4DGVContractNotesStatements_SymOperation);
            this.m4DGVContractNotesStatements.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m4DGVContractNotesStatements_CellContentClick);
            // 
            // colSelected
            // 
            this.colSelected.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colSelected.FillWeight = 10F;
            this.colSelected.HeaderText = "";
            this.colSelected.MinimumWidth = 10;
            this.colSelected.Name = "colSelected";
            this.colSelected.ReadOnly = true;
            this.colSelected.Width = 10;
            // 
            // date
            // 
            this.date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.date.ColumnValueType = typeof(System.DateTime);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.date.DefaultCellStyle = dataGridViewCellStyle2;
            this.date.FillWeight = 109.1371F;
            this.date.HeaderText = "Date";
            this.date.Name = "date";
            this.date.QuickAccess = true;
            this.date.ReadOnly = true;
            this.date.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // segment
            // 
            this.segment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.segment.ColumnValueType = typeof(string);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.segment.DefaultCellStyle = dataGridViewCellStyle3;
            this.segment.FillWeight = 109.1371F;
            this.segment.HeaderText = "Segment";
            this.segment.Name = "segment";
            this.segment.QuickAccess = true;
            this.segment.ReadOnly = true;
            this.segment.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.segment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colFileName
            // 
            this.colFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFileName.ColumnValueType = typeof(string);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colFileName.DefaultCellStyle = dataGridViewCellStyle4;
            this.colFileName.FillWeight = 109.1371F;
            this.colFileName.HeaderText = "File Name";
            this.colFileName.Name = "colFileName";
            this.colFileName.QuickAccess = true;
            this.colFileName.ReadOnly = true;
            this.colFileName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colFileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colActions
            // 
            this.colActions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colActions.FillWeight = 109.1371F;
            this.colActions.HeaderText = "View";
            this.colActions.Image = ((System.Drawing.Image)(resources.GetObject("colActions.Image")));
            this.colActions.Name = "colActions";
            this.colActions.ReadOnly = true;
            this.colActions.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colActions.Width = 36;
            // 
            // btnDownload
            // 
            this.btnDownload.HeaderText = "DownLoad";
            this.btnDownload.Image = ((System.Drawing.Image)(resources.GetObject("btnDownload.Image")));
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.ReadOnly = true;
            this.btnDownload.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // btnEmail
            // 
            this.btnEmail.HeaderText = "Email";
            this.btnEmail.Image = global::GALNOTIA.Properties.Resources.mail;
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.ReadOnly = true;
            this.btnEmail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // viewhide
            // 
            this.viewhide.ColumnValueType = typeof(string);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.viewhide.DefaultCellStyle = dataGridViewCellStyle5;
            this.viewhide.FillWeight = 2F;
            this.viewhide.HeaderText = "viewhide";
            this.viewhide.MinimumWidth = 2;
            this.viewhide.Name = "viewhide";
            this.viewhide.QuickAccess = true;
            this.viewhide.ReadOnly = true;
            this.viewhide.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.viewhide.Visible = false;
            // 
            // dowloadhide
            // 
            this.dowloadhide.ColumnValueType = typeof(string);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dowloadhide.DefaultCellStyle = dataGridViewCellStyle6;
            this.dowloadhide.FillWeight = 2F;
            this.dowloadhide.HeaderText = "dowloadhide";
            this.dowloadhide.MinimumWidth = 2;
            this.dowloadhide.Name = "dowloadhide";
            this.dowloadhide.QuickAccess = true;
            this.dowloadhide.ReadOnly = true;
            this.dowloadhide.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dowloadhide.Visible = false;
            // 
            // emailhide
            // 
            this.emailhide.ColumnValueType = typeof(string);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.emailhide.DefaultCellStyle = dataGridViewCellStyle7;
            this.emailhide.FillWeight = 2F;
            this.emailhide.HeaderText = "emailhide";
            this.emailhide.MinimumWidth = 2;
            this.emailhide.Name = "emailhide";
            this.emailhide.QuickAccess = true;
            this.emailhide.ReadOnly = true;
            this.emailhide.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.emailhide.Visible = false;
            // 
            // m4CMContrStmnts
            // 
            this.m4CMContrStmnts.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommand1});
            // 
            // nCommand1
            // 
            this.nCommand1.Properties.Text = "Show / Hide Gridlines";
            // 
            // nComboStatementType
            // 
            this.nComboStatementType.ArrowBrushColor = System.Drawing.Color.Transparent;
            this.nComboStatementType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.nComboStatementType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.nComboStatementType.BackColor = System.Drawing.Color.Black;
            this.nComboStatementType.BorderBrushColor = System.Drawing.Color.Black;
            this.nComboStatementType.BorderColor = System.Drawing.Color.Orange;
            this.nComboStatementType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.nComboStatementType.ButtonColor = System.Drawing.Color.Transparent;
            this.nComboStatementType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nComboStatementType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nComboStatementType.ForeColor = System.Drawing.Color.White;
            this.nComboStatementType.FormattingEnabled = true;
            this.nComboStatementType.Items.AddRange(new object[] {
            "Bill",
            "Contract",
            "Margin"});
            this.nComboStatementType.Location = new System.Drawing.Point(92, 2);
            this.nComboStatementType.Margin = new System.Windows.Forms.Padding(2);
            this.nComboStatementType.Name = "nComboStatementType";
            this.nComboStatementType.Size = new System.Drawing.Size(86, 21);
            this.nComboStatementType.TabIndex = 54;
            this.nComboStatementType.SelectedIndexChanged += new System.EventHandler(this.nComboStatementType_SelectedIndexChanged);
            // 
            // nComboSegment
            // 
            this.nComboSegment.ArrowBrushColor = System.Drawing.Color.Transparent;
            this.nComboSegment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.nComboSegment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.nComboSegment.BackColor = System.Drawing.Color.Black;
            this.nComboSegment.BorderBrushColor = System.Drawing.Color.Black;
            this.nComboSegment.BorderColor = System.Drawing.Color.Orange;
            this.nComboSegment.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.nComboSegment.ButtonColor = System.Drawing.Color.Transparent;
            this.nComboSegment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nComboSegment.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nComboSegment.ForeColor = System.Drawing.Color.White;
            this.nComboSegment.FormattingEnabled = true;
            this.nComboSegment.Items.AddRange(new object[] {
            "Cash",
            "Mutual Fund",
            "F&O",
            "Currency"});
            this.nComboSegment.Location = new System.Drawing.Point(275, 2);
            this.nComboSegment.Margin = new System.Windows.Forms.Padding(2);
            this.nComboSegment.Name = "nComboSegment";
            this.nComboSegment.Size = new System.Drawing.Size(89, 21);
            this.nComboSegment.TabIndex = 55;
            this.nComboSegment.SelectedIndexChanged += new System.EventHandler(this.nComboSegment_SelectedIndexChanged);
            // 
            // nDateTimeFrom
            // 
            this.nDateTimeFrom.BackColor = System.Drawing.Color.White;
            this.nDateTimeFrom.BorderColor = System.Drawing.Color.Black;
            this.nDateTimeFrom.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.nDateTimeFrom.CalendarForeColor = System.Drawing.Color.White;
            this.nDateTimeFrom.CalendarMonthBackground = System.Drawing.Color.Black;
            this.nDateTimeFrom.CalendarTitleBackColor = System.Drawing.Color.Black;
            this.nDateTimeFrom.CalendarTitleForeColor = System.Drawing.Color.White;
            this.nDateTimeFrom.CalendarTrailingForeColor = System.Drawing.Color.Black;
            this.nDateTimeFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nDateTimeFrom.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nDateTimeFrom.ForeColor = System.Drawing.Color.Black;
            this.nDateTimeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.nDateTimeFrom.Location = new System.Drawing.Point(461, 2);
            this.nDateTimeFrom.Margin = new System.Windows.Forms.Padding(2);
            this.nDateTimeFrom.Name = "nDateTimeFrom";
            this.nDateTimeFrom.Size = new System.Drawing.Size(89, 22);
            this.nDateTimeFrom.TabIndex = 58;
            this.nDateTimeFrom.Value = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.nDateTimeFrom.ValueChanged += new System.EventHandler(this.nDateTimeFrom_ValueChanged);
            // 
            // nDateTimeTo
            // 
            this.nDateTimeTo.BackColor = System.Drawing.Color.White;
            this.nDateTimeTo.BorderColor = System.Drawing.Color.Black;
            this.nDateTimeTo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.nDateTimeTo.CalendarForeColor = System.Drawing.Color.White;
            this.nDateTimeTo.CalendarMonthBackground = System.Drawing.Color.Black;
            this.nDateTimeTo.CalendarTitleBackColor = System.Drawing.Color.Black;
            this.nDateTimeTo.CalendarTitleForeColor = System.Drawing.Color.White;
            this.nDateTimeTo.CalendarTrailingForeColor = System.Drawing.Color.Black;
            this.nDateTimeTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nDateTimeTo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nDateTimeTo.ForeColor = System.Drawing.Color.Black;
            this.nDateTimeTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.nDateTimeTo.Location = new System.Drawing.Point(633, 2);
            this.nDateTimeTo.Margin = new System.Windows.Forms.Padding(2);
            this.nDateTimeTo.Name = "nDateTimeTo";
            this.nDateTimeTo.Size = new System.Drawing.Size(92, 22);
            this.nDateTimeTo.TabIndex = 57;
            this.nDateTimeTo.ValueChanged += new System.EventHandler(this.nDateTimeTo_ValueChanged);
            // 
            // nComboDuration
            // 
            this.nComboDuration.ArrowBrushColor = System.Drawing.Color.Transparent;
            this.nComboDuration.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.nComboDuration.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.nComboDuration.BackColor = System.Drawing.Color.Black;
            this.nComboDuration.BorderBrushColor = System.Drawing.Color.Black;
            this.nComboDuration.BorderColor = System.Drawing.Color.Orange;
            this.nComboDuration.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.nComboDuration.ButtonColor = System.Drawing.Color.Transparent;
            this.nComboDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nComboDuration.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nComboDuration.ForeColor = System.Drawing.Color.White;
            this.nComboDuration.FormattingEnabled = true;
            this.nComboDuration.Items.AddRange(new object[] {
            "Your Last trading day",
            "This Month",
            "Previous Month",
            "This Quarter",
            "Previous Quarter",
            "This Year",
            "Previous Year"});
            this.nComboDuration.Location = new System.Drawing.Point(792, 2);
            this.nComboDuration.Margin = new System.Windows.Forms.Padding(2);
            this.nComboDuration.Name = "nComboDuration";
            this.nComboDuration.Size = new System.Drawing.Size(120, 21);
            this.nComboDuration.TabIndex = 56;
            this.nComboDuration.SelectedIndexChanged += new System.EventHandler(this.nComboDuration_SelectedIndexChanged);
            // 
            // ContractNotesStatements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.Controls.Add(this.tableLayoutPanel2);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ContractNotesStatements";
            this.Size = new System.Drawing.Size(1116, 361);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVContractNotesStatements)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Nevron.UI.WinForm.Controls.NButton nButtonGenerate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public NM4DataGridView m4DGVContractNotesStatements;
        private M4ContextMenu m4CMContrStmnts;
        private Nevron.UI.WinForm.Controls.NCommand nCommand1;
        private M4ComboBox nComboStatementType;
        private M4ComboBox nComboSegment;
        private M4ComboBox nComboDuration;
        private M4DateTimePicker nDateTimeTo;
        private M4DateTimePicker nDateTimeFrom;
        private Nevron.UI.WinForm.Controls.NButton nButtonDownload;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelected;
        private M4DataGridViewTextBoxColumn date;
        private M4DataGridViewTextBoxColumn segment;
        private M4DataGridViewTextBoxColumn colFileName;
        private System.Windows.Forms.DataGridViewImageColumn colActions;
        private System.Windows.Forms.DataGridViewImageColumn btnDownload;
        private System.Windows.Forms.DataGridViewImageColumn btnEmail;
        private M4DataGridViewTextBoxColumn viewhide;
        private M4DataGridViewTextBoxColumn dowloadhide;
        private M4DataGridViewTextBoxColumn emailhide;
    }
}
