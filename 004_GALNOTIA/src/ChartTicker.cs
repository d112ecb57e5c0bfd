/*
 * An empty Nevron form captioned "Ticker Chart", built only from designer settings.
 */
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    public partial class ChartTicker : NForm
    {
        public ChartTicker()
        {
            InitializeComponent();
        }
    }
}
