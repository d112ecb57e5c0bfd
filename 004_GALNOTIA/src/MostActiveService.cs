/*
 * Fetches a most-active list for an index and period from a broker web endpoint and hands it to
 * subscribers. RequestMostActive forwards to SendRequest, which builds the URL, adds the app id
 * key header and starts an asynchronous download. When the download finishes, the handler passes
 * the response headers to Utils.Check_Assign_AppIdKey and shows cancellation or errors in message
 * boxes. Otherwise it deserializes data.maList and raises CallbackMostActive, and any failure
 * while handling the response is only logged.
 */
using log4net;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Web;
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class MostActiveService
    {
        private static readonly ILog Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Raised with the parsed list when a request returns non-empty data; results arrive
        /// through this event, not as a return value.
        /// </summary>
        public event Action<IList<MostActivePOCO>> CallbackMostActive;

        private void SendRequest(string index, string exchange, string period, int criteria)
        {
            try
            {
                Logger.Debug("SendRequest - IN");
                
                // Only index and period go into the path, so index "idx" with period "p1" gives
                // .../mostactive/idx/p1.
                Uri uri = new Uri($"https://nd.broker.example/mw-content/content/market/mostactive/{index}/{period}");
                Logger.Info("MostActive - Request Url - " + uri.ToString());
                                

                using (WebClient client = new WebClient())
                {                   
                    client.Headers.Add("AppIdKey", frmMain.GInstance.appidkey.Trim());
                    client.Headers["Content-Type"] = "application/json";
                    client.DownloadStringCompleted += (sender, e) =>
                    {                       
                        try
                        {
                            // Runs before the cancel and error checks, so response headers are
                            // passed on for every completion.
                            Utils.Check_Assign_AppIdKey(client.ResponseHeaders);
                            if (e.Cancelled)
                            {
                                MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                            }
                            else if (e.Error != null)
                            {
                                MyMessagebox.Show(string.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message)), "Error fetching data");
                            }
                            else
                            {
                                JObject oResult = JObject.Parse(e.Result);
                                Logger.Info("MostActive - Response - " + e.Result);

                                // A JSON null renders as an empty string, so a null data or maList
                                // shows the alert, while a missing data key throws and is logged
                                // below.
                                if (string.IsNullOrEmpty(oResult["data"].ToString()) || string.IsNullOrEmpty(oResult["data"]["maList"].ToString()))
                                {
                                    MyMessagebox.Show("No Data Avaliable", "Alert", MessageBoxButtons.OK);
                                    return;
                                }

                                CallbackMostActive(oResult["data"]["maList"].ToObject<IList<MostActivePOCO>>());
                            }
                        }
                        catch(Exception ex)
                        {
                            Logger.Error("Webclient - " + ex.ToString());
                        }
                    

                    };

                    // Returns at once, so the OUT log is written before the handler runs.
                    client.DownloadStringAsync(uri, "GET");
                }

                Logger.Debug("SendRequest - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        public void RequestMostActive(string index, string exchange,string period, int criteria)
        {
            SendRequest(index,exchange,period, criteria);
        }
    }
}
