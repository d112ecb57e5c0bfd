/*
 * Lists the sectors of the chosen exchange and, for a clicked sector, that sector's stocks.
 * Choosing an exchange clears both grids and calls SectorPerformanceService on a worker task. The
 * service's callback returns through ReportPanels.OnUi to UpdateSectors. Clicking a sector row
 * fetches that sector's stocks directly, picks the stock list out of the reply and hands the typed
 * list to UpdateConstituents. Both grids are always refilled from scratch, sorted by percentage
 * change, best first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace GALNOTIA
{
    /// <summary>
    /// Sectors of an exchange ordered from best to worst day change (SectorPerformanceService);
    /// a sector's row lists its stocks in dgvConstituents.
    /// </summary>
    public partial class SectorPerformance : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(SectorPerformance));
        private SectorPerformanceService sectorPerformanceService;

        public SectorPerformance()
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("sector_performance", "sector_performance", "popup");
                dgvsector.UpdateStyle(false, false, false);
                dgvConstituents.UpdateStyle(false, false, false);
                // The service and its callback must exist before SelectedIndex is set below. That
                // assignment raises the request at once and would otherwise reach a null field.
                sectorPerformanceService = new SectorPerformanceService();
                sectorPerformanceService.CallbackSectorPerformance += (data) => ReportPanels.OnUi(this, () => UpdateSectors(data));
                // Raises nComboExchange_SelectedIndexChanged, which sends the first request.
                nComboExchange.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void nComboExchange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The exchange is read here on the UI thread and captured, so the worker task never
            // touches the combo box.
            string exchange = nComboExchange.Text;
            frmMain.GInstance.GaEventTrack("sector_performance", "market_stats", "sector_performance", exchange, "sector_performance");
            // The service raises nothing for an empty list, so the previous exchange's rows go now.
            dgvsector.Rows.Clear();
            dgvConstituents.Rows.Clear();
            // The service blocks while it waits, so it runs off the UI thread.
            Task.Run(() => sectorPerformanceService.requestSectorPerformance(exchange));
        }

        /// <summary>
        /// Best percentage change first; the constituents grid is cleared for the new list.
        /// </summary>
        internal void UpdateSectors(IList<SectorPerformancePOCO> data)
        {
            dgvsector.Rows.Clear();
            dgvConstituents.Rows.Clear();
            // For pch values 1.20, -0.50 and 0.80, the rows come out as 1.20, 0.80, -0.50.
            foreach (SectorPerformancePOCO s in data.OrderByDescending(s => s.pch))
            {
                dgvsector.Rows.Add(s.nm, s.nch.ToString("0.00"), s.pch.ToString("0.00"));
            }
        }

        private void dgvsector_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header has RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The request is built from the sector name in the first cell and the exchange in the
            // combo box. The name is escaped because it is placed in the path.
            string sector = dgvsector.Rows[e.RowIndex].Cells[0].Value.ToString();
            string url = "https://api.broker.example/mw-content/content/market/sectorperformance/" + nComboExchange.Text + "/" + Uri.EscapeDataString(sector);
            Task.Run(() =>
            {
                try
                {
                    string response = frmMain.GInstance.StaticDataInstance.GetResponse(url, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);
                    // A missing reply leaves the constituents grid unchanged, and so does a reply
                    // with no stock list.
                    if (response == null)
                    {
                        return;
                    }
                    // The stocks are the first list under "data".
                    JToken list = JObject.Parse(response)["data"];
                    JArray stocks = list is JArray ? (JArray)list : (list == null ? null : list.Children<JProperty>().Select(p => p.Value).OfType<JArray>().FirstOrDefault());
                    if (stocks != null)
                    {
                        // The JSON items are converted to SectorStockPerformancePOCO on the worker
                        // task, so only the grid fill runs through OnUi.
                        ReportPanels.OnUi(this, () => UpdateConstituents(stocks.ToObject<List<SectorStockPerformancePOCO>>()));
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message + ex.StackTrace);
                }
            });
        }

        private void UpdateConstituents(List<SectorStockPerformancePOCO> stocks)
        {
            dgvConstituents.Rows.Clear();
            // Stocks are ordered by daily change, best first. ltp is added as received, while the
            // four percentages are shown to two decimals.
            foreach (SectorStockPerformancePOCO s in stocks.OrderByDescending(s => s.dailyChangePercent))
            {
                dgvConstituents.Rows.Add(s.sym, s.stockName, s.ltp, s.dailyChangePercent.ToString("0.00"), s.weeklyChangePercent.ToString("0.00"), s.monthlyChangePercent.ToString("0.00"), s.yearlyChangePercent.ToString("0.00"));
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((ModifierKeys == Keys.None) && (keyData == Keys.Escape) && ReportPanels.CloseDockPanel(this))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Both grids forward their menu commands to the shared ReportPanels.GridCommand, each
        /// passing itself as the sender.
        /// </summary>
        private void dgvsector_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }

        private void dgvConstituents_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }
    }
}
