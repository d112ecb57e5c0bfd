/*
 * Data classes that Newtonsoft.Json fills from JSON replies whose fields have short keys. Each key
 * is bound to a property through JsonProperty. Most grid-style classes also carry a
 * ColumnProperties attribute holding a header text, and on some fields a false flag, given either
 * as visible = false or as a second positional argument. BSIPOCO reads some of its fields as
 * strings through private properties and parses them into nullable DateTime or double values. The
 * option-chain classes nest from OptNewRootObject down to per-strike CeQt and PeQt quotes. Those
 * quote classes keep every value as a string, so callers parse them.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// One row per symbol with its price, change, rollover percentage and roll cost (absolute and
    /// percent), and the day's high and low. Each JSON key is read into the property named beside
    /// it.
    /// </summary>
    public class Rollover
    {
        /// <summary>
        /// The raw "sym" key has no ColumnProperties, unlike the labelled fields below. The same
        /// holds in every grid class here.
        /// </summary>
        [JsonProperty("sym")]
        public string sym { get; set; }

        /// <summary>
        /// The "dpNm" key lands in Symbol and carries the "Symbol" header, so the text under that
        /// header comes from dpNm and not from sym.
        /// </summary>
        [JsonProperty("dpNm")]
        [ColumnProperties("Symbol")]
        public string Symbol { get; set; }

        [JsonProperty("ltp")]
        [ColumnProperties("LTP")]
        public double LTP { get; set; }

        [JsonProperty("chgP")]
        [ColumnProperties("% Change")]
        public double Changep { get; set; }

        [JsonProperty("rlOvrP")]
        [ColumnProperties("Rollovers(%)")]
        public double rolloverper { get; set; }

        /// <summary>
        /// The absolute roll cost and the percentage roll cost come from two separate keys,
        /// rlOvrCst and rlOvrCstP. Neither is worked out from the other here.
        /// </summary>
        [JsonProperty("rlOvrCst")]
        [ColumnProperties("Roll Cost(Abs)")]
        public double rollovercost { get; set; }


        [JsonProperty("rlOvrCstP")]
        [ColumnProperties("Roll Cost(%)")]
        public double RollCostper { get; set; }

        [JsonProperty("h")]
        [ColumnProperties("Day High")]
        public double dayhigh { get; set; }

        [JsonProperty("l")]
        [ColumnProperties("Day Low")]
        public double daylow { get; set; }



    }

    /// <summary>
    /// Premium or discount row: symbol, price, percent change and the prDsP percentage. Here the
    /// property keeps the key name dpNm instead of being renamed to Symbol.
    /// </summary>
    public class PremiumDiscountpoco
    {
        [JsonProperty("sym")]
        public string sym { get; set; }

        [JsonProperty("dpNm")]
        [ColumnProperties("Symbol")]
        public string dpNm { get; set; }

        [JsonProperty("ltp")]
        [ColumnProperties("LTP")]
        public double LTP { get; set; }

        [JsonProperty("chgP")]
        [ColumnProperties("% Change")]
        public double Changep { get; set; }

        [JsonProperty("prDsP")]
        [ColumnProperties("Premium / Discount(%)")]
        public double prDsP { get; set; }

    }

    /// <summary>
    /// Futures gainer or loser row. It has the same symbol, price and change fields as the classes
    /// above, plus volume and day range.
    /// </summary>
    public class FuturesTopGainerLoserPOCO
    {
        [JsonProperty("sym")]
        public string sym { get; set; }

        [JsonProperty("dpNm")]
        [ColumnProperties("Symbol")]
        public string Symbol { get; set; }


        [JsonProperty("ltp")]
        [ColumnProperties("LTP")]
        public double LTP { get; set; }

        [JsonProperty("chgP")]
        [ColumnProperties("% Change")]
        public double Changep { get; set; }

        /// <summary>
        /// Volume is a long here. A fractional JSON number would not fit this type, while the
        /// option classes below read "vol" as a double.
        /// </summary>
        [JsonProperty("vol")]
        [ColumnProperties("Volume (Lots)")]
        public long vol { get; set; }

        [JsonProperty("h")]
        [ColumnProperties("Day High")]
        public double h { get; set; }

        [JsonProperty("l")]
        [ColumnProperties("Day Low")]
        public double l { get; set; }

    }


    /// <summary>
    /// Most-active option row. It adds strike and option type to the price fields, then six
    /// implied-volatility figures read from separate ask, bid and last-price keys against future
    /// and cash.
    /// </summary>
    public class MostActiveOptionPOCO
    {
        [JsonProperty("sym")]
        public string sym { get; set; }

        [JsonProperty("dpNm")]
        [ColumnProperties("Symbol")]
        public string dpNm { get; set; }

        [JsonProperty("stkPrc")]
        [ColumnProperties("Strike Price")]
        public double stkPrc { get; set; }

        [JsonProperty("opTyp")]
        [ColumnProperties("Option Type")]
        public string opTyp { get; set; }

        [JsonProperty("ltp")]
        [ColumnProperties("LTP")]
        public double LTP { get; set; }

        [JsonProperty("chgP")]
        [ColumnProperties("% Change")]
        public double Changep { get; set; }

        [JsonProperty("vol")]
        [ColumnProperties("Volume (Lots)")]
        public double Volume { get; set; }

        /// <summary>
        /// Five of the six IV columns pass visible = false. Only ltpivfut below omits that
        /// argument, so it is the one IV field without the flag.
        /// </summary>
        [JsonProperty("askivfut")]
        [ColumnProperties("Future Ask IV", visible = false)]
        public double askivfut { get; set; }

        [JsonProperty("askivspt")]
        [ColumnProperties("Cash Ask IV", visible = false)]
        public double askivspt { get; set; }

        [JsonProperty("bidivfut")]
        [ColumnProperties("Future Bid IV", visible = false)]
        public double bidivfut { get; set; }

        [JsonProperty("bidivspt")]
        [ColumnProperties("Cash Bid IV", visible = false)]
        public double bidivspt { get; set; }

        [JsonProperty("ltpivspt")]
        [ColumnProperties("Cash LTP IV", visible = false)]
        public double ltpivspt { get; set; }


        /// <summary>
        /// ltpivfut has no visible argument, unlike the other five IV fields in this class.
        /// </summary>
        [JsonProperty("ltpivfut")]
        [ColumnProperties("Future LTP IV")]
        public double ltpivfut { get; set; }

    }

    /// <summary>
    /// Most-active future row with volume, day range, open interest and its change.
    /// </summary>
    public class MostActiveFuturePOCO
    {
        [JsonProperty("sym")]
        public string sym { get; set; }

        [JsonProperty("dpNm")]
        [ColumnProperties("Symbol")]
        public string Symbol { get; set; }


        [JsonProperty("ltp")]
        [ColumnProperties("LTP")]
        public double LTP { get; set; }

        [JsonProperty("chgP")]
        [ColumnProperties("% Change")]
        public double Changep { get; set; }

        /// <summary>
        /// Here the "Volume (Lots)" header is bound to the "lts" key, not to "vol" as in the
        /// futures gainer and option classes.
        /// </summary>
        [JsonProperty("lts")]
        [ColumnProperties("Volume (Lots)")]
        public double lts { get; set; }

        [JsonProperty("h")]
        [ColumnProperties("Day High")]
        public double h { get; set; }

        [JsonProperty("l")]
        [ColumnProperties("Day Low")]
        public double l { get; set; }


        [JsonProperty("opInt")]
        [ColumnProperties("OI")]
        public double OI { get; set; }

        [JsonProperty("opIntChg")]
        [ColumnProperties("Change in OI")]
        public double opIntChg { get; set; }
    }


    /// <summary>
    /// Open-interest gainer row. It mixes option identity fields (strike, type, trading symbol)
    /// with price, volume, open interest, percentage OI change and the same six IV fields as
    /// MostActiveOptionPOCO.
    /// </summary>
    public class OpenInterestGainerPoco
    {

        [JsonProperty("sym")]
        public string sym { get; set; }

        /// <summary>
        /// cat and trdSym, like sym, have no ColumnProperties and only carry JSON data.
        /// </summary>
        [JsonProperty("cat")]
        public string cat { get; set; }

        [JsonProperty("trdSym")]
        public string trdSym { get; set; }

        [JsonProperty("dpNm")]
        [ColumnProperties("Symbol")]
        public string dpNm { get; set; }

        [JsonProperty("stkPrc")]
        [ColumnProperties("Strike Price")]
        public double stkPrc { get; set; }

        [JsonProperty("opTyp")]
        [ColumnProperties("Option Type")]
        public string opTyp { get; set; }

        [JsonProperty("ltp")]
        [ColumnProperties("LTP")]
        public double LTP { get; set; }

        [JsonProperty("chgP")]
        [ColumnProperties("% Change")]
        public double Changep { get; set; }

        [JsonProperty("vol")]
        [ColumnProperties("Volume (Lots)")]
        public double vol { get; set; }

        [JsonProperty("opInt")]
        [ColumnProperties("OI")]
        public double OI { get; set; }

        [JsonProperty("opIntChgP")]
        [ColumnProperties("Change in OI(%)")]
        public double opIntChgP { get; set; }

        [JsonProperty("askivfut")]
        [ColumnProperties("Future Ask IV", visible = false)]
        public double askivfut { get; set; }

        [JsonProperty("askivspt")]
        [ColumnProperties("Cash Ask IV", visible = false)]
        public double askivspt { get; set; }

        [JsonProperty("bidivfut")]
        [ColumnProperties("Future Bid IV", visible = false)]
        public double bidivfut { get; set; }

        [JsonProperty("bidivspt")]
        [ColumnProperties("Cash Bid IV", visible = false)]
        public double bidivspt { get; set; }

        [JsonProperty("ltpivspt")]
        [ColumnProperties("Cash LTP IV", visible = false)]
        public double ltpivspt { get; set; }


        [JsonProperty("ltpivfut")]
        [ColumnProperties("Future LTP IV")]
        public double ltpivfut { get; set; }
    }

    /// <summary>
    /// One point of a futures trend series: a date string with the open interest and price at that
    /// point. It has no column attributes.
    /// </summary>
    public class FutureUITrendPOCO
    {

        /// <summary>
        /// The date stays a string and is not parsed here.
        /// </summary>
        [JsonProperty("dt")]
        public string dt { get; set; }

        [JsonProperty("opInt")]
        public double opInt { get; set; }
        [JsonProperty("prc")]
        public double prc { get; set; }

    }

    /// <summary>
    /// Per-security intraday margin row keyed by NSE symbol and ISIN.
    /// </summary>
    public class Intradaydata
    {
        [JsonProperty("NSESymbol")]
        [ColumnProperties("NSE Symbol")]
        public string NSESymbol { get; set; }

        [JsonProperty("ISIN")]
        [ColumnProperties("ISIN")]
        public string ISIN { get; set; }

        [JsonProperty("IntradayMargin")]
        [ColumnProperties("Intraday Margin %")]
        public double IntradayMargin { get; set; }

    }

    /// <summary>
    /// Collateral row keyed by NSE symbol and ISIN, with a haircut percentage.
    /// </summary>
    public class Collateraldata
    {
        [JsonProperty("NSESymbol")]
        [ColumnProperties("NSE Symbol")]
        public string NSESymbol { get; set; }

        [JsonProperty("ISIN")]
        [ColumnProperties("ISIN")]
        public string ISIN { get; set; }

        /// <summary>
        /// Haircut is an int. A JSON value with a fractional part would not fit this type.
        /// </summary>
        [JsonProperty("Haircut")]
        [ColumnProperties("Haircut %")]
        public int Haircut { get; set; }
    }

    /// <summary>
    /// Per-lot F&amp;O margin row: lot size, SPAN, exposure and total margin per lot, and a
    /// round-off value. The percentage and expiry fields come after these.
    /// </summary>
    public class FnoMargindata
    {
        [JsonProperty("Symbol")]
        [ColumnProperties("Trading Symbol")]
        public string Symbol { get; set; }

        [JsonProperty("Mlot")]
        [ColumnProperties("Lot Size")]
        public double Mlot { get; set; }

        [JsonProperty("SpanMarginPerLot")]
        [ColumnProperties("Span Margin/lot")]
        public double SpanMarginPerLot { get; set; }

        [JsonProperty("ExpMarginPerLot")]
        [ColumnProperties("Exposure Margin/lot")]
        public double ExpMarginPerLot { get; set; }

        [JsonProperty("TotalMarginPerLot")]
        [ColumnProperties("Total Margin/lot")]
        public double TotalMarginPerLot { get; set; }

        [JsonProperty("RoundOff")]
        [ColumnProperties("Round Off")]
        public double RoundOff { get; set; }

        /// <summary>
        /// The positional false here plays the same role as visible = false in the option classes.
        /// It marks the four fields from here to ExpDate.
        /// </summary>
        [JsonProperty("SPANMarginper")]
        [ColumnProperties("SPAN Margin %", false)]
        public double SPANMarginper { get; set; }

        [JsonProperty("ExpMarginper")]
        [ColumnProperties("Exp Margin %", false)]
        public double ExpMarginper { get; set; }

        [JsonProperty("TotalMarginper")]
        [ColumnProperties("Total Margin %", false)]
        public double TotalMarginper { get; set; }

        /// <summary>
        /// ExpDate is a non-nullable DateTime, unlike the expiry fields of BSIPOCO, which are kept
        /// as a string or a millisecond count.
        /// </summary>
        [JsonProperty("ExpDate")]
        [ColumnProperties("Expdate", false)]
        public DateTime ExpDate { get; set; }
    }

    /// <summary>
    /// Currency margin row with the same kind of columns as FnoMargindata. Every value except
    /// ExpDate is a string, so no numeric parsing happens here.
    /// </summary>
    public class Currenydata
    {
        [JsonProperty("Symbol")]
        [ColumnProperties("Trading Symbol")]
        public string Symbol { get; set; }

        [JsonProperty("LotSize")]
        [ColumnProperties("LotSize")]
        public string LotSize { get; set; }

        [JsonProperty("SPANMarginAmt")]
        [ColumnProperties("Span Margin/lot")]
        public string SPANMarginAmt { get; set; }

        [JsonProperty("ExpMarginamt")]
        [ColumnProperties("Exposure Margin/lot")]
        public string ExpMarginamt { get; set; }

        /// <summary>
        /// The header text for this column ends with a comma, as written.
        /// </summary>
        [JsonProperty("TotalMarginamt")]
        [ColumnProperties("Total Margin/lot,")]
        public string TotalMarginamt { get; set; }

        [JsonProperty("TotalMarginper")]
        [ColumnProperties("Total Margin %", false)]
        public string TotalMarginper { get; set; }

        [JsonProperty("ExpMarginper")]
        [ColumnProperties("Exp Margin %", false)]
        public string ExpMarginper { get; set; }

        [JsonProperty("SPANMarginper")]
        [ColumnProperties("SPAN Margin %", false)]
        public string SPANMarginper { get; set; }

        [JsonProperty("InstrType")]
        [ColumnProperties("InstrType", false)]
        public string InstrType { get; set; }

        [JsonProperty("ExpDate")]
        [ColumnProperties("ExpDate", false)]
        public DateTime ExpDate { get; set; }

        [JsonProperty("Exchange")]
        [ColumnProperties("Exchange", false)]
        public string Exchange { get; set; }


    }

    public class Mtfdata
    {
        [JsonProperty("NSESymbol")]
        [ColumnProperties("NSE Symbol")]
        public string NSESymbol { get; set; }

        [JsonProperty("BSECode")]
        [ColumnProperties("BSE Code")]
        public string BSECode { get; set; }

        [JsonProperty("Haircut")]
        [ColumnProperties("Haircut(%)")]
        public int Haircut { get; set; }
    }

    /// <summary>
    /// Full quote snapshot for one instrument. Every numeric field is nullable, so a key missing
    /// from the JSON stays null instead of becoming 0. Times and year high or low arrive as strings
    /// through private properties and are parsed into nullable public properties.
    /// </summary>
    public class BSIPOCO
    {
        [JsonProperty("akSz")]
        public long? askSize { get; set; }

        /// <summary>
        /// Json.NET includes this private property because of its JsonProperty attribute. Its
        /// setter and getter therefore run during deserialization and serialization, while the rest
        /// of the program sees only actualLastTradedTime.
        /// </summary>
        [JsonProperty("altt")]
        private string _altt
        {
            get
            {
                // A null DateTime? prints as an empty string, so a missing time is written out as
                // "". Otherwise the text follows the current culture's general date format, which
                // has no fractional seconds.
                return actualLastTradedTime.ToString();
            }
            set
            {
                DateTime stamp;
                // The string is parsed under the current culture. Any text that does not parse,
                // including null or "", leaves the time null instead of throwing.
                DateTime? time = DateTime.TryParse(value, out stamp) ? stamp : (DateTime?)null;
                actualLastTradedTime = time;
            }
        }
        /// <summary>
        /// actualLastTradedTime is set only by the _altt setter, or directly by code.
        /// </summary>
        public DateTime? actualLastTradedTime { get; set; }

        [JsonProperty("asTyp")]
        public string assetType { get; set; }

        [JsonProperty("askPr")]
        public double? askPrice { get; set; }

        [JsonProperty("atp")]
        public double? averageTradingPrice { get; set; }

        [JsonProperty("bdSz")]
        public long? bidSize { get; set; }

        [JsonProperty("bidPr")]
        public double? bidPrice { get; set; }

        [JsonProperty("c")]
        public double? dayClose { get; set; }

        [JsonProperty("chg")]
        public double? changefrmPrevClose { get; set; }

        [JsonProperty("chgP")]
        public double? changePercentagefrmPrevClose { get; set; }


        [JsonProperty("desc")]
        public string description { get; set; }

        /// <summary>
        /// Expiry appears both as this display string and as the millisecond count in
        /// expiryInMilliseconds, read from different keys.
        /// </summary>
        [JsonProperty("dpExpDt")]
        public string expiryDate { get; set; }

        [JsonProperty("dpInsTyp")]
        public string instrumentType { get; set; }


        [JsonProperty("dpNm")]
        public string displayName { get; set; }

        [JsonProperty("exc")]
        public string exchange { get; set; }


        /// <summary>
        /// This and the other ...InMilliseconds fields keep the raw long count. They are not turned
        /// into DateTime here.
        /// </summary>
        [JsonProperty("exp")]
        public long? expiryInMilliseconds { get; set; }

        [JsonProperty("h")]
        public double? dayHigh { get; set; }

        [JsonProperty("hiCt")]
        public double? higherCircuitPrice { get; set; }

        [JsonProperty("l")]
        public double? dayLow { get; set; }

        [JsonProperty("loCt")]
        public double? lowerCircuitPrice { get; set; }

        [JsonProperty("ltSz")]
        public long? lotSize { get; set; }

        [JsonProperty("ltTQty")]
        public long? lastTradedQuantity { get; set; }

        [JsonProperty("ltp")]
        public double? lastTradedPrice { get; set; }


        /// <summary>
        /// Same string-to-nullable-DateTime pattern as _altt, feeding lastTradedTime from the "ltt"
        /// key.
        /// </summary>
        [JsonProperty("ltt")]
        private string _ltt
        {
            get
            {
                return lastTradedTime.ToString();
            }
            set
            {
                DateTime stamp;
                DateTime? time = DateTime.TryParse(value, out stamp) ? stamp : (DateTime?)null;
                lastTradedTime = time;
            }
        }

        public DateTime? lastTradedTime { get; set; }

        /// <summary>
        /// Same pattern for the "lut" key and lastUpdatedTime.
        /// </summary>
        [JsonProperty("lut")]
        private string lut
        {
            get
            {
                return lastUpdatedTime.ToString();
            }
            set
            {
                DateTime stamp;
                DateTime? time = DateTime.TryParse(value, out stamp) ? stamp : (DateTime?)null;
                lastUpdatedTime = time;
            }
        }
        public DateTime? lastUpdatedTime { get; set; }

        [JsonProperty("o")]
        public double? dayOpen { get; set; }


        [JsonProperty("opInt")]
        public double? openInterest { get; set; }

        [JsonProperty("opIntChg")]
        public double? changeInOpenInterest { get; set; }

        [JsonProperty("opIntChgP")]
        public double? changePercentageInOpenInterest { get; set; }


        [JsonProperty("opTyp")]
        public string optionType { get; set; }

        [JsonProperty("spot")]
        public double? underlyingSpotPrice { get; set; }

        [JsonProperty("srpStDt")]
        public long? scripStartDateInMilliseconds { get; set; }

        [JsonProperty("stkPrc")]
        public double? strikePrice { get; set; }

        [JsonProperty("sym")]
        public string streamingSymbol { get; set; }

        [JsonProperty("tdrEndDt")]
        public long? tenderEndDateInMilliseconds { get; set; }

        [JsonProperty("tdrStDt")]
        public long? tenderStartDateInMilliseconds { get; set; }

        [JsonProperty("tkSz")]
        public double? tickSize { get; set; }

        [JsonProperty("trdSym")]
        public string tradingSymbol { get; set; }

        [JsonProperty("vol")]
        public long? volume { get; set; }

        [JsonProperty("yrH")]
        private string _yearHigh
        {
            get
            {
                return yearHigh.ToString();
            }
            set
            {
                // With a culture whose decimal separator is a dot, "2450.5" gives a yearHigh of
                // 2450.5. An empty or non-numeric string gives null. The 0.0 start value is always
                // overwritten by TryParse, so it is never what gets stored on failure.
                double stamp = 0.0;
                double? time = double.TryParse(value, out stamp) ? stamp : (double?)null;
                yearHigh = time;
            }
        }
        public double? yearHigh { get; set; }

        /// <summary>
        /// Same parse-to-nullable pattern for the "yrLw" key and yearLow.
        /// </summary>
        [JsonProperty("yrLw")]
        private string _yearLow
        {
            get
            {
                return yearLow.ToString();
            }
            set
            {
                double stamp = 0.0;
                double? time = double.TryParse(value, out stamp) ? stamp : (double?)null;
                yearLow = time;
            }
        }
        public double? yearLow { get; set; }

        [JsonProperty("futPrc")]
        public double? underlyingFuturePrice { get; set; }

    }

    /// <summary>
    /// Identity details of one strike's contract: expiry, instrument type, trading and streaming
    /// symbol, option type and strike. These have no JsonProperty, so Json.NET matches the JSON
    /// keys to the property names.
    /// </summary>
    public class OptCSymDtl
    {
        public string dExpDt { get; set; }
        public string dInsTyp { get; set; }
        public string tSym { get; set; }
        public string sym { get; set; }
        public string opTyp { get; set; }
        /// <summary>
        /// The strike is a string here, while OptOpChn.stkPrc is a double.
        /// </summary>
        public string stkPrc { get; set; }
    }

    /// <summary>
    /// Same fields as OptCSymDtl. This is the type of OptOpChn.pSymDtl.
    /// </summary>
    public class OptPSymDtl
    {
        public string dExpDt { get; set; }
        public string dInsTyp { get; set; }
        public string tSym { get; set; }
        public string sym { get; set; }
        public string opTyp { get; set; }
        public string stkPrc { get; set; }
    }

    /// <summary>
    /// One option-chain row per strike. It holds the cSymDtl and pSymDtl contract details and two
    /// sets of price, change, change-percent and open-interest figures, prefixed c and p.
    /// </summary>
    public class OptOpChn
    {
        public OptCSymDtl cSymDtl { get; set; }
        [JsonProperty("pChgP")]
        public double pChgP { get; set; }
        [JsonProperty("cChg")]
        public double cChg { get; set; }
        [JsonProperty("pChgOI")]
        public double pChgOI { get; set; }
        [JsonProperty("cChgOI")]
        public double cChgOI { get; set; }
        [JsonProperty("cChgP")]
        public double cChgP { get; set; }
        /// <summary>
        /// nTM is a plain bool read from the "nTM" key. It is the only flag in the row.
        /// </summary>
        [JsonProperty("nTM")]
        public bool nTM { get; set; }
        [JsonProperty("pLTP")]
        public double pLTP { get; set; }
        [JsonProperty("pChg")]
        public double pChg { get; set; }
        [JsonProperty("pOI")]
        public double pOI { get; set; }
        [JsonProperty("stkPrc")]
        public double stkPrc { get; set; }
        [JsonProperty("cOI")]
        public double cOI { get; set; }
        [JsonProperty("exc")]
        public string exc { get; set; }
        [JsonProperty("cLTP")]
        public double cLTP { get; set; }
        [JsonProperty("aTyp")]
        public string aTyp { get; set; }
        public OptPSymDtl pSymDtl { get; set; }
    }

    /// <summary>
    /// Payload of an option-chain reply: a futures summary in FtObj, the future's price and symbol,
    /// and the list of per-strike rows.
    /// </summary>
    public class OptNewData
    {
        public string type { get; set; }
        public string exc { get; set; }
        public FtObj FtObj { get; set; }
        public string futPrc { get; set; }
        public string futSym { get; set; }
        /// <summary>
        /// Each entry is one strike with its two quote objects. The list is null if the JSON has no
        /// opChn key.
        /// </summary>
        public List<OptnewOpChn> opChn { get; set; }

    }

    /// <summary>
    /// The futures summary keeps change, price and expiry as strings, with expFlg as the only typed
    /// value.
    /// </summary>
    public class FtObj
    {
        public string chg { get; set; }
        public string chgP { get; set; }
        public string exp { get; set; }
        public bool expFlg { get; set; }
        public string ltp { get; set; }
        public string sym { get; set; }

    }

    /// <summary>
    /// Top of the option-chain reply. The strike rows are reached through data, then opChn, then
    /// ceQt or peQt.
    /// </summary>
    public class OptNewRootObject
    {
        public string appID { get; set; }
        public OptNewData data { get; set; }
        public string msgID { get; set; }
        /// <summary>
        /// srvTm is kept as a raw long and not converted to a time.
        /// </summary>
        public long srvTm { get; set; }
    }

    /// <summary>
    /// A strike row pairs the ceQt and peQt quotes with the strike as a string. ATM is a bool read
    /// from the reply.
    /// </summary>
    public class OptnewOpChn
    {
        public bool ATM { get; set; }
        public CeQt ceQt { get; set; }
        public PeQt peQt { get; set; }
        public string stkPrc { get; set; }
    }

    /// <summary>
    /// Quote for one side of a strike. Sizes, prices, the six IV figures, change, open interest and
    /// volume are all strings, so each one must be parsed before any arithmetic.
    /// </summary>
    public class CeQt
    {
        public string akSz { get; set; }
        public string askPr { get; set; }
        public string askivfut { get; set; }
        public string askivspt { get; set; }
        public string bdSz { get; set; }
        public string bidPr { get; set; }
        public string bidivfut { get; set; }
        public string bidivspt { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        public string ltp { get; set; }
        public string ltpivfut { get; set; }
        public string ltpivspt { get; set; }
        public string opInt { get; set; }
        public string opIntChg { get; set; }
        public string sym { get; set; }
        public string trdSym { get; set; }
        public string vol { get; set; }

    }

    /// <summary>
    /// Same field set as CeQt, used for the peQt side of each strike row.
    /// </summary>
    public class PeQt
    {
        public string akSz { get; set; }
        public string askPr { get; set; }
        public string askivfut { get; set; }
        public string askivspt { get; set; }
        public string bdSz { get; set; }
        public string bidPr { get; set; }
        public string bidivfut { get; set; }
        public string bidivspt { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        public string ltp { get; set; }
        public string ltpivfut { get; set; }
        public string ltpivspt { get; set; }
        public string opInt { get; set; }
        public string opIntChg { get; set; }
        public string sym { get; set; }
        public string trdSym { get; set; }
        public string vol { get; set; }

    }

}
