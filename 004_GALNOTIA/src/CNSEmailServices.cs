/*
 * Asks a reports service to email a contracts-and-statements PDF to an address and passes the
 * service's reply to subscribers of CallbackCNSEmailService. RequestCNSEmailService is the public
 * entry point. SendRequest builds the JSON body, takes the Authorization header from the main
 * form's JWT, and posts the request asynchronously. The completion handler shows a message box on
 * cancellation or an ordinary error; a session-expiry error instead marks the session expired and
 * triggers the main form's log-off.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Windows.Forms; 

namespace GALNOTIA
{
     public class CNSEmailServices
    {
      

        #region Callbacks
        public event Action<String> CallbackCNSEmailService;
        #endregion Callbacks
        #region Methods


        private void SendRequest(string EmailID,bool IsPDF,string FileName, string Name, string PdfPath)
        { 
            try
            {
                string BaseAdd = "https://reports.broker.example/ewreports/api/reports/1.2/";


                string Method = "/EmailStatementsPDF";

                Uri url = new Uri(BaseAdd + Method);

                // Empty arrays serialize as [] lists, so cc and bcc are always present in the
                // body.
                string[] cc = new string[] { };
                string[] bcc = new string[] { };
                // The anonymous object's property names become the JSON keys as written. extype,
                // exsubtype and reportsubtype go out as empty strings, and emailindicator is fixed
                // to true.
                string Jsondata = JsonConvert.SerializeObject(new { emailaddress = EmailID, emailindicator = true, extype = "", exsubtype = "", 
                    reporttype = "statements", reportsubtype = "", filename = FileName, reporttitle = "Contracts And Statements Report",
                    username = Name,cc = cc, bcc = bcc,pdfPath = PdfPath});

                using (var client = new WebClient())
                {
                    client.Headers.Add("Content-Type", "application/json");
                    client.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                    client.Headers["platform"] = "TX3";

                    client.UploadStringCompleted += (object sender, UploadStringCompletedEventArgs e) =>
                    {

                        if (e.Cancelled)
                        {
                            MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                        }
                        else if (e.Error != null)
                        {
                            // Session-expiry errors log the user off; other errors are shown. The
                            // flag is set before the log-off listener runs, so it is already true
                            // when the listener starts.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, EventArgs.Empty);
                            }
                            else
                            {
                                MyMessagebox.Show("The Mail is not sent please contact the support", "Info");
                            }
                        }
                        else
                        {
                            // Reached only on success; e.Result is the raw response body, passed
                            // on unparsed.
                            CallbackCNSEmailService(e.Result);

                        }
                    };
                    // Returns at once. The handler above runs when the POST finishes, so
                    // SendRequest itself gives the caller no result.
                    client.UploadStringAsync(url, "POST", Jsondata);
                }
            }
            catch (WebException ex)
            { 
                // Only a WebException thrown while starting the upload lands here; failures during
                // the transfer arrive in the handler as e.Error.
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }


 
        public void RequestCNSEmailService(string EmailID, bool IsPDF, string FileName, string Name, string PdfPath)
        {
            SendRequest(EmailID, IsPDF, FileName,  Name, PdfPath);
        }
        #endregion Methods


    }
}
