/*
 * TPRRootObject groups an empty TPREcho, a TPRResponse and a TPRConfig with integer info and app.
 * The response data is a list of TPRTrgPrc entries, each pairing an action string with a TPRTrg
 * that holds maxTrg, minTrg and tPer as strings, so callers must parse them before comparing.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class TPREcho
    {
    }

    public class TPRTrg
    {
        public string maxTrg { get; set; }
        public string tPer { get; set; }
        public string minTrg { get; set; }
    }

    public class TPRTrgPrc
    {
        public TPRTrg trg { get; set; }
        public string action { get; set; }
    }

    public class TPRData
    {
        public List<TPRTrgPrc> trgPrc { get; set; }
    }

    public class TPRResponse
    {
        public string svcName { get; set; }
        public string serverTime { get; set; }
        public string infoID { get; set; }
        public TPRData data { get; set; }
        public string msgID { get; set; }
        public string svcGroup { get; set; }
    }

    public class TPRConfig
    {
        public int info { get; set; }
        public int app { get; set; }
    }

    public class TPRRootObject
    {
        public TPREcho echo { get; set; }
        public TPRResponse response { get; set; }
        public TPRConfig config { get; set; }
    }
}
