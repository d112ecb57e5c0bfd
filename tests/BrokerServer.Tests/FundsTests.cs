/*
 * Fund tests that log DEMO2 in through the shared static-data API and store the login reply and
 * account id on frmMain.GInstance. The payout test sends the add, history and cancel requests the
 * fund screens build. The verify test clicks a Verify row in the transfer history by reflection
 * and reads back the message box text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrokerServer;
using GALNOTIA;
using Newtonsoft.Json;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>A payout as the program's request builders send it to the stand-in (its host is BrokerServerTests').</summary>
    public class FundsTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        private static GetStaticData Api
        {
            get { return frmMain.GInstance.StaticDataInstance; }
        }

        private static void LoginDemo2()
        {
            // The password is validated before the TOTP login that follows.
            string check = Api.GetResponse("https://api.broker.example/edelmw-login/login/account/validatepassword/DEMO2", Api.Get_AuthLogin_RS("Demo@456", "127.0.0.1"), GetStaticData.Methods.POST, false);
            // The one-time code is computed from the secret and the current UTC time, so it
            // belongs to the time step of the call.
            string reply = Api.GetResponse("https://gateway.example/mw-login/login/account/DEMO2/totplogin", Api.GetTotpLogin("Demo@456", "TOTP", Totp.Code("KRSXG5CTMVRXEZLU", DateTime.UtcNow)), GetStaticData.Methods.POST, false, false, false, true, 2000000, false, false, true, true, false, false);
            // Both fields are set to the same deserialized login reply object.
            frmMain.GInstance.loginResponse = frmMain.GInstance.UserInfoRootObj = JsonConvert.DeserializeObject<UserInfoRootObject>(reply);
            frmMain.GInstance.AccID = "EQ10002";
        }

        [Fact]
        public void Payout_IsListedInTheHistoryAndCancelled()
        {
            LoginDemo2();

            // WithdrawPanel's and FundTransferHistoryNew's calls.
            string added = Api.GetResponse("https://api.trading.example/ixleza-eq/eq/fund/addpayout/EQ10002", Api.get_PayoutURL_RS("001122339999", "Demo Bank", "Pune", "rent", "1500", "DEMO0000789"), GetStaticData.Methods.POST, true, false, false, false, 2000000, false, false, false, true, false, false);
            // The history covers today only: the start and end dates are the same, written
            // month/day/year in the invariant culture.
            string history = Api.GetResponse("https://nd.broker.example/mw-eq/eq/fund/transferstatus/EQ10002?rTyp=PAYOUT&sDt=" + DateTime.Today.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "&eDt=" + DateTime.Today.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), null, GetStaticData.Methods.GET, true, false, false, false, 2000000, false, false, false, true, false, false);
            // The last transfer in today's history is taken to be the payout just added.
            NewFundHistoryTrnst row = JsonConvert.DeserializeObject<NewFundHistoryRootobject>(history).data.trnSt.Last();
            // Cancels that payout by its instruction number, using a DELETE request.
            string cancelled = Api.GetResponse("https://nd.broker.example/mw-eq/eq/fund/cancelpayout/EQ10002", Api.Get_CancelPayout_RS(row.instNo), GetStaticData.Methods.DELETE, true, false, false, false, 2000000, false, true, false, true, false, false);

            Assert.Contains("placed", JsonConvert.DeserializeObject<FundsRootObject>(added).data.msg);
            // Sent as "1500", the amount comes back with two decimals.
            Assert.Equal("1500.00", row.trnsAmt);
            Assert.Equal("true", row.cancel);
            Assert.Contains("cancelled", JsonConvert.DeserializeObject<CancelPayoutRootObject>(cancelled).data.msg);
        }

        [Fact]
        public void Verify_AnsweredWithAnInfoMessageOnly_ShowsTheMessage()
        {
            LoginDemo2();
            // The user name is switched to DEMO2 for the history screen and then set back to the
            // saved value at the end.
            string user = frmMain.GInstance.UserName;
            frmMain.GInstance.UserName = "DEMO2";
            using (var history = new FundTransferHistoryNew(null))
            {
                // A Verify row of a pay-in the server no longer has: it answers an info message without data.
                DataGridView grid = history.gridfndshistorystatus;
                // A row is added by hand, holding an instruction number and a Verify action.
                int row = grid.Rows.Add();
                grid.Rows[row].Cells["Instruction_Num"].Value = "PI1";
                grid.Rows[row].Cells["Edit"].Value = "Verify";

                try
                {
                    // Clicks the Edit column of that row through the screen's private handler.
                    typeof(FundTransferHistoryNew).GetMethod("gridfndshistorystatus_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(history, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["Edit"].Index, row) });
                }
                catch (TargetInvocationException e) when (e.InnerException is InvalidOperationException)
                {
                    // The program's message box needs the main window, absent here; its text is read back below.
                }

                // Reads the message box's private static _text field, which holds the text it was
                // last asked to show.
                Assert.Equal("No such pay-in PI1", typeof(MyMessagebox).GetField("_text", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
            }
            frmMain.GInstance.UserName = user;
        }
    }
}
