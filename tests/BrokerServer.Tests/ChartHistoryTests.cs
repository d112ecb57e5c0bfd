using System;
using System.Collections.Generic;
using System.Linq;
using BrokerServer;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The chart history the program requests (GetStaticData.ChartPath) read by ctlChart's own parse (its host is BrokerServerTests').</summary>
    public class ChartHistoryTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        private static List<DataManager.BarData> Bars(GetStaticData.ChartInterval interval, DateTime lastDate)
        {
            GetStaticData api = frmMain.GInstance.StaticDataInstance;
            return ctlChart.ParseReply(api.GetResponse(GetStaticData.ChartPath + interval + "/NSE/EQ/2885_NSE", api.get_Chart_IRS("", lastDate.ToString("yyyy-MM-dd"), "", "", false, false, ""),
                GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false));
        }

        [Fact]
        public void ChartHistory_EndsAtTheModelPriceOnTheIntervalsGridUpToTheAskedDate()
        {
            Symbol s = Host.Market.Symbols["2885_NSE"];

            List<DataManager.BarData> days = Bars(GetStaticData.ChartInterval.D1, DateTime.Today);
            List<DataManager.BarData> quarters = Bars(GetStaticData.ChartInterval.M15, DateTime.Today);
            List<DataManager.BarData> earlier = Bars(GetStaticData.ChartInterval.D1, days[days.Count - 3].TradeDate);

            // The day before the model's day closes at its previous close; the model's day at its moving last price.
            Assert.Equal(s.Close, days[days.Count - 2].ClosePrice);
            Assert.InRange(days.Last().ClosePrice, s.Ltp - 2, s.Ltp + 2);
            Assert.InRange(quarters.Last().ClosePrice, s.Ltp - 2, s.Ltp + 2);
            Assert.All(quarters, b => Assert.Equal(0, (b.TradeDate.TimeOfDay.TotalMinutes - 555) % 15));
            Assert.Equal(days[days.Count - 3].TradeDate, earlier.Last().TradeDate);
            Assert.Equal(days[days.Count - 4].ClosePrice, earlier[earlier.Count - 2].ClosePrice);
        }
    }
}
