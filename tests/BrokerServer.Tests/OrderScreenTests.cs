/*
 * Tests the order book's cancel and search, the charges window and the equity SIP book for a DEMO2
 * login. BookedOrder reads the order book again from the server after each action, so results are
 * judged by the server's state rather than the control's. The search tests type into the controls'
 * private search boxes one character at a time. During those tests the highlight rate is set to
 * "2" and then restored. The order search test also cancels its order and clears OrderBook's
 * static singleton, so neither the held funds nor the shared book carry into later tests.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALNOTIA;
using GALNOTIA.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The order book's cancel, the charges window and the equity SIP as the program sends them to the stand-in (its host is BrokerServerTests').</summary>
    public class OrderScreenTests
    {
        private static GetStaticData Api
        {
            get { return BrokerServerTests.Api; }
        }

        private static Ord BookedOrder(string id)
        {
            // Unlike the other requests, this one names account EQ10002 directly rather than
            // taking it from frmMain.GInstance.AccID. Single fails if the id is missing or appears
            // twice.
            string book = Api.GetResponse("https://trading-api.example/mw-eq/eq/order/book/EQ10002/v1", null, GetStaticData.Methods.GET, true);
            return JsonConvert.DeserializeObject<OrderBookResponse>(book).data.ord.Single(o => o.ordID == id);
        }

        [Fact]
        public void OrderBookCancel_CancelsTheRestingOrder()
        {
            BrokerServerTests.LoginDemo2();
            string id = (string)BrokerServerTests.Place("1594_NSE", TradeType.BUY, OrderType.LIMIT, "1", "1000")["oID"];

            // Cancel takes a product string and the order as the server lists it, so the booked
            // order is fetched first.
            OrderBook.GetInstance().Cancel("NRML", BookedOrder(id));

            Assert.Equal("CANCELLED", BookedOrder(id).sts);
        }

        [Fact]
        public void OrderBookSearch_ListsTheMatchingOrdersOnly()
        {
            BrokerServerTests.LoginDemo2();
            string id = (string)BrokerServerTests.Place("1594_NSE", TradeType.BUY, OrderType.LIMIT, "1", "1000")["oID"];
            frmMain.GInstance.ReportSynth = new ReportSynthesizer();
            // LoadOrderBook is private and invoked by reflection. The wait after it allows the
            // order to appear among the open orders later.
            typeof(ReportSynthesizer).GetMethod("LoadOrderBook", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frmMain.GInstance.ReportSynth, new object[] { false });
            BrokerServerTests.WaitFor(() => frmMain.GInstance.ReportSynth.GetAllOpenOrders().ContainsKey(id));
            string rate = Utils.RefrashRate;
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the settings at start-up
            OrderBook book = OrderBook.GetInstance();
            // The private search box is read by reflection so the test can type into it.
            var search = (TextBox)typeof(OrderBook).GetField("txt_StockName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(book);
            // AppendText raises TextChanged for each character, so the filter runs once per key,
            // as it would for typed keys.
            Action<string> type = text =>
            {
                search.Clear();  // as the box's click clears its hint
                Array.ForEach(text.ToCharArray(), c => search.AppendText(c.ToString()));  // a search a key
            };
            using (var form = new Form())
            {
                form.Controls.Add(book);
                form.Show();  // OrderBook_Load fills the grids from the book loaded above
                type("INFY");
                // Each row's Symbol holds an order id, which is why the assertions below look the
                // listed keys up as open-order ids.
                string[] listed = book.DgvOpenOrderBook.Rows.Cast<SymGridViewRow>().Select(r => r.Symbol).ToArray();
                type("XYZ");
                // A search that matches nothing must leave no rows.
                int none = book.DgvOpenOrderBook.Rows.Count;

                Assert.Contains(id, listed);
                // Every listed key must be an open order of 1594_NSE, the scrip the INFY search is
                // expected to match.
                Assert.All(listed, key => Assert.Equal("1594_NSE", frmMain.GInstance.ReportSynth.GetAllOpenOrders()[key].sym));
                Assert.Equal(0, none);
                book.Cancel("NRML", BookedOrder(id));  // the order holds DEMO2's funds, which the tests after it spend
            }
            // The book goes with the window (a book whose window is gone would wait on it for each order update); the next is new.
            typeof(OrderBook).GetField("GInstance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Utils.RefrashRate = rate;
        }

        [Fact]
        public void ChargesWindow_ShowsTheChargesOfTheOrder()
        {
            BrokerServerTests.LoginDemo2();
            // The window fetches its charges after it is shown, so its total is read only after
            // the wait below.
            using (var charges = new frm_Charges("BUY", "2450", "10", "2885_NSE", "MIS"))
            {
                charges.Show();
                Label total = (Label)typeof(frm_Charges).GetField("label_TotalChargesVal", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(charges);
                // The total ends in "X" until the charges arrive, and this wait ends when that
                // changes.
                BrokerServerTests.WaitFor(() => !total.Text.EndsWith("X"));

                // A filled total starts with the rupee sign.
                Assert.StartsWith("₹", total.Text);
                Assert.False(total.Text.EndsWith("X"));
            }
        }

        [Fact]
        public void EquitySip_IsListedInTheSipBook()
        {
            BrokerServerTests.LoginDemo2();
            // Order_ESIP builds the request body. The start date is tomorrow in yyyy-MM-dd form.
            string body = Api.Order_ESIP("NSE", "INFY", "MONTHLY", "12", "QTY", "QTY", DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"), "3", "1594");

            Api.GetResponse("https://api.broker.example/edelmw-eq/eq/trade/placesip/EQ10002", body, GetStaticData.Methods.POST, true, true);
            string book = Api.GetResponse("https://api.broker.example/trade-services/EQSIP/EQSIPBook/1.0.0", Api.Get_ESIP(), GetStaticData.Methods.POST, true);

            // The JSONPath finds every spreq array anywhere in the reply, and the test passes if
            // any entry's text contains INFY.
            Assert.Contains(JObject.Parse(book).SelectTokens("$..spreq[*]"), s => s.ToString().Contains("INFY"));
        }

        [Fact]
        public void EquitySipBookSearch_ListsTheMatchingSipsWithTheirCancelButton()
        {
            BrokerServerTests.LoginDemo2();
            string body = Api.Order_ESIP("NSE", "INFY", "MONTHLY", "12", "QTY", "QTY", DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"), "3", "1594");
            Api.GetResponse("https://api.broker.example/edelmw-eq/eq/trade/placesip/EQ10002", body, GetStaticData.Methods.POST, true, true);
            string rate = Utils.RefrashRate;
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the settings at start-up
            using (var form = new Form())
            {
                var book = new ESIPRequestBook { Dock = DockStyle.Fill };
                form.Controls.Add(book);
                form.Show();  // ESIPRequestBook_Load fills the grid from the stand-in's SIP book
                var search = (TextBox)typeof(ESIPRequestBook).GetField("txt_StockName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(book);
                // Row count before any search, compared at the end with the rows listed once the
                // search is cleared.
                int all = book.gridsip.Rows.Count;
                Func<string, string[]> type = text =>
                {
                    search.Clear();  // as the box's click clears its hint
                    Array.ForEach(text.ToCharArray(), c => search.AppendText(c.ToString()));  // a search a key
                    // Each row comes back as symbol plus button text, so one assertion checks both
                    // the match and the Cancel SIP button.
                    return book.gridsip.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Symbol"].Value + " " + r.Cells["BAction"].Value).ToArray();
                };

                string[] listed = type("INF");
                string[] none = type("ZZ");
                // Typing "" only clears the box, and the grid must then list every row again.
                string[] cleared = type("");

                Assert.NotEmpty(listed);
                Assert.All(listed, row => Assert.Equal("INFY-EQ Cancel SIP", row));
                Assert.Empty(none);
                Assert.Equal(all, cleared.Length);
            }
            Utils.RefrashRate = rate;
        }
    }
}
