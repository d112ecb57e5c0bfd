/*
 * Fetches the option PCR list for a symbol and exchange and passes it to subscribers of
 * CallBackOptionpcr. The public method forwards to sendRequest, which builds the URL, attaches the
 * shared app id key and starts an asynchronous download. The completion handler reports a
 * cancellation or transport errors, or shows the server's error object when data is absent.
 * Otherwise it deserializes the lst array under data into OptionPCRPOCO items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;


namespace GALNOTIA
{
    public class OptionPCRRespo
    {
        public event Action<IList<OptionPCRPOCO>> CallBackOptionpcr;
        private void sendRequest(string Ssymbol, string Exchange)
        {
            var uri = new Uri("https://content.broker.example/mw-content/content/options/pcr/" + Ssymbol + "/" + Exchange);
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
                        // Unlike the data case, error details sit in a nested error object, so the
                        // response is parsed again to read errMsg and errCd from it.
                        jstkn = JObject.Parse(e.Result)["error"];
                        MyMessagebox.Show(jstkn["errMsg"].ToString(), jstkn["errCd"].ToString());
                        return;
                    }
                    CallBackOptionpcr(jstkn["lst"].ToObject<List<OptionPCRPOCO>>());
                    return;
                };
                client.DownloadStringAsync(uri);
            }
        }
        public void requestOptionPCR(string Ssymbol, string Exchange) { sendRequest(Ssymbol, Exchange); }
    }
}
