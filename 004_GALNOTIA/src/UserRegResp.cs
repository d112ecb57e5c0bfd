/*
 * RegisterRootObject pairs a RegisterResponse, whose data is a RegisterData holding one msg
 * string, with a RegisterConfig of two ints.
 */
namespace GALNOTIA
{
    public class RegisterData
    {
        public string msg { get; set; }
    }

    public class RegisterResponse
    {
        public string svcName { get; set; }
        public string serverTime { get; set; }
        public string infoID { get; set; }
        public RegisterData data { get; set; }
        public string msgID { get; set; }
        public string svcGroup { get; set; }
        public string infoMsg { get; set; }
    }

    public class RegisterConfig
    {
        /// <summary>
        /// info and app read as zero when not set, so zero cannot be told apart from an unset
        /// value.
        /// </summary>
        public int info { get; set; }
        public int app { get; set; }
    }

    public class RegisterRootObject
    {
        public RegisterResponse response { get; set; }
        public RegisterConfig config { get; set; }
    }
}
