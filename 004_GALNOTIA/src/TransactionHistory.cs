/*
 * Lists one asset class's transactions for a chosen date range in a grid, and asks a report
 * service for the same range as PDF or Excel. The duration combo fills both date pickers from
 * preset ranges, and each picker's change handler checks the new date against the current preset.
 * Generate builds a request URL from the pickers and the asset, fetches it on a pool thread, and
 * hands the reply back to the UI thread for UpdateGrid. Export uses a new service object on each
 * click and saves whatever its callback delivers.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Transactions of one asset class for a date range (the reports service's
    /// TransactionHistoryData), with PDF and Excel through TransactionHistoryreportservice.
    /// </summary>
    public partial class TransactionHistory : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(TransactionHistory));
        /// <summary>
        /// Keyed by the duration combo's item text; every lookup uses SelectedItem.ToString(), so
        /// each combo item must have a matching key or the lookup throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, DatesFromTo> DurToDatesMap = ReportPanels.DurationPresets();

        /// <summary>
        /// Escape first goes to ReportPanels.CloseOnEscape, but the key still reaches the base
        /// handler and its result is returned either way.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                ReportPanels.CloseOnEscape(this, "Transaction History");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Constructor

        public TransactionHistory()
        {
            try
            {
                InitializeComponent();
                // Removing the handler before adding it keeps at most one subscription of this
                // instance's handler on the main form's event.
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                frmMain.GInstance.GaScreenViewTrack("transaction_history", "transaction_history", "window");
                gridtransactiondetails.UpdateStyle(false, false, false);
                gridtransactiondetails.ToggleGridLines();
                nComboAsset.SelectedIndex = 0;
                // Raises nComboDuration_SelectedIndexChanged, which fills both pickers.
                nComboDuration.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // A failure anywhere in setup is logged and reported, but the control is still
                // created, possibly without the preset dates.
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
            frmMain.GInstance.GaEventTrack("transaction_history", "my_account", "transaction_history", Utils.removespace(nButtonGen.Text) + "|" + Utils.removespace(nComboDuration.Text), "transaction_history", null);
            // Path segments in order: start date, end date, asset name with spaces removed, each
            // date formatted by ReportPanels.ToRequestDate.
            string url = GAPI.TransHistory + ReportPanels.ToRequestDate(nDateTimeFrom.Value) + "/" + ReportPanels.ToRequestDate(nDateTimeTo.Value) + "/" + Utils.removespace(nComboAsset.Text);
            // The wait cursor is reset either by UpdateGrid or by the catch below.
            this.Cursor = Cursors.WaitCursor;
            Task.Run(() =>
            {
                try
                {
                    string response = frmMain.GInstance.StaticDataInstance.GetResponse(url, null, GetStaticData.Methods.GET, false, true, false, false, 2000000, false, false, false, true, false, false);
                    // The grid may only be touched on the UI thread, so the reply is passed
                    // through ReportPanels.OnUi rather than shown from the worker.
                    ReportPanels.OnUi(this, () => UpdateGrid(response));
                }
                catch (Exception ex)
                {
                    // A failed request only logs and restores the cursor; the grid keeps whatever
                    // it showed before.
                    Logger.Error(ex.Message + ex.StackTrace);
                    ReportPanels.OnUi(this, () => this.Cursor = Cursors.Default);
                }
            });
        }

        /// <summary>
        /// Shows one reply: a JSON array of transactions. A null or empty reply says so.
        /// </summary>
        internal void UpdateGrid(string response)
        {
            // The grid is cleared before the reply is checked, so an empty reply leaves no rows,
            // and Export then reports no data.
            gridtransactiondetails.Rows.Clear();
            this.Cursor = Cursors.Default;
            // An empty string is never parsed; a JSON null or an empty array also ends in the
            // no-data message.
            List<TranshistoryRootObject> rows = string.IsNullOrEmpty(response) ? null : JsonConvert.DeserializeObject<List<TranshistoryRootObject>>(response);
            if (rows == null || rows.Count == 0)
            {
                MyMessagebox.Show("No Data Available", "Info");
                return;
            }
            foreach (TranshistoryRootObject t in rows)
            {
                // Cell order must match the grid's column order; money fields are fixed to two
                // decimals, so a Price of 1234.5 shows as "1234.50".
                gridtransactiondetails.Rows.Add(t.Date, t.security, t.AssetClass, t.Product, t.type, t.Qty, t.Price.ToString("0.00"), t.Value.ToString("0.00"), t.Brokerage.ToString("0.00"));
            }
        }

        /// <summary>
        /// Setting the pickers here also raises their ValueChanged handlers, which check the values
        /// against this same preset.
        /// </summary>
        private void nComboDuration_SelectedIndexChanged(object sender, EventArgs e)
        {
            // From before To, so the To check compares against the new start.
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
                // Only the presence of rows is checked; the report itself is requested for the
                // dates now in the pickers, not built from the grid's contents.
                if (gridtransactiondetails.Rows.Count == 0)
                {
                    MyMessagebox.Show("No Data Available");
                    return;
                }
                frmMain.GInstance.GaEventTrack("transaction_history", "my_account", "transaction_history", (isPdf ? "download_pdf" : "download_excel") + "|transaction_history", "transaction_history", null);
                this.Cursor = Cursors.WaitCursor;
                TransactionHistoryreportservice service = new TransactionHistoryreportservice();
                // The lambda captures isPdf and isExcel, so ReportPanels.SaveExport knows which
                // format the callback's data is in.
                service.CallbackTransactionHistoryservicepdfexcel += (ndata) => ReportPanels.SaveExport(ndata, isPdf, isExcel, this);
                service.TransactionHistoryservicepdfexcel(ReportPanels.ToRequestDate(nDateTimeFrom.Value), ReportPanels.ToRequestDate(nDateTimeTo.Value), isPdf, isExcel, string.Empty, nComboAsset.Text, string.Empty);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Every grid operation is handed to ReportPanels.GridCommand unchanged.
        /// </summary>
        private void gridtransactiondetails_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }

        #endregion Events
    }
}
