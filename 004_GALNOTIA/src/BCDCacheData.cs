/*
 * Cache reply model: BCDCacheRootObject holds appID, msgID, a long srvTm and a BCDCacheData, whose
 * type string sits beside the excSymLst rows.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// Row fields, stkPrc, ltSz and tkSz among them, are strings, so an empty or absent value
    /// reaches callers as it is, with no numeric check.
    /// </summary>
    public class BCDCacheExcSymLst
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

    public class BCDCacheData
    {
        public string type { get; set; }
        public List<BCDCacheExcSymLst> excSymLst { get; set; }
    }

    public class BCDCacheRootObject
    {
        public string appID { get; set; }
        public BCDCacheData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
}
