/*
 * Fetches option pain data for a symbol and exchange over HTTP and passes it to subscribers of an
 * event. requestOptionPain forwards to sendRequest, which builds the URL, sets the app id key
 * header and starts an asynchronous download. Its completion handler shows a message box on
 * cancellation, a transport error or an error payload, and otherwise deserializes the "data" node
 * and raises CallBackOptionpcr.
 */
using CommonClass;
using log4net;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Windows;

namespace GALNOTIA
{
    public class OptionPain
    {

        /// <summary>
        /// Raised only on success, with the "data" node converted to OptionPainPOCO.
        /// </summary>
        public event Action<OptionPainPOCO> CallBackOptionpcr;

        private void sendRequest(string Ssymbol, String Exchange)
        {
            String URL = "https://api.marketdata.example/mw-content/content/options/optionpain/" + Ssymbol + "/" + Exchange;
            Uri uri = new Uri(URL);

            using (WebClient client = new WebClient())
            {
                client.Headers["AppIdKey"] = frmMain.GInstance.appidkey;
                client.DownloadStringCompleted += (sender, e) =>
                {
                    // Runs before the cancellation and error checks, so the response headers are
                    // passed on for every completed request.
                    Utils.Check_Assign_AppIdKey(client.ResponseHeaders);
                    if (e.Cancelled)
                    {
                        MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                        return;
                    }
                    if (e.Error != null)
                    {
                        MyMessagebox.Show(String.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message)), "Error fetching data");
                        return;
                    }
                    // When "data" is absent, the response is read as an "error" object, whose
                    // errMsg becomes the message and errCd the title.
                    var result = JObject.Parse(e.Result)["data"];
                    if (result == null)
                    {
                        result = JObject.Parse(e.Result)["error"];
                        MyMessagebox.Show(result["errMsg"].ToString(), result["errCd"].ToString());
                        return;
                    }
                    this.CallBackOptionpcr(result.ToObject<OptionPainPOCO>());
                };
                // Returns immediately, and the result arrives later through the completion handler
                // above.
                client.DownloadStringAsync(uri);
            }
        }

        public void requestOptionPain(string Ssymbol, String Exchange) {
            sendRequest(Ssymbol, Exchange);
        }
    }
}
