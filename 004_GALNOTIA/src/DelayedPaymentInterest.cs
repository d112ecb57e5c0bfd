/*
 * Shows delayed-payment interest per month for the picked date range, with a second grid for one
 * month's transactions. Generate stores the year and filter in Utils, sets a wait cursor and asks
 * the long-lived service for the months. Its callback, UpdateGrid, fills the monthly grid and the
 * total and restores the cursor. A click on a month row sends a new request keyed by that row's
 * first cell. Export and mail re-send the date pickers' range rather than reading grid contents.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Interest charged on delayed payments, month by month for a date range
    /// (DelayedPaymentInterestService); a month's row opens its transactions
    /// (DelayedPaymentInterestTransactionService). PDF and Excel go through
    /// DelayedPaymentInterestReportService, mail through the "DelayedPaymentInterestCharges" form.
    /// </summary>
    public partial class DelayedPaymentInterest : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(DelayedPaymentInterest));
        /// <summary>
        /// Keyed by the duration combo's item text; every handler below indexes it with
        /// SelectedItem.ToString(), so each combo item needs a matching key.
        /// </summary>
        private Dictionary<string, DatesFromTo> DurToDatesMap = ReportPanels.DurationPresets();
        /// <summary>
        /// One instance for the control's lifetime; its monthly callback is hooked once in the
        /// constructor, so repeated Generate clicks all land in UpdateGrid.
        /// </summary>
        private DelayedPaymentInterestService delayedPaymentInterestService;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // After closing, the key still goes to the base handler.
            if (keyData == Keys.Escape)
            {
                ReportPanels.CloseOnEscape(this, "Delayed Payment Interest");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Constructor

        public DelayedPaymentInterest()
        {
            try
            {
                InitializeComponent();
                // Removing before adding leaves this instance's handler attached exactly once.
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                frmMain.GInstance.GaScreenViewTrack("delayed_payment_interest", "delayed_payment_interest", "window");
                m4DGVMonthlyDelayedPaymentInterest.UpdateStyle(false, false, false);
                m4DGVMonthlyDelayedPaymentInterest.ToggleGridLines();
                m4DGVDelayedPaymentTransactions.UpdateStyle(false, false, false);
                m4DGVDelayedPaymentTransactions.ToggleGridLines();
                delayedPaymentInterestService = new DelayedPaymentInterestService();
                // Setting the duration index can raise SelectedIndexChanged, which writes both
                // date pickers from the preset map; the field initializer has already filled that
                // map.
                nComboFilter.SelectedIndex = 0;
                nComboDuration.SelectedIndex = 0;
                // Subscribed after the service exists and the combos are set, so only Generate's
                // requests reach UpdateGrid.
                delayedPaymentInterestService.CallbackMonthlyDelayedPaymentInterest += UpdateGrid;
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
            frmMain.GInstance.GaEventTrack("delayed_payment_interest", "my_account", "delayed_payment_interest", Utils.removespace(nButtonGen.Text) + "|" + Utils.removespace(nComboDuration.Text), "delayed_payment_interest", null);
            // The services read their year and delay-payment filters from Utils. The year is the
            // financial year of the from-date, named by the year it ends in.
            Utils.Filter_Yearstr = (nDateTimeFrom.Value.Month >= 4 ? nDateTimeFrom.Value.Year + 1 : nDateTimeFrom.Value.Year).ToString();
            Utils.Filter_DelayPayment = Utils.removespace(nComboFilter.Text);
            // The cursor goes back to default only in UpdateGrid.
            this.Cursor = Cursors.WaitCursor;
            delayedPaymentInterestService.RequestMonthlyDelayedPaymentInterest(ReportPanels.ToRequestDate(nDateTimeFrom.Value), ReportPanels.ToRequestDate(nDateTimeTo.Value));
        }

        /// <summary>
        /// Values follow the designer column order.
        /// </summary>
        internal void UpdateGrid(dealypaymentpoco data)
        {
            // Both grids are cleared, so transactions from an earlier month are not left beside
            // new monthly totals.
            m4DGVMonthlyDelayedPaymentInterest.Rows.Clear();
            m4DGVDelayedPaymentTransactions.Rows.Clear();
            // With a null list the grid stays empty, but the total label below is still rewritten.
            if (data.List != null)
            {
                foreach (List month in data.List)
                {
                    m4DGVMonthlyDelayedPaymentInterest.Rows.Add(month.MonthYear, month.InterestAmtInRs);
                }
            }
            lblTotal.Text = "Total Interest: " + data.TotalInterest + "   As of: " + data.AsofDate;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A month's row lists that month's interest transactions below.
        /// </summary>
        private void m4DGVMonthlyDelayedPaymentInterest_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative index is a column-header click, which has no month to look up.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Each click builds a new service and callback, and each response clears the
            // transaction grid before adding its rows.
            DelayedPaymentInterestTransactionService service = new DelayedPaymentInterestTransactionService();
            service.CallbackDelayedPaymentTransactionService += (data) =>
            {
                m4DGVDelayedPaymentTransactions.Rows.Clear();
                foreach (DelayedPaymentInterestTransactionPOCO t in data)
                {
                    m4DGVDelayedPaymentTransactions.Rows.Add(t.TransactionDate, t.RunningAmount, t.Days, t.InterestRate, t.InterestAmount);
                }
            };
            // Cell 0 holds the MonthYear value written by UpdateGrid and is sent as the month key.
            service.RequestDelayedPaymentInterestTransactions(m4DGVMonthlyDelayedPaymentInterest.Rows[e.RowIndex].Cells[0].Value.ToString());
        }

        private void nComboDuration_SelectedIndexChanged(object sender, EventArgs e)
        {
            // From is set before To, and each assignment raises that picker's ValueChanged check
            // against the same preset.
            nDateTimeFrom.Value = DurToDatesMap[nComboDuration.SelectedItem.ToString()].from;
            nDateTimeTo.Value = DurToDatesMap[nComboDuration.SelectedItem.ToString()].to;
        }

        private void nDateTimeFrom_ValueChanged(object sender, EventArgs e)
        {
            // The From picker is checked against the selected preset's start date.
            ReportPanels.CheckFromDate(nDateTimeFrom, DurToDatesMap[nComboDuration.SelectedItem.ToString()].from);
        }

        private void nDateTimeTo_ValueChanged(object sender, EventArgs e)
        {
            // Both pickers are passed so the To value can be checked against the From value and
            // the preset's end date.
            ReportPanels.CheckToDate(nDateTimeFrom, nDateTimeTo, DurToDatesMap[nComboDuration.SelectedItem.ToString()].to);
        }

        private void qsbtnpdf_Click(object sender, EventArgs e)
        {
            Export(true, false);
        }

        private void qsbtnexcel_Click(object sender, EventArgs e)
        {
            Export(false, true);
        }

        /// <summary>
        /// Callers set exactly one flag: PDF passes (true, false) and Excel passes (false, true).
        /// </summary>
        private void Export(bool isPdf, bool isExcel)
        {
            try
            {
                // Export needs a generated monthly grid, even though the request uses the pickers'
                // current dates.
                if (m4DGVMonthlyDelayedPaymentInterest.Rows.Count == 0)
                {
                    MyMessagebox.Show("No Data Available");
                    return;
                }
                frmMain.GInstance.GaEventTrack("delayed_payment_interest", "my_account", "delayed_payment_interest", (isPdf ? "download_pdf" : "download_excel") + "|delayed_payment_interest", "delayed_payment_interest", null);
                this.Cursor = Cursors.WaitCursor;
                DelayedPaymentInterestReportService service = new DelayedPaymentInterestReportService();
                // The lambda captures both flags, so the save step gets the format chosen for this
                // request.
                service.CallbackDelayedpamentinterestReportServicePdfExcel += (ndata) => ReportPanels.SaveExport(ndata, isPdf, isExcel, this);
                service.DelayedPaymentInterestReportPdfExcel(ReportPanels.ToRequestDate(nDateTimeFrom.Value), ReportPanels.ToRequestDate(nDateTimeTo.Value), isPdf, isExcel);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        private void qsbtnmail_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("delayed_payment_interest", "my_account", "delayed_payment_interest", "send_mail|delayed_payment_interest", "delayed_payment_interest", null);
            // Both request dates travel as one string joined by a single space.
            string dates = ReportPanels.ToRequestDate(nDateTimeFrom.Value) + " " + ReportPanels.ToRequestDate(nDateTimeTo.Value);
            new frmMailfortaxreport(dates, "DelayedPaymentInterestCharges", 0, 0, 0).ShowDialog();
        }

        private void m4DGVMonthlyDelayedPaymentInterest_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }

        private void m4DGVDelayedPaymentTransactions_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }

        #endregion Events
    }
}
