/*
 * Fetches contract notes or statements for a date range, statement type and segment with an HTTP
 * GET, and delivers them as a list of ContractNotesandStatementsPOCO.
 * RequestContractNotesandStatements forwards its four strings to SendWebRequest, which puts them
 * into the URL path, adds the JWT and platform headers, and starts an asynchronous download. On
 * completion, cancellation shows a message and a session-expiry error flags the session and logs
 * off. Other errors are logged through log4net and shown. A successful body is parsed as a JSON
 * array and passed to CallbackContractNotesStatements.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;

namespace GALNOTIA
{
    public class ContractNotesStatementsService
    {
        /// <summary>
        /// Raised with the parsed list on success, including an empty list when the server returns
        /// an empty array.
        /// </summary>
        public event Action<List<ContractNotesandStatementsPOCO>> CallbackContractNotesStatements;
        /// <summary>
        /// One logger, named after this type, is shared by all instances.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ContractNotesStatementsService));

        private void SendWebRequest(string dateFrom, string dateTo, string statementType, string segment)
        {
            string host = "https://reports.example/ewreports/api/reports/1.2/";
            // With dateFrom a, dateTo b, statementType S and segment G, the path is
            // /Statements/a/b/S/G. The values are inserted unencoded, so a slash inside any of
            // them adds an extra path segment.
            string strPath = "/Statements/" + dateFrom + "/" + dateTo + "/" + statementType + "/" + segment;

            var target = new Uri(host + strPath);

            try
            {
                using (var client = new WebClient())
                {
                    client.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                    client.Headers["platform"] = "TX3";
                    client.DownloadStringCompleted += delegate (object sender, DownloadStringCompletedEventArgs e)
                    {
                        if (e.Cancelled)
                        {
                            MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                            return;
                        }
                        else if (e.Error != null)
                        {
                            // A session-expiry error marks the session expired and logs the user
                            // off. Any other error is logged and shown to the user.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                return;
                            }
                            // Message and stack trace are joined with no separator into one log
                            // entry.
                            Logger.Error(e.Error.Message + e.Error.StackTrace);
                            MyMessagebox.Show("Fetching Data Failed", "Operation Interrupted");
                        }
                        else
                        {
                            // The body must be a JSON array, or JArray.Parse throws inside this
                            // handler. Unlike the cost and dividend services, this one has no "[]"
                            // check, so an empty reply still reaches subscribers.
                            CallbackContractNotesStatements(JArray.Parse(e.Result).ToObject<List<ContractNotesandStatementsPOCO>>());

                        }
                    };

                    // Starts the GET and returns at once. The list is delivered later by the
                    // handler above.
                    client.DownloadStringAsync(target);
                }
            }
            catch (WebException webex)
            {
                // Only a WebException thrown while the download is being started reaches this
                // catch. It is logged before the message is shown.
                Logger.Error(webex.Message + webex.StackTrace);
                MyMessagebox.Show("Check your internet connection", "No Connection");
            }
        }
        public void RequestContractNotesandStatements(string dateFrom, string dateTo, string statementType, string segment)
        {
            SendWebRequest(dateFrom, dateTo, statementType, segment);
        }
    }
}
