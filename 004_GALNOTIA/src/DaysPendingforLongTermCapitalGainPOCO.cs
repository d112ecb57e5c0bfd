/*
 * Describes one holding: its trade date, stock name and exchange codes, ISIN, quantity, average
 * and last traded prices, and a days-left count.
 */
using System;

namespace GALNOTIA
{
   public class DaysPendingforLongTermCapitalGainPOCO
    {
        /// <summary>
        /// TradeDate is the only DateTime here, so its JSON value must parse as a date or
        /// deserialization throws, and a missing key leaves DateTime.MinValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TradeDate")]
        public DateTime TradeDate;
        [Newtonsoft.Json.JsonProperty("StockName")]
        public string StockName;
        [Newtonsoft.Json.JsonProperty("TotalQuantity")]
        public string TotalQuantity;
        /// <summary>
        /// DaysLeft is a string, so comparing or sorting by it needs a parse first.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DaysLeft")]
        public string DaysLeft;
        [Newtonsoft.Json.JsonProperty("BseCode")]
        public string BseCode;
        [Newtonsoft.Json.JsonProperty("NseCode")]
        public string NseCode;
        [Newtonsoft.Json.JsonProperty("UniqueISINCode")]
        public string UniqueISINCode;
        [Newtonsoft.Json.JsonProperty("Type")]
        public string Type;
        [Newtonsoft.Json.JsonProperty("AvgPrice")]
        public string AvgPrice;
        [Newtonsoft.Json.JsonProperty("CompanyCode")]
        public string CompanyCode;
        [Newtonsoft.Json.JsonProperty("StreamingSymbol")]
        public string StreamingSymbol;
        [Newtonsoft.Json.JsonProperty("LTP")]
        public string LTP;

    }
}
