/*
 * Asks the reports API to email the dividend view report as PDF and/or Excel for a date range and
 * financial year. DividendViewReportserviceMail forwards to SendRequest, which serializes the
 * request, posts it asynchronously to the EmailFromEMT endpoint and returns. The completion
 * handler shows a message on cancellation, triggers log-off on an expired session and reports
 * other failures. On success it raises CallbackDividendViewReportMail with the raw response text.
 */
using Newtonsoft.Json;
using System;
using System.Net;

namespace GALNOTIA
{
    public class DividendViewReportMailService
    {
        /// <summary>
        /// Carries the unparsed response body. It is invoked without a null check, so attach a
        /// subscriber before requesting.
        /// </summary>
        public event Action<string> CallbackDividendViewReportMail;

        private void SendRequest(String fromdate, String todate, String Fyear, String mailid, bool isPdf, bool isExcel)
        {
            String POST = "POST";
            String baseUrl = "https://reports.example/reportsapi/api/reports/1.2/";
            String intialpath;
            intialpath = "/EmailFromEMT";
            Uri url = new Uri(baseUrl + intialpath);

            // The email list is not trimmed, so surrounding spaces are sent as given, while the
            // dates and Fyear are trimmed. Any null argument throws here, before a request starts.
            String data = JsonConvert.SerializeObject(new
            {
                emailIds = mailid.ToString(),
                isPDF = isPdf,
                isExcel = isExcel,
                templateId = "dividendView",
                clientReportName = "DividendView Report",
                parameters = new
                {
                    FromDate = fromdate.ToString().Trim(),
                    toDate = todate.ToString().Trim(),
                    FYear = Fyear.ToString().Trim()
                },
                emailSubject = ""
            });

            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Headers.Add(HttpRequestHeader.ContentType, "application/json");
                    client.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                    client.Headers["platform"] = "TX3";
                    client.UploadStringCompleted += (sender, e) =>
                    {

                        if (e.Cancelled)
                        {
                            MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                            return;
                        }
                        // Any failure other than an expired session shows a message and returns
                        // without a callback.
                        if (e.Error != null)
                        {
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                // The flag is set before the log-off listener runs, so the
                                // listener can read it.
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                            }
                            else
                            {
                                MyMessagebox.Show("The Mail is not sent please contact the support", "Info");
                            }
                            return;
                        }
                        CallbackDividendViewReportMail(e.Result);

                    };
                    // Returns immediately; the handler above runs when the POST completes, and
                    // only exceptions raised while starting it reach the catch.
                    client.UploadStringAsync(url, POST, data);
                }
            }
            catch (WebException ex)
            {
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        /// <summary>
        /// Public entry point that forwards every argument unchanged to SendRequest.
        /// </summary>
        public void DividendViewReportserviceMail(String fromdate, String todate, String Fyear, String mailId, bool isPdf, bool isExcel)
        {
            SendRequest(fromdate, todate, Fyear, mailId, isPdf, isExcel);
        }
    }
}
