/*
 * PCTRootObject wraps a PCTResponse whose data holds msg and nOID as strings; unlike PTResponse it
 * has no infoMsg, and its serverTime stays a string.
 */
namespace GALNOTIA
{
    public class PCTData
    {
        public string msg { get; set; }
        public string nOID { get; set; }
    }

    public class PCTResponse
    {
        public PCTData data { get; set; }
        public string infoID { get; set; }
        public string msgID { get; set; }
        public string serverTime { get; set; }
        public string svcGroup { get; set; }
        public string svcName { get; set; }
    }

    public class PCTRootObject
    {
        public PCTResponse response { get; set; }
    }
}
