/*
 * Maps watchlist and group records to JSON names through Newtonsoft JsonProperty attributes, and
 * holds a flag telling whether a watchlist was displayed by a tab click.
 */
using Newtonsoft.Json;

namespace  GALNOTIA
{
    public class WatchlistPOCO
    {
        [JsonProperty("wID")]
        public string wID;

        [JsonProperty("wName")]
        public string wName;

        [JsonProperty("tab")]
        public string tab { get; set; }

        [JsonProperty("tabtype")]
        public string tabtype { get; set; }

        [JsonProperty("grID")]
        public string grID { get; set; }

        [JsonProperty("grName")]
        public string grName { get; set; }

        /// <summary>
        /// The JSON name "edit" maps to the field editable.
        /// </summary>
        [JsonProperty("edit")]
        public string editable;
    }

    public class WatchlistDisplayedStateArgs
    {
        public bool isTabClick { get; set; }
    }

}
