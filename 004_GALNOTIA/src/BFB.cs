/*
 * Data classes that mirror a nested quote-snapshot payload. SnapQuoteRootObject holds a
 * SnapQuoteResponse and a SnapQuoteConfig, and the response wraps one SnapQuoteData. That data
 * carries a list of BFB rows, a list of BFA rows and one TI record. Every property is a plain
 * auto-property, so any member left unset is null, or 0 for the int fields. Almost all values are
 * strings, so code that does arithmetic on them must parse them first and handle empty or
 * malformed text.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
/// <summary>
/// BFB and BFA declare the same three string fields under different names, so a row cannot move
/// from one list to the other without being copied field by field.
/// </summary>
public class BFB
    {
        public string bBNoO { get; set; }

        public string bBSz { get; set; }

        public string bBPr { get; set; }
    }

    public class BFA
    {
        public string bANoO { get; set; }

        public string bASz { get; set; }

        public string bAPr { get; set; }
    }

    public class TI
    {
        public string stPrc { get; set; }

        public string oI { get; set; }

        public string chgInOI { get; set; }

        public string avg { get; set; }

        public string chgP { get; set; }

        public string o { get; set; }

        public string tSQ { get; set; }

        public string l { get; set; }

        public string hCL { get; set; }

        public string vol { get; set; }

        public string ltt { get; set; }

        public string h { get; set; }

        public string ltq { get; set; }

        public string impVol { get; set; }

        public string ltp { get; set; }

        public string futPrc { get; set; }

        public string c { get; set; }

        public string tBQ { get; set; }

        public string lCL { get; set; }

        public string chg { get; set; }
    }

    public class SnapQuoteData
    {
        public List<BFB> bFB { get; set; }

        public string rPL { get; set; }

        public List<BFA> bFA { get; set; }

        public string mtm { get; set; }

        public string nPos { get; set; }

        public TI tI { get; set; }
    }

    public class SnapQuoteResponse
    {
        public string svcName { get; set; }

        public string infoID { get; set; }

        public string serverTime { get; set; }

        public SnapQuoteData data { get; set; }

        public string msgID { get; set; }

        public string svcGroup { get; set; }
    }

    public class SnapQuoteConfig
    {
        public int info { get; set; }

        public int app { get; set; }
    }

    public class SnapQuoteRootObject
    {
        public SnapQuoteResponse response { get; set; }

        public SnapQuoteConfig config { get; set; }
    }
}
