/*
 * Row type read by Json.NET. Unlike the other row types here, ltp and chgP are nullable so null
 * values are kept, cp is taken as a string, and sym has neither ColumnProperties nor
 * Browsable(false).
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace GALNOTIA
{
    public class PullerDraggerPOCONew
    {
        [JsonProperty("dpNm"), ColumnProperties("Symbol", true)]
        public string symbol { get; set; }

        [JsonProperty("ltp"), ColumnProperties("Last Trading Price", true)]
        public double? lastTradingPrice { get; set; }

        [JsonProperty("chgP"), ColumnProperties("Percent Change", true)]
        public double? percentChange { get; set; }

        [JsonProperty("cp"), ColumnProperties("Contribution Points", true)]
        public string contributionPoints { get; set; }

        [JsonProperty("sym")]
        public string streamingSymbol { get; set; }

    }

}
