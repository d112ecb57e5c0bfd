using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    /// <summary>
    /// Grid base of the program's tables (SymGridView, OCGridView and the report grids): a DataGridView
    /// with the app's grid style, a context menu of symbol operations (SymOperations) raised through the
    /// SymOperation event, grid-line toggling, best fit, and a column chooser on the column headers.
    /// </summary>
    public class NM4DataGridView : DataGridView
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(NM4DataGridView));

        private M4ContextMenu _SymOperations;
        private int _MenuRowIndex = -1;
        private int _MenuColIndex = -1;

        /// <summary>
        /// The column chooser menu last shown for a right-click on a column header.
        /// </summary>
        protected ContextMenuStrip columnChooser;

        /// <summary>
        /// Whole rows are selected, as the callers read SelectedRows[0] (designers may set another mode).
        /// </summary>
        public NM4DataGridView()
        {
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        #region Events
        /// <summary>
        /// Raised when a command of SymOperations is clicked, with the cell the menu was opened on.
        /// </summary>
        public event EventHandler<SymOperationStateArgs> SymOperation;

        /// <summary>
        /// Raised when a cell is right-clicked, before SymOperations is shown.
        /// </summary>
        public event EventHandler<DataGridViewCellMouseEventArgs> RightClicked;
        #endregion

        #region Properties
        /// <summary>
        /// Context menu shown on a right-click on a cell.
        /// </summary>
        [DefaultValue(null)]
        public M4ContextMenu SymOperations
        {
            get { return _SymOperations; }
            set
            {
                if (_SymOperations != null)
                {
                    _SymOperations.CommandClick -= SymOperations_CommandClick;
                }
                _SymOperations = value;
                if (_SymOperations != null)
                {
                    _SymOperations.CommandClick += SymOperations_CommandClick;
                }
            }
        }

        /// <summary>
        /// When true, a right-click on a column header shows a menu to show or hide columns.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowColumnChooser { get; set; }

        [DefaultValue(true)]
        public bool UseColumnContextMenu { get; set; } = true;

        [DefaultValue(true)]
        public bool EnableCellCustomDraw { get; set; } = true;

        [DefaultValue(true)]
        public bool EnableHeaderCustomDraw { get; set; } = true;

        public NPalette Palette { get; set; }

        public PaletteInheritance PaletteInheritance { get; set; }
        #endregion

        #region Style
        /// <summary>
        /// Applies the user's market-watch style (Utils colours and font) to the grid. The trading theme
        /// keeps the dark popup colours, the alternate colour shades every other row, and
        /// blnRemoveExtraColor paints the empty area below the rows like the rows.
        /// </summary>
        public void UpdateStyle(bool blnTradingTheme = false, bool blnRowAltColor = false, bool blnRemoveExtraColor = false)
        {
            try
            {
                Color back = blnTradingTheme || Utils.Backcolor.IsEmpty ? Color.FromArgb(43, 42, 42) : Utils.Backcolor;
                Color fore = blnTradingTheme || Utils.Fontcolor.IsEmpty ? Color.White : Utils.Fontcolor;

                EnableHeadersVisualStyles = false;
                DefaultCellStyle.BackColor = back;
                DefaultCellStyle.ForeColor = fore;
                if (Utils.gridFontStyle != null)
                {
                    DefaultCellStyle.Font = Utils.gridFontStyle;
                }
                if (!Utils.Selectedrowcolor.IsEmpty)
                {
                    DefaultCellStyle.SelectionBackColor = Utils.Selectedrowcolor;
                }
                DefaultCellStyle.SelectionForeColor = fore;
                ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(49, 48, 48);
                ColumnHeadersDefaultCellStyle.ForeColor = fore;
                ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(49, 48, 48);
                RowHeadersDefaultCellStyle.BackColor = back;
                AlternatingRowsDefaultCellStyle.BackColor = blnRowAltColor ? ControlPaint.Light(back, 0.1f) : back;
                BackgroundColor = blnRemoveExtraColor ? back : Color.FromArgb(43, 42, 42);
                GridColor = ColorTranslator.FromHtml("#3d3c3c");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// The portfolio grid's style: the market-watch style with alternate row colours.
        /// </summary>
        public void UpdateStyleport(bool blnTradingTheme)
        {
            UpdateStyle(blnTradingTheme, true, true);
        }

        /// <summary>
        /// Shows the grid lines when hidden, hides them when shown.
        /// </summary>
        public void ToggleGridLines()
        {
            CellBorderStyle = CellBorderStyle == DataGridViewCellBorderStyle.None
                ? DataGridViewCellBorderStyle.Single
                : DataGridViewCellBorderStyle.None;
        }
        #endregion

        #region Best fit
        /// <summary>
        /// Sizes one column to its widest header or cell.
        /// </summary>
        public void BestFitColumn(int columnIndex)
        {
            if (columnIndex < 0 || columnIndex >= Columns.Count)
            {
                return;
            }
            AutoResizeColumn(columnIndex, DataGridViewAutoSizeColumnMode.AllCells);
        }

        /// <summary>
        /// Sizes every visible column to its widest header or cell.
        /// </summary>
        public void BestFitAllColumns()
        {
            foreach (DataGridViewColumn column in Columns)
            {
                if (column.Visible)
                {
                    BestFitColumn(column.Index);
                }
            }
        }
        #endregion

        #region Mouse
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseDown(e);
            if (e.Button != MouseButtons.Right || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            _MenuRowIndex = e.RowIndex;
            _MenuColIndex = e.ColumnIndex;
            CurrentCell = Rows[e.RowIndex].Cells[e.ColumnIndex];
            RightClicked?.Invoke(this, e);
            if (_SymOperations != null)
            {
                _SymOperations.Show(this, Cursor.Position);
            }
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            if (e.Button != MouseButtons.Right || !ShowColumnChooser)
            {
                return;
            }
            columnChooser = new ContextMenuStrip();
            foreach (DataGridViewColumn column in Columns)
            {
                var item = new ToolStripMenuItem(column.HeaderText) { Checked = column.Visible, CheckOnClick = true, Tag = column };
                item.CheckedChanged += (s, a) =>
                {
                    var menuItem = (ToolStripMenuItem)s;
                    ((DataGridViewColumn)menuItem.Tag).Visible = menuItem.Checked;
                };
                columnChooser.Items.Add(item);
            }
            columnChooser.Show(this, PointToClient(Cursor.Position));
        }

        /// <summary>
        /// A key that is the shortcut of an enabled SymOperations command raises SymOperation for the
        /// current cell, marked as reached through the shortcut, unless the window's menu has the key
        /// (the watchlist leaves Message Bar, RMS Limits, Holdings and the basket orders by shortcut to it).
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            NCommand command = _SymOperations == null ? null : FindShortcut(_SymOperations.Commands, keyData);
            if (command != null && SymOperation != null)
            {
                if (base.ProcessCmdKey(ref msg, keyData))
                {
                    return true;
                }
                // The watchlist opens an order from a shortcut only while this flag is up (it lowers it on use).
                frmMain.shortcutsflag = true;
                SymOperation(this, new SymOperationStateArgs
                {
                    symOperation = command,
                    rowIndex = CurrentCell != null ? CurrentCell.RowIndex : -1,
                    colIndex = CurrentCell != null ? CurrentCell.ColumnIndex : -1,
                    accessedViaShortcut = true
                });
                frmMain.shortcutsflag = false;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Tab (Shift+Tab) moving within a grid without StandardTab is an input key, as Windows Forms' grid makes it, so the
        /// screens' KeyDown handlers see it (the Order Book's Tab to its other grid); Mono's grid takes it unseen as a dialog key.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            return ((keyData & ~Keys.Shift) == Keys.Tab && !StandardTab) || base.IsInputKey(keyData);
        }

        private static NCommand FindShortcut(NCommandCollection commands, Keys keyData)
        {
            foreach (NCommand command in commands)
            {
                NShortcut shortcut = command.Properties.Shortcut;
                if (command.Enabled && shortcut != null
                    && (shortcut.Key | (shortcut.Modifiers == shortcut.Key ? Keys.None : shortcut.Modifiers)) == keyData)
                {
                    return command;
                }
                NCommand child = FindShortcut(command.Commands, keyData);
                if (child != null)
                {
                    return child;
                }
            }
            return null;
        }

        private void SymOperations_CommandClick(object sender, CommandEventArgs e)
        {
            SymOperation?.Invoke(this, new SymOperationStateArgs
            {
                symOperation = e.Command,
                rowIndex = _MenuRowIndex,
                colIndex = _MenuColIndex,
                accessedViaShortcut = false
            });
        }
        #endregion
    }
}
