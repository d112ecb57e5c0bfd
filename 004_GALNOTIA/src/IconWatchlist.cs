/*
 * Model of an event-list reply: IconWatchlist carries appID, msgID, a long srvTm and an iconData
 * whose evLst holds EvLst entries. Each EvLst pairs a sym with a CorpAct, a list of News, a ResCal
 * and a list of RsCall, and any of these is null when the reply omits it. RsCall nests an Act and
 * a list of StkLst rows, and each StkLst can nest an AsSym. Apart from a few typed fields, values
 * are strings left for callers to parse.
 */
using System;
using System.Collections.Generic;

namespace GALNOTIA
{
    public class CorpAct
    {
        public string dpName { get; set; }
        public string evt { get; set; }
        public string sym { get; set; }

        public string div { get; set; }

        /// <summary>
        /// indLst is typed as List&lt;object&gt;, so its elements come back as whatever Newtonsoft
        /// builds for untyped values, such as JObject or plain values, and need casting before use.
        /// </summary>
        public List<object> indLst { get; set; }
    }

    public class CustomElement
    {
        public string dpName { get; set; }
        public string hghlTxt { get; set; }
        public string sym { get; set; }
        public string trdSym { get; set; }
    }

    public class News
    {
        public string category { get; set; }
        public List<CustomElement> customElements { get; set; }
        /// <summary>
        /// date is a DateTime value type, so a News without that key keeps DateTime.MinValue
        /// instead of null, and the text that is present must be in a form the serializer can read
        /// as a date.
        /// </summary>
        public DateTime date { get; set; }
        public string desc { get; set; }
        public string guid { get; set; }
        public string title { get; set; }
    }

    public class ResCal
    {
        public string qtr { get; set; }
        public string fy { get; set; }
        public string exc { get; set; }
        public string dpName { get; set; }
        public string coName { get; set; }
        public string syName { get; set; }
        public string lsz { get; set; }
        public string tsz { get; set; }
        public string trSym { get; set; }
        public string sym { get; set; }
        /// <summary>
        /// Unlike CorpAct.indLst, this list is typed as strings.
        /// </summary>
        public List<string> indLst { get; set; }
    }

    //----ICON Root Object
    public class Act1
    {
        public string act { get; set; }
        public string dpAct { get; set; }
        /// <summary>
        /// sntmnt is an int, so a value here that can't be read as an integer makes deserialization
        /// of the whole reply throw.
        /// </summary>
        public int sntmnt { get; set; }
    }

    /// <summary>
    /// AsSym1 holds the same fields as StkLst except asSym and bySlTyp.
    /// </summary>
    public class AsSym1
    {
        public string asTyp { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        public string desc { get; set; }
        public string dpInsTyp { get; set; }
        public string dpName { get; set; }
        public string exc { get; set; }
        public string ltSz { get; set; }
        public string ltp { get; set; }
        public string ltt { get; set; }
        public string sym { get; set; }
        public string tkSz { get; set; }
        public string trdSym { get; set; }
        public string vol { get; set; }
        public string dpExpDt { get; set; }
        public string opTyp { get; set; }
        public string stkPrc { get; set; }

        /// <summary>
        /// symExp is a bool, so a missing key reads as false, not null.
        /// </summary>
        public bool symExp { get; set; }
    }

    public class StkLst
    {
        public string asTyp { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        public string desc { get; set; }
        public string dpInsTyp { get; set; }
        public string dpName { get; set; }
        public string exc { get; set; }
        public string ltSz { get; set; }
        public string ltp { get; set; }
        public string ltt { get; set; }
        public string sym { get; set; }
        public string tkSz { get; set; }
        public string trdSym { get; set; }
        public string vol { get; set; }
        public string dpExpDt { get; set; }
        public string opTyp { get; set; }
        public string stkPrc { get; set; }
        /// <summary>
        /// asSym nests a further AsSym record in each row and is null when the reply omits it.
        /// </summary>
        public AsSym asSym { get; set; }
        public string bySlTyp { get; set; }

        public bool symExp { get; set; }
    }

    public class RsCall
    {
        public Act act { get; set; }
        public string actRt { get; set; }
        /// <summary>
        /// active and pairTrd are bools that default to false when absent, while every other field
        /// here except act and stkLst is a string.
        /// </summary>
        public bool active { get; set; }
        public string cap { get; set; }
        public string clDt { get; set; }
        public string cmp { get; set; }
        public string entryPrc { get; set; }
        public string exitPrc { get; set; }
        public bool pairTrd { get; set; }
        public string rcTyp { get; set; }
        public string rlGL { get; set; }
        public string rsCallId { get; set; }
        public string rt { get; set; }
        public string slPrc { get; set; }
        public string stDt { get; set; }
        public List<StkLst> stkLst { get; set; }
        public string sts { get; set; }
        public string term { get; set; }
        public string tgtPrc1 { get; set; }
        public string tgtPrc2 { get; set; }
        public string unRlGL { get; set; }
        public string upDt { get; set; }
    }
    public class EvLst
    {
        public CorpAct corpAct { get; set; }
        public List<News> news { get; set; }
        public ResCal resCal { get; set; }
        public List<RsCall> rsCall { get; set; }
        public string sym { get; set; }
    }

    public class iconData
    {
        public string type { get; set; }
        public List<EvLst> evLst { get; set; }
    }

    public class IconWatchlist
    {
        public string appID { get; set; }
        public iconData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
}
