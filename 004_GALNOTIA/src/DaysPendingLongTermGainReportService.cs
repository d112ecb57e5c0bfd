/*
 * Requests a days-pending-for-long-term report export as PDF or Excel, by POSTing a JSON
 * description to the export endpoint that the format flags choose.
 * DaysPendingLongTermGainReportPdfExcel forwards to SendRequest. SendRequest selects the path,
 * turns the report type label into a code, serializes the body, adds the JSON, JWT and platform
 * headers, and starts an asynchronous upload. The completion handler shows messages on
 * cancellation or failure and logs off on session expiry. On success it passes the raw response
 * text to CallbackDaysPendingLongTermGainReportServicePdfExcel.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace GALNOTIA
{
    public class DaysPendingLongTermGainReportService
    {
        /// <summary>
        /// Carries the response body unchanged. This class does not decode it.
        /// </summary>
        public event Action<string> CallbackDaysPendingLongTermGainReportServicePdfExcel;

        private void SendRequest(string type, bool isPdf, bool isExcel)
        {
            try
            {
                string host = "https://reports.example/ewreports/api/reports/1.2/";

                string json = null;
                string strPath = null;

                // Excel is checked last, so with both flags true the Excel path is used. With both
                // false, strPath stays null and the target is the base URL alone.
                if (isPdf)
                {
                    strPath = "/ExportToPDFFromEMT";
                }

                if (isExcel)
                {
                    strPath = "/ExportToExcelFromEMT";
                }

                // Maps the label to a code by exact, case-sensitive match. "All" becomes "1" and
                // "Short Term" becomes "2". Anything else, including "all" or an empty string,
                // becomes "3". A null type throws at Equals.
                if(type.Equals("All"))
                {
                   type = "1";

                }

                else if(type.Equals("Short Term"))
                {
                    type = "2";
                }

                else
                {

                    type = "3";

                }

                var target = new Uri(host + strPath);

                // The mapped code, not the label, is sent as title.title. For example, "Short
                // Term" goes out as title.title "2". branchcode is empty because no mail is
                // involved.
                json = JsonConvert.SerializeObject(new
                {
                    branchcode = "",

                    ispdf = isPdf,

                    isexcel = isExcel,

                    pdfcontentnode = "daysPendingLTCG",

                    module = "Days Pending For Long Term",

                    title = new
                    {
                        title = type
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
                            // A session-expiry error logs the user off. Other errors are shown.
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

                            // Reached only with no cancellation and no error, the only case in
                            // which e.Result can be read.
                            CallbackDaysPendingLongTermGainReportServicePdfExcel(e.Result);

                        }
                    };

                    // Starts the POST and returns immediately. The handler above delivers the
                    // outcome.
                    client.UploadStringAsync(target, "POST", json);
                }
            }
            catch (WebException webex)
            {
                // Only a WebException from starting the upload is caught. Errors during the
                // transfer come through e.Error.
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }
        public void DaysPendingLongTermGainReportPdfExcel(string type, bool isPdf, bool isExcel)
        {
            SendRequest(type, isPdf, isExcel);
        }

    }
}
