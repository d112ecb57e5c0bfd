/*
 * Holds a feedback category; JsonProperty binds the NAME key to Name and fixes the casing used for
 * ID.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace GALNOTIA
{
    public class feedbackcatRootObject
    {
        [JsonProperty("ID")]
        public int ID { get; set; }

        [JsonProperty("NAME")]
        public string Name { get; set; }
    }
}
