/*
 * LogOffRootObject nests a LogOffData, which holds type and msg text, and a config object beside
 * appID, msgID and a 64-bit srvTm.
 */
namespace GALNOTIA
{
    public class LogOffData
    {
        public string type { get; set; }
        public string msg { get; set; }
    }

    public class LogOffConfig
    {
        public int app { get; set; }
        /// <summary>
        /// exp and prmBndExp are 64-bit while app and info are 32-bit, and each of them reads as
        /// zero when not set.
        /// </summary>
        public long exp { get; set; }
        public int info { get; set; }
        public long prmBndExp { get; set; }
    }


    public class LogOffRootObject
    {
        public string appID { get; set; }
        public Config config { get; set; }
        public LogOffData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
}
