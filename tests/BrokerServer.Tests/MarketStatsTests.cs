using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BrokerServer;
using GALNOTIA;
using Newtonsoft.Json;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>Market statistics and the option chain as the program's own services read them from the stand-in (its host is BrokerServerTests').</summary>
    public class MarketStatsTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        private static IList<GainersLosersPOCO> Top(bool gainers)
        {
            IList<GainersLosersPOCO> rows = null;
            var done = new ManualResetEventSlim();
            var service = new GainersLosersService();
            service.CallbackGainers += r => { rows = r; done.Set(); };
            service.CallbackLosers += r => { rows = r; done.Set(); };
            if (gainers)
            {
                service.RequestTopGainers("-44", "NSE", "FTD");
            }
            else
            {
                service.RequestTopLosers("-44", "NSE", "FTD");
            }
            Assert.True(done.Wait(10000));
            return rows;
        }

        [Fact]
        public void TopGainersAndLosers_AreTheModelsMoversInOrder()
        {
            frmMain.GInstance.appidkey = frmMain.GInstance.appidkey ?? string.Empty;
            // The reply's change is rounded to 0.01 %: a stock counts as a mover once it has moved that much.
            SpinWait.SpinUntil(() => Host.Market.Symbols.Values.Count(s => s.Exc == "NSE" && Math.Abs(s.Ltp - s.Close) * 10000 >= s.Close) >= 2, 10000);

            IList<GainersLosersPOCO> gainers = Top(true), losers = Top(false);

            Assert.NotEmpty(gainers.Concat(losers));
            Assert.All(gainers.Concat(losers), r => Assert.EndsWith("_NSE", r.sym));
            Assert.All(gainers, r => Assert.True(r.percentChange > 0));
            Assert.All(losers, r => Assert.True(r.percentChange < 0));
            Assert.Equal(gainers.OrderByDescending(r => r.percentChange).Select(r => r.sym), gainers.Select(r => r.sym));
            Assert.Equal(losers.OrderBy(r => r.percentChange).Select(r => r.sym), losers.Select(r => r.sym));
        }

        [Fact]
        public void OptionChain_StrikesAroundTheIndexPricedByMoneyness()
        {
            string expiry = DateTime.Today.AddDays(1).ToString("dd-MMM-yyyy");
            // GAPI.Optionchainguest (internal): MW_API + edelmw_content + "/content/options/optionchain".
            string reply = BrokerServerTests.Api.GetResponse("https://api.broker.example/edelmw-content/content/options/optionchain", BrokerServerTests.Api.get_OptionChainGuist_RS(expiry, "NIFTY", "NIFTY"), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
            OptResponse chain = JsonConvert.DeserializeObject<OptRootObject>(reply).response;
            List<OptOpChn> rows = chain.data.opChn;

            Assert.Equal(11, rows.Count);
            Assert.Equal(rows.OrderBy(o => o.stkPrc).Select(o => o.stkPrc), rows.Select(o => o.stkPrc));
            Assert.InRange(chain.LTP, rows.First().stkPrc, rows.Last().stkPrc);
            Assert.All(rows.Zip(rows.Skip(1), Tuple.Create), p => Assert.True(p.Item1.cLTP > p.Item2.cLTP && p.Item1.pLTP < p.Item2.pLTP));
            Assert.All(rows.Where(o => o.stkPrc < chain.LTP - 100), o => Assert.True(o.cLTP >= chain.LTP - o.stkPrc));
            Assert.StartsWith("NIFTY", rows[0].cSymDtl.tSym);
            Assert.EndsWith("PE", rows[0].pSymDtl.tSym);
        }
    }
}
