/*
 * Tests for NM4DataGridView. A small subclass exposes the protected column-chooser menu and fakes
 * a right-click on a column header. NewGrid builds a shown, two-column grid with one long row. The
 * tests then check best-fit sizing, hiding a column through the chooser, and switching grid lines.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALNOTIA;
using Xunit;

namespace GALNOTIA.Core.Tests
{
    public class GridTests
    {
        /// <summary>
        /// Subclasses the grid only to reach its protected columnChooser and
        /// OnColumnHeaderMouseClick.
        /// </summary>
        private class TestGrid : NM4DataGridView
        {
            public ContextMenuStrip Chooser { get { return columnChooser; } }

            public void RightClickHeader(int column)
            {
                // Row index -1 marks the header row; the right button at (5,5) is what opens the
                // chooser.
                OnColumnHeaderMouseClick(new DataGridViewCellMouseEventArgs(column, -1, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
            }
        }

        private static TestGrid NewGrid(Form form)
        {
            // AllowUserToAddRows is off so row 0 is the only row, with no blank new-row line.
            var grid = new TestGrid { Dock = DockStyle.Fill, ShowColumnChooser = true, AllowUserToAddRows = false };
            grid.Columns.Add("Symbol", "Symbol");
            grid.Columns.Add("LTP", "LTP");
            // The Symbol column starts at 20 so that best fit has to widen it for the long name in
            // row 0.
            grid.Columns[0].Width = 20;
            grid.Rows.Add("A VERY LONG COMPANY NAME LIMITED", "1.00");
            form.Controls.Add(grid);
            form.Show();
            return grid;
        }

        [Fact]
        public void BestFitWidensAColumnToItsContent()
        {
            using (var form = new Form { Size = new Size(600, 300) })
            {
                TestGrid grid = NewGrid(form);

                grid.BestFitColumn(0);

                // The long company name needs well over 100 pixels, so a best fit that measured
                // only the header would fail this check.
                Assert.True(grid.Columns[0].Width > 100);
            }
        }

        [Fact]
        public void ColumnChooserHidesAnUncheckedColumn()
        {
            using (var form = new Form { Size = new Size(600, 300) })
            {
                TestGrid grid = NewGrid(form);

                grid.RightClickHeader(0);
                var items = grid.Chooser.Items.Cast<ToolStripMenuItem>().ToList();
                // items[1] is LTP; clicking it clears its check, which the test expects to hide
                // that column.
                items[1].PerformClick();

                // The chooser lists one item per column, in column order, titled with the header
                // text.
                Assert.Equal(new[] { "Symbol", "LTP" }, items.Select(i => i.Text));
                Assert.False(grid.Columns["LTP"].Visible);
                // Closes the menu so it does not stay open after the form is disposed.
                grid.Chooser.Close();
            }
        }

        [Fact]
        public void ToggleGridLinesSwitchesTheCellBorders()
        {
            // No form is needed here; ToggleGridLines only flips CellBorderStyle between None and
            // Single.
            var grid = new NM4DataGridView { CellBorderStyle = DataGridViewCellBorderStyle.None };

            grid.ToggleGridLines();
            Assert.Equal(DataGridViewCellBorderStyle.Single, grid.CellBorderStyle);
            grid.ToggleGridLines();
            Assert.Equal(DataGridViewCellBorderStyle.None, grid.CellBorderStyle);
        }
    }
}
