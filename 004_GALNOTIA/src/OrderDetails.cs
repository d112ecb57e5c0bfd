using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// The legs of a bracket order (entry fill, stop loss, target) as the order book holds them;
    /// nothing is fetched.
    /// </summary>
    public partial class OrderDetails : UserControl
    {
        public OrderDetails(List<BrkOrd> brkOrd, string orderNumber)
        {
            InitializeComponent();
            frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
            frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
            lblOrder.Text = "Bracket Order " + orderNumber;
            if (brkOrd == null)
            {
                return;
            }
            foreach (BrkOrd legs in brkOrd)
            {
                AddLeg("Entry", legs.flLg);
                AddLeg("Stop Loss", legs.slLg);
                AddLeg("Target", legs.tgtLg);
            }
        }

        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }

        /// <summary>
        /// A leg the broker leaves out is skipped.
        /// </summary>
        private void AddLeg(string name, TgtLg leg)
        {
            if (leg != null)
            {
                dgvLegs.Rows.Add(name, leg.ordID, leg.trdSym, leg.trsTyp, leg.ntQty, leg.prc, leg.trgPrc, leg.avgPrc, leg.sts, leg.rjRsn);
            }
        }
    }
}
