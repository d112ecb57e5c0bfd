/*
 * Places a cover order and a bracket order for DEMO2 through the program's request builders, loads
 * them into a new ReportSynthesizer, and exits both with OrderBook.Cancel, the way btnexit_Click
 * does. The host's account records then show both legs complete, and the stream moves the bracket
 * into the completed orders. The order of steps matters: orders placed, book loaded, order filter
 * sent on the stream, then the exits. A second test sends cover orders whose stop is 10% away from
 * the price and expects a rejection that names the trigger price.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrokerServer;
using GALNOTIA;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The Order Book's Exit of cover and bracket legs (its own three-argument calls) against the stand-in; the stream closes the bracket. A cover order's stop outside the trigger range is refused.</summary>
    public class OrderBookExitTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        private static GetStaticData Api
        {
            get { return BrokerServerTests.Api; }
        }

        [Fact]
        public void CoverAndBracketLegs_ExitFromTheOrderBook_AndTheSessionStays()
        {
            BrokerServerTests.LoginDemo2();
            // The stop is the last price minus 10, with two decimals in the invariant culture; for
            // example, a last price of 600 gives "590.00", about 1.7% below it.
            string stop = (Host.Market.Symbols["3045_NSE"].Ltp - 10).ToString("0.00", CultureInfo.InvariantCulture);  // within the 3% the stand-in takes
            string co = Api.GetResponse("https://api.broker.example/trade-services/Trade/PlaceTrade/1.0.0", Api.Get_PlaceCoverTrade_RS("BUY", "0", "DAY", "NSE", "0", "MARKET", "CO", "1", "3045_NSE", "SBIN-EQ", stop), GetStaticData.Methods.POST, true, true);
            var bracket = new JObject { ["sym"] = "3045_NSE", ["action"] = "BUY", ["qty"] = "1", ["dur"] = "DAY", ["lmtPrc"] = "0", ["sqOffValue"] = "20", ["slValue"] = "20", ["prdCode"] = "MIS" };  // the product the entry form sends
            string bo = Api.GetResponse("https://api.broker.example/eq/trade/placebrackettrade/v1/EQ10002", bracket.ToString(), GetStaticData.Methods.POST, true, true);
            Account demo2 = Host.Market.Accounts["DEMO2"];
            // Single() requires exactly one order whose Group is the cover's oID. The bracket may
            // have several legs, so First() is used for it.
            Order coLeg = demo2.Orders.Single(o => o.Group == (string)JObject.Parse(co)["data"]["oID"]);
            string boId = (string)JObject.Parse(bo)["data"]["oID"];
            Order boLeg = demo2.Orders.First(o => o.Group == boId);
            // A new synthesizer replaces any order book an earlier test left behind.
            frmMain.GInstance.ReportSynth = new ReportSynthesizer();
            typeof(ReportSynthesizer).GetMethod("LoadOrderBook", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frmMain.GInstance.ReportSynth, new object[] { false });
            // Waits until the bracket appears under its own oID; later lookups fail if it never
            // does.
            BrokerServerTests.WaitFor(() => frmMain.GInstance.ReportSynth.GetAllOpenOrders().ContainsKey(boId));
            Ord coRow = frmMain.GInstance.ReportSynth.GetAllOpenOrders().Values.Single(o => o.ordID == coLeg.OrdID);
            Ord boRow = frmMain.GInstance.ReportSynth.GetAllOpenOrders()[boId];  // the bracket's row, its legs in brkOrd
            // StreamUp returns the streamer. Its order filter request is sent before the exits,
            // and the sleep gives it half a second to go out.
            typeof(SSLStreamer).GetMethod("SendOrderFilerRequest", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(BrokerServerTests.StreamUp(), null);
            Thread.Sleep(500);

            // btnexit_Click's calls for the selected leg.
            OrderBook.GetInstance().Cancel("CO", coRow);
            OrderBook.GetInstance().Cancel("BO", boRow);

            Assert.Equal("BO", boRow.prdCode);  // what btnexit_Click switches on
            Assert.Equal("true", coRow.exit);
            Assert.Equal("COMPLETE", coLeg.Sts);
            Assert.Equal("COMPLETE", boLeg.Sts);
            Assert.True(BrokerServerTests.WaitFor(() => frmMain.GInstance.ReportSynth.GetAllCompletedOrders().ContainsKey(boId)));  // the stream closes the bracket
            // A session id that is still set shows the exits did not end the login.
            Assert.NotNull(frmMain.GInstance.JSessionID);
        }

        [Fact]
        public void CoverOrder_StopOutsideTheTriggerRange_IsRefused()
        {
            BrokerServerTests.LoginDemo2();
            // The stop is 10% below the last price; for example, 1500 gives "1350.00". The same
            // stop is used for both BUY and SELL, so it falls outside the range on either side.
            string stop = (Host.Market.Symbols["1594_NSE"].Ltp * 0.9).ToString("0.00", CultureInfo.InvariantCulture);  // the ranges reach 3% from the price
            foreach (string action in new[] { "BUY", "SELL" })
            {
                JToken co = JObject.Parse(Api.GetResponse("https://api.broker.example/trade-services/Trade/PlaceTrade/1.0.0", Api.Get_PlaceCoverTrade_RS(action, "0", "DAY", "NSE", "0", "MARKET", "CO", "1", "1594_NSE", "INFY-EQ", stop), GetStaticData.Methods.POST, true, true))["data"];

                Assert.Equal("REJECTED", (string)co["sts"]);
                // The message must contain the stop exactly as it was formatted and sent.
                Assert.Contains("Trigger price " + stop + " outside the range", (string)co["msg"]);
            }
        }
    }
}
