/*
 * Plain classes with public get/set properties and no logic: an OHRootObject holds one OHData,
 * which holds a list of OHOrd records, so reading an order goes from root to data to ord.
 */
using System.Collections.Generic;

namespace GALNOTIA {
    /// <summary>
    /// Every property is a string, so callers that need numbers must parse them first.
    /// </summary>
    public class OHOrd {
        public string avgPrc { get; set; }
        public string dsQty { get; set; }
        public string dur { get; set; }
        public string exOID { get; set; }
        public string exc { get; set; }
        public string nstReqID { get; set; }
        public string ordID { get; set; }
        public string prcTF { get; set; }
        public string prcTyp { get; set; }
        public string prdCode { get; set; }
        public string qtyTF { get; set; }
        public string scName { get; set; }
        public string sts { get; set; }
        public string symName { get; set; }
        public string tim { get; set; }
        public string trgPrc { get; set; }
        public string trsTyp { get; set; }
        public string txt { get; set; }
        public string unFlSz { get; set; }
    }

    public class OHData {
        public string type { get; set; }
        /// <summary>
        /// There is no initializer, so the list stays null until it is assigned; check it before
        /// iterating.
        /// </summary>
        public List<OHOrd> ord { get; set; }
    }

    public class OHRootObject {
        public string appID { get; set; }
        public OHData data { get; set; }
        public string msgID { get; set; }
        /// <summary>
        /// This is the only property in the file that is not a string; it is a 64-bit long.
        /// </summary>
        public long srvTm { get; set; }
    }
}
