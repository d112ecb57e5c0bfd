/*
 * Json.NET target where sym, h and l are all strings, so numeric h and l values are converted to
 * strings.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class QuoteDataPOCO
    {
        [JsonProperty("sym"), ColumnProperties("Symbol", true)]
        public string symbol { get; set; }

        [JsonProperty("h"), ColumnProperties("Day High", true)]
        public string dayHigh { get; set; }

        [JsonProperty("l"), ColumnProperties("Day Low", true)]
        public string dayLow { get; set; }
    }
}
