using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GALNOTIA
{
    /// <summary>
    /// Status loads run after login. ExchangeMsg fetches the day's exchange messages (GAPI.ExchangeLogs)
    /// and lists them in the message log's Exchange tab. The reply's field names are not known from the
    /// tree, so each entry of the list it holds is shown as its values joined with " | ".
    /// </summary>
    public static class AllStatus
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(AllStatus));

        public static void ExchangeMsg()
        {
            try
            {
                string reply = frmMain.GInstance.StaticDataInstance.GetResponse(GAPI.ExchangeLogs, null, GetStaticData.Methods.GET, true, false, false, false, 2000000, false, false, false, true, false, false);
                if (string.IsNullOrEmpty(reply))
                {
                    return;
                }
                JToken root = JToken.Parse(reply);
                JArray messages = root as JArray ?? root.SelectTokens("..*").OfType<JArray>().FirstOrDefault();
                if (messages == null)
                {
                    return;
                }
                foreach (JToken message in messages)
                {
                    string text = message.Type == JTokenType.Object
                        ? string.Join(" | ", ((JObject)message).Properties().Select(p => p.Value.ToString()))
                        : message.ToString();
                    frmMain.GInstance.ctlmsgs_instance.DisplayError(text, OutputListViewLog.OutputIcon.Info, "EXCHANGE");
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
