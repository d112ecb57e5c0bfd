// Stand-in for TradeScriptLib.Alert, the alert of the TradeScript engine, which records one row (date, bid, ask,
// last, value, trigger type) each time its script fires. The engine can't run here, so no script fires and an alert
// holds no rows. It holds only the members this project calls.
using System;

namespace TradeScriptLib
{
    public class Alert
    {
        /// <summary>The rows recorded so far (none: no script runs here).</summary>
        public int RecordCount => 0;

        /// <summary>Reads row index (from 1); there is no row to read.</summary>
        public void GetRecordByIndex(int index, ref double date, ref double bid, ref double ask, ref double last,
            ref double value, ref int trigType)
        {
            throw new ArgumentOutOfRangeException(nameof(index), index, "The alert has recorded no rows.");
        }
    }
}
