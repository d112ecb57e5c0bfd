/*
 * Json.NET data shape for one mutual fund sale row, pairing sale details with purchase details and
 * the resulting short- or long-term gain or loss; every field, dates and amounts included, is a
 * string.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class MFTaxReportPOCO
    {
        [JsonProperty("DepName")]
        public string DepName;
        [JsonProperty("ScriptName")]
        public string ScriptName;
        /// <summary>
        /// Dates stay unparsed strings, so their format is whatever the payload sends.
        /// </summary>
        [JsonProperty("SaleDate")]
        public string SaleDate;
        [JsonProperty("SaleUnits")]
        public string SaleUnits;
        [JsonProperty("SaleAmount")]
        public string SaleAmount;
        [JsonProperty("STAX")]
        public string STAX;
        [JsonProperty("NetSaleAmount")]
        public string NetSaleAmount;
        [JsonProperty("SaleNav")]
        public string SaleNav;
        [JsonProperty("PurDate")]
        public string PurDate;
        /// <summary>
        /// The JSON key PerUnits is matched as spelled; changing the attribute would stop this
        /// field filling.
        /// </summary>
        [JsonProperty("PerUnits")]
        public string PerUnits;
        [JsonProperty("PurAmount")]
        public string PurAmount;
        [JsonProperty("PurNav")]
        public string PurNav;
        [JsonProperty("ModeDetail")]
        public string ModeDetail;
        [JsonProperty("ShortTermGainLoss")]
        public string ShortTermGainLoss;
        [JsonProperty("LongTermGainLoss")]
        public string LongTermGainLoss;
        [JsonProperty("ScripCode")]
        public string ScripCode;
        [JsonProperty("FolioNo")]
        public string FolioNo;
        /// <summary>
        /// PanNo, Jnt1_Pan and Jnt2_Pan are three separate keys; absent ones stay null.
        /// </summary>
        [JsonProperty("PanNo")]
        public string PanNo;
        [JsonProperty("Jnt1_Pan")]
        public string Jnt1_Pan;
        [JsonProperty("Jnt2_Pan")]
        public string Jnt2_Pan;
        [JsonProperty("MFCode")]
        public string MFCode;
        /// <summary>
        /// ISINDp and ISINGp map to their keys verbatim.
        /// </summary>
        [JsonProperty("ISINDp")]
        public string ISINDp;
        [JsonProperty("ISINGp")]
        public string ISINGp;
        [JsonProperty("Category")]
        public string Category;
        [JsonProperty("Sector")]
        public string Sector;
        [JsonProperty("Mode")]
        public string Mode;
    }
}
