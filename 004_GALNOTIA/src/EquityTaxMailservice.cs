/*
 * Asks the reports API to email the detailed equity tax report for a financial year.
 * EquityTaxMailservicepdfexcel forwards to EquityTaxMailSendRequest. That method builds a JSON
 * body naming both a client template and a server template, posts it asynchronously to
 * EmailFromEMT and returns. The completion handler deals with cancellation and expired sessions,
 * logs other errors through log4net, and on success raises CallbackEquityTaxMailpdfexcel with the
 * unparsed response.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.Net;

namespace GALNOTIA
{
    public class EquityTaxMailservice
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(EquityTaxReportService));

        /// <summary>
        /// Receives the raw response string and is invoked without a null check, so subscribe
        /// before calling EquityTaxMailservicepdfexcel.
        /// </summary>
        public event Action<string> CallbackEquityTaxMailpdfexcel;

        private void EquityTaxMailSendRequest(String fYear, String mailId, bool isPdf, bool isExcel, int itr, int str, int ltr)
        {
            String POST = "POST";
            String baseUrl = "https://reports.example/reportsapi/api/reports/1.2/";
            string initialpath = null;
            // Both flags map to the same path, so the endpoint is "/EmailFromEMT" whenever either
            // is true. With neither set, the null path leaves the base URL alone.
            if (isPdf)
            {
                initialpath = "/EmailFromEMT";
            }
            if (isExcel)
            {
                initialpath = "/EmailFromEMT";
            }
            Uri url = new Uri(baseUrl + initialpath);

            // The integers itr, str and ltr are sent as strings, so itr 30 becomes "30". mailId is
            // trimmed but fYear is not. A null mailId or fYear throws here, before any request.
            String data = JsonConvert.SerializeObject(new
            {
                emailIds = mailId.ToString().Trim(),
                isPDF = isPdf,
                isExcel = isExcel,
                templateId = "PDFContent",
             serverTemplateId ="equityTaxReport",
            clientReportName = "Equity Tax Report",
            parameters = new
            {
                itr = itr.ToString().Trim(),
                str = str.ToString().Trim(),
                ltr = ltr.ToString().Trim(),
                fyear = fYear.ToString()

            },
                emailSubject = "Equity Tax Report - Detailed"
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
                            // The session flag is set before the log-off listener runs; other
                            // errors are logged and shown to the user.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                            }
                            else
                            {
                                Logger.Error("Equity tax report email request failed", e.Error);
                                MyMessagebox.Show("The Mail is not sent please contact the support", "Info");
                            }
                            return;
                        }
                        CallbackEquityTaxMailpdfexcel(e.Result);
                    };
                    // The POST runs in the background. Failures after this point come through
                    // e.Error, so the catch below handles only errors thrown while starting it.
                    client.UploadStringAsync(url, POST, data);
                }
            }
            catch (WebException ex)
            {
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        /// <summary>
        /// Public entry point that passes all seven arguments through unchanged.
        /// </summary>
        public void EquityTaxMailservicepdfexcel(String fYear, String mailId, bool isPdf, bool isExcel, int itr, int str, int ltr)
        {
            EquityTaxMailSendRequest(fYear, mailId, isPdf, isExcel, itr, str, ltr);
        }
    }
}
