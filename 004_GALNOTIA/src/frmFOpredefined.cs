using System;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Asks how the F&amp;O stocks watchlist is built: from the spot symbols or from the stock
    /// futures of one expiry (cbexp). dialogresult is OK only after OK.
    /// </summary>
    public partial class frmFOpredefined : Nevron.UI.WinForm.Controls.NForm
    {
        public DialogResult dialogresult = DialogResult.Cancel;

        public frmFOpredefined()
        {
            InitializeComponent();
            cbexp.SelectedIndex = 0;
        }

        private void rdinsertfuture_CheckedChanged(object sender, EventArgs e)
        {
            cbexp.Enabled = rdinsertfuture.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            dialogresult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            dialogresult = DialogResult.Cancel;
            this.Close();
        }
    }
}
