/*
 * Fetches mutual-fund tax report rows for a financial-year range from the report server and hands
 * them to subscribers as a list of MFTaxReportPOCO. RequestMFTaxReportStock passes the two year
 * bounds to SendRequest, which builds a GET URL from them and downloads asynchronously with the
 * session JWT. The completion callback shows a message for cancellation, failure or an empty
 * result, and triggers log-off on session expiry. Otherwise it parses the JSON array and raises
 * CallbackMFTaxReportStock.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;

namespace GALNOTIA
{
    public class MFTaxReportService
    {
        public event Action<List<MFTaxReportPOCO>> CallbackMFTaxReportStock;

        private void SendRequest(String fYearStart, string fYearEnd)
        {
            var url = "https://reports.example/ewreports/api/reports/1.2/";
            // The start and end bounds are appended in that order as path segments, without any
            // escaping.
            string action = "//MFTaxReport/" + fYearStart + "/" + fYearEnd;

            var uri = new Uri(url + action);
            using (WebClient wc = new WebClient())
            {
                wc.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                wc.Headers["platform"] = "TX3";
                wc.DownloadStringCompleted += (sender, e) =>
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
                            frmMain.GInstance.SESSION_EXPIRED = true;
                            frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                            return;
                        }
                        MyMessagebox.Show("Fetching Data Failed", "Operation Interrupted");
                        return;
                    }
                    else
                    {
                        // Only the exact texts "[]" and "null" count as empty; anything else,
                        // including those texts with surrounding whitespace, goes to JArray.Parse.
                        if (e.Result == "[]" || e.Result == "null")
                        {
                            MyMessagebox.Show("No Data Available", "Info");
                            return;
                        }
                        CallbackMFTaxReportStock(JArray.Parse(e.Result).ToObject<List<MFTaxReportPOCO>>());
                    }
                };
                wc.DownloadStringAsync(uri);
            }

        }

        /// <summary>
        /// Parses the body into rows and raises the event directly, skipping the cancel, error and
        /// empty-result checks made in SendRequest.
        /// </summary>
        private void ResponseReceived(object sender, System.Net.DownloadStringCompletedEventArgs e)
        {
            CallbackMFTaxReportStock(JArray.Parse(e.Result).ToObject<List<MFTaxReportPOCO>>());
        }

        public void RequestMFTaxReportStock(String fYearStart, string fYearEnd)
        {
            SendRequest(fYearStart, fYearEnd);
        }
    }
}
