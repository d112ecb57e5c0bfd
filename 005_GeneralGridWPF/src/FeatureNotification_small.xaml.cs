/*
 * A smaller notification window that shows the first entry of a Notification and reports explore,
 * not-now and dsa clicks through events. The explore event carries the shown entry, while the
 * other two carry the whole notification. When a System.Timers.Timer is set, it starts on load,
 * pauses while the mouse is over the window, resumes when the mouse leaves, and is stopped and
 * dropped on close. The load, close and mouse handlers each return early when no timer exists, and
 * thetimer_Elapsed closes the window.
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
    /// Interaction logic for FeatureNotification_small.xaml
    /// </summary>
    public partial class FeatureNotification_small : Window, INotifyPropertyChanged
    {
        private System.Timers.Timer thetimer;
        private int dataindex;
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public event EventHandler<CommonClass.NotificationData> FNSexploreclicked;
        public event EventHandler<CommonClass.NotificationEventArgs> FNSnotnowclicked;
        public event EventHandler<CommonClass.NotificationEventArgs> FNSdsaclicked;
        public FeatureNotification_small(CommonClass.Notification notify)
        {
            InitializeComponent();
            Notification = notify;
            DataContext = this;
            dataindex = 0;
            // The data list must hold at least one entry, since entry 0 is read here.
            CurrentData = Notification.data[dataindex];
        }

        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, so the close is marshalled
        /// onto the window's UI thread through the Dispatcher; calling Close directly from that
        /// thread would throw.
        /// </summary>
        void thetimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.Dispatcher.Invoke(() =>
            {
                Close();
            });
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
        /// Sends the entry on screen, which is entry 0 unless CurrentData is replaced from outside.
        /// </summary>
        private void explore_click(object sender, RoutedEventArgs e)
        {
            FNSexploreclicked(sender, CurrentData);
        }
        private void notnow_click(object sender, RoutedEventArgs e)
        {
            CommonClass.NotificationEventArgs em = new CommonClass.NotificationEventArgs(Notification);
            FNSnotnowclicked(sender, em);
        }
        private void dsa_click(object sender, RoutedEventArgs e)
        {
            CommonClass.NotificationEventArgs em = new CommonClass.NotificationEventArgs(Notification);
            FNSdsaclicked(sender, em);
        }
        private void onload(object sender, RoutedEventArgs e)
        {
            if (thetimer == null) return;
            thetimer.Start();
        }
        /// <summary>
        /// Clearing the field after stopping makes any later handler call on this window skip the
        /// timer.
        /// </summary>
        private void onclosed(object sender, EventArgs e)
        {
            if (thetimer == null) return;
            thetimer.Stop();
            thetimer = null;
        }

        /// <summary>
        /// Stopping on hover keeps the window from closing while the pointer is over it.
        /// </summary>
        private void mouseenter(object sender, MouseEventArgs e)
        {
            if (thetimer == null) return;
            thetimer.Stop();
        }

        private void mouseleave(object sender, MouseEventArgs e)
        {
            if (thetimer == null) return;
            thetimer.Start();
        }

    }
}
