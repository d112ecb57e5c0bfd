/*
 * FARootObject nests an echo, a response and a config, and the response carries FAData, whose
 * qList gathers FAQList entries that each pair an idx string with a ques string. None of these
 * types has behavior, so any reference or list left unset stays null.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// Has no members, so an FAEcho instance can only be present or null.
    /// </summary>
    public class FAEcho
    {

    }

    public class FAQList
    {
        public string idx { get; set; }
        public string ques { get; set; }
    }

    public class FAData
    {
        /// <summary>
        /// isReg is false when not set, so a missing value reads the same as an explicit false.
        /// </summary>
        public bool isReg { get; set; }
        public List<FAQList> qList { get; set; }
    }

    public class FAResponse
    {
        public string svcName { get; set; }
        public string serverTime { get; set; }
        public string infoID { get; set; }
        public FAData data { get; set; }
        public string msgID { get; set; }
        public string infoMsg { get; set; }
        public string svcGroup { get; set; }
    }

    public class FAConfig
    {
        public int info { get; set; }
        public int app { get; set; }
    }

    public class FARootObject
    {
        public FAEcho echo { get; set; }
        public FAResponse response { get; set; }
        public FAConfig config { get; set; }
    }
}
