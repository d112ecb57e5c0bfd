/*
 * Json.NET data shapes for F&O tax reporting: two summary rows per security and a per-trade row
 * listing price, quantity and each charge, all held as strings.
 */
using System;
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class FNOTaxReportPOCO
    {
        /// <summary>
        /// The Segment key fills Exchange here, whereas FNOTaxReportwaitedPOCO reads an Exchange
        /// key into the same field, so one payload won't fill both classes the same way.
        /// </summary>
        [JsonProperty("Segment")]
        public string Exchange;
        [JsonProperty("SecurityName")]
        public string SecurityName;
        /// <summary>
        /// gl and tax take the GainLossInRs and TaxInRs keys; both summary classes use these names.
        /// </summary>
        [JsonProperty("GainLossInRs")]
        public string gl;
        [JsonProperty("TaxInRs")]
        public string tax;
    }

    public class FNOTaxReportwaitedPOCO
    {
        [JsonProperty("Exchange")]
        public string Exchange;
        [JsonProperty("SecurityName")]
        public string SecurityName;
        [JsonProperty("GainLossInRs")]
        public string gl;
        [JsonProperty("TaxInRs")]
        public string tax;
    }

    public class FNOTaxReportTransactionPOCO
    {
        [JsonProperty("Exchange")]
        public string Exchange;
        [JsonProperty("SecurityName")]
        public string SecurityName;
        [JsonProperty("Date")]
        public string Date;
        [JsonProperty("Action")]
        public string Action;
        [JsonProperty("Qty")]
        public string Qty;
        [JsonProperty("Price")]
        public string Price;
        /// <summary>
        /// Charge fields are strings, so totalling them needs numeric parsing, and a missing key
        /// leaves null.
        /// </summary>
        [JsonProperty("ServiceTax")]
        public string ServiceTax;
        [JsonProperty("STT")]
        public string STT;
        [JsonProperty("StampDuty")]
        public string StampDuty;
        [JsonProperty("SebiAmt")]
        public string SebiAmt;
        [JsonProperty("TransactionCharges")]
        public string TransactionCharges;
        [JsonProperty("ServiceTaxonTran")]
        public string ServiceTaxonTran;
        [JsonProperty("OtherCharges")]
        public string OtherCharges;
    }
}
