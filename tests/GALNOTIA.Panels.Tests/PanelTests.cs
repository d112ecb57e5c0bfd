/*
 * Tests panel screens fed with canned replies: Ledger, OptionChain and SectorPerformance. The
 * constructor sets the shared state the panels read: an unbuilt main form as GInstance, the
 * month's start and end dates, and the refresh rate. Most tests need no window. The Ledger date
 * test uses a real main form with a handle, because its refusal shows a modal message that a timer
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using GALNOTIA;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GALNOTIA.Panels.Tests
{
    public class PanelTests
    {
        public PanelTests()
        {
            // The panels only log through the main form here, so an unbuilt one will do.
            frmMain.GInstance = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            // The month bounds are also the value a refused To date is reset to.
            Utils.MonthStartDate = new DateTime(2024, 5, 1);
            Utils.MonthEndDate = new DateTime(2024, 5, 31);
            // Option-chain rows refresh on this many seconds.
            Utils.RefrashRate = "2";
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        [Fact]
        public void LedgerFillsItsGridFromTheReply()
        {
            var ledger = new Ledger();
            // Two entries, kept in reply order. A BILL entry has payments and a RECEIPT entry has
            // receipts; the cash balance goes to the summary label.
            ledger.UpdateGrid(@"{""CashSegment"":""1500.00"",""LedgerDetails"":[
                {""Date"":""02-05-2024"",""VoucherType"":""BILL"",""Exchange"":""NSE"",""SettlementNo"":""2024085"",""PaymentsInRs"":""250.00"",""CummulativeBalance"":""1250.00""},
                {""Date"":""03-05-2024"",""VoucherType"":""RECEIPT"",""Exchange"":""NSE"",""ReceiptsInRs"":""500.00"",""CummulativeBalance"":""1750.00""}]}");

            Assert.Equal(2, ledger.gridquicksnap.Rows.Count);
            Assert.Equal("BILL", ledger.gridquicksnap.Rows[0].Cells[1].Value);
            // Cell 7 holds the cumulative balance, so row 1 shows the second entry's 1750.00.
            Assert.Equal("1750.00", ledger.gridquicksnap.Rows[1].Cells[7].Value);
            Assert.Contains("Cash: 1500.00", Field<Label>(ledger, "lblSummary").Text);
        }

        [Fact]
        public void LedgerRefusesAToDateBeforeTheFromDate()
        {
            // The refusal shows a modal message through the main form, as the siblings do, so a
            // real main form with a handle is needed; the message is closed when it opens.
            using (var main = new frmMain())
            {
                // Reading Handle creates the window handle that the modal message needs.
                IntPtr handle = main.Handle;
                var ledger = new Ledger();
                var from = Field<DateTimePicker>(ledger, "nDateTimeFrom");
                var to = Field<DateTimePicker>(ledger, "nDateTimeTo");
                var closer = new Timer { Interval = 200 };
                closer.Tick += (s, e) =>
                {
                    // Closes every open form except the main one, which includes the refusal
                    // message.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
                    {
                        f.Close();
                    }
                };
                closer.Start();

                from.Value = new DateTime(2024, 5, 20);
                // Setting To earlier than From raises the refusal during this assignment, so the
                // timer can be stopped just after.
                to.Value = new DateTime(2024, 5, 10);
                closer.Stop();

                // After the refusal, To is reset to the month's end date.
                Assert.Equal(Utils.MonthEndDate, to.Value);
            }
        }

        [Fact]
        public void OptionChainBuildsOneRowPerStrikeFromTheReply()
        {
            var chain = new OptionChain();
            // The strikes arrive in descending order, 22100 then 22000; the asserts expect the
            // grid in ascending order, so row 0 is 22000.
            chain.ShowChain(@"{""response"":{""data"":{""opChn"":[
                {""stkPrc"":22100,""cLTP"":80.5,""pLTP"":120.0,""cOI"":1000,""pOI"":2000,""cSymDtl"":{""sym"":""C22100""},""pSymDtl"":{""sym"":""P22100""}},
                {""stkPrc"":22000,""cLTP"":140.0,""pLTP"":75.5,""cOI"":3000,""pOI"":900,""cSymDtl"":{""sym"":""C22000""},""pSymDtl"":{""sym"":""P22000""}}]}}}");

            Assert.Equal(2, chain.gridoptionchain.Rows.Count);
            Assert.Equal(22000d, chain.gridoptionchain.Rows[0].Cells["colStrike"].Value);
            // Each row keeps the call and put symbols from cSymDtl.sym and pSymDtl.sym, apart from
            // its cells.
            Assert.Equal("C22000", chain.gridoptionchain.Rows[0].CESymbol);
            Assert.Equal("P22100", chain.gridoptionchain.Rows[1].PESymbol);
            Assert.Equal(120.0, chain.gridoptionchain.Rows[1].Cells["colPutLTP"].Value);
        }

        [Fact]
        public void SectorPerformanceOrdersSectorsBestFirst()
        {
            var panel = new SectorPerformance();
            // The service and its private callback are read by reflection, so the reply is fed in
            // without any request.
            var service = Field<SectorPerformanceService>(panel, "sectorPerformanceService");
            var reply = JObject.Parse(@"{""data"":{""spLst"":[{""nm"":""Banks"",""nch"":-50,""pch"":-0.8},{""nm"":""IT"",""nch"":120,""pch"":1.9},{""nm"":""Auto"",""nch"":10,""pch"":0.2}]}}");
            var callback = Field<Action<IList<SectorPerformancePOCO>>>(service, "CallbackSectorPerformance");

            callback(reply["data"]["spLst"].ToObject<List<SectorPerformancePOCO>>());

            // Best first puts IT (1.9) before Auto (0.2) before Banks (-0.8); ordering by nch
            // gives the same result.
            Assert.Equal(new[] { "IT", "Auto", "Banks" }, new[] { 0, 1, 2 }.Select(i => (string)panel.dgvsector.Rows[i].Cells[0].Value));
        }
    }
}
