/*
 * Data classes for a chart payload. chartRootObject holds a chartResponse and a chartConfig, and
 * the response wraps chartData. chartData bundles three parts: pltPnts with seven lists, tSInfo
 * with a list of chartTSn entries (each holding en, st and sts strings), and qt, a single record
 * of string fields. Each part and each list is null until assigned.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
/// <summary>
/// Six lists hold doubles and ltt holds strings. Nothing here makes the seven lists the same
/// length, so code that reads them by a shared index must check each Count first.
/// </summary>
public class chartPltPnts
    {
        public List<double> low { get; set; }

        public List<string> ltt { get; set; }

        public List<double> open { get; set; }

        public List<double> vol { get; set; }

        public List<double> oi { get; set; }

        public List<double> high { get; set; }

        public List<double> close { get; set; }
    }

    public class chartTSn
    {
        public string en { get; set; }

        public string st { get; set; }

        public string sts { get; set; }
    }

    /// <summary>
    /// Null until assigned, so an object with no tSns set is not the same as one holding an empty
    /// list.
    /// </summary>
    public class chartTSInfo
    {
        public List<chartTSn> tSns { get; set; }
    }

    /// <summary>
    /// Unlike the pltPnts lists, every value here is a string, so combining any of these fields
    /// with the double lists needs parsing first.
    /// </summary>
    public class chartQt
    {
        public string tSym { get; set; }

        public string dInsTyp { get; set; }

        public string bbs { get; set; }

        public string bbp { get; set; }

        public string sName { get; set; }

        public string oI { get; set; }

        public string dExpDt { get; set; }

        public string lsz { get; set; }

        public string cName { get; set; }

        public string exp { get; set; }

        public string opTyp { get; set; }

        public string sym { get; set; }

        public string dpName { get; set; }

        public string stkPrc { get; set; }

        public string exc { get; set; }

        public string chgP { get; set; }

        public string o { get; set; }

        public string l { get; set; }

        public string tsz { get; set; }

        public string aTyp { get; set; }

        public string vol { get; set; }

        public string ltt { get; set; }

        public string h { get; set; }

        public string ltq { get; set; }

        public string ltp { get; set; }

        public string c { get; set; }

        public string bss { get; set; }

        public string bsp { get; set; }

        public string chg { get; set; }
    }

    public class chartData
    {
        public chartPltPnts pltPnts { get; set; }

        public chartTSInfo tSInfo { get; set; }

        public chartQt qt { get; set; }
    }

    public class chartResponse
    {
        public string svcName { get; set; }

        public string serverTime { get; set; }

        public string infoID { get; set; }

        public chartData data { get; set; }

        public string msgID { get; set; }

        public string svcGroup { get; set; }
    }

    public class chartConfig
    {
        public int info { get; set; }

        public int app { get; set; }
    }

    public class chartRootObject
    {
        public chartResponse response { get; set; }

        public chartConfig config { get; set; }
    }
}
