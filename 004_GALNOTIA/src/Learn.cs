using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// "Learn" help panel of the margin calculator: how the calculator is used.
    /// </summary>
    public partial class Learn : UserControl
    {
        public Learn()
        {
            InitializeComponent();
        }
    }
}
