/*
 * Fetches subscription plan lists from the reports API as typed records. Each public method passes
 * a plan type to getResponse, which builds the endpoint from it, sends a blocking GET with the
 * session token and platform header, and parses the reply as a JSON array that the caller maps
 * onto its record list.
 */
using GALNOTIA;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.Serialization.Json;

namespace GALNOTIA
{
    public class SubscriptionPlanService
    {
        private JArray getResponse(String planType)
        {
            var baseUrl = "https://reports.example/api/reports/1.2/";
            

            JArray joA;

            // The plan type is the first part of the endpoint name, so "RateBased" requests
            // RateBasedRecordsForSubscription.
            var Request = "//" + planType + "RecordsForSubscription/";
            
            Uri uri = new Uri(baseUrl + Request);
           

            using (var client = new WebClient())
            {
                client.Headers[HttpRequestHeader.Authorization] = frmMain.GInstance.GetJWTToken();
                client.Headers["platform"] = "TX3";

                // Nothing here catches errors, so a network failure or a reply that is not a JSON
                // array throws to the caller.
                joA = JArray.Parse(client.DownloadString(uri));
                
            }
            return joA;
        }
        //Code to fetch subscription plans

        public List<ByRateSubscriptionRecordsPOCO> getRateBasedSubscriptionPlans()
        {
            var resposne = this.getResponse("RateBased");
            return resposne.ToObject<List<ByRateSubscriptionRecordsPOCO>>();
        }

        public List<ByVolumeSubscriptionRecordsPOCO> getVolumeBasedSubscriptionPlans() {
            var resposne = this.getResponse("VolBased");
            return resposne.ToObject<List<ByVolumeSubscriptionRecordsPOCO>>();
        }
    }
}
