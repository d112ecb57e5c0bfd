/*
 * A user control that shows one subscription's rate-based consumption in a read-only grid, one row
 * per record. The constructor loads the data at once through GetSPCData, and PopulateData can be
 * called again to reload it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class SubscriptionPlanConsumption : UserControl
    {
        GetSPCData getSPCdata;
        public string refID;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The control closes only when its Name matches the main form's active document; base
            // handling runs either way.
            if (keyData == Keys.Escape && frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
            {
                frmMain.GInstance.CloseActiveDocument();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        public SubscriptionPlanConsumption(string refID)
        {
            InitializeComponent();
            m4DataGridPlans.UpdateStyle(false, false, false);

            // ToggleGridLines flips the current state, so the context menu's later calls alternate
            // it.
            m4DataGridPlans.ToggleGridLines();
            getSPCdata = new GetSPCData();
            this.refID = refID;
            PopulateData();
        }

        internal void PopulateData()
        {
            try
            {
                // If the fetch fails, the grid keeps its old rows; a failure while adding rows
                // leaves it partly filled. Either way the error is swallowed.
                List<SPLConsuption> lstSPCdata = getSPCdata.getRateBasedSubscriptionConsum(refID);
                m4DataGridPlans.Rows.Clear();
                foreach (SPLConsuption spp in lstSPCdata)
                    m4DataGridPlans.Rows.Add(new object[] { spp.Date, spp.VolDel, spp.VolId, spp.VolFut, spp.VolOpt, spp.VolCDS, spp.VolCDSOPT, spp.TotVol, spp.Balance });
                // Zero-based indexes 4 and 7 are the Volume Options and Total Volume columns.
                m4DataGridPlans.BestFitColumn(4);
                m4DataGridPlans.BestFitColumn(7);
            }
            catch (Exception)
            {
            }
        }

        private void m4DataGridPlans_SymOperation(object sender, SymOperationStateArgs e)
        {
            // The command is matched by its display text, so this string must stay equal to the
            // designer text of nCommand1.
            if (e.symOperation.Properties.Text == "Show / Hide Gridlines")
            {
                (sender as NM4DataGridView).ToggleGridLines();
            }
        }
    }
}
