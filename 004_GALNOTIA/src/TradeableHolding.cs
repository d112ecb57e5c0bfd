/*
 * Holds the JSON models for tradeable holdings. There is one row type for equity RMS holdings and
 * two alternative row types for mutual-fund holdings that show the same column headers under
 * different JSON keys. TotalHoldings is a record for the value totals. Each property with
 * ColumnProperties gives a header text next to its JsonProperty key, so the header shown can
 * differ from both the C# name and the wire name.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace GALNOTIA
{
    public class TradeableRMSHoldingsPOCO
    {
        /// <summary>
        /// The full name from dpName lands in symbol and heads the Symbol column, while the short
        /// code from sym has no column attribute.
        /// </summary>
        [JsonProperty("dpName")] //Scrip Full Name
        [ColumnProperties("Symbol", true)]
        public string symbol { get; set; }

        [JsonProperty("sym")] //Symbol Code
        public string sym { get; set; }

        [JsonProperty("t1HQty")] //Total Normal Qty
        [ColumnProperties("Total Normal Quantity", true)]
        public Double qty { get; set; }

        [JsonProperty("uQty")] //Total MTF Used Qty
        [ColumnProperties("Total MTF Quantity", true)]
        public Double mqty { get; set; }

        [JsonProperty(PropertyName = "Qty")] //Total Qty
        [ColumnProperties("Total Quantity", true)]
        public Double totalQty { get; set; }
        
        [JsonProperty("ltp")] //Ltp
        [ColumnProperties("LTP", true)]
        public Double ltp { get; set; }

        /// <summary>
        /// pChange and collateralQty are public fields rather than properties; Json.NET still binds
        /// them through their JsonProperty attributes.
        /// </summary>
        [JsonProperty("chgP")] //Price Change %
        [ColumnProperties("% Change", true)]
        public Double pChange;
        
        [ColumnProperties("Total Value", true)]
        [JsonProperty("hV")] //Total Value
        public Double totalVal { get; set; }

        [JsonProperty("cQty")]
        public long collateralQty;

        [JsonProperty("")]
        public Double hairCut;
    }

    public class TradeableMFHoldingsPOCO
    {
        [JsonProperty("scName")] // Scheme full name
        [ColumnProperties("Series Name", true)]
        public string scName { get; set; }

        [JsonProperty("sym")] //Scheme Code
        public string sym { get; set; }

        [JsonProperty("ct")]
        [ColumnProperties("Category", true)]
        public string Category { get; set; }

        [JsonProperty("hQty")] //Holding Quantity
        [ColumnProperties("Quantity", true)]
        public Double Qty { get; set; }

        [JsonProperty("uQty")] //MTF Used Qty
        [ColumnProperties("Used Quantity", true)]
        public Double usedQty { get; set; }

        [JsonProperty("nav")]  //NAV
        [ColumnProperties("NAV", true)]
        public Double nav { get; set; }

        [JsonProperty("hV")] //Holding Value
        [ColumnProperties("Holding Value", true)]
        public Double totalValue { get; set; }

        [JsonProperty("amc")]  //AMC
        [ColumnProperties("AMC", true)]
        public string amc { get; set; }
    }
    /// <summary>
    /// Shows the same headers as TradeableMFHoldingsPOCO but reads hdgQty, usdQty and hdgVl instead
    /// of hQty, uQty and hV. The class must match the payload's key set, since a key that is absent
    /// simply leaves that value at 0.
    /// </summary>
    public class TradeableMFHoldingsNew
    {
        [JsonProperty("scName")] // Scheme full name
        [ColumnProperties("Series Name", true)]
        public string scName { get; set; }

        [JsonProperty("sym")] //Scheme Code
        public string sym { get; set; }

        [JsonProperty("ct")]
        [ColumnProperties("Category", true)]
        public string  ct { get; set; }

        [JsonProperty("hdgQty")] //Holding Quantity
        [ColumnProperties("Quantity", true)]
        public Double hdgQty { get; set; }

        [JsonProperty("usdQty")] //MTF Used Qty
        [ColumnProperties("Used Quantity", true)]
        public Double usdQty { get; set; }

        [JsonProperty("nav")]  //NAV
        [ColumnProperties("NAV", true)]
        public Double nav { get; set; }

        [JsonProperty("hdgVl")] //Holding Value
        [ColumnProperties("Holding Value", true)]
        public Double hdgVl { get; set; }

        [JsonProperty("amc")]  //AMC
        [ColumnProperties("AMC", true)]
        public string amc { get; set; }
    }

    /// <summary>
    /// TradeableHoldingService sets totaleqhv and totalmfhv from the equity and fund responses and
    /// then overwrites totalhv with their sum, so there totalhv is derived rather than read from
    /// tHV.
    /// </summary>
    public class TotalHoldings
    {
        [JsonProperty("tHV")]
        public Double totalhv { get; set; }

        [JsonProperty("eqHV")]
        public Double totaleqhv { get; set; }

        [JsonProperty("mfHV")]
        public Double totalmfhv { get; set; }
    }
}
