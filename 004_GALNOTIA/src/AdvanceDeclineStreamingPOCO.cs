/*
 * Maps a streamed JSON message's keys ac, dc and sym onto two integer counts and a symbol.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class AdvanceDeclineStreamingPOCO
    {
        [JsonProperty("ac")]
        public int advance;
        [JsonProperty("dc")]
        public int decline;
        [JsonProperty("sym")]
        public string sym;
    }
}
