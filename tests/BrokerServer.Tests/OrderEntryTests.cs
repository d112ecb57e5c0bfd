/*
 * Places orders through the shared GetStaticData client as the logged-in demo user, then reads the
 * account's order book to see how each order was recorded. Orders() builds the book request from
 * frmMain.GInstance.AccID, so every test logs in first. The basket test fills the basket window
 * and calls its private Place handler by reflection while a timer closes any modal dialog that
 * appears. The snap quote test deserializes the reply into the program's quote types and checks
 * the depth on each side.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALNOTIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>
    /// Order entry against the stand-in: stop-loss order types as the login's order-type list names them,
    /// after-market baskets and the snap quote.
    /// </summary>
    public class OrderEntryTests
    {
        private static GetStaticData Api
        {
            get { return BrokerServerTests.Api; }
        }

        private static JArray Orders()
        {
            return (JArray)JObject.Parse(Api.GetResponse("https://api.broker.example/edelmw-eq/eq/order/book/" + frmMain.GInstance.AccID + "/v1", null, GetStaticData.Methods.GET, true))["data"]["ord"];
        }

        [Fact]
        public void SlMOrder_TypeReadFromTheLoginsList_WaitsForItsTrigger()
        {
            UserInfoRootObject user = BrokerServerTests.LoginDemo2();
            // frmBuyOrder: the order type chosen by its key ("SL-M") is sent as the enum its value names.
            Enum.TryParse(user.data.ordTypes.First(t => t.key == "SL-M").value, true, out OrderType type);
            // Price is "0" and the last argument, 9999, is the trigger, which the book reports
            // back as trgPrc "9999.00".
            var trd = new TradeRequestData(TradeType.BUY, "0", ValidityType.DAY, "NSE", "0", type, ProductType.CNC, "1", "3045_NSE", "SBIN-EQ", "9999");

            // The reply's data.oID is the new order's id, used to pick out its row in the book.
            string id = (string)JObject.Parse(Api.GetResponse("https://api.broker.example/edelmw-eq/eq/trade/placetrade/v1/" + frmMain.GInstance.AccID, Api.Get_PlaceTrade_RS(trd), GetStaticData.Methods.POST, true, true))["data"]["oID"];

            // Single throws unless the id appears exactly once in the book.
            JToken row = Orders().Single(o => (string)o["ordID"] == id);
            Assert.Equal("TRIGGER PENDING", (string)row["sts"]);
            Assert.Equal("9999.00", (string)row["trgPrc"]);
        }

        [Fact]
        public void AfterMarketBasket_PlacesEachRowAsAnAmoThatStaysPending()
        {
            BrokerServerTests.LoginDemo2();
            OrderPlacementTests.NewBasket();
            frmBasketOrder basket = frmBasketOrder.getInstance(new BasicStockInformation { Exchange = "NSE", tSym = "SBIN-EQ", StreamingSymbol = "3045_NSE" });
            basket.Show();
            basket.bulk_basketload(new BasicStockInformation { Exchange = "NSE", tSym = "SBIN-EQ", StreamingSymbol = "3045_NSE" });
            basket.bulk_basketload(new BasicStockInformation { Exchange = "NSE", tSym = "TCS-EQ", StreamingSymbol = "11536_NSE" });
            // Counted after the rows are loaded and before placing, so Skip(before) later yields
            // only the new orders, provided the book appends them in placement order.
            int before = Orders().Count;
            // The program's message on the result is closed as it shows.
            var closer = new Timer { Interval = 200 };
            // A modal dialog runs its own message loop on the UI thread, so this Tick still fires
            // while the handler below is blocked and closes the dialog.
            closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
            closer.Start();
            try
            {
                frmMain.checkifamo = true;
                // The handler reads neither argument here, so a null sender and empty args are
                // enough to run it.
                typeof(frmBasketOrder).GetMethod("btnPlace_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(basket, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                // Stopped in finally, so the timer cannot close a later test's dialogs even if the
                // handler throws.
                closer.Stop();
                basket.Close();
            }

            JToken[] placed = Orders().Skip(before).ToArray();
            // Expected in basket row order: SBIN first, then TCS.
            Assert.Equal(new[] { "3045_NSE", "11536_NSE" }, placed.Select(o => (string)o["sym"]));
            Assert.All(placed, o => Assert.Equal("AMO REQ RECEIVED", (string)o["sts"]));
            Assert.All(placed, o => Assert.Equal("AMO", (string)o["ogt"]));
            Assert.False(frmMain.checkifamo);
        }

        [Fact]
        public void SnapQuote_ShowsTheDepthOfTheModelsPrice()
        {
            BrokerServerTests.LoginDemo2();
            string reply = Api.GetResponse("https://api.broker.example/trade-services/Trade/SnapQuote/1.0.0", Api.get_SnapQuote_RS("NSE", "SBIN-EQ"), GetStaticData.Methods.POST, true);

            SnapQuoteData quote = JsonConvert.DeserializeObject<SnapQuoteRootObject>(reply).response.data;
            Assert.Equal(5, quote.bFB.Count);
            Assert.Equal(5, quote.bFA.Count);
            // Best bid below best ask; both are parsed with the current culture.
            Assert.True(double.Parse(quote.bFB[0].bBPr) < double.Parse(quote.bFA[0].bAPr));
            Assert.True(double.Parse(quote.tI.ltp) > 0);
        }
    }
}
