using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Base of the feed data manager (DDFDataManager): a control that hands the bars it receives to
    /// the subscribers that registered with it.
    /// </summary>
    public class DataManager : UserControl
    {
        #region Nested types
        /// <summary>
        /// One OHLC bar of a chart.
        /// </summary>
        public class BarData
        {
            public DateTime TradeDate;
            public double OpenPrice;
            public double HighPrice;
            public double LowPrice;
            public double ClosePrice;
            public double Volume;

            public BarData(DateTime tradeDate, double openPrice, double highPrice, double lowPrice, double closePrice, double volume)
            {
                TradeDate = tradeDate;
                OpenPrice = openPrice;
                HighPrice = highPrice;
                LowPrice = lowPrice;
                ClosePrice = closePrice;
                Volume = volume;
            }
        }

        /// <summary>
        /// What a chart request asks for: symbol, periodicity, bar size and number of bars.
        /// </summary>
        public class ChartSelection
        {
            public string Symbol;
            public GetStaticData.ChartInterval Periodicity;
            public int Interval;
            public int Bars;
        }
        #endregion

        /// <summary>
        /// Charts and other views that want the live bars.
        /// </summary>
        public readonly List<IDataSubscriber> Subscribers = new List<IDataSubscriber>();

        /// <summary>
        /// Passes a live bar to every subscriber as a price update of its symbol.
        /// </summary>
        protected void RealTimeBarUpdate(string symbol, BarData bar)
        {
            foreach (IDataSubscriber subscriber in Subscribers.ToArray())
            {
                subscriber.PriceUpdate(symbol, bar.TradeDate, bar.ClosePrice, (long)bar.Volume);
            }
        }

        /// <summary>
        /// Tells every subscriber the feed's latest time stamp.
        /// </summary>
        protected void NewTimeStamp(DateTime timeStamp)
        {
            foreach (IDataSubscriber subscriber in Subscribers.ToArray())
            {
                subscriber.NewTimeStamp(timeStamp);
            }
        }
    }
}
