/*
 * Shows cost and charges for a date range in a grid and offers PDF, Excel and mail output for the
 * same range. A duration preset fills the two date pickers, and the pickers are checked against
 * that preset's bounds. Generate sets a wait cursor and asks CostChargesService for transactions.
 * The service's callback, hooked up once in the constructor, refills the grid through UpdateGrid
 * and restores the cursor. Export requires at least one grid row, then builds a fresh report
 * service per click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Cost and charges per trade date for a date range (CostChargesService), with PDF and Excel
    /// through CostChargesReportservice and mail through the "CostCharges" mail form.
    /// </summary>
    public partial class CostCharges : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(CostCharges));
        /// <summary>
        /// Maps each duration preset name to its from/to dates; every lookup keys on
        /// nComboDuration.SelectedItem.ToString(), so the combo's item texts must all be keys here.
        /// </summary>
        private Dictionary<string, DatesFromTo> DurToDatesMap = ReportPanels.DurationPresets();
        private CostChargesService costChargesService;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the panel through ReportPanels, and the key is still passed on to the
            // base handler.
            if (keyData == Keys.Escape)
            {
                ReportPanels.CloseOnEscape(this, "Cost and Charges");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Constructor

        public CostCharges()
        {
            try
            {
                InitializeComponent();
                // Removing before adding keeps this instance's handler registered at most once on
                // the main form's event.
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                frmMain.GInstance.GaScreenViewTrack("cost_and_charges", "cost_and_charges", "window");
                m4DGVCostChrgs.UpdateStyle(false, false, false);
                m4DGVCostChrgs.ToggleGridLines();
                costChargesService = new CostChargesService();
                // Setting the index raises SelectedIndexChanged, which fills both date pickers
                // from the first preset before the user can press Generate.
                nComboDuration.SelectedIndex = 0;
                // Results arrive through this callback, so every Generate ends in UpdateGrid.
                costChargesService.CallbackCostReportTransactions += UpdateGrid;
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
            frmMain.GInstance.GaEventTrack("cost_and_charges", "my_account", "cost_and_charges", Utils.removespace(nButtonGen.Text) + "|" + Utils.removespace(nComboDuration.Text), "cost_and_charges", null);
            // The wait cursor stays until UpdateGrid resets it when the service's callback
            // delivers the data.
            this.Cursor = Cursors.WaitCursor;
            costChargesService.RequestCostReportTransactions(ReportPanels.ToRequestDate(nDateTimeFrom.Value), ReportPanels.ToRequestDate(nDateTimeTo.Value));
        }

        /// <summary>
        /// Values follow the designer column order.
        /// </summary>
        internal void UpdateGrid(List<CostReportTransactionPOCO> data)
        {
            // Clearing first makes each Generate replace the rows rather than append to them; an
            // empty list leaves an empty grid.
            m4DGVCostChrgs.Rows.Clear();
            foreach (CostReportTransactionPOCO c in data)
            {
                m4DGVCostChrgs.Rows.Add(c.TransactionDate, c.Exchange, c.SettlementNo, c.ServiceTaxOnBrokerage, c.SecurityTax, c.StampDuty, c.SebiFees, c.TransactionChgs, c.ServTaxOnTrxChgs, c.TotalChgs);
            }
            this.Cursor = Cursors.Default;
        }

        private void nComboDuration_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both pickers take the preset's bounds; for example, choosing the second item sets
            // from and to to that preset's pair.
            nDateTimeFrom.Value = DurToDatesMap[nComboDuration.SelectedItem.ToString()].from;
            nDateTimeTo.Value = DurToDatesMap[nComboDuration.SelectedItem.ToString()].to;
        }

        private void nDateTimeFrom_ValueChanged(object sender, EventArgs e)
        {
            // The preset's from date is passed as the bound that ReportPanels.CheckFromDate holds
            // the picker to.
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
                // An empty grid blocks export; no tracking event or request is sent in that case.
                if (m4DGVCostChrgs.Rows.Count == 0)
                {
                    MyMessagebox.Show("No Data Available");
                    return;
                }
                frmMain.GInstance.GaEventTrack("cost_and_charges", "my_account", "cost_and_charges", (isPdf ? "download_pdf" : "download_excel") + "|cost_and_charges", "cost_and_charges", null);
                this.Cursor = Cursors.WaitCursor;
                CostChargesReportservice service = new CostChargesReportservice();
                // The lambda captures isPdf and isExcel, so each service instance saves the file
                // in the format its own click asked for.
                service.CallbackCostChargesservicepdfexcel += (ndata) => ReportPanels.SaveExport(ndata, isPdf, isExcel, this);
                // The request uses the pickers' current dates, which can differ from the range
                // shown if they were changed after Generate.
                service.CostChargesservicepdfexcel(ReportPanels.ToRequestDate(nDateTimeFrom.Value), ReportPanels.ToRequestDate(nDateTimeTo.Value), isPdf, isExcel);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        private void qsbtnmail_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("cost_and_charges", "my_account", "cost_and_charges", "send_mail|cost_and_charges", "cost_and_charges", null);
            // Both dates go to the mail form as one string, from date then to date, separated by a
            // single space.
            string dates = ReportPanels.ToRequestDate(nDateTimeFrom.Value) + " " + ReportPanels.ToRequestDate(nDateTimeTo.Value);
            new frmMailfortaxreport(dates, "CostCharges", 0, 0, 0).ShowDialog();
        }

        private void m4DGVCostChrgs_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }

        #endregion Events
    }
}
