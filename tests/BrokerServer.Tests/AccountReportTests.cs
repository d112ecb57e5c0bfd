using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>Each account report's own service asking the stand-in for its rows (its host is BrokerServerTests').</summary>
    public class AccountReportTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        /// <summary>
        /// Logs in first so each request goes out under DEMO2. subscribe receives the handler to
        /// add to the service's callback event, and request starts the call. The login and the rest
        /// of the wait come from the two helper classes.
        /// </summary>
        private static T Await<T>(Action<Action<T>> subscribe, Action request)
        {
            BrokerServerTests.LoginDemo2();
            return ReportTests.Await(subscribe, request);
        }

        [Fact]
        public void CostCharges_ListTheTransactionsOfTheDates()
        {
            var service = new CostChargesService();
            // Dates are passed as yyyy-MM-dd text. Beyond a non-empty list, every row must name
            // its exchange.
            List<CostReportTransactionPOCO> rows = Await<List<CostReportTransactionPOCO>>(h => service.CallbackCostReportTransactions += h, () => service.RequestCostReportTransactions("2026-11-01", "2026-11-30"));

            Assert.NotEmpty(rows);
            Assert.All(rows, r => Assert.False(string.IsNullOrEmpty(r.Exchange)));
        }

        [Fact]
        public void DPBills_ListTheBillsOfTheDepositoryAccount()
        {
            var service = new DPBillsService();
            List<DPBillsTransactionPOCO> rows = Await<List<DPBillsTransactionPOCO>>(h => service.CallbackDPBillsTransaction += h, () => service.RequestDPBillsTransactions("12081600", "2026-12-01", "2026-12-31"));

            Assert.False(string.IsNullOrEmpty(Assert.Single(rows).ISIN));
        }

        [Fact]
        public void DelayedPaymentInterest_GivesTheMonthsAndTheirTotal()
        {
            var service = new DelayedPaymentInterestService();
            // The answer is one object holding both the monthly rows (List) and their total as
            // text (TotalInterest).
            dealypaymentpoco report = Await<dealypaymentpoco>(h => service.CallbackMonthlyDelayedPaymentInterest += h, () => service.RequestMonthlyDelayedPaymentInterest("2026-10-01", "2026-11-30"));

            Assert.NotEmpty(report.List);
            Assert.False(string.IsNullOrEmpty(report.TotalInterest));
        }

        [Fact]
        public void DividendView_ListsTheDividendsOfTheYear()
        {
            var service = new DividendViewService();
            // The range runs from April to the following March, and exactly two dividend rows are
            // expected in it.
            List<DividendViewStockPOCO> rows = Await<List<DividendViewStockPOCO>>(h => service.CallbackDividendViewStock += h, () => service.RequestDividendViewStock("2026-04-01", "2027-03-31"));

            Assert.Equal(2, rows.Count);
        }

        [Fact]
        public void DaysPendingForLongTermGain_ListsTheLotsHeld()
        {
            var service = new DaysPendingLongTermGainService();
            List<DaysPendingforLongTermCapitalGainPOCO> rows = Await<List<DaysPendingforLongTermCapitalGainPOCO>>(h => service.CallbackDaysPendingForLongTermCapitalGains += h, () => service.RequestDaysPendingforLongTermCapitalGains());

            // Every lot's trade date is checked against DateTime.Today, so the rows must fall
            // within the year before the day the test runs.
            Assert.All(rows, r => Assert.True(r.TradeDate > DateTime.Today.AddYears(-1)));
            Assert.NotEmpty(rows);
        }

        [Fact]
        public void TaxReports_ComeBackAsTheFileAskedFor()
        {
            var equity = new EquityTaxservice();
            var fno = new FNOtaxservice();
            var mf = new MFtaxservice();

            // The two booleans choose the file type: true,false for equity and MF asks for a PDF,
            // false,true for F&O asks for Excel. The trailing numbers are passed as they stand,
            // and only a non-empty answer is asserted.
            string equityPdf = Await<string>(h => equity.CallbackEquityTaxservicepdfexcel += h, () => equity.EquityTaxservicepdfexcel("2026-2027", true, false, 30, 15, 10));
            string fnoExcel = Await<string>(h => fno.CallbackFNOTaxservicepdfexcel += h, () => fno.FNOTaxservicepdfexcel("2026-2027", false, true, 30));
            // MFtaxservice's request and callback carry the FNO names, and it alone also takes a
            // date range besides the year text.
            string mfPdf = Await<string>(h => mf.CallbackFNOTaxservicepdfexcel += h, () => mf.FNOTaxservicepdfexcel("2026-04-01", "2027-03-31", true, false, 15, 10, 30, 20, "2026-2027"));

            Assert.False(string.IsNullOrEmpty(equityPdf));
            Assert.False(string.IsNullOrEmpty(fnoExcel));
            Assert.False(string.IsNullOrEmpty(mfPdf));
        }

        [Fact]
        public void TransactionHistory_ComesBackAsAPdf()
        {
            var service = new TransactionHistoryreportservice();
            string pdf = Await<string>(h => service.CallbackTransactionHistoryservicepdfexcel += h, () => service.TransactionHistoryservicepdfexcel("2026-11-01", "2026-11-30", true, false, string.Empty, "Equity", string.Empty));

            Assert.False(string.IsNullOrEmpty(pdf));
        }

        [Fact]
        public void Subscription_ListsThePlansOfTheAccount()
        {
            BrokerServerTests.LoginDemo2();

            // This service answers directly with no callback, so the test logs in itself instead
            // of going through Await.
            List<ByRateSubscriptionRecordsPOCO> plans = new SubscriptionPlanService().getRateBasedSubscriptionPlans();

            Assert.NotEmpty(plans);
        }
    }
}
