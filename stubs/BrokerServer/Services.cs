// Stand-in for the broker's REST services (login, trading/eq, content/quotes, trade-services, the tx3data admin
// service and the static app/ files): routes each request by host and path and computes the answer from the
// request, the Market state and data.json. Only the calls the program makes are answered.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace BrokerServer
{
    public partial class Services
    {
        private readonly Market market;
        private readonly JObject data;
        private readonly Dictionary<string, Account> sessions = new Dictionary<string, Account>();
        private readonly Dictionary<string, string> otps = new Dictionary<string, string>();
        private readonly List<KeyValuePair<Regex, Func<HttpReq, Match, HttpResp>>> routes = new List<KeyValuePair<Regex, Func<HttpReq, Match, HttpResp>>>();
        private readonly Random random = new Random();
        public readonly List<JObject> AdminLog = new List<JObject>();

        public Services(Market m, JObject d)
        {
            market = m;
            data = d;
            Route(@"/tx3data/getversion$", (r, x) => HttpResp.Text(new JArray(new JObject { ["versionType"] = "mv", ["value"] = (string)data["minVersion"] }).ToString(Newtonsoft.Json.Formatting.None), "application/json"));
            Route(@"/tx3data/(\w+)$", Admin);
            Route(@"/app/contracts/contract_tx3\.zip$", (r, x) => new HttpResp { ContentType = "application/zip", Body = ContractZip() });
            Route(@"/app/FAQ/autotut\.txt$", (r, x) => HttpResp.Text(string.Join("\n", data["tips"].Select(t => (string)t))));
            Route(@"/Init/Base/1\.0\.0$", (r, x) => Envelope("Init", new JObject { ["appID"] = Guid.NewGuid().ToString("N"), ["otp"] = new JObject { ["rsndTmt"] = "30", ["rsndBlk"] = "3", ["ctryLst"] = data["countries"] } }));
            Route(@"/Config/Base/1\.0\.0$", (r, x) => Envelope("Config", new JObject
            {
                ["cTime"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"),
                ["app"] = new JObject { ["tstamp"] = 1, ["config"] = new JArray(((JObject)data["appConfig"]).Properties().Select(p => new JObject { ["key"] = p.Name, ["value"] = p.Value.Type == JTokenType.String ? p.Value : p.Value.ToString(Newtonsoft.Json.Formatting.None) })) }
            }));
            Route(@"login/account/(validatepassword|validateuser|verifyuidpwd)/([^/]+)$", ValidatePassword);
            Route(@"login/account/validateuidpwd(/[^/]+)?$", (r, x) => Reply(new JObject { ["sts"] = Session(r) != null && Session(r).Password == (string)r.Json["pwd"], ["msg"] = "" }));
            Route(@"login/account/2falogin/([^/]+)$", (r, x) => Login(r, x.Groups[1].Value, (string)r.Json["passw"] ?? (string)r.Json["pwd"], (string)r.Json["otp"], false));
            Route(@"login/account/([^/]+)/totplogin$", (r, x) => Login(r, x.Groups[1].Value, (string)r.Json["pwd"], (string)r.Json["totp"], true));
            Route(@"login/accounts/([^/]+)$", Logout);
            Route(@"/quote/multiquote(/v1)?$", (r, x) => Quotes(r, (r.Json["symLst"] as JArray ?? r.Json["syLst"] as JArray ?? new JArray()).Select(t => t is JObject ? (string)t["sym"] : (string)t)));
            Route(@"/quote/asmgsm/([^/]+)$", (r, x) => Reply(new JObject { ["sym"] = x.Groups[1].Value, ["underSurveillance"] = false, ["message"] = "" }));
            Route(@"/quote/symbol/([^/]+)$", (r, x) => market.Find(x.Groups[1].Value) is Symbol s ? Reply(new JObject { ["type"] = "QUOTE", ["qt"] = market.QuoteRow(s) }) : Quotes(r, new[] { x.Groups[1].Value }));
            Route(@"/eq/trade/(amo/)?(placetrade|modifytrade|canceltrade)(/v1)?/([^/]+)$", Trade);
            Route(@"/eq/order/book/([^/]+)/v1$", (r, x) => Book(r, x.Groups[1].Value, a => new JObject { ["type"] = "ORDER_BOOK", ["ord"] = new JArray(a.Orders.Where(o => o.PrdCode != "BO" || o.Group == null).Select(market.OrderRow)) }));
            Route(@"/eq/tradebook/v1/([^/]+)$", (r, x) => Book(r, x.Groups[1].Value, a => new JObject { ["type"] = "TRADE_BOOK", ["trade"] = new JArray(a.Fills.Select(f => market.TradeRow(f))) }));
            Route(@"/eq/positions/net/interop/([^/]+)$", (r, x) => Book(r, x.Groups[1].Value, a => PositionData(market.Positions(a, r.Q("pTyp") == "DAY"))));
            Route(@"/eq/positions/(day|net)/([^/]+)$", (r, x) => Book(r, x.Groups[2].Value, a => PositionData(market.Positions(a, x.Groups[1].Value == "day"))));
            Route(@"/eq/limits/checkmargin/([^/]+)$", CheckMargin);
            Route(@"/(eq/limits|Limits)/(rmssublimits|RMSSubLimits)", (r, x) => Authed(r, a => Reply(Limits(a))));
            Route(@"/eq/holdings/(v2/)?rmsholdings/([^/]+)$", (r, x) => Book(r, x.Groups[2].Value, RmsHoldings));
            Route(@"/eq/accounts/(guest/symbols)$", Groups);
            Route(@"/eq/accounts/([^/]+)/groups$", (r, x) => Book(r, x.Groups[1].Value, GroupList));
            Route(@"/eq/accounts/([^/]+)/groups/([^/]+)$", Group);
            Route(@"/content/accounts/groups()(/(symbols)|/([^/]+))?$", Groups);
            Route(@"/eq/alerts/([^/]+)$", Alerts);
            OrdersRoutes();
            ReportsRoutes();
            MarketRoutes();
            FundsRoutes();
            ResearchRoutes();
            ChartsRoutes();
            LoginRoutes();
        }

        private void Route(string pattern, Func<HttpReq, Match, HttpResp> handler)
        {
            routes.Add(new KeyValuePair<Regex, Func<HttpReq, Match, HttpResp>>(new Regex(pattern, RegexOptions.IgnoreCase), handler));
        }

        public HttpResp Handle(HttpReq req)
        {
            if (!req.Host.EndsWith(".example"))
            {
                return Error(502, "EGN0502", "Only the broker's hosts are served");
            }
            foreach (KeyValuePair<Regex, Func<HttpReq, Match, HttpResp>> route in routes)
            {
                Match m = route.Key.Match(req.Path);
                if (m.Success)
                {
                    return WithAppIdKey(req, route.Value(req, m));
                }
            }
            return WithAppIdKey(req, Feed(req) ?? Error(404, "EGN0404", "No such service: " + req.Path));
        }

        /// <summary>Every reply carries the AppIdKey header the program sends back on its next calls: the one it sent, or a new one.</summary>
        private static HttpResp WithAppIdKey(HttpReq req, HttpResp resp)
        {
            string key = req.Header("AppIdKey");
            resp.Headers["AppIdKey"] = string.IsNullOrEmpty(key) ? Guid.NewGuid().ToString("N") : key;
            return resp;
        }

        #region Replies

        private static long Now
        {
            get { return DateTimeOffset.Now.ToUnixTimeMilliseconds(); }
        }

        /// <summary>The flat reply {appID,msgID,srvTm,config,data}.</summary>
        public static HttpResp Reply(JToken body)
        {
            return HttpResp.Json(new JObject { ["appID"] = "TX3", ["msgID"] = Guid.NewGuid().ToString(), ["srvTm"] = Now, ["config"] = new JObject { ["app"] = 0, ["info"] = 0 }, ["data"] = body });
        }

        /// <summary>The old envelope {response:{svcName,infoID,data,msgID}}.</summary>
        private static HttpResp Envelope(string svc, JToken body)
        {
            return HttpResp.Json(new JObject { ["response"] = new JObject { ["svcName"] = svc, ["serverTime"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), ["infoID"] = "0", ["msgID"] = Guid.NewGuid().ToString(), ["svcGroup"] = "galtedor", ["data"] = body } });
        }

        /// <summary>An error the program reads as ErrorRootObject; the message is padded past the 140 bytes it needs to parse it.</summary>
        public static HttpResp Error(int status, string code, string message)
        {
            return HttpResp.Json(new JObject { ["appID"] = "TX3", ["msgID"] = Guid.NewGuid().ToString(), ["srvTm"] = Now, ["error"] = new JObject { ["errCd"] = code, ["errMsg"] = message, ["actCd"] = "50" } }, status);
        }

        #endregion

        #region Sessions and login

        private Account Session(HttpReq r)
        {
            var tokens = new List<string> { r.Header("Authorization"), r.Header("mwAuth") };
            Match cookie = Regex.Match(r.Header("Cookie") ?? "", @"JSESSIONID=([^;]+)");
            if (cookie.Success)
            {
                tokens.Add(cookie.Groups[1].Value);
            }
            lock (sessions)
            {
                foreach (string t in tokens.Where(t => t != null).Select(t => t.StartsWith("Bearer ") ? t.Substring(7) : t))
                {
                    if (sessions.TryGetValue(t, out Account a))
                    {
                        return a;
                    }
                }
            }
            return null;
        }

        private HttpResp Authed(HttpReq r, Func<Account, HttpResp> then)
        {
            Account a = Session(r);
            return a == null ? Error(401, "EPS0008", "Session expired. Please log in again.") : then(a);
        }

        /// <summary>Session check plus the account in the path, which must be the session's own.</summary>
        private HttpResp Book(HttpReq r, string accId, Func<Account, JToken> body, string whenNull = "Not found")
        {
            return Authed(r, a =>
            {
                if (!a.AccID.Equals(accId, StringComparison.OrdinalIgnoreCase) && !a.Uid.Equals(accId, StringComparison.OrdinalIgnoreCase))
                {
                    return Error(403, "EGN0403", "Account " + accId + " is not yours");
                }
                JToken data = body(a);
                return data == null ? Error(404, "EGN0404", whenNull) : Reply(data);
            });
        }

        private HttpResp ValidatePassword(HttpReq r, Match x)
        {
            market.Accounts.TryGetValue(x.Groups[2].Value, out Account a);
            if (x.Groups[1].Value == "validateuser")
            {
                return Reply(new JObject { ["sts"] = a != null, ["loginFlow"] = a?.LoginFlow, ["msg"] = a == null ? "Invalid User ID" : "" });
            }
            if (a == null || a.Password != (string)r.Json["pwd"])
            {
                return Reply(new JObject { ["sts"] = false, ["msg"] = "" });
            }
            string otp = random.Next(1000, 10000).ToString();
            lock (otps)
            {
                otps[a.Uid] = otp;
            }
            // The code only goes to the console, though the reply says it was sent to the mobile
            // number; the broker's own service sends the OTP by SMS.
            Console.WriteLine($"OTP for {a.Uid}: {otp}");
            return Reply(new JObject { ["sts"] = true, ["loginFlow"] = a.LoginFlow, ["msg"] = "OTP sent to your registered mobile number." });
        }

        /// <summary>The second step: the password again and the SMS OTP (2falogin) or the app's TOTP (totplogin).</summary>
        private HttpResp Login(HttpReq r, string uid, string pwd, string code, bool totp)
        {
            market.Accounts.TryGetValue(uid, out Account a);
            string failure = null;
            if (a == null || a.Password != pwd)
            {
                failure = "Invalid User ID or Password.";
            }
            else if (totp ? !Totp.Verify(a.TotpSecret, code, DateTime.UtcNow) : !ConsumeOtp(a.Uid, code))
            {
                failure = totp ? "Invalid App Code entered." : "Invalid OTP entered.";
            }
            if (a != null && Blocked(a.Uid, failure != null))
            {
                return Error(403, "ELGN0004", "Your account is blocked after 3 wrong attempts. Use Login Help to unblock it.");
            }
            if (failure != null)
            {
                return Reply(new JObject { ["accs"] = new JObject { ["uid"] = uid }, ["sts"] = failure });
            }
            string session = Guid.NewGuid().ToString("N");
            string jwt = Jwt(a);
            lock (sessions)
            {
                sessions[session] = a;
                sessions[jwt] = a;
                // The old-envelope trade-services calls (GetOrderDetails/GetTradeDetails) carry only the app's AppIdKey.
                sessions["appid:" + r.Header("AppIdKey")] = a;
            }
            HttpResp resp = Reply(Profile(a));
            resp.Headers["authorization"] = session;
            resp.Headers["ewjwt"] = jwt;
            return resp;
        }

        private bool ConsumeOtp(string uid, string code)
        {
            lock (otps)
            {
                if (code != null && otps.TryGetValue(uid, out string otp) && otp == code)
                {
                    otps.Remove(uid);
                    return true;
                }
            }
            return false;
        }

        private HttpResp Logout(HttpReq r, Match x)
        {
            return Authed(r, a =>
            {
                lock (sessions)
                {
                    foreach (string k in sessions.Where(s => s.Value == a).Select(s => s.Key).ToList())
                    {
                        sessions.Remove(k);
                    }
                }
                return Reply(new JObject { ["msg"] = "Logged out" });
            });
        }

        private string Jwt(Account a)
        {
            Func<string, string> b64 = s => Convert.ToBase64String(Encoding.UTF8.GetBytes(s)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            string head = b64("{\"alg\":\"HS256\",\"typ\":\"JWT\"}") + "." + b64(new JObject { ["sub"] = a.Uid, ["acc"] = a.AccID, ["exp"] = DateTimeOffset.UtcNow.AddHours(8).ToUnixTimeSeconds(), ["jti"] = Guid.NewGuid().ToString("N") }.ToString(Newtonsoft.Json.Formatting.None));
            using (var h = new HMACSHA256(Encoding.UTF8.GetBytes((string)data["jwtSecret"])))
            {
                return head + "." + Convert.ToBase64String(h.ComputeHash(Encoding.ASCII.GetBytes(head))).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            }
        }

        /// <summary>The login reply's data (UserInfoData): the account, then the profile fields of data.json.</summary>
        private JObject Profile(Account a)
        {
            // BSE also takes EOS (end of session), the validity the order window picks on BSE after a product change.
            Func<string, JArray> validity = e => new JArray(new[] { "DAY", "IOC" }.Concat(e == "BSE" ? new[] { "EOS" } : new string[0]).Select(v => new JObject { ["dpNm"] = v, ["vaVal"] = v }));
            Func<string, JArray> withGtc = e => new JArray(validity(e).Concat(new[] { "GTC", "GTD" }.Select(v => new JObject { ["dpNm"] = v, ["vaVal"] = v })));
            // The exchanges of the symbols, and NFO and BFO, whose contract-file futures and options the model quotes and trades.
            List<string> excs = market.Symbols.Values.Select(s => s.Exc).Concat(new[] { "NFO", "BFO" }).Distinct().ToList();
            // The names the order window and settings give the products: delivery on the cash exchanges (margin trading on
            // NSE, whose contract file lists the MTF shares), carry-forward on the derivatives exchanges.
            Func<string, string> carry = e => e == "NSE" || e == "BSE" ? "Delivery (CNC)" : "Delivery Plus (NRML)";
            Func<string, string, JArray, JObject> product = (name, val, v) => new JObject { ["prdDpNm"] = name, ["prdVal"] = val, ["validity"] = v };
            var profile = new JObject
            {
                ["type"] = "LOGIN", ["accTyp"] = "EQ", ["prefAccTyp"] = "EQ", ["sts"] = "ACTIVE", ["gtdGtcValDays"] = "30",
                ["accs"] = new JObject { ["uid"] = a.Uid, ["eqAccID"] = a.AccID, ["eqAccName"] = a.Name, ["eqstwt"] = true, ["rstpwd"] = false, ["rstusr"] = false, ["empOrDependent"] = "N" },
                ["excs"] = new JArray(excs),
                ["val"] = new JArray(excs.Select(e => new JObject { ["exc"] = e, ["validity"] = withGtc(e) })),
                ["dfPrds"] = new JObject(excs.Select(e => new JProperty(e, new JObject { ["by"] = carry(e), ["sl"] = carry(e) }))),
                ["ordTypes"] = new JArray(new[] { "LIMIT", "MARKET", "SL", "SL-M" }.Zip(new[] { "LIMIT", "MARKET", "STOP_LIMIT", "STOP_MARKET" }, (k, v) => new JObject { ["key"] = k, ["value"] = v })),
                ["prds"] = new JArray(excs.Select(e => new JObject
                {
                    ["exc"] = e,
                    ["prd"] = new JArray(new[] { product(carry(e), carry(e).Split('(', ')')[1], withGtc(e)), e == "NSE" ? product("Margin Trading (MTF)", "MTF", validity(e)) : null,
                        product("Intraday", "MIS", validity(e)), product("Cover Order", "CO", validity(e)), product("Bracket Order", "BO", validity(e)) }.Where(p => p != null))
                }))
            };
            profile.Merge(a.Profile.DeepClone(), new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            return profile;
        }

        private HttpResp Admin(HttpReq r, Match x)
        {
            string call = x.Groups[1].Value.ToLower();
            if (call == "getallmenu")
            {
                return HttpResp.Json(data["menu"] ?? new JArray());
            }
            if (call == "getupdatestatus")
            {
                // The program reads a bare true/false: whether an update is pushed to this machine (the stand-in has none).
                return HttpResp.Text("false", "application/json");
            }
            lock (AdminLog)
            {
                AdminLog.Add(new JObject { ["call"] = call, ["macId"] = r.Q("macId"), ["body"] = r.Body });
            }
            // postlog, postfeedback and deleteliveuser are read as a bare true/false: recorded.
            return call == "postuser" ? HttpResp.Json(new JObject { ["status"] = "success", ["call"] = call }) : HttpResp.Text("true", "application/json");
        }

        #endregion

        #region Contract files

        /// <summary>
        /// contract_tx3.zip: the files ContractFileCaching reads, as plain text (Utils.DecryptFile reads them as
        /// they are), written from data.json's symbols.
        /// </summary>
        private byte[] ContractZip()
        {
            List<Symbol> nse = market.Symbols.Values.Where(s => s.Exc == "NSE").ToList();
            List<Symbol> bse = market.Symbols.Values.Where(s => s.Exc == "BSE").ToList();
            var files = new Dictionary<string, IEnumerable<string>>
            {
                ["NSE"] = new[] { "Code|Symbol|Series|" + string.Join("|", Enumerable.Range(3, 16).Select(i => "F" + i)) + "|LotSize|TickSize|Name|ISIN" }
                    .Concat(nse.Select(s => $"{s.Code}|{s.Sym}|EQ|{string.Join("|", Enumerable.Repeat("", 16))}|{s.Lot}|{Math.Round(s.Tick * 100)}|{s.Name}|{s.Isin}")),
                ["BSE"] = bse.Select(s => $"{s.Code}||{s.Sym}|{s.Name}|||EQ|||{s.Lot}|{Market.F(s.Tick)}|{s.Isin}"),
                ["NSEEDEL"] = nse.Select(s => $"{s.TrdSym}|{s.Code}|{s.Isin}"),
                ["BSEEDEL"] = bse.Select(s => $"{s.TrdSym}|{s.Code}|{s.Isin}"),
                ["NSEMTF"] = nse.Where((s, i) => i % 2 == 0).Select(s => $"{s.TrdSym}|{s.Code}"),
                ["NSEbhavcopy"] = new[] { "F0,SERIES,SYMBOL,F3,F4,F5,F6,F7,F8,CLOSE" }.Concat(nse.Select(s => $",EQ,{s.Sym},,,,,,,{Market.F(s.Close)}")),
                ["BSEbhavcopy"] = new[] { "CODE,F1,F2,F3,F4,F5,F6,F7,F8,F9,F10,F11,CLOSE" }.Concat(bse.Select(s => $"{s.Code},,,,,,,,,,,,{Market.F(s.Close)}"))
            };
            files["NFO"] = NfoContracts();
            files["BFO"] = BfoContracts();
            files["CDS"] = CdsContracts();
            foreach (string empty in new[] { "BCD", "NFObhavcopy", "CDSOPTbhavcopy", "CDSFUTbhavcopy", "BFObhavcopy", "BCDOPTbhavcopy", "BCDFUTbhavcopy" })
            {
                files[empty] = new[] { "header" };
            }
            var zip = new MemoryStream();
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            {
                foreach (KeyValuePair<string, IEnumerable<string>> f in files)
                {
                    using (var w = new StreamWriter(archive.CreateEntry(f.Key).Open()))
                    {
                        w.Write(string.Join("\n", f.Value));
                    }
                }
            }
            return zip.ToArray();
        }

        #endregion

        #region Quotes and orders

        private HttpResp Quotes(HttpReq r, IEnumerable<string> keys)
        {
            List<JObject> found = keys.Select(k => market.Find(k) is Symbol s ? market.QuoteRow(s) : IndexQuoteRow(k)).Where(s => s != null).ToList();
            if (found.Count == 0)
            {
                return Error(400, "EQT0001", "No quote for the requested symbols");
            }
            return Reply(new JObject { ["type"] = "MULTIQUOTE", ["syLst"] = new JArray(found) });
        }

        private HttpResp Trade(HttpReq r, Match x)
        {
            string verb = x.Groups[2].Value.ToLower();
            return Book(r, x.Groups[4].Value, a =>
            {
                JObject b = r.Json;
                b["amo"] = x.Groups[1].Success;
                Order o = verb == "placetrade" ? market.Place(a, b) : verb == "modifytrade" ? market.Modify(a, b) : market.Cancel(a, (string)b["nstOID"]);
                if (o == null)
                {
                    return new JObject { ["msg"] = "Order not found or not open", ["oID"] = (string)r.Json["nstOID"] };
                }
                return Placed(o, verb == "placetrade" ? "placed" : verb == "modifytrade" ? "modified" : "cancelled");
            });
        }

        private static JObject PositionData(List<JObject> pos)
        {
            double mtm = pos.Sum(p => Market.ToDouble(p["mtm"]));
            return new JObject { ["type"] = "POSITIONS", ["ntMTM"] = Market.F(mtm), ["npos"] = pos.Count.ToString(), ["opn"] = pos.Count(p => (string)p["ntQty"] != "0").ToString(), ["cls"] = pos.Count(p => (string)p["ntQty"] == "0").ToString(), ["pos"] = new JArray(pos) };
        }

        /// <summary>rmssublimits in the shape of the program's LimitData (nVL, tAL, cE, mUzd ...): cash, what open orders and
        /// bought stock hold, and the day's realised/unrealised P&amp;L.</summary>
        private JObject Limits(Account a)
        {
            double available = market.Available(a);
            double used = Math.Round(a.Cash - available, 2);
            List<JObject> positions = market.Positions(a, false);
            string zero = Market.F(0);
            return new JObject
            {
                ["nVL"] = Market.F(available), ["nVLPer"] = Market.F(a.Cash == 0 ? 0 : available * 100 / a.Cash), ["tAL"] = Market.F(a.Cash),
                ["cE"] = new JObject { ["cCB"] = Market.F(a.Cash), ["ad"] = zero, ["pIA"] = zero, ["pOA"] = zero, ["cEV"] = zero, ["nC"] = zero },
                ["mUzd"] = new JObject { ["mUtsd"] = Market.F(used), ["sAE"] = zero, ["oth"] = zero, ["rMTM"] = Market.F(positions.Sum(p => Market.ToDouble(p["rlzPL"]))), ["unrMTM"] = Market.F(positions.Sum(p => Market.ToDouble(p["urlzPL"]))) },
                ["tTP"] = new JObject { ["ipA"] = zero, ["tTPV"] = zero, ["mfA"] = zero },
                ["opPrm"] = zero, ["exp"] = zero, ["mtmMg"] = zero, ["cV"] = zero
            };
        }

        /// <summary>checkmargin {productType,qty,Action,orderType,limitPrice,sym}: the order's cash need against what is free (CheckMarginData).</summary>
        private HttpResp CheckMargin(HttpReq r, Match x)
        {
            return Book(r, x.Groups[1].Value, a =>
            {
                JObject b = r.Json;
                Symbol s = market.Find((string)b["sym"]);
                double required = s == null ? 0 : market.Margin(a, s, ((string)b["Action"] ?? "BUY").ToUpper(), Market.ToInt(b["qty"]), ((string)b["orderType"] ?? "LIMIT").ToUpper(), Market.ToDouble(b["limitPrice"]));
                double available = market.Available(a);
                return new JObject { ["type"] = "CHECK_MARGIN", ["availCash"] = Market.F(available), ["ordMargin"] = Market.F(required), ["marginUsed"] = Market.F(a.Cash - available), ["insfFund"] = Market.F(Math.Max(0, required - available)) };
            });
        }

        #endregion

        #region Watchlists and alerts

        /// <summary>
        /// One group: GET lists its symbols (syLst), POST creates it, PUT adds / removes (del) / reorders
        /// (rearrange: the list becomes syms) syms, DELETE drops it; the changes answer {sts,msg}.
        /// </summary>
        private HttpResp Group(HttpReq r, Match x)
        {
            HttpResp resp = Book(r, x.Groups[1].Value, a =>
            {
                string name = x.Groups[2].Value;
                // The watchlist's save sends some of these as {Item1: action, Item2: a sym or the syms, Item3: name}.
                JToken given = r.Json["syms"] ?? r.Json["Item2"];
                // A "100_X" is a blank row of the list; each one is kept where it stands.
                List<string> syms = (given as JArray ?? new JArray(given == null ? new string[0] : new[] { (string)given })).Select(t => (string)t).Where(n => n == "100_X" || market.Knows(n)).ToList();
                lock (a.Groups)
                {
                    bool exists = a.Groups.TryGetValue(name, out List<string> list);
                    switch (r.Method)
                    {
                        case "GET":
                            List<string> found = exists ? list : DefaultGroup(a, name);
                            return found != null && found.Count > 0 ? Symbols(found) : null;
                        case "POST":
                            if (exists)
                            {
                                return Status(false, "Watchlist " + name + " already exists");
                            }
                            a.Groups[name] = syms.Where((n, i) => n == "100_X" || syms.IndexOf(n) == i).ToList();
                            return Status(true, "Watchlist " + name + " created");
                        case "DELETE":
                            return Status(a.Groups.Remove(name), exists ? "Watchlist " + name + " deleted" : "No such watchlist");
                    }
                    if (!exists && (list = DefaultGroup(a, name)) != null)
                    {
                        // A group the user never saved, whose GET answered the default list: saving it keeps that list.
                        a.Groups[name] = list;
                    }
                    else if (!exists)
                    {
                        return Status(false, "No such watchlist");
                    }
                    string action = (string)r.Json["action"] ?? (string)r.Json["Item1"];
                    if (action == "add")
                    {
                        list.AddRange(syms.Where(n => n == "100_X" || !list.Contains(n)));
                    }
                    else if (action == "del")
                    {
                        syms.ForEach(n => list.Remove(n));
                    }
                    else if (action == "rearrange")
                    {
                        // The list becomes the given order; the watchlist's save sends its whole grid this way.
                        a.Groups[name] = syms.Where((n, i) => n == "100_X" || syms.IndexOf(n) == i).ToList();
                    }
                    else
                    {
                        return Status(false, "Unknown action " + action);
                    }
                    return Status(true, "Watchlist " + name + " updated");
                }
            }, "No Scrips are added to group, click on settings to add scrip.");
            // A group without symbols is answered with that error text and status 200, which the watchlist reads as an empty list.
            if (r.Method == "GET" && resp.Status == 404)
            {
                resp.Status = 200;
            }
            return resp;
        }

        /// <summary>The group list (usrGr), the new API's group symbols (grpNm), its group creation, and the guest list.</summary>
        private HttpResp Groups(HttpReq r, Match x)
        {
            if (x.Groups[1].Value == "guest/symbols")
            {
                // By symbols, or with none by the predefined list wId: an index's code or symbol (its members), else all NSE stocks.
                List<string> syms = (r.Json["syms"] as JArray ?? new JArray()).Select(t => (string)t).Where(market.Knows).ToList();
                string wId = (string)r.Json["wId"];
                return Reply(Symbols(syms.Count == 0 && !string.IsNullOrEmpty(wId) ? Members(wId).Select(s => s.Key).ToList() : syms));
            }
            return Authed(r, a =>
            {
                string accId = r.Q("accId") ?? (string)r.Json["accId"] ?? x.Groups[2].Value;
                if (!string.IsNullOrEmpty(accId) && accId != a.AccID)
                {
                    return Error(403, "EGN0403", "Account " + accId + " is not yours");
                }
                lock (a.Groups)
                {
                    string name = x.Groups[4].Value;
                    if (r.Method == "POST" && name.Length > 0)
                    {
                        bool created = !a.Groups.ContainsKey(name);
                        if (created)
                        {
                            a.Groups[name] = (r.Json["syms"] as JArray ?? new JArray()).Select(t => (string)t).Where(market.Knows).Distinct().ToList();
                        }
                        return Reply(Status(created, created ? "Watchlist " + name + " created" : "Watchlist " + name + " already exists"));
                    }
                    if (x.Groups[3].Value == "symbols")
                    {
                        string grp = r.Q("grpNm") ?? "";
                        return a.Groups.TryGetValue(grp, out List<string> list) ? Reply(Symbols(list)) : Error(404, "EWL0001", "No Scrips are added to group, click on settings to add scrip.");
                    }
                    return Reply(GroupList(a));
                }
            });
        }

        /// <summary>The user's groups (usrGr) and the default ones (defGr); a default list the user saved stays a default group, listed once.</summary>
        private static JObject GroupList(Account a)
        {
            lock (a.Groups)
            {
                return new JObject
                {
                    ["type"] = "GROUPS",
                    ["usrGr"] = new JArray(a.Groups.Keys.Where(g => !DefaultGroups.Contains(g)).Select(g => new JObject { ["wID"] = g, ["wName"] = g, ["grID"] = g, ["grName"] = g, ["tab"] = "USER", ["tabtype"] = "USER", ["edit"] = "true" })),
                    ["defGr"] = new JArray(DefaultGroups.Select(g => new JObject { ["wID"] = g, ["wName"] = g, ["grID"] = g, ["grName"] = g, ["edit"] = "false" }))
                };
            }
        }

        private JObject Symbols(List<string> list)
        {
            return new JObject { ["type"] = "SYMBOLS", ["syLst"] = new JArray(list.Select(s => s == "100_X" ? new JObject { ["sym"] = s } : market.QuoteRow(market.Find(s)))), ["updatedOn"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") };
        }

        private static JObject Status(bool ok, string msg)
        {
            return new JObject { ["sts"] = ok, ["msg"] = msg };
        }

        /// <summary>
        /// Price alerts per account: POST {alMd,sym,val,cnd,alBsdOn} sets one, PUT {alertId,val,cnd} changes it, DELETE
        /// {alertId} drops it, GET lists them (alLst) with the model's price and whether each has been reached.
        /// </summary>
        private HttpResp Alerts(HttpReq r, Match x)
        {
            return Book(r, x.Groups[1].Value, a =>
            {
                lock (a.Alerts)
                {
                    JObject b = r.Json;
                    string id = (string)b["alertId"];
                    JObject found = a.Alerts.FirstOrDefault(al => (string)al["alID"] == id);
                    switch (r.Method)
                    {
                        case "POST":
                            Symbol s = market.Find((string)b["sym"]);
                            if (s == null)
                            {
                                return new JObject { ["type"] = "ALERT", ["msg"] = "Unknown symbol " + (string)b["sym"] };
                            }
                            a.Alerts.Add(new JObject
                            {
                                ["alID"] = Guid.NewGuid().ToString("N").Substring(0, 8), ["sym"] = s.Key, ["alFld"] = (string)b["alBsdOn"] ?? "LTP",
                                ["alCmp"] = (string)b["cnd"] ?? "GE", ["alVal"] = (string)b["val"], ["alMd"] = (string)b["alMd"]
                            });
                            return new JObject { ["type"] = "ALERT", ["msg"] = "Alert set for " + s.Sym };
                        case "PUT":
                            if (found == null)
                            {
                                return new JObject { ["type"] = "ALERT", ["msg"] = "No such alert" };
                            }
                            found["alVal"] = (string)b["val"] ?? (string)found["alVal"];
                            found["alCmp"] = (string)b["cnd"] ?? (string)found["alCmp"];
                            return new JObject { ["type"] = "ALERT", ["msg"] = "Alert modified" };
                        case "DELETE":
                            return new JObject { ["type"] = "ALERT", ["msg"] = a.Alerts.Remove(found) ? "Alert cancelled" : "No such alert" };
                    }
                    return new JObject
                    {
                        ["type"] = "ALERTS",
                        ["alLst"] = new JArray(a.Alerts.Select(al =>
                        {
                            Symbol s = market.Find((string)al["sym"]);
                            bool above = !((string)al["alCmp"]).StartsWith("L", StringComparison.OrdinalIgnoreCase);
                            bool reached = above ? s.Ltp >= Market.ToDouble(al["alVal"]) : s.Ltp <= Market.ToDouble(al["alVal"]);
                            var row = (JObject)market.QuoteRow(s);
                            var alert = new JObject
                            {
                                ["alID"] = al["alID"], ["sym"] = s.Key, ["trdSym"] = s.TrdSym, ["exc"] = s.Exc, ["dpName"] = s.Sym, ["symName"] = s.Sym, ["cpName"] = s.Name,
                                ["alFld"] = al["alFld"], ["alCmp"] = al["alCmp"], ["alVal"] = al["alVal"], ["alStOE"] = reached ? "TRIGGERED" : "ACTIVE", ["alStOM"] = reached ? "TRIGGERED" : "ACTIVE",
                                ["ltp"] = row["ltp"], ["chg"] = row["chg"], ["chgP"] = row["chgP"], ["tkSz"] = row["tkSz"], ["asTyp"] = "EQUITY", ["dpInsTyp"] = "EQ"
                            };
                            return alert;
                        }))
                    };
                }
            });
        }

        #endregion

        #region Data file

        /// <summary>
        /// Reports, research, screeners, statistics and news: data.json's "feeds" name a path pattern and rows; the
        /// rows are filtered by the request's symbol, account and date parameters (query, body, or the path pattern's named
        /// groups, e.g. fromDate/toDate; a row holding a named group's key must equal it) and wrapped as the feed says
        /// ("data": {…"rows"…} or a bare array; "$sum:Field" in the wrap is the rows' total of that field).
        /// </summary>
        private HttpResp Feed(HttpReq r)
        {
            foreach (JObject feed in data["feeds"] ?? new JArray())
            {
                var rx = new Regex((string)feed["path"], RegexOptions.IgnoreCase);
                Match pm = rx.Match(r.Path);
                if (!pm.Success)
                {
                    continue;
                }
                Account a = Session(r);
                if ((bool?)feed["auth"] == true && a == null)
                {
                    return Error(401, "EPS0008", "Session expired. Please log in again.");
                }
                Dictionary<string, string> p = r.Query.ToDictionary(k => k.Key, k => k.Value, StringComparer.OrdinalIgnoreCase);
                foreach (JProperty prop in r.Json.Properties().Where(pr => pr.Value.Type != JTokenType.Object && pr.Value.Type != JTokenType.Array))
                {
                    p[prop.Name] = (string)prop.Value;
                }
                List<string> named = rx.GetGroupNames().Where(g => !char.IsDigit(g[0]) && pm.Groups[g].Success).ToList();
                foreach (string g in named)
                {
                    p[g] = Uri.UnescapeDataString(pm.Groups[g].Value);
                }
                string sym = new[] { "sym", "symbol", "stockCode", "isin" }.Select(k => p.TryGetValue(k, out string v) ? v : null).FirstOrDefault(v => !string.IsNullOrEmpty(v));
                string acc = new[] { "accId", "accountId", "acc" }.Select(k => p.TryGetValue(k, out string v) ? v : null).FirstOrDefault(v => !string.IsNullOrEmpty(v)) ?? a?.AccID;
                DateTime? from = Date(new[] { "fromDate", "sDt", "frmDt", "fromdate" }.Select(k => p.TryGetValue(k, out string v) ? v : null).FirstOrDefault(v => v != null));
                DateTime? to = Date(new[] { "toDate", "eDt", "toDt", "todate" }.Select(k => p.TryGetValue(k, out string v) ? v : null).FirstOrDefault(v => v != null));
                IEnumerable<JToken> rows = InRange((feed["rows"] ?? new JArray()).OfType<JObject>().Where(row =>
                    (sym == null || row["sym"] == null || (string)row["sym"] == sym || (string)row["isin"] == sym || sym.StartsWith((string)row["sym"] + "_")) &&
                    (row["acc"] == null || (string)row["acc"] == acc) && named.All(g => row[g] == null || string.Equals((string)row[g], p[g], StringComparison.OrdinalIgnoreCase))), from, to);
                var array = new JArray(rows.Select(t => t.DeepClone()));
                JToken wrap = feed["wrap"];
                if (wrap == null)
                {
                    return HttpResp.Json(array);
                }
                var shaped = (JObject)wrap.DeepClone();
                ReplaceRows(shaped, array);
                return HttpResp.Json(shaped);
            }
            return null;
        }

        private static void ReplaceRows(JToken t, JArray rows)
        {
            foreach (JProperty p in t.Children<JProperty>().ToList())
            {
                if (p.Value.Type == JTokenType.String && (string)p.Value == "$rows")
                {
                    p.Value = rows;
                }
                else if (p.Value.Type == JTokenType.String && ((string)p.Value).StartsWith("$sum:"))
                {
                    p.Value = rows.Sum(row => Market.ToDouble(row[((string)p.Value).Substring(5)])).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    ReplaceRows(p.Value, rows);
                }
            }
        }

        private static DateTime? Date(string s)
        {
            string[] formats = { "yyyy-MM-dd", "dd/MM/yyyy", "dd-MM-yyyy", "yyyyMMdd", "dd-MMM-yyyy" };
            return DateTime.TryParseExact(s, formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime d) ? d : (DateTime?)null;
        }

        #endregion
    }

    /// <summary>RFC 6238 codes (HMAC-SHA1, 30 s, 6 digits) from a Base32 secret, to check the app codes users type.</summary>
    public static class Totp
    {
        public static string Code(string base32Secret, DateTime utc)
        {
            long counter = (long)(utc - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds / 30;
            byte[] msg = BitConverter.GetBytes(counter);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(msg);
            }
            byte[] hash;
            using (var h = new HMACSHA1(Base32(base32Secret)))
            {
                hash = h.ComputeHash(msg);
            }
            int o = hash[hash.Length - 1] & 0xF;
            int bin = ((hash[o] & 0x7F) << 24) | (hash[o + 1] << 16) | (hash[o + 2] << 8) | hash[o + 3];
            return (bin % 1000000).ToString("D6");
        }

        public static bool Verify(string secret, string code, DateTime utc)
        {
            return !string.IsNullOrEmpty(secret) && code != null && new[] { -30, 0, 30 }.Any(d => Code(secret, utc.AddSeconds(d)) == code);
        }

        private static byte[] Base32(string s)
        {
            const string alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";
            var bytes = new List<byte>();
            int buffer = 0, bits = 0;
            foreach (char c in s.TrimEnd('=').ToUpper())
            {
                buffer = (buffer << 5) | alphabet.IndexOf(c);
                bits += 5;
                if (bits >= 8)
                {
                    bytes.Add((byte)(buffer >> (bits - 8)));
                    bits -= 8;
                }
            }
            return bytes.ToArray();
        }
    }
}
