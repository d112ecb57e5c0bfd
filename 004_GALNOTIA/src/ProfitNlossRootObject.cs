/*
 * Models a profit and loss report plus a generic error reply. The report root holds eight summary
 * totals and eleven row lists, split across equity, futures-and-options and currency segments. The
 * rows come in three shapes: an equity shape with asset and market-change fields, a derivative
 * shape that carries expiry, and a reduced realised shape. Each list has its own class even where
 * shapes match, and there is no shared base, so a field added to one shape must be added to every
 * matching class. Nothing here sums rows into the totals; both come from whatever fills the
 * object.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// errCd and actCd are strings, so a caller compares codes by exact text, case included.
    /// </summary>
    public class ErrorError
    {
        public string actCd { get; set; }

        public string errCd { get; set; }

        public string errMsg { get; set; }
    }

    public class ErrorRootObject
    {
        public string appID { get; set; }

        public ErrorError error { get; set; }

        public string msgID { get; set; }

        /// <summary>
        /// srvTm is a long, so a missing value reads as 0 rather than null.
        /// </summary>
        public long srvTm { get; set; }
    }

    /// <summary>
    /// These 18 properties recur unchanged in EQShortTermList, EQLongTermList, EQNotionalList and
    /// EQTotalPNLList.
    /// </summary>
    public class EQIntraDayList
    {
        public string ScriptName { get; set; }

        public string ISIN { get; set; }

        /// <summary>
        /// Quantities, rates and values are doubles that default to 0.0 when unset. Binary doubles
        /// cannot hold most decimal fractions exactly; for example, 0.1 + 0.2 gives
        /// 0.30000000000000004, so compare sums with a tolerance.
        /// </summary>
        public double BuyQty { get; set; }

        public double BuyRate { get; set; }

        /// <summary>
        /// BuyVal is stored, not computed: if BuyQty is 10 and BuyRate is 12.5, nothing here makes
        /// BuyVal 125, so it can differ from the product.
        /// </summary>
        public double BuyVal { get; set; }

        public double SellQty { get; set; }

        public double SellRate { get; set; }

        public double SellVal { get; set; }

        public double LTPRate { get; set; }

        public double LTPVal { get; set; }

        public double PNL { get; set; }

        public double IncomeTax { get; set; }

        public string AssetClass { get; set; }

        public string CompanyCode { get; set; }

        public string PNLType { get; set; }

        /// <summary>
        /// isExternal defaults to false, so a row built without it reads as not external.
        /// </summary>
        public bool isExternal { get; set; }

        public double LTPChg { get; set; }

        /// <summary>
        /// LTPChg and LTPChgP are separate stored doubles; neither is derived from LTPRate here.
        /// </summary>
        public double LTPChgP { get; set; }
    }

    public class EQShortTermList
    {

        public string ScriptName { get; set; }

        public string ISIN { get; set; }

        public double BuyQty { get; set; }

        public double BuyRate { get; set; }

        public double BuyVal { get; set; }

        public double SellQty { get; set; }

        public double SellRate { get; set; }

        public double SellVal { get; set; }

        public double LTPRate { get; set; }

        public double LTPVal { get; set; }

        public double PNL { get; set; }

        public double IncomeTax { get; set; }

        public string AssetClass { get; set; }

        public string CompanyCode { get; set; }

        public string PNLType { get; set; }

        public bool isExternal { get; set; }

        public double LTPChg { get; set; }

        public double LTPChgP { get; set; }
    }

    public class EQLongTermList
    {

        public string ScriptName { get; set; }

        public string ISIN { get; set; }

        public double BuyQty { get; set; }

        public double BuyRate { get; set; }

        public double BuyVal { get; set; }

        public double SellQty { get; set; }

        public double SellRate { get; set; }

        public double SellVal { get; set; }

        public double LTPRate { get; set; }

        public double LTPVal { get; set; }

        public double PNL { get; set; }

        public double IncomeTax { get; set; }

        public string AssetClass { get; set; }

        public string CompanyCode { get; set; }

        public string PNLType { get; set; }

        public bool isExternal { get; set; }

        public double LTPChg { get; set; }

        public double LTPChgP { get; set; }
    }

    public class EQNotionalList
    {

        public string ScriptName { get; set; }

        public string ISIN { get; set; }

        public double BuyQty { get; set; }

        public double BuyRate { get; set; }

        public double BuyVal { get; set; }

        public double SellQty { get; set; }

        public double SellRate { get; set; }

        public double SellVal { get; set; }

        public double LTPRate { get; set; }

        public double LTPVal { get; set; }

        public double PNL { get; set; }

        public double IncomeTax { get; set; }

        public string AssetClass { get; set; }

        public string CompanyCode { get; set; }

        public string PNLType { get; set; }

        public bool isExternal { get; set; }

        public double LTPChg { get; set; }

        public double LTPChgP { get; set; }
    }

    /// <summary>
    /// Adds ExpiryDate, StrikePrice and OptionType to the twelve common fields and drops the asset,
    /// company and market-change fields of the equity shape. FNOTotalNotionalLIst repeats this
    /// shape exactly.
    /// </summary>
    public class FNONotionalList
    {

        public string ScriptName { get; set; }

        public string ISIN { get; set; }

        public double BuyQty { get; set; }

        public double BuyRate { get; set; }

        public double BuyVal { get; set; }

        public double SellQty { get; set; }

        public double SellRate { get; set; }

        public double SellVal { get; set; }

        public double LTPRate { get; set; }

        public double LTPVal { get; set; }

        public double PNL { get; set; }

        public double IncomeTax { get; set; }

        /// <summary>
        /// ExpiryDate is a non-nullable DateTime, so an unset expiry reads as DateTime.MinValue
        /// rather than null; test for that value before formatting or comparing.
        /// </summary>
        public System.DateTime ExpiryDate { get; set; }

        public double StrikePrice { get; set; }

        /// <summary>
        /// OptionType is a string here, while CDSNotionalList declares the same field as object.
        /// </summary>
        public string OptionType { get; set; }

        public string PNLType { get; set; }
    }

    /// <summary>
    /// EQTotalPNLList rows share the equity shape exactly, but with no common interface, code
    /// written for one equity list type has to be copied rather than reused.
    /// </summary>
    public class EQTotalPNLList
    {

        public string ScriptName { get; set; }

        public string ISIN { get; set; }

        public double BuyQty { get; set; }

        public double BuyRate { get; set; }

        public double BuyVal { get; set; }

        public double SellQty { get; set; }

        public double SellRate { get; set; }

        public double SellVal { get; set; }

        public double LTPRate { get; set; }

        public double LTPVal { get; set; }

        public double PNL { get; set; }

        public double IncomeTax { get; set; }

        public string AssetClass { get; set; }

        public string CompanyCode { get; set; }

        public string PNLType { get; set; }

        public bool isExternal { get; set; }

        public double LTPChg { get; set; }

        public double LTPChgP { get; set; }
    }

    public class FNOTotalNotionalLIst
    {

        public string ScriptName { get; set; }

        public string ISIN { get; set; }

        public double BuyQty { get; set; }

        public double BuyRate { get; set; }

        public double BuyVal { get; set; }

        public double SellQty { get; set; }

        public double SellRate { get; set; }

        public double SellVal { get; set; }

        public double LTPRate { get; set; }

        public double LTPVal { get; set; }

        public double PNL { get; set; }

        public double IncomeTax { get; set; }

        public System.DateTime ExpiryDate { get; set; }

        public double StrikePrice { get; set; }

        public string OptionType { get; set; }

        public string PNLType { get; set; }
    }

    /// <summary>
    /// Keeps only the twelve common fields and PNLType; FNORealisedList and CDSRealisedList have
    /// the same shape.
    /// </summary>
    public class FNOTotalRealisedList
    {

        public string ScriptName { get; set; }

        public string ISIN { get; set; }

        public double BuyQty { get; set; }

        public double BuyRate { get; set; }

        public double BuyVal { get; set; }

        public double SellQty { get; set; }

        public double SellRate { get; set; }

        public double SellVal { get; set; }

        public double LTPRate { get; set; }

        public double LTPVal { get; set; }

        public double PNL { get; set; }

        public double IncomeTax { get; set; }

        public string PNLType { get; set; }
    }

    public class FNORealisedList
    {

        public string ScriptName { get; set; }

        public string ISIN { get; set; }

        public double BuyQty { get; set; }

        public double BuyRate { get; set; }

        public double BuyVal { get; set; }

        public double SellQty { get; set; }

        public double SellRate { get; set; }

        public double SellVal { get; set; }

        public double LTPRate { get; set; }

        public double LTPVal { get; set; }

        public double PNL { get; set; }

        public double IncomeTax { get; set; }

        public string PNLType { get; set; }
    }

    public class CDSRealisedList
    {

        public string ScriptName { get; set; }

        public string ISIN { get; set; }

        public double BuyQty { get; set; }

        public double BuyRate { get; set; }

        public double BuyVal { get; set; }

        public double SellQty { get; set; }

        public double SellRate { get; set; }

        public double SellVal { get; set; }

        public double LTPRate { get; set; }

        public double LTPVal { get; set; }

        public double PNL { get; set; }

        public double IncomeTax { get; set; }

        public string PNLType { get; set; }
    }

    public class CDSNotionalList
    {

        public string ScriptName { get; set; }

        public string ISIN { get; set; }

        public double BuyQty { get; set; }

        public double BuyRate { get; set; }

        public double BuyVal { get; set; }

        public double SellQty { get; set; }

        public double SellRate { get; set; }

        public double SellVal { get; set; }

        public double LTPRate { get; set; }

        public double LTPVal { get; set; }

        public double PNL { get; set; }

        public double IncomeTax { get; set; }

        public System.DateTime ExpiryDate { get; set; }

        public double StrikePrice { get; set; }

        /// <summary>
        /// Typed object, so this can hold any value; unlike the string OptionType of the
        /// futures-and-options rows, it needs a type check before it is used as text.
        /// </summary>
        public object OptionType { get; set; }

        public string PNLType { get; set; }
    }

    /// <summary>
    /// Each total is a double and each list starts as null, not empty, so check a list for null
    /// before iterating. A total of 0 cannot be told apart from one never set.
    /// </summary>
    public class ProfitNlossRootObject
    {

        public double EQIntradayPNL { get; set; }

        public double EQShortTermPNL { get; set; }

        public double EQLongTermPNL { get; set; }

        public double EQNotionalPNL { get; set; }

        public double FNOUnrealisedPNL { get; set; }

        public double FNONotionalPNL { get; set; }

        public double CDSUnrealisedPNL { get; set; }

        public double CDSNotionalPNL { get; set; }

        /// <summary>
        /// Each list property shares its name with its element type. C# resolves the name by
        /// context, so inside this class EQIntraDayList means the property where a value is
        /// expected and the type where a type is expected.
        /// </summary>
        public List<EQIntraDayList> EQIntraDayList { get; set; }

        public List<EQShortTermList> EQShortTermList { get; set; }

        public List<EQLongTermList> EQLongTermList { get; set; }

        public List<EQNotionalList> EQNotionalList { get; set; }

        public List<FNORealisedList> FNORealisedList { get; set; }

        public List<FNONotionalList> FNONotionalList { get; set; }

        public List<CDSRealisedList> CDSRealisedList { get; set; }

        public List<CDSNotionalList> CDSNotionalList { get; set; }

        public List<EQTotalPNLList> EQTotalPNLList { get; set; }

        public List<FNOTotalRealisedList> FNOTotalRealisedList { get; set; }

        public List<FNOTotalNotionalLIst> FNOTotalNotionalLIst { get; set; }
    }
}
