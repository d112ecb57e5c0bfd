/*
 * Fetches a 52-week high or low list for an index from a market-data web endpoint and passes it to
 * subscribers through one of two events. RequestFifty2High and RequestFifty2Low both call
 * SendRequest with "high" or "low", and that word picks both the URL path segment and which event
 * fires. The download is asynchronous, so results arrive later in the completion handler, which
 * shows message boxes for cancellation, transport errors or a missing payload instead of raising
 * an event.
 */
using log4net;
using GALNOTIA;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace GALNOTIA
{
    public class Fifty2HighLowService
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(Fifty2HighLowService));
        /// <summary>
        /// Receives the deserialized data.yrHghLw array, and is raised only when both keys are
        /// present in the response.
        /// </summary>
        public event Action<IList<Fifty2HighLowPOCO>> CallbackFifty2High;
        public event Action<IList<Fifty2HighLowPOCO>> CallbackFifty2Low;
        private void SendRequest(string index , string exchange, string typ)
        {
            try
            {
                Logger.Debug("SendRequest - IN");

                // For example, index "X" with typ "low" gives the path yearhighlow/X/low.
                Uri requestUri = new Uri(string.Format("https://api.broker.example/content/market/yearhighlow/{0}/{1}", index, typ));

                Logger.Info("FiftyWeekHighLow - Request Url - " + requestUri);

                using (WebClient web = new WebClient())
                {
                    // The key is read from the shared main form instance and trimmed before
                    // sending.
                    web.Headers.Add("AppIdKey", frmMain.GInstance.appidkey.Trim());
                    web.Headers["Content-Type"] = "application/json";

                    web.DownloadStringCompleted += (sender, e) =>
                    {

                        try
                        {
                            if (e.Cancelled)
                            {
                                MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                            }
                            else if (e.Error != null)
                            {
                                MyMessagebox.Show(string.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message)), "Error fetching data");
                            }
                            else
                            {
                                Logger.Info("TopGainerLooser - Response - " + e.Result);

                                JObject jsonObj = JObject.Parse(e.Result);

                                // Either key missing counts as no data, but an empty array passes
                                // and raises the event with an empty list.
                                if (jsonObj["data"] is null || jsonObj["data"]["yrHghLw"] is null)
                                {
                                    MyMessagebox.Show("No Data Avaliable", "Alert", MessageBoxButtons.OK);

                                }
                                else
                                {
                                    // The comparison is exact and case-sensitive, and anything
                                    // other than "high" raises the low event.
                                    if (typ.Equals("high"))
                                    {
                                        CallbackFifty2High(jsonObj["data"]["yrHghLw"].ToObject<IList<Fifty2HighLowPOCO>>());
							}
							else
							{
								CallbackFifty2Low(jsonObj["data"]["yrHghLw"].ToObject<IList<Fifty2HighLowPOCO>>());
							}
						
							}
							

							

							}

						}
						catch (Exception ex)
						{
							// Failures in parsing, deserialization or a subscriber are only logged
							// here.
							Logger.Error("Webclient - " + ex);
						}
					};

                    // This call returns at once, so the OUT log below is written before any
                    // response arrives.
                    web.DownloadStringAsync(requestUri, "GET");

                }

                Logger.Debug("SendRequest - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());

            }
        }

        public void RequestFifty2Low(string index, string exchange)
        {
            SendRequest(index, exchange, "low");
        }
        public void RequestFifty2High(string index, string exchange)
        {
            SendRequest(index, exchange, "high");
        }
    }
}
