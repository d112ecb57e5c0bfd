using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Virtual-mode ListView whose columns can be sized by rule: a column may fill the width left by
    /// the others, keep a minimum width, or size itself to its content or header.
    /// </summary>
    public class VirtualListViewEx : ListView
    {
        /// <summary>
        /// How one column is sized by UpdateColumnWidths.
        /// </summary>
        public class ColumnManagementInfo
        {
            public bool FillWhiteSpace { get; set; }
            public int MinWidth { get; set; }
            public ColumnHeaderAutoResizeStyle AutoResizeMode { get; set; } = ColumnHeaderAutoResizeStyle.None;
        }

        /// <summary>
        /// Sizing rules by column index. Not thread safe: callers lock the list view while adding.
        /// </summary>
        public Dictionary<int, ColumnManagementInfo> AdvancedColumnManagementUnsafe { get; } = new Dictionary<int, ColumnManagementInfo>();

        /// <summary>
        /// Applies the sizing rules: auto-sized columns first, then minimum widths, then the fill
        /// column takes the client width left by the other columns.
        /// </summary>
        public void UpdateColumnWidths()
        {
            int fillIndex = -1;
            foreach (KeyValuePair<int, ColumnManagementInfo> rule in AdvancedColumnManagementUnsafe)
            {
                if (rule.Key >= Columns.Count)
                {
                    continue;
                }
                if (rule.Value.FillWhiteSpace)
                {
                    fillIndex = rule.Key;
                    continue;
                }
                // Mono measures a column's content by enumerating Items, which a virtual list refuses
                // (InvalidOperationException); there the column keeps its width and minimum.
                if (rule.Value.AutoResizeMode != ColumnHeaderAutoResizeStyle.None && !VirtualMode)
                {
                    Columns[rule.Key].AutoResize(rule.Value.AutoResizeMode);
                }
                if (Columns[rule.Key].Width < rule.Value.MinWidth)
                {
                    Columns[rule.Key].Width = rule.Value.MinWidth;
                }
            }
            if (fillIndex < 0)
            {
                return;
            }
            int others = 0;
            foreach (ColumnHeader column in Columns)
            {
                if (column.Index != fillIndex)
                {
                    others += column.Width;
                }
            }
            int width = ClientSize.Width - others;
            Columns[fillIndex].Width = width > AdvancedColumnManagementUnsafe[fillIndex].MinWidth ? width : AdvancedColumnManagementUnsafe[fillIndex].MinWidth;
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            UpdateColumnWidths();
        }
    }
}
