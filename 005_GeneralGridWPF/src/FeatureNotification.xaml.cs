/*
 * Shows a Notification's data entries one at a time in a window that is its own data context,
 * stepping through them in a circle. Previous and Next move the shared dataindex and republish
 * CurrentData, which refreshes the view. Three buttons raise events for subscribers: explore
 * passes only the entry on screen, while not-now and dsa pass the whole notification. Escape
 * closes the window.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommonClass;

namespace GeneralGridWPF
{
    /// <summary>
    /// Interaction logic for FeatureNotification.xaml
    /// </summary>
    public partial class FeatureNotification : Window, INotifyPropertyChanged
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
        public event EventHandler<CommonClass.NotificationData> FNexploreclicked;
        public event EventHandler<CommonClass.NotificationEventArgs> FNnotnowclicked;
        public event EventHandler<CommonClass.NotificationEventArgs> FNdsaclicked;
        public FeatureNotification(CommonClass.Notification notify)
        {
            InitializeComponent();
            Notification = notify;
            DataContext = this;
            // Entry 0 is shown first, so the data list needs at least one entry.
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
        /// Sends the entry currently on screen, which Previous and Next may have changed since
        /// construction.
        /// </summary>
        private void explore_click(object sender, RoutedEventArgs e)
        {
            FNexploreclicked(sender, CurrentData);
        }
        private void notnow_click(object sender, RoutedEventArgs e)
        {
            CommonClass.NotificationEventArgs em = new CommonClass.NotificationEventArgs(Notification);
            FNnotnowclicked(sender, em);
        }
        /// <summary>
        /// Works like notnow_click but raises FNdsaclicked, and both wrap the same whole
        /// Notification.
        /// </summary>
        private void dsa_click(object sender, RoutedEventArgs e)
        {
            CommonClass.NotificationEventArgs em = new CommonClass.NotificationEventArgs(Notification);
            FNdsaclicked(sender, em);
        }
        private void Previous_click(object sender, RoutedEventArgs e)
        {
            // With 4 entries, index 0 is set to 4 and then decremented to 3, the last entry.
            if (dataindex <=0)
            {
                dataindex = Notification.data.Count;
            }
            dataindex--;
            CurrentData = (Notification.data[dataindex]);
        }
        private void Next_click(object sender, RoutedEventArgs e)
        {
            // With 4 entries, index 3 is set to -1 and then incremented to 0, the first entry.
            if (dataindex >=Notification.data.Count-1)
            {
                dataindex = -1;
            }
            dataindex++;
            CurrentData = (Notification.data[dataindex]);
        }
        private void image_loded(object sender, RoutedEventArgs e)
        {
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
