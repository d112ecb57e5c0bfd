/*
 * Describes the nested JSON reply shapes that Newtonsoft fills, plus two small row types for
 * tabular results. OptRootObject can reach an OptResponse in two ways, nested under JsonData or
 * directly as response. That response holds OptData, with two lists of the same OptOpChn type,
 * alongside its own LTP, Chg and ChgPer. OptFuturevalRootObject reuses OptResponse beside a flat
 * trio of those same three figures.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace GALNOTIA
{
    //Optionchain
    public class OptData
    {
        public List<OptOpChn> opChn { get; set; }
        public List<OptOpChn> opChnDtl { get; set; }
    }

    public class OptResponse
    {
        public string svcName { get; set; }
        public string serverTime { get; set; }
        public string infoID { get; set; }
        public OptData data { get; set; }
        public string msgID { get; set; }
        public string svcGroup { get; set; }
        public double LTP { get; set; }
        public double Chg { get; set; }
        public double ChgPer { get; set; }
    }

    public class OptConfig
    {
        public int info { get; set; }
        public int app { get; set; }
    }

    public class OptJsonData
    {
        public OptResponse response { get; set; }
        public OptConfig config { get; set; }
    }

    public class OptRootObject
    {
        /// <summary>
        /// JsonData.response and response are both OptResponse. Whichever one the JSON omits stays
        /// null after deserialization, so readers must null-check the path they actually use.
        /// </summary>
        public OptJsonData  JsonData{ get; set; }
        public OptResponse response { get; set; }
        public string ErrorMessage { get; set; }
        public string SuccessMessage { get; set; }
    }


    //OptionChain Futureval
    public class OptFuturevalJsonData
    {
        public double LTP { get; set; }
        public double Chg { get; set; }
        public double ChgPer { get; set; }

    }

    public class OptFuturevalRootObject
    {
        public OptFuturevalJsonData JsonData { get; set; }
        public OptResponse response { get; set; }
    }



    //Option PCR
    public class OptionPCRPOCO
    {
        /// <summary>
        /// The JsonProperty names equal the property names, so renaming the C# property keeps the
        /// JSON key intact. ColumnProperties is given a title string and a true flag.
        /// </summary>
        [JsonProperty("dt")]        
        [ColumnProperties("Date", true)]
        public string dt { get; set; }

        [JsonProperty("pcr")]
        [ColumnProperties("Option PCR Value", true)]
        public double pcr { get; set; }
    }

    //Option Pain
    public class OptionPainPOCO
    {
        [JsonProperty("symbol")]
        [ColumnProperties("Symbol", true)]
        public string symbol { get; set; }

        [JsonProperty("strkp")]
        [ColumnProperties("Strike Price", true)]
        public double strkp { get; set; }
    }

    

}
