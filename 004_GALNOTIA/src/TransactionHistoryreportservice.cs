/*
 * Requests a PDF or Excel export of the transaction history report. The public method forwards its
 * arguments to SendRequest. SendRequest picks the export endpoint from the flags, serializes a
 * JSON payload with the trimmed date range and asset class, and POSTs it asynchronously with the
 * session token. When the upload completes, a handler shows a message on cancellation or failure,
 * starts a logoff on session expiry, or raises CallbackTransactionHistoryservicepdfexcel with the
 * response body.
 */
using System;
using System.Net;
using System.Drawing.Imaging;
using System.IO.Compression; //.NET 4.5 DLL
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using GALNOTIA;
using System.Security.Policy;
using Newtonsoft.Json;


namespace GALNOTIA
{
    public class TransactionHistoryreportservice
    {
        /// <summary>
        /// Subscribe before starting a request, because the completion handler invokes this event
        /// without checking for subscribers.
        /// </summary>
        public event Action<String> CallbackTransactionHistoryservicepdfexcel;

        private void SendRequest(String FromDate, String ToDate, bool isPdf, bool isExcel, String StockName, String AssetType, string actionn)
        {
            try
            {
                var baseUrl = "https://reports.example/api/reports/1.2/";
                var Request = (string)null;

                // If both flags are true, the Excel endpoint wins because it is assigned second.
                // If neither is set, Request stays null and the URI is the base URL alone.
                if (isPdf)
                {
                    Request = "/ExportToPDFFromEMT";
                }

                if (isExcel)
                {
                    Request = "/ExportToExcelFromEMT";
                }


                Uri uri = new Uri(baseUrl + Request);


                // Json.NET writes the property names as they are, so isPdf true gives
                // "isPDF":true,"isExcel":false in the body.
                var request = new
                 {
                    reportData = "",
                    isPDF = isPdf,
                    isExcel = isExcel,
                    ReportType = "TxnSummary",
                    ReportName = "Transaction History Report",

                    reportFilter = new
                    {
                        acctCode = "",
                        Branch = "",
                        GroupCode = "",
                        FromDate = FromDate.ToString().Trim(),
                        ToDate = ToDate.ToString().Trim(),
                        AssetClass = AssetType.ToString(),
                        exchange = "nse"
                    },
                    FromCrm = ""
                };

                string payload = JsonConvert.SerializeObject(request);

                using (var client = new WebClient())
                {
                    client.Headers.Add("Content-Type", "application/json");
                    client.Headers[HttpRequestHeader.Authorization] = frmMain.GInstance.GetJWTToken();
                    client.Headers["platform"] = "TX3";
                    // The handler is attached before the upload starts so that completion is not
                    // missed. It runs after SendRequest has returned, so the catch below does not
                    // cover it.
                    client.UploadStringCompleted += (object sender, UploadStringCompletedEventArgs e) =>
                        {
                            
                            if (e.Cancelled)
                            {
                                MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                                return;
                            }
                            else if (e.Error != null)
                            {
                                // Errors that are not session expiry are shown as a message
                                // and raise no callback.
                                if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                                {
                                    // Marks the session as expired and then calls the logoff
                                    // listener. It returns early so that no failure message is
                                    // shown as well.
                                    frmMain.GInstance.SESSION_EXPIRED = true;
                                    frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                    return;
                                }
                                MyMessagebox.Show("Failed to Download Report");

                            }
                            else
                            {
                                this.CallbackTransactionHistoryservicepdfexcel(e.Result);

                            }
                        };

                    // Returns without waiting for the reply, which arrives only through the
                    // handler above.
                    client.UploadStringAsync(uri, "POST", payload);
                }
            }
            catch (WebException)
            {
                // Only a WebException thrown while starting the request reaches here. Failures
                // during the upload come through e.Error instead.
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        public void TransactionHistoryservicepdfexcel(String FromDate, String ToDate, bool isPdf, bool isExcel, String StockName, String AssetType, string actionn) {
            this.SendRequest(FromDate, ToDate, isPdf, isExcel, StockName, AssetType, actionn);
        }
    }
}
