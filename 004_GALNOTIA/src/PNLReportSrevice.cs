/*
 * Asks the report server to generate a profit-and-loss report over a chosen period as a single PDF
 * or Excel file and passes the server's response text to subscribers. SendRequest normalizes the
 * holding-type and period labels into server codes. Its one boolean chooses both the export
 * endpoint and which format flag is set, and the JSON body is posted asynchronously with the
 * session JWT. The completion callback shows messages for cancellation and failures, logs errors,
 * starts log-off on session expiry, and on success raises CallbackPNLservice. It shares its label
 * mapping and body shape with PNLMailReportSrevice, differing in the empty email list and the
 * export endpoint.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.Net;

namespace GALNOTIA
{
    public class PNLReportSrevice
    {
        private static readonly ILog Logger = log4net.LogManager.GetLogger(typeof(PNLReportSrevice));
        /// <summary>
        /// Raised on success with the unparsed response, with no null check, so a handler must be
        /// attached before PNLservicerequest is called.
        /// </summary>
        public event Action<String> CallbackPNLservice;
        private void SendRequest(String type, string Holdingtype, String fromdate, string todate, bool  ispdfexcel, string assType)
        {
            var url = "https://reports.example/ewreports/api/reports/1.2/";
            string action = null;

            bool isPdf = false;
            bool isExcel = false;

            // Same relabelling as the mail service: "Realized,UnRealized" becomes "All",
            // "UnRealized" becomes "Unrealized", and other values are kept.
            if (Holdingtype.ToString() == "Realized,UnRealized")
            {
                Holdingtype="All";
            }
            else if(Holdingtype.ToString() == "UnRealized")
            {
                Holdingtype = "Unrealized";
            }
            else if (Holdingtype.ToString() == "Realized")
            {
                Holdingtype = "Realized";
            }

            // Unlisted period labels are sent unchanged; e.g. "This Year" becomes "curYear".
            if (type == "This Month")
            {
                type = "curMonth";
            }
            else if (type == "Previous Month")
            {
                type = "prevMonth";
            }
            else if (type== "This Quarter")
            {
                type = "curQtr";
            }
            else if (type == "Previous Quarter")
            {
                type = "prevQtr";
            }
            else if (type == "This Year")
            {
                type = "curYear";
            }
            else if (type == "Previous Year")
            {
                type = "prevYear";
            }
            else if (type.Equals("Custom Period"))
            {
                type = "customPeriod";
            }

            // true selects Excel and false selects PDF, so exactly one of isPdf and isExcel is
            // true in the body; the action has no leading slash because the base URL already ends
            // in one.
            if (ispdfexcel == true)
            {
                action = "ExportToExcelFromEMT";
                isExcel = true;
            }
            else if (ispdfexcel == false)
            {
                action = "ExportToPDFFromEMT";
                isPdf = true;
            }

            string postdata = JsonConvert.SerializeObject(new
            {
                emailIDs = "",
                reportTitle = "Custom Period PNL Report-Summary",
                isPdf = isPdf,
                reportName = "variablePNLReport",
                isExcel = isExcel,
                inputParameter = new
                {
                    reportType = type.ToString(),
                    startDate = fromdate,
                    endDate = todate,
                    holdingType = Holdingtype,
                    asset = assType.ToString(),
                    origin="EXE"
                }
                

            });
            var uri = new Uri(url + action);
            try
            {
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
                        if (e.Error != null)
                        {
                            // On session expiry the error is logged after log-off has started;
                            // any other error is logged and shown to the user.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                Logger.Error(e.Error?.ToString());
                                return;
                            }
                            Logger.Error(e.Error.ToString());
                            MyMessagebox.Show("Failed to Download Report");
                        }
                        else
                        {
                            CallbackPNLservice(e.Result);

                        }
                    };
                    wc.UploadStringAsync(uri, "POST", postdata);
                }
            }
            catch (System.Net.WebException)
            {
                // Covers only failures raised while starting the upload; errors after it begins
                // arrive as e.Error in the handler above.
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }
        public void PNLservicerequest(String type, string HoldingType, String fromDate, string toDate, bool ispdfexcel, string assType)
        {
            SendRequest(type, HoldingType, fromDate, toDate, ispdfexcel, assType);
        }
    }
}
