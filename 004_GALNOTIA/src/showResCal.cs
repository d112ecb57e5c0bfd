/*
 * RCRootObject holds RCData, whose resCal is a list of RCResCal groups. Each group pairs a date
 * string with its own list of RCResLst rows. Every scalar field of RCResLst is a string, so a
 * reader must parse any value it wants to compare or compute with.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class RCResLst
    {
        public string qtr { get; set; }
        public string fy { get; set; }
        public string exc { get; set; }
        public string dpName { get; set; }
        public string coName { get; set; }
        public string syName { get; set; }
        public string lsz { get; set; }
        public string tsz { get; set; }
        public string trSym { get; set; }
        public string sym { get; set; }
        public string ltp { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        /// <summary>
        /// indLst is a list of strings, and null and empty are different states that a reader must
        /// handle.
        /// </summary>
        public List<string> indLst { get; set; }
    }

    public class RCResCal
    {
        /// <summary>
        /// date is text, so sorting by it needs parsing, and nothing here enforces unique dates
        /// across groups.
        /// </summary>
        public string date { get; set; }
        public List<RCResLst> resLst { get; set; }
    }

    public class RCData
    {
        public string type { get; set; }
        public List<RCResCal> resCal { get; set; }
    }

    public class RCRootObject
    {
        public string appID { get; set; }
        public RCData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
}
