/*
 * Window that shows one tip at a time from a list, starting at a random one, with previous and
 * next buttons that wrap around. A flag, dsa, is seeded from the caller and toggled by clicking a
 * text block. On close its value goes to closeclicked subscribers before the window closes.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace GeneralGridWPF
{
    /// <summary>
    /// Interaction logic for TipOfDay.xaml
    /// </summary>
    public partial class TipOfDay : Window, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
	    private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") 
	    {
                
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private int dataindex;
        public event EventHandler<bool>closeclicked = delegate {};
        private bool _dsa = true;
        public TipOfDay(List<string> tips, bool waschecked)
        {
            InitializeComponent();
            this.DataContext = this;           
            dsa = waschecked;
            this.tips = tips;
            // Random.Next(n) returns 0 to n-1; an empty list would make the next line fail, so at
            // least one tip is needed.
            dataindex = new Random().Next(tips.Count);
            currenttip = this.tips[dataindex];
        }

        public bool dsa
        {
            get
            {
                return _dsa;
            }
            set
            {
                _dsa = value;
                NotifyPropertyChanged("dsa");
            }
        }
     
        private string _currenttip;
        private List<string> tips;
        public string currenttip
        {
            get
            {
                return _currenttip;
            }
            set
            {
                _currenttip = value;
                NotifyPropertyChanged("currenttip");
            }
        }

        private void prev_click(object sender, RoutedEventArgs e)
        {
            // Wraps from the first tip to the last: with 3 tips, index 0 is set to 3 and then
            // decremented to 2.
            if (dataindex <= 0)
            {
                dataindex = tips.Count;
            }
            dataindex--;
            currenttip = tips[dataindex];            
            // Each new tip is shown from its top rather than at the previous scroll offset.
            sv.ScrollToTop();
        }

        private void next_click(object sender, RoutedEventArgs e)
        {
            
            // Wraps from the last tip to the first: with 3 tips, index 2 becomes -1 and then 0.
            if (dataindex >= tips.Count - 1)
            {
                dataindex = -1;
            }
            dataindex++;
            currenttip = tips[dataindex];            
            sv.ScrollToTop();
        }

        private void close_click(object sender, RoutedEventArgs e)
        {
            closeclicked(sender, dsa);
            Close();
        }

        private void clicktextblock(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            dsa = !dsa;
        }
    }
}
