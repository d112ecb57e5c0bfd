/*
 * Wraps a registration status reply: status is a string inside data, and srvTm is a long at the
 * root.
 */
namespace GALNOTIA
{
    public class RegisterStatusData
    {
        public string type { get; set; }

        public string status { get; set; }
    }

    public class RegisterStatusRootObject
    {
        public string appID { get; set; }

        public RegisterStatusData data { get; set; }

        public string msgID { get; set; }

        public long srvTm { get; set; }
    }
}
