/*
 * Holds a series of date and ratio pairs under data.lst. Both values are strings, so plotting or
 * sorting by date needs parsing, and an unassigned list stays null.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class OptionPCRLst
    {
        public string dt { get; set; }

        public string pcr { get; set; }
    }

    public class OptionPCRData
    {
        public string type { get; set; }

        public List<OptionPCRLst> lst { get; set; }
    }

    public class OptionPCRRootObject
    {
        public string appID { get; set; }

        public OptionPCRData data { get; set; }

        public string msgID { get; set; }

        public long srvTm { get; set; }
    }

}
