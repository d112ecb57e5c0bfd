/*
 * Fetches open interest analysis rows for one buildup or unwinding category and expiry and passes
 * them to CallbackMostActive. requestMostActive forwards to sendRequest. sendRequest resolves the
 * expiry label against the sorted NIFTY index-future expiries from ContractFileCaching, maps the
 * category label to a lowercase code, and sends both as query parameters. Cancellation, download
 * errors and server error objects in the asynchronous reply end in a message box.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net;
using GALNOTIA;
using System.Collections.Generic;

namespace GALNOTIA
{
    public class OpenIAN
    {
        //Open Interest Analysis API
        public event Action<IList<OpenInterestAN>> CallbackMostActive;
        void sendRequest(string Statistic, string expiry, string indicator)
        {

            var url = new Uri("https://nd.broker.example/mw-content/content/future/oianalysis");
            using (WebClient client = new WebClient())
            {

                // Position in the ascending expiry list decides the date: index 0 for "Current
                // Month", 1 for "Next Month" and 2 otherwise. ElementAt throws
                // ArgumentOutOfRangeException if too few dates are cached.
                if (expiry == "Current Month")
                {
                    var dic = new List<DateTime>();
                    var dist = new List<string>();
                    ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                    dic.Sort();
                    foreach (var item in dic)
                    {
                        dist.Add(String.Format("{0:yyyy-MM-dd}", DateTime.Parse(item.ToString())));
                    }
                    expiry = dist.ElementAt(0);
                }
                else if (expiry == "Next Month")
                {
                    var dic = new List<DateTime>();
                    var dist = new List<string>();
                    ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                    dic.Sort();
                    foreach (var item in dic)
                    {
                        // This format adds a space before and after the date; the Trim when exp is
                        // added strips them, so all three branches send the same yyyy-MM-dd shape.
                        dist.Add(String.Format("{0: yyyy-MM-dd }", DateTime.Parse(item.ToString())));
                    }
                    expiry = dist.ElementAt(1);
                }
                else
                {
                    var dic = new List<DateTime>();
                    var dist = new List<string>();
                    ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                    dic.Sort();
                    foreach (var item in dic)
                    {
                        dist.Add(String.Format("{0:yyyy-MM-dd}", DateTime.Parse(item.ToString())));
                    }
                    expiry = dist.ElementAt(2);
                }
                // Only these four labels are mapped; for example, "Short Covering" becomes
                // shortcovering. Any other indicator is sent as oiTyp unchanged.
                if (indicator == "Long Buildup")
                {
                    indicator = "longbuildup";
                }
                else if (indicator == "Short Buildup")
                {
                    indicator = "shortbuildup";
                }
                else if (indicator == "Long Unwinding")
                {
                    indicator = "longunwinding";
                }
                else if (indicator.Equals("Short Covering"))
                {
                    indicator = "shortcovering";
                }


                client.Headers["AppIdKey"] = frmMain.GInstance.appidkey;
                client.Headers["Content-Type"] = "application/json";
                // These query parameters are appended to the oianalysis URL when the download
                // starts.
                client.QueryString.Add("exp", expiry.Trim());
                client.QueryString.Add("oiTyp", indicator);

                // The handler is attached before DownloadStringAsync, and the response headers go
                // to Utils.Check_Assign_AppIdKey before the outcome is checked.
                client.DownloadStringCompleted += (sender, e) =>
                {
                    Utils.Check_Assign_AppIdKey(client.ResponseHeaders);

                    if (e.Cancelled)
                    {
                        MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                        return;
                    }
                    if (e.Error != null)
                    {
                        MyMessagebox.Show(string.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message)), "Error fetching data");
                        return;
                    }
                    var res = JObject.Parse(e.Result);
                    var token = res["data"];
                    // A missing data node means an error object; errMsg is shown with errCd as the
                    // caption and the event is skipped. Otherwise rows come from data.oi, and the
                    // event needs a subscriber because it is invoked without a null check.
                    if (token is null)
                    {
                        token = JObject.Parse(e.Result)["error"];
                        MyMessagebox.Show(token["errMsg"].ToString(), token["errCd"].ToString());
                        return;
                    }
                    CallbackMostActive(token["oi"].ToObject<System.Collections.Generic.IList<OpenInterestAN>>());

                };
                client.DownloadStringAsync(url);
            }
        }
        public void requestMostActive(string statistic, String expiry, String indicator)
        {
            sendRequest(statistic, expiry, indicator);
        }
    }
}
