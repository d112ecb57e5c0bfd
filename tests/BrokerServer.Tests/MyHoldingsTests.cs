/*
 * Checks that switching My Holdings' combo box to its second entry shows DEMO2's mutual fund
 * folio. The depository details are fetched into dpobj before the control is created, and the
 * control's BackgroundWorker "bw" is waited out so its first load cannot overlap the switch. dpobj
 * is cleared afterwards so later tests start without it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALNOTIA;
using Newtonsoft.Json;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>My Holdings' DP / MF choice against the stand-in.</summary>
    public class MyHoldingsTests
    {
        private static T Field<T>(object o, string name)
        {
            return (T)typeof(MyHoldings).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void ChoosingMF_ShowsTheFolios()
        {
            BrokerServerTests.LoginDemo2();
            // RunallLoginTasks' depository accounts (GAPI.GetDepositoryDetails), which the screen's DP list is filled from.
            frmMain.GInstance.dpobj = JsonConvert.DeserializeObject<List<DPRootObject>>(BrokerServerTests.Api.GetResponse("https://web.broker.example/api/Profile/GetDepositoryDetails", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, false, false, false, true, false, false));
            using (var form = new Form())
            {
                var holdings = new MyHoldings { Dock = DockStyle.Fill };
                form.Controls.Add(holdings);
                form.Show();
                BackgroundWorker dp = Field<BackgroundWorker>(holdings, "bw");
                // The wait's result is not asserted; it only lets the initial load finish.
                BrokerServerTests.WaitFor(() => !dp.IsBusy);

                // Setting SelectedIndex raises the change handler on this thread, and the
                // assertions follow at once, so the grid must be filled within this call.
                Field<ComboBox>(holdings, "cbholdings").SelectedIndex = 1;

                DataGridView grid = Field<DataGridView>(holdings, "dgvholdings");
                // Single() also requires that exactly one row is shown after the switch.
                Assert.Equal("DEMO LIQUID FUND - GROWTH (FDLF)", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Symbol"].Value);
                // The current value is compared as text, so the value must render as "10425" with
                // no decimals or separators.
                Assert.Equal("10425", grid.Rows[0].Cells["Currentvalue"].Value.ToString());
            }
            frmMain.GInstance.dpobj = null;
        }
    }
}
