/*
 * Fetches one kind of margin trading file from a remote HTTP endpoint and passes the parsed rows
 * to subscribers. requestintraday forwards a file type to sendRequest. sendRequest sets an
 * authorization token and a platform header, adds the type as a query parameter, and starts an
 * asynchronous download. When the download finishes, the handler does one of three things: reports
 * a cancellation; logs off on an expired session or shows other errors; or parses the JSON and
 * raises the event that matches the requested type.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using log4net;

namespace GALNOTIA
{
    public class GetData
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(GetData));

        /// <summary>
        /// Each event carries the rows for one file type, and a request raises only the event whose
        /// type string matched.
        /// </summary>
        public event Action<IList<Intradaydata>> CallbackIntroday;
        public event Action<IList<Collateraldata>> CallbackCollateraldata;
        public event Action<IList<FnoMargindata>> CallbackFnomargindata;
        public event Action<IList<Currenydata>> CallbackCurrencydata;
        public event Action<IList<Mtfdata>> Callbackmtfdata;



        private void sendRequest(string filetype)
        {
            try
            {
                Uri URL = new Uri(@"https://api.broker.example/api/margintradingfiles/getdata");
                using (var client = new System.Net.WebClient())
                {

                    // The token is read from the main form when the request is built, so each
                    // request carries whatever token is current at that moment.
                    client.Headers["Authorization"] = (frmMain.GInstance.GetJWTToken());
                    client.Headers["platform"] = "TX3";

                    client.QueryString.Add("filetype", filetype.Trim());
                    // The handler is attached before DownloadStringAsync is called, so the
                    // completion of this download reaches it.
                    client.DownloadStringCompleted += (sender, e) =>
                    {

                        if (e.Cancelled)
                        {
                            MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                        }
                        else if (e.Error != null)
                        {
                            // A session-expiry error is neither logged nor shown: it flags the
                            // session as expired, triggers the log-off listener, and leaves the
                            // handler.
                            if (Utils.HasSessionExpired(e.Error.Message.ToString()))
                            {
                                frmMain.GInstance.SESSION_EXPIRED = true;
                                frmMain.GInstance.StaticDataInstance_LogOffListener(true, new EventArgs());
                                return;
                            }
                            Logger.Error("Margin Files - " + e.Error.Message + e.Error.StackTrace);
                            MyMessagebox.Show(e.Error.Message, "Fetching Data Failed");
                        }
                        else
                        {
                            // This runs after sendRequest has returned, so the outer try/catch
                            // does not cover parsing or the callbacks.
                            var json = JObject.Parse(e.Result);
                            if (json == null)
                            {
                                MyMessagebox.Show(json["infoID"].ToString(), "Bad Response");
                                return;
                            }

                            // Comparisons are case-sensitive, and an unlisted type raises no
                            // event. For example, "fno" reads the "fnoMargindata" array and raises
                            // CallbackFnomargindata.
                            if (filetype.Equals("intraday"))
                            {
                                var result = json["intradaydata"].ToObject<List<Intradaydata>>();
                                CallbackIntroday(result);

                            }
                            else if(filetype.Equals("collateral"))
                            {

                                var result = json["collateraldata"].ToObject<List<Collateraldata>>();
                                CallbackCollateraldata(result);
                            }
                            else if (filetype.Equals("fno"))
                            {

                                var result = json["fnoMargindata"].ToObject<List<FnoMargindata>>();
                                CallbackFnomargindata(result);
                            }
                            else if (filetype.Equals("currency"))
                            {

                                var result = json["currenydata"].ToObject<List<Currenydata>>();
                                CallbackCurrencydata(result);
                            }
                            else if (filetype.Equals("mtf"))
                            {

                                var result = json["mtfdata"].ToObject<List<Mtfdata>>();
                                Callbackmtfdata(result);
                            }



                        }
                    };

                    // Starts the download and returns at once; the results arrive later through
                    // the handler above.
                    client.DownloadStringAsync(URL);

                }
            }
            catch (Exception e)
            {
                // This catch only sees failures that happen while the request is being built and
                // started, such as an error while getting the token.
                Logger.Error("Margin Files - " + e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// Any of the five file types can be passed here, not only intraday.
        /// </summary>
        public void requestintraday(string filetype)
        {

            sendRequest(filetype);
        }
    }
}
