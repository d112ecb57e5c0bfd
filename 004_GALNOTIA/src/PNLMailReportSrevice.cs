/*
 * Asks the report server to email a profit-and-loss report over a chosen period, as PDF and/or
 * Excel, to one or more addresses. SendRequest first rewrites the UI labels for holding type and
 * period into the codes the server expects. It then serializes them with the dates, asset type and
 * trimmed mail ID into a JSON body and posts it asynchronously with the session JWT. The
 * completion callback handles cancellation, session expiry and other errors with message boxes or
 * log-off, and on success raises CallbackPNLMailservice with the response text.
 */
using Newtonsoft.Json;
using System;
using System.Net;

namespace GALNOTIA
{
    public class PNLMailReportSrevice
    {
        /// <summary>
        /// Raised with the raw response only on success, without a null check, so subscribe before
        /// calling PNLMailservicerequest.
        /// </summary>
        public event Action<String> CallbackPNLMailservice;

        private void SendRequest(String type, string Holdingtype, String fromdate, string todate, bool isPdf, bool isExcel, string assType, String mailId)
        {
            var url = "https://reports.example/ewreports/api/reports/1.2/";
            string action = "/EmailFromEMT";

            // Maps the combined label to "All" and fixes the casing of "UnRealized"; "Realized"
            // and any other value pass through unchanged, e.g. "Realized,UnRealized" becomes
            // "All".
            if (Holdingtype.ToString() == "Realized,UnRealized")
            {
                Holdingtype = "All";
            }
            else if (Holdingtype.ToString() == "UnRealized")
            {
                Holdingtype = "Unrealized";
            }
            else if (Holdingtype.ToString() == "Realized")
            {
                Holdingtype = "Realized";
            }

            // Display period labels map to short codes, e.g. "Previous Quarter" becomes "prevQtr";
            // a label not listed here is sent as given.
            if (type == "This Month")
            {
                type = "curMonth";
            }
            else if (type == "Previous Month")
            {
                type = "prevMonth";
            }
            else if (type == "This Quarter")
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

            // Only surrounding whitespace is trimmed from the mail ID; the text is otherwise sent
            // as one emailIDs string.
            string postdata = JsonConvert.SerializeObject(new
            {
                emailIDs = mailId.ToString().Trim(),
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
            // The body and URI are built before the try, so a failure here is not turned into the
            // connection message below.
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
                        // Errors other than session expiry are shown to the user in a message box.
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
                            CallbackPNLMailservice(e.Result);

                        }
                    };
                    wc.UploadStringAsync(uri, "POST", postdata);
                }
            }
            catch (System.Net.WebException)
            {
                // Reached only for failures while starting the upload; later network errors come
                // through e.Error in the handler.
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }
        public void PNLMailservicerequest(String type, string HoldingType, String fromDate, string toDate, bool ispdf, bool isExcel, string assType, String MailID)
        {
            SendRequest(type, HoldingType, fromDate, toDate, ispdf, isExcel, assType, MailID);
        }
    }
}
