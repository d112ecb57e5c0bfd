/*
 * Json.NET shape for a financial year's start and end dates plus a label read from the FYText key.
 */
using System;
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class FinancialYearPOCO
    {
        [JsonProperty("FYStartDate")]
        public DateTime FYStartDate;
        [JsonProperty("FYEndDate")]
        public DateTime FYEndDate;
        [JsonProperty("FYText")]
        public string Text;
    }
}
