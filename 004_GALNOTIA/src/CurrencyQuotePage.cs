/*
 * Shows the contracts of one currency pair in a grid and keeps the parsed reply for the news and
 * cross-rates panels. The constructor fetches the quote on a background task and hands the reply
 * to UpdateGrid on the UI thread. UpdateGrid parses the reply into rd, and the two buttons open
 * their panels only once rd is set.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Quote page of a currency contract (PageQuote opens it for BCD and CDS): the contracts of the
    /// pair from GAPI.Getcurrencyquote, with its news and cross rates one click away.
    /// </summary>
    public partial class CurrencyQuotePage : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(CurrencyQuotePage));
        private BasicStockInformation bsi;
        /// <summary>
        /// The quote reply; null until it arrives.
        /// </summary>
        private RootObject rd;

        public CurrencyQuotePage(BasicStockInformation bsi)
        {
            try
            {
                InitializeComponent();
                this.Dock = DockStyle.Fill;
                this.bsi = bsi;
                gridcurrency.UpdateStyle(false, false, false);
                // The symbol is appended directly to the quote endpoint to form the request URL.
                string url = GAPI.Getcurrencyquote + bsi.Symbol;
                // The blocking request runs off the UI thread so the page appears at once; a
                // failure there is only logged and the grid stays empty.
                Task.Run(() =>
                {
                    try
                    {
                        string response = frmMain.GInstance.StaticDataInstance.GetResponse(url, null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
                        // The grid is a control, so the reply is handed back to the UI thread
                        // before UpdateGrid touches it.
                        ReportPanels.OnUi(this, () => UpdateGrid(response));
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.Message + ex.StackTrace);
                    }
                });
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        internal void UpdateGrid(string response)
        {
            gridcurrency.Rows.Clear();
            // A null or empty reply leaves rd null, which keeps the News and Cross Ratios buttons
            // inert.
            rd = string.IsNullOrEmpty(response) ? null : JsonConvert.DeserializeObject<RootObject>(response);
            // A reply that parses but has no CurrencyData still sets rd, so the buttons then open
            // their panels with that reply.
            if (rd == null || rd.CurrencyData == null)
            {
                return;
            }
            foreach (CurrencyData c in rd.CurrencyData)
            {
                gridcurrency.Rows.Add(c.Symbol, c.ExpiryDate, c.LTP, c.ChangeInLTPAbsolute, c.ChangeInLTPPercentage, c.HighDay, c.LowDay, c.ClosePreviousDay, c.Volume, c.SpotRate);
            }
        }

        private void nButtonNews_Click(object sender, EventArgs e)
        {
            if (rd != null)
            {
                frmMain.GInstance.OpeninDockPanel(bsi.Symbol + " - News", new CurrencyNews(rd), 700, 400);
            }
        }

        private void nButtonCross_Click(object sender, EventArgs e)
        {
            if (rd != null)
            {
                frmMain.GInstance.OpeninDockPanel(bsi.Symbol + " - Cross Ratios", new CurrencyCrossratios(rd), 700, 400);
            }
        }

        private void gridcurrency_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }
    }
}
