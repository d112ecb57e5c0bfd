/// <summary>
///  "dayGL": 1.74,
///  "unRlGLPer": 2.26,
///  "curVal": 7829.2,
///  "dayGLPer": 0.02
/// </summary>

using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Unlike the streaming quote, these totals bind straight to double, with no string wrapper to
    /// absorb bad input.
    /// </summary>
    public class pftotalvalPOCO
    {
        //Portfolio Total Day Profit and Loss
        [JsonProperty("dayGL")]
        public double dayGL { get; set; }

        //Portfolio Total Percentage Profit and Loss
        [JsonProperty("unRlGLPer")]
        public double unRlGLPer { get; set; }

        //Portfolio Total Current Value
        [JsonProperty("curVal")]
        public double curVal { get; set; }

        //Portfolio Total Percentage Day Profit and Loss
        [JsonProperty("dayGLPer")]
        public double dayGLPer { get; set; }
    }
}
