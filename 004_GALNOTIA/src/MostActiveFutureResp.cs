/*
 * Fetches the most active stock futures for an expiry and delivers the parsed rows to
 * MostActivefuture. requestMostActiveFuture forwards to sendRequest. sendRequest fixes the
 * instrument segment, resolves the expiry label against the sorted NIFTY index-future expiries
 * from ContractFileCaching, and downloads asynchronously. The completion handler shows a message
 * box on cancellation, failure or a server error object, and otherwise raises the event.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace GALNOTIA
{
    public class MostActiveFutureResp
    {
        //Most Active Futures
        public event Action<System.Collections.Generic.IList<MostActiveFuturePOCO>> MostActivefuture;

        void sendRequest(string statistic, string expiry, string indicator)
        {
            // Whatever indicator the caller passes is replaced, so the path always names FUTSTK.
            indicator = "FUTSTK";
            // "Current Month" takes the earliest sorted expiry, "Next Month" the second and any
            // other label the third. ElementAt throws ArgumentOutOfRangeException when the list is
            // shorter than that.
            if (expiry.Equals("Current Month"))
            {
                var dic = new List<DateTime>();
                var dist = new List<string>();
                // Keys that DateTime.Parse cannot read throw FormatException before any request is
                // made.
                ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                dic.Sort();
                foreach (var item in dic)
                {
                    dist.Add(String.Format("{0:yyyy-MM-dd}", DateTime.Parse(item.ToString())));
                }
                expiry = dist.ElementAt(0);
            }
            else if (expiry.Equals("Next Month"))
            {
                var dic = new List<DateTime>();
                var dist = new List<string>();
                ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                dic.Sort();
                foreach (var item in dic)
                {
                    dist.Add(String.Format("{0:yyyy-MM-dd}", DateTime.Parse(item.ToString())));
                }
                expiry = dist.ElementAt(1);
            }
            else
            {
                var dic = new List<DateTime>();
                var dist = new List<string>();
                ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                dic.Sort();
                foreach (var item in dic)
                {
                    dist.Add(String.Format("{0:yyyy-MM-dd}", DateTime.Parse(item.ToString())));
                }
                expiry = dist.ElementAt(2);
            }

            // The resulting path ends in mostactive/FUTSTK/ followed by the expiry formatted as
            // yyyy-MM-dd.
            var url = new Uri("https://nd.broker.example/mw-content/content/future/mostactive/" + indicator + "/" + expiry);
            using (WebClient client = new WebClient())
            {
                client.Headers["AppIdKey"] = frmMain.GInstance.appidkey;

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
                    // A missing data node means an error object: errMsg is shown with errCd as the
                    // caption and the event is skipped.
                    if (token is null)
                    {
                        token = JObject.Parse(e.Result)["error"];
                        MyMessagebox.Show(token["errMsg"].ToString(), token["errCd"].ToString());
                        return;
                    }
                    // The event is invoked without a null check, so a handler must be attached
                    // before the reply arrives; rows come from data.lst.
                    MostActivefuture(token["lst"].ToObject<System.Collections.Generic.List<MostActiveFuturePOCO>>());

                };
                client.DownloadStringAsync(url);
            }
        }
        public void requestMostActiveFuture(String Statistic, String Expiry, String indicator)
        {
            sendRequest(Statistic, Expiry, indicator);
        }

    }
}
