/*
 * Requests daily chart bars for one NSE equity through the program's own request builder and path.
 * It reads the reply with ctlChart's parser, twice, and checks that the last bar of each reply is
 * on the date that was asked for.
 */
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
            // The URL is ChartPath, then the interval name, then "/NSE/EQ/2885_NSE". The last date
            // goes into the request body as yyyy-MM-dd, and the reply text is handed straight to
            // ctlChart.ParseReply.
            return ctlChart.ParseReply(api.GetResponse(GetStaticData.ChartPath + interval + "/NSE/EQ/2885_NSE", api.get_Chart_IRS("", lastDate.ToString("yyyy-MM-dd"), "", "", false, false, ""),
                GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false));
        }

        [Fact]
        public void ChartHistory_IsReadAsBarsEndingOnTheAskedDate()
        {
            List<DataManager.BarData> days = Bars(GetStaticData.ChartInterval.D1, DateTime.Today);
            // Asks again, ending on the third-from-last bar of the first reply; that bar's date
            // must then be the last bar of the second reply.
            List<DataManager.BarData> earlier = Bars(GetStaticData.ChartInterval.D1, days[days.Count - 3].TradeDate);

            Assert.Equal(DateTime.Today, days.Last().TradeDate.Date);
            Assert.Equal(days[days.Count - 3].TradeDate, earlier.Last().TradeDate);
        }
    }
}
