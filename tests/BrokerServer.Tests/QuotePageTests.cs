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
        public void StockQuote_FillsFinancialHealthFuturesAndMovingAverages()
        {
            RootObject rd = Quote("https://mw.example/api/quotes/equity/1594_NSE");

            var health = new FinancialHealthControl(rd);
            Assert.Equal(11, Count(health, "bs_balance_C"));
            Assert.True(Count(health, "bs_pnl_yearly_S") > 0);
            Assert.True(Count(health, "bs_chasflow_C") > 0);
            Assert.Equal(3, rd.fnoLatest.Count);
            Assert.All(rd.fnoLatest, f => Assert.EndsWith("_NFO", f.StreamingSymbol));
            Assert.True(rd.fnoLatest[0].PCR > 0);
            Assert.All(rd.companyMarketPrice, p => Assert.True(double.Parse(p.MA_200D) > 0));
            string deals = frmMain.GInstance.StaticDataInstance.GetResponse("https://content.example/mw-spr-content/trendlyne/screeners/getInsiderTradingAndSastDeals?stockCode=" + rd.equityDetails.Symbol, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);
            Assert.Contains(JsonConvert.DeserializeObject<FSDQUOTEPAGE>(deals).data.body.tableData, d => d.get_sast_type_display == "Insider Trading");
        }

        [Fact]
        public void CurrencyQuote_ShowsThePairsFutureAndTheCrossRates()
        {
            RootObject rd = Quote("https://web.broker.example/api/quotes/currency/USDINR");  // GAPI.Getcurrencyquote (internal)

            Assert.Equal("FUTCUR", rd.CurrencyData.Single().InstrumentName);
            var cross = new CurrencyCrossratios(rd);
            DataGridView grid = (DataGridView)typeof(CurrencyCrossratios).GetField("crossgrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cross);
            Assert.Equal(5, grid.Rows.Count);
            // USD in INR is the USDINR future's price.
            Assert.Equal(double.Parse(rd.CurrencyData[0].LTP), rd.CrossCurrencyRatioData.INR.Single(r => r.toSymbol == "USD").crossCurrrate, 2);
            Assert.NotEmpty(rd.RootObjectnews.Result.companyNewsClustersField);
        }
    }
}
