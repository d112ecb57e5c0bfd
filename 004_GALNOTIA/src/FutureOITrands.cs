/*
 * Shows the day-by-day open interest and price of one index future in a grid. The constructor
 * fills the underlying combo from the cached contract file and selects the first entry. A change
 * of underlying rebuilds the expiry combo, and a change of expiry clears the grid and asks
 * trendsResp for the trend. Results come back through the CallbackFutureTrends event into
 * ShowTrend, which replaces all grid rows with one row per day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// "Future OI Trend" panel of FuturesUI: the open interest and price of one index future, day
    /// by day, from FutureUITrendsResp. The underlyings and their expiries are the index futures of
    /// the contract file (NFO FUTIDX, BFO IF).
    /// </summary>
    public partial class FutureOITrands : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(FutureOITrands));

        private readonly FutureUITrendsResp trendsResp = new FutureUITrendsResp();

        public FutureOITrands()
        {
            InitializeComponent();
            // Subscribed before the combos are filled, since selecting an entry below can already
            // lead to a trend request.
            trendsResp.CallbackFutureTrends += ShowTrend;
            try
            {
                foreach (string underlying in IndexFutures().Keys)
                {
                    cbunderlying.Items.Add(underlying);
                }
                if (cbunderlying.Items.Count > 0)
                {
                    // Setting SelectedIndex raises the combo's SelectedIndexChanged event, so the
                    // first underlying is chosen without any user action.
                    cbunderlying.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Underlying to its expiry dates, NFO first.
        /// </summary>
        private static Dictionary<string, IEnumerable<string>> IndexFutures()
        {
            Dictionary<string, IEnumerable<string>> futures = new Dictionary<string, IEnumerable<string>>();
            if (ContractFileCaching.NFOdick.ContainsKey("FUTIDX"))
            {
                // The dictionary is rebuilt from the cache on every call. An underlying found in
                // both NFO and BFO keeps the BFO expiries, because the later assignment overwrites
                // the key.
                foreach (var n in ContractFileCaching.NFOdick["FUTIDX"]) { futures[n.Key] = n.Value.Item2.Keys; }
            }
            if (ContractFileCaching.BFOdick.ContainsKey("IF"))
            {
                foreach (var n in ContractFileCaching.BFOdick["IF"]) { futures[n.Key] = n.Value.Item2.Keys; }
            }
            return futures;
        }

        private void cbunderlying_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cbexpiry.Items.Clear();
                IEnumerable<string> expiries;
                if (IndexFutures().TryGetValue(cbunderlying.Text, out expiries))
                {
                    // Expiries are ordered as dates, not as text. A string that DateTime.Parse
                    // rejects throws; the exception is logged below and the expiry list stays
                    // empty.
                    cbexpiry.Items.AddRange(expiries.OrderBy(n => DateTime.Parse(n)).ToArray<object>());
                }
                if (cbexpiry.Items.Count > 0)
                {
                    cbexpiry.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void cbexpiry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Old rows are removed at once, so the previous expiry's trend is not shown while the
            // new request is outstanding.
            dgvtrend.Rows.Clear();
            // The exchange is chosen by FutureUITrendsResp from the underlying.
            trendsResp.requestFutureTrend(cbexpiry.Text, cbunderlying.Text, null);
        }

        private void ShowTrend(IList<FutureUITrendPOCO> trend)
        {
            dgvtrend.Rows.Clear();
            foreach (FutureUITrendPOCO day in trend)
            {
                dgvtrend.Rows.Add(day.dt, day.opInt, day.prc);
            }
        }
    }
}
