/*
 * Data classes for a trade list. TradeBookRootObject carries appID, msgID, a long srvTm, an Error
 * and TradeBookData, whose trade list holds TradeBookTrade rows. Like PositionRootObject, and
 * unlike the order book, there is no response wrapper between the root and the data. Every trade
 * field is a string, so code that does arithmetic on a field must parse it and decide how to treat
 * empty values.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// Nothing here links a trade to an Ord. Both declare an ordID string, so any link must be made
    /// by comparing those values outside these classes.
    /// </summary>
    public class TradeBookTrade
    {
        public string asTyp { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        public string cpName { get; set; }
        public string dpExpDt { get; set; }
        public string dpInsTyp { get; set; }
        public string dpName { get; set; }
        public string exONo { get; set; }
        public string exc { get; set; }
        public string exp { get; set; }
        public string flDt { get; set; }
        public string flID { get; set; }
        public string flLeg { get; set; }
        public string flPrc { get; set; }
        public string flQty { get; set; }
        public string flTim { get; set; }
        public string fldQty { get; set; }
        public string ltSz { get; set; }
        public string ltp { get; set; }
        public string nstReqID { get; set; }
        public string ntPrc { get; set; }
        public string opTyp { get; set; }
        public string ordID { get; set; }
        public string ordType { get; set; }
        public string prdCode { get; set; }
        public string psCnv { get; set; }
        public string qty { get; set; }
        public string rcvTim { get; set; }
        public string rmk { get; set; }
        public string srs { get; set; }
        public string stkPrc { get; set; }
        public string sts { get; set; }
        public string sym { get; set; }
        public string tkSz { get; set; }
        public string trdID { get; set; }
        public string epochTim { get; set; }
        public string trdSym { get; set; }
        public string trsTyp { get; set; }

    }

    public class TradeBookData
    {
        public string type { get; set; }

        public List<TradeBookTrade> trade { get; set; }
    }

    public class TradeBookRootObject
    {
        public string appID { get; set; }

        public TradeBookData data { get; set; }

        public string msgID { get; set; }

        public long srvTm { get; set; }

        public Error error { get; set; }
    }
}
