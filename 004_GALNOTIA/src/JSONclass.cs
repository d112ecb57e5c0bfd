/*
 * Declares plain data-transfer classes that mirror the JSON replies of several server APIs:
 * quotes, charts, option chains, corporate actions, orders, notifications, research calls,
 * watchlists, portfolio and SWOT data. No class has logic; each is only a set of public
 * auto-properties that a JSON deserializer such as Newtonsoft.Json fills by matching each JSON key
 * to a property name. Most replies share one envelope of appID, config, data, msgID and srvTm,
 * where data points to a class that is specific to that reply. Numbers often arrive as strings and
 * stay strings here, so the code that reads these objects must parse them itself. A key missing
 * from the JSON leaves the property at its default: null for strings, lists and objects, false for
 * bool, 0 for numbers and DateTime.MinValue for DateTime.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace GALNOTIA
{   
    /// <summary>
    /// Envelope for one reply: appID and msgID are kept as text, srvTm is a number, and data holds
    /// the reply-specific body.
    /// </summary>
    public class BDRootObject
    {
        public string appID { get; set; }
        public BDData data { get; set; }
        public string msgID { get; set; }
        /// <summary>
        /// Declared long, so a JSON integer too large for int still fits. A JSON string or fraction
        /// here goes through the deserializer's number conversion instead of being read directly.
        /// </summary>
        public long srvTm { get; set; }
    }
    #region 2020-Feb new API best stock
    /// <summary>
    /// One row of the best-stock list. Every figure, including the averages, minimum and maximum,
    /// is kept as a string, so a caller that compares or sorts rows must parse them first; sorting
    /// the strings directly puts "10" before "9".
    /// </summary>
    public class LstBestStock
    { 
      
        public string avgc { get; set; }
        public string cyc { get; set; }
        public string dpNm { get; set; }
        public string maxc { get; set; }
        public string minc { get; set; }
        public string pnyc { get; set; }
        public string prb { get; set; }
        public string sym { get; set; }
        public string tyc { get; set; }
    }
    public class DataBestStock
    {
        public string type { get; set; }
        /// <summary>
        /// Null when the key is absent and an empty list when the JSON has [], so callers must
        /// check for both before they iterate.
        /// </summary>
        public List<LstBestStock> lst { get; set; }
    }
    public class RootObjectBestStock
    {
        public string appID { get; set; }
        /// <summary>
        /// The same envelope shape as BDRootObject, differing only in the type of data, so one JSON
        /// reply can be read into either and only the body fields change.
        /// </summary>
        public DataBestStock data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion
    /// <summary>
    /// Reply body for an order request: msg carries the server's text and oid carries an
    /// identifier, both as strings with no parsing.
    /// </summary>
    public class BORData
    {
        public string type { get; set; }
        public string msg { get; set; }
        public string oid { get; set; }
      
    }
    public class BORRootObject
    {
        public string appID { get; set; }
        public BORData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    // Corporate Action JSON Class 
    #region CorpAction
    public class latestcorpactionsResLst
    {
        public string date { get; set; }
        public string @event { get; set; }
        public string val { get; set; }
    }
    /// <summary>
    /// Latest corporate actions for one instrument, with dpName beside a flat list of dated events.
    /// </summary>
    public class latestcorpactionsData
    {
        public string type { get; set; }
        public string dpName { get; set; }
        public List<latestcorpactionsResLst> resLst { get; set; }
    }
    public class latestcorpactionsRootObject
    {
        public string appID { get; set; }
        public latestcorpactionsData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    /// <summary>
    /// The bonus, dividend and split item classes have the same three fields but are separate
    /// types, so a list of one cannot be assigned to a property typed as another, and a field added
    /// to one does not appear in the others.
    /// </summary>
    public class HistoricalCorporateBonusLst
    {
        public string date { get; set; }
        public string @event { get; set; }
        public string val { get; set; }
    }
    public class HistoricalCorporateDividendLst
    {
        public string date { get; set; }
        public string @event { get; set; }
        public string val { get; set; }
    }
    public class HistoricalCorporateSplitLst
    {
        public string date { get; set; }
        public string @event { get; set; }
        public string val { get; set; }
    }
    /// <summary>
    /// A historical corporate-actions body holds three independent lists, bnLst, divLst and spLst,
    /// and any of them can be null or empty while the others are filled.
    /// </summary>
    public class HistoricalCorporateData
    {
        public string type { get; set; }
        public List<HistoricalCorporateBonusLst> bnLst { get; set; }
        public List<HistoricalCorporateDividendLst> divLst { get; set; }
        public string dpName { get; set; }
        public List<HistoricalCorporateSplitLst> spLst { get; set; }
    }
    public class HistoricalCorporateRootObject
    {
        public string appID { get; set; }
        public HistoricalCorporateData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion

    // End corporate Action
    // Notification Data
    #region notification
    public class NotifyClientdata
    {
        /// <summary>
        /// The notification ID is an int, so a JSON string holding digits is converted and a
        /// non-numeric value makes deserialization fail.
        /// </summary>
        public int ID { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// DateTime cannot hold null, so a JSON null here makes Newtonsoft throw, while a missing
        /// key leaves DateTime.MinValue.
        /// </summary>
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Typed object, so Newtonsoft keeps whatever it finds, such as a string, number, object or
        /// null, as a JToken rather than a typed value; the same applies to the other object-typed
        /// properties in this class.
        /// </summary>
        public object StartDateStr { get; set; }
        public DateTime EndDate { get; set; }
        public object EndDateStr { get; set; }
        public bool IsActive { get; set; }
        public bool IsClientSpecific { get; set; }
        public int Priority { get; set; }
        public bool IsPersistent { get; set; }
        /// <summary>
        /// An int read on its own; nothing here links it to IsPersistent, so a caller must decide
        /// itself when to read it.
        /// </summary>
        public int NonPersistentTime { get; set; }
        public string CreatedByEmailID { get; set; }
        public DateTime CreatedDate { get; set; }
        public string URL { get; set; }
        public object SourceOfNotification { get; set; }
        public int ArticleId { get; set; }
        public object Title { get; set; }
        public string Description { get; set; }
        public object ImagePath { get; set; }
        public string Platform { get; set; }
    }

    public class NotifyClientRootObject
    {
        /// <summary>
        /// type is an int in this wrapper, unlike the string type field in the data bodies of the
        /// other replies.
        /// </summary>
        public int type { get; set; }
        public List<NotifyClientdata> rdata { get; set; }
    }
    #endregion


    // Research notification Data
    #region Researchnotification
    public class Rdata
    {
        /// <summary>
        /// One research call. Prices, targets, quantities and percentages are strings, while dates
        /// are DateTime and flags are bool, so each group fails or defaults in its own way when the
        /// JSON holds null.
        /// </summary>
        public string ID { get; set; }
        public string SMHID { get; set; }
        public string StrategyCode { get; set; }
        /// <summary>
        /// Like the other DateTime fields in Rdata, this must be present and non-null, or the
        /// missing case leaves it at DateTime.MinValue; a caller has to treat that value as "no
        /// date".
        /// </summary>
        public DateTime InitiationDate { get; set; }
        public DateTime CloseDate { get; set; }
        public string Action { get; set; }
        public string Symbol { get; set; }
        public string EntryPrice { get; set; }
        public string StrikePrice { get; set; }
        public string Ltp { get; set; }
        public string T1 { get; set; }
        public string Lot { get; set; }
        public string T2 { get; set; }
        public string SL { get; set; }
        public string PartProfit { get; set; }
        public DateTime PartProfitDateTime { get; set; }
        public string ExitPrice { get; set; }
        public DateTime ExitPriceDatetime { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// bool fields default to false when the key is missing, so an absent flag cannot be told
        /// apart from an explicit false.
        /// </summary>
        public bool IsBasket { get; set; }
        public string UserId { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime UpdatedDate { get; set; }
        public bool ReIterate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string OptionType { get; set; }
        public string Qty { get; set; }
        public string ReIteratePrice { get; set; }
        public DateTime ReIterateDate { get; set; }
        public bool IsBookFullProfit { get; set; }
        public DateTime BookFullProfitDate { get; set; }
        public string Call_Percent { get; set; }
        public string StrategyVersion { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string Time_ID { get; set; }
        public string Time_Horizon_Name { get; set; }
        public string Report_ID { get; set; }
        /// <summary>
        /// ReportName, ReportUrl, TSym, PairCalls, InstType, CallType and UpdatedText are
        /// object-typed and arrive as JToken values, so they must be cast or converted before use
        /// as text.
        /// </summary>
        public object ReportName { get; set; }
        public object ReportUrl { get; set; }
        public bool IsActive { get; set; }
        public string Cap { get; set; }
        public string Sector { get; set; }
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public string StreamingSymbol { get; set; }
        public string MarketCapital { get; set; }
        public string TgtReturn { get; set; }
        public string TRPerc { get; set; }
        public string ExpectedReturns { get; set; }
        public string ERPerc { get; set; }
        public string CurrentReturns { get; set; }
        public string CRPerc { get; set; }
        public string LTPChange { get; set; }
        public string LTPChangePerc { get; set; }
        public string AssetClass { get; set; }
        public string ActionStates { get; set; }
        public string ActualReturns { get; set; }
        public string ARPerc { get; set; }
        public bool IsCallHistoryExists { get; set; }
        public bool IsNew { get; set; }
        public bool IsNSE { get; set; }
        public string BSEStreamingSymbol { get; set; }
        public string BSESymbol { get; set; }
        public string ISINCode { get; set; }
        public string GaltedorCode { get; set; }
        public string CurrentSpread { get; set; }
        public string EntryRatio { get; set; }
        public string TargetRatio1 { get; set; }
        public string TargetRatio2 { get; set; }
        public string SLRatio { get; set; }
        public string ExpectedRatio { get; set; }
        public string BookFullProfitPrice { get; set; }
        public string TocAction { get; set; }
        public object TSym { get; set; }
        public string ClosedT1 { get; set; }
        public object PairCalls { get; set; }
        public object InstType { get; set; }
        public object CallType { get; set; }
        public bool IsUpdated { get; set; }
        public object UpdatedText { get; set; }
    }

    public class Researchnotification
    {
        /// <summary>
        /// Same outer shape as NotifyClientRootObject, an int type plus rdata, but rdata here is a
        /// list of research calls, so the two cannot read each other's JSON.
        /// </summary>
        public int type { get; set; }
        public List<Rdata> rdata { get; set; }
    }
    #endregion


    // ESO Historical JSON Class
    #region TradehistoryClass

    public class TradeHistoryRootobject
    {
        public string appID { get; set; }
        /// <summary>
        /// Envelope for order history; unlike most envelopes it has no config member.
        /// </summary>
        public TradeHistoryData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }

    public class TradeHistoryData
    {
        public string type { get; set; }
        /// <summary>
        /// An array, not a List, so it cannot grow after deserialization; it is null when hstOrdBk
        /// is absent.
        /// </summary>
        public TradeHistoryHstordbk[] hstOrdBk { get; set; }
    }

    public class TradeHistoryHstordbk
    {
        /// <summary>
        /// One historical order row. Every field, including quantities, prices and timestamps, is a
        /// string, so arithmetic or time comparison needs parsing first.
        /// </summary>
        public string avgPrc { get; set; }
        public string cstFirm { get; set; }
        public string dsQty { get; set; }
        public string dur { get; set; }
        public string exOID { get; set; }
        public string exTimStm { get; set; }
        public string exc { get; set; }
        public string flDtTim { get; set; }
        public string flQty { get; set; }
        public string nstReqID { get; set; }
        public string ordEntTyp { get; set; }
        public string ordGenTyp { get; set; }
        public string ordID { get; set; }
        public string ordTyp { get; set; }
        public string prcTF { get; set; }
        public string prdCode { get; set; }
        public string qtyTF { get; set; }
        public string rjRsn { get; set; }
        public string rpTyp { get; set; }
       /// <summary>
       /// Order status is kept as the server's raw text.
       /// </summary>
       public string sts { get; set; }
        public string symName { get; set; }
        public string trdSym { get; set; }
        public string trgPrc { get; set; }
        public string trsTyp { get; set; }
        public string unFlSz { get; set; }
        public string ordSrc { get; set; }
    }

    #endregion

    #region ESO JSON Class
    /// <summary>
    /// Has no properties, so Newtonsoft ignores any keys inside echo; only whether echo was
    /// present, non-null or null, is kept.
    /// </summary>
    public class ESOEcho
    {

    }

    public class ESOData
    {
        public string category { get; set; }
        /// <summary>
        /// The property name includes an underscore, so it binds to the JSON key custom_elements
        /// exactly as spelled.
        /// </summary>
        public List<ESOCustomElement> custom_elements { get; set; }
        /// <summary>
        /// A DateTime, so Newtonsoft must be able to parse the JSON string as a date; text it
        /// cannot parse makes deserialization of the whole object fail.
        /// </summary>
        public DateTime date { get; set; }
        public string eventType { get; set; }
        public string desc { get; set; }
        public string guid { get; set; }
        public string title { get; set; }
    }

    /// <summary>
    /// One element of an ESO event, pairing display name and highlight text with symbol and trading
    /// symbol.
    /// </summary>
    public class ESOCustomElement
    {
        public string dpName { get; set; }
        public string hghlTxt { get; set; }
        public string sym { get; set; }
        public string trdSym { get; set; }
    }

    public class ESOResponse
    {
        /// <summary>
        /// Unlike the appID/msgID envelopes, ESO and RSO messages nest the body under
        /// response.data, with streaming_type beside it.
        /// </summary>
        public ESOData data { get; set; }
        public string streaming_type { get; set; }
    }

    public class ESORootObject
    {
        public ESOEcho echo { get; set; }
        public ESOResponse response { get; set; }
    }
    #endregion
    #region RSO json class
    public class RSORsPSItem
    {
        public string act { get; set; }
        public string entryPrc { get; set; }
        public string initDt { get; set; }
        public string slPrc { get; set; }
        public string term { get; set; }
        public string tgtPrc1 { get; set; }
    }

    public class RSOData
    {
        public string chngmsg { get; set; }
        public string exc { get; set; }
        /// <summary>
        /// A single object, not a list, so each RSO message carries at most one position item.
        /// </summary>
        public RSORsPSItem rsPSItem { get; set; }
        public string sym { get; set; }
    }


    /// <summary>
    /// Despite its general name, this class holds only RSO data, because its data property is typed
    /// RSOData.
    /// </summary>
    public class Response
    {
        public RSOData data { get; set; }
        public string eventType { get; set; }
        public string streaming_type { get; set; }
    }
    public class RSORootObject
    {
        /// <summary>
        /// The only member; any key other than response in the JSON is ignored.
        /// </summary>
        public Response response { get; set; }
    }
    #endregion
    #region IntraChart Json Class
    // Intrachart for BSE & NSE
    public class IntrachartRootobject
    {
        public string appID { get; set; }
        /// <summary>
        /// config here is IntrachartConfig, whose two ints make a number-only shape; a non-numeric
        /// value for app or info makes deserialization fail.
        /// </summary>
        public IntrachartConfig config { get; set; }
        public IntrachartData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    public class IntrachartConfig
    {
        public int app { get; set; }
        public int info { get; set; }
    }
    public class IntrachartData
    {
        public string type { get; set; }
        /// <summary>
        /// Six separate string arrays. The type does not tie their lengths together, so code that
        /// pairs close[i] with ltt[i] and the others must stay within the shortest array.
        /// </summary>
        public string[] close { get; set; }
        public string[] high { get; set; }
        public string[] low { get; set; }
        public string[] ltt { get; set; }
        public string[] open { get; set; }
        public string[] vol { get; set; }
    }
    #endregion
    #region Optionchart JSON Class
    /// <summary>
    /// Same two int fields as IntrachartConfig, but as a separate type it is not interchangeable
    /// with it.
    /// </summary>
    public class Optnchart
    {
        public int app { get; set; }
        public int info { get; set; }
    }

    /// <summary>
    /// The futures summary of an option chain, with change, percent change, expiry, last price and
    /// symbol, all as strings.
    /// </summary>
    public class optinchartFtObj
    {
        public string chg { get; set; }
        public string chgP { get; set; }
        public string exp { get; set; }
        public string ltp { get; set; }
        public string sym { get; set; }
    }

    /// <summary>
    /// optinchartCeQt and optinchartPeQt declare the same 26 string fields, covering prices, sizes,
    /// implied volatilities, greeks, open interest and volume, so a field added to one must be
    /// added to the other to keep them in step.
    /// </summary>
    public class optinchartCeQt
    {
        public string akSz { get; set; }
        public string askPr { get; set; }
        public string askivfut { get; set; }
        public string askivspt { get; set; }
        public string bdSz { get; set; }
        public string bidPr { get; set; }
        public string bidivfut { get; set; }
        public string bidivspt { get; set; }
        public string c { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        public string delta { get; set; }
        public string gamma { get; set; }
        public string h { get; set; }
        public string l { get; set; }
        public string ltp { get; set; }
        public string ltpivfut { get; set; }
        public string ltpivspt { get; set; }
        public string o { get; set; }
        public string opInt { get; set; }
        public string opIntChg { get; set; }
        public string sym { get; set; }
        public string theta { get; set; }
        public string trdSym { get; set; }
        public string vega { get; set; }
        public string vol { get; set; }
    }

    public class optinchartPeQt
    {
        public string akSz { get; set; }
        public string askPr { get; set; }
        public string askivfut { get; set; }
        public string askivspt { get; set; }
        public string bdSz { get; set; }
        public string bidPr { get; set; }
        public string bidivfut { get; set; }
        public string bidivspt { get; set; }
        public string c { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        public string delta { get; set; }
        public string gamma { get; set; }
        public string h { get; set; }
        public string l { get; set; }
        public string ltp { get; set; }
        public string ltpivfut { get; set; }
        public string ltpivspt { get; set; }
        public string o { get; set; }
        public string opInt { get; set; }
        public string opIntChg { get; set; }
        public string sym { get; set; }
        public string theta { get; set; }
        public string trdSym { get; set; }
        public string vega { get; set; }
        public string vol { get; set; }
    }

    public class optinchartOpChn
    {
        /// <summary>
        /// A JSON bool, so a chain row whose ATM key is missing reads as false.
        /// </summary>
        public bool ATM { get; set; }
        /// <summary>
        /// ceQt and peQt are typed CeQt and PeQt, which are different types from optinchartCeQt and
        /// optinchartPeQt above, so changing the optinchart quote classes does not change what is
        /// bound here.
        /// </summary>
        public CeQt ceQt { get; set; }
        public string optPn { get; set; }
        public string pcr { get; set; }
        public PeQt peQt { get; set; }
        public string stkPrc { get; set; }
        public string vtySkw { get; set; }
    }

    public class optinchartSpObj
    {
        public string chg { get; set; }
        public string chgP { get; set; }
        public string ltp { get; set; }
    }

    public class optinchartData
    {
        public string type { get; set; }
        public string exc { get; set; }
        public optinchartFtObj ftObj { get; set; }
        public string maxPn { get; set; }
        /// <summary>
        /// Rows of the option chain, in whatever order the JSON lists them; nothing here sorts them
        /// by stkPrc, which is a string.
        /// </summary>
        public List<optinchartOpChn> opChn { get; set; }
        public string pcr { get; set; }
        public optinchartSpObj spObj { get; set; }
    }

    public class optinchartRootObject
    {
        public string appID { get; set; }
        public Optnchart config { get; set; }
        public optinchartData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion
    #region Customchart Json Class
    /// <summary>
    /// Mirrors IntrachartConfig with app and info as ints.
    /// </summary>
    public class customchartConfig
    {
        public int app { get; set; }
        public int info { get; set; }
    }

    public class customchartCe
    {
        /// <summary>
        /// Numeric series read straight into doubles, unlike the string arrays of IntrachartData,
        /// so a quoted number or null element changes how deserialization behaves compared with the
        /// string-based chart.
        /// </summary>
        public List<double> close { get; set; }
        public List<double> high { get; set; }
        public List<double> iv { get; set; }
        public List<double> low { get; set; }
        public List<double> oi { get; set; }
        public List<double> open { get; set; }
        /// <summary>
        /// Volume is List&lt;int&gt;, unlike the double lists beside it, so a value outside the int
        /// range cannot be stored here.
        /// </summary>
        public List<int> vol { get; set; }
    }

    public class customchartFtObj
    {
        public string chg { get; set; }
        public string chgP { get; set; }
        public string ltp { get; set; }
        public string sym { get; set; }
    }

    /// <summary>
    /// The same seven series as customchartCe, declared as a separate type so the ce and pt sides
    /// can change independently.
    /// </summary>
    public class customchartPt
    {
        public List<double> close { get; set; }
        public List<double> high { get; set; }
        public List<double> iv { get; set; }
        public List<double> low { get; set; }
        public List<double> oi { get; set; }
        public List<double> open { get; set; }
        public List<int> vol { get; set; }
    }

    public class customchartSpObj
    {
        public string chg { get; set; }
        public string chgP { get; set; }
        public string ltp { get; set; }
        public string sym { get; set; }
    }

    public class customchartData
    {
        public string type { get; set; }
        public customchartCe ce { get; set; }
        public customchartFtObj ftObj { get; set; }
        /// <summary>
        /// Timestamps for the series are kept as strings in a list separate from the numeric lists,
        /// so their alignment by index rests only on the JSON.
        /// </summary>
        public List<string> ltt { get; set; }
        public customchartPt pt { get; set; }
        public customchartSpObj spObj { get; set; }
    }

    public class customchartRootObject
    {
        public string appID { get; set; }
        /// <summary>
        /// Typed Config, not customchartConfig, so the config shape bound here does not follow
        /// changes to customchartConfig.
        /// </summary>
        public Config config { get; set; }
        public customchartData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion
    #region holding dates
    public class HoldingDatesRootObject
    {
        public string year { get; set; }
        /// <summary>
        /// A list of lists of strings: the JSON months value must be an array of arrays, and each
        /// inner array may differ in length.
        /// </summary>
        public List<List<string>> months { get; set; }
    }

    // Json class for check user watchlist
    #region get_Check_userwatchlist
    public class get_Check_userwatchlist_Config
    {
        /// <summary>
        /// Unlike the int-typed config classes above, app, exp and info are strings here, so a
        /// numeric JSON value is converted to text.
        /// </summary>
        public string app { get; set; }
        public string exp { get; set; }
        public string info { get; set; }
    }
    /// <summary>
    /// The default, index and user group item types repeat edit, grID and grName; only the user
    /// group adds updatedOn. All of them are strings, including edit.
    /// </summary>
    public class get_Check_userwatchlist_DefGrItem
    {
        public string edit { get; set; }
        public string grID { get; set; }
        public string grName { get; set; }
    }
    public class get_Check_userwatchlist_IdxGrItem
    {
        public string edit { get; set; }
        public string grID { get; set; }
        public string grName { get; set; }
    }
    public class get_Check_userwatchlist_UsrGrItem
    {
        public string edit { get; set; }
        public string grID { get; set; }
        public string grName { get; set; }
        public string updatedOn { get; set; }
    }
    public class get_Check_userwatchlist_UsrTbsItem
    {
        public string tab { get; set; }
        public string tabtype { get; set; }
    }
    public class get_Check_userwatchlist_Data
    {
        public string type { get; set; }
        /// <summary>
        /// Four separate lists, any of which may be null when its key is missing.
        /// </summary>
        public List<get_Check_userwatchlist_DefGrItem> defGr { get; set; }
        public List<get_Check_userwatchlist_IdxGrItem> idxGr { get; set; }
        public List<get_Check_userwatchlist_UsrGrItem> usrGr { get; set; }
        public List<get_Check_userwatchlist_UsrTbsItem> usrTbs { get; set; }
    }
    public class get_Check_userwatchlist_Root
    {
        public string appID { get; set; }
        public get_Check_userwatchlist_Config config { get; set; }
        public get_Check_userwatchlist_Data data { get; set; }
        public string msgID { get; set; }
        /// <summary>
        /// srvTm is a string in the watchlist envelopes, unlike the long used elsewhere, so it has
        /// to be parsed before any time arithmetic.
        /// </summary>
        public string srvTm { get; set; }
    }
    #endregion
    #region new watchlist create
    public class newwatchlistcreate_Config
    {
        public string app { get; set; }
        public string exp { get; set; }
        public string info { get; set; }
    }
    /// <summary>
    /// The reply to a watchlist create carries sts and rearrangeTab as strings; deleteData below
    /// declares rearrangeTab as bool.
    /// </summary>
    public class newwatchlistcreate_Data
    {
        public string type { get; set; }
        public string msg { get; set; }
        public string rearrangeTab { get; set; }
        public string sts { get; set; }
    }
    public class newwatchlistcreate_Root
    {
        public string appID { get; set; }
        /// <summary>
        /// Newtonsoft binds by property name, so this member is filled from a JSON key named
        /// newwatchlistcreate_config; a key named config is not matched to it.
        /// </summary>
        public Config newwatchlistcreate_config { get; set; }
        public newwatchlistcreate_Data data { get; set; }
        public string msgID { get; set; }
        public string srvTm { get; set; }
    }
    // dmMenu list 

    public class dmMenu
    {
        /// <summary>
        /// A menu node: parentName links a child to its parent by name, and isLeaf, isActive and
        /// isClient are bools that default to false when missing.
        /// </summary>
        public string menuId { get; set; }
        public string menuName { get; set; }
        public string link { get; set; }
        public string parentName { get; set; }
        public bool isLeaf { get; set; }
        public bool isActive { get; set; }
        public bool isClient { get; set; }
        /// <summary>
        /// location is an int, so a non-numeric value makes deserialization fail.
        /// </summary>
        public int location { get; set; }
    }
    #endregion
    #region New Watchlist API
    #region NEWwatchlist_API
    public class NEWwatchlist_APIConfig
    {
        public string app { get; set; }
        public string exp { get; set; }
        public string info { get; set; }
    }
    /// <summary>
    /// Same four string fields as newwatchlistcreate_Data, but the envelope below uses a typed
    /// NEWwatchlist_APIConfig for config.
    /// </summary>
    public class NEWwatchlist_APIData
    {
        public string type { get; set; }
        public string msg { get; set; }
        public string rearrangeTab { get; set; }
        public string sts { get; set; }
    }
    public class NEWwatchlist_APIRoot
    {
        public string appID { get; set; }
        public NEWwatchlist_APIConfig config { get; set; }
        public NEWwatchlist_APIData data { get; set; }
        public string msgID { get; set; }
        public string srvTm { get; set; }
    }
    #endregion
    #endregion
    #endregion

    #region Status and packets
    #region whatsappstatus
    public class whatsappstatusRootobject
    {
        /// <summary>
        /// status and the nested sts are both bools, so each one reads as false when its key is
        /// missing.
        /// </summary>
        public bool status { get; set; }
        /// <summary>
        /// The property name is svrTm, not srvTm as in the other envelopes, so it binds only to a
        /// JSON key spelled svrTm.
        /// </summary>
        public long svrTm { get; set; }
        public string msgID { get; set; }
        public whatsappstatusData data { get; set; }
    }
    public class whatsappstatusData
    {
        public bool sts { get; set; }
        public string msg { get; set; }
    }

    #endregion
    #region packet
    public class packetRootobject
    {
        public string appID { get; set; }
        public packetConfig config { get; set; }
        public packetData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    public class packetConfig
    {
        public int app { get; set; }
        /// <summary>
        /// exp is long in packetConfig and deleteConfig but string in the watchlist configs; the
        /// same JSON value deserializes differently depending on which class is used.
        /// </summary>
        public long exp { get; set; }
        public int info { get; set; }
    }
    public class packetData
    {
        public string type { get; set; }
        /// <summary>
        /// Each order is kept as a raw string; the array is null when ords is missing.
        /// </summary>
        public string[] ords { get; set; }
    }
    #endregion

    #region delete
    public class deleteRootobject
    {
        public string appID { get; set; }
        public deleteConfig config { get; set; }
        public deleteData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    public class deleteConfig
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
    }
    public class deleteData
    {
        public string type { get; set; }
        public string msg { get; set; }
        /// <summary>
        /// Declared bool, so the JSON value must be a boolean, or text the deserializer can convert
        /// to one, for deserialization to succeed.
        /// </summary>
        public bool rearrangeTab { get; set; }
        public string sts { get; set; }
    }
    #endregion

    #endregion
    #region API

    #region Feb-2023

    #region New portfolio api

    /// <summary>
    /// One holding. Unlike most other classes here, the figures are doubles, so quantity, prices,
    /// values and gain or loss percentages arrive ready for arithmetic, with the usual binary
    /// floating-point rounding.
    /// </summary>
    public class StocksList_newpoftfolioapiclass
    {
        public string StockName { get; set; }
        public string CompanyCode { get; set; }
        public string Symbol { get; set; }
        public string ISINCode { get; set; }
        /// <summary>
        /// Qty is a double, so fractional quantities are kept as they arrive.
        /// </summary>
        public double Qty { get; set; }
        public double BoughtPrice { get; set; }
        public double InvestedValue { get; set; }
        public double RealizedCost { get; set; }
        public double LTP { get; set; }
        public double CurrentValue { get; set; }
        public double UnRealisedGainLoss { get; set; }
        public double ChangeInPerc { get; set; }
        public double RealisedGL { get; set; }
        public double RealisedGLPerc { get; set; }
        public double DaysGL { get; set; }
        public double DaysGLPerc { get; set; }
        public double TGL { get; set; }
        public double TGLPerc { get; set; }
        public string GaltedorCode { get; set; }
        /// <summary>
        /// Series is object-typed and arrives as a JToken or null.
        /// </summary>
        public object Series { get; set; }
        /// <summary>
        /// A bool that reads as false when the key is missing.
        /// </summary>
        public bool isExternal { get; set; }
        public double LTPChg { get; set; }
        public double LTPChgP { get; set; }
    }

    public class EquityResult_newpoftfolioapiclass
    {
        /// <summary>
        /// Holds one entry per stock. StockCount is a separate int from the JSON and is not
        /// computed from this list, so the two can disagree.
        /// </summary>
        public List<StocksList_newpoftfolioapiclass> StocksLists { get; set; }
        public int StockCount { get; set; }
        /// <summary>
        /// The EQ-prefixed doubles are portfolio-level totals sent by the server; nothing here
        /// recomputes them from StocksLists.
        /// </summary>
        public double EQTHV { get; set; }
        public double EQTCV { get; set; }
        public double EQUGL { get; set; }
        public double EQUGLPerc { get; set; }
        public double EQRGL { get; set; }
        public double EQRGLPerc { get; set; }
        public double EQTGL { get; set; }
        public double EQTGLPerc { get; set; }
        public double EQDaysGL { get; set; }
        public double EQDaysGLPerc { get; set; }
        public double EQTHBV { get; set; }
        public double EQINV { get; set; }
        /// <summary>
        /// A DateTime, so a missing key gives DateTime.MinValue and a JSON null makes
        /// deserialization fail.
        /// </summary>
        public DateTime ProcessDate { get; set; }
    }

    public class Rootnewpoftfolioapiclass
    {
        /// <summary>
        /// The only member: the portfolio body sits under the JSON key EquityResult with no
        /// appID/msgID envelope.
        /// </summary>
        public EquityResult_newpoftfolioapiclass EquityResult { get; set; }
    }


    #endregion
    #endregion

    #region Swot Analysis
    #region SwotAnalysis 
    /// <summary>
    /// swotStrength, swotThreat, swotOpportunity and swotWeakness share the same five string fields
    /// but stay separate types, so each category can be bound and changed on its own.
    /// </summary>
    public class swotStrength
    {
        public string insight { get; set; }
        public string color { get; set; }
        /// <summary>
        /// screen_id contains an underscore and binds to the JSON key with that exact spelling.
        /// </summary>
        public string screen_id { get; set; }
        public string description { get; set; }
        public string title { get; set; }
    }

    public class swotThreat
    {
        public string insight { get; set; }
        public string color { get; set; }
        public string screen_id { get; set; }
        public string description { get; set; }
        public string title { get; set; }
    }

    public class swotOpportunity
    {
        public string insight { get; set; }
        public string color { get; set; }
        public string screen_id { get; set; }
        public string description { get; set; }
        public string title { get; set; }
    }

    public class swotWeakness
    {
        public string insight { get; set; }
        public string color { get; set; }
        public string screen_id { get; set; }
        public string description { get; set; }
        public string title { get; set; }
    }
    #endregion
    #endregion
    #endregion
}
