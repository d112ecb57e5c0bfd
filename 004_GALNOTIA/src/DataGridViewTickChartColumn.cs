/*
 * Draws the most recent traded prices of a watchlist row, up to fifty of them, as a line inside
 * the cell. The column only supplies the cell as its template. Each call to UpdateTickChart
 * appends a price and asks the grid to repaint that cell. Paint then scales the stored prices
 * between their minimum and maximum to fit the cell and draws them in place of the cell text.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Watchlist column that draws the last traded prices of the row as a small line chart.
    /// </summary>
    public class DataGridViewTickChartColumn : DataGridViewColumn
    {
        /// <summary>
        /// The cell given here is the column's CellTemplate, so the cells of new rows are clones of
        /// it.
        /// </summary>
        public DataGridViewTickChartColumn() : base(new DataGridViewTickChartCell())
        {
        }
    }

    public class DataGridViewTickChartCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Number of ticks the chart keeps.
        /// </summary>
        private const int MaxTicks = 50;

        public enum DisplayStyles
        {
            Default,
            XP
        }

        private readonly List<double> _Ticks = new List<double>();

        public DisplayStyles DispalyStyle { get; set; }

        /// <summary>
        /// Adds a traded price to the chart, dropping the oldest past MaxTicks, and redraws the cell.
        /// </summary>
        public void UpdateTickChart(double price)
        {
            // Prices are kept oldest first. Once the fifty-first price is added, the oldest is
            // removed, so the count stays at fifty.
            _Ticks.Add(price);
            if (_Ticks.Count > MaxTicks)
            {
                _Ticks.RemoveAt(0);
            }
            // A cell that is not in a grid, such as the template, or a shared cell with RowIndex
            // -1, is not invalidated.
            if (DataGridView != null && RowIndex >= 0)
            {
                DataGridView.InvalidateCell(this);
            }
        }

        public override object Clone()
        {
            DataGridViewTickChartCell cell = (DataGridViewTickChartCell)base.Clone();
            // Only DispalyStyle is copied here, so ticks are never carried over to a clone.
            cell.DispalyStyle = DispalyStyle;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Passing null values and masking out ContentForeground paints the background and
            // borders without any text.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, null, null, errorText, cellStyle, advancedBorderStyle,
                paintParts & ~DataGridViewPaintParts.ContentForeground);
            // DrawLines needs at least two points, so a cell with fewer ticks shows only its
            // background.
            if (_Ticks.Count < 2)
            {
                return;
            }
            Rectangle area = Rectangle.Inflate(cellBounds, -2, -3);
            double min = _Ticks.Min();
            double range = _Ticks.Max() - min;
            PointF[] points = new PointF[_Ticks.Count];
            for (int i = 0; i < _Ticks.Count; i++)
            {
                // With ticks 100, 105, 110 and an area height of 20, y is 0, 10 and 20, so the
                // lowest price sits at the bottom. Equal prices give a range of zero and are drawn
                // at mid-height to avoid dividing by zero.
                float y = range == 0 ? area.Height / 2f : (float)((_Ticks[i] - min) / range * area.Height);
                // Points are spread evenly from the left edge to the right edge. With three ticks
                // and a width of 100, x is 0, 50 and 100 from area.X.
                points[i] = new PointF(area.X + i * (float)area.Width / (_Ticks.Count - 1), area.Bottom - y);
            }
            Color color = _Ticks[_Ticks.Count - 1] >= _Ticks[0] ? Color.LimeGreen : Color.Red;
            // The rise-or-fall color is used only by the XP style. Default draws in the cell's
            // ForeColor.
            using (Pen pen = new Pen(DispalyStyle == DisplayStyles.XP ? color : cellStyle.ForeColor))
            {
                graphics.DrawLines(pen, points);
            }
        }
    }
}
