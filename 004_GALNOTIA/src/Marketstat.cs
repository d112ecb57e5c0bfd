/*
 * Builds a fixed Field/NSE/BSE/Future table once, in the constructor, from a RootObject. The NSE
 * and BSE columns come from the first companyMarketPrice entry for each exchange. The Future
 * column comes from the fnoLatest entry at the given index. A missing list, exchange entry or
 * future leaves that column's cells empty instead of failing.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Market data tab of the quote page: the day's prices and volumes on NSE and BSE beside the
    /// future picked in the expiry combo.
    /// </summary>
    public partial class Marketstat : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(Marketstat));

        /// <summary>
        /// index is the expiry combo's SelectedIndex into rd.fnoLatest; -1 leaves the future
        /// column empty.
        /// </summary>
        public Marketstat(RootObject rd, int index)
        {
            try
            {
                InitializeComponent();
                gridmarket.UpdateStyle(false, false, false);
                // If several entries share an exchange, only the first is used. A null list gives
                // a null price for both exchanges.
                CompanyMarketPrice nse = rd.companyMarketPrice == null ? null : rd.companyMarketPrice.FirstOrDefault(p => p.Exchange == "NSE");
                CompanyMarketPrice bse = rd.companyMarketPrice == null ? null : rd.companyMarketPrice.FirstOrDefault(p => p.Exchange == "BSE");
                // With two futures, index 2 or -1 fails the bounds check and gives null, so the
                // Future column stays blank.
                FnoLatest fut = rd.fnoLatest != null && index >= 0 && index < rd.fnoLatest.Count ? rd.fnoLatest[index] : null;
                // The null-conditional reads turn any missing source into an empty cell rather
                // than an exception.
                AddRow("LTP", nse?.LTP, bse?.LTP, fut?.LTP);
                AddRow("Open", nse?.OpenDay, bse?.OpenDay, fut?.OpenDay);
                AddRow("High", nse?.HighDay, bse?.HighDay, fut?.HighDay);
                AddRow("Low", nse?.LowDay, bse?.LowDay, fut?.LowDay);
                // The future's CloseDay fills the Prev Close row, while the stock columns use
                // ClosePreviousDay.
                AddRow("Prev Close", nse?.ClosePreviousDay, bse?.ClosePreviousDay, fut?.CloseDay);
                AddRow("Change (%)", nse?.ChangeInLTPPercentage, bse?.ChangeInLTPPercentage, fut?.ChangeInLTPPer);
                AddRow("Volume", nse?.Volume, bse?.Volume, fut?.Volume);
                AddRow("Value", nse?.Value, bse?.Value, fut?.Value);
                // From here on, the future has no matching value, so null leaves its cell blank.
                AddRow("52 Week High", nse?.E52WHigh, bse?.E52WHigh, null);
                AddRow("52 Week Low", nse?.E52WLow, bse?.E52WLow, null);
                AddRow("Upper Circuit", nse?.UCircuit, bse?.UCircuit, null);
                AddRow("Lower Circuit", nse?.LCircuit, bse?.LCircuit, null);
                AddRow("Delivery (%)", nse?.DelPerc, bse?.DelPerc, null);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void AddRow(string field, object nse, object bse, object future)
        {
            // Values must be passed in the grid's column order: Field, NSE, BSE, Future.
            gridmarket.Rows.Add(field, nse, bse, future);
        }

        private void gridmarket_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }
    }
}
