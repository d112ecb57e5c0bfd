using System.Drawing;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Text column whose cells can show a small image (the watchlist's drag handle) left of the text.
    /// </summary>
    public class TextAndImageColumn : DataGridViewTextBoxColumn
    {
        public TextAndImageColumn()
        {
            CellTemplate = new TextAndImageCell();
        }

        /// <summary>
        /// Image given to cells that have none of their own.
        /// </summary>
        public Image Image { get; set; }

        public override object Clone()
        {
            TextAndImageColumn column = (TextAndImageColumn)base.Clone();
            column.Image = Image;
            return column;
        }
    }

    public class TextAndImageCell : DataGridViewTextBoxCell
    {
        private Image _Image;

        /// <summary>
        /// The cell's image, or the column's when the cell has none.
        /// </summary>
        public Image Image
        {
            get { return _Image ?? (OwningColumn as TextAndImageColumn)?.Image; }
            set
            {
                _Image = value;
                if (DataGridView != null && RowIndex >= 0)
                {
                    DataGridView.InvalidateCell(this);
                }
            }
        }

        /// <summary>
        /// Where the image was last drawn, in grid coordinates.
        /// </summary>
        public Point imageLocation { get; private set; }

        public override object Clone()
        {
            TextAndImageCell cell = (TextAndImageCell)base.Clone();
            cell._Image = _Image;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            Image image = Image;
            if (image != null)
            {
                cellStyle.Padding = new Padding(image.Width + 4, cellStyle.Padding.Top, cellStyle.Padding.Right, cellStyle.Padding.Bottom);
            }
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (image != null)
            {
                imageLocation = new Point(cellBounds.X + 2, cellBounds.Y + (cellBounds.Height - image.Height) / 2);
                graphics.DrawImage(image, new Rectangle(imageLocation, image.Size));
            }
        }
    }
}
