/*
 * Opens three tool windows and checks that each shows data from the server. The transaction log is
 * opened after a limit buy is placed, the margin lists once their grid has rows, and the tips
 * window once shown. Field reads private or public fields by name, so each check looks at the grid
 * or text box the user sees.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The transaction log, the margin lists and the tips window filled from the stand-in (its host is BrokerServerTests').</summary>
    public class ToolScreenTests
    {
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        [Fact]
        public void TransactionLog_ListsThePlacedOrder()
        {
            BrokerServerTests.LoginDemo2();
            // A limit buy of one unit at 1000 gives the log at least one order to list.
            BrokerServerTests.Place("1594_NSE", TradeType.BUY, OrderType.LIMIT, "1", "1000");

            using (var log = new ctlTransactionLog())
            {
                // The log is checked straight after construction, so it must be open and filled by
                // the time the constructor returns.
                Assert.True(log.openTransLog);
                Assert.NotEmpty(Field<DataGridView>(log, "outputListViewLog").Rows);
            }
        }

        [Fact]
        public void MarginLists_OpenOnTheIntradayList()
        {
            BrokerServerTests.LoginDemo2();
            using (var margins = new Marginfiles())
            {
                DataGridView grid = Field<DataGridView>(margins, "symGridView1");
                // The result of WaitFor is not asserted here; the NotEmpty check below fails if
                // the grid never filled.
                BrokerServerTests.WaitFor(() => grid.Rows.Count > 0);

                Assert.NotEmpty(grid.Rows);
            }
        }

        [Fact]
        public void Tips_ShowATipFromTheServer()
        {
            // Reading Host makes sure the shared server exists before the tips window asks it for
            // a tip.
            _ = BrokerServerTests.Host;
            using (var tips = new frmTipTricks())
            {
                tips.Show();

                Assert.False(string.IsNullOrEmpty(Field<TextBox>(tips, "txtbxtip").Text));
            }
        }
    }
}
