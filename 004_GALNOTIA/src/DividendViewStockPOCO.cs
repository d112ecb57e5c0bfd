/*
 * Json.NET data shape for one dividend row, where most JSON keys land on differently named fields,
 * so renaming a field keeps the wire key but editing an attribute string changes it.
 */
using System;
using Newtonsoft.Json;
using System.Windows;
using CommonClass;

namespace GALNOTIA
{
    public class DividendViewStockPOCO
    {

        [JsonProperty("Lname")]
        public string StockName;
        [JsonProperty("Description")]
        public string Description;
        /// <summary>
        /// CA_Date must parse as a date or deserialization fails, unlike the string ExDividendDate.
        /// </summary>
        [JsonProperty("CA_Date")]
        public DateTime DividendDate;
        [JsonProperty("NetQty")]
        public string Qty;
        [JsonProperty("DivAmt")]
        public string DividendAmount;
        [JsonProperty("FV")]
        public string StockFaceValue;
        [JsonProperty("DividendPerc")]
        public string DividendRate;
        [JsonProperty("DivType")]
        public string DivType;
        [JsonProperty("ExDividendDate")]
        public string ExDividendDate;
        [JsonProperty("DivTypeDetail")]
        public string DividendType;

    }
}
