/*
 * Asks the reports API to email the ledger summary report for a date range to one address. It
 * posts a JSON body with the trimmed address, format flags and dates, authenticated with the main
 * form's JWT and a fixed platform header. The call returns at once. The server's reply reaches
 * callers only through CallbackLedgerReportMail, raised after a successful upload. It is not
 * raised on cancellation, on an expired session (which logs off) or on another error (which shows
 * a fixed message).
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace GALNOTIA
{
    public class LedgerReportMailService
    {

        /// <summary>
        /// Receives the raw response string. Subscribe before calling LedgerReportserviceMail,
        /// since the upload may finish at any time after the call returns.
        /// </summary>
        public event Action<string> CallbackLedgerReportMail;
        private void SendRequest(string fromdate, string todate, string mailid, bool isPdf, bool isExcel)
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
                    ReportKey = "LedgerBalance",
                    ReportPageLabel = "Ledger - Summary",
                    ReportFilters = new
                    {
                        FromDate = fromdate.ToString().Trim(),
                        ToDate = todate.ToString().Trim(),
                        NameEMT = ""
                    },
                    AdditionalPageLabel = "Statement of Funds"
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

                        // Errors other than an expired session are shown to the user and no
                        // callback is raised.
                        if (e.Error != null)
                        {
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                return;
                            }
                            MyMessagebox.Show("The Mail is not sent please contact the support", "Info");
                        }
                        else
                        {
                            CallbackLedgerReportMail(e.Result);
                        }
                    };

                    // Returns immediately. Failures that happen during the upload arrive in
                    // e.Error and are handled above.
                    client.UploadStringAsync(uri, "POST", postData);
                }
            }
            catch (System.Net.WebException WebEx)
            {
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        public void LedgerReportserviceMail(string fromdate, string todate, string mailid, bool isPdf, bool isExcel)
        {
            SendRequest(fromdate, todate, mailid, isPdf, isExcel);
        }
    }
}
