/*
 * PTRootObject groups an echo, a response and a config with integer info and app; the response's
 * data returns nOID and msg, alongside an infoMsg string.
 */
namespace GALNOTIA
{
    /// <summary>
    /// PTEcho has no members, so under Newtonsoft's default handling whatever the echo object
    /// contains is dropped.
    /// </summary>
    public class PTEcho
    {
    }

    public class PTData
    {
        public string nOID { get; set; }
        public string msg { get; set; }
    }

    public class PTResponse
    {
        public string svcName { get; set; }
        public string serverTime { get; set; }
        public string infoID { get; set; }
        public PTData data { get; set; }
        public string msgID { get; set; }
        public string svcGroup { get; set; }
        public string infoMsg { get; set; }
    }

    public class PTConfig
    {
        public int info { get; set; }
        public int app { get; set; }
    }

    public class PTRootObject
    {
        public PTEcho echo { get; set; }
        public PTResponse response { get; set; }
        public PTConfig config { get; set; }
    }
}
