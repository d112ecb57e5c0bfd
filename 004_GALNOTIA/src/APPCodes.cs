/*
 * Nested reply model: APPRootObject holds an APPResponse, whose data is an APPData carrying appID
 * and an APPOtp, which in turn holds a list of APPCtryLst entries. Every leaf is a string, so
 * values such as max, min, rsndTmt and rsndBlk reach callers unparsed and are null when absent.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class APPCtryLst
    {
        public string max { get; set; }
        public string cCd { get; set; }
        public string cNm { get; set; }
        public string min { get; set; }
        public string dNm { get; set; }
    }

    public class APPOtp
    {
        public string cstCr { get; set; }
        public string rsndTmt { get; set; }
        public string rsndBlk { get; set; }
        public List<APPCtryLst> ctryLst { get; set; }
    }

    public class APPData
    {
        public APPOtp otp { get; set; }
        public string appID { get; set; }
    }

    public class APPResponse
    {
        public string svcName { get; set; }
        public string serverTime { get; set; }
        public string infoID { get; set; }
        public APPData data { get; set; }
        public string msgID { get; set; }
        public string svcGroup { get; set; }
        public string infoMsg { get; set; }
    }

    public class APPRootObject
    {
        public APPResponse response { get; set; }
    }
}
