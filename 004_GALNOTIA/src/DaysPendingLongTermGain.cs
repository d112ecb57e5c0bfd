/*
 * Lists holdings with the days left before their gain becomes long term. Generate asks
 * DaysPendingLongTermGainService for the full list with no filter. The callback stores the list in
 * holdings and fills the grid through ShowHoldings. A change of type calls ShowHoldings again on
 * the stored list without any request. Export and mail send only the type text, and the server
 * does its own filtering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Holdings with the days left before their gain becomes long term
    /// (DaysPendingLongTermGainService), filtered by type, with PDF and Excel through
    /// DaysPendingLongTermGainReportService and mail through the "DPLTG" mail form.
    /// </summary>
    public partial class DaysPendingLongTermGain : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(DaysPendingLongTermGain));
        private DaysPendingLongTermGainService daysPendingLongTermGainService;
        /// <summary>
        /// The last reply, kept so a change of type filters it again without a new request.
        /// </summary>
        private List<DaysPendingforLongTermCapitalGainPOCO> holdings = new List<DaysPendingforLongTermCapitalGainPOCO>();

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                ReportPanels.CloseOnEscape(this, "Days Pending for Long Term Gain");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Constructor

        public DaysPendingLongTermGain()
        {
            try
            {
                InitializeComponent();
                // Removing the handler before adding it means this instance is subscribed once, so
                // RemoveDocument runs at most once per close.
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                frmMain.GInstance.GaScreenViewTrack("days_pending_ltcg", "days_pending_ltcg", "window");
                m4DGVDaysPendingforLTCG.UpdateStyle(false, false, false);
                m4DGVDaysPendingforLTCG.ToggleGridLines();
                daysPendingLongTermGainService = new DaysPendingLongTermGainService();
                // This fires nComboType_SelectedIndexChanged while holdings is still empty, so the
                // grid is only cleared. It happens before the callback is wired.
                nComboType.SelectedIndex = 0;
                daysPendingLongTermGainService.CallbackDaysPendingForLongTermCapitalGains += UpdateGrid;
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
            frmMain.GInstance.GaEventTrack("days_pending_ltcg", "my_account", "days_pending_ltcg", Utils.removespace(nButtonGen.Text) + "|" + Utils.removespace(nComboType.Text), "days_pending_ltcg", null);
            this.Cursor = Cursors.WaitCursor;
            // The request takes no type, so the result always holds every type. Filtering happens
            // only in ShowHoldings.
            daysPendingLongTermGainService.RequestDaysPendingforLongTermCapitalGains();
        }

        internal void UpdateGrid(List<DaysPendingforLongTermCapitalGainPOCO> data)
        {
            // The reply list itself is kept as the source for later type changes. Each reply
            // replaces the previous one.
            holdings = data;
            ShowHoldings();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// "All" shows every holding; another type shows the holdings of that type only.
        /// </summary>
        private void ShowHoldings()
        {
            m4DGVDaysPendingforLTCG.Rows.Clear();
            // "All" must match exactly. Other types match case-insensitively, so "Short Term"
            // shows a holding typed "SHORT TERM" but not one typed "ShortTerm". A holding with a
            // null Type appears only under "All".
            foreach (DaysPendingforLongTermCapitalGainPOCO h in holdings.Where(h => nComboType.Text == "All" || string.Equals(h.Type, nComboType.Text, StringComparison.OrdinalIgnoreCase)))
            {
                // Values follow the designer column order, from Trade Date to ISIN. The trade date
                // is formatted with the current culture's month names.
                m4DGVDaysPendingforLTCG.Rows.Add(h.TradeDate.ToString("dd MMM yyyy"), h.StockName, h.TotalQuantity, h.AvgPrice, h.LTP, h.DaysLeft, h.Type, h.UniqueISINCode);
            }
        }

        private void nComboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowHoldings();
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
                // The row count is taken after filtering. A type with no holdings therefore blocks
                // export even when other types have data.
                if (m4DGVDaysPendingforLTCG.Rows.Count == 0)
                {
                    MyMessagebox.Show("No Data Available");
                    return;
                }
                frmMain.GInstance.GaEventTrack("days_pending_ltcg", "my_account", "days_pending_ltcg", (isPdf ? "download_pdf" : "download_excel") + "|days_pending_ltcg", "days_pending_ltcg", null);
                this.Cursor = Cursors.WaitCursor;
                DaysPendingLongTermGainReportService service = new DaysPendingLongTermGainReportService();
                service.CallbackDaysPendingLongTermGainReportServicePdfExcel += (ndata) => ReportPanels.SaveExport(ndata, isPdf, isExcel, this);
                // Only the type text is sent. The report is built from a new server request, not
                // from the rows on screen.
                service.DaysPendingLongTermGainReportPdfExcel(nComboType.Text, isPdf, isExcel);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        private void qsbtnmail_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("days_pending_ltcg", "my_account", "days_pending_ltcg", "send_mail|days_pending_ltcg", "days_pending_ltcg", null);
            // The DPLTG mail takes the type text unsplit.
            new frmMailfortaxreport(nComboType.Text, "DPLTG", 0, 0, 0).ShowDialog();
        }

        private void m4DGVDaysPendingforLTCG_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }

        #endregion Events
    }
}
