/*
 * Row type read by Json.NET from keys dpName, ltp, chgP, vol, tV and sym; ltp, chgP and tV are
 * doubles and vol is a long, none of them nullable.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class MostActivePOCO
    {
        [JsonProperty("dpName"), ColumnProperties("Symbol", true)]
        public string symbol { get; set; }

        [JsonProperty("ltp"), ColumnProperties("LTP", true)]
        public double ltp { get; set; }

        [JsonProperty("chgP"), ColumnProperties("% Change", true)]
        public double percentChange { get; set; }

        [JsonProperty("vol"), ColumnProperties("Volume(No. of Shares)", true)]
        public long volume { get; set; }

        [JsonProperty("tV"), ColumnProperties("Turnover(Crores)", true)]
        public double turnover { get; set; }

        [JsonProperty("sym"), System.ComponentModel.Browsable(false)]
        public string sym { get; set; }
    }
}
