using GeneralGridWPF;
using Xunit;

namespace Tests
{
    // 005's news-result row (no WPF type in it, so it loads under Mono): the change is stored bare and
    // shown in brackets with a percent sign.
    public class ResultTests
    {
        [Fact]
        public void Chgp_IsShownInBracketsWithPercent_AndEmptyWhenUnset()
        {
            var r = new Result();
            Assert.Equal("", r.chgp);
            string changed = null;
            r.PropertyChanged += (s, e) => changed = e.PropertyName;
            r.chgp = "1.25";
            Assert.Equal("(1.25%)", r.chgp);
            Assert.Equal("chgp", changed);
        }
    }
}
