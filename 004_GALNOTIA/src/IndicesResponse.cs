using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// Index list reply (mw-content indexlist/markets): key and sectoral indices per exchange.
    /// </summary>
    public class IndicesResponse
    {
        public IndicesData data { get; set; }
    }

    public class IndicesData
    {
        public IndicesByExchange idx { get; set; }
    }

    public class IndicesByExchange
    {
        public IndicesGroup nse { get; set; }
        public IndicesGroup bse { get; set; }
    }

    public class IndicesGroup
    {
        public List<IndexEntry> keyInd { get; set; }
        public List<IndexEntry> secInd { get; set; }
    }

    /// <summary>
    /// One index: its streaming symbol and display name.
    /// </summary>
    public class IndexEntry
    {
        public string sym { get; set; }
        public string dpName { get; set; }
        /// <summary>The index's predefined watchlist id (for example "-29" for Nifty 50).</summary>
        public string code { get; set; }
    }
}
