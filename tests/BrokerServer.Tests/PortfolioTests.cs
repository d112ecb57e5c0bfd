/*
 * Hosts the portfolio and P&L user controls on throwaway Forms after LoginDemo2 and checks their
 * grids and labels. Private loaders and fields are reached through the Run and Field helpers. The
 * controls' row highlight timer reads Utils.RefrashRate when they start, so four of the five tests
 * set it to "2" before building the control and restore the saved value once the form is disposed.
 * The history test places a real market buy first, so the grid has a new trade to add to the
 * running quantity.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrokerServer;
using GALNOTIA;
using Newtonsoft.Json;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The Portfolio screen's tabs and the P&amp;L screen's transaction history against the stand-in.</summary>
    public class PortfolioTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        /// <summary>
        /// Looks only at the runtime type's own instance fields, public or not; an inherited
        /// private field is not found, and a missing name makes the cast of null's GetValue throw.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// Finds non-public instance methods only; args must match the method's parameters, and any
        /// exception it throws arrives wrapped in TargetInvocationException.
        /// </summary>
        private static void Run(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        [Fact]
        public void Portfolio_HeaderDiffers_RowsStreamAndSitInTheirColumns()
        {
            BrokerServerTests.LoginDemo2();
            string rate = Utils.RefrashRate;
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the settings at start-up
            using (var form = new Form())
            {
                var portfolio = new PortFolio { Dock = DockStyle.Fill };
                form.Controls.Add(portfolio);
                form.Show();

                Run(portfolio, "GetPortFolioEquity");
                string invested = Field<Label>(portfolio, "lblEEQTHV").Text, current = Field<Label>(portfolio, "lblEQcv").Text;
                // Taken before the ETF load replaces the grid's rows.
                string equityKey = portfolio.mportfolio.Rows[0].Symbol;
                Run(portfolio, "GetPortFolioetf");
                string etf = (string)portfolio.mportfolio.Rows[0].Cells["colinstrumentname"].Value;
                RootObjectMF mf = JsonConvert.DeserializeObject<RootObjectMF>(BrokerServerTests.Api.GetResponse("https://wealth.example/reports/api/reports/1.2/MFPNL/summary/true/false", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false));
                // Cleared so the fund's row, added by totalfillmf, is row 0.
                portfolio.mportfolio.Rows.Clear();
                Run(portfolio, "totalfillmf", mf.result.MFList[0]);

                Assert.NotEqual(invested, current);
                // The first equity row's symbol must be one the host's market knows, which is what
                // lets the row stream prices.
                Assert.True(Host.Market.Knows(equityKey));
                Assert.Equal("NIPPON INDIA ETF NIFTY BEES", etf);
                Assert.Equal("DEMO LIQUID FUND - GROWTH", portfolio.mportfolio.Rows[0].Cells["colinstrumentname"].Value);
                // Compared as strings, so the quantity must format the same way in the grid cell
                // and in Qty.
                Assert.Equal(mf.result.MFList[0].Qty.ToString(), portfolio.mportfolio.Rows[0].Cells["colQuantity"].Value.ToString());
            }
            // The four response fields are set to null in one chained assignment; they live on the
            // shared main window, which outlives this form.
            frmMain.GInstance.respsh = frmMain.GInstance.respMF = frmMain.GInstance.respshsummaryncd = frmMain.GInstance.respshsummaryetf = null;
            Utils.RefrashRate = rate;
        }

        [Fact]
        public void PortfolioPnl_PricesMoveWithTheStream()
        {
            BrokerServerTests.LoginDemo2();
            // Streaming is started before the control loads, so ticks can arrive while the test
            // waits.
            BrokerServerTests.StreamUp();
            string rate = Utils.RefrashRate;
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the settings at start-up
            using (var form = new Form { Width = 1300, Height = 600 })
            {
                var pnl = new PortFolioUc { Dock = DockStyle.Fill };
                form.Controls.Add(pnl);
                form.Show();
                Assert.True(BrokerServerTests.WaitFor(() => pnl.mportfolio.Rows.Count > 0));
                // Snapshot by row position; the later check compares row i with loaded[i], so it
                // assumes the same rows in the same order.
                double[] loaded = pnl.mportfolio.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDouble(r.Cells["colLastPrice"].Value)).ToArray();

                // The rows' last prices follow the ticks of the symbols they stream.
                Assert.True(BrokerServerTests.WaitFor(() => pnl.mportfolio.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDouble(r.Cells["colLastPrice"].Value)).Where((ltp, i) => ltp != loaded[i]).Any()));
            }
            Utils.RefrashRate = rate;
        }

        [Fact]
        public void PortfolioPnl_ASearchMatchingSeveralRows_ShowsTheirSummedInvestment()
        {
            BrokerServerTests.LoginDemo2();
            string rate = Utils.RefrashRate;
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the settings at start-up
            using (var form = new Form { Width = 1300, Height = 600 })
            {
                var pnl = new PortFolioUc { Dock = DockStyle.Fill };
                form.Controls.Add(pnl);
                form.Show();
                // More than one row is needed, so the label must be a sum of several investments
                // and not a single row's value.
                Assert.True(BrokerServerTests.WaitFor(() => pnl.mportfolio.Rows.Count > 1));

                // Clicking the search box empties it, and empty text matches every row.
                Field<TextBox>(pnl, "txt_StockName").Text = string.Empty;
                // With the filter empty every row is visible, so this sums the whole grid.
                double invested = pnl.mportfolio.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDouble(r.Cells["colInvest"].Value));

                Assert.True(pnl.mportfolio.Rows.Count > 1);
                // The last argument rounds both values to 2 decimal places before comparing, so
                // 1234.564 matches a label of 1234.56.
                Assert.Equal(invested, Convert.ToDouble(Field<Label>(pnl, "lblIvestVal").Text), 2);
            }
            Utils.RefrashRate = rate;
        }

        [Fact]
        public void PortfolioPnl_AFourthClickOnAHeaderSortsAscendingAgain()
        {
            BrokerServerTests.LoginDemo2();
            string rate = Utils.RefrashRate;
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the settings at start-up
            using (var form = new Form { Width = 1300, Height = 600 })
            {
                var pnl = new PortFolioUc { Dock = DockStyle.Fill };
                form.Controls.Add(pnl);
                form.Show();
                Assert.True(BrokerServerTests.WaitFor(() => pnl.mportfolio.Rows.Count > 1));
                // Sorting checks are shared with the derivatives tests: this passes the P&L grid,
                // the name of its header-click handler and a predicate that returns true for any
                // argument.
                DerivativesTests.AssertAFourthClickSortsAscendingAgain(pnl, pnl.mportfolio, "mportfolio_ColumnHeaderMouseClick", g => true);
            }
            Utils.RefrashRate = rate;
        }

        [Fact]
        public void PnlTransactionHistory_OfAStock_ShowsItsTradesAndTheRunningQuantity()
        {
            BrokerServerTests.LoginDemo2();
            // One share at market price, product code, validity and trigger as the helper's
            // defaults.
            BrokerServerTests.Place("2885_NSE", TradeType.BUY, OrderType.MARKET, "1", "0");
            using (var form = new Form())
            {
                // ShowTransactionHsitory's opening of RELIANCE (scripIdentifier 2885, asset type EQ, held only).
                var history = new PortFolioTransactionHistory("2885", "EQ", "unrealised") { Dock = DockStyle.Fill };
                form.Controls.Add(history);
                form.Show();
                DataGridView grid = Field<DataGridView>(history, "gridpftransactiondetails");
                // Waits for at least two rows: the opening lot and the buy just placed.
                BrokerServerTests.WaitFor(() => grid.Rows.Count > 1);
                // Column 3 holds the cumulative quantity and column 2 the trade's own quantity.
                Func<int, double> cumulative = i => Convert.ToDouble(grid.Rows[i].Cells[3].Value);

                Assert.Equal("BUY", grid.Rows[0].Cells[1].Value);
                Assert.Equal("4", grid.Rows[0].Cells[2].Value.ToString());
                // Cumulative Qty: the opening lot's 4, and the delivery buy just placed adds its 1.
                Assert.Equal(4, cumulative(0));
                // Each trade adds its quantity: with only the opening lot and the new buy, this
                // compares 4 + 1 with 5.
                Assert.Equal(cumulative(grid.Rows.Count - 2) + 1, cumulative(grid.Rows.Count - 1));
            }
        }
    }
}
