using System.Collections.Generic;
using System.Windows.Controls;

namespace GeneralGridWPF
{
    /// <summary>
    /// SWOT tab of the quote page: the four lists of item titles, each on its own tab.
    /// </summary>
    public partial class UCswot : UserControl
    {
        public List<string> strength { get; set; }
        public List<string> weakness { get; set; }
        public List<string> oppo { get; set; }
        public List<string> threat { get; set; }

        public UCswot()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the lists as set and opens the strengths tab; called once all four are set.
        /// </summary>
        public void selectstrength()
        {
            listStrength.ItemsSource = strength;
            listWeakness.ItemsSource = weakness;
            listOppo.ItemsSource = oppo;
            listThreat.ItemsSource = threat;
            swotTabs.SelectedItem = tabStrength;
        }
    }
}
