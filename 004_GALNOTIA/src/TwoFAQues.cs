using System;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// One security question (check box) with its answer box, stacked in TwoFAQuestionsSelection.
    /// </summary>
    public partial class TwoFAQues : UserControl
    {
        /// <summary>
        /// Raised with the check box as sender each time it is ticked or cleared.
        /// </summary>
        public event EventHandler CheckBoxStateToggled = delegate { };

        public TwoFAQues()
        {
            InitializeComponent();
        }

        private void nCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            nTextBox1.Enabled = nCheckBox1.Checked;
            CheckBoxStateToggled(nCheckBox1, e);
        }
    }
}
