/*
 * Calls the program's report services, each of which answers through a callback event, and checks
 * their replies. Await defers to ReportTests.Await, which subscribes the handler, runs the request
 * and returns what the callback delivers. Pdf decodes the base64 stream field of a reply to ASCII
 * text so its contents can be searched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using GALNOTIA;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The report e-mail, the ledger's Bill link and the exports, as the program's report services read the stand-in.</summary>
    public class ReportMailExportTests
    {
        private static T Await<T>(Action<Action<T>> subscribe, Action request)
        {
            return ReportTests.Await(subscribe, request);
        }

        private static string Pdf(string reply)
        {
            // ASCII keeps the PDF header and plain text readable. Bytes above 127 become question
            // marks, which the searches here do not depend on.
            return Encoding.ASCII.GetString(Convert.FromBase64String((string)JObject.Parse(reply)["stream"]));
        }

        [Fact]
        public void ContractNoteMail_IsAnsweredAsSent()
        {
            BrokerServerTests.LoginDemo2();
            var service = new CNSEmailServices();
            // The callback hands over the reply as a raw string.
            string reply = Await<string>(h => service.CallbackCNSEmailService += h, () => service.RequestCNSEmailService("demo2@broker.example", true, "2026-27", "Demo Two", "Dec"));

            // frmMailfortaxreport takes an empty reply as "Mail sent successfully !".
            Assert.Equal("", reply);
        }

        [Fact]
        public void LedgerBill_ListsTheBillAndOpensItsPdf()
        {
            BrokerServerTests.LoginDemo2();
            var bills = new Ledgerdetailservice();
            var view = new LedgerViewService();
            // Bills are requested for a day, exchange and amount. Single requires exactly one
            // file, whose path is then opened.
            List<ledgerdetpoco> files = Await<List<ledgerdetpoco>>(h => bills.CallbackLedgerdetailservice += h, () => bills.RequestLedgerdetailservice("20/11/2026", "NSE", 14890.5));
            string pdf = Await<string>(h => view.CallbackLedgerViewservice += h, () => view.RequestLedgerViewservice(files.Single().File_Path));

            // This reply is bare base64 with no stream wrapper, so it is decoded here instead of
            // through Pdf.
            Assert.StartsWith("%PDF-1.4", Encoding.ASCII.GetString(Convert.FromBase64String(pdf)));
        }

        [Fact]
        public void PnlLtcgAndInterSettlementExports_AreFiles()
        {
            BrokerServerTests.LoginDemo2();
            var pnl = new PNLReportSrevice();
            var ltcg = new DaysPendingLongTermGainReportService();
            var charges = new InterSettlementChargeReportService();

            // Each export comes back as wrapped base64. The PnL and LTCG files must name RELIANCE,
            // and the inter-settlement one need only be a PDF.
            string p = Await<string>(h => pnl.CallbackPNLservice += h, () => pnl.PNLservicerequest("Custom Period", "All", "2026-04-01", "2026-12-31", false, "EQ"));
            string l = Await<string>(h => ltcg.CallbackDaysPendingLongTermGainReportServicePdfExcel += h, () => ltcg.DaysPendingLongTermGainReportPdfExcel("All", true, false));
            string c = Await<string>(h => charges.CallbackInterSettlementChargeReportServicePdfExcel += h, () => charges.InterSettlementChargeReportServicePdfExcel("2026-12-01", "2026-12-31", true, false));

            Assert.Contains("RELIANCE", Pdf(p));
            Assert.Contains("RELIANCE", Pdf(l));
            Assert.StartsWith("%PDF-1.4", Pdf(c));
        }

        [Fact]
        public void TaxExports_AreTheScreensRowsOfTheYearAtTheRateAsked()
        {
            BrokerServerTests.LoginDemo2();
            var equity = new EquityTaxservice();
            var fno = new FNOtaxservice();

            string e = Pdf(Await<string>(h => equity.CallbackEquityTaxservicepdfexcel += h, () => equity.EquityTaxservicepdfexcel("2026-2027", true, false, 30, 20, 10)));
            // 20 is the rate in percent: a gain of 4250.00 at 20 % gives the 850.00 asserted
            // below.
            string f = Pdf(Await<string>(h => fno.CallbackFNOTaxservicepdfexcel += h, () => fno.FNOTaxservicepdfexcel("2026-2027", true, false, 20)));

            // RELIANCE's row is of 2025-2026; FNOTaxReport shows a gain's tax at the rate in its box (4250.00 at 20 %).
            Assert.Contains("INFOSYS LTD", e);
            // Only rows of the requested year may appear, so RELIANCE, whose row is of the earlier
            // year, must be absent.
            Assert.DoesNotContain("RELIANCE", e);
            Assert.DoesNotContain("2026-2027", e);
            Assert.Contains("NIFTY FUT | 4250.00 | 850.00", f);
        }
    }
}
