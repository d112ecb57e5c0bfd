/*
 * Row type read by Json.NET. Unlike AllHighLowPOCO, its symbol comes from key dpName, not dpNm. It
 * adds cname and the volume figures ydVol, ydDvol and avg30dVol as doubles, while vol stays a
 * long.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class Fifty2HighLowPOCO
    {

        /// <summary>
        /// GainersLosersPOCO also reads dpName here, while most other row types read dpNm.
        /// </summary>
        [JsonProperty("dpName"), ColumnProperties("Symbol", true)]
        public string symbol { get; set; }

        [JsonProperty("cname"), ColumnProperties("CompanyName", true)]
        public string cName { get; set; }

        [JsonProperty("ltp"), ColumnProperties("LTP", true)]
        public double ltp { get; set; }

        [JsonProperty("chgP"), ColumnProperties("% Change", true)]
        public double percentChange { get; set; }

        [JsonProperty("ydVol"), ColumnProperties("YVol", true)]
        public double ydVol { get; set; }


        [JsonProperty("ydDvol"), ColumnProperties("YdVol", true)]
        public double ydDvol { get; set; }

        [JsonProperty("avg30dVol"), ColumnProperties("Avg30dVol", true)]
        public double avg30dVol { get; set; }

        [JsonProperty("vol"), ColumnProperties("Volume(No. of Shares)", true)]
        public long volume { get; set; }

        /// <summary>
        /// Browsable(false) hides sym from bound views.
        /// </summary>
        [JsonProperty("sym"), System.ComponentModel.Browsable(false)]
        public string sym { get; set; }
    }
}
