/*
 * Json.NET target whose fields named for daily, weekly, monthly and yearly change and percent
 * change are non-nullable doubles, while ltp, high and low are nullable and can stay null.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;


namespace GALNOTIA
{
    public class SectorStockPerformancePOCO
    {
        [JsonProperty("sym")]

        public string sym;
        [JsonProperty("dpName")]

        public string stockName;
        [JsonProperty("chg")]

        public double dailyChange;
        [JsonProperty("chgP")]

        public double dailyChangePercent;
        [JsonProperty("wkChg")]

        public double weeklyChange;
        [JsonProperty("wkChgP")]

        public double weeklyChangePercent;
        [JsonProperty("mnChg")]

        public double monthlyChange;
        [JsonProperty("mnChgP")]

        public double monthlyChangePercent;
        [JsonProperty("yrChg")]

        public double yearlyChange;
        [JsonProperty("yrChgP")]

        public double yearlyChangePercent;
        [JsonProperty("ltp")]

        public System.Nullable<double> ltp;
        /// <summary>
        /// Json.NET consults DefaultValue(0d) only under a DefaultValueHandling setting; without
        /// one, a missing h leaves high null.
        /// </summary>
        [JsonProperty("h"),DefaultValue(0d)]

        public Nullable<double> high;
        [JsonProperty("l"), DefaultValue(0d)]

        public Nullable<double> low;

    }
}
