/*
 * Data classes for an order book. OrderBookRootObject holds an echo, an OrderBookResponse and a
 * config, and the response carries metadata, an Error and OrderBookData, whose ord list holds Ord
 * rows. Each Ord inherits all leg fields from TgtLg and can hold BrkOrd entries, and each BrkOrd
 * groups three TgtLg legs. A bracket order is therefore two levels deep: the row, then its legs.
 * Error is declared here and reused by the position, trade-book and interop roots.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// Leg of a bracket order (target, stop and fill legs share this shape; exp, flId and qtyUnits
    /// are set on fill legs only). An order-book row (Ord) is a leg with its own order fields.
    /// </summary>
    public class TgtLg
    {
        public string asTyp { get; set; }
        public string avgPrc { get; set; }
        public string boSeqId { get; set; }
        public string cancel { get; set; }
        public string cpName { get; set; }
        public string desc { get; set; }
        public string dpExpDt { get; set; }
        public string dpInsTyp { get; set; }
        public string dpName { get; set; }
        public string dsQty { get; set; }
        public string dur { get; set; }
        public string edit { get; set; }
        public string exONo { get; set; }
        public string exc { get; set; }
        public string exit { get; set; }
        public string exp { get; set; }
        public string flId { get; set; }
        public string flQty { get; set; }
        public string isCOSecLeg { get; set; }
        public string ltSz { get; set; }
        public string nstReqID { get; set; }
        public string ntQty { get; set; }
        public string ogt { get; set; }
        public string opTyp { get; set; }
        public string ordID { get; set; }
        public string ordTyp { get; set; }
        public string pdQty { get; set; }
        public string prc { get; set; }
        public string prdCode { get; set; }
        public string qtyUnits { get; set; }
        public string rcvDt { get; set; }
        public string rcvEpTim { get; set; }
        public string rcvTim { get; set; }
        public string rjRsn { get; set; }
        public string sipID { get; set; }
        public string srs { get; set; }
        public string stkPrc { get; set; }
        public string sts { get; set; }
        public string sym { get; set; }
        public string syomID { get; set; }
        public string tkSz { get; set; }
        public string trdSym { get; set; }
        public string trgPrc { get; set; }
        public string trsTyp { get; set; }
        public string userCmnt { get; set; }
        public string vlDt { get; set; }
    }

    /// <summary>
    /// Order-book row: the leg fields plus the order's own; brkOrd holds the legs of a bracket order.
    /// </summary>
    public class Ord : TgtLg
    {
        /// <summary>
        /// Starts as an empty list, so a new Ord can be counted or looped over without a null
        /// check. The setter is public, though, so anything that assigns null replaces the list,
        /// and code reading rows it did not build may still need the check.
        /// </summary>
        public List<BrkOrd> brkOrd { get; set; } = new List<BrkOrd>();
        public string epochTim { get; set; }
        public string fID { get; set; }
        public string ordTim { get; set; }
        public string rmk { get; set; }
        public string trgId { get; set; }
    }

    public class BrkOrd
    {
        /// <summary>
        /// The three legs are independent nullable references, and these types allow a BrkOrd with
        /// only some legs set, so readers must check each leg before use.
        /// </summary>
        public TgtLg flLg { get; set; }

        public TgtLg slLg { get; set; }

        public TgtLg tgtLg { get; set; }
    }

    public class OrderBookData
    {
        public string type { get; set; }

        /// <summary>
        /// Null until assigned, unlike each Ord's brkOrd, which starts empty.
        /// </summary>
        public List<Ord> ord { get; set; }
    }

    public class OrderBookResponse
    {
        public string appID { get; set; }

        public OrderBookData data { get; set; }

        public string msgID { get; set; }

        /// <summary>
        /// Typed long here, while Interop_Root types srvTm as a string, so code that handles both
        /// must convert.
        /// </summary>
        public long srvTm { get; set; }
        public Error error { get; set; }
    }

    
    /// <summary>
    /// Shared by OrderBookResponse, PositionRootObject, TradeBookRootObject and Interop_Root. All
    /// three members are strings, and nothing here checks errCd.
    /// </summary>
    public class Error
    {
        public string actCd { get; set; }

        public string errCd { get; set; }

        public string errMsg { get; set; }
    }

    public class OrderBookConfig
    {
        public int info { get; set; }

        public int app { get; set; }
    }

    /// <summary>
    /// No members, so the echoed request is ignored during deserialization.
    /// </summary>
    public class OrderBookEcho
    {
    }

    public class OrderBookRootObject
    {
        public OrderBookEcho echo { get; set; }

        public OrderBookResponse response { get; set; }

        public OrderBookConfig config { get; set; }
    }
}
