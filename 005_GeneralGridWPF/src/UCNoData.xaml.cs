/*
 * User control with no logic beyond loading its own layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace GeneralGridWPF
{
    public partial class UCNoData : UserControl
    {
        public UCNoData()
        {
            InitializeComponent();
        }
    }
}
