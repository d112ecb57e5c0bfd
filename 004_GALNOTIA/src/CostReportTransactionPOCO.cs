/*
 * Holds one cost report row as deserialized by Newtonsoft.Json: the transaction date, exchange and
 * settlement number, followed by its tax, duty, fee and charge amounts.
 */
namespace GALNOTIA
{
public   class CostReportTransactionPOCO
    {
       /// <summary>
       /// All values, amounts included, are strings kept as the JSON sends them, so any arithmetic
       /// on these charges must parse them first.
       /// </summary>
       [Newtonsoft.Json.JsonProperty("TransactionDate")]
        public string TransactionDate;
       [Newtonsoft.Json.JsonProperty("Exchange")]
        public string Exchange;
       [Newtonsoft.Json.JsonProperty("SettlementNo")]
        public string SettlementNo;
       [Newtonsoft.Json.JsonProperty("ServiceTaxOnBrokerage")]
        public string ServiceTaxOnBrokerage;
       [Newtonsoft.Json.JsonProperty("SecurityTax")]
        public string SecurityTax;
       [Newtonsoft.Json.JsonProperty("StampDuty")]
        public string StampDuty;
       [Newtonsoft.Json.JsonProperty("SebiFees")]
        public string SebiFees;
       [Newtonsoft.Json.JsonProperty("TransactionChgs")]
        public string TransactionChgs;
       [Newtonsoft.Json.JsonProperty("ServTaxOnTrxChgs")]
        public string ServTaxOnTrxChgs;
       [Newtonsoft.Json.JsonProperty("TotalChgs")]
        public string TotalChgs;
    }
}
