/*
 * Declares plain data holders for replies to trading and market-data requests; the only behaviour
 * is the Current constructor. Most reply families share an envelope of appID, msgID and a long
 * srvTm around a data object that holds a type string and the payload. Prices, quantities and many
 * dates are strings that readers must parse. No property has an initializer, so nested objects and
 * lists stay null until set, and value-type members keep 0, false or DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GALNOTIA
{
    /// <summary>
    /// All three codes are strings, so errCd and actCd compare as text; a code padded with spaces
    /// or leading zeros will not equal its trimmed form.
    /// </summary>
    public class RespError
    {
        public string actCd { get; set; }
        public string errCd { get; set; }
        public string errMsg { get; set; }
    }

    /// <summary>
    /// Has error where the other roots have data, so only the envelope and the error block can be
    /// held; any payload in a reply read into this type is not kept.
    /// </summary>
    public class RespRoot
    {
        public string appID { get; set; }
        public RespError error { get; set; }
        public string msgID { get; set; }
        /// <summary>
        /// A long here and in every other root of this file, while the watchlist root holds srvTm
        /// as a string, so the two envelopes cannot share one type.
        /// </summary>
        public long srvTm { get; set; }
    }    
    
    #region Check for MCX stock
    /// <summary>
    /// One exchange and symbol pair; nothing else about the instrument is carried.
    /// </summary>
    public class CheckMCXSyLstItem
    {
        public string exc { get; set; }

        public string sym { get; set; }
    }

    public class CheckMCXData
    {
        /// <summary>
        /// Stays null when the reply carries no list, so loops over syLst need a null check first.
        /// </summary>
        public List<CheckMCXSyLstItem> syLst { get; set; }
    }

    /// <summary>
    /// Unlike the other roots it has no appID, msgID or srvTm, only the data block.
    /// </summary>
    public class CheckMCX_Root
    {
        public CheckMCXData data { get; set; }
    }



    #endregion

    #region Check for Holding Value
    public class HVData
    {
        public string type { get; set; }
        /// <summary>
        /// The holding value arrives as a string; parse it before summing or comparing, since in
        /// text order "9" sorts after "10".
        /// </summary>
        public string hv { get; set; }
    }

    public class HVRootObject
    {
        public string appID { get; set; }
        public HVData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion


    #region Guest quote data
    /// <summary>
    /// Every member is a string, so prices, sizes and times stay unparsed; the blank lines between
    /// groups carry no meaning. PageQuoteswagerSyLst has all these members with the same names and
    /// types plus fourteen more, but the classes are unrelated, so values move between them only by
    /// copying each property.
    /// </summary>
    public class GuestSyLst
    {
        public string akSz { get; set; }
        public string atp { get; set; }
        public string bdSz { get; set; }
        public string bidPr { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        public string exp { get; set; }
        public string hiCt { get; set; }
        public string loCt { get; set; }
        public string ltSz { get; set; }
        public string ltTQty { get; set; }
        public string ltp { get; set; }
        public string ltt { get; set; }
        public string lut { get; set; }
        public string opInt { get; set; }
        public string opIntChg { get; set; }
        public string opIntChgP { get; set; }
        public string opTyp { get; set; }
        public string spot { get; set; }

        public string stkPrc { get; set; }
        public string tdrEndDt { get; set; }
        public string tdrStDt { get; set; }
        public string tkSz { get; set; }
        public string yrH { get; set; }

        public string altt { get; set; }
        public string dpInsTyp { get; set; }
        public string asTyp { get; set; }

        public string askPr { get; set; }
        public string c { get; set; }

        public string desc { get; set; }
        public string dpExpDt { get; set; }
        public string dpNm { get; set; }
        public string exc { get; set; }

        public string h { get; set; }

        public string l { get; set; }

        public string o { get; set; }

        public string srpStDt { get; set; }
        public string sym { get; set; }

        public string trdSym { get; set; }
        public string vol { get; set; }
        public string yrLw { get; set; }
    }
    public class GuestData
    {
        public string type { get; set; }

        /// <summary>
        /// Null until assigned and may also be an empty list, so code that reads syLst[0] must
        /// check both.
        /// </summary>
        public List<GuestSyLst> syLst { get; set; }
    }

    public class GuestRootObject
    {
        public string appID { get; set; }

        public GuestData data { get; set; }

        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion

    #region Delete Alert

    /// <summary>
    /// Carries only a type string and a text message; there is no numeric status field to branch
    /// on.
    /// </summary>
    public class DeleteAlertData
    {
        public string type { get; set; }
        public string msg { get; set; }
    }

    public class DeleteAlertRootObject
    {
        public string appID { get; set; }

        public DeleteAlertData data { get; set; }

        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion
    
    #region Get Info for MTF
    /// <summary>
    /// Here app and info are ints, while the watchlist config keeps them as strings and the
    /// mutual-fund and equity configs add long exp and prmBndExp, so none of these config types can
    /// stand in for another.
    /// </summary>
    public class Config
    {
        public int app { get; set; }
        public int info { get; set; }
    }

    /// <summary>
    /// Has the same ten string members as MtfRmsHdg and CncRmsHdgEQTradebleholding; being distinct
    /// classes, none converts to another without copying each member.
    /// </summary>
    public class CncRmsHdg
    {
        public string td { get; set; }
        public string hdgVl { get; set; }
        public string clUQty { get; set; }
        public string hdgUQty { get; set; }
        public string usdQty { get; set; }
        public string t1HQty { get; set; }
        public string clQty { get; set; }
        public string qty { get; set; }
        public string pdQty { get; set; }
        public string totQty { get; set; }
    }

    public class MtfRmsHdg
    {
        public string td { get; set; }
        public string hdgVl { get; set; }
        public string clUQty { get; set; }
        public string hdgUQty { get; set; }
        public string usdQty { get; set; }
        public string t1HQty { get; set; }
        public string clQty { get; set; }
        public string qty { get; set; }
        public string pdQty { get; set; }
        public string totQty { get; set; }
    }

    /// <summary>
    /// One holding row: the cncRmsHdg and mtfRmsHdg blocks sit beside row-level totalQty and
    /// totalVal strings, and nothing in the type ties the totals to the block quantities, so either
    /// block may be null while the totals are set.
    /// </summary>
    public class RmsHdg
    {
        public string asTyp { get; set; }

        public CncRmsHdg cncRmsHdg { get; set; }
        public string cpName { get; set; }
        public string dpName { get; set; }
        public string exc { get; set; }
        public string isin { get; set; }
        public string ltSz { get; set; }
        public string ltp { get; set; }
        public string sym { get; set; }
        public string tkSz { get; set; }
        public string totalQty { get; set; }
        public string totalVal { get; set; }
        public string trdSym { get; set; }

        public MtfRmsHdg mtfRmsHdg { get; set; }
    }

    /// <summary>
    /// Data is a generic name in the namespace. The equity-holding reply has its own
    /// DataEQTradebleholding type, so the two types are not interchangeable.
    /// </summary>
    public class Data
    {
        public string type { get; set; }
        
        public string eqHv { get; set; }

        /// <summary>
        /// Null until assigned; callers that read a count or an index must handle null as well as
        /// an empty list.
        /// </summary>
        public List<RmsHdg> rmsHdg { get; set; }
    }

    public class MTFRootObject
    {
        public string appID { get; set; }

        /// <summary>
        /// Typed as Config with int members, so a config whose app or info is not an integer cannot
        /// be held here.
        /// </summary>
        public Config config { get; set; }

        public Data data { get; set; }

        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion

    #region Tradeabble holding of Mutual fund

    /// <summary>
    /// Same four members and types as ConfigEQTradebleholding; exp and prmBndExp are longs and the
    /// other two ints, so each defaults to 0 when not set.
    /// </summary>
    public class ConfigMFTradeableholding
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
        public long prmBndExp { get; set; }
    }

    /// <summary>
    /// Mixes types: amount and units are doubles while hdgQty, hdgVl, nav and usdQty are strings.
    /// As binary floating point, a double holds 0.1 only approximately, so sums of amount can show
    /// tiny residues, and a missing amount reads as 0, the same as a real zero.
    /// </summary>
    public class MfHdgUsableMFTradeableholding
    {
        public string amc { get; set; }
        public double amount { get; set; }
        public string ct { get; set; }
        public string hdgQty { get; set; }
        public string hdgVl { get; set; }
        public string isin { get; set; }
        public string mode { get; set; }
        public string nav { get; set; }
        public string prdCode { get; set; }
        public string scName { get; set; }
        public string srs { get; set; }
        public string sym { get; set; }
        public string trdSym { get; set; }
        public double units { get; set; }
        public string usdQty { get; set; }
    }

    /// <summary>
    /// All eight members are strings, with AMC and LTP in upper case beside camel-case names; code
    /// reaching them by name must match that casing exactly.
    /// </summary>
    public class NonUsableMFTradeableholding
    {
        public string AMC { get; set; }
        public string LTP { get; set; }
        public string assetClass { get; set; }
        public string category { get; set; }
        public string companyName { get; set; }
        public string holdingValue { get; set; }
        public string lockedInQty { get; set; }
        public string pledgQty { get; set; }
    }

    /// <summary>
    /// Splits rows into mfHdgUsable and nonUsable lists, each with its own element type, and adds
    /// usableHld, nonUsableHld and mfHV as strings; nothing in the type keeps those strings equal
    /// to sums over the lists.
    /// </summary>
    public class DataMFTradeableholding
    {
        public string type { get; set; }
        public string mfHV { get; set; }
        public List<MfHdgUsableMFTradeableholding> mfHdgUsable { get; set; }
        public List<NonUsableMFTradeableholding> nonUsable { get; set; }
        public string nonUsableHld { get; set; }
        public string usableHld { get; set; }
    }

    /// <summary>
    /// Envelope with ConfigMFTradeableholding in config; apart from the config and data types it
    /// matches RootEQTradebleholding.
    /// </summary>
    public class RootMFTradeableholding
    {
        public string appID { get; set; }
        public ConfigMFTradeableholding config { get; set; }
        public DataMFTradeableholding data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion

    #region tradabble holding of Equity

    public class ConfigEQTradebleholding
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
        public long prmBndExp { get; set; }
    }

    public class CncRmsHdgEQTradebleholding
    {
        public string td { get; set; }
        public string hdgVl { get; set; }
        public string clUQty { get; set; }
        public string hdgUQty { get; set; }
        public string usdQty { get; set; }
        public string t1HQty { get; set; }
        public string clQty { get; set; }
        public string qty { get; set; }
        public string pdQty { get; set; }
        public string totQty { get; set; }
    }

    /// <summary>
    /// This type matches RmsHdg, with its cnc block in its own type; the mtf block is RmsHdg's.
    /// </summary>
    public class RmsHdgEQTradebleholding
    {
        public string asTyp { get; set; }
        public CncRmsHdgEQTradebleholding cncRmsHdg { get; set; }
        public string cpName { get; set; }
        public string dpName { get; set; }
        public string exc { get; set; }
        public string isin { get; set; }
        public string ltSz { get; set; }
        public string ltp { get; set; }
        public string sym { get; set; }
        public string tkSz { get; set; }
        public string totalQty { get; set; }
        public string totalVal { get; set; }
        public string trdSym { get; set; }

        public MtfRmsHdg mtfRmsHdg { get; set; }
    }

    public class DataEQTradebleholding
    {
        public string type { get; set; }
        public string eqHv { get; set; }
        /// <summary>
        /// Elements are RmsHdgEQTradebleholding, so a List&lt;RmsHdg&gt; taken from an MTF reply
        /// cannot be assigned here even though the row members match.
        /// </summary>
        public List<RmsHdgEQTradebleholding> rmsHdg { get; set; }
    }

    /// <summary>
    /// Same envelope as RootMFTradeableholding, with the equity config and data types.
    /// </summary>
    public class RootEQTradebleholding
    {
        public string appID { get; set; }
        public ConfigEQTradebleholding config { get; set; }
        public DataEQTradebleholding data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion

    #region Financial period dates
    /// <summary>
    /// Twelve DateTime members in six start and end pairs. Nothing checks that a start precedes its
    /// end, and a member never set holds DateTime.MinValue; with an unset pair, start and end are
    /// both MinValue, so the range x &gt;= start &amp;&amp; x &lt;= end holds only for MinValue
    /// itself.
    /// </summary>
    public class FinanceRootObject
    {
        public DateTime MonthStartDate { get; set; }
        public DateTime MonthEndDate { get; set; }
        public DateTime PMonthStartDate { get; set; }
        public DateTime PMonthEndDate { get; set; }
        public DateTime YFirstDate { get; set; }
        public DateTime YLastDate { get; set; }
        public DateTime PYearsStartDate { get; set; }
        public DateTime PYearsLastDate { get; set; }

        /// <summary>
        /// These two names begin with a lower-case c while the rest start upper case; references
        /// must use the exact casing.
        /// </summary>
        public DateTime cQtrFirstDate { get; set; }
        public DateTime cQtrLastDate { get; set; }
        public DateTime PQtrFirstDate { get; set; }
        public DateTime PQtrLastDate { get; set; }
    }

    #endregion

    #region Volume analysis data
    /// <summary>
    /// Six change values, all strings; parse before comparing, since as text "10.5" sorts before
    /// "9.2".
    /// </summary>
    public class Ret
    {
        public string mn1ChgP { get; set; }
        public string mn3ChgP { get; set; }
        public string mn6ChgP { get; set; }
        public string wkChgP { get; set; }
        public string yrChgP { get; set; }
        public string ytdChgP { get; set; }
    }

    /// <summary>
    /// All ten members are strings. The class name Vol also appears as a double property of
    /// CompanyMarketPrice; the two are unrelated.
    /// </summary>
    public class Vol
    {
        public string avg30dDvol { get; set; }
        public string avg30dVol { get; set; }
        public string avg5dDvol { get; set; }
        public string avg5dVol { get; set; }
        public string dvChgP30d { get; set; }
        public string dvChgP5d { get; set; }
        public string tdVol { get; set; }
        public string ydDvChgP { get; set; }
        public string ydDvol { get; set; }
        public string ydVol { get; set; }
    }

    public class PageQuoreVolumeAnalysisData
    {
        public string type { get; set; }
        public Ret ret { get; set; }
        public Vol vol { get; set; }
    }

    public class PageQuoreVolumeAnalysisRootObject
    {
        public string appID { get; set; }
        public PageQuoreVolumeAnalysisData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion

    #region Swagger quote data
    /// <summary>
    /// Fourteen members here have no GuestSyLst counterpart and the rest match it by name and type,
    /// yet code written against one class does not compile against the other.
    /// </summary>
    public class PageQuoteswagerSyLst
    {
        public string akSz { get; set; }
        public string altt { get; set; }
        public string asTyp { get; set; }
        public string askPr { get; set; }
        public string askivfut { get; set; }
        public string askivspt { get; set; }
        public string atp { get; set; }
        public string bdSz { get; set; }
        public string bidPr { get; set; }
        public string bidivfut { get; set; }
        public string bidivspt { get; set; }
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
        public string ltpivfut { get; set; }
        public string ltpivspt { get; set; }
        public string ltt { get; set; }
        public string lut { get; set; }
        public string ntByQty { get; set; }
        public string ntSlQty { get; set; }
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
        public string sym { get; set; }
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

    public class PageQuoteswagerData
    {
        public string type { get; set; }
        /// <summary>
        /// Null until set; index access needs a null and a count check.
        /// </summary>
        public List<PageQuoteswagerSyLst> syLst { get; set; }
    }

    public class PageQuoteswagerRootObject
    {
        public string appID { get; set; }
        public PageQuoteswagerData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion

    #region Company market price and finance data

    public class Current
    {
        /// <summary>
        /// The only constructor, so every Current needs all five values up front; all five
        /// parameters are strings, so passing them out of order still compiles, and Current("101",
        /// "99", ...) sets Dayshigh to 101 and Daysopen to 99.
        /// </summary>
        public Current(string _Dayshigh, string _daysopen, string _prevclose, string _CurrentPrice, string _volume)
        {
            this.Dayshigh = _Dayshigh;
            this.Daysopen = _daysopen;
            this.Prevclose = _prevclose;
            this.CurrentPrice = _CurrentPrice;
            this.Volume = _volume;
        }
        /// <summary>
        /// DisplayName is read through TypeDescriptor, so grids and binding code that use property
        /// descriptors show this text in place of the property name; code using plain reflection
        /// still sees Dayshigh.
        /// </summary>
        [DisplayName("Day's High (Rs.)")]
        public string Dayshigh { get; set; }

        [DisplayName("Day's Open (Rs.)")]
        public string Daysopen { get; set; }

        [DisplayName("Prev Close (Rs.)")]
        public string Prevclose { get; set; }

        [DisplayName("Current Price (Rs.)")]
        public string CurrentPrice { get; set; }

        [DisplayName("Volume (No. of shares)")]
        public string Volume { get; set; }

    }

    /// <summary>
    /// One price row mixing string, double, DateTime and Object members, so each group needs its
    /// own handling when read or shown.
    /// </summary>
    public class CompanyMarketPrice
    {
        public string RowID { get; set; }
        public string Exchange { get; set; }
        public string CompanyCode { get; set; }
        public string Symbol { get; set; }

        public string OpenDay { get; set; }
        public string LTP { get; set; }
        public string ClosePreviousDay { get; set; }
        public string HighDay { get; set; }
        public string LowDay { get; set; }

        public string ChangeInLTPAbsolute { get; set; }
        public string ChangeInLTPPercentage { get; set; }

        public string E52WHigh { get; set; }
        public string E52WLow { get; set; }
        public string E52WHigh_3 { get; set; }
        public string E52WLow_3 { get; set; }
        public string E52WHigh_5 { get; set; }
        public string E52WLow_5 { get; set; }

        /// <summary>
        /// A double, so an unset value reads 0 and cannot be told apart from a real zero.
        /// </summary>
        public double MarketCap { get; set; }
        public string MarketPE { get; set; }
        public string MarketEPS { get; set; }
        public string MarketDivYield { get; set; }
        public string BookValue { get; set; }
        public string Volume { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// Timestamp and DtTime are separate DateTime members; nothing keeps them equal, and either
        /// one left unset holds DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public string MA_30D { get; set; }
        public string MA_50D { get; set; }
        public string MA_100D { get; set; }
        public string MA_200D { get; set; }

        public string S2 { get; set; }
        public string S1 { get; set; }
        public string R2 { get; set; }
        public string R1 { get; set; }

        public string W1Return { get; set; }
        public string M1Return { get; set; }
        public string Y1Return { get; set; }

        public DateTime DtTime { get; set; }

        /// <summary>
        /// Object-typed members accept any value at run time, so readers must test the runtime type
        /// before casting; a direct cast to double throws InvalidCastException if a string was
        /// stored.
        /// </summary>
        public Object UCircuit { get; set; }
        public Object LCircuit { get; set; }

        public Object ATP { get; set; }
        public Object BBid { get; set; }
        public Object BAsk { get; set; }

        public bool IsCnsld { get; set; }

        /// <summary>
        /// Named like the Vol class but holds a single double; Vol_20 and DelPerc_20 sit beside
        /// their plain forms as separate numbers.
        /// </summary>
        public double Vol { get; set; }
        public double DelPerc { get; set; }
        public double Vol_20 { get; set; }
        public double DelPerc_20 { get; set; }

        public double CagrPt { get; set; }
        public double CagrSl { get; set; }

        public string AllTmHigh { get; set; }
        public string AllTmLow { get; set; }
    }

    /// <summary>
    /// Only StrikePrice, PCR and OptionPainLevel are doubles; prices, OI and dates stay strings, so
    /// sorting rows by ExpiryDate or LTP compares text.
    /// </summary>
    public class FnoLatest
    {
        public string RowID { get; set; }
        public string ExpiryDate { get; set; }
        public double StrikePrice { get; set; }
        public string OptionType { get; set; }
        public string Symbol { get; set; }
        public string InstrumentName { get; set; }
        public string LTP { get; set; }
        public string ChangeInLTP { get; set; }
        public string ChangeInLTPPer { get; set; }
        public string Timestamp { get; set; }
        public string OI { get; set; }
        public string ChangeInOI { get; set; }
        public string AssetClassSelection { get; set; }
        public string NetChange { get; set; }
        public string IVs { get; set; }
        public string AverageTradingPrice { get; set; }
        public string Volume { get; set; }
        public string FuturePrice { get; set; }
        public string OpenDay { get; set; }
        public string HighDay { get; set; }
        public string LowDay { get; set; }
        public string CloseDay { get; set; }
        public string Value { get; set; }
        public string PremiumOrDiscount { get; set; }
        public string MarketLot { get; set; }
        public string MarginPerLot { get; set; }

        public double PCR { get; set; }
        public string Rollover { get; set; }
        public double OptionPainLevel { get; set; }

        public string CoCode { get; set; }
        public string CompanyName { get; set; }
        public string EwCode { get; set; }
        public string Url { get; set; }
        public string StreamingSymbol { get; set; }
    }

    /// <summary>
    /// IsNSE, IsBSE and the Exchange string are independent members, and nothing keeps the flags
    /// and the name consistent with each other.
    /// </summary>
    public class PeerCompany
    {
        public string CoCode { get; set; }
        public string GaltedorCode { get; set; }
        public string CompanyName { get; set; }
        public string LTP { get; set; }
        public double MarketCap { get; set; }

        public string PE { get; set; }
        public string PB { get; set; }
        public double EVEBITDA { get; set; }
        public double RoCE { get; set; }
        public double DividendYield { get; set; }
        public double DERatio { get; set; }

        public bool IsNSE { get; set; }
        public bool IsBSE { get; set; }

        public string Exchange { get; set; }
        public string CompUrl { get; set; }
    }

    /// <summary>
    /// Bundles several reply sections in one object, each null until set, plus ErrorMessage and
    /// SuccessMessage strings that may both be set at once.
    /// </summary>
    public class RootObject
    {
        public EquityDetails equityDetails { get; set; }
        public List<FnoLatest> fnoLatest { get; set; }
        public List<CompanyMarketPrice> companyMarketPrice { get; set; }
        public List<PeerCompany> peerCompanies { get; set; }
        /// <summary>
        /// Differs from OptionExpiry only in letter case and element type; C# treats them as
        /// separate members, so references must use the exact casing.
        /// </summary>
        public List<object> optionExpiry { get; set; }
        public string ErrorMessage { get; set; }
        public string SuccessMessage { get; set; }
        public List<CurrencyData> CurrencyData { get; set; }
        public List<OptionExpiry> OptionExpiry { get; set; }
        public CrossCurrencyRatioData CrossCurrencyRatioData { get; set; }
        public List<NewsObject> NewsObject { get; set; }
        public RootObjectnews RootObjectnews { get; set; }
    }

    /// <summary>
    /// Company record mixing strings, doubles, bools, nested objects and Object members; RowID,
    /// NFOCode and several others are Object, so their runtime type must be checked before use.
    /// </summary>
    public class EquityDetails
    {
        public Object RowID { get; set; }
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public string BSECode { get; set; }
        public string NSECode { get; set; }
        public Object NFOCode { get; set; }

        public string GaltedorCode { get; set; }
        public string ISINCode { get; set; }
        public string Sector { get; set; }
        public string Industry { get; set; }
        public string SubIndustry { get; set; }
        public string Symbol { get; set; }
        public string PBV { get; set; }
        /// <summary>
        /// PRSH, FIISH and DIISH are doubles and read 0 when unset, while PBV just above is a
        /// string.
        /// </summary>
        public double PRSH { get; set; }
        public double FIISH { get; set; }
        public double DIISH { get; set; }

        public double DivYieldPercentage { get; set; }
        public double EVToEBITDA { get; set; }
        public double ReturnOnCapitalEmployedPercentage { get; set; }
        public double DebtToEquityRatio { get; set; }
        public string LotSize { get; set; }

        /// <summary>
        /// The four flags default to false, so an unset record reads false for all four.
        /// </summary>
        public bool IsFNO { get; set; }
        public bool IsIndex { get; set; }

        public bool IsNSE { get; set; }
        public bool IsBSE { get; set; }
        public string MetaTitle { get; set; }
        public string MetaTag { get; set; }
        public string MetaDescription { get; set; }
        public Object Summary { get; set; }
        public Object ArticleUrl { get; set; }
        public Object ArticleTitle { get; set; }
        public string Url { get; set; }
        public double EntryPrice { get; set; }
        public double TargetPrice { get; set; }
        public Object EntryDate { get; set; }
        public Object Side { get; set; }
        public BS BS { get; set; }
        public PNL PNL { get; set; }
        public Object PNLYearly { get; set; }
        public CF CF { get; set; }
        public KR KR { get; set; }
        public string CompInfo { get; set; }
        public string NSEStreamingSymbol { get; set; }
        public string BSEStreamingSymbol { get; set; }
        /// <summary>
        /// Null until set; each Event keeps its Date as a string.
        /// </summary>
        public List<Event> Events { get; set; }
        public double Beta { get; set; }
        public Object PNLHQ { get; set; }
        public string DispType { get; set; }
    }

    /// <summary>
    /// RID is an int and the two flags default to false; Date stays a string, so ordering events by
    /// it compares text.
    /// </summary>
    public class Event
    {
        public int RID { get; set; }
        public string CoCd { get; set; }
        public string Date { get; set; }
        public string Desc { get; set; }
        public bool CompNameReqd { get; set; }
        public bool IsClickable { get; set; }
    }

    #endregion
}
