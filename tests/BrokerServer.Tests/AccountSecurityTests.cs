using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrokerServer;
using GALNOTIA;
using GALNOTIA.ExternalTOTP;
using Newtonsoft.Json;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>
    /// Login Help, registration, online consent, change password and disable TOTP through their screens, and the legacy
    /// login's OTP window, against the stand-in (its host is BrokerServerTests'). The program's message box needs the
    /// main window, absent here: the text a screen gave it is read back from MyMessagebox.
    /// </summary>
    public class AccountSecurityTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        private static GetStaticData Api
        {
            // The main window's API client, whose session the other tests' logins set up.
            get { return frmMain.GInstance.StaticDataInstance; }
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Click(object screen, string handler)
        {
            // Calls the named private handler with a null sender and EventArgs.Empty, as a click
            // would, without needing the button itself.
            screen.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { null, EventArgs.Empty });
        }

        /// <summary>The text the program last gave its message box.</summary>
        private static string Shown()
        {
            return (string)typeof(MyMessagebox).GetField("_text", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        /// <summary>The OTP the stand-in printed for a key.</summary>
        private static string Otp(string key)
        {
            var otps = (Dictionary<string, string>)typeof(Services).GetField("otps", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Host.Services);
            lock (otps)
            {
                return otps[key];
            }
        }

        private static bool PasswordWorks(string uid, string pwd)
        {
            // Posts the login body built from the password to the validatepassword route for the
            // user, and returns the sts flag of the reply.
            string check = Api.GetResponse("https://api.broker.example/edelmw-login/login/account/validatepassword/" + uid, Api.Get_AuthLogin_RS(pwd, "127.0.0.1"), GetStaticData.Methods.POST, false);
            return JsonConvert.DeserializeObject<ValidatePwd>(check).data.sts;
        }

        [Fact]
        public void LoginHelp_ForgotPassword_SendsANewPassword()
        {
            using (var help = new LoginNeedHelp())
            {
                help.Show();
                Field<TextBox>(help, "txtLoginId").Text = "DEMO4";
                Field<TextBox>(help, "txtemailid").Text = "demo4@example.org";
                Field<TextBox>(help, "txtpanno").Text = "WXYZA9876B";
                Click(help, "nButton1_Click");

                Assert.Contains("new password has been sent", Shown());
            }
        }

        [Fact]
        public void Registration_TheMobilesOtpVerifiesIt()
        {
            // The registration screen takes its country list from approot, here one country with
            // code 65, so the OTP is filed under "+65 " plus the mobile number.
            frmMain.GInstance.approot = JsonConvert.DeserializeObject<APPRootObject>("{response:{data:{otp:{ctryLst:[{cCd:'65',dNm:'Singapore (+65)'}]}}}}");
            using (var register = new firsttimelogin())
            {
                register.Show();
                register.txtxmob.Text = "81234567";
                Click(register, "nButton1_Click");
                // The OTP window opens as its own form, so the test waits for it in
                // Application.OpenForms rather than reading it from the registration screen.
                Assert.True(BrokerServerTests.WaitFor(() => Application.OpenForms.OfType<OTPform>().Any()));
                using (OTPform otp = Application.OpenForms.OfType<OTPform>().Single())
                {
                    Field<TextBox>(otp, "txtotp").Text = Otp("+65 81234567");
                    Click(otp, "btnverify_Click");
                }

                Assert.Contains("is registered", Shown());
            }
        }

        [Fact]
        public void OnlineConsent_AcceptedOffersTheLoginIdChange()
        {
            frmMain.GInstance.UserInfoRootObj = new UserInfoRootObject { data = new UserInfoData { accTyp = "EQ" } };
            using (var consent = new changeUserName("DEMO3", true))
            {
                consent.Show();
                // Accept is clicked only once the consent text has loaded and starts with "STWT".
                Assert.True(BrokerServerTests.WaitFor(() => Field<RichTextBox>(consent, "richTextBox1").Text.StartsWith("STWT")));
                Click(consent, "Accept_Click");

                Assert.True(BrokerServerTests.WaitFor(() => Field<Panel>(consent, "panel2").Visible));
            }
        }

        [Fact]
        public void ChangePassword_TheNewPasswordLogsIn()
        {
            BrokerServerTests.LoginDemo2();
            // The current user name is saved so that finally can restore it after the test runs as
            // DEMO2.
            string user = frmMain.GInstance.UserName;
            frmMain.GInstance.UserName = "DEMO2";
            try
            {
                using (var change = new ChangePassword())
                {
                    change.Show();
                    Field<TextBox>(change, "txtOld").Text = "Demo@456";
                    Field<TextBox>(change, "txtNew").Text = "Next@456";
                    Field<TextBox>(change, "txtConfirm").Text = "Next@456";
                    Click(change, "btnSubmit_Click");
                }

                Assert.True(PasswordWorks("DEMO2", "Next@456"));
            }
            finally
            {
                frmMain.GInstance.UserName = user;
                Host.Market.Accounts["DEMO2"].Password = "Demo@456";
            }
        }

        [Fact]
        public void DisableTotp_ThePasswordOpensTheOtpCheck()
        {
            BrokerServerTests.LoginDemo2();
            bool asked = false;
            // The OTP check opens modal: it is seen and closed.
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (frmOTPVerification f in Application.OpenForms.OfType<frmOTPVerification>().ToList())
                {
                    asked = true;
                    f.Close();
                }
            };
            closer.Start();
            using (var disable = new frmDisableTOTP())
            {
                disable.Show();
                Field<TextBox>(disable, "txtPwd").Text = "Demo@456";
                Click(disable, "btnDisableTOTP_Click");
                // Waits for the timer to see the OTP check; the timer is disposed only after the
                // screen, so a late dialog is still closed.
                BrokerServerTests.WaitFor(() => asked);
            }
            closer.Dispose();

            Assert.True(asked);
        }

        [Fact]
        public void LegacyLogin_FrmOtpShowsThePromptOf2faquestions()
        {
            // LoginForm's legacy 2FA path (Is2FAMigration): the 2faquestions post, then frmOTP with its list.
            string reply = Api.GetResponse("https://api.broker.example/edelmw-login/login/accounts/DEMO1/2faquestions", Api.Get_AuthLogin_RS("Demo@123", "127.0.0.1"), GetStaticData.Methods.POST, false);
            // The question list is reshaped into (index, question) tuples, the form frmOTP takes.
            var list = JsonConvert.DeserializeObject<GetQuestionRootObject>(reply).data.qnLst.ConvertAll(n => Tuple.Create(n.idx, n.ques));
            using (var form = new GALNOTIA.Login2FA.frmOTP(list, "DEMO1", "Demo@123", null))
            {
                // The flag is reset after construction; only the question label read just below is
                // asserted.
                frmMain.GInstance.isMsg2FAShown = false;
                var label = (System.Windows.Forms.Label)typeof(GALNOTIA.Login2FA.frmOTP).GetField("questionLabel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

                Assert.Equal("Enter the OTP sent to your mobile number ending 3210", label.Text);
            }
        }
    }
}
