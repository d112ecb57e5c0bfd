/*
 * Loads delayed payment interest transactions for one month with an HTTP GET against the 1.3 API,
 * and delivers them as a list of DelayedPaymentInterestTransactionPOCO.
 * RequestDelayedPaymentInterestTransactions forwards to SendResponse. SendResponse builds the path
 * from the month value and Utils.Filter_DelayPayment, adds the JWT and platform headers, and
 * starts an asynchronous download. The handler shows messages on cancellation or failure and logs
 * off on session expiry. Otherwise it parses the JSON array and raises the event.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;

namespace GALNOTIA
{
    public class DelayedPaymentInterestTransactionService
    {
        public event Action<List<DelayedPaymentInterestTransactionPOCO>> CallbackDelayedPaymentTransactionService;

        private void SendResponse(string monthYear)
        {

            string host = "https://reports.example/ewreports/api/reports/1.3/";
            // Utils.Filter_DelayPayment is read at call time, so it must be set first. With
            // monthYear m, the path is //DelayedPaymentInterestTransactions/m/<filter>.
            string strPath = "//DelayedPaymentInterestTransactions/" + monthYear + "/" + Utils.Filter_DelayPayment;
            var target = new Uri(host + strPath);

            // No catch surrounds this block, so a WebException raised while the download is being
            // started reaches the caller.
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
                        // A session-expiry error marks the session expired and logs off. Other
                        // errors show a message and end the handler.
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
                        // There is no empty check here, so "[]" parses to an empty list that is
                        // still passed to subscribers. A non-array body makes JArray.Parse throw.
                        CallbackDelayedPaymentTransactionService(JArray.Parse(e.Result).ToObject<List<DelayedPaymentInterestTransactionPOCO>>());
                    }
                };

                // Returns immediately. The list arrives later through the handler above.
                client.DownloadStringAsync(target);
            }
        }

        public void RequestDelayedPaymentInterestTransactions(string monthyear)
        {
            SendResponse(monthyear);
        }

    }
}
