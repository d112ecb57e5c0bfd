/*
 * Two WinForms user controls each take a shared RootObject and show part of it in a read-only
 * grid. CurrencyCrossratios builds one row per entry of the EUR cross-rate list. It reads the same
 * index from the GBP, INR, JPY and USD lists and puts a dash in one column for the first five
 * rows. CurrencyNews lists each news cluster's publication date and title. Double-clicking a row's
 * second column opens that row's link. Both constructors must run InitializeComponent first,
 * because filling and styling the grids needs the grid objects it creates.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using System.Collections.Specialized;
using System.Configuration;

namespace GALNOTIA
{
    public class CurrencyCrossratios : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(CurrencyCrossratios));
        private RootObject rd;
        private BindingSource datacrossratios;
        private IContainer components;
        private NM4DataGridView crossgrid;
        private TableLayoutPanel tableLayoutPanel1;

        public CurrencyCrossratios(RootObject rd)
        {
            InitializeComponent();
            this.rd = rd;
            // Must follow InitializeComponent, since crossratios writes to crossgrid, which is
            // created there.
            crossratios();
        }

        /// <summary>
        /// Display crossratios in Datacorssratios grid
        /// </summary>
        public void crossratios()
        {
            // The loop indexes the GBP, INR, JPY and USD lists by the EUR index, so each needs at
            // least as many entries as EUR. Any exception skips the remaining binding and header
            // setup and is only logged.
            try
            {
                this.crossgrid.UpdateStyle(false, false, false);
                datacrossratios = new BindingSource();
                // EUR decides the row count; with an empty EUR list the grid is bound to an empty
                // source.
                for (int i = 0; i < rd.CrossCurrencyRatioData.EUR.Count; i++)
                {
                    // The index picks which column gets the dash. For example, i = 2 puts "-" in
                    // the third value (the INR column) and fills the rest from index 2 of the
                    // other lists. Index 5 and above fill all five columns.
                    switch (i)
                    {
                        case 0: datacrossratios.Add(new RatioClass(rd.CrossCurrencyRatioData.EUR[i].toSymbol,
                            "-", rd.CrossCurrencyRatioData.GBP[i].crossCurrrate.ToString(),
                            rd.CrossCurrencyRatioData.INR[i].crossCurrrate.ToString(), rd.CrossCurrencyRatioData.JPY[i].crossCurrrate.ToString(),
                            rd.CrossCurrencyRatioData.USD[i].crossCurrrate.ToString())); break;
                        case 1: datacrossratios.Add(new RatioClass(rd.CrossCurrencyRatioData.EUR[i].toSymbol,
                            rd.CrossCurrencyRatioData.EUR[i].crossCurrrate.ToString(), "-",
                            rd.CrossCurrencyRatioData.INR[i].crossCurrrate.ToString(), rd.CrossCurrencyRatioData.JPY[i].crossCurrrate.ToString(),
                            rd.CrossCurrencyRatioData.USD[i].crossCurrrate.ToString())); break;
                        case 2: datacrossratios.Add(new RatioClass(rd.CrossCurrencyRatioData.EUR[i].toSymbol,
                            rd.CrossCurrencyRatioData.EUR[i].crossCurrrate.ToString(),
                            rd.CrossCurrencyRatioData.GBP[i].crossCurrrate.ToString(),
                            "-", rd.CrossCurrencyRatioData.JPY[i].crossCurrrate.ToString(),
                            rd.CrossCurrencyRatioData.USD[i].crossCurrrate.ToString())); break;
                        case 3: datacrossratios.Add(new RatioClass(rd.CrossCurrencyRatioData.EUR[i].toSymbol,
                            rd.CrossCurrencyRatioData.EUR[i].crossCurrrate.ToString(), rd.CrossCurrencyRatioData.GBP[i].crossCurrrate.ToString(),
                            rd.CrossCurrencyRatioData.INR[i].crossCurrrate.ToString(), "-",
                            rd.CrossCurrencyRatioData.USD[i].crossCurrrate.ToString())); break;
                        case 4: datacrossratios.Add(new RatioClass(rd.CrossCurrencyRatioData.EUR[i].toSymbol,
                            rd.CrossCurrencyRatioData.EUR[i].crossCurrrate.ToString(), rd.CrossCurrencyRatioData.GBP[i].crossCurrrate.ToString(),
                            rd.CrossCurrencyRatioData.INR[i].crossCurrrate.ToString(), rd.CrossCurrencyRatioData.JPY[i].crossCurrrate.ToString(),
                            "-")); break;
                        default: datacrossratios.Add(new RatioClass(rd.CrossCurrencyRatioData.EUR[i].toSymbol,
                            rd.CrossCurrencyRatioData.EUR[i].crossCurrrate.ToString(), rd.CrossCurrencyRatioData.GBP[i].crossCurrrate.ToString(),
                            rd.CrossCurrencyRatioData.INR[i].crossCurrrate.ToString(), rd.CrossCurrencyRatioData.JPY[i].crossCurrrate.ToString(),
                            rd.CrossCurrencyRatioData.USD[i].crossCurrrate.ToString())); break;
                    }
                }
                // Columns are generated from RatioClass's public properties in declaration order:
                // field, then T1 to T5. Columns[0] to [5] below depend on that order.
                crossgrid.DataSource = datacrossratios;
                this.crossgrid.Columns[0].HeaderText = "Symbol";
                this.crossgrid.Columns[1].HeaderText = "EUR";
                this.crossgrid.Columns[2].HeaderText = "GBP";
                this.crossgrid.Columns[3].HeaderText = "INR";
                this.crossgrid.Columns[4].HeaderText = "JPY";
                this.crossgrid.Columns[5].HeaderText = "USD";

                // Per-column settings after binding: headers centred, values right-aligned, and
                // every column stretched to share the width.
                foreach (DataGridViewColumn c in this.crossgrid.Columns)
                {
                    c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
            catch (Exception ex)
            {
                // The message and stack trace are logged and nothing is rethrown, so the control
                // still appears with whatever was set before the failure.
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup. SuspendLayout/ResumeLayout and BeginInit/EndInit bracket the
        /// property changes, so layout and grid initialisation happen once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CurrencyCrossratios));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.crossgrid = new NM4DataGridView();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.crossgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.crossgrid, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(1035, 342);
            this.tableLayoutPanel1.TabIndex = 24;
            // 
            // crossgrid
            // 
            this.crossgrid.AllowUserToAddRows = false;
            this.crossgrid.AllowUserToDeleteRows = false;
            this.crossgrid.AllowUserToResizeColumns = false;
            this.crossgrid.AllowUserToResizeRows = false;
            alternatingStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.crossgrid.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.crossgrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.crossgrid.BackgroundColor = Color.Black;
            this.crossgrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            defaultStyle.ForeColor = Color.White;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.crossgrid.DefaultCellStyle = defaultStyle;
            this.crossgrid.Dock = DockStyle.Fill;
            this.crossgrid.GridColor = Color.Black;
            this.crossgrid.Location = new Point(2, 2);
            this.crossgrid.Margin = new Padding(2);
            this.crossgrid.MultiSelect = false;
            this.crossgrid.Name = "crossgrid";
            this.crossgrid.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("crossgrid.Palette")));
            this.crossgrid.ReadOnly = true;
            this.crossgrid.RowHeadersVisible = false;
            this.crossgrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.crossgrid.ShowColumnChooser = true;
            this.crossgrid.Size = new Size(1031, 338);
            this.crossgrid.SymOperations = null;
            this.crossgrid.TabIndex = 23;
            // 
            // CurrencyCrossratios
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(43, 42, 42);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.White;
            this.Name = "CurrencyCrossratios";
            this.Size = new Size(1035, 342);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.crossgrid)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Row object for the cross-rate grid. It holds six display strings: the symbol, then five
        /// values that the headers label EUR, GBP, INR, JPY and USD in that order.
        /// </summary>
        public class RatioClass
        {
            public RatioClass()
            {

            }
            public RatioClass(string _field, string t1, string t2, string t3, string t4, string t5)
            {
                this.field = _field;
                this.T1 = t1;
                this.T2 = t2;
                this.T3 = t3;
                this.T4 = t4;
                this.T5 = t5;

            }
            [DisplayName(" ")]
            public string field { get; set; }
            public string T1 { get; set; }
            public string T2 { get; set; }
            public string T3 { get; set; }
            public string T4 { get; set; }
            public string T5 { get; set; }
        }
    }

    public class CurrencyNews : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(CurrencyNews));

        /// <summary>
        /// Created with the instance, so it already exists when the constructor adds rows to it.
        /// </summary>
        BindingSource newsbinding = new BindingSource();
        private RootObject rd;
        public NameValueCollection appsettings;
        public Nevron.UI.WinForm.Controls.ColorScheme curColorScheme;
        private IContainer components;
        private NM4DataGridView newsgrid;
        private TableLayoutPanel tableLayoutPanel1;

        public CurrencyNews(RootObject rd)
        {
            InitializeComponent();
            this.rd = rd;
            newsgrid.UpdateStyle(false, false, false);
            appsettings = ConfigurationManager.AppSettings;
            // Unlike crossratios, nothing here is caught, so an exception while reading the news
            // data reaches whoever constructs the control.
            if (rd.RootObjectnews.Result.companyNewsClustersField.Count > 0)
            {
                foreach (CompanyNewsClustersField newsr in rd.RootObjectnews.Result.companyNewsClustersField)
                {
                    // Rows are added in the same order as companyNewsClustersField. The
                    // double-click handler relies on that to map a grid row index back to its
                    // link.
                    newsbinding.Add(new Showcase(newsr.pubDateField, newsr.titleField));
                }
            }
            // TextAlignGrids runs after binding because the columns exist only once DataSource has
            // generated them.
            newsgrid.DataSource = newsbinding;
            TextAlignGrids();
        }

        /// <summary>
        /// Text align is done here
        /// </summary>
        private void TextAlignGrids()
        {
            // MiddleLeft here overrides the MiddleRight default cell style set in
            // InitializeComponent.
            foreach (DataGridViewColumn c in this.newsgrid.Columns)
            {
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        private void newsgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header row arrives with RowIndex -1.
            if (e.RowIndex < 0)
                return;
            // Only the second column reacts; double-clicks elsewhere do nothing.
            if (e.ColumnIndex == 1)
            {
                string link = rd.RootObjectnews.Result.companyNewsClustersField[e.RowIndex].linkField;
                Uri uri;
                // Only absolute http or https addresses are opened. A null, relative or
                // other-scheme link fails this test and is ignored.
                if (Uri.TryCreate(link, UriKind.Absolute, out uri)
                    && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                {
                    // Hands the normalised URL to the shell, which opens it with the system's
                    // default handler.
                    Process.Start(uri.AbsoluteUri);
                }
                return;
            }
        }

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
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            this.newsgrid = new NM4DataGridView();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            ((ISupportInitialize)(this.newsgrid)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // newsgrid
            // 
            this.newsgrid.AllowUserToAddRows = false;
            this.newsgrid.AllowUserToDeleteRows = false;
            this.newsgrid.AllowUserToResizeColumns = false;
            this.newsgrid.AllowUserToResizeRows = false;
            this.newsgrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.newsgrid.BackgroundColor = Color.Black;
            this.newsgrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultStyle.ForeColor = Color.White;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.newsgrid.DefaultCellStyle = defaultStyle;
            this.newsgrid.Dock = DockStyle.Fill;
            this.newsgrid.GridColor = Color.Black;
            this.newsgrid.Location = new Point(3, 3);
            this.newsgrid.MultiSelect = false;
            this.newsgrid.Name = "newsgrid";
            this.newsgrid.ReadOnly = true;
            this.newsgrid.RowHeadersVisible = false;
            this.newsgrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.newsgrid.Size = new Size(1044, 349);
            this.newsgrid.TabIndex = 8;
            this.newsgrid.CellDoubleClick += new DataGridViewCellEventHandler(this.newsgrid_CellDoubleClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.newsgrid, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(1050, 355);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // CurrencyNews
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(43, 42, 42);
            this.Controls.Add(this.tableLayoutPanel1);
            this.ForeColor = Color.White;
            this.Name = "CurrencyNews";
            this.Size = new Size(1050, 355);
            ((ISupportInitialize)(this.newsgrid)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
