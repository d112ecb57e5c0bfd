using GALNOTIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GALNOTIA.Core.Tests
{
    public class OrderBookTests
    {
        [Fact]
        public void OrderBookReplyGivesOrdersWithBracketLegs()
        {
            string reply = @"{""appID"":""a"",""msgID"":""m"",""srvTm"":1,""data"":{""type"":""ord"",""ord"":[
                {""ordID"":""101"",""sts"":""OPEN"",""prc"":""100.5"",""epochTim"":""1700000000"",""fID"":"""",
                 ""brkOrd"":[{""tgtLg"":{""ordID"":""102"",""sts"":""OPEN""},""slLg"":{""ordID"":""103"",""boSeqId"":""7""},
                              ""flLg"":{""ordID"":""101"",""flId"":""F1"",""qtyUnits"":""10"",""exp"":""""}}]}]}}";

            OrderBookResponse response = JsonConvert.DeserializeObject<OrderBookResponse>(reply);

            Ord ord = Assert.Single(response.data.ord);
            Assert.Equal("101", ord.ordID);
            Assert.Equal("1700000000", ord.epochTim);
            BrkOrd legs = Assert.Single(ord.brkOrd);
            Assert.Equal("102", legs.tgtLg.ordID);
            Assert.Equal("7", legs.slLg.boSeqId);
            Assert.Equal("F1", legs.flLg.flId);
            Assert.Equal("10", legs.flLg.qtyUnits);
        }

        [Fact]
        public void OrderBookReplyWithErrorHasNoData()
        {
            OrderBookResponse response = JsonConvert.DeserializeObject<OrderBookResponse>(
                @"{""srvTm"":1,""error"":{""errCd"":""EPS0008"",""errMsg"":""Session expired""}}");

            Assert.Null(response.data);
            Assert.Equal("EPS0008", response.error.errCd);
            Assert.True(Utils.HasSessionExpired(response.error.errCd.ToLower()));
        }

        [Fact]
        public void StreamedMiniQuoteUsesTheQuoteWireKeys()
        {
            JObject socketData = JObject.Parse(@"{""response"":{""streaming_type"":""miniquote"",
                ""data"":{""z3"":""-29_NSE"",""a9"":""2450.55"",""b6"":""-12.4"",""b7"":""-0.5""}}}");

            MiniQuoteData quote = socketData["response"]["data"].ToObject<MiniQuoteData>();

            Assert.Equal("-29_NSE", quote.sym);
            Assert.Equal("2450.55", quote.ltp);
            Assert.Equal("-12.4", quote.chg);
            Assert.Equal("-0.5", quote.chgp);
        }
    }
}
