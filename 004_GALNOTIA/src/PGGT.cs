/*
 * PGGTRootObject carries appID, msgID, a long srvTm and a PGGTData holding only the type and msg
 * strings.
 */
namespace GALNOTIA
{
    public class PGGTData
    {
        public string type { get; set; }
        public string msg { get; set; }
    }

    public class PGGTRootObject
    {
        public string appID { get; set; }
        public PGGTData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
}
