/*
 * Asks the report server to email a cost report for a date range, as PDF and/or Excel, by POSTing
 * a JSON request to the EmailFromEMT endpoint. CostChargesReportMailservices forwards its
 * arguments to SendRequest, which builds the body, attaches the JSON, JWT and platform headers,
 * and starts an asynchronous upload. The completion handler shows a message on cancellation and
 * logs off on a session-expiry error. Any other error shows a mail-failure message. On success the
 * raw response text goes to CallBackCostChargesReportMailService.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace GALNOTIA
{
   public class CostChargesReportMailservice
    {
        /// <summary>
        /// Raised only on success, with the server's reply unparsed. Subscribers must be attached
        /// before the request completes.
        /// </summary>
        public event Action<string> CallBackCostChargesReportMailService;

        private void SendRequest(string FromDate,string ToDate,string MailId, bool isPdf, bool isExcel)
        {
            try
            {
                string host = "https://reports.example/ewreports/api/reports/1.2/";
                string strPath = "/EmailFromEMT";
                var target = new Uri(host + strPath);

                // MailId travels in the branchcode field, trimmed. ispdf and isexcel are sent as
                // given, so a caller can request both formats or neither. The trimmed dates sit
                // under reportparameters, with code left empty. A null MailId, FromDate or ToDate
                // throws at Trim before any request is made.
                string json = JsonConvert.SerializeObject(new
                {
                    branchcode = MailId.ToString().Trim(),

                    ispdf = isPdf,

                    isexcel = isExcel,

                    pdfcontentnode = "PDFContent",

                    module = "costs",

                    title = "Cost Report",

                    reportparameters = new
                    {
                        fromdate = FromDate.ToString().Trim(),
                        todate = ToDate.ToString().Trim(),
                        code = ""
                    },

                    base64image = ""
                });

                using (var client = new WebClient())
                {
                    client.Headers.Add("Content-Type", "application/json");
                    client.Headers["platform"] = "TX3";
                    // The JWT is read at send time, so an expired token is only detected from the
                    // server's error in the completion handler.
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
                            // Session expiry logs the user off. Any other
                            // error is shown to the user without a callback.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                return;
                            }
                            // A failure here is worded as an unsent mail rather than a failed
                            // download, and the callback is not raised.
                            MyMessagebox.Show("The Mail is not sent please contact the support", "Info");
                        }
                        else
                        {
                            // Reached only when the upload was neither cancelled nor failed, the
                            // only state in which e.Result can be read.
                            CallBackCostChargesReportMailService(e.Result);
                        }
                    };

                    // Posts the JSON body and returns. The outcome is reported only through the
                    // handler above.
                    client.UploadStringAsync(target, "POST", json);
                }
            }
            catch (WebException webex)
            {
                // Catches a WebException from starting the request. Transfer failures arrive
                // through e.Error instead.
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }
        public void CostChargesReportMailservices(string fromdate, string todate,string MailId, bool isPdf, bool isExcel)
        {
            SendRequest(fromdate, todate, MailId, isPdf, isExcel);
        }
    }
}
