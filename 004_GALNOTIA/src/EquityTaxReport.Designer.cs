namespace GALNOTIA
{
    partial class EquityTaxReport
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblYear;
        private M4ComboBox nComboPeriod;
        private System.Windows.Forms.Label lblItr;
        private System.Windows.Forms.TextBox txtItr;
        private System.Windows.Forms.Label lblStr;
        private System.Windows.Forms.TextBox txtStr;
        private System.Windows.Forms.Label lblLtr;
        private System.Windows.Forms.TextBox txtLtr;
        private Nevron.UI.WinForm.Controls.NButton nButtonGen;
        private Nevron.UI.WinForm.Controls.NButton qsbtnpdf;
        private Nevron.UI.WinForm.Controls.NButton qsbtnexcel;
        private Nevron.UI.WinForm.Controls.NButton qsbtnmail;
        public NM4DataGridView m4DGVEquityTaxReport;
        private M4ContextMenu m4CMm4DGVEquityTaxReport;
        private Nevron.UI.WinForm.Controls.NCommand nCommandm4DGVEquityTaxReport;
        private M4DataGridViewTextBoxColumn colCompany;
        private M4DataGridViewTextBoxColumn colIntraGL;
        private M4DataGridViewTextBoxColumn colIntraTax;
        private M4DataGridViewTextBoxColumn colSTGL;
        private M4DataGridViewTextBoxColumn colSTTax;
        private M4DataGridViewTextBoxColumn colLTGL;
        private M4DataGridViewTextBoxColumn colLTTax;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblYear = new System.Windows.Forms.Label();
            this.nComboPeriod = new GALNOTIA.M4ComboBox();
            this.lblItr = new System.Windows.Forms.Label();
            this.txtItr = new System.Windows.Forms.TextBox();
            this.lblStr = new System.Windows.Forms.Label();
            this.txtStr = new System.Windows.Forms.TextBox();
            this.lblLtr = new System.Windows.Forms.Label();
            this.txtLtr = new System.Windows.Forms.TextBox();
            this.nButtonGen = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnpdf = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnexcel = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnmail = new Nevron.UI.WinForm.Controls.NButton();
            this.m4DGVEquityTaxReport = new GALNOTIA.NM4DataGridView();
            this.m4CMm4DGVEquityTaxReport = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandm4DGVEquityTaxReport = new Nevron.UI.WinForm.Controls.NCommand();
            this.colCompany = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colIntraGL = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colIntraTax = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colSTGL = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colSTTax = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colLTGL = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colLTTax = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVEquityTaxReport)).BeginInit();
            this.SuspendLayout();
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.ForeColor = System.Drawing.Color.White;
            this.lblYear.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblYear.Name = "lblYear";
            this.lblYear.Text = "Financial Year";
            // 
            // nComboPeriod
            // 
            this.nComboPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nComboPeriod.Name = "nComboPeriod";
            this.nComboPeriod.Size = new System.Drawing.Size(140, 21);
            this.nComboPeriod.TabIndex = 2;
            // 
            // lblItr
            // 
            this.lblItr.AutoSize = true;
            this.lblItr.ForeColor = System.Drawing.Color.White;
            this.lblItr.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblItr.Name = "lblItr";
            this.lblItr.Text = "Intraday Tax %";
            // 
            // txtItr
            // 
            this.txtItr.Name = "txtItr";
            this.txtItr.Size = new System.Drawing.Size(120, 21);
            this.txtItr.TabIndex = 4;
            this.txtItr.Text = "30";
            // 
            // lblStr
            // 
            this.lblStr.AutoSize = true;
            this.lblStr.ForeColor = System.Drawing.Color.White;
            this.lblStr.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblStr.Name = "lblStr";
            this.lblStr.Text = "Short Term Tax %";
            // 
            // txtStr
            // 
            this.txtStr.Name = "txtStr";
            this.txtStr.Size = new System.Drawing.Size(120, 21);
            this.txtStr.TabIndex = 6;
            this.txtStr.Text = "15";
            // 
            // lblLtr
            // 
            this.lblLtr.AutoSize = true;
            this.lblLtr.ForeColor = System.Drawing.Color.White;
            this.lblLtr.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblLtr.Name = "lblLtr";
            this.lblLtr.Text = "Long Term Tax %";
            // 
            // txtLtr
            // 
            this.txtLtr.Name = "txtLtr";
            this.txtLtr.Size = new System.Drawing.Size(120, 21);
            this.txtLtr.TabIndex = 8;
            this.txtLtr.Text = "10";
            // 
            // nButtonGen
            // 
            this.nButtonGen.Name = "nButtonGen";
            this.nButtonGen.Size = new System.Drawing.Size(90, 23);
            this.nButtonGen.TabIndex = 9;
            this.nButtonGen.Text = "Generate";
            this.nButtonGen.Click += new System.EventHandler(this.nButtonGen_Click);
            // 
            // qsbtnpdf
            // 
            this.qsbtnpdf.Name = "qsbtnpdf";
            this.qsbtnpdf.Size = new System.Drawing.Size(90, 23);
            this.qsbtnpdf.TabIndex = 10;
            this.qsbtnpdf.Text = "PDF";
            this.qsbtnpdf.Click += new System.EventHandler(this.qsbtnpdf_Click);
            // 
            // qsbtnexcel
            // 
            this.qsbtnexcel.Name = "qsbtnexcel";
            this.qsbtnexcel.Size = new System.Drawing.Size(90, 23);
            this.qsbtnexcel.TabIndex = 11;
            this.qsbtnexcel.Text = "Excel";
            this.qsbtnexcel.Click += new System.EventHandler(this.qsbtnexcel_Click);
            // 
            // qsbtnmail
            // 
            this.qsbtnmail.Name = "qsbtnmail";
            this.qsbtnmail.Size = new System.Drawing.Size(90, 23);
            this.qsbtnmail.TabIndex = 12;
            this.qsbtnmail.Text = "Mail";
            this.qsbtnmail.Click += new System.EventHandler(this.qsbtnmail_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.m4DGVEquityTaxReport, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Controls.Add(this.lblYear);
            this.flowLayoutPanel1.Controls.Add(this.nComboPeriod);
            this.flowLayoutPanel1.Controls.Add(this.lblItr);
            this.flowLayoutPanel1.Controls.Add(this.txtItr);
            this.flowLayoutPanel1.Controls.Add(this.lblStr);
            this.flowLayoutPanel1.Controls.Add(this.txtStr);
            this.flowLayoutPanel1.Controls.Add(this.lblLtr);
            this.flowLayoutPanel1.Controls.Add(this.txtLtr);
            this.flowLayoutPanel1.Controls.Add(this.nButtonGen);
            this.flowLayoutPanel1.Controls.Add(this.qsbtnpdf);
            this.flowLayoutPanel1.Controls.Add(this.qsbtnexcel);
            this.flowLayoutPanel1.Controls.Add(this.qsbtnmail);
            // 
            // m4DGVEquityTaxReport
            // 
            this.m4DGVEquityTaxReport.AllowUserToAddRows = false;
            this.m4DGVEquityTaxReport.AllowUserToDeleteRows = false;
            this.m4DGVEquityTaxReport.AllowUserToResizeRows = false;
            this.m4DGVEquityTaxReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m4DGVEquityTaxReport.BackgroundColor = System.Drawing.Color.Black;
            this.m4DGVEquityTaxReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4DGVEquityTaxReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCompany,
            this.colIntraGL,
            this.colIntraTax,
            this.colSTGL,
            this.colSTTax,
            this.colLTGL,
            this.colLTTax});
            this.m4DGVEquityTaxReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4DGVEquityTaxReport.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.m4DGVEquityTaxReport.Name = "m4DGVEquityTaxReport";
            this.m4DGVEquityTaxReport.ReadOnly = true;
            this.m4DGVEquityTaxReport.RowHeadersVisible = false;
            this.m4DGVEquityTaxReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m4DGVEquityTaxReport.ShowColumnChooser = true;
            this.m4DGVEquityTaxReport.SymOperations = this.m4CMm4DGVEquityTaxReport;
            this.m4DGVEquityTaxReport.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.m4DGVEquityTaxReport_SymOperation);
            this.m4CMm4DGVEquityTaxReport.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommandm4DGVEquityTaxReport });
            this.nCommandm4DGVEquityTaxReport.Properties.Text = "Show / Hide Gridlines";
            this.colCompany.HeaderText = "Company";
            this.colCompany.Name = "colCompany";
            this.colIntraGL.HeaderText = "Intraday Gain/Loss";
            this.colIntraGL.Name = "colIntraGL";
            this.colIntraTax.HeaderText = "Intraday Tax";
            this.colIntraTax.Name = "colIntraTax";
            this.colSTGL.HeaderText = "Short Term Gain/Loss";
            this.colSTGL.Name = "colSTGL";
            this.colSTTax.HeaderText = "Short Term Tax";
            this.colSTTax.Name = "colSTTax";
            this.colLTGL.HeaderText = "Long Term Gain/Loss";
            this.colLTGL.Name = "colLTGL";
            this.colLTTax.HeaderText = "Long Term Tax";
            this.colLTTax.Name = "colLTTax";
            // 
            // EquityTaxReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "EquityTaxReport";
            this.Size = new System.Drawing.Size(1130, 620);
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVEquityTaxReport)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
