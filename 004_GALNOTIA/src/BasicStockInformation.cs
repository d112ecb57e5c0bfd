using System;
using System.Collections.Generic;
using GeneralGridWPF;
using Newtonsoft.Json;
using System.Windows.Controls;
using System.Timers;
using System.Collections.Concurrent;
using log4net;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Windows;

namespace GALNOTIA
{
    /// <summary>
    /// Used to Create an EquityData Instance
    /// Setting Basic Properties in One Class, which is can be used to 
    /// Typecast to retrieve all set Values.
    /// set the basic values, if needed set the Derivative Values!!!
    /// </summary>
    public class EquityData : BasicStockInformation
    {
        public EquityData() { }
        /// <summary>
        /// Overloaded Constructor assigns the BSI values to EquityData 
        /// </summary>
        /// <param name="bsi"></param>
        public EquityData(BasicStockInformation bsi)
        {
            #region Set BasicStockInformation
            this.TradeType = bsi.TradeType;
            this.Exchange = bsi.Exchange;
            this.Symbol = bsi.Symbol;
            this.InstrumentType = bsi.InstrumentType;
            CEPE = bsi.CEPE;
            StrikePrice = bsi.StrikePrice;
            ExpiryDate = bsi.ExpiryDate;
            CompanyName = bsi.CompanyName;
            StreamingSymbol = bsi.StreamingSymbol;
            tSym = bsi.tSym;
            ticksize = bsi.ticksize;
            LotSize = bsi.LotSize;
            Series = bsi.Series;
            Code = bsi.Code;
            #endregion
        }
        /// <summary>
        /// The cast returns this same object, not a copy, so changes made through the result also
        /// show up in this EquityData.
        /// </summary>
        public BasicStockInformation getBSI()
        {
            return (BasicStockInformation)this;
        }
        /// <summary>
        /// Unlike the constructor, this leaves ticksize, LotSize, Series and Code unchanged.
        /// </summary>
        public void setBSI(BasicStockInformation bsi)
        {
            #region Set BasicStockInformation
            this.TradeType = bsi.TradeType;
            this.Exchange = bsi.Exchange;
            this.Symbol = bsi.Symbol;
            this.InstrumentType = bsi.InstrumentType;
            CEPE = bsi.CEPE;
            StrikePrice = bsi.StrikePrice;
            ExpiryDate = bsi.ExpiryDate;
            CompanyName = bsi.CompanyName;
            StreamingSymbol = bsi.StreamingSymbol;
            tSym = bsi.tSym;
            #endregion
        }


        /// <summary>
        /// Market values are kept as strings as received, and callers must parse them before doing
        /// any arithmetic.
        /// </summary>
        public string PrevClosePrice { get; set; }
        /// <summary>
        /// get or set the Symbol Series
        /// </summary>
        public new string Series { get { return base.Series; } set { base.Series = value; } }    // Received Only in NSE
        public string OpenPrice { get; set; }
        public string HighPrice { get; set; }
        public string LowPrice { get; set; }
        public string Change { get; set; }
        public string ChangePercentage { get; set; }
        public string LastTradingPrice { get; set; }
        public string LastTradingQuantity { get; set; }
        public string LastTradingTime { get; set; }
        public string VolumeTraded { get; set; }
        public string BidQuantity { get; set; }
        public string BidPrice { get; set; }
        public string AskQuantity { get; set; }
        public string AskPrice { get; set; }
        public string atp { get; set; }      // Weighted Avg Trading Price
        public string LotQty { get; set; }
        public string OpenInterest { get; set; }
        public string TotalOpenInterest { get; set; }
        public string TotalBidQTY { get; set; }     // Bid-Total, received only in NSE
        public string TotalAskQty { get; set; }       // Ask Total, received in NSE
        public string SpotPrice { get; set; }   // This is the spot price of the underlying stock given in detailed query. 
        public string UpperCktPrice { get; set; }
        public string LowerCktPrice { get; set; }
        /// <summary>
        /// Given By MajestiCS Server for F&O
        /// </summary>
        public string BidIVch { get; set; }
        /// <summary>
        /// Given By MajestiCS Server for F&O
        /// </summary>
        public string AskIVch { get; set; }
        /// <summary>
        /// Given By MajestiCS Server for F&O
        /// </summary>
        public string LTRIVch { get; set; }
        public string BidIVfut { get; set; }
        public string AskIVfut { get; set; }
        public string LTRIVfut { get; set; }
        /// <summary>
        /// Used to get or set the Decimal Precision for LTP
        /// </summary>
        public string DecimalPrecision { get; set; }   // Need For CDS, Else default is Assumed, Anything other than NSE/BSE/NFO assumes 4 as default
        /// <summary>
        /// Only Used in Equity into the CTX
        /// </summary>
        public string VWAPClose { set; get; }
        /// <summary>
        /// Used to get or set the PriceAtCallM1 which was set in ctxPriceAlerts.cs
        /// </summary>
        public string PriceAtCall { get; set; }

        // Option Variables Greeks
        public string Delta { get; set; }
        // Option
        public string TargetPrice { get; set; }
        public string StopLossPrice { set; get; }
        public string IntiationPrice { get; set; }
        public string RefVolatality { get; set; }
        public string CalTheoPrice { get; set; }
        public string CalDelta { get; set; }
        public string CalTheta { get; set; }
        public string CalGamma { get; set; }
        public string CalVega { get; set; }
        public string CalRho { get; set; }
        public string ATPIV { get; set; }
        public string HighOI { set; get; }  // Only received in NSE
        public string LowOI { get; set; }   // Only received in NSE

        // NCD
        /// <summary>
        /// Quantity of Unredeemed Securities Outstanding
        /// </summary>
        public string OutStandingBorrowings { set; get; }
        /// <summary>
        /// Nominal Value per Security
        /// </summary>
        public string FaceValue { set; get; }
        /// <summary>
        /// Date on which a bond's principal balance is to be repaid in full
        /// </summary>
        public string MaturityDate { set; get; } 
        /// <summary>
        /// Unique settlement number of
        /// exercised instrument for a
        /// particular earlier expiry
        /// </summary>
        public string SettlementNumber { set; get; } 
        public string IntPayDate { set; get; }
        /// <summary>
        /// Total Number of Securities Outstanding
        /// </summary>
        public string IssueCapital { set; get; }

        public string Yearhigh { get; set; }
        public string Yearlow { get; set; }

    }


    /// <summary>
    /// Each exchange holder creates its list in the constructor, so a new instance never has a null
    /// list.
    /// </summary>
    public class NSEStockInformation
    {
        public List<BasicStockInformation> NSEBSI { set; get; }
        public NSEStockInformation()
        {
            NSEBSI = new List<BasicStockInformation>();
        }
    }
    public class BSEStockInformation
    {
        public List<BasicStockInformation> BSEBSI { set; get; }
        public BSEStockInformation()
        {
            BSEBSI = new List<BasicStockInformation>();
        }
    }

    /// <summary>
    /// One list for each instrument type, named to match the codes returned by getNFOInstruments.
    /// </summary>
    public class DerivativeInformation
    {
        public List<Futures> FUTIDX { set; get; }       // contracts.dat----> BSE channel--->BSE/FX36/OPTIDX.dt--->gives list of DerivativeInformation object
        public List<Futures> FUTSTK { set; get; }
        public List<Futures> FUTIVX { set; get; }
        public List<Options> OPTIDX { set; get; }
        public List<Options> OPTSTK { set; get; }
        public DerivativeInformation()
        {
            FUTIDX = new List<Futures>();
            FUTSTK = new List<Futures>();
            FUTIVX = new List<Futures>();
            OPTIDX = new List<Options>();
            OPTSTK = new List<Options>();
        }
    }

    /// <summary>
    /// Lists named to match the codes returned by getCDSInstruments.
    /// </summary>
    public class CurrencyInformation
    {
        public List<Futures> FUTCUR { set; get; }
        public List<Options> OPTCUR { set; get; }
        public CurrencyInformation()
        {
            FUTCUR = new List<Futures>();
            OPTCUR = new List<Options>();
        }
    }


    /// <summary>
    /// This Basic Stock Information is the First Copied Version of generalgrid.dat to contracts files cached in memory
    /// BSE/FX36/BSEOPT.dt------->list of derivativeinformation object present here ------>which has list of 'futures' object.
    /// Now each Futures object has a list of Dict<exchange,List<Dict<symbol, BasicStockInformation>>>  ----------*
    /// </summary>
    public class Futures
    {
        public List<Dictionary<string, BasicStockInformation>> FuturesList { get; set; }
        public Futures()
        {
            FuturesList = new List<Dictionary<string, BasicStockInformation>>();
        }
    }
    /// <summary>
    /// This Basic Stock Information is the First Copied Version of generalgrid.dat to contracts files cached in memory
    /// </summary>
    public class Options
    {
        /// <summary>
        /// Outer dictionary key maps to a list of symbol-to-contract dictionaries, one nesting
        /// level deeper than Futures.
        /// </summary>
        public List<Dictionary<string, List<Dictionary<string, BasicStockInformation>>>> OptionsList { get; set; }
        public Options()
        {
            OptionsList = new List<Dictionary<string, List<Dictionary<string, BasicStockInformation>>>>();
        }


    }

    public class BasicStockInformation
    {
        private string m_tSym;
        private string _InstrumentType;
        private string m_CompanyName;
        private string m_StreamingSymbol;
        private string _LotSize;
        private string _TickSize;
        private string _ISIN;
        public BasicStockInformation() { }
        /// <summary>
        /// Only exchange and symbol are required. The option and expiry fields default to null for
        /// cash instruments.
        /// </summary>
        public BasicStockInformation(string _exchange, string _Stock, string _CEPE = null, string _StrikePrice = null, string _InstrumentType = null, string _ExpiryDate = null)
        {
            this.Exchange = _exchange;
            this.Symbol = _Stock;
            CEPE = _CEPE;
            StrikePrice = _StrikePrice;
            InstrumentType = _InstrumentType;
            ExpiryDate = _ExpiryDate;
        }
        public bool isMTFEnabled { get; set; }
        public string TradeType { get; set; }
        public string Exchange { get; set; }
        public string Symbol { get; set; }
        public string tSym
        {
            get { return m_tSym; }
            set { m_tSym = value; }
        }
        public string InstrumentType
        {
            get { return _InstrumentType; }
            set { _InstrumentType = value; }
        }
        public string CEPE { get; set; }
        public string StrikePrice { get; set; }
        public string ExpiryDate { get; set; }
        public DateTime GoodDate { get; set; }
        public string Series { get; set; }
        public string CompanyName
        {
            get { return m_CompanyName; }
            set { m_CompanyName = value; }
        }
        public string StreamingSymbol
        {
            get { return m_StreamingSymbol; }
            set { m_StreamingSymbol = value; }
        }
        public string LotSize
        {
            get { return _LotSize; }
            set { _LotSize = value; }
        }
        public string Code { get; set; }
        public string ticksize
        {
            get { return _TickSize; }
            set { _TickSize = value; }
        }
        public string ISIN
        {
            get { return _ISIN; }
            set { _ISIN = value; }
        }
        /// <summary>
        /// Returns this same instance, not a copy.
        /// </summary>
        public BasicStockInformation GetBase()
        {
            return this;
        }
    }

}
