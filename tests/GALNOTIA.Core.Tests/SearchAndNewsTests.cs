using System.Collections.Generic;
using GALNOTIA;
using Xunit;

namespace GALNOTIA.Core.Tests
{
    public class SearchAndNewsTests
    {
        [Fact]
        public void SearchRowTextFindsTheInstrumentAgain()
        {
            var list = new List<SearchFormatter>
            {
                new SearchFormatter { Symbol = "RELIANCE", CompanyName = "Reliance Industries", Exchange = "NSE", streamingsymbol = "2885_NSE" },
                new SearchFormatter { Symbol = "RELIANCE", CompanyName = "Reliance Industries", Exchange = "BSE", streamingsymbol = "500325_BSE" }
            };

            SearchFormatter found = list.Find(n => n.ToString().Equals("RELIANCE,Reliance Industries,BSE"));

            Assert.Equal("500325_BSE", found.streamingsymbol);
        }

        [Fact]
        public void SameStoryGetsTheSameId()
        {
            var first = new NewsEvent { Title = "Markets close higher", Link = "https://news.example/1" };
            var again = new NewsEvent { Title = "Markets close higher", Link = "https://news.example/1" };
            var other = new NewsEvent { Title = "Markets close lower", Link = "https://news.example/2" };

            Assert.Equal(first.GetFullId(), again.GetFullId());
            Assert.NotEqual(first.GetFullId(), other.GetFullId());
        }
    }
}
