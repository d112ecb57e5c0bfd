/*
 * Declares the shapes of ledger data and a client for the GetContractNotes endpoint.
 * RootObjectledger and LedgerDetail hold a ledger summary and its entry rows. detDataClass is a
 * row of nine text cells. Ledgerdetailservice sends a GET built from a date, excname and an
 * amount, and parses the JSON array reply into ledgerdetpoco rows. The request returns at once,
 * and rows reach callers only through CallbackLedgerdetailservice.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;

namespace GALNOTIA

{
    /// <summary>
    /// Holds the summary figures as strings, except AssetClass, which is a double. The entry rows
    /// are in LedgerDetails.
    /// </summary>
    public class RootObjectledger
    {
        public string AssetType { get; set; }
        public double AssetClass { get; set; }
        public string TotalWithdrawn { get; set; }
        public string TotalPaid { get; set; }
        public string CashSegment { get; set; }
        public string Derrivatives { get; set; }
        public string MFSS { get; set; }

        public string NCD { get; set; }
        public List<LedgerDetail> LedgerDetails { get; set; }
    }

    public class LedgerDetail
    {
        public int RowNumber { get; set; }
        public string Date { get; set; }
        public string VoucherType { get; set; }
        public string Exchange { get; set; }
        public string Narration { get; set; }
        public string ChequeNo { get; set; }
        public string ReceiptsInRs { get; set; }
        public string PaymentsInRs { get; set; }
        public string CummulativeBalance { get; set; }
        public int LedgerKey { get; set; }
        public string SettlementNo { get; set; }
        public string DateFormate { get; set; }
    }

    /// <summary>
    /// A row of up to nine text cells. Every constructor argument defaults to null, so any cell not
    /// passed stays null.
    /// </summary>
    public class detDataClass
    {
        /// <summary>
        /// A display name of a single space gives T1 a blank header wherever display names are
        /// used, as in data binding. T2 to T9 show their property names.
        /// </summary>
        [DisplayName(" ")]
        public string T1 { get; set; }
        public string T2 { get; set; }
        public string T3 { get; set; }
        public string T4 { get; set; }
        public string T5 { get; set; }
        public string T6 { get; set; }
        public string T7 { get; set; }
        public string T8 { get; set; }
        public string T9 { get; set; }

        public detDataClass(string t1 = null, string t2 = null, string t3 = null, string t4 = null, string t5 = null, string t6 = null, string t7 = null, string t8 = null, string t9 = null)
        {
            T1 = t1;
            T2 = t2;
            T3 = t3;
            T4 = t4;
            T5 = t5;
            T6 = t6;
            T7 = t7;
            T8 = t8;
            T9 = t9;
        }
    }

    public class Ledgerdetailservice
    {
        /// <summary>
        /// Subscribe before calling RequestLedgerdetailservice. Cancellation and errors raise
        /// nothing.
        /// </summary>
        public event Action<List<ledgerdetpoco>> CallbackLedgerdetailservice;

        private void SendRequest(string date, string excname, double paymentin)
        {
            string baseUrl = "https://reports.example/api/reports/1.2/";
            // Every part goes into the path as given. paymentin is formatted with the current
            // culture: 1500.5 appears as "1500.5" where the decimal separator is a dot, and as
            // "1500,5" where it is a comma.
            string endPoint = "/GetContractNotes/" + date + "/" + excname + "/" + paymentin.ToString();

            Uri uri = new Uri(baseUrl + endPoint);

            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                    client.Headers["platform"] = "TX3";
                    client.DownloadStringCompleted += (sender, e) =>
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
                            MyMessagebox.Show("Fetching Data Failed", "Operation Interrupted");
                        }
                        else
                        {
                            // Unlike the charges service, no empty-result check is made: "[]"
                            // yields an empty list and still raises the callback, while a reply
                            // that is not a JSON array shows a message instead.
                            List<ledgerdetpoco> jsonfeed;
                            try
                            {
                                // Each element is mapped to ledgerdetpoco through its JsonProperty
                                // names.
                                jsonfeed = JArray.Parse(e.Result).ToObject<List<ledgerdetpoco>>();
                            }
                            catch (Newtonsoft.Json.JsonException)
                            {
                                MyMessagebox.Show("Fetching Data Failed", "Operation Interrupted");
                                return;
                            }
                            CallbackLedgerdetailservice(jsonfeed);
                        }
                    };
                    // Returns immediately. The catch below covers only a WebException thrown while
                    // starting the download.
                    client.DownloadStringAsync(uri);
                }
            }
            catch (System.Net.WebException WebEx)
            {
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }
        public void RequestLedgerdetailservice(string date, string excname, double paymentin)
        {
            // init the request
            SendRequest(date, excname, paymentin);
        }

    }
}
