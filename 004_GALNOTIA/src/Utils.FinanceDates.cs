/*
 * Loads period boundary dates (current and previous month, year and quarter) from a reports
 * service into shared static fields of Utils, and resets several UI option flags to fixed
 * defaults. FinanceDates reports success as a bool instead of throwing, so callers should check it
 * before relying on the date fields.
 */
using System;
using Newtonsoft.Json;
namespace GALNOTIA
{
    public static partial class Utils
    {
        /// <summary>
        /// The flags are held as the strings "true" and "false" rather than as bools.
        /// </summary>
        private static void SetMandatoryDefault()
        {
            popforalert = "true";
            mtmhover = "true";
            checktick = "true";
            popfororderslicing = "true";
            IsAdvSearch = "false";
            IsBasketOpen = "true";
        }
        public static bool FinanceDates()
        {
            try
            {
                var strrslt = frmMain.GInstance.StaticDataInstance.GetResponse("https://reports.example/ewreports/api/reports/1.2/GetDateFiltersObject", null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);
                // A null response leaves every previous date value untouched and returns false.
                if (strrslt != null)
                {
                    FinanceRootObject objResult = JsonConvert.DeserializeObject<FinanceRootObject>(strrslt);
                    Utils.MonthStartDate = objResult.MonthStartDate;
                    Utils.MonthEndDate = objResult.MonthEndDate;
                    Utils.PMonthStartDate = objResult.PMonthStartDate;
                    Utils.PMonthEndDate = objResult.PMonthEndDate;
                    Utils.YFirstDate = objResult.YFirstDate;
                    Utils.YLastDate = objResult.YLastDate;
                    Utils.PYearsStartDate = objResult.PYearsStartDate;
                    Utils.PYearsLastDate = objResult.PYearsLastDate;
                    Utils.cQtrFirstDate = objResult.cQtrFirstDate;
                    Utils.cQtrLastDate = objResult.cQtrLastDate;
                    Utils.PQtrFirstDate = objResult.PQtrFirstDate;
                    Utils.PQtrLastDate = objResult.PQtrLastDate;
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // A failure in the request, the JSON parsing or the field copying is logged with
                // its full stack trace and returns false.
                GALNOTIA.Utils.Logger.Error(ex.ToString());
                return false;
            }
        }
    }
}
