/*
 * Tests the start-up update check and three login paths. The update test edits the host's
 * minVersion and watches for a modal box. The password test captures console output to read the
 * SMS OTP. The logout test fills a My Holdings tab for DEMO1, logs off, logs in as DEMO2 and
 * refills the tab. The TOTP test computes an authenticator code. Type fills the numbered OTP
 * boxes, and CloseOtpWindow tears the OTP window down, since the login's own end does not run to
 * completion here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using GALNOTIA;
using GALNOTIA.ExternalTOTP;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The start's update check and the login's OTP and external-TOTP steps against the stand-in (its host is BrokerServerTests').</summary>
    public class StartAndLoginTests
    {
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// Puts each character in its own box: character i goes into txt(i+1), so a six-digit code
        /// fills txt1 to txt6. A code longer than the boxes makes GetField return null, and the
        /// next call on it throws.
        /// </summary>
        private static void Type(Control screen, string code)
        {
            for (int i = 0; i < code.Length; i++)
            {
                Field<TextBox>(screen, "txt" + (i + 1)).Text = code[i].ToString();
            }
        }

        /// <summary>
        /// Puts back what the login's end does (its menus are absent here, so it stops short): the OTP panel's Leave
        /// (its countdown and error handler go), the OTP window gone and isETOTP off.
        /// </summary>
        private static void CloseOtpWindow()
        {
            // Each panel's Leave handler is found by the name pattern TypeName_Leave. The ?? gives
            // an empty sequence when no OTP window exists, so this cleanup also runs after a login
            // that never opened one.
            foreach (Control panel in frmMain.GInstance.tOtpForm?.Controls.Cast<Control>().ToList() ?? Enumerable.Empty<Control>())
            {
                panel.GetType().GetMethod(panel.GetType().Name + "_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { panel, EventArgs.Empty });
            }
            frmMain.GInstance.tOtpForm?.Dispose();
            frmMain.GInstance.tOtpForm = null;
            frmMain.GInstance.isETOTP = false;
        }

        [Fact]
        public void UpdateCheck_AsksForTheUpdateOnlyBelowTheServersMinimumVersion()
        {
            // The update check reads minVersion from this private object of the host's services,
            // so editing it here changes what the next check sees.
            JObject data = (JObject)typeof(Services).GetField("data", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(BrokerServerTests.Host.Services);
            // Program is not reachable by name from the tests, so it is found in frmMain's
            // assembly and its static Updatecheck is invoked.
            MethodInfo check = typeof(frmMain).Assembly.GetType("GALNOTIA.Program").GetMethod("Updatecheck");
            string asked = null;
            // The mandatory-update box is dismissed (Cancel: neither Yes nor No, so the process is not ended).
            var closer = new System.Windows.Forms.Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    asked = f.Controls.Cast<Control>().Select(c => c.Text).FirstOrDefault(t => t.Contains("Mandatory")) ?? f.Text;
                    f.DialogResult = DialogResult.Cancel;
                }
            };
            closer.Start();
            try
            {
                // With the minimum version the host starts with, no box may appear.
                check.Invoke(null, null);
                Assert.Null(asked);

                // A minimum of 999.0 is above the running version, so the check must ask.
                data["minVersion"] = "999.0";
                check.Invoke(null, null);
                Assert.NotNull(asked);
            }
            finally
            {
                closer.Dispose();
                // Restored to the host's starting value for the other tests.
                data["minVersion"] = "0.0.0.0";
            }
        }

        [Fact]
        public void PasswordThenSmsOtp_LogsIn()
        {
            TextWriter console = Console.Out;
            var printed = new StringWriter();
            // The SMS OTP is read from what the login prints. The writer is synchronized in case
            // output arrives from more than one thread.
            Console.SetOut(TextWriter.Synchronized(printed));
            // AccID is cleared so the wait below sees only the value this login sets.
            frmMain.GInstance.AccID = null;
            try
            {
                using (var login = new LoginForm(true, true))
                {
                    login.Show();
                    Field<TextBox>(login, "txtUserId").Text = "DEMO1";
                    Field<TextBox>(login, "txtPassword").Text = "Demo@123";
                    login.GetType().GetMethod("btnLogin_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, new object[] { null, EventArgs.Empty });
                    // Takes the digits after "OTP for DEMO1: "; if nothing matches, the code is
                    // empty and Type enters nothing.
                    string otp = Regex.Match(printed.ToString(), @"OTP for DEMO1: (\d+)").Groups[1].Value;
                    VerifyOTP screen = frmMain.GInstance.tOtpForm.Controls.OfType<VerifyOTP>().Single();

                    // No button is pressed: entering the digits alone must complete the login,
                    // which is why the next line waits on AccID.
                    Type(screen, otp);
                    BrokerServerTests.WaitFor(() => frmMain.GInstance.AccID != null);

                    Assert.Equal("EQ10001", frmMain.GInstance.AccID);
                }
            }
            finally
            {
                // The OTP window is torn down before the console is restored.
                CloseOtpWindow();
                Console.SetOut(console);
            }
        }

        /// <summary>
        /// File > Logout, then another user's login: the logout empties a restored My Holdings tab that DEMO1's login
        /// filled, so DEMO2's login fills it with DEMO2's holdings alone (the fill keeps the rows it finds); it also
        /// forgets the holdings that Account > Holdings keeps.
        /// </summary>
        [Fact]
        public void LogoutThenAnotherUsersLogin_FillsTheHoldingsTabFromTheNewAccountAlone()
        {
            BrokerServerTests.LoginDemo2();
            frmMain main = frmMain.GInstance;
            MethodInfo fill = typeof(frmMain).GetMethod("FillFromAccount", BindingFlags.Instance | BindingFlags.NonPublic);
            // The watchlist API setting is saved, turned OFF for the test and restored in finally.
            string config = main.New_watch_list_Api_Config;
            main.New_watch_list_Api_Config = "OFF";
            main.appidkey = main.appidkey ?? string.Empty;
            // Expected symbols are taken per account while logged in as that account: DEMO2's are
            // read first, then DEMO1's, whose login stays active for the first fill.
            List<string> demo2 = MarketWatchTests.Account("My Holdings").Item2.Select(r => r.streamingSymbol).ToList();
            BrokerServerTests.LoginDemo1();
            main.UserName = "DEMO1";
            List<string> demo1 = MarketWatchTests.Account("My Holdings").Item2.Select(r => r.streamingSymbol).ToList();
            // A row is made only for a symbol of the contract cache, which holds no equity here.
            List<string> unknown = demo1.Union(demo2).Where(s => !ContractFileCaching.sym2BSI.ContainsKey(s)).ToList();
            // Each missing symbol gets a minimal NSE entry; if a holding were absent from sym2BSI,
            // no row would be built for it and the counts below could not match.
            unknown.ForEach(s => ContractFileCaching.sym2BSI[s] = new BasicStockInformation { StreamingSymbol = s, Exchange = "NSE" });
            // A null refresh rate becomes two seconds; an existing one is kept.
            Utils.RefrashRate = Utils.RefrashRate ?? "2";
            List<string> watch = main.userDefinedWatch;
            main.userDefinedWatch = new List<string>();
            main.m_DocMan = new NDocumentManager();
            // The tab as the layout restores it.
            var holdings = new ctlData { Dock = DockStyle.Fill, watchlistType = DDFDataManager.WatchlistTypes.UserDefined, watchlistName = "My Holdings" };
            main.m_DocMan.AddDocument(new NUIDocument("My Holdings", -1, holdings));
            DataGridView prices = MarketWatchSearchTests.Field<DataGridView>(holdings, "dgvPrices");
            // Rows are compared as sorted symbol lists, so grid order does not matter. Every row
            // must be a SymGridViewRow, or the cast throws.
            Func<List<string>> rows = () => prices.Rows.Cast<SymGridViewRow>().Select(r => r.Symbol).OrderBy(s => s).ToList();
            try
            {
                using (var form = new Form())
                {
                    form.Controls.Add(main.m_DocMan.Host);
                    form.Show();
                    // FillFromAccount is private; it is called with the tab and its name, as a
                    // restored layout would call it.
                    fill.Invoke(main, new object[] { holdings, "My Holdings" });
                    Assert.True(BrokerServerTests.WaitFor(() => rows().Count == demo1.Count));

                    // One entry is put in the Holdings list so the logout has something to clear;
                    // Assert.Empty then shows the log-off listener emptied it.
                    HoldingReport.mtfhdg.Add(new RmsHdgEQTradebleholding());  // DEMO1's Holdings as it keeps them
                    main.StaticDataInstance_LogOffListener(false, EventArgs.Empty);
                    Assert.Empty(HoldingReport.mtfhdg);  // the next user's Holdings fetches its own
                    BrokerServerTests.LoginDemo2();
                    fill.Invoke(main, new object[] { holdings, "My Holdings" });
                    // Waits until all of DEMO2's symbols are shown. The equality check after it
                    // also fails if any DEMO1-only row survived the logout.
                    BrokerServerTests.WaitFor(() => demo2.All(rows().Contains));

                    Assert.Equal(demo2.OrderBy(s => s), rows());
                }
            }
            finally
            {
                main.m_DocMan = null;
                main.userDefinedWatch = watch;
                main.New_watch_list_Api_Config = config;
                // Only the entries added above are removed from the shared contract cache.
                unknown.ForEach(s => ContractFileCaching.sym2BSI.Remove(s));
            }
        }

        [Fact]
        public void ExternalTotp_AppCodeLogsIn()
        {
            frmMain.GInstance.AccID = null;
            frmMain.GInstance.EtotpKey = "DEMO2";
            frmMain.GInstance.EtotpVal = "Demo@456";
            frmMain.GInstance.ShowOTPForm(true, false, false, true);
            try
            {
                ETOTP screen = frmMain.GInstance.tOtpForm.Controls.OfType<ETOTP>().Single();

                // The code is computed for the current UTC time from the account's shared secret,
                // as an authenticator app would compute it.
                Type(screen, Totp.Code("KRSXG5CTMVRXEZLU", DateTime.UtcNow));
                BrokerServerTests.WaitFor(() => frmMain.GInstance.AccID != null);

                Assert.Equal("EQ10002", frmMain.GInstance.AccID);
            }
            finally
            {
                CloseOtpWindow();
            }
        }
    }
}
