/*
 * Asks the reports API to email the FNO tax report for a financial year. FNOTaxservicepdfexcel
 * forwards to SendRequest, which builds a JSON body with a client template, a server template and
 * the itr value, posts it asynchronously to EmailFromEMT and returns. The completion handler
 * reports cancellation and triggers log-off on an expired session. It logs other errors through
 * log4net and shows a message, and on success raises CallbackFNOTaxserviceMail with the raw
 * response text.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Windows;

namespace GALNOTIA
{
    public class FNOTaxReportMailService
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(FNOTaxReportMailService));

        /// <summary>
        /// Receives the unparsed response body and is invoked without a null check, so attach a
        /// subscriber before sending.
        /// </summary>
        public event Action<string> CallbackFNOTaxserviceMail;

        private void SendRequest(String fYear, String mailId, bool isPdf, bool isExcel, int itr)
        {
            String POST = "POST";
            String baseUrl = "https://reports.example/reportsapi/api/reports/1.2/";
            String intialpath;
                intialpath = "/EmailFromEMT";
            Uri url = new Uri(baseUrl + intialpath);

            // Only itr and fYear go in parameters, and itr 5 is sent as "5". mailId is trimmed but
            // fYear is not. A null mailId or fYear throws here, before any request.
            String data = JsonConvert.SerializeObject(new
            {
                emailIds = mailId.ToString().Trim(),
                isPDF = isPdf,
                isExcel = isExcel,
                templateId = "PDFContent",
                serverTemplateId = "fnoTaxReport",
                clientReportName = "FNO Tax Report - Summary",
                parameters = new
                {
                    itr = itr.ToString().Trim(),
                    fyear = fYear.ToString()
                },
                emailSubject = "FNO Tax Report - Detailed"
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
                        if (e.Error != null)
                        {
                            // The flag is set before the log-off listener runs; other errors are
                            // logged and shown to the user.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                            }
                            else
                            {
                                Logger.Error("FNO tax report mail request failed", e.Error);
                                MyMessagebox.Show("The Mail is not sent please contact the support", "Info");
                            }
                            return;
                        }
                        CallbackFNOTaxserviceMail(e.Result);

                    };
                    // Asynchronous start; failures after this point reach the handler through
                    // e.Error, so the catch sees only errors raised while starting the upload.
                    client.UploadStringAsync(url, POST, data);
                }
            }
            catch (WebException ex)
            {
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        /// <summary>
        /// Public entry point that passes MailId through as SendRequest's mailId, with every other
        /// argument unchanged.
        /// </summary>
        public void FNOTaxservicepdfexcel(String fYear, String MailId, bool isPdf, bool isExcel, int itr)
        {
            SendRequest(fYear, MailId, isPdf, isExcel,itr);
        }
    }
}
