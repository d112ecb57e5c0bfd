using System;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Performance tab of the quote page: returns and price extremes per exchange.
    /// </summary>
    public partial class Performance : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(Performance));

        public Performance(RootObject rd)
        {
            try
            {
                InitializeComponent();
                gridperf.UpdateStyle(false, false, false);
                gridperf.ToggleGridLines();
                foreach (CompanyMarketPrice p in rd.companyMarketPrice)
                {
                    gridperf.Rows.Add(p.Exchange, p.W1Return, p.M1Return, p.Y1Return, p.E52WHigh, p.E52WLow, p.AllTmHigh, p.AllTmLow);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void gridperf_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }
    }
}
