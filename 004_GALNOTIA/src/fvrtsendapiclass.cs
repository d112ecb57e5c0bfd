/*
 * Sends one HTTP request with account headers taken from the main form, writes req as the JSON
 * body when it is given, and returns the response body as text. A failure is logged with the URL
 * instead of being thrown.
 */
using log4net;
using System;
using System.IO;
using System.Net;

namespace GALNOTIA
{
    public static class fvrtsendapiclass
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(GetStaticData));
        public static string fvrtsendapi(string url, string req, string method)
        {
            String apicall = String.Empty;
            try
            {
                HttpWebResponse webresponce = null;
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                // Each request carries the app key and account code from frmMain.GInstance plus
                // the fixed account type "EQ".
                httpWebRequest.Headers["AppIdKey"] = frmMain.GInstance.appidkey;
                httpWebRequest.Headers["accCode"] = frmMain.GInstance.AccID;
                httpWebRequest.Headers["accType"] = "EQ";
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = method;
                // A body is written only when req is non-null, so callers pass null for requests
                // without a body.
                if (req != null)
                {
                    using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(httpWebRequest.GetRequestStream()))
                    {
                        streamWriter.Write(req);
                    }
                }
                webresponce = (HttpWebResponse)httpWebRequest.GetResponse(); 
                using (StreamReader reader = new StreamReader(webresponce.GetResponseStream()))
                {
                    apicall = reader.ReadToEnd();
                    httpWebRequest.Abort();
                }
                webresponce.Close(); ;
                return apicall;
            }
            catch (Exception ex)
            {
                Logger.Error(url + ex.Message + ex.StackTrace);
                // The caller gets whatever text was read, which is empty unless the failure came
                // after ReadToEnd.
                return apicall;
            }
        }
    }
    #region Api Request class

    public class AddFavsfvrt
    {
        public int rank { get; set; }
        public string sid { get; set; }
    }
    #endregion Api Request class
}
