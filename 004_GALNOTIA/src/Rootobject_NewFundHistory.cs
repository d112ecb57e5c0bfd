/*
 * Wraps a fund transaction history: the root holds config and data, and data holds a limit string
 * and an array of transaction rows.
 */
namespace GALNOTIA
{
    public class NewFundHistoryRootobject
    {
        public string appID { get; set; }

        public NewFundHistoryConfig config { get; set; }

        public NewFundHistoryData data { get; set; }

        public string msgID { get; set; }

        public long srvTm { get; set; }
    }

    public class NewFundHistoryConfig
    {
        public int app { get; set; }

        public int info { get; set; }
    }

    public class NewFundHistoryData
    {
        public string type { get; set; }

        public string lim { get; set; }

        /// <summary>
        /// This is an array, unlike the Lists used elsewhere, so its size is fixed once assigned
        /// and its count is read from Length.
        /// </summary>
        public NewFundHistoryTrnst[] trnSt { get; set; }
    }

    public class NewFundHistoryTrnst
    {
        public string bnkAccNo { get; set; }

        public string bnkName { get; set; }

        public string brcName { get; set; }

        /// <summary>
        /// cancel, edit and verify are strings, not bools, so a caller tests their text. Amount,
        /// date and time are likewise strings.
        /// </summary>
        public string cancel { get; set; }

        public string dt { get; set; }

        public string edit { get; set; }

        public string instNo { get; set; }

        public string ldgrNm { get; set; }

        public string payMd { get; set; }

        public string refNo { get; set; }

        public string reqTyp { get; set; }

        public string rmk { get; set; }

        public string seg { get; set; }

        public string sts { get; set; }

        public string tm { get; set; }

        public string trnsAmt { get; set; }

        public string upi { get; set; }

        public string verify { get; set; }
    }
}
