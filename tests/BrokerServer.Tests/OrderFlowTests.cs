/*
 * Drives the order book control and the position endpoints for a logged-in session. The book tests
 * check that order changes reach the book through the stream, with no refresh. They install a
 * fresh ReportSynthesizer, make sure the streamer is live and send its private order-filter
 * request. They then clear OrderBook's private static singleton so GetInstance builds a book tied
 * to that synthesizer, and put the saved one back afterwards. The conversion test loads a private
 * synthesizer's trade book to get the fill id it needs. It then converts the position, squares it
 * off and reads net positions and the day's order history.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALNOTIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

// The tests share frmMain.GInstance, the session and the one streamer, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrokerServer.Tests
{
    /// <summary>
    /// The order screens against the stand-in: the order book filled on first display and moved by the stream's
    /// ORDER_UPDATE without Refresh, and position conversion, square-off and order history.
    /// </summary>
    public class OrderFlowTests
    {
        private static GetStaticData Api
        {
            get { return BrokerServerTests.Api; }
        }

        [Fact]
        public void OrderBook_ShownAfterAnOrder_ListsItAndMovesItsFillLive()
        {
            BrokerServerTests.LoginDemo2();
            // A new synthesizer, so the open-order lookup below sees only state built during this
            // test.
            frmMain.GInstance.ReportSynth = new ReportSynthesizer();
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the settings at start-up
            SSLStreamer streamer = SSLStreamer.GetStreamer();
            bool ticking = false;
            streamer.eve_TouchlineTick += q => ticking = true;
            // Re-subscribes until a touchline tick arrives, so the stream is known to be connected
            // before any order is sent.
            BrokerServerTests.WaitFor(() =>
            {
                streamer.SubscribeScrip("3045_NSE", SSLStreamer.StreamingType.quote3);
                return ticking;
            });
            // The method is private and invoked by reflection. The sleep gives the request time to
            // go out before the order is placed.
            typeof(SSLStreamer).GetMethod("SendOrderFilerRequest", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(streamer, null);
            Thread.Sleep(500);

            string id = (string)BrokerServerTests.Place("3045_NSE", TradeType.BUY, OrderType.LIMIT, "1", "400")["oID"];
            // The synthesizer learns of the order asynchronously, so the test waits until its open
            // orders hold the id.
            Assert.True(BrokerServerTests.WaitFor(() => frmMain.GInstance.ReportSynth.GetAllOpenOrders().ContainsKey(id)));
            // The book listens to the ReportSynthesizer of its making: a book another test made would not hear this one.
            FieldInfo single = typeof(OrderBook).GetField("GInstance", BindingFlags.Static | BindingFlags.NonPublic);
            object before = single.GetValue(null);
            // Clearing the static field makes GetInstance build a new book bound to the
            // synthesizer set above. The saved book is restored after the form is disposed.
            single.SetValue(null, null);
            OrderBook book = OrderBook.GetInstance();
            using (var form = new Form())
            {
                form.Controls.Add(book);
                form.Show();
                Assert.True(book.DgvOpenOrderBook.Rows.HasSym(id));
                // The book's own reload on display (an async request) is let land before the order changes.
                BrokerServerTests.WaitFor(() => false, 2);

                // GAPI.ModifyTrade: a limit above the market fills at once and the stream reports it.
                var modify = new TradeRequestData(TradeType.BUY, "0", ValidityType.DAY, "NSE", "700", OrderType.LIMIT, ProductType.CNC, "1", "3045_NSE", "SBIN-EQ", "0", orderid: id);
                // The modify request carries the original order id, raises the limit to 700 and is
                // sent with PUT.
                Api.GetResponse("https://api.broker.example/edelmw-eq/eq/trade/modifytrade/v1/" + frmMain.GInstance.AccID, Api.Get_ModifyTrade_RS(modify), GetStaticData.Methods.PUT, true, true);

                // Both must hold together: the row reached the completed grid and left the open
                // one, with no Refresh called in between.
                Assert.True(BrokerServerTests.WaitFor(() => book.DgvCompletedOrderBook.Rows.HasSym(id) && !book.DgvOpenOrderBook.Rows.HasSym(id)));
            }
            single.SetValue(null, before);
        }

        [Fact]
        public void OrderBook_Open_ListsARefusedOrderAsRejectedWithItsReason()
        {
            BrokerServerTests.LoginDemo2();
            // Same setup as the test above, except that the streamer comes from StreamUp and there
            // is no wait for a tick.
            frmMain.GInstance.ReportSynth = new ReportSynthesizer();
            Utils.RefrashRate = "2";
            typeof(SSLStreamer).GetMethod("SendOrderFilerRequest", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(BrokerServerTests.StreamUp(), null);
            Thread.Sleep(500);
            FieldInfo single = typeof(OrderBook).GetField("GInstance", BindingFlags.Static | BindingFlags.NonPublic);
            object before = single.GetValue(null);
            single.SetValue(null, null);
            OrderBook book = OrderBook.GetInstance();
            using (var form = new Form())
            {
                form.Controls.Add(book);
                form.Show();
                BrokerServerTests.WaitFor(() => false, 2);  // the book's own reload on display lands first

                string id = (string)BrokerServerTests.Place("3045_NSE", TradeType.BUY, OrderType.LIMIT, "1000000", "400")["oID"];  // beyond DEMO2's funds

                // A rejection lands in the completed grid. Its rows are looked up by order id, so
                // the two reads below get that order's status and reason cells.
                Assert.True(BrokerServerTests.WaitFor(() => book.DgvCompletedOrderBook.Rows.HasSym(id)));
                Assert.Equal("REJECTED", book.DgvCompletedOrderBook.Rows[id].Cells["cmpstatus"].Value);
                Assert.Equal("Insufficient funds", book.DgvCompletedOrderBook.Rows[id].Cells["cmprejection"].Value);
            }
            single.SetValue(null, before);
        }

        [Fact]
        public void ConvertedPosition_SquaresOffAndShowsInOrderHistory()
        {
            BrokerServerTests.LoginDemo2();
            string bought = (string)BrokerServerTests.Place("3045_NSE", TradeType.BUY, OrderType.MARKET, "2", "0")["oID"];
            var synth = new ReportSynthesizer();
            // LoadTradeBook is private and is invoked directly, so the trade book is loaded before
            // the next line reads the bought order's fill.
            typeof(ReportSynthesizer).GetMethod("LoadTradeBook", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(synth, null);
            TradeBookTrade fill = synth.GetAllTradeBookOrders().Values.Single(t => t.ordID == bought);

            // Converts the two-share position from CNC to MIS using the order id and its fill id.
            // An infoID of "0" in the reply is asserted below.
            string converted = Api.GetResponse("https://api.broker.example/trade-services/Trade/PositionConversion/1.0.0", Api.Get_PositionConversion_RS(bought, fill.flID, "CNC", "MIS"), GetStaticData.Methods.POST, true);
            // Selling the same two shares as MIS must close the converted position, so the net
            // quantity below must be "0".
            var leg = new sqoffRootObject { sym = "3045_NSE", trdSym = "SBIN-EQ", exc = "NSE", action = "SELL", ordTyp = "MARKET", prdCode = "MIS", qty = "2", dur = "DAY", lmPrc = "0", trgPrc = "0" };
            string squared = Api.GetResponse("https://api.broker.example/eq/trade/position/sqroff/v2/" + frmMain.GInstance.AccID, Api.PositionSquareOff_RS(new List<sqoffRootObject> { leg }), GetStaticData.Methods.POST, true);
            string positions = Api.GetResponse("https://trading-api.example/mw-eq/eq/positions/net/interop/" + frmMain.GInstance.AccID + "?pTyp=NET", null, GetStaticData.Methods.GET, true);
            // The invariant culture keeps the date in MM/dd/yyyy with slashes whatever the
            // machine's culture. The history spans today only.
            string today = DateTime.Today.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            string history = Api.GetResponse($"https://api.tradedesk.example/mw-eq/eq/order/history/{frmMain.GInstance.AccID}?sDt={today}&eDt={today}", null, GetStaticData.Methods.GET, true);

            Assert.Equal("0", JsonConvert.DeserializeObject<PosConRootObject>(converted).response.infoID);
            Assert.NotNull(squared);
            // Single fails if the net positions hold no MIS row for the symbol, or more than one.
            InteropPos mis = JObject.Parse(positions)["data"]["pos"].ToObject<List<InteropPos>>().Single(p => p.sym == "3045_NSE" && p.prdCode == "MIS");
            Assert.Equal("0", mis.ntQty);
            Assert.Equal("SBIN", mis.symbol);
            TradeHistoryHstordbk[] orders = JsonConvert.DeserializeObject<TradeHistoryRootobject>(history).data.hstOrdBk;
            // Both legs must show as COMPLETE: the buy by its id, and the MIS sell by symbol name,
            // side and product, since its id was never kept.
            Assert.Contains(orders, o => o.ordID == bought && o.sts == "COMPLETE");
            Assert.Contains(orders, o => o.symName == "SBIN" && o.trsTyp == "SELL" && o.prdCode == "MIS" && o.sts == "COMPLETE");
        }
    }
}
