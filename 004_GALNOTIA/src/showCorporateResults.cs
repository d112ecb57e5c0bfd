/*
 * CorpRootObject holds CorpData, whose resLst is a list of CorpResLst groups. Each group pairs a
 * date string with its own list of CorpEvLst entries, and each entry holds string fields plus a
 * string list.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class CorpEvLst
    {
        public string dpName { get; set; }
        public string evt { get; set; }
        public string sym { get; set; }
        public string sr { get; set; }
        public string br { get; set; }
        public string div { get; set; }
        /// <summary>
        /// indLst holds plain strings and stays null unless assigned.
        /// </summary>
        public List<string> indLst { get; set; }
    }
    public class CorpResLst
    {
        public string date { get; set; }
        /// <summary>
        /// date is text, and nothing here enforces unique dates across groups or any order among
        /// them.
        /// </summary>
        public List<CorpEvLst> evLst { get; set; }
    }

    public class CorpData
    {
        public string type { get; set; }
        public List<CorpResLst> resLst { get; set; }
    }

    public class CorpRootObject
    {
        public string appID { get; set; }
        public CorpData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }

}
