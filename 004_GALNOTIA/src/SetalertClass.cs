/*
 * SetalertRootObject nests a SetalertData of type and msg text beside appID, msgID and a 64-bit
 * srvTm.
 */
namespace GALNOTIA
{
    public class SetalertData
    {
        public string type { get; set; }
        public string msg { get; set; }
    }

    public class SetalertRootObject
    {
        public string appID { get; set; }
        public SetalertData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
}
