/*
 * Reads the spotPrc key of a streamed JSON message and keeps the spot price as unparsed text.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class IVStreamingdatapoco
    {
        [JsonProperty("spotPrc")]
        public string spotPrice;
    }
}
