/*
 * Builds order requests, sends them to the server and reports each reply in the Message Log.
 * PlaceTrade, PlaceCoverTrade, PlaceBracketOrderTrade and ESIPOrderPlace each choose an endpoint
 * and a body from StaticDataInstance and then call SendTrade. SendTrade is the one path that
 * reaches GetResponse and writes the outcome to the log. AccID is formatted into most URLs, so it
 * must be set before any order is sent. getIfOrderSlice reads OrderSliceQty to warn about
 * quantities above the per-order limit, and AddToWatchlist chooses which open watchlist receives a
 * symbol.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace GALNOTIA
{
    public partial class frmMain
    {
        #region Trading

        /// <summary>
        /// Underlying symbol (or exchange) -> largest quantity the exchange takes in one order
        /// (config key "OrderSliceQty").
        /// </summary>
        public Dictionary<string, int> OrderSliceQty = new Dictionary<string, int>();

        /// <summary>
        /// Places, modifies or cancels a regular, AMO or GTC/GTD order; true when the server took it.
        /// Failures are shown by GetResponse.
        /// </summary>
        public bool PlaceTrade(TradeRequestData trd, OrderPlacementType opt, GetStaticData.MarketOrderType mot)
        {
            Logger.Debug("frmMain - PlaceTrade - IN");
            try
            {
                string url;
                string body;
                // POST is the default and is used for new orders; the modify and cancel branches
                // switch to PUT.
                GetStaticData.Methods method = GetStaticData.Methods.POST;
                // The AMO flag only swaps the endpoint and body builder inside each branch; HTTP
                // method and URL formatting stay the same.
                bool amo = mot == GetStaticData.MarketOrderType.AMO;
                switch (opt)
                {
                    case OrderPlacementType.ModifyOrder:
                        url = amo ? GAPI.ModifyAmoOrder : GAPI.ModifyTrade;
                        body = amo ? StaticDataInstance.Get_ModifyAMOTrade_RS(trd) : StaticDataInstance.Get_ModifyTrade_RS(trd);
                        method = GetStaticData.Methods.PUT;
                        break;
                    case OrderPlacementType.CancelOrder:
                        url = amo ? GAPI.CancelAmoOrder : GAPI.CancelTrade;
                        body = amo ? StaticDataInstance.Get_CancelAMOTrade_RS(trd) : StaticDataInstance.Get_CancelTrade_RS(trd);
                        method = GetStaticData.Methods.PUT;
                        break;
                    default:
                        // Validity is checked before AMO, so a GTC or GTD order always goes to the
                        // GTC/GTD endpoint even when mot is AMO. Modify and cancel never reach
                        // this check.
                        if (trd.ValidityType == ValidityType.GTC || trd.ValidityType == ValidityType.GTD)
                        {
                            // The appended placeholder is filled with AccID by the string.Format
                            // below. Other URL constants go through the same Format call, so any
                            // placeholder they hold also receives AccID.
                            url = GAPI.PlaceGTCGTDTrade + "{0}";
                            body = StaticDataInstance.Get_PlaceGTCGTDTrade_RS(trd);
                        }
                        else
                        {
                            url = amo ? GAPI.PlaceAmoOrder : GAPI.PlaceTrade;
                            body = amo ? StaticDataInstance.Get_PlaceAMOTrade_RS(trd) : StaticDataInstance.Get_PlaceTrade_RS(trd);
                        }
                        break;
                }
                // The streaming symbol and placement type form the label used in the error log and
                // in the fallback Message Log text, e.g. "ABC PlaceOrder sent".
                bool placed = SendTrade(string.Format(url, AccID), body, method, trd.StreamingSymbol + " " + opt);
                if (placed)
                {
                    // ordUpdate only counts sends where SendTrade returned true, meaning some
                    // response came back; the reply's content is not checked here.
                    ordUpdate++;
                }
                Logger.Debug("frmMain - PlaceTrade - OUT");
                return placed;
            }
            catch (Exception ex)
            {
                // An exception from a body builder or from the send ends up here, so the caller
                // gets false and no count is added.
                Logger.Error(ex.ToString());
                return false;
            }
        }

        public void PlaceCoverTrade(TradeRequestData trd, OrderPlacementType opt)
        {
            try
            {
                if (opt == OrderPlacementType.ModifyOrder)
                {
                    // A modify sends only the order id and the new trigger price. All three cover
                    // calls use POST, the cover URLs get no AccID formatting, and the SendTrade
                    // result is not passed back.
                    SendTrade(GAPI.ModifyCoverTrade, StaticDataInstance.Get_ModifyCoverTrade_RS(trd.OrderID, trd.TriggerPrice), GetStaticData.Methods.POST, "Cover order modify");
                }
                else if (opt == OrderPlacementType.CancelOrder)
                {
                    SendTrade(GAPI.ExitCoverTrade, StaticDataInstance.Get_ExitCoverTrade_RS(trd.OrderID), GetStaticData.Methods.POST, "Cover order exit");
                }
                else
                {
                    // A new cover order passes each field separately, with the enums turned into
                    // their names by ToString.
                    SendTrade(GAPI.PlaceCoverTrade, StaticDataInstance.Get_PlaceCoverTrade_RS(trd.TradeType.ToString(), trd.DisclosedQty, trd.ValidityType.ToString(), trd.Exchange, trd.LimitPrice, trd.OrderType.ToString(), trd.ProductType.ToString(), trd.Quantity, trd.StreamingSymbol, trd.TradingSymbol, trd.TriggerPrice), GetStaticData.Methods.POST, "Cover order " + trd.StreamingSymbol);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        public void PlaceBracketOrderTrade(TradeRequestData trd, OrderPlacementType opt)
        {
            try
            {
                // Every call places a new bracket order. The SendTrade result is dropped and
                // exceptions are only logged.
                SendTrade(string.Format(GAPI.PlaceBracketOrder, AccID), StaticDataInstance.Get_PlaceBracketOrder_RS(trd), GetStaticData.Methods.POST, "Bracket order " + trd.StreamingSymbol);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Posts an order body; the reply's data.msg (or the failure) goes to the Message Log.
        /// </summary>
        private bool SendTrade(string url, string body, GetStaticData.Methods method, string what)
        {
            // When a body builder gives null or an empty string, nothing is sent and the result is
            // false.
            if (string.IsNullOrEmpty(body))
            {
                return false;
            }
            string response = StaticDataInstance.GetResponse(url, body, method, true, true);
            if (response == null)
            {
                // A null response counts as not sent and is only logged here; nothing is added to
                // the Message Log.
                Logger.Error("SendTrade - no response - " + what);
                return false;
            }
            // This fallback is shown when the reply has no data.msg, e.g. "ESIP ABC sent".
            string msg = what + " sent";
            try
            {
                // If the reply is not JSON or has no string at data.msg, msg keeps the fallback. A
                // parse failure is logged but still counts as sent.
                msg = (string)JObject.Parse(response)["data"]?["msg"] ?? msg;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            // The text is logged with the Info icon under "ORDER" whatever the server said. When
            // ctlmsgs_instance is null nothing is shown, yet the method still returns true.
            ctlmsgs_instance?.DisplayError(msg, OutputListViewLog.OutputIcon.Info, "ORDER");
            return true;
        }

        /// <summary>
        /// Equity SIP for a symbol: quantity asked, monthly for 12 instalments from tomorrow.
        /// </summary>
        public void ESIPOrderPlace(BasicStockInformation bsi)
        {
            try
            {
                // InputBox returns an empty string on Cancel, which the next check turns into a
                // silent return.
                string qty = Microsoft.VisualBasic.Interaction.InputBox("Quantity per instalment for " + bsi.Symbol, "Equity SIP", "1");
                // The quantity must parse to a positive integer. The text the user typed, not the
                // parsed n, is what goes into the body.
                if (string.IsNullOrEmpty(qty) || !int.TryParse(qty, out int n) || n <= 0)
                {
                    return;
                }
                // Frequency, instalment count and start date are fixed: 12 monthly instalments,
                // the first dated tomorrow in yyyy-MM-dd form.
                string body = StaticDataInstance.Order_ESIP(bsi.Exchange, bsi.Symbol, "MONTHLY", "12", "QTY", "QTY", DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"), qty, bsi.Code);
                SendTrade(string.Format(GAPI.ESIPOrderPlace, AccID), body, GetStaticData.Methods.POST, "ESIP " + bsi.Symbol);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// The note shown when an F&amp;O quantity is above the exchange's per-order limit.
        /// </summary>
        public string getIfOrderSlice(string streamingSymbol, string qty)
        {
            // An unknown streaming symbol or a non-numeric quantity gives no note.
            if (!ContractFileCaching.sym2BSI.ContainsKey(streamingSymbol) || !int.TryParse(qty, out int quantity))
            {
                return string.Empty;
            }
            BasicStockInformation bsi = ContractFileCaching.sym2BSI[streamingSymbol];
            // A limit set for the underlying symbol wins; otherwise the exchange-wide entry is
            // used.
            string key = bsi.Symbol != null && OrderSliceQty.ContainsKey(bsi.Symbol) ? bsi.Symbol : bsi.Exchange;
            // No note is given when no limit is found, when the limit is zero or negative (which
            // also keeps the division below from dividing by zero), or when the quantity fits in
            // one order.
            if (key == null || !OrderSliceQty.ContainsKey(key) || OrderSliceQty[key] <= 0 || quantity <= OrderSliceQty[key])
            {
                return string.Empty;
            }
            int limit = OrderSliceQty[key];
            // Ceiling division: with a limit of 900, a quantity of 1800 gives 2 orders and 1801
            // gives 3.
            int orders = (quantity + limit - 1) / limit;
            return "Quantity is above the freeze limit of " + limit + "; the order will be placed as " + orders + " orders.";
        }

        /// <summary>
        /// The watchlist whose tab was shown last (ctlData sets it); a screen's Add To Watchlist adds to it.
        /// </summary>
        public ctlData lastWatchlist;

        public void AddToWatchlist(string streamingSymbol)
        {
            try
            {
                // The watchlist shown last, or (when its tab was closed) another one open; never a default group.
                ctlData watchlist = lastWatchlist != null && !lastWatchlist.IsDisposed && lastWatchlist.watchlistType != DDFDataManager.WatchlistTypes.defgrp ? lastWatchlist : m_DocMan.Documents.Select(d => d.Client).OfType<ctlData>().LastOrDefault(w => w.watchlistType != DDFDataManager.WatchlistTypes.defgrp);
                if (watchlist == null)
                {
                    // The user is asked to open a list, and nothing is added.
                    MyMessagebox.Show("Please open a watchlist first.");
                    return;
                }
                // The streaming symbol is passed as given; any duplicate check is left to the
                // watchlist.
                watchlist.AddEquitySymbols(streamingSymbol);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        #endregion
    }
}
