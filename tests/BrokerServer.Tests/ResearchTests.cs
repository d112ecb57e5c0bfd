/*
 * Tests the equity quote reply and the two research screens against the test host, driving the
 * screens as a user would. Each screen is hosted through MarketEventsTests.Host, waited on until
 * its grid fills, and stopped with MarketEventsTests.Stop. Only then are private handlers such as
 * grideqty_CellClick or the grid's ProcessCmdKey invoked by reflection. LinkDic, m_DocMan and
 * checkifamo are put back in finally blocks, and the ResearchReports tests save and restore
 * Utils.RefrashRate. WithOneMoreCall fetches the single short-term call again, renames it RC199
 * and adds it to the screen, so tests can work on two calls for one symbol.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BrokerServer;
using GALNOTIA;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The quote page and the research reports as the program reads them from the stand-in (its host is BrokerServerTests').</summary>
    public class ResearchTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        [Fact]
        public void QuotePage_ListsBothExchangesAndPeersAtModelPrices()
        {
            // Fetched directly through the static-data client without logging in, and deserialised
            // into the RootObject the quote controls are built from.
            string reply = frmMain.GInstance.StaticDataInstance.GetResponse("https://mw.example/api/quotes/equity/2885_NSE", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
            RootObject rd = JsonConvert.DeserializeObject<RootObject>(reply);

            Assert.Equal("INE002A01018", rd.equityDetails.ISINCode);
            // Sequence equality: the market prices must list NSE first and BSE second, and nothing
            // else.
            Assert.Equal(new[] { "NSE", "BSE" }, rd.companyMarketPrice.Select(p => p.Exchange));
            Assert.Equal("2450.00", rd.companyMarketPrice[0].ClosePreviousDay);
            Assert.Equal("500325_BSE", rd.equityDetails.BSEStreamingSymbol);
            // The company must not appear among its own peers, matched by company name, and at
            // least one named peer must carry a PE that parses to a positive number.
            Assert.DoesNotContain(rd.peerCompanies, p => p.CompanyName == rd.equityDetails.CompanyName);
            Assert.Contains(rd.peerCompanies, p => p.CompanyName == "INFOSYS LIMITED" && double.Parse(p.PE) > 0);
        }

        [Fact]
        public void ResearchReports_PdfColumnOpensTheReport()
        {
            BrokerServerTests.LoginDemo2();
            // A fresh, empty LinkDic means the Single lookup below sees only what this click adds.
            frmMain.GInstance.LinkDic = new Dictionary<string, string>();
            // The current setting is saved so the finally block can put it back for later tests.
            string rate = Utils.RefrashRate;
            // The grid's rows refresh on this many seconds.
            Utils.RefrashRate = "2";
            try
            {
                using (var screen = new ResearchReports())
                using (MarketEventsTests.Host(screen))
                {
                    BrokerServerTests.WaitFor(() => screen.grideqty.Rows.Count > 0);
                    MarketEventsTests.Stop(screen);
                    var click = new DataGridViewCellEventArgs(screen.grideqty.Columns["PDF"].Index, 0);
                    // The click handler is private, so it is invoked by reflection with the grid
                    // as sender and an event for the PDF column of row 0.
                    typeof(ResearchReports).GetMethod("grideqty_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { screen.grideqty, click });

                    // frmMain.OpenURL keeps the address of the tab it opens ("PDF Report" and a number).
                    string pdf = frmMain.GInstance.LinkDic.Single(l => l.Key.StartsWith("PDF Report")).Value;
                    // The address must serve a real PDF: its first bytes, read as ASCII, must
                    // begin with the PDF 1.4 header.
                    Assert.StartsWith("%PDF-1.4", Encoding.ASCII.GetString(new WebClient().DownloadData(pdf)));
                }
            }
            finally
            {
                // Both are reset even when an assertion fails, because they are program-wide state
                // that other tests read.
                frmMain.GInstance.LinkDic = null;
                Utils.RefrashRate = rate;
            }
        }

        [Fact]
        public void ResearchReports_RowsTickAfterASearchIsCleared()
        {
            BrokerServerTests.LoginDemo2();
            string rate = Utils.RefrashRate;
            // A one-second refresh keeps the wait for the next tick short.
            Utils.RefrashRate = "1";
            try
            {
                using (var screen = new ResearchReports())
                using (MarketEventsTests.Host(screen))
                {
                    BrokerServerTests.WaitFor(() => screen.grideqty.Rows.Count > 0);
                    // The user types a search and clears it: the grid is rebuilt from the search table.
                    var search = (TextBox)typeof(ResearchReports).GetField("txt_StockName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                    // Each text change fires the box's handler in turn; what is checked below is
                    // that rows rebuilt this way still receive ticks.
                    search.Text = "REL";
                    search.Text = "";
                    DataGridViewCell ltp = screen.grideqty.Rows[0].Cells["LTP"];
                    // Row 0's LTP is blanked after the rebuild, so only a later refresh that
                    // writes a price can end the wait.
                    ltp.Value = null;

                    Assert.True(BrokerServerTests.WaitFor(() => ltp.Value != null));
                    MarketEventsTests.Stop(screen);
                }
            }
            finally
            {
                Utils.RefrashRate = rate;
            }
        }

        [Fact]
        public void ResearchReports_AfterMarketBasketOrder_OpensAnAfterMarketBasket()
        {
            BrokerServerTests.LoginDemo2();
            string rate = Utils.RefrashRate;
            Utils.RefrashRate = "2";
            FieldInfo shown = typeof(MyMessagebox).GetField("_text", BindingFlags.Static | BindingFlags.NonPublic);
            // MyMessagebox keeps the last text it showed in a private static field. Clearing it
            // first means any refusal found afterwards came from this keystroke.
            shown.SetValue(null, "");
            try
            {
                using (var screen = new ResearchReports())
                using (MarketEventsTests.Host(screen))
                {
                    BrokerServerTests.WaitFor(() => screen.grideqty.Rows.Count > 0);
                    MarketEventsTests.Stop(screen);
                    // The current cell selects the row the shortcut acts on.
                    screen.grideqty.CurrentCell = screen.grideqty.Rows[0].Cells["StockName"];
                    // Shift+Ctrl+B on the row: its After Market Basket Order.
                    typeof(NM4DataGridView).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen.grideqty, new object[] { new Message(), Keys.Control | Keys.Shift | Keys.B });

                    // An after-market basket, or the refusal while the stand-in's market is open.
                    Assert.True(frmMain.checkifamo || "Cannot Place After Market Order".Equals(shown.GetValue(null)));
                }
            }
            finally
            {
                // Cleared and closed afterwards, so the after-market flag and any basket window
                // that was opened do not carry into later tests.
                frmMain.checkifamo = false;
                Application.OpenForms.OfType<frmBasketOrder>().ToList().ForEach(f => f.Close());
                Utils.RefrashRate = rate;
            }
        }

        /// <summary>Research Recommendation on the stand-in's short-term calls and one more call: RELIANCE's, changed as given.</summary>
        private static void WithOneMoreCall(Action<Lst> change, Action<ResearchRecommendataion> test)
        {
            BrokerServerTests.LoginDemo2();
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the user's settings at login
            using (var screen = new ResearchRecommendataion())
            using (MarketEventsTests.Host(screen))
            {
                BrokerServerTests.WaitFor(() => screen.grideqty.Rows.Count > 0);
                MarketEventsTests.Stop(screen);
                // The same endpoint is queried again. Single requires the reply to hold exactly
                // one call, which becomes the extra row.
                string reply = frmMain.GInstance.StaticDataInstance.GetResponse("https://research.example/content/research/active?seg=EQ&term=SHORTTERM", null);
                Lst call = JsonConvert.DeserializeObject<ResearchRoot>(reply).data.lst.Single();
                // The new id keeps the added row apart from the original, since rows are then
                // looked up by call id.
                call.rsCallId = "RC199";
                // The change runs after the id is set and before the call is added, so a test can
                // alter the copy's side or action.
                change(call);
                // Get_REC_Data receives only the new call; the tests then find both the original
                // and the copy on the grid.
                screen.Get_REC_Data(new List<Lst> { call });
                test(screen);
            }
        }

        [Fact]
        public void ResearchRecommendation_TwoCallsOnOneSymbol_BothTick()
        {
            WithOneMoreCall(call => { }, screen =>
            {
                var tick = new MiniQuoteData { sym = "2885_NSE", ltp = "2500.00", chgp = "1.00" };
                // The tick goes straight to the private mini-tick handler rather than through the
                // stream, so the result does not depend on when ticks arrive.
                typeof(ResearchRecommendataion).GetMethod("Streamer_eve_TouchlineMiniTick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { tick });

                // Both rows carry the tick's symbol, so each must show the tick's LTP of 2500.00.
                Assert.Equal(new[] { "2500.00", "2500.00" }, new[] { "RC101", "RC199" }.Select(k => Convert.ToString(screen.grideqty.Rows[k].Cells["LTP"].Value)));
            });
        }

        [Fact]
        public void ResearchRecommendation_BuyShortcutAfterTheSelectionIsCleared_DoesNothing()
        {
            // The test passes as long as the key press throws nothing while no row is selected.
            WithOneMoreCall(call => { }, screen =>
            {
                screen.grideqty.ClearSelection();  // as a basket order leaves it
                // F1 (Buy) as the grid takes it.
                typeof(NM4DataGridView).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen.grideqty, new object[] { new Message(), Keys.F1 });
            });
        }

        [Fact]
        public void ResearchRecommendation_BuyActionOnASellCall_OpensABuy()
        {
            // OrderPlacementTests' private static Start runs first, and an instance's Dispose runs
            // in finally, so its setup is undone even when the check fails.
            typeof(OrderPlacementTests).GetMethod("Start", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            try
            {
                // The copy becomes a sell call whose shown action is Buy; the click must open the
                // side named by the action.
                WithOneMoreCall(call => { call.stkLst[0].bySlTyp = "SELL"; call.act.dpAct = "Buy"; }, screen =>
                {
                    var click = new DataGridViewCellEventArgs(screen.grideqty.Columns["Action"].Index, screen.grideqty.Rows["RC199"].Index);
                    typeof(ResearchRecommendataion).GetMethod("grideqty_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { screen.grideqty, click });

                    // The order window's private buy/sell field shows which side it opened on.
                    Assert.Equal(GetStaticData.BuySell.Buy, typeof(frmBuyOrder).GetField("__buysell", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frmBuyOrder.Instance));
                });
            }
            finally
            {
                new OrderPlacementTests().Dispose();
            }
        }

        [Fact]
        public void ResearchRecommendation_ReportOfACallWithoutDetail_OpensNoEarlierReport()
        {
            try
            {
                WithOneMoreCall(call => { }, screen =>
                {
                    // RC101's report opens, then RC199's, which the stand-in has no detail for.
                    foreach (string id in new[] { "RC101", "RC199" })
                    {
                        // LinkDic is renewed for each call, so after the loop it holds only what
                        // RC199's click added.
                        frmMain.GInstance.LinkDic = new Dictionary<string, string>();
                        screen.grideqty.CurrentCell = screen.grideqty.Rows[id].Cells["StockName"];
                        var click = new DataGridViewCellEventArgs(screen.grideqty.Columns["Report"].Index, screen.grideqty.Rows[id].Index);
                        try
                        {
                            typeof(ResearchRecommendataion).GetMethod("grideqty_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { screen.grideqty, click });
                        }
                        catch (TargetInvocationException ex) when (ex.InnerException is InvalidOperationException)
                        {
                            // The no-report message is shown through the main window, which this host has not created.
                        }
                    }

                    // Empty means RC199's click opened no tab, not even RC101's earlier report
                    // again.
                    Assert.Empty(frmMain.GInstance.LinkDic);
                });
            }
            finally
            {
                frmMain.GInstance.LinkDic = null;
            }
        }

        [Fact]
        public void ResearchRecommendation_AddToWatchlist_AddsTheRowToTheWatchlistTabShownLast()
        {
            BrokerServerTests.LoginDemo2();
            DerivativesTests.LoadContracts();  // the row's future
            // The program's document tabs: two watchlists, the first shown again, a default group (which takes no
            // symbols) shown last, then the research screen over them.
            var docs = new NDocumentManager();
            // The test's document manager is installed as the program's own until the finally
            // block sets it back to null.
            frmMain.GInstance.m_DocMan = docs;
            try
            {
                using (MarketEventsTests.Host(docs.Host))
                {
                    var watch = new ctlData { watchlistType = DDFDataManager.WatchlistTypes.UserDefined, watchlistName = "Research" };
                    var shown = new NUIDocument("Research", -1, watch);
                    docs.AddDocument(shown);
                    docs.AddDocument(new NUIDocument("Other", -1, new ctlData { watchlistType = DDFDataManager.WatchlistTypes.UserDefined, watchlistName = "Other" }));
                    docs.ActiveDocument = shown;
                    docs.AddDocument(new NUIDocument("My Holdings", -1, new ctlData { watchlistType = DDFDataManager.WatchlistTypes.defgrp, watchlistName = "My Holdings" }));
                    var screen = new ResearchRecommendataion();
                    docs.AddDocument(new NUIDocument("Research Recommendation", -1, screen));
                    // The row is found by its StockName on every call, so the wait below sees a
                    // row that arrives later.
                    Func<DataGridViewRow> row = () => screen.grideqty.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => "SBIN26DECFUT".Equals(r.Cells["StockName"].Value));
                    BrokerServerTests.WaitFor(() => row() != null);
                    MarketEventsTests.Stop(screen);
                    screen.grideqty.CurrentCell = row().Cells[0];
                    // Shift+A on the row: its Add To Watchlist.
                    typeof(NM4DataGridView).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen.grideqty, new object[] { new Message(), Keys.Shift | Keys.A });
                    // Only the Research watchlist's grid is watched: of the user watchlists, it is
                    // the one shown most recently.
                    DataGridView prices = MarketWatchSearchTests.Field<DataGridView>(watch, "dgvPrices");

                    Assert.True(BrokerServerTests.WaitFor(() => prices.Rows.Cast<DataGridViewRow>().Any(r => "SBIN26DECFUT".Equals(r.Cells["TradingSymbol"].Value))));
                }
            }
            finally
            {
                // Resetting these, together with lastWatchlist and the loaded contracts, keeps
                // this test's tabs and chosen watchlist away from later tests.
                frmMain.GInstance.m_DocMan = null;
                frmMain.GInstance.lastWatchlist = null;
                DerivativesTests.Unload();
            }
        }
    }
}
