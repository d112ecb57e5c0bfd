/*
 * Tests how the quote page's controls read the equity and currency quote replies that the test
 * host serves. Quote fetches a quote URL through the program's static-data client and deserialises
 * the reply into the RootObject the controls are built from. Private fields are read by
 * reflection: BindingSource counts, labels, the page's inner StockQuotePage and the streamer's
 * handler and subscription tables. OpenReliance logs in, loads contract files once, starts the
 * stream and shows a PageQuote. The stream tests then blank a label and wait for a tick to refill
 * it, and close the page when done.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALNOTIA;
using Newtonsoft.Json;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The quote page's tabs and the currency quote page as the program's controls read the stand-in's replies.</summary>
    public class QuotePageTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        private static RootObject Quote(string url)
        {
            // The reply text is deserialised straight into RootObject, so any field the JSON lacks
            // keeps its default value rather than causing a failure.
            return JsonConvert.DeserializeObject<RootObject>(frmMain.GInstance.StaticDataInstance.GetResponse(url, null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false));
        }

        private static int Count(object control, string field)
        {
            // Looks up the control's private BindingSource by field name and returns its item
            // count. A misspelt name makes GetField return null, and the cast then fails with a
            // NullReferenceException.
            return ((BindingSource)control.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control)).Count;
        }

        [Fact]
        public void StockQuote_FillsFinancialHealth()
        {
            RootObject rd = Quote("https://mw.example/api/quotes/equity/1594_NSE");

            // The counts are read right after construction, without showing the control, so the
            // lists must be filled from rd while the control is being built.
            var health = new FinancialHealthControl(rd);
            // The balance list must hold exactly 11 rows, while the other two lists only need to
            // be non-empty.
            Assert.Equal(11, Count(health, "bs_balance_C"));
            Assert.True(Count(health, "bs_pnl_yearly_S") > 0);
            Assert.True(Count(health, "bs_chasflow_C") > 0);
        }

        /// <summary>RELIANCE's quote page, opened as the program opens it (logged in, contract files loaded, stream up).</summary>
        private static PageQuote OpenReliance(out StockQuotePage stock)
        {
            BrokerServerTests.LoginDemo2();
            // Contract files are loaded only while Bingolist is still empty, so tests after the
            // first reuse what an earlier test loaded.
            if (!ContractFileCaching.Bingolist.Any())
            {
                string saved = frmMain.GInstance.AppDataPath;
                // AppDataPath points at a fresh, uniquely named temp folder, so loading writes
                // nothing into the real app data. The folder is deleted and the path restored
                // straight after.
                frmMain.GInstance.AppDataPath = Path.Combine(Path.GetTempPath(), "TX3QuotePage", Guid.NewGuid().ToString("N"));
                // LoadContractFiles is private, so it is invoked by reflection on the program's
                // main instance, with no arguments.
                typeof(frmMain).GetMethod("LoadContractFiles", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frmMain.GInstance, null);
                Directory.Delete(frmMain.GInstance.AppDataPath, true);
                frmMain.GInstance.AppDataPath = saved;
            }
            // The stream is started before the page is shown, because the tick tests below wait on
            // labels that only a running stream refills.
            BrokerServerTests.StreamUp();
            var page = new PageQuote(new BasicStockInformation("NSE", "RELIANCE") { StreamingSymbol = "2885_NSE", InstrumentType = "EQ", CompanyName = "RELIANCE INDUSTRIES LTD" });
            page.Show();
            // The page keeps its StockQuotePage in a private field. It is handed out through the
            // out parameter so tests can reach its labels and state.
            stock = (StockQuotePage)typeof(PageQuote).GetField("stockQuote", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            return page;
        }

        private static Label Label(StockQuotePage stock, string field)
        {
            return (Label)typeof(StockQuotePage).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(stock);
        }

        [Fact]
        public void StockQuote_ClosedPageTakesNoMoreTicks()
        {
            PageQuote page = OpenReliance(out StockQuotePage stock);
            Label nse = Label(stock, "StreamNSE");
            // The label is blanked first, so the wait passes only once a tick after this point
            // writes new text into it.
            nse.Text = "";
            Assert.True(BrokerServerTests.WaitFor(() => nse.Text != ""));

            page.Close();

            // The streamer's tick handlers: the closed page's would Invoke on its disposed window at every tick.
            var ticks = (Delegate)typeof(SSLStreamer).GetField("eve_TouchlineTick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(SSLStreamer.GetStreamer());
            Assert.DoesNotContain(ticks.GetInvocationList(), d => d.Target == stock);
        }

        [Fact]
        public void StockQuote_FuturePanelTicks()
        {
            PageQuote page = OpenReliance(out StockQuotePage stock);
            Label future = Label(stock, "lb_future_stream");
            future.Text = "";
            Assert.True(BrokerServerTests.WaitFor(() => future.Text != ""));  // the quote's price
            // Cleared again after the first write, so the second wait needs a further tick on the
            // future panel and not just the price written on opening.
            future.Text = "";

            Assert.True(BrokerServerTests.WaitFor(() => future.Text != ""));
            page.Close();
        }

        [Fact]
        public void StockQuote_ChangedExpiryUnsubscribesTheFormerFuture()
        {
            PageQuote page = OpenReliance(out StockQuotePage stock);
            FieldInfo loading = typeof(StockQuotePage).GetField("isFirstTime", BindingFlags.Instance | BindingFlags.NonPublic);
            // isFirstTime stays true while the page is still loading. The expiry selection is
            // changed only after it turns false.
            Assert.True(BrokerServerTests.WaitFor(() => !(bool)loading.GetValue(stock)));
            var rd = (RootObject)typeof(StockQuotePage).GetField("rd", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(stock);

            // Selecting index 1 and then index 2 should leave only the last future subscribed. The
            // check expects entries 0 and 1 of rd.fnoLatest to be unstreamed and entry 2 to be
            // streamed.
            stock.cbnfo.SelectedIndex = 1;
            stock.cbnfo.SelectedIndex = 2;

            // The streamer keeps its subscriptions in a different dictionary in mini-quote mode,
            // so the field read follows IsMiniQuote.
            string subs = frmMain.GInstance.IsMiniQuote ? "dict_MiniSymbolSub" : "dict_TouchlineSymbolSubs";
            var owners = (ConcurrentDictionary<string, HashSet<string>>)typeof(SSLStreamer).GetField(subs, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(SSLStreamer.GetStreamer());
            // A symbol counts as streamed only if it has an owner set and that set names
            // StockQuotePage. A symbol with no entry reads as false.
            Func<int, bool> streamed = i => owners.TryGetValue(rd.fnoLatest[i].StreamingSymbol, out HashSet<string> o) && o.Contains(nameof(StockQuotePage));
            Assert.Equal(new[] { false, false, true }, new[] { streamed(0), streamed(1), streamed(2) });
            page.Close();
        }

        [Fact]
        public void CurrencyQuote_ShowsTheCrossRates()
        {
            RootObject rd = Quote("https://web.broker.example/api/quotes/currency/USDINR");  // GAPI.Getcurrencyquote (internal)

            var cross = new CurrencyCrossratios(rd);
            DataGridView grid = (DataGridView)typeof(CurrencyCrossratios).GetField("crossgrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cross);
            // The cross-rate grid must hold 5 rows, built from the reply when the control is
            // constructed.
            Assert.Equal(5, grid.Rows.Count);
        }
    }
}
