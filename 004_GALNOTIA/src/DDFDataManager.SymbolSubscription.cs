/*
 * Keeps the streamer's subscriptions matched to the price-grid rows on screen, and jumps the grid
 * selection to the next symbol starting with a given text. When the grid reports symbols newly
 * shown or hidden, the handler unsubscribes the hidden ones and, once bulk loading is done,
 * subscribes the shown ones. Each symbol is handled for quote, news and research streams under a
 * key built from the class name and watchlist name. After each pass, a refresh request goes out
 * only for stream types whose add or remove call returned true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonClass;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Diagnostics;
using System.Numerics;
using System.ServiceModel;
using System.Net.Sockets;


namespace GALNOTIA
{
    public partial class DDFDataManager : DataManager, IDisposable
    {
        /// <summary>
        /// Searches forward from the row after the first selected row and wraps around. With 10
        /// rows and row 8 selected, startIndex is 9 and the loop checks rows 9, 0, 1 … 7 (nine
        /// rows), so the selected row itself is never matched.
        /// </summary>
        private void Select_row(string thechar)
        {
            try
            {
                if (dgvPrices.SelectedRows.Count == 0)
                    return;

                int startIndex = dgvPrices.SelectedRows[0].Index + 1;

                string field = string.Empty;
                // The search column is Symbol if visible, otherwise TradingSymbol; if neither is
                // visible, nothing is selected.
                if (dgvPrices.Columns["Symbol"].Visible)
                    field = "Symbol";
                else if (dgvPrices.Columns["TradingSymbol"].Visible)
                    field = "TradingSymbol";
                else
                    return;
                for (int i = 0; i < dgvPrices.Rows.Count - 1; i++)
                {
                    // Rows whose Symbol starts with "BLANK_" are skipped even if their text
                    // matches.
                    if (!dgvPrices.Rows[(startIndex + i) % dgvPrices.Rows.Count].Symbol.StartsWith("BLANK_") && dgvPrices.Rows[(startIndex + i) % dgvPrices.Rows.Count].Cells[field].Value.ToString().StartsWith(thechar))
                    {
                        // The row is selected with MultiSelect off, then MultiSelect is turned
                        // back on and the row and cell are selected again, so the grid ends in
                        // multi-select mode.
                        dgvPrices.MultiSelect = false;
                        dgvPrices.Rows[(startIndex + i) % dgvPrices.Rows.Count].Selected = true;

                        // Scrolls only when the matched row is not already on screen.
                        if (!dgvPrices.Rows[(startIndex + i) % dgvPrices.Rows.Count].Displayed)
                            dgvPrices.FirstDisplayedScrollingRowIndex = (startIndex + i) % dgvPrices.Rows.Count;

                        dgvPrices.Rows[(startIndex + i) % dgvPrices.Rows.Count].Cells[field].Selected = true;
                        dgvPrices.MultiSelect = true;
                        dgvPrices.Rows[(startIndex + i) % dgvPrices.Rows.Count].Selected = true;
                        dgvPrices.Rows[(startIndex + i) % dgvPrices.Rows.Count].Cells[field].Selected = true;
                        dgvPrices.ProvideScroll();
                        break;
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failed search leaves the selection as
                // it was.
                Logger.Error(ex.ToString());
            }

        }

        private void columnRepositionToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
     

     

        #region---------Event Handling------
        void SubscribeAddedSymbols(List<string> list_Symbols)
        {
            try
            {
                bool quote = false; bool news = false; bool research = false;
                // The key must match the one built in RemoveUnDisplayedSymbols, or removals will
                // not find these subscriptions.
                string key = this.GetType().Name + "_" + watchlistName;
                foreach (string symbol in list_Symbols)
                {

                    // The streamer call sits left of the ||, so it runs for every symbol even
                    // after the flag is already true.
                    quote = (streamer.AddStreamingSymbol(symbol, SSLStreamer.StreamingType.quote3, key)) || quote;
                    news = (streamer.AddStreamingSymbol(symbol, SSLStreamer.StreamingType.newsevents, key)) || news;
                    research = (streamer.AddStreamingSymbol(symbol, SSLStreamer.StreamingType.researchevents, key)) || research; 
                }
                // Requests are sent once per stream type after the loop rather than once per
                // symbol.
                if (quote)
                    streamer.SendTouchlineRequest();
                if (news)
                    streamer.SendNewsEventsRequest();
                if (research)
                    streamer.SendResearchEventsRequest();

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        void RemoveUnDisplayedSymbols(List<string> list_Symbols)
        {
            try
            {
                bool quote = false; bool news = false; bool research = false;
                string key = this.GetType().Name + "_" + watchlistName;

                // Mirrors SubscribeAddedSymbols: every symbol is removed from all three stream
                // types before any request is sent.
                foreach (string symbol in list_Symbols)
                {
                        quote = (streamer.RemoveStreamingSymbol(symbol, SSLStreamer.StreamingType.quote3, key)) || quote;
                    news = (streamer.RemoveStreamingSymbol(symbol, SSLStreamer.StreamingType.newsevents, key)) || news;
                    research = (streamer.RemoveStreamingSymbol(symbol, SSLStreamer.StreamingType.researchevents, key)) || research; 
                }
                if (quote)
                    streamer.SendTouchlineRequest();
                if (news)
                    streamer.SendNewsEventsRequest();
                if (research)
                    streamer.SendResearchEventsRequest();


            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        
        void dgvPrices_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            try
            {
                Logger.Debug(DateTime.Now.ToString() + " symdisplay");
                // Without a streamer there is nothing to subscribe, so MultiSelect is not reset
                // either.
                if (streamer == null)
                    return;

                // While isDraged is set, subscriptions are left unchanged.
                if (!isDraged)
                {
                    if (e.newlyUndisplayedSyms.Any())
                    {
                        RemoveUnDisplayedSymbols(e.newlyUndisplayedSyms);
                    }
                    if (e.newlyDisplayedSyms.Any())
                    {
                        // Hidden symbols are always unsubscribed, but shown ones are subscribed
                        // only after IsBulkLoaded is true.
                        if (IsBulkLoaded)
                            SubscribeAddedSymbols(e.newlyDisplayedSyms);
                    }
                }

                // MultiSelect is turned back on after every event, including events during a drag.
                dgvPrices.MultiSelect = true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        #endregion
       
    }


}
