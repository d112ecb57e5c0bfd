/*
 * Declares plain data-holder classes that have only auto-properties and no methods, arranged as
 * nested graphs. Most families follow one pattern: a root object holds a response and a config.
 * The response carries svcName, serverTime, infoID, msgID and svcGroup beside a typed data object,
 * and that data object holds the lists or groups for the family. QuoteSymbolRoot breaks this
 * pattern by putting config and data directly on the root. Nothing here validates or converts
 * values, and almost every field is a string, so callers parse numbers themselves and must
 * null-check each nested reference, since none is initialized.
 */
using System;
using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// Pairs the dName and aTyp strings with an Exp object; exp stays null until assigned, so code
    /// walking validExpiry must check it before reading its members.
    /// </summary>
    public class ValidExpiry
    {
        public String dName { get; set; }
        public String aTyp { get; set; }
        public Exp exp { get; set; }
    }
    /// <summary>
    /// expLstIdx is a string, not an int, so using it as a list index needs int.Parse or
    /// int.TryParse first: "3" becomes 3, while a null value makes int.Parse throw.
    /// </summary>
    public class Sym
    {
        public String expLstIdx { get; set; }
        public String sName { get; set; }
        public String desc { get; set; }
    }
    /// <summary>
    /// Groups a list of Sym entries under one aTyp string. The sym list is null until assigned, and
    /// null differs from an empty list: iterating null throws, while iterating an empty list does
    /// nothing.
    /// </summary>
    public class CurSymList
    {
        public List<Sym> sym { get; set; }
        public String aTyp { get; set; }
    }
    /// <summary>
    /// FUTIVX, OPTIDX, FUTIDX and NFODSSSyLst declare the same four string properties but share no
    /// base type or interface, so an instance of one cannot be passed where another is expected;
    /// copying between them means assigning each property by hand.
    /// </summary>
    public class FUTIVX
    {
        public String cName { get; set; }
        public String dpName { get; set; }
        public String expLstIdx { get; set; }
        public String sName { get; set; }
    }
    public class OPTIDX
    {
        public String cName { get; set; }
        public String dpName { get; set; }
        public String expLstIdx { get; set; }
        public String sName { get; set; }
    }
    public class FUTIDX
    {
        public String cName { get; set; }
        public String dpName { get; set; }
        public String expLstIdx { get; set; }
        public String sName { get; set; }
    }
    /// <summary>
    /// Each list property shares its name with its element type, which C# allows; the three lists
    /// are independent, so any of them may be null while the others are filled.
    /// </summary>
    public class DervSymList
    {
        public List<FUTIVX> FUTIVX { get; set; }
        public List<OPTIDX> OPTIDX { get; set; }
        public List<FUTIDX> FUTIDX { get; set; }
    }
    /// <summary>
    /// Holds three separate branches (the expiry list, the current symbol list and the derivative
    /// symbol group), and nothing ties them together, so reading one branch cannot assume the
    /// others are present.
    /// </summary>
    public class NFOESDData
    {
        public List<ValidExpiry> validExpiry { get; set; }
        public List<CurSymList> curSymList { get; set; }
        public DervSymList dervSymList { get; set; }
    }
    /// <summary>
    /// serverTime is kept as a string here, whereas QuoteSymbolRoot uses a long srvTm, so comparing
    /// times across the two shapes needs a parse step on this side.
    /// </summary>
    public class NFOESDResponse
    {
        public String svcName { get; set; }
        public String serverTime { get; set; }
        public String infoID { get; set; }
        public NFOESDData data { get; set; }
        public String msgID { get; set; }
        public String svcGroup { get; set; }
    }
    /// <summary>
    /// info and app are ints, so an unset value reads as 0 rather than null; through this type, an
    /// absent field cannot be told apart from an explicit zero.
    /// </summary>
    public class NFOESDConfig
    {
        public int info { get; set; }
        public int app { get; set; }
    }
    /// <summary>
    /// Has no echo property, unlike NFOSPRootObject and NFODSSRootObject, so only config sits
    /// beside the response-then-data path.
    /// </summary>
    public class NFOESDRootObject
    {
        public NFOESDResponse response { get; set; }
        public NFOESDConfig config { get; set; }
    }
    /// <summary>
    /// input is a single string; SPEcho has the identical shape but is a distinct type.
    /// </summary>
    public class NFOSPEcho
    {
        public String input { get; set; }
    }
    public class NFOSPData
    {
        /// <summary>
        /// Strike values are kept as strings, so sorting the list as text puts "1000" before "950";
        /// numeric ordering needs each entry parsed first.
        /// </summary>
        public List<String> stkPrc { get; set; }
    }
    public class NFOSPResponse
    {
        public String svcName { get; set; }
        public String serverTime { get; set; }
        public String infoID { get; set; }
        public NFOSPData data { get; set; }
        public String msgID { get; set; }
        public String svcGroup { get; set; }
    }
    public class NFOSPConfig
    {
        public int info { get; set; }
        public int app { get; set; }
    }
    /// <summary>
    /// NFOSPRootObject and SPRootObject nest echo, response, data and config the same way through
    /// parallel class sets, so adding a property to one family does not add it to the other.
    /// </summary>
    public class NFOSPRootObject
    {
        public NFOSPEcho echo { get; set; }
        public NFOSPResponse response { get; set; }
        public NFOSPConfig config { get; set; }
    }
    /// <summary>
    /// Declares no members, so an instance carries no data; the only thing that can differ is
    /// whether NFODSSRootObject.echo is null or not.
    /// </summary>
    public class NFODSSEcho
    {
    }
    public class NFODSSSyLst
    {
        public String cName { get; set; }
        public String dpName { get; set; }
        public String expLstIdx { get; set; }
        public String sName { get; set; }
    }
    public class NFODSSData
    {
        public List<NFODSSSyLst> syLst { get; set; }
    }
    public class NFODSSResponse
    {
        public String svcName { get; set; }
        public String serverTime { get; set; }
        public String infoID { get; set; }
        public NFODSSData data { get; set; }
        public String msgID { get; set; }
        public String svcGroup { get; set; }
    }
    public class NFODSSConfig
    {
        public int info { get; set; }
        public int app { get; set; }
    }
    public class NFODSSRootObject
    {
        public NFODSSEcho echo { get; set; }
        public NFODSSResponse response { get; set; }
        public NFODSSConfig config { get; set; }
    }

    public class SPEcho
    {
        public String input { get; set; }
    }
    public class SPData
    {
        public List<String> stkPrc { get; set; }
    }
    public class SPResponse
    {
        public String svcName { get; set; }
        public String serverTime { get; set; }
        public String infoID { get; set; }
        public SPData data { get; set; }
        public String msgID { get; set; }
        public String svcGroup { get; set; }
    }
    public class SPConfig
    {
        public int info { get; set; }
        public int app { get; set; }
    }
    public class SPRootObject
    {
        public SPEcho echo { get; set; }
        public SPResponse response { get; set; }
        public SPConfig config { get; set; }
    }

    /// <summary>
    /// Every field here is a string, including lsz, tsz and stkPrc. Multiplying lsz "50" by a count
    /// of 2 therefore needs int.Parse first, because joining "50" and "2" as strings gives "502".
    /// </summary>
    public class DSDSym
    {
        public String dExpDt { get; set; }
        public String lsz { get; set; }
        public String sym { get; set; }
        public String isin { get; set; }
        public String dInsTyp { get; set; }
        public String dpName { get; set; }
        public String opTyp { get; set; }
        public String stkPrc { get; set; }
        public String cName { get; set; }
        public String tsz { get; set; }
        public String exc { get; set; }
        public String tSym { get; set; }
        public String aTyp { get; set; }
    }
    /// <summary>
    /// Its sym list is null until assigned, so a consumer must check it before counting or
    /// iterating.
    /// </summary>
    public class DSDDaTa
    {
        public List<DSDSym> sym { get; set; }
    }
    public class DSDResponse
    {
        public String svcName { get; set; }
        public String serverTime { get; set; }
        public String infoID { get; set; }
        public DSDDaTa data { get; set; }
        public String msgID { get; set; }
        public String svcGroup { get; set; }
    }
    public class DSDConfig
    {
        public int info { get; set; }
        public int app { get; set; }
    }
    public class DSDRootObject
    {
        public DSDResponse response { get; set; }
        public DSDConfig config { get; set; }
    }
    /// <summary>
    /// ID is the only int. DPClientID and DPID are strings, so leading zeros survive: "00123" stays
    /// "00123", where an int would hold 123.
    /// </summary>
    public class DPRootObject
    {
        public int ID { get; set; }
        public string DPClientID { get; set; }
        public string DPID { get; set; }
    }
    /// <summary>
    /// Shares its first fifteen properties, with the same names, order and types, with
    /// DPMFRootObject, but the two types are unrelated. This one adds five more strings and
    /// T1Holding, the only double here, which reads 0 when unset.
    /// </summary>
    public class DPHoldingRootObject
    {
        public string DPAccount { get; set; }
        public string EntityName { get; set; }
        public string ISIN { get; set; }
        public string Security { get; set; }
        public string SecurityStatus { get; set; }
        public string DPQty { get; set; }
        public string Price { get; set; }
        public string Value { get; set; }
        public string PledgedQty { get; set; }
        public string FreeQty { get; set; }
        public string LockedInQty { get; set; }
        public string AssetClass { get; set; }
        /// <summary>
        /// AMC and Category are typed object, so their contents must be type-checked before use; a
        /// direct cast to string throws InvalidCastException if the value is another type.
        /// </summary>
        public object AMC { get; set; }
        public object Category { get; set; }
        public string CompanyCode { get; set; }
        public string AccountCode { get; set; }
        public string ISINCode { get; set; }
        public string ScripName { get; set; }
        public string HoldQty { get; set; }
        public string CollateralQty { get; set; }
        public double T1Holding { get; set; }
    }
    /// <summary>
    /// Units, NAV and Amount are doubles, so arithmetic works directly but uses binary floating
    /// point: 0.1 + 0.2 gives 0.30000000000000004, so equality checks against computed totals need
    /// a tolerance.
    /// </summary>
    public class IndividualHolding
    {
        public string SchemeName { get; set; }
        public string FolioID { get; set; }
        public string ISIN { get; set; }
        public double Units { get; set; }
        public double NAV { get; set; }
        public double Amount { get; set; }
        public string Mode { get; set; }
        public string AMCName { get; set; }
    }
    /// <summary>
    /// AllFolio is a list of rows, and each row is a list of untyped objects, so reading a cell
    /// means indexing twice and then casting; isMFHoldings is false whenever it was never set.
    /// </summary>
    public class MFRootObject
    {
        public List<IndividualHolding> IndividualHoldings { get; set; }
        public List<List<object>> AllFolio { get; set; }
        public bool isMFHoldings { get; set; }
    }
    /// <summary>
    /// Replaces DPHoldingRootObject's trailing codes with Symbol and two doubles, ltpChange and
    /// ltpChangePerc. Both doubles read 0 when unset, which cannot be told apart from an assigned
    /// 0.
    /// </summary>
    public class DPMFRootObject
    {
        public string DPAccount { get; set; }
        public string EntityName { get; set; }
        public string ISIN { get; set; }
        public string Security { get; set; }
        public string SecurityStatus { get; set; }
        public string DPQty { get; set; }
        public string Price { get; set; }
        public string Value { get; set; }
        public string PledgedQty { get; set; }
        public string FreeQty { get; set; }
        public string LockedInQty { get; set; }
        public string AssetClass { get; set; }
        public object AMC { get; set; }
        public object Category { get; set; }
        public string CompanyCode { get; set; }
        public string Symbol { get; set; }
        public double ltpChange { get; set; }
        public double ltpChangePerc { get; set; }
    }
    /// <summary>
    /// All five values are strings, so summing them needs parsing first; decimal.Parse on a null
    /// value throws ArgumentNullException, so a missing field has to be checked before the sum.
    /// </summary>
    public class LimitMUzd
    {
        public string rMTM { get; set; }
        public string oth { get; set; }
        public string sAE { get; set; }
        public string unrMTM { get; set; }
        public string mUtsd { get; set; }
    }

    public class LimitTTP
    {
        public string ipA { get; set; }
        public string tTPV { get; set; }
        public string mfA { get; set; }
    }
    public class LimitCE
    {
        public string cCB { get; set; }
        public string ad { get; set; }
        public string pIA { get; set; }
        public string cEV { get; set; }
        public string pOA { get; set; }
        public string nC { get; set; }
    }
    /// <summary>
    /// Mixes flat string fields with three nested groups: mUzd, tTP and cE. Each group is null
    /// until assigned, so data.mUzd.rMTM throws NullReferenceException when mUzd is absent, while
    /// data.mUzd?.rMTM yields null.
    /// </summary>
    public class LimitData
    {
        public string opPrm { get; set; }
        public LimitMUzd mUzd { get; set; }
        public string tAL { get; set; }
        public string exp { get; set; }
        public LimitTTP tTP { get; set; }
        public LimitCE cE { get; set; }
        public string mtmMg { get; set; }
        public string nVL { get; set; }
        public string nVLPer { get; set; }
        public string cV { get; set; }
    }
    public class LimitResponse
    {
        public string svcName { get; set; }
        public string serverTime { get; set; }
        public string infoID { get; set; }
        public LimitData data { get; set; }
        public string msgID { get; set; }
        public string svcGroup { get; set; }
    }
    public class LimitConfig
    {
        public int info { get; set; }
        public int app { get; set; }
    }
    public class LimitsRootObject
    {
        public LimitResponse response { get; set; }
        public LimitConfig config { get; set; }
    }

    /// <summary>
    /// All fourteen fields are strings, so spQty and spAmt keep whatever text they were given.
    /// Comparing sSNo values orders them as text, so "10" and "2" compare by their first
    /// characters.
    /// </summary>
    public class Spreq
    {
        public String sSNo { get; set; }
        public String spNDD { get; set; }
        public String sym { get; set; }
        public String spLED { get; set; }
        public String oTyp { get; set; }
        public String spSD { get; set; }
        public String sIB { get; set; }
        public String pCode { get; set; }
        public String spQty { get; set; }
        public String sPd { get; set; }
        public String exc { get; set; }
        public String spAmt { get; set; }
        public String sFrqy { get; set; }
        public String tSym { get; set; }
    }

    /// <summary>
    /// spreq is typed IList rather than List, so an array can be assigned to it. Calling Add
    /// through this interface on an array throws NotSupportedException, so code that appends must
    /// first hold a resizable list such as List&lt;Spreq&gt;.
    /// </summary>
    public class ESIPData
    {
        public IList<Spreq> spreq { get; set; }
    }

    public class ESIPResponse
    {
        public String svcName { get; set; }
        public String serverTime { get; set; }
        public String infoID { get; set; }
        public ESIPData data { get; set; }
        public String msgID { get; set; }
        public String svcGroup { get; set; }
    }

    public class ESIPConfig
    {
        public int info { get; set; }
        public int app { get; set; }
    }

    public class ESIPRepclass
    {
        public ESIPResponse response { get; set; }
        public ESIPConfig config { get; set; }
    }

    /// <summary>
    /// sts and msg are plain strings with no allowed set of values enforced, so a check against an
    /// expected status depends on exact text and case.
    /// </summary>
    public class ESIPORderRespondClassData
    {
        public string sts { get; set; }
        public string msg { get; set; }
    }

    /// <summary>
    /// Carries infoMsg in addition to the fields the other response classes share.
    /// </summary>
    public class ESIPORderRespondClassResponse
    {
        public string svcName { get; set; }
        public string serverTime { get; set; }
        public string infoID { get; set; }
        public ESIPORderRespondClassData data { get; set; }
        public string msgID { get; set; }
        public string svcGroup { get; set; }
        public string infoMsg { get; set; }
    }

    /// <summary>
    /// Adds prmBndExp as a string and exp as a long to the usual info and app ints; exp reads 0
    /// when unset.
    /// </summary>
    public class ESIPORderRespondClassConfig
    {
        public string prmBndExp { get; set; }
        public int info { get; set; }
        public long exp { get; set; }
        public int app { get; set; }
    }

    public class ESIPORderRespondClass
    {
        public ESIPORderRespondClassResponse response { get; set; }
        public ESIPORderRespondClassConfig config { get; set; }
    }

    /// <summary>
    /// FDtForEq and FDtForDerv are sibling groups on GetQuoteData; nothing ties them together, so
    /// both, one or neither may be filled.
    /// </summary>
    public class FDtForEq
    {
        public string pE { get; set; }
        public string ePS { get; set; }
        public string divYld { get; set; }
        public string mCap { get; set; }
        public string pBV { get; set; }
    }

    public class FDtForDerv
    {
        public string spotPrc { get; set; }
        public string chgInOI { get; set; }
        public string rOvrPer { get; set; }
        public string lsz { get; set; }
        public string rOvrCst { get; set; }
        public string oI { get; set; }
        public string mrgReq { get; set; }
    }

    /// <summary>
    /// QuoteSymbolEqAsSym holds a similar group of seven strings, some under different names, so
    /// converting between the two types means mapping each property by hand.
    /// </summary>
    public class AsSym
    {
        public string exc { get; set; }
        public string bSym { get; set; }
        public string dpName { get; set; }
        public string tSym { get; set; }
        public string sym { get; set; }
        public string expLstIdx { get; set; }
        public string aTyp { get; set; }
    }

    public class RCl
    {
        /// <summary>
        /// rFlg is a string, not a bool, so testing it means comparing text rather than a truth
        /// value.
        /// </summary>
        public string rFlg { get; set; }
        public string rNm { get; set; }
    }

    /// <summary>
    /// GetQuoteBFB and GetQuoteBFA hold three strings each under different prefixes, so code
    /// handling both lists must read bBPr from one and bAPr from the other.
    /// </summary>
    public class GetQuoteBFB
    {
        public string bBNoO { get; set; }
        public string bBSz { get; set; }
        public string bBPr { get; set; }
    }

    public class GetQuoteBFA
    {
        public string bANoO { get; set; }
        public string bASz { get; set; }
        public string bAPr { get; set; }
    }

    public class SQ
    {
        public string tBQ { get; set; }
        public string tSQ { get; set; }
    }

    /// <summary>
    /// bFB and bFA are separate lists with no rule linking their lengths; index 2 may exist in one
    /// but not the other, so pairing entries by position needs a bounds check on both.
    /// </summary>
    public class Mkd
    {
        public List<GetQuoteBFB> bFB { get; set; }
        public List<GetQuoteBFA> bFA { get; set; }
        public SQ sQ { get; set; }
    }

    /// <summary>
    /// Every property except mkd is a string, so comparing two prices means parsing both: compared
    /// as text, "99.5" ranks above "100.0". Single-letter names such as o, h, l and c are kept as
    /// declared.
    /// </summary>
    public class Qt
    {
        public string bPr { get; set; }
        public string tSym { get; set; }
        public string dInsTyp { get; set; }
        public string yLw { get; set; }
        public string lsz { get; set; }
        public string dExpDt { get; set; }
        public string aSz { get; set; }
        public string opTyp { get; set; }
        public string aPr { get; set; }
        public string sym { get; set; }
        public string dpName { get; set; }
        public Mkd mkd { get; set; }
        public string stkPrc { get; set; }
        public string exc { get; set; }
        public string chgP { get; set; }
        public string avg { get; set; }
        public string o { get; set; }
        public string yHgh { get; set; }
        public string l { get; set; }
        public string tsz { get; set; }
        public string hCL { get; set; }
        public string ltt { get; set; }
        public string vol { get; set; }
        public string h { get; set; }
        public string desc { get; set; }
        public string ltq { get; set; }
        public string ltp { get; set; }
        public string bSz { get; set; }
        public string c { get; set; }
        public string lCL { get; set; }
        public string chg { get; set; }
        public string ntTrdVal { get; set; }
    }

    /// <summary>
    /// lFSns is a list of untyped objects, so each element needs a type check before use; the other
    /// five members are independent, and any of them may be null.
    /// </summary>
    public class GetQuoteData
    {
        public List<object> lFSns { get; set; }
        public FDtForEq fDtForEq { get; set; }
        public FDtForDerv fDtForDerv { get; set; }
        public List<AsSym> asSym { get; set; }
        public RCl rCl { get; set; }
        public Qt qt { get; set; }
    }

    public class GetQuoteResponse
    {
        public string svcName { get; set; }
        public string serverTime { get; set; }
        public string infoID { get; set; }
        public GetQuoteData data { get; set; }
        public string msgID { get; set; }
        public string svcGroup { get; set; }
    }

    public class GetQuoteConfig
    {
        public int info { get; set; }
        public int app { get; set; }
    }

    /// <summary>
    /// Reaching a quote means following response.data.qt, and each step can be null;
    /// QuoteSymbolRoot, by contrast, puts data directly on the root.
    /// </summary>
    public class GetQuoteRootObject
    {
        public GetQuoteResponse response { get; set; }
        public GetQuoteConfig config { get; set; }
    }

    /// <summary>
    /// Unlike the other roots, has no response wrapper: config and data sit on the root beside
    /// appID and msgID. srvTm is a long rather than a string, so it compares numerically without
    /// parsing.
    /// </summary>
    public class QuoteSymbolRoot
    {
        public string appID { get; set; }
        public QuoteSymbolConfig config { get; set; }
        public QuoteSymbolData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    /// <summary>
    /// QuoteSymbolAsk and QuoteSymbolBid hold identical no, price and qty strings but are distinct
    /// types, so a method typed for one cannot accept the other.
    /// </summary>
    public class QuoteSymbolAsk
    {
        public string no { get; set; }
        public string price { get; set; }
        public string qty { get; set; }
    }
    public class QuoteSymbolBid
    {
        public string no { get; set; }
        public string price { get; set; }
        public string qty { get; set; }
    }
    public class QuoteSymbolConfig
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
    }
    /// <summary>
    /// type and rchState are strings with no enforced set of values; the five nested objects and
    /// the eqAsSym list stay null unless assigned.
    /// </summary>
    public class QuoteSymbolData
    {
        public string type { get; set; }
        public List<QuoteSymbolEqAsSym> eqAsSym { get; set; }
        public QuoteSymbolFdQtDerv fdQtDerv { get; set; }
        public QuoteSymbolFdQtEq fdQtEq { get; set; }
        public QuoteSymbolMkd mkd { get; set; }
        public QuoteSymbolQt qt { get; set; }
        public string rchState { get; set; }
        public QuoteSymbolRsCl rsCl { get; set; }
    }
    public class QuoteSymbolEqAsSym
    {
        public string asTyp { get; set; }
        public string dpName { get; set; }
        public string exc { get; set; }
        public string expLstIdx { get; set; }
        public string sym { get; set; }
        public string symName { get; set; }
        public string trdSym { get; set; }
    }
    public class QuoteSymbolFdQtDerv
    {
        public string ltSz { get; set; }
        public string mrgReq { get; set; }
        public string opInt { get; set; }
        public string opIntChg { get; set; }
        public string rlOvrCst { get; set; }
        public string rlOvrP { get; set; }
        public string spotPrc { get; set; }
    }
    public class QuoteSymbolFdQtEq
    {
        public string divYld { get; set; }
        public string eps { get; set; }
        public string mktCap { get; set; }
        public string pbv { get; set; }
        public string pe { get; set; }
    }
    /// <summary>
    /// Keeps buyQty and sellQty as flat strings beside the ask and bid lists, while Mkd nests its
    /// extra pair one level down in SQ, so code moving between the two shapes must account for that
    /// extra level.
    /// </summary>
    public class QuoteSymbolMkd
    {
        public List<QuoteSymbolAsk> ask { get; set; }
        public List<QuoteSymbolBid> bid { get; set; }
        public string buyQty { get; set; }
        public string sellQty { get; set; }
    }
    /// <summary>
    /// Apart from asSymbols, which holds untyped objects, and the bools expFlg and isMTFEnabled,
    /// every property is a string. The bools read false when unset, so an absent value and an
    /// explicit false look the same.
    /// </summary>
    public class QuoteSymbolQt
    {
        public string akSz { get; set; }
        public string alltmhi { get; set; }
        public string alltmhidt { get; set; }
        public string alltmlo { get; set; }
        public string alltmlodt { get; set; }
        public string altt { get; set; }
        public List<object> asSymbols { get; set; }
        public string asTyp { get; set; }
        public string askPr { get; set; }
        public string atp { get; set; }
        public string bdSz { get; set; }
        public string bidPr { get; set; }
        public string c { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        public string desc { get; set; }
        public string dpExpDt { get; set; }
        public string dpInsTyp { get; set; }
        public string dpNm { get; set; }
        public string exc { get; set; }
        public string exp { get; set; }
        public bool expFlg { get; set; }
        public string h { get; set; }
        public string hiCt { get; set; }
        public bool isMTFEnabled { get; set; }
        public string l { get; set; }
        public string loCt { get; set; }
        public string ltSz { get; set; }
        public string ltTQty { get; set; }
        public string ltp { get; set; }
        public string ltt { get; set; }
        public string lut { get; set; }
        public string ntTrdVal { get; set; }
        public string o { get; set; }
        public string opInt { get; set; }
        public string opIntChg { get; set; }
        public string opIntChgP { get; set; }
        public string opTyp { get; set; }
        public string spot { get; set; }
        public string srpStDt { get; set; }
        public string stkPrc { get; set; }
        public string sym { get; set; }
        public string tdrEndDt { get; set; }
        public string tdrStDt { get; set; }
        public string tkSz { get; set; }
        public string trdSym { get; set; }
        public string vol { get; set; }
        public string yrH { get; set; }
        public string yrHDt { get; set; }
        public string yrLw { get; set; }
        public string yrLwDt { get; set; }
    }
    public class QuoteSymbolRsCl
    {
        public string rsFlag { get; set; }
        public string rsNm { get; set; }
    }

    /// <summary>
    /// Declares no members, so an instance holds no values of its own.
    /// </summary>
    public class EqStreamEcho
    {
    }
}
