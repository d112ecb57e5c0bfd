/*
 * Lists a user's watchlist groups in three buckets under data; each bucket is a list of entries
 * holding an id, a name and an edit value.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// WLDefGr, WLIdxGr and WLUsrGr have identical fields but are distinct types, so an item of one
    /// cannot go into another's list. edit is a string, not a bool.
    /// </summary>
    public class WLDefGr
    {
        public string edit { get; set; }

        public string wID { get; set; }

        public string wName { get; set; }
    }

    public class WLIdxGr
    {
        public string edit { get; set; }

        public string wID { get; set; }

        public string wName { get; set; }
    }

    public class WLUsrGr
    {
        public string edit { get; set; }

        public string wID { get; set; }

        public string wName { get; set; }
    }

    public class WLData
    {
        public string type { get; set; }

        public List<WLDefGr> defGr { get; set; }

        public List<WLIdxGr> idxGr { get; set; }

        public List<WLUsrGr> usrGr { get; set; }
    }

    public class WLRootObject
    {
        public string appID { get; set; }

        public WLData data { get; set; }

        public string msgID { get; set; }

        public long srvTm { get; set; }
    }

}
