/*
 * Row type read by Json.NET from keys dpNm, ltp, chgP, vol, h, l and sym, matching
 * Alltimehighlowpoco without cname; the numeric properties are non-nullable and cannot hold a JSON
 * null.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class Buysellpoco
    {

        [JsonProperty("dpNm"), ColumnProperties("Symbol", true)]
        public string symbol { get; set; }

        [JsonProperty("ltp"), ColumnProperties("LTP", true)]
        public double ltp { get; set; }

        [JsonProperty("chgP"), ColumnProperties("% Change", true)]
        public double percentChange { get; set; }

        [JsonProperty("vol"), ColumnProperties("Volume", true)]
        public long volume { get; set; }

        [JsonProperty("h"), ColumnProperties("Day High", true)]
        public double Dayhigh { get; set; }

        [JsonProperty("l"), ColumnProperties("Day Low", true)]
        public double Daylow { get; set; }


        /// <summary>
        /// Browsable(false) hides sym from bound views.
        /// </summary>
        [JsonProperty("sym"), System.ComponentModel.Browsable(false)]
        public string sym { get; set; }

    }
}
