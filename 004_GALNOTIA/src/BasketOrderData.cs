/*
 * Holds one basket order line as public string fields with short names, filled once by the
 * constructor.
 */
using GeneralGridWPF;

namespace GALNOTIA
{
    public class BasketOrderData
    {
        public string action;
        public string dscQty;
        public string dur;
        public string exc;
        public string price;
        public string ordTyp;
        public string prdCode;
        public string gtdDt;
        public string qty;
        public string trdSym;
        public string trgPrc;
        /// <summary>
        /// Parameters map to fields by role rather than by position: _limitprice goes to price,
        /// _tSym to trdSym, and the last parameter, _gtdDt, to gtdDt. Values are stored as given,
        /// without checks.
        /// </summary>
        public BasketOrderData(string _action, string _DisclosedQty, string _Duration, string _exchange, string _limitprice, string _OrderType, string _ProductCode, string _Quantity, string _tSym, string _TriggerPrice, string _gtdDt)
        {
            action = _action;
            dscQty = _DisclosedQty;
            dur = _Duration;
            exc = _exchange;
            price = _limitprice;
            ordTyp = _OrderType;
            prdCode = _ProductCode;
            qty = _Quantity;
            trdSym = _tSym;
            trgPrc = _TriggerPrice;
            gtdDt = _gtdDt;
        }
    }
}
