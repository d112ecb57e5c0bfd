// Stand-in for Microsoft.Office.Interop.Excel (Application, Workbooks, Workbook, Sheets, Worksheet, Range and the
// style objects reached from a Range). Excel can't run here, so a workbook is kept in memory: cells keep the values
// and formats written to them, and nothing is shown. It holds only the members this project calls; like the
// interop's, the values and formats are plain objects.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public bool Visible { get; set; }
        public Workbooks Workbooks { get; }
        public Window ActiveWindow { get; } = new Window();
    }

    public class Window
    {
        public bool DisplayGridlines { get; set; } = true;
    }

    public class Workbooks
    {
        private readonly Application application;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        /// <summary>Adds a workbook with one empty sheet; the template argument is not read.</summary>
        public Workbook Add(object template)
        {
            return new Workbook(application);
        }
    }

    public class Workbook
    {
        internal Workbook(Application application)
        {
            Sheets = new Sheets(new Worksheet(application));
        }

        public Sheets Sheets { get; }
    }

    public class Sheets
    {
        private readonly List<Worksheet> sheets;

        internal Sheets(params Worksheet[] sheets)
        {
            this.sheets = new List<Worksheet>(sheets);
        }

        /// <summary>Sheets are numbered from 1.</summary>
        public object this[object index] => sheets[(int)index - 1];
    }

    public class Worksheet
    {
        internal Worksheet(Application application)
        {
            Application = application;
            Cells = new Range(this, 0, 0);
        }

        public Application Application { get; }

        /// <summary>All cells of the sheet; Cells[row, column] (from 1) is one cell.</summary>
        public Range Cells { get; }

        internal readonly Dictionary<(int, int), Range> Ranges = new Dictionary<(int, int), Range>();
    }

    /// <summary>
    /// One cell (row and column from 1), a whole column (row 0) or the whole sheet (both 0). A cell or column keeps
    /// what is written to it, so reading it back through the sheet gives the same object.
    /// </summary>
    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int row;
        private readonly int column;

        internal Range(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
        }

        public Range this[int rowIndex, int columnIndex] => sheet.Ranges.TryGetValue((rowIndex, columnIndex), out var cell)
            ? cell
            : sheet.Ranges[(rowIndex, columnIndex)] = new Range(sheet, rowIndex, columnIndex);

        public object Value { get; set; }

        public object Value2 { get => Value; set => Value = value; }

        /// <summary>The column this range lies in.</summary>
        public Range Columns => row == 0 ? this : sheet.Cells[0, column];

        public object ColumnWidth { get; set; }
        public Style Style { get; } = new Style();
        public Font Font { get; } = new Font();
        public Interior Interior { get; } = new Interior();
        public Borders Borders { get; } = new Borders();

        /// <summary>Fits the width to the longest text in the column, counted in characters.</summary>
        public object AutoFit()
        {
            int width = 0;
            foreach (var pair in sheet.Ranges)
            {
                if (pair.Key.Item2 == column && pair.Key.Item1 > 0 && pair.Value.Value != null)
                {
                    width = System.Math.Max(width, pair.Value.Value.ToString().Length);
                }
            }
            Columns.ColumnWidth = width;
            return true;
        }
    }

    public class Style
    {
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
        public Font Font { get; } = new Font();
    }

    public class Font
    {
        public object Bold { get; set; }
        public object Size { get; set; }
        public object Color { get; set; }
    }

    public class Interior
    {
        public object Color { get; set; }
    }

    public class Borders
    {
        public object Color { get; set; }
    }
}
