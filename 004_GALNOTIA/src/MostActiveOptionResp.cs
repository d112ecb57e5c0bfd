/*
 * Fetches most active option rows and passes them to CallbackMostActiveOption.
 * requestMostActiveOption forwards its four arguments to sendRequest, which builds the request
 * path from them and handles the asynchronous reply. A message box is shown on cancellation, a
 * download error or a server error object.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net;

namespace GALNOTIA
{
    public class MostActiveOptionResp
    {
        //Most Active Option
        public event Action<System.Collections.Generic.IList<MostActiveOptionPOCO>> CallbackMostActiveOption;

        void sendRequest(string exc, string statistic, string expiry, string indicator)
        {
            // Values go into the path in the order exchange, statistic, expiry, indicator, with no
            // reformatting. Only the expiry is trimmed, and a null expiry throws before any
            // request is made.
            var url = new Uri("https://nd.broker.example/mw-content/content/options/mostactive/" + exc + "/" + statistic + "/" + expiry.Trim() + "/" + indicator);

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
                    // No data node means an error object, and its errMsg is shown with errCd as
                    // the caption. Otherwise rows come from data.maOl.
                    if (token is null)
                    {
                        token = JObject.Parse(e.Result)["error"];
                        MyMessagebox.Show(token["errMsg"].ToString(), token["errCd"].ToString());
                        return;
                    }

                    CallbackMostActiveOption(token["maOl"].ToObject<System.Collections.Generic.List<MostActiveOptionPOCO>>());

                };
                client.DownloadStringAsync(url);
            }


        }
        public void requestMostActiveOption(string exc, String Statistic, String Expiry, String indicator)
        {
            sendRequest(exc, Statistic, Expiry, indicator);
        }

    }
}
