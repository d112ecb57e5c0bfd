/*
 * Posts a JSON request for global advance/decline data to a markets web service and passes the
 * parsed result to a subscriber. The public entry method starts an asynchronous upload. The
 * completion handler then handles response headers through Utils and reports cancellation,
 * transport errors or a nonzero infoID in a message box. Otherwise it deserializes
 * response.data.advDec.data and invokes the callback, which must be assigned before a request
 * completes.
 */
using CommonClass;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net;

namespace GALNOTIA
{
    class MarketsOverviewService
    {
        /// <summary>
        /// Receives the deserialized result, called from the completion handler only when infoID is
        /// "0".
        /// </summary>
        public Action<AdvanceDeclineOld> CallbackGlobalAdvanceDecline;
        private void sendRequest()
        {
            System.Uri urlSerivce = new Uri("https://markets.broker.example/services/Markets/MarketsOverview/1.0.0");
            // Wraps the application id, two fixed code values and default parameters into the
            // nested payload that becomes the POST body.
            var requestGlobalAdvanceDecline = new request_payload1<RequestPayload<string, string, char, AdvanceDeclineParameters>>(new RequestPayload<string, string, char, AdvanceDeclineParameters>(frmMain.GInstance.APPID, "X", 'U', new AdvanceDeclineParameters()));
            string globalAdvanceDecline_payload = JsonConvert.SerializeObject(requestGlobalAdvanceDecline);

            using (WebClient client = new WebClient())
            {
                // Attach an event handler for the completed event. 
                client.UploadStringCompleted += new UploadStringCompletedEventHandler((sender, e) =>
                {
                    // Runs first in the handler, before cancellation and errors are examined.
                    Utils.Check_Assign_AppIdKey(client.ResponseHeaders);

                    #region Show Error Message if fail fetching data
                    if (e.Cancelled)
                    {
                        MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                        return;
                    }
                    if (e.Error != null)
                    {
                        // Joins the messages of the error and the nested exceptions gathered by
                        // Utils, one per line.
                        MyMessagebox.Show(String.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message)), "Error fetching data");
                        return;
                    }
                    #endregion

                    #region Response Parsing
                    JObject GlobalAdvanceDeclinedataobj = JObject.Parse(e.Result);

                    // Any infoID other than "0" is shown with infoMsg as text and the id as
                    // caption, and the callback is skipped.
                    if (!GlobalAdvanceDeclinedataobj["response"]["infoID"].ToString().Equals("0"))
                    {
                        MyMessagebox.Show(GlobalAdvanceDeclinedataobj["response"]["infoMsg"].ToString(), GlobalAdvanceDeclinedataobj["response"]["infoID"].ToString());
                        return;
                    }

                    CallbackGlobalAdvanceDecline(GlobalAdvanceDeclinedataobj["response"]["data"]["advDec"]["data"].ToObject<AdvanceDeclineOld>());

                    #endregion
                });

                // Returns at once, and the result arrives through the handler above.
                client.UploadStringAsync(urlSerivce, "POST", globalAdvanceDecline_payload);

            };

        }

        /// <summary>
        /// Each call sends a new, independent request.
        /// </summary>
        public void requestAdvanceDecline()
        {
            sendRequest();
        }

    }




}
