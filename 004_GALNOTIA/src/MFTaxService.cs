/*
 * Asks the report server to build the mutual-fund tax report as a PDF or Excel file and returns
 * the server's response text to subscribers. FNOTaxservicepdfexcel forwards its arguments to
 * SendRequest. SendRequest picks the export endpoint from the format flags, serializes the report
 * parameters with an empty email list, and posts them asynchronously with the session JWT. In the
 * completion callback, a cancel or failure shows a message, a session expiry flags the main form
 * and starts log-off, and success raises CallbackFNOTaxservicepdfexcel with the raw result.
 */
using Newtonsoft.Json;
using System;
using System.Net;

namespace GALNOTIA
{
    public class MFtaxservice
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(MFtaxservice));

        /// <summary>
        /// Invoked without a null check on success, so attach a handler before requesting; the
        /// string carries the server's export response unparsed.
        /// </summary>
        public event Action<string> CallbackFNOTaxservicepdfexcel;

        private void SendRequest(String stdt, string todt, bool isPdf, bool isExcel, int str, int ltr,int strn, int ltrn, String financialyear)
        {
            try
            {
                var url = "https://reports.example/ewreports/api/reports/1.2/";
                string action = null;

                if (isPdf == true)
                {
                    action = "/ExportToPDFFromEMT";
                }
                // This check runs after the PDF one, so when both flags are true the Excel
                // endpoint is used while the body still reports both flags as true.
                if (isExcel == true)
                {
                    action = "/ExportToExcelFromEMT";
                }

                var uri = new Uri(url + action);

                // emailIDs is sent empty here; the same body shape with addresses filled in is
                // what MFTaxReportMailService posts to the email endpoint.
                var postdata = JsonConvert.SerializeObject(new
                {
                    emailIDs = "",
                    isPdf = isPdf,
                    isExcel = isExcel,
                    customBody="",
                    customSubject="",
                    reportName = "mfTaxReport",
                    reportTitle = "MF Tax Report - Summary",
                    inputParameter = new
                    {
                        stlstr = str,
                        stlltr = strn,
                        ltlstr = ltr,
                        ltlltr = ltrn,
                        financialYear = financialyear,
                        fromDate = stdt.ToString(),
                        toDate = todt.ToString(),
                    },
                    reportprefixname="MF Tax Report - Transactions"
                });

                using (WebClient wc = new WebClient())
                {
                    wc.Headers.Add("Content-Type", "application/json");
                    wc.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                    wc.Headers["platform"] = "TX3";
                    wc.UploadStringCompleted += (sender, e) =>
                    {
                        if (e.Cancelled)
                        {
                            MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                            return;
                        }
                        // A failure that is not a session expiry is logged and reported to the
                        // user, with no callback.
                        if (e.Error != null)
                        {
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                return;
                            }
                            Logger.Error("MF tax report export failed", e.Error);
                            MyMessagebox.Show("Failed to Download Report");
                        }
                        else
                        {
                            CallbackFNOTaxservicepdfexcel(e.Result);
                        }
                    };

                    wc.UploadStringAsync(uri, "POST", postdata);
                }
            }
            catch (System.Net.WebException)
            {
                // Only synchronous failures in building or starting the request are caught; errors
                // after the async post begins arrive in e.Error.
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        public void FNOTaxservicepdfexcel(String strdt, String todt, bool isPdf, bool isExcel, int str, int ltr,int strn, int ltrn, String financialyear)
        {
            SendRequest(strdt, todt, isPdf, isExcel, str, ltr,strn,ltrn, financialyear);
        }
    }
}
