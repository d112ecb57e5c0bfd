/*
 * Cross rates grouped by currency: CrossCurrencyRatioData holds one list per currency class, and
 * each element pairs a toSymbol string with a double rate. The five element classes share the same
 * two members, so code for one can be mirrored for the others. A list missing from the input stays
 * null rather than empty.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class GBP
    {
        public string toSymbol { get; set; }
        public double crossCurrrate { get; set; }
    }
    public class EUR
    {
        public string toSymbol { get; set; }
        public double crossCurrrate { get; set; }
    }
    public class INR
    {
        public string toSymbol { get; set; }
        public double crossCurrrate { get; set; }
    }
    public class JPY
    {
        public string toSymbol { get; set; }
        public double crossCurrrate { get; set; }
    }
    public class USD
    {
        public string toSymbol { get; set; }
        public double crossCurrrate { get; set; }
    }
    public class CrossCurrencyRatioData
    {
       public List<GBP> GBP { get; set; }
       public List<EUR> EUR { get; set; }
       public List<INR> INR { get; set; }
       public List<JPY> JPY { get; set; }
       public List<USD> USD { get; set; }
    }
}
