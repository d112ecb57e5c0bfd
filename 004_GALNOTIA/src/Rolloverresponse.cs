/*
 * Fetches futures rollover rows and passes them to the rollover event. requestRollover calls
 * sendRequest with a null expiry and indicator, and the request carries no parameters, so every
 * call asks the same fixed endpoint. The asynchronous completion handler shows a message box on
 * cancellation, a download error or a server error object, and otherwise raises the event.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net;

namespace GALNOTIA
{
    public class Rolloverresponse
    {
        //rollover data api
        public event Action<System.Collections.Generic.IList<Rollover>> rollover;
        void sendRequest(string statistic, string expiry, string indicator)
        {

            var url = new Uri("https://nd.broker.example/mw-content/content/future/rollover");


            using (WebClient client = new WebClient())
            {
                client.Headers["AppIdKey"] = frmMain.GInstance.appidkey;
                // The handler is attached before DownloadStringAsync, and the response headers
                // reach Utils.Check_Assign_AppIdKey before the outcome is checked.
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
                    // No data node means an error object, shown as errMsg under an errCd caption.
                    // Otherwise rows come from data.rlOvr.
                    if (token is null)
                    {
                        token = JObject.Parse(e.Result)["error"];
                        MyMessagebox.Show(token["errMsg"].ToString(), token["errCd"].ToString());
                        return;
                    }
                    rollover(token["rlOvr"].ToObject<System.Collections.Generic.List<Rollover>>());

                };
                client.DownloadStringAsync(url);

            }
        }

        public void requestRollover(String Statistic, String Expiry, String indicator)
        {
            sendRequest(Statistic, null, null);
        }
    }
}
