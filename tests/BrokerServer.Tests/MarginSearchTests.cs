/*
 * Checks that picking a BANKNIFTY index future in the Margin Calculator's search results sets that
 * leg's lot size and quantity. Margincal's private controls and handlers are reached by
 * reflection. The search timer's tick is called by hand so the search runs at once instead of
 * waiting for the timer. The NFO contract cache is loaded only when it was empty, so the finally
 * block undoes only a load made here.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The Margin Calculator's search box over the stand-in's contract file (its host is BrokerServerTests').</summary>
    public class MarginSearchTests
    {
        /// <summary>
        /// Reads a private instance field by name. A renamed field makes GetField return null and
        /// the GetValue call then throws, so the test fails instead of reading a wrong control.
        /// </summary>
        private static object Member(Margincal calc, string name)
        {
            return typeof(Margincal).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(calc);
        }

        /// <summary>
        /// Invokes a private instance method. An exception thrown by the handler arrives wrapped in
        /// a TargetInvocationException.
        /// </summary>
        private static void Call(Margincal calc, string name, params object[] args)
        {
            typeof(Margincal).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(calc, args);
        }

        [Fact]
        public void PickedFuture_BecomesTheLegWithItsLot()
        {
            BrokerServerTests.LoginDemo2();
            bool loaded = ContractFileCaching.NFOdick.Any();
            if (!loaded)
            {
                DerivativesTests.LoadContracts();
            }
            try
            {
                // NFOdick is indexed by instrument type, then by symbol. Item3 holds that symbol's
                // contracts, and the first of them is used.
                BasicStockInformation future = ContractFileCaching.NFOdick["FUTIDX"]["BANKNIFTY"].Item3.First();
                using (var form = new Form { Width = 1200, Height = 600 })
                {
                    var calc = new Margincal();
                    form.Controls.Add(calc);
                    form.Show();
                    var box = (TextBox)Member(calc, "searchtb");
                    var found = (DataGridView)Member(calc, "searchdgv");

                    // The lower-cased text checks that the search matches names regardless of
                    // case.
                    box.Text = future.CompanyName.ToLower();
                    Call(calc, "searchtim_Tick", null, EventArgs.Empty);
                    // Column 1 of the results holds the company name. The matching row is made the
                    // only selected one, as a user's click would leave it, before the click
                    // handler runs.
                    DataGridViewRow row = found.Rows.Cast<DataGridViewRow>().First(r => future.CompanyName.Equals(r.Cells[1].Value));
                    found.ClearSelection();
                    row.Selected = true;
                    Call(calc, "searchdgv_CellClick", found, new DataGridViewCellEventArgs(1, row.Index));

                    // The pick is the leg Add takes: one lot of that contract.
                    Assert.Equal(future.LotSize, ((Label)Member(calc, "lblotsize")).Text);
                    Assert.Equal(future.LotSize, ((TextBox)Member(calc, "txtqty")).Text);
                }
            }
            finally
            {
                if (!loaded)
                {
                    DerivativesTests.Unload();
                }
            }
        }
    }
}
