using System;

namespace GALNOTIA
{
    /// <summary>
    /// Shown by GetStaticData.GetResponse on error ETRD00037: the server ended the session. After
    /// Proceed the caller logs the user off.
    /// </summary>
    public partial class frmProceedpopup : Nevron.UI.WinForm.Controls.NForm
    {
        public frmProceedpopup(string message)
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
