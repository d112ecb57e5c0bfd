/*
 * Holds shared compile-time string and numeric constants, plus a few static values built when the
 * class first initializes, so no instance is ever needed. Members cover identification labels, two
 * lists of control names, session and order labels, and lowercase status words.
 */
using System;
using System.Drawing;

namespace GALNOTIA
{
    internal static class Constants
    {
        public const string BLANK_SYM = "BLANK_SYM";
        public const string EMPTY_SYM = "EMPTY_SYM";
        public const double allowable = 1e-5;
		/// <summary>
		/// Not const because a Color cannot be a compile-time constant; the hex string is parsed
		/// once, at type initialization.
		/// </summary>
		public static Color gridbordercolor = ColorTranslator.FromHtml("#272727");
        public const string FormFactor = "X";

        public const string Platform = "TX3";
        public const string NAME = "TX3";
        public const string CHANNEL = "TX3";
        public const string BUILD = "TX3";

        public static readonly String[] MarketstatsControl = { "MarketStatsEquity", "SectorPerformance", "MarketMap", "AdvanceDeclineRatio", "IndexPullersDraggers", "FiiDii", "FuturesUI", "MostActiveOptions", "OpenInterestGainer", "SeasonalityAnalysis" };

        public static readonly String[] AccountsControl = { "Ledger", "LedgerDetailedReport", "ContractNotesStatements", "CostCharges", "DaysPendingLongTermGain", "DelayedPaymentInterest", "DPBills", "DividendView", "EquityTaxReport", "FNOTaxReport", "ProfitAndLoss", "SubscriptionPlan", "MFTaxReport" };
        public const string osType = "TX3";

        public const string osVendor = "TX3";

        public const string osName = "TX3";

        public const string OrderSource = "TX3";

        public const string OrderLocation = "Desktop";
        public const string SessionExpiryMessage = "Session Expired";
    

        public const string ProductName = "ALEX";

        public const string ProductPage = "TX3";
        public const string adminsecret = "ADMIN_SECRET_PLACEHOLDER";
        public const string adminwsep = "tx3ws";
        /// <summary>
        /// The integer product 30 * 60 * 1000 gives 1,800,000, which is then widened to double at
        /// compile time.
        /// </summary>
        public const double admintoken_timeout = 30 * 60 * 1000;

        public const string UserAgent = "TX3";
        /// <summary>
        /// Status words stay exact lowercase, so plain == comparisons against them are
        /// case-sensitive.
        /// </summary>
        public const string stspending = "pending";
        public const string stsok = "ok";
        public const string stssuccess = "success";
        public const string stscomplete = "complete";
    }
}
