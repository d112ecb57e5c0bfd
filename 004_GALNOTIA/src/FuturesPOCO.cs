/*
 * Holds an empty FuturesPOCO class and Premiumdiscresponse, which fetches premium/discount rows
 * for one expiry and passes them to PrimiumDisc. requestPremiumdisc forwards to sendRequest.
 * sendRequest resolves the expiry label to a date from the cached NIFTY index-future keys and
 * sends it as the exp query parameter. The asynchronous completion handler raises the event, while
 * cancellation, download errors and server error objects end in a message box instead.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;

namespace GALNOTIA
{
    public class FuturesPOCO
    {
    }

    public class Premiumdiscresponse
    {
        //new api added for PremiumDiscount Data

        public event Action<System.Collections.Generic.IList<PremiumDiscountpoco>> PrimiumDisc;

        void sendRequest(string statistic, string expiry, string indicator)
        {

            var url = new Uri("https://nd.broker.example/mw-content/content/future/premiumdiscount");
            using (WebClient client = new WebClient())
            {


                // Labels pick from the ascending expiry list by position: "Current Month" takes
                // index 0, "Next Month" index 1 and anything else index 2. When fewer dates are
                // cached than that index needs, ElementAt throws ArgumentOutOfRangeException.
                switch (expiry)
                {
                    case "Current Month":
                        var dic = new List<DateTime>();
                        var dist = new List<string>();
                        // Each key goes through DateTime.Parse, so an unparsable key throws
                        // FormatException before the request is built.
                        ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                        dic.Sort();
                        foreach (var expiryDate in dic)
                        {
                            // The format string puts a space on each side of the date, so the
                            // value reads " yyyy-MM-dd " until the Trim on the exp query parameter
                            // removes both spaces.
                            dist.Add(String.Format("{0: yyyy-MM-dd }", DateTime.Parse(expiryDate.ToString())));
                        }
                        expiry = dist.ElementAt(0);
                        break;
                    case "Next Month":
                        var dic1 = new List<DateTime>();
                        var dist1 = new List<string>();
                        ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic1.Add(DateTime.Parse(n)); });
                        dic1.Sort();
                        foreach (var expiryDate in dic1)
                        {
                            dist1.Add(String.Format("{0: yyyy-MM-dd }", DateTime.Parse(expiryDate.ToString())));
                        }
                        expiry = dist1.ElementAt(1);
                        break;
                    default:
                        var dic2 = new List<DateTime>();
                        var dist2 = new List<string>();
                        ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic2.Add(DateTime.Parse(n)); });
                        dic2.Sort();
                        foreach (var expiryDate in dic2)
                        {
                            dist2.Add(String.Format("{0: yyyy-MM-dd }", DateTime.Parse(expiryDate.ToString())));
                        }
                        expiry = dist2.ElementAt(2);
                        break;
                }

                client.Headers["AppIdKey"] = frmMain.GInstance.appidkey;
                client.QueryString.Add("exp", expiry.Trim());
                // The handler is subscribed before DownloadStringAsync, and the response headers
                // go to Utils.Check_Assign_AppIdKey ahead of the cancellation and error checks.
                client.DownloadStringCompleted += (sender, e) =>
                {
                    Utils.Check_Assign_AppIdKey(client.ResponseHeaders);

                    if (e.Cancelled)
                    {
                        MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
                        return;
                    }
                    if (e.Error != null)
                    {
                        MyMessagebox.Show(string.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select(E => E.Message)), "Error fetching data");
                        return;
                    }
                    var res = JObject.Parse(e.Result);
                    var token = res["data"];
                    // No data node means an error object came back; errMsg is shown under an errCd
                    // caption and PrimiumDisc is not raised. Otherwise rows are read from data.pd.
                    if (token is null)
                    {
                        token = JObject.Parse(e.Result)["error"];
                        MyMessagebox.Show(token["errMsg"].ToString(), token["errCd"].ToString());
                        return;
                    }
                    PrimiumDisc(token["pd"].ToObject<System.Collections.Generic.List<PremiumDiscountpoco>>());
                };
                client.DownloadStringAsync(url);

            }
        }

        public void requestPremiumdisc(String Statistic, String Expiry, String indicator)
        {
            sendRequest(Statistic, Expiry, indicator);
        }

    }

}
