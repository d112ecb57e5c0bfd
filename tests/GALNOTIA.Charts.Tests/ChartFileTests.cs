/*
 * Round-trips a .chart file. A chart built on twenty bars gets a 14-period simple moving average
 * and one trend line, and is saved; a second chart on the same bars then loads the file. The
 * checks cover the file's first two lines (streaming symbol and interval), the loaded study and
 * its last value, and the drawing written back out through SaveObjectTemplate. frmMain is created
 * without running its constructor because only AppDataPath is used, and a folder named by a new
 * GUID keeps runs apart.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using GALNOTIA;
using STOCKCHARTXLib;
using Xunit;

namespace GALNOTIA.Charts.Tests
{
    // The toolbar's .chart file: a chart with a study and a line saved, then loaded onto a fresh chart.
    public class ChartFileTests
    {
        [Fact]
        public void ChartFileKeepsTheInstrumentIntervalStudyAndLine()
        {
            var main = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            main.AppDataPath = Path.Combine(Path.GetTempPath(), "TX3ChartFileTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(main.AppDataPath);
            var bsi = new BasicStockInformation { Exchange = "NSE", Symbol = "RELIANCE", StreamingSymbol = "2885_NSE", Series = "EQ", InstrumentType = "EQ" };
            // One bar per day: opens 100 to 119, highs 102 to 121, lows 98 to 117, closes 101 to
            // 120, volumes 900 to 919.
            string reply = "{\"data\":{\"pltPnts\":{\"ltt\":[" + string.Join(",", Enumerable.Range(1, 20).Select(d => "\"2024-03-" + d.ToString("00") + " 09:15:00\""))
                + "],\"open\":[" + string.Join(",", Enumerable.Range(100, 20)) + "],\"high\":[" + string.Join(",", Enumerable.Range(102, 20)) + "],\"low\":[" + string.Join(",", Enumerable.Range(98, 20))
                + "],\"close\":[" + string.Join(",", Enumerable.Range(101, 20)) + "],\"vol\":[" + string.Join(",", Enumerable.Range(900, 20)) + "],\"oi\":[]}}}";
            ctlChart chart = new ctlChart(main, bsi, GetStaticData.ChartInterval.H1, reply, 1);
            chart.StockChartX1.AddIndicatorSeries("Simple Moving Average", "Simple Moving Average", "Price.close", 14);
            // The line runs from record 2 at 101.5 to record 12 at 111.25; the same five values
            // must come back tab-separated after the load.
            chart.StockChartX1.AddDrawing(StudyType.lsTrendLine, "TrendLine_1", 2, 101.5, 12, 111.25);
            string file = Path.Combine(main.AppDataPath, "reliance.chart");

            chart.SaveChartFile(file);
            ctlChart loaded = new ctlChart(main, bsi, GetStaticData.ChartInterval.H1, reply, 2);
            loaded.LoadChartFile(file);

            Assert.Equal(new[] { "2885_NSE", "H1" }, File.ReadLines(file).Take(2));
            Assert.Equal(new[] { "Simple Moving Average" }, loaded.StockChartX1.GetIndicators());
            // The last record averages the closes of records 6 to 19, which are 107 to 120: (107 +
            // 120) / 2 = 113.5.
            Assert.Equal(113.5, loaded.StockChartX1.GetValue("Simple Moving Average", 19), 6);
            Assert.Equal(1, loaded.StockChartX1.DrawingCount);
            string drawings = Path.Combine(main.AppDataPath, "drawings");
            loaded.StockChartX1.SaveObjectTemplate(drawings);
            Assert.Equal("lsTrendLine\tTrendLine_1\t2\t101.5\t12\t111.25", File.ReadAllText(drawings).Trim());
        }
    }
}
