/*
 * Shows a grid of event names with a checkbox beside each, bullish events on the left and bearish
 * ones on the right, and keeps the checked set in SelectedEvents. The constructor loads the
 * previous selection from a file under the user's documents folder, or selects every event when
 * there is no file. It then builds the rows and tags each checkbox cell with its event name. Each
 * content click toggles one checkbox, or a whole column through the top row, and updates
 * SelectedEvents. It then rewrites the file from the grid and raises eventsubcriber with the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class screener : UserControl
    {
        /// <summary>
        /// Every event name the control knows. It is only read to build the default selection when
        /// no saved file is found.
        /// </summary>
        List<string> _events;
        /// <summary>
        /// Tags of the checked checkbox cells. The click handler adds and removes entries, and
        /// subscribers are given this same list.
        /// </summary>
        List<string> _selectedEvents;
        /// <summary>
        /// Starts with an empty delegate, so raising it needs no null check when nobody has
        /// subscribed.
        /// </summary>
        public event EventHandler<Screener_EventsArgs> eventsubcriber = delegate { };

        /// <summary>
        /// The grid rows use fixed names in the constructor, so replacing this list later does not
        /// change what the grid shows.
        /// </summary>
        public List<string> events
        {
            get
            {
                return _events;
            }
            set
            {
                _events = value;
            }
        }

        /// <summary>
        /// Assigning a new list here does not re-check the grid. The checkboxes only match the list
        /// as it stood when the constructor built the rows.
        /// </summary>
        public List<string> SelectedEvents
        {
            get
            {
                return _selectedEvents;
            }
            set
            {
                _selectedEvents = value;
            }
        }

        public screener()
        {
            this.InitializeComponent();
            events = new List<string>();
            m4scanner.UpdateStyle(false, true, false);

            // Row 0 is the column-wide toggle row. Its checkboxes always start true and its cells
            // carry no Tag, which is why the click handler and SavetoFile skip index 0 when they
            // read tags.
            int rowindex = m4scanner.Rows.Add(true, "Bullish", true, "Bearish");
            // The selection colours equal the back colours, so the toggle row keeps its look when
            // full-row selection lands on it.
            m4scanner.Rows[rowindex].Cells[0].Style.BackColor = Color.FromArgb(6, 99, 1);
            m4scanner.Rows[rowindex].Cells[1].Style.BackColor = Color.FromArgb(6, 99, 1);
            m4scanner.Rows[rowindex].Cells[0].Style.SelectionBackColor = Color.FromArgb(6, 99, 1);
            m4scanner.Rows[rowindex].Cells[1].Style.SelectionBackColor = Color.FromArgb(6, 99, 1);
            m4scanner.Rows[rowindex].Cells[1].Style.SelectionForeColor = Color.White;
            m4scanner.Rows[rowindex].Cells[2].Style.BackColor = Color.FromArgb(178, 16, 16);
            m4scanner.Rows[rowindex].Cells[3].Style.BackColor = Color.FromArgb(178, 16, 16);
            m4scanner.Rows[rowindex].Cells[2].Style.SelectionBackColor = Color.FromArgb(178, 16, 16);
            m4scanner.Rows[rowindex].Cells[3].Style.SelectionBackColor = Color.FromArgb(178, 16, 16);
            m4scanner.Rows[rowindex].Cells[3].Style.SelectionForeColor = Color.White;
            // These sixteen names match the Tag values set on the event rows below, so a saved or
            // default selection lines up with the checkboxes.
            this.events.Add("DAY_HIGH");
            this.events.Add("DAY_LOW");
            this.events.Add("WEEK_HIGH");
            this.events.Add("WEEK_LOW");
            this.events.Add("MONTH_HIGH");
            this.events.Add("MONTH_LOW");
            this.events.Add("YEAR_HIGH");
            this.events.Add("YEAR_LOW");
            this.events.Add("OPEN_HIGH");
            this.events.Add("OPEN_LOW");
            this.events.Add("R1_BREAKOUT");
            this.events.Add("S1_BREAKDOWN");
            this.events.Add("R2_BREAKOUT");
            this.events.Add("S2_BREAKDOWN");
            this.events.Add("R3_BREAKOUT");
            this.events.Add("S3_BREAKDOWN");

            // A missing folder or file gives null, and then everything is selected. An existing
            // empty file gives an empty list, so every checkbox starts unchecked.
            this.SelectedEvents = GetEventsFromFile();
            if (this.SelectedEvents == null)
            {
                this.SelectedEvents = new List<string>();
                foreach (string s in this.events)
                {
                    this.SelectedEvents.Add(s);
                }
            }

            // Each row pairs a bullish event in cells 0 and 1 with a bearish one in cells 2 and 3.
            // The checkbox cell's Tag holds the name that is stored and reported, and the text
            // cell holds the display label.
            rowindex = m4scanner.Rows.Add(this.SelectedEvents.Contains("DAY_HIGH") ? true : false, "DAY HIGH", this.SelectedEvents.Contains("DAY_LOW") ? true : false, "DAY LOW");
            m4scanner.Rows[rowindex].Cells[0].Tag = "DAY_HIGH";
            m4scanner.Rows[rowindex].Cells[2].Tag = "DAY_LOW";
            rowindex = m4scanner.Rows.Add(this.SelectedEvents.Contains("WEEK_HIGH") ? true : false, "WEEK HIGH", this.SelectedEvents.Contains("WEEK_LOW") ? true : false, "WEEK LOW");
            m4scanner.Rows[rowindex].Cells[0].Tag = "WEEK_HIGH";
            m4scanner.Rows[rowindex].Cells[2].Tag = "WEEK_LOW";
            rowindex = m4scanner.Rows.Add(this.SelectedEvents.Contains("MONTH_HIGH") ? true : false, "MONTH HIGH", this.SelectedEvents.Contains("MONTH_LOW") ? true : false, "MONTH LOW");
            m4scanner.Rows[rowindex].Cells[0].Tag = "MONTH_HIGH";
            m4scanner.Rows[rowindex].Cells[2].Tag = "MONTH_LOW";
            // The 52 WEEK labels map to the YEAR_HIGH and YEAR_LOW names.
            rowindex = m4scanner.Rows.Add(this.SelectedEvents.Contains("YEAR_HIGH") ? true : false, "52 WEEK HIGH", this.SelectedEvents.Contains("YEAR_LOW") ? true : false, "52 WEEK LOW");
            m4scanner.Rows[rowindex].Cells[0].Tag = "YEAR_HIGH";
            m4scanner.Rows[rowindex].Cells[2].Tag = "YEAR_LOW";
            rowindex = m4scanner.Rows.Add(this.SelectedEvents.Contains("OPEN_HIGH") ? true : false, "OPEN HIGH", this.SelectedEvents.Contains("OPEN_LOW") ? true : false, "OPEN LOW");
            m4scanner.Rows[rowindex].Cells[0].Tag = "OPEN_HIGH";
            m4scanner.Rows[rowindex].Cells[2].Tag = "OPEN_LOW";
            rowindex = m4scanner.Rows.Add(this.SelectedEvents.Contains("R1_BREAKOUT") ? true : false, "R1 BREAKOUT", this.SelectedEvents.Contains("S1_BREAKDOWN") ? true : false, "S1 BREAKDOWN");
            m4scanner.Rows[rowindex].Cells[0].Tag = "R1_BREAKOUT";
            m4scanner.Rows[rowindex].Cells[2].Tag = "S1_BREAKDOWN";
            rowindex = m4scanner.Rows.Add(this.SelectedEvents.Contains("R2_BREAKOUT") ? true : false, "R2 BREAKOUT", this.SelectedEvents.Contains("S2_BREAKDOWN") ? true : false, "S2 BREAKDOWN");
            m4scanner.Rows[rowindex].Cells[0].Tag = "R2_BREAKOUT";
            m4scanner.Rows[rowindex].Cells[2].Tag = "S2_BREAKDOWN";
            rowindex = m4scanner.Rows.Add(this.SelectedEvents.Contains("R3_BREAKOUT") ? true : false, "R3 BREAKOUT", this.SelectedEvents.Contains("S3_BREAKDOWN") ? true : false, "S3 BREAKDOWN");
            m4scanner.Rows[rowindex].Cells[0].Tag = "R3_BREAKOUT";
            m4scanner.Rows[rowindex].Cells[2].Tag = "S3_BREAKDOWN";
            // Places the current cell on the first event row rather than on the toggle row.
            m4scanner.CurrentCell = m4scanner.Rows[1].Cells[1];
        }

        /// <summary>
        /// A click on a label cell acts on the checkbox to its left, so column 1 maps to 0 and
        /// column 3 maps to 2. For example, a click on "WEEK LOW" at row 2, column 3 flips cell 2
        /// of that row and adds or removes WEEK_LOW. A click in row 0 instead sets the whole column
        /// to the opposite of row 0's own value.
        /// </summary>
        private void m4scanner_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            lock (SelectedEvents)
            {
                {
                    if (e.RowIndex > 0)
                    {
                        int columinindex = e.ColumnIndex;
                        if (e.ColumnIndex == 1 || e.ColumnIndex == 3)
                        {
                            columinindex = e.ColumnIndex - 1;
                        }

                        // An event row toggles only its own cell and keeps SelectedEvents in step
                        // through that cell's Tag.
                        if (Convert.ToBoolean(m4scanner.Rows[e.RowIndex].Cells[columinindex].Value))
                        {
                            m4scanner.Rows[e.RowIndex].Cells[columinindex].Value = false;
                            this.SelectedEvents.Remove(m4scanner.Rows[e.RowIndex].Cells[columinindex].Tag.ToString());
                        }
                        else
                        {
                            m4scanner.Rows[e.RowIndex].Cells[columinindex].Value = true;
                            this.SelectedEvents.Add(m4scanner.Rows[e.RowIndex].Cells[columinindex].Tag.ToString());
                        }
                    }
                    else if (e.RowIndex == 0)
                    {
                        int columinindex = e.ColumnIndex;
                        if (e.ColumnIndex == 1 || e.ColumnIndex == 3)
                        {
                            columinindex = e.ColumnIndex - 1;
                        }
                        // The toggle row's own current value decides the direction for the whole
                        // column. Because it starts true, the first click on it clears the column
                        // even when some events were already unchecked.
                        if (Convert.ToBoolean(m4scanner.Rows[e.RowIndex].Cells[columinindex].Value))
                        {
                            foreach (DataGridViewRow row in m4scanner.Rows)
                            {
                                row.Cells[columinindex].Value = false;
                                if (row.Index != 0)
                                {
                                    // Row 0 is skipped because its cells have no Tag. Removing a
                                    // name that is not in the list just returns false.
                                    this.SelectedEvents.Remove(row.Cells[columinindex].Tag.ToString());
                                }
                            }
                        }
                        else
                        {
                            foreach (DataGridViewRow row in m4scanner.Rows)
                            {
                                row.Cells[columinindex].Value = true;
                                // The Contains check keeps names that were already selected from
                                // being added twice.
                                if (row.Index != 0 && !this.SelectedEvents.Contains(row.Cells[columinindex].Tag.ToString()))
                                {
                                    this.SelectedEvents.Add(row.Cells[columinindex].Tag.ToString());
                                }
                            }
                        }
                    }
                    // SavetoFile reads the checkbox values from the grid, so it already sees the
                    // toggle just made above.
                    SavetoFile();
                    // Subscribers receive the control's own list instance.
                    eventsubcriber(this, new Screener_EventsArgs(this.SelectedEvents));
                }
            }
        }

        /// <summary>
        /// Writes one event name per line to a file named Screener, in a TX3 folder under the
        /// personal documents folder, and creates the folder if needed. Names are written row by
        /// row, bullish before bearish. For example, with DAY_HIGH and S1_BREAKDOWN checked, the
        /// file holds exactly those two lines in that order.
        /// </summary>
        void SavetoFile()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            string path2 = Path.Combine(path, "Screener");
            if (!File.Exists(path2))
            {
                // The stream returned by File.Create is disposed at once, so the file handle is
                // released before WriteAllLines opens the file.
                File.Create(path2).Dispose();
            }
            List<string> sele = new List<string>();
            foreach (DataGridViewRow row in m4scanner.Rows)
            {
                if (row.Index != 0)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        sele.Add(row.Cells[0].Tag.ToString());
                    }
                    if (Convert.ToBoolean(row.Cells[2].Value))
                    {
                        sele.Add(row.Cells[2].Tag.ToString());
                    }
                }
            }
            File.WriteAllLines(path2, sele.ToArray());
        }

        /// <summary>
        /// Reads the file written by SavetoFile. It returns null rather than an empty list when the
        /// folder or file is missing, and the constructor treats null as select all. Lines are kept
        /// as stored, with no check against known names.
        /// </summary>
        List<string> GetEventsFromFile()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3");
            if (!Directory.Exists(path))
            {
                return null;
            }

            string path2 = Path.Combine(path, "Screener");
            if (!File.Exists(path2))
            {
                return null;
            }
            List<string> sele = new List<string>();
            foreach (string s in File.ReadAllLines(path2))
            {
                sele.Add(s);
            }

            return sele;
        }
    }

    /// <summary>
    /// Carries the selection to eventsubcriber handlers. The constructor stores the reference it is
    /// given, which is the control's own SelectedEvents list rather than a copy.
    /// </summary>
    public class Screener_EventsArgs : EventArgs
    {
        List<string> _screenerevents;
        public Screener_EventsArgs(List<string> screenerevents)
        {
            _screenerevents = screenerevents;
        }
    }
}
