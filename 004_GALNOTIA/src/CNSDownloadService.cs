/*
 * Posts a file path as a JSON body to a report endpoint and hands the server's reply text to
 * subscribers of CallbackCNSDownloadService. RequestCNSDownloadService forwards to SendRequest,
 * which builds the URL and body, attaches the JSON, JWT and platform headers, and starts an
 * asynchronous upload. The completion handler decides the outcome. Cancellation and errors other
 * than session expiry show a message box. A session-expiry error sets
 * frmMain.GInstance.SESSION_EXPIRED and triggers log-off. Success raises the event with the raw
 * response string.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace GALNOTIA
{
    public class CNSDownloadService
    {

        /// <summary>
        /// Raised only on a successful upload, with the response body as returned. Subscribe before
        /// calling RequestCNSDownloadService, because the completion handler invokes the event
        /// directly.
        /// </summary>
        public event Action<string> CallbackCNSDownloadService;

        private void SendRequest(string FilePath)
        {
            string host = "https://reports.example/ewreports/api/reports/1.2/";
            string strPath = "/ViewStatementsPDFForContracts";
            // The host ends with a slash and the path starts with one, so the URL has a double
            // slash before ViewStatementsPDFForContracts.
            var target = new Uri(host + strPath);

            // Serializing the anonymous object gives the body {"file":"<FilePath>"}. A null
            // FilePath is written as "file":null.
            string json = JsonConvert.SerializeObject(new { file = FilePath });
            try
            {
                using (var client = new WebClient())
                {
                    client.Headers.Add("Content-Type", "application/json");
                    // The token is fetched when the request is built, so each call carries
                    // whatever GetJWTToken returns at that moment.
                    client.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                    client.Headers["platform"] = "TX3";
                    client.UploadStringCompleted += delegate (object sender, UploadStringCompletedEventArgs e)
                    {
                        if (e.Cancelled)
                        {
                            MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                            return;
                        }
                        else if (e.Error != null)
                        {
                            // A session-expiry error forces a log-off. Other errors are reported
                            // to the user with a message.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                // The flag is set before the log-off listener is invoked, so it is
                                // already true when that listener runs.
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                return;
                            }
                            MyMessagebox.Show("Fetching Data Failed", "Operation Interrupted");
                        }
                        else
                        {
                            // e.Result is read only in this branch, because the event-based async
                            // pattern throws on reading Result after an error or cancellation.
                            CallbackCNSDownloadService(e.Result);
                        }
                    };

                    // Returns at once. The result arrives later through the UploadStringCompleted
                    // handler registered above.
                    client.UploadStringAsync(target, "POST", json);
                }
            }
            catch (WebException webex)
            {
                // Only a WebException thrown while the request is being started lands here.
                // Failures during the transfer arrive through e.Error instead.
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        public void RequestCNSDownloadService(string FilePath)
        {
            SendRequest(FilePath);
        }

    }


}
