/*
 * SARootObject holds SAData, which has an avgChgP string list and a chgP list of SAChgP entries,
 * each pairing a yr string with its own mnChgP list.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class SAChgP
    {
        public List<string> mnChgP { get; set; }
        public string yr { get; set; }
    }

    public class SAData
    {
        public string type { get; set; }
        public List<string> avgChgP { get; set; }
        /// <summary>
        /// Nothing here ties the length of avgChgP to the chgP entries.
        /// </summary>
        public List<SAChgP> chgP { get; set; }
    }

    public class SARootObject
    {
        public string appID { get; set; }
        public SAData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }

}
