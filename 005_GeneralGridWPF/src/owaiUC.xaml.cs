using System.Windows;
using System.Windows.Controls;

namespace GeneralGridWPF
{
    /// <summary>
    /// Interaction logic for owaiUC.xaml
    /// </summary>
    public partial class owaiUC : UserControl
    {
        /// <summary>
        /// This control has no behaviour beyond loading its XAML.
        /// </summary>
        public owaiUC()
        {
            InitializeComponent();
        }
    }
}
