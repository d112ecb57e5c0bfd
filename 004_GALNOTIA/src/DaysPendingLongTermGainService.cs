/*
 * Loads days-pending-for-long-term-capital-gain rows with a parameterless HTTP GET and delivers
 * them as a list of DaysPendingforLongTermCapitalGainPOCO.
 * RequestDaysPendingforLongTermCapitalGains forwards to SendRequest, which adds the JWT and
 * platform headers and starts an asynchronous download. The completion handler logs every
 * cancellation and error. It logs off on session expiry and shows a message for other failures. An
 * exact "[]" or a null body is reported as no data. Any other body is parsed as a JSON array and
 * raised.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;

namespace GALNOTIA
{
    public class DaysPendingLongTermGainService
    {
        public event Action<List<DaysPendingforLongTermCapitalGainPOCO>> CallbackDaysPendingForLongTermCapitalGains;
        /// <summary>
        /// One logger, named after this type, is shared by all instances.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(DaysPendingLongTermGainService));

        private void SendRequest()
        {
            string host = "https://reports.example/ewreports/api/reports/1.2/";
            // This path has no leading slash, so appending it to the host gives
            // .../reports/1.2/DaysPendingforLongTermCapitalGains/ with a single joining slash and
            // a trailing one.
            string strPath = "DaysPendingforLongTermCapitalGains/";
            var target = new Uri(host + strPath);
            // No try/catch surrounds this block, so a WebException thrown while the download is
            // being started propagates to the caller.
            using (var client = new WebClient())
            {
                client.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                client.Headers["platform"] = "TX3";
                client.DownloadStringCompleted += delegate (object sender, DownloadStringCompletedEventArgs e)
                {
                    if (e.Cancelled)
                    {
                        Logger.Error("Fetching data was cancelled");
                        MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                        return;
                    }
                    else if (e.Error != null)
                    {
                        // A session-expiry error is logged and handled by logging the user off.
                        // Other errors are logged and shown to the user.
                        if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                        {
                            Logger.Error(e.Error.Message);
                            frmMain.GInstance.SESSION_EXPIRED = true;
                            frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                            return;
                        }
                        Logger.Error(e.Error.Message);
                        MyMessagebox.Show("Fetching Data Failed", "Operation Interrupted");
                        return;
                    }
                    else
                    {
                        // Only the exact text "[]" counts as empty. Any other body goes to
                        // JArray.Parse, which throws if it is not an array.
                        if (e.Result == "[]" || e.Result == null)
                        {
                            MyMessagebox.Show("No Data Available", "Info");
                            return;
                        }
                        // Reached with a non-empty body, so subscribers get the list only when the
                        // text is not "[]".
                        CallbackDaysPendingForLongTermCapitalGains(JArray.Parse(e.Result).ToObject<List<DaysPendingforLongTermCapitalGainPOCO>>());
                    }
                };
                // Returns immediately. The handler above delivers the list or the message.
                client.DownloadStringAsync(target);
            }
        }

        public void RequestDaysPendingforLongTermCapitalGains()
        {
            SendRequest();
        }
    }
}
