/*
 * Loads dividend view stock rows for a date range with an HTTP GET and delivers them as a list of
 * DividendViewStockPOCO. RequestDividendViewStock forwards to SendRequest, which builds the path
 * from the dates plus two fixed segments, adds the JWT and platform headers, and starts an
 * asynchronous download. The completion handler shows messages on cancellation or failure and logs
 * off on session expiry. An exact "[]" or a null body is reported as no data. Any other body is
 * parsed as a JSON array and raised through CallbackDividendViewStock.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;

namespace GALNOTIA
{
    public class DividendViewService
    {
        /// <summary>
        /// Raised only with a body other than the exact text "[]". An empty reply produces a
        /// message instead.
        /// </summary>
        public event Action<List<DividendViewStockPOCO>> CallbackDividendViewStock;

        private void SendRequest(string dateFrom, string dateTo)
        {
            string host = "https://reports.example/ewreports/api/reports/1.2/";
            // The last two segments are fixed as "null" and "D", so with dates a and b the path is
            // //DividendView/a/b/null/D.
            string strPath = "//DividendView/" + dateFrom + "/" + dateTo + "/null/D";

            var target = new Uri(host + strPath);
            // No try/catch surrounds this block, so a WebException thrown while the download is
            // being started propagates to the caller.
            using (var client = new WebClient())
            {
                client.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                client.Headers["platform"] = "TX3";
                client.DownloadStringCompleted += delegate (object sender, DownloadStringCompletedEventArgs e)
                {
                    if (e.Cancelled)
                    {
                        MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                        return;
                    }
                    else if (e.Error != null)
                    {
                        // A session-expiry error logs the user off. Other errors show a message.
                        if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                        {
                            frmMain.GInstance.SESSION_EXPIRED = true;
                            frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                            return;
                        }
                        MyMessagebox.Show("Fetching Data Failed", "Operation Interrupted");
                    }
                    else
                    {
                        // Only the exact text "[]" counts as empty. A reply such as "[ ]" is
                        // parsed into an empty list and still raised.
                        if(e.Result == "[]" || e.Result == null)
                        {
                            MyMessagebox.Show("No Data Available", "Info");
                            return;
                        }
                        // JArray.Parse requires a JSON array. Any other shape throws inside this
                        // handler.
                        CallbackDividendViewStock(JArray.Parse(e.Result).ToObject<List<DividendViewStockPOCO>>());

                    }
                };

                // Returns immediately. The handler above delivers the list or the message.
                client.DownloadStringAsync(target);
            }
        }
        public void RequestDividendViewStock(string dateFrom, string dateTo)
        {
            SendRequest(dateFrom, dateTo);
        }
    }
}
