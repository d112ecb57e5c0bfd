using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BrokerServer;
using GALNOTIA;
using Newtonsoft.Json;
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
        public void ProfitAndLoss_Details_TaxALongTermSaleOnItsOwnGain()
        {
            BrokerServerTests.LoginDemo2();
            Utils.FinanceDates();  // the periods' dates, which the screen's date pickers start on
            // As the P&L report sends it: the total list holds every row, the long-term list only the long-term sale.
            string shortTerm = "{\"PNLType\":\"EQShortTerm\",\"ScriptName\":\"RELIANCE\",\"SellQty\":2,\"PNL\":200}";
            string longTerm = "{\"PNLType\":\"EQLongTerm\",\"ScriptName\":\"INFY\",\"SellQty\":5,\"PNL\":1000}";
            var data = JsonConvert.DeserializeObject<ProfitNlossRootObject>("{\"EQTotalPNLList\":[" + shortTerm + "," + longTerm + "],\"EQShortTermList\":[" + shortTerm + "],\"EQLongTermList\":[" + longTerm + "]}");
            using (var form = new Form())
            {
                var pnl = new ProfitAndLoss { Dock = DockStyle.Fill };
                form.Controls.Add(pnl);
                typeof(ProfitAndLoss).GetField("profitnlossdata", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(pnl, data);
                ((TextBox)typeof(ProfitAndLoss).GetField("nTextBoxLongTerm", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pnl)).Text = "10";

                pnl.getsdetequity();

                // Realised and unrealised both shown: the section header row, then the two sales; INFY's tax is 10 % of its own 1000.
                Assert.Equal(3, pnl.griddetails.Rows.Count);
                Assert.Equal("INFY", pnl.griddetails.Rows[2].Cells[0].Value);
                Assert.Equal(100.0, Convert.ToDouble(pnl.griddetails.Rows[2].Cells[10].Value));
            }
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
