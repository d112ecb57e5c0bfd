/*
 * Fetches the financial years from a reports web API as a JSON array and maps them to
 * FinancialYearPOCO objects. getFinancialYears calls getResponse, which sends a GET request with
 * the JWT from frmMain.GInstance and a platform header. Network failures are logged and shown to
 * the user, and then an empty list is returned.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALNOTIA
{
    public class FinancialYearsService
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(FinancialYearsService));
        private Newtonsoft.Json.Linq.JArray getResponse()
        {
            string Url = "https://reports.example/ewreports/api/reports/1.2/";
            Newtonsoft.Json.Linq.JArray JAResponse;
            string sPath = "/FinancialYears";
            using (System.Net.WebClient webClient = new System.Net.WebClient())
            {
                webClient.Headers["Authorization"] = frmMain.GInstance.GetJWTToken();
                webClient.Headers["platform"] = "TX3";

                Uri FullURI = new Uri(Url + sPath);
                // The body must be a JSON array; a parse error is not a WebException, so it passes
                // through getFinancialYears uncaught.
                JAResponse = Newtonsoft.Json.Linq.JArray.Parse(webClient.DownloadString(FullURI));
            }
            return JAResponse;
        }
        public List<FinancialYearPOCO> getFinancialYears()
        {
            try
            {
                return getResponse().ToObject<List<FinancialYearPOCO>>();
            }
            catch (System.Net.WebException we)
            {
                Logger.Error(we.Message + we.StackTrace);
                MyMessagebox.Show(string.Join(Environment.NewLine, Utils.GetAllExceptions(we).Select(E => E.Message)), "Error fetching data");
            }
            // Reached only after a WebException, so callers get an empty list rather than null.
            return new List<FinancialYearPOCO>();
        }
    }
}
