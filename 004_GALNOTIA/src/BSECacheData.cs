/*
 * BSECacheRootObject holds appID, msgID, a long srvTm and a BSECacheData with a type string and a
 * list of BSECacheExcSymLst rows.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// These rows match the NSE rows: they have srs and symName but lack the dpInsTyp, exp, opTyp
    /// and stkPrc fields found in the BCD, BFO, CDS and NFO rows.
    /// </summary>
    public class BSECacheExcSymLst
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
        public string trdSym { get; set; }
    }

    public class BSECacheData
    {
        public string type { get; set; }
        public List<BSECacheExcSymLst> excSymLst { get; set; }
    }

    public class BSECacheRootObject
    {
        public string appID { get; set; }
        public BSECacheData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
}
