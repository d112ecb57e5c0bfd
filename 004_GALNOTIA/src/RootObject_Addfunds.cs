/*
 * Describes an add-funds reply: the root wraps one data object holding the user's bank accounts,
 * the receiving bank's details, UPI ids and handle limits, ledgers and maintenance flags. Lists
 * start as null and bool flags as false, so an unset reply looks like no accounts and no available
 * features.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class AddFundsBnkAc
    {
        /// <summary>
        /// bankid is an int here and also an int in Upi. It is the only field name the two types
        /// share, so pairing a UPI id with its account has to match on it or on the account number.
        /// </summary>
        public int bankid { get; set; }

        public string bnkAccNo { get; set; }

        public string bnkCode { get; set; }

        public string bnkName { get; set; }

        public string brcName { get; set; }

        public bool fndTrsAvl { get; set; }

        public bool latest { get; set; }

        public int lstPayMode { get; set; }

        public bool upiAvl { get; set; }

        public bool upiintent { get; set; }

        public bool upiqr { get; set; }
    }

    public class AddFundsGaltedorBnkDtl
    {
        public string bnkAccTyp { get; set; }

        public string bnkName { get; set; }

        public string brcName { get; set; }

        public string dpName { get; set; }

        public string ifsc { get; set; }

        public string usrAccNo { get; set; }
    }

    public class Upi
    {
        public string bankaccountnumber { get; set; }

        public int bankid { get; set; }

        public bool isprimary { get; set; }

        public string upi { get; set; }

        public string upid { get; set; }

        public bool valid { get; set; }
    }

    public class UpiHdlInfo
    {
        public string handlelimit { get; set; }

        public string handlename { get; set; }
    }

    public class Ldgr
    {
        public string ldgrId { get; set; }

        public string ldgrNm { get; set; }
    }

    public class AddFundsData
    {
        public string type { get; set; }

        public string bodMsg { get; set; }

        public List<AddFundsBnkAc> bnkAcs { get; set; }

        public string brk { get; set; }

        /// <summary>
        /// lim is a string, as are the handle limits in UpiHdlInfo, so any limit check needs
        /// parsing first.
        /// </summary>
        public string lim { get; set; }

        /// <summary>
        /// payinMaintenance is text while payinMntFlg is the bool; nothing here keeps them in step.
        /// </summary>
        public string payinMaintenance { get; set; }

        public AddFundsGaltedorBnkDtl galtedorBnkDtl { get; set; }

        public bool payinMntFlg { get; set; }

        public bool payoutMntFlg { get; set; }

        public bool pndPayout { get; set; }

        public List<UpiHdlInfo> upiHdlInfo { get; set; }

        public List<Upi> upis { get; set; }

        public List<Ldgr> ldgrs { get; set; }
    }

    public class AddFundsRootObject
    {
        public string appID { get; set; }

        public AddFundsData data { get; set; }

        public string msgID { get; set; }

        public long srvTm { get; set; }
    }
}
