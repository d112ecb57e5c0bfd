/*
 * Global keeps a symbol-to-time-zone map that is saved to and loaded from SymbolInfo.dat in the
 * startup folder, one "symbol,zone" line per entry, and fetches the text of a URL. ConsensusReport
 * runs the buy and sell scripts of each registered expert advisor over the chart's last periods +
 * 1 bars, oldest first. For each advisor it calls AppendScriptData once per bar; bar 0 creates
 * that advisor's pair of alerts, whose Triggered handlers lead to AddAlert, which records a signal
 * date in _consensus. After all advisors run, GenerateReport turns the collected dates into an RTF
 * report and a ranking. _chart, the two alerts, _consensus, _signals and _cancel are shared by
 * these steps and reset at the start of each run.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Windows.Forms;
using TradeScriptLib;
using System.Net;
using System.IO;

namespace GALNOTIA
{
    static class Global
    {
        public const string estTimeZone = "Eastern Standard Time";
        public const string cstTimeZone = "Central Standard Time";
        internal static Dictionary<string, string> symbolTimeZones = new Dictionary<string, string>();
        /// <summary>
        /// Clears the map, then uses the first two comma-separated fields of each line as key and
        /// value. Any exception, such as a missing file, a duplicate symbol or a line without a
        /// comma, ends loading silently and keeps the entries read so far.
        /// </summary>
        internal static void LoadTimeZones()
        {
            try
            {
                Global.symbolTimeZones.Clear();
                StreamReader str = new StreamReader(Application.StartupPath + "\\SymbolInfo.dat");
                while (!str.EndOfStream)
                {
                    string[] lines = str.ReadLine().Split(',');
                    Global.symbolTimeZones.Add(lines[0], lines[1]);
                }
                str.Close();
            }
            catch { };
        }
        /// <summary>
        /// Overwrites the file with one "symbol,zone" line per entry, in the format LoadTimeZones
        /// reads. Errors are swallowed.
        /// </summary>
        internal static void SaveTimeZones()
        {
            try
            {
                StreamWriter wrt = new StreamWriter(Application.StartupPath + "\\SymbolInfo.dat");
                foreach (string symb in Global.symbolTimeZones.Keys) wrt.WriteLine(symb + "," + Global.symbolTimeZones[symb]);
                wrt.Close();
            }
            catch { };
        }
        /// <summary>
        /// Returns the whole response body as a string without using a proxy. If the stream is null
        /// or a WebException occurs, the result is empty; other exceptions propagate to the caller.
        /// </summary>
        public static string OpenURL(string URL)
        {
            string strData = "";
            try
            {
                WebClient nnn = new WebClient();
                nnn.Proxy = null;
                Stream objStream = nnn.OpenRead(URL);
                if (objStream == null)
                {
                    return "";
                }
                strData = new StreamReader(objStream).ReadToEnd();
            }
            catch (System.Net.WebException)
            {
                return strData;
            }
            return strData;
        }
    }

    partial class ConsensusReport : IExpertAdvisorClient
    {
        /// <summary>
        /// Advisors run in list order. AddAlert matches alerts back to advisors by Name, so the
        /// first advisor with a given name is the one that is used.
        /// </summary>
        public List<ExpertAdvisor> _expertAdvisors = new List<ExpertAdvisor>();
        /// <summary>
        /// Holds one entry per advisor that produced at least one signal in the current run;
        /// advisors with no signals get no entry.
        /// </summary>
        private List<ExpertAdvisorConsensus> _consensus = new List<ExpertAdvisorConsensus>();
        private int _periods;
        private static readonly System.Globalization.CultureInfo usCulture = new System.Globalization.CultureInfo("en-IN");
        private ctlChart _chart;
        private Alert _buyAlert;
        private Alert _sellAlert;
        /// <summary>
        /// Counts every signal recorded across all advisors during the last run.
        /// </summary>
        private int _signals;
        public int ResultCount { get { return _signals; } }
        /// <summary>
        /// Set through the progress callback's ref argument. It is checked before each advisor
        /// starts and on every incoming signal.
        /// </summary>
        private bool _cancel = false;
        public enum Side
        {
            None = 0,
            Buy = 1,
            Sell = 2,
        }

        private class ExpertAdvisorConsensus
        {
            public ExpertAdvisor expertAdvisor;
            public int periods;
            public List<string> buyDates = new List<string>();
            public List<string> sellDates = new List<string>();
        }
        public class ConsensusReportResults
        {
            public double Ranking;
            public string Report = "";
        }
        /// <summary>
        /// Called after each advisor finishes. Setting initiateStop to true skips the remaining
        /// advisors, but a report is still built from the signals collected so far.
        /// </summary>
        public delegate void ProgressCallbackHandler(object sender, int totalPoints, int currentPoint, ref bool initiateStop);
        public ProgressCallbackHandler ProgressCallback;

        private void GenerateReport(int periods, ref string report, ref double ranking)
        {
            // The colour table maps \cf1 to red (bearish), \cf2 to green (bullish), \cf3 to white
            // (dates) and \cf4 to grey (headings); \cf0 returns to the default colour.
            string repo = @"{\rtf1\ansi {\colortbl ;\red255\green0\blue0; \red0\green128\blue0; \red255\green255\blue255; \red95\green95\blue95; }";
            if (_consensus.Count == 0)
            {
                report = repo + @"\b The selected expert advisors generated no signals within the past " + periods.ToString() + @" bars. \b0 }";
                ranking = 0;
                return;
            }

            ranking = 0;
            foreach (ExpertAdvisorConsensus consensus in _consensus)
            {
                if (consensus.buyDates.Count == 0 && consensus.sellDates.Count == 0)
                {
                    repo += @"\b \cf4 The '" + consensus.expertAdvisor.Name + "' expert advisor generated no signals within the previous " + periods.ToString() + @" bars. \cf0 \b0 \par \par";
                }
                else
                {
                    // The advisor's score is 1 - min/max of its buy and sell counts, made negative
                    // when sells outnumber buys. For example, 3 buys and 1 sell give 0.667, 1 buy
                    // and 3 sells give -0.667, equal counts give 0, and buys only give 1. This
                    // branch runs only when at least one count is nonzero, so max is never zero.
                    double tmp = 1 - (double)Math.Min(consensus.buyDates.Count, consensus.sellDates.Count) / (double)Math.Max(consensus.buyDates.Count, consensus.sellDates.Count);
                    if (consensus.buyDates.Count < consensus.sellDates.Count)
                        tmp = tmp * -1;
                    ranking += tmp;
                    // Chooses singular or plural wording from the count.
                    if (consensus.buyDates.Count == 1)
                        repo += @"\b \cf4 The '" + consensus.expertAdvisor.Name + @"' expert advisor generated " + consensus.buyDates.Count.ToString() + " bullish signal";
                    else
                        repo += @"\b \cf4 The '" + consensus.expertAdvisor.Name + @"' expert advisor generated " + consensus.buyDates.Count.ToString() + " bullish signals";

                    if (consensus.sellDates.Count == 1)
                        repo += " and " + consensus.sellDates.Count.ToString() + " bearish signal within the previous " + periods.ToString() + @" bars: \cf0 \b0 \par \par";
                    else
                        repo += " and " + consensus.sellDates.Count.ToString() + " bearish signals within the previous " + periods.ToString() + @" bars: \cf0 \b0 \par \par";

                    foreach (string bull in consensus.buyDates)
                        repo += @"\cf2 \b Bullish Signal \b0 \cf3 " + bull + @" \par";

                    foreach (string bear in consensus.sellDates)
                        repo += @"\cf1 \b Bearish Signal \b0 \cf3 " + bear + @" \par";

                    repo += @"_______________________________________________________ \par \par";
                }
            }

            repo += "}";
            // Averages the per-advisor scores, so the ranking stays within -1 to 1. The count is
            // nonzero because the empty case returned earlier.
            ranking /= _consensus.Count;
            report = repo;
        }

        /// <summary>
        /// Returns null for a null chart. Otherwise it resets the shared state, feeds the bars to
        /// each advisor and builds the report.
        /// </summary>
        public ConsensusReportResults RunConsensusReport(ctlChart chart, int periods)
        {
            if (chart == null)
                return null;
            _chart = chart;
            _cancel = false;

            _periods = periods;
            _consensus.Clear();

            _signals = 0;
            int curEA = 0;
            foreach (ExpertAdvisor ea in _expertAdvisors)
            {
                if (_cancel)
                    break;
                // Runs bar indexes 0 to periods inclusive; for example, periods = 10 feeds 11
                // bars.
                for (int i = 0; i < periods + 1; ++i)
                    AppendScriptData(ea, i, periods);
                curEA++;
                if (ProgressCallback != null)
                    ProgressCallback(this, _expertAdvisors.Count, curEA, ref _cancel);
            }

            ConsensusReportResults res = new ConsensusReportResults();
            double ranking = 0;
            string report = "";
            GenerateReport(periods, ref report, ref ranking);
            res.Ranking = ranking;
            res.Report = report;
            return res;
        }

        /// <summary>
        /// Feeds one bar of the chart to the advisor's buy and sell alerts. Bar 0 is the oldest of
        /// the last periods + 1 bars and starts a fresh pair of alerts for the advisor; a script
        /// that fires on a bar reaches OnBuyAlert or OnSellAlert, which read the row it recorded.
        /// Bars before the chart's first one are skipped.
        /// </summary>
        private void AppendScriptData(ExpertAdvisor ea, int bar, int periods)
        {
            // The alerts are created before the record check below, so they exist even when the
            // earliest bars are skipped.
            if (bar == 0)
            {
                _buyAlert = new Alert() { AlertName = ea.Name, AlertScript = ea.BuyScript, License = ea.License, Symbol = _chart.m_Symbol };
                _buyAlert.Triggered += OnBuyAlert;
                _sellAlert = new Alert() { AlertName = ea.Name, AlertScript = ea.SellScript, License = ea.License, Symbol = _chart.m_Symbol };
                _sellAlert.Triggered += OnSellAlert;
            }

            // Maps bar to a chart record counted back from the last one. With RecordCount 100 and
            // periods 10, bar 0 maps to 89 and bar 10 to 99. With only 5 records, bars 0 to 5 give
            // negative indexes and are skipped.
            int record = _chart.StockChartX1.RecordCount - 1 - periods + bar;
            if (record < 0)
                return;
            string s = ctlChart.PriceSeries;
            double jdate = _chart.StockChartX1.GetJDate(record);
            double open = _chart.StockChartX1.GetValue(s + ".open", record);
            double high = _chart.StockChartX1.GetValue(s + ".high", record);
            double low = _chart.StockChartX1.GetValue(s + ".low", record);
            double close = _chart.StockChartX1.GetValue(s + ".close", record);
            long volume = (long)_chart.StockChartX1.GetValue(s + ".volume", record);
            // Both alerts receive the same bar in the same order, so their record series stay
            // aligned.
            _buyAlert.AppendRecord(jdate, open, high, low, close, volume);
            _sellAlert.AppendRecord(jdate, open, high, low, close, volume);
        }

        private void OnBuyAlert(string symbol, string alertName)
        {
            AddAlert(alertName, Side.Buy);
        }

        private void OnSellAlert(string symbol, string alertName)
        {
            AddAlert(alertName, Side.Sell);
        }
        /// <summary>
        /// Ignores the signal once the run is cancelled, or when no registered advisor has that
        /// alert name. Each accepted signal adds one date and increments _signals.
        /// </summary>
        private void AddAlert(string alertName, Side buySell)
        {
            if (_cancel)
                return;

            ExpertAdvisor ea = _expertAdvisors.Find(temp => temp.Name == alertName);
            if (ea == null)
                return;

            ExpertAdvisorConsensus consensus = _consensus.Find(temp => temp.expertAdvisor.Name == alertName);

            // An advisor's entry is created lazily on its first signal of either side.
            if (consensus == null)
            {
                if (buySell == Side.Buy)
                {
                    consensus = new ExpertAdvisorConsensus() { expertAdvisor = ea, periods = _periods };
                    _consensus.Add(consensus);
                }
                else if (buySell == Side.Sell)
                {
                    consensus = new ExpertAdvisorConsensus() { expertAdvisor = ea, periods = _periods };
                    _consensus.Add(consensus);
                }
            }

            // get the alert data
            double date = 0;
            double bid = 0;
            double ask = 0;
            double last = 0;
            double value = 0;
            int trigType = 0;
            if (buySell == Side.Buy)
            {
                // Converts the Julian date of the alert's record at index RecordCount to text with
                // the chart, then stores it.
                _buyAlert.GetRecordByIndex(_buyAlert.RecordCount, ref date, ref bid, ref ask, ref last, ref value, ref trigType);
                consensus.buyDates.Add(_chart.StockChartX1.FromJulianDate(date));
            }
            else if (buySell == Side.Sell)
            {
                _sellAlert.GetRecordByIndex(_sellAlert.RecordCount, ref date, ref bid, ref ask, ref last, ref value, ref trigType);
                consensus.sellDates.Add(_chart.StockChartX1.FromJulianDate(date));
            }

            ++_signals;
        }

        public void ClearExpertAdvisors()
        {
            _expertAdvisors.Clear();
        }
        public void AddExpertAdvisor(ExpertAdvisor ea)
        {
            // Removing before adding keeps an advisor from being listed twice and moves a re-added
            // one to the end of the run order.
            _expertAdvisors.Remove(ea);
            _expertAdvisors.Add(ea);
        }

        /// <summary>
        /// Matches by Name only.
        /// </summary>
        public bool FindExpertAdvisor(string name)
        {
            return _expertAdvisors.Find(temp => temp.Name == name) != null;
        }
    }
}
