/*
 * Requests a ledger summary export as PDF or Excel from the reports API, either for all segments
 * or for one. The segment, dates and flags go into a JSON POST with the main form's JWT and a
 * fixed platform header. The call returns at once. The response string reaches callers only
 * through CallbackLedgerDetailReportpdfexcel, raised after a successful upload and not on
 * cancellation or error.
 */
using Newtonsoft.Json;
using System;
using System.Net;

namespace GALNOTIA
{
   public class LedgerdetailexcelpdfService
    {
        public event Action<string> CallbackLedgerDetailReportpdfexcel;
        private void SendRequest(string fromdate, string todate, string segment, bool isPdf, bool isExcel)
        {
            try
            {
                string baseUrl = "https://reports.example/api/reports/1.2/";
                string endPoint = null;

                // The "--All Segment--" choice becomes an empty NameEMT, so no segment name is
                // sent. The segment must not be null: Equals on null throws
                // NullReferenceException, and only WebException is caught.
                if (segment.Equals("--All Segment--"))
                {
                    segment = "";
                }
                // If both flags are true, the Excel path is used because it is assigned last. If
                // neither is true, endPoint stays null and the base address alone is posted to.
                if (isPdf)
                {
                    endPoint = "ExportToPDFFromEMT";
                }
                if (isExcel)
                {
                    endPoint = "ExportToExcelFromEMT";
                }

                Uri uri = new Uri(baseUrl + endPoint);
                // The body has the same shape as the ledger mail request, except that EmailId is
                // empty and NameEMT carries the segment.
                string postData = JsonConvert.SerializeObject(new
                {
                    EmailId = "",
                    IsPDF = isPdf,
                    IsExcel = isExcel,
                    ReportKey = "LedgerBalance",
                    ReportPageLabel = "Ledger - Summary",
                    ReportFilters = new
                    {
                        FromDate = fromdate.ToString().Trim(),
                        ToDate = todate.ToString().Trim(),
                        NameEMT = segment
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

                        if (e.Error != null)
                        {
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                return;
                            }
                            // Other failures show a message with no caption and raise no callback.
                            MyMessagebox.Show("Failed to Download Report");
                        }
                        else
                        {
                            // The raw response string is passed on unparsed for the subscriber to
                            // save or display.
                            CallbackLedgerDetailReportpdfexcel(e.Result);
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
        public void LedgerDetailReportservicepdfexcel(string fromdate, string todate, string segment, bool isPdf, bool isExcel)
        {
            SendRequest(fromdate, todate, segment, isPdf, isExcel);
        }
    }
}
