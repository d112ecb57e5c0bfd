using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Index picker of the indices strip: the NSE indices (nDataGridView1) beside the BSE indices
    /// (nDataGridView2), one name per row, from GetStaticData.Indices. The strip handles the clicks.
    /// </summary>
    public class ctlIndicesListContextMenu : UserControl
    {
        public NM4DataGridView nDataGridView1;
        public NM4DataGridView nDataGridView2;

        public ctlIndicesListContextMenu()
        {
            IndicesByExchange idx = frmMain.GInstance.StaticDataInstance.Indices?.data?.idx;
            nDataGridView1 = NewGrid("nDataGridView1", "NSE", idx?.nse);
            nDataGridView2 = NewGrid("nDataGridView2", "BSE", idx?.bse);
            nDataGridView2.Dock = DockStyle.Fill;
            nDataGridView1.Dock = DockStyle.Left;
            Controls.Add(nDataGridView2);
            Controls.Add(nDataGridView1);
            Size = new Size(400, 300);
        }

        private static NM4DataGridView NewGrid(string name, string header, IndicesGroup group)
        {
            var grid = new NM4DataGridView
            {
                Name = name,
                Width = 200,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            grid.Columns.Add(name + "Index", header);
            IEnumerable<IndexEntry> entries = (group?.keyInd ?? new List<IndexEntry>()).Concat(group?.secInd ?? new List<IndexEntry>());
            foreach (IndexEntry entry in entries)
            {
                grid.Rows.Add(entry.dpName);
            }
            grid.UpdateStyle(true);
            return grid;
        }
    }

    /// <summary>
    /// Drop-down that shows a control (the index picker) as a context menu at the mouse position.
    /// </summary>
    public class ctlContextMenuContainer : ToolStripDropDown
    {
        public ctlContextMenuContainer(Control content)
        {
            Padding = Padding.Empty;
            Items.Add(new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size });
        }

        /// <summary>
        /// Opens under the mouse, over the given control.
        /// </summary>
        public void Show(Control owner)
        {
            Show(owner, owner.PointToClient(Cursor.Position));
        }
    }
}
