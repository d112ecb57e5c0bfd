/*
 * Computes date boundaries relative to today: calendar months and quarters, and April-to-March
 * financial years. The static fields are set once, in textual order, when the class is first used,
 * so each field can build on the ones above it.
 */
using System;

namespace GALNOTIA
{
    public static class ImportantDates
    {


         /// <summary>
         /// A year is named by the year it ends in: 15 May 2023 gives "2024", and 15 March 2023
         /// gives "2023".
         /// </summary>
         public static String ToFinancialYear(DateTime dateTime)
        {
            return (dateTime.Month >= 4 ? dateTime.Year + 1 : dateTime.Year).ToString() ?? "";
        }

         public static DateTime firstDayofThisMonth = (new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1));
         /// <summary>
         /// This is today, not the last day of the month.
         /// </summary>
         public static DateTime lastDayofThisMonth = DateTime.Today;
         public static DateTime firstDayofPrevMonth = firstDayofThisMonth.AddMonths(-1);
         public static DateTime lastDayofPrevMonth = firstDayofThisMonth.AddDays(-1);

        public static DateTime firstDayofThisQuarter = new DateTime(DateTime.Today.Year, 3 * ((DateTime.Today.Month - 1) / 3) + 1, 1);
        public static DateTime lastDayofThisQuarter = firstDayofThisQuarter.AddMonths(3).AddDays(-1);
        public static DateTime firstDayofPrevQuarter = (firstDayofThisQuarter).AddMonths(-3);
        public static DateTime lastDayofPrevQuarter = firstDayofThisQuarter.AddDays(-1);

        public static DateTime firstDayofThisYear = new DateTime(Convert.ToInt32(ToFinancialYear(DateTime.Now))-1, 4, 1);
        public static DateTime lastDayofThisYear = firstDayofThisYear.AddYears(1).AddDays(-1);
        public static DateTime firstDayofPrevYear =  firstDayofThisYear.AddYears(-1);
        public static DateTime lastDayofPrevYear = firstDayofThisYear.AddDays(-1);
    }
}
