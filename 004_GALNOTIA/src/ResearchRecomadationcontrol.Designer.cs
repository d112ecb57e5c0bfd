namespace GALNOTIA
{
    partial class ResearchRecomadationcontrol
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResearchRecomadationcontrol));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.m4research = new GALNOTIA.NM4DataGridView();
            this.m4DataGridViewTextBoxColumn1 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.btnDownload = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.grideqty = new GALNOTIA.SymGridView();
            this.nid = new M4DataGridViewTextBoxColumn();
            this.Date = new M4DataGridViewTextBoxColumn();
            this.ReportTitile = new M4DataGridViewTextBoxColumn();
            this.pdf = new System.Windows.Forms.DataGridViewImageColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4research)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grideqty)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.m4research, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grideqty, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(414, 338);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ResearchRecomadationcontrol_PreviewKeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(1, 159);
            this.label1.Margin = new System.Windows.Forms.Padding(1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(412, 18);
            this.label1.TabIndex = 13;
            this.label1.Text = "Research Report";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ResearchRecomadationcontrol_PreviewKeyDown);
            // 
            // m4research
            // 
            this.m4research.AllowUserToAddRows = false;
            this.m4research.AllowUserToDeleteRows = false;
            this.m4research.AllowUserToResizeColumns = false;
            this.m4research.AllowUserToResizeRows = false;
            this.m4research.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4research.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4research.ColumnHeadersVisible = false;
            this.m4research.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.m4DataGridViewTextBoxColumn1,
            this.btnDownload});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m4research.DefaultCellStyle = dataGridViewCellStyle1;
            this.m4research.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4research.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.m4research.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.m4research.Location = new System.Drawing.Point(2, 2);
            this.m4research.Margin = new System.Windows.Forms.Padding(2);
            this.m4research.Name = "m4research";
            this.m4research.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("m4research.Palette")));
            this.m4research.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4research.ReadOnly = true;
            this.m4research.RowHeadersVisible = false;
            this.m4research.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m4research.ShowColumnChooser = true;
            this.m4research.Size = new System.Drawing.Size(410, 154);
            this.m4research.SymOperations = null;
            this.m4research.TabIndex = 17;
            this.m4research.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ResearchRecomadationcontrol_KeyDown);
            this.m4research.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ResearchRecomadationcontrol_PreviewKeyDown);
            // 
            // m4DataGridViewTextBoxColumn1
            // 
            this.m4DataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.m4DataGridViewTextBoxColumn1.ColumnValueType = typeof(System.DateTime);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.m4DataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.m4DataGridViewTextBoxColumn1.FillWeight = 109.1371F;
            this.m4DataGridViewTextBoxColumn1.Frozen = true;
            this.m4DataGridViewTextBoxColumn1.HeaderText = "Name";
            this.m4DataGridViewTextBoxColumn1.Name = "m4DataGridViewTextBoxColumn1";
            this.m4DataGridViewTextBoxColumn1.QuickAccess = true;
            this.m4DataGridViewTextBoxColumn1.ReadOnly = true;
            this.m4DataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.m4DataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.m4DataGridViewTextBoxColumn1.Width = 250;
            // 
            // btnDownload
            // 
            this.btnDownload.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.btnDownload.ColumnValueType = typeof(string);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.btnDownload.DefaultCellStyle = dataGridViewCellStyle3;
            this.btnDownload.Frozen = true;
            this.btnDownload.HeaderText = "Value";
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.QuickAccess = true;
            this.btnDownload.ReadOnly = true;
            this.btnDownload.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.btnDownload.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.btnDownload.Width = 200;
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grideqty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grideqty.ColumnHeadersHeight = 28;
            this.grideqty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grideqty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nid,
            this.Date,
            this.ReportTitile,
            this.pdf});
            this.tableLayoutPanel1.SetColumnSpan(this.grideqty, 3);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grideqty.DefaultCellStyle = dataGridViewCellStyle5;
            this.grideqty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grideqty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.grideqty.InitializeTimer = false;
            this.grideqty.Location = new System.Drawing.Point(3, 181);
            this.grideqty.MultiSelect = false;
            this.grideqty.Name = "grideqty";
            this.grideqty.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("grideqty.Palette")));
            this.grideqty.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.grideqty.ReadOnly = true;
            this.grideqty.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grideqty.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grideqty.RowHeadersVisible = false;
            this.grideqty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grideqty.ShowColumnChooser = true;
            this.grideqty.Size = new System.Drawing.Size(408, 154);
            this.grideqty.SymOperations = null;
            this.grideqty.TabIndex = 12;
            this.grideqty.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grideqty_CellClick);
            this.grideqty.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grideqty_CellMouseEnter);
            this.grideqty.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grideqty_CellMouseLeave);
            this.grideqty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ResearchRecomadationcontrol_KeyDown);
            this.grideqty.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ResearchRecomadationcontrol_PreviewKeyDown);
            // 
            // nid
            // 
            this.nid.ColumnValueType = typeof(string);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.nid.DefaultCellStyle = dataGridViewCellStyle7;
            this.nid.HeaderText = "ID";
            this.nid.Name = "nid";
            this.nid.QuickAccess = true;
            this.nid.ReadOnly = true;
            this.nid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nid.Visible = false;
            this.nid.Width = 43;
            // 
            // Date
            // 
            this.Date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Date.ColumnValueType = typeof(string);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Date.DefaultCellStyle = dataGridViewCellStyle8;
            this.Date.FillWeight = 250F;
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.QuickAccess = true;
            this.Date.ReadOnly = true;
            this.Date.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ReportTitile
            // 
            this.ReportTitile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ReportTitile.ColumnValueType = typeof(string);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ReportTitile.DefaultCellStyle = dataGridViewCellStyle9;
            this.ReportTitile.FillWeight = 250F;
            this.ReportTitile.HeaderText = "Report Titile";
            this.ReportTitile.Name = "ReportTitile";
            this.ReportTitile.QuickAccess = true;
            this.ReportTitile.ReadOnly = true;
            this.ReportTitile.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // pdf
            // 
            this.pdf.HeaderText = "PDF";
            this.pdf.Image = global::GALNOTIA.Properties.Resources.pdf1;
            this.pdf.Name = "pdf";
            this.pdf.ReadOnly = true;
            this.pdf.Width = 34;
            // 
            // ResearchRecomadationcontrol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ResearchRecomadationcontrol";
            this.Size = new System.Drawing.Size(414, 338);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ResearchRecomadationcontrol_KeyDown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ResearchRecomadationcontrol_PreviewKeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4research)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grideqty)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public SymGridView grideqty;
        private System.Windows.Forms.Label label1;
        public NM4DataGridView m4research;
        private M4DataGridViewTextBoxColumn nid;
        private M4DataGridViewTextBoxColumn Date;
        private M4DataGridViewTextBoxColumn ReportTitile;
        private System.Windows.Forms.DataGridViewImageColumn pdf;
        private M4DataGridViewTextBoxColumn m4DataGridViewTextBoxColumn1;
        private M4DataGridViewTextBoxColumn btnDownload;
    }
}
