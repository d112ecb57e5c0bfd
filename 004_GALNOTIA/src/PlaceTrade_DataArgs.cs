/*
 * Event payload that bundles a trade request with its order placement type and market order type;
 * the constructor sets all three, and they are read-only outside the class.
 */
using System;

namespace GALNOTIA
{
    public class PlaceTrade_DataArgs : EventArgs
    {
        public TradeRequestData _tradeRequestData { get; private set; }
        public OrderPlacementType _OPT { get; private set; }
        public GetStaticData.MarketOrderType _MOT { get; private set; }

        public PlaceTrade_DataArgs(TradeRequestData tradeRequestData, OrderPlacementType OPT, GetStaticData.MarketOrderType MOT)
        {
            this._tradeRequestData = tradeRequestData;
            this._OPT = OPT;
            this._MOT = MOT;
        }
    }
}
