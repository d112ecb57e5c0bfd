/*
 * Loads cost report transactions for a date range with an HTTP GET and delivers them as a list of
 * CostReportTransactionPOCO. RequestCostReportTransactions forwards to SendRequest, which puts
 * both dates in the URL path, adds the JWT and platform headers, and starts an asynchronous
 * download. The completion handler shows a message on cancellation and logs off on session expiry.
 * Other errors are logged and shown. An exact "[]" or a null body is reported as no data. Any
 * other body is parsed as a JSON array and raised through CallbackCostReportTransactions.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;

namespace GALNOTIA
{
    public class CostChargesService
    {
        /// <summary>
        /// An exact "[]" reply produces a message instead of this event.
        /// </summary>
        public event Action<List<CostReportTransactionPOCO>> CallbackCostReportTransactions;
        /// <summary>
        /// One logger, named after this type, is shared by all instances.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(CostChargesService));

        private void SendRequest(string dateFrom, string dateTo)
        {
            string host = "https://reports.example/ewreports/api/reports/1.2/";
            // With dateFrom a and dateTo b, the URL ends in /CostReport/a/b. The dates are
            // inserted as given, without encoding.
            string strPath = "/CostReport/" + dateFrom + "/" + dateTo;

            var target = new Uri(host + strPath);
            try
            {
                using (var client = new WebClient())
                {
                    client.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                    client.Headers["platform"] = "TX3";
                    client.Headers["platform"] = "TX3";
                    client.DownloadStringCompleted += delegate (object sender, DownloadStringCompletedEventArgs e)
                    {
                        if (e.Cancelled)
                        {
                            MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                            return;
                        }
                        else if (e.Error != null)
                        {
                            // A session-expiry error logs the user off.
                            // Any other error is logged and shown to the user.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                return;
                            }
                            Logger.Error(e.Error.Message + e.Error.StackTrace);
                            MyMessagebox.Show("Fetching Data Failed", "Operation Interrupted");
                        }
                        else
                        {
                            // The test matches only the exact text "[]". A reply such as "[ ]"
                            // passes through and is parsed into an empty list that is still
                            // raised.
                            if (e.Result == "[]" || e.Result == null)
                            {
                                MyMessagebox.Show("No Data Available", "Info");
                                return;
                            }
                            // JArray.Parse requires a JSON array. An object or other text throws
                            // inside this handler.
                            CallbackCostReportTransactions(JArray.Parse(e.Result).ToObject<List<CostReportTransactionPOCO>>());

                        }
                    };

                    // Returns immediately. Results and errors arrive through the handler
                    // registered above.
                    client.DownloadStringAsync(target);
                }
            }
            catch (WebException webex)
            {
                // Only a WebException thrown while the download is being started reaches this
                // catch. It is logged before the message is shown.
                Logger.Error(webex.Message + webex.StackTrace);
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }
        public void RequestCostReportTransactions(string dateFrom, string dateTo)
        {
            SendRequest(dateFrom, dateTo);
        }
    }
}
