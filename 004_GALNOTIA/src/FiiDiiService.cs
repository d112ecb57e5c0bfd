/*
 * Fetches market data for one fii type from an HTTP endpoint and returns its monthly, daily or
 * yearly section as FiiDiiData. Each public getter calls getResponse afresh and then picks its own
 * section of the shared JSON shape. Failures are logged and turned into null instead of being
 * thrown, so callers must check for null.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Linq;

namespace GALNOTIA
{
    internal class BadResponseException : Exception
    {
        public string errorCode;
        public BadResponseException(string errCode)
        {
            this.errorCode = errCode;
        }
    }

    public class FiiDiiService
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(FiiDiiService));


        /// <summary>
        /// Puts fiiType into the ct query value. It returns null both when GetResponse yields null
        /// and when the fetch or JSON parse throws, so callers cannot tell these cases apart.
        /// </summary>
        private JObject getResponse(string fiiType)
        {
            try
            {
                string endPoint = string.Format("https://marketdata.example/content/market/fiidii?ct={0}", fiiType);
                string responseData = frmMain.GInstance.StaticDataInstance.GetResponse(endPoint, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);
                if (responseData == null)
                {
                    return null;
                }
                return JObject.Parse(responseData);
            }
            catch (Exception ex)
            {
                Logger.Error("FiiDii- sendRequest- " + ex.ToString());
                return null;
            }
        }
        public FiiDiiData getFiiDiiMonthly(string fiiType)
        {
            try
            {
                JObject jObject = getResponse(fiiType);
                // A missing "data" or "monthly" key makes its indexer return null, so the method
                // falls through to null. A "data" value that is not an object makes indexing
                // throw, which the catch also turns into null.
                if (jObject != null && jObject["data"] != null && jObject["data"]["monthly"] != null)
                {
                    return jObject["data"]["monthly"].ToObject<FiiDiiData>();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

            return null;
        }

        public FiiDiiData getFiiDiiDaily(string fiiType)
        {
            try
            {
                JObject jObject = getResponse(fiiType);
                if (jObject != null && jObject["data"] != null && jObject["data"]["daily"] != null)
                {
                    FiiDiiData fiiDiiData = jObject["data"]["daily"].ToObject<FiiDiiData>();
                    // Keeps at most the first 12 entries of each list, so 30 become 12 and 5 stay
                    // 5. A null list makes Take throw, and the method then returns null.
                    fiiDiiData.price = fiiDiiData.price.Take(12).ToList();
                    fiiDiiData.timeTick = fiiDiiData.timeTick.Take(12).ToList();
                    return fiiDiiData;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        public FiiDiiData getFiiDiiYearly(string fiiType)
        {
            try
            {
                JObject jObject = getResponse(fiiType);
                if (jObject != null && jObject["data"] != null && jObject["data"]["yearly"] != null)
                {
                    return jObject["data"]["yearly"].ToObject<FiiDiiData>();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

            return null;
        }
    }
}
