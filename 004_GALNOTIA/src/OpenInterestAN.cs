/*
 * Maps one open-interest row from JSON onto typed members. Each member is bound to its own short
 * key. Most members also carry a ColumnProperties attribute with a readable label. Newtonsoft.Json
 * fills the double properties directly, with no string shadow in between.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class OpenInterestAN
    {
        /// <summary>
        /// sym and Symbol come from different keys, sym and instNm, and only Symbol carries a
        /// ColumnProperties attribute.
        /// </summary>
        [JsonProperty("sym")]
        public string sym { get; set; }
        
        [JsonProperty("instNm")]
        [ColumnProperties("Symbol",true)]
        public string Symbol { get; set; }

        /// <summary>
        /// These members are plain doubles, so a JSON null or a non-numeric string here makes
        /// Newtonsoft.Json throw and deserialization fails. QuoteStreamingDataPOCO instead falls
        /// back to 0.
        /// </summary>
        [JsonProperty("ltp")]
        [ColumnProperties("LTP",true)]
        public double LTP { get; set; }

        [JsonProperty("prcChgP")]
        [ColumnProperties("% Change",true)]
        public double Changep { get; set; }

        [JsonProperty("opIntChgP")]
        [ColumnProperties("Change in OI (%)",true)]
        public double changeperoi { get; set; }

        [JsonProperty("opInt")]
        [ColumnProperties("OI",true)]
        public double OI { get; set; }
        
        [JsonProperty("opIntChg")]
        [ColumnProperties("Change in OI",true)]
        public double opIntChg { get; set; }

        [JsonProperty("h")]
        [ColumnProperties("Day High",true)]
        public double h { get; set; }

        [JsonProperty("l")]
        [ColumnProperties("Day Low",true)]
        public double l { get; set; }
    }
}
