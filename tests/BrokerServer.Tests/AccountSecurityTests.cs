using System;
using System.Collections.Generic;
using System.Reflection;
using BrokerServer;
using GALNOTIA;
using Newtonsoft.Json;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>
    /// Login help, registration, consent, change password, unlock and disable TOTP: the URLs and bodies the
    /// program's screens send, against the stand-in (its host is BrokerServerTests'). DEMO3 and DEMO4 are changed
    /// and put back; DEMO1 and DEMO2 keep their passwords.
    /// </summary>
    public class AccountSecurityTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;
        private const string Login = "https://login.broker.example/mw-login/login/";

        private static GetStaticData Api
        {
            get { return frmMain.GInstance.StaticDataInstance; }
        }

        /// <summary>The screens' way of calling: POST, no session, AppIdKey only.</summary>
        private static string Post(string url, object body)
        {
            return Api.GetResponse(url, body as string ?? JsonConvert.SerializeObject(body), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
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
            string check = Api.GetResponse("https://api.broker.example/edelmw-login/login/account/validatepassword/" + uid, Api.Get_AuthLogin_RS(pwd, "127.0.0.1"), GetStaticData.Methods.POST, false);
            return JsonConvert.DeserializeObject<ValidatePwd>(check).data.sts;
        }

        private static string Msg(string reply)
        {
            return JsonConvert.DeserializeObject<Rootunblocklogin>(reply).data.msg;
        }

        [Fact]
        public void LoginHelp_ResetPassword_NeedsTheUsersEmailAndPan()
        {
            string wrong = Post(Login + "accounts/DEMO4/resetpassword", new u<string, string, string>("demo4@example.org", "AAAAA0000A", "EQ"));
            string right = Post(Login + "accounts/DEMO4/resetpassword", new u<string, string, string>("demo4@example.org", "WXYZA9876B", "EQ"));
            string sent = Host.Market.Accounts["DEMO4"].Password;
            Host.Market.Accounts["DEMO4"].Password = "Demo@000";

            Assert.Contains("do not match", Msg(wrong));
            Assert.Contains("new password has been sent", Msg(right));
            Assert.NotEqual("Demo@000", sent);
        }

        [Fact]
        public void LoginHelp_YobForgotUserIdAndUnblock_AnswerOnlyMatchingDetails()
        {
            string yob = JsonConvert.DeserializeObject<getyobRootobject>(Post(Login + "accounts/DEMO1/yob", new u<string, string, string>("demo1@example.org", "ABCDE1234F", "EQ"))).data.msg;
            string id = Msg(Post(Login + "loginhelp/forgotuserid/v1", new bk<string, string, string, string, string>("9876543210", "demo1@example.org", "ABCDE1234F", "BOTH", "EQ")));
            string noId = Msg(Post(Login + "loginhelp/forgotuserid/v1", new bk<string, string, string, string, string>("9000000000", "demo1@example.org", "ABCDE1234F", "BOTH", "EQ")));
            string unblock = Msg(Post(Login + "loginhelp/unblockuser/v1/DEMO1", new u<string, string, string>("demo2@example.org", "ABCDE1234F", "EQ")));

            Assert.Contains("year of birth has been sent", yob);
            Assert.Contains("Login ID has been sent", id);
            Assert.Contains("No account matches", noId);
            Assert.Contains("do not match", unblock);
        }

        [Fact]
        public void ThreeWrongOtpsBlockUntilLoginHelpUnblocks()
        {
            Func<string, string> twoFaLogin = otp => Api.GetResponse("https://login.tradeapi.example/ixleza-login/login/account/2falogin/DEMO1", Api.GetVerifyAns("EQ", "Demo@123", otp), GetStaticData.Methods.POST, cookie_name_exclude: true, isAuthorizationRequired: true, sendBearerToken: true);
            PasswordWorks("DEMO1", "Demo@123");
            twoFaLogin("0");
            twoFaLogin("0");
            string blocked = twoFaLogin("0");
            string stillBlocked = twoFaLogin(Otp("DEMO1"));
            string unblocked = Msg(Post(Login + "loginhelp/unblockuser/v1/DEMO1", new u<string, string, string>("demo1@example.org", "ABCDE1234F", "EQ")));
            PasswordWorks("DEMO1", "Demo@123");
            string login = twoFaLogin(Otp("DEMO1"));

            Assert.Null(blocked);
            Assert.Null(stillBlocked);
            Assert.Contains("has been unblocked", unblocked);
            Assert.Equal("EQ10001", JsonConvert.DeserializeObject<UserInfoRootObject>(login).data.accs.eqAccID);
        }

        [Fact]
        public void ForgotPasswordWithOtp_SetsTheNewPasswordOnlyWithThePrintedOtp()
        {
            string ok = JsonConvert.DeserializeObject<forgot_Root>(Post("https://login.example/mw-login/login/loginhelp/otp/v1/DEMO4", new Panreq("WXYZA9876B", "EQ"))).data.msg;
            // A wrong OTP is refused with a message for the program's message box, which needs the main window (absent here).
            Assert.Throws<InvalidOperationException>(() => Post("https://api.broker.example/edelmw-login/login/loginhelp/setpassword/v1/DEMO4", new { otp = "0", nePwd = "Fresh@123", coPwd = "Fresh@123" }));
            string set = Post("https://api.broker.example/edelmw-login/login/loginhelp/setpassword/v1/DEMO4", new { otp = Otp("DEMO4"), nePwd = "Fresh@123", coPwd = "Fresh@123" });
            bool works = PasswordWorks("DEMO4", "Fresh@123");
            Host.Market.Accounts["DEMO4"].Password = "Demo@000";

            Assert.Equal("Ok", ok);
            Assert.Contains("password has been set", JsonConvert.DeserializeObject<RootSetPwd>(set).data.msg);
            Assert.True(works);
        }

        [Fact]
        public void Registration_MobileOfTheCountrysLengthIsVerifiedByItsOtp()
        {
            Func<string, RegisterResponse> reply = r => JsonConvert.DeserializeObject<RegisterRootObject>(r).response;
            RegisterResponse tooShort = reply(Post("https://api.example/services/Base/RegisterMobile/1.0.0", Api.RegisterMobile("91", "12345")));
            RegisterResponse sent = reply(Post("https://api.example/services/Base/RegisterMobile/1.0.0", Api.RegisterMobile("65", "81234567")));
            RegisterResponse wrongOtp = reply(Post("https://api.example/services/Base/ValidateOTP/1.0.0", Api.ValidateOTP("65", "81234567", "0")));
            RegisterResponse verified = reply(Post("https://api.example/services/Base/ValidateOTP/1.0.0", Api.ValidateOTP("65", "81234567", Otp("+65 81234567"))));

            Assert.Equal("EGO0001", tooShort.infoID);
            Assert.Equal("0", sent.infoID);
            Assert.Equal("EGO0002", wrongOtp.infoID);
            Assert.Equal("0", verified.infoID);
        }

        [Fact]
        public void ConsentThenChangeUserId_TheNewIdLogsIn()
        {
            const string url = "https://nd.broker.example/mw-login/login/";
            frmMain.GInstance.UserInfoRootObj = new UserInfoRootObject { data = new UserInfoData { accTyp = "EQ" } };
            string agreement = JsonConvert.DeserializeObject<GetConsentRootObject>(Api.GetResponse(url + "consent/stwt/DEMO3?seg=EQ", null, GetStaticData.Methods.GET)).data.agmt;
            bool accepted = JsonConvert.DeserializeObject<saveRootObject>(Api.GetResponse(url + "consent/stwt/DEMO3", Api.Saveconsent("EQ", "A"))).data.sts;
            string taken = Api.GetResponse(url + "accounts/DEMO3/changeuserid", Api.ChangeUserId("DEMO1"));
            string changed = Api.GetResponse(url + "accounts/DEMO3/changeuserid", Api.ChangeUserId("TRADER3"));
            bool works = PasswordWorks("TRADER3", "Demo@789");
            Api.GetResponse(url + "accounts/TRADER3/changeuserid", Api.ChangeUserId("DEMO3"));
            Host.Market.Accounts["DEMO3"].Profile["accs"]["eqstwt"] = false;
            Host.Market.Accounts["DEMO3"].Profile["accs"]["rstusr"] = true;

            Assert.StartsWith("STWT", agreement);
            Assert.True(accepted);
            Assert.Null(taken);
            Assert.Contains("changed to TRADER3", JsonConvert.DeserializeObject<changeRootObject>(changed).data.msg);
            Assert.True(works);
        }

        [Fact]
        public void ChangePassword_WrongOldPasswordIsRefusedTheRightOneChangesIt()
        {
            Api.GetResponse("https://api.broker.example/edelmw-login/login/account/validatepassword/DEMO4", Api.Get_AuthLogin_RS("Demo@000", "127.0.0.1"), GetStaticData.Methods.POST, false);
            Api.GetResponse("https://login.tradeapi.example/ixleza-login/login/account/2falogin/DEMO4", Api.GetVerifyAns("EQ", "Demo@000", Otp("DEMO4")), GetStaticData.Methods.POST, cookie_name_exclude: true, isAuthorizationRequired: true, sendBearerToken: true);
            ErrorRootObject refusal = null;
            EventHandler<ErrorRootObject> seen = (s, e) => refusal = e;
            Api.PwdChngEvent += seen;
            frmMain.GInstance.isPwdChng = true;
            string wrong = Api.GetResponse("https://api.broker.example/edelmw-login/login/accounts/DEMO4/changepassword", Api.Get_ChangePassword_RS("Next@123", "Next@123", "Wrong@1"), GetStaticData.Methods.PUT, true);
            string right = Api.GetResponse("https://api.broker.example/edelmw-login/login/accounts/DEMO4/changepassword", Api.Get_ChangePassword_RS("Next@123", "Next@123", "Demo@000"), GetStaticData.Methods.PUT, true);
            frmMain.GInstance.isPwdChng = false;
            Api.PwdChngEvent -= seen;
            bool works = PasswordWorks("DEMO4", "Next@123");
            Host.Market.Accounts["DEMO4"].Password = "Demo@000";

            Assert.Null(wrong);
            Assert.Equal("Old password is incorrect.", refusal.error.errMsg);
            Assert.Contains("changed successfully", JsonConvert.DeserializeObject<RootSetPwd>(right).data.msg);
            Assert.True(works);
        }

        [Fact]
        public void Unlock_PostsThePasswordAndAWrongOneIsRefused()
        {
            string wrong = Post("https://api.example/login/accounts/DEMO1/2faquestions", Api.Get_AuthLogin_RS("Wrong@1", "127.0.0.1"));
            string right = Post("https://api.example/login/accounts/DEMO1/2faquestions", Api.Get_AuthLogin_RS("Demo@123", "127.0.0.1"));

            Assert.Null(wrong);
            Assert.NotEmpty(JsonConvert.DeserializeObject<GetQuestionRootObject>(right).data.qnLst);
        }

        [Fact]
        public void LegacyLogin_FrmOtpShowsThePromptOf2faquestions()
        {
            // LoginForm's legacy 2FA path (Is2FAMigration): the 2faquestions post, then frmOTP with its list.
            string reply = Api.GetResponse("https://api.broker.example/edelmw-login/login/accounts/DEMO1/2faquestions", Api.Get_AuthLogin_RS("Demo@123", "127.0.0.1"), GetStaticData.Methods.POST, false);
            var list = JsonConvert.DeserializeObject<GetQuestionRootObject>(reply).data.qnLst.ConvertAll(n => Tuple.Create(n.idx, n.ques));
            using (var form = new GALNOTIA.Login2FA.frmOTP(list, "DEMO1", "Demo@123", null))
            {
                frmMain.GInstance.isMsg2FAShown = false;
                var label = (System.Windows.Forms.Label)typeof(GALNOTIA.Login2FA.frmOTP).GetField("questionLabel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

                Assert.Equal("Enter the OTP sent to your mobile number ending 3210", label.Text);
            }
        }

        [Fact]
        public void DisableTotp_TheSmsOtpSwitchesDemo2ToTheOtpLogin()
        {
            BrokerServerTests.LoginDemo2();
            Account demo2 = Host.Market.Accounts["DEMO2"];
            string check = Api.GetResponse(Login + "account/validateuidpwd/DEMO2", Api.ValidateUidPwd("Demo@456"), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, true, false, true, false, false);
            string sent = Api.GetResponse(Login + "etotp/send/otp/DEMO2?acTyp=EQ", null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, true, false, true, false, false);
            string wrong = Api.GetResponse("https://login.example/login/etotp/disable", Api.ValidateOTP("0"), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, true, false, true, false, false);
            string disabled = Api.GetResponse("https://login.example/login/etotp/disable", Api.ValidateOTP(Otp("DEMO2")), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, true, false, true, false, false);
            string flow = demo2.LoginFlow;
            demo2.LoginFlow = "TOTP";

            Assert.True(JsonConvert.DeserializeObject<ValidateUidPwd>(check).data.sts);
            Assert.Equal("SUCCESS", JsonConvert.DeserializeObject<SendDisableOTP>(sent).data.msg);
            Assert.Null(wrong);
            Assert.Equal("SUCCESS", JsonConvert.DeserializeObject<ValidateDisableOTP>(disabled).data.msg);
            Assert.Equal("OTP", flow);
        }
    }
}
