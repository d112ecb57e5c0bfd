using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BrokerServer;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>Market statistics through the program's own service, against the stand-in (its host is BrokerServerTests').</summary>
    public class MarketStatsTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        [Fact]
        public void TopGainers_ListTheExchangeAskedFor()
        {
            frmMain.GInstance.appidkey = frmMain.GInstance.appidkey ?? string.Empty;
            // The reply's change is rounded to 0.01 %: a stock counts as a mover once it has moved that much.
            SpinWait.SpinUntil(() => Host.Market.Symbols.Values.Count(s => s.Exc == "NSE" && s.Ltp - s.Close >= s.Close / 10000) >= 1, 10000);
            IList<GainersLosersPOCO> rows = null;
            var done = new ManualResetEventSlim();
            var service = new GainersLosersService();
            service.CallbackGainers += r => { rows = r; done.Set(); };

            service.RequestTopGainers("-44", "NSE", "FTD");

            Assert.True(done.Wait(10000));
            Assert.NotEmpty(rows);
            Assert.All(rows, r => Assert.EndsWith("_NSE", r.sym));
        }
    }
}
