/*
 * Fetches sector performance for an exchange through the main form's shared GetResponse helper and
 * hands the parsed list to subscribers of CallbackSectorPerformance. The call is synchronous, so
 * requestSectorPerformance returns only after the callback has run or the response was dropped. A
 * null response, a missing data.spLst or an empty list raises no callback, and any exception is
 * only logged.
 */
using log4net;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace GALNOTIA
{
    #region Data Structure
    /// <summary>
    /// One element of data.spLst. Json.NET fills these properties by matching their names to the
    /// JSON keys.
    /// </summary>
    public class SectorPerformancePOCO
    {
        public string nm { get; set; }
        public float nch { get; set; }
        public float pch { get; set; }
    }
    #endregion Data Structure

    public class SectorPerformanceService
    {
        #region Members
        private static readonly ILog Logger = LogManager.GetLogger(typeof(SectorPerformanceService));
        #endregion Members

        #region Callbacks
        public event Action<IList<SectorPerformancePOCO>> CallbackSectorPerformance;
        #endregion Callbacks

        #region Methods
        private void sendRequest(string exchange)
        {
            try
            {
                var response = frmMain.GInstance.StaticDataInstance.GetResponse($"https://api.broker.example/mw-content/content/market/sectorperformance/{exchange}", null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);
                if (response == null)
                {
                    return;
                }

                var jResonse = JObject.Parse(response);
                // The JObject indexer yields null for a missing key, so each level is checked
                // before going one level deeper.
                if (jResonse == null || jResonse["data"] == null || jResonse["data"]["spLst"] == null)
                {
                    return;
                }

                var sectorPerformance = jResonse["data"]["spLst"].ToObject<List<SectorPerformancePOCO>>();
                if (sectorPerformance != null && sectorPerformance.Count > 0)
                {
                    CallbackSectorPerformance.Invoke(sectorPerformance);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        public void requestSectorPerformance(string exchange)
        {
            sendRequest(exchange);
        }
        #endregion Methods
    }
}
