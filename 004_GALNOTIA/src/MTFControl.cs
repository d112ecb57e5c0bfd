/*
 * User control with a panel holding a ledger label and two radio buttons, Normal checked by
 * default.
 */
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class MTFControl : UserControl
    {
        public MTFControl()
        {
            InitializeComponent();
        }
    }
}
