/*
 * Holds one inter-settlement charge row read from JSON.
 */
namespace GALNOTIA
{
 public   class InterSettlementChargesPOCO
    {
     /// <summary>
     /// Several C# names differ from their JSON keys, such as ChargeAmount filling Charges, so
     /// renaming a field is harmless but editing an attribute string breaks the mapping.
     /// </summary>
     [Newtonsoft.Json.JsonProperty("TrxDate")]
     public string TransactionDate;
     [Newtonsoft.Json.JsonProperty("ScripName")]
     public string ScriptName;
     [Newtonsoft.Json.JsonProperty("SettlementNo")]
     public string SettlementNo;
     [Newtonsoft.Json.JsonProperty("Quantity")]
     public string Qty;
     [Newtonsoft.Json.JsonProperty("ChargeAmount")]
     public string Charges;
     [Newtonsoft.Json.JsonProperty("ServiceTax")]
     public string Taxes;
     [Newtonsoft.Json.JsonProperty("TotalCharges")]
     public string TotalCharges;   
    }
}
