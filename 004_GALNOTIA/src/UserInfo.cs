/*
 * UserInfoRootObject holds one UserInfoData, which gathers many nested holders. These are an
 * account record, a UserInfoDfPrds with one UserInfoexcprd per fixed key, lists of consents, order
 * types, products and validities, and two status lists declared after it. None of these types has
 * behavior, so every nested reference and list may be null and every bool defaults to false. Most
 * values are text that a reader must parse. UserInfoValidity is shared by two of the lists.
 */
using System.Collections.Generic;


namespace GALNOTIA
{
    public class UserInfoAccs
    {
        /// <summary>
        /// Every bool here defaults to false when not set, so a missing flag reads the same as an
        /// explicit false.
        /// </summary>
        public bool cdslAuToSl { get; set; }
        public bool cdslEsFlg { get; set; }
        public bool bseMfstwt { get; set; }
        public string eqAccID { get; set; }
        public string eqAccName { get; set; }
        public string eqBrk { get; set; }
        public string eqBrkCode { get; set; }
        public bool eqstwt { get; set; }
        public string llt { get; set; }
        public bool rstpwd { get; set; }
        public bool rstusr { get; set; }
        /// <summary>
        /// uid is text, and UserInfoOthAccDts has its own uid; nothing here ties the two together.
        /// </summary>
        public string uid { get; set; }
        /// <summary>
        /// wtspCnsnt is a string while emailCnsnt and mobCnsnt are bools, so these three fields
        /// must each be read differently.
        /// </summary>
        public string wtspCnsnt { get; set; }
        public string prfId { get; set; }
        public string eqRmRt { get; set; }
        public bool emailCnsnt { get; set; }
        public string eml { get; set; }
        public string eqAlgoClnt { get; set; }
        public string eqBrId { get; set; }
        public string eqDob { get; set; }
        public string eqEmpCat { get; set; }
        public bool mfInf { get; set; }
        public bool mobCnsnt { get; set; }
        public string ucmCd { get; set; }
        public string empOrDependent { get; set; }

    }

    public class UserInfoAdhrEQ
    {
        public string popFl { get; set; }
        public string rlEDt { get; set; }
        public string rlFl { get; set; }
        public string sts { get; set; }
    }

    public class UserInfoCnsntLst
    {
        public string accType { get; set; }
        public bool mdtry { get; set; }
        public string name { get; set; }
    }

    public class UserInfoexcprd
    {
        /// <summary>
        /// by and sl are plain strings and stay null when not set.
        /// </summary>
        public string by { get; set; }
        public string sl { get; set; }
    }

    /// <summary>
    /// Six fixed properties of the same UserInfoexcprd type, one per key, so supporting another key
    /// means adding a property here.
    /// </summary>
    public class UserInfoDfPrds
    {
        public UserInfoexcprd BFO { get; set; }
        public UserInfoexcprd BSE { get; set; }
        public UserInfoexcprd CDS { get; set; }
        public UserInfoexcprd NFO { get; set; }
        public UserInfoexcprd NSE { get; set; }
        public UserInfoexcprd BCD { get; set; }
    }

    public class UserInfoMrgAccDts
    {
        /// <summary>
        /// All three lists hold object elements, so items need a type check or cast before use.
        /// </summary>
        public List<object> emIds { get; set; }
        public List<object> phNos { get; set; }
        public List<object> uids { get; set; }
        
    }

    public class UserInfoMtf
    {
        public string popFl { get; set; }
        public string sts { get; set; }
    }

    /// <summary>
    /// Kept as a list of key and value pairs rather than a dictionary, so duplicate keys can appear
    /// and a lookup needs a scan.
    /// </summary>
    public class UserInfoOrdType
    {
        public string key { get; set; }
        public string value { get; set; }
    }

    public class UserInfoOthAccDts
    {
        public string accTyp { get; set; }
        public bool isAct { get; set; }
        public bool isOnline { get; set; }
        public string uid { get; set; }
    }

    /// <summary>
    /// Used by both UserInfoPrd2.validity and UserInfoVal.validity, so a change here affects both
    /// lists.
    /// </summary>
    public class UserInfoValidity
    {
        public string dpNm { get; set; }
        public string vaVal { get; set; }
    }

    public class UserInfoPrd2
    {
        public string prdDpNm { get; set; }
        public string prdVal { get; set; }
        public List<UserInfoValidity> validity { get; set; }
    }

    /// <summary>
    /// prd holds UserInfoPrd2 entries, which in turn hold UserInfoValidity lists, giving three
    /// levels of nesting.
    /// </summary>
    public class UserInfoPrd
    {
        public string exc { get; set; }
        public List<UserInfoPrd2> prd { get; set; }
    }

    public class UserInfoVal
    {
        public string exc { get; set; }
        public List<UserInfoValidity> validity { get; set; }
    }

    public class UserInfoData
    {
        public string type { get; set; }
        public string accTyp { get; set; }
        public string prefAccTyp { get; set; }
        public UserInfoAccs accs { get; set; }
        public UserInfoAdhrEQ adhrEQ { get; set; }
        public UserInfoDfPrds dfPrds { get; set; }
        public List<UserInfoCnsntLst> cnsntLst { get; set; }
        /// <summary>
        /// excs is a list of plain strings, and nothing checks it against the six keys of dfPrds.
        /// </summary>
        public List<string> excs { get; set; }
        /// <summary>
        /// gtdGtcValDays is text, so a reader that needs a number must parse it and handle null.
        /// </summary>
        public string gtdGtcValDays { get; set; }
        public UserInfoMrgAccDts mrgAccDts { get; set; }
        public string mrgSts { get; set; }
        public UserInfoMtf mtf { get; set; }
        public List<UserInfoOrdType> ordTypes { get; set; }
        /// <summary>
        /// othAccDts is a single object rather than a list.
        /// </summary>
        public UserInfoOthAccDts othAccDts { get; set; }
        public List<UserInfoPrd> prds { get; set; }
        public string sts { get; set; }
        public List<UserInfoVal> val { get; set; }
        /// <summary>
        /// panAadhaarLinked is a string held apart from the panAadhaarSeededStatus list, and
        /// nothing here keeps the two consistent.
        /// </summary>
        public string panAadhaarLinked { get; set; }
        public List<PanAadhaarSeededStatus> panAadhaarSeededStatus { get; set; }
        /// <summary>
        /// kraRegComplete is likewise separate from kraRegistrationStatus, and nothing here keeps
        /// them in step.
        /// </summary>
        public string kraRegComplete { get; set; }
        
        public List<KraRegistrationStatus> kraRegistrationStatus { get; set; }
    }

    public class UserInfoRootObject
    {
        public string appID { get; set; }
        public UserInfoData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }

    /// <summary>
    /// PanAadhaarSeededStatus and KraRegistrationStatus both carry pan and sts strings but are
    /// separate classes, so neither can stand in for the other.
    /// </summary>
    public class PanAadhaarSeededStatus
    {
        public string desc { get; set; }
        public string pan { get; set; }
        public string sts { get; set; }
    }

    public class KraRegistrationStatus
    {
        public string kraAgencyLink { get; set; }
        public string pan { get; set; }
        public string sts { get; set; }
    }

}
