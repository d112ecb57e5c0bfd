using GALNOTIA;
using Xunit;

namespace GALNOTIA.Core.Tests
{
    public class OrderEntryRuleTests
    {
        [Theory]
        [InlineData("100.05", "0.05", true)]
        [InlineData("100.03", "0.05", false)]
        [InlineData("abc", "0.05", false)]
        public void PriceMustBeAMultipleOfTheTickSize(string price, string tick, bool expected)
        {
            Assert.Equal(expected, Utils.calculatepoint(price, tick));
        }

        [Theory]
        [InlineData("150", "50", true)]
        [InlineData("130", "50", false)]
        public void QuantityMustBeAMultipleOfTheLot(string qty, string lot, bool expected)
        {
            Assert.Equal(expected, Utils.calculateLot(qty, lot));
        }

        [Theory]
        [InlineData("10", 100, true)]
        [InlineData("9", 100, false)]
        public void DisclosedQuantityIsAtLeastTenPercent(string disclosed, int qty, bool expected)
        {
            Assert.Equal(expected, Utils.calculatepercentage(disclosed, qty));
        }

        [Theory]
        [InlineData("1234567.50", false)]
        [InlineData("12345678", true)]
        public void PriceHasAtMostSevenDigits(string price, bool tooLong)
        {
            Assert.Equal(tooLong, Utils.claculateLengthofPrice(price));
        }

        [Fact]
        public void UnauthorisedReplyMeansTheSessionExpired()
        {
            Assert.True(Utils.HasSessionExpired("The remote server returned an error: (401) Unauthorized."));
            Assert.False(Utils.HasSessionExpired("The remote server returned an error: (500) Internal Server Error."));
        }
    }
}
