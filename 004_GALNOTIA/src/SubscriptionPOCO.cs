/*
 * Json.NET data shapes for subscription schemes and their usage: a volume-based record, a
 * rate-based record, and daily consumption rows in two forms, one with numeric properties and one
 * all strings. Each class carries a SchemeRefNo key.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class ByVolumeSubscriptionRecordsPOCO
    {
        [JsonProperty("SchemeRefNo")]
        public string SchemeRefNo;
        [JsonProperty("AcCode")]
        public string AcCode;
        [JsonProperty("SchemeName")]
        public string SchemeName;
        [JsonProperty("PlanType")]
        public string PlanType;
        [JsonProperty("StartDate")]
        public string StartDate;
        [JsonProperty("EndDate")]
        public string EndDate;
        [JsonProperty("ChequeAmt")]
        public string ChequeAmt;
        /// <summary>
        /// The class only stores AllowedVol, ConsumedVol and BalanceVol as sent; no relation
        /// between them is computed or checked.
        /// </summary>
        [JsonProperty("AllowedVol")]
        public string AllowedVol;
        [JsonProperty("ConsumedVol")]
        public string ConsumedVol;
        [JsonProperty("BalanceVol")]
        public string BalanceVol;
        [JsonProperty("StatusDesc")]
        public string StatusDesc;
    }
    public class ByRateSubscriptionRecordsPOCO
    {
        [JsonProperty("SchemeRefNo")]
        public string SchemeRefNo;
        [JsonProperty("AcCode")]
        public string AcCode; 
        [JsonProperty("SchemeName")]
        public string SchemeName;
        [JsonProperty("PlanType")]
        public string PlanType;
        [JsonProperty("StartDate")]
        public string StartDate;
        [JsonProperty("EndDate")]
        public string EndDate;
        [JsonProperty("ChequeAmt")]
        public string ChequeAmt;
        /// <summary>
        /// Rate-based records hold consumption in AB_Consumed and AB_Balance instead of the volume
        /// fields, and read status from Status rather than StatusDesc.
        /// </summary>
        [JsonProperty("AB_Consumed")]
        public string AB_Consumed;
        [JsonProperty("AB_Balance")]
        public string AB_Balance;
        [JsonProperty("Status")]
        public string Status;
    }
    /// <summary>
    /// SPLConsuption and SubscriptionConsumptionPOCO read the same keys, but here values must
    /// convert to int or double; a null or non-numeric value makes Json.NET deserialization fail,
    /// and a missing key leaves 0.
    /// </summary>
    public class SPLConsuption
    {

        [JsonProperty("SchemeRefNo")]
        public int SchemeRefNo { get; set; }
        [JsonProperty("Date")]
        public string Date { get; set; }
        [JsonProperty("VolDel")]
        public double VolDel { get; set; }
        [JsonProperty("VolId")]
        public double VolId { get; set; }
        [JsonProperty("VolFut")]
        public double VolFut { get; set; }
        [JsonProperty("VolOpt")]
        public double VolOpt { get; set; }
        [JsonProperty("VolCDS")]
        public double VolCDS { get; set; }
        [JsonProperty("VolCDSOPT")]
        public double VolCDSOPT { get; set; }
        /// <summary>
        /// TotVol and Balance are read as sent, not computed from the per-segment volumes.
        /// </summary>
        [JsonProperty("TotVol")]
        public double TotVol { get; set; }
        [JsonProperty("Balance")]
        public double Balance { get; set; }
    }

    public class SubscriptionConsumptionPOCO
    {
        /// <summary>
        /// Everything is a string here, so odd or empty values load without error and must be
        /// parsed before any arithmetic.
        /// </summary>
        [JsonProperty("SchemeRefNo")]
        public string SchemeRefNo;
        [JsonProperty("Date")]
       public string Date;
       [JsonProperty("VolDel")]
       public string VolDel;
       [JsonProperty("VolId")]
       public string VolId;
       [JsonProperty("VolFut")]
       public string VolFut;
       [JsonProperty("VolOpt")]
       public string VolOpt;
       [JsonProperty("VolCDS")]
       public string VolCDS;
       [JsonProperty("VolCDSOPT")]
       public string VolCDSOPT;
       [JsonProperty("TotVol")]
       public string TotVol;
       [JsonProperty("Balance")]
       public string Balance;
    }
}
