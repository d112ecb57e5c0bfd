/*
 * Builds an advance/decline URL for the given exchange, fetches it with a synchronous GET through
 * the shared static-data instance, and parses the reply as JSON. When "data.adList" has content,
 * it is converted to AdvanceDecline objects and passed to CallbackAdvanceDecline. Any exception,
 * including an unset callback, is logged and swallowed, so callers get no error signal.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using System.Runtime.CompilerServices;

namespace GALNOTIA
{
    public class AdvanceDeclineRatioService
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(AdvanceDeclineRatioService));

        /// <summary>
        /// Must be assigned before requestAdvanceDecline, because it is invoked without a null
        /// check.
        /// </summary>
        public Action<List<AdvanceDecline>> CallbackAdvanceDecline;

        void sendRequest(string exchange)
        {
            try
            {
                String url = String.Format("https://marketdata.example/content/market/advancedecline?exc={0}", exchange);
                JObject jsonRes = JObject.Parse(frmMain.GInstance.StaticDataInstance.GetResponse(url, "", GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false));

                // A missing "data" key gives a null token whose ToString throws, so that case is
                // logged, not alerted.
                if (string.IsNullOrEmpty(jsonRes["data"].ToString()) || string.IsNullOrEmpty(jsonRes["data"]["adList"].ToString()))
                {
                    MyMessagebox.Show("No Data Avaliable", "Alert", MessageBoxButtons.OK);
                }
                else
                {
                    CallbackAdvanceDecline(jsonRes["data"]["adList"].ToObject<List<AdvanceDecline>>());
                }

            }
            catch (Exception ex)
            {
                Logger.Error("AdvanceDeclineRatioService- sendRequest- " + ex.ToString());
            }
        }

        public void requestAdvanceDecline(String exchange)
        {
            sendRequest(exchange);
        }
    }
}
