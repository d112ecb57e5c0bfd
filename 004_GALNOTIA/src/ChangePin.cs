/*
 * changeRootObject wraps one changeData, which holds type and msg text, beside appID, msgID and a
 * 64-bit srvTm.
 */
namespace GALNOTIA
{
    public class changeData
    {
        public string type { get; set; }
        public string msg { get; set; }
    }

    public class changeRootObject
    {
        public string appID { get; set; }
        public changeData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
}
