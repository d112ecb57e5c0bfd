using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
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
            // SBIN is set a rupee over its close, so that one NSE stock is a gainer: the model's walk can hold every NSE stock under
            // its close for longer than the wait. The reply's change is rounded to 0.01 %: a stock counts as a mover once it has moved that much.
            Symbol sbin = Host.Market.Symbols["3045_NSE"];
            sbin.Ltp = sbin.Close + 1;
            SpinWait.SpinUntil(() => Host.Market.Symbols.Values.Count(s => s.Exc == "NSE" && s.Ltp - s.Close >= s.Close / 10000) >= 1, 10000);
            IList<GainersLosersPOCO> rows = null;
            var done = new ManualResetEventSlim();
            var service = new GainersLosersService();
            service.CallbackGainers += r => { rows = r; done.Set(); };

            service.RequestTopGainers("-44", "NSE", "FTD");

            Assert.True(BrokerServerTests.WaitFor(() => done.IsSet));
            Assert.NotEmpty(rows);
            Assert.All(rows, r => Assert.EndsWith("_NSE", r.sym));
        }

        [Fact]
        public void MostActiveVolumeBuzzersAndYearHigh_AreListedForTheIndex()
        {
            var active = new MostActiveService();
            var buzzers = new VolumeBuzzersService();
            var yearly = new Fifty2HighLowService();

            IList<MostActivePOCO> mostActive = ReportTests.Await<IList<MostActivePOCO>>(h => active.CallbackMostActive += h, () => active.RequestMostActive("-44", "NSE", "FTD", 0));
            IList<VolumeBuzzerPOCO> volume = ReportTests.Await<IList<VolumeBuzzerPOCO>>(h => buzzers.CallbackVolumeBuzzer += h, () => buzzers.RequestVolumeBuzzers("-44", "NSE", "FTD"));
            IList<Fifty2HighLowPOCO> high = ReportTests.Await<IList<Fifty2HighLowPOCO>>(h => yearly.CallbackFifty2High += h, () => yearly.RequestFifty2High("-44", "NSE"));

            Assert.NotEmpty(mostActive);
            Assert.NotEmpty(volume);
            Assert.NotNull(high);
        }

        [Fact]
        public void PullersAndDraggers_AreListedForTheIndex()
        {
            var service = new PullerDraggerService();

            // A side with no stock raises nothing (the model's prices may all stand on one side of the close).
            IList<PullerDraggerPOCONew> rows = null;
            service.CallbackPullers += r => rows = r;
            service.CallbackDraggers += r => rows = r;
            service.requestPullers("NSE", "-29");
            service.requestDraggers("NSE", "-29");

            Assert.True(BrokerServerTests.WaitFor(() => rows != null));
            Assert.NotEmpty(rows);
        }

        [Fact]
        public void FiiDii_DailySeriesHasADateForEachValue()
        {
            FiiDiiData daily = new FiiDiiService().getFiiDiiDaily("FII");

            Assert.NotEmpty(daily.price);
            Assert.Equal(daily.timeTick.Count, daily.price.Count);
        }

        [Fact]
        public void MarketMap_ListsTheExchangesStocksByRange()
        {
            using (var map = new MarketMap())
            {
                BrokerServerTests.WaitFor(() => map.dgvMarketMap.Rows.Count > 0);

                Assert.NotEmpty(map.dgvMarketMap.Rows);
            }
        }

        [Fact]
        public void Seasonality_ListsTheSymbolsMonths()
        {
            using (var seasonality = new SeasonalityAnalysis())
            {
                ((TextBox)typeof(SeasonalityAnalysis).GetField("txtSymbol", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(seasonality)).Text = "INFY";
                typeof(SeasonalityAnalysis).GetMethod("nButtonGo_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(seasonality, new object[] { null, EventArgs.Empty });
                BrokerServerTests.WaitFor(() => seasonality.SeasonGrid.Rows.Count > 0);

                Assert.NotEmpty(seasonality.SeasonGrid.Rows);
            }
        }
    }
}
