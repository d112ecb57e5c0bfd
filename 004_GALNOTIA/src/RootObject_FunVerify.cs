/*
 * Wraps a fund verification result under data, with the server time as a long at the root.
 */
namespace GALNOTIA
{
    public class FunVerifyData
    {
        public string type { get; set; }

        public string message { get; set; }

        public string refNo { get; set; }

        public string rmk { get; set; }

        /// <summary>
        /// status is an int defaulting to 0 and sts is a separate string, so an unset status cannot
        /// be told apart from a reported 0.
        /// </summary>
        public int status { get; set; }

        public string sts { get; set; }
    }

    public class FunVerifyRootObject
    {
        public string appID { get; set; }

        public FunVerifyData data { get; set; }

        public string infoMsg { get; set; }

        public string msgID { get; set; }

        public long srvTm { get; set; }
    }
}
