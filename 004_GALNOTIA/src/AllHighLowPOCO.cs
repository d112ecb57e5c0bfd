/*
 * Row type filled by Json.NET from keys dpNm, ltp, chgP, vol and sym; ltp, chgP and vol are
 * non-nullable, so they cannot hold a JSON null.
 */
using Newtonsoft.Json;


namespace GALNOTIA
{
    public class AllHighLowPOCO
    {
        [JsonProperty("dpNm"), ColumnProperties("Symbol", true)]
        public string symbol { get; set; }

        [JsonProperty("ltp"), ColumnProperties("LTP", true)]
        public double ltp { get; set; }

        [JsonProperty("chgP"), ColumnProperties("% Change", true)]
        public double percentChange { get; set; }

        [JsonProperty("vol"), ColumnProperties("Volume(No. of Shares)", true)]
        public long volume { get; set; }

        [JsonProperty("sym"), System.ComponentModel.Browsable(false)]
        public string sym { get; set; }
    }
}
