/*
 * Shows two read-only lists of keyboard shortcuts, general and charting, and filters whichever one
 * is showing as the user types in a search box. Checking a radio button fills that list's grid
 * with fixed rows, brings it to the front and rebuilds the shared `table` from the grid's rows.
 * Each keystroke in the search box filters `table` through a BindingSource bound to the hidden
 * `dupgrid`, then copies the matching rows back into the visible grid. The text "Search here"
 * works as a placeholder: TextChanged ignores it, Click clears the box and Leave puts it back when
 * the box is empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Web;
using Newtonsoft.Json;

namespace GALNOTIA
{
    public partial class Shortcuts : UserControl
    {
        /// <summary>
        /// Copy of every row of the active list, replaced each time a radio button is checked. Its
        /// column names must equal the grid column Names, because the search filter is built from
        /// the grid's column names and applied to this table.
        /// </summary>
        DataTable table = new DataTable();
        shortcutstype Shrtttyp;

        /// <summary>
        /// InitializeComponent has to run first because it creates every control used below. The
        /// grids are styled before a radio button is checked, because checking one runs its
        /// CheckedChanged handler, which fills the grid.
        /// </summary>
        public Shortcuts(shortcutstype sht)
        {

            InitializeComponent();
            frmMain.GInstance.GaScreenViewTrack("shortcuts", "shortcuts", "popup");

            descsymGridViem.UpdateStyle(false, false, false);
            descsymGridViem.ToggleGridLines();
            ChartsymGridView.UpdateStyle(false, false, false);
            ChartsymGridView.ToggleGridLines();

            if (sht == shortcutstype.General)
                general.Checked = true;
            else
                charting.Checked = true;
        }
        /// <summary>
        /// Opens on the general list when no type is given.
        /// </summary>
        public Shortcuts()
            : this(shortcutstype.General)
        {
        }

        /// <summary>
        /// Runs on uncheck as well as check; the early return means only the button that became
        /// checked rebuilds its list.
        /// </summary>
        private void general_CheckedChanged(object sender, EventArgs e)
        {
            if (!general.Checked)
            {
                return;
            }
            else
            {
                // Both grids fill panel1, so the one brought to the front is the one the user
                // sees. Clearing first stops a second selection from adding the rows twice.
                descsymGridViem.BringToFront();
                descsymGridViem.Rows.Clear();
                frmMain.GInstance.GaEventTrack("short_cuts", "setting", "short_cuts ", Utils.removespace(general.Text.ToString()), "short_cuts ", null);
                // Values go in column order: key, feature or screen, description.
                descsymGridViem.Rows.Add("F1 / +", "Buy Order Entry", "");
                descsymGridViem.Rows.Add("F2 / -", "Sell Order Entry", "");
                descsymGridViem.Rows.Add("Ctrl+F1", "After Market Order (AMO) Buy Order Entry", "");
                descsymGridViem.Rows.Add("Ctrl+F2", "After Market Order (AMO) Sell  Order Entry", "");
                descsymGridViem.Rows.Add("Ctrl+R", "Reconnect Streamer", "");
                descsymGridViem.Rows.Add("Ctrl+B", "Basket Order", "");
                descsymGridViem.Rows.Add("Ctrl+Shift+B", "AMO Basket Order", "");
                descsymGridViem.Rows.Add("F3", "Order Book", "");
                descsymGridViem.Rows.Add("Shift+F1", "Order Book", "Cancel Order");
                descsymGridViem.Rows.Add("Shift+F2", "Order Book", "Modify Order");
                descsymGridViem.Rows.Add("Shift+F3", "Order Book", "Cancel All");
                descsymGridViem.Rows.Add("F8", "Trade Book", "");
                descsymGridViem.Rows.Add("Shift+C", "Trade Book", "Position Conversion");
                descsymGridViem.Rows.Add("F6", "Snap Quote Window", "Position Conversion");
                descsymGridViem.Rows.Add("F5", "Option IV and Greeks detail", "Details will be given only for Options Contract");
                descsymGridViem.Rows.Add("Number Pad Delete", "Order Book", "Cancel Order");
                descsymGridViem.Rows.Add("Ctrl+Shift+V", "View Limits", "");
                descsymGridViem.Rows.Add("Alt+F9", "View Holdings", "Open Holding Report");
                descsymGridViem.Rows.Add("Alt+F6", "Net Position Screen", "");
                descsymGridViem.Rows.Add("Alt+F8", "Portfolio", "");
                descsymGridViem.Rows.Add("Ctrl+P", "User Setting", "");
                descsymGridViem.Rows.Add("Ctrl+L", "Message Bar", "");
                descsymGridViem.Rows.Add("Ctrl+C", "Open Chart", "Open Charts from any screen");
                descsymGridViem.Rows.Add("Ctrl+Q", "Open Stock Quote Page", "Open Quote page from any screen");
                descsymGridViem.Rows.Add("Ctrl+Tab", "Switch between widgets / Panels", "Switch between panels");
                descsymGridViem.Rows.Add("Tab", "Switch between tabs", "");
                descsymGridViem.Rows.Add("Ctrl+Tab", "Switch between tabs / widgets", "Switch between multiple MW, Charts, Widget");
                descsymGridViem.Rows.Add("F9", "Login", "");
                descsymGridViem.Rows.Add("F10", "Logout", "");
                descsymGridViem.Rows.Add("Ctrl+Shift+F9", "Change Password", "");
                descsymGridViem.Rows.Add("Ctrl+W", "Lock Application", "");
                descsymGridViem.Rows.Add("Shift+3", "Exchange Message Bar", "");
                descsymGridViem.Rows.Add("Ctrl+L", "Show / Hide Message Bar", "");
                descsymGridViem.Rows.Add("Ctrl+S", "Market Watch", "Search / Add stock");
                descsymGridViem.Rows.Add("Page Up", "Market Watch", "This is page up in market watch");
                descsymGridViem.Rows.Add("Page Down", "Market Watch", "This is page down in market watch");
                descsymGridViem.Rows.Add("End", "Market Watch", "This will take to the last scrip of market watch");
                descsymGridViem.Rows.Add("Home", "Market Watch", "This will take to the 1st scrip of market watch");
                descsymGridViem.Rows.Add("Insert", "Market Watch", "Insert Blank Line");
                descsymGridViem.Rows.Add("Delete", "Market Watch", "This will delete scrip / blank space in Market watch");
                descsymGridViem.Rows.Add("Shift+O", "Market Watch", "Open option calculator from market watch");
                descsymGridViem.Rows.Add("Ctrl+I", "Open / Close  indices widget", "");
                descsymGridViem.Rows.Add("Ctrl+M", "Market Watch", "Save market watch");
                descsymGridViem.Rows.Add("Ctrl+Alt+D", "Option Chain", "This will open option chain");
                descsymGridViem.Rows.Add("Ctrl+E", "Market Eye", "This will open Market Eye");
                descsymGridViem.Rows.Add("Shift+E", "Link to excel", "This will open Link to Excel");


                // Resets any earlier search. TextChanged returns at once on the placeholder, so
                // this does not filter the freshly filled rows.
                txt_StockName.Text = "Search here";
                // Rebuilt from the grid after it is filled, so later searches always run over the
                // full list of the tab that is showing, never over a list that was already
                // filtered.
                table = new DataTable();
                table.Columns.Add("Shortcutkey", typeof(string));
                table.Columns.Add("Mainfeaturescreen", typeof(string));
                table.Columns.Add("description", typeof(string));
                for (int i = 0; i < descsymGridViem.Rows.Count; i++)
                {
                    DataRow dr = table.NewRow();
                    dr["Shortcutkey"] = descsymGridViem.Rows[i].Cells["Shortcutkey"].Value;
                    dr["Mainfeaturescreen"] = descsymGridViem.Rows[i].Cells["Mainfeaturescreen"].Value;
                    dr["description"] = descsymGridViem.Rows[i].Cells["description"].Value;
                    table.Rows.Add(dr);
                }
            }
        }

        private void charting_CheckedChanged(object sender, EventArgs e)
        {
            if (!charting.Checked)
            {
                return;
            }
            else
            {
                // The visible grid changes only here, with no filter, so section headings and
                // their rows stay in the order they are added.
                ChartsymGridView.BringToFront();
                ChartsymGridView.Rows.Clear();
                frmMain.GInstance.GaEventTrack("short_cuts", "setting", "short_cuts ", Utils.removespace(charting.Text.ToString()), "short_cuts ", null);
                // Rows.Add returns the new row's index, which is used to style that row as a
                // section heading. TextChanged restyles headings by this exact text, so the two
                // places must keep the same wording.
                int addrow = ChartsymGridView.Rows.Add("Chart Type", "");
                this.ChartsymGridView.Rows[addrow].Cells[0].Style.Font = new Font("Segoe UI", 9.25f, FontStyle.Bold);
                this.ChartsymGridView.Rows[addrow].Cells[0].Style.ForeColor = Color.White;
                this.ChartsymGridView.Rows[addrow].Cells[0].Style.BackColor = Color.FromArgb(97, 93, 93);
                this.ChartsymGridView.Rows[addrow].Cells[1].Style.BackColor = Color.FromArgb(97, 93, 93);
                ChartsymGridView.Rows.Add("Japanese Candle", "J");
                ChartsymGridView.Rows.Add("Bar Chart", "B");
                ChartsymGridView.Rows.Add("Line Chart", "L");
                ChartsymGridView.Rows.Add("Heikin Ashi Candle", "H");
                ChartsymGridView.Rows.Add("Point and Figure", "P");
                ChartsymGridView.Rows.Add("Chart toolbar", "Ctrl+T");

                int addrow1 = ChartsymGridView.Rows.Add("Chart Interval", "");
                this.ChartsymGridView.Rows[addrow1].Cells[0].Style.Font = new Font("Segoe UI", 9.25f, FontStyle.Bold);
                this.ChartsymGridView.Rows[addrow1].Cells[0].Style.ForeColor = Color.White;
                this.ChartsymGridView.Rows[addrow1].Cells[0].Style.BackColor = Color.FromArgb(97, 93, 93);
                this.ChartsymGridView.Rows[addrow1].Cells[1].Style.BackColor = Color.FromArgb(97, 93, 93);
                ChartsymGridView.Rows.Add("Daily Chart", "D");
                ChartsymGridView.Rows.Add("Weekly Chart", "W");
                ChartsymGridView.Rows.Add("Monthly Chart", "M");
                ChartsymGridView.Rows.Add("Intraday Chart", "I");
                ChartsymGridView.Rows.Add("Intraday Interval Tool Bar", "Ctrl +I");

                int addrow2 = ChartsymGridView.Rows.Add("Drawing Tools (All shortcuts while drawing tool mode is ON)", "");
                this.ChartsymGridView.Rows[addrow2].Cells[0].Style.Font = new Font("Segoe UI", 9.25f, FontStyle.Bold);
                this.ChartsymGridView.Rows[addrow2].Cells[0].Style.ForeColor = Color.White;
                this.ChartsymGridView.Rows[addrow2].Cells[0].Style.BackColor = Color.FromArgb(97, 93, 93);
                this.ChartsymGridView.Rows[addrow2].Cells[1].Style.BackColor = Color.FromArgb(97, 93, 93);
                ChartsymGridView.Rows.Add("Open Drawing Tool Bar", "Ctrl + T");
                ChartsymGridView.Rows.Add("Draw Retracement", "R");
                ChartsymGridView.Rows.Add("Draw Trend Line", "T");
                ChartsymGridView.Rows.Add("Move to High of the bar while drawing line", "H");
                ChartsymGridView.Rows.Add("Move to Low of the bar while drawing line", "L");
                ChartsymGridView.Rows.Add("Move to Previous Bar (Left Side) while drawing line", "Left Arrow");
                ChartsymGridView.Rows.Add("Move to Previous Bar (Right Side) while drawing line", "Right Arrow");
                ChartsymGridView.Rows.Add("Change Trendline Property", "Double click on trendline");

                int addrow3 = ChartsymGridView.Rows.Add("Others", "");
                this.ChartsymGridView.Rows[addrow3].Cells[0].Style.Font = new Font("Segoe UI", 9.25f, FontStyle.Bold);
                this.ChartsymGridView.Rows[addrow3].Cells[0].Style.ForeColor = Color.White;
                this.ChartsymGridView.Rows[addrow3].Cells[0].Style.BackColor = Color.FromArgb(97, 93, 93);
                this.ChartsymGridView.Rows[addrow3].Cells[1].Style.BackColor = Color.FromArgb(97, 93, 93);
                ChartsymGridView.Rows.Add("Show / Hide Data Window", "Ctrl + D");
                ChartsymGridView.Rows.Add("Insert Study Window", "S");
                ChartsymGridView.Rows.Add("Search Stock / Contract / Index", "C");
                ChartsymGridView.Rows.Add("Zoom / Unzoom (Full Screen)", "Z");
                ChartsymGridView.Rows.Add("Zoom out", "+");
                ChartsymGridView.Rows.Add("Zoom In", "-");
                ChartsymGridView.Rows.Add("Move Chart towards left", "Left Arrow Key");
                ChartsymGridView.Rows.Add("Move Chart towards Right", "Right Arrow Key");
                ChartsymGridView.Rows.Add("Move Cursor on chart one bar Left", "Ctrl + Left Arrow Key");
                ChartsymGridView.Rows.Add("Move Cursor on chart one bar Left", "Ctrl + Right Arrow Key");
                ChartsymGridView.Rows.Add("Shrink Price chart From Top And bottom", "Ctrl + Up  Arrow Key");
                ChartsymGridView.Rows.Add("Expand Price chart from Top and bottom", "Ctrl + Down  Arrow Key");
                ChartsymGridView.Rows.Add("Display First Bar", "Home");
                ChartsymGridView.Rows.Add("Display Last Bar", "End");
                ChartsymGridView.Rows.Add("Show Pivot Leves (Only Intraday Chart)", "Shfit + P");
                ChartsymGridView.Rows.Add("Show / Hide Grid Lines", "Ctrl + G");

                // Same reset as in the general handler. The table gets only the two chart columns,
                // matching ChartsymGridView's column Names.
                txt_StockName.Text = "Search here";
                table = new DataTable();
                table.Columns.Add("function", typeof(string));
                table.Columns.Add("chartshortcuts", typeof(string));
                for (int i = 0; i < ChartsymGridView.Rows.Count; i++)
                {
                    DataRow dr = table.NewRow();
                    dr["function"] = ChartsymGridView.Rows[i].Cells["function"].Value;
                    dr["chartshortcuts"] = ChartsymGridView.Rows[i].Cells["chartshortcuts"].Value;
                    table.Rows.Add(dr);
                }
            }
        }
        /// <summary>
        /// Returns a new empty list on each call. The rows shown come from the CheckedChanged
        /// handlers.
        /// </summary>
        public List<string> readgenralshortcuts()
        {
            List<string> gl = new List<string> { };
            return gl;
        }
        public List<string> readchartshortcuts()
        {
            List<string> chtsht = new List<string> { };
            return chtsht;
        }

        /// <summary>
        /// Wired to the control itself, both radio buttons, the search box and both grids, so these
        /// keys work whichever of them has focus. KeyData must equal the whole combination, so
        /// Ctrl+Shift+F does not count as Ctrl+F.
        /// </summary>
        private void Shortcuts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                // Casts the parent to M4DockingPanel and closes it.
                var s = this.Parent as M4DockingPanel;
                s.Close();
                FocusEnabler.Enabler();
            }
            if (e.KeyData == (Keys.Control | Keys.F))
            {
                // Emptying the box runs TextChanged with an empty search. The filter becomes LIKE
                // '%%', which matches every row of the first column, so the full list comes back
                // before the user types.
                txt_StockName.Text = string.Empty;
                txt_StockName.Select();
            }
        }

        /// <summary>
        /// Makes user text literal inside a DataColumn LIKE expression. [, ], * and % are each
        /// wrapped in brackets, and a single quote is doubled so it cannot end the quoted pattern.
        /// For example, "50%" becomes "50[%]" and "it's" becomes "it''s".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Tries one column at a time, in grid column order, and keeps the first filter that
        /// matches any row; it does not combine matches from several columns. For example, "F1"
        /// matches in the key column "F1 / +", "Ctrl+F1", "Shift+F1" and "F10", so those four rows
        /// are shown. If no column matches, the loop ends with the last column's filter, and the
        /// grid is left empty.
        /// </summary>
        private void txt_StockName_TextChanged(object sender, EventArgs e)
        {
            if (txt_StockName.Text.Equals("Search here"))
            {
                return;
            }
            txt_StockName.ForeColor = Color.White;
            // A new BindingSource over the shared table on each change, so no filter carries over
            // from the last keystroke.
            BindingSource bs = new BindingSource();
            bs.DataSource = table;

            if (general.Checked)
            {

                for (int i = 0; i < descsymGridViem.Columns.Count; i++)
                {
                    bs.Filter = string.Format(descsymGridViem.Columns[i].Name + " LIKE '%{0}%'", EscapeLikeValue(txt_StockName.Text.Trim()));
                    if (bs.Count > 0)
                        break;
                }
                // dupgrid holds the filtered view and is hidden. Its rows are read back by column
                // name, which works because the table's column names match the visible grid's.
                // AllowUserToAddRows is false on both grids, so Rows.Count is just the matched
                // rows, and the index i lines up after each Rows.Add().
                dupgrid.DataSource = bs;
                descsymGridViem.Rows.Clear();
                for (int i = 0; i < dupgrid.Rows.Count; i++)
                {
                    descsymGridViem.Rows.Add();
                    descsymGridViem.Rows[i].Cells["Shortcutkey"].Value = dupgrid.Rows[i].Cells["Shortcutkey"].Value;
                    descsymGridViem.Rows[i].Cells["Mainfeaturescreen"].Value = dupgrid.Rows[i].Cells["Mainfeaturescreen"].Value;
                    descsymGridViem.Rows[i].Cells["description"].Value = dupgrid.Rows[i].Cells["description"].Value;
                }

            }
            // Tested separately rather than with else. Normally only one radio button is checked,
            // so only one branch runs.
            if (charting.Checked)
            {
                for (int i = 0; i < ChartsymGridView.Columns.Count; i++)
                {
                    bs.Filter = string.Format(ChartsymGridView.Columns[i].Name + " LIKE '%{0}%'", EscapeLikeValue(txt_StockName.Text.Trim()));
                    if (bs.Count > 0)
                        break;
                }

                // Same copy-back as for the general list, using the two chart columns.
                dupgrid.DataSource = bs;
                ChartsymGridView.Rows.Clear();
                for (int i = 0; i < dupgrid.Rows.Count; i++)
                {
                    ChartsymGridView.Rows.Add();
                    ChartsymGridView.Rows[i].Cells["function"].Value = dupgrid.Rows[i].Cells["function"].Value;
                    ChartsymGridView.Rows[i].Cells["chartshortcuts"].Value = dupgrid.Rows[i].Cells["chartshortcuts"].Value;
                    // Rows.Clear drops the per-cell heading styles, so headings are found again by
                    // their exact text and restyled. A heading shows up in search results only
                    // when its own text matches the filter.
                    if (dupgrid.Rows[i].Cells["function"].Value.Equals("Chart Type") || dupgrid.Rows[i].Cells["function"].Value.Equals("Chart Interval") || dupgrid.Rows[i].Cells["function"].Value.Equals("Drawing Tools (All shortcuts while drawing tool mode is ON)") || dupgrid.Rows[i].Cells["function"].Value.Equals("Others"))
                    {
                        this.ChartsymGridView.Rows[i].Cells["function"].Style.Font = new Font("Segoe UI", 9.25f, FontStyle.Bold);
                        this.ChartsymGridView.Rows[i].Cells["function"].Style.ForeColor = Color.White;
                        this.ChartsymGridView.Rows[i].Cells["function"].Style.BackColor = Color.FromArgb(97, 93, 93);
                        this.ChartsymGridView.Rows[i].Cells["chartshortcuts"].Style.BackColor = Color.FromArgb(97, 93, 93);
                    }
                }
            }

        }

        /// <summary>
        /// Clicking anywhere in the box wipes the current search. The resulting TextChanged with
        /// empty text brings back the full list.
        /// </summary>
        private void txt_StockName_Click(object sender, EventArgs e)
        {
            txt_StockName.Text = string.Empty;
        }

        /// <summary>
        /// Restores the placeholder only when the box is empty, so a typed search stays when focus
        /// moves to a grid. Setting the placeholder runs TextChanged, which returns early and
        /// leaves the grid as it is.
        /// </summary>
        private void txt_StockName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_StockName.Text))
            {
                txt_StockName.Text = "Search here";
                txt_StockName.ForeColor = Color.Gray;
            }
        }
        /// <summary>
        /// Wired to the same controls as Shortcuts_KeyDown.
        /// </summary>
        private void Shortcuts_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 17)
            {
                if (e.KeyChar == 'F')
                {
                    txt_StockName.Text = string.Empty;
                    txt_StockName.Select();
                }
            }
        }
    }
}
