/*
 * Fetches FNO tax transactions for one security, exchange and financial year, and delivers them as
 * a typed list. RequestFNOTaxReportTransactions forwards to SendRequest, which uses reporttype to
 * pick the weighted-average or standard transaction endpoint, builds the GET URL and starts an
 * asynchronous download. The completion handler reports cancellation, expired sessions and logged
 * failures, and shows a notice for an empty result. Otherwise it parses the JSON array into
 * FNOTaxReportTransactionPOCO objects for CallbackFNOTaxReportTransactions.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;

namespace GALNOTIA
{
    public class FNOTaxReportTransactionService
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(FNOTaxReportTransactionService));

        /// <summary>
        /// Raised with the parsed rows and invoked without a null check, so a subscriber must be
        /// attached first.
        /// </summary>
        public event Action<List<FNOTaxReportTransactionPOCO>> CallbackFNOTaxReportTransactions;

        private void SendRequest(String fYear, String exchange, String reporttype, String securityName)
        {
                String baseUrl = "https://reports.example/reportsapi/api/reports/1.2/";
                 String initialPath =null;
            // Only exactly "Weighted Average" selects the weighted-average endpoint; every other
            // non-null value uses the standard one. A null reporttype or exchange throws here.
            if (reporttype.Equals("Weighted Average"))
            {
                // Ampersands are stripped from exchange before it goes into the path, so "A&B"
                // becomes "AB". fYear and securityName are inserted without escaping, so a "/" in
                // them adds path segments.
                initialPath = "//FNOTaxReportWeightedAvgTransactionReport/" + fYear + "/" + exchange.Replace("&", "") + "/" + securityName;
            }
            else {
                initialPath = "//FNOTaxReportTransactionReport/" + fYear + "/" + exchange.Replace("&", "") + "/" + securityName;
            }
                Uri url = new Uri(baseUrl + initialPath);
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                    client.Headers["platform"] = "TX3";
                    client.DownloadStringCompleted += (sender, e) =>
                    {
                        if (e.Cancelled)
                        {
                            MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                            return;
                        }
                        if (e.Error != null)
                        {
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                // The flag is set before the log-off listener is called, so the
                                // listener can read it.
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                            }
                            else
                            {
                                Logger.Error(e.Error.Message + e.Error.StackTrace);
                                MyMessagebox.Show("Fetching Data Failed", "Operation Interrupted");
                            }
                            return;
                        }
                        // Only an exact "[]" or null body counts as empty; "[ ]" would be parsed
                        // into an empty list and delivered.
                        if (e.Result == "[]" || e.Result == null)
                        {
                            MyMessagebox.Show("No Data Available", "Info");
                            return;
                        }
                        // JArray.Parse needs the body to be a JSON array; each element becomes one
                        // FNOTaxReportTransactionPOCO.
                        this.CallbackFNOTaxReportTransactions(JArray.Parse(e.Result).ToObject<List<FNOTaxReportTransactionPOCO>>());
                    };
                    client.DownloadStringAsync(url);
                }
            }
            catch (WebException wex)
            {
                // Reached only by exceptions thrown while starting the download, which are logged
                // with message and stack trace.
                Logger.Error(wex.Message + wex.StackTrace);
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        public void RequestFNOTaxReportTransactions(String fYear, String exchange, String reporttype, String securityName)
        {
            SendRequest(fYear, exchange, reporttype, securityName);
        }
    }
}
