using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GeneralGridWPF
{
    /// <summary>
    /// Symbol of the result or news item whose stock name was clicked.
    /// </summary>
    public class resultsymargs : EventArgs
    {
        public string _resultsym;

        public resultsymargs(string sym)
        {
            _resultsym = sym;
        }
    }

    /// <summary>
    /// List of result and news items (ResultUpdate, Newscontrol): date, stock, price, change and
    /// description. A click on the stock raises clicklink with its symbol, Escape raises
    /// EscapePressed and scrolling raises scrolled, which ResultUpdate uses to page older items.
    /// </summary>
    public partial class ResultGridUC : UserControl
    {
        public ObservableCollection<Result> Resultlist { get; } = new ObservableCollection<Result>();

        public event EventHandler<resultsymargs> clicklink = delegate { };
        public event EventHandler<KeyEventArgs> EscapePressed = delegate { };
        public event EventHandler<ScrollChangedEventArgs> scrolled = delegate { };

        public ResultGridUC()
        {
            InitializeComponent();
            resultList.ItemsSource = Resultlist;
        }

        private void Stock_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            clicklink(this, new resultsymargs(((FrameworkElement)sender).Tag as string));
        }

        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                EscapePressed(this, e);
            }
        }

        private void resultList_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            scrolled(this, e);
        }
    }
}
