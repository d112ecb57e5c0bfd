/*
 * Shows a reactivation notice window whose header and body text are change-notifying properties,
 * bound through a DataContext set to the window itself. The constructor stores accType and
 * isMandatory, then SetContent fills both texts; every button handler and the Escape key close the
 * window, and caught exceptions go to ErrorEvent instead of being thrown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GeneralGridWPF.ServiceRequest
{
    /// <summary>
    /// Interaction logic for ReactivationWindow.xaml
    /// </summary>
    public partial class ReactivationWindow : Window, System.ComponentModel.INotifyPropertyChanged
    {
        public bool isMandatory = false;
        string accType = string.Empty;
        
        string _header;
        string _content;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so each setter raises
        /// PropertyChanged for itself without passing a string.
        /// </summary>
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public string header
        {
            set
            {
                _header = value;
                NotifyPropertyChanged();
            }
            get { return _header; }
        }
        public string content
        {
            set
            {
                _content = value;
                NotifyPropertyChanged();
            }
            get { return _content; }
        }

        public event EventHandler<RoutedEventArgs> EscapePressed = delegate { };
        /// <summary>
        /// Starts with an empty delegate, so it can be raised without a null check; handlers
        /// receive a null sender and the caught exception.
        /// </summary>
        public event EventHandler<Exception> ErrorEvent = delegate { };

        public ReactivationWindow(string accType, bool isMandatory)
        {
            try
            {
                InitializeComponent();
                // The XAML bindings read header and content from this window, so SetContent's
                // assignments reach the UI through PropertyChanged.
                this.DataContext = this;
                this.isMandatory = isMandatory;
                this.accType = accType;
                SetContent();
            }
            catch (Exception ex)
            {
                ErrorEvent(null, ex);
            }
        }

        private void SetContent()
        {
            try
            {
                header = "Reactivate Your Account";
                content = "As per SEBI norms your account has been deactivated due\nto inactivity. Please follow a few simple steps to reactivate\nyour account. Kindly contact your RM\n for any further assistance";
            }
            catch (Exception ex)
            {
                ErrorEvent(null, ex);
            }
        }

        private void BtnProceed_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void BtnLater_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the window the same way the buttons do; other keys are ignored.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key ==Key.Escape)
            {
                this.Close();
            }
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
