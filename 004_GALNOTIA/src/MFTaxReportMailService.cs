/*
 * Asks the report server to email the mutual-fund tax report to given addresses, with PDF and/or
 * Excel attachments chosen by the caller. The public method forwards its arguments unchanged to
 * SendRequest, which serializes them into a JSON body and posts it asynchronously with the session
 * JWT. SendRequest returns before the server replies. The reply is handled in the completion
 * callback: cancellation and ordinary failures show a message box, a session expiry flags the
 * shared main form and starts log-off, and only success raises CallbackMFTaxserviceMail with the
 * raw response text.
 */
using Newtonsoft.Json;
using System;
using System.Net;

namespace GALNOTIA
{
    public class MFTaxReportMailService
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(MFTaxReportMailService));

        /// <summary>
        /// Raised with the server's response string on success; it is invoked without a null check,
        /// so a handler should be attached before calling MFTaxservicepdfexcel.
        /// </summary>
        public event Action<string> CallbackMFTaxserviceMail;

        private void SendRequest(String stdt, string todt,String MailId, bool isPdf, bool isExcel, int str, int ltr, int strn, int ltrn, String fyear)
        {
            try
            {
                var url = "https://reports.example/ewreports/api/reports/1.2/";
                string action = "/EmailFromEMT";

                var uri = new Uri(url + action);

                // The four integers go into inputParameter in argument order: str to stlstr, ltr
                // to stlltr, strn to ltlstr and ltrn to ltlltr.
                var postdata = JsonConvert.SerializeObject(new
                {
                    emailIDs = MailId.ToString(),
                    isPdf = isPdf,
                    isExcel =isExcel,
                    customBody="",
                    customSubject="",
                    reportName = "mfTaxReport",
                    reportTitle = "MF Tax Report - Summary",
                    inputParameter = new
                    {
                        stlstr = str,
                        stlltr = ltr,
                        ltlstr = strn,
                        ltlltr= ltrn,
                        financialYear =fyear,
                        fromDate = stdt.ToString(),
                        toDate = todt.ToString(),
                    },
                    reportprefixname = "MF Tax Report - Transactions"
                });

                using (WebClient wc = new WebClient())
                {
                    wc.Headers.Add("Content-Type", "application/json");
                     wc.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                    wc.Headers["platform"] = "TX3";
                    // The handler is attached before UploadStringAsync starts the request, so the
                    // completion cannot fire before anything is listening for it.
                    wc.UploadStringCompleted += (sender, e) =>
                    {
                        if (e.Cancelled)
                        {
                            MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                            return;
                        }
                        // Session expiry logs the user off; other errors are logged and shown to
                        // the user, and the caller gets no event.
                        if (e.Error != null)
                        {
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                return;
                            }
                            Logger.Error("MF tax report mail request failed", e.Error);
                            MyMessagebox.Show("The Mail is not sent please contact the support", "Info");
                        }
                        else
                        {
                            CallbackMFTaxserviceMail(e.Result);
                        }
                    };

                    wc.UploadStringAsync(uri, "POST", postdata);
                }
            }
            catch (System.Net.WebException)
            {
                // Only exceptions thrown while setting up or starting the request land here;
                // network failures after the async post begins come back through e.Error instead.
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }

        public void MFTaxservicepdfexcel(String stdt, String todt,String MailId, bool isPdf, bool isExcel, int str, int ltr,int strn, int ltrn, String fyear)
        {
            SendRequest(stdt, todt, MailId, isPdf, isExcel, str, ltr,strn,ltrn, fyear);
        }
    }
}
