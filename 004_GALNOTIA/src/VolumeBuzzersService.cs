/*
 * Requests the volume-buzzers list for an index and period and hands it to subscribers of
 * CallbackVolumeBuzzer. RequestVolumeBuzzers forwards to SendRequest, which starts an asynchronous
 * GET with the app id key header and returns before the reply arrives. The completion handler
 * first passes the response headers to Utils.Check_Assign_AppIdKey. It then shows cancellation or
 * transfer errors in message boxes, alerts when the data is empty, and otherwise deserializes
 * data.vlBz into the callback. Exceptions while starting the request or inside the handler are
 * logged, not rethrown.
 */
using log4net;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace GALNOTIA
{
    #region Data Structure
    /// <summary>
    /// Every property is a string, so Json.NET keeps numeric JSON values such as vol as text.
    /// </summary>
    public class VolumeBuzzerListPOCO
    {
        public string sid { get; set; }
        public string nm { get; set; }
        public string nsCd { get; set; }
        public string bseCd { get; set; }
        public string nseCd { get; set; }
        public string ltd { get; set; }
        public string nch { get; set; }
        public string pch { get; set; }
        public string vol { get; set; }
    }

    #endregion Data Structure
    public class VolumeBuzzersService
    {
        #region Members
        private static readonly ILog Logger = LogManager.GetLogger(typeof(VolumeBuzzersService));
        #endregion Members

        #region Callbacks
        public event Action<IList<VolumeBuzzerPOCO>> CallbackVolumeBuzzer;
        #endregion Callbacks

        #region Methods

        private void SendRequest(string index, string exchange, string period)
        {
            try
            {
                Logger.Debug("SendRequest - IN");

                Uri url = new Uri($"https://api.broker.example/mw-content/content/market/volumebuzzers?ped={period}&idx={index}");

                Logger.Info("VolumneBuzzers - Request Url - " + url.ToString());

                using (var client = new WebClient())
                {
                    client.Headers.Add("AppIdKey", frmMain.GInstance.appidkey.Trim());
                    client.Headers["Content-Type"] = "application/json";
                    client.DownloadStringCompleted += (object sender, DownloadStringCompletedEventArgs e) =>
                    {
                        try
                        {
                            // This runs before the cancel and error checks, so the response
                            // headers are handed over whatever the outcome.
                            Utils.Check_Assign_AppIdKey(client.ResponseHeaders);

                            if (e.Cancelled)
                            {
                                MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                                return;
                            }
                            if (e.Error != null)
                            {
                                // The messages of the exceptions that GetAllExceptions returns for
                                // e.Error are joined one per line into a single box.
                                MyMessagebox.Show(String.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => (E.Message))), "Error fetching data");
                            }
                            else
                            {
                                Logger.Info("TopGainerLooser - Response - " + e.Result);

                                JObject Jobj = JObject.Parse(e.Result);

                                // The checks compare token text. An empty array is not caught
                                // here: for example, vlBz: [] has the text "[]", so the callback
                                // receives an empty list. If the data key is absent, Jobj["data"]
                                // is null, and the ToString call throws into the catch below,
                                // which only logs it.
                                if (String.IsNullOrEmpty(Jobj["data"].ToString()) || String.IsNullOrEmpty(Jobj["data"]["vlBz"].ToString()))
                                {
                                    MyMessagebox.Show("No Data Avaliable", "Alert", MessageBoxButtons.OK);
                                    return;
                                }
                                CallbackVolumeBuzzer.Invoke(Jobj["data"]["vlBz"].ToObject<IList<VolumeBuzzerPOCO>>());
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error("Webclient - " + ex.ToString());
                        }
                    };
                    // Returns immediately, so the OUT debug entry below is logged before the
                    // response is handled.
                    client.DownloadStringAsync(url, "GET");
                }
                Logger.Debug("SendRequest - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        public void RequestVolumeBuzzers(string index, string exchange, string period)
        {
            SendRequest(index, exchange, period);
        }

        #endregion Methods
    }
}
