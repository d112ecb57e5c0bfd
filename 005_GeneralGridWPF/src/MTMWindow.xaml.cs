/*
 * Pop-up window that shows a position's figures as strings and forwards its button clicks. Every
 * displayed property except sym raises PropertyChanged, and the window is its own DataContext, so
 * setting a property from outside refreshes the view. When the pointer leaves a visible window it
 * is hidden rather than closed, so the same instance can be shown again, and resetcontrol tells
 * subscribers that it has gone.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace GeneralGridWPF
{
    public partial class mtmwindow : Window, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private string _symbol;
        private string _qty;
        private string _batp;
        private string _satp;
        private string _bqty;
        private string _sqty;
        private string _mtm;

        /// <summary>
        /// Plain auto-property: changing it raises no notification, so bindings to it will not
        /// refresh.
        /// </summary>
        public string sym { get; set; }

        public string symbol
        {
            get
            {
                return _symbol;
            }
            set
            {
                _symbol = value;
                NotifyPropertyChanged("symbol");
            }
        }
        public string qty
        {
            get
            {
                return _qty;
            }
            set
            {
                _qty = value;
                NotifyPropertyChanged("qty");
            }
        }
        public string batp
        {
            get
            {
                return _batp;
            }
            set
            {
                _batp = value;
                NotifyPropertyChanged("batp");
            }
        }
        public string satp
        {
            get
            {
                return _satp;
            }
            set
            {
                _satp = value;
                NotifyPropertyChanged("satp");
            }
        }
        public string bqty
        {
            get
            {
                return _bqty;
            }
            set
            {
                _bqty = value;
                NotifyPropertyChanged("bqty");
            }
        }
        public string sqty
        {
            get
            {
                return _sqty;
            }
            set
            {
                _sqty = value;
                NotifyPropertyChanged("sqty");
            }
        }
        public string mtm
        {
            get
            {
                return _mtm;
            }
            set
            {
                _mtm = value;
                NotifyPropertyChanged("mtm");
            }
        }

        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Each event starts with an empty handler, so raising it never fails for want of
        /// subscribers.
        /// </summary>
        public event EventHandler<RoutedEventArgs> squareoff = delegate { };
        public event EventHandler<RoutedEventArgs> addmore = delegate { };

        public event EventHandler<RoutedEventArgs> resetcontrol = delegate { };
            

        public mtmwindow()
        {
            // Any exception here is caught and ignored, so construction returns a window even if
            // loading its layout failed.
            try
            {
                InitializeComponent();
                this.DataContext = this;
            }
            catch { }
        }

        private void Window_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                // The visibility check stops a second leave on an already hidden window from
                // raising resetcontrol again.
                if (this.IsVisible == true)
                {
                    Hide();
                    // resetcontrol is raised after Hide, so subscribers see the window already
                    // hidden.
                    resetcontrol(sender, e);
                }
            }
            catch { }
        }

        private void squareoff_click(object sender, RoutedEventArgs e)
        {
            // The button's sender and routed arguments are passed through unchanged.
            squareoff(sender, e);
        }

        private void addmore_click(object sender, RoutedEventArgs e)
        {
            addmore(sender, e);
        }
    }
}
