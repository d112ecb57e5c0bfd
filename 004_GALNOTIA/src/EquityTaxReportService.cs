/*
 * Loads equity tax report rows for a financial year from the reports API and delivers them as a
 * typed list. RequestEquityTaxReportStock forwards to SendRequest, which builds a GET URL, sets
 * the AppIdKey, token and platform headers, starts an asynchronous download and returns. The
 * completion handler reports cancellation, expired sessions and logged failures, and shows a
 * notice for an empty result. Otherwise it parses the JSON array into EquityTaxReportPOCO objects
 * for CallbackEquityTaxReportStock.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;

namespace GALNOTIA
{
    public class EquityTaxReportService
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(EquityTaxReportService));
        /// <summary>
        /// Raised with the parsed rows and invoked without a null check, so a subscriber must be
        /// attached before the download completes.
        /// </summary>
        public event Action<List<EquityTaxReportPOCO>> CallbackEquityTaxReportStock;

        private void SendRequest(String fYear)
        {
                String baseUrl = "https://reports.example/reportsapi/api/reports/1.2/";
                String initialPath;
                // There is no leading slash here, so with the base URL's trailing slash, fYear "X"
                // gives a URL ending in "1.2/EquityTaxReport_new/X". fYear is not escaped.
                initialPath = "EquityTaxReport_new/" + fYear;
                Uri url = new Uri(baseUrl + initialPath);
            try
            {
                using (WebClient client = new WebClient())
                {
                    // This request also carries the AppIdKey value from the main form alongside
                    // the token and platform headers.
                    client.Headers["AppIdKey"] = frmMain.GInstance.appidkey;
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
                            // An expired session sets the flag before the log-off listener runs;
                            // any other error is logged and shown to the user.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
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
                        // Only an exact "[]" or null body is treated as empty. Other empty arrays,
                        // such as "[ ]", are parsed and delivered as an empty list.
                        if (e.Result == "[]" || e.Result == null)
                        {
                            MyMessagebox.Show("No Data Available", "Info");
                            return;
                        }
                        // JArray.Parse needs the body to be a JSON array; each element becomes one
                        // EquityTaxReportPOCO.
                        this.CallbackEquityTaxReportStock(JArray.Parse(e.Result).ToObject<List<EquityTaxReportPOCO>>());
                    };
                    client.DownloadStringAsync(url);
                }
            }
            catch (WebException wex)
            {
                // Only exceptions thrown while starting the download land here. They are logged
                // with message and stack trace before the message box appears.
                Logger.Error(wex.Message + wex.StackTrace);
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        public void RequestEquityTaxReportStock(String fYear)
        {
            SendRequest(fYear);
        }
    }
}
