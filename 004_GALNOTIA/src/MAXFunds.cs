/*
 * Carries a maximum-payout reply. The root wraps a data object, whose unPstdChrgs branch nests one
 * level further into a flat set of named charge amounts. Every amount is a string, so any
 * arithmetic needs parsing first, and a branch that is never assigned stays null.
 */
namespace GALNOTIA
{
    public class MAXFundsRootObject
    {
        public string Maxpayout { get; set; }

        public string svcName { get; set; }

        public string serverTime { get; set; }

        public string infoID { get; set; }

        public MAXFundsData data { get; set; }

        public string msgID { get; set; }

        /// <summary>
        /// srvTm is a long while serverTime is a string; the two sit side by side and nothing here
        /// keeps them consistent.
        /// </summary>
        public long srvTm { get; set; }
    }

    public class MAXFundsConfig
    {
        public int app { get; set; }

        public long exp { get; set; }

        public int info { get; set; }
    }

    public class MAXFundsData
    {
        public string type { get; set; }

        public string maxPytAmt { get; set; }

        public Unpstdchrgs unPstdChrgs { get; set; }
    }
    public class Unpstdchrgs
    {
        public string ntChrg { get; set; }

        public Ntunpstdchrg ntUnPstdChrg { get; set; }
    }
    public class Ntunpstdchrg
    {
        public string comoshortfall { get; set; }

        public string dpcharges { get; set; }

        public string dpdues { get; set; }

        public string fnopenality { get; set; }

        public string ist { get; set; }

        public string mtfbal { get; set; }

        public string oth4amt { get; set; }

        public string oth5amt { get; set; }

        public string pisbankbal { get; set; }

        public string wealthpoabal { get; set; }
    }

}
