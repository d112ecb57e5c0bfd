using System;

using System.Windows.Forms;

using Microsoft.Win32;



namespace GALNOTIA {
    public interface IDataSubscriber {

        IntPtr GetHandle();

        // Called when a price is updated
        void BarUpdate(string Symbol, GetStaticData.ChartInterval BarType, int BarSize, DataManager.BarData Bar, bool IsNewBar);
        /// <summary>
        /// Volume is Int64, so values above int's 2,147,483,647 limit still fit.
        /// </summary>
        void PriceUpdate(string Symbol, DateTime TradeDate, double LastPrice, Int64 Volume);

        // May have been newer data for another chart than the current
        void NewTimeStamp(DateTime TimeStamp);
    }
}
