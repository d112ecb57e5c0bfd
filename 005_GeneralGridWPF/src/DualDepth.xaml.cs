/*
 * Backs a view of four grids of dgv rows and a set of string fields, all exposed as properties on
 * the control, which is its own data context. Each setter stores the value and raises
 * PropertyChanged with the property's name, so bindings refresh when a collection or string is
 * replaced; rows added to or removed from an ObservableCollection are reported by the collection
 * itself. Key presses and left double-clicks on the grids are re-raised as public events, the
 * double-clicks carrying the clicked row, and a grid that loses focus drops its selection.
 * DDColorConverter maps a signed number to a colour name for bindings.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace GeneralGridWPF
{
    /// <summary>
    /// Interaction logic for DualDepth.xaml
    /// </summary>
    public partial class DualDepth : UserControl , INotifyPropertyChanged
    {
        public DualDepth()
        {
            InitializeComponent();
            // Setting the data context to the control lets bindings in its markup name these
            // properties directly.
            this.DataContext = this;
        }

        /// <summary>
        /// Assigning a new collection notifies bindings, while changes inside the current
        /// collection are announced by the ObservableCollection itself.
        /// </summary>
        private ObservableCollection<dgv> _nsebidData;
        public ObservableCollection<dgv> nsebidData
        {
            get
            {
                return _nsebidData;
            }
            set
            {
                _nsebidData = value;
                this.NotifyPropertyChanged("nsebidData");
            }
        }
        private ObservableCollection<dgv> _nseaskData;
        public ObservableCollection<dgv> nseaskData
        {
            get
            {
                return _nseaskData;
            }
            set
            {
                _nseaskData = value;
                this.NotifyPropertyChanged("nseaskData");
            }
        }
        private ObservableCollection<dgv> _bsebidData;
        public ObservableCollection<dgv> bsebidData
        {
            get
            {
                return _bsebidData;
            }
            set
            {
                _bsebidData = value;
                NotifyPropertyChanged("bsebidData");
            }
        }
        private ObservableCollection<dgv> _bseaskData;
        public ObservableCollection<dgv> bseaskData
        {
            get
            {
                return _bseaskData;
            }
            set
            {
                _bseaskData = value;
                NotifyPropertyChanged("bseaskData");
            }
        }
        /// <summary>
        /// The string properties below are stored exactly as given, with no parsing or formatting.
        /// Each setter passes its own name as a literal, and that name must match the binding path
        /// or the view will not refresh.
        /// </summary>
        private string _nsesymbol;
        public string nsesymbol
        {
            get
            {
                return _nsesymbol;
            }
            set
            {
                _nsesymbol = value;
                NotifyPropertyChanged("nsesymbol");
            }
        }
        private string _nseseries;
        public string nseseries
        {
            get
            {
                return _nseseries;
            }
            set
            {
                _nseseries = value;
                NotifyPropertyChanged("nseseries");

            }
        }
        private string _bsesymbol;
        public string bsesymbol
        {
            get
            {
                return _bsesymbol;
            }
            set
            {
                _bsesymbol = value;
                NotifyPropertyChanged("bsesymbol");

            }
        }
        private string _bseseries;
        public string bseseries
        {
            get
            {
                return _bseseries;
            }
            set
            {
                _bseseries = value;
                NotifyPropertyChanged("bseseries");

            }
        }
        private string _nsechgp;
        public string nsechgp
        {
            get
            {
                return _nsechgp;
            }
            set
            {
                _nsechgp = value;
                NotifyPropertyChanged("nsechgp");

            }
        }
        private string _bsechgp;
        public string bsechgp
        {
            get
            {
                return _bsechgp;
            }
            set
            {
                _bsechgp = value;
                NotifyPropertyChanged("bsechgp");

            }
        }
        private string _nsevolume;
        public string nsevolume
        {
            get
            {
                return _nsevolume;
            }
            set
            {
                _nsevolume = value;
                NotifyPropertyChanged("nsevolume");
            }
        }
        private string _bsevolume;
        public string bsevolume
        {
            get
            {
                return _bsevolume;
            }
            set
            {
                _bsevolume = value;
                NotifyPropertyChanged("bsevolume");
            }
        }
        private string _nseltq;
        public string nseltq
        {
            get
            {
                return _nseltq;
            }
            set
            {
                _nseltq = value;
                NotifyPropertyChanged("nseltq");
            }
        }

        private string _nseltqprice;
        public string nseltqprice
        {
            get
            {
                return _nseltqprice;
            }
            set
            {
                _nseltqprice = value;
                NotifyPropertyChanged("nseltqprice");

            }
        }

        private string _nseltt;
        public string nseltt
        {
            get
            {
                return _nseltt;
            }
            set
            {
                _nseltt = value;
                NotifyPropertyChanged("nseltt");

            }
        }
        private string _bseltq;
        public string bseltq
        {
            get
            {
                return _bseltq;
            }
            set
            {
                _bseltq = value;
                NotifyPropertyChanged("bseltq");
            }
        }
        private string _bseltqprice;
        public string bseltqprice
        {
            get
            {
                return _bseltqprice;
            }
            set
            {
                _bseltqprice = value;
                NotifyPropertyChanged("bseltqprice");
            }
        }
        private string _bseltt;
        public string bseltt
        {
            get
            {
                return _bseltt;
            }
            set
            {
                _bseltt = value;
                NotifyPropertyChanged("bseltt");
            }
        }
        private string _nsetbq;
        public string nsetbq
        {
            get { return _nsetbq; }
            set
            {
                _nsetbq = value;
                NotifyPropertyChanged("nsetbq");
            }
        }
        private string _nsetsq;
        public string nsetsq
        {
            get { return _nsetsq; }
            set
            {
                _nsetsq = value;
                NotifyPropertyChanged("nsetsq");
            }
        }
        private string _bsetbq;
        public string bsetbq
        {
            get { return _bsetbq; }
            set
            {
                _bsetbq = value;
                NotifyPropertyChanged("bsetbq");
            }
        }
        private string _bsetsq;
        public string bsetsq
        {
            get { return _bsetsq; }
            set
            {
                _bsetsq = value;
                NotifyPropertyChanged("bsetsq");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter in this class passes an explicit name, so the CallerMemberName default is
        /// not used here. The null check skips raising the event when nothing has subscribed.
        /// </summary>
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Starting the event with an empty handler means it is never null, so the forwarding call
        /// below needs no null check.
        /// </summary>
        public event EventHandler<KeyEventArgs> Grid_KeyDown = (e, @as) => { };
        /// <summary>
        /// Forwards each key press on the control to Grid_KeyDown subscribers, keeping the original
        /// sender.
        /// </summary>
        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            Grid_KeyDown(sender, e);
        }
        /// <summary>
        /// Gives keyboard focus to the element named nsebid in the markup.
        /// </summary>
        public void SetFocus()
        {
            nsebid.Focus();
        }
        /// <summary>
        /// Each of these events starts with an empty handler so it can be raised without a null
        /// check, and each carries the row that was double-clicked in one grid.
        /// </summary>
        public event EventHandler<dgv> nsebid_clickevent = (e, @as) => { };
        public event EventHandler<dgv> nseask_clickevent = (e, @as) => { };
        public event EventHandler<dgv> bsebid_clickevent = (e, @as) => { };
        public event EventHandler<dgv> bseask_clickevent = (e, @as) => { };

        /// <summary>
        /// Reacts only to the left button. The grid's current-cell item is cast to dgv and passed
        /// on, so this grid's rows must be dgv objects.
        /// </summary>
        private void nsebid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                var grid = sender as DataGrid;
                nsebid_clickevent(sender, (dgv)grid.CurrentCell.Item);
            }
        }

        /// <summary>
        /// Same as nsebid_MouseDoubleClick, but for the nseask grid and its event.
        /// </summary>
        private void nseask_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                var grid = sender as DataGrid;
                nseask_clickevent(sender, (dgv)grid.CurrentCell.Item);
            }
        }

        /// <summary>
        /// Same as nsebid_MouseDoubleClick, but for the bsebid grid and its event.
        /// </summary>
        private void bsebid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                var grid = sender as DataGrid;
                bsebid_clickevent(sender, (dgv)grid.CurrentCell.Item);
            }
        }

        /// <summary>
        /// Same as nsebid_MouseDoubleClick, but for the bseask grid and its event.
        /// </summary>
        private void bseask_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                var grid = sender as DataGrid;
                bseask_clickevent(sender, (dgv)grid.CurrentCell.Item);
            }
        }

        /// <summary>
        /// Setting SelectedIndex to -1 clears the selection, so a grid the user has left shows no
        /// highlighted row.
        /// </summary>
        private void DataGrid_LostFocus(object sender, RoutedEventArgs e)
        {
            (sender as DataGrid).SelectedIndex = -1;
        }
    }
    /// <summary>
    /// One grid row, with number, qty and price each kept as a string.
    /// </summary>
    public class dgv
    {
        public string number { get; set; }
        public string qty { get; set; }
        public string price { get; set; }
    }

    /// <summary>
    /// Turns a number into a colour name for a one-way binding.
    /// </summary>
    public class DDColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value falls through to White, and so does a value of exactly zero.
            object ret = "White";
            if (value != null)
            {
                // The value is turned into text and parsed with the current culture, not the
                // culture argument, and text that is not a number throws here. For example, "2.5"
                // gives Green, "-0.75" gives Red and "0" gives White.
                double change = System.Convert.ToDouble(value.ToString());
                if (change > 0)
                {
                    ret = "Green";
                }
                else if (change < 0)
                {
                    ret = "Red";
                }
            }
            return ret;
        }

        /// <summary>
        /// Only one-way use is supported, because a binding that writes back through this converter
        /// throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
