using System.Linq;
using BrokerServer;
using GALNOTIA;
using Newtonsoft.Json;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The quote page as the program reads it from the stand-in (its host is BrokerServerTests').</summary>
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
    }
}
