/*
 * Asks the report server to email the days-pending-for-long-term report by POSTing a JSON request
 * to the EmailFromEMT endpoint. DPLTGserviceMail forwards to SendRequest. SendRequest builds the
 * body from the report type, recipient id and format flags, adds the JSON, JWT and platform
 * headers, and starts an asynchronous upload. The completion handler reports cancellation and
 * non-session errors with message boxes and logs off on a session-expiry error. On success it
 * passes the response text to CallbackDPLTGserviceMail.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace GALNOTIA
{
    public class DaysPendingLongTermGainMailService
    {
        /// <summary>
        /// Raised only when the upload succeeds, with the server's reply as a string.
        /// </summary>
        public event Action<string> CallbackDPLTGserviceMail;

        private void SendRequest(string type, string mailId, bool isPdf, bool isExcel)
        {
            try
            {
                string host = "https://reports.example/ewreports/api/reports/1.2/";
                string strPath = "/EmailFromEMT";
                var target = new Uri(host + strPath);

                // The recipient id goes in branchcode, and the trimmed type string is nested as
                // title.title. Unlike DaysPendingLongTermGainReportService, the type label is sent
                // as given rather than mapped to a code. reportparameters is an empty string. A
                // null type or mailId throws at Trim before anything is sent.
                string json = JsonConvert.SerializeObject(new
                {
                    branchcode = mailId.ToString().Trim(),

                    ispdf = isPdf,

                    isexcel = isExcel,

                    pdfcontentnode = "daysPendingLTCG",

                    module = "Days Pending For Long Term",

                    title = new
                    {
                        title = type.ToString().Trim()
                    },

                    reportparameters = "",

                    base64image = ""
                });

                using (var client = new WebClient())
                {
                    client.Headers.Add("Content-Type", "application/json");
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
                            // A session-expiry error is handled by logging the user off.
                            // Other errors are reported to the user with a message box.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                return;
                            }
                            // Any error other than session expiry is reported as an unsent mail,
                            // and the callback is not raised.
                            MyMessagebox.Show("The Mail is not sent please contact the support", "Info");
                        }
                        else
                        {
                            // Reached only with no cancellation and no error, so e.Result is
                            // readable here.
                            CallbackDPLTGserviceMail(e.Result);
                        }
                    };

                    // Starts the POST and returns. The handler above runs when it finishes.
                    client.UploadStringAsync(target, "POST", json);
                }
            }
            catch (WebException webex)
            {
                // Catches only a WebException from starting the upload. Transfer failures arrive
                // through e.Error.
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        public void DPLTGserviceMail(string type, string MailId, bool isPdf, bool isExcel)
        {

            SendRequest(type, MailId, isPdf, isExcel);
        }

    }
}
