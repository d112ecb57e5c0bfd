/*
 * Declares two plain holders of string properties, one with two and one with three; nothing here
 * parses or checks them.
 */
namespace GALNOTIA
{
    public class ansLst
    {
        public string idx { get; set; }
        public string ans { get; set; }
    }
    public class whatsappdetails
    {
        public string recipient { get; set; }
        public string source { get; set; }   
        public string user_agent { get; set; }
    }
}
