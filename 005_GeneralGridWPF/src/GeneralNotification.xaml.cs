/*
 * Shows only the first entry of a Notification in a window that is its own data context. It
 * reports the user's choice through three events: explore passes that entry, while not-now and dsa
 * pass the whole notification. Escape closes the window, and no handler here changes the shown
 * entry.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GeneralGridWPF
{
    /// <summary>
    /// Interaction logic for GeneralNotification.xaml
    /// </summary>
    public partial class GeneralNotification : Window, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        private CommonClass.NotificationData _CurrentData;
        public CommonClass.NotificationData CurrentData
        {
            get
            {
                return _CurrentData;
            }
            set
            {
                _CurrentData = value;
                NotifyPropertyChanged("CurrentData");
            }

        }
        /// <summary>
        /// Set to 0 in the constructor and not changed by any handler here.
        /// </summary>
        private int dataindex;
        public event EventHandler<CommonClass.NotificationData> GNexploreclicked;
        public event EventHandler<CommonClass.NotificationEventArgs> GNnotnowclicked;
        public event EventHandler<CommonClass.NotificationEventArgs> GNdsaclicked;
        public GeneralNotification(CommonClass.Notification notify)
        {
            InitializeComponent();
            Notification = notify;
            DataContext = this;
            dataindex = 0;
            // The data list needs at least one entry, since entry 0 is read here.
            CurrentData = Notification.data[dataindex];

        }
        private CommonClass.Notification _Notification;
        public CommonClass.Notification Notification
        {
            get
            {
                return _Notification;
            }
            set
            {
                _Notification = value;
                NotifyPropertyChanged("Notification");
            }

        }
        /// <summary>
        /// Sends CurrentData, which is entry 0 unless something outside this class replaces it.
        /// </summary>
        private void explore_click(object sender, RoutedEventArgs e)
        {
            GNexploreclicked(sender, CurrentData);
        }
        /// <summary>
        /// Wraps the whole Notification rather than only the shown entry.
        /// </summary>
        private void notnow_click(object sender, RoutedEventArgs e)
        {
            CommonClass.NotificationEventArgs em = new CommonClass.NotificationEventArgs(Notification);
            GNnotnowclicked(sender, em);
        }
        private void dsa_click(object sender, RoutedEventArgs e)
        {
            CommonClass.NotificationEventArgs em = new CommonClass.NotificationEventArgs(Notification);
            GNdsaclicked(sender, em);
        }

        /// <summary>
        /// Only Escape is handled, and other keys are left unmarked.
        /// </summary>
        private void keydown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }
    }
}
