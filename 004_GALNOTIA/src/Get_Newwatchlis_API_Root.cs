/*
 * Holds the reply shape for a watchlist request: a root carrying appID, msgID, srvTm and a config
 * block beside a data object with a type string and four lists. Every scalar, srvTm and the config
 * fields included, is a string, and no list has an initializer, so an absent list stays null.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class Get_Newwatchlis_API_Config
    {
        public string app { get; set; }
        public string exp { get; set; }
        public string info { get; set; }
    }

    /// <summary>
    /// The defGr and idxGr item types have identical members yet are separate classes, so one
    /// cannot be assigned to the other; usrGr items add updatedOn.
    /// </summary>
    public class Get_Newwatchlis_API_DefGrItem
    {
        public string edit { get; set; }
        public string grID { get; set; }
        public string grName { get; set; }
    }

    public class Get_Newwatchlis_API_IdxGrItem
    {
        public string edit { get; set; }
        public string grID { get; set; }
        public string grName { get; set; }
    }

    public class Get_Newwatchlis_API_UsrGrItem
    {
        public string edit { get; set; }
        public string grID { get; set; }
        public string grName { get; set; }
        public string updatedOn { get; set; }
    }

    public class Get_Newwatchlis_API_UsrTbsItem
    {
        public string tab { get; set; }
        public string tabtype { get; set; }
    }

    public class Get_Newwatchlis_API_Data
    {
        public string type { get; set; }
        public List<Get_Newwatchlis_API_DefGrItem> defGr { get; set; }
        public List<Get_Newwatchlis_API_IdxGrItem> idxGr { get; set; }
        public List<Get_Newwatchlis_API_UsrGrItem> usrGr { get; set; }
        public List<Get_Newwatchlis_API_UsrTbsItem> usrTbs { get; set; }
    }

    public class Get_Newwatchlis_API_Root
    {
        public string appID { get; set; }
        public Get_Newwatchlis_API_Config config { get; set; }
        public Get_Newwatchlis_API_Data data { get; set; }
        public string msgID { get; set; }
        public string srvTm { get; set; }
    }
}
