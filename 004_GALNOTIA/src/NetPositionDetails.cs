/*
 * Shows the entries of an InteropPos in a read-only grid, one row per item in its pstns list. The
 * constructor builds the layout, stores the position and fills the grid at once. Calling loadData
 * later with a new InteropPos refreshes the grid from it, while calling it with no argument
 * reloads from the stored position. Pressing Esc in the grid can close the docking panel that
 * hosts the control.
 */
using System;

using System.Windows.Forms;


namespace GALNOTIA
{
    public partial class NetPositionDetails : UserControl
    {
        #region variables

        private InteropPos position;

        #endregion variables

        #region Constructor method
        public NetPositionDetails(InteropPos pos)
        {
            InitializeComponent();
            DGVNetPosition.UpdateStyle(false, false, false);
            
            // loadData with no argument reads this field, so it must be set first; a null pos
            // fails when the loop reads position.pstns.
            position = pos;

            loadData();
        }

        #endregion Constructor method

        #region Non-UI methods
        /// <summary>
        /// A null pos keeps the stored position, so a plain call just redraws the current data.
        /// </summary>
        public void loadData(InteropPos pos = null)
        {
            if (pos != null)
                position = pos;

            // Clearing first makes each reload replace the rows rather than append to them.
            DGVNetPosition.Rows.Clear();
            foreach (Interop_Pstn pstn in position.pstns)
            {
                DGVNetPosition.Rows.Add(pstn.sym);
                // SetValues fills cells by position, so these 23 values must keep the designer's
                // column order; the first cell takes the user name from frmMain.GInstance, mtm
                // fills both Total PNL and Mark to Market, and the last column, MoreDetails, is
                // left unset. Series / Expiry shows dpExpDt, or asTyp when dpExpDt is null or
                // empty.
                DGVNetPosition.Rows[pstn.sym].SetValues(frmMain.GInstance.UserName,
                                                        pstn.exc,
                                                        pstn.prdCode,
                                                        pstn.asTyp,
                                                        pstn.trdSym,
                                                        pstn.opTyp,
                                                        pstn.stkPrc,
                                                        pstn.dpExpDt,
                                                        pstn.byQty,
                                                        pstn.avgByPrc,
                                                        pstn.slQty,
                                                        pstn.avgSlPrc,
                                                        pstn.ntQty,
                                                        "", //ltt  
                                                        pstn.ltp,
                                                        pstn.mtm,
                                                        pstn.mtm, // total pnl
                                                        pstn.prc,
                                                        pstn.urlzPL,
                                                        pstn.rlzPL,
                                                        pstn.byAmt,
                                                        pstn.slAmt,
                                                        string.IsNullOrEmpty(pstn.dpExpDt) == true ? pstn.asTyp : pstn.dpExpDt);

            }
        }
        #endregion Non-UI methods

        #region UI methods
        private void DGVNetPosition_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this == null)
                    return;

                if (this.Parent == null)
                    return;

                if (this.Parent.Parent == null)
                    return;

                // Esc closes the panel only when the control has a parent and grandparent and the
                // "Net Position" entry in POPUPLIST_Settings converts to true; any exception,
                // including a failed cast of Parent, is swallowed.
                if (e.KeyChar == 27 && Convert.ToBoolean(Utils.POPUPLIST_Settings["Net Position"])) //27 == esc
                {
                    ((M4DockingPanel)this.Parent).Close();
                    FocusEnabler.Enabler();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion UI methods
        
       
     
    }
}
