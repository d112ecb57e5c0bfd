/*
 * Declares data-only classes that mirror nested message envelopes. Most root types carry appID,
 * msgID, a server-time field, a config object and a data object, and the swot, FSD and scrtable
 * families add a head/body pair under data. No class holds logic or shared state: all but one are
 * auto-property bags with a default constructor, so a reader that matches members by name can fill
 * a whole tree from the root down. Similar shapes are repeated per feature rather than shared, and
 * one field name often has a different type from class to class, so each payload has to be read
 * with the root type built for it.
 */
using System.Collections.Generic;



namespace GALNOTIA
{
    /// <summary>
    /// The four SWOT lists are null until something assigns them, so a payload that omits one
    /// leaves it null and callers must check before iterating. others is a List&lt;object&gt;, so
    /// its elements keep no typed shape here and must be inspected at runtime.
    /// </summary>
    public class swotTableData
    {
        public List<swotStrength> strengths { get; set; }
        public List<swotThreat> threats { get; set; }
        public List<swotOpportunity> opportunities { get; set; }
        public List<swotWeakness> weaknesses { get; set; }
        public List<object> others { get; set; }
    }

    public class swotBody
    {
        public string resultType { get; set; }
        public swotTableData tableData { get; set; }
    }

    public class swotHead
    {
        public string status { get; set; }
        public string statusDescription { get; set; }
        public string responseCode { get; set; }
    }

    /// <summary>
    /// Reaching a strength means walking root.data.body.tableData.strengths, and any step can be
    /// null. head sits beside body and carries the status fields, so a caller can check head.status
    /// before touching body.
    /// </summary>
    public class swotData
    {
        public swotBody body { get; set; }
        public swotHead head { get; set; }
    }

    /// <summary>
    /// The server-time member is spelled svrTm here, while the other roots in this file use srvTm,
    /// so a name-matching reader fills only the member whose spelling matches the payload key.
    /// </summary>
    public class swotRoot
    {
        public bool status { get; set; }
        public long svrTm { get; set; }
        public string msgID { get; set; }
        public swotData data { get; set; }
    }


    /// <summary>
    /// getyob, unblocklogin and forgot share one layout (config plus a data object holding type and
    /// msg), but their member types differ: srvTm is long here and a string in Rootunblocklogin and
    /// forgot_Root, so one of these types cannot stand in for another.
    /// </summary>
    public class getyobRootobject
    {
        public string appID { get; set; }
        public getyobConfig config { get; set; }
        public getyobData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }

    /// <summary>
    /// exp is long, so values above int.MaxValue (2,147,483,647) fit in it. app and info are int
    /// and would not hold such values.
    /// </summary>
    public class getyobConfig
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
    }

    public class getyobData
    {
        public string type { get; set; }
        public string msg { get; set; }
    }
    public class Configunblocklogin
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
    }

    public class Dataunblocklogin
    {
        public string type { get; set; }
        public string msg { get; set; }
    }

    public class Rootunblocklogin
    {
        public string appID { get; set; }
        public Configunblocklogin config { get; set; }
        public Dataunblocklogin data { get; set; }
        public string msgID { get; set; }
        public string srvTm { get; set; }
    }






    /// <summary>
    /// Unlike getyobConfig, app and info are strings here and only exp is numeric. prmBndExp is
    /// added as a string, while Configmergescreener holds the same name as long.
    /// </summary>
    public class forgot_Config
    {
        public string app { get; set; }
        public long exp { get; set; }
        public string info { get; set; }
        public string prmBndExp { get; set; }
    }

    public class forgot_Data
    {
        public string type { get; set; }
        public string msg { get; set; }
    }

    public class forgot_Root
    {
        public string appID { get; set; }
        public forgot_Config config { get; set; }
        public forgot_Data data { get; set; }
        public string msgID { get; set; }
        public string srvTm { get; set; }
    }

    /// <summary>
    /// Its members are identical to Scrsubscreener's, yet the two are separate types. A
    /// List&lt;Scrmergescreener&gt; cannot be assigned to a List&lt;Scrsubscreener&gt;, so moving
    /// data between them means copying each field.
    /// </summary>
    public class Scrmergescreener
    {
        public string sid { get; set; }
        public string sname { get; set; }
        public string desc { get; set; }
        public string img { get; set; }
        public string catId { get; set; }
        public string subCat { get; set; }
        public bool isfav { get; set; }
    }

    /// <summary>
    /// nm names a group of screeners. Combined with Categorymergescreener this makes three list
    /// levels (category, named group, screener), and each level can be null.
    /// </summary>
    public class Screenermergescreener
    {
        public string nm { get; set; }
        public List<Scrmergescreener> scr { get; set; }
    }

    public class Categorymergescreener
    {
        public string cid { get; set; }
        public string cname { get; set; }
        public string subt { get; set; }
        public string descr { get; set; }
        public string img { get; set; }
        public List<Screenermergescreener> screeners { get; set; }
    }

    public class Datamergescreener
    {
        public List<Categorymergescreener> categories { get; set; }
    }

    /// <summary>
    /// The numbers here are long and int, while Configscreeners, Configsubscreener and the other
    /// screener configs hold the same names as strings. Code that moves values between them must
    /// parse or format.
    /// </summary>
    public class Configmergescreener
    {
        public long prmBndExp { get; set; }
        public long exp { get; set; }
        public int app { get; set; }
        public int info { get; set; }
    }

    /// <summary>
    /// status is bool here, whereas Rootscreeners and the other screener roots hold status and
    /// srvTm as strings.
    /// </summary>
    public class Rootmergescreener
    {
        public string appID { get; set; }
        public bool status { get; set; }
        public long srvTm { get; set; }
        public string msgID { get; set; }
        public Datamergescreener data { get; set; }
        public Configmergescreener config { get; set; }
    }
    /// <summary>
    /// This category carries only descriptive fields, with no nested screener list. That is what
    /// separates it from Categorymergescreener.
    /// </summary>
    public class Categoryscreeners
    {
        public string cid { get; set; }
        public string cname { get; set; }
        public string subt { get; set; }
        public string descr { get; set; }
        public string img { get; set; }
    }

    public class Datascreeners
    {
        public List<Categoryscreeners> categories { get; set; }
    }

    public class Configscreeners
    {
        public string prmBndExp { get; set; }
        public string exp { get; set; }
        public string app { get; set; }
        public string info { get; set; }
    }

    public class Rootscreeners
    {
        public string appID { get; set; }
        public string status { get; set; }
        public string srvTm { get; set; }
        public string msgID { get; set; }
        public Datascreeners data { get; set; }
        /// <summary>
        /// config is typed as Config rather than Configscreeners; EdisRootobject uses the same
        /// Config type.
        /// </summary>
        public Config config { get; set; }
    }

    public class Scrsubscreener
    {
        public string sid { get; set; }
        public string sname { get; set; }
        public string desc { get; set; }
        public string img { get; set; }
        public string catId { get; set; }
        public string subCat { get; set; }
        public bool isfav { get; set; }
    }

    public class Screenersubscreener
    {
        public string nm { get; set; }
        public List<Scrsubscreener> scr { get; set; }
    }

    /// <summary>
    /// This is one level shallower than the merge variant: named groups sit directly under data,
    /// with no category level above them.
    /// </summary>
    public class Datasubscreener
    {
        public List<Screenersubscreener> screeners { get; set; }
    }

    public class Configsubscreener
    {
        public string prmBndExp { get; set; }
        public string exp { get; set; }
        public string app { get; set; }
        public string info { get; set; }
    }

    public class Rootsubscreener
    {
        public string appID { get; set; }
        public string status { get; set; }
        public string srvTm { get; set; }
        public string msgID { get; set; }
        public Datasubscreener data { get; set; }
        public Configsubscreener config { get; set; }
    }
    /// <summary>
    /// rank is a string, so sorting by it without parsing orders as text. For example "10" sorts
    /// before "9".
    /// </summary>
    public class AddFavsAddfvrt
    {
        public string sid { get; set; }
        public string rank { get; set; }
    }

    /// <summary>
    /// addFavs holds sid/rank objects, while remFavs holds bare strings. status is a bool here,
    /// although the enclosing ApplicationAddfvrt holds its status as a string.
    /// </summary>
    public class DataAddfvrt
    {
        public bool status { get; set; }
        public IList<AddFavsAddfvrt> addFavs { get; set; }
        public List<string> remFavs { get; set; }
    }

    public class ConfigAddfvrt
    {
        public string prmBndExp { get; set; }
        public string exp { get; set; }
        public string app { get; set; }
        public string info { get; set; }
    }

    public class ApplicationAddfvrt
    {
        public string appID { get; set; }
        public string status { get; set; }
        public string srvTm { get; set; }
        public string msgID { get; set; }
        public DataAddfvrt data { get; set; }
        public ConfigAddfvrt config { get; set; }
    }
    /// <summary>
    /// These are the same members as Scrsubscreener plus rank, so favourite entries can carry an
    /// order that plain screener entries lack.
    /// </summary>
    public class Screenergetfvrt
    {
        public string sid { get; set; }
        public string sname { get; set; }
        public string desc { get; set; }
        public string img { get; set; }
        public string catId { get; set; }
        public string subCat { get; set; }
        public bool isfav { get; set; }
        public string rank { get; set; }
    }

    public class Datagetfvrt
    {
        public List<Screenergetfvrt> screeners { get; set; }
    }

    public class Configgetfvrt
    {
        public string prmBndExp { get; set; }
        public string exp { get; set; }
        public string app { get; set; }
        public string info { get; set; }
    }

    public class Rootgetfvrt
    {
        public string appID { get; set; }
        public string status { get; set; }
        public string srvTm { get; set; }
        public string msgID { get; set; }
        public Datagetfvrt data { get; set; }
        public Configgetfvrt config { get; set; }
    }

    /// <summary>
    /// isPremium and isBookmarkable are strings, not bools, so callers have to compare text to
    /// branch on them.
    /// </summary>
    public class Screenscrtable
    {
        public string descriptorId { get; set; }
        public string isPremium { get; set; }
        public string description { get; set; }
        public string title { get; set; }
        public string screenId { get; set; }
        public string iconURL { get; set; }
        public string bookmarkId { get; set; }
        public string query { get; set; }
        public string isBookmarkable { get; set; }
    }

    /// <summary>
    /// It declares no members, so a row read into this type has nowhere to keep its values.
    /// tableColumns in Bodyscrtable still describes the columns by unique_name and name.
    /// </summary>
    public class TableDatascrtable
    {
    }

    public class TableColumnscrtable
    {
        public string unique_name { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// Paging state is split across types: isNextPage is bool here, thisPageNumber and
    /// thisPageCount are strings, and Headscrtable repeats order, sortBy and isNextPage with
    /// isNextPage as a string.
    /// </summary>
    public class Bodyscrtable
    {
        public string groupType { get; set; }
        public Screenscrtable screen { get; set; }
        public List<TableDatascrtable> tableData { get; set; }
        public string groupName { get; set; }
        public bool isNextPage { get; set; }
        public string sortBy { get; set; }
        public List<TableColumnscrtable> tableColumns { get; set; }
        public string thisPageNumber { get; set; }
        public string order { get; set; }
        public string thisPageCount { get; set; }
    }

    public class Headscrtable
    {
        public string status { get; set; }
        public string order { get; set; }
        public string isNextPage { get; set; }
        public string sortBy { get; set; }
        public string responseCode { get; set; }
        public string statusDescription { get; set; }
    }

    public class Datascrtable
    {
        public Bodyscrtable body { get; set; }
        public Headscrtable head { get; set; }
    }

    public class Configscrtable
    {
        public string prmBndExp { get; set; }
        public string exp { get; set; }
        public string app { get; set; }
        public string info { get; set; }
    }

    public class Rootscrtable
    {
        public string appID { get; set; }
        public string status { get; set; }
        public string srvTm { get; set; }
        public string msgID { get; set; }
        public Datascrtable data { get; set; }
        public Configscrtable config { get; set; }
    }
    /// <summary>
    /// The search result reuses Scrsubscreener for its entries, so the same per-screener handling
    /// applies to search and sub-screener lists.
    /// </summary>
    public class Datascreenersearch
    {
        public List<Scrsubscreener> screeners { get; set; }
    }

    public class Configscreenersearch
    {
        public string prmBndExp { get; set; }
        public string exp { get; set; }
        public string app { get; set; }
        public string info { get; set; }
    }

    public class Rootscreenersearch
    {
        public string appID { get; set; }
        public string status { get; set; }
        public string srvTm { get; set; }
        public string msgID { get; set; }
        public Datascreenersearch data { get; set; }
        public Configscreenersearch config { get; set; }
    }

    /// <summary>
    /// A flat object with no envelope. Every member is a string, including quantities (qty, flQty,
    /// dscQty, minQty) and prices (lmPrc, trgPrc), so any numeric formatting has to happen before
    /// the values are assigned.
    /// </summary>
    public class sqoffRootObject
    {
        public string trdSym { get; set; }
        public string exc { get; set; }
        public string action { get; set; }
        public string dur { get; set; }
        public string flQty { get; set; }
        public string ordTyp { get; set; }
        public string qty { get; set; }
        public string dscQty { get; set; }
        public string sym { get; set; }
        public string mktPro { get; set; }
        public string lmPrc { get; set; }
        public string trgPrc { get; set; }
        public string prdCode { get; set; }
        public string dtDays { get; set; }
        public string posSqr { get; set; }
        public string minQty { get; set; }
        public string ordSrc { get; set; }
        public string vnCode { get; set; }
        public string rmk { get; set; }
        public string empOrDependent { get; set; }
    }











    /// <summary>
    /// config is typed as Config, not EdisConfig, so the prmBndExp member of EdisConfig is not
    /// reachable from this root.
    /// </summary>
    public class EdisRootobject
    {
        public string appID { get; set; }
        public Config config { get; set; }
        public EdisData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }




    public class EdisConfig
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
        public long prmBndExp { get; set; }
    }

    /// <summary>
    /// rmsHdg is an object array, so its elements carry no declared shape. auth nests a further
    /// array of entries, start and end are strings, and max is int.
    /// </summary>
    public class EdisData
    {
        public string type { get; set; }
        public object[] rmsHdg { get; set; }
        public EdisAuth auth { get; set; }
        public string msg { get; set; }
        public bool authorize { get; set; }
        public bool edis { get; set; }
        public string email { get; set; }
        public string end { get; set; }
        public int max { get; set; }
        public string mob { get; set; }
        public string start { get; set; }
        public string sts { get; set; }
    }
    /// <summary>
    /// lst is an array rather than a List, so code that builds one fixes its length up front.
    /// </summary>
    public class EdisAuth
    {
        public string dpId { get; set; }
        public EdisLst[] lst { get; set; }
        public string setDt { get; set; }
        public string setId { get; set; }
    }

    /// <summary>
    /// qty is a string while _ref is an int, so the numeric parts of one entry need different
    /// handling.
    /// </summary>
    public class EdisLst
    {
        public string isin { get; set; }
        public string qty { get; set; }
        public int _ref { get; set; }
        public string sym { get; set; }
        public string symNm { get; set; }
    }

    /// <summary>
    /// There is no appID member on this root. EdisTokenConfig declares no members, so whatever
    /// config holds in a payload is not kept.
    /// </summary>
    public class EdisTokenRootobject
    {
        public EdisTokenConfig config { get; set; }
        public EdisTokenData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }

    public class EdisTokenConfig
    {
    }

    public class EdisTokenData
    {
        public string type { get; set; }
        public string token { get; set; }
    }

    /// <summary>
    /// Each row carries the stock identity (ISIN, NSE and BSE codes and symbols, full name, default
    /// exchange) alongside the deal or holding fields, so those values repeat in every row of a
    /// result.
    /// </summary>
    public class FSDTableData
    {
        public string end_date { get; set; }
        public string get_full_name { get; set; }
        public string actor_category_text { get; set; }
        public string actor { get; set; }
        public string holdingP_after { get; set; }
        public string start_date { get; set; }
        public string nseSym { get; set; }
        public string nseTsym { get; set; }
        public string regulation_text { get; set; }
        public string holding_change { get; set; }
        public string report_date { get; set; }
        public string security_type_text { get; set; }
        public string average_price { get; set; }
        public string currentPrice { get; set; }
        public string mode { get; set; }
        public string dpName { get; set; }
        public string bseTsym { get; set; }
        public string get_sast_type_display { get; set; }
        public string NSEcode { get; set; }
        public string holdingP_change { get; set; }
        public string holding_after { get; set; }
        public string bseSym { get; set; }
        public string stock_id { get; set; }
        public string transaction_type_text { get; set; }
        public string day_changeP { get; set; }
        public string day_change { get; set; }
        public string page_type { get; set; }
        public string BSEcode { get; set; }
        public string ISIN { get; set; }
        public string default_exchange { get; set; }
        public string exchange { get; set; }
        public string quantity { get; set; }
        public string client_name { get; set; }
        public string get_action_display { get; set; }
        public string price { get; set; }
        public string traded_percent { get; set; }
        public string get_deal_type_display { get; set; }
        public string date { get; set; }
    }


    /// <summary>
    /// isCurtail comes with curtailMsg, and insight is a list of plain strings kept separate from
    /// the tabular rows.
    /// </summary>
    public class FSDBody
    {
        public string curtailMsg { get; set; }
        public List<string> insight { get; set; }
        public bool isCurtail { get; set; }
        public List<FSDTableData> tableData { get; set; }
    }


    public class FSDHead
    {
        public string statusDescription { get; set; }
        public string status { get; set; }
        public string responseCode { get; set; }
    }

    public class FSDData
    {
        public FSDBody body { get; set; }
        public FSDHead head { get; set; }
    }
    public class FSDConfig
    {
        public long prmBndExp { get; set; }
        public long exp { get; set; }
        public int app { get; set; }
        public int info { get; set; }
    }

    /// <summary>
    /// status is bool and srvTm is long here, matching FSDQUOTEPAGE but not the screener roots,
    /// which hold both as strings.
    /// </summary>
    public class FSDRoot
    {
        public string appID { get; set; }
        public bool status { get; set; }
        public long srvTm { get; set; }
        public string msgID { get; set; }
        public FSDData data { get; set; }
        public FSDConfig config { get; set; }
    }

    public class CheckMarginRootobject
    {
        public string appID { get; set; }
        public CheckMarginConfig config { get; set; }
        public CheckMarginData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }

    public class CheckMarginConfig
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
        public long prmBndExp { get; set; }
    }

    /// <summary>
    /// The margin amounts (availCash, insfFund, marginUsed, ordMargin) are strings, so arithmetic
    /// on them requires parsing first.
    /// </summary>
    public class CheckMarginData
    {
        public string type { get; set; }
        public string availCash { get; set; }
        public string insfFund { get; set; }
        public string marginUsed { get; set; }
        public string ordMargin { get; set; }
    }
    /// <summary>
    /// These rows hold the same deal and holding fields as FSDTableData but without the stock
    /// identity fields, which move into the separate stockData list of FSDQUOTEPAGE_Body.
    /// </summary>
    public class FSDQUOTEPAGE_TableData
    {
        public string transaction_type_text { get; set; }
        public string regulation_text { get; set; }
        public string end_date { get; set; }
        public string holding_change { get; set; }
        public string get_sast_type_display { get; set; }
        public string security_type_text { get; set; }
        public string holdingP_after { get; set; }
        public string actor { get; set; }
        public string mode { get; set; }
        public string start_date { get; set; }
        public string report_date { get; set; }
        public string average_price { get; set; }
        public string actor_category_text { get; set; }
        public string holdingP_change { get; set; }
        public string holding_after { get; set; }
        public string exchange { get; set; }
        public string date { get; set; }
        public string price { get; set; }
        public string quantity { get; set; }
        public string get_deal_type_display { get; set; }
        public string traded_percent { get; set; }
        public string get_action_display { get; set; }
        public string client_name { get; set; }
    }

    /// <summary>
    /// A stock's identity is kept once here instead of being repeated on each row. Rows are not
    /// linked to it by any key declared in these types.
    /// </summary>
    public class FSDQUOTEPAGE_StockData
    {
        public string ISIN { get; set; }
        public string stock_id { get; set; }
        public string page_type { get; set; }
        public string BSEcode { get; set; }
        public string NSEcode { get; set; }
        public string get_full_name { get; set; }
        public string default_exchange { get; set; }
    }

    public class FSDQUOTEPAGE_Body
    {
        public string curtailMsg { get; set; }
        public List<string> insight { get; set; }
        public bool isCurtail { get; set; }
        public List<FSDQUOTEPAGE_TableData> tableData { get; set; }
        public List<FSDQUOTEPAGE_StockData> stockData { get; set; }
    }

    public class FSDQUOTEPAGE_Head
    {
        public string statusDescription { get; set; }
        public string status { get; set; }
        public string responseCode { get; set; }
    }

    public class FSDQUOTEPAGE_Data
    {
        public FSDQUOTEPAGE_Body body { get; set; }
        public FSDQUOTEPAGE_Head head { get; set; }
    }

    public class FSDQUOTEPAGE_Config
    {
        public long prmBndExp { get; set; }
        public long exp { get; set; }
        public int app { get; set; }
        public int info { get; set; }
    }



    public class FSDQUOTEPAGE
    {
        public string appID { get; set; }
        public bool status { get; set; }
        public long srvTm { get; set; }
        public string msgID { get; set; }
        public FSDQUOTEPAGE_Data data { get; set; }
        public FSDQUOTEPAGE_Config config { get; set; }
    }

    public class ConfigASMGSM
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
    }
    /// <summary>
    /// underSurveillance is the bool to branch on, and message holds accompanying text.
    /// </summary>
    public class DataASMGSM
    {
        public string type { get; set; }
        public string message { get; set; }
        public bool underSurveillance { get; set; }
    }
    public class RootASGSM
    {
        public string appID { get; set; }
        public ConfigASMGSM config { get; set; }
        public DataASMGSM data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }



    public class ConfigUserId
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
    }

    /// <summary>
    /// sts is a string here, while DataPwd holds sts as a bool. totpSetting nests further options
    /// and may be null when absent.
    /// </summary>
    public class DataUserId
    {
        public string type { get; set; }
        public List<string> accTypes { get; set; }
        public string appNm { get; set; }
        public string loginFlow { get; set; }
        public string logo { get; set; }
        public string msg { get; set; }
        public string sts { get; set; }
        public TotpSetting totpSetting { get; set; }
        public string vndSrc { get; set; }
    }
    public class ValidateUserId
    {
        public string appID { get; set; }
        public ConfigUserId config { get; set; }
        public DataUserId data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }

    /// <summary>
    /// digit is a string and otpFlowWaitTime an int, and neither type states a unit or range. The
    /// several bool switches are independent members, with nothing here tying one to another.
    /// </summary>
    public class TotpSetting
    {
        public bool coEtotpEnabled { get; set; }
        public string comoLoginPref { get; set; }
        public string digit { get; set; }
        public bool eqEtotpEnabled { get; set; }
        public string eqLoginPref { get; set; }
        public bool etotpSwitch { get; set; }
        public int otpFlowWaitTime { get; set; }
        public bool totpSwitch { get; set; }
    }

    public class ConfigPwd
    {
    }

    /// <summary>
    /// sts is bool here, while DataUserId and AmoStatusData hold sts as a string. Paired with
    /// ConfigPwd, which declares no members, so this root keeps no config values.
    /// </summary>
    public class DataPwd
    {
        public string type { get; set; }
        public string loginFlow { get; set; }
        public string msg { get; set; }
        public bool sts { get; set; }
    }

    public class ValidatePwd
    {
        public string appID { get; set; }
        public ConfigPwd config { get; set; }
        public DataPwd data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }

    public class ConfigSetPwd
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
    }

    public class DataPass
    {
        public string type { get; set; }
        public string msg { get; set; }
    }

    public class RootSetPwd
    {
        public string appID { get; set; }
        public ConfigSetPwd config { get; set; }
        public DataPass data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    public class AMOFLAGData
    {
        public string sts { get; set; }
    }

    /// <summary>
    /// This envelope differs from the appID/config/data roots: it has infoID, svcGroup and svcName,
    /// holds server time as a string named serverTime, and is itself nested one level down under
    /// AMOFLAGRootObject.response.
    /// </summary>
    public class AMOFLAGResponse
    {
        public AMOFLAGData data { get; set; }
        public string infoID { get; set; }
        public string msgID { get; set; }
        public string serverTime { get; set; }
        public string svcGroup { get; set; }
        public string svcName { get; set; }
    }

    public class AMOFLAGRootObject
    {
        public AMOFLAGResponse response { get; set; }
    }

    /// <summary>
    /// This is the only class in the file with a hand-written constructor. With no parameterless
    /// constructor, new AMOExchangeStatus() does not compile, and instances are built from an
    /// exchange/status pair.
    /// </summary>
    public class AMOExchangeStatus 
    {
        /// <summary>
        /// n goes to Exchange and v to Status. Both properties stay settable after construction.
        /// </summary>
        public AMOExchangeStatus(string n, bool v)
        {
            Exchange = n;
            Status = v;
        }
        public string Exchange { get; set; }
        public bool Status { get; set; }

    }

    public class AmoStatusConfig
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
    }

    public class AmoStatusData
    {
        public string type { get; set; }
        public string sts { get; set; }
    }

    /// <summary>
    /// A second AMO status shape, this one in the standard envelope. data.sts is a string, unlike
    /// the bool Status of AMOExchangeStatus.
    /// </summary>
    public class AmoStatusRoot
    {
        public string appID { get; set; }
        public AmoStatusConfig config { get; set; }
        public AmoStatusData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }


    public class ESIPCancelConfig
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
    }

    public class ESIPCancelData
    {
        public string type { get; set; }
        public string msg { get; set; }
    }

    public class ESIPCancel
    {
        public string appID { get; set; }
        public ESIPCancelConfig config { get; set; }
        public ESIPCancelData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    public class SquareOffConfig
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
    }

    /// <summary>
    /// Results are nested two deep: each PosSqrOff holds a slicing list, and each Slicing has its
    /// own msg and oid. Collecting every message therefore means looping over both lists, checking
    /// each for null.
    /// </summary>
    public class SquareOffData
    {
        public string type { get; set; }
        public string message { get; set; }
        public List<PosSqrOff> posSqrOffs { get; set; }
    }

    public class PosSqrOff
    {
        public List<Slicing> slicing { get; set; }
    }

    public class Slicing
    {
        public string msg { get; set; }
        public string oid { get; set; }
    }

    public class SquareOffOrder
    {
        public string appID { get; set; }
        public SquareOffConfig config { get; set; }
        public SquareOffData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }

    /// <summary>
    /// The values are double, so sums of them are subject to binary rounding; for example 0.1 + 0.2
    /// does not compare equal to 0.3.
    /// </summary>
    public class DashboardSummary
    {
        public string assetClass { get; set; }
        public double investmentValue { get; set; }
        public double marketValue { get; set; }
        public double returnPrc { get; set; }
        public double totalHoldingPrc { get; set; }
        public double realisedGain { get; set; }
        
    }

    /// <summary>
    /// Groups the profit-and-loss summary, a list of per-item details and a list of
    /// DashboardSummary rows under one object. Each member is null until assigned.
    /// </summary>
    public class PortfolioData
    {
        public PnLSummary pnLSummary { get; set; }
        public List<PnLDetail> pnLDetails { get; set; }
        public List<DashboardSummary> dashboardSummary { get; set; }

}
}
