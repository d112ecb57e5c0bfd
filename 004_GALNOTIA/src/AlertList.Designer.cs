namespace GALNOTIA
{
    partial class AlertList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertList));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.alertgrid = new SymGridView();
            this.m4ContextMenu1 = new M4ContextMenu(this.components);
            this.Modify = new Nevron.UI.WinForm.Controls.NCommand();
            this.Cancel = new Nevron.UI.WinForm.Controls.NCommand();
            this.gridlines = new Nevron.UI.WinForm.Controls.NCommand();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.nmodified = new Nevron.UI.WinForm.Controls.NButton();
            this.ncancel = new Nevron.UI.WinForm.Controls.NButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.load = new Nevron.UI.WinForm.Controls.NButton();
            this.save = new Nevron.UI.WinForm.Controls.NButton();
            this.selector = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AlertNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exchange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Instrument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Expiry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Optiontype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Strikeprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Field = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comparator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comparatortype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Validity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertgrid)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.alertgrid, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.65656F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.343434F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1468, 762);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            // 
            // alertgrid
            // 
            this.alertgrid.AllowUserToAddRows = false;
            this.alertgrid.AllowUserToDeleteRows = false;
            this.alertgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.alertgrid.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.alertgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.alertgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selector,
            this.AlertNumber,
            this.Exchange,
            this.Instrument,
            this.Symbol,
            this.Expiry,
            this.Optiontype,
            this.Strikeprice,
            this.Field,
            this.comparator,
            this.value,
            this.comparatortype,
            this.Email,
            this.Mobile,
            this.Validity});
            this.tableLayoutPanel1.SetColumnSpan(this.alertgrid, 2);
            this.alertgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alertgrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.alertgrid.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.alertgrid.InitializeTimer = false;
            this.alertgrid.Location = new System.Drawing.Point(6, 6);
            this.alertgrid.Margin = new System.Windows.Forms.Padding(6);
            this.alertgrid.Name = "alertgrid";
            this.alertgrid.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("alertgrid.Palette")));
            this.alertgrid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.alertgrid.ReadOnly = true;
            this.alertgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.alertgrid.ShowColumnChooser = true;
            this.alertgrid.Size = new System.Drawing.Size(1456, 678);
            this.alertgrid.SymOperations = this.m4ContextMenu1;
            this.alertgrid.TabIndex = 0;
            this.alertgrid.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.alertgrid_SymOperation);
            this.alertgrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.alertgrid_CellContentClick);
            this.alertgrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlertList_KeyDown);
            // 
            // m4ContextMenu1
            // 
            this.m4ContextMenu1.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.Modify,
            this.Cancel,
            this.gridlines});
            this.m4ContextMenu1.MenuOptions.FitInWorkingArea = true;
            // 
            // Modify
            // 
            this.Modify.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Modify.Properties.Text = "Modify";
            // 
            // Cancel
            // 
            this.Cancel.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cancel.Properties.Text = "Cancel";
            // 
            // gridlines
            // 
            this.gridlines.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridlines.Properties.Text = "Show / Hide Gridlines";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.nmodified);
            this.flowLayoutPanel1.Controls.Add(this.ncancel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 696);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(722, 60);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // nmodified
            // 
            this.nmodified.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nmodified.Location = new System.Drawing.Point(6, 6);
            this.nmodified.Margin = new System.Windows.Forms.Padding(6);
            this.nmodified.Name = "nmodified";
            this.nmodified.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.nmodified.Size = new System.Drawing.Size(150, 44);
            this.nmodified.TabIndex = 0;
            this.nmodified.Text = "Modify";
            this.nmodified.UseVisualStyleBackColor = false;
            this.nmodified.Click += new System.EventHandler(this.nmodified_Click);
            // 
            // ncancel
            // 
            this.ncancel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ncancel.Location = new System.Drawing.Point(168, 6);
            this.ncancel.Margin = new System.Windows.Forms.Padding(6);
            this.ncancel.Name = "ncancel";
            this.ncancel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.ncancel.Size = new System.Drawing.Size(150, 44);
            this.ncancel.TabIndex = 1;
            this.ncancel.Text = "Cancel";
            this.ncancel.UseVisualStyleBackColor = false;
            this.ncancel.Click += new System.EventHandler(this.ncancel_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.load);
            this.flowLayoutPanel2.Controls.Add(this.save);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(740, 696);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(722, 60);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // load
            // 
            this.load.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.load.Location = new System.Drawing.Point(6, 6);
            this.load.Margin = new System.Windows.Forms.Padding(6);
            this.load.Name = "load";
            this.load.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.load.Size = new System.Drawing.Size(150, 44);
            this.load.TabIndex = 0;
            this.load.Text = "Load";
            this.load.UseVisualStyleBackColor = false;
            this.load.Click += new System.EventHandler(this.load_Click);
            // 
            // save
            // 
            this.save.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.save.Location = new System.Drawing.Point(168, 6);
            this.save.Margin = new System.Windows.Forms.Padding(6);
            this.save.Name = "save";
            this.save.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.save.Size = new System.Drawing.Size(150, 44);
            this.save.TabIndex = 0;
            this.save.Text = "Save";
            this.save.UseVisualStyleBackColor = false;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // selector
            // 
            this.selector.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selector.HeaderText = "";
            this.selector.Name = "selector";
            this.selector.ReadOnly = true;
            this.selector.Width = 25;
            // 
            // AlertNumber
            // 
            this.AlertNumber.HeaderText = "Alert Number";
            this.AlertNumber.Name = "AlertNumber";
            this.AlertNumber.ReadOnly = true;
            this.AlertNumber.Width = 182;
            // 
            // Exchange
            // 
            this.Exchange.HeaderText = "Exchange";
            this.Exchange.Name = "Exchange";
            this.Exchange.ReadOnly = true;
            this.Exchange.Width = 153;
            // 
            // Instrument
            // 
            this.Instrument.HeaderText = "Instrument Name";
            this.Instrument.Name = "Instrument";
            this.Instrument.ReadOnly = true;
            this.Instrument.Width = 201;
            // 
            // Symbol
            // 
            this.Symbol.HeaderText = "Symbol";
            this.Symbol.Name = "Symbol";
            this.Symbol.ReadOnly = true;
            this.Symbol.Width = 128;
            // 
            // Expiry
            // 
            this.Expiry.HeaderText = "Expiry Date";
            this.Expiry.Name = "Expiry";
            this.Expiry.ReadOnly = true;
            this.Expiry.Width = 155;
            // 
            // Optiontype
            // 
            this.Optiontype.HeaderText = "Option Type";
            this.Optiontype.Name = "Optiontype";
            this.Optiontype.ReadOnly = true;
            this.Optiontype.Width = 161;
            // 
            // Strikeprice
            // 
            this.Strikeprice.HeaderText = "Strike Price";
            this.Strikeprice.Name = "Strikeprice";
            this.Strikeprice.ReadOnly = true;
            this.Strikeprice.Width = 154;
            // 
            // Field
            // 
            this.Field.HeaderText = "Field";
            this.Field.Name = "Field";
            this.Field.ReadOnly = true;
            this.Field.Width = 104;
            // 
            // comparator
            // 
            this.comparator.HeaderText = "comparator";
            this.comparator.Name = "comparator";
            this.comparator.ReadOnly = true;
            this.comparator.Width = 165;
            // 
            // value
            // 
            this.value.HeaderText = "Value";
            this.value.Name = "value";
            this.value.ReadOnly = true;
            this.value.Width = 112;
            // 
            // comparatortype
            // 
            this.comparatortype.HeaderText = "Comparator Type";
            this.comparatortype.Name = "comparatortype";
            this.comparatortype.ReadOnly = true;
            this.comparatortype.Width = 205;
            // 
            // Email
            // 
            this.Email.HeaderText = "Email Address";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            this.Email.Width = 179;
            // 
            // Mobile
            // 
            this.Mobile.HeaderText = "Mobile Number";
            this.Mobile.Name = "Mobile";
            this.Mobile.ReadOnly = true;
            this.Mobile.Width = 186;
            // 
            // Remark
            // 
            this.Remark.HeaderText = "Remark";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Width = 131;
            // 
            // Validity
            // 
            this.Validity.HeaderText = "Validity";
            this.Validity.Name = "Validity";
            this.Validity.ReadOnly = true;
            this.Validity.Width = 127;
            // 
            // AlertList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AlertList";
            this.Size = new System.Drawing.Size(1468, 762);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlertList_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alertgrid)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public SymGridView alertgrid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Nevron.UI.WinForm.Controls.NButton load;
        private Nevron.UI.WinForm.Controls.NButton save;
        private M4ContextMenu m4ContextMenu1;
        private Nevron.UI.WinForm.Controls.NCommand Modify;
        private Nevron.UI.WinForm.Controls.NCommand Cancel;
        private Nevron.UI.WinForm.Controls.NCommand gridlines;
        private Nevron.UI.WinForm.Controls.NButton nmodified;
        private Nevron.UI.WinForm.Controls.NButton ncancel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkbx;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selector;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlertNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exchange;
        private System.Windows.Forms.DataGridViewTextBoxColumn Instrument;
        private System.Windows.Forms.DataGridViewTextBoxColumn Symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Expiry;
        private System.Windows.Forms.DataGridViewTextBoxColumn Optiontype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Strikeprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Field;
        private System.Windows.Forms.DataGridViewTextBoxColumn comparator;
        private System.Windows.Forms.DataGridViewTextBoxColumn value;
        private System.Windows.Forms.DataGridViewTextBoxColumn comparatortype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn Validity;
    }
}
