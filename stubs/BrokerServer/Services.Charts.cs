// Stand-in for the broker's chart history service (GetStaticData.ChartPath + "{interval}/{exc}/{series}/{sym}"):
// the bars of one symbol at one interval, as the program's RootObjectChart / PltPnts read them, computed from the
// price model. The walk is seeded by data.json's seed, the symbol and the interval, runs back from the model's
// current price (the daily bar of today is the model's open/high/low/last), and the body's lDate/ldate and count
// pick where the bars end and how many there are.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace BrokerServer
{
    public partial class Services
    {
        private void ChartsRoutes()
        {
            Route(@"/content/chart/(D1|M1|M3|M5|M15|M30|H1|W1|MN1)/([^/]*)/([^/]*)/([^/]+)$", Chart);
            Route(@"/app/charts/tx3_chart_dump\.zip$", (r, x) => new HttpResp { ContentType = "application/zip", Body = ChartDump() });
        }

        private static readonly Dictionary<string, int> ChartMinutes = new Dictionary<string, int>
        {
            ["M1"] = 1, ["M3"] = 3, ["M5"] = 5, ["M15"] = 15, ["M30"] = 30, ["H1"] = 60, ["D1"] = 375, ["W1"] = 5 * 375, ["MN1"] = 21 * 375
        };

        private HttpResp Chart(HttpReq r, Match x)
        {
            Symbol s = market.Find(x.Groups[4].Value);
            if (s == null)
            {
                return Error(404, "ECH0001", "No chart data for " + x.Groups[4].Value);
            }
            string iv = x.Groups[1].Value.ToUpper();
            JObject b = r.Json;
            JToken last = b["lDate"] ?? b["ldate"];
            DateTime? lDate = last == null || last.Type == JTokenType.Null ? null : last.Type == JTokenType.Date ? (DateTime)last : Date((string)last);
            DateTime end = lDate != null && lDate.Value.Date < DateTime.Today ? lDate.Value.Date.AddDays(1) : DateTime.MaxValue;
            int count = Market.ToInt(b["count"]) > 0 ? Market.ToInt(b["count"]) : 250;
            List<JObject> bars = ChartBars(s, iv, end, count);
            Func<string, JArray> column = k => new JArray(bars.Select(bar => bar[k]));
            var points = new JObject { ["ltt"] = column("ltt"), ["open"] = column("open"), ["high"] = column("high"), ["low"] = column("low"), ["close"] = column("close"), ["vol"] = column("vol"), ["oi"] = new JArray() };
            return Reply(new JObject { ["type"] = "CHART", ["futCurMonExp"] = false, ["isLst"] = true, ["pltPnts"] = points });
        }

        /// <summary>
        /// The bars of s at interval iv that start before end, the last count of them, oldest first: the walk back
        /// from the model's current price.
        /// </summary>
        private List<JObject> ChartBars(Symbol s, string iv, DateTime end, int count)
        {
            int minutes = ChartMinutes[iv];
            double sd = 0.012 * Math.Sqrt(minutes / 375.0);
            uint hash = 2166136261;
            foreach (char c in s.Key + "/" + iv)
            {
                hash = (hash ^ c) * 16777619;
            }
            var rnd = new Random((int)data["seed"] ^ (int)hash);
            Func<double> normal = () => Math.Sqrt(-2 * Math.Log(1 - rnd.NextDouble())) * Math.Cos(2 * Math.PI * rnd.NextDouble());
            Func<double, double> tick = v => Math.Round(Math.Round(v / s.Tick) * s.Tick, 2);
            var bars = new List<JObject>();
            DateTime t = ChartSlot(iv, minutes, DateTime.Now);
            double close = s.Ltp;
            for (bool first = true; bars.Count < count; first = false)
            {
                double open = tick(close * Math.Exp(sd * normal()));
                double high = tick(Math.Max(open, close) * (1 + Math.Abs(normal()) * sd / 2));
                double low = tick(Math.Min(open, close) * (1 - Math.Abs(normal()) * sd / 2));
                // About the stream's rate: 1 to 50 lots a tick, a tick a second.
                long vol = (long)s.Lot * rnd.Next(600, 2400) * minutes;
                if (first && iv == "D1")
                {
                    open = s.Open;
                    high = s.High;
                    low = s.Low;
                    vol = s.Volume;
                }
                if (t < end)
                {
                    bars.Add(new JObject { ["ltt"] = t.ToString("yyyy-MM-dd HH:mm:ss"), ["open"] = open, ["high"] = high, ["low"] = low, ["close"] = close, ["vol"] = vol });
                }
                close = first && iv == "D1" ? s.Close : open;
                t = ChartSlot(iv, minutes, t.AddMinutes(-1));
            }
            bars.Reverse();
            return bars;
        }

        /// <summary>
        /// The chart cache's archive (Utils.DownloadFile/insertChartData): the session timings of today, which the
        /// program's CheckDate compares with today, and per NSE symbol and cached interval its bars up to yesterday,
        /// one JSON line per day (per month for days) with the series newest first, as Utils.loaddata reads them.
        /// </summary>
        private byte[] ChartDump()
        {
            var files = new Dictionary<string, IEnumerable<string>>();
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            foreach (var timing in new[] { new[] { "tx3_chart_eqty_timing", "NSE" }, new[] { "tx3_chart_futopt_timing", "MCXSX" } })
            {
                files[timing[0]] = new[] { new JObject { ["exchange"] = timing[1], ["market_open"] = "1", ["tradedate"] = today, ["tradestarttime"] = "09:15:00", ["tradeendtime"] = "15:30:00" }.ToString(Newtonsoft.Json.Formatting.None) };
            }
            foreach (string iv in new[] { "D1", "H1", "M1", "M3", "M5", "M15", "M30" })
            {
                var lines = new List<string>();
                foreach (Symbol s in market.Symbols.Values.Where(v => v.Exc == "NSE"))
                {
                    foreach (var day in ChartBars(s, iv, DateTime.Today, iv == "D1" ? 500 : 250).GroupBy(bar => ((string)bar["ltt"]).Substring(0, iv == "D1" ? 7 : 10)))
                    {
                        Func<string, JArray> column = k => new JArray(day.Reverse().Select(bar => Convert.ToString(bar[k], System.Globalization.CultureInfo.InvariantCulture)));
                        var datajson = new JObject { ["open"] = column("open"), ["vol"] = column("vol"), ["high"] = column("high"), ["oi"] = new JArray(day.Select(bar => "0")), ["low"] = column("low"), ["ltt"] = column("ltt"), ["close"] = column("close") };
                        lines.Add(new JObject { ["exchangetoken"] = s.Code, ["reportdate"] = day.Key, ["datajson"] = datajson }.ToString(Newtonsoft.Json.Formatting.None));
                    }
                }
                files["tx3_chart_nse_" + iv.ToLower()] = lines;
            }
            using (var buffer = new MemoryStream())
            {
                using (var zip = new ZipArchive(buffer, ZipArchiveMode.Create))
                {
                    foreach (var file in files)
                    {
                        using (var writer = new StreamWriter(zip.CreateEntry(file.Key + ".json").Open()))
                        {
                            writer.Write(string.Join("\n", file.Value));
                        }
                    }
                }
                return buffer.ToArray();
            }
        }

        /// <summary>
        /// Start of the bar at or before time: weekdays only; intraday bars run from 09:15 to 15:30 on the interval's
        /// grid, weeks start on Monday, months on the 1st.
        /// </summary>
        private static DateTime ChartSlot(string iv, int minutes, DateTime time)
        {
            while (time.DayOfWeek == DayOfWeek.Saturday || time.DayOfWeek == DayOfWeek.Sunday)
            {
                time = time.Date.AddMinutes(-1);
            }
            if (iv == "W1")
            {
                return time.Date.AddDays(-(((int)time.DayOfWeek + 6) % 7));
            }
            if (iv == "MN1")
            {
                return new DateTime(time.Year, time.Month, 1);
            }
            if (iv == "D1")
            {
                return time.Date;
            }
            DateTime open = time.Date.AddMinutes(555);
            if (time < open)
            {
                return ChartSlot(iv, minutes, time.Date.AddMinutes(-1));
            }
            double since = Math.Min((time - open).TotalMinutes, 374);
            return open.AddMinutes(Math.Floor(since / minutes) * minutes);
        }
    }
}
