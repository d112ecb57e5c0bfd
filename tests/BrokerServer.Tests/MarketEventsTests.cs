/*
 * Drives the corporate actions screen and the bulk/block deals screen. Host docks each screen in a
 * shown Form, Field reads its grids and controls through reflection, and Shown polls a grid column
 * until an expected value appears. xUnit creates a new instance for each test, so the constructor
 * and Dispose wrap every test with a one-second Utils.RefrashRate and then restore the old value.
 * Most tests call Stop before asserting, which runs the screen's StopAll so that its stream
 * handlers are detached. Failing network access is produced by pointing WebRequest.DefaultWebProxy
 * at a closed port and restoring it afterwards.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALNOTIA;
using GALNOTIA.MarketStats;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The corporate actions calendar and the bulk/block and insider deals against the stand-in (its host is BrokerServerTests').</summary>
    public class MarketEventsTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the value in force
        /// before the constructor changes it, and Dispose restores that value.
        /// </summary>
        private readonly string refreshRate = Utils.RefrashRate;

        public MarketEventsTests()
        {
            // The grids' refresh rate in seconds, which the login reads from the user's settings.
            Utils.RefrashRate = "1";
        }

        public void Dispose()
        {
            Utils.RefrashRate = refreshRate;
        }

        /// <summary>
        /// Searches the object's runtime type for a public or non-public instance field. A wrong
        /// name makes GetField return null and GetValue throw.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>The grid's column once the screen has shown the value asked for (or after ten seconds).</summary>
        private static string[] Shown(DataGridView grid, int column, string value)
        {
            // The column is read again on every call, so the poll sees rows the screen adds later.
            // An empty cell maps to null instead of throwing.
            Func<string[]> names = () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value?.ToString()).ToArray();
            // The result of WaitFor is ignored. On timeout the column as it stands is returned,
            // and the caller's assertion then reports what was actually shown.
            BrokerServerTests.WaitFor(() => names().Contains(value));
            return names();
        }

        /// <summary>The screen's own StopAll, which its closing runs: its stream handlers go.</summary>
        internal static void Stop(Control screen)
        {
            // Looked up through reflection, so it works whether StopAll is public or not. A screen
            // type without StopAll throws a NullReferenceException here.
            screen.GetType().GetMethod("StopAll", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(screen, null);
        }

        internal static Form Host(Control screen)
        {
            var form = new Form { Width = 1200, Height = 600 };
            screen.Dock = DockStyle.Fill;
            form.Controls.Add(screen);
            form.Show();
            return form;
        }

        [Fact]
        public void CorporateActions_OpenOnTodaysEvents()
        {
            BrokerServerTests.LoginDemo2();
            using (var screen = new frmCorporateActions())
            using (Host(screen))
            {
                DataGridView grid = Field<DataGridView>(screen, "gridCA");

                // Uses the yyyy-MM-dd form that the ExDate cells are compared against. A different
                // date format in the grid would never match.
                string today = DateTime.Today.ToString("yyyy-MM-dd");

                string[] dates = Shown(grid, grid.Columns["ExDate"].Index, today);
                Stop(screen);

                Assert.Contains(today, dates);
            }
        }

        [Fact]
        public void CorporateActions_BuyShortcutAfterTheSelectionIsCleared_DoesNothing()
        {
            BrokerServerTests.LoginDemo2();
            using (var screen = new frmCorporateActions())
            using (Host(screen))
            {
                DataGridView events = Field<DataGridView>(screen, "gridCA");
                Shown(events, events.Columns["ExDate"].Index, DateTime.Today.ToString("yyyy-MM-dd"));
                Stop(screen);

                // Both grids get the same treatment, and there is no assertion: the test passes as
                // long as the F1 key path with no selected row does not throw.
                foreach (string name in new[] { "gridCA", "gridRC" })
                {
                    var grid = Field<NM4DataGridView>(screen, name);
                    grid.ClearSelection();  // as a basket order leaves it
                    // F1 (Buy) as the grid takes it.
                    typeof(NM4DataGridView).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new Message(), Keys.F1 });
                }
            }
        }

        [Fact]
        public void Deals_InsiderTradesThenTheBulkAndBlockDeals()
        {
            BrokerServerTests.LoginDemo2();
            using (var deals = new bulkblockdeals())
            using (Host(deals))
            {
                DataGridView grid = Field<DataGridView>(deals, "grideqty");
                // The screen opens on the insider trades view, and its first column must hold
                // exactly the one expected symbol.
                Assert.Equal(new[] { "INFY" }, Shown(grid, 0, "INFY"));

                // Checking this radio button switches the screen to the bulk and block deals,
                // which then reload into the same grid.
                Field<RadioButton>(deals, "rdBulkBlockDeal").Checked = true;

                string[] bulk = Shown(grid, 0, "RELIANCE");
                Stop(deals);

                Assert.Contains("RELIANCE", bulk);
            }
        }

        [Fact]
        public void Deals_ASecondSearchListsEachRowOnce_AndTheRowTicks()
        {
            BrokerServerTests.LoginDemo2();
            using (var deals = new bulkblockdeals())
            using (Host(deals))
            {
                DataGridView grid = Field<DataGridView>(deals, "grideqty");
                Shown(grid, 0, "INFY");  // the insider trades the screen opens on, before the deals are asked for
                Field<RadioButton>(deals, "rdBulkBlockDeal").Checked = true;
                Shown(grid, 0, "SBIN");
                // The user searches, leaves the box (the searched rows stay), empties it and leaves it
                // (the full list comes back) and searches again.
                TextBox search = Field<TextBox>(deals, "txt_StockName");
                // The Leave handler is invoked directly with the search box as sender, in place of
                // focus leaving the box.
                MethodInfo leave = typeof(bulkblockdeals).GetMethod("txt_StockName_Leave", BindingFlags.Instance | BindingFlags.NonPublic);
                search.Text = "SB";
                leave.Invoke(deals, new object[] { search, EventArgs.Empty });
                // A snapshot taken after the first search, when only rows matching "SB" should
                // remain.
                object[] kept = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray();
                search.Text = string.Empty;
                leave.Invoke(deals, new object[] { search, EventArgs.Empty });
                // The text is set without calling Leave. The assertion below expects a single SBIN
                // row, so searching again must not list any row twice.
                search.Text = "SBI";
                object[] listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray();
                DataGridViewCell ltp = grid.Rows[0].Cells["LTP"];
                // Zeroing the LTP cell lets the wait detect a later streamed price being written
                // into the row.
                ltp.Value = "0";
                bool ticked = BrokerServerTests.WaitFor(() => Convert.ToDouble(ltp.Value) != 0);
                Stop(deals);

                Assert.Equal(new[] { "SBIN" }, kept);
                Assert.Equal(new[] { "SBIN" }, listed);
                Assert.True(ticked);
            }
        }

        [Fact]
        public void Deals_EscapeInTheGridClosesItsPanel()
        {
            BrokerServerTests.LoginDemo2();
            var deals = new bulkblockdeals { Dock = DockStyle.Fill };
            // The screen sits inside a docking panel, and the assertions below check that Escape
            // detaches this panel from the form.
            var panel = new M4DockingPanel(1200, 600);
            using (var form = new Form { Width = 1200, Height = 600 })
            {
                panel.Controls.Add(deals);
                form.Controls.Add(panel);
                form.Show();
                Shown(Field<DataGridView>(deals, "grideqty"), 0, "INFY");
                // Called with a null sender. Afterwards the panel must have no parent and the
                // screen must be disposed.
                typeof(bulkblockdeals).GetMethod("grideqty_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(deals, new object[] { null, new KeyEventArgs(Keys.Escape) });

                Assert.Null(panel.Parent);
                Assert.True(deals.IsDisposed);
            }
        }

        [Fact]
        public void Deals_AFailedFetchLeavesTheOtherViewsEnabled()
        {
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");  // nothing listens there: the fetch fails
            try
            {
                using (var deals = new bulkblockdeals())
                using (Host(deals))
                {
                    // Polls for up to 10 seconds. The radio button must become enabled even though
                    // the initial fetch failed.
                    bool enabled = BrokerServerTests.WaitFor(() => Field<RadioButton>(deals, "rdBulkBlockDeal").Enabled, 10);
                    Stop(deals);

                    Assert.True(enabled);
                }
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }
    }
}
