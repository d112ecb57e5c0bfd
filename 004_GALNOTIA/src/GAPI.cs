namespace GALNOTIA
{
    using System.Linq;

    /// <summary>
    /// Global access to various URIs used by the application.
    /// </summary>
    internal static class GAPI
    {
        /// <summary>URI to api for map my portfolio,quotes</summary>
        public const string MW_API = @"https://api.broker.example/";

        /// <summary>URI to api for create watchlist,news and hompage</summary>
        public const string WB_API = @"https://web.broker.example/";

        public const string edelmw_content = "edelmw-content";
        /// <summary>
        /// Same rule for the equity segment: no slash at either end, and every literal after it
        /// starts with "/eq/". Some later constants spell "edelmw-eq/" inline instead of using this
        /// constant, and a rename here does not reach them.
        /// </summary>
        public const string edelmw_eq = "edelmw-eq";

        /// <summary>URL to api for current account ledger report</summary>
        public const string WB_API_REPORT = @"https://web.broker.example/ewreports/";

        /// <summary>URL to api for equity trade.</summary>
        public const string WB_API_TRADE = @"https://web.broker.example/";

        /// <summary>URL to api for all reports</summary>
        public const string WEBNEWREPORT_API = @"https://www.broker.example/";

        /// <summary>URL to api for portfolio tab</summary>
        public const string MW_NEWREPORT_API = @"https://reports.broker.example/";

        // ----------------------------------------------------------
        // api for login credentials
        // ----------------------------------------------------------

        /// <summary>URL to get apikey for authentication</summary>
        public const string GetAppId = MW_API + @"galtedor-services/Init/Base/1.0.0";

        /// <summary> URL to get config details</summary>
        public const string ConfigBase = MW_API + @"galtedor-services/Config/Base/1.0.0";

        /// <summary> URL to get register mobile number for two factor authentication</summary>
        public const string RegisterMobileNumber = MW_API + @"galtedor-services/Base/RegisterMobile/1.0.0";

        /// <summary> URL to validate Otp for two factor authentication</summary>
        public const string OTPGen = MW_API + @"galtedor-services/Base/ValidateOTP/1.0.0";

        /// <summary> URL to all homepage details</summary>
        public const string MarketOverview = MW_API + @"galtedor-services/Markets/MarketsOverview/1.0.0";

        /// <summary> URL to get equity symbol trade details</summary>
        public const string EquitysymbolDetails = MW_API + @"galtedor-services/Search/EquitySymbolDetails/1.0.0";

        // ----------------------------------------------------------
        // api for trade details
        // ----------------------------------------------------------
        /// <summary> URL to get notification details</summary>
        public const string Notification = @"wss://api.broker.example/tx3data/";

        /// <summary> URL to sip book </summary>
        public const string ESIPBOOK = MW_API + @"trade-services/EQSIP/EQSIPBook/1.0.0";

        /// <summary> URL to get limits details</summary>
        public const string Limits = MW_API + @"trade-services/Limits/RMSSubLimits/1.0.0";

        /// <summary> URL to get order book</summary>
        public const string OrderBook = MW_API + @"trade-services/Trade/GetOrderDetails/1.0.1";

        /// <summary> URL to get trade book</summary>
        public const string TradeBook = MW_API + @"trade-services/Trade/GetTradeDetails/1.0.0";

        #region TRADING API's

        /// <summary> URL to place cover order</summary>
        public const string PlaceCoverTrade = MW_API + @"trade-services/Trade/PlaceTrade/1.0.0";

        /// <summary> URL to modify cover order</summary>
        public const string ModifyCoverTrade = MW_API + @"trade-services/Trade/ModifyCoverTrade/1.0.0";

        /// <summary> URL to exit cover order</summary>
        public const string ExitCoverTrade = MW_API + @"trade-services/Trade/ExitCoverTrade/1.0.0";

        /// <summary> URL to get trigger price range</summary>
        public const string GetTriggerPriceRange = MW_API + @"trade-services/Trade/GetTriggerPriceRange/1.0.0";

        /// <summary> URL to convert a position</summary>
        public const string PositionConversion = MW_API + @"trade-services/Trade/PositionConversion/1.0.0";

        /// <summary> URL to get exchange log</summary>
        public const string ExchangeLogs = MW_API + @"trade-services/ExchangeLogs/ExchangeMessages/1.0.0";

        /// <summary> URL to get payin url</summary>
        public const string PayinURL = MW_API + @"trade-services/Fund/GetPayinUrl/1.0.0";

        /// <summary> URL to get fund transfer status</summary>
        public const string FundHistory = MW_API + @"trade-services/Fund/TransferStatus/1.0.0";

        #endregion

        // ----------------------------------------------------------
        // API For Login
        // ----------------------------------------------------------

        /// <summary> URL to login </summary>
        public const string loginAPI = "edelmw-login/login/";

        /// <summary> URL to validate user id </summary>
        public const string validateUserId = MW_API + loginAPI + @"account/validateuser/";

        /// <summary> URL to validate pwdorOTPC </summary>
        public const string validatePwd = MW_API + loginAPI + @"account/verifyuidpwd/";

        /// <summary> URL to validate 2faPwd </summary>
        public const string twoFaLogin = MW_API + loginAPI + @"account/2falogin/";

        /// <summary> URL to get image </summary>
        public const string GetImage = MW_API + loginAPI + @"accounts/";

        /// <summary> URL to verify answer </summary>
        public const string VerifyAnswer = MW_API + loginAPI + @"accounts/";

        /// <summary>URL to verify Password</summary>
        public const string AuthLogin = MW_API + loginAPI + @"accounts/";

        /// <summary>URL to get yob</summary>
        public const string GetYob = MW_API + loginAPI + @"accounts/{0}/yob";

        /// <summary>URL to change user id</summary>
        public const string ChangeUserId = MW_API + loginAPI + @"accounts/";

        /// <summary>URL to Save user's new password</summary>
        public const string ChangePassword = MW_API + loginAPI + @"accounts/";

        /// <summary>URL to send request to change/forgot password</summary>
        public const string ForgotPassword = MW_API + loginAPI + @"accounts/{0}/resetpassword";

        /// <summary>URL to get login id</summary>
        public const string GetLoginId = MW_API + loginAPI + @"accounts/forgotuserid";

        // FORGET USERID
        public const string ForgetUserId = MW_API + loginAPI + @"loginhelp/forgotuserid/v1";

        /// <summary>
        /// Constants containing "{0}" are composite format strings. They must go through
        /// string.Format before a request, or the braces are sent as literal text. Here {0} fills
        /// the last path segment.
        /// </summary>
        public const string UnblockAccount = MW_API + loginAPI + @"loginhelp/unblockuser/v1/{0}";

        // --------------------------
        // TCP streaming servers
        // --------------------------
        public const string TCPClient = "stream.broker.example";
        /// <summary>
        /// Ports are kept as text, so callers must parse them to a number before connecting. The
        /// employee stream uses the same port 9443 as the main stream; only the host name differs.
        /// </summary>
        public const string TCPClientPort = "9443";
        public const string TCPClientEmp = "stream-emp.broker.example";
        public const string TCPClientPortEmp = "9443";
        /// <summary>
        /// Same host name as TCPClient but port 8443, so the two streams differ only by port.
        /// </summary>
        public const string TCPClientMarketEye = "stream.broker.example";
        public const string TCPClientPortMarketEye = "8443";

        // --------------------------
        // API FOR TRADING
        // --------------------------

        /// <summary>URL to place an equity/commodity order</summary>
        public const string PlaceTrade = MW_API + edelmw_eq + @"/eq/trade/placetrade/v1/{0}";

        /// <summary>URL to modify an equity/commodity order</summary>
        public const string ModifyTrade = MW_API + edelmw_eq + @"/eq/trade/modifytrade/v1/{0}";

        /// <summary>URL to cancel an equity/commodity order</summary>
        public const string CancelTrade = MW_API + edelmw_eq + "/eq/trade/canceltrade/{0}";

        /// <summary>URL to get amo flag status</summary>
        public const string GetAmoFlag = MW_API + edelmw_eq + "/eq/trade/amostatus/{0}";

        /// <summary>URL to place an amo order</summary>
        public const string PlaceAmoOrder = MW_API + edelmw_eq + @"/eq/trade/amo/placetrade/v1/{0}";

        /// <summary>URL to modify an amo order</summary>
        public const string ModifyAmoOrder = MW_API + edelmw_eq + @"/eq/trade/amo/modifytrade/v1/{0}";

        /// <summary>URL to cancel an amo order</summary>
        public const string CancelAmoOrder = MW_API + edelmw_eq + "/eq/trade/amo/canceltrade/{0}";

        /// <summary>URL to place a basket order</summary>
        public const string BasketOrder = MW_API + edelmw_eq + "/eq/trade/basketorder/{0}";

        /// <summary>URL to place an equity/commodity bracket order</summary>
        public const string PlaceBracketOrder = MW_API + edelmw_eq + @"/eq/trade/placebrackettrade/v1/{0}";

        /// <summary>URL to exit an equity/commodity bracket order</summary>
        public const string ExitBracketOrder = MW_API + edelmw_eq + "/eq/trade/exitbrackettrade/{0}";

        /// <summary>URL to place GTC or GTD order</summary>
        public const string PlaceGTCGTDTrade = MW_API + edelmw_eq + "/eq/trade/placegtcgtdtrade/";

        /// <summary>URL to place an ESIP trade</summary>
        public const string ESIPOrderPlace = MW_API + edelmw_eq + @"/eq/trade/placesip/{0}";

        /// <summary>URL to cancel an ESIP trade</summary>
        public const string ESIPCancel = MW_API + edelmw_eq + @"/eq/trade/cancelsip/{0}";

        /// <summary>URL to square off a position</summary>
        public const string PositionSquareOff = MW_API + edelmw_eq + @"/eq/trade/position/sqroff/v2/{0}";

        /// <summary>URL to alerts</summary>
        public const string Alert = MW_API + edelmw_eq + @"/eq/alerts/";

        // --------------------------------------------------------------------
        // API for fetching Sector Performance and Market Overview
        // --------------------------------------------------------------------
        /// <summary>URL get indices.</summary>
        public const string GetIndices = MW_API + edelmw_content + @"/content/indexlist/markets";

        /// <summary>URL get pullers and draggers.</summary>
        public const string PullersDraggers = MW_API + edelmw_content + @"/content/quote/contributors";

        /// <summary>URL get FII & DII.</summary>
        public const string FII_DII = MW_API + edelmw_content + @"/content/market/fiidii?ct={0}";

        /// <summary>URL get secotr performance.</summary>
        public const string SectorPerformance = MW_API + edelmw_content + @"/content/market/sectorperformance/{0}";

        /// <summary>URL get quote on watchlist selection</summary>
        public const string GetQuoteNew = MW_API + edelmw_content + @"/content/quote/symbol/{0}";

        /// <summary>URL get advance declines.</summary>
        public const string AdvanceDecline = MW_API + edelmw_content + @"/content/market/advancedecline?exc={0}";
        /// <summary>URL get top gainer and losers.</summary>
        public const string TopGainersLosers = MW_API + edelmw_content + @"/content/market/topgainerslosers/{0}/{1}/{2}";

        /// <summary>URL get multi quote.</summary>
        public const string GetMultiQuote = MW_API + edelmw_content + @"/content/quote/multiquote/v1";

        /// <summary>URL to get most active detail</summary>
        public const string MostActive = MW_API + edelmw_content + @"/content/market/mostactive/{0}/{1}";

        /// <summary>URL to get fiftyTwoHighLow detail</summary>
        public const string Fifty2HighLow = MW_API + edelmw_content + @"/content/market/yearhighlow/{0}/{1}";

        /// <summary>URL to get volume buzzers.</summary>
        public const string VolumeBuzzers = MW_API + edelmw_content + @"/content/market/volumebuzzers";

        /// <summary> URL to get market status </summary>
        public const string NewMarketStatus = MW_API + edelmw_content + @"/content/marketstatus";

        /// <summary>URL to get new limits</summary>
        public const string NewLimits = MW_API + edelmw_eq + @"/eq/limits/rmssublimits/";

        /// <summary>URL to cient concent Result</summary>
        public const string Getconsent = MW_API + loginAPI + @"consent/stwt/";

        /// <summary>URL to save cient concent Result</summary>
        public const string Saveconsent = MW_API + loginAPI + @"consent/stwt/";

        /// <summary>URL to whatapp concent status</summary>
        public const string whatsapp_inout = MW_API + loginAPI + @"consent/whatsapp";

        /// <summary>URL to save whatapp opt status</summary>
        public const string whatsapp_action = MW_API + loginAPI + @"consent/whatsapp/popup/response/";


        /// <summary>URL to save adhoc edis</summary>
        public const string adhocedis = MW_API + edelmw_content + @"/content/adhoc/save/data";

        /// <summary>URL to get maxpayout amount for funds tab</summary>
        public const string Maxpayout = MW_API + edelmw_eq + @"/eq/fund/max/payout/";

        /// <summary>URL to get order margin check for buy order</summary>
        public const string checkmargin = MW_API + edelmw_eq + @"/eq/limits/checkmargin/{0}";

        /// <summary> Url to retrive holding for sell window</summary>
        public const string edis = MW_API + edelmw_eq + @"/eq/holdings/v2/rmsholdings/{0}?sym={1}";

        // --------------------------------------------------------------------
        // API For Alerts
        // --------------------------------------------------------------------
        /// <summary> URL to Set a Price Alert </summary>
        public const string SetAlert = MW_API + edelmw_eq + @"/eq/alerts/";

        /// <summary>
        /// URL to load Positions
        /// <para>PTyp=0 for NetPosition and PTyp=1 for DayPosition</para>
        /// </summary>
        public const string PositionsInterop = MW_API + edelmw_eq + @"/eq/positions/net/interop/{0}?pTyp={1}";

        /// <summary>
        /// URL to load NetPositions
        /// </summary>
        public const string NetPosition = MW_API + edelmw_eq + @"/eq/positions/net/";

        /// <summary>
        /// URL to load DayPositions
        /// </summary>
        public const string DayPosition = MW_API + edelmw_eq + @"/eq/positions/day/";

        /// <summary> API for Payout flow </summary>
        public const string PayoutURL = MW_API + edelmw_eq + @"/eq/fund/addpayout/";
        /// <summary>
        /// Cancel and modify sit beside PayoutURL under the same "/eq/fund/" prefix. Each ends with
        /// "/", so a segment added by the caller needs no leading separator.
        /// </summary>
        public const string CancelPayout = MW_API + edelmw_eq + @"/eq/fund/cancelpayout/";
        public const string EditPayout = MW_API + edelmw_eq + @"/eq/fund/modifypayout/";
        /// <summary>
        /// This carries "v1/", while AddFundsBankdetailsURL targets the unversioned "bankdetails/"
        /// path. They are separate endpoints, and editing one leaves the other unchanged.
        /// </summary>
        public const string BankdetailsURL = MW_API + edelmw_eq + @"/eq/fund/bankdetails/v1/";
        public const string GuestSymbols = MW_API + edelmw_eq + @"/eq/accounts/guest/symbols";
        /// <summary>
        /// Same path as edis but without its "{0}?sym={1}" tail, so the symbol query is absent
        /// here.
        /// </summary>
        public const string TradeableHoldings = MW_API + edelmw_eq + @"/eq/holdings/v2/rmsholdings/";

        /// <summary>URL to get alert list</summary>
        public const string AlertList = @"edelmw-eq/eq/alerts";

        /// <summary>API for Watchlist Grouplist</summary>
        /// <example><c>{0} is the account id, {1} is the name of the watchlist group which is to be fetched.</c></example>
        public const string UserGroup = MW_API + edelmw_eq + @"/eq/accounts/{0}/groups/{1}";

        /// <summary>URL to get all the watchlist under the account</summary>
        /// <example><c>{0} is the account id</c></example>
        public const string UserGroups = MW_API + edelmw_eq + @"/eq/accounts/{0}/groups";

        /// <summary>URL to watchlist symbols based on group name</summary>
        /// <example><c>{0} is the account id, {1} is the name of the watchlist group which is to be fetched.</c></example>
        public const string GetSymbols = edelmw_eq + @"/eq/accounts/{0}/groups/{1}";

        #region EPPLAN
        /// <summary>URL to get bankdetails</summary>
        public const string AddFundsBankdetailsURL = MW_API + @"edelmw-eq/eq/fund/bankdetails/";

        /// <summary>URL to get gatwayulr detail</summary>
        public const string AddFundsgetwayUrl = MW_API + @"edelmw-eq/eq/fund/paymentgatewayurl/";

        /// <summary>URL to get payin status</summary>
        public const string FundHistorynew = MW_API + @"edelmw-eq/eq/fund/transferstatus/";

        /// <summary>URL to get verify payin status</summary>
        public const string FundHistoryVerify = MW_API + @"edelmw-eq/eq/fund/verify/transferstatus/";
        #endregion

        /// <summary>URL to margin calculator</summary>
        public const string MarginCalculator = MW_API + edelmw_eq + @"/eq/span/calculate";

        /// <summary>URL to get UPI,IMPS active merchant and verify api</summary>
        public const string UPIDelete = MW_API + edelmw_eq + @"/eq/fund/upi/";

        /// <summary>URL to make default account (UPI collect and Account payout)</summary>
        public const string UPISetDefault = MW_API + edelmw_eq + @"/eq/fund/upi/primary/";

        /// <summary>URL to get net order book data</summary>
        public const string NewOrderBook = MW_API + edelmw_eq + @"/eq/order/book/";

        /// <summary>URL to get  tradebook data</summary>
        public const string NewTradeBook = MW_API + edelmw_eq + @"/eq/tradebook/";

        /// <summary>URL to get order details</summary>
        public const string NewOrderHistory = MW_API + edelmw_eq + @"/eq/order/details/";

        /// <summary>URL to get order history</summary>
        public const string OldOrders = MW_API + edelmw_eq + @"/eq/order/history/";

        /// <summary>URL to get Net position watchlist data from ws</summary>
        public const string MyPositionWatchlist = MW_API + edelmw_eq + @"/eq/accounts/";

        /// <summary>URL to get Holding watchlist data from ws</summary>
        public const string MyHoldingWatchlist = MW_API + edelmw_eq + @"/eq/accounts/";

        /// <summary>URL to get packet</summary>
        public const string packet = MW_API + edelmw_eq + @"/eq/order/packets/";

        /// <summary>
        /// "edelmw-spr-content" is written inline here and in the screener and swot constants, not
        /// shared through a constant. Changing that segment means editing each literal.
        /// </summary>
        public const string SAST = MW_API + @"edelmw-spr-content/trendlyne/screeners/getInsiderTradingAndSastDeals";

        public const string DEALS = MW_API + @"edelmw-spr-content/trendlyne/screeners/getBulkBlockDeals";

        /// <summary>
        /// Ends with "/", so the next path part is appended without a separator.
        /// </summary>
        public const string API_CHARGES = MW_API + edelmw_eq + @"/eq/trade/brokerage/";

        public const string ASMGSM = MW_API + edelmw_content + @"/content/quote/asmgsm/";
       

        /// <summary>URL to get old holding report</summary>
        public const string oldHoldingReport = WEBNEWREPORT_API + @"reports/consolidatedpholding?";
        /// <summary>
        /// WEBNEWREPORT_API and MW_NEWREPORT_API both end in "/", so the relative parts here start
        /// without one.
        /// </summary>
        public const string raiseTicket = WEBNEWREPORT_API + @"new-features/ticket-portal";
        /// <summary>
        /// {0} is the accountId query value; format before use.
        /// </summary>
        public const string Portfolio = MW_NEWREPORT_API + "app-report/equity/pnl?accountId={0}";
        /// <summary>
        /// Two placeholders: {0} is the path segment and {1} the accountId. Arguments must be
        /// passed to string.Format in that order.
        /// </summary>
        public const string PortfolioTransactionHistory = MW_NEWREPORT_API + "app-report/equity/pnl/{0}?accountId={1}";
        #region iTOTP
        /// <summary>
        /// All iTOTP paths hang off loginAPI, which already ends in "/", so these literals start
        /// without a slash.
        /// </summary>
        public const string GetSecretKey = MW_API + loginAPI + @"etotp/generate/secretkey";
        public const string ValidateSecretKey = MW_API + loginAPI + @"etotp/validate/secretkey";
        public const string GetConcentLoginFlow = MW_API + loginAPI + "consent/logintype";
        public const string ValidateUidPwd = MW_API + loginAPI + "account/validateuidpwd/";
        public const string SendDisableOTP = MW_API + loginAPI + "etotp/send/otp/";
        public const string ValidateDisableOTP = MW_API + loginAPI + "etotp/disable";
        /// <summary>
        /// {0} sits in the middle of the path, so the URL is unusable until formatted.
        /// </summary>
        public const string TotpLogin = MW_API + loginAPI + @"account/{0}/totplogin";
        public const string VerifySendOTP = MW_API + loginAPI + "account/validatepassword/";
        #endregion

        /// <summary>
        /// These already carry a query string with reportName. Any further parameter must be joined
        /// with "&amp;", not "?".
        /// </summary>
        public const string WEBHOLDING = WEBNEWREPORT_API + "new-features/reports?reportName=Holding";
        public const string WEBPNL = WEBNEWREPORT_API + "new-features/reports?reportName=ProfitandLoss";
        public const string WEBTAX = WEBNEWREPORT_API + "new-features/reports?reportName=Tax";

        /// <summary>
        /// WB_API ends in "/", so the relative part starts with "api/".
        /// </summary>
        public const string EquityDetailsURL = WB_API + @"api/quotes/equity/";

        /// <summary>
        /// The GAPI. qualifier inside the class is redundant; it yields the same value as the
        /// unqualified name.
        /// </summary>
        public const string NewsAPI = GAPI.WB_API + @"api/news/stock/";

        public const string Chart = GAPI.MW_API + GAPI.edelmw_content + "/content/charts/main/";
        public const string Rollover = GAPI.MW_API + GAPI.edelmw_content + "/content/future/rollover";
        public const string RolloverHghLow = GAPI.MW_API + GAPI.edelmw_content + "/content/future/rollover/highlow";
        public const string OpenInterestAnalysis = GAPI.MW_API + GAPI.edelmw_content + "/content/future/oianalysis";
        public const string Optionchainguest = GAPI.MW_API + GAPI.edelmw_content + "/content/options/optionchain";
        public const string Optionchaindetail = GAPI.MW_API + GAPI.edelmw_content + "/content/options/optionchaindetails";
        /// <summary>
        /// Needs four format arguments. Passing fewer to string.Format throws FormatException.
        /// </summary>
        public const string Optionchart = GAPI.MW_API + GAPI.edelmw_content + "/content/options/optionchain/v2/{0}/{1}/{2}/{3}";
        public const string Optioncustomchart = GAPI.MW_API + GAPI.edelmw_content + @"/content/charts/v2/main/";
        public const string CurrencySymbolData = GAPI.WB_API + "api/quotes/currencySymbolData/";
        public const string Feedback = GAPI.WB_API + "api/feedback/SubmitFeedback";
        /// <summary>
        /// WB_API + "ewreports/" produces the same prefix as WB_API_REPORT, but the two are
        /// separate literals and would diverge if only one were edited.
        /// </summary>
        public const string pftransactionhistory = GAPI.WB_API + "ewreports/api/reports/1.2/EquityTransactions/";
        public const string GetMandateListDetails = GAPI.WB_API + "api/Profile/GetMandateListDetails";
        public const string MarginFiles = GAPI.WB_API + "api/margintradingfiles/getdata";
        public const string FinanceDates = GAPI.WB_API + "ewreports/api/reports/1.2/GetDateFiltersObject";
        /// <summary>
        /// MyReportsNew uses version segment 1.3 while MyReports and its neighbours use 1.2. The
        /// callers choose the version by choosing the constant.
        /// </summary>
        public const string MyReportsNew = GAPI.WB_API + "ewreports/api/reports/1.3/";
        public const string MyReports = GAPI.WB_API + "ewreports/api/reports/1.2/";
        public const string ledgerdetailedreport = GAPI.WB_API + "ewreports/api/reports/1.2/LedgerReportDetails/";
        /// <summary>
        /// "false/null/" is literal path text sent to the server, not a C# bool or null.
        /// </summary>
        public const string ledgersnapreport = GAPI.WB_API + "ewreports/api/reports/1.2/LedgerReportSnapShot/false/null/";
        public const string TransHistory = GAPI.WB_API + "ewreports/api/reports/1.2/TransactionHistoryData/";
        public const string ProfitNLoss = GAPI.WB_API + "ewreports/api/reports/1.2/VariablePNLReportMongo/";
        public const string HoldingDates = GAPI.WB_API + "ewreports/api/reports/1.2/GetHoldingReportYears";
        /// <summary>
        /// Ends with "?", so the caller appends the query without its own "?".
        /// </summary>
        public const string PortfolioNewapi = GAPI.WB_API + "ewreports/api/reports/1.2/EquityOverallHoldings_V1?";
        /// <summary>
        /// "true/false" are literal path segments. PortfolioMF further down uses "api/reports/..."
        /// without "ewreports/", so it is a different path.
        /// </summary>
        public const string PortfolioMFNewapi = GAPI.WB_API + "ewreports/api/reports/1.2/MFPNL/summary/true/false";
        public const string Getprofile = GAPI.WB_API + @"api/Profile/GetClientProfilePicture";
        public const string NewApiprofile = GAPI.WB_API + "api/Profile/ClientDetails/EQ/All";

        public const string Getpersonaldetails = GAPI.WB_API + "api/Profile/GetPersonalDetails";
        public const string GetServicingDetails = GAPI.WB_API + "api/Profile/GetServicingDetails";
        public const string GetDepositoryDetails = GAPI.WB_API + "api/Profile/GetDepositoryDetails";
        public const string GetBankDetail = GAPI.WB_API + "api/Profile/GetBankDetails";
        public const string GetClientPlan = GAPI.WB_API + "api/Profile/GetClientPlan";
        public const string Getcurrencyquotenews = GAPI.WB_API + "api/news/currency";
        public const string Getcurrencyquote = GAPI.WB_API + "api/quotes/currency/";

        /// <summary>
        /// Same value as GetImage, AuthLogin, ChangeUserId and others ending in "accounts/". Only
        /// the part appended by the caller tells these requests apart.
        /// </summary>
        public const string Logout = MW_API + loginAPI + "accounts/";

        public const string GetMFHolding = MW_API + "edelmw-mf/mf/holding/";

        /// <summary>
        /// Ends with "?", so query parameters are appended directly.
        /// </summary>
        public const string ResearchReport = MW_API + edelmw_content + "/content/research/active?";
        public const string ResearchReportGetReportID = MW_API + edelmw_content + "/content/research/active/detail/";
        public const string ResearchReportGetPDF = MW_API + edelmw_content + "/content/research/article/";

        public const string VolandPerf = MW_API + edelmw_content + "/content/quote/pricevolume/EQUITY/";
        public const string FeedbackCat = WB_API + @"api/feedback/GetCategories";

        public const string PremiumDiscount = MW_API + edelmw_content + "/content/future/premiumdiscount";
        public const string FutureUITrend = MW_API + edelmw_content + "/content/future/oitrend";

        public const string OptionPCR = MW_API + edelmw_content + "/content/options/pcr/";
        public const string OptionPain = MW_API + edelmw_content + "/content/options/optionpain/";
        public const string MostActiveOption = MW_API + edelmw_content + "/content/options/mostactive/";
        public const string MostActiveFuture = MW_API + edelmw_content + "/content/future/mostactive/";
        /// <summary>
        /// Only a prefix under "/content/future/". It differs from TopGainersLosers, which takes
        /// three placeholders.
        /// </summary>
        public const string TopGainerLoser = MW_API + edelmw_content + "/content/future/";
        public const string OIGainerList = MW_API + edelmw_content + "/content/options/oigainers/";
        public const string Buyersellrsonly = MW_API + edelmw_content + "/content/market/buyersandsellers";
        public const string alltimehighlow = MW_API + edelmw_content + "/content/market/alltime/";
        public const string TopDelivery = MW_API + edelmw_content + "/content/market/deliverymarkup/";

        /// <summary>
        /// Both event endpoints end with "?" and expect a query string appended by the caller.
        /// </summary>
        public const string CorporateEvents = MW_API + edelmw_content + @"/content/events/corpactions?";
        public const string ResultsCalendar = MW_API + edelmw_content + @"/content/events/results?";
        public const string SeasonalityAnalysis = MW_API + edelmw_content + @"/content/quote/seasonalityanalysis/";
        public const string HistoricalVolatility = MW_API + edelmw_content + @"/content/options/hv/";
        public const string Technicalanalysis = MW_API + edelmw_content + @"/content/quote/technicals/EQUITY/";
        /// <summary>
        /// These point to static files under MW_API rather than service endpoints. The file names
        /// are part of the URL and must match the hosted files exactly.
        /// </summary>
        public const string faqURL = MW_API + "app/FAQ/FAQ_for_TX3_(Version_1.0.0).pdf";
        public const string userguide = MW_API + "app/FAQ/Guide_to_TX3_(Version_1.0.0).pdf";
        public const string RegisterStatus = MW_API + edelmw_content + "/content/registration/status";
        public const string Tips = MW_API + @"app/FAQ/autotut.txt";
        /// <summary>
        /// No scheme or host, unlike its neighbours, so it only resolves against a base address
        /// supplied where it is used.
        /// </summary>
        public const string MandUpdate = @"app/MinVersion.txt";
        public const string PivotLines = MW_API + edelmw_content + "/content/quote/technicals/";
        public const string ShowAllMyHoldings = GAPI.WB_API + "ewreports/api/reports/1.2//ConsolidatedDpHoldings";
        public const string WhatsNew = MW_API + @"app/FAQ/whatsnew.txt";

        /// <summary>
        /// allNews ends with "/" for an appended segment, results has no trailing slash, and
        /// generalblock is a bare prefix.
        /// </summary>
        public const string allnewssymbol = MW_API + edelmw_content + @"/content/liveNews/allNews/";
        public const string results = MW_API + edelmw_content + @"/content/liveNews/results";
        public const string generalblock = MW_API + edelmw_content + @"/content/liveNews/";

        public const string BestStockOfMonth = MW_API + edelmw_content + @"/content/quote/mnsaanalysis/";

        public const string Latestcorpactions = MW_API + edelmw_content + @"/content/events/latestcorpactions/";
        public const string Historicalcorpactions = MW_API + edelmw_content + @"/content/events/histcorpactions/";

        /// <summary>
        /// Direct zip download from the API host rather than a service call.
        /// </summary>
        public const string DownloadContract = MW_API + @"app/contracts/contract_tx3.zip";

        public const string Watchlisticon = MW_API + edelmw_content + @"/content/events/all";

        public const string PortfolioMF = WB_API + "api/reports/1.2/MFPNL/summary";

        public const string DownloadChartData = MW_API + @"app/charts/tx3_chart_dump.zip";

        public const string Intrachart = MW_API + edelmw_content + @"/content/charts/intraday";

        /// <summary>
        /// Same "tx3data/" path as Notification, but over https instead of wss.
        /// </summary>
        public const string tx3logger = MW_API + @"tx3data/";

        /// <summary>
        /// NewWatchlistSaveAPI and NewAPI_CreateWatchlist hold identical strings yet are separate
        /// constants. Editing one does not change the other.
        /// </summary>
        public const string NewWatchlistSaveAPI = MW_API + edelmw_content + @"/content/accounts/groups/";

        public const string NewAPI_CreateWatchlist = MW_API + edelmw_content + @"/content/accounts/groups/";
        /// <summary>
        /// Both end with "accId=", so the account id is appended directly as the query value with
        /// no separator.
        /// </summary>
        public const string NewGETWatchlistAPIData = MW_API + edelmw_content + @"/content/accounts/groups/symbols?accId=";
        public const string NewGETALLWatchlist = MW_API + edelmw_content + @"/content/accounts/groups?accId=";
        /// <summary>
        /// Unlike the two group constants above, this has no trailing slash.
        /// </summary>
        public const string New_DeleteWatchlist = MW_API + edelmw_content + "/content/accounts/groups";
        public const string swot = MW_API + @"edelmw-spr-content/news/trendlyne/swot";

        public const string screenerdelete = MW_API + @"edelmw-spr-content/trendlyne/screeners/delFavorites";
        public const string screeneraddfvrt = MW_API + @"edelmw-spr-content/trendlyne/screeners/addFavorites";
        public const string screenergetdata = MW_API + @"edelmw-spr-content/trendlyne/screeners/getScreenerData?";
        public const string getscreener = MW_API + @"edelmw-spr-content/trendlyne/screeners/getScreeners";
        public const string getscreenerfvrt = MW_API + @"edelmw-spr-content/trendlyne/screeners/getFavorites";
        public const string getscreenercategory = MW_API + @"edelmw-spr-content/trendlyne/screeners/catSubCatData";

        /// <summary>
        /// In all three, {0} fills the segment after "accounts/" and must be formatted in.
        /// </summary>
        public const string ForgotPassword_sendotp = MW_API + loginAPI + @"accounts/{0}/forgotpassword/generateotp";
        public const string ForgotPassword_otpverify = MW_API + loginAPI + @"accounts/{0}/forgotpassword/validateotp";
        public const string ForgotPassword_setnewpassword = MW_API + loginAPI + @"accounts/{0}/setpassword";


        /// <summary>
        /// Kept as text, so it must be parsed before use as a numeric interval.
        /// </summary>
        public const string streamerinterval = @"180000";

        public const string GAId = @"YOUR_ANALYTICS_ID";

        /// <summary>
        /// Ends with "?", so the query is appended directly.
        /// </summary>
        public const string edisurl = @"https://www.broker.example/edis-process?";

        /// <summary>
        /// Proxy host and port are text; the port must be parsed to a number before building a
        /// proxy address.
        /// </summary>
        public const string WebProxy = "proxy.broker.example";
        public const string WebProxyPort = "8080";

        /// <summary>
        /// 100000000000 exceeds int's maximum of 2,147,483,647. int.Parse on it throws
        /// OverflowException, so it must be parsed as long.
        /// </summary>
        public const string SessionTimeOut = "100000000000";

        public const string JwtKey = "YOUR_JWT_KEY";

        /// <summary>
        /// Same value as WEBNEWREPORT_API but a separate literal, so the two do not change
        /// together.
        /// </summary>
        public const string ipo = "https://www.broker.example/";

        /// <summary>
        /// Spaces are percent-encoded as %20. Writing plain spaces here would change the request
        /// URL.
        /// </summary>
        public const string botnc = "https://www.broker.example/ewwebimages/webfiles/disclaimer/Bracket%20order%20-%20Terms%20and%20Conditions.pdf";
        /// <summary>
        /// 21600000 fits in int, unlike SessionTimeOut, but is still text and needs parsing.
        /// </summary>
        public const string ApplicationLocktime = @"21600000";

        #region LoginHelp
        /// <summary>
        /// In both, {0} is the final path segment, filled by string.Format.
        /// </summary>
        public const string loginHelpSendOTP = MW_API + loginAPI + @"loginhelp/otp/v1/{0}";
        public const string loginHelpGenerateNewPwd = MW_API + loginAPI + @"loginhelp/setpassword/v1/{0}";
        #endregion

    }
}
