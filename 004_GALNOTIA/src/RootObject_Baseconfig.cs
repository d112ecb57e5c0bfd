/*
 * Mirrors a nested configuration reply reached as response.data, which carries an info block and
 * an app block. Each block holds a timestamp and a list of keyed entries. Because keys live in
 * lists, a lookup must scan them, and duplicate keys are not prevented.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class BaseconfigValue
    {
        public string action { get; set; }

        public string msg { get; set; }
    }

    public class BaseconfigConfig
    {
        public string key { get; set; }

        public BaseconfigValue value { get; set; }
    }

    public class BaseconfigInfo
    {
        /// <summary>
        /// This tstamp is a string, while BaseconfigApp.tstamp is an int.
        /// </summary>
        public string tstamp { get; set; }

        public List<BaseconfigConfig> config { get; set; }
    }

    public class Config2
    {
        public string key { get; set; }

        /// <summary>
        /// Config2 values are plain strings, whereas BaseconfigConfig values are objects with
        /// action and msg.
        /// </summary>
        public string value { get; set; }
    }

    public class BaseconfigApp
    {
        public int tstamp { get; set; }

        public List<Config2> config { get; set; }
    }

    public class Root_Watchlistrevamp
    {
        public string wlSwitch { get; set; }

        public int mxTb { get; set; }

        public int mxScrp { get; set; }

        public int mxGrp { get; set; }
    }

    public class BaseconfigData
    {
        public string cTime { get; set; }

        public string tiURL { get; set; }

        public BaseconfigInfo info { get; set; }

        public BaseconfigApp app { get; set; }
    }

    public class BaseconfigResponse
    {
        public string svcName { get; set; }

        public string serverTime { get; set; }

        public string infoID { get; set; }

        public BaseconfigData data { get; set; }

        public string msgID { get; set; }

        public string svcGroup { get; set; }
    }

    public class BaseconfigRootObject
    {
        public BaseconfigResponse response { get; set; }
    }
}
