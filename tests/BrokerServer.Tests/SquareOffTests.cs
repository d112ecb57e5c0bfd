/*
 * Builds a net INFY MIS position from a buy on NSE and a sell on BSE, then squares it off with the
 * request built by Api.PositionSquareOff_RS. The reply is parsed into SquareOffOrder. Place sends
 * market MIS orders. Infy reads the interop net-positions reply and picks the row whose symbol and
 * product code join to "INFY#MIS". With nothing else held, a buy of 2 and a sell of 1 leave a net
 * quantity of 1; selling that quantity must bring the position to 0.
 */
using System.Collections.Generic;
using System.Linq;
using GALNOTIA;
using Newtonsoft.Json;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>Net Position's square-off as SquareOff_REST sends and reads it, on a position held across two exchanges.</summary>
    public class SquareOffTests
    {
        private static GetStaticData Api
        {
            get { return BrokerServerTests.Api; }
        }

        private static void Place(string exchange, string sym, TradeType side, string qty)
        {
            var trd = new TradeRequestData(side, "0", ValidityType.DAY, exchange, "0", OrderType.MARKET, ProductType.MIS, qty, sym, sym, "0");
            Api.GetResponse("https://api.broker.example/edelmw-eq/eq/trade/placetrade/v1/EQ10002", Api.Get_PlaceTrade_RS(trd), GetStaticData.Methods.POST, true, true);
        }

        /// <summary>LoadNePosition_new's request and reading: the INFY MIS row.</summary>
        private static InteropPos Infy()
        {
            string reply = Api.GetResponse("https://trading-api.example/mw-eq/eq/positions/net/interop/EQ10002?pTyp=NET", null, GetStaticData.Methods.GET, true, false, false, false, 2000000, false, true, false, true, false, false);
            // Single throws when the reply has no INFY#MIS row or more than one, so the test stops
            // at once instead of squaring off the wrong position.
            return JsonConvert.DeserializeObject<Interop_Root>(reply).data.pos.Single(p => p.symbol + "#" + p.prdCode == "INFY#MIS");
        }

        [Fact]
        public void TwoExchangePosition_SquaresOff_WithTheReplyTheScreenReads()
        {
            BrokerServerTests.LoginDemo2();
            Place("NSE", "1594_NSE", TradeType.BUY, "2");
            Place("BSE", "500209_BSE", TradeType.SELL, "1");
            InteropPos before = Infy();
            // The first leg, NSE per the assertion below, gives the symbol and exchange of the
            // square-off order, while the quantity is the whole net quantity rather than the leg's
            // own.
            Interop_Pstn leg = before.pstns[0];
            var sq = new sqoffRootObject { sym = leg.sym, trdSym = leg.trdSym, exc = leg.exc, action = "SELL", ordTyp = "MARKET", prdCode = "MIS", qty = before.ntQty, dur = "DAY", lmPrc = "0", trgPrc = "0" };

            string reply = Api.GetResponse("https://api.broker.example/eq/trade/position/sqroff/v2/EQ10002", Api.PositionSquareOff_RS(new List<sqoffRootObject> { sq }), GetStaticData.Methods.POST, true, false, false, false, 2000000, false, false, false, true, false, false);

            // This runs on the positions read before the square-off: the position must have held
            // both exchange legs, in NSE-then-BSE order.
            Assert.Equal(new[] { "NSE", "BSE" }, before.pstns.Select(p => p.exc));
            SquareOffData data = JsonConvert.DeserializeObject<SquareOffOrder>(reply).data;
            // Exactly one square-off with exactly one slice is expected, and the slice's message
            // must equal the reply's top-level message.
            Slicing slice = data.posSqrOffs.Single().slicing.Single();
            Assert.Contains("placed: COMPLETE", slice.msg);
            Assert.Equal(slice.msg, data.message);
            // A fresh read after the square-off must show a flat position.
            Assert.Equal("0", Infy().ntQty);
        }
    }
}
