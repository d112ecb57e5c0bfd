using System;

namespace GALNOTIA
{
    /// <summary>
    /// Shown by GetStaticData.GetResponse on error ETRD00038: the server refused the request
    /// because the account is blocked. The message is shown until the user closes it.
    /// </summary>
    public partial class frmblockpopup : Nevron.UI.WinForm.Controls.NForm
    {
        public frmblockpopup(string message)
        {
            InitializeComponent();
            lblMessage.Text = message;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
