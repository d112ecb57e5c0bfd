/*
 * Loads rate-based and volume-based subscription records from SubscriptionPlanService into two
 * read-only grids, one per tab, and opens or refreshes a SubscriptionPlanConsumption document when
 * a row is clicked. Both grids share one click handler, which uses each grid's Tag ("Rate Based"
 * or "Volume Based") to pick the hidden plan reference column and to build the document name. The
 * grids' context-menu operation recolours and toggles gridlines. Escape closes the control, either
 * as a popup panel or as the active docked document.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using Nevron.UI.WinForm.Docking;
using System.Net;
using Nevron.UI.WinForm.Controls;
using System.Drawing;
using System.Resources;

namespace GALNOTIA
{
    public partial class SubscriptionPlan : UserControl
    {
        private static readonly ILog Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Created in the constructor before PopulateData runs, so it is never null when the grids
        /// are loaded.
        /// </summary>
        SubscriptionPlanService subscriptionPlanService;

        /// <summary>
        /// Holds only the most recently created consumption control; each new document overwrites
        /// it.
        /// </summary>
        private SubscriptionPlanConsumption ctlSubscriptionPlanConsumption;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // When the "Subscription Plan" popup setting reads true, the parent is treated as
                // an NCaptionPanel and that panel is closed.
                if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Subscription Plan"]))
                {
                    ((NCaptionPanel)Parent).Close();

                    FocusEnabler.Enabler();
                }
                else if (frmMain.GInstance.GetActiveDocumentName().Equals(Name))
                {
                    frmMain.GInstance.CloseActiveDocument();
                }
            }
            // Escape is still passed to the base, so it is not swallowed here.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //For Mapping Durationids to Dates.
        Dictionary<string, DatesFromTo> DurToDatesMap = new Dictionary<string, DatesFromTo>()
        {

            { "This Month", new DatesFromTo() { from=ImportantDates.firstDayofThisMonth, to = ImportantDates.lastDayofThisMonth } },
            { "Previous Month", new DatesFromTo() { from = ImportantDates.firstDayofPrevMonth, to = ImportantDates.lastDayofPrevMonth} },
            { "This Quarter", new DatesFromTo() { from = ImportantDates.firstDayofThisQuarter, to = ImportantDates.lastDayofThisQuarter}},
            { "Previous Quarter", new DatesFromTo() { from = ImportantDates.firstDayofPrevQuarter, to = ImportantDates.lastDayofPrevQuarter}},
            { "This Year", new DatesFromTo() { from = ImportantDates.firstDayofThisYear, to = ImportantDates.lastDayofThisYear}},
            { "Previous Year", new DatesFromTo() { from = ImportantDates.firstDayofPrevYear, to = ImportantDates.lastDayofPrevYear}}


        };

        #region Initialize Component
        public SubscriptionPlan()
        {
            // Must run first so the grids and columns exist before they are styled and filled.
            InitializeComponent();
            // Lets this control remove itself from ReportPanels when the main form raises its
            // post-login close event.
            frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
            frmMain.GInstance.GaScreenViewTrack("subscription_plan", "subscription_plan", "popup");

            m4DGVVolumeBasedSubscriptionRecords.UpdateStyle(false, false, false);
            m4DGVRateBasedSubscriptionRecords.UpdateStyle(false, false, false);
            // ToggleGridLines flips the current state, so each call here and in the SymOperation
            // handlers reverses the previous one.
            m4DGVVolumeBasedSubscriptionRecords.ToggleGridLines();
            m4DGVRateBasedSubscriptionRecords.ToggleGridLines();
            subscriptionPlanService = new SubscriptionPlanService();

            PopulateData();

            // Attached after loading, so only tab changes made by the user are tracked.
            nTabControl1.SelectedTabChanged += tabControl1_SelectedIndexChanged;
        }

        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }

        #endregion

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab whose text is not exactly "Volume Based" is tracked as rate based.
            if (nTabControl1.SelectedTab.Text.ToString().Equals("Volume Based"))
            {
                frmMain.GInstance.GaEventTrack("subscription_plan", "my_account", "subscription_plan", "tab|volume_based", "subscription_plan", null);
            }
            else
            {
                frmMain.GInstance.GaEventTrack("subscription_plan", "my_account", "subscription_plan", "tab|rate_based", "subscription_plan", null);
            }
        }

        #region PopulateData

        /// <summary>
        /// Both lists are fetched before either grid is cleared, so a WebException during the fetch
        /// leaves the old rows in place. Only WebException is caught; any other exception reaches
        /// the caller.
        /// </summary>
        private void PopulateData()
        {
            List<ByVolumeSubscriptionRecordsPOCO> lstVolumeBasedRecords = null;
            try
            {
                List<ByRateSubscriptionRecordsPOCO> lstRateBasedRecords = subscriptionPlanService.getRateBasedSubscriptionPlans();
                lstVolumeBasedRecords = subscriptionPlanService.getVolumeBasedSubscriptionPlans();
                m4DGVVolumeBasedSubscriptionRecords.Rows.Clear();
                m4DGVRateBasedSubscriptionRecords.Rows.Clear();
                foreach (var item in lstRateBasedRecords)
                {
                    // Values follow the designer's column order; the first goes into the hidden
                    // reference column that the click handler reads.
                    m4DGVRateBasedSubscriptionRecords.Rows.Add(
                    new object[]
                    {
                        item.SchemeRefNo,
                        item.SchemeName,
                        item.StartDate,
                        item.EndDate,
                        item.ChequeAmt,
                        item.AB_Consumed,
                        item.AB_Balance,
                        item.Status
                    });
                }
                // Only the rate grid's end date, start date and plan name columns are best-fitted;
                // the volume grid keeps Fill sizing.
                m4DGVRateBasedSubscriptionRecords.BestFitColumn(3);
                m4DGVRateBasedSubscriptionRecords.BestFitColumn(2);
                m4DGVRateBasedSubscriptionRecords.BestFitColumn(1);
                foreach (var item in lstVolumeBasedRecords)
                {
                    m4DGVVolumeBasedSubscriptionRecords.Rows.Add(
                    new object[]
                    {
                        item.SchemeRefNo,
                        item.SchemeName,
                        item.StartDate,
                        item.EndDate,
                        item.ChequeAmt,
                        item.AllowedVol,
                        item.ConsumedVol,
                        item.BalanceVol,
                        item.StatusDesc
                    });
                }
            }
            catch (WebException ex)
            {
                // The message and stack trace are logged together, then the user sees a connection
                // message.
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }
        #endregion

        #region DataGridView Events
        /// <summary>
        /// A document is named Tag + " Plans - " + reference number, for example "Volume Based
        /// Plans - 17". If a document with that name is already open, it is activated and
        /// refreshed; otherwise a new one is created.
        /// </summary>
        private void m4DGVSubscriptionPlan_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 for the row or column, so only data cells open a plan.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                string schemeRefNo = null;
                NM4DataGridView dgvsender = sender as NM4DataGridView;
                // The Tag picks which grid and which hidden reference column to read.
                if (dgvsender.Tag.Equals("Volume Based"))
                {
                    schemeRefNo = m4DGVVolumeBasedSubscriptionRecords.Rows[e.RowIndex].Cells["colVolPlanRefNo"].Value.ToString();
                }
                else
                {
                    schemeRefNo = m4DGVRateBasedSubscriptionRecords.Rows[e.RowIndex].Cells["colRatePlanRefNo"].Value.ToString();
                }


                foreach (NUIDocument item in frmMain.GInstance.m_DocMan.Documents)
                {
                    if (item.Client.Name.Equals(dgvsender.Tag?.ToString() + " Plans - " + schemeRefNo))
                    {
                        frmMain.GInstance.m_DocMan.ActiveDocument = item;
                        (item.Client as SubscriptionPlanConsumption).PopulateData();
                        // Returns so that no duplicate document is opened for the same plan.
                        return;
                    }
                }

                ctlSubscriptionPlanConsumption = new SubscriptionPlanConsumption(schemeRefNo);
                ctlSubscriptionPlanConsumption.Dock = DockStyle.Fill;
                NUIDocument ctlSubscriptionPlanConsumption_Document = new NUIDocument(dgvsender.Tag?.ToString() + " Plans - " + schemeRefNo, -1, ctlSubscriptionPlanConsumption);
                // The client's Name must equal the document title, because the search loop above
                // matches open documents by Client.Name.
                ctlSubscriptionPlanConsumption_Document.Client.Name = dgvsender.Tag?.ToString() + " Plans - " + schemeRefNo;
                frmMain.GInstance.m_DockManager.DocumentManager.AddDocument(ctlSubscriptionPlanConsumption_Document);
            }
        }
        #endregion

        #region "Format Grid"
        private void m4DGVVolumeBasedSubscriptionRecords_SymOperation(object sender, SymOperationStateArgs e)
        {
            // The gridline colour is set before each toggle, so lines drawn after a toggle use it
            // instead of the designer's colour.
            m4DGVVolumeBasedSubscriptionRecords.GridColor = System.Drawing.ColorTranslator.FromHtml("#3d3c3c");
            m4DGVVolumeBasedSubscriptionRecords.ToggleGridLines();
        }

        private void m4DGVRateBasedSubscriptionRecords_SymOperation(object sender, SymOperationStateArgs e)
        {
            m4DGVRateBasedSubscriptionRecords.GridColor = System.Drawing.ColorTranslator.FromHtml("#3d3c3c");
            m4DGVRateBasedSubscriptionRecords.ToggleGridLines();
        }
        #endregion
    }
}
