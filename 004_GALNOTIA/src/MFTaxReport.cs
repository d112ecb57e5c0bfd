/*
 * Shows mutual fund capital gains for a chosen financial year and lets the user export the report
 * as PDF or Excel or send it by mail. The constructor fills the year box from the financial years
 * service in reversed order, sets default rates and hooks UpdateGrid to the report service
 * callback. Generate sends the year's start and end dates, and the rows arrive later through that
 * callback. The grid's tax columns are worked out locally from each gain and the two equity rates.
 * PDF, Excel and mail read the same year and all four rates and pass them on; the exports use a
 * fresh service whose callback returns the file as base64 inside JSON.
 */
using CommonClass;
using log4net;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class MFTaxReport : UserControl
    {
        /// <summary>
        /// Shared logger; every catch in this control writes the exception message and stack trace
        /// to it.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(MFTaxReport));

        /// <summary>
        /// Created in the constructor; its CallbackMFTaxReportStock event delivers the rows that
        /// UpdateGrid shows after Generate has asked for them.
        /// </summary>
        private MFTaxReportService mfTaxReportService;
        private FinancialYearsService financialYearsService;
        /// <summary>
        /// Kept in the same order as the year box items because Reverse in the constructor works in
        /// place. Generate, PDF, Excel and mail look a year up here by its display text, so the
        /// texts must be unique or Single throws.
        /// </summary>
        List<FinancialYearPOCO> financialYears;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label nlabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labell;
        private Nevron.UI.WinForm.Controls.NButton nButtonGenerate;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Columns in order: folio with holding type, scheme, category / sector, short term gain,
        /// short term tax, long term gain, long term tax; UpdateGrid adds its cells in this order.
        /// </summary>
        public NM4DataGridView m4DGVMFTaxReport;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private M4ComboBox nComboBoxYear;
        private Nevron.UI.WinForm.Controls.NGroupBox nGroupBox1;
        private M4ContextMenu m4CMMFRaxrep;
        private Nevron.UI.WinForm.Controls.NCommand nCommand1;
        private Nevron.UI.WinForm.Controls.NGroupBox nGroupBox2;
        private Nevron.UI.WinForm.Controls.NGroupBox nGroupBox3;
        private Nevron.UI.WinForm.Controls.NButton qsbtnexcel;
        private Nevron.UI.WinForm.Controls.NButton qsbtnpdf;
        private Nevron.UI.WinForm.Controls.NButton qsbtnmail;
        /// <summary>
        /// The rate boxes hold whole percentages. The two equity boxes feed the grid's tax columns,
        /// and all four go to the exports and the mail.
        /// </summary>
        public System.Windows.Forms.TextBox nTextBoxLongTermNEquity;
        public System.Windows.Forms.TextBox nTextBoxShortTermNEquity;
        public System.Windows.Forms.TextBox nTextBoxLongTermEquity;
        public System.Windows.Forms.TextBox nTextBoxShortTermEquity;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;

        /// <summary>
        /// Escape closes this report and is then still passed to the base class. In popup mode it
        /// closes the docking panel and calls FocusEnabler.Enabler. Otherwise it closes the active
        /// document, but only if that document is this control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // The "MF Tax Report" setting selects popup mode; in that mode the parent is cast
                // to M4DockingPanel.
                if (Convert.ToBoolean(Utils.POPUPLIST_Settings["MF Tax Report"]))
                {
                    (this.Parent as M4DockingPanel).Close();
                    FocusEnabler.Enabler();
                }
                else if (frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                    frmMain.GInstance.CloseActiveDocument();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// InitializeComponent must run first so the grid, year box and rate boxes exist before
        /// they are styled and filled. Any exception is logged and shown as a message, and the
        /// remaining steps are skipped, including hooking UpdateGrid.
        /// </summary>
        public MFTaxReport()
        {
            try
            {
                InitializeComponent();

                // Ties the removal of this document to the main form's post-login close event.
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                frmMain.GInstance.GaScreenViewTrack("mf_tax_report", "mf_tax_report", "window");

                m4DGVMFTaxReport.UpdateStyle(false, false, false);
                m4DGVMFTaxReport.ToggleGridLines();

                mfTaxReportService = new MFTaxReportService();
                financialYearsService = new FinancialYearsService();

                financialYears = financialYearsService.getFinancialYears();
                // Because the reversal is in place, the list and the box items stay index for
                // index, and index 0 selects the first year after reversal.
                financialYears.Reverse();

                foreach (FinancialYearPOCO y in financialYears)
                {
                    nComboBoxYear.Items.Add(y.Text);
                }

                nComboBoxYear.SelectedIndex = 0;

                // These are the default percentages. Setting them raises TextChanged, and because
                // they are all digits they pass KeepWholeRate unchanged.
                nTextBoxShortTermEquity.Text = "15";
                nTextBoxLongTermEquity.Text = "0";
                nTextBoxShortTermNEquity.Text = "30";
                nTextBoxLongTermNEquity.Text = "20";

                mfTaxReportService.CallbackMFTaxReportStock += UpdateGrid;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Removes this control from the report panels when the main form raises its post-login
        /// close event.
        /// </summary>
        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }

        /// <summary>
        /// Sends the selected year's start and end dates to the report service; the rows come back
        /// through UpdateGrid, not from this call. With no selection it resets the cursor and
        /// returns. Only WebException is caught here, and it is shown as a connection message.
        /// </summary>
        private void nButtonGen_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("tax_report|mf_tax_report", "my_account", "mf_tax_report", Utils.removespace(nButtonGenerate.Text.ToString()), "mf_tax_report",null);
                if (nComboBoxYear.SelectedItem == null)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                // The "d" specifier formats with ShortDatePattern, so a start of 1 April 2023
                // becomes "2023-04-01" whatever the user's culture.
                DateTimeFormatInfo DateformatProvider = new DateTimeFormatInfo();
                DateformatProvider.DateSeparator = "-";
                DateformatProvider.ShortDatePattern = "yyyy-MM-dd";

                // Single throws if no year, or more than one year, has this text.
                FinancialYearPOCO f = financialYears.Single(n => n.Text.Equals(nComboBoxYear.SelectedItem.ToString()));

                mfTaxReportService.RequestMFTaxReportStock(f.FYStartDate.ToString("d", DateformatProvider), f.FYEndDate.ToString("d", DateformatProvider));
                Logger.Info("Generete completed");

            }
            catch (System.Net.WebException ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        /// <summary>
        /// Replaces all grid rows with the given list, one row per item. An empty list leaves the
        /// grid empty, and the PDF and Excel buttons then refuse with "No Data Available". Any
        /// exception is logged and shown.
        /// </summary>
        private void UpdateGrid(List<MFTaxReportPOCO> data)
        {
            try
            {
                m4DGVMFTaxReport.Rows.Clear();

                foreach (MFTaxReportPOCO d in data)
                {
                    // Folio cell: mode "P" shows as "(Physical)", "D" as "(Demat)", and any other
                    // mode as "()". Tax applies only to positive gains: a short term gain of
                    // 1000.456 at rate 15 gives 1000.456 × 15 × 0.01 = 150.0684, rounded to
                    // 150.07. A gain of zero or below shows "0.00", and an empty rate box counts
                    // as 0. The non-equity rates are not used here.
                    m4DGVMFTaxReport.Rows.Add(
                    d.FolioNo + " (" + (d.Mode.Equals("P") ? "Physical" : d.Mode.Equals("D") ? "Demat" : "") + ")",
                    d.ScriptName,
                    d.Category + " / " + d.Sector,
                    Math.Round(Convert.ToDouble(d.ShortTermGainLoss), 2),
                    Convert.ToDouble(d.ShortTermGainLoss) > 0 ? Math.Round((Convert.ToDouble(d.ShortTermGainLoss) * (Convert.ToDouble(nTextBoxShortTermEquity.Text.Equals("") ? 0 : Convert.ToDouble(nTextBoxShortTermEquity.Text))) * 0.01), 2).ToString() : "0.00",
                    Math.Round(Convert.ToDouble(d.LongTermGainLoss), 2),
                    Convert.ToDouble(d.LongTermGainLoss) > 0 ? Math.Round((Convert.ToDouble(d.LongTermGainLoss) * (Convert.ToDouble(nTextBoxLongTermEquity.Text.Equals("") ? 0 : Convert.ToDouble(nTextBoxLongTermEquity.Text))) * 0.01), 2).ToString() : "0.00"
                    );

                }
                m4DGVMFTaxReport.BestFitColumn(1);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// All four rate boxes route their TextChanged through KeepWholeRate.
        /// </summary>
        private void nTextBoxLongTermNEquity_TextChanged_1(object sender, EventArgs e)
        {
            KeepWholeRate(nTextBoxLongTermNEquity);
        }

        private void nTextBoxShortTermNEquity_TextChanged(object sender, EventArgs e)
        {
            KeepWholeRate(nTextBoxShortTermNEquity);
        }

        private void nTextBoxLongTermEquity_TextChanged(object sender, EventArgs e)
        {
            KeepWholeRate(nTextBoxLongTermEquity);
        }

        private void nTextBoxShortTermEquity_TextChanged(object sender, EventArgs e)
        {
            KeepWholeRate(nTextBoxShortTermEquity);
        }

        /// <summary>
        /// Rates are whole percentages, as the exports and the mail parse them: any other character
        /// is taken off again.
        /// </summary>
        private void KeepWholeRate(TextBox box)
        {
            // Only the last character is removed, but setting Text raises TextChanged again, so
            // the check repeats until the text is all digits or empty: "5a5" becomes "5a" and then
            // "5", and "1.5" becomes "1." and then "1".
            if (!string.IsNullOrEmpty(box.Text) && !System.Text.RegularExpressions.Regex.IsMatch(box.Text, @"^\d+$"))
            {
                box.Text = box.Text.Substring(0, box.Text.Length - 1);
                // Moves the caret to the end so typing continues after the digits that were kept.
                box.SelectionStart = box.TextLength;
                box.SelectionLength = 0;
            }
        }

        /// <summary>
        /// Context menu commands are matched by their text, which must equal the text given to
        /// nCommand1 in InitializeComponent.
        /// </summary>
        private void m4DGVMFTaxReport_SymOperation(object sender, SymOperationStateArgs e)
        {
            if (e.symOperation.Properties.Text == "Show / Hide Gridlines")
                (sender as NM4DataGridView).ToggleGridLines();
        }

        /// <summary>
        /// Requests a PDF for the selected year with all four rates. It needs grid rows, so
        /// Generate must have filled the grid first. Each click creates a new MFtaxservice, so its
        /// callback handler is attached only once.
        /// </summary>
        private void qsbtnpdf_Click(object sender, EventArgs e)
        {

            try
            {
                if (!m4DGVMFTaxReport.Rows.Count.Equals(0))
                {
                    frmMain.GInstance.GaEventTrack("tax_report|mf_tax_report", "my_account", "mf_tax_report","download_pdf|mf_tax_report", "mf_tax_report", null);
                    if (nComboBoxYear.SelectedItem == null)
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    string value = nComboBoxYear.SelectedItem.ToString();
                    DateTimeFormatInfo DateformatProvider = new DateTimeFormatInfo();
                    DateformatProvider.DateSeparator = "-";
                    DateformatProvider.ShortDatePattern = "yyyy-MM-dd";

                    FinancialYearPOCO f = financialYears.Single(n => n.Text.Equals(nComboBoxYear.SelectedItem.ToString()));

                    bool pdf = true;
                    bool excel = false;
                    string startdate = f.FYStartDate.ToString("d", DateformatProvider);
                    string enddate = f.FYEndDate.ToString("d", DateformatProvider);
                    // Export rates must be whole numbers; KeepWholeRate keeps the boxes to digits.
                    int shorttermequity = Convert.ToInt32(nTextBoxShortTermEquity.Text.Equals("") ? 0 : Convert.ToInt32(nTextBoxShortTermEquity.Text));
                    int longtermequity = Convert.ToInt32(nTextBoxLongTermEquity.Text.Equals("") ? 0 : Convert.ToInt32(nTextBoxLongTermEquity.Text));
                    int shortterm = Convert.ToInt32(nTextBoxShortTermNEquity.Text.Equals("") ? 0 : Convert.ToInt32(nTextBoxShortTermNEquity.Text));
                    int longterm = Convert.ToInt32(nTextBoxLongTermNEquity.Text.Equals("") ? 0 : Convert.ToInt32(nTextBoxLongTermNEquity.Text));

                    MFtaxservice mf = new MFtaxservice();
                    // The reply is JSON. An empty or null stream shows "No Report Available";
                    // otherwise the base64 stream is decoded, written to the path from
                    // Utils.getPathURI, and offered for opening with the shell.
                    mf.CallbackFNOTaxservicepdfexcel += nallfnotaxservicepdfexcelback =>
                    {
                        PDFEXCELObject pdfObj = JsonConvert.DeserializeObject<PDFEXCELObject>(nallfnotaxservicepdfexcelback);
                        if (!String.IsNullOrEmpty(pdfObj.stream))
                        {
                            byte[] bytes = Convert.FromBase64String(pdfObj.stream);
                            String pdfuri = Utils.getPathURI(pdf, excel);
                            if (Utils.downloadFile(pdfuri, bytes))
                            {
                                if (MyMessagebox.Show("Report Downloaded @ " + pdfuri + "<br/>To View Press OK", "TX3", MessageBoxButtons.OKCancel).Equals(DialogResult.OK))
                                    System.Diagnostics.Process.Start(pdfuri);
                            }
                            else
                                MyMessagebox.Show("Failed to Download Report");
                        }
                        else
                            MyMessagebox.Show("No Report Available");
                    };

                    // The year's display text is passed along with the dates, the format flags and
                    // the four rates.
                    mf.FNOTaxservicepdfexcel(startdate, enddate, pdf, excel, shorttermequity, longtermequity, shortterm, longterm, value);
                }
                else
                {
                    MyMessagebox.Show("No Data Available");
                }
                Logger.Info("PDF click completed");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Opens the mail dialog modally for the selected year. Unlike the exports, it does not
        /// require grid rows and has no try/catch.
        /// </summary>
        private void qsbtnmail_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("tax_report|mf_tax_report", "my_account", "mf_tax_report", "send_mail|mf_tax_report", "mf_tax_report", null);
            if (nComboBoxYear.SelectedItem == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            int shorttermequity = Convert.ToInt32(nTextBoxShortTermEquity.Text.Equals("") ? 0 : Convert.ToInt32(nTextBoxShortTermEquity.Text));
            int longtermequity = Convert.ToInt32(nTextBoxLongTermEquity.Text.Equals("") ? 0 : Convert.ToInt32(nTextBoxLongTermEquity.Text));
            int shortterm = Convert.ToInt32(nTextBoxShortTermNEquity.Text.Equals("") ? 0 : Convert.ToInt32(nTextBoxShortTermNEquity.Text));
            int longterm = Convert.ToInt32(nTextBoxLongTermNEquity.Text.Equals("") ? 0 : Convert.ToInt32(nTextBoxLongTermNEquity.Text));

            string value = nComboBoxYear.SelectedItem.ToString();
            DateTimeFormatInfo DateformatProvider = new DateTimeFormatInfo();
            DateformatProvider.DateSeparator = "-";
            DateformatProvider.ShortDatePattern = "yyyy-MM-dd";

            FinancialYearPOCO f = financialYears.Single(n => n.Text.Equals(nComboBoxYear.SelectedItem.ToString()));

            string startdate = f.FYStartDate.ToString("d", DateformatProvider);
            string enddate = f.FYEndDate.ToString("d", DateformatProvider);
            // The long term non-equity rate travels inside this space-separated string, for
            // example "2023-04-01 2024-03-31 20 " followed by the year text. The other three rates
            // go to the dialog as separate arguments.
            String mailparam = startdate + " " + enddate + " " + longterm.ToString() + " " + value;

            String type = "MFTaxReport";
            frmMailfortaxreport fndsplit = new frmMailfortaxreport(mailparam, type, shorttermequity, longtermequity, shortterm);
            fndsplit.ShowDialog();
        }

        /// <summary>
        /// Same flow as the PDF button with the format flags swapped, plus a wait cursor while the
        /// request is sent.
        /// </summary>
        private void qsbtnexcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!m4DGVMFTaxReport.Rows.Count.Equals(0))
                {
                    frmMain.GInstance.GaEventTrack("tax_report|mf_tax_report", "my_account", "mf_tax_report", "download_excel|mf_tax_report", "mf_tax_report", null);
                    this.Cursor = Cursors.WaitCursor;
                    if (nComboBoxYear.SelectedItem == null)
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    string value = nComboBoxYear.SelectedItem.ToString();
                    DateTimeFormatInfo DateformatProvider = new DateTimeFormatInfo();
                    DateformatProvider.DateSeparator = "-";
                    DateformatProvider.ShortDatePattern = "yyyy-MM-dd";

                    FinancialYearPOCO f = financialYears.Single(n => n.Text.Equals(nComboBoxYear.SelectedItem.ToString()));

                    bool pdf = false;
                    bool excel = true;
                    string startdate = f.FYStartDate.ToString("d", DateformatProvider);
                    string enddate = f.FYEndDate.ToString("d", DateformatProvider);
                    int shorttermequity = Convert.ToInt32(nTextBoxShortTermEquity.Text.Equals("") ? 0 : Convert.ToInt32(nTextBoxShortTermEquity.Text));
                    int longtermequity = Convert.ToInt32(nTextBoxLongTermEquity.Text.Equals("") ? 0 : Convert.ToInt32(nTextBoxLongTermEquity.Text));
                    int shortterm = Convert.ToInt32(nTextBoxShortTermNEquity.Text.Equals("") ? 0 : Convert.ToInt32(nTextBoxShortTermNEquity.Text));
                    int longterm = Convert.ToInt32(nTextBoxLongTermNEquity.Text.Equals("") ? 0 : Convert.ToInt32(nTextBoxLongTermNEquity.Text));

                    MFtaxservice mf = new MFtaxservice();
                    mf.CallbackFNOTaxservicepdfexcel += nallfnotaxservicepdfexcelback =>
                    {
                        PDFEXCELObject pdfObj = JsonConvert.DeserializeObject<PDFEXCELObject>(nallfnotaxservicepdfexcelback);
                        if (!String.IsNullOrEmpty(pdfObj.stream))
                        {
                            byte[] bytes = Convert.FromBase64String(pdfObj.stream);
                            String excelpath = Utils.getPathURI(pdf, excel);

                            if (Utils.downloadFile(excelpath, bytes))
                            {
                                if (MyMessagebox.Show("Report Downloaded @ " + excelpath + "<br/>To View Press OK", "TX3", MessageBoxButtons.OKCancel).Equals(DialogResult.OK))
                                    System.Diagnostics.Process.Start(excelpath);
                            }
                            else
                                MyMessagebox.Show("Failed to Download Report");
                            // Resets the cursor once a file has been handled; the click also
                            // resets it after sending the request.
                            this.Cursor = Cursors.Default;
                        }
                        else
                            MyMessagebox.Show("No Report Available");
                    };

                    mf.FNOTaxservicepdfexcel(startdate, enddate, pdf, excel, shorttermequity, longtermequity, shortterm, longterm, value);
                }
                else
                {
                    MyMessagebox.Show("No Data Available");
                }
                // Runs after the request is sent, and also when there were no rows to export.
                this.Cursor = Cursors.Default;
                Logger.Info("Excel click completed");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Disposes the designer's components container, which holds the grid's context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It builds the controls and wires the Generate, PDF, Excel and mail
        /// clicks, the four rate boxes' TextChanged and the grid's SymOperation. It also defines
        /// the seven columns that UpdateGrid fills in order; the four gain and tax columns are
        /// right-aligned with the "N2" format.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MFTaxReport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.nlabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labell = new System.Windows.Forms.Label();
            this.nButtonGenerate = new Nevron.UI.WinForm.Controls.NButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nGroupBox3 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.qsbtnmail = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnpdf = new Nevron.UI.WinForm.Controls.NButton();
            this.qsbtnexcel = new Nevron.UI.WinForm.Controls.NButton();
            this.m4DGVMFTaxReport = new GALNOTIA.NM4DataGridView();
            this.m4CMMFRaxrep = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nGroupBox1 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.nTextBoxLongTermNEquity = new System.Windows.Forms.TextBox();
            this.nTextBoxShortTermNEquity = new System.Windows.Forms.TextBox();
            this.nTextBoxLongTermEquity = new System.Windows.Forms.TextBox();
            this.nTextBoxShortTermEquity = new System.Windows.Forms.TextBox();
            this.nGroupBox2 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.nComboBoxYear = new GALNOTIA.M4ComboBox();
            this.dataGridViewTextBoxColumn1 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.nGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVMFTaxReport)).BeginInit();
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(90, 6);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Short Term Equity";
            // 
            // nlabel
            // 
            this.nlabel.AutoSize = true;
            this.nlabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.nlabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nlabel.Location = new System.Drawing.Point(278, 5);
            this.nlabel.Margin = new System.Windows.Forms.Padding(2);
            this.nlabel.Name = "nlabel";
            this.nlabel.Size = new System.Drawing.Size(107, 13);
            this.nlabel.TabIndex = 5;
            this.nlabel.Text = "Long Term (Equity)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(3, 5);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Tax Rate (%) :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(698, 5);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Long Term (Non Equity)";
            // 
            // labell
            // 
            this.labell.AutoSize = true;
            this.labell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.labell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labell.Location = new System.Drawing.Point(475, 5);
            this.labell.Margin = new System.Windows.Forms.Padding(2);
            this.labell.Name = "labell";
            this.labell.Size = new System.Drawing.Size(134, 13);
            this.labell.TabIndex = 7;
            this.labell.Text = "Short Term (Non Equity)";
            // 
            // nButtonGenerate
            // 
            this.nButtonGenerate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nButtonGenerate.Location = new System.Drawing.Point(920, 1);
            this.nButtonGenerate.Margin = new System.Windows.Forms.Padding(2);
            this.nButtonGenerate.Name = "nButtonGenerate";
            this.nButtonGenerate.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.VS2008;
            this.nButtonGenerate.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Never;
            this.nButtonGenerate.Size = new System.Drawing.Size(69, 23);
            this.nButtonGenerate.TabIndex = 18;
            this.nButtonGenerate.Text = "Generate";
            this.nButtonGenerate.UseVisualStyleBackColor = false;
            this.nButtonGenerate.Click += new System.EventHandler(this.nButtonGen_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Year";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.panel1.Controls.Add(this.nGroupBox3);
            this.panel1.Controls.Add(this.m4DGVMFTaxReport);
            this.panel1.Controls.Add(this.nGroupBox1);
            this.panel1.Controls.Add(this.nGroupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1358, 434);
            this.panel1.TabIndex = 29;
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.Controls.Add(this.qsbtnmail);
            this.nGroupBox3.Controls.Add(this.qsbtnpdf);
            this.nGroupBox3.Controls.Add(this.qsbtnexcel);
            this.nGroupBox3.Location = new System.Drawing.Point(1149, 6);
            this.nGroupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.VS2008;
            this.nGroupBox3.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Never;
            this.nGroupBox3.Size = new System.Drawing.Size(199, 26);
            this.nGroupBox3.Style = Nevron.UI.WinForm.Controls.GroupBoxStyle.Simple;
            this.nGroupBox3.TabIndex = 58;
            this.nGroupBox3.TabStop = false;
            // 
            // qsbtnmail
            // 
            this.qsbtnmail.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qsbtnmail.Image = ((System.Drawing.Image)(resources.GetObject("qsbtnmail.Image")));
            this.qsbtnmail.Location = new System.Drawing.Point(38, 2);
            this.qsbtnmail.Margin = new System.Windows.Forms.Padding(2);
            this.qsbtnmail.Name = "qsbtnmail";
            this.qsbtnmail.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.VS2008;
            this.qsbtnmail.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Never;
            this.qsbtnmail.Size = new System.Drawing.Size(50, 21);
            this.qsbtnmail.TabIndex = 44;
            this.qsbtnmail.UseVisualStyleBackColor = false;
            this.qsbtnmail.Click += new System.EventHandler(this.qsbtnmail_Click);
            // 
            // qsbtnpdf
            // 
            this.qsbtnpdf.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qsbtnpdf.Image = ((System.Drawing.Image)(resources.GetObject("qsbtnpdf.Image")));
            this.qsbtnpdf.Location = new System.Drawing.Point(101, 2);
            this.qsbtnpdf.Margin = new System.Windows.Forms.Padding(2);
            this.qsbtnpdf.Name = "qsbtnpdf";
            this.qsbtnpdf.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.VS2008;
            this.qsbtnpdf.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Never;
            this.qsbtnpdf.Size = new System.Drawing.Size(43, 21);
            this.qsbtnpdf.TabIndex = 43;
            this.qsbtnpdf.UseVisualStyleBackColor = false;
            this.qsbtnpdf.Click += new System.EventHandler(this.qsbtnpdf_Click);
            // 
            // qsbtnexcel
            // 
            this.qsbtnexcel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qsbtnexcel.Image = global::GALNOTIA.Properties.Resources.excel;
            this.qsbtnexcel.Location = new System.Drawing.Point(150, 2);
            this.qsbtnexcel.Margin = new System.Windows.Forms.Padding(2);
            this.qsbtnexcel.Name = "qsbtnexcel";
            this.qsbtnexcel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.VS2008;
            this.qsbtnexcel.Size = new System.Drawing.Size(42, 21);
            this.qsbtnexcel.TabIndex = 42;
            this.qsbtnexcel.UseVisualStyleBackColor = false;
            this.qsbtnexcel.Click += new System.EventHandler(this.qsbtnexcel_Click);
            // 
            // m4DGVMFTaxReport
            // 
            this.m4DGVMFTaxReport.AllowUserToAddRows = false;
            this.m4DGVMFTaxReport.AllowUserToDeleteRows = false;
            this.m4DGVMFTaxReport.AllowUserToOrderColumns = true;
            this.m4DGVMFTaxReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m4DGVMFTaxReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m4DGVMFTaxReport.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4DGVMFTaxReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4DGVMFTaxReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m4DGVMFTaxReport.DefaultCellStyle = dataGridViewCellStyle1;
            this.m4DGVMFTaxReport.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.m4DGVMFTaxReport.Location = new System.Drawing.Point(0, 36);
            this.m4DGVMFTaxReport.Name = "m4DGVMFTaxReport";
            this.m4DGVMFTaxReport.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("m4DGVMFTaxReport.Palette")));
            this.m4DGVMFTaxReport.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Never;
            this.m4DGVMFTaxReport.ReadOnly = true;
            this.m4DGVMFTaxReport.RowHeadersVisible = false;
            this.m4DGVMFTaxReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m4DGVMFTaxReport.ShowColumnChooser = true;
            this.m4DGVMFTaxReport.Size = new System.Drawing.Size(1357, 398);
            this.m4DGVMFTaxReport.SymOperations = this.m4CMMFRaxrep;
            this.m4DGVMFTaxReport.TabIndex = 28;
            this.m4DGVMFTaxReport.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.m4DGVMFTaxReport_SymOperation);
            // 
            // m4CMMFRaxrep
            // 
            this.m4CMMFRaxrep.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommand1});
            // 
            // nCommand1
            // 
            this.nCommand1.Properties.Text = "Show / Hide Gridlines";
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Controls.Add(this.nTextBoxLongTermNEquity);
            this.nGroupBox1.Controls.Add(this.nTextBoxShortTermNEquity);
            this.nGroupBox1.Controls.Add(this.nTextBoxLongTermEquity);
            this.nGroupBox1.Controls.Add(this.nTextBoxShortTermEquity);
            this.nGroupBox1.Controls.Add(this.nlabel);
            this.nGroupBox1.Controls.Add(this.nButtonGenerate);
            this.nGroupBox1.Controls.Add(this.label5);
            this.nGroupBox1.Controls.Add(this.label2);
            this.nGroupBox1.Controls.Add(this.labell);
            this.nGroupBox1.Controls.Add(this.label3);
            this.nGroupBox1.Location = new System.Drawing.Point(154, 6);
            this.nGroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.VS2008;
            this.nGroupBox1.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Never;
            this.nGroupBox1.Size = new System.Drawing.Size(994, 26);
            this.nGroupBox1.Style = Nevron.UI.WinForm.Controls.GroupBoxStyle.Simple;
            this.nGroupBox1.TabIndex = 56;
            this.nGroupBox1.TabStop = false;
            // 
            // nTextBoxLongTermNEquity
            // 
            this.nTextBoxLongTermNEquity.BackColor = System.Drawing.Color.Black;
            this.nTextBoxLongTermNEquity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTextBoxLongTermNEquity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nTextBoxLongTermNEquity.ForeColor = System.Drawing.Color.White;
            this.nTextBoxLongTermNEquity.Location = new System.Drawing.Point(853, 1);
            this.nTextBoxLongTermNEquity.Margin = new System.Windows.Forms.Padding(2);
            this.nTextBoxLongTermNEquity.Name = "nTextBoxLongTermNEquity";
            this.nTextBoxLongTermNEquity.Size = new System.Drawing.Size(56, 22);
            this.nTextBoxLongTermNEquity.TabIndex = 28;
            this.nTextBoxLongTermNEquity.TextChanged += new System.EventHandler(this.nTextBoxLongTermNEquity_TextChanged_1);
            // 
            // nTextBoxShortTermNEquity
            // 
            this.nTextBoxShortTermNEquity.BackColor = System.Drawing.Color.Black;
            this.nTextBoxShortTermNEquity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTextBoxShortTermNEquity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nTextBoxShortTermNEquity.ForeColor = System.Drawing.Color.White;
            this.nTextBoxShortTermNEquity.Location = new System.Drawing.Point(631, 1);
            this.nTextBoxShortTermNEquity.Margin = new System.Windows.Forms.Padding(2);
            this.nTextBoxShortTermNEquity.Name = "nTextBoxShortTermNEquity";
            this.nTextBoxShortTermNEquity.Size = new System.Drawing.Size(63, 22);
            this.nTextBoxShortTermNEquity.TabIndex = 27;
            this.nTextBoxShortTermNEquity.TextChanged += new System.EventHandler(this.nTextBoxShortTermNEquity_TextChanged);
            // 
            // nTextBoxLongTermEquity
            // 
            this.nTextBoxLongTermEquity.BackColor = System.Drawing.Color.Black;
            this.nTextBoxLongTermEquity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTextBoxLongTermEquity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nTextBoxLongTermEquity.ForeColor = System.Drawing.Color.White;
            this.nTextBoxLongTermEquity.Location = new System.Drawing.Point(401, 1);
            this.nTextBoxLongTermEquity.Margin = new System.Windows.Forms.Padding(2);
            this.nTextBoxLongTermEquity.Name = "nTextBoxLongTermEquity";
            this.nTextBoxLongTermEquity.Size = new System.Drawing.Size(67, 22);
            this.nTextBoxLongTermEquity.TabIndex = 26;
            this.nTextBoxLongTermEquity.TextChanged += new System.EventHandler(this.nTextBoxLongTermEquity_TextChanged);
            // 
            // nTextBoxShortTermEquity
            // 
            this.nTextBoxShortTermEquity.BackColor = System.Drawing.Color.Black;
            this.nTextBoxShortTermEquity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTextBoxShortTermEquity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nTextBoxShortTermEquity.ForeColor = System.Drawing.Color.White;
            this.nTextBoxShortTermEquity.Location = new System.Drawing.Point(209, 1);
            this.nTextBoxShortTermEquity.Margin = new System.Windows.Forms.Padding(2);
            this.nTextBoxShortTermEquity.Name = "nTextBoxShortTermEquity";
            this.nTextBoxShortTermEquity.Size = new System.Drawing.Size(63, 22);
            this.nTextBoxShortTermEquity.TabIndex = 25;
            this.nTextBoxShortTermEquity.TextChanged += new System.EventHandler(this.nTextBoxShortTermEquity_TextChanged);
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Controls.Add(this.nComboBoxYear);
            this.nGroupBox2.Controls.Add(this.label1);
            this.nGroupBox2.Location = new System.Drawing.Point(3, 6);
            this.nGroupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.VS2008;
            this.nGroupBox2.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Never;
            this.nGroupBox2.Size = new System.Drawing.Size(147, 25);
            this.nGroupBox2.Style = Nevron.UI.WinForm.Controls.GroupBoxStyle.Simple;
            this.nGroupBox2.TabIndex = 57;
            this.nGroupBox2.TabStop = false;
            // 
            // nComboBoxYear
            // 
            this.nComboBoxYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nComboBoxYear.ArrowBrushColor = System.Drawing.Color.Transparent;
            this.nComboBoxYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.nComboBoxYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.nComboBoxYear.BackColor = System.Drawing.Color.Black;
            this.nComboBoxYear.BorderBrushColor = System.Drawing.Color.Black;
            this.nComboBoxYear.BorderColor = System.Drawing.Color.Orange;
            this.nComboBoxYear.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.nComboBoxYear.ButtonColor = System.Drawing.Color.Transparent;
            this.nComboBoxYear.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nComboBoxYear.ForeColor = System.Drawing.Color.White;
            this.nComboBoxYear.FormattingEnabled = true;
            this.nComboBoxYear.Location = new System.Drawing.Point(43, 2);
            this.nComboBoxYear.Margin = new System.Windows.Forms.Padding(2);
            this.nComboBoxYear.Name = "nComboBoxYear";
            this.nComboBoxYear.Size = new System.Drawing.Size(94, 21);
            this.nComboBoxYear.TabIndex = 55;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.ColumnValueType = typeof(string);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn1.HeaderText = "Folio ID ( Type of Folio)";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.QuickAccess = true;
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.ColumnValueType = typeof(string);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn2.HeaderText = "Scheme Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.QuickAccess = true;
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.ColumnValueType = typeof(string);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn3.HeaderText = "Scheme Category / Sector";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.QuickAccess = true;
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.ColumnValueType = typeof(double);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn4.HeaderText = "Short Term Gain (Rs.)";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.QuickAccess = true;
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.ColumnValueType = typeof(double);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn5.HeaderText = "Short Term Tax (Rs.)";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.QuickAccess = true;
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.ColumnValueType = typeof(double);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn6.HeaderText = "Long Term Gain (Rs.)";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.QuickAccess = true;
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.ColumnValueType = typeof(double);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn7.HeaderText = "Long Term Tax (Rs.)";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.QuickAccess = true;
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MFTaxReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "MFTaxReport";
            this.Size = new System.Drawing.Size(1358, 434);
            this.panel1.ResumeLayout(false);
            this.nGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVMFTaxReport)).EndInit();
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
