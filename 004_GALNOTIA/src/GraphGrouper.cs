/*
 * Mutable holder pairing a call value and put value with a stock price.
 */
namespace GALNOTIA
{
    public class GraphGrouper
    {
        public double valueOfCall { get; set; }
        public double valueOfPut { get; set; }
        public double StockPrice { get; set; }

        public GraphGrouper() { }
    }
}
