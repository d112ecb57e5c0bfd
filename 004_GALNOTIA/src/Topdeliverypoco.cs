/*
 * Row type read by Json.NET from keys dpNm, ltp, chgP, vol, ydVol, ydDvol, avg30dVol, avg30dDvol
 * and sym. The property for vol is the capitalized Volume, and every numeric property is
 * non-nullable.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class Topdeliverypoco
    {
        [JsonProperty("dpNm"), ColumnProperties("Symbol", true)]
        public string symbol { get; set; }

        [JsonProperty("ltp"), ColumnProperties("LTP", true)]
        public double ltp { get; set; }

        [JsonProperty("chgP"), ColumnProperties("% Change", true)]
        public double percentChange { get; set; }

        [JsonProperty("vol"), ColumnProperties("Today’s Volume", true)]
        public long Volume { get; set; }

        [JsonProperty("ydVol"), ColumnProperties("Yesterday's Volume", true)]
        public double ydVol { get; set; }


        [JsonProperty("ydDvol"), ColumnProperties("Yesterday’s Delivery %", true)]
        public double ydDvol { get; set; }

        [JsonProperty("avg30dVol"), ColumnProperties("1 Month average Volume", true)]
        public double avg30dVol { get; set; }


        [JsonProperty("avg30dDvol"), ColumnProperties("1 month average delivery %", true)]
        public double avg30dDvol { get; set; }


        /// <summary>
        /// Browsable(false) hides sym from bound views; Json.NET still fills it.
        /// </summary>
        [JsonProperty("sym"), System.ComponentModel.Browsable(false)]
        public string sym { get; set; }
    }
}
