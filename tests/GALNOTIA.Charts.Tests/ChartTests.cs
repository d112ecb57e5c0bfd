/*
 * Builds ctlChart controls from chart server replies made up in the test and checks what their
 * StockChartX1 holds. It covers the records taken from the reply and from cached history in
 * Chart.db, how PriceUpdate ticks change the last bar or add one, and how studies, a drawing tool
 * and the Home and End keys act on the chart. Each test gets a frmMain made without running its
 * constructor, whose only set member is a fresh AppDataPath folder. It is published as
 * frmMain.GInstance before any chart is built. Values are read back per record, with dates turned
 * back from the chart's Julian dates.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Runtime.Serialization;
using GALNOTIA;
using Xunit;

// The chart tests build Windows Forms controls, whose text measuring in Mono's GDI+ is not thread-safe: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALNOTIA.Charts.Tests
{
    // ctlChart over the stand-in chart: the bars it is built on, the streamed ticks, the studies.
    public class ChartTests
    {
        /// <summary>
        /// Shared with the code under test through frmMain.GInstance; nothing on it is set beyond
        /// AppDataPath.
        /// </summary>
        private readonly frmMain main;

        /// <summary>
        /// xunit makes a new instance for each test, so each test gets its own GUID-named folder
        /// and has no Chart.db unless it writes one.
        /// </summary>
        public ChartTests()
        {
            // The chart only needs the main form's data folder here, so an unbuilt one will do.
            main = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            main.AppDataPath = Path.Combine(Path.GetTempPath(), "TX3ChartTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(main.AppDataPath);
            // Set after AppDataPath is filled, so the chart finds this test's folder when it looks
            // for cached history.
            frmMain.GInstance = main;
        }

        // A chart server reply (data.pltPnts) of count bars, one per day from 1 March 2024 (or one per
        // minute step from 09:15 when intraday), with close = 100 + i.
        private static string Reply(int count, int minuteStep = 0)
        {
            var start = new DateTime(2024, 3, 1, 9, 15, 0);
            var ltt = Enumerable.Range(0, count).Select(i => "\"" + (minuteStep == 0 ? start.AddDays(i) : start.AddMinutes(i * minuteStep)).ToString("yyyy-MM-dd HH:mm:ss") + "\"");
            // list(k) writes 100 + i + k for each bar, and the offsets -1, 2, -2, 0 and 900 keep
            // low < open < close < high on every bar. For example, Reply(3) gives opens 99..101,
            // highs 102..104, lows 98..100, closes 100..102 and volumes 1000..1002.
            Func<int, string> list = k => string.Join(",", Enumerable.Range(0, count).Select(i => (100 + i + k).ToString(CultureInfo.InvariantCulture)));
            // oi is sent empty, and the bars sit under data.pltPnts inside the reply's envelope
            // fields.
            return "{\"appID\":\"a\",\"msgID\":\"m\",\"srvTm\":0,\"data\":{\"pltPnts\":{\"ltt\":[" + string.Join(",", ltt) + "],"
                + "\"open\":[" + list(-1) + "],\"high\":[" + list(2) + "],\"low\":[" + list(-2) + "],\"close\":[" + list(0) + "],\"vol\":[" + list(900) + "],\"oi\":[]}}}";
        }

        /// <summary>
        /// Every chart is for the same instrument, whose streaming symbol 2885_NSE is the one
        /// PriceUpdate must match; the interval defaults to daily bars.
        /// </summary>
        private ctlChart Chart(string reply, GetStaticData.ChartInterval interval = GetStaticData.ChartInterval.D1)
        {
            var bsi = new BasicStockInformation { Exchange = "NSE", Symbol = "RELIANCE", StreamingSymbol = "2885_NSE", Series = "EQ", InstrumentType = "EQ" };
            return new ctlChart(main, bsi, interval, reply, 1);
        }

        private static DateTime Date(ctlChart chart, int record)
        {
            // Turns the record's Julian date into the chart's string form and parses it with the
            // invariant culture.
            return DateTime.Parse(chart.StockChartX1.FromJulianDate(chart.StockChartX1.GetJDate(record)), CultureInfo.InvariantCulture);
        }

        [Fact]
        public void ChartBuiltOnBarsHandsTheChartExactlyThoseRecordsInOrder()
        {
            ctlChart chart = Chart(Reply(3));

            // Three bars in and three records out, each equal to the reply position for position,
            // so no bar is dropped, merged or reordered.
            Assert.Equal(3, chart.StockChartX1.RecordCount);
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(new DateTime(2024, 3, 1 + i, 9, 15, 0), Date(chart, i));
                Assert.Equal(99 + i, chart.StockChartX1.GetValue("Price.open", i));
                Assert.Equal(102 + i, chart.StockChartX1.GetValue("Price.high", i));
                Assert.Equal(98 + i, chart.StockChartX1.GetValue("Price.low", i));
                Assert.Equal(100 + i, chart.StockChartX1.GetValue("Price.close", i));
                Assert.Equal(1000 + i, chart.StockChartX1.GetValue("Price.volume", i));
            }
        }

        [Fact]
        public void UnreadableReplyGivesAnEmptyChart()
        {
            // An HTML error page instead of JSON must not throw out of the constructor; it leaves
            // the chart with zero records.
            Assert.Equal(0, Chart("<html>Bad Gateway</html>").StockChartX1.RecordCount);
        }

        [Fact]
        public void CachedHistoryComesBeforeTheServedBars()
        {
            // Chart.db keeps each row's series newest first; the cached 1 March bar is also served.
            using (var conn = new SQLiteConnection("Data Source=" + Path.Combine(main.AppDataPath, "Chart.db") + "; Version = 3; New = True"))
            {
                conn.Open();
                // The table and the bare token 2885 match the chart built below: NSE, daily bars.
                new SQLiteCommand("CREATE TABLE tx3_chart_nse_d1 (exchangetoken TEXT, reportdate TEXT, datajson TEXT)", conn).ExecuteNonQuery();
                var insert = new SQLiteCommand("INSERT INTO tx3_chart_nse_d1 VALUES ('2885', '2024-03-01', @json)", conn);
                // Three cached bars, newest first: the first served day with close 1, then two
                // older days with closes 91 and 81.
                insert.Parameters.AddWithValue("@json", "{\"exchangetoken\":\"2885\",\"reportdate\":\"2024-03-01\",\"datajson\":{"
                    + "\"ltt\":[\"2024-03-01 09:15:00\",\"2024-02-29 09:15:00\",\"2024-02-28 09:15:00\"],\"open\":[\"1\",\"90\",\"80\"],"
                    + "\"high\":[\"1\",\"92\",\"82\"],\"low\":[\"1\",\"88\",\"78\"],\"close\":[\"1\",\"91\",\"81\"],\"vol\":[\"1\",\"500\",\"400\"],\"oi\":[\"0\",\"0\",\"0\"]}}");
                insert.ExecuteNonQuery();
                // The row is written and the connection closed before the chart is built, because
                // the chart reads this file from main.AppDataPath while it loads.
                conn.Close();
            }

            ctlChart chart = Chart(Reply(3));

            // The two older cached bars plus the three served bars make five. The cached bar for
            // the first served day gives way to the served one, so record 2 closes at 100, not 1.
            Assert.Equal(5, chart.StockChartX1.RecordCount);
            Assert.Equal(new DateTime(2024, 2, 28, 9, 15, 0), Date(chart, 0));
            Assert.Equal(81, chart.StockChartX1.GetValue("Price.close", 0));
            Assert.Equal(91, chart.StockChartX1.GetValue("Price.close", 1));
            Assert.Equal(100, chart.StockChartX1.GetValue("Price.close", 2));
            // The last record is the third served day, so the served bars follow the cache in date
            // order.
            Assert.Equal(new DateTime(2024, 3, 3, 9, 15, 0), Date(chart, 4));
        }

        [Fact]
        public void StreamedTickUpdatesTheLastBar()
        {
            ctlChart chart = Chart(Reply(3));
            // The last served bar's day; that bar has high 104, low 100, close 102 and volume
            // 1002.
            var lastDay = new DateTime(2024, 3, 3, 11, 0, 0);

            // The tick at 110 raises the high above 104. The next tick closes at 95, below the
            // bar's low of 100, so that one tick moves both close and low.
            chart.PriceUpdate("2885_NSE", lastDay, 110, 5000);
            chart.PriceUpdate("2885_NSE", lastDay.AddMinutes(1), 95, 5200);
            // A tick for another symbol must leave every bar unchanged.
            chart.PriceUpdate("OTHER_NSE", lastDay, 1, 1);

            // Ticks inside the last bar's day add no bar, and the bar before it keeps its close of
            // 101.
            Assert.Equal(3, chart.StockChartX1.RecordCount);
            Assert.Equal(95, chart.StockChartX1.GetValue("Price.close", 2));
            Assert.Equal(110, chart.StockChartX1.GetValue("Price.high", 2));
            Assert.Equal(95, chart.StockChartX1.GetValue("Price.low", 2));
            // The first tick only sets the day's volume mark; the second adds the 200 traded since.
            Assert.Equal(1002 + 200, chart.StockChartX1.GetValue("Price.volume", 2));
            Assert.Equal(101, chart.StockChartX1.GetValue("Price.close", 1));
        }

        [Fact]
        public void TickAfterTheLastBarsPeriodOpensANewBarOnTheBarGrid()
        {
            // 15-minute bars at 09:15, 09:30, 09:45; a trade at 10:07 falls in the 10:00 bar.
            ctlChart chart = Chart(Reply(3, 15), GetStaticData.ChartInterval.M15);

            // This tick carries volume 0, and the new bar opens and closes at the tick's price.
            chart.PriceUpdate("2885_NSE", new DateTime(2024, 3, 1, 10, 7, 0), 120, 0);

            // The new bar's time is the tick time floored to the 15-minute grid (10:07 becomes
            // 10:00), not the tick time itself.
            Assert.Equal(4, chart.StockChartX1.RecordCount);
            Assert.Equal(new DateTime(2024, 3, 1, 10, 0, 0), Date(chart, 3));
            Assert.Equal(120, chart.StockChartX1.GetValue("Price.open", 3));
            Assert.Equal(120, chart.StockChartX1.GetValue("Price.close", 3));
        }

        [Fact]
        public void StudyAddedThroughTechnicalStudiesIsOnTheChart()
        {
            // Twenty bars close at 100..119, enough records for a 14-period average to reach the
            // last one.
            ctlChart chart = Chart(Reply(20));
            // The study is added through main.m_ActiveChart, so this chart has to be the active
            // one.
            main.m_ActiveChart = chart;

            // The studies picker is filled from the chart's EnumIndicators, then the pick is added.
            technicalStudies.GInstance.lstbox_AddStudy.Items.Clear();
            chart.StockChartX1.EnumIndicators();
            var offered = technicalStudies.GInstance.lstbox_AddStudy.Items.Select(i => i.ToString()).ToList();
            Assert.Contains("Simple Moving Average", offered);
            // The pick is made by its index in the list the chart just filled, not by a fixed
            // position.
            technicalStudies.GInstance.lstbox_AddStudy.SelectedIndex = offered.IndexOf("Simple Moving Average");
            main.m_ActiveChart.AddIndicator();

            Assert.Equal(new[] { "Simple Moving Average" }, chart.StockChartX1.GetIndicators());
            // 14-period average of the closes 106..119 on the last record; none before 14 records.
            Assert.Equal(112.5, chart.StockChartX1.GetValue("Simple Moving Average", 19), 6);
            // Record 12 has only 13 closes up to it, one short of 14, so no average exists there.
            Assert.True(double.IsNaN(chart.StockChartX1.GetValue("Simple Moving Average", 12)));
        }

        [Fact]
        public void DrawingToolsVerticalLineDrawsAVerticalLineOnTheActiveChart()
        {
            ctlChart chart = Chart(Reply(20));
            main.m_ActiveChart = chart;
            // This is nullable, so a drawing that never completes leaves null and fails the check
            // instead of matching a default enum value.
            STOCKCHARTXLib.StudyType? drawn = null;
            chart.StockChartX1.UserDrawingComplete += (s, e) => drawn = e.studyType;

            // The tool's click handler is private, so it is invoked by reflection on the tools'
            // shared instance with a null sender.
            typeof(ChartTools).GetMethod("verticalLine_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ChartTools.GInstance, new object[] { null, EventArgs.Empty });
            // The armed tool is placed by a left click on the chart.
            foreach (string press in new[] { "OnMouseDown", "OnMouseUp" })
            {
                // A left-button down and up at (50, 50) on the chart's underlying control, sent
                // through Control's protected handlers because no real input reaches the window.
                typeof(Control).GetMethod(press, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(chart.StockChartX1.GetOcx(), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 50, 50, 0) });
            }

            Assert.Equal(STOCKCHARTXLib.StudyType.lsVerticalLine, drawn);
        }

        [Fact]
        public void HomeAndEndReleasedInTheChartShowItsFirstAndLastBars()
        {
            ctlChart chart = Chart(Reply(300));
            STOCKCHARTXLib.StockChartX ocx = chart.StockChartX1.GetOcx();
            // The visible span is measured before any key, and both keys must keep it. Home gives
            // records 0..shown, and End gives 299 - shown..299.
            int shown = ocx.LastVisibleRecord - ocx.FirstVisibleRecord;
            // Keys go through OnKeyUp, the release, invoked by reflection because it is protected.
            Action<Keys> release = key => typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ocx, new object[] { new KeyEventArgs(key) });

            release(Keys.Home);
            Assert.Equal(0, ocx.FirstVisibleRecord);
            Assert.Equal(shown, ocx.LastVisibleRecord);

            release(Keys.End);
            Assert.Equal(299 - shown, ocx.FirstVisibleRecord);
            Assert.Equal(299, ocx.LastVisibleRecord);
        }
    }
}
