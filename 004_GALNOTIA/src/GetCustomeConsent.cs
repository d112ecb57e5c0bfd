/*
 * saveRootObject wraps a saveData that holds a type string and an sts flag, which is false unless
 * set.
 */
namespace GALNOTIA
{
    public class saveData
    {
        public string type { get; set; }
        public bool sts { get; set; }
    }

    public class saveRootObject
    {
        public string appID { get; set; }
        public saveData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }

}
