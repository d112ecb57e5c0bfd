/*
 * Data classes for a position payload whose rows nest a second level of rows. Interop_Root carries
 * metadata, an Interop_Config, an Interop_Data and an Error. Interop_Data holds the InteropPos
 * list, and each InteropPos keeps its own Interop_Pstn rows in pstns. Every field is a string,
 * including srvTm and the config values, which PositionRootObject and PositionConfig type as long
 * and int, so moving values between the two shapes needs parsing. Error is the type declared
 * beside the order-book classes and shared with the other root objects.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// All four values are strings here. The other config classes in this namespace use int fields,
    /// and RollOverConfig uses a long for exp.
    /// </summary>
    public class Interop_Config
    {
        public string app { get; set; }
        public string exp { get; set; }
        public string info { get; set; }
        public string prmBndExp { get; set; }
    }

    /// <summary>
    /// Carries every field of PositionPos plus uniqKey, so a PositionPos can be built from it by
    /// copying the shared fields. Copying the other way leaves uniqKey unset.
    /// </summary>
    public class Interop_Pstn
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
        public string uniqKey { get; set; }
    }

    /// <summary>
    /// Holds every PositionPos field plus curExposure, netQtyPrc, symbol and the pstns list, but
    /// not uniqKey. A parent row and the Interop_Pstn rows under it therefore do not share one
    /// field set.
    /// </summary>
    public class InteropPos
    {
        public string avgByPrc { get; set; }
        public string avgSlPrc { get; set; }
        public string byAmt { get; set; }
        public string byQty { get; set; }
        public string cpName { get; set; }
        public string curExposure { get; set; }
        public string ltp { get; set; }
        public string netQtyPrc { get; set; }
        public string ntPL { get; set; }
        public string ntQty { get; set; }
        public string prdCode { get; set; }
        /// <summary>
        /// Null until assigned, unlike Ord.brkOrd, which starts as an empty list, so code that
        /// walks it must check for null.
        /// </summary>
        public List<Interop_Pstn> pstns { get; set; }
        public string rlzPL { get; set; }
        public string slAmt { get; set; }
        public string slQty { get; set; }
        public string symbol { get; set; }
        public string urlzPL { get; set; }
        public string asTyp { get; set; }
        public string dpInsTyp { get; set; }
        public string dpName { get; set; }
        public string exc { get; set; }
        public string ltSz { get; set; }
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
        public string mtm { get; set; }
        public string mul { get; set; }
        public string ntAmt { get; set; }
        public string prc { get; set; }
        public string sqOff { get; set; }
        public string trsTyp { get; set; }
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
    /// No member here derives npos or ntMTM from the pos list. These properties hold whatever was
    /// assigned and can disagree if only one is changed.
    /// </summary>
    public class Interop_Data
    {
        public string type { get; set; }
        public string cls { get; set; }
        public string npos { get; set; }
        public string ntMTM { get; set; }
        public string opn { get; set; }
        public List<InteropPos> pos { get; set; }
        public string urlMtm { get; set; }
    }

    public class Interop_Root
    {
        public string appID { get; set; }
        public Interop_Config config { get; set; }
        public Interop_Data data { get; set; }
        public string msgID { get; set; }
        public string srvTm { get; set; }

        /// <summary>
        /// Null when not assigned. Nothing here requires error or data to be set, or ties one to
        /// the other, so a reader should test each on its own.
        /// </summary>
        public Error error { get; set; }
    }
}
