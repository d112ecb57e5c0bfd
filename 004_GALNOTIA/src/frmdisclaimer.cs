using System;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    /// <summary>
    /// Shows the disclaimer text of the screen that opens it; OK or Escape closes it.
    /// </summary>
    public partial class frmdisclaimer : NForm
    {
        public frmdisclaimer(string disclaimer)
        {
            InitializeComponent();
            lbldisclaimer.Text = disclaimer;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
