/*
 * Handles the watchlist REST calls: listing watchlists, loading the symbols of one watchlist or a
 * given set of symbols, creating and deleting watchlists, and adding, reordering and removing
 * symbols. Public request methods pick an endpoint, sometimes by checking whether
 * New_watch_list_Api_Config is "OFF", and hand off to private senders. Each sender builds a URL
 * and JSON body, adds headers from frmMain.GInstance and starts an async WebClient call. Results
 * come back only through the Callback events or message boxes, so subscribers must be attached
 * before a request starts. Every completion handler first passes the response headers to
 * Utils.Check_Assign_AppIdKey, and an error that Utils.HasSessionExpired recognises sets
 * SESSION_EXPIRED and runs the log-off listener instead of raising any event.
 */
using CommonClass;
using log4net;
using GALNOTIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;

namespace GALNOTIA
{
    /// <summary>
    /// Holds no per-request state besides the events. Each request creates its own WebClient and
    /// closure, so several requests can be in flight at once, and their callbacks arrive in
    /// whatever order the server replies.
    /// </summary>
    public class WatchlistService
    {
        /// <summary>
        /// The logger is obtained for the DDFDataManager type, so entries from this class appear
        /// under that logger's name in the log4net configuration.
        /// </summary>
        private static readonly ILog Logger = log4net.LogManager.GetLogger(typeof(DDFDataManager));

        /// <summary>
        /// Adds symbols to the account group named wName with a PUT whose action is "add". The
        /// outcome arrives later through CallbackAppendSymbols(status, message). wName is joined
        /// into the path as given, with no escaping.
        /// </summary>
        private void sendRequestAppendSymbols(List<string> syms, string wName)
        {
            // Declared before the try so that the completion lambda, which is created after the
            // assignment, can capture it and include the URL in its error display.
            Uri u1;
            try
            {
                u1 = new Uri("https://nd.broker.example/mw-eq/eq/accounts/" + frmMain.GInstance.AccID + "/groups/" + wName);
                // The anonymous type serialises with its property names as written. For syms
                // ["A","B"] and wName "W1" the body is
                // {"action":"add","syms":["A","B"],"wId":"W1"}.
                var m = new { action = "add", syms = syms, wId = wName };
                String json = JsonConvert.SerializeObject(m);

                using (WebClient req = new WebClient())
                {
                    // AppIdKey is trimmed before it is sent. Authorization carries the raw
                    // JSessionID value with no scheme prefix, and it is read when the request is
                    // built, so a later session change does not affect a request already in
                    // flight.
                    req.Headers.Add("AppIdKey", frmMain.GInstance.appidkey.Trim());
                    req.Headers["Content-Type"] = "application/json";
                    req.Headers["Authorization"] = frmMain.GInstance.JSessionID;
                    // The handler is attached before UploadStringAsync starts, so the completion
                    // cannot be missed. WebClient raises it on the synchronization context that
                    // was current at the start, which is the UI thread when called from a form.
                    req.UploadStringCompleted += (sender, e) =>
                    {
                        try
                        {
                            // Runs before any branching, so the headers of cancelled, failed and
                            // successful replies all reach Utils.Check_Assign_AppIdKey.
                            Utils.Check_Assign_AppIdKey(req.ResponseHeaders);

                            // A cancelled upload still produces a result, with a false status and
                            // the literal text "Cancelled", so a caller waiting on
                            // CallbackAppendSymbols is not left hanging.
                            if (e.Cancelled)
                            {
                                this.CallbackAppendSymbols(false, "Cancelled");
                                return;
                            }
                            else if (e.Error != null)
                            {
                                // When the error message counts as an expired session, the flag is
                                // set and log-off runs, and the method returns without raising
                                // CallbackAppendSymbols. Subscribers get no result for this
                                // request.
                                if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                                {
                                    frmMain.GInstance.SESSION_EXPIRED = true;
                                    frmMain.GInstance.StaticDataInstance_LogOffListener(true, new System.EventArgs());
                                    return;
                                }

                                // If e.Error is not a WebException, the as-cast yields null and
                                // reading Response throws. That exception lands in the catch at
                                // the end of this handler, which displays it instead of raising
                                // the callback.
                                HttpWebResponse errorResponse = (e.Error as WebException).Response as HttpWebResponse;
                                string responseMsg = string.Empty;
                                if (errorResponse != null)
                                {
                                    // An HTTP error reply is read whole and expected to be JSON
                                    // with error.errMsg. A body that is not JSON, or that lacks
                                    // those keys, throws here and ends in the handler's catch.
                                    string response = new StreamReader(errorResponse.GetResponseStream()).ReadToEnd();
                                    JObject json2 = JObject.Parse(response);
                                    responseMsg = json2["error"]["errMsg"].ToString();
                                }
                                else
                                {
                                    // No HTTP response exists, for example when the connection
                                    // fails. The messages of the exceptions that
                                    // Utils.GetAllExceptions returns for e.Error are joined one
                                    // per line.
                                    responseMsg = string.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message));
                                }
                                this.CallbackAppendSymbols(false, responseMsg);
                                return;
                            }
                            // A reply with a success status can still carry a failure. Any
                            // top-level "error" property is treated as one, whatever else the body
                            // holds.
                            JObject json1 = JObject.Parse(e.Result);

                            if (json1.Properties().Any(n => n.Name.Equals("error")))
                            {
                                this.CallbackAppendSymbols(false, ((json1["error"])["errMsg"]).ToString());
                                return;
                            }
                            else
                            {
                                // Status and message come straight from data.sts and data.msg. For
                                // {"data":{"sts":true,"msg":"Added"}} the event receives (true,
                                // "Added"). A missing data object throws and is handled by the
                                // catch below.
                                this.CallbackAppendSymbols((json1["data"])["sts"].ToObject<bool>(), (json1["data"])["msg"].ToObject<string>());
                            }

                        }
                        catch (Exception x2)
                        {
                            Logger.Error(x2.ToString());
                            // Parsing or callback failures are logged and shown in the message
                            // control with the request URL appended. No CallbackAppendSymbols is
                            // raised on this path.
                            frmMain.GInstance.ctlmsgs_instance.DisplayError(x2.Message + " " + u1?.ToString(), OutputListViewLog.OutputIcon.Warning, "ERROR");

                        }
                    };
                    // Starts the PUT and returns at once. The using block disposes the WebClient
                    // right after the start, while the reply is handled later by the lambda above.
                    req.UploadStringAsync(u1, "PUT", json);
                }
            }
            catch (Exception x1)
            {
                // Catches failures that happen before the request starts, such as a URI that
                // cannot be built from AccID and wName. They are only logged, and no callback
                // follows.
                Logger.Error(x1.ToString());
            }
        }

        /// <summary>
        /// Sends the full symbol list of wName with action "rearrange" to the same group URL used
        /// for add and delete. Only the action field tells these requests apart. The outcome goes
        /// to CallbackRearrangeSymbols.
        /// </summary>
        private void sendRequestRearrangeSymbols(List<string> syms, string wName)
        {
            Uri u1;
            try
            {
                u1 = new Uri("https://nd.broker.example/mw-eq/eq/accounts/" + frmMain.GInstance.AccID + "/groups/" + wName);

                // syms is serialised in list order, so the order the caller builds is the order
                // the server receives.
                var m = new { action = "rearrange", syms = syms, wId = wName };
                string json = JsonConvert.SerializeObject(m);

                using (WebClient req = new WebClient())
                {
                    req.Headers.Add("AppIdKey", frmMain.GInstance.appidkey.Trim());
                    req.Headers["Content-Type"] = "application/json";
                    req.Headers["Authorization"] = frmMain.GInstance.JSessionID;
                    req.UploadStringCompleted += (sender, e) =>
                    {
                        try
                        {
                            Utils.Check_Assign_AppIdKey(req.ResponseHeaders);

                            if (e.Cancelled)
                            {
                                this.CallbackRearrangeSymbols(false, "Cancelled");
                                return;
                            }
                            else if (e.Error != null)
                            {
                                if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                                {
                                    frmMain.GInstance.SESSION_EXPIRED = true;
                                    frmMain.GInstance.StaticDataInstance_LogOffListener(true, new System.EventArgs());
                                    return;
                                }

                                HttpWebResponse errorResponse = (e.Error as WebException).Response as HttpWebResponse;
                                string responseMsg = string.Empty;
                                if (errorResponse != null)
                                {
                                    string response = new StreamReader(errorResponse.GetResponseStream()).ReadToEnd();
                                    JObject json2 = JObject.Parse(response);
                                    responseMsg = json2["error"]["errMsg"].ToString();
                                }
                                else
                                {
                                    responseMsg = string.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message));
                                }
                                this.CallbackRearrangeSymbols(false, responseMsg);
                                return;
                            }
                            JObject json1 = JObject.Parse(e.Result);
                            if(json1.Properties().Any(n=>n.Name.Equals("error")))
                            {
                                this.CallbackRearrangeSymbols(false, ((json1["error"])["errMsg"]).ToString());
                                return;
                            }
                            else
                            {
                                // Same success contract as the add request: data.sts becomes the
                                // status and data.msg the message, e.g. (false, "Not updated") for
                                // {"data":{"sts":false,"msg":"Not updated"}}.
                                this.CallbackRearrangeSymbols((json1["data"])["sts"].ToObject<bool>(), (json1["data"])["msg"].ToObject<string>());
                            }

                        }
                        catch (Exception x2)
                        {
                            Logger.Error(x2.ToString());
                            frmMain.GInstance.ctlmsgs_instance.DisplayError(x2.Message + " " + u1?.ToString(), OutputListViewLog.OutputIcon.Warning, "ERROR");

                        }
                    };
                    // PUT to the group URL. Unlike requestAppendSymbols, the public wrapper does
                    // not skip empty lists, so an empty list is sent as well.
                    req.UploadStringAsync(u1, "PUT", json);
                }
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }

        /// <summary>
        /// Posts a symbol lookup to the guest symbols endpoint and reports the parsed data.syLst
        /// through CallbackSymbolData with true. Failures are shown in message boxes and raise no
        /// event. Called either with a symbol list or with a watchlist id, never both, through the
        /// requestSymbolData overloads.
        /// </summary>
        private void sendRequestSymbolData(List<string> stockSyms = null, string wID = "")
        {
            Uri u1;
            try
            {
                // This URL holds no account id, and no Authorization header is added below, so the
                // request carries only the AppIdKey.
                u1 = new Uri("https://nd.broker.example/mw-eq/eq/accounts/guest/symbols");
                // A null list becomes an empty one, so syms is always a JSON array.
                // requestSymbolData("W1") sends {"action":"","syms":[],"wId":"W1"}, and
                // requestSymbolData(["A"]) sends {"action":"","syms":["A"],"wId":""}.
                var m = new { action = "", syms = stockSyms ?? new List<string>(), wId = wID };
                string json = JsonConvert.SerializeObject(m);

                using (WebClient req = new WebClient())
                {
                    req.Headers.Add("AppIdKey", frmMain.GInstance.appidkey.Trim());
                    req.Headers["Content-Type"] = "application/json";

                    // Unlike the group requests, no path of this handler raises CallbackSymbolData
                    // except a successful reply with data present.
                    req.UploadStringCompleted += new UploadStringCompletedEventHandler((object sender, UploadStringCompletedEventArgs e) =>
                    {
                        try
                        {
                            Utils.Check_Assign_AppIdKey(req.ResponseHeaders);

                            // A cancelled lookup is logged and shown to the user. The else-if
                            // chain then ends, so nothing further runs and no event is raised.
                            if (e.Cancelled)
                            {
                                Logger.Error("Fetching Data Cancelled Operation Interrupted");
                                MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");

                            }
                            else if (e.Error != null)
                            {
                                // Besides the flag and log-off, an expired session is also written
                                // to the log here.
                                if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                                {
                                    frmMain.GInstance.SESSION_EXPIRED = true;
                                    frmMain.GInstance.StaticDataInstance_LogOffListener(true, new System.EventArgs());
                                    Logger.Error("Session has expired.");
                                    return;
                                }

                                HttpWebResponse errorResponse = (e.Error as WebException).Response as HttpWebResponse;
                                string responseMsg = string.Empty;
                                if (errorResponse != null)
                                {
                                    string response = new StreamReader(errorResponse.GetResponseStream()).ReadToEnd();
                                    // The parse has its own try, so an error body that is not the
                                    // expected JSON leaves responseMsg empty and the user still
                                    // sees an error box, rather than the handler's catch firing.
                                    try
                                    {
                                        JObject json2 = JObject.Parse(response);
                                        responseMsg = json2["error"]["errMsg"].ToString();
                                    }
                                    catch (Exception x3)
                                    {
                                        Logger.Error(x3.Message, x3);
                                    }
                                }
                                else
                                {
                                    responseMsg = string.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message));
                                }
                                // The error message, possibly empty, is logged and shown with the
                                // caption "Error fetching data". No event is raised.
                                Logger.Error(responseMsg);
                                MyMessagebox.Show(responseMsg, "Error fetching data");
                                return;
                            }
                            JObject json1 = JObject.Parse(e.Result);
                            if (json1.Properties().Any(n => n.Name.Equals("error")))
                            {
                                // The server's errMsg becomes the box text and errCd its caption.
                                MyMessagebox.Show((json1["error"]["errMsg"]).ToString(), (json1["error"]["errCd"]).ToString());
                                return;
                            }
                            else
                            {
                                // The response headers are passed to Utils.Check_Assign_AppIdKey a
                                // second time on the success path, after the call at the top of
                                // the handler.
                                Utils.Check_Assign_AppIdKey(req.ResponseHeaders);
                                // A reply with neither "error" nor "data" ends silently, with no
                                // event and no message.
                                if (json1["data"] == null){ return; }
                                // data.syLst is converted to the BSIPOCO list. If syLst is absent,
                                // the null token throws and the catch below shows the error with
                                // the URL.
                                this.CallbackSymbolData(json1["data"]["syLst"].ToObject<IList<BSIPOCO>>(), true);
                            }
                            
                        }
                        catch (Exception x2)
                        {
                            Logger.Error(x2.ToString());
                            frmMain.GInstance.ctlmsgs_instance.DisplayError(x2.Message +" "+ u1?.ToString(), OutputListViewLog.OutputIcon.Warning, "ERROR");

                        }
                    });
                    // POST is used even though this only reads data. The handler above runs when
                    // the reply arrives.
                    req.UploadStringAsync(u1, "POST", json);
                }
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }
        /// <summary>
        /// New-API loader for one watchlist's symbols. The URL depends on wID, and the result
        /// always goes through CallbackUserSymbolData as (ok, symbols, message, updatedOn). Reached
        /// from requestUserSymbolData when the config is not "OFF".
        /// </summary>
        private void NEWAPIsendRequestUserSymbolData(string wID)
        {
            try
            {
                string StrUrl = string.Empty;
                // Two names are matched exactly and case-sensitively. Any other value, including a
                // differently cased "my positions", falls to the generic group lookup.
                switch (wID)
                {
                    case "My Positions":
                        // Positions use a separate endpoint. The account type is prefAccTyp when
                        // it is non-empty, else accTyp. With prefAccTyp "" and accTyp "X", the URL
                        // ends in "/position?actype=X".
                        StrUrl = "https://nd.broker.example/mw-eq/eq/accounts/" + frmMain.GInstance.AccID + "/position?actype=" +
                             (!string.IsNullOrEmpty(frmMain.GInstance.UserInfoRootObj.data.prefAccTyp) ? frmMain.GInstance.UserInfoRootObj.data.prefAccTyp : frmMain.GInstance.UserInfoRootObj.data.accTyp);
                        break;
                    case "My Holdings":
                        // The space in the group name is written pre-encoded as %20 in this fixed
                        // URL.
                        StrUrl = "https://nd.broker.example/mw-eq/eq/accounts/" + frmMain.GInstance.AccID + "/groups/My%20Holdings";
                        break;
                    default:
                        // The group name goes into grpNm unescaped and prfId is sent empty. For
                        // wID "W1" the query ends in "&prfId=&grpNm=W1". A name containing & or #
                        // would change how the query is split.
                        StrUrl = "https://nd.broker.example/mw-content/content/accounts/groups/symbols?accId=" +
                            frmMain.GInstance.AccID + "&accTyp=" + (!string.IsNullOrEmpty(frmMain.GInstance.UserInfoRootObj.data.prefAccTyp) ? frmMain.GInstance.UserInfoRootObj.data.prefAccTyp : frmMain.GInstance.UserInfoRootObj.data.accTyp)
                            + "&prfId=&grpNm=" + wID;
                        break;
                }

                // new Uri throws on a malformed string. The outer catch only logs that, so no
                // callback reaches the caller.
                Uri u1 = new Uri(StrUrl);
                using (WebClient req = new WebClient())
                {
                    req.Headers.Add("AppIdKey", frmMain.GInstance.appidkey.Trim());
                    req.Headers["Content-Type"] = "application/json";
                    req.Headers["Authorization"] = frmMain.GInstance.JSessionID;

                    // Content-Type is set even though this is a GET without a body. The completion
                    // handler decides between the four CallbackUserSymbolData shapes.
                    req.DownloadStringCompleted += new DownloadStringCompletedEventHandler((object sender, DownloadStringCompletedEventArgs e) =>
                    {
                        try
                        {
                            Utils.Check_Assign_AppIdKey(req.ResponseHeaders);
                            // Cancellation shows a box and reports (false, null, null, null).
                            // There is no return, but the else-if chain ends here.
                            if (e.Cancelled)
                            {
                                MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                                this.CallbackUserSymbolData(false, null, null, null);
                            }
                            else if (e.Error != null)
                            {
                                if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                                {
                                    frmMain.GInstance.SESSION_EXPIRED = true;
                                    frmMain.GInstance.StaticDataInstance_LogOffListener(true, new System.EventArgs());
                                    return;
                                }

                                HttpWebResponse errorResponse = (e.Error as WebException).Response as HttpWebResponse;
                                string responseMsg = string.Empty;
                                if (errorResponse != null)
                                {
                                    string response = new StreamReader(errorResponse.GetResponseStream()).ReadToEnd();
                                    JObject json2 = JObject.Parse(response);
                                    responseMsg = json2["error"]["errMsg"].ToString();
                                }
                                else
                                {
                                    responseMsg = string.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message));
                                }
                                // Transport and HTTP errors are logged and reported as (false,
                                // null, message, null), so subscribers must allow a null symbol
                                // list when the first argument is false.
                                Logger.Error(responseMsg);
                                this.CallbackUserSymbolData(false, null, responseMsg, null);
                                return;
                            }
                            JObject json1 = JObject.Parse(e.Result);
                            if (json1.Properties().Any(n => n.Name.Equals("error")))
                            {
                                // In this API a body-level error still counts as a successful
                                // load. The caller gets true, an empty list and the server's
                                // message, provided the body deserialises into a non-null
                                // RespRoot.
                                RespRoot resp = JsonConvert.DeserializeObject<RespRoot>(json1.ToString());
                                if (resp != null)
                                {
                                    var syLstLst = new List<BSIPOCO>();
                                    this.CallbackUserSymbolData(true, syLstLst, resp.error.errMsg, null);
                                }
                            }
                            else
                            {
                                // The fourth argument is data.updatedOn as text. Convert.ToString
                                // of a missing (null) token returns an empty string, so this path
                                // never passes null there.
                                this.CallbackUserSymbolData(true, ((json1["data"])["syLst"]).ToObject<List<BSIPOCO>>(), null, Convert.ToString(json1["data"]["updatedOn"]));
                            }
                        }
                        catch (Exception x2)
                        {
                            // Failures in this handler are only logged, with no message control
                            // entry and no callback, unlike the old-API loader.
                            Logger.Error("DownloadComplete - Issue - " + x2.ToString());
                        }
                    });
                    // Starts the GET. The lambda above handles the reply later.
                    req.DownloadStringAsync(u1);
                }
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }

        /// <summary>
        /// Old-API loader for one watchlist. It GETs the account group by name and reports through
        /// CallbackUserSymbolData with updatedOn always null.
        /// </summary>
        private void sendRequestUserSymbolData(string wID)
        {
            Uri u1;
            try
            {
                // wID is appended to the path as given, so names with spaces or slashes depend on
                // how Uri handles them.
                u1 = new Uri("https://nd.broker.example/mw-eq/eq/accounts/" + frmMain.GInstance.AccID + "/groups/" + wID);

                using (WebClient req = new WebClient())
                {
                    req.Headers.Add("AppIdKey", frmMain.GInstance.appidkey.Trim());
                    req.Headers["Content-Type"] = "application/json";
                    req.Headers["Authorization"] = frmMain.GInstance.JSessionID;

                    req.DownloadStringCompleted += new DownloadStringCompletedEventHandler((object sender, DownloadStringCompletedEventArgs e) =>
                    {
                        try
                        {
                            Utils.Check_Assign_AppIdKey(req.ResponseHeaders);
                            // Cancelling reports failure with no message, after showing a box.
                            if (e.Cancelled)
                            {
                                MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                                this.CallbackUserSymbolData(false, null, null, null);
                                return;
                            }
                            else if (e.Error != null)
                            {
                                if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                                {
                                    frmMain.GInstance.SESSION_EXPIRED = true;
                                    frmMain.GInstance.StaticDataInstance_LogOffListener(true, new System.EventArgs());
                                    return;
                                }

                                HttpWebResponse errorResponse = (e.Error as WebException).Response as HttpWebResponse;
                                string responseMsg = string.Empty;
                                if (errorResponse != null)
                                {
                                    string response = new StreamReader(errorResponse.GetResponseStream()).ReadToEnd();
                                    JObject json2 = JObject.Parse(response);
                                    responseMsg = json2["error"]["errMsg"].ToString();
                                }
                                else
                                {
                                    responseMsg = string.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message));
                                }
                                this.CallbackUserSymbolData(false, null, responseMsg, null);
                                return;
                            }
                            JObject json1 = JObject.Parse(e.Result);
                            if (json1.Properties().Any(n => n.Name.Equals("error")))
                            {
                                // Only this exact server text, compared with case-sensitive
                                // ordinal Equals, is treated as an empty watchlist. Any other
                                // wording of the same condition goes to the failure branch.
                                if (((json1["error"])["errMsg"]).ToString().Equals("No Scrips are added to group, click on settings to add scrip."))
                                {
                                    var syLstLst = new List<BSIPOCO>(); 
                                    // An empty group is reported as success with an empty list and
                                    // no message, so the UI can show an empty watchlist rather
                                    // than an error.
                                    this.CallbackUserSymbolData(true, syLstLst, null, null);
                                }
                                else
                                {
                                    // Other body-level errors are failures carrying the server's
                                    // errMsg. This differs from the new-API loader, which reports
                                    // every body error as success.
                                    this.CallbackUserSymbolData(false, null, ((json1["error"])["errMsg"]).ToString(), null);
                                }
                            }
                            else
                            {
                                // Success passes data.syLst as a List<BSIPOCO>, with no message
                                // and no timestamp.
                                this.CallbackUserSymbolData(true, ((json1["data"])["syLst"]).ToObject<List<BSIPOCO>>(), null, null);
                            }
                        }
                        catch (Exception x2)
                        {
                            Logger.Error(x2.ToString());
                            frmMain.GInstance.ctlmsgs_instance.DisplayError(x2.Message + " " + u1?.ToString(), OutputListViewLog.OutputIcon.Warning, "ERROR");
                        }

                    });
                    req.DownloadStringAsync(u1);
                }
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }

        /// <summary>
        /// Removes symbols from group wID with a PUT whose action is "del". The outcome goes to
        /// CallbackRemoveSymbols. requestRemoveSymbols only calls it for a non-empty list.
        /// </summary>
        private void sendRequestDeleteSymbols(List<string> syms, string wID)
        {
            Uri u1;
            try
            {
                u1 = new Uri("https://nd.broker.example/mw-eq/eq/accounts/" + frmMain.GInstance.AccID + "/groups/" + wID);
                // For syms ["A"] and wID "W1" the body is
                // {"action":"del","syms":["A"],"wId":"W1"}.
                var m = new { action = "del", syms = syms, wId = wID };
                var json = JsonConvert.SerializeObject(m);
                using (WebClient req = new WebClient())
                {
                    req.Headers.Add("AppIdKey", frmMain.GInstance.appidkey.Trim());
                    req.Headers["Content-Type"] = "application/json";
                    req.Headers["Authorization"] = frmMain.GInstance.JSessionID;

                    req.UploadStringCompleted += new UploadStringCompletedEventHandler((object sender, UploadStringCompletedEventArgs e) =>
                    {
                        try
                        {
                            Utils.Check_Assign_AppIdKey(req.ResponseHeaders);
                            if (e.Cancelled)
                            {
                                // Cancellation shows a box and then reports (false, "Cancelled").
                                MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                                this.CallbackRemoveSymbols(false, "Cancelled");
                                return;
                            }
                            else if (e.Error != null)
                            {
                                if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                                {
                                    frmMain.GInstance.SESSION_EXPIRED = true;
                                    frmMain.GInstance.StaticDataInstance_LogOffListener(true, new System.EventArgs());
                                    return;
                                }

                                HttpWebResponse errorResponse = (e.Error as WebException).Response as HttpWebResponse;
                                string responseMsg = string.Empty;
                                if (errorResponse != null)
                                {
                                    string response = new StreamReader(errorResponse.GetResponseStream()).ReadToEnd();
                                    JObject json2 = JObject.Parse(response);
                                    responseMsg = json2["error"]["errMsg"].ToString();
                                }
                                else
                                {
                                    responseMsg = string.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message));
                                }
                                        
                                // The HTTP or transport error text becomes the failure message.
                                this.CallbackRemoveSymbols(false, responseMsg);  
                                return;
                            }
                            JObject json1 = JObject.Parse(e.Result);

                            if (json1.Properties().Any(n => n.Name.Equals("error")))
                            {
                                this.CallbackRemoveSymbols(false, ((json1["error"])["errMsg"]).ToString());
                                return;
                            }
                            else
                            {
                                // data.sts and data.msg decide the result. The server can answer
                                // with a false status and no "error" key, and that is passed
                                // through as a failure too.
                                this.CallbackRemoveSymbols((json1["data"])["sts"].ToObject<bool>(), (json1["data"])["msg"].ToObject<string>()); 
                            }
                           
                        }
                        catch (Exception x2)
                        {
                            Logger.Error(x2.ToString());
                            frmMain.GInstance.ctlmsgs_instance.DisplayError(x2.Message + " " + u1?.ToString(), OutputListViewLog.OutputIcon.Warning, "ERROR");
                        }

                    });
                    // Same URL and verb as add and rearrange. The action field alone selects
                    // deletion.
                    req.UploadStringAsync(u1, "PUT", json);
                }
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }

        /// <summary>
        /// Old-API creation. It POSTs the new group with its initial symbols to the group URL named
        /// wName, and the result goes to CallbackCreateWatchlist.
        /// </summary>
        private void sendRequestCreateWatchlist(List<string> syms, string wName)
        {
            Uri u1;
            try
            {
                u1 = new Uri("https://nd.broker.example/mw-eq/eq/accounts/" + frmMain.GInstance.AccID + "/groups/" + wName);
                // dflt is sent as an empty string and xchng is a fixed exchange code, whatever
                // symbols are listed. For syms ["A"] and wName "W1" the body is
                // {"dflt":"","syms":["A"],"wId":"W1","xchng":"NSE"}.
                var m = new { dflt = "", syms = syms, wId = wName, xchng = "NSE" };
                var json = JsonConvert.SerializeObject(m);
                using (WebClient req = new WebClient())
                {
                    req.Headers.Add("AppIdKey", frmMain.GInstance.appidkey.Trim());
                    req.Headers["Content-Type"] = "application/json";
                    req.Headers["Authorization"] = frmMain.GInstance.JSessionID;

                    req.UploadStringCompleted += new UploadStringCompletedEventHandler((object sender, UploadStringCompletedEventArgs e) =>
                    {
                        try
                        {
                            Utils.Check_Assign_AppIdKey(req.ResponseHeaders);
                            if (e.Cancelled)
                            {
                                MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                                this.CallbackCreateWatchlist(false, "Cancelled");
                                return;
                            }
                            else if (e.Error != null)
                            {
                                if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                                {
                                    frmMain.GInstance.SESSION_EXPIRED = true;
                                    frmMain.GInstance.StaticDataInstance_LogOffListener(true, new System.EventArgs());
                                    return;
                                }

                                HttpWebResponse errorResponse = (e.Error as WebException).Response as HttpWebResponse;
                                string responseMsg = string.Empty;
                                if (errorResponse != null)
                                {
                                    string response = new StreamReader(errorResponse.GetResponseStream()).ReadToEnd();
                                    JObject json2 = JObject.Parse(response);
                                    responseMsg = json2["error"]["errMsg"].ToString();
                                }
                                else
                                {
                                    responseMsg = string.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message));
                                }
                                this.CallbackCreateWatchlist(false, responseMsg);
                                return;
                            }
                            JObject json1 = JObject.Parse(e.Result);

                            if (json1.Properties().Any(n => n.Name.Equals("error")))
                            {
                                // A body-level error is shown to the user (errMsg as text, errCd
                                // as caption) and is also reported through the event. Subscribers
                                // should expect the box to have appeared already.
                                MyMessagebox.Show((json1["error"])["errMsg"].ToObject<string>(), (json1["error"])["errCd"].ToObject<string>());
                                // The same errMsg goes to the event with a false status.
                                this.CallbackCreateWatchlist(false, ((json1["error"])["errMsg"]).ToObject<string>());
                                return;
                            }
                            else
                            {
								// Success takes status and message from data.sts and data.msg.
								this.CallbackCreateWatchlist((json1["data"])["sts"].ToObject<bool>(), (json1["data"])["msg"].ToObject<string>());
                            }
                           
                        }
                        catch (Exception x2)
                        {
                            Logger.Error(x2.ToString());
                            frmMain.GInstance.ctlmsgs_instance.DisplayError(x2.Message + " " + u1?.ToString(), OutputListViewLog.OutputIcon.Warning, "ERROR");
                        }

                    });
                    // POST creates the group. Appending and deleting later use PUT on the same
                    // path.
                    req.UploadStringAsync(u1, "POST", json);
                }
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }

        /// <summary>
        /// New-API watchlist list. An error is shown in a message box, and CallbackGetWatchlists (usrGr)
        /// and CallbackGetDefaultWatchlists (defGr) are raised only when the call succeeds.
        /// </summary>
        private void New_WatchlistAPI_sendRequestsWatchlists()
        {
            try
            {
                // The account type is chosen as elsewhere, prefAccTyp when non-empty, else accTyp,
                // and prfId is left empty. With AccID "A1" and accTyp "X" the query is
                // "?accId=A1&accTyp=X&prfId=".
                Uri u1 = new Uri("https://nd.broker.example/mw-content/content/accounts/groups?accId=" + frmMain.GInstance.AccID + "&accTyp=" +
                    (!string.IsNullOrEmpty(frmMain.GInstance.UserInfoRootObj.data.prefAccTyp) ? frmMain.GInstance.UserInfoRootObj.data.prefAccTyp :
                    frmMain.GInstance.UserInfoRootObj.data.accTyp) + "&prfId=");
                using (WebClient req = new WebClient())
                {
                    req.Headers.Add("AppIdKey", frmMain.GInstance.appidkey.Trim());
                    req.Headers["Content-Type"] = "application/json";
                    req.Headers["Authorization"] = frmMain.GInstance.JSessionID;

                    req.DownloadStringCompleted += new DownloadStringCompletedEventHandler((object sender, DownloadStringCompletedEventArgs e) =>
                    {
                        try
                        {
                            Utils.Check_Assign_AppIdKey(req.ResponseHeaders);
                            // Cancellation is logged at Info level and shown in a box. No event is
                            // raised, so the lists stay as they were.
                            if (e.Cancelled)
                            {
                                Logger.Info("Fetching Data Cancelled, Operation Interrupted");
                                MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                            }
                            else if (e.Error != null)
                            {
                                if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                                {
                                    frmMain.GInstance.SESSION_EXPIRED = true;
                                    frmMain.GInstance.StaticDataInstance_LogOffListener(true, new System.EventArgs());
                                    return;
                                }

                                HttpWebResponse errorResponse = (e.Error as WebException).Response as HttpWebResponse;
                                string responseMsg = string.Empty;
                                if (errorResponse != null)
                                {
                                    string response = new StreamReader(errorResponse.GetResponseStream()).ReadToEnd();
                                    JObject json2 = JObject.Parse(response);
                                    responseMsg = json2["error"]["errMsg"].ToString();
                                }
                                else
                                {
                                    responseMsg = string.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message));
                                }
                                // The exact text "Session Expired" only adds an extra Info entry.
                                // It still shows the error box like any other error; the
                                // HasSessionExpired check above is what triggers log-off.
                                if (responseMsg.Equals("Session Expired"))
                                {
                                    Logger.Info(responseMsg);
                                }
                                Logger.Info("Error fetching data");
                                MyMessagebox.Show(responseMsg, "Error fetching data");
                                return;
                            }
                            JObject json1 = JObject.Parse(e.Result);

                            if (json1.Properties().Any(n => n.Name.Equals("error")))
                            {
                                // On a body-level error both events are skipped.
                                MyMessagebox.Show((json1["error"])["errMsg"].ToObject<string>(), (json1["error"])["errCd"].ToObject<string>());
                            }
                            else
                            {
                                // User groups are raised before default groups. Subscribers that
                                // merge the two can rely on CallbackGetWatchlists arriving first
                                // for a given reply.
                                this.CallbackGetWatchlists((json1["data"])["usrGr"].ToObject<List<WatchlistPOCO>>());
                                this.CallbackGetDefaultWatchlists((json1["data"])["defGr"].ToObject<List<WatchlistPOCO>>());
                            }

                        }
                        catch (Exception x2)
                        {
                            // Handler failures, including a missing usrGr or defGr, are only
                            // logged here. Nothing is shown to the user.
                            Logger.Error(x2.ToString());
                        }

                    });
                    // The two-argument DownloadStringAsync takes a user token, not an HTTP method,
                    // so "GET" is only passed back in the event args. The request is a GET either
                    // way.
                    req.DownloadStringAsync(u1, "GET");
                }
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }
        
        /// <summary>
        /// Old-API watchlist list. On success it raises CallbackGetWatchlists with data.usrGr, then
        /// CallbackGetDefaultWatchlists with data.defGr.
        /// </summary>
        private void sendRequestsWatchlists()
        {
            // Declared outside the try so the completion handler can put the URL into its
            // displayed error.
            Uri u1;
            try
            {
                // The old API lists all groups under the account path, with no account type
                // parameter.
                u1 = new Uri("https://nd.broker.example/mw-eq/eq/accounts/" + frmMain.GInstance.AccID + "/groups");

                using (WebClient req = new WebClient())
                {
                    req.Headers.Add("AppIdKey", frmMain.GInstance.appidkey.Trim());
                    req.Headers["Content-Type"] = "application/json";
                    req.Headers["Authorization"] = frmMain.GInstance.JSessionID;

                    req.DownloadStringCompleted += new DownloadStringCompletedEventHandler((object sender, DownloadStringCompletedEventArgs e) =>
                    {
                        try
                        {
                            Utils.Check_Assign_AppIdKey(req.ResponseHeaders);
                            // Cancellation shows a box and raises neither event.
                            if (e.Cancelled)
                            {
                                MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                                return;
                            }
                            else if (e.Error != null)
                            {
                                if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                                {
                                    frmMain.GInstance.SESSION_EXPIRED = true;
                                    frmMain.GInstance.StaticDataInstance_LogOffListener(true, new System.EventArgs());
                                    return;
                                }

                                HttpWebResponse errorResponse = (e.Error as WebException).Response as HttpWebResponse;
                                string responseMsg = string.Empty;
                                if (errorResponse != null)
                                {
                                    string response = new StreamReader(errorResponse.GetResponseStream()).ReadToEnd();
                                    JObject json2 = JObject.Parse(response);
                                    responseMsg = json2["error"]["errMsg"].ToString();
                                }
                                else
                                {
                                    responseMsg = string.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message));
                                }
                                MyMessagebox.Show(responseMsg, "Error fetching data");
                                return;
                            }
                            JObject json1 = JObject.Parse(e.Result);

                            if (json1.Properties().Any(n => n.Name.Equals("error")))
                            {
                                // The error is shown with errMsg as text and errCd as caption, and
                                // neither event fires.
                                MyMessagebox.Show((json1["error"])["errMsg"].ToObject<string>(), (json1["error"])["errCd"].ToObject<string>());
                            }
                            else
                            {
                                this.CallbackGetWatchlists(((json1["data"])["usrGr"]).ToObject<List<WatchlistPOCO>>());
                                this.CallbackGetDefaultWatchlists(((json1["data"])["defGr"]).ToObject<List<WatchlistPOCO>>());
                            }

                        }
                        catch (Exception x2)
                        {
                            Logger.Error(x2.ToString());
                            // Unlike the new-API list handler, failures here are also shown in the
                            // message control with the URL.
                            frmMain.GInstance.ctlmsgs_instance.DisplayError(x2.Message + " " + u1?.ToString(), OutputListViewLog.OutputIcon.Warning, "ERROR");
                        }

                    });
                    req.DownloadStringAsync(u1, "GET");
                }
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }

        /// <summary>
        /// Deletes group wID with an HTTP DELETE and reports through CallbackRemoveWatchlist. There
        /// is no new-API variant; requestDeleteWatchlist always comes here.
        /// </summary>
        private void sendDeleteWatchlistRequest(string wID)
        {
            Uri u1;
            try
            {
                // wID is appended to the path unescaped.
                u1 = new Uri("https://nd.broker.example/mw-eq/eq/accounts/" + frmMain.GInstance.AccID + "/groups/" + wID);
                using (WebClient req = new WebClient())
                {
                    req.Headers.Add("AppIdKey", frmMain.GInstance.appidkey.Trim());
                    // No Content-Type header is set, since the body is empty.
                    req.Headers["Authorization"] = frmMain.GInstance.JSessionID;

                    req.UploadStringCompleted += new UploadStringCompletedEventHandler((object sender, UploadStringCompletedEventArgs e) =>
                    {
                        try
                        {
                            Utils.Check_Assign_AppIdKey(req.ResponseHeaders);
                            if (e.Cancelled)
                            {
                                // Cancellation shows no box. It only reports (false, "Fetching
                                // Data Cancelled").
                                this.CallbackRemoveWatchlist(false, "Fetching Data Cancelled");
                                return;
                            }
                            else if (e.Error != null)
                            {
                                if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                                {
                                    frmMain.GInstance.SESSION_EXPIRED = true;
                                    frmMain.GInstance.StaticDataInstance_LogOffListener(true, new System.EventArgs());
                                    return;
                                }

                                HttpWebResponse errorResponse = (e.Error as WebException).Response as HttpWebResponse;
                                string responseMsg = string.Empty;
                                if (errorResponse != null)
                                {
                                    string response = new StreamReader(errorResponse.GetResponseStream()).ReadToEnd();
                                    JObject json2 = JObject.Parse(response);
                                    responseMsg = json2["error"]["errMsg"].ToString();
                                }
                                else
                                {
                                    responseMsg = string.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message));
                                }
                                this.CallbackRemoveWatchlist(false, responseMsg);
                                return;
                            }
                            JObject json1 = JObject.Parse(e.Result);

                            if (json1.Properties().Any(n => n.Name.Equals("error")))
                            {
                                // For a body-level error the message is read from the error
                                // object's "msg" key.
                                this.CallbackRemoveWatchlist(false, ((json1["error"])["msg"]).ToObject<string>());
                            }
                            else
                            {
                                // Success forwards data.sts and data.msg.
                                this.CallbackRemoveWatchlist((json1["data"])["sts"].ToObject<bool>(), (json1["data"])["msg"].ToObject<string>());
                            }
                        }
                        catch (Exception x2)
                        {
                            Logger.Error(x2.ToString());
                            frmMain.GInstance.ctlmsgs_instance.DisplayError(x2.Message + " " + u1?.ToString(), OutputListViewLog.OutputIcon.Warning, "ERROR");

                        }

                    });
                    // UploadStringAsync is used so the DELETE verb can be given. The empty string
                    // is the request body.
                    req.UploadStringAsync(u1, "DELETE", "");
                }
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }

        /// <summary>
        /// Looks up the listed symbols with no watchlist id. The result arrives through
        /// CallbackSymbolData.
        /// </summary>
        public void requestSymbolData(List<string> stockSyms)
        {
            try
            {
                this.sendRequestSymbolData(stockSyms, "");
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }
        /// <summary>
        /// Looks up by watchlist id with an empty symbol list. The result arrives through
        /// CallbackSymbolData.
        /// </summary>
        public void requestSymbolData(string wID)
        {
            try
            {
                this.sendRequestSymbolData(null, wID);
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }
        /// <summary>
        /// Loads one watchlist's symbols through the old or new API. Either way, the result arrives
        /// on CallbackUserSymbolData.
        /// </summary>
        public void requestUserSymbolData(string wID)
        {
            try
            {
                // The comparison is exact and case-sensitive, so only "OFF" selects the old API. A
                // null config throws, is logged by the catch, and no request is sent.
                if (frmMain.GInstance.New_watch_list_Api_Config.Equals("OFF"))
                {
                    sendRequestUserSymbolData(wID);
                }
                else
                {
                    NEWAPIsendRequestUserSymbolData(wID);
                }
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }
        /// <summary>
        /// Raises CallbackUserSymbolData synchronously with success and a null list, not an empty
        /// one, with no network call. Subscribers must handle a null list when the first argument
        /// is true.
        /// </summary>
        public void FirstTimeUserSymbolData()
        {
            this.CallbackUserSymbolData(true, null, null, null);
        }
        /// <summary>
        /// Creates a watchlist through the old or new API, using the same "OFF" check as
        /// requestUserSymbolData. Both report through CallbackCreateWatchlist.
        /// </summary>
        public void requestCreateWatchlist(List<string> syms, string wName)
        {
            try
            {
                if (frmMain.GInstance.New_watch_list_Api_Config.Equals("OFF"))
                {
                    sendRequestCreateWatchlist(syms, wName);
                }
                else
                {
                    New_WatchlistAPI_sendRequestCreateWatchlist(syms, wName);
                }
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }
        /// <summary>
        /// New-API creation. It POSTs the account id, account type, symbols and name to the content
        /// groups endpoint, and handles the reply the same way as the old-API creator.
        /// </summary>
        private void New_WatchlistAPI_sendRequestCreateWatchlist(List<string> syms, string wName)
        {
            Uri u1;
            string json = string.Empty;
            try
            {
                u1 = new Uri("https://nd.broker.example/mw-content/content/accounts/groups/" + wName);
                // For AccID "A1", accTyp "X", syms ["A"] and wName "W1" the body is
                // {"accId":"A1","accTyp":"X","syms":["A"],"wId":"W1"}. Unlike the old API, no dflt
                // or exchange field is sent.
                var m = new
                {
                    accId= frmMain.GInstance.AccID,
					accTyp= !string.IsNullOrEmpty(frmMain.GInstance.UserInfoRootObj.data.prefAccTyp) ? frmMain.GInstance.UserInfoRootObj.data.prefAccTyp :
						frmMain.GInstance.UserInfoRootObj.data.accTyp,
					syms = syms,
					wId = wName
				};
                json = JsonConvert.SerializeObject(m);
                using (WebClient req = new WebClient())
                {
                    req.Headers.Add("AppIdKey", frmMain.GInstance.appidkey.Trim());
                    req.Headers["Content-Type"] = "application/json";
                    req.Headers["Authorization"] = frmMain.GInstance.JSessionID;

                    req.UploadStringCompleted += new UploadStringCompletedEventHandler((object sender, UploadStringCompletedEventArgs e) =>
                    {
                        try
                        {
                            Utils.Check_Assign_AppIdKey(req.ResponseHeaders);
                            if (e.Cancelled)
                            {
                                MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                                this.CallbackCreateWatchlist(false, "Cancelled");
                                return;
                            }
                            else if (e.Error != null)
                            {
                                if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                                {
                                    frmMain.GInstance.SESSION_EXPIRED = true;
                                    frmMain.GInstance.StaticDataInstance_LogOffListener(true, new System.EventArgs());
                                    return;
                                }

                                HttpWebResponse errorResponse = (e.Error as WebException).Response as HttpWebResponse;
                                string responseMsg = string.Empty;
                                if (errorResponse != null)
                                {
                                    string response = new StreamReader(errorResponse.GetResponseStream()).ReadToEnd();
                                    JObject json2 = JObject.Parse(response);
                                    responseMsg = json2["error"]["errMsg"].ToString();
                                }
                                else
                                {
                                    responseMsg = string.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message));
                                }
                                this.CallbackCreateWatchlist(false, responseMsg);
                                return;
                            }
                            JObject json1 = JObject.Parse(e.Result);

                            if (json1.Properties().Any(n => n.Name.Equals("error")))
                            {
                                // As in the old-API creator, a body-level error is shown in a box
                                // and then reported to the event.
                                MyMessagebox.Show((json1["error"])["errMsg"].ToObject<string>(), (json1["error"])["errCd"].ToObject<string>());
                                this.CallbackCreateWatchlist(false, ((json1["error"])["errMsg"]).ToObject<string>());
                                return;
                            }
                            else
                            {
                                this.CallbackCreateWatchlist((json1["data"])["sts"].ToObject<bool>(), (json1["data"])["msg"].ToObject<string>());
                            }
                        }
                        catch (Exception x2)
                        {
                            Logger.Error(x2.ToString());
                            frmMain.GInstance.ctlmsgs_instance.DisplayError(x2.Message + " " + u1?.ToString(), OutputListViewLog.OutputIcon.Warning, "ERROR");

                        }

                    });
                    // POST to the content endpoint. The group name is in both the path and the
                    // body.
                    req.UploadStringAsync(u1, "POST", json);
                }
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }

        /// <summary>
        /// Requests the watchlist list through the old or new API. Both paths raise
        /// CallbackGetWatchlists and then CallbackGetDefaultWatchlists on success.
        /// </summary>
        public void requestWatchlists()
        {
            try
            {
                if (frmMain.GInstance.New_watch_list_Api_Config.Equals("OFF"))
                {
                    this.sendRequestsWatchlists();
                }
                else
                {
                    New_WatchlistAPI_sendRequestsWatchlists();
                }
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }

        /// <summary>
        /// Always uses the old-API DELETE, whatever New_watch_list_Api_Config says.
        /// </summary>
        public void requestDeleteWatchlist(string wID)
        {
            try
            {
                this.sendDeleteWatchlistRequest(wID);
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }

        /// <summary>
        /// Adds symbols to watchlist wID and reports through CallbackAppendSymbols.
        /// </summary>
        public void requestAppendSymbols(List<string> syms, string wID)
        {
            try
            {
                // An empty list is answered at once with (true, "") and no request. A null list
                // throws on Count and is only logged, so no callback follows.
                if (syms.Count == 0)
                {
					this.CallbackAppendSymbols(true, "");
                }
                else
                {
                    this.sendRequestAppendSymbols(syms, wID);
                }
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }

        /// <summary>
        /// No empty-list shortcut here. Every call, including one with an empty list, sends a
        /// rearrange request.
        /// </summary>
        public void requestRearrangeSymbols(List<string> syms, string wID)
        {
            try
            {
                this.sendRequestRearrangeSymbols(syms, wID);
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }

        /// <summary>
        /// Removes symbols from watchlist wID and reports through CallbackRemoveSymbols.
        /// </summary>
        public void requestRemoveSymbols(List<string> syms, string wID)
        {
            try
            {
                // Like append, an empty list succeeds at once with (true, "") and no request. A
                // null list is logged and gets no callback.
                if (syms.Count == 0)
                {
                    this.CallbackRemoveSymbols(true, "");
                }
                else
                {
                    sendRequestDeleteSymbols(syms, wID);
                }
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
        }

        /// <summary>
        /// Each event starts with an empty delegate, so it can be raised with no subscribers
        /// without a null check. Its invocation list also starts with that one entry.
        /// </summary>
        public event Action<IList<BSIPOCO>, bool> CallbackSymbolData = delegate { };
		public event Action<bool, string> CallbackAppendSymbols = delegate { };
		public event Action<bool, string> CallbackRearrangeSymbols = delegate { };
		public event Action<bool, string> CallbackRemoveSymbols = delegate { };
        public event Action<bool, string> CallbackRemoveWatchlist = delegate { };
        public event Action<List<WatchlistPOCO>> CallbackGetWatchlists = delegate { };
        public event Action<List<WatchlistPOCO>> CallbackGetDefaultWatchlists = delegate { };
        public event Action<bool, string> CallbackCreateWatchlist = delegate { };
        /// <summary>
        /// Arguments are (success, symbols, message, updatedOn). Depending on the path, symbols can
        /// be null or empty and message or updatedOn null, as set in the two loaders and
        /// FirstTimeUserSymbolData.
        /// </summary>
        public event Action<bool, List<BSIPOCO>, string, string> CallbackUserSymbolData = delegate {};

        /// <summary>
        /// Detaches every handler from CallbackAppendSymbols, so later append results reach no
        /// earlier subscriber.
        /// </summary>
        internal void RemoveAddSymbolInvocations()
        {
            try
            {
                // GetInvocationList returns a separate array, so removing entries during the loop
                // does not disturb the iteration.
                this.CallbackAppendSymbols.GetInvocationList().ToList().ForEach(n =>
                {
                    // The loop also removes the empty delegate from the initializer, so the
                    // event's backing field becomes null until a handler is added again. Raising
                    // it while null throws NullReferenceException, which the try blocks at each
                    // raise site catch and log.
                    this.CallbackAppendSymbols -= n as Action<bool, string>;

                });
            }
            catch (Exception x1)
            {
                Logger.Error(x1.ToString());
            }
            
        }
    }
}
