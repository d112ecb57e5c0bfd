/*
 * Tests for the equity statistics screen. Each test sets appidkey and the refresh rate, opens
 * MarketStatsEquity and waits for its first listing, then switches lists with radio buttons or
 * calls private handlers by reflection. The checks cover the grid rows, the request paths the
 * program prints to the console, and how full and mini ticks update a row's percent change.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrokerServer;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The equity statistics screen on the stand-in's replies (its host is BrokerServerTests').</summary>
    public class EquityStatsTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        [Fact]
        public void AllTimeHigh_ShowsItsRowsOnScreen()
        {
            frmMain.GInstance.appidkey = frmMain.GInstance.appidkey ?? string.Empty;
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the settings at start-up
            using (var screen = new MarketStatsEquity { Dock = DockStyle.Fill })
            using (var form = new Form { Width = 1400, Height = 800 })
            {
                form.Controls.Add(screen);
                form.Show();
                // The grid is found among all descendants. Single throws unless exactly one
                // control has this name.
                DataGridView grid = (DataGridView)screen.Controls.Find("symGridView1", true).Single();
                ((RadioButton)screen.Controls.Find("nRadioButtonAllHigh", true).Single()).Checked = true;
                // The Day High column marks the all-time-high layout, so the wait does not end on
                // the rows of the screen's first list.
                BrokerServerTests.WaitFor(() => grid.Rows.Count > 0 && grid.Columns.Cast<DataGridViewColumn>().Any(c => c.HeaderText == "Day High"), 30);
                // Lets the shown form finish layout and painting before the grid's height is
                // checked.
                Application.DoEvents();

                // The stand-in's RELIANCE opens at its all time high.
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells[0].Value as string == "RELIANCE");
                // With DockStyle.Fill in an 800-pixel-tall form, a grid 100 pixels tall or less
                // would mean the grid was not laid out to fill the screen.
                Assert.True(grid.Height > 100, "grid height " + grid.Height);
                form.Close();
            }
        }

        [Fact]
        public void FnOStocksPicked_AsksForTheFnOListThenAndOnAPeriodChange()
        {
            frmMain.GInstance.appidkey = frmMain.GInstance.appidkey ?? string.Empty;
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the settings at start-up
            TextWriter console = Console.Out;
            var printed = new StringWriter();
            using (var screen = new MarketStatsEquity())
            {
                DataGridView grid = (DataGridView)screen.Controls.Find("symGridView1", true).Single();
                BrokerServerTests.WaitFor(() => grid.Rows.Count > 0, 30);
                // Console output is captured only after the first listing, so the asserts see only
                // requests made from here on. Synchronized guards writes that may come from other
                // threads.
                Console.SetOut(TextWriter.Synchronized(printed));
                try
                {
                    // The popup's F&O Stocks row, as a click on it leaves the list.
                    var list = (IndicesDropDown)typeof(MarketStatsEquity).GetField("indicesDropDown1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                    list.SelectedExchange = "NSE";
                    // A doubled ampersand is how WinForms text shows a single "&" rather than a
                    // mnemonic.
                    list.SelectedIndex = "F&&O Stocks";
                    list.SelectedStreamingSymbol = "FNO_NSE";
                    // The selection handler is called directly, as a click on the popup would call
                    // it.
                    typeof(MarketStatsEquity).GetMethod("indicesDropDown1_SelectedIndexChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { list, EventArgs.Empty });
                    ((RadioButton)screen.Controls.Find("nRadioButtonWTD", true).Single()).Checked = true;
                    // Waits until the week-to-date request for gainers has been printed.
                    BrokerServerTests.WaitFor(() => printed.ToString().Contains("/WTD/gain"), 30);
                }
                finally
                {
                    // Restored in the finally so a failed wait does not leave later tests writing
                    // into the captured buffer.
                    Console.SetOut(console);
                }

                Assert.Contains("topgainerslosers/-NFO/FTD/gain", printed.ToString());
                Assert.Contains("topgainerslosers/-NFO/WTD/gain", printed.ToString());
            }
        }

        [Fact]
        public void WeekToDate_KeepsTheChangeOfARowWhileItTicks()
        {
            frmMain.GInstance.appidkey = frmMain.GInstance.appidkey ?? string.Empty;
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the settings at start-up
            using (var screen = new MarketStatsEquity())
            {
                DataGridView grid = (DataGridView)screen.Controls.Find("symGridView1", true).Single();
                Func<object> reliance = () => grid.Rows.Cast<SymGridViewRow>().Where(r => r.Symbol == "2885_NSE").Select(r => r.Cells["percentChange"].Value).FirstOrDefault();
                BrokerServerTests.WaitFor(() => grid.Rows.Count > 0, 30);  // the screen's own first request answered, so no late reply replaces the next
                ((RadioButton)screen.Controls.Find("nRadioButtonWTD", true).Single()).Checked = true;
                ((RadioButton)screen.Controls.Find("nRadioButtonMostActive", true).Single()).Checked = true;
                // RELIANCE's week began at 2400 (data.json), some 2 % below its price today.
                BrokerServerTests.WaitFor(() => Convert.ToDouble(reliance()) > 1, 30);
                double listed = Convert.ToDouble(reliance());
                // Ticked feeds the row a tick and reads the cell back, here comparing against the
                // tick's week change wChgp.
                double ticked = BrokerServerTests.Ticked("2885_NSE", reliance, t => t.wChgp);

                Assert.True(listed > 1, "RELIANCE's week change as listed: " + listed);
                // For example, a listed change of 2.1 lets the ticked value lie anywhere from 1.6
                // to 2.6.
                Assert.InRange(ticked, listed - 0.5, listed + 0.5);
            }
        }

        [Fact]
        public void WeekToDate_AMiniTickColoursTheChangeByTheWeeks()
        {
            frmMain.GInstance.appidkey = frmMain.GInstance.appidkey ?? string.Empty;
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the settings at start-up
            using (var screen = new MarketStatsEquity())
            {
                DataGridView grid = (DataGridView)screen.Controls.Find("symGridView1", true).Single();
                Func<SymGridViewRow> reliance = () => grid.Rows.Cast<SymGridViewRow>().FirstOrDefault(r => r.Symbol == "2885_NSE");
                BrokerServerTests.WaitFor(() => grid.Rows.Count > 0, 30);
                ((RadioButton)screen.Controls.Find("nRadioButtonWTD", true).Single()).Checked = true;
                ((RadioButton)screen.Controls.Find("nRadioButtonMostActive", true).Single()).Checked = true;
                BrokerServerTests.WaitFor(() => Convert.ToDouble(reliance()?.Cells["percentChange"].Value) > 1, 30);
                // Down on the day, up on the week.
                var tick = new MiniQuoteData { sym = "2885_NSE", ltp = "--", vol = "--", chgp = "-0.5", wChgp = "2" };
                // The private mini-tick handler is invoked directly on the test thread, so its
                // effect is visible right after the call returns.
                typeof(MarketStatsEquity).GetMethod("Streamer_eve_TouchlineMiniTick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { tick });

                Assert.Equal("2", reliance().Cells["percentChange"].Value);
                // The cell must be coloured by the positive week change, not by the negative day
                // change.
                Assert.Equal(Color.Chartreuse, reliance().Cells["percentChange"].Style.ForeColor);
            }
        }
    }
}
