/*
 * Same fields as AdvanceDecline, except index reads JSON key dpName instead of dpNm, so each class
 * matches one key spelling.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class AdvanceDeclineOld
    {
        [JsonProperty("a")]
        public int advance;
        [JsonProperty("d")]
        public int decline;
        [JsonProperty("dpName")]
        public string index;
        [JsonProperty("sym")]
        public string sym;
        public double? ltp;
        public double? chgP;
    }
}
