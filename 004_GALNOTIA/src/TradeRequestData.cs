namespace GALNOTIA {
    /// <summary>
    /// Class for handling trade information of Client
    /// </summary>
    public class TradeRequestData {
        #region Public variable(s)
        /// <summary>
        /// Gets variable of type string to holds the filledqty
        /// </summary>
        public string FilledQty {
            // Set only by the constructors, so the value reflects what the caller passed when the
            // object was built.
            get;
            private set;
        }

        /// <summary>
        /// Gets variable of type string to holds the order id
        /// </summary>
        public string OrderID {
            get;
            private set;
        }
        /// <summary>
        /// Gets variable of enum tradetype to holds the tradetype
        /// </summary>
        public TradeType TradeType {
            get;
            private set;
        }
        /// <summary>
        /// Gets variable of type string to holds the disclosedqty
        /// </summary>
        public string DisclosedQty {
            get;
            private set;
        }
        /// <summary>
        /// Gets variable of enum validitytype to holds the validitytype
        /// </summary>
        public ValidityType ValidityType {
            get;
            private set;
        }
        /// <summary>
        /// Gets variable of type string to holds the exchange
        /// </summary>
        public string Exchange {
            get;
            private set;
        }
        /// <summary>
        /// Gets variable of type  string to holds the limitprice
        /// </summary>
        public string LimitPrice {
            get;
            private set;
        }
        /// <summary>
        /// Gets variable of enum ordertype to holds the ordertype
        /// </summary>
        public OrderType OrderType {
            get;
            private set;
        }
        /// <summary>
        /// Gets or sets the product type
        /// </summary>
        public ProductType ProductType {
            get;
            private set;
        }
        /// <summary>
        /// Gets or sets the quantity 
        /// </summary>
        public string Quantity {
            get;
            private set;
        }
        /// <summary>
        ///Gets or sets the triggerprice
        /// </summary>
        public string TriggerPrice {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the streamingsymbol
        /// </summary>
        public string StreamingSymbol {
            get;
            private set;
        }
        /// <summary>
        /// Gets or sets the tradingsymbol
        /// </summary>
        public string TradingSymbol {
            get;
            private set;
        }
        /// <summary>
        /// Gets or sets the vendorcode
        /// </summary>
        public string VendorCode {
            get;
            private set;
        }
        /// <summary>
        /// Gets or sets the order source 
        /// </summary>
        public string OrderSource {
            get;
            private set;
        }
        /// <summary>
        /// Gets or sets the locationcodeindicator 
        /// </summary>
        public string LocationCodeIndicator {
            get;
            private set;
        }
        /// <summary>
        /// Gets or sets the stocksymbol 
        /// </summary>
        public string StockSymbol {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the RequestId 
        /// </summary>
        public string RequestId {
            get;
            private set;
        }



        /// <summary>
        /// The bracket-order and display fields below have public setters, so they can be changed
        /// after construction. The fields above are fixed once the constructor runs.
        /// </summary>
        public string dtdays {
            get;
            set;
        }
        public string TRDBasedOn {
            get;
            set;
        }
        public string squareoffBasedOn {
            get;
            set;
        }
        public string SquareOffValue {
            get;
            set;
        }
        public string StopLossBasedOn {
            get;
            set;
        }
        public string StopLossValue {
            get;
            set;
        }
        public string TrailingStopLoss {
            get;
            set;
        }
        public string TrailingStopLossValue {
            get;
            set;
        }
        public string nQty {
            get;
            set;
        }
        public string cName {
            get;
            set;
        }
        #endregion
        /// <summary>
        /// Constructor for class
        /// </summary>
        public TradeRequestData(TradeType tradeType, string disclosedQty, ValidityType validityType, string exchange, string limitPrice,
            OrderType orderType, ProductType productType, string quantity,string streamingSymbol, string tradingSymbol, string triggerPrice,
             string vendorCode = "", string orderSource = "", string locatioCodeIndicator = "", string stockSymbol = "", string filledqty = "", string orderid = "",
            string Reqid = "",
            string dtdays = "",
            string TRDBasedOn = "",
            string squareoffBasedOn = "",
            string SquareOffValue = "",
            string StopLossBasedOn = "",
            string StopLossValue = "",  string nqty = "",string companyName = "") {
            // Assign the values to the properties
            this.TradeType = tradeType;
            // Quantities and prices are kept as the strings received. Nothing here checks that
            // they are numeric, positive or consistent with each other, for example disclosed
            // quantity against total quantity.
            this.DisclosedQty = disclosedQty;
            this.ValidityType = validityType;
            this.Exchange = exchange;
            this.LimitPrice = limitPrice;
            this.OrderType = orderType;
            this.ProductType = productType;
            this.Quantity = quantity;
            this.StreamingSymbol = streamingSymbol;
            this.TradingSymbol = tradingSymbol;
            this.TriggerPrice = triggerPrice;
            this.VendorCode = vendorCode;
            this.OrderSource = orderSource;
            // The parameter name is spelled differently from the property, so a search for the
            // property name alone will not find this parameter.
            this.LocationCodeIndicator = locatioCodeIndicator;
            this.StockSymbol = stockSymbol;
            this.OrderID = orderid;
            this.FilledQty = filledqty;
            // When no request id is passed, this is an empty string, not null.
            this.RequestId = Reqid;

            // The optional bracket values default to empty strings, so "not supplied" reads as ""
            // rather than null.
            this.dtdays=dtdays;
                this.TRDBasedOn=TRDBasedOn;
                this.squareoffBasedOn=squareoffBasedOn;
                this.SquareOffValue=SquareOffValue;
                this.StopLossBasedOn=StopLossBasedOn;
                this.StopLossValue=StopLossValue;
                // Trailing stop-loss is always switched off here, whatever bracket settings are
                // passed. The caller has to set it afterwards through the public setter.
                this.TrailingStopLoss = "N";
                this.TrailingStopLossValue=TrailingStopLossValue;


            this.nQty = nqty;
            this.cName = companyName;


        }
        /// <summary>
        /// Constructor for class
        /// </summary>
        public TradeRequestData(string orderid, string fldQty,string trdSym, string sym,string action, string nQty) {
            // This constructor sets only identity and fill details. Other strings stay null rather
            // than empty, and the enum properties keep their default values. Callers must not
            // assume the empty-string defaults of the full constructor.
            this.OrderID = orderid;
            // The parameter shadows the property, so "this." is needed to reach the property.
            this.nQty = nQty;
            this.FilledQty = fldQty;
            this.TradingSymbol = trdSym;
            this.StreamingSymbol = sym;
            // Any action other than "SELL" (compared case-insensitively under the current culture)
            // becomes BUY, so an unknown or misspelled action is treated as a buy. A null action
            // throws, because Equals is called on it.
            this.TradeType = action.Equals("SELL", System.StringComparison.CurrentCultureIgnoreCase) ? TradeType.SELL : TradeType.BUY;
        }
    }
}
