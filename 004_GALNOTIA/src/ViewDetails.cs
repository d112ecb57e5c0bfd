/*
 * Shows one holding record as a single read-only grid row, with normal and MTF figures in separate
 * columns. The constructor only stores the record, the Load event writes it into the grid, and
 * Escape closes the docking panel that hosts the control.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class ViewDetails : UserControl
    {
        RmsHdgEQTradebleholding data = null;
        public ViewDetails(RmsHdgEQTradebleholding data)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which is what creates grideqty.
            grideqty.UpdateStyle(false, false, false);
            this.data = data;
        }

        /// <summary>
        /// Adds one row and then writes through Rows[0], so the grid must be empty beforehand; a
        /// second call would add a row but overwrite the first.
        /// </summary>
        private void pupulatedata(RmsHdgEQTradebleholding data)
        {
            grideqty.Rows.Add(data.trdSym);
            // Rows.Add put trdSym into the first column, symbol, and this replaces it with dpName.
            grideqty.Rows[0].Cells["symbol"].Value = data.dpName;
            // A null sub-record fills its five columns with "_" rather than leaving them blank.
            if (data.cncRmsHdg != null)
            {
                grideqty.Rows[0].Cells["NrmlQty"].Value = data.cncRmsHdg.qty;
                grideqty.Rows[0].Cells["nrmqtyt1"].Value = data.cncRmsHdg.t1HQty;
                grideqty.Rows[0].Cells["nrmlusedqty"].Value = data.cncRmsHdg.usdQty;
                grideqty.Rows[0].Cells["nrmlholdingval"].Value = data.cncRmsHdg.hdgVl;
                grideqty.Rows[0].Cells["totalnrmqty"].Value = data.cncRmsHdg.totQty;
            }
            else
            {
                grideqty.Rows[0].Cells["NrmlQty"].Value = "_";
                grideqty.Rows[0].Cells["nrmqtyt1"].Value = "_";
                grideqty.Rows[0].Cells["nrmlusedqty"].Value = "_";
                grideqty.Rows[0].Cells["nrmlholdingval"].Value = "_";
                grideqty.Rows[0].Cells["totalnrmqty"].Value = "_";
            }

            if (data.mtfRmsHdg != null)
            {
                grideqty.Rows[0].Cells["mtfqty"].Value = data.mtfRmsHdg.qty;
                grideqty.Rows[0].Cells["mtfholdt1"].Value = data.mtfRmsHdg.t1HQty;
                grideqty.Rows[0].Cells["mtfusedqty"].Value = data.mtfRmsHdg.usdQty;
                grideqty.Rows[0].Cells["mtfholdval"].Value = data.mtfRmsHdg.hdgVl;
                grideqty.Rows[0].Cells["totalmtfqty"].Value = data.mtfRmsHdg.totQty;
            }
            else
            {
                grideqty.Rows[0].Cells["mtfqty"].Value = "_";
                grideqty.Rows[0].Cells["mtfholdt1"].Value = "_";
                grideqty.Rows[0].Cells["mtfusedqty"].Value = "_";
                grideqty.Rows[0].Cells["mtfholdval"].Value = "_";
                grideqty.Rows[0].Cells["totalmtfqty"].Value = "_"; 
            }
            
            // These two come from the top-level record whichever sub-records exist.
            grideqty.Rows[0].Cells["totalQty"].Value = data.totalQty;
            grideqty.Rows[0].Cells["ltp"].Value = data.ltp;
        }

        private void ViewDetails_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer hooks this to both the control and the grid, so Escape works whichever
            // has focus; Parent must be an M4DockingPanel or the cast throws.
            if (e.KeyData == Keys.Escape)
            {
                ((Nevron.UI.WinForm.Docking.NCaptionPanel)((M4DockingPanel)Parent)).Close();
                FocusEnabler.Enabler();

            }
        }

        private void ViewDetails_Load(object sender, EventArgs e)
        {
            pupulatedata(data);
        }
    }
}
