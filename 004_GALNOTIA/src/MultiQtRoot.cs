/*
 * Multi-quote reply model: MulQtRoot carries appID, msgID, a long srvTm, config, data and error.
 * MulQtRootToQdRootObjectMapper builds a result only when data and config are both set, copies
 * config.info into the response's infoID and never reads error.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class MulQtRoot
    {
        public string appID { get; set; }
        public MulQtConfig config { get; set; }
        public MulQtData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
        public MulQtError error { get; set; }
    }

    public class MulQtError
    {
        public string actCd { get; set; }
        public string errCd { get; set; }
        public string errMsg { get; set; }
    }

    public class MulQtConfig
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
    }

    public class MulQtData
    {
        public string type { get; set; }
        public List<MulQtSyLst> syLst { get; set; }
    }
     
   
}
