/*
 * Tests for the derivatives screens: OI gainer, most active options, implied volatility, option
 * chain, futures and OI analysis. Most tests call LoadContracts first and Unload in a finally, so
 * the NFO and BFO contract tables exist only for the length of one test. Each test builds a
 * screen, flips its radio buttons or calls its private handlers by reflection, and reads the grid
 * through Rows. Rows waits until the grid matches a predicate, so a late reply to an earlier
 * request is not read as the answer to a later one. Tick checks compare what a grid lists with
 * what arrives on SSLStreamer's touchline event.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using BrokerServer;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The derivatives screens on the stand-in's contract file and replies (its host is BrokerServerTests').</summary>
    public class DerivativesTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        /// <summary>The NFO and BFO parts of the contract file read as frmMain.LoadContractFiles reads them; undone by Unload.</summary>
        internal static void LoadContracts()
        {
            // Keeps any key already set and otherwise puts in an empty string, so later reads of
            // appidkey never meet null.
            frmMain.GInstance.appidkey = frmMain.GInstance.appidkey ?? string.Empty;
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the settings at start-up
            // A new GUID-named folder on every call, because ZipFile.ExtractToDirectory throws
            // IOException when a file it would write already exists.
            string folder = Path.Combine(Path.GetTempPath(), "TX3Derivatives", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The WebClient is disposed once the download has finished. The zip lands in the
            // folder created just above.
            using (var client = new WebClient())
            {
                // GAPI.DownloadContract (internal): MW_API + "app/contracts/contract_tx3.zip".
                client.DownloadFile("https://api.broker.example/app/contracts/contract_tx3.zip", Path.Combine(folder, "contract_tx3.zip"));
            }
            // The archive is unpacked next to itself, and reading_file then finds the files named
            // NFO and BFO in the same folder.
            ZipFile.ExtractToDirectory(Path.Combine(folder, "contract_tx3.zip"), folder);
            ContractFileCaching.reading_file(Path.Combine(folder, "NFO"), "NFO");
            ContractFileCaching.reading_file(Path.Combine(folder, "BFO"), "BFO");
        }

        /// <summary>
        /// Undoes LoadContracts. It empties NFOdick and BFOdick outright, but from Bingolist and
        /// sym2BSI it removes only entries of the two derivative exchanges, so entries for other
        /// exchanges stay.
        /// </summary>
        internal static void Unload()
        {
            ContractFileCaching.NFOdick.Clear();
            ContractFileCaching.BFOdick.Clear();
            ContractFileCaching.Bingolist.RemoveAll(s => s.Exchange == "NFO" || s.Exchange == "BFO");
            // The matching keys are copied into a list before any removal, so the loop never
            // enumerates a collection it is changing.
            foreach (string key in ContractFileCaching.sym2BSI.Keys.Where(k => k.EndsWith("_NFO") || k.EndsWith("_BFO")).ToList())
            {
                ContractFileCaching.sym2BSI.Remove(key);
            }
        }

        /// <summary>
        /// Searches every descendant, not just direct children. Single throws when no control or
        /// more than one has the name, and the cast throws when the control has another type, so a
        /// renamed control fails the test at once.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>The first column of the grid's rows once a reply has filled it as ready tells (a late earlier reply may come first).</summary>
        private static List<string> Rows(DataGridView grid, Func<DataGridView, bool> ready)
        {
            // WaitFor's result is ignored here: after 30 seconds the rows are read whatever they
            // hold, and the caller's asserts decide. Convert.ToString turns a null cell into an
            // empty string.
            BrokerServerTests.WaitFor(() => grid.Rows.Count > 0 && ready(grid), 30);
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToList();
        }

        [Fact]
        public void OiGainer_NextAndFarMonthsShowTheirOwnExpiries_BfoTheSensexOnes_WhoseIvKeepsWhileTicking()
        {
            LoadContracts();
            try
            {
                // NIFTY index futures' expiry keys are parsed, sorted and formatted as a two-digit
                // year followed by the upper-case month abbreviation. The test needs at least
                // three of them: months[0], months[1] and months[2] are the near, next and far
                // expiries.
                List<string> months = ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.Select(DateTime.Parse).OrderBy(d => d).Select(d => d.ToString("yyMMM").ToUpper()).ToList();
                using (var screen = new OpenInterestGainer())
                {
                    DataGridView grid = Find<DataGridView>(screen, "gridoigainer");
                    // Builds a readiness test in which every row's first cell contains the given
                    // month text, so each wait lasts until the grid has really switched months.
                    Func<string, Func<DataGridView, bool>> month = m => g => g.Rows.Cast<DataGridViewRow>().All(r => Convert.ToString(r.Cells[0].Value).Contains(m));
                    // Waits for the near month that the screen lists on opening before any radio
                    // button changes.
                    Rows(grid, month(months[0]));
                    Find<RadioButton>(screen, "m4nextmon").Checked = true;
                    List<string> next = Rows(grid, month(months[1]));
                    Find<RadioButton>(screen, "m4RadioButton7").Checked = true;
                    List<string> far = Rows(grid, month(months[2]));
                    Find<RadioButton>(screen, "mBFO").Checked = true;
                    // The first BFO wait also accepts rows whose symbol is "dat_120", as well as
                    // rows ending in "_BFO".
                    Rows(grid, g => g.Rows.Cast<SymGridViewRow>().All(r => r.Symbol.EndsWith("_BFO") || r.Symbol == "dat_120"));
                    Find<CheckBox>(screen, "nCheckBox1").Checked = true;  // OTM too: the Sensex's one ATM strike may not have gained OI
                    // Once the checkbox is ticked, the wait is satisfied only by rows that are all
                    // BFO.
                    List<string> bfo = Rows(grid, g => g.Rows.Cast<SymGridViewRow>().All(r => r.Symbol.EndsWith("_BFO")));
                    IvKeptWhileTicking(grid);

                    Assert.NotEmpty(next);
                    Assert.All(next, s => Assert.Contains(months[1], s));
                    Assert.NotEmpty(far);
                    Assert.All(far, s => Assert.Contains(months[2], s));
                    // The contract file must hold exactly three SENSEX index-future expiries under
                    // BFO's "IF" key.
                    Assert.Equal(3, ContractFileCaching.BFOdick["IF"]["SENSEX"].Item2.Count);
                    Assert.NotEmpty(bfo);
                    Assert.All(bfo, s => Assert.StartsWith("SENSEX", s));
                }
            }
            finally
            {
                Unload();
            }
        }

        [Fact]
        public void OptionRow_F5ShowsItsSpotAndAnIv()
        {
            LoadContracts();
            try
            {
                // The next month's at-the-money NIFTY call (50111_NFO), whose expiry is never today.
                using (var screen = new ImpliedVolitility(ContractFileCaching.sym2BSI["50111_NFO"]))
                {
                    string spot = Find<Label>(screen, "lblSpot").Text;

                    // The label reads "Spot : " followed by a number. The number is parsed with
                    // the invariant culture and must lie within ±20 % of 22000, that is between
                    // 17600 and 26400.
                    Assert.InRange(double.Parse(spot.Substring("Spot : ".Length), System.Globalization.CultureInfo.InvariantCulture), 22000 * 0.8, 22000 * 1.2);
                    // The label must read "IV : ", then digits with exactly two decimals, then "
                    // %".
                    Assert.Matches(@"^IV : \d+\.\d\d %$", Find<Label>(screen, "lblIV").Text);
                }
            }
            finally
            {
                Unload();
            }
        }

        /// <summary>The first row's future IV as listed is kept (near enough) once the screen has taken a tick of the row, and is the tick's future IV.</summary>
        private static void IvKeptWhileTicking(DataGridView grid)
        {
            // Only the first row is tested. Its symbol is kept so that the row can be found again
            // after ticks or a re-sort have moved it.
            string sym = ((SymGridViewRow)grid.Rows[0]).Symbol;
            double listed = Convert.ToDouble(grid.Rows[0].Cells["ltpivfut"].Value);
            QuoteStreamingDataPOCO tick = null;
            // The selector lambda both records the tick in the local variable and returns that
            // tick's ltpivfut, so the asserts below can compare the grid with the exact tick that
            // was applied.
            double ticked = BrokerServerTests.Ticked(sym, () => grid.Rows.Cast<SymGridViewRow>().First(r => r.Symbol == sym).Cells["ltpivfut"].Value, t => (tick = t).ltpivfut);

            Assert.NotEqual(0d, listed);
            // A loose band, for example listed 15 allows ticked anywhere from 7.5 to 30. The cell
            // must not reset to zero or jump wildly when a tick arrives.
            Assert.InRange(ticked, listed * 0.5, listed * 2);
            Assert.Equal(tick.ltpivfut, ticked);
        }

        [Fact]
        public void MostActiveOptions_BfoListsTheSensexOnes_WhoseIvKeepsWhileTicking()
        {
            LoadContracts();
            try
            {
                using (var screen = new MostActiveOptions())
                {
                    DataGridView grid = Find<DataGridView>(screen, "gridoptionmostactive");
                    Rows(grid, g => true);  // the screen's own first request (NFO) answered, so no late reply replaces the next
                    Find<RadioButton>(screen, "nBFO").Checked = true;  // BFO has no stock options: the screen turns to index options
                    List<string> bfo = Rows(grid, g => g.Rows.Cast<SymGridViewRow>().All(r => r.Symbol.EndsWith("_BFO")));
                    IvKeptWhileTicking(grid);

                    Assert.All(bfo, s => Assert.StartsWith("SENSEX", s));
                }
            }
            finally
            {
                Unload();
            }
        }

        [Fact]
        public void OptionChain_APutsLtpFollowsItsTicks()
        {
            LoadContracts();
            BrokerServerTests.StreamUp();
            QuoteStreamingDataPOCO last = null;
            OCGridViewRow row = null;
            // Keeps only ticks of the chosen row's put symbol. Until row is set, every tick leaves
            // last unchanged.
            Action<QuoteStreamingDataPOCO> seen = q => last = row != null && q.symbol == row.PESymbol ? q : last;
            // Subscribed before the screen exists so no put tick is missed. The finally removes
            // the handler so later tests do not run it.
            SSLStreamer.GetStreamer().eve_TouchlineTick += seen;
            try
            {
                // Today's date, formatted day-month-year with the current culture's abbreviated
                // month, is passed as the chain's expiry.
                using (var screen = new OptionChain("NIFTY", DateTime.Today.ToString("dd-MMM-yyyy")))
                using (var form = new Form())
                {
                    form.Controls.Add(screen);
                    form.Show();  // the ticks come on the streamer's thread: the screen hands them to its window's thread
                    BrokerServerTests.WaitFor(() => screen.gridoptionchain.Rows.Count > 0, 30);
                    // Takes the middle row, for example row 20 of 41. This keeps the test off the
                    // deep in- or out-of-the-money strikes at the grid's ends.
                    row = screen.gridoptionchain.Rows[screen.gridoptionchain.Rows.Count / 2];
                    object listed = row.Cells["colPutLTP"].Value;
                    // Only the screen subscribes the put: its ticks come, and the screen writes the last one into the row.
                    // Each look takes one copy of the last tick (the streamer's thread replaces it) and keeps the one the row shows.
                    QuoteStreamingDataPOCO shown = null;
                    Assert.True(BrokerServerTests.WaitFor(() =>
                    {
                        QuoteStreamingDataPOCO t = last;
                        // A tick counts only when its LTP differs from the value first listed and
                        // the cell already equals it. A tick at the listed price could not be told
                        // apart from no update. Once set, shown is kept until a newer qualifying
                        // tick replaces it.
                        shown = t != null && t.ltp != Convert.ToDouble(listed) && Convert.ToDouble(row.Cells["colPutLTP"].Value) == t.ltp ? t : shown;
                        return shown != null;
                    }, 10), "no tick of " + row.PESymbol + " shown");

                    Assert.Equal(shown.ltp, Convert.ToDouble(row.Cells["colPutLTP"].Value));
                    // The change column must carry the same tick's LTPChange, not just its price.
                    Assert.Equal(shown.LTPChange, Convert.ToDouble(row.Cells["colPutChg"].Value));
                    form.Close();
                }
            }
            finally
            {
                SSLStreamer.GetStreamer().eve_TouchlineTick -= seen;
                Unload();
            }
        }

        [Fact]
        public void Futures_PremiumDiscountRowsShowTheirChange_OiTrendItsDays()
        {
            LoadContracts();
            try
            {
                // The trend reply arrives through a callback, so the list is captured into a local
                // that the wait below polls.
                IList<FutureUITrendPOCO> trend = null;
                var trends = new FutureUITrendsResp();
                trends.CallbackFutureTrends += t => trend = t;
                using (var screen = new FuturesUI())
                {
                    DataGridView grid = Find<DataGridView>(screen, "m4DataGridViewopeninterest");
                    Rows(grid, g => true);  // the screen's own first request (Open Interest Analysis) answered, so no late reply replaces the next
                    Find<RadioButton>(screen, "npredis").Checked = true;
                    // The column prDsP exists only in the premium/discount layout. Waiting for it
                    // tells the new list apart from the open-interest rows already shown.
                    Rows(grid, g => g.Columns.Contains("prDsP"));
                    // The first expiry key in the dictionary's own order is used, without sorting.
                    trends.requestFutureTrend(ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.First(), "NIFTY", null);
                    // The reply comes back through the screen thread's message loop.
                    BrokerServerTests.WaitFor(() => trend != null, 30);

                    Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["dpNm"].Value).StartsWith("NIFTY"));
                    Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.IsType<double>(r.Cells["Changep"].Value));
                    // The unboxing cast throws unless every cell holds a double. Each
                    // premium/discount percentage must lie between 0 and 5.
                    Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.InRange((double)r.Cells["prDsP"].Value, 0.0, 5.0));
                    // Ten daily points are expected, and the last one must be dated today in
                    // year-month-day form.
                    Assert.Equal(10, trend.Count);
                    Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), trend.Last().dt);
                }
            }
            finally
            {
                Unload();
            }
        }

        /// <summary>Four clicks on the first header of a screen's grid: ascending, descending, the listed order, then ascending again.</summary>
        internal static void AssertAFourthClickSortsAscendingAgain(Control screen, DataGridView grid, string handler, Func<DataGridView, bool> ready)
        {
            // The private instance handler is found by name. A wrong name gives null, and the
            // first Invoke then throws NullReferenceException.
            MethodInfo click = screen.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            Func<List<string>> clicked = () =>
            {
                // Column 0 with row index -1 is a header cell. The left button with a click count
                // of 1 makes a single click.
                click.Invoke(screen, new object[] { grid, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                BrokerServerTests.WaitFor(() => false, 1);  // the first click sorts once the listed order is kept
                return Rows(grid, ready);
            };
            List<string> ascending = clicked();
            clicked();  // descending
            // The third click should restore the order the list arrived in.
            List<string> listed = clicked();

            // If the listed order already equalled ascending order, the check below would prove
            // nothing, so the two must differ.
            Assert.NotEqual(ascending, listed);
            Assert.Equal(ascending, clicked());
        }

        [Fact]
        public void Futures_AFourthClickOnAHeaderSortsAscendingAgain()
        {
            LoadContracts();
            try
            {
                using (var screen = new FuturesUI())
                {
                    DataGridView grid = Find<DataGridView>(screen, "m4DataGridViewopeninterest");
                    Rows(grid, g => true);  // the screen's own first request answered, so no late reply replaces the next
                    Find<RadioButton>(screen, "npredis").Checked = true;
                    AssertAFourthClickSortsAscendingAgain(screen, grid, "m4DataGridViewopeninterest_ColumnHeaderMouseClick", g => g.Columns.Contains("prDsP"));
                }
            }
            finally
            {
                Unload();
            }
        }

        [Fact]
        public void OiGainer_ClosedLeavesNoneOfItsRowsSubscribed()
        {
            LoadContracts();
            try
            {
                // Not wrapped in using, because the screen must be disposed before the
                // subscription table is inspected.
                var screen = new OpenInterestGainer();
                Rows(Find<DataGridView>(screen, "gridoigainer"), g => true);
                screen.Dispose();
                // Reads SSLStreamer's private table of touchline subscriptions, whose keys are the
                // names of subscribing classes.
                var subscribers = (ConcurrentDictionary<string, HashSet<string>>)typeof(SSLStreamer).GetField("dict_TouchlineClassSubs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(SSLStreamer.GetStreamer());

                Assert.False(subscribers.ContainsKey(nameof(OpenInterestGainer)));
            }
            finally
            {
                Unload();
            }
        }

        [Fact]
        public void OiGainer_AFourthClickOnAHeaderSortsAscendingAgain()
        {
            LoadContracts();
            try
            {
                using (var screen = new OpenInterestGainer())
                {
                    DataGridView grid = Find<DataGridView>(screen, "gridoigainer");
                    AssertAFourthClickSortsAscendingAgain(screen, grid, "gridoigainer_ColumnHeaderMouseClick", g => true);
                }
            }
            finally
            {
                Unload();
            }
        }

        /// <summary>The OI Analysis grid showing the first of its four lists that has rows.</summary>
        private static DataGridView OiAnalysisRows(OpenInterestanalysis screen)
        {
            // These tests skip LoadContracts, so the settings it would have set are set here too.
            frmMain.GInstance.appidkey = frmMain.GInstance.appidkey ?? string.Empty;
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the settings at start-up
            DataGridView grid = Find<DataGridView>(screen, "m4DataGridViewopeninterest");
            // Tries the four lists in order. Each radio button is checked only if the grid still
            // has no rows when the loop reaches it.
            foreach (string kind in new[] { "nBtnlongbuildup", "nBtnLongunwing", "nbtnshortbiuldup", "nBtnShortCovering" })
            {
                if (grid.Rows.Count == 0)
                {
                    Find<RadioButton>(screen, kind).Checked = true;
                }
            }
            return grid;
        }

        [Fact]
        public void OiAnalysis_ShowsTheLtpOfItsRows()
        {
            using (var screen = new OpenInterestanalysis())
            using (var form = new Form { Width = 1400, Height = 700 })
            {
                form.Controls.Add(screen);
                form.Show();
                DataGridView grid = OiAnalysisRows(screen);
                // Clears the selection so the first row is not painted in selection colours, which
                // would change the background being sampled.
                grid.ClearSelection();
                Application.DoEvents();
                // The LTP cell of the first row, shrunk by 2 pixels on each side to leave out the
                // gridlines. For example, an 80×22 cell becomes 76×18.
                Rectangle cell = Rectangle.Inflate(grid.GetCellDisplayRectangle(grid.Columns["LTP"].Index, 0, false), -2, -2);
                using (var image = new System.Drawing.Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(image, new Rectangle(0, 0, grid.Width, grid.Height));
                    // The pixel just inside the shrunk rectangle's corner is taken as the cell's
                    // background colour.
                    System.Drawing.Color back = image.GetPixel(cell.X + 1, cell.Y + 1);
                    // Any pixel differing from that background is taken as drawn text.
                    bool text = Enumerable.Range(cell.X, cell.Width).Any(x => Enumerable.Range(cell.Y, cell.Height).Any(y => image.GetPixel(x, y) != back));

                    Assert.True(grid.Rows.Count > 0);
                    Assert.True(text, "no LTP drawn in " + cell);
                }
                form.Close();
            }
        }

        [Fact]
        public void OiAnalysis_KeepsTheOiChangeOfARowWhileItTicks()
        {
            using (var screen = new OpenInterestanalysis())
            {
                var row = (SymGridViewRow)OiAnalysisRows(screen).Rows[0];
                double listed = Convert.ToDouble(row.Cells["OIChange"].Value);

                Assert.NotNull(BrokerServerTests.FirstTick(row.Symbol));  // the screen's tick handler has run before this one
                Assert.NotEqual(0d, listed);
                // After a tick has reached the screen, the OI change cell must still hold the
                // listed value exactly.
                Assert.Equal(listed, Convert.ToDouble(row.Cells["OIChange"].Value));
            }
        }

        [Fact]
        public void Futures_AFuturesChangeInTheListIsTheStreams()
        {
            // Each call makes a new request object and waits for its PrimiumDisc callback, then
            // returns the first current-month row whose name starts with NIFTY.
            Func<PremiumDiscountpoco> nifty = () =>
            {
                var list = new Premiumdiscresponse();
                return ReportTests.Await<IList<PremiumDiscountpoco>>(h => list.PrimiumDisc += h, () => list.requestPremiumdisc("Premium/Discount", "Current Month", null)).First(r => r.dpNm.StartsWith("NIFTY"));
            };
            var ticks = new ConcurrentQueue<QuoteStreamingDataPOCO>();
            string sym = null;
            // A ConcurrentQueue is used because the handler runs on the streamer's thread while
            // the test thread reads the queue. Until sym is set, no tick matches.
            Action<QuoteStreamingDataPOCO> seen = q => { if (q.symbol == sym) ticks.Enqueue(q); };
            LoadContracts();
            try
            {
                sym = nifty().sym;
                BrokerServerTests.FirstTick(sym);  // subscribed: from now on a tick follows each step of the model
                // The tick handler is attached only after the first tick has arrived, and then the
                // list is requested a second time.
                SSLStreamer.GetStreamer().eve_TouchlineTick += seen;
                PremiumDiscountpoco row = nifty();
                // The list was priced between two steps: the tick of the first of them carries the same price.
                BrokerServerTests.WaitFor(() => ticks.Any(t => t.ltp == row.LTP), 5);

                // Takes the first streamed tick whose LTP equals the listed one. Its percent
                // change must then equal the list's Changep exactly.
                QuoteStreamingDataPOCO tick = ticks.FirstOrDefault(t => t.ltp == row.LTP);
                Assert.True(tick != null, $"list {row.LTP}, stream {string.Join(" ", ticks.Select(t => t.ltp))}");
                Assert.Equal(row.Changep, tick.percentChange);
            }
            finally
            {
                SSLStreamer.GetStreamer().eve_TouchlineTick -= seen;
                Unload();
            }
        }
    }
}
