/*
 * Two independent groups of data holders. BORootObject pairs a BOResponse with a BOConfig, and
 * PosConRootObject adds a PosConEcho to the same response-plus-config shape. The two response
 * classes declare the same seven members but are separate types, so an instance of one cannot be
 * assigned where the other is expected.
 */
namespace GALNOTIA
{
    /// <summary>
    /// Has no members, so BOResponse.data can only be present or null.
    /// </summary>
    public class BOData
    {

    }

    public class BOResponse
    {
        public string svcName { get; set; }
        public string serverTime { get; set; }
        public string infoID { get; set; }
        public BOData data { get; set; }
        public string msgID { get; set; }
        public string svcGroup { get; set; }
        public string infoMsg { get; set; }
    }

    public class BOConfig
    {
        public int info { get; set; }
        public int app { get; set; }
    }

    public class BORootObject
    {
        public BOResponse response { get; set; }
        public BOConfig config { get; set; }
    }


    /// <summary>
    /// PosConEcho and PosConData both have no members, so each can only be present or null.
    /// </summary>
    public class PosConEcho
    {

    }

    public class PosConData
    {

    }

    public class PosConResponse
    {
        public string svcName { get; set; }
        public string serverTime { get; set; }
        public string infoID { get; set; }
        public PosConData data { get; set; }
        public string msgID { get; set; }
        public string svcGroup { get; set; }
        public string infoMsg { get; set; }
    }

    public class PosConConfig
    {
        /// <summary>
        /// info and app read as zero when not set, so an absent value cannot be told apart from an
        /// explicit zero.
        /// </summary>
        public int info { get; set; }
        public int app { get; set; }
    }


    public class PosConRootObject
    {
        public PosConEcho echo { get; set; }
        public PosConResponse response { get; set; }
        public PosConConfig config { get; set; }
    }
}
