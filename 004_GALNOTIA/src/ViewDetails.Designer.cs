namespace GALNOTIA
{
    partial class ViewDetails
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GALNOTIA.ViewDetails));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grideqty = new GALNOTIA.SymGridView();
            this.symbol = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.NrmlQty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.mtfqty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.nrmqtyt1 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.mtfholdt1 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.nrmlusedqty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.mtfusedqty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.totalnrmqty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.totalmtfqty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.totalQty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ltp = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.nrmlholdingval = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.mtfholdval = new GALNOTIA.M4DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grideqty)).BeginInit();
            this.SuspendLayout();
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grideqty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grideqty.ColumnHeadersHeight = 28;
            this.grideqty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grideqty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.symbol,
            this.NrmlQty,
            this.mtfqty,
            this.nrmqtyt1,
            this.mtfholdt1,
            this.nrmlusedqty,
            this.mtfusedqty,
            this.totalnrmqty,
            this.totalmtfqty,
            this.totalQty,
            this.ltp,
            this.nrmlholdingval,
            this.mtfholdval});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grideqty.DefaultCellStyle = dataGridViewCellStyle4;
            this.grideqty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grideqty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.grideqty.InitializeTimer = false;
            this.grideqty.Location = new System.Drawing.Point(0, 0);
            this.grideqty.Margin = new System.Windows.Forms.Padding(6);
            this.grideqty.MultiSelect = false;
            this.grideqty.Name = "grideqty";
            this.grideqty.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("grideqty.Palette")));
            this.grideqty.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Default;
            this.grideqty.ReadOnly = true;
            this.grideqty.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grideqty.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grideqty.RowHeadersVisible = false;
            this.grideqty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grideqty.ShowColumnChooser = true;
            this.grideqty.Size = new System.Drawing.Size(1024, 598);
            this.grideqty.SymOperations = null;
            this.grideqty.TabIndex = 14;
            this.grideqty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ViewDetails_KeyDown);
            // 
            // symbol
            // 
            this.symbol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.symbol.ColumnValueType = typeof(string);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.symbol.DefaultCellStyle = dataGridViewCellStyle6;
            this.symbol.HeaderText = "Symbol";
            this.symbol.Name = "symbol";
            this.symbol.QuickAccess = true;
            this.symbol.ReadOnly = true;
            this.symbol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.symbol.Visible = false;
            // 
            // NrmlQty
            // 
            this.NrmlQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NrmlQty.ColumnValueType = typeof(string);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NrmlQty.DefaultCellStyle = dataGridViewCellStyle7;
            this.NrmlQty.FillWeight = 250F;
            this.NrmlQty.HeaderText = "Normal Quantity";
            this.NrmlQty.Name = "NrmlQty";
            this.NrmlQty.QuickAccess = true;
            this.NrmlQty.ReadOnly = true;
            this.NrmlQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NrmlQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // mtfqty
            // 
            this.mtfqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.mtfqty.ColumnValueType = typeof(string);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.mtfqty.DefaultCellStyle = dataGridViewCellStyle8;
            this.mtfqty.FillWeight = 250F;
            this.mtfqty.HeaderText = "MTF Quantity";
            this.mtfqty.Name = "mtfqty";
            this.mtfqty.QuickAccess = true;
            this.mtfqty.ReadOnly = true;
            this.mtfqty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // nrmqtyt1
            // 
            this.nrmqtyt1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nrmqtyt1.ColumnValueType = typeof(string);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.nrmqtyt1.DefaultCellStyle = dataGridViewCellStyle9;
            this.nrmqtyt1.HeaderText = "Normal T1 Holding";
            this.nrmqtyt1.Name = "nrmqtyt1";
            this.nrmqtyt1.QuickAccess = true;
            this.nrmqtyt1.ReadOnly = true;
            this.nrmqtyt1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // mtfholdt1
            // 
            this.mtfholdt1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.mtfholdt1.ColumnValueType = typeof(string);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.mtfholdt1.DefaultCellStyle = dataGridViewCellStyle10;
            this.mtfholdt1.HeaderText = "MTF Holding T1";
            this.mtfholdt1.Name = "mtfholdt1";
            this.mtfholdt1.QuickAccess = true;
            this.mtfholdt1.ReadOnly = true;
            this.mtfholdt1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // nrmlusedqty
            // 
            this.nrmlusedqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nrmlusedqty.ColumnValueType = typeof(string);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.nrmlusedqty.DefaultCellStyle = dataGridViewCellStyle11;
            this.nrmlusedqty.HeaderText = "Normal Used Quantity";
            this.nrmlusedqty.Name = "nrmlusedqty";
            this.nrmlusedqty.QuickAccess = true;
            this.nrmlusedqty.ReadOnly = true;
            this.nrmlusedqty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // mtfusedqty
            // 
            this.mtfusedqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.mtfusedqty.ColumnValueType = typeof(string);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.mtfusedqty.DefaultCellStyle = dataGridViewCellStyle12;
            this.mtfusedqty.HeaderText = "MTF Used Quantity";
            this.mtfusedqty.Name = "mtfusedqty";
            this.mtfusedqty.QuickAccess = true;
            this.mtfusedqty.ReadOnly = true;
            this.mtfusedqty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // totalnrmqty
            // 
            this.totalnrmqty.ColumnValueType = typeof(string);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.totalnrmqty.DefaultCellStyle = dataGridViewCellStyle13;
            this.totalnrmqty.HeaderText = "Total Normal Quantity";
            this.totalnrmqty.Name = "totalnrmqty";
            this.totalnrmqty.QuickAccess = true;
            this.totalnrmqty.ReadOnly = true;
            this.totalnrmqty.Width = 268;
            // 
            // totalmtfqty
            // 
            this.totalmtfqty.ColumnValueType = typeof(string);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.totalmtfqty.DefaultCellStyle = dataGridViewCellStyle14;
            this.totalmtfqty.HeaderText = "Total MTF Quantity";
            this.totalmtfqty.Name = "totalmtfqty";
            this.totalmtfqty.QuickAccess = true;
            this.totalmtfqty.ReadOnly = true;
            this.totalmtfqty.Width = 240;
            // 
            // totalQty
            // 
            this.totalQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.totalQty.ColumnValueType = typeof(string);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.totalQty.DefaultCellStyle = dataGridViewCellStyle15;
            this.totalQty.HeaderText = "Total Quantity";
            this.totalQty.Name = "totalQty";
            this.totalQty.QuickAccess = true;
            this.totalQty.ReadOnly = true;
            this.totalQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ltp
            // 
            this.ltp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ltp.ColumnValueType = typeof(string);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ltp.DefaultCellStyle = dataGridViewCellStyle16;
            this.ltp.HeaderText = "LTP";
            this.ltp.Name = "ltp";
            this.ltp.QuickAccess = true;
            this.ltp.ReadOnly = true;
            this.ltp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // nrmlholdingval
            // 
            this.nrmlholdingval.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nrmlholdingval.ColumnValueType = typeof(string);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.nrmlholdingval.DefaultCellStyle = dataGridViewCellStyle17;
            this.nrmlholdingval.HeaderText = "Normal Holding Value";
            this.nrmlholdingval.Name = "nrmlholdingval";
            this.nrmlholdingval.QuickAccess = true;
            this.nrmlholdingval.ReadOnly = true;
            this.nrmlholdingval.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // mtfholdval
            // 
            this.mtfholdval.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.mtfholdval.ColumnValueType = typeof(string);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.mtfholdval.DefaultCellStyle = dataGridViewCellStyle18;
            this.mtfholdval.HeaderText = "MTF Holding Value";
            this.mtfholdval.Name = "mtfholdval";
            this.mtfholdval.QuickAccess = true;
            this.mtfholdval.ReadOnly = true;
            this.mtfholdval.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ViewDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.grideqty);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ViewDetails";
            this.Size = new System.Drawing.Size(1024, 598);
            this.Load += new System.EventHandler(this.ViewDetails_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ViewDetails_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grideqty)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public SymGridView grideqty;
        private M4DataGridViewTextBoxColumn symbol;
        private M4DataGridViewTextBoxColumn NrmlQty;
        private M4DataGridViewTextBoxColumn mtfqty;
        private M4DataGridViewTextBoxColumn nrmqtyt1;
        private M4DataGridViewTextBoxColumn mtfholdt1;
        private M4DataGridViewTextBoxColumn nrmlusedqty;
        private M4DataGridViewTextBoxColumn mtfusedqty;
        private M4DataGridViewTextBoxColumn totalnrmqty;
        private M4DataGridViewTextBoxColumn totalmtfqty;
        private M4DataGridViewTextBoxColumn totalQty;
        private M4DataGridViewTextBoxColumn ltp;
        private M4DataGridViewTextBoxColumn nrmlholdingval;
        private M4DataGridViewTextBoxColumn mtfholdval;
    }
}
