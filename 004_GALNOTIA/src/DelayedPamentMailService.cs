/*
 * Asks the report server to email the delayed payment interest report for a date range, by POSTing
 * a JSON request to the EmailFromEMT endpoint. DelayedPICserviceMail forwards to SendRequest.
 * SendRequest builds the body from the dates, recipient id and format flags, adds the JSON, JWT
 * and platform headers, and starts an asynchronous upload. The completion handler reports
 * cancellation and non-session errors with message boxes and logs off on session expiry. On
 * success it passes the response text to CallbackDelayedPICMail.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace GALNOTIA
{
    public class DelayedPamentMailService
    {
        /// <summary>
        /// Raised only on success, with the server reply as a string.
        /// </summary>
        public event Action<string> CallbackDelayedPICMail;

        private void SendRequest(string fromdate, string todate,string mailid, bool isPdf, bool isExcel)
        {
            try
            {
                string host = "https://reports.example/ewreports/api/reports/1.2/";
                string strPath = "/EmailFromEMT";
                var target = new Uri(host + strPath);

                // Here the dates go under title, not reportparameters, and unlike mailid they are
                // not trimmed. reportparameters is an empty string. A null mailid throws at Trim,
                // and a null date throws at ToString, before anything is sent.
                string json = JsonConvert.SerializeObject(new
                {
                    branchcode = mailid.ToString().Trim(),

                    ispdf = isPdf,

                    isexcel = isExcel,

                    pdfcontentnode = "DelayedPaymentInterest",

                    module = "Delayed Payment Interest Report",

                    title = new
                    {
                        fromdate = fromdate.ToString(),
                        todate = todate.ToString()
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
                            // Session expiry logs the user off; other errors show a message.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                return;
                            }
                            // Any other error is reported as an unsent mail, and no callback
                            // follows.
                            MyMessagebox.Show("The Mail is not sent please contact the support", "Info");
                        }
                        else
                        {
                            // Reached only with no cancellation and no error, so e.Result can be
                            // read.
                            CallbackDelayedPICMail(e.Result);
                        }
                    };

                    // Starts the POST and returns at once. The handler above reports the outcome.
                    client.UploadStringAsync(target, "POST", json);
                }
            }
            catch (WebException webex)
            {
                // Catches only a WebException raised while the upload is being started. Transfer
                // failures arrive through e.Error.
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        public void DelayedPICserviceMail(string fromdate,string todate,string mailid, bool isPdf, bool isExcel)
        {

            SendRequest(fromdate,todate, mailid, isPdf, isExcel);
        }

    }
}
