/*
 * Hosts a Margincal control in a shown Form, adds one leg through adddata and pumps the message
 * loop until the combined-margin label no longer reads "-". Added saves Utils.RefrashRate before
 * the run and puts it back afterwards, because that static is shared with other test classes. The
 * first test compares the grid's Span and ExposureMargin cells with fixed fractions of the host
 * model's last price times the quantity. The second edits the quantity through private fields and
 * the save handler while web requests cannot reach the server, then checks that the row keeps its
 * old quantity.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The Margin Calculator's Add path (Margincal.adddata, as btnaddmain calls it) priced by the stand-in's span/calculate, and its quantity editor.</summary>
    public class MarginCalculatorTests
    {
        /// <summary>
        /// Shared with BrokerServerTests, so the market model read below is the same one the server
        /// prices from.
        /// </summary>
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        /// <summary>
        /// Reads a private Label by its field name through reflection. If the designer field is
        /// renamed, GetField returns null and the call throws a NullReferenceException instead of
        /// failing with a clear message.
        /// </summary>
        private static string Text(Margincal calc, string label)
        {
            return ((Label)typeof(Margincal).GetField(label, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(calc)).Text;
        }

        /// <summary>
        /// Removes the rupee sign and the thousands separators, then parses with the invariant
        /// culture. "₹1,234.50" therefore reads as 1234.5 whatever the machine's culture is.
        /// </summary>
        private static double Number(string text)
        {
            return double.Parse(text.Replace("₹", "").Replace(",", ""), CultureInfo.InvariantCulture);
        }

        /// <summary>Adds the leg as btnaddmain does and runs the checks once the combined margin is shown.</summary>
        private static void Added(Margincalgetdata leg, Action<Margincal> check)
        {
            // The current value is kept so that the finally block can put back what other tests
            // rely on.
            string rate = Utils.RefrashRate;
            // The grid's rows refresh on this many seconds.
            Utils.RefrashRate = "2";
            try
            {
                using (var form = new Form())
                {
                    var calc = new Margincal();
                    form.Controls.Add(calc);
                    form.Show();
                    // The list passed alongside the leg repeats the leg's own symbol, quantity and
                    // action.
                    calc.adddata(leg, new List<Marginlistadd> { new Marginlistadd { sym = leg.margsym, qty = leg.margqty, action = leg.margaction } }, 0);
                    // The wait is capped at 20 seconds. If the label still reads "-" after that,
                    // check still runs, and parsing the label then throws a FormatException.
                    DateTime until = DateTime.Now.AddSeconds(20);
                    while (Text(calc, "lbtotalmargin") == "-" && DateTime.Now < until)
                    {
                        // DoEvents lets the form run, on this thread, the timer and UI callbacks
                        // that fill the grid and the labels. A plain sleep would block them.
                        Application.DoEvents();
                    }
                    check(calc);
                }
            }
            finally
            {
                Utils.RefrashRate = rate;
            }
        }

        [Fact]
        public void AddedLeg_ShowsTheMarginTheServerComputes()
        {
            var leg = new Margincalgetdata { margsym = "2885_NSE", margcontract = "RELIANCE-EQ", margcompany = "RELIANCE", marginstumenttype = "EQ", margcepe = "XX", margexpdate = "", marglotsize = "1", margqty = "10", margaction = "BUY", margactionshort = "B" };
            Added(leg, calc =>
            {
                // RELIANCE at the model's price, 10 shares, at the equity rates: SPAN 20 %, exposure 5 % of the value.
                double value = Host.Market.Symbols["2885_NSE"].Ltp * 10;
                Assert.Equal(1, calc.gridmargin.Rows.Count);
                // Each bound allows 2 % either side. With a price of 2450 and 10 shares the value
                // is 24500, so Span must lie between 4802 and 4998.
                Assert.InRange(Number((string)calc.gridmargin.Rows[0].Cells["Span"].Value), value * 0.2 * 0.98, value * 0.2 * 1.02);
                Assert.InRange(Number((string)calc.gridmargin.Rows[0].Cells["ExposureMargin"].Value), value * 0.05 * 0.98, value * 0.05 * 1.02);
                // One leg: the combined total is the leg's own (priced by its own request, a tick apart).
                Assert.InRange(Number(Text(calc, "lbtotalmargin")), Number(Text(calc, "lbtotalmarginvalue")) * 0.98, Number(Text(calc, "lbtotalmarginvalue")) * 1.02);
                Assert.Equal("Strategies Added 1", Text(calc, "lbstatergy"));
            });
        }

        [Fact]
        public void EditedLeg_StaysWhenItsMarginRequestFails()
        {
            var leg = new Margincalgetdata { margsym = "2885_NSE", margexchange = "NSE", margcontract = "RELIANCE-EQ", margcompany = "RELIANCE", marginstumenttype = "EQ", margcepe = "XX", margexpdate = "", marglotsize = "1", margqty = "10", margaction = "BUY", margactionshort = "B" };
            Added(leg, calc =>
            {
                // The quantity editor saves 20 for the first row while the server cannot be reached.
                typeof(Margincal).GetField("mardata", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(calc, new Margincalgetdata { margsym = "2885_NSE", margexchange = "NSE", margcontract = "RELIANCE-EQ", margqty = "20", margaction = "BUY", margactionshort = "B" });
                ((Label)typeof(Margincal).GetField("lbindexfno", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(calc)).Text = "0";
                // The previous default proxy is kept so that finally can restore it. Until then,
                // every WebRequest without its own proxy goes to a closed local port and fails.
                IWebProxy proxy = WebRequest.DefaultWebProxy;
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
                try
                {
                    // Invoked with a null sender. The handler works from the mardata field and the
                    // label that were set above.
                    typeof(Margincal).GetMethod("btneditsave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(calc, new object[] { null, EventArgs.Empty });
                    // WaitFor is given a condition that never holds, so it simply waits its full 3
                    // seconds. This gives the failed request time to return before the proxy is
                    // restored.
                    BrokerServerTests.WaitFor(() => false, 3);
                }
                finally
                {
                    WebRequest.DefaultWebProxy = proxy;
                }
                Assert.Equal(1, calc.gridmargin.Rows.Count);
                // The quantity cell must still hold the original 10, which means the failed
                // request did not apply the edited 20.
                Assert.Equal("10", calc.gridmargin.Rows[0].Cells["Qty"].Value);
            });
        }
    }
}
