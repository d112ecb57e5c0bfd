/*
 * Json.NET data shape for one company's equity tax line, splitting gain or loss and tax into
 * intraday, short-term and long-term pairs.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class EquityTaxReportPOCO
    {
        [JsonProperty("CompanyName")]
        public string CompanyName;
        /// <summary>
        /// Amounts stay strings, so sums need parsing first.
        /// </summary>
        [JsonProperty("IntraDayGainLoss")]
        public string IntraDayGainLoss;
        [JsonProperty("IntradayTax")]
        public string IntradayTax;
        [JsonProperty("ShortTermGainLoss")]
        public string ShortTermGainLoss;
        [JsonProperty("ShortTermTax")]
        public string ShortTermTax;
        [JsonProperty("LongTermGainLoss")]
        public string LongTermGainLoss;
        [JsonProperty("LongTermTax")]
        public string LongTermTax;
    }
}
