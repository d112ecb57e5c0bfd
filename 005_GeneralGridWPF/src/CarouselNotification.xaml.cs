/*
 * Shows one entry at a time from a Notification's data list in a window that is its own data
 * context, stepping through the entries in a circle. The constructor stores the notification and
 * selects entry 0. Previous_click and Next_click move the shared dataindex and republish
 * CurrentData, which raises PropertyChanged so the bound view refreshes. The not-now button raises
 * CNnotnowclicked carrying the whole notification, and Escape closes the window.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GeneralGridWPF
{
    /// <summary>
    /// Interaction logic for CarouselNotification.xaml
    /// </summary>
    public partial class CarouselNotification : Window, INotifyPropertyChanged
    {
        private int dataindex;
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public event EventHandler<CommonClass.NotificationEventArgs> CNnotnowclicked;
        public CarouselNotification(CommonClass.Notification notify)
        {
            InitializeComponent();
            Notification = notify;
            DataContext = this;
            // The notification's data list must hold at least one entry, since entry 0 is read
            // here.
            dataindex = 0;
            CurrentData = Notification.data[dataindex];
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
        /// Wraps the whole Notification, not just the entry on screen, in the event arguments.
        /// </summary>
        private void notnow_click(object sender, RoutedEventArgs e)
        {
            CommonClass.NotificationEventArgs em = new CommonClass.NotificationEventArgs(Notification);
            CNnotnowclicked(sender, em);
        }
        private void Previous_click(object sender, RoutedEventArgs e)
        {
            // Wraps from the first entry to the last: with 3 entries, index 0 becomes 3, then the
            // decrement below lands on 2.
            if (dataindex <=0)
            {
                dataindex = Notification.data.Count;
            }
            dataindex--;
            CurrentData = (Notification.data[dataindex]);
        }
        private void Next_click(object sender, RoutedEventArgs e)
        {
            // Wraps from the last entry to the first: with 3 entries, index 2 becomes -1, then the
            // increment below lands on 0.
            if (dataindex >=Notification.data.Count-1)
            {
                dataindex = -1;
            }
            dataindex++;
            CurrentData = (Notification.data[dataindex]);
        }

        private void keydown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }
    }
}
