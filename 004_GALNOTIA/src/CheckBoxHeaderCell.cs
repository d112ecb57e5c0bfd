/*
 * Paints the standard header first, then draws a check box glyph centred in the cell. The glyph
 * bounds are stored relative to the cell, because OnMouseClick receives cell-relative mouse
 * positions. A click inside the glyph flips IsChecked, raises the event and invalidates the cell
 * so the next paint shows the new state. IsChecked can change from outside only through the
 * constructor.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace GALNOTIA
{
    /// <summary>
    /// Column header cell drawn as a check box ("select all"); a click on the box flips it and raises
    /// OnCheckBoxHeaderClick with the new state.
    /// </summary>
    public class CheckBoxHeaderCell : DataGridViewColumnHeaderCell
    {
        /// <summary>
        /// The rectangle is relative to the cell's top-left corner and stays empty until the first
        /// paint.
        /// </summary>
        private Rectangle _BoxBounds;

        public event CheckBoxHeaderClickHandler OnCheckBoxHeaderClick;

        public bool IsChecked { get; private set; }

        public CheckBoxHeaderCell(bool isChecked)
        {
            IsChecked = isChecked;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts);
            // For a 100×24 cell at X=200, Y=0 with a 13×13 glyph, location is (200 + 87/2, 0 +
            // 11/2) = (243, 5). Integer division drops the remainder, and the stored relative box
            // is (43, 5, 13, 13).
            Size size = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedNormal);
            Point location = new Point(cellBounds.X + (cellBounds.Width - size.Width) / 2, cellBounds.Y + (cellBounds.Height - size.Height) / 2);
            _BoxBounds = new Rectangle(location.X - cellBounds.X, location.Y - cellBounds.Y, size.Width, size.Height);
            CheckBoxRenderer.DrawCheckBox(graphics, location, IsChecked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // Before the first paint the bounds are empty, so any click on the header toggles the
            // box.
            if (_BoxBounds.IsEmpty || _BoxBounds.Contains(e.Location))
            {
                // The state flips before the event is raised, so handlers receive the new value.
                IsChecked = !IsChecked;
                OnCheckBoxHeaderClick?.Invoke(new CheckBoxHeaderCellEventArgs(IsChecked));
                // The null-conditional covers a cell not attached to a grid.
                DataGridView?.InvalidateCell(this);
            }
            base.OnMouseClick(e);
        }
    }
}
