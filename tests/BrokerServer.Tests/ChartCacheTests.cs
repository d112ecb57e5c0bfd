/*
 * With AppDataPath pointed at a fresh temporary folder, fetches the daily chart reply for
 * 2885_NSE, lets Utils.ReadChartData fill the cache, reads the cached rows back through reflection
 * and builds a ctlChart from the same reply. The cache must hold 500 days before today whose
 * closes match the served bars, and the chart must begin at the oldest cached day.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using BrokerServer;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The chart cache (Chart.db) filled by the program's Utils.ReadChartData from the stand-in's dump and read by ctlChart (its host is BrokerServerTests').</summary>
    public class ChartCacheTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        [Fact]
        public void ChartCache_FilledFromTheDumpGivesAChartItsOlderDays()
        {
            string appData = frmMain.GInstance.AppDataPath;
            // The "N" format gives 32 hex digits, so each run writes into its own empty folder and
            // no older cache can satisfy the counts.
            frmMain.GInstance.AppDataPath = Path.Combine(Path.GetTempPath(), "TX3ChartCache", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(frmMain.GInstance.AppDataPath);
            try
            {
                GetStaticData api = BrokerServerTests.Api;
                string reply = api.GetResponse(GetStaticData.ChartPath + "D1/NSE/EQ/2885_NSE", api.get_Chart_IRS("", DateTime.Today.ToString("yyyy-MM-dd"), "", "", false, false, ""),
                    GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
                var served = ctlChart.ParseReply(reply);

                Utils.ReadChartData();
                // Utils.Getdata (internal): the rows of a cache table for an exchange token, merged oldest first.
                var cached = (ChartCaching)typeof(Utils).GetMethod("Getdata", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "tx3_chart_nse_d1", "2885" });
                var bsi = new BasicStockInformation { Exchange = "NSE", Symbol = "RELIANCE", StreamingSymbol = "2885_NSE", Series = "EQ", InstrumentType = "EQ" };
                ctlChart chart = new ctlChart(frmMain.GInstance, bsi, GetStaticData.ChartInterval.D1, reply, 1);

                Assert.Equal(500, cached.datajson.ltt.Count);
                Assert.True(Convert.ToDateTime(cached.datajson.ltt.Last()) < DateTime.Today);
                // The cached days are the served walk: the same close on the same day.
                int k = cached.datajson.ltt.Count - 10;
                // With 500 rows k is 490; Single throws unless exactly one served bar has that
                // day.
                Assert.Equal(served.Single(b => b.TradeDate == Convert.ToDateTime(cached.datajson.ltt[k])).ClosePrice, Convert.ToDouble(cached.datajson.close[k], CultureInfo.InvariantCulture));
                // More records than the reply alone shows the chart merged the cached days in.
                Assert.True(chart.StockChartX1.RecordCount > served.Count);
                Assert.Equal(Convert.ToDateTime(cached.datajson.ltt[0]), DateTime.Parse(chart.StockChartX1.FromJulianDate(chart.StockChartX1.GetJDate(0)), CultureInfo.InvariantCulture));
            }
            finally
            {
                // Restored even on failure, since GInstance is shared with the other test classes.
                frmMain.GInstance.AppDataPath = appData;
            }
        }
    }
}
