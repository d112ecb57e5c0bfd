/*
 * ResearchRoot holds a ResearchData whose lst is a list of Lst entries. Each Lst carries an Act,
 * many string fields and a stkLst of iconStkLst items, and each of those items may point to one
 * ResearchAsSym. ResearchAsSym repeats the iconStkLst fields except asSym and bySlTyp, so this
 * nesting stops after one level. rcLst holds RcLst entries that each pair a count with an rcTyp
 * string.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class Act
    {
        public string act { get; set; }
        public string dpAct { get; set; }
        /// <summary>
        /// sntmnt is the only int in Act and reads as zero when not set.
        /// </summary>
        public int sntmnt { get; set; }
    }

    public class iconStkLst
    {
        public string asTyp { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        public string desc { get; set; }
        public string dpInsTyp { get; set; }
        public string dpName { get; set; }
        public string exc { get; set; }
        public string ltSz { get; set; }
        public string ltp { get; set; }
        public string ltt { get; set; }
        public string sym { get; set; }
        public string tkSz { get; set; }
        public string trdSym { get; set; }
        public string vol { get; set; }
        public string dpExpDt { get; set; }
        public string opTyp { get; set; }
        public string stkPrc { get; set; }
        /// <summary>
        /// asSym is a ResearchAsSym rather than another iconStkLst, so an entry links to at most
        /// one further level.
        /// </summary>
        public ResearchAsSym asSym { get; set; }
        public string bySlTyp { get; set; }
        /// <summary>
        /// symExp defaults to false, so a missing value reads the same as an explicit false.
        /// </summary>
        public bool symExp { get; set; }
    }

    public class ResearchAsSym
    {
        public string asTyp { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        public string desc { get; set; }
        public string dpInsTyp { get; set; }
        public string dpName { get; set; }
        public string exc { get; set; }
        public string ltSz { get; set; }
        public string ltp { get; set; }
        public string ltt { get; set; }
        public string sym { get; set; }
        public string tkSz { get; set; }
        public string trdSym { get; set; }
        public string vol { get; set; }
        public string dpExpDt { get; set; }
        public string opTyp { get; set; }
        public string stkPrc { get; set; }
        public bool symExp { get; set; }
    }

    public class Lst
    {
        public Act act { get; set; }
        public string actRt { get; set; }
        /// <summary>
        /// active and pairTrd are the only bools in Lst; every other scalar field, including the
        /// dates, is a string.
        /// </summary>
        public bool active { get; set; }
        public string clDt { get; set; }
        public string cmp { get; set; }
        public string entryPrc { get; set; }
        public string expRt { get; set; }
        public bool pairTrd { get; set; }
        public string rcTyp { get; set; }
        public string rlGL { get; set; }
        public string rsCallId { get; set; }
        public string slPrc { get; set; }
        public string stDt { get; set; }
        /// <summary>
        /// stkLst stays null unless assigned, so a reader must check it before iterating.
        /// </summary>
        public List<iconStkLst> stkLst { get; set; }
        public string sts { get; set; }
        public string term { get; set; }
        public string tgtPrc1 { get; set; }
        public string tgtPrc2 { get; set; }
        public string unRlGL { get; set; }
        public string upDt { get; set; }
        public string exitPrc { get; set; }
    }

    public class RcLst
    {
        /// <summary>
        /// count is a plain int stored on its own, and nothing here ties it to the length of any
        /// list.
        /// </summary>
        public int count { get; set; }
        public string rcTyp { get; set; }
    }

    public class ResearchData
    {
        public string type { get; set; }
        /// <summary>
        /// curSz and lstSz are stored beside lst, and nothing in these classes keeps either of them
        /// equal to lst.Count.
        /// </summary>
        public int curSz { get; set; }
        public List<Lst> lst { get; set; }
        public int lstSz { get; set; }
        /// <summary>
        /// rcLst stays null unless assigned, and an empty list and a missing one are different
        /// states.
        /// </summary>
        public List<RcLst> rcLst { get; set; }
    }

    public class ResearchRoot
    {
        public string appID { get; set; }
        public ResearchData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
}
