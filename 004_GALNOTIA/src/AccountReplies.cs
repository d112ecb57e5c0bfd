using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// Reply to the request for the OTP that disables ETOTP: the usual appID/data.msg/msgID reply.
    /// </summary>
    public class SendDisableOTP : forgot_Root
    {
    }

    /// <summary>
    /// Reply to the OTP check that disables ETOTP.
    /// </summary>
    public class ValidateDisableOTP : forgot_Root
    {
    }

    /// <summary>
    /// Reply to a payout request: data.msg is shown to the user.
    /// </summary>
    public class FundsRootObject : forgot_Root
    {
    }

    /// <summary>
    /// Reply to the user id/password check before disabling ETOTP; data.sts tells whether it passed.
    /// </summary>
    public class ValidateUidPwd
    {
        public string appID { get; set; }
        public ValidateUidPwdData data { get; set; }
        public string msgID { get; set; }
        public string srvTm { get; set; }
    }

    public class ValidateUidPwdData
    {
        public bool sts { get; set; }
        public string msg { get; set; }
    }

    /// <summary>
    /// Bank-details reply of the payout screen: data.lim is the payout limit and data.details holds
    /// the bank list as an escaped JSON document (PayoutBanksRootObject).
    /// </summary>
    public class PayoutRootObject
    {
        public string appID { get; set; }
        public PayoutData data { get; set; }
        public string msgID { get; set; }
    }

    public class PayoutData
    {
        public string lim { get; set; }
        public string details { get; set; }
    }

    public class PayoutBanksRootObject
    {
        public List<PayoutBnkAc> bnkAcs { get; set; }
        public bool bodFlg { get; set; }
        public string bodMsg { get; set; }
        public string pendingMsg { get; set; }
    }

    public class PayoutBnkAc
    {
        public string bankName { get; set; }
        public string bankBranchName { get; set; }
        public string bankAccountNo { get; set; }
        public string ifsc { get; set; }
    }

    /// <summary>
    /// One symbol of a streaming subscription request.
    /// </summary>
    public class cls_Symbol
    {
        public string symbol { get; set; }
    }

    /// <summary>
    /// Login-help OTP request: the PAN and the account type.
    /// </summary>
    public class Panreq
    {
        public string pan { get; set; }
        public string accTyp { get; set; }

        public Panreq(string pan, string accTyp)
        {
            this.pan = pan;
            this.accTyp = accTyp;
        }
    }
}
