/*
 * Posts an exchange and index to a quote contributors endpoint and reads either the "plist" or
 * "dlist" array of the JSON reply, depending on which public request method was called. For each
 * list it creates a WatchlistService, asks it for symbol data on the returned streaming symbols,
 * and merges that data with each entry's contribution points. The merged list is raised through
 * CallbackPullers or CallbackDraggers. Everything happens asynchronously, so subscribers must
 * attach to the events before calling requestPullers or requestDraggers. symDic accumulates across
 * all responses.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Reflection;

namespace GALNOTIA
{
    public class PullerDraggerService
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Raised from inside the symbol-data handler; if nothing is subscribed, invoking the event
        /// throws, and the surrounding catch only logs it.
        /// </summary>
        public event Action<IList<PullerDraggerPOCONew>> CallbackPullers;
        public event Action<IList<PullerDraggerPOCONew>> CallbackDraggers;

        /// <summary>
        /// Maps streamingSymbol to tradingSymbol; the first mapping seen for a key is kept, later
        /// duplicates are skipped, and this class never clears it.
        /// </summary>
        public Dictionary<string, string> symDic = new Dictionary<string, string>();

        /// <summary>
        /// pullerDragger selects the branch by a case-sensitive comparison with "puller"; any other
        /// value, not only "dragger", reads the "dlist" array.
        /// </summary>
        void sendRequest(String exchange, String index, String pullerDragger)
        {
            Uri uri = new Uri("https://content.tradinghost.example/content-service/content/quote/contributors");

            // Json.NET writes the char as a string, giving a body shaped like
            // {"LCode":"U","LData":{"index":...,"exchange":...},"appid":...,"trader":"X"}.
            var users_req = new { LCode = 'U', LData = new { index, exchange }, appid = frmMain.GInstance.APPID, trader = "X" };
            var serializer_req = JsonConvert.SerializeObject(users_req);
            using (WebClient client = new WebClient())
            {
                client.Headers.Add("AppIdKey", frmMain.GInstance.appidkey.Trim());
                ((NameValueCollection)client.Headers)["Content-Type"] = "application/json";
                ((NameValueCollection)client.Headers)["Authorization"] = frmMain.GInstance.JSessionID;

                // The handler is attached before UploadStringAsync so it is in place when the
                // upload completes; all handling of the reply happens here.
                client.UploadStringCompleted += (sender, e) =>
                {
                    try
                    {
                        // Runs on every completion, before the cancel and error checks, so it also
                        // sees headers of failed responses.
                        Utils.Check_Assign_AppIdKey(client.ResponseHeaders);

                        if (e.Cancelled) { MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted"); return; }

                        // Flattens the error through Utils.GetAllExceptions and shows each message
                        // on its own line.
                        if (e.Error != null) { MyMessagebox.Show(String.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message).ToArray()), "Error fetching data"); return; }

                        // A reply that is not valid JSON throws here and is handled by the outer
                        // catch below.
                        JObject jobj = JObject.Parse(e.Result);

                        // For a JSON object Count() is its number of properties, so an empty
                        // "data" object ends processing with no event raised.
                        if (jobj != null && jobj["data"] != null && jobj["data"].Count() > 0)
                        {
                            if (pullerDragger.Equals("puller"))
                            {
                                // A missing or empty "plist" likewise ends quietly, and
                                // subscribers are never called.
                                if (jobj["data"]["plist"] != null && jobj["data"]["plist"].Count() > 0)
                                {
                                    WatchlistService watchlistService = new WatchlistService();

                                    List<PullerDraggerPOCONew> pdPocoList = jobj["data"]["plist"].ToObject<List<PullerDraggerPOCONew>>();

                                    // The second handler argument is not used; each
                                    // WatchlistService is new, so this handler fires only for this
                                    // one request.
                                    watchlistService.CallbackSymbolData += (bsidata, ToSubscribe) =>
                                    {
                                        try
                                        {
                                            foreach (var poco in bsidata)
                                            {
                                                if (!symDic.ContainsKey(poco.streamingSymbol))
                                                {
                                                    symDic.Add(poco.streamingSymbol, poco.tradingSymbol);
                                                }
                                            }

                                            // Zip pairs entries by position, so it relies on the
                                            // symbol data coming back in request order, and the
                                            // result is as long as the shorter list; for 5
                                            // contributors and 4 symbol records only the first 4
                                            // are returned.
                                            List<PullerDraggerPOCONew> pocoList = pdPocoList.Zip(bsidata, (pdPOCO, bsiPOCO) => new PullerDraggerPOCONew
                                            {
                                                streamingSymbol = pdPOCO.streamingSymbol,
                                                symbol = bsiPOCO.displayName,
                                                percentChange = bsiPOCO.changePercentagefrmPrevClose,
                                                lastTradingPrice = bsiPOCO.lastTradedPrice,
                                                contributionPoints = pdPOCO.contributionPoints,
                                            }).ToList();

                                            CallbackPullers(pocoList);
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.Error("Pullers - CallBackSym - " + ex.ToString());
                                        }
                                    };
                                    // Requested only after the handler is attached, using the
                                    // contributors' streaming symbols in list order.
                                    watchlistService.requestSymbolData(pdPocoList.Select(n => n.streamingSymbol).ToList());
                                }
                            }
                            else if (jobj["data"]["dlist"] != null && jobj["data"]["dlist"].Count() > 0)
                            {
                                // Mirrors the puller branch, reading "dlist" and raising
                                // CallbackDraggers.
                                WatchlistService watchlistService = new WatchlistService();

                                List<PullerDraggerPOCONew> pdPocoList = jobj["data"]["dlist"].ToObject<List<PullerDraggerPOCONew>>();

                                watchlistService.CallbackSymbolData += (bsidata, ToSubscribe) =>
                                {
                                    try
                                    {
                                        foreach (var poco in bsidata)
                                        {
                                            if (!symDic.ContainsKey(poco.streamingSymbol))
                                            {
                                                symDic.Add(poco.streamingSymbol, poco.tradingSymbol);
                                            }
                                        }

                                        List<PullerDraggerPOCONew> pocoList = pdPocoList.Zip(bsidata, (pdPOCO, bsiPOCO) => new PullerDraggerPOCONew
                                        {
                                            streamingSymbol = pdPOCO.streamingSymbol,
                                            symbol = bsiPOCO.displayName,
                                            percentChange = bsiPOCO.changePercentagefrmPrevClose,
                                            lastTradingPrice = bsiPOCO.lastTradedPrice,
                                            contributionPoints = pdPOCO.contributionPoints,
                                        }).ToList();

                                        CallbackDraggers(pocoList);
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Error("Draggers - CallBackSym - " + ex.ToString());
                                    }
                                };
                                watchlistService.requestSymbolData(pdPocoList.Select(n => n.streamingSymbol).ToList());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures from parsing or from the branches above are logged and shown to
                        // the user together with the endpoint address.
                        Logger.Error(ex.ToString());
                        frmMain.GInstance.ctlmsgs_instance.DisplayError(ex.Message + " " + uri, OutputListViewLog.OutputIcon.Warning, "ERROR");
                    }
                };
                client.UploadStringAsync(uri, serializer_req);
            }
        }

        /// <summary>
        /// Starts an asynchronous fetch; results arrive only through CallbackPullers.
        /// </summary>
        public void requestPullers(String exchange, String index)
        {
            sendRequest(exchange, index, "puller");
        }

        /// <summary>
        /// Starts an asynchronous fetch; results arrive only through CallbackDraggers.
        /// </summary>
        public void requestDraggers(String exchange, String index)
        {
            sendRequest(exchange, index, "dragger");
        }
    }
}
