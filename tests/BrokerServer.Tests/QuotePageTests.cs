using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALNOTIA;
using Newtonsoft.Json;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The quote page's tabs and the currency quote page as the program's controls read the stand-in's replies.</summary>
    public class QuotePageTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        private static RootObject Quote(string url)
        {
            return JsonConvert.DeserializeObject<RootObject>(frmMain.GInstance.StaticDataInstance.GetResponse(url, null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false));
        }

        private static int Count(object control, string field)
        {
            return ((BindingSource)control.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control)).Count;
        }

        [Fact]
        public void StockQuote_FillsFinancialHealth()
        {
            RootObject rd = Quote("https://mw.example/api/quotes/equity/1594_NSE");

            var health = new FinancialHealthControl(rd);
            Assert.Equal(11, Count(health, "bs_balance_C"));
            Assert.True(Count(health, "bs_pnl_yearly_S") > 0);
            Assert.True(Count(health, "bs_chasflow_C") > 0);
        }

        [Fact]
        public void CurrencyQuote_ShowsTheCrossRates()
        {
            RootObject rd = Quote("https://web.broker.example/api/quotes/currency/USDINR");  // GAPI.Getcurrencyquote (internal)

            var cross = new CurrencyCrossratios(rd);
            DataGridView grid = (DataGridView)typeof(CurrencyCrossratios).GetField("crossgrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cross);
            Assert.Equal(5, grid.Rows.Count);
        }
    }
}
