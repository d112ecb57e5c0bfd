/*
 * Declares the row type for statement file listings and a client that requests a statement PDF by
 * file path. RequestLedgerViewservice posts the path in a JSON body with the main form's JWT and a
 * fixed platform header, then returns at once. The response string is passed unchanged to
 * CallbackLedgerViewservice, which is not raised on cancellation or error.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Windows;

namespace GALNOTIA
{
    /// <summary>
    /// Filled by Json.NET from the GetContractNotes reply in Ledgerdetailservice, matching elements
    /// through the JsonProperty names.
    /// </summary>
    public class ledgerdetpoco
    {
        /// <summary>
        /// File_Date is not nullable, so a reply that omits it leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("File_Date"), ColumnProperties("Date", true)]
        public DateTime File_Date { get; set; }

        [JsonProperty("File_Type"), ColumnProperties("Exchange", true)]
        public string File_Type { get; set; }

        [JsonProperty("Segment"), ColumnProperties("Statement Type", true)]
        public string Segment { get; set; }

        [JsonProperty("File_Path"), ColumnProperties("View", true)]
        public string File_Path { get; set; }
    }

    public class LedgerViewService
    {
        public event Action<string> CallbackLedgerViewservice;

        private void SendRequest(string FilePath)
        {
            try
            {
                string baseUrl = "https://reports.example/api/reports/1.2/";
                string endPoint = "/ViewStatementsPDFForContracts";

                Uri uri = new Uri(baseUrl + endPoint);
                // The body holds only the path, under the name FilePath.
                string postData = JsonConvert.SerializeObject(new
                {
                    FilePath = FilePath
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
                            // Other errors show a generic message and raise no callback.
                            MyMessagebox.Show("Fetching Data Failed", "Operation Interrupted");
                        }
                        else
                        {
                            CallbackLedgerViewservice(e.Result);
                        }
                    };

                    // Returns immediately. The result or error arrives later in the handler above.
                    client.UploadStringAsync(uri, "POST", postData);
                }
            }
            catch (System.Net.WebException WebEx)
            {
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }
        public void RequestLedgerViewservice(string FilePath)
        {
            SendRequest(FilePath);
        }
    }
}
