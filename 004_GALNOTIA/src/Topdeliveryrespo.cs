/*
 * Fetches the delivery markup list for an index, converts its delivery volumes to percentages and
 * passes the list to subscribers of Callbacktopdelivery. The public method forwards to
 * sendRequest, which builds the URL from the index alone, attaches the shared app id key and
 * downloads asynchronously. The completion handler reports a cancellation, transport errors or the
 * nested server error. Otherwise it deserializes lst under data and rewrites each item before
 * raising the event.
 */
using GALNOTIA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;


namespace GALNOTIA
{
    public class Topdeliveryrespo
    {
        public event Action<IList<Topdeliverypoco>> Callbacktopdelivery;
        private void sendRequest(string index, string exchange, string period, string typ)
        {
            var uri = new Uri("https://content.broker.example/mw-content/content/market/deliverymarkup/" + index);
            using (var client = new WebClient())
            {
                // Headers
                client.Headers["AppIdKey"] = frmMain.GInstance.appidkey;

                // Handler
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

                    var jstkn = JObject.Parse(e.Result)["data"];
                    if (jstkn == null)
                    {
                        jstkn = JObject.Parse(e.Result)["error"];
                        MyMessagebox.Show(jstkn["errMsg"].ToString(), jstkn["errCd"].ToString());
                        return;
                    }
                    var kvp = jstkn["lst"].ToObject<List<Topdeliverypoco>>();
                    // Select is lazy, so ToList forces the assignments to run. Each avg30dDvol
                    // becomes its share of avg30dVol in percent, rounded to two places: for
                    // example, 450 over 1000 gives 45.
                    kvp.Select(s => s.avg30dDvol = Math.Round(s.avg30dDvol / s.avg30dVol * 100, 2)).ToList();
                    // The same in-place rewrite turns ydDvol into a percentage of ydVol: for
                    // example, 120 over 400 gives 30.
                    kvp.Select(s => s.ydDvol = Math.Round(s.ydDvol / s.ydVol * 100, 2)).ToList();
                    Callbacktopdelivery(kvp);
                    return;
                };
                client.DownloadStringAsync(uri);
            }
        }
        public void requestTopDelivery(string index, string exchange, string period, string statistic) { sendRequest(index, exchange, period, statistic); }
    }
}
