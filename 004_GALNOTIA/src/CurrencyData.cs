/*
 * A quote row for a currency instrument, plus OptionExpiry, which holds a single expiry date. Most
 * quote, change, volume and moving-average fields are strings, so callers must parse them before
 * computing. FuturePrice, StrikePrice and the four pivot fields S1, S2, R1 and R2 are doubles and
 * read as 0 when absent.
 */
namespace GALNOTIA
{
    public class CurrencyData
    {
        //live feed
        public string RowID { get; set; }
        public string Symbol { get; set; }
        public string InstrumentName { get; set; }
        public string ExpiryDate { get; set; }
        /// <summary>
        /// Kept as text, like its absolute and percentage changes below, so none of the three can
        /// be compared numerically without parsing.
        /// </summary>
        public string LTP { get; set; }
        public string ChangeInLTPAbsolute { get; set; }
        public string ChangeInLTPPercentage { get; set; }
        public string ClosePreviousDay { get; set; }
        public string HighDay { get; set; }
        public string LowDay { get; set; }
        public string Volume { get; set; }
        public string SpotRate { get; set; }
        public string MarginPerLot { get; set; }
        public string LotSize { get; set; }
        public string Rtn { get; set; }
        public string Timestamp { get; set; }
        /// <summary>
        /// A double, unlike LTP and SpotRate, so combining it with them needs the string side
        /// parsed first.
        /// </summary>
        public double FuturePrice { get; set; }
        public string Url { get; set; }
        public double StrikePrice { get; set; }
        public string OptionType { get; set; }
        //Pivot
        public double S1 { get; set; }
        public double S2 { get; set; }
        public double R1 { get; set; }
        public double R2 { get; set; }
        //MA
        public string MA_30D { get; set; }
        public string MA_50D { get; set; }
        public string MA_100D { get; set; }
        public string MA_200D { get; set; }
        //streaming symbol
        public string StreamingSymbol { get; set; }
        //OI
        public string OI { get; set; }
        public string ChangeOI { get; set; }
        //upper-lower circuit
        public string UCircuit { get; set; }
        public string LCircuit { get; set; }
        public string ATP { get; set; }
    }
    public class OptionExpiry
    {
        public string ExpiryDate { get; set; }
    }
}
