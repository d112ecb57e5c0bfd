namespace GALNOTIA
{
    partial class screener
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(screener));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.m4scanner = new GALNOTIA.NM4DataGridView();
            this.colSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.date = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colActions = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnDownload = new GALNOTIA.M4DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m4scanner)).BeginInit();
            this.SuspendLayout();
            // 
            // m4scanner
            // 
            this.m4scanner.AllowUserToAddRows = false;
            this.m4scanner.AllowUserToDeleteRows = false;
            this.m4scanner.AllowUserToResizeColumns = false;
            this.m4scanner.AllowUserToResizeRows = false;
            this.m4scanner.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4scanner.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4scanner.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelected,
            this.date,
            this.colActions,
            this.btnDownload});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m4scanner.DefaultCellStyle = dataGridViewCellStyle1;
            this.m4scanner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4scanner.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.m4scanner.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.m4scanner.Location = new System.Drawing.Point(0, 0);
            this.m4scanner.Margin = new System.Windows.Forms.Padding(2);
            this.m4scanner.Name = "m4scanner";
            this.m4scanner.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("m4scanner.Palette")));
            this.m4scanner.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4scanner.ReadOnly = true;
            this.m4scanner.RowHeadersVisible = false;
            this.m4scanner.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m4scanner.ShowColumnChooser = true;
            this.m4scanner.Size = new System.Drawing.Size(259, 293);
            this.m4scanner.SymOperations = null;
            this.m4scanner.TabIndex = 16;
            this.m4scanner.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m4scanner_CellContentClick);
            // 
            // colSelected
            // 
            this.colSelected.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSelected.FillWeight = 40F;
            this.colSelected.Frozen = true;
            this.colSelected.HeaderText = "";
            this.colSelected.MinimumWidth = 10;
            this.colSelected.Name = "colSelected";
            this.colSelected.ReadOnly = true;
            this.colSelected.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSelected.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSelected.Width = 35;
            // 
            // date
            // 
            this.date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.date.ColumnValueType = typeof(System.DateTime);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.date.DefaultCellStyle = dataGridViewCellStyle2;
            this.date.FillWeight = 109.1371F;
            this.date.Frozen = true;
            this.date.HeaderText = "BULLISH";
            this.date.Name = "date";
            this.date.QuickAccess = true;
            this.date.ReadOnly = true;
            this.date.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.date.Width = 97;
            // 
            // colActions
            // 
            this.colActions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colActions.FillWeight = 40F;
            this.colActions.Frozen = true;
            this.colActions.HeaderText = "";
            this.colActions.Name = "colActions";
            this.colActions.ReadOnly = true;
            this.colActions.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colActions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colActions.Width = 35;
            // 
            // btnDownload
            // 
            this.btnDownload.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.btnDownload.ColumnValueType = typeof(string);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.btnDownload.DefaultCellStyle = dataGridViewCellStyle3;
            this.btnDownload.Frozen = true;
            this.btnDownload.HeaderText = "BEARISH";
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.QuickAccess = true;
            this.btnDownload.ReadOnly = true;
            this.btnDownload.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.btnDownload.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.btnDownload.Width = 89;
            // 
            // screener
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.m4scanner);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "screener";
            this.Size = new System.Drawing.Size(259, 293);
            ((System.ComponentModel.ISupportInitialize)(this.m4scanner)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NM4DataGridView m4scanner;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelected;
        private M4DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colActions;
        private M4DataGridViewTextBoxColumn btnDownload;
    }
}
