/*
 * Requests a dividend view report export as PDF or Excel for a date range and financial year, by
 * POSTing a JSON description to the export endpoint that the format flags choose.
 * DividendViewReportservicepdfexcel forwards to SendRequest. SendRequest selects the path,
 * serializes the body, adds the JSON, JWT and platform headers, and starts an asynchronous upload.
 * The completion handler shows messages on cancellation or failure and logs off on session expiry.
 * On success it passes the raw response text to CallbackDividendViewReportpdfexcel.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace GALNOTIA
{
    public class DividendViewReportService
    {
        /// <summary>
        /// Carries the response body unchanged. This class does not decode the exported content.
        /// </summary>
        public event Action<string> CallbackDividendViewReportpdfexcel;

        private void SendRequest(string fromdate, string todate,string Fyear, bool isPdf, bool isExcel)
        {
            try
            {
                string host = "https://reports.example/ewreports/api/reports/1.2/";

                string json = null;
                string strPath = null;
                // The Excel check runs second, so it wins when both flags are true. With neither
                // flag set, strPath stays null and the target is the base URL alone.
                if (isPdf)
                {
                    strPath = "/ExportToPDFFromEMT";
                }

                if (isExcel)
                {
                    strPath = "/ExportToExcelFromEMT";
                }

                var target = new Uri(host + strPath);

                // The three strings are trimmed and nested under title, with financialyr carrying
                // Fyear. A null fromdate, todate or Fyear throws at Trim before any request is
                // made. branchcode is empty because nothing is mailed.
                json = JsonConvert.SerializeObject(new
                {
                    branchcode = "",

                    ispdf = isPdf,

                    isexcel = isExcel,

                    pdfcontentnode = "dividendView",

                    module = "DividendView Report",

                    title = new
                    {
                        fromdate = fromdate.ToString().Trim(),
                        todate = todate.ToString().Trim(),
                        financialyr = Fyear.ToString().Trim()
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
                            // A session-expiry error logs the user off. Others show a message.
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
                            CallbackDividendViewReportpdfexcel(e.Result);

                        }
                    };

                    // Starts the POST and returns. The outcome is reported only through the
                    // handler above.
                    client.UploadStringAsync(target, "POST", json);
                }
            }
            catch (WebException webex)
            {
                // Catches only a WebException raised while the upload is being started. Transfer
                // failures arrive through e.Error.
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }
        public void DividendViewReportservicepdfexcel(string fromdate, string todate,string Fyear, bool isPdf, bool isExcel)
        {
            SendRequest(fromdate, todate, Fyear, isPdf, isExcel);
        }
    }
}
