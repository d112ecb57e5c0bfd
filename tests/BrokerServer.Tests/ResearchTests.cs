using System.Linq;
using BrokerServer;
using GALNOTIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The quote page and the screeners as the program reads them from the stand-in (its host is BrokerServerTests').</summary>
    public class ResearchTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        [Fact]
        public void QuotePage_ListsBothExchangesAndPeersAtModelPrices()
        {
            string reply = frmMain.GInstance.StaticDataInstance.GetResponse("https://mw.example/api/quotes/equity/2885_NSE", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
            RootObject rd = JsonConvert.DeserializeObject<RootObject>(reply);

            Assert.Equal("INE002A01018", rd.equityDetails.ISINCode);
            Assert.Equal(new[] { "NSE", "BSE" }, rd.companyMarketPrice.Select(p => p.Exchange));
            Assert.Equal("2450.00", rd.companyMarketPrice[0].ClosePreviousDay);
            Assert.Equal("500325_BSE", rd.equityDetails.BSEStreamingSymbol);
            Assert.DoesNotContain(rd.peerCompanies, p => p.CompanyName == rd.equityDetails.CompanyName);
            Assert.Contains(rd.peerCompanies, p => p.CompanyName == "INFOSYS LIMITED" && double.Parse(p.PE) > 0);
        }

        [Fact]
        public void Screener_ReturnsOnlyStocksPassingItsRule()
        {
            string reply = fvrtsendapiclass.fvrtsendapi("https://api.broker.example/spr-content/trendlyne/screeners/getScreenerData?perPageCount=200&pageNumber=0&groupType=INDEX&groupName=-44&screenpk=102", null, "POST");
            Rootscrtable table = JsonConvert.DeserializeObject<Rootscrtable>(reply);
            JArray rows = (JArray)JObject.Parse(reply)["data"]["body"]["tableData"];

            Assert.Equal("Near day high", table.data.body.screen.title);
            Assert.NotEmpty(rows);
            Assert.All(rows, r => Assert.True(double.Parse((string)r["currentPrice"]) >= double.Parse((string)r["dayHigh"]) * 0.995));
            Assert.DoesNotContain(rows, r => r["bseSym"] != null && Host.Market.Symbols[(string)r["bseSym"]].Isin == "INE002A01018");
        }
    }
}
