/*
 * Json.NET target reading array dt into timeTick strings and array prc into price doubles.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace GALNOTIA
{
    public class FiiDiiData
    {
        [JsonProperty("dt")]
        public List<string> timeTick;
        [JsonProperty("prc")]
        public List<double> price;
    }
}
