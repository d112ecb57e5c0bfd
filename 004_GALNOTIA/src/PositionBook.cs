/*
 * Data classes for a flat position payload. PositionRootObject carries metadata, a PositionConfig,
 * an Error and PositionData, and PositionData pairs a ntMTM string with the pos list of
 * PositionPos rows. Unlike the order-book shape, there is no response wrapper between the root and
 * the data. PositionPos holds the same fields as Interop_Pstn minus uniqKey. Every one of them is
 * a string, so numeric work needs parsing that copes with empty or malformed text.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class PositionConfig
    {
        public int app { get; set; }

        public int info { get; set; }
    }

    public class PositionPos
    {
        public string asTyp { get; set; }
        public string dpInsTyp { get; set; }
        public string dpName { get; set; }
        public string exc { get; set; }
        public string ltSz { get; set; }
        public string ltp { get; set; }
        public string sym { get; set; }
        public string tkSz { get; set; }
        public string trdSym { get; set; }
        public string dpExpDt { get; set; }
        public string opTyp { get; set; }
        public string stkPrc { get; set; }
        public string GD { get; set; }
        public string GN { get; set; }
        public string PD { get; set; }
        public string PN { get; set; }
        public string avgByPrc { get; set; }
        public string avgSlPrc { get; set; }
        public string byAmt { get; set; }
        public string byQty { get; set; }
        public string cpName { get; set; }
        public string mtm { get; set; }
        public string mul { get; set; }
        public string ntAmt { get; set; }
        public string ntPL { get; set; }
        public string ntQty { get; set; }
        public string prc { get; set; }
        public string prdCode { get; set; }
        public string rlzPL { get; set; }
        public string slAmt { get; set; }
        public string slQty { get; set; }
        public string sqOff { get; set; }
        public string trsTyp { get; set; }
        public string urlzPL { get; set; }
        public string brkEvnPrc { get; set; }
        public string cfAvgByPrc { get; set; }
        public string cfAvgSlPrc { get; set; }
        public string cfByAmt { get; set; }
        public string cfByQty { get; set; }
        public string cfSlAmt { get; set; }
        public string cfSlQty { get; set; }
        public string ntByAmt { get; set; }
        public string ntByQty { get; set; }
        public string ntSlAmt { get; set; }
        public string ntSlQty { get; set; }
    }

    /// <summary>
    /// ntMTM is stored as given. Nothing here computes it from pos, so the two can disagree if only
    /// one is changed.
    /// </summary>
    public class PositionData
    {
        public string type { get; set; }

        public string ntMTM { get; set; }

        public List<PositionPos> pos { get; set; }
    }

    public class PositionRootObject
    {
        public string appID { get; set; }

        public PositionConfig config { get; set; }

        public PositionData data { get; set; }

        public string msgID { get; set; }

        /// <summary>
        /// Typed long, so an unset value reads as 0 and cannot be told apart from a server value of
        /// zero.
        /// </summary>
        public long srvTm { get; set; }
        public Error error { get; set; }
    }
}
