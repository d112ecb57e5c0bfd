/*
 * Defines one holding row as returned by the consolidated holdings endpoint and converted by
 * AllMyHoldingService through JArray.ToObject. Each property is bound to a JSON key by
 * JsonProperty. The properties also marked with ColumnProperties carry a header text, and
 * AssetClass additionally sets visible = false.
 */
using System;
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class AllMyHoldings
    {
        [JsonProperty("AccCode")]
        public string AccCode { get; set; }

        [JsonProperty("ISIN")]
        public string ISIN { get; set; }

        [JsonProperty("Security")]
        public string Security { get; set; }

        [JsonProperty("MFSymbol")]
        public string MFSymbol { get; set; }

        [JsonProperty("SecurityStatus")]
        public string SecurityStatus { get; set; }

        /// <summary>
        /// Quantities are non-nullable Double. A JSON null in any of them makes the conversion
        /// throw, and AllMyHoldingService then drops the whole list rather than just this row.
        /// </summary>
        [JsonProperty("DPQty")]
        public Double DPQty { get; set; }

        [JsonProperty("FreeQty")]
        public Double FreeQty { get; set; }

        [JsonProperty("PledgedQty")]
        public Double PledgedQty { get; set; }

        [JsonProperty("LockedInQty")]
        public Double LockedInQty { get; set; }

        [JsonProperty("CollateralQty")]
        public Double CollateralQty { get; set; }

        [JsonProperty("MTFCollateralQty")]
        public Double MTFCollateralQty { get; set; }

        [JsonProperty("MarginPledgeQty")]
        public Double MarginPledgeQty { get; set; }

        [JsonProperty("HoldQty")]
        public Double HoldQty { get; set; }

        [JsonProperty("MTFHoldQty")]
        public Double MTFHoldQty { get; set; }

        [JsonProperty("cusaqty")]
        public Double cusaqty { get; set; }

        [JsonProperty("T1Holding")]
        public Double T1Holding { get; set; }

        [JsonProperty("MTFT1Holding")]
        public Double MTFT1Holding { get; set; }

        [JsonProperty("Symbol")]
        [ColumnProperties("Symbol", true)]
        public string Symbol { get; set; }

        [JsonProperty("NormalQty")]
        [ColumnProperties("Normal Qty", true)]
        public Double NormalQty { get; set; }

        [JsonProperty("mtfQty")]
        [ColumnProperties("MTF Qty", true)]
        public Double mtfQty { get; set; }

        [JsonProperty("TotalQty")]
        [ColumnProperties("Total Qty", true)]
        public Double TotalQty { get; set; }

        [JsonProperty("LTP")]
        [ColumnProperties("LTP", true)]
        public Double LTP { get; set; }

        [JsonProperty("LtpChangePerc")]
        [ColumnProperties("% Change", true)]
        public Double LtpChangePerc { get; set; }

        [JsonProperty("StreamingSymbol")]
        public string StreamingSymbol { get; set; }

        [ColumnProperties("AssetClass", true, visible = false)]
        [JsonProperty("AssetClass")]
        public string AssetClass { get; set; }

        [JsonProperty("TotalValue")]
        [ColumnProperties("Total Value", true)]
        public Double TotalValue { get; set; }

        /// <summary>
        /// Unlike the other quantities these two are string, so a numeric JSON value arrives as its
        /// text form and any arithmetic on it needs parsing first.
        /// </summary>
        [JsonProperty("TotalDPQty")]
        public string TotalDPQty { get; set; }

        [JsonProperty("TotalQtyWOColl")]
        public string TotalQtyWOColl { get; set; }
    }
}
