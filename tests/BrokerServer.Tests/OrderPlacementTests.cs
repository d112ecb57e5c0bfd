using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALNOTIA;
using GALNOTIA.Forms;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>A bracket order as its entry form sends it, a basket from the basket window and the Buy/Sell window, against the stand-in (its host is BrokerServerTests').</summary>
    public class OrderPlacementTests : IDisposable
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

        /// <summary>
        /// The order window a test opened goes with it, and the program's reference to it (the next GetInstance builds a new one):
        /// a hidden window left over would be closed by a later test's end of the message loop. Its owner, the host's half-built
        /// main window, has no list of owned windows for Mono's Form to take it out of, so the window lets go of it first.
        /// </summary>
        public void Dispose()
        {
            frmBuyOrder window = frmBuyOrder.Instance;
            if (window != null)
            {
                typeof(frmBuyOrder).GetField("GInstance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                typeof(Form).GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(window, null);
                window.Dispose();
            }
        }

        /// <summary>
        /// What the program's start reads for the Buy/Sell window, after the login: the user's order settings (the defaults on a first
        /// start) and the contract files.
        /// </summary>
        private static void Start()
        {
            BrokerServerTests.LoginDemo2();
            string saved = frmMain.GInstance.AppDataPath;
            frmMain.GInstance.AppDataPath = Path.Combine(Path.GetTempPath(), "TX3OrderWindow", Guid.NewGuid().ToString("N"));
            try
            {
                Utils.GetOrderPlacmntBasketOrderGeneralSettings();
                if (!ContractFileCaching.Bingolist.Any())
                {
                    typeof(frmMain).GetMethod("LoadContractFiles", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frmMain.GInstance, null);
                }
            }
            finally
            {
                Directory.Delete(frmMain.GInstance.AppDataPath, true);
                frmMain.GInstance.AppDataPath = saved;
            }
            // The window keeps its place in the main window's settings.
            frmMain.GInstance.appsettings = frmMain.GInstance.appsettings ?? new NameValueCollection();
        }

        /// <summary>The Buy/Sell window as the watchlist opens it on RELIANCE's BSE share (or the symbol given) at the price given.</summary>
        private static frmBuyOrder OrderWindow(GetStaticData.BuySell side, string price, string key = "500325_BSE")
        {
            Start();
            frmBuyOrder window = frmBuyOrder.GetInstance(side, ContractFileCaching.sym2BSI[key], price, price);
            window.Show();
            return window;
        }

        [Fact]
        public void F1_OnAWatchlistRow_OpensTheBuyWindowOnItsSymbol()
        {
            Start();
            using (var form = new Form { Width = 1200, Height = 600 })
            {
                DataGridView prices = MarketWatchTests.RelianceWatchlist(form, "Keys");
                // The order takes the row's streamed bid and ask.
                Assert.True(BrokerServerTests.WaitFor(() => prices.Rows[0].Cells["Ask"].Value != null && prices.Rows[0].Cells["Bid"].Value != null));
                prices.CurrentCell = prices.Rows[0].Cells["Ask"];

                // F1 as the message loop hands it to the grid with the focus.
                Message f1 = Message.Create(prices.Handle, 0x100, (IntPtr)Keys.F1, IntPtr.Zero);
                Assert.True(prices.PreProcessMessage(ref f1));

                frmBuyOrder buy = frmBuyOrder.Instance;
                Assert.True(buy != null && buy.Visible);
                Assert.Equal("2885_NSE", Field<BasicStockInformation>(buy, "m_bsi").StreamingSymbol);
                Assert.Equal(GetStaticData.BuySell.Buy, Field<GetStaticData.BuySell>(buy, "__buysell"));
            }
        }

        [Fact]
        public void OrdersMenu_BuyOrder_OpensOnTheSelectedWatchlistRowAtItsAsk()
        {
            Start();
            // The program's document tabs: a watchlist, the one the user last clicked, with its RELIANCE row selected.
            var docs = new NDocumentManager();
            frmMain.GInstance.m_DocMan = docs;
            frmMain.GInstance.smenubuy = frmMain.GInstance.smenubuy ?? new NCommand();
            frmMain.GInstance.smenusell = frmMain.GInstance.smenusell ?? new NCommand();
            try
            {
                using (Form form = MarketEventsTests.Host(docs.Host))
                {
                    DataGridView prices = MarketWatchTests.RelianceWatchlist(form, "Menu");
                    docs.AddDocument(new NUIDocument("Menu", -1, form.Controls.OfType<ctlData>().Single()));
                    frmMain.GInstance.Previous_DocumentName = "Menu";
                    Assert.True(BrokerServerTests.WaitFor(() => prices.Rows[0].Cells["Ask"].Value != null && prices.Rows[0].Cells["Bid"].Value != null));
                    prices.CurrentCell = prices.Rows[0].Cells["Ask"];
                    string ask = prices.Rows[0].Cells["Ask"].Value.ToString();

                    // Orders > Buy Order.
                    typeof(frmMain).GetMethod("smenubuy_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frmMain.GInstance, new object[] { null, null });

                    frmBuyOrder buy = frmBuyOrder.Instance;
                    Assert.Equal("2885_NSE", Field<BasicStockInformation>(buy, "m_bsi").StreamingSymbol);
                    Assert.Equal(ask, Field<TextBox>(buy, "buyPriceTextBox").Text);
                    Assert.True(buy.Visible);
                }
            }
            finally
            {
                frmMain.GInstance.m_DocMan = null;
                frmMain.GInstance.Previous_DocumentName = null;
            }
        }

        [Fact]
        public void SellCoverWindow_OpenedWithoutAPrice_TakesTheQuotesPrice()
        {
            Start();
            frmMain.GInstance.appsettings.Set("sellCoverOrderX", "0");
            frmMain.GInstance.appsettings.Set("sellCoverOrderY", "0");
            // As the buy cover window's Shift+F2 opens it: no price, which the window's own Enter on its instrument (raised by
            // the selection control once Load has filled it) takes from a quote.
            var sell = new frmSellCoverOrderEntry(ContractFileCaching.sym2BSI["2885_NSE"], null, null, OrderPlacementType.NewOrder, out bool allowed);
            try
            {
                Assert.True(allowed);
                sell.Show();
                TextBox price = Field<TextBox>(sell, "tbprice");
                Assert.True(BrokerServerTests.WaitFor(() => price.Text != ""));
                Assert.True(decimal.Parse(price.Text, System.Globalization.CultureInfo.InvariantCulture) > 0);
            }
            finally
            {
                sell.Dispose();
            }
        }

        [Fact]
        public void BuyCoverWindow_OpenedWithTwoLots_ShowsThemAndKeepsTheLotSize()
        {
            Start();
            frmMain.GInstance.appsettings.Set("BuyCoverOrderX", "0");
            frmMain.GInstance.appsettings.Set("BuyCoverOrderY", "0");
            BasicStockInformation reliance = ContractFileCaching.sym2BSI["2885_NSE"];
            string lot = reliance.LotSize;
            string twoLots = (2 * Convert.ToInt32(lot)).ToString();
            var buy = new frmBuyCoverOrderEntry(reliance, "2450", twoLots, OrderPlacementType.NewOrder, out bool allowed);
            try
            {
                buy.Show();
                Assert.Equal(twoLots, Field<TextBox>(buy, "tbqty").Text);
                Assert.Equal(lot, reliance.LotSize);  // the contract's lot, which other screens and the lot check read
            }
            finally
            {
                reliance.LotSize = lot;
                buy.Dispose();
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

        /// <summary>
        /// The next basket is a new window: one that an earlier screen opened with the tests' main window as its owner
        /// (an object whose constructor never ran) fails in its close before it is disposed, and keeps its rows.
        /// </summary>
        internal static void NewBasket()
        {
            typeof(frmBasketOrder).GetField("GInstance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        [Fact]
        public void Basket_PlacesEachRow()
        {
            BrokerServerTests.LoginDemo2();
            int before = Book().Length;
            NewBasket();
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

        [Fact]
        public void Charges_FromTheBuyWindow_OpenWithTheirFiguresEachTime()
        {
            frmBuyOrder buy = OrderWindow(GetStaticData.BuySell.Buy, "2400");
            int filled = 0;
            // The user reads the figures and closes the window.
            var reader = new System.Windows.Forms.Timer { Interval = 50 };
            reader.Tick += (s, e) => Application.OpenForms.OfType<frm_Charges>().Where(f => Field<Label>(f, "label_TotalChargesVal").Text != "₹X").ToList().ForEach(f =>
            {
                filled++;
                f.Close();
            });
            reader.Start();
            for (int i = 0; i < 20; i++)
            {
                typeof(frmBuyOrder).GetMethod("linkLabel_Charges_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(buy, new object[] { null, null });
            }
            reader.Dispose();
            buy.HideForm();

            Assert.Equal(20, filled);
        }

        [Fact]
        public void BuyOrder_OfANewUser_IsPlacedWithTheProductAndValidityItOpensWith()
        {
            // RELIANCE's NSE share, which the contract file lists for margin trading; a limit buy under the market rests.
            frmBuyOrder buy = OrderWindow(GetStaticData.BuySell.Buy, "2000", "2885_NSE");
            int before = Book().Length;

            // Submit, then Enter to confirm, with nothing chosen by hand.
            SubmitAndConfirm(buy);

            // The new user's settings name margin trading, which the window keeps for a share listed for it.
            Ord placed = Book().Skip(before).Single();
            Assert.True(placed.exc == "NSE" && placed.prdCode == "MTF" && placed.trsTyp == "BUY" && placed.dur == "DAY");
        }

        /// <summary>
        /// Submit, then Enter to confirm, with the program's message boxes closed as they show; the main window places what the
        /// order window raises.
        /// </summary>
        private static void SubmitAndConfirm(frmBuyOrder window)
        {
            EventHandler<PlaceTrade_DataArgs> place = (s, e) => frmMain.GInstance.PlaceTrade(e._tradeRequestData, e._OPT, e._MOT);
            frmBuyOrder.PlaceTrade_Execute += place;
            try
            {
                Answering(() =>
                {
                    Click(window, "buySubmitButton_Click");
                    Click(window, "buySubmitButton_Click");
                });
            }
            finally
            {
                frmBuyOrder.PlaceTrade_Execute -= place;
            }
        }

        [Fact]
        public void SlOrder_ModifiedFromTheOrderBook_KeepsItsTypeAndTrigger()
        {
            // A stop-loss buy triggering well over the market (under RELIANCE's upper circuit): it waits for its trigger.
            frmBuyOrder buy = OrderWindow(GetStaticData.BuySell.Buy, "2900", "2885_NSE");
            int before = Book().Length;
            Field<ComboBox>(buy, "buyOrderTypeDDL").Text = "SL";
            Field<TextBox>(buy, "buyTrigPriceTextBox").Text = "2899";
            SubmitAndConfirm(buy);
            Ord placed = Book().Skip(before).Single();

            // Order Book > Modify on its row opens the window with the order's type and trigger; the user changes the price only.
            typeof(OrderBook).GetMethod("ModifyTrade", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(OrderBook.GetInstance(), new object[] { GetStaticData.BuySell.Buy, placed.prdCode, placed });
            string opened = Field<ComboBox>(buy, "buyOrderTypeDDL").Text, trigger = Field<TextBox>(buy, "buyTrigPriceTextBox").Text;
            Field<TextBox>(buy, "buyPriceTextBox").Text = "2905";
            SubmitAndConfirm(buy);

            Ord modified = Book().Single(o => o.ordID == placed.ordID);
            // The order is cancelled again, so that the cash other tests' buys need is not held.
            OrderBook.GetInstance().Cancel("NRML", modified);
            Assert.Equal("SL", opened);
            Assert.Equal(2899, Convert.ToDouble(trigger));
            Assert.True(modified.ordTyp == "SL" && Convert.ToDouble(modified.prc) == 2905 && Convert.ToDouble(modified.trgPrc) == 2899 && modified.sts == "TRIGGER PENDING");
        }

        [Fact]
        public void DefaultDisclosedQty_SetInTheSettings_FillsTheBuyWindowOfANewOrder()
        {
            Start();
            string qty = Utils.OP_DefaultCashMarket, disclosed = Utils.OP_SetDefaultDisclosedQty;
            try
            {
                // Order Placement settings as Apply saves them and the login reads them: 25 shares by default, disclosed quantity ticked at 10 %.
                Utils.OP_DefaultCashMarket = "25";
                Utils.OP_SetDefaultDisclosedQty = "True,10";

                // A new Buy for INFY: 10 % of 25 rounded up, which the window's own 10 % check passes.
                frmBuyOrder buy = frmBuyOrder.GetInstance(GetStaticData.BuySell.Buy, ContractFileCaching.sym2BSI["1594_NSE"]);
                buy.Show();
                Assert.Equal("25", Field<TextBox>(buy, "buyQtyTextBox").Text);
                Assert.Equal("3", Field<TextBox>(buy, "buyDiscQtyTextBox").Text);
            }
            finally
            {
                // The defaults again, for the tests after.
                Utils.OP_DefaultCashMarket = qty;
                Utils.OP_SetDefaultDisclosedQty = disclosed;
            }
        }

        [Fact]
        public void SellOrder_OnBseIntraday_IsPlacedWithTheValidityTheWindowPicks()
        {
            // A limit sell well over the market: it rests and changes no position.
            frmBuyOrder sell = OrderWindow(GetStaticData.BuySell.Sell, "3000");
            int before = Book().Length;
            Field<ComboBox>(sell, "buyProdTypeDDL").Text = "Intraday";

            SubmitAndConfirm(sell);

            Ord placed = Book().Skip(before).Single();
            Assert.True(placed.exc == "BSE" && placed.prdCode == "MIS" && placed.trsTyp == "SELL" && placed.dur == "EOS");
        }
    }
}
