/*
 * Plain holder of four string properties; nothing here parses or checks them.
 */
namespace GALNOTIA
{
    public class Indices
    {
        public string sym { get; set; }
        public string tSym { get; set; }
        public string dpName { get; set; }
        public string exchange { get; set; }
    }
}
