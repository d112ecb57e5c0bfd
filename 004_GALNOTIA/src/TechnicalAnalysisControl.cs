/*
 * Fills a read-only grid with one row per companyMarketPrice entry, in list order. The columns are
 * exchange, the 30/50/100/200-day moving averages, and S1, S2, R1, R2.
 */
using System;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Technical analysis tab of the quote page: moving averages and pivot levels per exchange.
    /// </summary>
    public partial class TechnicalAnalysisControl : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(TechnicalAnalysisControl));

        public TechnicalAnalysisControl(RootObject rd)
        {
            // Any failure while building the control or adding rows is logged, and the control
            // keeps whatever rows were already added.
            try
            {
                InitializeComponent();
                gridtech.UpdateStyle(false, false, false);
                gridtech.ToggleGridLines();
                foreach (CompanyMarketPrice p in rd.companyMarketPrice)
                {
                    gridtech.Rows.Add(p.Exchange, p.MA_30D, p.MA_50D, p.MA_100D, p.MA_200D, p.S1, p.S2, p.R1, p.R2);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void gridtech_SymOperation(object sender, SymOperationStateArgs e)
        {
            // Context-menu commands from the grid are handled by ReportPanels.GridCommand.
            ReportPanels.GridCommand(sender, e);
        }
    }
}
