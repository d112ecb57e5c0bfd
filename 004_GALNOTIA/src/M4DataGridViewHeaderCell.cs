/*
 * Column header cell that keeps its grid as an NM4DataGridView reference, disposes that grid when
 * it is disposed itself, and leaves mouse-down to the base cell.
 */
using System.Windows;
using System.Windows.Forms;
using System.Security.Permissions;
using Microsoft.Win32;

namespace GALNOTIA
{
    public class M4DataGridViewHeaderCell : DataGridViewColumnHeaderCell
    {
        #region dispose
        public NM4DataGridView dgv;
        protected override void Dispose(bool disposing)
        {
            if (dgv != null)
                dgv.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        public M4DataGridViewHeaderCell()
            : base()
        {
            // The as cast leaves dgv null when the grid is unset or of another type.
            dgv = this.DataGridView as NM4DataGridView;
        }

        #region Event Overrides
        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseDown(e);
        }
        #endregion


    }
}
