using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GeneralGridWPF
{
    /// <summary>
    /// Pop-up or tab choice per window (tabpopup). OK raises okbuttonclicked with sourcelist as
    /// the sender, which tabpopup saves; Cancel and Escape close without saving.
    /// </summary>
    public partial class TabPopUC : UserControl
    {
        public ObservableCollection<tabpopsource> sourcelist { get; } = new ObservableCollection<tabpopsource>();

        public event RoutedEventHandler okbuttonclicked = delegate { };
        public event RoutedEventHandler cancelbuttonclicked = delegate { };
        public event KeyEventHandler EscapePressed = delegate { };

        public TabPopUC()
        {
            InitializeComponent();
            windowGrid.ItemsSource = sourcelist;
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            okbuttonclicked(sourcelist, e);
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            cancelbuttonclicked(this, e);
        }

        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                EscapePressed(this, e);
            }
        }
    }
}
