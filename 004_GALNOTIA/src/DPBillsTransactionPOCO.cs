/*
 * Holds one depository bill line read from JSON: the transaction date, ISIN and instrument, a
 * charges description and quantity, then the charges, taxes and their total.
 */
namespace GALNOTIA
{
    public class DPBillsTransactionPOCO
    {

      [Newtonsoft.Json.JsonProperty("TrxnDate")]
      public string TrxnDate;
      [Newtonsoft.Json.JsonProperty("ISIN")]
      public string ISIN;
      [Newtonsoft.Json.JsonProperty("Instrument")]
      public string Instrument;
      [Newtonsoft.Json.JsonProperty("ChargesDetails")]
      public string ChargesDetails;
      /// <summary>
      /// The quantity is a string like the amounts, so it must be parsed before use as a number.
      /// </summary>
      [Newtonsoft.Json.JsonProperty("Qty")]
      public string Qty;
      [Newtonsoft.Json.JsonProperty("Charges")]
      public string Charges;
      [Newtonsoft.Json.JsonProperty("Taxes")]
      public string Taxes;
      [Newtonsoft.Json.JsonProperty("TotalCharges")]
      public string TotalCharges;
    }
}
