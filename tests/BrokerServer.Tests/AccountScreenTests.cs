using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The holding report and the add-funds pay-in against the stand-in (its host is BrokerServerTests').</summary>
    public class AccountScreenTests
    {
        /// <summary>
        /// Finds instance fields by name, public or not; a wrong name gives null from GetField and
        /// so a NullReferenceException, not a failed assert.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public AccountScreenTests()
        {
            // The grids' refresh rate in seconds, which the login reads from the user's settings.
            Utils.RefrashRate = "1";
        }

        [Fact]
        public void HoldingReport_OpensOnTheTradeableHoldings()
        {
            BrokerServerTests.LoginDemo2();
            using (var report = new HoldingReport())
            using (MarketEventsTests.Host(report))
            {
                DataGridView grid = Field<DataGridView>(report, "nM4DGVHolding");
                BrokerServerTests.WaitFor(() => grid.Rows.Count > 0);
                // The row count is read before Stop so the number asserted is the one that ended
                // the wait.
                int rows = grid.Rows.Count;
                MarketEventsTests.Stop(report);

                Assert.NotEqual(0, rows);
            }
        }

        [Fact]
        public void AddFunds_NetBankingPayInOpensThePaymentPage()
        {
            BrokerServerTests.LoginDemo2();
            // The pay-in reads the user name and writes its payment link into LinkDic under "Add
            // Funds", so both must exist before the click.
            frmMain.GInstance.UserName = "DEMO2";
            frmMain.GInstance.LinkDic = new Dictionary<string, string>();
            try
            {
                using (var funds = new FundsNew())
                {
                    InternetBanking nb = InternetBanking.GInstance;
                    Field<TextBox>(nb, "txtaddamount").Text = "500";
                    // The private click handler is called with a null sender, the same way the
                    // button would call it.
                    typeof(InternetBanking).GetMethod("btnpay_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(nb, new object[] { null, EventArgs.Empty });

                    // The link is fetched over HTTP and the page must echo the 500 typed into the
                    // amount box.
                    string page = new WebClient().DownloadString(frmMain.GInstance.LinkDic["Add Funds"]);
                    Assert.Contains("500", page);
                }
            }
            finally
            {
                frmMain.GInstance.LinkDic = null;
                frmMain.GInstance.UserName = null;
            }
        }
    }
}
