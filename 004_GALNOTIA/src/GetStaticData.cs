/*
 * Keeps one shared object that builds JSON bodies for a trading client's HTTP API and sends them.
 * Its first use starts a background download of the market index list, which fills Indices and
 * registers the indices in ContractFileCaching.sym2BSI. Builders return either a request envelope,
 * usually carrying frmMain.GInstance.APPID, or a flat object of fields. GetResponse reads the
 * session id, JWT and app key from frmMain.GInstance, can store a new session id or JWT from login
 * replies, and masks password fields in its logs. It also turns server error codes into dialogs,
 * log-off or events, so session-bound calls need a login first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Windows.Forms;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Collections.Concurrent;
using System.Runtime.Remoting.Proxies;
using System.Net.Mail;
using System.Security.Policy;
using GeneralGridWPF;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace GALNOTIA
{
    /// <summary>
    /// The class mixes instance builders with static ones (GetCACHEResponse, Get_AppId, the
    /// margin-list get_PayoutURL_RS, GetMACAddress, GetMacForAdminPortal). The static ones can run
    /// before the singleton exists, so calling them does not start the index download.
    /// </summary>
    public class GetStaticData
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(GetStaticData));

        /// <summary>
        /// Set by the background index download started in the constructor. It stays null until
        /// that reply is parsed, and stays null if the download fails. Until then
        /// GetIndices_StreamingSymbol returns null, and GetAllNSEIndices and GetAllBSEIndices hit a
        /// null reference inside their try blocks and return null.
        /// </summary>
        public IndicesResponse Indices;

        /// <summary>
        /// Trading API host that the order, holding and quote paths are appended to.
        /// </summary>
        public static string BaseUrl = "https://api.trading.example/";

        /// <summary>
        /// Chart history path; the interval, exchange, series and symbol are appended to it.
        /// </summary>
        public static string ChartPath = BaseUrl + "ixleza-content/content/chart/";

        /// <summary>
        /// Lazy&lt;T&gt; uses its default thread-safe mode, so the factory runs once even if
        /// several threads read getStaticDataInstance at the same moment. That means only one index
        /// download is ever queued.
        /// </summary>
        private static readonly Lazy<GetStaticData> GetSD =
            new Lazy<GetStaticData>(() => new GetStaticData());

        /// <summary>
        /// The first read runs the private constructor on the reading thread. The constructor only
        /// queues the index download and returns, so this getter never waits for Indices to be
        /// filled.
        /// </summary>
        public static GetStaticData getStaticDataInstance
        {
            get { return GetSD.Value; }
        }

        public Stopwatch sw = new Stopwatch();

        /// <summary>
        /// Each event starts with an empty delegate, so GetResponse can raise it with no
        /// subscribers attached without a null check and without a NullReferenceException.
        /// </summary>
        public event EventHandler LogOffListener = delegate { };
        /// <summary>
        /// Raised by GetResponse with a new object() as sender and the parsed server error as the
        /// argument. This happens when frmMain.GInstance.Is2FAMigration and isMsg2FAShown are both
        /// set and the error code is ELGN0004 (when not logged in), or ELGN0015 or EOMN0001 (in the
        /// error-body path). No message box is shown in that case.
        /// </summary>
        public event EventHandler<ErrorRootObject> Login2FAErrorEvent = delegate { };
        /// <summary>
        /// Raised instead of any dialog when frmMain.GInstance.isPwdChng is set and an error body
        /// arrives. It covers any error code not already handled earlier in the chain (maintenance,
        /// session expiry, ETRD00038, ETRD00037 and the 2FA codes).
        /// </summary>
        public event EventHandler<ErrorRootObject> PwdChngEvent = delegate { };
        /// <summary>
        /// Raised when isETOTP is set, isMsg2FAShown is not, and frmMain.GInstance.tOtpForm exists.
        /// Without that form, GetResponse shows the server message in a message box instead. In
        /// both cases the message is also written to the message pane.
        /// </summary>
        public event EventHandler<ErrorRootObject> ETOTPErrorEvent = delegate { };

        public enum BuySell
        {
            Buy = 0,
            Sell = 1,
        }

        public enum ChartCategory
        {
            equity = 0,
            futures = 1,
            index = 2,
        }

        /// <summary>
        /// get_Chart_RS sends the member name through ToString as tPeriod, so renaming a member
        /// changes what the server receives. For example, ChartInterval.M15 goes out as "M15", and
        /// the numeric values are never sent.
        /// </summary>
        public enum ChartInterval
        {
            D1 = 0,
            M1 = 1,
            M3 = 2,
            M5 = 3,
            M15 = 4,
            M30 = 5,
            H1 = 6,
            W1 = 7,
            MN1 = 8,
        }

        public enum MarketOrderType
        {
            MO = 0,
            AMO = 1,
        }

        /// <summary>
        /// GetResponse uses Method.ToString() as the HTTP verb, so the member names must stay
        /// spelled exactly as HTTP methods. Methods.PUT becomes "PUT". GetCACHEResponse only tells
        /// POST apart from the rest.
        /// </summary>
        public enum Methods
        {
            GET = 0,
            POST = 1,
            PUT = 2,
            DELETE = 3,
        }

        public enum ReadWrite
        {
            Read = 0,
            Write = 1,
        }

        /// <summary>
        /// Private, so the Lazy field is the only way to get an instance. It only queues the index
        /// download on the thread pool and returns at once.
        /// </summary>
        private GetStaticData()
        {
            GetIndices();
        }

        /// <summary>
        /// Downloads the index list, stores it in Indices, and adds one BasicStockInformation per
        /// index to ContractFileCaching.sym2BSI, keyed by the index's streaming symbol. Nothing
        /// waits for it to finish, and nothing reports its outcome except the log.
        /// </summary>
        private void GetIndices()
        {
            // Task.Run is not awaited. Any exception inside is caught and logged by the catch at
            // the end of the lambda, so a failed download leaves Indices null or only partly
            // registered, and the application keeps running.
            Task.Run(() =>
            {
                try
                {
                    Logger.Debug("GetIndices - IN");
                    // A string or null body, a Methods value and a bool bind this call to the
                    // fourteen-parameter GetResponse. So no session is attached, the positional
                    // false turns JWT off, and the default considerappid still adds the AppIdKey
                    // header.
                    string IndicesResponse = GetResponse("https://nd.brokerapi.example/mw-content/content/indexlist/markets", null, Methods.GET, false, timeout: 2000000);
                    // GetResponse returns null after any error it has already handled or logged.
                    // Returning here leaves Indices as it was, normally null.
                    if (IndicesResponse == null)
                    {
                        return;
                    }
                    Logger.Debug("Response of GetIndices - " + IndicesResponse);
                    // Indices is assigned before the null checks below. Readers on other threads
                    // therefore see the new object right away, even when its data or idx turns out
                    // to be missing.
                    this.Indices = JsonConvert.DeserializeObject<IndicesResponse>(IndicesResponse);
                    // These early returns leave Indices set but empty of index lists.
                    // GetIndices_StreamingSymbol then finds nothing, and the GetAll methods throw
                    // inside their try blocks and return null.
                    if (this.Indices.data == null)
                    {
                        return;
                    }
                    if (this.Indices.data.idx == null)
                    {
                        return;
                    }
                    // The NSE chains use null-conditional access, so a missing nse block or a
                    // missing keyInd or secInd list is skipped quietly.
                    this.Indices?.data?.idx?.nse?.keyInd?.ForEach(n =>
                    {
                        // The index's display name is written to both tSym and Symbol, and "INDEX"
                        // is used as both exchange and series. Lookups by streaming symbol in
                        // sym2BSI therefore resolve indices the same way as contract entries.
                        ContractFileCaching.sym2BSI.Add(n.sym, new BasicStockInformation
                        {
                            StreamingSymbol = n.sym,
                            Exchange = "INDEX",
                            tSym = n.dpName,
                            Symbol = n.dpName,
                            Series = "INDEX",
                        });
                    });
                    this.Indices?.data?.idx?.nse?.secInd?.ForEach(n =>
                    {
                        ContractFileCaching.sym2BSI.Add(n.sym, new BasicStockInformation
                        {
                            StreamingSymbol = n.sym,
                            Exchange = "INDEX",
                            tSym = n.dpName,
                            Symbol = n.dpName,
                            Series = "INDEX"
                        });
                    });
                    // The BSE chains use plain member access, so a null bse, keyInd or secInd
                    // throws into the catch below. At that point the NSE entries have already been
                    // added and stay in sym2BSI.
                    this.Indices.data.idx.bse.keyInd.ForEach(n =>
                    {
                        ContractFileCaching.sym2BSI.Add(n.sym, new BasicStockInformation
                        {
                            StreamingSymbol = n.sym,
                            Exchange = "INDEX",
                            tSym = n.dpName,
                            Symbol = n.dpName,
                            Series = "INDEX"
                        });
                    });
                    this.Indices.data.idx.bse.secInd.ForEach(n =>
                    {
                        ContractFileCaching.sym2BSI.Add(n.sym, new BasicStockInformation
                        {
                            StreamingSymbol = n.sym,
                            Exchange = "INDEX",
                            tSym = n.dpName,
                            Symbol = n.dpName,
                            Series = "INDEX"
                        });
                    });
                    Logger.Debug("GetIndices - OUT");
                }
                catch (Exception ex)
                {
                    Logger.Error("Task - " + ex.ToString());
                }
            });
        }

        /// <summary>
        /// Maps an index display name to its streaming symbol for "NSE" or "BSE". The name and
        /// exchange must match exactly, case included. Any other exchange, a name not found,
        /// Indices not yet loaded, or an exception returns null.
        /// </summary>
        public string GetIndices_StreamingSymbol(string name, string Exchange)
        {
            try
            {
                switch (Exchange)
                {
                    case "NSE":
                        // Key indices are searched first. The ?? falls back to sectoral indices
                        // only when Find returns null or the key list is missing, so a name
                        // present in both lists resolves to the key entry.
                        var nseInd = this.Indices?.data?.idx?.nse?.keyInd?.Find(n => n.dpName.Equals(name)) ?? this.Indices?.data?.idx?.nse?.secInd?.Find(n => n.dpName.Equals(name));
                        if(nseInd == null)
                        {
                            return null;
                        }
                        return nseInd.sym;
                    case "BSE":
                        var bseInd = this.Indices?.data?.idx?.bse?.keyInd?.Find(n => n.dpName.Equals(name)) ?? this.Indices?.data?.idx?.bse?.secInd?.Find(n => n.dpName.Equals(name));
                        if(bseInd == null)
                        {
                            return null;
                        }
                        return bseInd.sym;
                    // Any exchange other than "NSE" or "BSE" falls through to the return null
                    // after the try.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Groups each BSE contract in the raw cache by its series code (srs) into bsebase.Series,
        /// one BasicStockInformation per entry, and appends to a list when the series is already
        /// present. An exception, for example a null sym, stops the loop; entries processed before
        /// it stay grouped and the rest are skipped.
        /// </summary>
        private void ProcessRawData(BSE_BASE bsebase, BSECacheRootObject BSECache)
        {
            try
            {

                foreach (var value in BSECache.data.excSymLst)
                {
                    // When the dictionary starts empty, the first entry takes the else branch and
                    // creates its list. Later entries with the same srs then find the key and
                    // append. Two entries with series "A" and one with "B" therefore end as
                    // A:[e1,e2] and B:[e3].
                    if (bsebase.Series.Keys.Count > 0)
                    {
                        string key = value.srs;
                        if (bsebase.Series.ContainsKey(key))
                        {
                            var ls = bsebase.Series[key];
                            var BSI = new BasicStockInformation();

                            BSI.Exchange = value.exc;
                            BSI.tSym = value.trdSym;
                            BSI.CompanyName = value.cpName;
                            BSI.Symbol = value.symName;
                            BSI.InstrumentType = value.asTyp;
                            BSI.LotSize = value.ltSz;
                            BSI.StreamingSymbol = value.sym;
                            // Code is the part of the streaming symbol before the first
                            // underscore. "ABC_XYZ" gives "ABC", and a symbol without an
                            // underscore is kept whole. Only the BSE overload sets Code.
                            BSI.Code = value.sym.Split('_')[0];
                            ls.Add(BSI);
                        }
                        else
                        {
                            var ls = new List<BasicStockInformation>();
                            var BSI = new BasicStockInformation();

                            BSI.Exchange = value.exc;
                            BSI.tSym = value.trdSym;
                            BSI.CompanyName = value.cpName;
                            BSI.Symbol = value.symName;
                            BSI.InstrumentType = value.asTyp;
                            BSI.LotSize = value.ltSz;
                            BSI.StreamingSymbol = value.sym;
                            BSI.Code = value.sym.Split('_')[0];
                            ls.Add(BSI);
                            // The key is absent at this point, so the indexer assignment inserts a
                            // new list rather than replacing an existing one.
                            bsebase.Series[key] = ls;
                        }
                    }
                    else
                    {
                        string key = value.srs;
                        var ls = new List<BasicStockInformation>();
                        var BSI = new BasicStockInformation();

                        BSI.Exchange = value.exc;
                        BSI.tSym = value.trdSym;
                        BSI.CompanyName = value.cpName;
                        BSI.Symbol = value.symName;
                        BSI.InstrumentType = value.asTyp;
                        BSI.LotSize = value.ltSz;
                        BSI.StreamingSymbol = value.sym;
                        BSI.Code = value.sym.Split('_')[0];
                        ls.Add(BSI);
                        // The dictionary was empty, so this assignment always creates the key.
                        // Even if it already existed, the assignment would replace its list
                        // instead of appending to it.
                        bsebase.Series[key] = ls;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Json.NET names each property of an anonymous object after the parameter it was built
        /// from. So these parameter names are the wire field names, and renaming a parameter
        /// renames the JSON key. A null argument is written as a JSON null, for example
        /// "upiid":null.
        /// </summary>
        public string get_addfundsurl(string branchname, string bankcode, string amount, string bankaccnumb, string bankname, string mode, string upiid, string ledger)
        {
            try
            {
                var data = new
                {
                    branchname,

                    bankcode,

                    amount,

                    bankaccnumb,

                    bankname,

                    mode,

                    upiid,

                    ledger
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Produces {"iNo":"..."}. A null iNo is written as "iNo":null, and there is no try block
        /// because serializing a single string cannot fail.
        /// </summary>
        public string Get_VerifyFundStatus(string iNo)
        {
            var data = new
            {
                iNo
            };

            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// Builds a config request. module and sequence go out as numbers under those keys. A
        /// fresh msgID is generated on every call.
        /// </summary>
        public string get_Config_Base(int module,int sequence)
        {
            try
            {
                var data = new
                {
                    request = new
                    {
                        requestType = "U",
                        msgID = Guid.NewGuid(),
                        data = new
                        {
                            module = module,
                            sequence = sequence
                        },
                        appID = frmMain.GInstance.APPID,
                        formFactor = "X",
                    }
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same grouping as the BSE overload, keyed by srs, except that Code is not filled. NSE
        /// entries therefore keep Code at its default value.
        /// </summary>
        private void ProcessRawData(NSE_BASE nsebase, NSECacheRootObject NSEcache)
        {
            try
            {

                foreach (var value in NSEcache.data.excSymLst)
                {
                    if (nsebase.Series.Keys.Count > 0)
                    {
                        string key = value.srs;
                        if (nsebase.Series.ContainsKey(key))
                        {
                            var BSI = new BasicStockInformation();

                            BSI.Exchange = value.exc;
                            BSI.tSym = value.trdSym;
                            BSI.CompanyName = value.cpName;
                            BSI.Symbol = value.symName;
                            BSI.InstrumentType = value.asTyp;
                            BSI.LotSize = value.ltSz;
                            BSI.StreamingSymbol = value.sym;
                            nsebase.Series[key].Add(BSI);
                        }
                        else
                        {
                            var ls = new List<BasicStockInformation>();
                            var BSI = new BasicStockInformation();

                            BSI.Exchange = value.exc;
                            BSI.tSym = value.trdSym;
                            BSI.CompanyName = value.cpName;
                            BSI.Symbol = value.symName;
                            BSI.InstrumentType = value.asTyp;
                            BSI.LotSize = value.ltSz;
                            BSI.StreamingSymbol = value.sym;
                            ls.Add(BSI);
                            nsebase.Series[key] = ls;
                        }
                    }
                    else
                    {
                        string key = value.srs;
                        var ls = new List<BasicStockInformation>();
                        var BSI = new BasicStockInformation();

                        BSI.Exchange = value.exc;
                        BSI.tSym = value.trdSym;
                        BSI.CompanyName = value.cpName;
                        BSI.Symbol = value.symName;
                        BSI.InstrumentType = value.asTyp;
                        BSI.LotSize = value.ltSz;
                        BSI.StreamingSymbol = value.sym;
                        ls.Add(BSI);
                        nsebase.Series[key] = ls;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void ProcessRawData(NSE_BASE nsebase, Exchange exchange)
        {
            switch (exchange)
            {
                case Exchange.NSE:
                    {

                        break;
                    }
                case Exchange.BSE:
                    {

                        break;
                    }
                case Exchange.NFO:
                    {

                        break;
                    }
                case Exchange.CDS:
                    {

                        break;
                    }
                case Exchange.BFO:
                    {

                        break;
                    }
                case Exchange.BCD:
                    {

                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Second form of the HTTP helper, for the calls written against the later signature: every
        /// argument after the URL is optional, the body may be any object (a string is sent as is,
        /// anything else as JSON) and a call without a method is a GET, or a POST when it has a body.
        /// The positional flags mean what they mean in the first form (session, JWT, app id, ...);
        /// bearer-token calls also get the JWT and isAuthorizationRequired sends the session as
        /// Authorization. The other named flags change nothing here, but for the two login flags. A string or
        /// null body with the session flag binds to the first form. Calls of three or fewer arguments (the order
        /// book's cover and bracket exits, the transaction log, consent, news, quotes) name no session: once
        /// logged in, every call but the login ones sends it, as the first form's trade calls do; before login
        /// the session-less calls still go out.
        /// </summary>
        public string GetResponse(string RequestURL, object request = null, Methods? method = null, bool reloadCache = false, bool isAPIWithErrorResponse = false, bool isCompression = false, bool post_via_socket = false, int timeout = 2000000, bool writeLog = false, bool isVersion = false, bool Getewjwt = false, bool considerappid = true, bool consideradmintoken = false, bool Considermwauth = false,
            bool host_header_exclude = false, bool cookie_exclude = false, bool emfix_dump_header_item = false, bool cookie_name_exclude = false, int time_out = 2000000, bool origin_header_exclude = false, bool sendHostAddress = false, bool isAuthorizationRequired = false, bool sendBearerToken = false, bool IsPdfResponse = false, bool isPortTest = false,
            bool MyData = false, bool GetAuthCode = false, bool returnResponse = false, bool loginchecking = false, int timeOut = 2000000, bool PrTkn = false, bool Sampco = false, bool rstpwd = false, bool IsXToken = false, bool IsOtpFlow = false, bool OtRfRsh = false)
        {
            // A string request is passed through unchanged, any other object is serialized with
            // Json.NET, and null stays null. For example, new { id = 1 } becomes {"id":1}.
            string body = request == null ? null : request as string ?? JsonConvert.SerializeObject(request);
            // Without an explicit method, a call with no body is a GET and a call with a body is a
            // POST. An explicit Methods.GET still wins, and the other overload writes no body for
            // a GET.
            Methods verb = method ?? (body == null ? Methods.GET : Methods.POST);
            // The two login calls (cookie_name_exclude on 2falogin, loginchecking on totplogin) take the session and JWT from the reply.
            bool login = cookie_name_exclude || loginchecking;
            // && binds tighter than ||, so this reads reloadCache || (!login && JSessionID !=
            // null). After login a normal call attaches the session. A login call attaches it only
            // when reloadCache is true, and then the other overload returns null if no session
            // exists yet.
            bool session = reloadCache || !login && frmMain.GInstance.JSessionID != null;
            // The arguments map positionally onto the fourteen-parameter overload.
            // isAPIWithErrorResponse or sendBearerToken become isJWTRequired, isCompression
            // becomes IsAppIdRequired, and post_via_socket or a login flag becomes
            // GenerateJsessionId. writeLog fills isproxyreq, isVersion or isAuthorizationRequired
            // becomes authorization, and a login flag also turns on Getewjwt so the reply's JWT is
            // stored.
            return GetResponse(RequestURL, body, verb, session, isAPIWithErrorResponse || sendBearerToken, isCompression, post_via_socket || login, timeout, writeLog,
                isVersion || isAuthorizationRequired, Getewjwt || login, considerappid, consideradmintoken, Considermwauth);
        }

        /// <summary>
        /// Sends one HTTP request and returns the response body, usually null on failure. In order,
        /// it logs the URL and body with secrets masked, builds headers from the flags, writes the
        /// body for non-GET verbs, and reads the reply. It may then store a JWT or session id, scan
        /// the body for an infoID, and check the status. Protocol and network errors go to the
        /// WebException branch, which decodes the server's error body and routes it to dialogs,
        /// log-off or events. Other exceptions are logged and shown in the message pane.
        /// </summary>
        public string GetResponse(string RequestURL, string Request, Methods Method, bool IsJsessionRequired, bool isJWTRequired = false, bool IsAppIdRequired = false, bool GenerateJsessionId = false, int timeout = 2000000, bool isproxyreq = false, bool authorization = false, bool Getewjwt = false, bool considerappid = true, bool consideradmintoken = false, bool Considermwauth = false)
        {
            try
            {
                // The wait cursor is set only when running on the main UI thread, because Windows
                // Forms controls must be touched only from the thread that created them.
                // Background calls leave the cursor alone, and the finally block applies the same
                // check when restoring it.
                if (Thread.CurrentThread.ManagedThreadId == frmMain.GInstance.mainThreadId)
                {
                    frmMain.GInstance.Cursor = Cursors.WaitCursor;
                }
                try
                {
                    Logger.Info("Request URL Start: " + RequestURL);
                    // JObject.Parse needs a JSON object. A body that is an array or not JSON
                    // throws into the catch below, which logs a note and lets the request still be
                    // sent.
                    if (!string.IsNullOrEmpty(Request))
                    {
                        JObject jsonReq = JObject.Parse(Request);
                        // Masking happens only for URLs containing one of these fragments. Bodies
                        // sent to any other URL are logged verbatim, so a new login or password
                        // endpoint must be added here and in the two copies in the catch blocks.
                        if (RequestURL.Contains("validatepassword") || RequestURL.Contains("2falogin") || RequestURL.Contains("setpassword") || RequestURL.Contains("secretkey") || RequestURL.Contains("validateuidpwd") || RequestURL.Contains("verifyuidpwd") || RequestURL.Contains("totplogin") || RequestURL.Contains("changepassword"))
                        {
                            if (jsonReq["pwd"] != null)
                            {
                                // Only keys present in the body are replaced, and the JObject copy
                                // is changed rather than Request. The string that is actually sent
                                // keeps the real values.
                                jsonReq["pwd"] = "******";
                            }
                            if (jsonReq["nePwd"] != null)
                            {
                                jsonReq["nePwd"] = "******";
                            }
                            if (jsonReq["coPwd"] != null)
                            {
                                jsonReq["coPwd"] = "******";
                            }
                            if (jsonReq["secretKey"] != null)
                            {
                                jsonReq["secretKey"] = "**********";
                            }
                            if (jsonReq["oldPwd"] != null)
                            {
                                jsonReq["oldPwd"] = "******";
                            }
                            if (jsonReq["newPwd"] != null)
                            {
                                jsonReq["newPwd"] = "******";
                            }
                            if (jsonReq["consPwd"] != null)
                            {
                                jsonReq["consPwd"] = "******";
                            }
                            // Formatting.None writes the masked object on one line, so each logged
                            // request occupies a single log line.
                            string fn = jsonReq.ToString(Newtonsoft.Json.Formatting.None);
                            if (!string.IsNullOrEmpty(fn))
                            {
                                Logger.Info("Request: " + fn);
                            }
                        }
                        else
                        {
                            Logger.Info("Request: " + Request);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("Request and URL log issue - " + ex.ToString());
                }
                // Both settings are process-wide ServicePointManager state. Every call re-applies
                // them, and they also affect GetCACHEResponse and any other request made later in
                // the process, which are limited to TLS 1.2.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                HttpWebResponse response = null;
                var httpRequest = (HttpWebRequest)WebRequest.Create(RequestURL);
                httpRequest.ContentType = "application/json";
                // The timeout is fixed at 30 000 ms, that is 30 seconds, for GetRequestStream and
                // GetResponse. When it expires a WebException with status Timeout is raised and
                // handled by the WebException branch.
                httpRequest.Timeout = 30000;
                // considerappid defaults to true, so most calls send the AppIdKey header. Its
                // value comes from frmMain.GInstance.appidkey, which GetCACHEResponse overwrites
                // from each reply's AppIdKey header.
                if (considerappid)
                {
                    httpRequest.Headers["AppIdKey"] = frmMain.GInstance.appidkey;
                }
                if (IsJsessionRequired)
                {
                    // When a session is required but none is stored yet, the method returns null
                    // without sending anything. The finally block still restores the cursor.
                    if (frmMain.GInstance.JSessionID == null)
                    {
                        return null;
                    }
                    // The session id goes out twice, once as a JSESSIONID cookie scoped to the
                    // request URL and once as the Authorization header.
                    httpRequest.CookieContainer = new CookieContainer();
                    httpRequest.CookieContainer.Add(new Uri(RequestURL), new Cookie("JSESSIONID", frmMain.GInstance.JSessionID));
                    httpRequest.Headers["Authorization"] = frmMain.GInstance.JSessionID;
                }
                httpRequest.Headers["Platform"] = "TX3";
                // This writes the session id to Authorization even when IsJsessionRequired is
                // false. In that case no null check guards JSessionID.
                if (authorization)
                {
                    httpRequest.Headers["Authorization"] = frmMain.GInstance.JSessionID;
                }
                if (IsAppIdRequired)
                {
                    httpRequest.Headers["appId"] = frmMain.GInstance.APPID;
                }
                // Authorization is assigned by three flags in order: session, authorization, JWT.
                // The last one set wins, so with isJWTRequired the header carries the raw JWT
                // without a "Bearer " prefix, unlike GetCACHEResponse.
                if (isJWTRequired)
                {
                    httpRequest.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                }
                // The admin token comes from Program.token. The admin-data methods at the end of
                // the class set only this flag and no session.
                if (consideradmintoken)
                {
                    httpRequest.Headers["admin_token"] = Program.token;
                }
                if (Considermwauth)
                {
                    httpRequest.Headers["mwAuth"] = frmMain.GInstance.GetJWTToken();
                }
                try
                {
                    // A fixed User-Agent is sent. The try keeps a failure to set it from aborting
                    // the request.
                    string appVersion = "TX3";
                    httpRequest.UserAgent = appVersion;
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                }
                // GET requests write no body even if Request is set. Other verbs open the request
                // stream before GetResponse, which is the order HttpWebRequest requires.
                if (Method != Methods.GET)
                {
                    httpRequest.Method = Method.ToString();
                    // StreamWriter over a stream writes UTF-8 without a byte order mark. A null or
                    // empty Request writes nothing, so a DELETE with no body still sends an empty
                    // one.
                    using (var streamWriter = new StreamWriter(httpRequest.GetRequestStream()))
                    {
                        string RequestData = Request;
                        streamWriter.Write(RequestData);
                    }
                }
                // HttpWebRequest.GetResponse throws a WebException for 4xx and 5xx replies. Server
                // errors therefore skip the code below and reach the WebException branch.
                response = (HttpWebResponse)httpRequest.GetResponse();
                // Header lookup ignores case. If the reply has no ewjwt header, the stored JWT
                // becomes null and later JWT calls send an empty Authorization value.
                if (Getewjwt)
                {
                    frmMain.GInstance.JWTToken = response.Headers["ewjwt"];
                }
                string resp;
                using (var streamReader = new StreamReader(response.GetResponseStream()))
                {
                    resp = streamReader.ReadToEnd();
                    // The body is read completely before Abort, so aborting only releases the
                    // connection and does not cut off the data.
                    httpRequest.Abort();
                    Utils.Check_Assign_AppIdKey(response);
                }
                // Login calls parse the reply as UserInfoRootObject. On a non-null result the
                // session id is taken from the reply's authorization header. A null result (an
                // empty body or a literal null) returns the raw body at once, skipping the infoID
                // scan and status check, while invalid JSON throws into the general catch, which
                // returns null.
                if (response != null && GenerateJsessionId)
                {
                    var userInfo = JsonConvert.DeserializeObject<UserInfoRootObject>(resp);
                    if (userInfo != null)
                    {
                        frmMain.GInstance.JSessionID = response.Headers["authorization"];
                    }
                    else
                    {
                        httpRequest.Abort();
                        response.Close();
                        return resp;
                    }
                }
                response.Close();
                if (!string.IsNullOrEmpty(resp))
                {
                    string infoId = "";
                    // The body is split on commas, and the last piece mentioning infoID wins. For
                    // {"msgID":"1","infoID":"EPS0008","data":{}} the piece "infoID":"EPS0008" is
                    // trimmed and split on ':' to give "EPS0008" with its quotes. A piece with no
                    // colon would throw at [1] and end in the general catch.
                    string[] values = resp.Split(',');
                    for (int i = 0; i < values.Length; i++)
                    {
                        if (values[i].Contains("infoID"))
                        {
                            infoId = values[i].Trim().Split(':')[1];
                        }
                    }
                    // A matching infoId only logs the URL. The body is still returned to the
                    // caller below.
                    if (Utils.ErrorList.Keys.Contains(infoId))
                    {
                        Logger.Error(RequestURL);
                    }
                    // A successful HTTP reply carrying EPS0008 marks the session expired and
                    // raises LogOffListener on the calling thread. The body is still returned to
                    // the caller.
                    if (infoId.Contains("EPS0008"))
                    {
                        Logger.Error(RequestURL);
                        frmMain.GInstance.SESSION_EXPIRED = true;
                        LogOffListener(true, new EventArgs());
                    }
                }
                // Because error statuses throw above, this branch only sees non-200 codes that do
                // not throw, such as 201 or 204. These are logged unless listed in
                // Utils.IgnoreErrorInSuccessBlock, and the caller gets null.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var errorResponse = JsonConvert.DeserializeObject<ErrorRootObject>(resp);
                    if (!Utils.IgnoreErrorInSuccessBlock.Keys.Contains(errorResponse.error.errCd))
                    {
                        if (Utils.ErrorList.Keys.Contains(errorResponse.error.errCd))
                        {
                            Logger.Error(Utils.ErrorList[errorResponse.error.errCd]);
                        }
                        else
                        {
                            Logger.Error(System.Convert.ToString(resp));
                        }
                    }
                    return null;
                }
                Logger.Info("Request URL End: " + RequestURL);
                return resp;
            }
            catch (WebException ex)
            {
                // ctlmsgs_instance is checked for null here because this branch can run before the
                // main form's message pane exists, for example during startup.
                Logger.Info("Request URL End Ex: " + RequestURL);
                if (frmMain.GInstance.ctlmsgs_instance != null) { frmMain.GInstance.ctlmsgs_instance.DisplayError(ex.Message + " " + RequestURL, OutputListViewLog.OutputIcon.Warning, "ERROR"); }
                // This uses the same masking as the request log above, but writes at error level
                // so the failing body appears next to the exception.
                try
                {
                    Logger.Error("Request URL: " + RequestURL + " " + ex.ToString());
                    if (!string.IsNullOrEmpty(Request))
                    {
                        JObject jsonReq = JObject.Parse(Request);
                        if (RequestURL.Contains("validatepassword") || RequestURL.Contains("2falogin") || RequestURL.Contains("setpassword") || RequestURL.Contains("secretkey") || RequestURL.Contains("validateuidpwd") || RequestURL.Contains("verifyuidpwd") || RequestURL.Contains("totplogin") || RequestURL.Contains("changepassword"))
                        {
                            if (jsonReq["pwd"] != null)
                            {
                                jsonReq["pwd"] = "******";
                            }
                            if (jsonReq["nePwd"] != null)
                            {
                                jsonReq["nePwd"] = "******";
                            }
                            if (jsonReq["coPwd"] != null)
                            {
                                jsonReq["coPwd"] = "******";
                            }
                            if (jsonReq["secretKey"] != null)
                            {
                                jsonReq["secretKey"] = "**********";
                            }
                            if (jsonReq["oldPwd"] != null)
                            {
                                jsonReq["oldPwd"] = "******";
                            }
                            if (jsonReq["newPwd"] != null)
                            {
                                jsonReq["newPwd"] = "******";
                            }
                            if (jsonReq["consPwd"] != null)
                            {
                                jsonReq["consPwd"] = "******";
                            }
                            string fn = jsonReq.ToString(Newtonsoft.Json.Formatting.None);
                            if (!string.IsNullOrEmpty(fn))
                            {
                                Logger.Error("Request: " + fn);
                            }
                        }
                        else
                        {
                            Logger.Error("Request: " + Request);
                        }
                    }
                }
                catch (Exception err)
                {
                    Logger.Error("Request and URL log issue in webexception - " + err.ToString());
                }
                // An exception thrown anywhere in this catch block escapes to the caller, because
                // the sibling catch (Exception) below does not handle exceptions raised inside
                // another catch clause. The finally block still runs.
                if (Utils.HasSessionExpired(System.Convert.ToString(ex.Message)))
                {
                    // When logged in, the session is marked expired and the main form's log-off
                    // handler is called directly rather than raising LogOffListener. The error
                    // body is not read.
                    if (frmMain.GInstance.IsLoggedIn)
                    {
                        frmMain.GInstance.SESSION_EXPIRED = true;
                        frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                        return null;
                    }
                    else
                    {
                        // Not logged in: the server's error body is read and parsed. This path
                        // assumes ex.Response and r.error are present, and a failure there
                        // propagates out of the method.
                        Utils.Check_Assign_AppIdKey(ex.Response);
                        using (Stream stream = ex.Response.GetResponseStream())
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            ErrorRootObject r = JsonConvert.DeserializeObject<ErrorRootObject>(reader.ReadToEnd());
                            if (!string.IsNullOrEmpty(r.msgID))
                            {
                                Logger.Error("Msg Id: " + r.msgID);
                            }
                            // errCd is lower-cased before comparing, so "EMN0001" in any letter
                            // case shows the maintenance message.
                            if (r.error.errCd.ToLower().Equals("emn0001"))
                            {
                                Logger.Error("Application under maintenance");
                                MyMessagebox.Show("Application under maintenance");
                                Logger.Error("Application under maintenance");
                            }
                            else if (frmMain.GInstance.Is2FAMigration && frmMain.GInstance.isMsg2FAShown && r.error.errCd.Equals("ELGN0004"))
                            {
                                this.Login2FAErrorEvent(new object(), r);
                            }
                            else if (!frmMain.GInstance.isMsg2FAShown && frmMain.GInstance.isETOTP)
                            {
                                if (frmMain.GInstance.tOtpForm != null)
                                {
                                    this.ETOTPErrorEvent(new object(), r);
                                }
                                else
                                {
                                    MyMessagebox.Show(r.error.errMsg);
                                }
                                frmMain.GInstance.ctlmsgs_instance.DisplayError(r.error.errMsg + " " + RequestURL, OutputListViewLog.OutputIcon.Warning, "ERROR");
                            }
                            else
                            {
                                MyMessagebox.Show(r.error.errMsg);
                                frmMain.GInstance.ctlmsgs_instance.DisplayError(r.error.errMsg + " " + RequestURL, OutputListViewLog.OutputIcon.Warning, "ERROR");
                            }
                            // Every outcome in this not-logged-in branch returns null after its
                            // message, so the general error-body handling below never runs for it.
                            return null;
                        }
                    }
                }
                // Only replies with a known length over 140 bytes are parsed. A length of -1 means
                // unknown and is skipped. A protocol error's message includes the status code in
                // parentheses, so proxy-authentication (407) and not-found (404) replies are
                // skipped as well. All of these fall through to the generic message at the end.
                if (ex.Response != null && ex.Response.ContentLength > 140 && !ex.Message.Contains("407") && !ex.Message.Contains("404"))
                {
                    Utils.Check_Assign_AppIdKey(ex.Response);
                    using (Stream stream = ex.Response.GetResponseStream())
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        ErrorRootObject r = JsonConvert.DeserializeObject<ErrorRootObject>(reader.ReadToEnd());
                        // Deserializing into ErrorRootObject gives null for an empty or
                        // literal-null body. The msgID is logged only when present, to help match
                        // server logs.
                        if (r != null && !string.IsNullOrEmpty(r.msgID))
                        {
                            Logger.Error("Msg Id - " + r.msgID);
                        }
                        // A body without an error object shows only the exception text, and no
                        // code-based routing happens.
                        if (r == null || r.error == null)
                        {
                            if (frmMain.GInstance.ctlmsgs_instance != null) { frmMain.GInstance.ctlmsgs_instance.DisplayError(ex.Message, OutputListViewLog.OutputIcon.Warning, "ERROR"); }
                            return null;
                        }
                        // Maintenance is checked first, so a maintenance code never reaches the
                        // session-expiry or dialog handling below.
                        if (r.error.errCd.ToLower().Equals("emn0001"))
                        {
                            Logger.Error("Application under maintenance");
                            MyMessagebox.Show("Application under maintenance");
                        }
                        else if (Utils.HasSessionExpired(r.error.errCd.ToLower()))
                        {
                            frmMain.GInstance.SESSION_EXPIRED = true;
                            LogOffListener(true, new EventArgs());
                        }
                        else
                        {
                            // The block popup is posted with BeginInvoke, so this thread returns
                            // null at once while the modal dialog opens later on the UI thread.
                            if (r.error.errCd.Equals("ETRD00038"))
                            {
                                frmMain.GInstance.BeginInvoke((MethodInvoker)delegate
                                {
                                    frmMain.GInstance.unblockpopup = new frmblockpopup(r.error.errMsg);
                                    frmMain.GInstance.unblockpopup.ShowDialog(frmMain.GInstance);
                                });
                                return null;
                            }

                            // Invoke blocks the calling thread until the delegate, including the
                            // modal dialog, completes on the UI thread. The caller therefore gets
                            // null only after the user closes the popup and the log-off has run.
                            if (r.error.errCd.Equals("ETRD00037"))
                            {
                                frmMain.GInstance.Invoke((MethodInvoker)delegate
                                {
                                    try
                                    {
                                        // OpenForms is searched by form name, so a second
                                        // ETRD00037 while the popup is open does nothing more than
                                        // return null.
                                        if (Application.OpenForms["frmProceedpopup"] == null)
                                        {
                                            frmProceedpopup proceed = new frmProceedpopup(r.error.errMsg);
                                            proceed.Owner = frmMain.GInstance;
                                            proceed.Focus();
                                            proceed.Activate();
                                            proceed.ShowDialog();
                                            // The session is ended only after the dialog closes.
                                            // If the log-off leaves the user logged out, the main
                                            // form is closed as well.
                                            frmMain.GInstance.SESSION_EXPIRED = true;
                                            LogOffListener(true, new EventArgs());
                                            if (!frmMain.GInstance.IsLoggedIn)
                                            {
                                                frmMain.GInstance.Close();
                                            }

                                        }
                                    }
                                    catch (Exception popupEx)
                                    {

                                        Logger.Error(popupEx.ToString());
                                    }

                                });
                                return null;
                            }

                            // IsShown is false at every point where it is read, since the only
                            // path that sets it returns right after.
                            bool IsShown = false;
                            // During 2FA migration with the 2FA message showing, the exact-case
                            // codes ELGN0015 and EOMN0001 go to Login2FAErrorEvent instead of a
                            // message box.
                            if (frmMain.GInstance.Is2FAMigration && frmMain.GInstance.isMsg2FAShown)
                            {
                                if (r.error.errCd.Equals("ELGN0015") || r.error.errCd.Equals("EOMN0001"))
                                {
                                    this.Login2FAErrorEvent(new object(), r);
                                    return null;
                                }
                            }
                            // While a password change is in progress, every error not handled
                            // above goes to PwdChngEvent. Chart, PIT/IRF and ETOTP handling are
                            // skipped.
                            if (frmMain.GInstance.isPwdChng)
                            {
                                this.PwdChngEvent(new object(), r);
                                return null;
                            }
                            // ETRD0088 is matched ignoring case. Outside the PIT/IRF flow it
                            // returns null with no message and no log entry.
                            if (r.error.errCd.Equals("ETRD0088", StringComparison.CurrentCultureIgnoreCase))
                            {
                                if (!frmMain.GInstance.isPITIRF)
                                {
                                    return null;
                                }
                                Logger.Error("Error Code - " + r.error.errCd);
                                // With a dictionary present, the title names the first cName in
                                // the dictionary's enumeration order, or falls back to a plain
                                // "Trade Error". The dictionary is then cleared, so a later
                                // ETRD0088 uses the plain title.
                                if(frmMain.GInstance.dictPITIRF != null)
                                {
                                    if(frmMain.GInstance.dictPITIRF.Count() > 0)
                                    {
                                        var lstcName = frmMain.GInstance.dictPITIRF.Select(x => x.Value.cName).ToList();
                                        MyMessagebox.Show(r.error.errMsg, "Trade Error for " + lstcName[0], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    }
                                    else
                                    {
                                        MyMessagebox.Show(r.error.errMsg, "Trade Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    }
                                    Logger.Info("Clearing PIT+IRF dictionary");
                                    frmMain.GInstance.dictPITIRF.Clear();
                                }
                                else
                                {
                                    MyMessagebox.Show(r.error.errMsg, "Order Placement Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                                
                                return null;
                            }
                            // ETOTP errors are shown once and return, so they never reach the
                            // generic message box below.
                            if (!frmMain.GInstance.isMsg2FAShown && frmMain.GInstance.isETOTP)
                            {
                                if (frmMain.GInstance.tOtpForm != null)
                                {
                                    this.ETOTPErrorEvent(new object(), r);
                                }
                                else
                                {
                                    MyMessagebox.Show(r.error.errMsg);
                                }
                                frmMain.GInstance.ctlmsgs_instance.DisplayError(r.error.errMsg + " " + RequestURL, OutputListViewLog.OutputIcon.Warning, "ERROR");
                                IsShown = true;
                                return null;
                            }
                            // URLs containing "chart" in any letter case, and any call made while
                            // the 2FA message is showing, never produce a popup from this block;
                            // they just return null.
                            if (!RequestURL.ToLower().Contains("chart") && !frmMain.GInstance.isMsg2FAShown)
                            {
                                // An error whose action code is "50" is only logged, and every
                                // other code is shown in both a message box and the message pane.
                                if (!r.error.actCd.Equals("50") && !IsShown)
                                {
                                    MyMessagebox.Show(r.error.errMsg);
                                    frmMain.GInstance.ctlmsgs_instance.DisplayError(r.error.errMsg + " " + RequestURL, OutputListViewLog.OutputIcon.Warning, "ERROR");
                                }
                                else
                                {
                                    Logger.Error(r.error.errMsg);
                                }
                            }
                            return null;
                        }
                    }
                }
                // This is reached for replies too short or of unknown length, for 404 and 407, and
                // for failures with no response at all, such as a timeout or a refused connection.
                if (frmMain.GInstance.ctlmsgs_instance != null) { frmMain.GInstance.ctlmsgs_instance.DisplayError(ex.Message, OutputListViewLog.OutputIcon.Warning, "ERROR"); }
                return null;
            }
            catch (Exception ex)
            {
                // For non-WebException failures (parse errors, a null reference or similar) the
                // text goes to the message pane, and the request is logged with masking before
                // null is returned.
                frmMain.GInstance.ctlmsgs_instance.DisplayError(ex.Message + " " + RequestURL, OutputListViewLog.OutputIcon.Warning, "ERROR");
                try
                {
                    Logger.Error("Request URL: " + RequestURL + " " + ex.ToString());
                    if (!string.IsNullOrEmpty(Request))
                    {
                        JObject jsonReq = JObject.Parse(Request);
                        if (RequestURL.Contains("validatepassword") || RequestURL.Contains("2falogin") || RequestURL.Contains("setpassword") || RequestURL.Contains("secretkey") || RequestURL.Contains("validateuidpwd") || RequestURL.Contains("verifyuidpwd") || RequestURL.Contains("totplogin") || RequestURL.Contains("changepassword"))
                        {
                            if (jsonReq["pwd"] != null)
                            {
                                jsonReq["pwd"] = "******";
                            }
                            if (jsonReq["nePwd"] != null)
                            {
                                jsonReq["nePwd"] = "******";
                            }
                            if (jsonReq["coPwd"] != null)
                            {
                                jsonReq["coPwd"] = "******";
                            }
                            if (jsonReq["secretKey"] != null)
                            {
                                jsonReq["secretKey"] = "**********";
                            }
                            if (jsonReq["oldPwd"] != null)
                            {
                                jsonReq["oldPwd"] = "******";
                            }
                            if (jsonReq["newPwd"] != null)
                            {
                                jsonReq["newPwd"] = "******";
                            }
                            if (jsonReq["consPwd"] != null)
                            {
                                jsonReq["consPwd"] = "******";
                            }
                            string fn = jsonReq.ToString(Newtonsoft.Json.Formatting.None);
                            if (!string.IsNullOrEmpty(fn))
                            {
                                Logger.Error("Request: " + fn);
                            }
                        }
                        else
                        {
                            Logger.Error("Request: " + Request);
                        }
                    }
                }
                catch (Exception err)
                {
                    Logger.Error("Request and URL log issue in exception - " + err.ToString());
                }
                return null;
            }
            finally
            {
                // This restores the default cursor on every exit path, including the early return
                // for a missing session, but only on the UI thread, matching the check at the
                // start.
                if (Thread.CurrentThread.ManagedThreadId == frmMain.GInstance.mainThreadId)
                {
                    frmMain.GInstance.Cursor = Cursors.Default;
                }
            }

        }

        /// <summary>
        /// A lighter static HTTP helper. It sends the request with an optional session cookie, app
        /// id and bearer JWT, and returns the raw body. On any exception, HTTP error statuses
        /// included, it logs and returns null. It shows no dialogs, masks nothing, parses no error
        /// codes and never touches the cursor.
        /// </summary>
        public static string GetCACHEResponse(string RequestURL, string Request, Methods Method, bool IsJsessionRequired, bool isJWTRequired = false, bool IsAppIdRequired = false)
        {
            try
            {
                HttpWebResponse response = null;
                var httpRequest = (HttpWebRequest)WebRequest.Create(RequestURL);
                httpRequest.ContentType = "application/json";
                httpRequest.Timeout = 30000;
                // Unlike GetResponse, there is no check that a session id exists, and no
                // Authorization header with the session is added.
                if (IsJsessionRequired)
                {
                    httpRequest.CookieContainer = new CookieContainer();
                    httpRequest.CookieContainer.Add(new Uri(RequestURL), new Cookie("JSESSIONID", frmMain.GInstance.JSessionID));
                }
                if (IsAppIdRequired)
                {
                    httpRequest.Headers["appId"] = frmMain.GInstance.APPID;
                }
                // This helper prefixes the JWT with "Bearer ", while GetResponse sends the bare
                // token.
                if (isJWTRequired)
                {
                    httpRequest.Headers["Authorization"] = "Bearer " + frmMain.GInstance.GetJWTToken();
                }
                // Only POST sets the verb and writes a body. PUT and DELETE are sent as
                // HttpWebRequest's default GET with no body.
                if (Method == Methods.POST)
                {
                    httpRequest.Method = "POST";
                    using (var streamWriter = new StreamWriter(httpRequest.GetRequestStream()))
                    {
                        string RequestData = Request;
                        streamWriter.Write(RequestData);
                    }
                }
                response = (HttpWebResponse)httpRequest.GetResponse();
                if (response != null)
                {
                    // appidkey is replaced by the reply's AppIdKey header, which is null when the
                    // header is absent. Later GetResponse calls send that value in their AppIdKey
                    // header.
                    frmMain.GInstance.appidkey = response.Headers["AppIdKey"];
                }
                string resp;
                using (var streamReader = new StreamReader(response.GetResponseStream()))
                {
                    resp = streamReader.ReadToEnd();
                    httpRequest.Abort();
                }
                response.Close();
                return resp;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }


        /// <summary>
        /// Builds the registration request for an app id. A null or empty appid is sent as "0", and
        /// the device fields are fixed strings apart from the product version.
        /// </summary>
        public static string Get_AppId(string appid = null)
        {
            var data = new
            {
                request = new
                {
                    requestType = "json",
                    appID = string.IsNullOrEmpty(appid) ? "0" : appid,
                    data = new
                    {
                        thirdParty = new
                        {
                            deviceOS = "TX3",
                            deviceOSVersion = "TX3",
                            deviceModel = "TX3",
                            platform = Application.ProductVersion,
                        },
                        concent = new
                        {
                            notifications = false,
                            sms = false,
                        },
                        imeiUDI = new
                        {
                            imei = "NA",
                            deviceSerialNum = "NA",
                            udid = "NA",

                        },
                        appDetails = new
                        {
                            appVersion = Application.ProductVersion,
                            osType = "TX3",
                            osName = "TX3",
                            platform = "TX3",
                        },
                    },
                    formFactor = "X",
                }
            };

            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// Nests symbol, quantity and MType under scripdet and puts the caller's margin list beside
        /// it as marginlistadd. A null list is written as null.
        /// </summary>
        public static string get_PayoutURL_RS(string symbol, string quantity, string MType, List<Marginlistadd> marginlistaddele)
        {
            try
            {
                var data = new
                {
                    scripdet = new
                    {
                        symbol,
                        quantity,
                        MType,
                    },
                    marginlistadd = marginlistaddele
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Returns the first non-empty physical address in the operating system's interface order,
        /// as hex digits with no separators, for example "0A1B2C3D4E5F". If every interface reports
        /// an empty address, the result is an empty string.
        /// </summary>
        public static string GetMACAddress()
        {
            NetworkInterface[] nwInterfaces = NetworkInterface.GetAllNetworkInterfaces();  // get all the network interface Array
            string address = string.Empty;

            foreach (NetworkInterface ntwInterface in nwInterfaces) // iterate all the object inside the array
            {
                if (address == string.Empty)  // check you got blank value of MAC
                {
                    var properites = ntwInterface.GetIPProperties();
                    address = ntwInterface.GetPhysicalAddress().ToString(); // store MAC into local string variable
                }
            }
            return address;
        }

        /// <summary>
        /// The symbol and APPID are placed between quotes as they are, so they must contain no
        /// double quote or backslash for the body to stay valid JSON. A null APPID becomes
        /// "appID":"".
        /// </summary>
        public string Get_Quote(string symbol)
        {
            return "{\"request\":{\"appID\":\"" + frmMain.GInstance.APPID + "\",\"requestType\":\"U\",\"formFactor\":\"X\",\"data\":{\"syLst\":[\"" + symbol + "\"]}}}";
        }

        /// <summary>
        /// A flat form with a symLst key, where Get_Quote uses syLst inside a request envelope. It
        /// has the same no-escaping rule for the symbol.
        /// </summary>
        public string Get_Quote_V1(string symbol)
        {
            return "{\"symLst\":[\"" + symbol + "\"]}";
        }

        /// <summary>
        /// The msgID is a fixed literal, so every search sends the same id, unlike the builders
        /// that use Guid.NewGuid. The search text is inserted unescaped.
        /// </summary>
        public string get_Search_RS(string searchtext)
        {
            return "{\"request\": {\"requestType\": \"U\",\"msgID\": \"5bafc043-e96a-4981-b862-8236bb8fe0b0\",\"data\": {\"schStr\": \"" + searchtext + "\"},\"appID\": \"" + frmMain.GInstance.APPID + "\",\"formFactor\": \"X\"}}";
        }

        /// <summary>
        /// Order book, trade book and net position share the same fixed msgID literal and config
        /// block. Only the data object differs: rTyp "EQNSE", empty, or psTyp.
        /// </summary>
        public string get_OrderBook_RS()
        {
            return "{\"config\": {\"message\": 2},\"echo\": {},\"request\": {\"appID\": \"" + frmMain.GInstance.APPID + "\",\"data\": {\"rTyp\": \"EQNSE\"},\"formFactor\": \"X\",\"msgID\": \"05208291-0e1-46f8-89aa-d19d678d9456\",\"requestType\": \"U\"}}";
        }

        public string get_TradeBook_RS()
        {
            return "{\"config\": {\"message\": 2},\"echo\": {},\"request\": {\"appID\": \"" + frmMain.GInstance.APPID + "\",\"data\": {},\"formFactor\": \"X\",\"msgID\": \"05208291-0e1-46f8-89aa-d19d678d9456\",\"requestType\": \"U\"}}";
        }

        /// <summary>
        /// pstyp is inserted unescaped as the psTyp value.
        /// </summary>
        public string get_NetPosition_RS(string pstyp)
        {
            return "{\"config\": {\"message\": 2},\"echo\": {},\"request\": {\"appID\": \"" + frmMain.GInstance.APPID + "\",\"data\": {\"psTyp\": \"" + pstyp + "\"},\"formFactor\": \"X\",\"msgID\": \"05208291-0e1-46f8-89aa-d19d678d9456\",\"requestType\": \"U\"}}";
        }

        /// <summary>
        /// get_Rollover_RS and get_OpenInterestAnalysis_RS build identical bodies: an empty data
        /// object, a fresh msgID, and the current JSessionID as session.
        /// </summary>
        public string get_Rollover_RS()
        {
            try
            {
                var data = new
                {
                    request = new
                    {
                        requestType = "U",
                        msgID = Guid.NewGuid(),
                        data = new
                        {
                        },
                        appID = frmMain.GInstance.APPID,
                        session = frmMain.GInstance.JSessionID,
                        formFactor = "X"
                    }
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        public string get_OpenInterestAnalysis_RS()
        {
            try
            {
                var data = new
                {
                    request = new
                    {
                        requestType = "U",
                        msgID = Guid.NewGuid(),
                        data = new
                        {
                        },
                        appID = frmMain.GInstance.APPID,
                        session = frmMain.GInstance.JSessionID,
                        formFactor = "X"
                    }
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// The session here is a fixed literal rather than frmMain.GInstance.JSessionID. The char
        /// 'U' serializes as the same one-character JSON string as "U".
        /// </summary>
        public string get_PortFolio_RS(string pftype)
        {
            try
            {
                var data = new
                {
                    request = new
                    {
                        requestType = 'U',
                        msgID = Guid.NewGuid(),
                        data = new
                        {
                            pfTyp = pftype
                        },
                        appID = frmMain.GInstance.APPID,
                        session = "6488724679",
                        formFactor = "X"
                    }
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        public string get_OptionChainGuist_RS(string epxdate, string aatype, string usymbol)
        {
            try
            {
                // DateTime.Parse reads epxdate in the current culture, and the result is written
                // as two-digit day, abbreviated month name and four-digit year in that culture. A
                // null or unparseable date throws into the catch, and the method returns null.
                string date = string.Format("{0:dd MMM yyyy}", DateTime.Parse((epxdate.ToString())));
                var data = new
                {
                    request = new
                    {
                        requestType = 'U',
                        msgID = Guid.NewGuid(),
                        data = new
                        {
                            sym = aatype,
                            ecpdt = date,
                            uSymCd = usymbol
                        },
                        appID = frmMain.GInstance.APPID,
                        session = "5559926849",
                        formFactor = "X"
                    }
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Produces exactly the same body as get_OptionChainGuist_RS for the same arguments, apart
        /// from the fresh msgID.
        /// </summary>
        public string get_OptionChainDetails_RS(string epxdate, string aatype, string usymbol)
        {
            try
            {
                string date = string.Format("{0:dd MMM yyyy}", DateTime.Parse((epxdate.ToString())));
                var data = new
                {
                    request = new
                    {
                        requestType = 'U',
                        msgID = Guid.NewGuid(),
                        data = new
                        {
                            sym = aatype,
                            ecpdt = date,
                            uSymCd = usymbol
                        },
                        appID = frmMain.GInstance.APPID,
                        session = "5559926849",
                        formFactor = "X"
                    }
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Each symbol becomes an object {"sym":...} inside syLst, in list order. A null list
        /// throws into the catch and returns null.
        /// </summary>
        public string get_Rollovercall(List<string> stockSyms)
        {
            try
            {
                var data = new
                {
                    request = new
                    {
                        requestType = 'U',
                        msgID = Guid.NewGuid(),
                        data = new
                        {
                            syLst = (stockSyms.Select(n => new
                            {
                                sym = n
                            }).ToList())
                        },
                        appID = frmMain.GInstance.APPID,
                        session = frmMain.GInstance.JSessionID,
                        formFactor = "X"
                    }
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// The list is copied to an array under syLst. A null list throws from ToArray and, with no
        /// try block here, reaches the caller.
        /// </summary>
        public string getwatchlisticondata(List<string> stockname)
        {
            var data = new
            {
                syLst = stockname.ToArray()
            };

            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// The first argument is sent under aType and the second under symbol.
        /// </summary>
        public string get_CurrencySymbolData_RS(string epxdate, string usymbol)
        {
            try
            {
                var data = new
                {
                    aType = epxdate,
                    symbol = usymbol
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        public string get_StockHolding_RS(string type)
        {
            try
            {
                var data = new
                {
                    piType = type
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Exchange, trading symbol, APPID and JSessionID are inserted unescaped, and a null
        /// session becomes "session":"". The msgID is a fixed literal.
        /// </summary>
        public string get_SnapQuote_RS(string exchg, string TradingSymbol)
        {
            return "{\"request\": {\"requestType\": \"U\",\"msgID\": \"1bf06a7c-e11b-48c6-bccc-c4bda5609bee\",\"data\": {\"exc\": \"" + exchg + "\",\"tSym\": \"" + TradingSymbol + "\"},\"appID\": \"" + frmMain.GInstance.APPID + "\",\"session\": \"" + frmMain.GInstance.JSessionID + "\",\"formFactor\": \"X\"}}";
        }

        /// <summary>
        /// formFactor here is a sibling of request at the top level, not inside it as in other
        /// builders. ldate is never null: a null or empty lastrecordDate becomes "". chPoint is
        /// always the number 0 and count the string "3000".
        /// </summary>
        public string get_Chart_RS(string exchange, string StreamingSymbol, ChartInterval interval, string Instrument, string tsym, string lastrecordDate = "", string chpnt = "")
        {
            return JsonConvert.SerializeObject(
                      new
                      {
                          request = new
                          {
                              requestType = "json",
                              appID = frmMain.GInstance.APPID,
                              data = new
                              {
                                  exch = exchange,
                                  tName = StreamingSymbol,
                                  tsym = tsym,
                                  instrument = Instrument,
                                  tPeriod = interval.ToString(),
                                  ldate = string.IsNullOrEmpty(lastrecordDate) ? "" : lastrecordDate,
                                  chPoint = 0,
                                  count =  "3000",
                              }
                          },
                          formFactor = "X"
                      });
        }

        /// <summary>
        /// The body carries only up, lDate, conti, frcConti and chpnt. Here null or empty lDate and
        /// chpnt are written as JSON null, the opposite of get_Chart_RS.
        /// </summary>
        public string get_Chart_IRS(string tName, string lDate, string tPeriod, string chPoint, bool conti, bool frcConti, string chpnt = "")
        {
            return JsonConvert.SerializeObject(
                     new
                     {
                         up = false,
                         lDate = string.IsNullOrEmpty(lDate) ? null : lDate,
                         conti,
                         frcConti,
                         chpnt = string.IsNullOrEmpty(chpnt) ? null : chpnt,
                     }
                   );
        }

        /// <summary>
        /// The trading symbol appears twice, as echo.input and as the search string. The session is
        /// a fixed literal.
        /// </summary>
        public string get_tSym_RS(string TradingSymbol)
        {
            return "{\"echo\": {\"input\": \"" + TradingSymbol + "\"},\"request\": {\"requestType\": \"U\",\"msgID\": \"a720fcf6-0c4e-4c98-89c4-c6be26433ba0\",\"data\": {\"schStr\": \"" + TradingSymbol + "\"},\"appID\": \"" + frmMain.GInstance.APPID + "\",\"session\": \"2363297237\",\"formFactor\": \"X\"}}";
        }

        /// <summary>
        /// session is an empty string rather than the stored session id.
        /// </summary>
        public string get_ExpiryandSymbolDetails_RS()
        {
            return JsonConvert.SerializeObject(new
            {
                request = new
                {
                    requestType = "U",
                    appID = frmMain.GInstance.APPID,
                    data = new { },
                    msgID = Guid.NewGuid(),
                    session = "",
                    formFactor = "X"
                }
            });
        }

        /// <summary>
        /// equity is sent both as echo.input and inside data. The data keys take the parameter
        /// names cepe, Ins, equity and exp as they stand.
        /// </summary>
        public string get_DerivativeStrikePrice(string cepe, string Ins, string equity, string exp)
        {
            return JsonConvert.SerializeObject(new
            {
                echo = new
                {
                    input = equity
                },
                request = new
                {
                    requestType = "U",
                    msgID = Guid.NewGuid(),
                    data = new
                    {
                        cepe,
                        Ins,
                        equity,
                        exp
                    },
                    appID = frmMain.GInstance.APPID,
                    formFactor = "X"
                }
            });
        }

        /// <summary>
        /// This request has no msgID, uses requestType "json", and places an empty echo after
        /// request, in declaration order.
        /// </summary>
        public string get_DerivativeBaseSymbolSearch(string searchstring, string atype)
        {
            return JsonConvert.SerializeObject(new
            {
                request = new
                {
                    data = new
                    {
                        searchTxt = searchstring,
                        aType = atype
                    },
                    appID = frmMain.GInstance.APPID,
                    formFactor = "X",
                    requestType = "json"
                },
                echo = new { }
            }
            );
        }

        /// <summary>
        /// Renames on the way out: strikeprice goes out as strprc, InstrumentType as aType, and
        /// expiryDate as expDt.
        /// </summary>
        public string get_DerivativeSymbolDetails(string symbol, string cepe,string strikeprice, string InstrumentType, string expiryDate)
        {
            try
            {
                var data = new
                {
                    request = new
                    {
                        requestType = 'U',
                        msgID = Guid.NewGuid(),
                        data = new
                        {
                            cepe = cepe,
                            strprc = strikeprice,
                            aType = InstrumentType,
                            symbol = symbol,
                            expDt = expiryDate
                        },
                        appID = frmMain.GInstance.APPID,
                        session = "2586834852",
                        formFactor = "X"
                    }
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// get_PayinURL_RS and get_Bankdetails_RS share one fixed session literal. Only the second
        /// sends data, with qryTyp "payout".
        /// </summary>
        public string get_PayinURL_RS()
        {
            try
            {
                var data = new
                {
                    request = new
                    {
                        requestType = "U",
                        msgID = Guid.NewGuid(),
                        data = new
                        {
                        },
                        appID = frmMain.GInstance.APPID,
                        session = "2586834852",
                        formFactor = "X"
                    }
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        public string get_Bankdetails_RS()
        {
            try
            {
                var data = new
                {
                    request = new
                    {
                        requestType = "U",
                        msgID = Guid.NewGuid(),
                        data = new
                        {
                            qryTyp = "payout"
                        },
                        appID = frmMain.GInstance.APPID,
                        session = "2586834852",
                        formFactor = "X"
                    }
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// params allows any number of symbols. Calling with none sends an empty syLst array, and
        /// each symbol becomes {"sym":...}.
        /// </summary>
        public string getSymbDataRs(params string[] stockSyms)
        {
            var data = new
            {
                request = new
                {
                    requestType = 'U',
                    msgID = Guid.NewGuid(),
                    data = new
                    {
                        syLst = stockSyms.Select(n => new { sym = n }).ToList()
                    },
                    appID = frmMain.GInstance.APPID,
                    session = "2363297237",
                    formFactor = "X"
                }
            };
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// The four values are sent under their parameter names, flat and without an envelope.
        /// </summary>
        public string Modifiedalertlist(string email, string id, string con, string val)
        {
            var data = new
            {
                email,
                id,
                con,
                val,
            };
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// The id is sent under the key alertId.
        /// </summary>
        public string deletealertlist(string alertid)
        {
            var data = new
            {
                alertId = alertid
            };
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// The body is the empty JSON object {}.
        /// </summary>
        public string alertlist()
        {
            return JsonConvert.SerializeObject(new { });
        }

        /// <summary>
        /// The five fields are sent under their parameter names alMd, sym, val, cnd and alBsdOn.
        /// </summary>
        public string GetSetalert(string alMd, string sym, string val, string cnd, string alBsdOn)
        {
            try
            {
                var data = new
                {
                    alMd,
                    sym,
                    val,
                    cnd,
                    alBsdOn,
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// The alert id is sent as alertId, next to val, cnd and alMd.
        /// </summary>
        public string Modifyalert(string alMd, string val, string cnd, string ALertID)
        {
            try
            {
                var data = new
                {
                    alertId = ALertID,
                    val,
                    cnd,
                    alMd,
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// bestFive is always the string "Yes". Exchange, streaming symbol and trading symbol go
        /// under exc, sym and tSym.
        /// </summary>
        public string GetQuote_RS(string exchange, string streamingSymbol, string tsym)
        {
            try
            {
                var data = new
                {
                    request = new
                    {
                        requestType = "U",
                        msgID = Guid.NewGuid(),
                        data = new
                        {
                            exc = exchange,
                            sym = streamingSymbol,
                            tSym = tsym,
                            bestFive = "Yes"
                        },
                        appID = frmMain.GInstance.APPID,
                        formFactor = "X",
                    }
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Carries only an empty echo and an empty data object around a fresh msgID.
        /// </summary>
        public string GetAMOFlag_RS()
        {
            return JsonConvert.SerializeObject(new
            {
                echo = new { },
                request = new
                {
                    appID = frmMain.GInstance.APPID,
                    data = new { },
                    formFactor = "X",
                    msgID = Guid.NewGuid(),
                    requestType = "U"
                }
            });
        }

        /// <summary>
        /// vCode is "088" when Exchange equals "BSE" and "118" otherwise. A null Exchange makes
        /// Equals throw, so the method returns null. Before login, loginResponse is not set and the
        /// same null return follows.
        /// </summary>
        internal string Get_PlaceAMOTrade_RS(TradeRequestData tradeRequestData)
        {
            try
            {
                var data = new
                {
                    trdSym = tradeRequestData.TradingSymbol,
                    exc = tradeRequestData.Exchange,
                    action = tradeRequestData.TradeType.ToString(),
                    dur = tradeRequestData.ValidityType.ToString(),
                    ordTyp = tradeRequestData.OrderType.ToString(),
                    qty = tradeRequestData.Quantity,
                    dscQty = tradeRequestData.DisclosedQty,
                    sym = tradeRequestData.StreamingSymbol,
                    lmPrc = tradeRequestData.LimitPrice,
                    trgPrc = tradeRequestData.TriggerPrice,
                    prdCode = tradeRequestData.ProductType.ToString(),
                    ordSrc = "TX3",
                    vCode = tradeRequestData.Exchange.Equals("BSE") ? "088" : "118",
                    locInd = "Desktop",
                    empOrDependent = frmMain.GInstance.loginResponse.data.accs.empOrDependent,
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

            return null;
        }

        /// <summary>
        /// The current quantity comes from nQty (curQty) and the filled quantity from FilledQty
        /// (flQty). On failure the method returns null, while Get_CancelTrade_RS returns an empty
        /// string.
        /// </summary>
        public string Get_CancelAMOTrade_RS(TradeRequestData tradeRequestData)
        {
            try
            {
                var data = new
                {
                    nstOID = tradeRequestData.OrderID,
                    exc = tradeRequestData.Exchange,
                    ordTyp = tradeRequestData.OrderType.ToString(),
                    prdCode = tradeRequestData.ProductType.ToString(),
                    curQty = tradeRequestData.nQty,
                    flQty = tradeRequestData.FilledQty,
                    empOrDependent = frmMain.GInstance.loginResponse.data.accs.empOrDependent,
                    trdSym = tradeRequestData.TradingSymbol,
                    sym = tradeRequestData.StreamingSymbol,
                    action = tradeRequestData.TradeType.ToString(),
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// workType carries tradeRequestData.RequestId, and both qty and nQty are sent.
        /// </summary>
        public string Get_ModifyAMOTrade_RS(TradeRequestData tradeRequestData)
        {
            try
            {
                var data = new
                {
                    trdSym = tradeRequestData.TradingSymbol,
                    exc = tradeRequestData.Exchange,
                    action = tradeRequestData.TradeType.ToString(),
                    sym = tradeRequestData.StreamingSymbol,
                    dur = tradeRequestData.ValidityType.ToString(),
                    flQty = tradeRequestData.FilledQty,
                    ordTyp = tradeRequestData.OrderType.ToString(),
                    qty = tradeRequestData.Quantity,
                    dscQty = tradeRequestData.DisclosedQty,
                    lmPrc = tradeRequestData.LimitPrice,
                    trgPrc = tradeRequestData.TriggerPrice,
                    prdCode = tradeRequestData.ProductType.ToString(),
                    nstOID = tradeRequestData.OrderID,
                    ordSrc = "TX3",
                    workType = tradeRequestData.RequestId,
                    empOrDependent = frmMain.GInstance.loginResponse.data.accs.empOrDependent,
                    nQty = tradeRequestData.nQty
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// The caller's list is sent as data unchanged, next to a fixed ordSrc.
        /// </summary>
        public string Get_BasketOrder_RS(List<BasketOrderData> BOL)
        {
            try
            {
                var data = new
                {
                    data = BOL,
                    ordSrc = "TX3"
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// LTP is sent as ltp and OrderType as ordType. The sym parameter is not part of the body.
        /// </summary>
        public string Get_PlaceCoverTrade_RS(string action, string DisclosedQty, string Duration, string exchange, string LTP, string OrderType, string ProductCode, string Quantity, string sym, string tSym, string TriggerPrice)
        {
            try
            {
                return JsonConvert.SerializeObject(
                      new
                      {
                          echo = new { },
                          request = new
                          {
                              appID = frmMain.GInstance.APPID,
                              data = new
                              {
                                  action,
                                  dscQty = DisclosedQty,
                                  dur = Duration,
                                  exc = exchange,
                                  ltp = LTP,
                                  ordType = OrderType,
                                  prdCode = ProductCode,
                                  qty = Quantity,
                                  tSym,
                                  trgPrc = TriggerPrice,
                                  ordSrc = "TX3",
                              },
                              formFactor = "X",
                              msgID = Guid.NewGuid(),
                              requestType = "U"
                          }
                      });
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

            return null;
        }

        /// <summary>
        /// The order id goes under vctoID. The session is read from JSessionID at build time.
        /// </summary>
        public string Get_ModifyCoverTrade_RS(string OrderID, string TriggerPrice)
        {
            try
            {
                return JsonConvert.SerializeObject(
                         new
                         {
                             request = new
                             {
                                 requestType = "U",
                                 data = new
                                 {
                                     trgPrc = TriggerPrice,
                                     vctoID = OrderID
                                 },
                                 appID = frmMain.GInstance.APPID,
                                 session = frmMain.GInstance.JSessionID,
                                 formFactor = "X"
                             }
                         });
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// This carries only the order id under vctoID, wrapped in a fresh-msgID envelope.
        /// </summary>
        public string Get_ExitCoverTrade_RS(string OrderID)
        {
            try
            {
                return JsonConvert.SerializeObject(
                       new
                       {
                           echo = new { },
                           request = new
                           {
                               appID = frmMain.GInstance.APPID,
                               data = new
                               {
                                   vctoID = OrderID
                               },
                               formFactor = "X",
                               msgID = Guid.NewGuid(),
                               requestType = "U"
                           }
                       });
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Get_Limit, Get_ESIP, Get_exchangemsg and Get_Marketstatus build identical envelopes: an
        /// empty data object, a fresh msgID and the current session. They differ only in the
        /// endpoint the caller sends them to.
        /// </summary>
        public string Get_Limit()
        {
            return JsonConvert.SerializeObject(
                 new
                 {
                     request = new
                     {
                         requestType = 'U',
                         appID = frmMain.GInstance.APPID,
                         data = new { },
                         msgID = Guid.NewGuid(),
                         session = frmMain.GInstance.JSessionID,
                         formFactor = "X"
                     }
                 });
        }

        public string Get_ESIP()
        {
            return JsonConvert.SerializeObject(
new
{
    request = new
    {
        requestType = 'U',
        appID = frmMain.GInstance.APPID,
        data = new { },
        msgID = Guid.NewGuid(),
        session = frmMain.GInstance.JSessionID,
        formFactor = "X"
    }
});
        }

        /// <summary>
        /// The serial number is sent under the key Sno.
        /// </summary>
        public string Cancel_ESIP(string sno)
        {
            try
            {
                var data = new
                {
                    Sno = sno
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return null;
            }
        }

        public string Order_ESIP(string strexc, string strsym, string strfrq, string strped, string strtype, string strby, string strdate, string strqty, string strcode)
        {
            try
            {
                // Convert.ToDateTime parses in the current culture. A null string gives
                // DateTime.MinValue rather than an error, and text that cannot be parsed throws
                // into the catch, returning null. The date is re-written as day-month-year with
                // dashes.
                DateTime convert = Convert.ToDateTime(strdate);
                var data = new
                {
                    strPst = strby,
                    strQty = strqty,
                    strExc = strexc,
                    strSym = strsym,
                    strSdtPk = strcode,
                    strSdt = convert.ToString("dd-MM-yyyy"),
                    strFrq = strfrq,
                    strPed = strped,
                    strAot = strtype
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return null;
            }
        }

        public string Get_exchangemsg()
        {
            return JsonConvert.SerializeObject(
                 new
                 {
                     request = new
                     {
                         requestType = 'U',
                         appID = frmMain.GInstance.APPID,
                         data = new { },
                         msgID = Guid.NewGuid(),
                         session = frmMain.GInstance.JSessionID,
                         formFactor = "X"
                     }
                 });
        }

        public string Get_Marketstatus()
        {
            return JsonConvert.SerializeObject(
                 new
                 {
                     request = new
                     {
                         requestType = 'U',
                         appID = frmMain.GInstance.APPID,
                         data = new { },
                         msgID = Guid.NewGuid(),
                         session = frmMain.GInstance.JSessionID,
                         formFactor = "X"
                     }
                 });
        }

        /// <summary>
        /// The order id is sent as nestOrderNumber, next to the session.
        /// </summary>
        public string Get_OrderHistory(string OrderID)
        {
            return JsonConvert.SerializeObject(
                 new
                 {
                     request = new
                     {
                         requestType = 'U',
                         appID = frmMain.GInstance.APPID,
                         data = new
                         {
                             nestOrderNumber = OrderID
                         },
                         msgID = Guid.NewGuid(),
                         session = frmMain.GInstance.JSessionID,
                         formFactor = "X"
                     }
                 });
        }

        /// <summary>
        /// This carries only the streaming symbol under sym.
        /// </summary>
        public string Get_GetTriggerPriceRange_RS(string StreamingSymbol)
        {
            return JsonConvert.SerializeObject(
                new
                {
                    echo = new { },
                    request = new
                    {
                        appID = frmMain.GInstance.APPID,
                        data = new
                        {
                            sym = StreamingSymbol
                        },
                        formFactor = "X",
                        msgID = Guid.NewGuid(),
                        requestType = "U"
                    }
                });
        }

        /// <summary>
        /// fid goes out as actid, the order id as nstOrdNo, and the old and new product codes as
        /// prevPrd and prd.
        /// </summary>
        public string Get_PositionConversion_RS(string orderid, string fid, string pcodeold, string pcodenew)
        {
            return JsonConvert.SerializeObject(
            new
            {
                echo = new { },
                request = new
                {
                    appID = frmMain.GInstance.APPID,
                    data = new
                    {
                        actid = fid,
                        nstOrdNo = orderid,
                        prevPrd = pcodeold,
                        prd = pcodenew
                    },
                    formFactor = "X",
                    msgID = Guid.NewGuid(),
                    requestType = "U"
                }
            });
        }

        /// <summary>
        /// The holdings string is embedded as the single value edis. If it is itself JSON it is
        /// escaped as a string, not nested.
        /// </summary>
        public string Get_adhocedis_RS(string HoldingsResponse)
        {
            var data = new
            {
                edis = HoldingsResponse
            };
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// The imei field joins the screen width and height with no separator, so a 1920 by 1080
        /// screen gives "19201080". udid is the machine name, and the OTP fields are left empty for
        /// the generate step.
        /// </summary>
        public string RegisterMobile(string mobcode, string mobnum)
        {
            return JsonConvert.SerializeObject(new
            {
                request = new
                {
                    requestType = "U",
                    msgID = Guid.NewGuid(),
                    appID = frmMain.GInstance.APPID,
                    data = new
                    {
                        thirdParty = new
                        {
                            deviceOS = "Microsoft",
                            deviceOSVersion = "Windows",
                            deviceModel = Environment.OSVersion.VersionString,
                        },
                        data = new
                        {
                            aicNumAlpha = mobcode,
                            mobOTPNum = "",
                            mobOTPType = "generate",
                            mobilenumber = mobnum,
                            mobOTPVal = "",
                            oldMobNum = ""
                        },
                        imeiUDI = new
                        {
                            imei = (Screen.PrimaryScreen.Bounds.Width.ToString() + Screen.PrimaryScreen.Bounds.Height.ToString()),
                            deviceSerialNum = "",
                            udid = Environment.MachineName
                        },
                        concent = new
                        {
                            notifications = true,
                            sms = true
                        },
                        appDetails = new
                        {
                            appVersion = "1.0.0",
                            osType = "TX3",
                            osName = "",
                            platform = "TX3"
                        }
                    },
                    formFactor = "X"
                }
            });
        }

        /// <summary>
        /// Three-argument overload, which sends the OTP with the mobile details and this machine's
        /// MAC address as device1Id.
        /// </summary>
        public string ValidateOTP(string mobcode, string mobnum, string otp)
        {
            return JsonConvert.SerializeObject(new
            {
                request = new
                {
                    requestType = "U",
                    msgID = Guid.NewGuid(),
                    data = new
                    {
                        data = new
                        {
                            aicNumAlpha = mobcode,
                            mobOTPNum = otp,
                            mobilenumber = mobnum,
                            device1Id = GetMACAddress()
                        }
                    },
                    appID = frmMain.GInstance.APPID,
                    formFactor = "X"
                }
            });
        }

        /// <summary>
        /// The keys oldPwd, newPwd and consPwd are among those GetResponse masks, but only when the
        /// URL contains one of its listed fragments, such as changepassword.
        /// </summary>
        public string Get_ChangePassword_RS(string confirmpass, string newpassword, string oldpassword)
        {
            return JsonConvert.SerializeObject(
        new
        {
            oldPwd = oldpassword,
            newPwd = newpassword,
            consPwd = confirmpass
        });
        }

        /// <summary>
        /// The session and APPID are inserted unescaped, and the msgID is a fixed literal.
        /// </summary>
        public string Get_LogOut_RS()
        {
            return "{\"request\":{\"requestType\":\"U\",\"msgID\":\"2347accf-b4b8-4c30-9d10-eaacad6bbf8f\",\"data\":{},\"appID\":\"" + frmMain.GInstance.APPID + "\",\"session\":\"" + frmMain.GInstance.JSessionID + "\",\"formFactor\":\"X\"}}";
        }

        public string Get_PlaceTrade_RS(TradeRequestData tradeRequestData)
        {
            try
            {
                // == on strings does not throw on null, so a null Exchange simply gives "118"
                // here, while the AMO and GTC builders' Equals call throws.
                string vCode = tradeRequestData.Exchange == "BSE" ? "088" : "118";
                // Every value is written as a JSON string, quantities and prices included, and
                // none is escaped. On failure the method returns string.Empty rather than null.
                return "{\"action\":\"" + tradeRequestData.TradeType.ToString() +
                    "\",\"dscQty\":\"" + tradeRequestData.DisclosedQty +
                    "\",\"dur\":\"" + tradeRequestData.ValidityType.ToString() +
                    "\",\"exc\":\"" + tradeRequestData.Exchange +
                    "\",\"lmPrc\":\"" + tradeRequestData.LimitPrice +
                    "\",\"ordTyp\":\"" + tradeRequestData.OrderType.ToString() +
                    "\",\"prdCode\":\"" + tradeRequestData.ProductType.ToString() +
                    "\",\"qty\":\"" + tradeRequestData.Quantity +
                    "\",\"sym\":\"" + tradeRequestData.StreamingSymbol +
                    "\",\"trdSym\":\"" + tradeRequestData.TradingSymbol +
                    "\",\"trgPrc\":\"" + tradeRequestData.TriggerPrice +
                    "\",\"vCode\":\"" + vCode +
                    "\",\"ordSrc\":\"TX3\",\"locInd\":\"Desktop\",\"empOrDependent\":\"" + frmMain.GInstance.loginResponse.data.accs.empOrDependent + "\"}";
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

            return string.Empty;
        }

        /// <summary>
        /// Like Get_PlaceTrade_RS but for an existing order. It adds nstOID, flQty, dtDays and
        /// curQty from nQty, and returns string.Empty on failure.
        /// </summary>
        public string Get_ModifyTrade_RS(TradeRequestData tradeRequestData)
        {
            try
            {
                return "{\"action\":\"" + tradeRequestData.TradeType.ToString() +
                    "\",\"dscQty\":\"" + tradeRequestData.DisclosedQty +
                    "\",\"dur\":\"" + tradeRequestData.ValidityType.ToString() +
                    "\",\"exc\":\"" + tradeRequestData.Exchange +
                    "\",\"flQty\":\"" + tradeRequestData.FilledQty +
                    "\",\"lmPrc\":\"" + tradeRequestData.LimitPrice +
                    "\",\"nstOID\":\"" + tradeRequestData.OrderID.ToString() +
                    "\",\"ordTyp\":\"" + tradeRequestData.OrderType.ToString() +
                    "\",\"prdCode\":\"" + tradeRequestData.ProductType.ToString() +
                    "\",\"qty\":\"" + tradeRequestData.Quantity +
                    "\",\"sym\":\"" + tradeRequestData.StreamingSymbol +
                    "\",\"trdSym\":\"" + tradeRequestData.TradingSymbol +
                    "\",\"trgPrc\":\"" + tradeRequestData.TriggerPrice +
                    "\",\"dtDays\":\"" + tradeRequestData.dtdays +
                    "\",\"ordSrc\":\"TX3\",\"empOrDependent\":\"" + frmMain.GInstance.loginResponse.data.accs.empOrDependent +
                    "\",\"curQty\":\"" + tradeRequestData.nQty + "\"}";
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return string.Empty;
        }

        /// <summary>
        /// The cancel body carries ids, quantities and the account's empOrDependent, all as
        /// strings, and returns string.Empty on failure.
        /// </summary>
        public string Get_CancelTrade_RS(TradeRequestData tradeRequestData)
        {
            try
            {
                return "{\"nstOID\":\"" + tradeRequestData.OrderID +
                    "\",\"exc\":\"" + tradeRequestData.Exchange +
                    "\",\"ordTyp\":\"" + tradeRequestData.OrderType.ToString() +
                    "\",\"prdCode\":\"" + tradeRequestData.ProductType.ToString() +
                    "\",\"curQty\":\"" + tradeRequestData.nQty +
                    "\",\"flQty\":\"" + tradeRequestData.FilledQty +
                    "\",\"empOrDependent\":\"" + frmMain.GInstance.loginResponse.data.accs.empOrDependent +
                    "\",\"trdSym\":\"" + tradeRequestData.TradingSymbol +
                    "\",\"sym\":\"" + tradeRequestData.StreamingSymbol +
                    "\",\"action\":\"" + tradeRequestData.TradeType.ToString() + "\"}";
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns string.Empty if building fails, for example when frmMain.GInstance is null.
        /// </summary>
        internal string get_LoginIsActive_RS()
        {
            try
            {
                return JsonConvert.SerializeObject(
                    new
                    {
                        echo = new { },
                        request = new
                        {
                            appID = frmMain.GInstance.APPID,
                            data = new { },
                            formFactor = "X",
                            msgID = Guid.NewGuid(),
                            requestType = "U"
                        }
                    });
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the first IPv4 address of this host in DNS order. The result is "" when there is
        /// none, or when name resolution throws.
        /// </summary>
        public string GetLocalIPAddress()
        {
            try
            {
                IPHostEntry host;
                string localIP = "";
                host = Dns.GetHostEntry(Dns.GetHostName());
                foreach (IPAddress ip in host.AddressList)
                {
                    if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        localIP = ip.ToString();
                        break;
                    }
                }
                return localIP;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return "";
            }
        }

        public string Get_VerifyAnswer_RS(string questionIndex1, string answer1, string questionIndex2, string answer2, string password, string userid)
        {
            return JsonConvert.SerializeObject(new
            {
                ansLst = new List<ansLst>()
                {
                    new ansLst()
                    {
                        // Only the first question index and answer are placed in ansLst. The body
                        // also carries a fixed actId and the MAC address.
                        idx=questionIndex1,
                        ans = answer1
                    }
                },
                actId = "EQ",
                macId = GetMACAddress(),
            });
        }

        /// <summary>
        /// The same user id is sent under both userId and eId.
        /// </summary>
        public string ChangeUserId(string userId)
        {
            return JsonConvert.SerializeObject(new
            {
                userId = userId,
                eId = userId,
            });
        }

        /// <summary>
        /// The local IPv4 address is looked up on every call and is "" when none is found.
        /// </summary>
        public string Saveconsent(string segment, string value)
        {
            string localIP = GetLocalIPAddress();
            return JsonConvert.SerializeObject(new
            {
                segment = segment,
                ip = localIP,
                value = value
            });
        }

        /// <summary>
        /// actId is fixed here. GetAuthLogin further down takes it from frmMain.GInstance.accType
        /// and adds channel and appId.
        /// </summary>
        public string Get_AuthLogin_RS(string password, string ip)
        {
            return JsonConvert.SerializeObject(new
            {
                pwd = password,
                ip = ip,
                actId = "EQ",
                consent = true
            });
        }

        /// <summary>
        /// The user name is inserted unescaped into a fixed-msgID envelope.
        /// </summary>
        public string Get_GetImage_RS(string userName)
        {
            return "{\"request\":{" +
                  "\"requestType\":\"U\"," +
                  "\"msgID\":\"45501d89-a145-4ca1-a72a-7c7ea512a97a\"," +
                  "\"data\":{" +
                  "\"userID\":\"" + userName + "\"" +
                 "}," +
                 "\"appID\":\"" + frmMain.GInstance.APPID + "\"," +
                 "\"formFactor\":\"X\"}}";
        }

        /// <summary>
        /// prefId is a fixed literal, and the data object is empty.
        /// </summary>
        public string GetIndices_RS()
        {
            return JsonConvert.SerializeObject(
                new
                {
                    echo = new { },
                    request = new
                    {
                        requestType = "json",
                        prefId = "128fad7b-fa95-465a-a1ac-c8fd08f79d06",
                        appID = frmMain.GInstance.APPID,
                        data = new { },
                        formFactor = "X"
                    }
                });
        }

        /// <summary>
        /// Get_CorporateActions and Get_ResultCalendar produce identical bodies for the same dates.
        /// Only the endpoint differs.
        /// </summary>
        public string Get_CorporateActions(string fromdate, string todate)
        {
            var data = new
            {
                request = new
                {
                    requestType = "U",
                    appID = frmMain.GInstance.APPID,
                    data = new
                    {
                        fromDt = fromdate,
                        toDt = todate
                    },
                    session = frmMain.GInstance.JSessionID,
                    formFactor = "X"
                }
            };
            return JsonConvert.SerializeObject(data);
        }

        public string Get_ResultCalendar(string fromdate, string todate)
        {
            var data = new
            {
                request = new
                {
                    requestType = "U",
                    appID = frmMain.GInstance.APPID,
                    data = new
                    {
                        fromDt = fromdate,
                        toDt = todate
                    },
                    session = frmMain.GInstance.JSessionID,
                    formFactor = "X"
                }
            };
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// Most optional fields are sent as empty strings or 0. versioninfo is the executing
        /// assembly's four-part version followed by " - TX3".
        /// </summary>
        public string Get_FeedBack(string F_Name, string F_EmailId, string F_MobileNumb, string F_CategoryID,string F_Comments,string F_ImgContent,string F_ImgName, string Catname)
        {
            return JsonConvert.SerializeObject(new
            {
                request_ip = "",
                textInputField2 = F_Name,
                textInputField1 = F_MobileNumb,
                textInputField3 = F_EmailId,
                category_id = F_CategoryID,
                category_name = Catname,
                file = F_ImgContent,
                name = "",
                filename = F_ImgName,
                message = F_Comments,
                application_id = 0,
                server_api = "",
                server_hash = "",
                server_key = "",
                api_language_id = "",
                title = "TX3 Share Feedback",
                localip = "",
                versioninfo = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + " - TX3",
                lattitude = "",
                clientdetails = true,
                uuid = "",
                appversion = "TX3",
            });
        }

        /// <summary>
        /// A null or empty list is replaced with a new empty list, so syLst is always written as an
        /// array, never as null.
        /// </summary>
        public string Get_GuestSymbol(List<string> sym)
        {
            return JsonConvert.SerializeObject(new
            {
                bcastReq = "",
                syLst = ((sym == null || sym.Count == 0)) ? new List<string>() : sym,
                symPk = ""
            }
        );
        }

        /// <summary>
        /// The payout id is sent alone as iNo.
        /// </summary>
        public string Get_CancelPayout_RS(string iNo)
        {
            var data = new
            {
                iNo
            };

            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// The amount, payout id and remark are sent as amt, iNo and remark.
        /// </summary>
        public string Get_EditPayout_RS(string iNo, string amt, string remark)
        {
            var data = new
            {
                amt,
                iNo,
                remark
            };

            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// trgPrc carries dtdays when the validity is GTD and is an empty string otherwise. The
        /// limit price goes out as lmtPrc, not lmPrc as in the other trade builders.
        /// </summary>
        public string Get_PlaceGTCGTDTrade_RS(TradeRequestData trd)
        {
            try
            {
                var data = new
                {
                    trdSym = trd.TradingSymbol,
                    exc = trd.Exchange,
                    action = trd.TradeType.ToString(),
                    dur = trd.ValidityType.ToString(),
                    ordTyp = trd.OrderType.ToString(),
                    qty = trd.Quantity,
                    lmtPrc = trd.LimitPrice,
                    prdCode = trd.ProductType.ToString(),
                    trgPrc = trd.ValidityType.Equals(ValidityType.GTD) ? trd.dtdays : "",
                    ordSrc = trd.OrderSource,
                    vCode = (trd.Exchange.Equals("BSE")) ? "088" : "118",
                    dscQty = "",
                    mktPro = "",
                    ordTag = "",
                    remarks = "",
                    algoId = "",
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// The bracket body carries square-off, stop-loss and trailing stop-loss values as
        /// supplied. vCode follows the same BSE rule as the other trade builders.
        /// </summary>
        public string Get_PlaceBracketOrder_RS(TradeRequestData tradeRequestObj)
        {
            try
            {
                var data = new
                {
                    exc = tradeRequestObj.Exchange,
                    sym = tradeRequestObj.StreamingSymbol,
                    action = tradeRequestObj.TradeType.ToString(),
                    qty = tradeRequestObj.Quantity,
                    dur = tradeRequestObj.ValidityType.ToString(),
                    dscQty = tradeRequestObj.DisclosedQty,
                    lmtPrc = tradeRequestObj.LimitPrice,
                    trdBasedon = tradeRequestObj.TRDBasedOn,
                    sqOffBasedon = tradeRequestObj.squareoffBasedOn,
                    sqOffValue = tradeRequestObj.SquareOffValue,
                    slBasedon = tradeRequestObj.StopLossBasedOn,
                    slValue = tradeRequestObj.StopLossValue,
                    trailingSl = tradeRequestObj.TrailingStopLoss,
                    trailingSlValue = tradeRequestObj.TrailingStopLossValue,
                    trdSym = tradeRequestObj.TradingSymbol,
                    prdCode = tradeRequestObj.ProductType.ToString(),
                    ordSrc = "TX3",
                    vCode = tradeRequestObj.Exchange == "BSE" ? "088" : "118"
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// A syomID of "NA" is sent as an empty string. A null syomID makes Equals throw, so the
        /// method returns null.
        /// </summary>
        public string Get_ExitBracketOrder_RS(Ord OrderID)
        {
            try
            {
                var data = new
                {
                    ordId = OrderID.ordID,
                    syomID = OrderID.syomID.Equals("NA") ? "" : OrderID.syomID,
                    sts = OrderID.sts,
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// The amount goes out as amnt, while amt is always sent as an empty string.
        /// </summary>
        public string get_PayoutURL_RS(string accno, string bankname, string branch, string remarks, string amnt, string ifsc)
        {
            try
            {
                var data = new
                {
                    accno,
                    bankname,
                    branch,
                    remarks,
                    amt = "",
                    amnt,
                    ifsc
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Only the mobile number comes from the caller. The other contact fields are fixed
        /// placeholders, and the session is a fixed literal.
        /// </summary>
        public string Get_LeadInfo_RS(string phonenumber)
        {
            try
            {
                var data = new
                {
                    request = new
                    {
                        requestType = "U",
                        data = new
                        {
                            name = "Unknown",
                            email = "unknown@abc.com",
                            mobileNo = phonenumber,
                            city = "Nocity",
                            state = "Nostate",
                            platform = "DEMO",
                            source = "TX3",
                            isSubs = true
                        },
                        appID = frmMain.GInstance.APPID,
                        session = "2586834852",
                        formFactor = "X"
                    }
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// A missing AccID is sent as "NA" and a missing user info object as "Guest User". The
        /// resolution is written as width, X, height, so a 1920 by 1080 screen gives "1920X1080".
        /// </summary>
        public string post_tx3userlogger_RS()
        {
            try
            {
                var data = new
                {
                    macid = GetMACAddress().ToString(),
                    userid = !string.IsNullOrEmpty(frmMain.GInstance.AccID) ? frmMain.GInstance.AccID : "NA",
                    username = frmMain.GInstance.UserInfoRootObj != null ? frmMain.GInstance.UserInfoRootObj.data.accs.eqAccName : "Guest User",
                    version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                    platform = frmMain.GInstance.GetOsName(),
                    resoluton = (Screen.PrimaryScreen.Bounds.Width.ToString() + "X" + Screen.PrimaryScreen.Bounds.Height.ToString())
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Adds the MAC address and assembly version to the caller's message, source and stack
        /// trace.
        /// </summary>
        public string post_tx3Loglogger_RS(string message, string source, string stacktrace)
        {
            try
            {
                var data = new
                {
                    macid = GetMACAddress().ToString(),
                    message = message,
                    source = source,
                    stackTrace = stacktrace,
                    version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// The application field holds the executing assembly's version, not a name.
        /// </summary>
        public string post_tx3feedback_RS(string email, string name, string phone, string feedback)
        {
            try
            {
                var data = new
                {

                    application = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                    email = email,
                    name = name,
                    phone = phone,
                    feedback = feedback,
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// The watchlist id is used as the name and as the single entry in scrips. uid is the
        /// current AccID.
        /// </summary>
        public string delete_watchlist_rs(string wid)
        {
            try
            {
                var data = new
                {
                    wTyp = "del",
                    wName = wid,
                    uid = frmMain.GInstance.AccID,
                    mf = "0",
                    scrips = new List<string>() { wid },
                    aTyp = "EQ"
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// The caller's list is wrapped under positions, and a null list is written as null.
        /// </summary>
        public string PositionSquareOff_RS(List<sqoffRootObject> req)
        {
            try
            {
                var data = new
                {
                    positions = req
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// The optional stop-loss and square-off values default to empty strings, so the keys are
        /// always present.
        /// </summary>
        public string checkMargin_Rs(string productType, string qty, string Action, string orderType, string limitPrice, string triggerPrice, string sym, string slval = "", string sqoffval = "")
        {
            try
            {
                var data = new
                {
                    productType = productType,
                    qty = qty,
                    Action = Action,
                    orderType = orderType,
                    limitPrice = limitPrice,
                    triggerPrice = triggerPrice,
                    sym = sym,
                    slValue = slval,
                    squareOffValue = sqoffval
                };
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// GetPayINStatus and GetPayOutStatus differ only in the transtype value.
        /// </summary>
        public string GetPayINStatus(string FrmDate, string ToDate)
        {
            return JsonConvert.SerializeObject(
                new
                {
                    request = new
                    {
                        requestType = 'U',
                        msgID = Guid.NewGuid(),
                        data = new
                        {
                            transtype = "PAYIN",
                            fromdate = FrmDate,
                            todate = ToDate
                        }
                        ,
                        appID = frmMain.GInstance.APPID,
                        session = frmMain.GInstance.JSessionID,
                        formFactor = "X"
                    }
                });
        }

        public string GetPayOutStatus(string FrmDate, string ToDate)
        {
            return JsonConvert.SerializeObject(
               new
               {
                   request = new
                   {
                       requestType = 'U',
                       msgID = Guid.NewGuid(),
                       data = new
                       {
                           transtype = "PAYOUT",
                           fromdate = FrmDate,
                           todate = ToDate
                       }
                       ,
                       appID = frmMain.GInstance.APPID,
                       session = frmMain.GInstance.JSessionID,
                       formFactor = "X"
                   }
               });
        }

        /// <summary>
        /// This carries only this machine's MAC address.
        /// </summary>
        public string Get_RegisterStatus_RS()
        {
            return JsonConvert.SerializeObject(
             new
             {
                 macid = GetMACAddress()
             }
             );
        }

        /// <summary>
        /// The opt argument is sent under the key otp, with the local IPv4 address as ip.
        /// </summary>
        internal string get_whatsapp_RS(string opt)
        {
            return JsonConvert.SerializeObject(
                 new
                 {
                     otp = opt,
                     appid = "TX3",
                     platform = "TX3",
                     ip = GetLocalIPAddress()
                 }
                 );
        }

        public string PostuserData()
        {
            try
            {
                // The admin-token check runs before each admin-data request. The request itself
                // goes out with the admin_token header and no session.
                Program.IsadminTokenValid();
                var url = "https://nd.brokerapi.example/tx3data/postuser";

                // A string body, Methods.POST and a bool bind this to the fourteen-parameter
                // GetResponse. Convert.ToString passes the body or null through unchanged.
                return Convert.ToString(GetResponse(url, post_tx3userlogger_RS(), Methods.POST, false, consideradmintoken: true));
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return null;
            }
        }

        public bool PostLogData(string message, string source, string stacktrace)
        {
            try
            {
                Program.IsadminTokenValid();
                var url = "https://nd.brokerapi.example/tx3data/postlog";

                // Convert.ToBoolean accepts "True" or "False" in any letter case, with surrounding
                // spaces ignored, and a null string gives false. Any other reply text throws
                // FormatException, so the method returns false.
                return Convert.ToBoolean(GetResponse(url, post_tx3Loglogger_RS(message, source, stacktrace), Methods.POST, false, consideradmintoken: true));

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// As with PostLogData, the method is true only when the reply text is a boolean true.
        /// </summary>
        public bool PostFeedback(string email, string name, string phone, string feedback)
        {
            try
            {
                Program.IsadminTokenValid();
                var url = "https://nd.brokerapi.example/tx3data/postfeedback";

                return Convert.ToBoolean(GetResponse(url, post_tx3feedback_RS(email, name, phone, feedback), Methods.POST, false, consideradmintoken: true));
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns the raw menu JSON from a GET, or null when the request fails.
        /// </summary>
        public string GetDynamicMenu()
        {
            try
            {
                Program.IsadminTokenValid();
                var url = "https://nd.brokerapi.example/tx3data/getallmenu";

                return GetResponse(url, null, Methods.GET, false, consideradmintoken: true);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return null;
            }
        }

        public bool Logouttx3admin()
        {
            try
            {
                Program.IsadminTokenValid();
                // The MAC address goes into the query string as plain hex digits. Sent as DELETE,
                // GetResponse opens the request stream and writes an empty body.
                var url = "https://nd.brokerapi.example/tx3data/" + "deleteliveuser?macId=" + GetMACAddress();

                return Convert.ToBoolean(GetResponse(url, null, Methods.DELETE, false, consideradmintoken: true));
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Any reply that is not boolean text, a failed request, or an exception makes this false.
        /// </summary>
        public bool isUpdateApplicable()
        {
            try
            {
                Program.IsadminTokenValid();
                var url = "https://nd.brokerapi.example/tx3data/" + "getupdatestatus" + "?macId=" + GetMACAddress();

                return Convert.ToBoolean(GetResponse(url, null, Methods.GET, false, consideradmintoken: true));

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Lists the NSE key index names, then the sectoral ones, and drops the first name
        /// containing "F&amp;O Stocks". It returns null if Indices is not loaded yet.
        /// </summary>
        public List<string> GetAllNSEIndices()
        {
            try
            {
                List<string> NSEindices = new List<string>();

                this.Indices.data.idx.nse.keyInd.ForEach(n =>
                {
                    NSEindices.Add(n.dpName);
                });
                this.Indices.data.idx.nse.secInd.ForEach(n =>
                {
                    NSEindices.Add(n.dpName);
                });
                try
                {
                    // The match is case-sensitive. Where(...).ToList() never returns null, so the
                    // if below always runs.
                    var angleToRemove = NSEindices.Where(n => n.Contains("F&O Stocks")).Select(x => x).ToList();
                    if (angleToRemove != null)
                    {
                        // List.Remove removes only the first occurrence. ["A","B F&O Stocks","C"]
                        // becomes ["A","C"]. With no match, FirstOrDefault gives null and
                        // Remove(null) changes nothing.
                        NSEindices.Remove(angleToRemove.FirstOrDefault());
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("Issue in removing F&O from Indices." + ex.ToString());
                }
                return NSEindices;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Lists the BSE key index names followed by the sectoral ones, with no filtering, and
        /// returns null if Indices is not loaded yet.
        /// </summary>
        public List<string> GetAllBSEIndices()
        {
            try
            {
                List<string> BSEindices = new List<string>();

                this.Indices.data.idx.bse.keyInd.ForEach(n =>
                {
                    BSEindices.Add(n.dpName);
                });
                this.Indices.data.idx.bse.secInd.ForEach(n =>
                {
                    BSEindices.Add(n.dpName);
                });

                return BSEindices;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Sends upiId and upiname. saveupi below adds bankAccNumber.
        /// </summary>
        public string deleteupi(string upitxt, string upiidtx)
        {
            return JsonConvert.SerializeObject(new
            {
                upiId = upitxt,
                upiname = upiidtx,
            });
        }

        public string saveupi(string upitxt, string upiidtx, string accountnumber)
        {
            return JsonConvert.SerializeObject(new
            {
                upiId = upitxt,
                upiname = upiidtx,
                bankAccNumber = accountnumber
            });
        }

        /// <summary>
        /// Appends each line of the remote tip file to the caller's list, reading it as ISO-8859-1.
        /// Each "***" inside a line becomes a line break, so "Tip one***Tip two" is one entry
        /// spanning two lines. On failure it returns false, and any lines already appended stay in
        /// the list.
        /// </summary>
        public bool AutoTipRead(List<string> tutobj)
        {
            try
            {
                var request = WebRequest.Create("https://nd.brokerapi.example/app/FAQ/autotut.txt");
                request.Timeout = 30000;
                using (var response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    if (stream != null)
                    {
                        using (var reader = new StreamReader(stream, System.Text.Encoding.GetEncoding("iso-8859-1")))
                        {
                            var line = "";
                            string results = string.Empty;
                            while ((line = reader.ReadLine()) != null)
                            {
                                if (line.Contains("***"))
                                {
                                    line = line.Replace("***", "\r\n");
                                }
                                tutobj.Add(line.ToString());
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// actId is taken from frmMain.GInstance.accType at build time. A fixed channel, app id and
        /// consent flag are added.
        /// </summary>
        public string GetAuthLogin(string password, string ip)
        {
            return JsonConvert.SerializeObject(new
            {
                pwd = password,
                ip = ip,
                actId = frmMain.GInstance.accType,
                channel = "X",
                appId = "TX3",
                consent = true
            });
        }

        /// <summary>
        /// Sends the OTP, the password under the key passw, the account type as actId, and the MAC
        /// address.
        /// </summary>
        public string GetVerifyAns(string accType, string pwd, string otp)
        {
            return JsonConvert.SerializeObject(new
            {
                otp = otp,
                macId = GetMACAddress(),
                actId = accType,
                passw = pwd,
            });
        }

        /// <summary>
        /// Returns the first interface's physical address as colon-separated upper-case hex pairs,
        /// for example "0A:1B:2C:3D:4E:5F". It returns from inside the loop on the first interface,
        /// even when that address is empty.
        /// </summary>
        public static string GetMacForAdminPortal()
        {
            try
            {
                Logger.Debug("GetMacForAdminPortal - OUT");
                NetworkInterface[] nwInterfaces = NetworkInterface.GetAllNetworkInterfaces();
                string address = string.Empty;

                foreach (NetworkInterface ntwInterface in nwInterfaces)
                {
                    if (address == string.Empty)
                    {
                        var ipProp = ntwInterface.GetIPProperties();
                        // X2 formats each byte as two upper-case hex digits, so a byte of 10
                        // becomes "0A".
                        return address = string.Join(":", (from b in ntwInterface.GetPhysicalAddress().GetAddressBytes() select b.ToString("X2")).ToArray());
                    }
                }
                Logger.Debug("GetMacForAdminPortal - IN");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return string.Empty;
        }

        /// <summary>
        /// Sends the user id and the account type, the latter as actId.
        /// </summary>
        public string GetSecretKey(string userId, string accType)
        {
            return JsonConvert.SerializeObject(new
            {
                userId = userId,
                actId = accType
            });
        }

        /// <summary>
        /// Sends userId, accType and loginFlow as given.
        /// </summary>
        public string GetConcentLoginFlow(string userId, string accType, string loginFlow)
        {
            return JsonConvert.SerializeObject(new
            {
                userId = userId,
                accType = accType,
                loginFlow = loginFlow
            });
        }

        /// <summary>
        /// isEtotp is sent as whatever string the caller passes. pwd and secretKey are masked in
        /// logs on URLs containing secretkey.
        /// </summary>
        public string ValidateSecretKey(string pwd, string key, string eTOTP)
        {
            return JsonConvert.SerializeObject(new
            {
                pwd = pwd,
                secretKey = key,
                isEtotp = eTOTP
            });
        }

        /// <summary>
        /// Sends only the password, under pwd.
        /// </summary>
        public string ValidateUidPwd(string pwd)
        {
            return JsonConvert.SerializeObject(new
            {
                pwd = pwd
            });
        }

        /// <summary>
        /// One-argument overload, which sends only the OTP, unlike the three-argument ValidateOTP
        /// that adds the mobile details and MAC.
        /// </summary>
        public string ValidateOTP(string otp)
        {
            return JsonConvert.SerializeObject(new
            {
                otp = otp
            });
        }

        /// <summary>
        /// actId is read from frmMain.GInstance.accType at build time.
        /// </summary>
        public string VerifyUidPwd(string password)
        {
            return JsonConvert.SerializeObject(new
            {
                pwd = password,
                actId = frmMain.GInstance.accType
            });
        }

        /// <summary>
        /// The body carries the local IPv4 address from GetLocalIPAddress, which is "" when none is
        /// found. pwd is masked in logs when the URL contains totplogin.
        /// </summary>
        public string GetTotpLogin(string password, string loginflow, string Totp)
        {
            return JsonConvert.SerializeObject(new
            {
                actId = frmMain.GInstance.accType,
                ip = GetLocalIPAddress(),
                loginFlow = loginflow,
                pwd = password,
                totp = Totp,
            });
        }
    }
}
