/*
 * Turns one streamed quote message into typed numbers and dates; its values arrive as text under
 * short keys such as a0, b6 or d5. Newtonsoft.Json binds most keys to a string member that carries
 * [JsonProperty]. That member's setter parses the text into the typed member beside it, and its
 * getter turns the typed value back into text when the object is serialized. Numbers that fail to
 * parse become 0 and dates that fail become null, so a malformed numeric or date field does not
 * stop the message from deserializing. A few keys bind straight to public strings or lists with no
 * conversion.
 */
using Newtonsoft.Json; 
using System;
using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// Callers read the typed members; the private string members exist only as the JSON binding
    /// surface and cannot be reached from outside the class.
    /// </summary>
    public class QuoteStreamingDataPOCO
    {
        /// <summary>
        /// The attribute is what makes Newtonsoft.Json read and write this private member. Without
        /// it the a0 key would be ignored and Open would stay 0. ColumnProperties is placed on the
        /// string shadow, not on Open.
        /// </summary>
        [JsonProperty("a0")]
        [ColumnProperties("Open", true)]
        private string _Open { get { return Open.ToString(); } set { double a; Open = double.TryParse(value, out a) ? a : 0; } }
        /// <summary>
        /// Open is public and has no attribute, so Newtonsoft.Json also writes it under the name
        /// Open when serializing, next to the a0 copy produced by the shadow's getter.
        /// </summary>
        public double Open { get; set; }
       
        [JsonProperty("a1")]
        [ColumnProperties("Day High", true)]
        private string _dayHigh { get { return dayHigh.ToString(); } set { double a; dayHigh = double.TryParse(value, out a) ? a : 0; } }
        public double dayHigh { get; set; }

        [JsonProperty("a2")]
        [ColumnProperties("Day Low", true)]
        private string _dayLow { get { return dayLow.ToString(); } set { double a; dayLow = double.TryParse(value, out a) ? a : 0; } }
        public double dayLow { get; set; }

        [JsonProperty("a3")]
        [ColumnProperties("Close", true)]
        private string _Close { get { return Close.ToString(); } set { double a; Close = double.TryParse(value, out a) ? a : 0; } }
        public double Close { get; set; }

        [JsonProperty("a4")]
        [ColumnProperties("WeekClose", true)]
        private string _weekClose { get { return weekClose.ToString(); } set { double a; weekClose = double.TryParse(value, out a) ? a : 0; } }
        public double weekClose { get; set; }

        [JsonProperty("a5")]
        [ColumnProperties("MonthClose", true)]
        private string _monthClose { get { return monthClose.ToString(); } set { double a; monthClose = double.TryParse(value, out a) ? a : 0; } }
        public double monthClose { get; set; }

        [JsonProperty("a6")]
        [ColumnProperties("YearClose", true)]
        private string _yearClose { get { return yearClose.ToString(); } set { double a; yearClose = double.TryParse(value, out a) ? a : 0; } }
        public double yearClose { get; set; }

        /// <summary>
        /// The a7 and a8 keys follow the same parse-to-0 rule but carry no ColumnProperties
        /// attribute.
        /// </summary>
        [JsonProperty("a7")]
        private string _hCL { get { return hCL.ToString(); } set { double a; hCL = double.TryParse(value, out a) ? a : 0; } }
        public double hCL { get; set; }

        [JsonProperty("a8")]
        private string _lCL { get { return lCL.ToString(); } set { double a; lCL = double.TryParse(value, out a) ? a : 0; } }
        public double lCL { get; set; }

        [JsonProperty("a9")]
        [ColumnProperties("LTP", true)]
        private string _ltp { get { return ltp.ToString(); } set { double a; ltp = double.TryParse(value, out a) ? a : 0; } }
        public double ltp { get; set; }

        /// <summary>
        /// This list is bound directly, with no string shadow. The b0 array is deserialized into B0
        /// elements, and the property stays null when the key is absent. A value of the wrong shape
        /// fails the whole message instead of falling back.
        /// </summary>
        [JsonProperty("b0")]
        public List<B0> bVals { get; set; }

        [JsonProperty("bPr")]
        [ColumnProperties("Bid", true)]
        private string _BID { get { return BID.ToString(); } set { double a; BID = double.TryParse(value, out a) ? a : 0; } }
        public double BID { get; set; }

        [JsonProperty("bSz")]
        [ColumnProperties("Bid Size", true)]
        private string _bidSize { get { return bidSize.ToString(); } set { int a; bidSize = int.TryParse(value, out a) ? a : 0; } }
        public int bidSize { get; set; }

        /// <summary>
        /// Key b1 fills aVals. Like bVals, it has no fallback and is null when the key is missing.
        /// </summary>
        [JsonProperty("b1")]
        public List<B1> aVals { get; set; }

        [JsonProperty("aPr")]
        [ColumnProperties("Ask", true)]
        private string _ASK { get { return ASK.ToString(); } set { double a; ASK = double.TryParse(value, out a) ? a : 0; } }
        public double ASK { get; set; }

        [JsonProperty("aSz")]
        [ColumnProperties("Ask Size", true)]
        private string _askSize { get { return askSize.ToString(); } set { int a; askSize = int.TryParse(value, out a) ? a : 0; } }
        public int askSize { get; set; }

        [JsonProperty("b2")]
        [ColumnProperties("Volume", true)]
        private string _volume { get { return Volume.ToString(); } set { long a; Volume = long.TryParse(value, out a) ? a : 0; } }
        public long Volume { get; set; }

        [JsonProperty("b3")]
        [ColumnProperties("Year High", true)]
        private string _yHgh { get { return yHgh.ToString(); } set { double a; yHgh = double.TryParse(value, out a) ? a : 0; } }
        /// <summary>
        /// yHgh is a field, not a property. Its shadow still fills it, and Newtonsoft.Json still
        /// writes it as a public member, but reflection that walks only properties does not see it.
        /// The same holds for yLw, LastTradedQuantity, spotPrice, futPrc and ltpivspt.
        /// </summary>
        public double yHgh;

        [JsonProperty("b4")]
        [ColumnProperties("Year Low", true)]
        private string _yLw { get { return yLw.ToString(); } set { double a; yLw = double.TryParse(value, out a) ? a : 0; } }
        public double yLw;

        [JsonProperty("b5")]
        [ColumnProperties("ATP", true)]
        private string _avgPrc { get { return avgPrc.ToString(); } set { double a; avgPrc = double.TryParse(value, out a) ? a : 0; } }
        public double avgPrc { get; set; }

        [JsonProperty("b6")]
        [ColumnProperties("Change", true)]
        private string _chg { get { return LTPChange.ToString(); } set { double a; LTPChange = double.TryParse(value, out a) ? a : 0; } }
        public double LTPChange { get; set; }

        [JsonProperty("b7")]
        [ColumnProperties("% Change", true)]
        private string _chgp { get { return percentChange.ToString(); } set { double a; percentChange = double.TryParse(value, out a) ? a : 0; } }
        public double percentChange { get; set; }

        [JsonProperty("b8")]
        [ColumnProperties("WeekChange", true)]
        private string _weekChg { get { return weekChg.ToString(); } set { double a; weekChg = double.TryParse(value, out a) ? a : 0; } }
        /// <summary>
        /// weekChg is private and has no attribute, so Newtonsoft.Json neither reads nor writes it
        /// by this name. It is set only through _weekChg from key b8, and only code inside the
        /// class can read it.
        /// </summary>
        private double weekChg { get; set; }

        /// <summary>
        /// Keys b9 through c3 feed doubles with no ColumnProperties attribute, each using the same
        /// parse-to-0 rule.
        /// </summary>
        [JsonProperty("b9")]
        private string _wChgp { get { return wChgp.ToString(); } set { double a; wChgp = double.TryParse(value, out a) ? a : 0; } }
        public double wChgp { get; set; }

        [JsonProperty("c0")]
        private string _mChng { get { return mChng.ToString(); } set { double a; mChng = double.TryParse(value, out a) ? a : 0; } }
        public double mChng { get; set; }

        [JsonProperty("c1")]
        private string _mChgp { get { return mChgp.ToString(); } set { double a; mChgp = double.TryParse(value, out a) ? a : 0; } }
        public double mChgp { get; set; }

        [JsonProperty("c2")]
        private string _yChg { get { return yChg.ToString(); } set { double a; yChg = double.TryParse(value, out a) ? a : 0; } }
        public double yChg { get; set; }

        [JsonProperty("c3")]
        private string _yChgp { get { return yChgp.ToString(); } set { double a; yChgp = double.TryParse(value, out a) ? a : 0; } }
        public double yChgp { get; set; }

        [JsonProperty("c4")]
        [ColumnProperties("OI Change", true)]
        private string _OIChange { get { return OIChange.ToString(); } set { double a; OIChange = double.TryParse(value, out a) ? a : 0; } }
        public double OIChange { get; set; }
       
        [JsonProperty("c5")]
        [ColumnProperties("OIP", true)]
        private string _OIPChange { get { return OIPChange.ToString(); } set { double a; OIPChange = double.TryParse(value, out a) ? a : 0; } }
        public double OIPChange { get; set; }

        [JsonProperty("c6")]
        private string _totalTradeValue { get { return totalTradeValue.ToString(); } set { double a; totalTradeValue = double.TryParse(value, out a) ? a : 0; } }
        public double totalTradeValue { get; set; }

        [JsonProperty("c7")]
        private string _marketOpen { get { return marketOpen.ToString(); } set { double a; marketOpen = double.TryParse(value, out a) ? a : 0; } }
        public double marketOpen { get; set; }

        [JsonProperty("c8")]
        private string _totalBidQuantity { get { return totalBidQuantity.ToString(); } set { int a; totalBidQuantity = int.TryParse(value, out a) ? a : 0; } }
        public int totalBidQuantity { get; set; }

        [JsonProperty("c9")]
        private string _totalAskQuantity { get { return totalAskQuantity.ToString(); } set { int a; totalAskQuantity = int.TryParse(value, out a) ? a : 0; } }
        public int totalAskQuantity { get; set; }

        [JsonProperty("d0")]
        [ColumnProperties("Last Traded Quantity", true)]
        private string _LastTradedQuantity { get { return LastTradedQuantity.ToString(); ; } set { int a; LastTradedQuantity = int.TryParse(value, out a) ? a : 0; } }
        public int LastTradedQuantity;


        [JsonProperty("d1")]
        [ColumnProperties("OI", true)]
        private string _OI { get { return OI.ToString(); } set { double a; OI = double.TryParse(value, out a) ? a : 0; } }
        public double OI { get; set; }

        [JsonProperty("d2")]
        [ColumnProperties("Spot Price", true)]
        private string _spotPrice { get { return spotPrice.ToString(); } set { double a; spotPrice = double.TryParse(value, out a) ? a : 0; } }
        public double spotPrice;

        [JsonProperty("d3")]
        [ColumnProperties("Future Price", true)]
        private string _futPrc { get { return futPrc.ToString(); } set { double a; futPrc = double.TryParse(value, out a) ? a : 0; } }
        public double futPrc;

        [JsonProperty("d4")]
        private string _premiumDis { get { return premiumDis.ToString(); } set { double a; premiumDis = double.TryParse(value, out a) ? a : 0; } }
        public double premiumDis { get; set; }

        [JsonProperty("d5")]
        [ColumnProperties("LTT", true)]
        public string ltt { get { return lastTradeTime.ToString(); } set { DateTime res; lastTradeTime = DateTime.TryParse(value, out res) ? res : (DateTime?)null; } }
        public DateTime? lastTradeTime { get; set; }

        [JsonProperty("d6")]
        [ColumnProperties("ALTT", true)]
        public string altt { get { return allTimeTrade.ToString(); } set { DateTime res; allTimeTrade = DateTime.TryParse(value, out res) ? res : (DateTime?)null; } }
        public DateTime? allTimeTrade { get; set; }

        [JsonProperty("d7")]
        [ColumnProperties("Last Updated Time", true)]
        private string _lut { get { return lastUpdatedTime.ToString(); } set { DateTime res; lastUpdatedTime = DateTime.TryParse(value, out res) ? res : (DateTime?)null;; } }
        public DateTime? lastUpdatedTime { get; set; }

        /// <summary>
        /// Keys d8 through e5 are plain doubles with the parse-to-0 rule; a missing high or low
        /// therefore reads as 0, not as absent.
        /// </summary>
        [JsonProperty("d8")]
        private string _oneWeekHigh { get { return oneWeekHigh.ToString(); } set { double a; oneWeekHigh = double.TryParse(value, out a) ? a : 0; } }
        public double oneWeekHigh { get; set; }

        [JsonProperty("d9")]
        private string _oneWeekLow { get { return oneWeekLow.ToString(); } set { double a; oneWeekLow = double.TryParse(value, out a) ? a : 0; } }
        public double oneWeekLow { get; set; }

        [JsonProperty("e0")]
        private string _oneMonthHigh { get { return oneMonthHigh.ToString(); } set { double a; oneMonthHigh = double.TryParse(value, out a) ? a : 0; } }
        public double oneMonthHigh { get; set; }

        [JsonProperty("e1")]
        private string _oneMonthLow { get { return oneMonthLow.ToString(); } set { double a; oneMonthLow = double.TryParse(value, out a) ? a : 0; } }
        public double oneMonthLow { get; set; }

        [JsonProperty("e2")]
        private string _threeMonthHigh { get { return threeMonthHigh.ToString(); } set { double a; threeMonthHigh = double.TryParse(value, out a) ? a : 0; } }
        public double threeMonthHigh { get; set; }

        [JsonProperty("e3")]
        private string _threeMonthLow { get { return threeMonthLow.ToString(); } set { double a; threeMonthLow = double.TryParse(value, out a) ? a : 0; } }
        public double threeMonthLow { get; set; }

        [JsonProperty("e4")]
        private string _allTimeHigh { get { return allTimeHigh.ToString(); } set { double a; allTimeHigh = double.TryParse(value, out a) ? a : 0; } }
        public double allTimeHigh { get; set; }

        [JsonProperty("e5")]
        private string _allTimeLow { get { return allTimeLow.ToString(); } set { double a; allTimeLow = double.TryParse(value, out a) ? a : 0; } }
        public double allTimeLow { get; set; }

        /// <summary>
        /// Keys e6 through f5 fill pairs of doubles, an amount and a percentage. Each uses the same
        /// fallback, so one failing value does not affect its partner.
        /// </summary>
        [JsonProperty("e6")]
        private string _oneWeekRollingChng { get { return oneWeekRollingChng.ToString(); } set { double a; oneWeekRollingChng = double.TryParse(value, out a) ? a : 0; } }
        public double oneWeekRollingChng { get; set; }

        [JsonProperty("e7")]
        private string _oneWeekRollingChngPer { get { return oneWeekRollingChngPer.ToString(); } set { double a; oneWeekRollingChngPer = double.TryParse(value, out a) ? a : 0; } }
        public double oneWeekRollingChngPer { get; set; }

        [JsonProperty("e8")]
        private string _oneMonRollingChng { get { return oneMonRollingChng.ToString(); } set { double a; oneMonRollingChng = double.TryParse(value, out a) ? a : 0; } }
        public double oneMonRollingChng { get; set; }

        [JsonProperty("e9")]
        private string _oneMonRollingChngPer { get { return oneMonRollingChngPer.ToString(); } set { double a; oneMonRollingChngPer = double.TryParse(value, out a) ? a : 0; } }
        public double oneMonRollingChngPer { get; set; }

        [JsonProperty("f0")]
        private string _threeMonRollingChng { get { return threeMonRollingChng.ToString(); } set { double a; threeMonRollingChng = double.TryParse(value, out a) ? a : 0; } }
        public double threeMonRollingChng { get; set; }

        [JsonProperty("f1")]
        private string _threeMonRollingChngPer { get { return threeMonRollingChngPer.ToString(); } set { double a; threeMonRollingChngPer = double.TryParse(value, out a) ? a : 0; } }
        public double threeMonRollingChngPer { get; set; }

        [JsonProperty("f2")]
        private string _sixMonRollingChng { get { return sixMonRollingChng.ToString(); } set { double a; sixMonRollingChng = double.TryParse(value, out a) ? a : 0; } }
        public double sixMonRollingChng { get; set; }

        [JsonProperty("f3")]
        private string _sixMonRollingChngPer { get { return sixMonRollingChngPer.ToString(); } set { double a; sixMonRollingChngPer = double.TryParse(value, out a) ? a : 0; } }
        public double sixMonRollingChngPer { get; set; }

        [JsonProperty("f4")]
        private string _yrMonRollingChng { get { return yrMonRollingChng.ToString(); } set { double a; yrMonRollingChng = double.TryParse(value, out a) ? a : 0; } }
        public double yrMonRollingChng { get; set; }

        [JsonProperty("f5")]
        private string _yrMonRollingChngPer { get { return yrMonRollingChngPer.ToString(); } set { double a; yrMonRollingChngPer = double.TryParse(value, out a) ? a : 0; } }
        public double yrMonRollingChngPer { get; set; }

        /// <summary>
        /// Keys f6 through g0 use the same double parsing; only the next pair, g1, is given a
        /// ColumnProperties label.
        /// </summary>
        [JsonProperty("f6")]
        private string _bidivfut { get { return bidivfut.ToString(); } set { double a; bidivfut = double.TryParse(value, out a) ? a : 0; } }
        public double bidivfut { get; set; }

        [JsonProperty("f7")]
        private string _askivfut { get { return askivfut.ToString(); } set { double a; askivfut = double.TryParse(value, out a) ? a : 0; } }
        public double askivfut { get; set; }

        [JsonProperty("f8")]
        private string _ltpivfut { get { return ltpivfut.ToString(); } set { double a; ltpivfut = double.TryParse(value, out a) ? a : 0; } }
        public double ltpivfut { get; set; }

        [JsonProperty("f9")]
        private string _bidivspt { get { return bidivspt.ToString(); } set { double a; bidivspt = double.TryParse(value, out a) ? a : 0; } }
        public double bidivspt { get; set; }

        [JsonProperty("g0")]
        private string _askivspt { get { return askivspt.ToString(); } set { double a; askivspt = double.TryParse(value, out a) ? a : 0; } }
        public double askivspt { get; set; }

        [JsonProperty("g1")]
        [ColumnProperties("IVs", true)]
        private string _ltpivspt { get { return ltpivspt.ToString(); } set { double a; ltpivspt = double.TryParse(value, out a) ? a : 0; } }
        public double ltpivspt;

        /// <summary>
        /// Keys g2 through g4 follow the same parse-to-0 rule, with no ColumnProperties attribute.
        /// </summary>
        [JsonProperty("g2")]
        private string _rollerCost { get { return rollerCost.ToString(); } set { double a; rollerCost = double.TryParse(value, out a) ? a : 0; } }
        public double rollerCost { get; set; }

        [JsonProperty("g3")]
        private string _rollerCostPer { get { return rollerCostPer.ToString(); } set { double a; rollerCostPer = double.TryParse(value, out a) ? a : 0; } }
        public double rollerCostPer { get; set; }

        [JsonProperty("g4")]
        private string _rollerPer { get { return rollerPer.ToString(); } set { double a; rollerPer = double.TryParse(value, out a) ? a : 0; } }
        public double rollerPer { get; set; }

        /// <summary>
        /// Keys g5 and g6 bind straight to public strings with no parsing. The text is kept as it
        /// arrives, and a missing key leaves null.
        /// </summary>
        [JsonProperty("g5")]
        public string isnews { get; set; }

        [JsonProperty("g6")]
        public string isrsch { get; set; }

        [JsonProperty("g7")]
        public string yrHighDate { get { return yrHigh.ToString(); } set { DateTime res; yrHigh = DateTime.TryParse(value, out res) ? res : (DateTime?)null; } }
        public DateTime? yrHigh { get; set; }

        [JsonProperty("g8")]
        public string yrLowDate { get { return yrLow.ToString(); } set { DateTime res; yrLow = DateTime.TryParse(value, out res) ? res : (DateTime?)null; } }
        public DateTime? yrLow { get; set; }

        [JsonProperty("g9")]
        public string yrAllTimeHighDate { get { return yrAllH.ToString(); } set { DateTime res; yrAllH = DateTime.TryParse(value, out res) ? res : (DateTime?)null; } }
        public DateTime? yrAllH { get; set; }

        [JsonProperty("h1")]
        public string yrAllTimeLowDate { get { return yrAllL.ToString(); } set { DateTime res; yrAllL = DateTime.TryParse(value, out res) ? res : (DateTime?)null; } }
        public DateTime? yrAllL { get; set; }

        //response for symbol name
        [JsonProperty("z3")]
        [ColumnProperties("Symbol", true)]
        public string symbol { get; set; }
    }
}
