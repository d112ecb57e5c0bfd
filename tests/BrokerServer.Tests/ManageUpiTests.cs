using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>Fund Transfer's Manage UPI IDs: its Manage button's window makes a second UPI id primary.</summary>
    public class ManageUpiTests
    {
        private static GetStaticData Api
        {
            get { return BrokerServerTests.Api; }
        }

        [Fact]
        public void ManageButton_OpensTheWindowThatSetsASecondIdPrimary()
        {
            BrokerServerTests.LoginDemo2();
            string user = frmMain.GInstance.UserName;
            frmMain.GInstance.UserName = "DEMO2";
            foreach (string upi in new[] { "demo2@dmb", "demo2.alt@dmb" })
            {
                // AddNewUPIIDs' call.
                Api.GetResponse("https://trade-api.example/mw-eq/eq/fund/upi/DEMO2", Api.saveupi(upi, "", "001122339999"), GetStaticData.Methods.POST, false, false, false, false, 200000, false, true, false, true, false, false);
            }
            using (var form = new Form())
            {
                var funds = new FundsNew { Dock = DockStyle.Fill };
                form.Controls.Add(funds);
                form.Show();
                string alt = funds.upilist.Single(u => u.Value[0] == "demo2.alt@dmb").Key;
                var manage = new ManageUpiId(funds.upilist, funds);
                bool clicked = false;
                var timer = new Timer { Interval = 200 };
                // The user's part in the opened window: tick Set Default on the second id, then close the window.
                timer.Tick += (s, e) =>
                {
                    Form window = Application.OpenForms.OfType<frmManageUPI>().FirstOrDefault();
                    if (window != null && !clicked)
                    {
                        var grid = (DataGridView)typeof(frmManageUPI).GetField("gridmanageupi", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                        DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => (string)r.Cells["UID"].Value == alt);
                        if (row == null)
                        {
                            return;  // the window's list is not filled yet (a throw here would leave Mono's exception box open over the dialog)
                        }
                        clicked = true;
                        try
                        {
                            typeof(frmManageUPI).GetMethod("gridmanageupi_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["cbsetdefault"].Index, row.Index) });
                        }
                        catch (TargetInvocationException ex) when (ex.InnerException is InvalidOperationException)
                        {
                            // The confirmation box is shown through the main window, which this host has not created.
                        }
                    }
                    else if (window != null)
                    {
                        window.Close();
                    }
                };
                timer.Start();

                typeof(ManageUpiId).GetMethod("nmanageid_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manage, new object[] { null, null });
                timer.Stop();
                funds.GetDetails();

                Assert.True(clicked);
                Assert.Equal("True", funds.upilist[alt][1]);
                Assert.Equal("False", funds.upilist.Single(u => u.Value[0] == "demo2@dmb").Value[1]);
            }
            frmMain.GInstance.UserName = user;
        }
    }
}
