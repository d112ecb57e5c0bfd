/*
 * Shows a ledger statement for a chosen period. Choosing a duration preset fills the From and To
 * pickers. Generate fetches the snapshot on a worker thread, and UpdateGrid then fills the grid
 * and the segment balance line back on the UI thread. The PDF and Excel exports and the mail form
 * each take the current picker dates, so they follow the pickers rather than whatever range was
 * last generated. The preset map must hold a key for every combo item, because every picker
 * handler looks the selected item up in it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Ledger summary ("Statement of Funds") for a date range: the snapshot's entries in
    /// gridquicksnap and its segment balances in lblSummary, with PDF, Excel and mail through
    /// LedgerReportService and LedgerReportMailService.
    /// </summary>
    public partial class Ledger : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(Ledger));
        /// <summary>
        /// Keyed by the combo's item text. Each entry holds the from and to dates for that preset,
        /// and the date checks below reuse them as limits.
        /// </summary>
        private Dictionary<string, DatesFromTo> DurToDatesMap = ReportPanels.DurationPresets();

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // The key still reaches the base handler afterwards, because the method always
                // falls through to base instead of returning true.
                ReportPanels.CloseOnEscape(this, "Ledger");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Constructor

        public Ledger()
        {
            try
            {
                InitializeComponent();
                // Removing the handler before adding it means this instance's handler is attached
                // to the main form's event at most once.
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                frmMain.GInstance.GaScreenViewTrack("ledger", "ledger", "window");
                gridquicksnap.UpdateStyle(false, false, false);
                gridquicksnap.ToggleGridLines();
                // Raises nComboDuration_SelectedIndexChanged, which fills both pickers.
                nComboDuration.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // A failure anywhere above is logged and reported, and the control is still
                // created, possibly with no preset selected.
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
            // The tracked label joins the button text and duration text with their spaces removed,
            // e.g. "Generate|ThisMonth".
            frmMain.GInstance.GaEventTrack("ledger", "my_account", "ledger", Utils.removespace(nButtonGen.Text) + "|" + Utils.removespace(nComboDuration.Text), "ledger", null);
            // The snapshot is fetched as the detailed report is, with dd-MMM-yyyy dates.
            string url = GAPI.ledgersnapreport + nDateTimeFrom.Value.ToString("dd-MMM-yyyy") + "/" + nDateTimeTo.Value.ToString("dd-MMM-yyyy");
            this.Cursor = Cursors.WaitCursor;
            // The request runs off the UI thread, and every change to a control goes back through
            // ReportPanels.OnUi.
            Task.Run(() =>
            {
                try
                {
                    string response = frmMain.GInstance.StaticDataInstance.GetResponse(url, null, GetStaticData.Methods.GET, false, true, false, false, 2000000, false, false, false, true, false, false);
                    ReportPanels.OnUi(this, () => UpdateGrid(response));
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message + ex.StackTrace);
                    // On failure only the cursor is restored, so the grid keeps whatever it showed
                    // before.
                    ReportPanels.OnUi(this, () => this.Cursor = Cursors.Default);
                }
            });
        }

        /// <summary>
        /// Shows one ledger reply. A null or empty reply leaves the grid empty and says so.
        /// </summary>
        internal void UpdateGrid(string response)
        {
            // Clearing first stops rows from an earlier range mixing with this reply. The cursor
            // is reset before the early return, so both paths restore it.
            gridquicksnap.Rows.Clear();
            lblSummary.Text = string.Empty;
            this.Cursor = Cursors.Default;
            RootObjectledger ledger = string.IsNullOrEmpty(response) ? null : JsonConvert.DeserializeObject<RootObjectledger>(response);
            if (ledger == null || ledger.LedgerDetails == null || ledger.LedgerDetails.Count == 0)
            {
                MyMessagebox.Show("No Data Available", "Info");
                return;
            }
            foreach (LedgerDetail d in ledger.LedgerDetails)
            {
                gridquicksnap.Rows.Add(d.Date, d.VoucherType, d.Exchange, d.SettlementNo, d.Narration, d.ReceiptsInRs, d.PaymentsInRs, d.CummulativeBalance);
            }
            // The summary comes from the reply's own totals, not from adding up the grid rows.
            lblSummary.Text = "Cash: " + ledger.CashSegment + "   Derivatives: " + ledger.Derrivatives + "   MF: " + ledger.MFSS + "   NCD: " + ledger.NCD
                + "   Total Paid: " + ledger.TotalPaid + "   Total Withdrawn: " + ledger.TotalWithdrawn;
        }

        private void nComboDuration_SelectedIndexChanged(object sender, EventArgs e)
        {
            // From before To, so the To check compares against the new start.
            nDateTimeFrom.Value = DurToDatesMap[nComboDuration.SelectedItem.ToString()].from;
            nDateTimeTo.Value = DurToDatesMap[nComboDuration.SelectedItem.ToString()].to;
        }

        private void nDateTimeFrom_ValueChanged(object sender, EventArgs e)
        {
            // Each new From value is checked against the start of the preset that is still
            // selected in the combo.
            ReportPanels.CheckFromDate(nDateTimeFrom, DurToDatesMap[nComboDuration.SelectedItem.ToString()].from);
        }

        private void nDateTimeTo_ValueChanged(object sender, EventArgs e)
        {
            // To is checked together with From, so it compares against the From the preset handler
            // has already set.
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
        /// The two buttons always pass exactly one true flag. The tracking label becomes
        /// download_excel whenever isPdf is false.
        /// </summary>
        private void Export(bool isPdf, bool isExcel)
        {
            try
            {
                // AllowUserToAddRows is off, so a zero count means nothing was generated or the
                // last reply was empty.
                if (gridquicksnap.Rows.Count == 0)
                {
                    MyMessagebox.Show("No Data Available");
                    return;
                }
                frmMain.GInstance.GaEventTrack("ledger", "my_account", "ledger", (isPdf ? "download_pdf" : "download_excel") + "|ledger", "ledger", null);
                this.Cursor = Cursors.WaitCursor;
                LedgerReportService service = new LedgerReportService();
                // A new service is made on every click, so it carries only this click's handler,
                // which saves the reply in the chosen format.
                service.CallbackLedgerReportpdfexcel += (ndata) => ReportPanels.SaveExport(ndata, isPdf, isExcel, this);
                service.LedgerReportservicepdfexcel(ReportPanels.ToRequestDate(nDateTimeFrom.Value), ReportPanels.ToRequestDate(nDateTimeTo.Value), isPdf, isExcel);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        private void qsbtnmail_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("ledger", "my_account", "ledger", "send_mail|ledger", "ledger", null);
            // The mail form splits this on the space into from and to.
            string dates = ReportPanels.ToRequestDate(nDateTimeFrom.Value) + " " + ReportPanels.ToRequestDate(nDateTimeTo.Value);
            // ShowDialog blocks here until the mail form closes.
            new frmMailfortaxreport(dates, "LedgerBalanceReport", 0, 0, 0).ShowDialog();
        }

        private void gridquicksnap_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }

        #endregion Events
    }
}
