/*
 * Requests a cost report export for a date range as PDF or Excel, by POSTing a JSON report
 * description to the export endpoint that the format flags choose. CostChargesservicepdfexcel
 * forwards to SendRequest. SendRequest picks the path, serializes the body with an empty
 * branchcode, adds the JSON, JWT and platform headers, and starts an asynchronous upload. The
 * completion handler reports cancellation and failure with message boxes and logs off on session
 * expiry. On success it hands the response text unchanged to CallbackCostChargesservicepdfexcel.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace GALNOTIA
{
   public class CostChargesReportservice
    {
        /// <summary>
        /// Carries the raw response string. This class does not inspect or decode the exported
        /// content.
        /// </summary>
        public event Action<string> CallbackCostChargesservicepdfexcel;

        private void SendRequest(string FromDate,string ToDate, bool isPdf, bool isExcel)
        {
            try
            {
                string host = "https://reports.example/ewreports/api/reports/1.2/";

                string json = null;
                string strPath = null;
                // The Excel check runs second, so when isPdf and isExcel are both true the Excel
                // path wins. When both are false, strPath stays null and the target is the base
                // URL alone, since concatenating null adds nothing.
                if (isPdf)
                {
                    strPath = "/ExportToPDFFromEMT";
                }

                if (isExcel)
                {
                    strPath = "/ExportToExcelFromEMT"; 
                }

                var target = new Uri(host + strPath);

                // Both flags are sent in the body exactly as passed, even though only one export
                // path is used. branchcode is empty here, whereas CostChargesReportMailservice
                // fills it with its MailId argument.
                json = JsonConvert.SerializeObject(new
                {
                    branchcode = "",

                    ispdf = isPdf,

                    isexcel = isExcel,

                    pdfcontentnode = "PDFContent",

                    module = "costs",

                    title = "Cost Report",

                    reportparameters = new
                    {
                        fromdate = FromDate.ToString().Trim(),
                        todate = ToDate.ToString().Trim(),
                        code = ""
                    },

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
                            // message to the user.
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
                            CallbackCostChargesservicepdfexcel(e.Result);
                          
                        }
                    };

                    // Starts the POST and returns at once. The handler above delivers the result
                    // or the message.
                    client.UploadStringAsync(target, "POST", json);
                }
            }
            catch (WebException webex)
            {
                // Only a WebException raised while the upload is being started is caught here.
                // Errors during the transfer come through e.Error.
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }
        public void CostChargesservicepdfexcel(string fromdate, string todate, bool isPdf, bool isExcel)
        {
            SendRequest(fromdate, todate, isPdf, isExcel);
        }
    }
}
