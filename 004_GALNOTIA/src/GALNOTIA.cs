/*
 * Defines plain data classes that Newtonsoft.Json maps to and from JSON messages, named for
 * watchlist symbol lists, order and trade stream events, margin and limit snapshots, chart series,
 * news pages, mail payloads and status replies. Many root classes share one envelope of appID, a
 * typed data object, msgID and srvTm, while the streamed event roots wrap their payload in a
 * response object holding data and streaming_type. No class has attributes or logic, so each JSON
 * key binds by matching a property name, and renaming a property changes the wire format. Nearly
 * every value is a string, which leaves numeric parsing and validation to the code that reads
 * these objects.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Top-level envelope: appID, msgID and srvTm sit beside the typed data object, the same outer
    /// shape used by many root classes here, so only the data type differs between them.
    /// </summary>
    public class RootObjectAddfundsUrl
    {
        public string appID { get; set; }
        public DataAddfundsUrl data { get; set; }
        public string msgID { get; set; }
        /// <summary>
        /// srvTm is a non-nullable long: a missing key leaves 0, while an explicit JSON null makes
        /// Newtonsoft throw instead of defaulting. A value such as 1700000000000 fits a long but
        /// would overflow an int.
        /// </summary>
        public long srvTm { get; set; }
    }

  


    #region RESPONSE
    //uwlResponce
    public class uwlSyLst
    {
        /// <summary>
        /// Every member of this entry is a string, even those holding numbers, so a value arriving
        /// as 101.5 is kept as the text "101.5" and callers must parse it, choosing a culture for
        /// the decimal separator.
        /// </summary>
        public string sym { get; set; }
        public string akSz { get; set; }
        public string altt { get; set; }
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
        public string h { get; set; }
        public string hiCt { get; set; }
        public string l { get; set; }
        public string loCt { get; set; }
        public string ltSz { get; set; }
        public string ltTQty { get; set; }
        public string ltp { get; set; }
        public string ltt { get; set; }
        public string lut { get; set; }
        public string ntByQty { get; set; }
        public string ntSlQty { get; set; }
        public string ntTrdVal { get; set; }
        public string o { get; set; }
        public string onemnhi { get; set; }
        public string onemnlo { get; set; }
        public string onewkhi { get; set; }
        public string onewklo { get; set; }
        public string opInt { get; set; }
        public string opIntChg { get; set; }
        public string opIntChgP { get; set; }
        public string opTyp { get; set; }
        public string spot { get; set; }
        public string srpStDt { get; set; }
        public string stkPrc { get; set; }
        public string tdrEndDt { get; set; }
        public string tdrStDt { get; set; }
        public string thrmnhi { get; set; }
        public string thrmnlo { get; set; }
        public string tkSz { get; set; }
        public string trdSym { get; set; }
        public string vol { get; set; }
        public string yrH { get; set; }
        public string yrLw { get; set; }
    }

    public class uwlData
    {
        /// <summary>
        /// type lives inside data rather than on the envelope, so it cannot be read when data is
        /// null.
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// syLst is null when the key is absent, not an empty list, so loops over it need a null
        /// check; an empty JSON array gives an empty list.
        /// </summary>
        public List<uwlSyLst> syLst { get; set; }
   }

    public class uwlRootObject
    {
        public string appID { get; set; }
        public uwlData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion
    //stsResponse

    #region RESPONSE
    public class stsData
    {
        /// <summary>
        /// A status reply carries only text: sts and msg are strings, so any success check compares
        /// string values rather than a bool or number.
        /// </summary>
        public string type { get; set; }
        public string msg { get; set; }
        public string sts { get; set; }
     }

    public class stsRootObject
    {
        public string appID { get; set; }
        public stsData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }

    #endregion

    #region RESPONSE
    //LiveOrderBookResponse
    public class LiveOrderBookData
    {
        /// <summary>
        /// Apart from isSL and isTgt, which are bools and read as false when absent, every field of
        /// this order event is a string, including quantities and prices, so dQty, fQty, rQty and
        /// tQty must be parsed before any arithmetic.
        /// </summary>
        public string aTyp { get; set; }
        public string avgPrc { get; set; }
        public string boSeqId { get; set; }
        public string cName { get; set; }
        public string cancel { get; set; }
        public string dExpDt { get; set; }
        public string dInsTyp { get; set; }
        public string dQty { get; set; }
        public string desc { get; set; }
        public string dpName { get; set; }
        public string dur { get; set; }
        public string edit { get; set; }
        public string exONo { get; set; }
        public string exc { get; set; }
        public string exit { get; set; }
        public string extOrdTim { get; set; }
        public string fID { get; set; }
        public string fPrc { get; set; }
        public string fQty { get; set; }
        public string isCOSecLeg { get; set; }
        public bool isSL { get; set; }
        public bool isTgt { get; set; }
        public string lsz { get; set; }
        public string nReqID { get; set; }
        public string oID { get; set; }
        public string oTyp { get; set; }
        public string ogt { get; set; }
        public string opTyp { get; set; }
        public string pCode { get; set; }
        public string pTyp { get; set; }
        public string prc { get; set; }
        public string rQty { get; set; }
        public string rRsn { get; set; }
        public string rcvDt { get; set; }
        public string rcvTim { get; set; }
        public string rmk { get; set; }
        public string sID { get; set; }
        public string srs { get; set; }
        public string stkPrc { get; set; }
        public string sts { get; set; }
        public string sym { get; set; }
        public string syomId { get; set; }
        public string tQty { get; set; }
        public string tSym { get; set; }
        public string tTyp { get; set; }
        public string trgPrc { get; set; }
        public string tsz { get; set; }
        public string userID { get; set; }
        public string usrCmnt { get; set; }
        public string vlDt { get; set; }
        public string trgId { get; set; }
    }

    public class LiveOrderBookResponse
    {
        public LiveOrderBookData data { get; set; }
        /// <summary>
        /// streaming_type keeps its underscore because the property name itself is the JSON key; no
        /// naming policy or attribute maps it to another spelling.
        /// </summary>
        public string streaming_type { get; set; }
    }
    /// <summary>
    /// Streamed events nest one level deeper than the envelope replies: the root holds response,
    /// which holds data, so reaching a field means root.response.data with a null check at each
    /// step.
    /// </summary>
    public class LiveOrderBookRootObject
    {
        public LiveOrderBookResponse response { get; set; }
   }
    #endregion
    #region RESPONSE
    //LiveTradeBookResponse
    public class LiveTradeBookData
    {
        /// <summary>
        /// Shaped like the order event but with its own member set (qty and flQty appear only
        /// here), so JSON for one does not fill the other; keys with no matching property are
        /// dropped under Newtonsoft's default settings.
        /// </summary>
        public string aTyp { get; set; }
        public string boSeqId { get; set; }
        public string cName { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        public string dExpDt { get; set; }
        public string dInsTyp { get; set; }
        public string dpName { get; set; }
        public string exONo { get; set; }
        public string exc { get; set; }
        public string extOrdTim { get; set; }
        public string fID { get; set; }
        public string fPrc { get; set; }
        public string fQty { get; set; }
        public string flQty { get; set; }
        public string lsz { get; set; }
        public string ltp { get; set; }
        public string oID { get; set; }
        public string oTyp { get; set; }
        public string opTyp { get; set; }
        public string pCode { get; set; }
        public string pConv { get; set; }
        public string pTyp { get; set; }
        public string qty { get; set; }
        public string rcvDt { get; set; }
        public string rcvTim { get; set; }
        public string rmk { get; set; }
        public string srs { get; set; }
        public string stkPrc { get; set; }
        public string sts { get; set; }
        public string sym { get; set; }
        public string syomId { get; set; }
        public string tPrc { get; set; }
        public string tSym { get; set; }
        public string tTyp { get; set; }
        public string tsz { get; set; }
        /// <summary>
        /// epochTim is a string here, unlike the long srvTm on the envelopes, so numeric comparison
        /// needs a parse first.
        /// </summary>
        public string epochTim { get; set; }
        public string usrCmnt { get; set; }
        public string vlDt { get; set; }
    }

    public class LiveTradeBookResponse
    {
        public LiveTradeBookData data { get; set; }
        public string streaming_type { get; set; }
    }
    public class LiveTradeRootObject
    {
        public LiveTradeBookResponse response { get; set; }
   }
    #endregion

    #region RESPONSE
    //auwlResponse
    public class auwlDefGr
    {
        /// <summary>
        /// The three group classes have identical members but are distinct types, so a list of one
        /// cannot be assigned to a property of another even though their JSON is the same.
        /// </summary>
        public string edit { get; set; }
        public string wID { get; set; }
        public string wName { get; set; }
    }

    public class auwlIdxGr
    {
        public string edit { get; set; }
        public string wID { get; set; }
        public string wName { get; set; }
    }

    public class auwlUsrGr
    {
        public string edit { get; set; }
        public string wID { get; set; }
        public string wName { get; set; }
    }

    public class auwlData
    {
        public string type { get; set; }
        /// <summary>
        /// Each group list binds independently: a missing group leaves its property null while an
        /// empty array gives an empty list.
        /// </summary>
        public List<auwlDefGr> defGr { get; set; }
        public List<auwlIdxGr> idxGr { get; set; }
        public List<auwlUsrGr> usrGr { get; set; }
    }

    public class auwlRootObject
    {
        public string appID { get; set; }
        public auwlData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion
    #region RESPONSE
    //NewRMSlimitResponse
    public class NewRMSlimitMrgAvl
    {
        /// <summary>
        /// Balances in this block are strings, so totals built from them need explicit parsing:
        /// "1000.50" and "200" must become 1200.50 by number, not "1000.50200" by string
        /// concatenation.
        /// </summary>
        public string adMrg { get; set; }
        public string dayOpenBal { get; set; }
        public string fndAdd { get; set; }
        public string mfOthColVal { get; set; }
        public string mrgAvl { get; set; }
        public string notMrg { get; set; }
        public string stkColVal { get; set; }
    }

    public class NewRMSlimitMrgAvltT
    {
        public string del { get; set; }
        public string lvP { get; set; }
        public string mfAndPm { get; set; }
    }

    public class NewRMSlimitMrgUtd
    {
        public string blkRelDlvry { get; set; }
        public string fndWthdrwn { get; set; }
        public string fnoExpMrg { get; set; }
        public string fnoSpnMrg { get; set; }
        public string ipoAmt { get; set; }
        public string lvPrdMrg { get; set; }
        public string mf { get; set; }
        public string mrgUtd { get; set; }
        public string prmPdRcd { get; set; }
        public string rlPnl { get; set; }
        public string unRlMtm { get; set; }
    }

    public class NewRMSlimitSrtFall
    {
        public string spnSrtFall { get; set; }
        public string srtFall { get; set; }
    }

    public class NewRMSlimitData
    {
        /// <summary>
        /// data splits into nested blocks that are each null when their key is absent; mrgAvl and
        /// mrgUtd also contain members of the same name, so reading data.mrgUtd.mrgUtd needs checks
        /// at both levels.
        /// </summary>
        public string type { get; set; }
        public string cshAvl { get; set; }
        public NewRMSlimitMrgAvl mrgAvl { get; set; }
        public NewRMSlimitMrgAvltT mrgAvltT { get; set; }
        public NewRMSlimitMrgUtd mrgUtd { get; set; }
        public NewRMSlimitSrtFall srtFall { get; set; }
    }

    public class RootObjectNewRMSlimit
    {
        public string appID { get; set; }
        public NewRMSlimitData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
#endregion
#region RESPONSE
    /// <summary>
    /// Unlike most envelopes this one also carries config, whose members are numeric, while
    /// data.exp is a string of the same name, so the two exp values cannot be compared without
    /// conversion.
    /// </summary>
    public class RmsSubLtRoot
    {
        public string appID { get; set; }
        public RmsSubLtConfig config { get; set; }
        public RmsSubLtData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }

    public class RmsSubLtConfig
    {
        /// <summary>
        /// app and info are ints and exp a long; a JSON value outside the int range for app or info
        /// raises a deserialization error rather than wrapping around.
        /// </summary>
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
    }

    public class RmsSubLtData
    {
        public string type { get; set; }
        public string cshAvl { get; set; }
        public string exp { get; set; }
        public RmsSubLtMrgAvl mrgAvl { get; set; }
        public RmsSubLtMrgUtd mrgUtd { get; set; }
        public string mtmMg { get; set; }
        public string nvl { get; set; }
        public string nvlPer { get; set; }
        public RmsSubLtSrtFall srtFall { get; set; }
        public RmsSubLtUnPstdChrgs unPstdChrgs { get; set; }
    }

    public class RmsSubLtMrgAvl
    {
        public string adMrg { get; set; }
        public string dayOpenBal { get; set; }
        public string fndAdd { get; set; }
        public string mrgAvl { get; set; }
        public string notMrg { get; set; }
        public string stkColVal { get; set; }
    }

    public class RmsSubLtMrgUtd
    {
        public string blkRelDlvry { get; set; }
        public string fndWthdrwn { get; set; }
        public string ipoAmt { get; set; }
        public string mf { get; set; }
        public string mrgUtd { get; set; }
        public string prmPdRcd { get; set; }
        public string rlPnl { get; set; }
        public string spnExpMrg { get; set; }
        public string ttpv { get; set; }
        public string unRlMtm { get; set; }
    }

    public class RmsSubLtNtUnPstdChrg
    {
        public string accode { get; set; }
        public string comoshortfall { get; set; }
        public string dpcharges { get; set; }
        public string dpdues { get; set; }
        public string fnopenality { get; set; }
        public string ist { get; set; }
        public string mtfbal { get; set; }
        public string oth4amt { get; set; }
        public string oth5amt { get; set; }
        public string pisbankbal { get; set; }
        /// <summary>
        /// recorddate is a non-nullable DateTime: the JSON string must parse as a date, a null
        /// fails deserialization, and a missing key leaves DateTime.MinValue.
        /// </summary>
        public DateTime recorddate { get; set; }
        public string wealthpoabal { get; set; }
    }

    /// <summary>
    /// With no members, any keys inside srtFall are discarded by Newtonsoft's default handling;
    /// only whether the object was present, as a non-null instance, survives.
    /// </summary>
    public class RmsSubLtSrtFall
    {
    }

    public class RmsSubLtUnPstdChrgs
    {
        /// <summary>
        /// ntChrg is a separate string beside the itemized ntUnPstdChrg object; nothing here ties
        /// the two together, so their consistency depends entirely on the incoming JSON.
        /// </summary>
        public string ntChrg { get; set; }
        public RmsSubLtNtUnPstdChrg ntUnPstdChrg { get; set; }
    }

    #endregion
    #region RESPONSE
    public class MailDetailsV1
    {
        /// <summary>
        /// Properties are PascalCase; serialized without a naming policy they are written as To,
        /// Cc, From and so on, exactly as named, and incoming keys match them case-insensitively.
        /// </summary>
        public string To { get; set; }
        public string Cc { get; set; }
        public string From { get; set; }
        public string FromName { get; set; }
        public string Subject { get; set; }
        public string Content { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// FileContent holds a list of Content items, each with Type, Cont and Nm strings, so
        /// several entries can travel in one message while FileName stays a single string.
        /// </summary>
        public IList<Content> FileContent { get; set; }
    }
    public class Content
    {
        public string Type { get; set; }
        public string Cont { get; set; }
        public string Nm { get; set; }
    }
    public class FalconideRes
    {
        /// <summary>
        /// Three independent text fields, any of which is null when its key is absent, so a result
        /// check has to test each one it relies on.
        /// </summary>
        public string message { get; set; }
        public string error { get; set; }
        public string errormessage { get; set; }
    }
    #endregion
    #region RESPONSE
    public class MailDetails
    {
        public string To { get; set; }
        public string Cc { get; set; }
        public string From { get; set; }
        public string FromName { get; set; }
        public string Subject { get; set; }
        public string Content { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Same members as MailDetailsV1 except FileContent, which is one string here instead of a
        /// list; JSON written for one mail class fails to bind FileContent on the other, since an
        /// array into a string or a string into a list raises an error.
        /// </summary>
        public string FileContent { get; set; }
    }
    #endregion
    #region RESPONSE
    public class PltPnts
    {
        /// <summary>
        /// The series arrive as separate lists per field; nothing here keeps their lengths equal,
        /// so reading index i across close, high, low, open, vol and ltt is only valid where each
        /// list has at least i + 1 elements.
        /// </summary>
        public List<double> close { get; set; }
        public List<double> high { get; set; }
        public List<double> low { get; set; }
        public List<string> ltt { get; set; }
        /// <summary>
        /// oi is List&lt;object&gt;: Newtonsoft stores numbers as boxed long or double, strings as
        /// string, and nested objects or arrays as JObject or JArray, so each element needs a type
        /// check before use.
        /// </summary>
        public List<object> oi { get; set; }
        public List<double> open { get; set; }
        /// <summary>
        /// vol holds 64-bit integers while the price lists use double, which carries binary
        /// rounding: 0.1 + 0.2 gives 0.30000000000000004, so exact price arithmetic needs
        /// conversion to decimal.
        /// </summary>
        public List<long> vol { get; set; }
    }

    public class Qty
    {
        /// <summary>
        /// Qty repeats most members of uwlSyLst but lacks ntByQty, ntSlQty, onemnhi, onemnlo,
        /// onewkhi, onewklo, thrmnhi and thrmnlo, so moving data from uwlSyLst into Qty loses those
        /// values.
        /// </summary>
        public string akSz { get; set; }
        public string altt { get; set; }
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
        public string h { get; set; }
        public string hiCt { get; set; }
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
        public string yrLw { get; set; }
    }

    public class TrSn
    {
        /// <summary>
        /// Each entry keeps text forms st and ed alongside numeric stEpo and edEpo; nothing checks
        /// that the pairs agree, and sts is a plain bool that reads as false when absent.
        /// </summary>
        public string ed { get; set; }
        public long edEpo { get; set; }
        public string st { get; set; }
        public long stEpo { get; set; }
        public bool sts { get; set; }
    }

    public class TrSnInf
    {
       /// <summary>
       /// trSns is null when the key is missing, so code walking the sessions must check it before
       /// iterating.
       /// </summary>
       public List<TrSn> trSns { get; set; }
    }

    public class MData
    {
        public string type { get; set; }
        /// <summary>
        /// futCurMonExp and isLst are non-nullable bools, so an absent key reads as false and
        /// cannot be told apart from an explicit false.
        /// </summary>
        public bool futCurMonExp { get; set; }
        public bool isLst { get; set; }
        public PltPnts pltPnts { get; set; }
        public Qty qt { get; set; }
        public TrSnInf trSnInf { get; set; }
    }

    public class RootObjectChart
    {
        public string appID { get; set; }
        public MData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion
    #region RESPONSE
    public class Datajson
    {
        /// <summary>
        /// Same keys as PltPnts but every list is List&lt;string&gt;; Newtonsoft converts incoming
        /// numbers to text, so 101.5 becomes "101.5", and serializing writes them back as quoted
        /// strings, so parsing is needed to rebuild numeric series.
        /// </summary>
        public List<string> open { get; set; }
        public List<string> vol { get; set; }
        public List<string> high { get; set; }
        public List<string> oi { get; set; }
        public List<string> low { get; set; }
        public List<string> ltt { get; set; }
        public List<string> close { get; set; }
    }

    public class ChartCaching
    {
        /// <summary>
        /// exchangetoken and reportdate are plain strings, so any lookup keyed on them depends on
        /// their exact text, including how the date is formatted.
        /// </summary>
        public string exchangetoken { get; set; }
        public string reportdate { get; set; }
        public Datajson datajson { get; set; }
    }
    #endregion
    #region RESPONSE
    public class TimeData
    {
        /// <summary>
        /// Every field, including market_open and the trading dates, is a string; no parsing
        /// happens here, so date and time formats are whatever the JSON supplies.
        /// </summary>
        public string exchange { get; set; }
        public string market_open { get; set; }
        public string tradedate { get; set; }
        public string tradestarttime { get; set; }
        public string tradeendtime { get; set; }
        public string marketdetails { get; set; }
        public string nexttradingdate { get; set; }
        public string pretradingdate { get; set; }
    }
    #endregion
    #region RESPONSE
    public class MargincalcConfig
    {
        /// <summary>
        /// This config uses strings for app, exp and info, while RmsSubLtConfig uses int and long
        /// for the same names, so the two config types cannot share code without conversion.
        /// </summary>
        public string app { get; set; }
        public string exp { get; set; }
        public string info { get; set; }
    }
    public class MargincalcData
    {
        public string type { get; set; }
        public string cs { get; set; }
        public string ctot { get; set; }
        public string cxp { get; set; }
        public string exMgn { get; set; }
        public string prm { get; set; }
        public string spMgn { get; set; }
        public string tot { get; set; }
    }
    public class MargincalcRootObject
    {
        public string appID { get; set; }
        public MargincalcConfig config { get; set; }
        public MargincalcData data { get; set; }
        public string msgID { get; set; }
        /// <summary>
        /// srvTm is a string on this envelope, unlike the long on the others, so a numeric JSON
        /// value is stored as its text and comparisons across envelopes need a parse.
        /// </summary>
        public string srvTm { get; set; }
    }
    #endregion

    #region RESPONSE
    //Marginlistadd
    public class Marginlistadd
    {
        /// <summary>
        /// Marginlistadd and Marginlistaddone have identical members but are separate types; qty is
        /// a string, so a count such as 50 is held as "50".
        /// </summary>
        public string sym { get; set; }
        public string qty { get; set; }
        public string action { get; set; }
    }
    #endregion

    #region RESPONSE
    //Marginlistaddone
    public class Marginlistaddone
    {
        public string sym { get; set; }
        public string qty { get; set; }
        public string action { get; set; }
    }
    #endregion
    #region RESPONSE
    /// <summary>
    /// With no members, any content inside echo is discarded on deserialization; only its presence
    /// survives, as a non-null instance.
    /// </summary>
    public class LiveNewsEcho
    {
    }

    public class LiveNewsCustomElement
    {
        /// <summary>
        /// LiveNewsCustomElement, CustomElements, GNCustomElements, RNCustomElements and
        /// BDCustomElement share the same four strings but are distinct types, so values must be
        /// copied field by field between them.
        /// </summary>
        public string dpName { get; set; }
        public string hghlTxt { get; set; }
        public string sym { get; set; }
        public string trdSym { get; set; }
    }

    public class LiveNewsData
    {
        public string category { get; set; }
        /// <summary>
        /// custom_elements is a list here, while AllLiveNewsContent and RNNewsItem hold a single
        /// object under customElements; a JSON array sent to a single-object property makes
        /// Newtonsoft throw. The underscore spelling also means a customElements key does not bind
        /// here.
        /// </summary>
        public List<LiveNewsCustomElement> custom_elements { get; set; }
        public string date { get; set; }
        public string description { get; set; }
        public string guid { get; set; }
        public string title { get; set; }
    }

    public class LiveNewsResponse
    {
        public LiveNewsData data { get; set; }
        public string streaming_type { get; set; }
    }

    public class LiveNewsRootObject
    {
        public LiveNewsEcho echo { get; set; }
        public LiveNewsResponse response { get; set; }
    }
    #endregion

    #region RESPONSE
    public class CustomElements
    {
        public string dpName { get; set; }
        public string hghlTxt { get; set; }
        public string sym { get; set; }
        public string trdSym { get; set; }
    }

    public class AllLiveNewsContent
    {
        public string category { get; set; }
        public CustomElements customElements { get; set; }
        /// <summary>
        /// date is a non-nullable DateTime, unlike the string date on the other news content
        /// classes, so an unparseable or null date aborts the whole deserialization call, not just
        /// this item.
        /// </summary>
        public  DateTime date { get; set; }
        public string desc { get; set; }
        public string guid { get; set; }
        public string title { get; set; }
    }

    public class AllLiveNewsData
    {
        /// <summary>
        /// A paged result: content plus first, last, number, size, totalElements and totalPages;
        /// nothing here checks that content's count matches size, and an int field above
        /// 2,147,483,647 fails to deserialize.
        /// </summary>
        public string type { get; set; }
        public List<AllLiveNewsContent> content { get; set; }
        public bool first { get; set; }
        public bool last { get; set; }
        public int number { get; set; }
        public int size { get; set; }
        public string symbol { get; set; }
        public int totalElements { get; set; }
        public int totalPages { get; set; }
    }

    public class AllLiveNewsRootObject
    {
        public string appID { get; set; }
        public AllLiveNewsData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    
    }
    #endregion

    #region RESPONSE
    public class LIAData
    {
        /// <summary>
        /// status is the only member of this reply's data, and it is text, so any check on it
        /// compares strings.
        /// </summary>
        public string status { get; set; }
    }

    public class LIAResponse
    {
        /// <summary>
        /// This reply nests data under response like the streamed roots, but carries serverTime as
        /// a string instead of srvTm, so it shares neither envelope shape exactly.
        /// </summary>
        public LIAData data { get; set; }
        public string infoID { get; set; }
        public string msgID { get; set; }
        public string serverTime { get; set; }
        public string svcGroup { get; set; }
        public string svcName { get; set; }
    }
    public class LIARootObject
    {
        public LIAResponse response { get; set; }
    }
    #endregion

    #region RESPONSE
    //UPIResponse
    public class UPIData
    {
        /// <summary>
        /// UPIData and DeleteUPIData have identical members but are separate types, so a method
        /// typed for one does not accept the other.
        /// </summary>
        public string type { get; set; }
        public string status { get; set; }
      }

    public class UPIRootObject
    {
        public string appID { get; set; }
        public UPIData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
      }
    #endregion

    #region RESPONSE
    //DeleteUPIresponse
    public class DeleteUPIData
    {
        public string type { get; set; }
        public string status { get; set; }
    }

    public class DeleteUPIRootObject
    {
        public string appID { get; set; }
        public DeleteUPIData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion


    #region RESPONSE
    //GeneralNews
    public class GNCustomElements
    {
        public string dpName { get; set; }
        public string hghlTxt { get; set; }
        public string sym { get; set; }
        public string trdSym { get; set; }
    }

    public class GNContent
    {
        public string category { get; set; }
        /// <summary>
        /// customElements is a list here, matching BDContent but not RNNewsItem or
        /// AllLiveNewsContent, where the same name holds one object.
        /// </summary>
        public List<GNCustomElements> customElements { get; set; }
        public string date { get; set; }
        public string desc { get; set; }
        public string guid { get; set; }
        public string title { get; set; }
    }

    public class GNData
    {
        public string type { get; set; }
        /// <summary>
        /// Same paging members as AllLiveNewsData except symbol; a missing content key leaves the
        /// list null even when totalElements is above zero.
        /// </summary>
        public List<GNContent> content { get; set; }
        public bool first { get; set; }
        public bool last { get; set; }
        public int number { get; set; }
        public int size { get; set; }
        public int totalElements { get; set; }
        public int totalPages { get; set; }
    }

    public class GNRootObject
    {
        public string appID { get; set; }
        public GNData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion
    #region RESPONSE
    //Ratiosignals
    public class RNCustomElements
    {
        public string dpName { get; set; }
        public string hghlTxt { get; set; }
        public string sym { get; set; }
        public string trdSym { get; set; }
    }

    public class RNNewsItem
    {
        public string category { get; set; }
        /// <summary>
        /// customElements is a single object here, though the same property name is a list on
        /// GNContent and BDContent, so JSON for those items does not bind to this class.
        /// </summary>
        public RNCustomElements customElements { get; set; }
        public string date { get; set; }
        public string desc { get; set; }
        public string guid { get; set; }
        public string title { get; set; }
    }

    public class RNContent
    {
        public string asTyp { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        public string desc { get; set; }
        public string dpName { get; set; }
        public string exc { get; set; }
        public string ltSz { get; set; }
        public string ltp { get; set; }
        public string ltt { get; set; }
        public string sym { get; set; }
        public string tkSz { get; set; }
        public string trdSym { get; set; }
        public string vol { get; set; }
        /// <summary>
        /// hasMoreNewsItems is a non-nullable bool, so a missing key reads as false,
        /// indistinguishable from an explicit false.
        /// </summary>
        public bool hasMoreNewsItems { get; set; }
        public List<RNNewsItem> newsItems { get; set; }
        /// <summary>
        /// symbol sits beside sym and trdSym as a separate string; each binds only to its own key,
        /// so none is filled from another.
        /// </summary>
        public string symbol { get; set; }
    }

    public class RNData
    {
        public string type { get; set; }
        /// <summary>
        /// Each RNContent item nests its own newsItems list, so the data forms two levels: content
        /// items, each with zero or more news entries, and both levels can be null when their keys
        /// are missing.
        /// </summary>
        public List<RNContent> content { get; set; }
        public bool first { get; set; }
        public bool last { get; set; }
        public int number { get; set; }
        public int size { get; set; }
        public int totalElements { get; set; }
        public int totalPages { get; set; }
    }

    public class RNRootObject
    {
        public string appID { get; set; }
        public RNData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion
    #region RESPONSE
    public class BDCustomElement
    {
        public string dpName { get; set; }
        public string hghlTxt { get; set; }
        public string sym { get; set; }
        public string trdSym { get; set; }
    }

    public class BDContent
    {
        public string category { get; set; }
        /// <summary>
        /// customElements is a list of BDCustomElement, matching GNContent's shape but under
        /// separate types.
        /// </summary>
        public List<BDCustomElement> customElements { get; set; }
        public string date { get; set; }
        public string desc { get; set; }
        public string guid { get; set; }
        public string title { get; set; }
    }

    public class BDData
    {
        /// <summary>
        /// Paging members mirror GNData; int fields such as totalElements accept values up to
        /// 2,147,483,647, and larger values fail to deserialize.
        /// </summary>
        public string type { get; set; }
        public List<BDContent> content { get; set; }
        public bool first { get; set; }
        public bool last { get; set; }
        public int number { get; set; }
        public int size { get; set; }
        public int totalElements { get; set; }
        public int totalPages { get; set; }
    }
    #endregion
}
