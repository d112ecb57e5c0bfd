/*
 * Shows the equity tax report for one financial year and lets the user export it or mail it. The
 * constructor fills the year list and subscribes UpdateGrid to the report service's callback.
 * Generate sends the chosen year to that service, and its reply rebuilds the grid. PDF, Excel and
 * mail each read the three rate boxes through Rate and pass them, with the period text, to a
 * separate service or dialog. Export needs rows in the grid, so a report must be generated first;
 * mail needs only a selected year.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Equity capital-gains tax report for a financial year (EquityTaxReportService). The three
    /// tax rates go with the PDF/Excel export (EquityTaxservice) and the "EquityTaxReport" mail.
    /// </summary>
    public partial class EquityTaxReport : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(EquityTaxReport));
        private EquityTaxReportService equityTaxReportService;

        /// <summary>
        /// Escape is passed to ReportPanels.CloseOnEscape, and the key then still goes to the base
        /// handler, so it is not consumed here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                ReportPanels.CloseOnEscape(this, "Equity Tax Report");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Constructor

        public EquityTaxReport()
        {
            try
            {
                InitializeComponent();
                // Removing the handler before adding it keeps this instance attached at most once,
                // so ReportPanels.RemoveDocument runs once per event.
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                frmMain.GInstance.GaScreenViewTrack("equity_tax_report", "equity_tax_report", "window");
                m4DGVEquityTaxReport.UpdateStyle(false, false, false);
                m4DGVEquityTaxReport.ToggleGridLines();
                equityTaxReportService = new EquityTaxReportService();
                // As in FNOTaxReport: the latest year first.
                List<FinancialYearPOCO> years = new FinancialYearsService().getFinancialYears();
                years.Reverse();
                foreach (FinancialYearPOCO fy in years)
                {
                    nComboPeriod.Items.Add(fy.Text);
                }
                // With no years in the list, setting index 0 throws; the catch below then logs it
                // and skips the remaining steps.
                nComboPeriod.SelectedIndex = 0;
                equityTaxReportService.CallbackEquityTaxReportStock += UpdateGrid;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }

        #endregion Constructor

        #region Events

        private void nButtonGen_Click(object sender, EventArgs e)
        {
            if (nComboPeriod.SelectedItem == null)
            {
                return;
            }
            frmMain.GInstance.GaEventTrack("tax_report|equity_tax_report", "my_account", "equity_tax_report", Utils.removespace(nButtonGen.Text) + "|" + Utils.removespace(nComboPeriod.Text), "equity_tax_report", null);
            // The wait cursor is reset only in UpdateGrid, so it stays until the service raises
            // its callback.
            this.Cursor = Cursors.WaitCursor;
            equityTaxReportService.RequestEquityTaxReportStock(nComboPeriod.SelectedItem.ToString());
        }

        internal void UpdateGrid(List<EquityTaxReportPOCO> data)
        {
            // Clearing first makes a second Generate replace the rows rather than append to them.
            m4DGVEquityTaxReport.Rows.Clear();
            foreach (EquityTaxReportPOCO t in data)
            {
                // Values are added by position, so their order must match the grid's column order.
                m4DGVEquityTaxReport.Rows.Add(t.CompanyName, t.IntraDayGainLoss, t.IntradayTax, t.ShortTermGainLoss, t.ShortTermTax, t.LongTermGainLoss, t.LongTermTax);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// An empty rate counts as 0, as FNOTaxReport's does.
        /// </summary>
        private static int Rate(TextBox box)
        {
            // Text such as "30" gives 30; text that is not an integer makes Convert.ToInt32 throw
            // a FormatException.
            return string.IsNullOrEmpty(box.Text) ? 0 : Convert.ToInt32(box.Text);
        }

        private void qsbtnpdf_Click(object sender, EventArgs e)
        {
            Export(true, false);
        }

        private void qsbtnexcel_Click(object sender, EventArgs e)
        {
            Export(false, true);
        }

        private void Export(bool isPdf, bool isExcel)
        {
            try
            {
                if (m4DGVEquityTaxReport.Rows.Count == 0)
                {
                    MyMessagebox.Show("No Data Available");
                    return;
                }
                // The tracked label is "download_pdf" when isPdf is true and "download_excel"
                // otherwise.
                frmMain.GInstance.GaEventTrack("tax_report|equity_tax_report", "my_account", "equity_tax_report", (isPdf ? "download_pdf" : "download_excel") + "|equity_tax_report", "equity_tax_report", null);
                this.Cursor = Cursors.WaitCursor;
                EquityTaxservice service = new EquityTaxservice();
                // A new service is made for each export, and the lambda captures isPdf and isExcel
                // so the save step knows the format. It is subscribed before the request so that a
                // reply is not missed.
                service.CallbackEquityTaxservicepdfexcel += (ndata) => ReportPanels.SaveExport(ndata, isPdf, isExcel, this);
                // The period comes from the combo's current text, not from the year the grid was
                // generated for.
                service.EquityTaxservicepdfexcel(nComboPeriod.Text, isPdf, isExcel, Rate(txtItr), Rate(txtStr), Rate(txtLtr));
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        private void qsbtnmail_Click(object sender, EventArgs e)
        {
            if (nComboPeriod.SelectedItem == null)
            {
                return;
            }
            frmMain.GInstance.GaEventTrack("tax_report|equity_tax_report", "my_account", "equity_tax_report", "send_mail|equity_tax_report", "equity_tax_report", null);
            // ShowDialog blocks until the mail dialog is closed.
            new frmMailfortaxreport(nComboPeriod.Text, "EquityTaxReport", Rate(txtItr), Rate(txtStr), Rate(txtLtr)).ShowDialog();
        }

        private void m4DGVEquityTaxReport_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }

        #endregion Events
    }
}
