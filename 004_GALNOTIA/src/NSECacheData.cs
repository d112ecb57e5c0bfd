/*
 * NSECacheRootObject carries appID, msgID, a long srvTm and an NSECacheData holding a type string
 * and a list of NSECacheExcSymLst rows.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class NSECacheExcSymLst
    {
        public string asTyp { get; set; }
        public string cpName { get; set; }
        public string dpName { get; set; }
        public string exc { get; set; }
        public string isin { get; set; }
        public string ltSz { get; set; }
        public string srs { get; set; }
        public string sym { get; set; }
        public string symName { get; set; }
        public string tkSz { get; set; }
        /// <summary>
        /// trdSym, sym and symName are three separate strings; nothing here ties them together or
        /// checks that any of them is set.
        /// </summary>
        public string trdSym { get; set; }
    }

    public class NSECacheData
    {
        public string type { get; set; }
        public List<NSECacheExcSymLst> excSymLst { get; set; }
    }

    public class NSECacheRootObject
    {
        public string appID { get; set; }
        public NSECacheData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
}
