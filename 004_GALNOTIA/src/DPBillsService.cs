/*
 * Fetches DP bill transactions for a DP id and a date range from the reports API and delivers them
 * as a typed list. RequestDPBillsTransactions forwards to SendResponse, which builds a GET URL
 * from the three arguments, starts an asynchronous download and returns. The completion handler
 * shows a message on cancellation, failure or an empty result, and triggers log-off when the
 * session has expired. Otherwise it deserializes the JSON array into DPBillsTransactionPOCO
 * objects for CallbackDPBillsTransaction subscribers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;

namespace GALNOTIA
{
    public class DPBillsService
    {
        public event Action<List<DPBillsTransactionPOCO>> CallbackDPBillsTransaction;

        private void SendResponse(String dpID, String dateFrom, String dateTo)
        {
            String baseUrl = "https://reports.example/reportsapi/api/reports/1.2/";
            String initialPath;
            // The arguments are concatenated as given, with no escaping, so a value holding "/"
            // adds extra path segments. For example, dpID "D1", dateFrom "A" and dateTo "B" yield
            // a path ending in "DPBills/D1/A/B".
            initialPath = "//DPBills/" + dpID + "/" + dateFrom + "/" + dateTo;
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
                            // The SESSION_EXPIRED flag is set before the log-off listener is
                            // called, so the listener already sees it set.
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
                        // Only a body of exactly "[]" or null counts as empty. Any other array
                        // text, such as "[ ]", goes on to parsing and may reach subscribers as an
                        // empty list.
                        if (e.Result == "[]" || e.Result == null)
                        {
                            MyMessagebox.Show("No Data Available", "Info");
                            return;
                        }
                        // JArray.Parse needs the body to be a JSON array. Json.NET then maps each
                        // element onto a DPBillsTransactionPOCO, and the event is invoked without
                        // a null check.
                        this.CallbackDPBillsTransaction(JArray.Parse(e.Result).ToObject<List<DPBillsTransactionPOCO>>());
                    };
                    client.DownloadStringAsync(url);
                }
            }
            catch (WebException ex)
            {
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        public void RequestDPBillsTransactions(String dpID, String dateFrom, String dateTo)
        {
            SendResponse(dpID, dateFrom, dateTo);
        }
    }
}
