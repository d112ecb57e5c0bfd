/*
 * Fetches options open interest gainers for an exchange, expiry and statistic and passes the rows
 * to CallBackOIGainer. requestOIGainer forwards to sendRequest, which reformats the expiry, builds
 * the request path and handles the asynchronous reply. A message box is shown on cancellation,
 * failure or a server error object.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace GALNOTIA
{
    public class OpenInterestGainerResp
    {
        //Open Interest Gainers
        public event Action<System.Collections.Generic.IList<OpenInterestGainerPoco>> CallBackOIGainer;

        void sendRequest(string exc, string statistic, string expiry, System.Collections.Generic.IList<string> indicator)
        {
            // The expiry must be parseable by DateTime.Parse, otherwise FormatException is thrown
            // before any request; a parsed value is rewritten as yyyy-MM-dd for the path.
            var expiryConvert = String.Format("{0:yyyy-MM-dd}", DateTime.Parse(expiry.ToString()));

            // Path segments follow the order exchange, formatted expiry, statistic.
            var url = new Uri("https://nd.broker.example/mw-content/content/options/oigainers/" + exc + "/" + expiryConvert + "/" + statistic);
            using (WebClient client = new WebClient())
            {
                client.Headers["AppIdKey"] = frmMain.GInstance.appidkey;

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
                    // Without a data node the reply carries an error object, whose errMsg is shown
                    // under an errCd caption. Otherwise rows come from data.oigLst.
                    if (token is null)
                    {
                        token = JObject.Parse(e.Result)["error"];
                        MyMessagebox.Show(token["errMsg"].ToString(), token["errCd"].ToString());
                        return;
                    }

                    CallBackOIGainer(token["oigLst"].ToObject<System.Collections.Generic.List<OpenInterestGainerPoco>>());

                };
                client.DownloadStringAsync(url);
            }
        }
        public void requestOIGainer(string exc, String Statistic, String Expiry, System.Collections.Generic.IList<string> indicator)
        {
            sendRequest(exc, Statistic, Expiry, indicator);
        }
    }
}
