/*
 * Holds a payout cancellation reply: a data object with a message and a status string, plus
 * service and info fields at the root, all strings.
 */
namespace GALNOTIA
{
    public class CancelPayoutData
    {
        public string msg { get; set; }

        public string sts { get; set; }
    }

    public class CancelPayoutRootObject
    {
        public CancelPayoutData data { get; set; }

        public string infoID { get; set; }

        public string infoMsg { get; set; }

        public string msgID { get; set; }

        public string serverTime { get; set; }

        public string svcGroup { get; set; }

        public string svcName { get; set; }
    }
}
