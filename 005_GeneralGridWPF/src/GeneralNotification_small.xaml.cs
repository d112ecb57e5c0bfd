/*
 * Shows one notification in a small window that can close itself after a timeout. The constructor
 * binds the window to itself, shows the first data item and, if a timeout is given, builds a timer
 * that the load handler starts. Pointer enter and leave pause and restart that timer, and closing
 * stops and drops it. The three button handlers pass either the shown data item or the whole
 * notification to subscribers of the matching event.
 */
using System;
using System.ComponentModel;
using CommonClass;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Threading;

namespace GeneralGridWPF
{
    /// <summary>
    /// Interaction logic for GeneralNotification_small.xaml
    /// </summary>
    public partial class GeneralNotification_small : Window, INotifyPropertyChanged
    {
        private NotificationData _CurrentData;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged so bindings against this window refresh; each setter passes its
        /// own property name.
        /// </summary>
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public NotificationData CurrentData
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
        
        private int dataindex;
        private System.Timers.Timer thetimer;
        public GeneralNotification_small(Notification notify)
        {
            InitializeComponent();
            // With no timeout no timer is made, so the window stays open until it is closed some
            // other way.
            if (notify.timeout != null)
            {
                thetimer = new System.Timers.Timer();
                // The timeout is in seconds and the interval in milliseconds, so a timeout of 5
                // gives 5000.
                thetimer.Interval = Convert.ToInt64(notify.timeout) * 1000;
                thetimer.Elapsed += new System.Timers.ElapsedEventHandler(thetimer_Elapsed);
            }
            Notification = notify;
            this.DataContext = this;
            dataindex = 0;
            // The notification must carry at least one data item, because index 0 is read without
            // a check.
            CurrentData = Notification.data[dataindex];
        }
     
        /// <summary>
        /// The timer raises Elapsed on a thread-pool thread, so the close is sent to the window's
        /// dispatcher thread.
        /// </summary>
        private void thetimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dispatcher.Invoke((Action)delegate()
            {
                this.Close();
            });            
        }

        private Notification _Notification;
        public Notification Notification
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

        public event EventHandler<NotificationData> GNSexploreclicked;
        public event EventHandler<NotificationEventArgs> GNSnotnowclicked;
        public event EventHandler<NotificationEventArgs> GNSdsaclicked;
        
        private void explore_click(object sender, RoutedEventArgs e)
        {
            // The subscriber gets the displayed data item itself as the event argument.
            GNSexploreclicked(sender, CurrentData);
        }

        private void notnow_click(object sender, RoutedEventArgs e)
        {
            NotificationEventArgs noe = new NotificationEventArgs(Notification);
            GNSnotnowclicked(sender, noe);            
        }

        private void dsa_click(object sender, RoutedEventArgs e)
        {
            NotificationEventArgs noe = new NotificationEventArgs(Notification);
            GNSdsaclicked(sender, noe);            
        }

        private void onload(object sender, RoutedEventArgs e)
        {
            if (thetimer != null)
                thetimer.Start();
        }

        private void onclosed(object sender, EventArgs e)
        {
            if (thetimer == null)
                return;
            thetimer.Stop();
            // Clearing the field makes the pointer and load handlers skip the timer once the
            // window has closed.
            thetimer = null;
        }

        private void mouseleave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Start after Stop counts a full interval again, so leaving the window restarts the
            // whole timeout rather than resuming it.
            if (thetimer != null)
                thetimer.Start();
        }

        private void mouseenter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Keeping the pointer over the window holds off the auto-close.
            if (thetimer != null)
            thetimer.Stop();
        }

       
    }
}
