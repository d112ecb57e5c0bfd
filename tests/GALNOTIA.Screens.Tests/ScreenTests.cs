/*
 * Drives the login, trade book and alert screens against a LocalServer. Each test checks the URL
 * path and body the screen sends and how the screen shows the reply. The constructor installs a
 * shell frmMain as the shared instance, and each test sets on it only the state its screen reads.
 * Private controls and click handlers are reached by reflection through Field and Click.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using GALNOTIA;
using GALNOTIA.Controls;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GALNOTIA.Screens.Tests
{
    public class ScreenTests
    {
        public ScreenTests()
        {
            // GetUninitializedObject runs no constructor and no field initialisers, so no window
            // is made and every field starts at its default. xUnit creates a new test-class
            // instance per test, so each test starts from a fresh shell.
            frmMain.GInstance = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            frmMain.GInstance.StaticDataInstance = GetStaticData.getStaticDataInstance;
        }

        private static T Field<T>(object o, string name)
        {
            // If no field has that name, GetField returns null and the call throws, which fails
            // the test.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Click(object form, string handler)
        {
            // This calls the handler with a null sender and empty args, as a button click would,
            // without showing the form.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void LoginRejectsAnEmptyUserIdWithoutSending()
        {
            // The rejection must happen before any send, which Assert.Empty on Requests checks.
            // The "{}" reply is only what a stray request would get.
            using (var server = new LocalServer("https://api.broker.example/edelmw-login/", "{}"))
            using (var login = new LoginForm(true, true))
            {
                Field<TextBox>(login, "txtPassword").Text = "secret";
                Click(login, "btnLogin_Click");

                Assert.Equal("Please enter User ID.", Field<Label>(login, "lblError").Text);
                Assert.Empty(server.Requests);
            }
        }

        [Fact]
        public void LoginPostsTheAuthLoginBodyForTheUser()
        {
            // The reply carries sts false with a msg, and the test expects that msg to appear in
            // lblError.
            using (var server = new LocalServer("https://api.broker.example/edelmw-login/", @"{""data"":{""sts"":false,""msg"":""Invalid password""}}"))
            using (var login = new LoginForm(true, true))
            {
                Field<TextBox>(login, "txtUserId").Text = "AB123";
                Field<TextBox>(login, "txtPassword").Text = "secret";
                Click(login, "btnLogin_Click");

                var request = Assert.Single(server.Requests);
                // The typed user ID "AB123" becomes the last segment of the login path.
                Assert.Equal("/edelmw-login/login/account/validatepassword/AB123", request.Item1);
                GetStaticData data = GetStaticData.getStaticDataInstance;
                // The expected body is built by GetStaticData from the same password and local IP,
                // so the test follows that format rather than a fixed string.
                Assert.Equal(data.Get_AuthLogin_RS("secret", data.GetLocalIPAddress()), request.Item2);
                Assert.Equal("Invalid password", Field<Label>(login, "lblError").Text);
            }
        }

        [Fact]
        public void TradeBookFillsItsGridFromTheTradeBookReply()
        {
            frmMain.GInstance.IsLoggedIn = true;
            frmMain.GInstance.AccID = "A1";
            frmMain.GInstance.JSessionID = "S1";
            // An uninitialised ReportSynthesizer gets only an empty dict_OpenTrades, so that one
            // field is not null. Everything else stays at its default.
            var synth = (ReportSynthesizer)FormatterServices.GetUninitializedObject(typeof(ReportSynthesizer));
            typeof(ReportSynthesizer).GetField("dict_OpenTrades", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(synth, new Dictionary<string, TradeBookTrade>());
            frmMain.GInstance.ReportSynth = synth;
            // The trades have epochTim 1700000000 and 1700000600. The grid is expected to list the
            // later trade, T2, first.
            string reply = @"{""data"":{""type"":""trade"",""trade"":[
                {""trdID"":""T1"",""ordID"":""O1"",""flID"":""F1"",""trdSym"":""INFY-EQ"",""trsTyp"":""BUY"",""flQty"":""10"",""flPrc"":""1500.50"",""epochTim"":""1700000000""},
                {""trdID"":""T2"",""ordID"":""O2"",""flID"":""F2"",""trdSym"":""TCS-EQ"",""trsTyp"":""SELL"",""flQty"":""5"",""flPrc"":""3500.00"",""epochTim"":""1700000600""}]}}";

            using (var server = new LocalServer("https://trading-api.example/", reply))
            {
                TradeBook book = TradeBook.getInstance();
                book.LoadTradeBook();

                // AccID "A1" set above ends the trade book path.
                Assert.Equal("/mw-eq/eq/tradebook/v1/A1", Assert.Single(server.Requests).Item1);
                Assert.Equal(2, book.DGVTradeBook.Rows.Count);
                Assert.Equal("T2", book.DGVTradeBook.Rows[0].Cells["TradeNumber"].Value);
                Assert.Equal("INFY-EQ", book.DGVTradeBook.Rows[1].Cells["TradingSymbol"].Value);
                // The price is expected exactly as sent, "1500.50", with the trailing zero kept.
                Assert.Equal("1500.50", book.DGVTradeBook.Rows[1].Cells["Price"].Value);
            }
        }

        [Fact]
        public void SetAlertPostsTheAlertForTheChosenSymbol()
        {
            // eqAccID "A1" becomes the last segment of the alerts path checked below.
            frmMain.GInstance.UserInfoRootObj = new UserInfoRootObject { data = new UserInfoData { accs = new UserInfoAccs { eqAccID = "A1" } } };
            var bsi = new BasicStockInformation { StreamingSymbol = "2885_NSE", Exchange = "NSE", Symbol = "RELIANCE" };
            using (var server = new LocalServer("https://api.broker.example/mw-eq/", "{}"))
            using (var alert = new SetAlert(bsi, AlertType.Fresh, null))
            {
                Field<TextBox>(alert, "txtValue").Text = "2500";
                // Condition index 1 is expected to go out as cnd "GE".
                Field<ComboBox>(alert, "cbCondition").SelectedIndex = 1;
                Click(alert, "btnSet_Click");

                var request = Assert.Single(server.Requests);
                Assert.Equal("/mw-eq/eq/alerts/A1", request.Item1);
                JObject body = JObject.Parse(request.Item2);
                // sym carries the StreamingSymbol "2885_NSE", not the Symbol "RELIANCE".
                Assert.Equal("2885_NSE", (string)body["sym"]);
                Assert.Equal("2500", (string)body["val"]);
                Assert.Equal("GE", (string)body["cnd"]);
            }
        }
    }
}
