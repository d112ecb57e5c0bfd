/*
 * Gives Newtonsoft the target shapes for two portfolio replies. In the MF part, RootObjectMF holds
 * overall totals above ResultMF, which carries two counts and a list of MFList rows. In the other
 * part, PFRootObject leads through PFResponse to PFData, whose four sections eq, ncd, etf and mf
 * share one layout: section totals plus a list of PFStkLst rows. No type here computes anything;
 * values come only from deserialization or property setters.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace GALNOTIA
{
    #region MF
    public class MFList
    {
        /// <summary>
        /// No member here carries JsonProperty, so each JSON key must match its property name,
        /// ignoring case, to bind. A missing key leaves numbers at 0, strings at null and
        /// IsRecommended false.
        /// </summary>
        public string StockName { get; set; }
        public string CompanyCode { get; set; }
        public string Symbol { get; set; }
        public string ISINCode { get; set; }
        public double Qty { get; set; }
        public double BoughtPrice { get; set; }
        public double InvestedValue { get; set; }
        public double LTP { get; set; }
        public double LtpChange { get; set; }
        /// <summary>
        /// Members ending in P or Perc, such as LTPChgP, ChangeInPerc and TGLPerc, are strings
        /// while their amounts are double, so any arithmetic on them needs parsing first.
        /// </summary>
        public string LTPChgP { get; set; }
        public double CurrentValue { get; set; }
        public double UnRealisedGainLoss { get; set; }
        public string ChangeInPerc { get; set; }
        public double RealisedGL { get; set; }
        public string RealisedGLPerc { get; set; }
        public double DaysGL { get; set; }
        public string DaysGLPerc { get; set; }
        public double TGL { get; set; }
        public string TGLPerc { get; set; }


        public bool IsRecommended { get; set; }
        public double RealizedCost { get; set; }

    }

    public class ResultMF
    {
        public int TotalMFCount { get; set; }
        public int HoldingMFCount { get; set; }
        public List<MFList> MFList { get; set; }
    }

    public class RootObjectMF
    {
        /// <summary>
        /// DaysGLPerc is a double here, whereas URGLPerc, RGLPerc and TotalGLPerc are strings, so
        /// the four Perc members cannot be handled alike.
        /// </summary>
        public double DaysGL { get; set; }

        public double DaysGLPerc { get; set; }

        public double URGL { get; set; }

        public string URGLPerc { get; set; }

        public double RGL { get; set; }

        public string RGLPerc { get; set; }

        public double TotalGL { get; set; }

        public string TotalGLPerc { get; set; }

        public double TotalIV { get; set; }

        public double TotalCV { get; set; }

        public double HBV { get; set; }

        /// <summary>
        /// result stays null when the reply lacks it, so TotalMFCount, HoldingMFCount and MFList
        /// need a null check before use.
        /// </summary>
        public ResultMF result { get; set; }


    }

    #endregion MF

    #region PortFolio
   

    public class PFStkLst
    {
        /// <summary>
        /// Every member is a string, so JSON numbers arrive as text. Callers parse values such as
        /// qty or ltp themselves and must allow for null or non-numeric content.
        /// </summary>
        public string oI { get; set; }
        public string stkPrc { get; set; }
        public string sym { get; set; }
        public string cName { get; set; }
        public string dGn { get; set; }
        public string exc { get; set; }
        public string dpName { get; set; }
        public string chgP { get; set; }
        public string opTyp { get; set; }
        public string iVal { get; set; }
        public string dGPer { get; set; }
        public string ltt { get; set; }
        public string aTyp { get; set; }
        public string nav { get; set; }
        public string ltq { get; set; }
        public string ltp { get; set; }
        public string bbs { get; set; }
        public string bbp { get; set; }
        public string chg { get; set; }
        public string avgBPrc { get; set; }
        public string dExpDt { get; set; }
        public string uRPlPer { get; set; }
        public string dInsTyp { get; set; }
        public string lsz { get; set; }
        public string sName { get; set; }
        public string tsz { get; set; }
        public string qty { get; set; }
        public string o { get; set; }
        public string l { get; set; }
        public string cVal { get; set; }
        public string h { get; set; }
        public string bss { get; set; }
        public string urPL { get; set; }
        public string bsp { get; set; }
        public string c { get; set; }
        public string exp { get; set; }
        public string vol { get; set; }
        public string tSym { get; set; }
        public string wChg { get; set; }
        public string mChgP { get; set; }
        public string wChgP { get; set; }
        public string yChgP { get; set; }
        public string yChg { get; set; }
        public string mChg { get; set; }
        public string units { get; set; }

    }

    public class PFEq
    {
        /// <summary>
        /// PFEq, PFncd, PFETF and PFMF declare the same seven members with the same types but are
        /// separate classes. Code written for one section cannot take another without conversion,
        /// and a layout change has to be repeated in all four.
        /// </summary>
        public double dayGL { get; set; }
        public double unRlGLPer { get; set; }
        public double curVal { get; set; }
        public double dayGLPer { get; set; }
        public List<PFStkLst> stkLst { get; set; }
        public double unRlGL { get; set; }
        public double invVal { get; set; }

    }
    public class PFncd
    {
        /// <summary>
        /// Same layout as PFEq: the totals default to 0 when absent, and stkLst stays null rather
        /// than empty when the JSON omits it.
        /// </summary>
        public double dayGL { get; set; }
        public double unRlGLPer { get; set; }
        public double curVal { get; set; }
        public double dayGLPer { get; set; }
        public List<PFStkLst> stkLst { get; set; }
        public double unRlGL { get; set; }
        public double invVal { get; set; }
    }


    public class PFETF
    {
        public double dayGL { get; set; }
        public double unRlGLPer { get; set; }
        public double curVal { get; set; }
        public double dayGLPer { get; set; }
        public List<PFStkLst> stkLst { get; set; }
        public double unRlGL { get; set; }
        public double invVal { get; set; }
    }

    public class PFMF
    {
        public double dayGL { get; set; }
        public double unRlGLPer { get; set; }
        public double curVal { get; set; }
        public double dayGLPer { get; set; }
        public List<PFStkLst> stkLst { get; set; }
        public double unRlGL { get; set; }
        public double invVal { get; set; }
    }


    public class PFData
    {
        /// <summary>
        /// Each section is null when its key is missing; for example, a reply carrying only eq
        /// leaves ncd, etf and mf null.
        /// </summary>
        public PFEq eq { get; set; }
        public PFncd ncd { get; set; }
        public PFETF etf { get; set; }
        public PFMF mf { get; set; }
    }

    public class PFResponse
    {
        /// <summary>
        /// PFResponse and PFConfig repeat the members of OptResponse and OptConfig, but as distinct
        /// types the two families cannot be used in place of each other.
        /// </summary>
        public string svcName { get; set; }
        public string serverTime { get; set; }
        public string infoID { get; set; }
        public PFData data { get; set; }
        public string msgID { get; set; }
        public string svcGroup { get; set; }
    }

    public class PFConfig
    {
        public int info { get; set; }
        public int app { get; set; }
    }

    public class PFRootObject
    {
        public PFResponse response { get; set; }
        public PFConfig config { get; set; }
    }

    #endregion PortFolio

    /// <summary>
    /// Declares no members, so deserializing JSON into it binds nothing.
    /// </summary>
    public class FortFolio
    {

    }
}
