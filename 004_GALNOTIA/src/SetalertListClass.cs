/*
 * alertlistRootObject holds an alertlistData whose alLst lists AlLst entries. Each AlLst is a flat
 * set of twenty-one string fields with no behavior, so a reader must parse any value it wants to
 * compare or compute with and must handle null for any field left unset.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class AlLst
    {
        public string alCmp { get; set; }
        public string alFld { get; set; }
        public string alID { get; set; }
        public string alStOE { get; set; }
        public string alStOM { get; set; }
        /// <summary>
        /// alVal is text like alCmp and alFld, and these classes do no checking of what any of them
        /// contain.
        /// </summary>
        public string alVal { get; set; }
        public string asTyp { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        public string cpName { get; set; }
        public string dpExpDt { get; set; }
        public string dpInsTyp { get; set; }
        public string dpName { get; set; }
        public string exc { get; set; }
        public string ltp { get; set; }
        public string opTyp { get; set; }
        public string stkPrc { get; set; }
        public string sym { get; set; }
        public string symName { get; set; }
        public string tkSz { get; set; }
        public string trdSym { get; set; }
    }

    public class alertlistData
    {
        public string type { get; set; }
        /// <summary>
        /// alLst stays null until assigned, so an empty list and a missing one are different
        /// states.
        /// </summary>
        public List<AlLst> alLst { get; set; }
    }

    public class alertlistRootObject
    {
        public string appID { get; set; }
        public alertlistData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }

}
