/*
 * Requests a PDF or Excel export of the detailed equity tax report from the reports API.
 * EquityTaxservicepdfexcel forwards to SendRequest. SendRequest chooses the export endpoint from
 * the flags, serializes a body with client and server template ids and the itr, str and ltr
 * values, posts it asynchronously and returns. The completion handler deals with cancellation,
 * expired sessions and logged failures, and on success raises CallbackEquityTaxservicepdfexcel
 * with the raw response string.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.Net;

namespace GALNOTIA
{
    public class EquityTaxservice
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(EquityTaxReportService));
        /// <summary>
        /// Receives the unparsed response body and is raised without a null check, so subscribe
        /// before requesting an export.
        /// </summary>
        public event Action<string> CallbackEquityTaxservicepdfexcel;

        private void SendRequest(String fYear, bool isPdf, bool isExcel, int itr, int str, int ltr)
        {
            String POST = "POST";
            String baseUrl = "https://reports.example/reportsapi/api/reports/1.2/";
            string initialpath = null;
            // The Excel check comes second, so when both flags are true the path is
            // "/ExportToExcelFromEMT". With neither set, the null path leaves the base URL alone.
            if (isPdf)
            {
                initialpath = "/ExportToPDFFromEMT";
            }
            if (isExcel)
            {
                initialpath = "/ExportToExcelFromEMT";
            }
            Uri url = new Uri(baseUrl + initialpath);

            // Same payload as the equity tax mail request, except that emailIds is empty. itr, str
            // and ltr are sent as strings, so 0 becomes "0". A null fYear throws here.
            String data = JsonConvert.SerializeObject(new
            {
                emailIds = "",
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
                            // An expired session marks the flag and then logs off; other errors
                            // are logged and reported to the user.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                            }
                            else
                            {
                                Logger.Error("Equity tax report export failed", e.Error);
                                MyMessagebox.Show("Failed to Download Report");
                            }
                            return;
                        }
                        CallbackEquityTaxservicepdfexcel(e.Result);

                    };
                    // Starts the POST and returns; the result is handled only in the completion
                    // handler above.
                    client.UploadStringAsync(url, POST, data);
                }
            }
            catch (WebException ex)
            {
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        /// <summary>
        /// Public entry point that passes every argument straight through to SendRequest.
        /// </summary>
        public void EquityTaxservicepdfexcel(String fYear, bool isPdf, bool isExcel, int itr, int str, int ltr)
        {
            SendRequest(fYear, isPdf, isExcel, itr, str, ltr);
        }
    }
}
