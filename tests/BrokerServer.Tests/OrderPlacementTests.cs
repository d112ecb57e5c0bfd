using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALNOTIA;
using Newtonsoft.Json;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>A bracket order as its entry form sends it and a basket from the basket window, against the stand-in (its host is BrokerServerTests').</summary>
    public class OrderPlacementTests
    {
        private static readonly BasicStockInformation Sbin = new BasicStockInformation { Exchange = "NSE", tSym = "SBIN-EQ", StreamingSymbol = "3045_NSE", LotSize = "1" };

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static Ord[] Book()
        {
            string book = BrokerServerTests.Api.GetResponse("https://trading-api.example/mw-eq/eq/order/book/EQ10002/v1", null, GetStaticData.Methods.GET, true);
            return JsonConvert.DeserializeObject<OrderBookResponse>(book).data.ord.ToArray();
        }

        /// <summary>Runs a click with the program's message boxes closed as they show.</summary>
        private static void Answering(Action click)
        {
            var closer = new System.Windows.Forms.Timer { Interval = 200 };
            closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
            closer.Start();
            try
            {
                click();
            }
            finally
            {
                closer.Dispose();
            }
        }

        [Fact]
        public void BracketOrder_IsPlacedWithItsTargetAndStopLoss()
        {
            BrokerServerTests.LoginDemo2();
            int before = Book().Length;
            // The request BracketOrder's Enter builds (its form needs the main window to show), priced to fill.
            string price = Math.Round(BrokerServerTests.Host.Market.Symbols["11536_NSE"].Ltp * 1.02).ToString(System.Globalization.CultureInfo.InvariantCulture);
            var trd = new TradeRequestData(TradeType.BUY, "0", ValidityType.DAY, "NSE", price, OrderType.LIMIT, ProductType.MIS, "1", "11536_NSE", "TCS-EQ", "", "-", "TX3", "Desktop", "TCS", "", "", "", "", "LTP", "Absolute", "20", "Absolute", "20", "", "");

            frmMain.GInstance.PlaceBracketOrderTrade(trd, OrderPlacementType.NewOrder);

            // One row, the legs in its brkOrd (the stop leg's type holds "sl", as ReportSynthesizer tells the legs apart).
            BrkOrd legs = Book().Skip(before).Single(o => o.sym == "11536_NSE" && o.prdCode == "BO").brkOrd.Single();
            Assert.True(legs.slLg.trsTyp == "SELL" && legs.slLg.ordTyp == "SL-M" && legs.tgtLg.trsTyp == "SELL" && legs.tgtLg.ordTyp == "LIMIT");
        }

        [Fact]
        public void Basket_PlacesEachRow()
        {
            BrokerServerTests.LoginDemo2();
            int before = Book().Length;
            frmBasketOrder basket = frmBasketOrder.getInstance(Sbin);
            basket.Show();
            basket.bulk_basketload(Sbin);
            basket.bulk_basketload(new BasicStockInformation { Exchange = "NSE", tSym = "TCS-EQ", StreamingSymbol = "11536_NSE", LotSize = "1" });
            frmMain.checkifamo = false;
            // Limit buys well under the market, as the user edits the rows: they rest and change no position or holding.
            foreach (DataGridViewRow row in Field<DataGridView>(basket, "dgvBasket").Rows)
            {
                row.Cells["colOrderType"].Value = "LIMIT";
                row.Cells["colPrice"].Value = "100";
            }

            Answering(() => Click(basket, "btnPlace_Click"));
            basket.Close();

            Assert.Equal(new[] { "3045_NSE", "11536_NSE" }, Book().Skip(before).Select(o => o.sym));
        }
    }
}
