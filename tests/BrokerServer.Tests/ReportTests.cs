using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using BrokerServer;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The program's report and holdings services against the stand-in (its host is BrokerServerTests').</summary>
    public class ReportTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        /// <summary>Runs a service call and waits for the reply its event raises.</summary>
        internal static T Await<T>(Action<Action<T>> subscribe, Action request)
        {
            T result = default(T);
            var done = new ManualResetEventSlim();
            subscribe(r =>
            {
                result = r;
                done.Set();
            });
            request();
            Assert.True(BrokerServerTests.WaitFor(() => done.IsSet));
            return result;
        }

        [Fact]
        public void ContractNotes_AreTheDatesAndTypeAskedFor_AndOpenAsPdf()
        {
            BrokerServerTests.LoginDemo2();
            var service = new ContractNotesStatementsService();
            var download = new CNSDownloadService();

            // ContractNotesStatements asks by dates, statement type and segment code.
            List<ContractNotesandStatementsPOCO> november = Await<List<ContractNotesandStatementsPOCO>>(h => service.CallbackContractNotesStatements += h, () => service.RequestContractNotesandStatements("2026-11-01", "2026-11-30", "Contract", "EQ"));
            string pdf = Await<string>(h => download.CallbackCNSDownloadService += h, () => download.RequestCNSDownloadService(november.Single().FilePath));

            Assert.Equal("CN_20112026_EQ", november.Single().FileName);
            Assert.StartsWith("%PDF-1.4", Encoding.ASCII.GetString(Convert.FromBase64String(pdf)));
        }

        [Fact]
        public void TradeableHoldings_ListTheDeliveryFill()
        {
            BrokerServerTests.LoginDemo2();
            BrokerServerTests.Place("11536_NSE", TradeType.BUY, OrderType.MARKET, "1", "0");
            HoldingReport.mtfhdg.Clear();
            var service = new TradeableHoldingService();
            IList<RmsHdgEQTradebleholding> equities = null;
            TotalHoldings total = null;
            service.CallbackTradeableHoldings += (eq, mf, t) =>
            {
                equities = eq;
                total = t;
            };

            service.requestTradeableHoldings();

            Assert.Equal("1", equities.Single(h => h.sym == "11536_NSE").totalQty);
            Assert.NotNull(total);
        }
    }
}
