/*
 * Runs the inter-settlement charges screen. A duration preset fills the from and to pickers.
 * Generate asks InterSettlementChargesService for rows asynchronously, and its callback fills the
 * grid through UpdateGrid. PDF and Excel exports go through a new
 * InterSettlementChargeReportService each time, and ReportPanels.SaveExport handles the result.
 * Mail opens a modal mail form with the same range. The wait cursor set when a request starts is
 * reset in UpdateGrid. Both pickers are checked against the preset on every change, so the
 * duration combo must have a selection before either picker changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Charges between settlements for a date range (InterSettlementChargesService), with PDF and
    /// Excel through InterSettlementChargeReportService and mail through the "InterSttlementCharges"
    /// mail form.
    /// </summary>
    public partial class InterSettlementCharges : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(InterSettlementCharges));
        /// <summary>
        /// Maps each duration label to a date range. Every lookup below indexes it with the combo's
        /// selected text, so each combo item must be a key here or the lookup throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<string, DatesFromTo> DurToDatesMap = ReportPanels.DurationPresets();
        private InterSettlementChargesService interSettlementChargesService;

        /// <summary>
        /// Escape closes this panel through ReportPanels. The key is still passed to the base, so
        /// normal key handling goes on.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                ReportPanels.CloseOnEscape(this, "Inter Settlement Charges");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Constructor

        public InterSettlementCharges()
        {
            try
            {
                InitializeComponent();
                // Removing the handler before adding it keeps this instance registered at most
                // once on the shared main form.
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                frmMain.GInstance.GaScreenViewTrack("inter_settlement_charges", "inter_settlement_charges", "window");
                m4DGVCostChrgs.UpdateStyle(false, false, false);
                m4DGVCostChrgs.ToggleGridLines();
                interSettlementChargesService = new InterSettlementChargesService();
                // Selecting the first preset raises SelectedIndexChanged, which fills both pickers
                // from the preset map. Field initializers have already built that map before the
                // constructor body runs.
                nComboDuration.SelectedIndex = 0;
                // The grid is filled only through this callback, after the asynchronous request
                // completes.
                interSettlementChargesService.CallbackInterSettlementCharges += UpdateGrid;
            }
            catch (Exception ex)
            {
                // A failure anywhere in setup is logged and reported, and the control is still
                // constructed.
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
            frmMain.GInstance.GaEventTrack("inter_settlement_charges", "my_account", "inter_settlement_charges", Utils.removespace(nButtonGen.Text) + "|" + Utils.removespace(nComboDuration.Text), "inter_settlement_charges", null);
            // The request returns at once. The cursor goes back to default in UpdateGrid when rows
            // arrive.
            this.Cursor = Cursors.WaitCursor;
            interSettlementChargesService.RequestInterSettlementCharges(ReportPanels.ToRequestDate(nDateTimeFrom.Value), ReportPanels.ToRequestDate(nDateTimeTo.Value));
        }

        /// <summary>
        /// Values follow the designer column order.
        /// </summary>
        internal void UpdateGrid(List<InterSettlementChargesPOCO> data)
        {
            // Clearing first makes a new range replace the previous rows rather than append to
            // them. An empty list leaves the grid empty.
            m4DGVCostChrgs.Rows.Clear();
            foreach (InterSettlementChargesPOCO c in data)
            {
                m4DGVCostChrgs.Rows.Add(c.TransactionDate, c.ScriptName, c.SettlementNo, c.Qty, c.Charges, c.Taxes, c.TotalCharges);
            }
            this.Cursor = Cursors.Default;
        }

        private void nComboDuration_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting From raises nDateTimeFrom_ValueChanged, which checks it against the same
            // preset.
            nDateTimeFrom.Value = DurToDatesMap[nComboDuration.SelectedItem.ToString()].from;
            nDateTimeTo.Value = DurToDatesMap[nComboDuration.SelectedItem.ToString()].to;
        }

        private void nDateTimeFrom_ValueChanged(object sender, EventArgs e)
        {
            ReportPanels.CheckFromDate(nDateTimeFrom, DurToDatesMap[nComboDuration.SelectedItem.ToString()].from);
        }

        private void nDateTimeTo_ValueChanged(object sender, EventArgs e)
        {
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
                // An export needs rows on screen, so a range must be generated first. The server
                // builds the file from the two dates, not from the grid's contents.
                if (m4DGVCostChrgs.Rows.Count == 0)
                {
                    MyMessagebox.Show("No Data Available");
                    return;
                }
                frmMain.GInstance.GaEventTrack("inter_settlement_charges", "my_account", "inter_settlement_charges", (isPdf ? "download_pdf" : "download_excel") + "|inter_settlement_charges", "inter_settlement_charges", null);
                this.Cursor = Cursors.WaitCursor;
                // A new service per export means its callback captures only this call's isPdf and
                // isExcel. Handlers therefore do not pile up across exports.
                InterSettlementChargeReportService service = new InterSettlementChargeReportService();
                service.CallbackInterSettlementChargeReportServicePdfExcel += (ndata) => ReportPanels.SaveExport(ndata, isPdf, isExcel, this);
                service.InterSettlementChargeReportServicePdfExcel(ReportPanels.ToRequestDate(nDateTimeFrom.Value), ReportPanels.ToRequestDate(nDateTimeTo.Value), isPdf, isExcel);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        private void qsbtnmail_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("inter_settlement_charges", "my_account", "inter_settlement_charges", "send_mail|inter_settlement_charges", "inter_settlement_charges", null);
            // The mail form receives both request dates joined by one space.
            string dates = ReportPanels.ToRequestDate(nDateTimeFrom.Value) + " " + ReportPanels.ToRequestDate(nDateTimeTo.Value);
            new frmMailfortaxreport(dates, "InterSttlementCharges", 0, 0, 0).ShowDialog();
        }

        private void m4DGVCostChrgs_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }

        #endregion Events
    }
}
