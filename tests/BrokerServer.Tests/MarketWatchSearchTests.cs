/*
 * Types a name into a user-defined market watch's search box, clicks the NSE share among the
 * suggestions and checks that its streaming symbol lands in the prices grid. AppDataPath is
 * pointed at a fresh temp folder and RefrashRate is set to "1" for the run. The finally block
 * deletes that folder and restores both values, so files the watch writes stay out of the real
 * profile. The contract files are loaded only if Bingolist is still empty, and that load is not
 * undone.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The market watch's search box over the contract file the stand-in serves (its host is BrokerServerTests').</summary>
    public class MarketWatchSearchTests
    {
        /// <summary>
        /// Looks fields up on DDFDataManager, public or not, so the object passed must be a
        /// DDFDataManager or derive from it, as the ctlData here does; otherwise GetValue throws.
        /// </summary>
        internal static T Field<T>(object o, string name)
        {
            return (T)typeof(DDFDataManager).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// Same lookup for private instance methods, used to fire the control's own event handlers.
        /// </summary>
        private static void Call(object o, string name, params object[] args)
        {
            typeof(DDFDataManager).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        [Fact]
        public void SearchBox_FindsASymbolAndAClickAddsItToTheList()
        {
            BrokerServerTests.LoginDemo2();
            string saved = frmMain.GInstance.AppDataPath;
            // The "N" format gives 32 hex digits without dashes, so each run gets its own folder.
            frmMain.GInstance.AppDataPath = Path.Combine(Path.GetTempPath(), "TX3SearchTests", Guid.NewGuid().ToString("N"));
            string rate = Utils.RefrashRate;
            Utils.RefrashRate = "1";
            try
            {
                if (!ContractFileCaching.Bingolist.Any())
                {
                    // The start's download and reading of the contract files.
                    typeof(frmMain).GetMethod("LoadContractFiles", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frmMain.GInstance, null);
                }
                using (var form = new Form { Width = 1200, Height = 600 })
                {
                    var watch = new ctlData { Dock = DockStyle.Fill, watchlistType = DDFDataManager.WatchlistTypes.UserDefined, watchlistName = "Search" };
                    form.Controls.Add(watch);
                    form.Show();
                    TextBox box = Field<TextBox>(watch, "searchtb");
                    DataGridView found = Field<DataGridView>(watch, "searchdgv");
                    DataGridView prices = Field<DataGridView>(watch, "dgvPrices");

                    box.Text = "reliance";
                    // Runs the search at once instead of waiting for the timer to fire.
                    Call(watch, "searchtim_Tick", null, EventArgs.Empty);
                    // The user clicks the NSE share among the suggestions (the contracts on it come first).
                    DataGridViewRow share = found.Rows.Cast<DataGridViewRow>().First(r => "NSE:RELIANCE".Equals(r.Cells[2].Value));
                    found.ClearSelection();
                    share.Selected = true;
                    Call(watch, "searchdgv_CellClick", found, new DataGridViewCellEventArgs(1, share.Index));
                    // The result of the wait is not asserted; if it times out, the Contains below
                    // is the check that fails.
                    BrokerServerTests.WaitFor(() => prices.Rows.Count > 0);

                    // Each grid row must be a SymGridViewRow, or the cast throws; 2885_NSE is the
                    // streaming symbol the share gets.
                    Assert.Contains(prices.Rows.Cast<DataGridViewRow>(), r => ((SymGridViewRow)r).Symbol == "2885_NSE");
                }
            }
            finally
            {
                // Recursive delete, so everything the watch wrote under the temp path goes with
                // the folder.
                Directory.Delete(frmMain.GInstance.AppDataPath, true);
                frmMain.GInstance.AppDataPath = saved;
                Utils.RefrashRate = rate;
            }
        }
    }
}
