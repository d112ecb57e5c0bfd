/*
 * Fetches one symbol's seasonality table and shows whatever columns the server sends. The Go click
 * builds the request address from the symbol box and fetches on a worker task. The reply text goes
 * through ReportPanels.OnUi to UpdateGrid, which finds the row list and fills SeasonGrid from it.
 * Scan Stocks queries nothing here; it opens a separate MonthStock panel.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace GALNOTIA
{
    /// <summary>
    /// Seasonality of one symbol: its returns by year and month as the server sends them
    /// (GAPI.SeasonalityAnalysis). "Scan Stocks" opens the best stocks of the month (MonthStock).
    /// </summary>
    public partial class SeasonalityAnalysis : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(SeasonalityAnalysis));

        public SeasonalityAnalysis()
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("seasonality_analysis", "seasonality_analysis", "popup");
                SeasonGrid.UpdateStyle(false, false, false);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void nButtonGo_Click(object sender, EventArgs e)
        {
            // An empty box sends nothing, and the grid keeps its last result.
            if (string.IsNullOrEmpty(txtSymbol.Text))
            {
                return;
            }
            // The symbol is trimmed, upper-cased and escaped, so " nifty " is requested as NIFTY.
            string url = GAPI.SeasonalityAnalysis + Uri.EscapeDataString(txtSymbol.Text.Trim().ToUpper());
            frmMain.GInstance.GaEventTrack("seasonality_analysis", "market_stats", "seasonality_analysis", Utils.removespace(txtSymbol.Text), "seasonality_analysis");
            Task.Run(() =>
            {
                try
                {
                    // The call runs off the UI thread. A failure is only logged, so the grid stays
                    // as it was and no message is shown.
                    string response = frmMain.GInstance.StaticDataInstance.GetResponse(url, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);
                    ReportPanels.OnUi(this, () => UpdateGrid(response));
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message + ex.StackTrace);
                }
            });
        }

        /// <summary>
        /// The rows are the first list under "data"; their keys become the columns.
        /// </summary>
        internal void UpdateGrid(string response)
        {
            JToken data = string.IsNullOrEmpty(response) ? null : JObject.Parse(response)["data"];
            // "data" is either the row array itself or an object whose first array-valued property
            // holds the rows. For {"data":{"info":{},"rows":[...]}}, the rows array is taken.
            JArray rows = data is JArray ? (JArray)data : (data == null ? null : data.Children<JProperty>().Select(p => p.Value).OfType<JArray>().FirstOrDefault());
            ReportPanels.FillFromJson(SeasonGrid, rows);
            // An empty response, a missing list and an empty list all reach this message, after
            // FillFromJson has been given that null or empty list.
            if (rows == null || rows.Count == 0)
            {
                MyMessagebox.Show("No Data Available", "Info");
            }
        }

        private void nButtonScan_Click(object sender, EventArgs e)
        {
            // Each click opens a new MonthStock at the same size as this panel's designed size.
            frmMain.GInstance.OpeninDockPanel("Scan Stocks", new MonthStock(), 1050, 469);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((ModifierKeys == Keys.None) && (keyData == Keys.Escape) && ReportPanels.CloseDockPanel(this))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void SeasonGrid_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }
    }
}
