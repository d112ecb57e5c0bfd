/*
 * FundTransHistoryRootObject carries a data, a response and a config alongside its own copies of
 * the response's scalar fields. FundTransHistoryData and FundTransHistoryResponse each hold a
 * reference to the other, so data and response objects can nest to any depth. Each level is a
 * separate object that may be null. Every TrnSt field is a string.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class TrnSt
    {
        public string dt { get; set; }
        public string bAccNo { get; set; }
        public string rmk { get; set; }
        public string brcNm { get; set; }
        public string seg { get; set; }
        public string bNmNw { get; set; }
        public string rTyp { get; set; }
        public string sts { get; set; }
        public string edit { get; set; }
        public string iNo { get; set; }
        public string tm { get; set; }
        public string tAmt { get; set; }
        public string bName { get; set; }
        public string cancel { get; set; }
        public string refNo { get; set; }
    }

    public class FundTransHistoryData
    {
        /// <summary>
        /// lim is a string stored beside trnSt, and nothing here relates it to the length of that
        /// list.
        /// </summary>
        public string lim { get; set; }
        public List<TrnSt> trnSt { get; set; }
        /// <summary>
        /// Points to a response type that itself holds a data, which forms the cycle between the
        /// two types.
        /// </summary>
        public FundTransHistoryResponse response { get; set; }
    }

    public class FundTransHistoryConfig
    {
        public int info { get; set; }
        public int app { get; set; }
    }

    public class FundTransHistoryResponse
    {
        public string svcName { get; set; }
        public string serverTime { get; set; }
        public string infoID { get; set; }
        public FundTransHistoryData data { get; set; }
        public string infoMsg { get; set; }
        public string msgID { get; set; }
        public string svcGroup { get; set; }
    }

    public class FundTransHistoryRootObject
    {
        public string svcName { get; set; }
        public string serverTime { get; set; }
        public string infoID { get; set; }
        public FundTransHistoryData data { get; set; }
        public string msgID { get; set; }
        public string svcGroup { get; set; }
        /// <summary>
        /// infoMsg is typed as object here but as string on FundTransHistoryResponse, so a reader
        /// must check its runtime type before use.
        /// </summary>
        public object infoMsg { get; set; }
        public FundTransHistoryResponse response { get; set; }
        /// <summary>
        /// config is a FundTransHistoryConfig whose info and app read as zero when not set.
        /// </summary>
        public FundTransHistoryConfig config { get; set; }
    }

}
