/*
 * BSORDERRoot nests a BSORDERConfig and a BSORDERData, which holds type and msg text, beside
 * appID, msgID and a 64-bit srvTm.
 */
namespace GALNOTIA
{
    public class BSORDERConfig
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
        /// <summary>
        /// prmBndExp is an int here and can hold values only up to 2,147,483,647, while exp beside
        /// it is a long.
        /// </summary>
        public int prmBndExp { get; set; }
    }

    public class BSORDERData
    {
        public string type { get; set; }
        public string msg { get; set; }
    }

    public class BSORDERRoot
    {
        public string appID { get; set; }
        public BSORDERConfig config { get; set; }
        public BSORDERData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
}
