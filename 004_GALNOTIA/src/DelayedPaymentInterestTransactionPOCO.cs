/*
 * Holds one row of a delayed-payment interest statement from JSON: the date, running amount, day
 * count, rate and interest amount, each kept as a string.
 */
namespace GALNOTIA
{
    public class DelayedPaymentInterestTransactionPOCO
    {
        [Newtonsoft.Json.JsonProperty("TransactionDate")]
        public string TransactionDate;
        [Newtonsoft.Json.JsonProperty("RunningAmount")]
        public string RunningAmount;
        [Newtonsoft.Json.JsonProperty("Days")]
        public string Days;
        [Newtonsoft.Json.JsonProperty("InterestRate")]
        public string InterestRate;
        [Newtonsoft.Json.JsonProperty("InterestAmount")]
        public string InterestAmount;   
    }
}
