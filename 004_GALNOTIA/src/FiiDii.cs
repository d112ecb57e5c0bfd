/*
 * The category combo and the period combo share one handler. Each change reads both combos,
 * fetches the matching series on a worker task and hands the reply to ReportPanels.OnUi, which
 * runs UpdateGrid to rebuild the rows. The constructor sets the period before the type. The first
 * change event therefore returns early because no type is selected yet, and the second sends the
 * single initial request.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Net FII or DII investment by day, month or year (FiiDiiService), newest first as sent.
    /// </summary>
    public partial class FiiDii : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(FiiDii));
        private FiiDiiService fiiDiiService = new FiiDiiService();

        public FiiDii()
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("fii_dii", "fii_dii", "popup");
                dgvFiiDii.UpdateStyle(false, false, false);
                nComboPeriod.SelectedIndex = 0;
                // Raises nCombo_SelectedIndexChanged, which sends the first request.
                nComboType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void nCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (nComboType.SelectedIndex < 0 || nComboPeriod.SelectedIndex < 0)
            {
                return;
            }
            // Both texts are copied on the UI thread, before the task starts, so the worker never
            // reads the combos.
            string type = nComboType.Text;
            string period = nComboPeriod.Text;
            frmMain.GInstance.GaEventTrack("fii_dii", "market_stats", "fii_dii", type + "|" + period, "fii_dii");
            // The request runs off the UI thread. If selections change quickly, several tasks can
            // be in flight, and whichever finishes last fills the grid.
            Task.Run(() =>
            {
                // Any period other than "Daily" or "Monthly" takes the yearly call.
                FiiDiiData data = period == "Daily" ? fiiDiiService.getFiiDiiDaily(type)
                    : period == "Monthly" ? fiiDiiService.getFiiDiiMonthly(type) : fiiDiiService.getFiiDiiYearly(type);
                ReportPanels.OnUi(this, () => UpdateGrid(data));
            });
        }

        /// <summary>
        /// timeTick and price are parallel lists; a null reply leaves the grid empty.
        /// </summary>
        internal void UpdateGrid(FiiDiiData data)
        {
            dgvFiiDii.Rows.Clear();
            if (data == null || data.timeTick == null || data.price == null)
            {
                return;
            }
            // Min guards against lists of unequal length: 5 ticks and 4 prices give 4 rows.
            for (int i = 0; i < Math.Min(data.timeTick.Count, data.price.Count); i++)
            {
                // Prices show two decimals, for example 1234.5 becomes "1234.50".
                dgvFiiDii.Rows.Add(data.timeTick[i], data.price[i].ToString("0.00"));
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only a bare Escape is handled, and it is consumed only when CloseDockPanel reports
            // true.
            if ((ModifierKeys == Keys.None) && (keyData == Keys.Escape) && ReportPanels.CloseDockPanel(this))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dgvFiiDii_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }
    }
}
