// Stand-in for the broker's login-help and account-security services: the password check that unlocks the
// workstation (2faquestions), change password, online consent and change user id, Login Help (reset password,
// year of birth, forgot user id, unblock, the forgot-password OTP and new password), first-run mobile registration
// and disabling the app code (TOTP). Holds only the calls the program makes; answers are computed from the request
// and the users of data.json (password, PAN, e-mail, mobile, year of birth), whose state the changes update.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace BrokerServer
{
    public partial class Services
    {
        /// <summary>Mobile numbers ("+code number") whose registration OTP was verified.</summary>
        private readonly HashSet<string> registeredMobiles = new HashSet<string>();

        /// <summary>Failed second login steps (password and code) per user since the last login or unblock; the third blocks the user.</summary>
        private readonly Dictionary<string, int> wrongCodes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        private void LoginRoutes()
        {
            Route(@"login/accounts/([^/]+)/2faquestions$", TwoFAQuestions);
            Route(@"login/accounts/([^/]+)/changepassword$", (r, x) => Authed(r, a => ChangePassword(r, a, x.Groups[1].Value)));
            Route(@"login/consent/stwt/([^/]+)$", Consent);
            Route(@"login/accounts/([^/]+)/changeuserid$", ChangeUserId);
            Route(@"login/accounts/([^/]+)/(resetpassword|yob)$", (r, x) => ResetOrYob(r, x.Groups[1].Value, x.Groups[2].Value == "yob"));
            Route(@"login/loginhelp/forgotuserid/v1$", ForgotUserId);
            Route(@"login/loginhelp/unblockuser/v1/([^/]+)$", (r, x) => Unblock(r, x.Groups[1].Value));
            Route(@"login/loginhelp/otp/v1/([^/]+)$", (r, x) => HelpOtp(r, x.Groups[1].Value));
            Route(@"login/loginhelp/setpassword/v1/([^/]+)$", (r, x) => HelpSetPassword(r, x.Groups[1].Value));
            Route(@"/Base/RegisterMobile/1\.0\.0$", RegisterMobile);
            Route(@"/Base/ValidateOTP/1\.0\.0$", ValidateMobileOtp);
            Route(@"login/etotp/send/otp/([^/]+)$", (r, x) => Authed(r, a => DisableTotpOtp(a, x.Groups[1].Value)));
            Route(@"login/etotp/disable$", (r, x) => Authed(r, a => DisableTotp(r, a)));
        }

        #region Helpers

        /// <summary>The user's entry in data.json (found by the account id, which a user id change keeps).</summary>
        private JObject UserData(Account a)
        {
            return data["users"].OfType<JObject>().First(u => (string)u["accID"] == a.AccID);
        }

        /// <summary>Whether the e-mail and PAN typed match the user's (the e-mail without regard to case).</summary>
        private bool Matches(Account a, JToken email, JToken pan)
        {
            return a != null && string.Equals((string)UserData(a)["email"], ((string)email ?? "").Trim(), StringComparison.OrdinalIgnoreCase)
                && string.Equals((string)UserData(a)["pan"], ((string)pan ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Sets one of the login reply's account flags (eqstwt, rstpwd, rstusr).</summary>
        private static void SetFlag(Account a, string flag, bool value)
        {
            if (a.Profile["accs"] == null)
            {
                a.Profile["accs"] = new JObject();
            }
            a.Profile["accs"][flag] = value;
        }

        private string NewOtp(string key)
        {
            string otp = random.Next(1000, 10000).ToString();
            lock (otps)
            {
                otps[key] = otp;
            }
            Console.WriteLine($"OTP for {key}: {otp}");
            return otp;
        }

        /// <summary>A refusal the program shows in a message box (an actCd other than "50").</summary>
        private static HttpResp Refusal(string code, string message)
        {
            HttpResp resp = Error(400, code, message);
            JObject body = JObject.Parse(System.Text.Encoding.UTF8.GetString(resp.Body));
            body["error"]["actCd"] = "10";
            resp.Body = System.Text.Encoding.UTF8.GetBytes(body.ToString(Newtonsoft.Json.Formatting.None));
            return resp;
        }

        private static HttpResp Msg(string msg)
        {
            return Reply(new JObject { ["msg"] = msg });
        }

        private Account User(string uid)
        {
            market.Accounts.TryGetValue(uid ?? "", out Account a);
            return a;
        }

        /// <summary>Counts a failed attempt (or clears the count on a good one while not blocked); whether the user is blocked.</summary>
        private bool Blocked(string uid, bool wrong)
        {
            lock (wrongCodes)
            {
                wrongCodes.TryGetValue(uid, out int n);
                if (wrong)
                {
                    wrongCodes[uid] = ++n;
                }
                else if (n < 3)
                {
                    wrongCodes.Remove(uid);
                }
                return n >= 3;
            }
        }

        #endregion

        #region Password, unlock and 2FA questions

        /// <summary>The password check of the lock window and the legacy login (frmOTP shows the first entry over its OTP boxes), or a refusal.</summary>
        private HttpResp TwoFAQuestions(HttpReq r, Match x)
        {
            Account a = User(x.Groups[1].Value);
            if (a == null || a.Password != (string)r.Json["pwd"])
            {
                return Error(400, "ELGN0015", "Invalid User ID or Password.");
            }
            string mobile = (string)UserData(a)["mobile"] ?? "";
            string prompt = "Enter the OTP sent to your mobile number ending " + mobile.Substring(Math.Max(0, mobile.Length - 4));
            return Reply(new JObject { ["type"] = "2FA_QUESTIONS", ["qnLst"] = new JArray(new JObject { ["idx"] = "1", ["ques"] = prompt }) });
        }

        /// <summary>changepassword {oldPwd,newPwd,consPwd}: the old password must be the user's; the new one differ from it.</summary>
        private HttpResp ChangePassword(HttpReq r, Account a, string uid)
        {
            JObject b = r.Json;
            string failure = !a.Uid.Equals(uid, StringComparison.OrdinalIgnoreCase) ? "User ID " + uid + " is not yours."
                : a.Password != (string)b["oldPwd"] ? "Old password is incorrect."
                : (string)b["newPwd"] != (string)b["consPwd"] ? "New password and confirm password do not match."
                : ((string)b["newPwd"] ?? "").Length < 6 ? "The new password must have at least 6 characters."
                : (string)b["newPwd"] == a.Password ? "The new password must differ from the old one." : null;
            if (failure != null)
            {
                return Error(400, "ELGN0020", failure);
            }
            a.Password = (string)b["newPwd"];
            SetFlag(a, "rstpwd", false);
            return Msg("Your password has been changed successfully.");
        }

        #endregion

        #region Online consent and change user id

        /// <summary>GET: the STWT agreement; POST {segment,ip,value}: value "A" records the acceptance.</summary>
        private HttpResp Consent(HttpReq r, Match x)
        {
            Account a = User(x.Groups[1].Value);
            if (a == null)
            {
                return Error(404, "ELGN0001", "Invalid User ID");
            }
            if (r.Method == "GET")
            {
                return Reply(new JObject { ["agmt"] = data["stwtAgreement"], ["seg"] = r.Q("seg") });
            }
            bool accepted = (string)r.Json["value"] == "A";
            if (accepted)
            {
                SetFlag(a, "eqstwt", true);
            }
            return Reply(new JObject { ["sts"] = accepted, ["msg"] = accepted ? "Consent recorded" : "Consent not given" });
        }

        /// <summary>changeuserid {userId,eId}: 5 to 24 letters or digits, not taken by another user; the user then logs in with it.</summary>
        private HttpResp ChangeUserId(HttpReq r, Match x)
        {
            string id = ((string)r.Json["userId"] ?? "").Trim();
            lock (market.Accounts)
            {
                Account a = User(x.Groups[1].Value);
                if (a == null || !Regex.IsMatch(id, "^[A-Za-z0-9]{5,24}$") || market.Accounts.ContainsKey(id))
                {
                    return Error(400, "ELGN0030", "Login ID already exists.");
                }
                market.Accounts.Remove(a.Uid);
                a.Uid = id;
                market.Accounts[id] = a;
                SetFlag(a, "rstusr", false);
            }
            return Msg("Your Login ID has been changed to " + id + ". Please log in with it.");
        }

        #endregion

        #region Login Help

        /// <summary>resetpassword / yob {Item1: e-mail, Item2: PAN}: a new password or the year of birth goes to the e-mail (printed here).</summary>
        private HttpResp ResetOrYob(HttpReq r, string uid, bool yob)
        {
            Account a = User(uid);
            if (!Matches(a, r.Json["Item1"], r.Json["Item2"]))
            {
                return Msg("The Login ID, e-mail id and PAN do not match our records.");
            }
            if (yob)
            {
                Console.WriteLine($"Year of birth for {a.Uid}: {UserData(a)["yob"]}");
                return Msg("Your year of birth has been sent to your registered e-mail id.");
            }
            a.Password = "Tx" + random.Next(100000, 1000000) + "@";
            SetFlag(a, "rstpwd", false);
            Console.WriteLine($"New password for {a.Uid}: {a.Password}");
            return Msg("A new password has been sent to your registered e-mail id.");
        }

        /// <summary>forgotuserid {Item1: mobile, Item2: e-mail, Item3: PAN}: the user id goes to the e-mail and mobile (printed here).</summary>
        private HttpResp ForgotUserId(HttpReq r, Match x)
        {
            JObject b = r.Json;
            Account a = market.Accounts.Values.FirstOrDefault(u => (string)UserData(u)["mobile"] == ((string)b["Item1"] ?? "").Trim() && Matches(u, b["Item2"], b["Item3"]));
            if (a == null)
            {
                return Msg("No account matches the mobile number, e-mail id and PAN entered.");
            }
            Console.WriteLine($"Login ID for {UserData(a)["mobile"]}: {a.Uid}");
            return Msg("Your Login ID has been sent to your registered e-mail id and mobile number.");
        }

        /// <summary>unblockuser {Item1: e-mail, Item2: PAN}: a matching user's block (three failed attempts) is lifted.</summary>
        private HttpResp Unblock(HttpReq r, string uid)
        {
            Account a = User(uid);
            if (!Matches(a, r.Json["Item1"], r.Json["Item2"]))
            {
                return Msg("The Login ID, e-mail id and PAN do not match our records.");
            }
            lock (wrongCodes)
            {
                wrongCodes.Remove(a.Uid);
            }
            return Msg("Your account " + a.Uid + " has been unblocked. Please log in again.");
        }

        /// <summary>loginhelp/otp {pan,accTyp}: "Ok" and an OTP for a user whose PAN matches.</summary>
        private HttpResp HelpOtp(HttpReq r, string uid)
        {
            Account a = User(uid);
            if (a == null || !string.Equals((string)UserData(a)["pan"], (string)r.Json["pan"], StringComparison.OrdinalIgnoreCase))
            {
                return Msg("The Login ID and PAN do not match our records.");
            }
            NewOtp(a.Uid);
            return Msg("Ok");
        }

        /// <summary>loginhelp/setpassword {otp,nePwd,coPwd}: the OTP of loginhelp/otp sets the new password.</summary>
        private HttpResp HelpSetPassword(HttpReq r, string uid)
        {
            Account a = User(uid);
            JObject b = r.Json;
            if (a == null || (string)b["nePwd"] != (string)b["coPwd"] || ((string)b["nePwd"] ?? "").Length < 6)
            {
                return Refusal("ELGN0020", "New password and confirm password must match and have at least 6 characters.");
            }
            if (!ConsumeOtp(a.Uid, (string)b["otp"]))
            {
                return Refusal("ELGN0015", "Invalid OTP entered.");
            }
            a.Password = (string)b["nePwd"];
            SetFlag(a, "rstpwd", false);
            return Msg("Your password has been set. Please log in with the new password.");
        }

        #endregion

        #region First-run registration

        private static HttpResp Registration(string svc, string infoId, string infoMsg)
        {
            return HttpResp.Json(new JObject { ["response"] = new JObject { ["svcName"] = svc, ["serverTime"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), ["infoID"] = infoId, ["infoMsg"] = infoMsg, ["msgID"] = Guid.NewGuid().ToString(), ["data"] = new JObject() } });
        }

        /// <summary>RegisterMobile {data:{aicNumAlpha,mobilenumber}}: a number of the country's length gets an OTP.</summary>
        private HttpResp RegisterMobile(HttpReq r, Match x)
        {
            JToken d = r.Json["data"] ?? new JObject();
            string code = (string)d["aicNumAlpha"], mobile = (string)d["mobilenumber"] ?? "";
            JToken country = data["countries"].FirstOrDefault(c => (string)c["cCd"] == code);
            if (country == null || !Regex.IsMatch(mobile, "^[0-9]+$") || mobile.Length < (int)country["min"] || mobile.Length > (int)country["max"])
            {
                return Registration("RegisterMobile", "EGO0001", "Please enter a valid mobile number.");
            }
            if (registeredMobiles.Contains("+" + code + " " + mobile))
            {
                return Registration("RegisterMobile", "EGO0001", "Congratulations. You are already registered.");
            }
            NewOtp("+" + code + " " + mobile);
            return Registration("RegisterMobile", "0", "OTP sent to +" + code + " " + mobile);
        }

        /// <summary>ValidateOTP {data:{aicNumAlpha,mobilenumber,mobOTPNum}}: the OTP RegisterMobile printed.</summary>
        private HttpResp ValidateMobileOtp(HttpReq r, Match x)
        {
            JToken d = r.Json["data"] ?? new JObject();
            string key = "+" + (string)d["aicNumAlpha"] + " " + (string)d["mobilenumber"];
            if (!ConsumeOtp(key, (string)d["mobOTPNum"]))
            {
                return Registration("ValidateOTP", "EGO0002", "Invalid OTP entered.");
            }
            registeredMobiles.Add(key);
            return Registration("ValidateOTP", "0", "Your mobile number " + key + " is registered. Please log in.");
        }

        #endregion

        #region Disable TOTP

        /// <summary>etotp/send/otp/{uid}: an SMS OTP for the session's own user of the app-code flow.</summary>
        private HttpResp DisableTotpOtp(Account a, string uid)
        {
            if (!a.Uid.Equals(uid, StringComparison.OrdinalIgnoreCase) || a.LoginFlow == "OTP")
            {
                return Msg("App code login is not enabled for " + uid);
            }
            NewOtp(a.Uid);
            return Msg("SUCCESS");
        }

        /// <summary>etotp/disable {otp}: the OTP switches the user to the SMS OTP login and ends the user's sessions.</summary>
        private HttpResp DisableTotp(HttpReq r, Account a)
        {
            if (!ConsumeOtp(a.Uid, (string)r.Json["otp"]))
            {
                return Error(400, "ELGN0015", "Invalid OTP entered.");
            }
            a.LoginFlow = "OTP";
            lock (sessions)
            {
                foreach (string k in sessions.Where(s => s.Value == a).Select(s => s.Key).ToList())
                {
                    sessions.Remove(k);
                }
            }
            return Msg("SUCCESS");
        }

        #endregion
    }
}
