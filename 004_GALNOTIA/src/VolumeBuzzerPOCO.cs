/*
 * Row type read by Json.NET from keys dpName, ltp, chgP, vol, xTime and sym; xTime is a double,
 * vol is a long, and Browsable(false) keeps sym out of bound views.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
   public class VolumeBuzzerPOCO
    {

        [JsonProperty("dpName"), ColumnProperties("Symbol", true)]
        public string symbol { get; set; }

        [JsonProperty("ltp"), ColumnProperties("LTP", true)]
        public double ltp { get; set; }

        [JsonProperty("chgP"), ColumnProperties("% Change", true)]
        public double percentChange { get; set; }

        [JsonProperty("vol"), ColumnProperties("Volume(No. of Shares)", true)]
        public long volume { get; set; }

        [JsonProperty("xTime"), ColumnProperties("X Times Average Volume", true)]
        public double xTime { get; set; }

        [JsonProperty("sym"), System.ComponentModel.Browsable(false)]
        public string sym { get; set; }
    }
}
