using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace GALNOTIA
{
    /// <summary>
    /// Hover popup of WithdrawPanel: the unbilled charges (the Ntunpstdchrg fields) behind the
    /// deduction from the cash balance. A borderless WPF window that WithdrawPanel shows, moves
    /// and hides; WithdrawPanel gives it the main form as owner.
    /// </summary>
    public class unpostedfrm : Window
    {
        private readonly Dictionary<string, TextBlock> values = new Dictionary<string, TextBlock>();

        public unpostedfrm()
        {
            WindowStyle = WindowStyle.None;
            ResizeMode = ResizeMode.NoResize;
            ShowInTaskbar = false;
            Topmost = true;
            SizeToContent = SizeToContent.WidthAndHeight;
            Background = new SolidColorBrush(Color.FromRgb(33, 33, 33));
            Grid grid = new Grid { Margin = new Thickness(10) };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(170) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(90) });
            AddRow(grid, "dpdues", "DP Dues");
            AddRow(grid, "dpcharges", "DP Charges");
            AddRow(grid, "comoshortfall", "Commodity Shortfall");
            AddRow(grid, "fnopenality", "F&O Penalty");
            AddRow(grid, "ist", "Inter-settlement Charges");
            AddRow(grid, "mtfbal", "MTF Balance");
            AddRow(grid, "oth4amt", "Other Charges 1");
            AddRow(grid, "oth5amt", "Other Charges 2");
            AddRow(grid, "pisbankbal", "PIS Bank Balance");
            AddRow(grid, "wealthpoabal", "Wealth POA Balance");
            Content = grid;
        }

        private void AddRow(Grid grid, string key, string caption)
        {
            grid.RowDefinitions.Add(new RowDefinition());
            TextBlock label = new TextBlock { Text = caption, Foreground = Brushes.White, Margin = new Thickness(2) };
            TextBlock value = new TextBlock { Foreground = Brushes.White, Margin = new Thickness(2), TextAlignment = TextAlignment.Right };
            Grid.SetRow(label, grid.RowDefinitions.Count - 1);
            Grid.SetRow(value, grid.RowDefinitions.Count - 1);
            Grid.SetColumn(value, 1);
            grid.Children.Add(label);
            grid.Children.Add(value);
            values[key] = value;
        }

        public string dpdues { get { return values["dpdues"].Text; } set { values["dpdues"].Text = value; } }
        public string dpcharges { get { return values["dpcharges"].Text; } set { values["dpcharges"].Text = value; } }
        public string comoshortfall { get { return values["comoshortfall"].Text; } set { values["comoshortfall"].Text = value; } }
        public string fnopenality { get { return values["fnopenality"].Text; } set { values["fnopenality"].Text = value; } }
        public string ist { get { return values["ist"].Text; } set { values["ist"].Text = value; } }
        public string mtfbal { get { return values["mtfbal"].Text; } set { values["mtfbal"].Text = value; } }
        public string oth4amt { get { return values["oth4amt"].Text; } set { values["oth4amt"].Text = value; } }
        public string oth5amt { get { return values["oth5amt"].Text; } set { values["oth5amt"].Text = value; } }
        public string pisbankbal { get { return values["pisbankbal"].Text; } set { values["pisbankbal"].Text = value; } }
        public string wealthpoabal { get { return values["wealthpoabal"].Text; } set { values["wealthpoabal"].Text = value; } }
    }
}
