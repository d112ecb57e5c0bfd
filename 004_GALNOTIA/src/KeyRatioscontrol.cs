/*
 * Builds the key-ratio grid by reflection over the company's KR object. It adds a Ratio column
 * plus one column per year, then one row per list-valued property. Only items not flagged as
 * consolidated contribute, and each gives the value of its first double property.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Key ratios tab of the quote page: one row per ratio list of the company's KR, one column
    /// per year, standalone figures only.
    /// </summary>
    public partial class KeyRatioscontrol : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(KeyRatioscontrol));

        public KeyRatioscontrol(RootObject rd)
        {
            try
            {
                InitializeComponent();
                gridkr.UpdateStyle(false, false, false);
                gridkr.ToggleGridLines();
                KR kr = rd.equityDetails.KR;
                if (kr == null)
                {
                    // With no KR the grid is left with no columns and no rows.
                    return;
                }
                gridkr.Columns.Add("colRatio", "Ratio");
                foreach (string year in kr.Years ?? new System.Collections.Generic.List<string>())
                {
                    gridkr.Columns.Add("col" + year, year);
                }
                // Each ratio list holds items with one figure and an IsConsolidated flag.
                foreach (PropertyInfo p in typeof(KR).GetProperties().Where(p => p.Name != "Years" && p.Name != "YearsCnd"))
                {
                    // A property whose value is null or is not a list gives no row.
                    IList items = p.GetValue(kr) as IList;
                    if (items == null)
                    {
                        continue;
                    }
                    // An item with no IsConsolidated property counts as standalone, and an item
                    // with no double property gives an empty cell. Cells line up with the year
                    // columns by position only.
                    object[] cells = new object[] { p.Name }.Concat(items.Cast<object>()
                        .Where(i => !(bool)(i.GetType().GetProperty("IsConsolidated")?.GetValue(i) ?? false))
                        .Select(i => i.GetType().GetProperties().FirstOrDefault(f => f.PropertyType == typeof(double))?.GetValue(i))).ToArray();
                    gridkr.Rows.Add(cells);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void gridkr_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }
    }
}
