/*
 * Fetches rate-based consumption records for one subscription reference from a reports web API and
 * turns the JSON array reply into a list of SPLConsuption objects.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace GALNOTIA
{
    public class GetSPCData
    {
        private JArray getResponse(string refId)
        {

            String apiURL = "https://reports.brokerage.example/ewreports/api/reports/1.2/";

            String controller = "/RateBasedConsumptionForSubscription/" + refId;

            Uri uriToQuery = new Uri(apiURL + controller);

            String sResult;
            JArray resp;


            using (System.Net.WebClient _webClient = new System.Net.WebClient())
            {
                // The token is read from the main form on every call, and the download is
                // synchronous, so the calling thread waits for the reply.
                _webClient.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                _webClient.Headers["platform"] = "TX3";
                sResult = _webClient.DownloadString(uriToQuery);



                // Parsing throws if the reply is not a JSON array.
                resp = JArray.Parse(sResult);
            }

                return resp;
        }

        public List<SPLConsuption> getRateBasedSubscriptionConsum(string refid)
        {
            // Exceptions from the download or the parse propagate to the caller.
            return getResponse(refid).ToObject<List<SPLConsuption>>();
        }
    }
}
