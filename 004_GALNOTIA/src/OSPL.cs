/*
 * OSPLRoot models a reply with appID, msgID, a long srvTm, an OSPLConfig shaped like MulQtConfig,
 * and an OSPLData. The data can report a single oid, or a list of OSPLOrdItem entries that each
 * carry their own lsz and oid; OSPLOrdItemList wraps such a list alone.
 */
using System.Collections.Generic;

namespace GALNOTIA
{    
        public class OSPLRoot
        {
            public string appID { get; set; }
            public OSPLConfig config { get; set; }
            public OSPLData data { get; set; }
            public string msgID { get; set; }
            public long srvTm { get; set; }
        }

        public class OSPLConfig
        {
            public int app { get; set; }
            public long exp { get; set; }
            public int info { get; set; }
        }
    
    public class OSPLData
    {
        public string type { get; set; }
        public string msg { get; set; }
        public string failedShrs { get; set; }
        public List<OSPLOrdItem> ord { get; set; }
        public string oid { get; set; }
    }

    public class OSPLOrdItem
    {
        public string lsz { get; set; }
        public string oid { get; set; }
    }
    public class OSPLOrdItemList
    {
        public List<OSPLOrdItem> ord { get; set; }
    }
}
