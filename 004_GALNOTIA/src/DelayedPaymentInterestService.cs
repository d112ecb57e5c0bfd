/*
 * Loads delayed payment interest data for a date range with an HTTP GET and delivers it as a
 * single dealypaymentpoco object. RequestMonthlyDelayedPaymentInterest forwards to SendRequest.
 * SendRequest reads the base URL from the MyReportsNew app setting, builds a path from the dates
 * and two Utils filter values, adds the JWT and platform headers, and starts an asynchronous
 * download. The completion handler shows messages on cancellation or failure and logs off on
 * session expiry. An exact "[]" or a null body is reported as no data. Any other body is
 * deserialized into one object.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace GALNOTIA
{
    public class DelayedPaymentInterestService
    {
        /// <summary>
        /// Raised with one deserialized object, not a list, and only when the body is not the exact
        /// text "[]".
        /// </summary>
        public event Action<dealypaymentpoco> CallbackMonthlyDelayedPaymentInterest;

        private void SendRequest(string dateFrom, string dateTo)
        {
            // GetValues returns every value stored under the key, and [0] takes the first. If the
            // key is absent, GetValues returns null and the indexing throws before the try block
            // is entered.
            string host = System.Configuration.ConfigurationManager.AppSettings.GetValues("MyReportsNew")[0];

            // The Utils filter values are read when the request is built, so they must be set
            // before calling. With dates a and b, the path is //DelayedPaymentInterest/a/b/<year
            // filter>/<delay filter>.
            string strPath = "//DelayedPaymentInterest/" + dateFrom + "/" + dateTo + "/" + Utils.Filter_Yearstr + "/" + Utils.Filter_DelayPayment;

            var target = new Uri(host + strPath);
            try
            {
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
                            // A session-expiry error logs the user off. Others show a message.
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
                            if (e.Result == "[]" || e.Result == null)
                            {
                                MyMessagebox.Show("No Data Available", "Info");
                                return;
                            }
                            // The body is read as one JSON object rather than an array. The "[]"
                            // check above keeps an empty array from reaching DeserializeObject.
                            CallbackMonthlyDelayedPaymentInterest(JsonConvert.DeserializeObject<dealypaymentpoco>(e.Result));

                        }
                    };

                    // Returns at once. The handler above delivers the object or the message.
                    client.DownloadStringAsync(target);
                }
            }
            catch (WebException webex)
            {
                // Only a WebException from starting the download is caught. Transfer failures
                // arrive through e.Error.
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }
        public void RequestMonthlyDelayedPaymentInterest(string dateFrom, string dateTo)
        {
            SendRequest(dateFrom, dateTo);
        }

    }
}
