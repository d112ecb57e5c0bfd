/*
 * Shows a live quote window for one instrument. GetSnapQuote keeps at most one window per symbol
 * in a shared static map and either builds a new window or refreshes the existing one. The
 * constructor loads the full quote once over POST, then subscribes to the streamer's quote2 depth
 * ticks. Those ticks replace only the bid/ask grid and are marshalled onto the UI thread. Closing
 * the window undoes the subscription, and a depth request is resent only when the streamer reports
 * that the symbol was actually removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Snap quote window of one instrument: last trade, day range, volume, open interest and the
    /// best five bids and asks, asked for with get_SnapQuote_RS. One window per instrument.
    /// </summary>
    public partial class SnapQuote : Nevron.UI.WinForm.Controls.NForm
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(SnapQuote));

        /// <summary>Snap quote service, beside the other trade-services calls on MW_API.</summary>
        private const string SnapQuoteURL = GAPI.MW_API + @"trade-services/Trade/SnapQuote/1.0.0";

        /// <summary>
        /// Shared by all windows and keyed by StreamingSymbol, or by tSym when StreamingSymbol is
        /// null. Entries are not removed on close; a disposed window found here is replaced on the
        /// next request.
        /// </summary>
        private static readonly Dictionary<string, SnapQuote> openQuotes = new Dictionary<string, SnapQuote>();

        private readonly BasicStockInformation m_bsi;

        private readonly SSLStreamer streamer = SSLStreamer.GetStreamer();

        /// <summary>
        /// The quote is asked for once; its depth then follows the stream's quote2 ticks until the window closes.
        /// </summary>
        private SnapQuote(BasicStockInformation bsi)
        {
            InitializeComponent();
            m_bsi = bsi;
            this.Text = "Snap Quote - " + bsi.tSym + " (" + bsi.Exchange + ")";
            // The quote is loaded before subscribing, so the touchline grid is filled once from
            // the snapshot; later ticks never touch it.
            LoadQuote();
            streamer.eve_MarketDepthTick += Streamer_eve_MarketDepthTick;
            if (streamer.AddStreamingSymbol(m_bsi.StreamingSymbol, SSLStreamer.StreamingType.quote2, this.GetType().Name))
            {
                // A depth request is resent only when AddStreamingSymbol reports true.
                streamer.SendMarketDepthRequest();
            }
            this.FormClosed += (s, e) =>
            {
                // Detaching here stops ticks from reaching a closed form.
                streamer.eve_MarketDepthTick -= Streamer_eve_MarketDepthTick;
                if (streamer.RemoveStreamingSymbol(m_bsi.StreamingSymbol, SSLStreamer.StreamingType.quote2, this.GetType().Name))
                {
                    streamer.SendMarketDepthRequest();
                }
            };
        }

        private void Streamer_eve_MarketDepthTick(SQSRootObject depth)
        {
            // Ticks for other symbols are dropped, because every window hears every depth tick.
            // Ticks that arrive before the handle exists are dropped too, since BeginInvoke needs
            // a handle.
            if (depth?.response?.data == null || depth.response.data.symbol != m_bsi.StreamingSymbol || !IsHandleCreated)
            {
                return;
            }
            // The tick arrives off the UI thread, so the grid update is posted back to it. tI
            // stays null, so ShowQuote redraws only the depth rows.
            BeginInvoke((MethodInvoker)(() => ShowQuote(new SnapQuoteData
            {
                bFB = depth.response.data.bidValues.Select(b => new BFB { bBNoO = b.no, bBSz = b.qty, bBPr = b.price }).ToList(),
                bFA = depth.response.data.askValues.Select(a => new BFA { bANoO = a.no, bASz = a.qty, bAPr = a.price }).ToList()
            })));
        }

        public static SnapQuote GetSnapQuote(BasicStockInformation bsi)
        {
            SnapQuote quote;
            // A window that was closed and disposed is rebuilt rather than reused.
            if (!openQuotes.TryGetValue(bsi.StreamingSymbol ?? bsi.tSym, out quote) || quote.IsDisposed)
            {
                quote = new SnapQuote(bsi) { Owner = frmMain.GInstance };
                openQuotes[bsi.StreamingSymbol ?? bsi.tSym] = quote;
            }
            else
            {
                // Reusing an open window re-fetches the snapshot, so asking again for the same
                // symbol refreshes it in place.
                quote.LoadQuote();
            }
            return quote;
        }

        private void LoadQuote()
        {
            Logger.Debug("SnapQuote - LoadQuote - IN");
            try
            {
                // The call runs synchronously on the calling thread, so the UI waits for the
                // response.
                string result = frmMain.GInstance.StaticDataInstance.GetResponse(SnapQuoteURL, frmMain.GInstance.StaticDataInstance.get_SnapQuote_RS(m_bsi.Exchange, m_bsi.tSym), GetStaticData.Methods.POST, true);
                if (result == null)
                {
                    // A null response or missing data leaves the grids exactly as they were.
                    return;
                }
                SnapQuoteRootObject quote = JsonConvert.DeserializeObject<SnapQuoteRootObject>(result);
                if (quote == null || quote.response == null || quote.response.data == null)
                {
                    return;
                }
                ShowQuote(quote.response.data);
            }
            catch (Exception ex)
            {
                // Request and parse errors are only logged, so the window stays open with its
                // previous values.
                Logger.Error(ex.ToString());
            }
        }

        private void ShowQuote(SnapQuoteData data)
        {
            if (data.tI != null)
            {
                TI ti = data.tI;
                dgvTouchline.Rows.Clear();
                dgvTouchline.Rows.Add("LTP", ti.ltp, "Change", ti.chg + " (" + ti.chgP + "%)");
                dgvTouchline.Rows.Add("Open", ti.o, "Close", ti.c);
                dgvTouchline.Rows.Add("High", ti.h, "Low", ti.l);
                dgvTouchline.Rows.Add("Volume", ti.vol, "Avg. Price", ti.avg);
                dgvTouchline.Rows.Add("LTQ", ti.ltq, "LTT", ti.ltt);
                dgvTouchline.Rows.Add("Total Buy Qty", ti.tBQ, "Total Sell Qty", ti.tSQ);
                dgvTouchline.Rows.Add("Upper Circuit", ti.hCL, "Lower Circuit", ti.lCL);
                dgvTouchline.Rows.Add("OI", ti.oI, "Chg. in OI", ti.chgInOI);
            }
            // Null bid or ask lists count as empty, so the depth grid is cleared.
            dgvDepth.Rows.Clear();
            List<BFB> bids = data.bFB ?? new List<BFB>();
            List<BFA> asks = data.bFA ?? new List<BFA>();
            // The row count is the longer side; for example, 5 bids and 3 asks give 5 rows, and
            // the ask cells of rows 4 and 5 are null and show blank.
            for (int i = 0; i < Math.Max(bids.Count, asks.Count); i++)
            {
                BFB bid = bids.ElementAtOrDefault(i);
                BFA ask = asks.ElementAtOrDefault(i);
                dgvDepth.Rows.Add(bid?.bBNoO, bid?.bBSz, bid?.bBPr, ask?.bAPr, ask?.bASz, ask?.bANoO);
            }
        }

        private void SnapQuote_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys even when a grid has focus. Closing here
            // also runs the FormClosed unsubscribe.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F5)
            {
                LoadQuote();
            }
        }
    }
}
