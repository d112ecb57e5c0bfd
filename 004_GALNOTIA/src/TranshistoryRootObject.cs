/*
 * Holds one transaction history row. It has the transaction and company codes, date text,
 * security, asset class, product and type, quantity, price and value, flags for updated fields and
 * negative balance, and a breakdown of charges from brokerage and taxes to other charges.
 */
using System;

namespace GALNOTIA
{
    #region

    public class TranshistoryRootObject
    {
        public int TransactionID { get; set; }
        public string Date { get; set; }
        public string security { get; set; }
        public string AssetClass { get; set; }
        public string Product { get; set; }
        public string type { get; set; }
        /// <summary>
        /// Qty, Price and Value are stored independently, and nothing here derives Value from Qty
        /// and Price.
        /// </summary>
        public double Qty { get; set; }
        public double Price { get; set; }
        public double Value { get; set; }
        public bool IsUpdated { get; set; }
        public bool IsPriceUpdate { get; set; }
        public bool IsDateUpdate { get; set; }
        public string DateFormate { get; set; }
        public bool IsNegativeBalance { get; set; }
        public string Action { get; set; }
        public double Brokerage { get; set; }
        public double ServiceTaxBrokerage { get; set; }
        public double STT { get; set; }
        public double StampDuty { get; set; }
        public double SEBIFees { get; set; }
        public double TransactionCharges { get; set; }
        public double STTaxonTrxCharges { get; set; }
        public double OtherCharges { get; set; }
        public int CompanyCode { get; set; }
    }



    #endregion
}
