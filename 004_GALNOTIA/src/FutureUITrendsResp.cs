/*
 * Requests open-interest trend rows for one underlying and expiry and passes them to
 * CallbackFutureTrends. requestFutureTrend forwards to sendRequest. sendRequest derives the
 * exchange from the index name, normalises the expiry and sends all three values as query
 * parameters. The asynchronous completion handler raises the event, or shows a message box on
 * cancellation, failure or a server error object.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace GALNOTIA
{
    public class FutureUITrendsResp
    {
        public event Action<System.Collections.Generic.IList<FutureUITrendPOCO>> CallbackFutureTrends;

        void sendRequest(string expiry, string index, string exc)
        {


            var url = new Uri("https://nd.broker.example/mw-content/content/future/oitrend");
            using (WebClient client = new WebClient())
            {
                // The exc argument is overwritten: BANKEX, SENSEX and SENSEX50 map to BSE, and
                // every other index maps to NSE.
                if (index == "BANKEX" || index == "SENSEX" || index == "SENSEX50")
                {

                    exc = "BSE";
                }
                else
                {
                    exc = "NSE";
                }


                DateTime parsedDate;
                // An expiry that parses is rewritten as yyyy-MM-dd; one that does not parse is
                // sent as an empty exp value instead of failing.
                if (DateTime.TryParse(expiry, out parsedDate))
                {
                    expiry = String.Format("{0:yyyy-MM-dd}", DateTime.Parse(expiry.ToString()));
                }
                else
                {
                    expiry = string.Empty;
                }

                client.Headers["AppIdKey"] = frmMain.GInstance.appidkey;
                client.Headers["Content-Type"] = "application/json";
                // Query parameters set here are appended to the URL when DownloadStringAsync runs.
                client.QueryString.Add("exp", expiry.Trim());
                client.QueryString.Add("underlying", index);
                client.QueryString.Add("exc", exc);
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
                    if (token is null)
                    {
                        token = JObject.Parse(e.Result)["error"];
                        MyMessagebox.Show(token["errMsg"].ToString(), token["errCd"].ToString());
                        return;
                    }
                    // Rows come from data.oiTrnd; the event needs a subscriber because it is
                    // invoked without a null check.
                    CallbackFutureTrends(token["oiTrnd"].ToObject<System.Collections.Generic.IList<FutureUITrendPOCO>>());

                };
                client.DownloadStringAsync(url);
            }
        }

        public void requestFutureTrend(string expiry, string index, string exc)
        {
            sendRequest(expiry, index, exc);
        }
    }
}
