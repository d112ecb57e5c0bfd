namespace GALNOTIA
{
    partial class FNOTaxReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNOTaxReport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nButtonGenerate = new Nevron.UI.WinForm.Controls.NButton();
            this.nButton1 = new Nevron.UI.WinForm.Controls.NButton();
            this.label3 = new System.Windows.Forms.Label();
            this.totaltaxes = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.m4Type = new GALNOTIA.M4ComboBox();
            this.m4DGVFNOTaxReport = new GALNOTIA.NM4DataGridView();
            this.m4CMFNOTax = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nComboBoxYear = new GALNOTIA.M4ComboBox();
            this.lbltotalcharges = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nTextBoxTaxRate = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.nrtnMail = new Nevron.UI.WinForm.Controls.NButton();
            this.nPdf = new Nevron.UI.WinForm.Controls.NButton();
            this.nButton2 = new Nevron.UI.WinForm.Controls.NButton();
            this.label5 = new System.Windows.Forms.Label();
            this.colExchange = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colSecurityName = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVFNOTaxReport)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(122, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 5, 2, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "Tax Rate (%)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 24);
            this.label1.TabIndex = 16;
            this.label1.Text = "Year";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nButtonGenerate
            // 
            this.nButtonGenerate.Location = new System.Drawing.Point(360, 4);
            this.nButtonGenerate.Name = "nButtonGenerate";
            this.nButtonGenerate.Size = new System.Drawing.Size(75, 23);
            this.nButtonGenerate.TabIndex = 18;
            this.nButtonGenerate.Text = "Generate";
            this.nButtonGenerate.Click += new System.EventHandler(this.nButtonGen_Click);
            // 
            // nButton1
            // 
            this.nButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nButton1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nButton1.Location = new System.Drawing.Point(362, 2);
            this.nButton1.Margin = new System.Windows.Forms.Padding(2);
            this.nButton1.Name = "nButton1";
            this.nButton1.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Dark;
            this.nButton1.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Manual;
            this.nButton1.Size = new System.Drawing.Size(56, 24);
            this.nButton1.TabIndex = 28;
            this.nButton1.Text = "Generate";
            this.nButton1.UseVisualStyleBackColor = false;
            this.nButton1.Click += new System.EventHandler(this.nButtonGen_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.tableLayoutPanel2.SetColumnSpan(this.label3, 2);
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(2, 432);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 16);
            this.label3.TabIndex = 44;
            this.label3.Text = "Total Taxes:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // totaltaxes
            // 
            this.totaltaxes.AutoSize = true;
            this.totaltaxes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.totaltaxes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.totaltaxes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totaltaxes.Location = new System.Drawing.Point(122, 432);
            this.totaltaxes.Margin = new System.Windows.Forms.Padding(2);
            this.totaltaxes.Name = "totaltaxes";
            this.totaltaxes.Size = new System.Drawing.Size(56, 16);
            this.totaltaxes.TabIndex = 45;
            this.totaltaxes.Text = "NA";
            this.totaltaxes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.Controls.Add(this.m4Type, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.m4DGVFNOTaxReport, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.nComboBoxYear, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.totaltaxes, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbltotalcharges, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.label4, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.nTextBoxTaxRate, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.nButton1, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.label5, 4, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(603, 450);
            this.tableLayoutPanel2.TabIndex = 55;
            this.tableLayoutPanel2.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel2_CellPaint);
            // 
            // m4Type
            // 
            this.m4Type.ArrowBrushColor = System.Drawing.Color.Transparent;
            this.m4Type.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.m4Type.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.m4Type.BackColor = System.Drawing.Color.Black;
            this.m4Type.BorderBrushColor = System.Drawing.Color.Black;
            this.m4Type.BorderColor = System.Drawing.Color.Orange;
            this.m4Type.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.m4Type.ButtonColor = System.Drawing.Color.Transparent;
            this.m4Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4Type.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4Type.ForeColor = System.Drawing.Color.White;
            this.m4Type.FormattingEnabled = true;
            this.m4Type.Items.AddRange(new object[] {
            "FIFO",
            "Weighted Average"});
            this.m4Type.Location = new System.Drawing.Point(302, 4);
            this.m4Type.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.m4Type.Name = "m4Type";
            this.m4Type.Size = new System.Drawing.Size(56, 21);
            this.m4Type.TabIndex = 58;
            this.m4Type.Text = "FIFO";
            // 
            // m4DGVFNOTaxReport
            // 
            this.m4DGVFNOTaxReport.AllowUserToAddRows = false;
            this.m4DGVFNOTaxReport.AllowUserToDeleteRows = false;
            this.m4DGVFNOTaxReport.AllowUserToOrderColumns = true;
            this.m4DGVFNOTaxReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m4DGVFNOTaxReport.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4DGVFNOTaxReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4DGVFNOTaxReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExchange,
            this.colSecurityName,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn7});
            this.tableLayoutPanel2.SetColumnSpan(this.m4DGVFNOTaxReport, 8);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m4DGVFNOTaxReport.DefaultCellStyle = dataGridViewCellStyle1;
            this.m4DGVFNOTaxReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4DGVFNOTaxReport.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.m4DGVFNOTaxReport.Location = new System.Drawing.Point(1, 29);
            this.m4DGVFNOTaxReport.Margin = new System.Windows.Forms.Padding(1);
            this.m4DGVFNOTaxReport.Name = "m4DGVFNOTaxReport";
            this.m4DGVFNOTaxReport.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("m4DGVFNOTaxReport.Palette")));
            this.m4DGVFNOTaxReport.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Manual;
            this.m4DGVFNOTaxReport.ReadOnly = true;
            this.m4DGVFNOTaxReport.RowHeadersVisible = false;
            this.m4DGVFNOTaxReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m4DGVFNOTaxReport.ShowColumnChooser = true;
            this.m4DGVFNOTaxReport.Size = new System.Drawing.Size(601, 400);
            this.m4DGVFNOTaxReport.SymOperations = this.m4CMFNOTax;
            this.m4DGVFNOTaxReport.TabIndex = 29;
            this.m4DGVFNOTaxReport.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.m4DGVFNOTaxReport_SymOperation);
            this.m4DGVFNOTaxReport.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m4DGVFNOTaxReport_CellContentClick);
            // 
            // m4CMFNOTax
            // 
            this.m4CMFNOTax.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommand1});
            // 
            // nCommand1
            // 
            this.nCommand1.Properties.Text = "Show / Hide Gridlines";
            // 
            // nComboBoxYear
            // 
            this.nComboBoxYear.ArrowBrushColor = System.Drawing.Color.Transparent;
            this.nComboBoxYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.nComboBoxYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.nComboBoxYear.BackColor = System.Drawing.Color.Black;
            this.nComboBoxYear.BorderBrushColor = System.Drawing.Color.Black;
            this.nComboBoxYear.BorderColor = System.Drawing.Color.Orange;
            this.nComboBoxYear.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.nComboBoxYear.ButtonColor = System.Drawing.Color.Transparent;
            this.nComboBoxYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nComboBoxYear.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nComboBoxYear.ForeColor = System.Drawing.Color.White;
            this.nComboBoxYear.FormattingEnabled = true;
            this.nComboBoxYear.Location = new System.Drawing.Point(62, 4);
            this.nComboBoxYear.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.nComboBoxYear.Name = "nComboBoxYear";
            this.nComboBoxYear.Size = new System.Drawing.Size(56, 21);
            this.nComboBoxYear.TabIndex = 54;
            // 
            // lbltotalcharges
            // 
            this.lbltotalcharges.AutoSize = true;
            this.lbltotalcharges.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.lbltotalcharges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbltotalcharges.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotalcharges.ForeColor = System.Drawing.Color.White;
            this.lbltotalcharges.Location = new System.Drawing.Point(362, 432);
            this.lbltotalcharges.Margin = new System.Windows.Forms.Padding(2);
            this.lbltotalcharges.Name = "lbltotalcharges";
            this.lbltotalcharges.Size = new System.Drawing.Size(56, 16);
            this.lbltotalcharges.TabIndex = 46;
            this.lbltotalcharges.Text = "NA";
            this.lbltotalcharges.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(302, 432);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 16);
            this.label4.TabIndex = 47;
            this.label4.Text = "Total Gain/Loss:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nTextBoxTaxRate
            // 
            this.nTextBoxTaxRate.BackColor = System.Drawing.Color.Black;
            this.nTextBoxTaxRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTextBoxTaxRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nTextBoxTaxRate.ForeColor = System.Drawing.Color.White;
            this.nTextBoxTaxRate.Location = new System.Drawing.Point(182, 4);
            this.nTextBoxTaxRate.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.nTextBoxTaxRate.Name = "nTextBoxTaxRate";
            this.nTextBoxTaxRate.Size = new System.Drawing.Size(56, 20);
            this.nTextBoxTaxRate.TabIndex = 56;
            this.nTextBoxTaxRate.TextChanged += new System.EventHandler(this.nTextBoxTaxRate_TextChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.nrtnMail);
            this.flowLayoutPanel1.Controls.Add(this.nPdf);
            this.flowLayoutPanel1.Controls.Add(this.nButton2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(421, 1);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(181, 26);
            this.flowLayoutPanel1.TabIndex = 55;
            // 
            // nrtnMail
            // 
            this.nrtnMail.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nrtnMail.Image = global::GALNOTIA.Properties.Resources.mail;
            this.nrtnMail.Location = new System.Drawing.Point(127, 2);
            this.nrtnMail.Margin = new System.Windows.Forms.Padding(2);
            this.nrtnMail.Name = "nrtnMail";
            this.nrtnMail.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Dark;
            this.nrtnMail.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Manual;
            this.nrtnMail.Size = new System.Drawing.Size(52, 20);
            this.nrtnMail.TabIndex = 57;
            this.nrtnMail.UseVisualStyleBackColor = false;
            this.nrtnMail.Click += new System.EventHandler(this.nrtnMail_Click);
            // 
            // nPdf
            // 
            this.nPdf.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nPdf.Image = global::GALNOTIA.Properties.Resources.pdf;
            this.nPdf.Location = new System.Drawing.Point(71, 2);
            this.nPdf.Margin = new System.Windows.Forms.Padding(2);
            this.nPdf.Name = "nPdf";
            this.nPdf.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Dark;
            this.nPdf.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Manual;
            this.nPdf.Size = new System.Drawing.Size(52, 20);
            this.nPdf.TabIndex = 56;
            this.nPdf.UseVisualStyleBackColor = false;
            this.nPdf.Click += new System.EventHandler(this.nPdf_Click);
            // 
            // nButton2
            // 
            this.nButton2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nButton2.Image = global::GALNOTIA.Properties.Resources.excel;
            this.nButton2.Location = new System.Drawing.Point(15, 2);
            this.nButton2.Margin = new System.Windows.Forms.Padding(2);
            this.nButton2.Name = "nButton2";
            this.nButton2.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Dark;
            this.nButton2.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Manual;
            this.nButton2.Size = new System.Drawing.Size(52, 20);
            this.nButton2.TabIndex = 55;
            this.nButton2.UseVisualStyleBackColor = false;
            this.nButton2.Click += new System.EventHandler(this.nButton2_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(242, 2);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 24);
            this.label5.TabIndex = 57;
            this.label5.Text = "Type";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // colExchange
            // 
            this.colExchange.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colExchange.ColumnValueType = typeof(string);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colExchange.DefaultCellStyle = dataGridViewCellStyle2;
            this.colExchange.HeaderText = "Exchange";
            this.colExchange.Name = "colExchange";
            this.colExchange.QuickAccess = true;
            this.colExchange.ReadOnly = true;
            this.colExchange.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colExchange.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSecurityName
            // 
            this.colSecurityName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSecurityName.ColumnValueType = typeof(string);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSecurityName.DefaultCellStyle = dataGridViewCellStyle3;
            this.colSecurityName.HeaderText = "Security Name";
            this.colSecurityName.Name = "colSecurityName";
            this.colSecurityName.QuickAccess = true;
            this.colSecurityName.ReadOnly = true;
            this.colSecurityName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSecurityName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.ColumnValueType = typeof(double);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn3.HeaderText = "Gain/Loss (Rs.)";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.QuickAccess = true;
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.ColumnValueType = typeof(double);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn5.HeaderText = "Tax (Rs.)";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.QuickAccess = true;
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Action";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // FNOTaxReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "FNOTaxReport";
            this.Size = new System.Drawing.Size(603, 450);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVFNOTaxReport)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Nevron.UI.WinForm.Controls.NButton nButtonGenerate;
        private Nevron.UI.WinForm.Controls.NButton nButton1;
        public NM4DataGridView m4DGVFNOTaxReport;
        private M4ContextMenu m4CMFNOTax;
        private Nevron.UI.WinForm.Controls.NCommand nCommand1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label totaltaxes;
        private M4ComboBox nComboBoxYear;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Nevron.UI.WinForm.Controls.NButton nButton2;
        private Nevron.UI.WinForm.Controls.NButton nPdf;
        private System.Windows.Forms.Label lbltotalcharges;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox nTextBoxTaxRate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private M4ComboBox m4Type;
        private System.Windows.Forms.Label label5;
        private Nevron.UI.WinForm.Controls.NButton nrtnMail;
        private GALNOTIA.M4DataGridViewTextBoxColumn colExchange;
        private GALNOTIA.M4DataGridViewTextBoxColumn colSecurityName;
        private GALNOTIA.M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private GALNOTIA.M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewTextBoxColumn7;
    }
}
