/*
 * Requests a PDF or Excel export of the FNO tax report from the reports API. FNOTaxservicepdfexcel
 * forwards to SendRequest. SendRequest picks the export endpoint from the flags, serializes a body
 * with client and server template ids, fYear and itr, posts it asynchronously and returns. The
 * completion handler deals with cancellation, expired sessions and logged failures, and on success
 * raises CallbackFNOTaxservicepdfexcel with the raw response string.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.Net;

namespace GALNOTIA
{
    public class FNOtaxservice
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(EquityTaxReportService));
        /// <summary>
        /// Receives the unparsed response body and is invoked without a null check, so subscribe
        /// before requesting an export.
        /// </summary>
        public event Action<string> CallbackFNOTaxservicepdfexcel;

        private void SendRequest(String fYear, bool isPdf, bool isExcel,int itr)
        {
            String POST = "POST";
            String baseUrl = "https://reports.example/reportsapi/api/reports/1.2/";
            string initialpath = null;
            // The Excel check runs second, so both flags true gives "/ExportToExcelFromEMT". With
            // neither flag set, the null path leaves the base URL on its own.
            if (isPdf)
            {
                initialpath = "/ExportToPDFFromEMT";
            }
            if (isExcel)
            {
                initialpath = "/ExportToExcelFromEMT";
            }
            Uri url = new Uri(baseUrl + initialpath);

            // Matches the FNO tax mail payload except that emailIds is empty. itr is sent as a
            // string, so 12 becomes "12", and a null fYear throws here.
            String data = JsonConvert.SerializeObject(new
            {
                emailIds = "",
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
                            // An expired session sets the flag and then calls the log-off
                            // listener; other errors are logged and reported to the user.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                            }
                            else
                            {
                                Logger.Error("FNO tax report export failed", e.Error);
                                MyMessagebox.Show("Failed to Download Report");
                            }
                            return;
                        }
                        CallbackFNOTaxservicepdfexcel(e.Result);

                    };
                    // Starts the POST and returns. The result and any transport failure are
                    // handled only in the completion handler; the catch covers exceptions raised
                    // while starting.
                    client.UploadStringAsync(url, POST, data);
                }
            }
            catch (WebException ex)
            {
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        /// <summary>
        /// Public entry point that forwards all four arguments unchanged to SendRequest.
        /// </summary>
        public void FNOTaxservicepdfexcel(String fYear, bool isPdf, bool isExcel,int itr)
        {
            SendRequest(fYear, isPdf, isExcel,itr);
        }
    }
}
