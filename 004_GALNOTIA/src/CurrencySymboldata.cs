/*
 * Carries one row of data in which each c-prefixed field has a p-prefixed twin, and both sides
 * share the single stkPrc value.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class CurrencySymboldata
    {
        public string cChgOI { get; set; }
        public string cOI { get; set; }
        public string cvol { get; set; }
        /// <summary>
        /// ctBQ, ctSQ, ptBQ and ptSQ are the only int members. Every other twin is a string and
        /// stkPrc is a double, so callers must parse the strings before doing arithmetic.
        /// </summary>
        public int ctBQ { get; set; }
        public int ctSQ { get; set; }
        public string cLTP { get; set; }
        public string cchg { get; set; }
        public double  stkPrc { get; set; }
        public string pchg { get; set; }
        public string pLTP { get; set; }
        public int ptBQ { get; set; }
        public int ptSQ { get; set; }
        public string pvol { get; set; }
        public string pOI { get; set; }
        public string pChgOI { get; set; }
        public string cSymbol { get; set; }
        public string pSymbol { get; set; }
    }	

}
