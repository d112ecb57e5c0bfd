/*
 * Bindable row of stock data in which only ltp and chgp announce changes; the other properties are
 * plain, so bindings to them will not refresh.
 */
using System;
using System.ComponentModel;


namespace GeneralGridWPF
{
    public class Result : INotifyPropertyChanged
    {
        public string Date { get; set; }
        public string Stock { get; set; }
        private string _ltp;
        private string _chgp;
        public string description { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String propertyName)
        {
            // Copying the handler first means an unsubscribe between the null check and the call
            // cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public string guid { get; set; }
        public string sym { get; set; }
        public string ltp
        {
            get
            {
                return _ltp;
            }
            set
            {
                _ltp = value;
                NotifyPropertyChanged("ltp");
            }
        }
        public string chgp
        {
            get
            {
                // The stored change is wrapped for display: "1.5" reads "(1.5%)", and an unset
                // value reads as empty text.
                if (_chgp == null)
                    return "";
                return "(" + _chgp + "%)";
            }
            set
            {
                _chgp = value;
                NotifyPropertyChanged("chgp");
            }
        }
    }
}
