using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALNOTIA;
using Newtonsoft.Json;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The holding report, its details and the add-funds pay-in against the stand-in (its host is BrokerServerTests').</summary>
    public class AccountScreenTests
    {
        /// <summary>
        /// Reads an instance field, public or not, declared on the object's runtime type; a wrong
        /// name makes GetField return null so GetValue throws, and a wrong T throws
        /// InvalidCastException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test in the class.
        /// </summary>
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
                // If no row came within WaitFor's 20 seconds, rows stays 0 and the assertion below
                // fails.
                int rows = grid.Rows.Count;
                MarketEventsTests.Stop(report);

                Assert.NotEqual(0, rows);
            }
        }

        [Fact]
        public void HoldingDetails_ShowNoMarginTradingQuantityForACashHolding()
        {
            BrokerServerTests.LoginDemo2();
            string reply = BrokerServerTests.Api.GetResponse("https://nd.tradinghost.example/eqmw/eq/holdings/v2/rmsholdings/" + frmMain.GInstance.AccID, null, GetStaticData.Methods.GET, true);
            // The first rmsHdg entry seeds the screen; an empty holdings list throws here.
            using (var details = new ViewDetails(JsonConvert.DeserializeObject<RootEQTradebleholding>(reply).data.rmsHdg[0]))
            using (MarketEventsTests.Host(details))
            {
                DataGridViewRow row = Field<DataGridView>(details, "grideqty").Rows[0];
                Assert.NotEqual("_", row.Cells["NrmlQty"].Value);
                // The reply has no margin-trading block for it.
                Assert.Equal("_", row.Cells["mtfqty"].Value);
            }
        }

        [Fact]
        public void AddFunds_NetBankingPayInOpensThePaymentPage()
        {
            BrokerServerTests.LoginDemo2();
            frmMain.GInstance.UserName = "DEMO2";
            // With a fresh dictionary the lookup below can only succeed if the click adds "Add
            // Funds"; a missing key throws KeyNotFoundException.
            frmMain.GInstance.LinkDic = new Dictionary<string, string>();
            try
            {
                using (var funds = new FundsNew())
                {
                    InternetBanking nb = InternetBanking.GInstance;
                    Field<TextBox>(nb, "txtaddamount").Text = "500";
                    typeof(InternetBanking).GetMethod("btnpay_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(nb, new object[] { null, EventArgs.Empty });

                    string page = new WebClient().DownloadString(frmMain.GInstance.LinkDic["Add Funds"]);
                    Assert.Contains("500", page);
                }
            }
            finally
            {
                // GInstance is shared with the other test classes, so both are cleared even when
                // the test fails.
                frmMain.GInstance.LinkDic = null;
                frmMain.GInstance.UserName = null;
            }
        }
    }
}
