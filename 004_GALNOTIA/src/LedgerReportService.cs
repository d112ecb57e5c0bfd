/*
 * Requests a ledger summary report export from a remote reporting API, as PDF or Excel, and passes
 * the response text to subscribers. The public entry point forwards to SendRequest. SendRequest
 * builds a JSON body, sets the main form's JWT as the Authorization header and posts the request
 * asynchronously. Its completion handler then reports a cancellation or failure, logs the session
 * off when the error message shows an expired session, or raises CallbackLedgerReportpdfexcel with
 * the result.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.Net;

namespace GALNOTIA
{
    public class LedgerReportService
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(LedgerReportService));
        /// <summary>
        /// Raised from the WebClient completion handler with the raw response string, but only when
        /// the upload finished without cancellation or error.
        /// </summary>
        public event Action<string> CallbackLedgerReportpdfexcel;
        private void SendRequest(string fromdate, string todate, bool isPdf, bool isExcel)
        {
            try
            {
                string text = "https://reports.example/ewreports/api/reports/1.2/";
                string url = null;
                if (isPdf)
                {
                    url = "/ExportToPDFFromEMT";
                }
                // This is checked after the PDF flag, so when both flags are true the Excel path
                // wins. With neither flag set, url stays null and the address is the base path
                // alone.
                if (isExcel)
                {
                    url = "/ExportToExcelFromEMT";
                }
                Uri address = new Uri(text + url);
                string value = JsonConvert.SerializeObject(new
                {
                    token = "",
                    IsPDF = isPdf,
                    IsExcel = isExcel,
                    RptCode = "LedgerBalance",
                    Selected_Report = "Ledger - Summary",
                    Parameters = new
                    {
                        dpStart = fromdate.ToString().Trim(),
                        dpEnd = todate.ToString().Trim(),
                        branch = ""
                    },
                    Title = "Statement of Funds"
                });
                using (WebClient webClient = new WebClient())
                {
                    webClient.Headers.Add("Content-Type", "application/json");
                    webClient.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                    webClient.Headers["platform"] = "TX3";
                    // The handler is attached before the upload starts, so the completion event
                    // cannot be missed.
                    webClient.UploadStringCompleted += delegate (object sender, UploadStringCompletedEventArgs e)
                    {
                        if (e.Cancelled)
                        {
                            MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                            return;
                        }
                        if (e.Error != null)
                        {
                            // An expired session marks the main form and triggers its log-off
                            // listener instead of showing the download failure message.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                Logger.Error(e.Error);
                            }
                            else
                            {
                                Logger.Error(e.Error);
                                MyMessagebox.Show("Failed to Download Report");
                            }
                        }
                        else
                        {
                            CallbackLedgerReportpdfexcel(e.Result);
                        }
                    };
                    webClient.UploadStringAsync(address, "POST", value);
                }
            }
            catch (WebException ex)
            {
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }
        public void LedgerReportservicepdfexcel(string fromdate, string todate, bool isPdf, bool isExcel)
        {
            SendRequest(fromdate, todate, isPdf, isExcel);
        }
    }
}
