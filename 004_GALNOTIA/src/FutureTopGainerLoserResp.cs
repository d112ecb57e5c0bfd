/*
 * Fetches the top gaining or losing stock futures for a chosen expiry and hands the parsed rows to
 * subscribers of callbackFuturesTopGainerLoser. requestTopGainerLoserFuture forwards to
 * sendRequest. sendRequest turns the expiry label into a date taken from the cached NIFTY
 * index-future contract keys, turns the statistic into a gainers or losers path segment, and
 * starts an asynchronous download. The completion handler shows a message box on cancellation, a
 * transport error or a server error object, and otherwise raises the event with the deserialized
 * rows.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace GALNOTIA
{
    public class FutureTopGainerLoserResp
    {
        //Top Gainer API pracces
        public event Action<System.Collections.Generic.IList<FuturesTopGainerLoserPOCO>> callbackFuturesTopGainerLoser;
        void sendRequest(string statistic, string expiry, string indicator)
        {
            // Labels pick an expiry by position in the ascending list of contract dates: "Current
            // Month" takes index 0, "Next Month" index 1 and any other text index 2. If fewer
            // dates are cached than the chosen index needs, ElementAt throws
            // ArgumentOutOfRangeException.
            if (expiry.Equals("Current Month"))
            {
                var dic = new List<DateTime>();
                var dist = new List<string>();
                // Every key must parse with DateTime.Parse, otherwise FormatException stops the
                // request before any download starts.
                ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                dic.Sort();
                foreach (var item in dic)
                {
                    // Formatting as yyyy-MM-dd gives the date text that is placed directly into
                    // the URL path.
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

            // The incoming indicator value is replaced here; only the exact text "Top Gainer"
            // selects gainers, and every other statistic selects losers.
            if (statistic.Equals("Top Gainer"))
            {
                indicator = "gainers/FUTSTK/";
            }
            else
            {
                indicator = "losers/FUTSTK/";
            }
            var url = new Uri("https://nd.broker.example/mw-content/content/future/" + indicator + expiry);
            using (WebClient client = new WebClient())
            {
                client.Headers["AppIdKey"] = frmMain.GInstance.appidkey;

                // The handler is attached before DownloadStringAsync so completion is not missed,
                // and it hands the response headers to Utils.Check_Assign_AppIdKey before checking
                // the outcome.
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

                    if (statistic.Equals("Top Gainer"))
                    {
                        var res = JObject.Parse(e.Result);

                        // A missing data node means the server sent an error object instead; its
                        // errMsg is shown with errCd as the caption and no event is raised.
                        var token = res["data"];
                        if (token is null)
                        {
                            token = JObject.Parse(e.Result)["error"];
                            MyMessagebox.Show(token["errMsg"].ToString(), token["errCd"].ToString());
                            return;
                        }
                        // The event is invoked without a null check, so a handler must be attached
                        // before the reply arrives; rows come from data.lst.
                        callbackFuturesTopGainerLoser(token["lst"].ToObject<System.Collections.Generic.List<FuturesTopGainerLoserPOCO>>());

                    }
                    else
                    {
                        // The losers branch parses the reply the same way as the gainers branch,
                        // reading rows from data.lst.
                        var res = JObject.Parse(e.Result);

                        var token = res["data"];
                        if (token is null)
                        {
                            token = JObject.Parse(e.Result)["error"];
                            MyMessagebox.Show(token["errMsg"].ToString(), token["errCd"].ToString());
                            return;
                        }
                        callbackFuturesTopGainerLoser(token["lst"].ToObject<System.Collections.Generic.List<FuturesTopGainerLoserPOCO>>());

                    }

                };
                client.DownloadStringAsync(url);
            }
        }
        public void requestTopGainerLoserFuture(String Statistic, String Expiry, String indicator)
        {
            sendRequest(Statistic, Expiry, indicator);
        }

    }
}
