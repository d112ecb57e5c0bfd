/*
 * Fetches the FNO tax report for a financial year in one of two calculation modes and delivers the
 * rows through one of two events. fnotype picks both the endpoint and the event: "FIFO" uses
 * FNOTaxReport, CallbackFNOTaxReport and FNOTaxReportPOCO, while "Weighted Average" uses
 * FNOTaxReportWeightedAvg, CallbackFNOTaxReportwaited and FNOTaxReportwaitedPOCO. SendRequest
 * starts an asynchronous download and returns. The handler reports cancellation, expired sessions,
 * failures and empty results before parsing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;

namespace GALNOTIA
{
    public class FNOTaxReportService
    {
        /// <summary>
        /// Raised only for fnotype "FIFO", and invoked without a null check, so subscribe to it
        /// before a FIFO request.
        /// </summary>
        public event Action<List<FNOTaxReportPOCO>> CallbackFNOTaxReport;
        /// <summary>
        /// Raised for every fnotype other than exactly "FIFO", and invoked without a null check.
        /// </summary>
        public event Action<List<FNOTaxReportwaitedPOCO>> CallbackFNOTaxReportwaited;
        private void SendRequest(String fYear, String fnotype)
        {
            String baseUrl = "https://reports.example/reportsapi/api/reports/1.2/";
            String initialPath = null;
            // Matching is exact and case-sensitive, so "fifo" matches neither branch; initialPath
            // stays null and the base URL is requested alone. For example, fYear "X" with "FIFO"
            // gives the path "/FNOTaxReport/X/undefined". A null fnotype throws here.
            if (fnotype.Equals("Weighted Average"))
            {
                initialPath = "/FNOTaxReportWeightedAvg/"+ fYear + "/undefined";
            }
            else if (fnotype.Equals("FIFO"))
            {
                initialPath = "/FNOTaxReport/" + fYear + "/undefined";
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
                            // The flag is set before the log-off listener runs, so the listener
                            // sees the expired state.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                            }
                            else
                            {
                                MyMessagebox.Show("Fetching Data Failed", "Operation Interrupted");
                            }
                            return;
                        }
                        // The handler captures fnotype and tests it again here. Any value other
                        // than exactly "FIFO" falls to the weighted-average branch and its POCO
                        // type, even when it selected no endpoint above.
                        if (fnotype.Equals("FIFO"))
                        {
                            if (e.Result == "[]" || e.Result == null)
                            {
                                MyMessagebox.Show("No Data Available", "Info");
                                return;
                            }
                            this.CallbackFNOTaxReport(JArray.Parse(e.Result).ToObject<List<FNOTaxReportPOCO>>());
                        }
                        else 
                        {
                            // Same empty check as the FIFO branch: only an exact "[]" or null body
                            // stops here.
                            if (e.Result == "[]" || e.Result == null)
                            {
                                MyMessagebox.Show("No Data Available", "Info");
                                return;
                            }
                            this.CallbackFNOTaxReportwaited(JArray.Parse(e.Result).ToObject<List<FNOTaxReportwaitedPOCO>>());
                        }
                    };
                    client.DownloadStringAsync(url);
                }
            }
            catch (WebException ex)
            {
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        /// <summary>
        /// Public entry point that forwards fYear and fnotype unchanged.
        /// </summary>
        public void RequestFNOTaxReport(String fYear, String fnotype)
        {
            SendRequest(fYear, fnotype);
        }
    }
}
