/*
 * Fetches the consolidated depository holdings for the logged-in session and hands them, as a list
 * of AllMyHoldings, to subscribers of CallbackAllShowMyHoldings. requestAllShowMyHoldings only
 * forwards to sendRequest. sendRequest sets a wait cursor on the main form, starts an asynchronous
 * download carrying the form's JWT and session cookie, and returns at once. The completion handler
 * then restores the cursor, handles cancellation and session expiry, parses the JSON array and
 * raises the event.
 */
using CommonClass;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace GALNOTIA
{
    public class AllMyHoldingService
    {
        // Declare an event using Action delegate
        public event Action<IList<AllMyHoldings>> CallbackAllShowMyHoldings;

        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(AllMyHoldingService));

        private void sendRequest()
        {
            try
            {
                frmMain.GInstance.Cursor = Cursors.WaitCursor;

                var url = new Uri("https://reports.tradinghost.example/reports/api/reports/1.2//ConsolidatedDpHoldings" + Utils.dateforfilter);

                using (WebClient client = new WebClient())
                {
                    // The token and session id are read from the main form when each request
                    // starts.
                    client.Headers[HttpRequestHeader.Authorization] = frmMain.GInstance.GetJWTToken();
                    client.Headers["platform"] = "TX3";
                    client.Headers.Add(HttpRequestHeader.Cookie, "JSESSIONID=" + frmMain.GInstance.JSessionID);
                    client.DownloadStringCompleted += delegate (object sender, DownloadStringCompletedEventArgs e)
                    {
                        // Reset before any branch so every outcome, including the early returns,
                        // restores the normal cursor.
                        frmMain.GInstance.Cursor = Cursors.Default;
                        if (e.Cancelled)
                        {
                            Logger.Error("Fetching Data Cancelled Operation Interrupted");
                            MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                            return;
                        }
                        if (e.Error != null)
                        {
                            // Only a message that Utils recognises as session expiry triggers the
                            // log-off path; any other error leaves the handler with no log entry
                            // and no callback.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                return;
                            }
                        }
                        else
                        {
                            var json = e.Result;

                            // The body must be a JSON array; an object or empty body is logged
                            // and the callback is not raised.
                            IList<AllMyHoldings> PositionPortfolio;
                            try
                            {
                                PositionPortfolio = JArray.Parse(json).ToObject<IList<AllMyHoldings>>(); ;
                            }
                            catch (Exception ex)
                            {
                                Logger.Error(ex.Message);
                                return;
                            }
                            CallbackAllShowMyHoldings.Invoke(PositionPortfolio);
                        }
                    };
                    client.DownloadStringAsync(url);
                }
            }
            catch (Exception ex)
            {
                // Catches failures only while building or starting the request; exceptions inside
                // the completion handler happen later, outside this block.
                Logger.Error(ex.Message);
            }
        }

        public void requestAllShowMyHoldings()
        {
            sendRequest();
        }
    }
}
