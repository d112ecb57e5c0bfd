// Stand-in for TradeScriptLib.Alert, the alert of the TradeScript engine: it is given a buy or sell script and fed
// chart bars, and each time its script fires on a bar it records one row (date, bid, ask, last, value, trigger type)
// and raises Triggered. The engine can't run here, so no script is evaluated: the alert keeps the bars it is fed and
// never fires. It holds only the members this project calls.
using System;
using System.Collections.Generic;

namespace TradeScriptLib
{
    /// <summary>Raised when the alert's script fires: the symbol and the alert's name.</summary>
    public delegate void AlertHandler(string symbol, string alertName);

    public class Alert
    {
        private readonly List<double[]> m_Bars = new List<double[]>();

        public string AlertName { get; set; }
        public string AlertScript { get; set; }
        public string License { get; set; }
        public string Symbol { get; set; }

#pragma warning disable 67 // no script is evaluated here, so the alert never fires
        public event AlertHandler Triggered;
#pragma warning restore 67

        /// <summary>The rows recorded so far (none: no script runs here).</summary>
        public int RecordCount => 0;

        /// <summary>Feeds the next bar (Julian date, open, high, low, close, volume) to the script.</summary>
        public void AppendRecord(double jdate, double open, double high, double low, double close, long volume)
        {
            m_Bars.Add(new[] { jdate, open, high, low, close, volume });
        }

        /// <summary>Reads row index (from 1); there is no row to read.</summary>
        public void GetRecordByIndex(int index, ref double date, ref double bid, ref double ask, ref double last,
            ref double value, ref int trigType)
        {
            throw new ArgumentOutOfRangeException(nameof(index), index, "The alert has recorded no rows.");
        }
    }
}
