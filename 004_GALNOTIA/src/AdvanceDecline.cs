/*
 * Json.NET target mapping keys a, d, dpNm and sym to fields; nullable ltp and chgP bind by name.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class AdvanceDecline
    {
        [JsonProperty("a")]
        public int advance;
        [JsonProperty("d")]
        public int decline;
        [JsonProperty("dpNm")]
        public string index;
        [JsonProperty("sym")]
        public string sym;
        public double? ltp;
        public double? chgP;
    }
}
