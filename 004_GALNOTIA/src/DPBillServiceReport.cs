/*
 * Requests an export of the DP bills report from the reports API and passes the server's reply to
 * subscribers. The isPdf and isExcel flags pick the endpoint and are also sent in the JSON body,
 * and the email list is left empty. SendRequest posts asynchronously and returns immediately. The
 * completion handler shows messages for cancellation or failure, triggers log-off when the session
 * has expired, and otherwise raises CallbackDPBillServiceReportpdfexcel with the raw response
 * string.
 */
using Newtonsoft.Json;
using System;
using System.Net;

namespace GALNOTIA
{
    public class DPBillServiceReport
    {
        /// <summary>
        /// Receives the response body as an unparsed string. It is raised without a null check, so
        /// subscribe before calling DPBillServiceReportservicepdfexcel.
        /// </summary>
        public event Action<string> CallbackDPBillServiceReportpdfexcel;

        private void SendRequest(String fromdate, String todate, String DPId, bool isPdf, bool isExcel)
        {
            String POST = "POST";
            String baseUrl = "https://reports.example/reportsapi/api/reports/1.2/";
            string initialpath = null;
            // The Excel check runs after the PDF one, so when both flags are true the Excel
            // endpoint wins: isPdf=true and isExcel=true give "/ExportToExcelFromEMT". With
            // neither flag set, the null path concatenates as empty and the base URL is used
            // alone.
            if (isPdf)
            {
                initialpath = "/ExportToPDFFromEMT";
            }
            if (isExcel)
            {
                initialpath = "/ExportToExcelFromEMT";
            }
            Uri url = new Uri(baseUrl + initialpath);

            // Same body shape as the DP bills mail request, but emailIds is empty. The dates are
            // trimmed, and DPId is sent under the FYear key.
            String data = JsonConvert.SerializeObject(new
            {
                emailIds = "",
                isPDF = isPdf,
                isExcel = isExcel,
                templateId = "dpBills",
                clientReportName = "DP Bills Report",
                parameters = new
                {
                    FromDate = fromdate.ToString().Trim(),
                    toDate = todate.ToString().Trim(),
                    FYear = DPId.ToString()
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
                        if (e.Error != null)
                        {
                            // On an expired session the flag is set first and the log-off listener
                            // is called after it; other errors show a message.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                            }
                            else
                            {
                                MyMessagebox.Show("Failed to Download Report");
                            }
                            return;
                        }
                        CallbackDPBillServiceReportpdfexcel(e.Result);

                    };
                    // Asynchronous start; transport failures reach the handler through e.Error,
                    // not this catch block.
                    client.UploadStringAsync(url, POST, data);
                }
            }
            catch (WebException ex)
            {
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        /// <summary>
        /// Public entry point that forwards all arguments unchanged to SendRequest.
        /// </summary>
        public void DPBillServiceReportservicepdfexcel(String fromdate, String todate, String DPId, bool isPdf, bool isExcel)
        {
            SendRequest(fromdate, todate, DPId, isPdf, isExcel);
        }
    }
}
