/*
 * Holds one portfolio holding as sent in JSON. Every value is kept as a string, including
 * quantities, prices and gains. A JSON number is stored in its text form, and any arithmetic or
 * sorting on these members needs parsing by the caller. A null or missing key leaves the matching
 * property null.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
   public class portfolioPOCO
    {
        [JsonProperty("sym")]
        public string sym { get; set; }

        /// <summary>
        /// The cName key fills Symbol, while sym keeps the separate sym key, so the two can differ.
        /// </summary>
        [JsonProperty("cName")]
        public string Symbol { get; set; }
        
        [JsonProperty("qty")]
        public string qty { get; set; }
        
        [JsonProperty("avgBPrc")]
        public string avgBPrc { get; set; }
        
        [JsonProperty("ltp")]
        public string LTP { get; set; }
       
        [JsonProperty("chgP")]
        public string Changep { get; set; }
        
        [JsonProperty("urPl")]
        public string urPl { get; set; }
        
        [JsonProperty("uRplPer")]
        public string uRplPer { get; set; }
       
        [JsonProperty("cVal")]
        public string cVal { get; set; }  

        [JsonProperty("iVal")]
        public string iVal { get; set; }

        [JsonProperty("colRealizedgainloss")]
        public string colRealizedgainloss { get; set; }

        [JsonProperty("PrealizedglP")]
        public string PrealizedglP { get; set; }

        [JsonProperty("dGn")]
        public string dGn { get; set; }

        [JsonProperty("dgnper")]
        public string dgnper { get; set; }
    }
}
