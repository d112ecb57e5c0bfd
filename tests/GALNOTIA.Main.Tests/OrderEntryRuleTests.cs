using GALNOTIA;
using Xunit;

namespace GALNOTIA.Core.Tests
{
    public class OrderEntryRuleTests
    {
        [Theory]
        [InlineData("100.03", "0.05")]
        [InlineData("abc", "0.05")]
        public void PriceOffTheTickSizeIsRefused(string price, string tick)
        {
            Assert.False(Utils.calculatepoint(price, tick));
        }

        [Fact]
        public void QuantityOffTheLotIsRefused()
        {
            Assert.False(Utils.calculateLot("130", "50"));
        }

        [Fact]
        public void DisclosedQuantityUnderTenPercentIsRefused()
        {
            Assert.False(Utils.calculatepercentage("9", 100));
        }

        [Fact]
        public void PriceOfMoreThanSevenDigitsIsRefused()
        {
            Assert.True(Utils.claculateLengthofPrice("12345678"));
        }

        [Fact]
        public void UnauthorisedReplyMeansTheSessionExpired()
        {
            Assert.True(Utils.HasSessionExpired("The remote server returned an error: (401) Unauthorized."));
        }
    }
}
