/*
 * Fills a two-column Field/Value grid, one row per statistic, from a single fnoLatest entry of the
 * quote data.
 */
using System;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Derivatives statistics of the future picked in the quote page's expiry combo.
    /// </summary>
    public partial class DerivativesStats : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(DerivativesStats));

        /// <summary>
        /// index is the expiry combo's SelectedIndex into rd.fnoLatest; -1 (no futures) shows
        /// nothing.
        /// </summary>
        public DerivativesStats(RootObject rd, int index)
        {
            try
            {
                InitializeComponent();
                gridder.UpdateStyle(false, false, false);
                // A null list or any index outside 0..Count-1 leaves the grid empty. Only -1 is
                // expected from the combo.
                if (rd.fnoLatest == null || index < 0 || index >= rd.fnoLatest.Count)
                {
                    return;
                }
                FnoLatest f = rd.fnoLatest[index];
                // Each row is a label plus the entry's value, in the order of the designer's Field
                // and Value columns.
                gridder.Rows.Add("Expiry", f.ExpiryDate);
                gridder.Rows.Add("Open Interest", f.OI);
                gridder.Rows.Add("Change in OI", f.ChangeInOI);
                gridder.Rows.Add("Put Call Ratio", f.PCR);
                gridder.Rows.Add("Rollover", f.Rollover);
                gridder.Rows.Add("Option Pain", f.OptionPainLevel);
                gridder.Rows.Add("Premium / Discount", f.PremiumOrDiscount);
                gridder.Rows.Add("Implied Volatility", f.IVs);
                gridder.Rows.Add("Market Lot", f.MarketLot);
                gridder.Rows.Add("Margin per Lot", f.MarginPerLot);
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the grid may show no rows or only some of them.
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void gridder_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }
    }
}
