/*
 * Fetches the market map for the exchange chosen in nComboExchange and fills the grid with one row
 * per stock, labelled with its change range. The constructor selects the first exchange, and each
 * selection starts a request on a thread-pool task. The response is passed back to the UI thread
 * through ReportPanels.OnUi before UpdateGrid rebuilds the rows. Escape with no modifier keys
 * closes the docked panel, and grid symbol commands are passed to ReportPanels.GridCommand.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Market map: the stocks of an exchange grouped by their day's change into the ranges the
    /// server sends (MarketMapRootObject), one row per stock under its range.
    /// </summary>
    public partial class MarketMap : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(MarketMap));

        public MarketMap()
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("market_map", "market_map", "popup");
                dgvMarketMap.UpdateStyle(false, false, false);
                // Runs after InitializeComponent so the combo already has its items when the first
                // one is selected.
                nComboExchange.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void nComboExchange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's visible text becomes the last path segment, so the exchange name is sent
            // exactly as it is listed.
            string url = GAPI.WB_API + "api/markets/marketmap/" + nComboExchange.Text;
            frmMain.GInstance.GaEventTrack("market_map", "market_stats", "market_map", nComboExchange.Text, "market_map");
            // The request runs off the UI thread so the panel stays responsive. A failure is only
            // logged, and the grid keeps whatever rows it had.
            Task.Run(() =>
            {
                try
                {
                    string response = frmMain.GInstance.StaticDataInstance.GetResponse(url, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);
                    // Grid rows may only be changed on the UI thread, so the parsed work is queued
                    // there rather than done inside the task.
                    ReportPanels.OnUi(this, () => UpdateGrid(response));
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message + ex.StackTrace);
                }
            });
        }

        internal void UpdateGrid(string response)
        {
            // Clearing comes first, so an empty or unusable response leaves an empty grid instead
            // of the previous exchange's rows.
            dgvMarketMap.Rows.Clear();
            MarketMapRootObject root = string.IsNullOrEmpty(response) ? null : JsonConvert.DeserializeObject<MarketMapRootObject>(response);
            if (root == null || root.JsonData == null)
            {
                return;
            }
            // Ranges with null Stocks are skipped. A range holding three stocks adds three rows,
            // each starting with that range's DisplayText.
            foreach (MarketMapJsonData range in root.JsonData.Where(r => r.Stocks != null))
            {
                foreach (MarketMapStock s in range.Stocks)
                {
                    dgvMarketMap.Rows.Add(range.DisplayText, s.SName, s.Sector, s.LTP, s.Chng, s.PChng, s.Vlm);
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The key is consumed only when a panel was actually closed; otherwise it goes on to
            // normal handling.
            if ((ModifierKeys == Keys.None) && (keyData == Keys.Escape) && ReportPanels.CloseDockPanel(this))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dgvMarketMap_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }
    }
}
