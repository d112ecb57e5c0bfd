/*
 * Requests a delayed payment interest report export as PDF or Excel for a date range, by POSTing a
 * JSON description to the export endpoint that the format flags choose.
 * DelayedPaymentInterestReportPdfExcel forwards to SendRequest. SendRequest selects the path,
 * serializes the body, adds the JSON, JWT and platform headers, and starts an asynchronous upload.
 * The completion handler shows messages on cancellation or failure and logs off on session expiry.
 * On success it passes the raw response text to
 * CallbackDelayedpamentinterestReportServicePdfExcel.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace GALNOTIA
{
    public class DelayedPaymentInterestReportService
    {
        /// <summary>
        /// Carries the response body unchanged. This class does not decode the exported content.
        /// </summary>
        public event Action<string> CallbackDelayedpamentinterestReportServicePdfExcel;

        private void SendRequest(string fromdate, string todate, bool isPdf, bool isExcel)
        {
            try
            {
                string host = "https://reports.example/ewreports/api/reports/1.2/";

                string json = null;
                string strPath = null;

                // Excel is checked second, so with both flags true the Excel path wins. With both
                // false, strPath stays null and the target is just the base URL.
                if (isPdf)
                {
                    strPath = "/ExportToPDFFromEMT";
                }

                if (isExcel)
                {
                    strPath = "/ExportToExcelFromEMT";
                }
               

                var target = new Uri(host + strPath);

                // The dates go under title exactly as passed, without trimming. This matches the
                // layout used by DelayedPamentMailService, but with an empty branchcode. Null
                // dates are serialized as JSON null rather than throwing.
                json = JsonConvert.SerializeObject(new
                {
                    branchcode = "",

                    ispdf = isPdf,

                    isexcel = isExcel,

                    pdfcontentnode = "DelayedPaymentInterest",

                    module = "Delayed Payment Interest Report",

                    title = new
                    {
                        fromdate = fromdate,
                        todate = todate
                    },

                    reportparameters = "",

                    base64image = ""
                });



                using (var client = new WebClient())
                {
                    client.Headers.Add("Content-Type", "application/json");
                    client.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                    client.Headers["platform"] = "TX3";
                    client.UploadStringCompleted += delegate (object sender, UploadStringCompletedEventArgs e)
                    {
                        if (e.Cancelled)
                        {
                            MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                            return;
                        }
                        else if (e.Error != null)
                        {
                            // A session-expiry error logs the user off. Other errors show a
                            // message and produce no callback.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                return;
                            }
                            MyMessagebox.Show("Failed to Download Report");
                        }
                        else
                        {

                            // Reached only when the upload was neither cancelled nor failed, the
                            // only state in which e.Result is readable.
                            CallbackDelayedpamentinterestReportServicePdfExcel(e.Result);

                        }
                    };

                    // Starts the POST and returns immediately. The result comes back through the
                    // handler above.
                    client.UploadStringAsync(target, "POST", json);
                }
            }
            catch (WebException webex)
            {
                // Only a WebException from starting the request is caught here. Errors during the
                // transfer come through e.Error.
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        public void DelayedPaymentInterestReportPdfExcel(string fromdate,string todate, bool isPdf, bool isExcel)
        {
            SendRequest(fromdate, todate, isPdf, isExcel);
        }

    }
}
