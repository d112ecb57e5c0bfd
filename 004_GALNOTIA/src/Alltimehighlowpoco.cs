/*
 * Alltimehighlowpoco is one row read by Json.NET from short keys including cname, h and l.
 * AlltimehighlowData wraps a list of those rows with type, errMsg and lut strings that bind by
 * property name. Deserializing the wrapper creates one row per element of the lst array.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace GALNOTIA
{
    public class Alltimehighlowpoco
    {

        [JsonProperty("dpNm"), ColumnProperties("Symbol", true)]
        public string symbol { get; set; }

        [JsonProperty("cname"), ColumnProperties("CompanyName", true)]
        public string cName { get; set; }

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
        /// Hidden from component-model views by Browsable(false), yet still deserialized.
        /// </summary>
        [JsonProperty("sym"), System.ComponentModel.Browsable(false)]
        public string sym { get; set; }
    }
}

namespace GALNOTIA
{
    public  class AlltimehighlowData
    {
        public string type { get; set; }
        public string errMsg { get; set; }
        /// <summary>
        /// Null when the payload has no lst key, so check for null before enumerating.
        /// </summary>
        public List<Alltimehighlowpoco> lst { get; set; }
        public string lut { get; set; }

    }
}
