/*
 * Holds a window name plus two bindable flags, popup and tab, whose setters each raise
 * PropertyChanged with their own name.
 */
using System.ComponentModel;

namespace GeneralGridWPF
{
    
    public class tabpopsource : INotifyPropertyChanged    
    {
        public string windowname { get; set; }
        private bool _popup;
        private bool _tab;        

        public bool popup
        {
            get
            {
                return _popup;
            }
            set
            {
                // Setting one flag leaves the other unchanged; nothing here keeps the two
                // exclusive.
                _popup = value;
                NotifyPropertyChanged("popup");
            }
        }
        public bool tab
        {
            get
            {
                return _tab;
            }
            set
            {
                _tab = value;
                NotifyPropertyChanged("tab");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
	    private void NotifyPropertyChanged(string propertyName) 
	    {
                
            // Reads the handler into a local once so the null check and the call use the same
            // delegate.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
