/*
 * Holds three small clients for the reports API, one per call. One is a GET for the
 * inter-settlement charge rows of a date range. Two are POSTs: one asks for a PDF or Excel export
 * and one has the report mailed. Each sends the main form's JWT and a fixed platform header,
 * starts a WebClient call and returns at once. Results reach callers only through the class's
 * event, raised from the completion handler, so a handler must be subscribed before the request is
 * made. Every completion handler checks, in order, cancellation, an expired session (which flags
 * the main form and logs off), other errors, and then success.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows;

namespace GALNOTIA
{
    public class InterSettlementChargesService
    {
        /// <summary>
        /// Raised only with a parsed, non-empty row list. A cancelled, failed or empty response
        /// never raises it.
        /// </summary>
        public event Action<List<InterSettlementChargesPOCO>> CallbackInterSettlementCharges;

        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(InterSettlementChargesService));

        /// <summary>
        /// Places both date strings into the GET path exactly as given, so they must already be in
        /// the form the API expects; the screen produces them with ReportPanels.ToRequestDate.
        /// </summary>
        private void SendResponse(string dateFrom,string dateTo)
        {
            string baseUrl = "https://reports.example/api/reports/1.2/";
            string endPoint = "//InterSettlementCharges/" + dateFrom + "/" + dateTo;

            Uri uri = new Uri(baseUrl + endPoint);

            try
            {
                using (WebClient client = new WebClient())
                {
                    // The token is read once, when the request is built, so a later token change
                    // does not affect a call already started.
                    client.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                    client.Headers["platform"] = "TX3";
                    // Runs when the download finishes. When the call is started from the UI
                    // thread, WebClient raises this on that thread, which lets the handler show
                    // message boxes and lets subscribers update controls directly.
                    client.DownloadStringCompleted += (sender, e) =>
                    {
                        if (e.Cancelled)
                        {
                            MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                            return;
                        }

                        if (e.Error != null)
                        {
                            // A session-expired error flags the session and triggers log-off.
                            // Any other error is logged and shown to the user.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                // Returning here skips the error box, so an expired session
                                // produces only the log-off.
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                return;
                            }
                            Logger.Error(e.Error.Message + e.Error.StackTrace);
                            MyMessagebox.Show("Unable to fetch data: " + e.Error.Message, "Error");
                        }
                        else
                        {
                            // An empty JSON array and a null result both count as no data. The
                            // user is told, no callback is raised, and so subscribers only ever
                            // see non-empty lists.
                            if(e.Result == "[]" || e.Result == null)
                            {
                                MyMessagebox.Show("No Data Available", "Info");
                                return;
                            }
                            // Json.NET maps each array element to InterSettlementChargesPOCO by
                            // property name. A reply that is not a JSON array makes JArray.Parse
                            // throw inside this handler.
                            List<InterSettlementChargesPOCO> detailsListData = JArray.Parse(e.Result).ToObject<List<InterSettlementChargesPOCO>>();
                            CallbackInterSettlementCharges(detailsListData);
                        }
                    };
                    // Returns immediately. Failures that happen during the download arrive in
                    // e.Error instead of the catch below.
                    client.DownloadStringAsync(uri);
                }
            }
            catch (System.Net.WebException wex)
            {
                Logger.Error(wex.Message+wex.StackTrace);
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        /// <summary>
        /// Public entry point. The dates go unchanged into the request URL.
        /// </summary>
        public void RequestInterSettlementCharges(string dateFrom,string dateTo)
        {
            // init the request
            SendResponse(dateFrom,dateTo);
        }
    }

    public class InterSettlementChargeReportService
    {
        public event Action<string> CallbackInterSettlementChargeReportServicePdfExcel;

        /// <summary>
        /// Chooses the endpoint from the flags. If both are true the Excel path wins because it is
        /// assigned second. For isPdf true and isExcel false, the request is a POST to the PDF
        /// export path with IsPDF true and IsExcel false in the body.
        /// </summary>
        private void SendRequest(string fromdate,string todate,bool isPdf,bool isExcel)
        {
            try
            {
                string baseUrl = "https://reports.example/api/reports/1.2/";
                string endPoint = null;

                if (isPdf)
                {
                    endPoint = "/ExportToPDFFromEMT";
                }
                if (isExcel)
                {
                    endPoint = "/ExportToExcelFromEMT";
                }

                Uri uri = new Uri(baseUrl + endPoint);
                // The body names the report by key and label and carries the dates as filters.
                // EmailId stays empty because the reply goes back to the caller, not to a mailbox.
                string postData = JsonConvert.SerializeObject(new
                {
                 EmailId = "",
                 IsPDF = isPdf,
                 IsExcel = isExcel,
                 ReportKey = "intersetlements",
                 ReportPageLabel = "Intersettlement Charges Report",
                 ReportFilters = new
                 {
                     FromDate = fromdate.ToString(),
                     ToDate = todate.ToString()
                 },
                 AdditionalPageLabel = ""
                });

                using (WebClient client = new WebClient())
                {
                    client.Headers.Add("Content-Type", "application/json");
                    client.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                    client.Headers["platform"] = "TX3";
                    client.UploadStringCompleted += (sender, e) =>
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
                            MyMessagebox.Show("Unable to export report: " + e.Error.Message, "Error");
                        }
                        else
                        {
                            // The raw response string goes to the subscriber unparsed. The screen
                            // hands it to ReportPanels.SaveExport.
                            CallbackInterSettlementChargeReportServicePdfExcel(e.Result);
                        }
                    };

                    client.UploadStringAsync(uri, "POST", postData);
                }
            }
            catch (System.Net.WebException WebEx)
            {
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }
        public void InterSettlementChargeReportServicePdfExcel(string fromdate,string todate,bool isPdf,bool isExcel)
        {
            SendRequest(fromdate, todate, isPdf, isExcel);
        }
    }
    /// <summary>
    /// Posts the same report body as the export, with the trimmed address in EmailId, to the email
    /// endpoint. The server's reply is passed on unparsed through CallbackISCMail.
    /// </summary>
    public class IntersettlementChargesMailService
    {
        public event Action<string> CallbackISCMail;

        private void SendRequest(string fromdate,string todate, string mailid,bool isPdf,bool isExcel)
        {
            try
            {
                string baseUrl = "https://reports.example/api/reports/1.2/";
                string endPoint = "/EmailFromEMT";

                Uri uri = new Uri(baseUrl + endPoint);
                string postData = JsonConvert.SerializeObject(new
                {
                    EmailId = mailid.ToString().Trim(),
                    IsPDF = isPdf,
                    IsExcel = isExcel,
                    ReportKey = "intersetlements",
                    ReportPageLabel = "Intersettlement Charges Report",
                    ReportFilters = new
                    {
                        FromDate = fromdate.ToString(),
                        ToDate = todate.ToString()
                    },
                    AdditionalPageLabel = ""
                });

                using (WebClient client = new WebClient())
                {
                    client.Headers.Add("Content-Type", "application/json");
                    client.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                    client.Headers["platform"] = "TX3";
                    client.UploadStringCompleted += (sender, e) =>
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
                            MyMessagebox.Show("Unable to send report email: " + e.Error.Message, "Error");
                        }
                        else
                        {
                            // Raised only on success. Cancellation, an expired session and other
                            // errors end the handler without it.
                            CallbackISCMail(e.Result);
                        }
                    };

                    client.UploadStringAsync(uri, "POST", postData);
                }
            }
            catch (System.Net.WebException WebEx)
            {
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        /// <summary>
        /// Public entry point for mailing. The isPdf and isExcel flags are sent in the body as
        /// given.
        /// </summary>
        public void InerSettlementeMail(string fromdate,string todate,string mailid,bool isPdf,bool isExcel)
        {
            SendRequest(fromdate, todate, mailid, isPdf, isExcel);
        }
    }
}
