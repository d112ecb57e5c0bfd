/*
 * Shows margin lists for five segments (intraday, collateral, F&O, currency, MTF) in one grid and
 * filters them by a typed prefix. Each segment button recolors the button strip, creates a GetData
 * object, subscribes a segment-specific callback and sends the request. The callback rebuilds
 * symGridView1's columns and rows and copies them into a DataTable kept in tablemain. Typing in
 * the search box filters tablemain through a BindingSource bound to the hidden dupgrid, then
 * copies dupgrid's rows back into symGridView1. Clicking a row in the F&O or currency layout shows
 * that row's hidden percentage columns in a message box. Most handlers log and swallow their
 * exceptions.
 */
using Newtonsoft.Json;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Web;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class Marginfiles : UserControl
    {
        /// <summary>
        /// Shared by all instances; every catch block in this control writes the message and stack
        /// trace here.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(Marginfiles));
        /// <summary>
        /// Snapshot of the grid built at the end of each segment callback. The collateral callback
        /// sets it to null until its rebuild finishes.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// Source of the search filter: the full, unfiltered rows of the last loaded segment. It
        /// starts as an empty table so a search before any data arrives has something to bind to.
        /// Filtering never writes back to it, so each new prefix is applied to all rows rather than
        /// to the already filtered grid.
        /// </summary>
        private DataTable tablemain = new DataTable();
        /// <summary>
        /// Builds the controls, records the screen view, applies the grid style and then starts on
        /// the intraday segment. Any failure is logged and the control is left in whatever state it
        /// reached.
        /// </summary>
        public Marginfiles()
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("margin_file", "margin_file", "window");
                this.symGridView1.UpdateStyle(false, false, false);
                // The grid's initial grid-line state is flipped once here. The context-menu
                // command flips it again through symGridView1_SymOperation.
                this.symGridView1.ToggleGridLines();
                // Raises the intraday button's click, so the first list shown is intraday and its
                // button is highlighted.
                nbtnintraday.PerformClick();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Escape with no modifier closes the hosting docking panel. Any other key, or Escape with
        /// Shift, Ctrl or Alt held, falls through to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((Control.ModifierKeys == 0) && (keyData == Keys.Escape))
            {
                ((M4DockingPanel)Parent).Close();
                FocusEnabler.Enabler();
                // Returning true marks the key as handled, so the form does not process the Escape
                // a second time.
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Draws thin black borders to separate the layout cells. Row 0 (the five buttons) and row
        /// 2 (the grid) get full rectangles. In row 1, column 0 (the label) and column 2 get side
        /// and bottom lines, column 1 (the start of the search box) gets a full box, and columns 3
        /// and 4 get no border.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            try
            {
                Rectangle r = e.CellBounds;
                {
                    using (Pen pen = new Pen(Color.Black, 1))
                    {
                        pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                        // Each case draws on the cell's own bounds, so adjacent cells share edges.
                        // Rows outside 0 to 2 fall through the switch and are left unbordered.
                        switch (e.Row)
                        {
                            case 0:
                                e.Graphics.DrawRectangle(pen, r);
                                break;
                            case 1:
                                {
                                    if (e.Column == 0)
                                    {
                                        e.Graphics.DrawLine(pen, new Point(r.Left, r.Top), new Point(r.Left, r.Bottom));
                                        e.Graphics.DrawLine(pen, new Point(r.Right, r.Top), new Point(r.Right, r.Bottom));
                                        e.Graphics.DrawLine(pen, new Point(r.Left, r.Bottom), new Point(r.Right, r.Bottom));
                                    }
                                    if (e.Column == 1)
                                    {
                                        e.Graphics.DrawRectangle(pen, r);
                                    }
                                    if (e.Column == 2)
                                    {
                                        e.Graphics.DrawLine(pen, new Point(r.Left, r.Top), new Point(r.Left, r.Bottom));
                                        e.Graphics.DrawLine(pen, new Point(r.Right, r.Top), new Point(r.Right, r.Bottom));
                                        e.Graphics.DrawLine(pen, new Point(r.Left, r.Bottom), new Point(r.Right, r.Bottom));
                                    }
                                    break;
                                }
                            case 2:
                                {
                                    e.Graphics.DrawRectangle(pen, r);
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Loads the intraday list. Every segment handler follows the same steps: highlight its
        /// button, create a fresh GetData, subscribe to that segment's callback, then request.
        /// </summary>
        private void nbtnintraday_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("margin_file|intraday", "tools", "margin_file", "intraday", "margin_file", null);
                // The selected button gets (33,33,33), the same color the control uses as its
                // background, so it blends into the panel below. The other four buttons get
                // (43,42,42), which marks them as unselected tabs.
                nbtnintraday.BackColor = Color.FromArgb(33, 33, 33);
                nbtnCollateral.BackColor = Color.FromArgb(43, 42, 42);
                nbtnfnmargin.BackColor = Color.FromArgb(43, 42, 42);
                nbtncurmargin.BackColor = Color.FromArgb(43, 42, 42);
                nButton1.BackColor = Color.FromArgb(43, 42, 42);
                GetData objintra = new GetData();
                var segment = "intraday";
                // The subscription is made before the request below, so a callback raised during
                // the request is still received.
                objintra.CallbackIntroday += ndata =>
                {
                    try
                    {
                        IList<Intradaydata> SourceList = ndata;
                        var type = typeof(Intradaydata);
                        // Rows are cleared before columns, so the old rows never have to be
                        // matched against the new column set.
                        symGridView1.Rows.Clear();
                        symGridView1.Columns.Clear();
                        // Only properties tagged with ColumnProperties become columns. Each
                        // column's Name is the property name, so the row loop below can look the
                        // property up again by column name.
                        var propertis = type.GetProperties().Where(n => Attribute.IsDefined(n, typeof(ColumnProperties))).ToList();
                        foreach (var p in propertis)
                        {
                            // prop is never null here, because the Where clause above kept only
                            // properties that carry the attribute.
                            var prop = p.GetCustomAttributes(typeof(ColumnProperties), false).FirstOrDefault() as ColumnProperties;
                            M4DataGridViewTextBoxColumn t = new M4DataGridViewTextBoxColumn();
                            t.Name = p.Name;
                            t.HeaderText = prop.headerText;
                            t.ColumnValueType = p.PropertyType;
                            symGridView1.Columns.Add(t);
                            // The minimum width is set after the column is added to the grid.
                            // Intraday uses 100, collateral 120, and the other segments 50.
                            t.MinimumWidth = 100;
                        }
                        foreach (var row in SourceList)
                        {
                            var rowId = symGridView1.Rows.Add();
                            foreach (var c in symGridView1.Columns)
                            {
                                var colName = (c as DataGridViewColumn).Name;
                                // Every cell is filled by reflection through its column's name. An
                                // empty SourceList leaves the grid with headers and no rows.
                                symGridView1.Rows[rowId].Cells[colName].Value = type.GetProperty(colName).GetValue(row);
                            }
                        }
                        symGridView1.BestFitColumn(0);
                        // Copies the grid into a DataTable for searching. Columns are added by
                        // name only, so they take the default string type, and the search filter's
                        // LIKE then compares text.
                        table = new DataTable();
                        foreach (DataGridViewColumn column in symGridView1.Columns)
                        {
                            table.Columns.Add(column.Name);
                        }
                        foreach (DataGridViewRow row in symGridView1.Rows)
                        {
                            DataRow dataRow = table.NewRow();
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                // Cells are copied by column index, which works because the
                                // table's columns were created in the grid's column order.
                                dataRow[cell.ColumnIndex] = cell.Value;
                            }
                            table.Rows.Add(dataRow);
                        }
                        // tablemain now refers to the same DataTable as table. Later searches
                        // filter this one.
                        tablemain = table;
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("GetData - " + ex.Message + ex.StackTrace);
                    }
                };
                // All five handlers call requestintraday, and only the segment string differs.
                // Which callback fires depends on the segment requested.
                objintra.requestintraday(segment);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Loads the collateral list. The steps match the intraday handler except for the
        /// collateral callback and a 120-pixel minimum column width.
        /// </summary>
        private void nbtnCollateral_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("margin_file|collateral", "tools", "margin_file", "collateral", "margin_file", null);
                nbtnintraday.BackColor = Color.FromArgb(43, 42, 42);
                nbtnCollateral.BackColor = Color.FromArgb(33, 33, 33);
                nbtnfnmargin.BackColor = Color.FromArgb(43, 42, 42);
                nbtncurmargin.BackColor = Color.FromArgb(43, 42, 42);
                nButton1.BackColor = Color.FromArgb(43, 42, 42);
                GetData objintra = new GetData();
                var segment = "collateral";

                objintra.CallbackCollateraldata += ndata =>
                {
                    try
                    {

                        IList<Collateraldata> SourceList = ndata;
                        var type = typeof(Collateraldata);
                        symGridView1.Rows.Clear();
                        symGridView1.Columns.Clear();
                        // Cleared before the rebuild. If the rebuild throws, table stays null
                        // until the next successful load.
                        table = null;
                        var propertis = type.GetProperties().Where(n => Attribute.IsDefined(n, typeof(ColumnProperties))).ToList();
                        foreach (var p in propertis)
                        {
                            var prop = p.GetCustomAttributes(typeof(ColumnProperties), false).FirstOrDefault() as ColumnProperties;
                            M4DataGridViewTextBoxColumn t = new M4DataGridViewTextBoxColumn();
                            t.Name = p.Name;
                            t.HeaderText = prop.headerText;
                            t.ColumnValueType = p.PropertyType;
                            symGridView1.Columns.Add(t);
                            t.MinimumWidth = 120;
                        }
                        foreach (var row in SourceList)
                        {
                            var rowId = symGridView1.Rows.Add();
                            foreach (var c in symGridView1.Columns)
                            {
                                var colName = (c as DataGridViewColumn).Name;
                                symGridView1.Rows[rowId].Cells[colName].Value = type.GetProperty(colName).GetValue(row);
                            }
                        }
                        symGridView1.BestFitColumn(0);

                        table = new DataTable();
                        foreach (DataGridViewColumn column in symGridView1.Columns)
                        {
                            table.Columns.Add(column.Name);
                        }
                        foreach (DataGridViewRow row in symGridView1.Rows)
                        {
                            DataRow dataRow = table.NewRow();
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                dataRow[cell.ColumnIndex] = cell.Value;
                            }
                            table.Rows.Add(dataRow);
                        }
                        tablemain = table;
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("GetData - " + ex.Message + ex.StackTrace);
                    }
                };
                objintra.requestintraday(segment);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Loads the F&amp;O margin list. Unlike the reflection-filled segments, its rows are added
        /// by position, and four columns are hidden.
        /// </summary>
        private void nbtnfnmargin_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("margin_file|fno", "tools", "margin_file", "fno", "margin_file", null);
                nbtnintraday.BackColor = Color.FromArgb(43, 42, 42);
                nbtnCollateral.BackColor = Color.FromArgb(43, 42, 42);
                nbtnfnmargin.BackColor = Color.FromArgb(33, 33, 33);
                nbtncurmargin.BackColor = Color.FromArgb(43, 42, 42);
                nButton1.BackColor = Color.FromArgb(43, 42, 42);
                GetData objintra = new GetData();
                var segment = "fno";
                objintra.CallbackFnomargindata += ndata =>
                {
                    try
                    {
                        IList<FnoMargindata> SourceList = ndata;
                        var type = typeof(FnoMargindata);
                        symGridView1.Rows.Clear();
                        symGridView1.Columns.Clear();
                        var propertis = type.GetProperties().Where(n => Attribute.IsDefined(n, typeof(ColumnProperties))).ToList();
                        foreach (var p in propertis)
                        {
                            var prop = p.GetCustomAttributes(typeof(ColumnProperties), false).FirstOrDefault() as ColumnProperties;
                            M4DataGridViewTextBoxColumn t = new M4DataGridViewTextBoxColumn();
                            t.Name = p.Name;
                            t.HeaderText = prop.headerText;
                            // The three percentage columns and the expiry column are hidden by
                            // header text but stay in the grid. This is how
                            // symGridView1_CellContentClick can still read cells 6 to 8.
                            if (t.HeaderText.Equals("SPAN Margin %") || t.HeaderText.Equals("Exp Margin %") || t.HeaderText.Equals("Total Margin %")
                                || t.HeaderText.Equals("Expdate"))
                            {
                                t.Visible = false;
                            }
                            t.ColumnValueType = p.PropertyType;
                            symGridView1.Columns.Add(t);
                            t.MinimumWidth = 50;
                        }
                        foreach (var row in SourceList)
                        {
                            // Values are passed by position and must line up with the column order
                            // built above. Cell 0 joins the symbol, a space, the expiry as
                            // two-digit day, abbreviated month and four-digit year, and " FUT".
                            // Cells 6, 7 and 8 hold the SPAN, exposure and total percentages. Ten
                            // values are added, and that count is what the click handler checks
                            // for.
                            symGridView1.Rows.Add(row.Symbol + ' ' + row.ExpDate.ToString("ddMMMyyyy") + " FUT", row.Mlot, row.SpanMarginPerLot, row.ExpMarginPerLot, row.TotalMarginPerLot,
                                                  row.RoundOff, row.SPANMarginper, row.ExpMarginper, row.TotalMarginper, row.ExpDate);
                        }
                        symGridView1.BestFitColumn(0);
                        table = new DataTable();
                        foreach (DataGridViewColumn column in symGridView1.Columns)
                        {
                            table.Columns.Add(column.Name);
                        }
                        foreach (DataGridViewRow row in symGridView1.Rows)
                        {
                            DataRow dataRow = table.NewRow();
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                dataRow[cell.ColumnIndex] = cell.Value;
                            }
                            table.Rows.Add(dataRow);
                        }
                        tablemain = table;
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("GetData - " + ex.Message + ex.StackTrace);
                    }
                };
                objintra.requestintraday(segment);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Loads the currency margin list. Rows are added by position, some columns are hidden, and
        /// the four amount columns are declared as numbers.
        /// </summary>
        private void nbtncurmargin_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("margin_file|currency", "tools", "margin_file", "currency", "margin_file", null);
                nbtnintraday.BackColor = Color.FromArgb(43, 42, 42);
                nbtnCollateral.BackColor = Color.FromArgb(43, 42, 42);
                nbtnfnmargin.BackColor = Color.FromArgb(43, 42, 42);
                nbtncurmargin.BackColor = Color.FromArgb(33, 33, 33);
                nButton1.BackColor = Color.FromArgb(43, 42, 42);
                GetData objintra = new GetData();
                var segment = "currency";
                objintra.CallbackCurrencydata += ndata =>
                {
                    try
                    {
                        IList<Currenydata> SourceList = ndata;
                        var type = typeof(Currenydata);
                        symGridView1.Rows.Clear();
                        symGridView1.Columns.Clear();
                        var propertis = type.GetProperties().Where(n => Attribute.IsDefined(n, typeof(ColumnProperties))).ToList();
                        foreach (var p in propertis)
                        {
                            var prop = p.GetCustomAttributes(typeof(ColumnProperties), false).FirstOrDefault() as ColumnProperties;
                            M4DataGridViewTextBoxColumn t = new M4DataGridViewTextBoxColumn();
                            t.Name = p.Name;
                            t.HeaderText = prop.headerText;
                            // The percentage, instrument-type, expiry and exchange columns are
                            // hidden by header text. The percentages remain readable by
                            // symGridView1_CellContentClick at cells 5 to 7.
                            if (t.HeaderText.Equals("SPAN Margin %") || t.HeaderText.Equals("Exp Margin %") || t.HeaderText.Equals("Total Margin %")
                                || t.HeaderText.Equals("InstrType") || t.HeaderText.Equals("ExpDate") || t.HeaderText.Equals("Exchange"))
                            {
                                t.Visible = false;
                            }
                            // These four columns are matched by property name rather than header.
                            // Their value type is set to double to match the Convert calls in the
                            // row loop below.
                            if (t.Name.Equals("LotSize") || t.Name.Equals("SPANMarginAmt")||
               t.Name.Equals("ExpMarginamt") || t.Name.Equals("TotalMarginamt"))
              {

                t.ColumnValueType = typeof(double);
              }
              else{
                            t.ColumnValueType = p.PropertyType;
              }
                            symGridView1.Columns.Add(t);
                            t.MinimumWidth = 50;
                        }
                        foreach (var row in SourceList)
                        {
                             // Cell 0 joins instrument type, symbol and expiry with single spaces.
                             // LotSize and the three amounts pass through Convert; for string
                             // input, null gives 0 and non-numeric text throws, and the catch
                             // below logs it. The SPAN, exposure and total percentages land in
                             // cells 5, 6 and 7.
                             symGridView1.Rows.Add(row.InstrType + ' ' + row.Symbol + ' ' + row.ExpDate.ToString("ddMMMyyyy"),Convert.ToInt64(row.LotSize), Convert.ToDouble(row.SPANMarginAmt),  Convert.ToDouble(row.ExpMarginamt), Convert.ToDouble(row.TotalMarginamt),
                                                  row.SPANMarginper, row.ExpMarginper, row.TotalMarginper);
                        }
                        symGridView1.BestFitColumn(0);

                        table = new DataTable();
                        foreach (DataGridViewColumn column in symGridView1.Columns)
                        {
                            table.Columns.Add(column.Name);
                        }
                        foreach (DataGridViewRow row in symGridView1.Rows)
                        {
                            DataRow dataRow = table.NewRow();
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                dataRow[cell.ColumnIndex] = cell.Value;
                            }
                            table.Rows.Add(dataRow);
                        }
                        tablemain = table;
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("GetData - " + ex.Message + ex.StackTrace);
                    }
                };
                objintra.requestintraday(segment);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Loads the MTF stock list. It uses the same reflection fill as intraday, with a 50-pixel
        /// minimum column width.
        /// </summary>
        private void nButton1_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("margin_file|mtf", "tools", "margin_file", "mtf", "margin_file", null);
                nbtnintraday.BackColor = Color.FromArgb(43, 42, 42);
                nbtnCollateral.BackColor = Color.FromArgb(43, 42, 42);
                nbtnfnmargin.BackColor = Color.FromArgb(43, 42, 42);
                nbtncurmargin.BackColor = Color.FromArgb(43, 42, 42);
                nButton1.BackColor = Color.FromArgb(33, 33, 33);
                GetData objintra = new GetData();
                var segment = "mtf";
                objintra.Callbackmtfdata += ndata =>
                {
                    try
                    {
                        IList<Mtfdata> SourceList = ndata;
                        var type = typeof(Mtfdata);
                        symGridView1.Rows.Clear();
                        symGridView1.Columns.Clear();
                        var propertis = type.GetProperties().Where(n => Attribute.IsDefined(n, typeof(ColumnProperties))).ToList();
                        foreach (var p in propertis)
                        {
                            var prop = p.GetCustomAttributes(typeof(ColumnProperties), false).FirstOrDefault() as ColumnProperties;
                            M4DataGridViewTextBoxColumn t = new M4DataGridViewTextBoxColumn();
                            t.Name = p.Name;
                            t.HeaderText = prop.headerText;
                            t.ColumnValueType = p.PropertyType;
                            symGridView1.Columns.Add(t);
                            t.MinimumWidth = 50;
                        }
                        foreach (var row in SourceList)
                        {
                            var rowId = symGridView1.Rows.Add();
                            foreach (var c in symGridView1.Columns)
                            {
                                var colName = (c as DataGridViewColumn).Name;
                                symGridView1.Rows[rowId].Cells[colName].Value = type.GetProperty(colName).GetValue(row);
                            }
                        }
                        symGridView1.BestFitColumn(0);
                        table = new DataTable();
                        foreach (DataGridViewColumn column in symGridView1.Columns)
                        {
                            table.Columns.Add(column.Name);
                        }
                        foreach (DataGridViewRow row in symGridView1.Rows)
                        {
                            DataRow dataRow = table.NewRow();
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                dataRow[cell.ColumnIndex] = cell.Value;
                            }
                            table.Rows.Add(dataRow);
                        }
                        tablemain = table;
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("GetData - " + ex.Message + ex.StackTrace);
                    }
                };
                objintra.requestintraday(segment);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Shows the hidden margin percentages of the clicked row. The layout is chosen by column
        /// count: exactly 10 is read as F&amp;O (cells 6 to 8), and 11 or more as currency (cells 5
        /// to 7). Any other count does nothing.
        /// </summary>
        private void symGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // An index of -1 means the header row or header column was clicked, which has no
                // data cell.
                if (e.ColumnIndex != -1 && e.RowIndex != -1)
                {
                    var column = symGridView1.ColumnCount;

                    // In the F&O layout these cells are read without a null check. A null value
                    // throws on ToString and is logged by the catch below.
                    if (column == 10)
                    {
                        string s1 =  ((System.Windows.Forms.DataGridView)symGridView1).Rows[e.RowIndex].Cells[6].Value.ToString();
                        string s2 = ((System.Windows.Forms.DataGridView)symGridView1).Rows[e.RowIndex].Cells[7].Value.ToString();
                        string s3 = ((System.Windows.Forms.DataGridView)symGridView1).Rows[e.RowIndex].Cells[8].Value.ToString();

                        // The text uses <br/> as a line break and tabs to align the labels, in the
                        // format MyMessagebox.Show receives.
                        MyMessagebox.Show("Span Margin(%): \t\t" + s1 + "<br/>Exposure Margin(%):    " + s2 + "<br/>Total Margin(%): \t\t" + s3,
                            "F&O Margin Details");
                    }
                    else if (column >= 11)
                    {
                        // The currency path shows the box only when all three percentage cells
                        // have a value, and a row missing any of them is ignored.
                        if (((System.Windows.Forms.DataGridView)symGridView1).Rows[e.RowIndex].Cells[5].Value != null && ((System.Windows.Forms.DataGridView)symGridView1).Rows[e.RowIndex].Cells[6].Value != null && ((System.Windows.Forms.DataGridView)symGridView1).Rows[e.RowIndex].Cells[7].Value != null)
                        {
                            string s1 = symGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                            string s2 = symGridView1.Rows[e.RowIndex].Cells[6].Value.ToString();
                            string s3 = symGridView1.Rows[e.RowIndex].Cells[7].Value.ToString();

                            MyMessagebox.Show("Span Margin(%): \t\t" + s1 + "<br/>Exposure Margin(%):    " + s2 + "<br/>Total Margin(%): \t\t" + s3,
                                "Currency Margin Details");

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Raised through the grid's context menu (the "Show / Hide Gridlines" command). It sets
        /// the line color before flipping the grid-line state.
        /// </summary>
        private void symGridView1_SymOperation(object sender, SymOperationStateArgs e)
        {
            symGridView1.GridColor = ColorTranslator.FromHtml("#3d3c3c");
            symGridView1.ToggleGridLines();
        }

        

        /// <summary>
        /// Filters the current segment by a prefix of its first column. The filter goes through the
        /// hidden dupgrid, and the matching rows are then copied back into symGridView1.
        /// </summary>
        private void txt_StockName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The placeholder text set in the designer and in Leave must not act as a search
                // term.
                if (txt_StockName.Text.Equals("Search margin"))
                {
                    return;
                }
                // White marks real input, while gray is kept for the placeholder.
                txt_StockName.ForeColor = Color.White;
                BindingSource bindingSources = new BindingSource();
                bindingSources.DataSource = tablemain;
                // Column names are gathered by index, and only cols[0] is used by the filter
                // below. An empty grid leaves cols[0] null, which yields a filter that fails and
                // is logged.
                string[] cols = new string[15];
                DataGridViewRow dataGridViewRow;
                if (symGridView1.Columns.Count > 0)
                {
                    foreach (DataGridViewColumn column in symGridView1.Columns)
                    {
                        cols[column.Index] = column.Name;
                    }
                }
                // Prefix match on the first column, with single quotes doubled to escape them in
                // the filter expression. For example, "AB'C" becomes " LIKE 'AB''C%'". Empty text
                // gives LIKE '%', which returns every row with a non-null value.
                bindingSources.Filter = String.Format((cols[0] + " LIKE '{0}%'"), txt_StockName.Text.Replace("'", "''"));
                DataView dview = table.DefaultView;
                // Binding to the hidden dupgrid turns the filtered view into grid rows, which are
                // copied below.
                dupgrid.DataSource = bindingSources;

                // Only rows are cleared, so the segment's columns, header texts and hidden flags
                // are kept. The columns are rebuilt from dupgrid only when the grid has none.
                symGridView1.Rows.Clear();
                if (symGridView1.Columns.Count == 0)
                {
                    foreach (DataGridViewColumn dgvc in dupgrid.Columns)
                    {
                        symGridView1.Columns.Add(dgvc.Clone() as DataGridViewColumn);
                    }
                }
                dataGridViewRow = new DataGridViewRow();
                for (int i = 0; i < dupgrid.Rows.Count; i++)
                {
                    // Cloning gives a row with a matching cell layout. Values are then copied by
                    // position, which relies on dupgrid's columns following tablemain's order, and
                    // that order matches symGridView1's columns.
                    dataGridViewRow = (DataGridViewRow)dupgrid.Rows[i].Clone();
                    Int32 count = 0;
                    foreach (DataGridViewCell dc in dupgrid.Rows[i].Cells)
                    {
                        dataGridViewRow.Cells[count].Value = dc.Value;
                        count++;
                    }
                    symGridView1.Rows.Add(dataGridViewRow);
                }
                symGridView1.Refresh();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// When focus leaves an empty box, the gray placeholder is restored. Otherwise the typed
        /// term is sent to event tracking, after passing through Utils.removespace.
        /// </summary>
        private void txt_StockName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txt_StockName.Text))
                {
                    txt_StockName.Text = "Search margin";
                    txt_StockName.ForeColor = Color.Gray;
                }

                if (txt_StockName.Text != "Search margin" && !string.IsNullOrEmpty(txt_StockName.Text))
                {
                    frmMain.GInstance.GaEventTrack("margin_file", "tools", "margin_file", "search" + '|' + Utils.removespace(txt_StockName.Text.ToString()), "margin_file", null);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        private void txt_StockName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Character 27 is Escape. The active document is closed only when its name matches
                // this control's Name, so Escape does not close another open document.
                if (e.KeyChar == 27)
                {
                    if (frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                    {
                        frmMain.GInstance.CloseActiveDocument();
                    }
                }
                else
                {
                    if (e.KeyChar == 17 && e.KeyChar == 'F')
                    {
                        txt_StockName.Text = String.Empty;
                        txt_StockName.Select();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Clicking the box always empties it. This raises TextChanged with empty text, which shows
        /// all rows of the segment again and discards any term typed before.
        /// </summary>
        private void txt_StockName_Click(object sender, EventArgs e)
        {
            txt_StockName.Text = String.Empty;
        }
    }
}
