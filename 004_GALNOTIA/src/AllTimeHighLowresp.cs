/*
 * Fetches all-time high or low market data and passes it to subscribers of Callbackalltimehighlow.
 * The public request method forwards to sendRequest, which builds the URL from type and index,
 * attaches the shared app id key and downloads asynchronously. The completion handler then shows a
 * cancellation, transport errors or the server's error message in a message box, or raises the
 * event with the deserialized data.
 */
using System;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace GALNOTIA
{
    public class AllTimeHighLowresp
    {
        public event Action<AlltimehighlowData> Callbackalltimehighlow;
        private void sendRequest(string index, string exchange, string period, string typ, string type)
        {
            var uri = new Uri("https://content.broker.example/mw-content/content/market/alltime/" + type + "/" + index);
            using (var client = new WebClient())
            {
                // Headers
                client.Headers["AppIdKey"] = frmMain.GInstance.appidkey;

                // Handler
                client.DownloadStringCompleted += (sender, e) =>
                {
                    // Runs before any outcome check, so the response headers reach
                    // Utils.Check_Assign_AppIdKey whether the call succeeded or not.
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
                    var jsnobj = JObject.Parse(e.Result);
                    // Without a data field, the server's error message and code are read from the
                    // top level of the response and shown instead.
                    if (jsnobj["data"] == null)
                    {
                        MyMessagebox.Show(((string)jsnobj["errMsg"]), ((string)jsnobj["errCd"]));
                        return;
                    }
                    Callbackalltimehighlow(jsnobj["data"].ToObject<AlltimehighlowData>());
                    return;
                };
                client.DownloadStringAsync(uri);
            }
        }
        public void requestAlltimehilow(string index, string exchange, string period, string statistic, string type) { sendRequest(index, exchange, period, statistic, type); }
    }
}
