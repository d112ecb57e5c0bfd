using System;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA.ExternalTOTP
{
    /// <summary>
    /// Help dialog of the ETOTP login: where the six-digit code of an authenticator app is found.
    /// Closes on its button or Escape.
    /// </summary>
    public partial class frmETOTPToolTip : NForm
    {
        public frmETOTPToolTip()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmETOTPToolTip_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                this.Close();
            }
        }
    }
}
