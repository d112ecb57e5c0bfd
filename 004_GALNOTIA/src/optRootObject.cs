/*
 * Minimal reply with a boolean sts, which is false when absent, and a msg string.
 */
namespace GALNOTIA
{
    public class optRootObject
    {
        public bool sts { get; set; }
        public string msg { get; set; }
    }
}
