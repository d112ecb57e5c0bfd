/*
 * Checks how watchlists are loaded, saved and streamed against the host that BrokerServerTests
 * starts. Guest and Account turn WatchlistService's asynchronous callbacks into blocking calls:
 * the callback sets a ManualResetEventSlim, which is polled with WaitFor. RelianceWatchlist brings
 * the stream up and places a user-defined ctlData in a given form, with the 2885_NSE row first and
 * any extra rows after it. Tests that switch New_watch_list_Api_Config off, or add entries to
 * ContractFileCaching.sym2BSI, record the earlier state and set it back once their requests are
 * done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALNOTIA;
using Xunit;
using static BrokerServer.Tests.BrokerServerTests;

namespace BrokerServer.Tests
{
    /// <summary>The program's WatchlistService and SSLStreamer for the market watch's lists, contracts and indices.</summary>
    public class MarketWatchTests
    {
        /// <summary>
        /// Runs once, before any member of the class is used, so the Host property is initialised
        /// before Guest or Account touch frmMain.GInstance.
        /// </summary>
        static MarketWatchTests()
        {
            // The stand-in and the program's main form (frmMain.GInstance) come up with the first use of the host.
            Assert.NotNull(Host);
        }

        /// <summary>
        /// Issues one request and blocks until CallbackSymbolData fires, then returns the list it
        /// delivered. The ok flag is ignored, and a timeout fails the assertion instead of
        /// returning null.
        /// </summary>
        private static IList<BSIPOCO> Guest(Action<WatchlistService> request)
        {
            // Makes sure appidkey is not null, without overwriting a key that is already set.
            frmMain.GInstance.appidkey = frmMain.GInstance.appidkey ?? string.Empty;
            IList<BSIPOCO> rows = null;
            var done = new ManualResetEventSlim();
            var service = new WatchlistService();
            service.CallbackSymbolData += (list, ok) =>
            {
                rows = list;
                done.Set();
            };
            request(service);
            Assert.True(BrokerServerTests.WaitFor(() => done.IsSet));
            return rows;
        }

        /// <summary>
        /// Reads a saved list by name through requestUserSymbolData and returns the success flag
        /// and the symbols. The callback's message and update time are dropped.
        /// </summary>
        internal static Tuple<bool, List<BSIPOCO>> Account(string wID)
        {
            Tuple<bool, List<BSIPOCO>> result = null;
            var done = new ManualResetEventSlim();
            var service = new WatchlistService();
            service.CallbackUserSymbolData += (ok, list, msg, updatedOn) =>
            {
                result = Tuple.Create(ok, list);
                done.Set();
            };
            service.requestUserSymbolData(wID);
            Assert.True(BrokerServerTests.WaitFor(() => done.IsSet));
            return result;
        }

        /// <summary>A user's list on the window given, holding RELIANCE's NSE share with the stream up: its prices grid.</summary>
        internal static DataGridView RelianceWatchlist(Form form, string name, params BSIPOCO[] more)
        {
            // The ?? keeps a rate that is already set and fills one in only when it is missing.
            Utils.RefrashRate = Utils.RefrashRate ?? "2";  // the row highlight timer's seconds, read from the settings at start-up
            BrokerServerTests.StreamUp();
            // The name given here is the name under which SaveWatchlist later stores the list, as
            // SavedList_KeepsItsBlankRow reads it back.
            var watch = new ctlData { Dock = DockStyle.Fill, watchlistType = DDFDataManager.WatchlistTypes.UserDefined, watchlistName = name };
            form.Controls.Add(watch);
            form.Show();
            DataGridView prices = MarketWatchSearchTests.Field<DataGridView>(watch, "dgvPrices");
            // The 2885_NSE row always comes first, so extra rows start at index 1; the streaming
            // test reads the option from Rows[1].
            watch.AddGridRecords(new List<BSIPOCO> { new BSIPOCO { streamingSymbol = "2885_NSE", exchange = "NSE", tradingSymbol = "RELIANCE-EQ" } }.Concat(more).ToList());
            return prices;
        }

        [Fact]
        public void PredefinedList_ByItsId_HoldsTheIndexMembers()
        {
            IList<BSIPOCO> nifty = Guest(s => s.requestSymbolData("-29"));

            // Both sides are sorted, so only membership is checked, not the order the server
            // returns.
            Assert.Equal(new[] { "2885_NSE", "1594_NSE", "11536_NSE", "3045_NSE" }.OrderBy(x => x), nifty.Select(r => r.streamingSymbol).OrderBy(x => x));
        }

        [Fact]
        public void CreatedList_ReadsEmpty_ThenHoldsTheSavedGrid_AndTheDefaultListsThePositionsAndHoldings()
        {
            LoginDemo2();
            string config = frmMain.GInstance.New_watch_list_Api_Config;
            frmMain.GInstance.New_watch_list_Api_Config = "OFF";
            var done = new ManualResetEventSlim();
            var service = new WatchlistService();
            service.CallbackCreateWatchlist += (ok, msg) => done.Set();
            // A random six-hex-digit suffix makes the name unique for every run, so the list has
            // no earlier contents.
            string name = "Fresh" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Created with one placeholder symbol. The read-back below expects an empty list, so
            // the placeholder must not be stored as a row.
            service.requestCreateWatchlist(new List<string> { "15119_NSE" }, name);
            Assert.True(BrokerServerTests.WaitFor(() => done.IsSet));

            Tuple<bool, List<BSIPOCO>> empty = Account(name);
            // Reset so that the same event can signal the rearrange callback.
            done.Reset();
            service.CallbackRearrangeSymbols += (ok, msg) => done.Set();
            // The save of a new list sends its whole grid as a rearrange.
            service.requestRearrangeSymbols(new List<string> { "50000_NFO", "1594_NSE" }, name);
            Assert.True(BrokerServerTests.WaitFor(() => done.IsSet));
            // An intraday buy, so that the holdings and cash other tests read stay as they were.
            var trd = new TradeRequestData(TradeType.BUY, "0", ValidityType.DAY, "NSE", "0", OrderType.MARKET, ProductType.MIS, "1", "11536_NSE", "11536_NSE", "0");
            // Places a one-share MIS market buy of 11536_NSE directly through the API, so the "My
            // Positions" list read next must include that symbol.
            Api.GetResponse("https://api.broker.example/edelmw-eq/eq/trade/placetrade/v1/" + frmMain.GInstance.AccID, Api.Get_PlaceTrade_RS(trd), GetStaticData.Methods.POST, true, true);
            Tuple<bool, List<BSIPOCO>> saved = Account(name), positions = Account("My Positions"), holdings = Account("My Holdings");
            frmMain.GInstance.New_watch_list_Api_Config = config;

            Assert.True(empty.Item1);
            Assert.Empty(empty.Item2);
            // Compared in order: the saved list must keep the order that the rearrange sent.
            Assert.Equal(new[] { "50000_NFO", "1594_NSE" }, saved.Item2.Select(r => r.streamingSymbol));
            Assert.Contains(positions.Item2, r => r.streamingSymbol == "11536_NSE");
            Assert.Contains(holdings.Item2, r => r.streamingSymbol == "2885_NSE");
        }

        [Fact]
        public void SavedList_KeepsItsBlankRow()
        {
            LoginDemo2();
            string config = frmMain.GInstance.New_watch_list_Api_Config;
            frmMain.GInstance.New_watch_list_Api_Config = "OFF";
            var done = new ManualResetEventSlim();
            var service = new WatchlistService();
            service.CallbackCreateWatchlist += (ok, msg) => done.Set();
            string name = "Blank" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // As the program creates a list the user names: with a placeholder, the grid follows with the save.
            service.requestCreateWatchlist(new List<string> { "15119_NSE" }, name);
            Assert.True(BrokerServerTests.WaitFor(() => done.IsSet));
            // A row is made only for a symbol of the contract cache.
            List<string> added = new[] { "2885_NSE", "1594_NSE" }.Where(s => !ContractFileCaching.sym2BSI.ContainsKey(s)).ToList();
            // Only symbols missing from the cache are added and recorded, so the cleanup removes
            // just these and leaves entries that other tests made.
            added.ForEach(s => ContractFileCaching.sym2BSI[s] = new BasicStockInformation { StreamingSymbol = s, Exchange = "NSE" });
            // The main window's status line, where the save reports itself.
            typeof(frmMain).GetField("lblStatus", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frmMain.GInstance, new ToolStripStatusLabel());
            using (var form = new Form { Width = 1200, Height = 600 })
            {
                // The grid rows are 2885_NSE, then 100_X, which has no cache entry, then 1594_NSE.
                RelianceWatchlist(form, name, new BSIPOCO { streamingSymbol = "100_X" }, new BSIPOCO { streamingSymbol = "1594_NSE", exchange = "NSE" });
                ctlData watch = form.Controls.OfType<ctlData>().Single();
                watch.IsFileNameUserDefined = true;
                // As a row added or removed saves the list to the account.
                watch.SaveWatchlist(false, false, true, true);
                // isSaved is polled because the save completes asynchronously; a timeout fails
                // here.
                Assert.True(BrokerServerTests.WaitFor(() => watch.isSaved));
            }
            Tuple<bool, List<BSIPOCO>> saved = Account(name);
            frmMain.GInstance.New_watch_list_Api_Config = config;
            added.ForEach(s => ContractFileCaching.sym2BSI.Remove(s));

            // The 100_X row must survive the save and stay between the other two, in grid order.
            Assert.Equal(new[] { "2885_NSE", "100_X", "1594_NSE" }, saved.Item2.Select(r => r.streamingSymbol));
        }

        [Fact]
        public void IndexOfTheStrip_TicksOnTheStream()
        {
            // Reads the first streamed tick of 26000_NSE. Its close is expected to be exactly
            // 22000, and its last price may have drifted by up to 20 % from that.
            QuoteStreamingDataPOCO tick = BrokerServerTests.FirstTick("26000_NSE");

            Assert.NotNull(tick);
            Assert.Equal(22000, tick.Close);
            Assert.InRange(tick.ltp, 22000 * 0.8, 22000 * 1.2);
        }

        [Fact]
        public void WatchlistGrid_TakesAStreamedTickOnTheUiThread_AnOptionsSpotIsItsUnderlyingsPrice()
        {
            DerivativesTests.LoadContracts();
            ContractFileCaching.sym2BSI.TryGetValue("2885_NSE", out BasicStockInformation reliance);
            // An existing cache entry is reused. Otherwise a minimal entry with the symbol fields
            // the grid shows is put in, and finally removes it again.
            ContractFileCaching.sym2BSI["2885_NSE"] = reliance ?? new BasicStockInformation { StreamingSymbol = "2885_NSE", Symbol = "RELIANCE", tSym = "RELIANCE-EQ", Exchange = "NSE" };
            try
            {
                using (var form = new Form { Width = 1200, Height = 600 })
                {
                    // RELIANCE and the near month's at-the-money NIFTY call.
                    DataGridView prices = RelianceWatchlist(form, "Ticks", new BSIPOCO { streamingSymbol = "50011_NFO", exchange = "NFO", tradingSymbol = ContractFileCaching.sym2BSI["50011_NFO"].tSym });
                    // Records the thread that writes row 0's Last cell. Writes to other rows or
                    // columns leave the recorded thread unchanged.
                    Thread writer = null;
                    // The streamer raises its ticks on a pool thread; the grid must be written on the thread that made it (RELIANCE's row).
                    prices.CellValueChanged += (s, e) => writer = e.RowIndex == 0 && prices.Columns[e.ColumnIndex].Name == "Last" ? Thread.CurrentThread : writer;

                    // This first wait must succeed. The SpotPrice wait that follows may time out,
                    // since its value is checked by the range assertion below.
                    Assert.True(BrokerServerTests.WaitFor(() => writer != null));
                    BrokerServerTests.WaitFor(() => Convert.ToDouble(prices.Rows[1].Cells["SpotPrice"].Value) > 0);
                    // The test thread is the one that created the form and grid, so the write must
                    // have been marshalled onto it.
                    Assert.Same(Thread.CurrentThread, writer);
                    // 2450 and 22000 are the expected centres for the share and the index, and ±20
                    // % covers the model's price walk.
                    Assert.InRange(Convert.ToDouble(prices.Rows[0].Cells["Last"].Value), 2450 * 0.8, 2450 * 1.2);
                    // Row 1 is the option contract. Its SpotPrice must sit near the index level
                    // rather than near the option's own price.
                    Assert.InRange(Convert.ToDouble(prices.Rows[1].Cells["SpotPrice"].Value), 22000 * 0.8, 22000 * 1.2);
                }
            }
            finally
            {
                // This cleanup runs even when the test fails: the contracts are unloaded, the
                // 2885_NSE entry is removed, and any earlier entry is put back.
                DerivativesTests.Unload();
                ContractFileCaching.sym2BSI.Remove("2885_NSE");
                if (reliance != null)
                {
                    ContractFileCaching.sym2BSI["2885_NSE"] = reliance;
                }
            }
        }
    }
}
