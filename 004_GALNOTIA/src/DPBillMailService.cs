/*
 * Asks the reports API to email the DP bills report as PDF and/or Excel, then passes the server's
 * reply to subscribers. DPBillReportserviceMail forwards its arguments to SendRequest. SendRequest
 * builds a JSON body, posts it asynchronously to the EmailFromEMT endpoint and returns at once.
 * The outcome arrives later in the UploadStringCompleted handler, which shows a message, triggers
 * log-off on an expired session, or raises CallbackDPBillReportMail with the raw response text.
 */
using Newtonsoft.Json;
using System;
using System.Net;

namespace GALNOTIA
{
    public class DPBillMailService
    {
        /// <summary>
        /// Raised with the unparsed response body, and only when the upload finishes without
        /// cancellation or error. It is invoked without a null check, so a subscriber must be
        /// attached before the reply arrives.
        /// </summary>
        public event Action<string> CallbackDPBillReportMail;

        private void SendRequest(String fromdate, String todate, String DPid, String mailid, bool isPdf, bool isExcel)
        {
            String POST = "POST";
            String baseUrl = "https://reports.example/reportsapi/api/reports/1.2/";
            String intialpath;
            intialpath = "/EmailFromEMT";
            Uri url = new Uri(baseUrl + intialpath);

            // mailid, fromdate and todate are trimmed, so " a@b " is sent as "a@b". The DPid
            // argument is sent under the FYear key without trimming. A null argument throws here,
            // before any request is made.
            String data = JsonConvert.SerializeObject(new
            {
                emailIds = mailid.ToString().Trim(),
                isPDF = isPdf,
                isExcel = isExcel,
                templateId = "dpBills",
                clientReportName = "DP Bills Report",
                parameters = new
                {
                    FromDate = fromdate.ToString().Trim(),
                    toDate = todate.ToString().Trim(),
                    FYear = DPid.ToString()
                },
                emailSubject = ""
            });

            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Headers.Add(HttpRequestHeader.ContentType, "application/json");
                    // The token is read from the main form each time a request is built, so each
                    // call carries the token current at that moment.
                    client.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                    client.Headers["platform"] = "TX3";
                    client.UploadStringCompleted += (sender, e) =>
                    {

                        if (e.Cancelled)
                        {
                            MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                            return;
                        }
                        if (e.Error != null)
                        {
                            // An expired session sets the flag and then logs the user off; other
                            // errors are reported to the user.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                            }
                            else
                            {
                                MyMessagebox.Show("The Mail is not sent please contact the support", "Info");
                            }
                            return;
                        }
                        CallbackDPBillReportMail(e.Result);

                    };
                    // Starts the POST and returns without waiting. Network failures after this
                    // point reach the handler through e.Error rather than as exceptions here, so
                    // the catch below covers only exceptions raised while starting the request.
                    client.UploadStringAsync(url, POST, data);
                }
            }
            catch (WebException ex)
            {
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        /// <summary>
        /// Public entry point. Fyear is passed into SendRequest's DPid parameter, so it ends up in
        /// the FYear field of the payload.
        /// </summary>
        public void DPBillReportserviceMail(String fromdate, String todate, String Fyear, String mailId, bool isPdf, bool isExcel)
        {
            SendRequest(fromdate, todate, Fyear, mailId, isPdf, isExcel);
        }
    }
}
