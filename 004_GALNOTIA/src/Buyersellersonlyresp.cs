/*
 * Issues one asynchronous GET per request and hands the parsed rows to subscribers through an
 * event instead of a return value. requestBuyersSellers calls sendRequest, which builds the query,
 * attaches the completion handler and starts the download; the handler checks the outcome,
 * extracts the row array and converts it into Buysellpoco items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace GALNOTIA
{
    /// <summary>
    /// Fetches the buyers-only ("hc") or sellers-only ("lc") list from the content service
    /// (GAPI.Buyersellrsonly) and raises CallbackBuysell with its rows. The query follows the other
    /// market lists (idx, ped); the rows are the list found under "data".
    /// </summary>
    public class Buyersellersonlyresp
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(Buyersellersonlyresp));

        public event Action<IList<Buysellpoco>> CallbackBuysell;

        private void sendRequest(string index, string exchange, string period, string statistic)
        {
            // Both values are URL-escaped and a null period becomes an empty ped value; a null
            // index makes Uri.EscapeDataString throw ArgumentNullException before any request is
            // made.
            var uri = new Uri(GAPI.Buyersellrsonly + "?idx=" + Uri.EscapeDataString(index) + "&ped=" + Uri.EscapeDataString(period ?? string.Empty));
            using (var client = new WebClient())
            {
                client.Headers["AppIdKey"] = frmMain.GInstance.appidkey;
                // The handler is attached before DownloadStringAsync starts, so a fast completion
                // cannot be missed.
                client.DownloadStringCompleted += (sender, e) =>
                {
                    try
                    {
                        // The response headers are passed on before the cancel and error checks,
                        // so this step runs for every completed request.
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
                        JToken data = JObject.Parse(e.Result)["data"];
                        // Accepts data either as an array or as an object holding one; for
                        // {"data":{"rows":[...]}} the rows array is taken, and with several array
                        // properties only the first in document order is used.
                        JArray rows = data as JArray ?? (data as JObject)?.Properties().Select(p => p.Value).OfType<JArray>().FirstOrDefault();
                        if (rows == null || rows.Count == 0)
                        {
                            MyMessagebox.Show("No Data Avaliable", "Alert", System.Windows.Forms.MessageBoxButtons.OK);
                            return;
                        }
                        // Subscribers run inside the try, so an exception from a handler is logged
                        // here instead of reaching the caller; with no subscribers the parsed rows
                        // are discarded.
                        CallbackBuysell?.Invoke(rows.ToObject<IList<Buysellpoco>>());
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }
                };
                client.DownloadStringAsync(uri);
            }
        }

        /// <summary>
        /// Returns at once, before any data arrives; results come only through CallbackBuysell.
        /// </summary>
        public void requestBuyersSellers(string index, string exchange, string period, string statistic)
        {
            sendRequest(index, exchange, period, statistic);
        }
    }
}
