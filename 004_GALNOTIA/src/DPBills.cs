/*
 * Shows the depository bills of one DP account for a chosen date range. A duration preset fills
 * the two date pickers, and Generate sends the DP id and dates to DPBillsService. The service's
 * callback fills the grid through UpdateGrid. PDF and Excel exports, and the mail form, each read
 * the pickers and the DP combo again, so they follow the current controls rather than the last
 * generated grid. The constructor sets the combo selections before wiring the callback. The
 * duration combo texts must be keys of the DurationPresets map.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Depository bills of one DP account for a date range (DPBillsService), with PDF and Excel
    /// through DPBillServiceReport and mail through the "DPBillsMails" mail form.
    /// </summary>
    public partial class DPBills : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(DPBills));
        /// <summary>
        /// Each key is a duration combo text mapped to its from and to dates. Every date handler
        /// looks up the combo's current text here, so a text with no key throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<string, DatesFromTo> DurToDatesMap = ReportPanels.DurationPresets();
        private DPBillsService dpBillsService;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                ReportPanels.CloseOnEscape(this, "DP Bills");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Constructor

        public DPBills()
        {
            try
            {
                InitializeComponent();
                // Removing the handler before adding it means this instance is subscribed once, so
                // RemoveDocument runs at most once per close.
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                frmMain.GInstance.GaScreenViewTrack("dp_bills", "dp_bills", "window");
                m4DGVCostChrgs.UpdateStyle(false, false, false);
                m4DGVCostChrgs.ToggleGridLines();
                dpBillsService = new DPBillsService();
                // The DP accounts come from the login (frmMain.dpobj), as in MyHoldings.
                if (frmMain.GInstance.dpobj != null)
                {
                    // Each login DP id becomes one combo entry. With no DP accounts the combo
                    // stays empty and Generate does nothing.
                    frmMain.GInstance.dpobj.ForEach(n => nComboDPID.Items.Add(n.DPID));
                }
                if (nComboDPID.Items.Count > 0)
                {
                    nComboDPID.SelectedIndex = 0;
                }
                // Selecting the first preset fires nComboDuration_SelectedIndexChanged, which sets
                // both pickers before any request can be made.
                nComboDuration.SelectedIndex = 0;
                // The callback is wired last, so an exception in an earlier step leaves the grid
                // unable to receive results.
                dpBillsService.CallbackDPBillsTransaction += UpdateGrid;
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
            // The click is tracked before the DP id check, so a click that sends no request is
            // still recorded.
            frmMain.GInstance.GaEventTrack("dp_bills", "my_account", "dp_bills", Utils.removespace(nButtonGen.Text) + "|" + Utils.removespace(nComboDuration.Text), "dp_bills", null);
            if (nComboDPID.SelectedItem == null)
            {
                return;
            }
            // Only UpdateGrid sets the cursor back to the default.
            this.Cursor = Cursors.WaitCursor;
            dpBillsService.RequestDPBillsTransactions(nComboDPID.SelectedItem.ToString(), ReportPanels.ToRequestDate(nDateTimeFrom.Value), ReportPanels.ToRequestDate(nDateTimeTo.Value));
        }

        /// <summary>
        /// Values follow the designer column order.
        /// </summary>
        internal void UpdateGrid(List<DPBillsTransactionPOCO> data)
        {
            // Clearing first means each reply replaces the rows instead of adding to them. An
            // empty reply leaves the grid empty, and Export then reports no data.
            m4DGVCostChrgs.Rows.Clear();
            foreach (DPBillsTransactionPOCO c in data)
            {
                m4DGVCostChrgs.Rows.Add(c.TrxnDate, c.ISIN, c.Instrument, c.ChargesDetails, c.Qty, c.Charges, c.Taxes, c.TotalCharges);
            }
            this.Cursor = Cursors.Default;
        }

        private void nComboDuration_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both dates come from the same preset entry. Setting From fires its ValueChanged
            // check before To has been updated.
            nDateTimeFrom.Value = DurToDatesMap[nComboDuration.SelectedItem.ToString()].from;
            nDateTimeTo.Value = DurToDatesMap[nComboDuration.SelectedItem.ToString()].to;
        }

        private void nDateTimeFrom_ValueChanged(object sender, EventArgs e)
        {
            // Passes the picker and the selected preset's start date to
            // ReportPanels.CheckFromDate.
            ReportPanels.CheckFromDate(nDateTimeFrom, DurToDatesMap[nComboDuration.SelectedItem.ToString()].from);
        }

        private void nDateTimeTo_ValueChanged(object sender, EventArgs e)
        {
            // Passes both pickers and the selected preset's end date, so the check can compare To
            // against From.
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

        private void Export(bool isPdf, bool isExcel)
        {
            try
            {
                // The row check only proves that some data was generated. The report request below
                // uses the current pickers and combo text, which may differ from that data.
                if (m4DGVCostChrgs.Rows.Count == 0)
                {
                    MyMessagebox.Show("No Data Available");
                    return;
                }
                frmMain.GInstance.GaEventTrack("dp_bills", "my_account", "dp_bills", (isPdf ? "download_pdf" : "download_excel") + "|dp_bills", "dp_bills", null);
                this.Cursor = Cursors.WaitCursor;
                DPBillServiceReport service = new DPBillServiceReport();
                // Each export uses a new service. The lambda captures the format flags and this
                // control for SaveExport when the reply arrives.
                service.CallbackDPBillServiceReportpdfexcel += (ndata) => ReportPanels.SaveExport(ndata, isPdf, isExcel, this);
                service.DPBillServiceReportservicepdfexcel(ReportPanels.ToRequestDate(nDateTimeFrom.Value), ReportPanels.ToRequestDate(nDateTimeTo.Value), nComboDPID.Text, isPdf, isExcel);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        private void qsbtnmail_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("dp_bills", "my_account", "dp_bills", "send_mail|dp_bills", "dp_bills", null);
            // DP bill mails take "from:to:DP id".
            string dates = ReportPanels.ToRequestDate(nDateTimeFrom.Value) + ":" + ReportPanels.ToRequestDate(nDateTimeTo.Value) + ":" + nComboDPID.Text;
            // The mail form has no row check, so it opens even before any data is generated.
            // ShowDialog blocks until the form closes.
            new frmMailfortaxreport(dates, "DPBillsMails", 0, 0, 0).ShowDialog();
        }

        private void m4DGVCostChrgs_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }

        #endregion Events
    }
}
