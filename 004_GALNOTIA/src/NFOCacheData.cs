/*
 * NFOCacheRootObject holds appID, msgID, a long srvTm and an NFOCacheData, whose excSymLst lists
 * NFOCacheExcSymLst rows beside a type string.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// Field for field, these rows match the BCD, BFO and CDS cache rows; isin, exp and stkPrc stay
    /// null when a row omits them, since every member is a string.
    /// </summary>
    public class NFOCacheExcSymLst
    {
        public string asTyp { get; set; }
        public string cpName { get; set; }
        public string dpInsTyp { get; set; }
        public string dpName { get; set; }
        public string exc { get; set; }
        public string exp { get; set; }
        public string isin { get; set; }
        public string ltSz { get; set; }
        public string opTyp { get; set; }
        public string stkPrc { get; set; }
        public string sym { get; set; }
        public string tkSz { get; set; }
        public string trdSym { get; set; }
    }

    public class NFOCacheData
    {
        public string type { get; set; }
        public List<NFOCacheExcSymLst> excSymLst { get; set; }
    }

    public class NFOCacheRootObject
    {
        public string appID { get; set; }
        public NFOCacheData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
}
