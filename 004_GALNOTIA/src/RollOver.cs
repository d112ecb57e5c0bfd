/*
 * Shows futures roll-over figures in one grid, requested when the control is built and again on
 * each refresh. Request attaches the grid update to a new Rolloverresponse before asking for data.
 * The reply is passed to ReportPanels.OnUi with this control, and UpdateGrid rebuilds every row
 * from the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Futures roll-overs (Rolloverresponse): per symbol the share of positions rolled to the next
    /// expiry and the cost of rolling, highest roll-over first.
    /// </summary>
    public partial class RollOver : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(RollOver));

        public RollOver()
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("roll_over", "roll_over", "popup");
                gridrolloverslr.UpdateStyle(false, false, false);
                // This runs only if the lines above succeed. Any failure is logged and leaves the
                // grid empty, but the control is still created.
                Request();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void Request()
        {
            Rolloverresponse rolloverresponse = new Rolloverresponse();
            // Each call makes a new response object, so every refresh carries its own single
            // subscription.
            rolloverresponse.rollover += (data) => ReportPanels.OnUi(this, () => UpdateGrid(data));
            rolloverresponse.requestRollover("Roll Overs", null, null);
        }

        internal void UpdateGrid(IList<Rollover> data)
        {
            gridrolloverslr.Rows.Clear();
            // Rows are rebuilt in full, highest rolloverper first: with 80.10 and 72.50, the 80.10
            // row leads. Values show two decimals, so 3.456 appears as 3.46.
            foreach (Rollover r in data.OrderByDescending(r => r.rolloverper))
            {
                gridrolloverslr.Rows.Add(r.Symbol, r.LTP.ToString("0.00"), r.Changep.ToString("0.00"), r.rolloverper.ToString("0.00"), r.rollovercost.ToString("0.00"), r.RollCostper.ToString("0.00"));
            }
        }

        private void nButtonRefresh_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("roll_over", "market_stats", "roll_over", "refresh", "roll_over");
            Request();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape with no modifier is consumed only when CloseDockPanel reports the panel
            // closed. Otherwise the key goes on to normal handling.
            if ((ModifierKeys == Keys.None) && (keyData == Keys.Escape) && ReportPanels.CloseDockPanel(this))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void gridrolloverslr_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }
    }
}
