/*
 * Runs a floating chart toolbar that acts on frmMain's active chart, offering an instrument search
 * plus commands for interval, price style, drawing tools and templates. Typing in searchtb
 * restarts a 250 ms timer; its tick filters ContractFileCaching.Bingolist into searchdgv. Picking
 * a row by click, Enter or Return maps it back to a SearchFormatter and its BasicStockInformation,
 * then reloads frmMain.GInstance.m_ActiveChart with that instrument. Most command handlers first
 * send an analytics event, then save template state and reload or redraw the chart. The static
 * flags on ctlChart for day separators and pivot levels are read and written alongside the chart
 * control's own properties. Closing only hides the form, so the one shared instance can be shown
 * again.
 */
using System;

using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using STOCKCHARTXLib;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Nevron.UI;
using Nevron.GraphicsCore;



namespace GALNOTIA
{
    public partial class frmChartToolBar : NForm
    {
        /// <summary>
        /// The constructor sets this false; every other handler in this class that touches it sets
        /// it true, including Load, Shown, every Escape path and FormClosing.
        /// </summary>
        public static bool isToolBarClosed = false;

        /// <summary>
        /// Backing field for GInstance; it stays null until the first access.
        /// </summary>
        private static frmChartToolBar _Ginstance;
        /// <summary>
        /// Builds the form on first access and hands back that same object afterwards. FormClosing
        /// hides the form instead of disposing it, so this reference stays usable after the user
        /// closes the toolbar.
        /// </summary>
        public static frmChartToolBar GInstance
        {
            get
            {
                if (_Ginstance == null)
                {
                    _Ginstance = new frmChartToolBar();
                }
                return _Ginstance;
            }
        }

        /// <summary>
        /// Result grid built in code, not by the designer. Only searchtim_Tick adds it to Controls.
        /// Each path that removes it also sets DataSource to null, so stale rows never reappear on
        /// the next show.
        /// </summary>
        public NM4DataGridView searchdgv;
        /// <summary>
        /// The constructor replaces this instance with a new Timer before wiring Tick, so the timer
        /// created here never gets a handler.
        /// </summary>
        public System.Windows.Forms.Timer searchtim = new System.Windows.Forms.Timer();
        private static readonly ILog Logger = LogManager.GetLogger(typeof(frmChartToolBar));

        /// <summary>
        /// Builds the designer controls, then sets up the search grid and debounce timer in code,
        /// makes frmMain the owner and records a screen view.
        /// </summary>
        public frmChartToolBar()
        {
            // InitializeComponent must run first because the palette overrides below write to
            // m_MenuBar, which it creates.
            this.InitializeComponent();
            frmChartToolBar.isToolBarClosed = false;
            this.searchdgv = new NM4DataGridView();
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.Window = System.Drawing.Color.FromArgb(43, 42, 42);
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.Control = System.Drawing.Color.FromArgb(43, 42, 42);
            // Debounce timer: each keystroke restarts it, so one search runs 250 ms after the user
            // stops typing.
            searchtim = new System.Windows.Forms.Timer();
            searchtim.Interval = 250;
            searchtim.Tick += new System.EventHandler(this.searchtim_Tick);
            this.searchdgv.UpdateStyle(true, false, false);
            // Headers are hidden and columns fill the grid width; FlashDataDGV later fixes column
            // 1 at 200 pixels and sets the alignment per column.
            this.searchdgv.ColumnHeadersVisible = false;
            this.searchdgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // These grid events are wired here rather than in the designer file because the grid
            // itself is created in code.
            this.searchdgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.searchdgv_CellClick);
            this.searchdgv.LostFocus += new System.EventHandler(this.searchdgv_LostFocus);
            this.searchdgv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchdgv_KeyDown);
            this.searchdgv.Parent = this.Parent;
            // Restores the "Search" placeholder when the box is left empty; the designer file does
            // not wire this handler.
            this.searchtb.LostFocus += new System.EventHandler(this.searchtb_LostFocus);
            // Owning the form to frmMain keeps the toolbar above the main window. It also makes
            // the main window's closing arrive as CloseReason.FormOwnerClosing, which FormClosing
            // lets through.
            this.Owner = frmMain.GInstance;

            // Sends one screen-view analytics event each time the single instance is built.
            frmMain.GInstance.GaScreenViewTrack("chart_toolbar", "chart_toolbar", "popup");
        }

        /// <summary>
        /// Handles keys while the result grid has focus. Return loads the selected instrument,
        /// Backspace and letter, digit or space keys edit searchtb, and Escape dismisses the grid.
        /// </summary>
        private void searchdgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                DataGridView dgv = (DataGridView)sender;

                // A selected row is required here; if SelectedRows is empty, SelectedRows[0]
                // throws before this comparison runs.
                if (dgv.SelectedRows[0].Index > -1)
                {

                    // The row is turned back into the key format used by the lookup below: cells
                    // 0, 1 and 2 joined by commas.
                    String finderText = searchdgv.SelectedRows[0].Cells[0].Value.ToString() +
                                   "," + searchdgv.SelectedRows[0].Cells[1].Value.ToString() +
                               "," + searchdgv.SelectedRows[0].Cells[2].Value.ToString();


                    // Assigning Text raises searchtb_TextChanged, which restarts searchtim. The
                    // Stop further down, once a match is found, keeps the tick from reopening the
                    // grid.
                    searchtb.Text = searchdgv.SelectedRows[0].Cells[1].Value.ToString();
                    searchtb.Focus();
                    searchtb.SelectAll();

                    // A row maps back to its Bingolist entry only if that entry's ToString()
                    // equals finderText exactly; otherwise searchBean is null and no chart is
                    // loaded.
                    SearchFormatter searchBean = ContractFileCaching.Bingolist.Find(
                       delegate (SearchFormatter n) { return n.ToString().Equals(finderText); });

                    if (searchBean != null)
                    {
                        // The grid is removed and unbound before the chart reload so the reload
                        // does not run with the list on screen.
                        this.Controls.Remove(searchdgv);
                        searchdgv.DataSource = null;
                        searchtb.SelectAll();
                        searchtim.Stop();
                    }

                    // The wait cursor covers LoadChart. It is reset only inside the success branch
                    // below.
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    // Both the search entry and its streaming symbol in sym2BSI must exist; a
                    // symbol missing from sym2BSI leaves the current chart untouched.
                    if (searchBean != null && ContractFileCaching.sym2BSI.ContainsKey(searchBean.streamingsymbol) == true)
                    {
                        BasicStockInformation bsiTemp = ContractFileCaching.sym2BSI[searchBean.streamingsymbol];


                        // The title uses the active chart's current periodicity, so a search keeps
                        // the interval and changes only the instrument.
                        String itemText = frmMain.GetChartTitle(bsiTemp, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();
                        if (itemText.Contains("&"))
                        {
                            // Windows Forms treats a single & in text as a mnemonic prefix, so
                            // each & is doubled; for example "M&M" becomes "M&&M" and displays as
                            // "M&M".
                            itemText = itemText.Replace("&", "&&");
                        }

                        // The document tab title is updated only when the "Chart" pop-up setting
                        // converts to false; the panel text below is updated in both cases.
                        if (!System.Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))
                            frmMain.GInstance.m_DocMan.ActiveDocument.Text = itemText;

                        frmMain.GInstance.m_ActiveChart.pnl.Text = itemText;

                        // LoadTemplate is raised for the duration of LoadChart and cleared once
                        // the load reports success.
                        frmMain.GInstance.m_ActiveChart.LoadTemplate = true;
                        if (frmMain.GInstance.m_ActiveChart.LoadChart(bsiTemp))
                        {
                            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;
                            // The panel key joins the interval text, the streaming symbol, "
                            // Chart" and the chart's idnumber. For example, if
                            // GetEquivalentInterval gave "5 Min" for symbol ABC on chart 2, the
                            // key would be "5 Min ABC Chart2".
                            frmMain.GInstance.m_ActiveChart.pnl.Key = frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber);
                            frmMain.GInstance.m_ActiveChart.Focus();
                            frmMain.GInstance.m_ActiveChart.BringToFront();

                            Cursor.Current = System.Windows.Forms.Cursors.Default;
                        }
                    }
                }
            }

            else if (e.KeyData == Keys.Back)
            {
                // Deletes the last character, then selects the whole remaining text, so the next
                // typed key in searchtb replaces it.
                if (String.IsNullOrEmpty(searchtb.Text) == false)
                {
                    searchtb.Text = searchtb.Text.Substring(0, searchtb.Text.Length - 1);
                    searchtb.Focus();
                    searchtb.Select(0, searchtb.Text.Length);
                }
            }
            else if ((e.KeyValue >= 65 && e.KeyValue <= 90) || (e.KeyValue >= 48 && e.KeyValue <= 57) || e.KeyValue == 32)
            {
                // Keys in the A–Z and 0–9 key-code ranges and Space are forwarded to searchtb.
                // Typing therefore continues without focus leaving the grid, and the caret is
                // moved to the end afterwards.
                if (e.KeyValue != 32)
                {
                    searchtb.AppendText(e.KeyCode.ToString().ToLower());
                }
                else
                {
                    searchtb.AppendText(" ");
                }
                searchtb.Select(searchtb.Text.Length, 0);
            }
            else if (e.KeyData == Keys.Escape)
            {
                // Escape from the grid only closes the list and keeps the typed text; Escape in
                // searchtb itself clears the text and closes the form.
                searchtb.Focus();

                this.Controls.Remove(searchdgv);
                searchdgv.DataSource = null;
                searchtb.SelectAll();
                searchtim.Stop();



            }
        }


        /// <summary>
        /// Mouse counterpart of the Return path in searchdgv_KeyDown. It records a search-click
        /// analytics event and loads the clicked instrument. Unlike the keyboard path, it leaves
        /// the grid in place; searchdgv_LostFocus removes it once focus returns to searchtb.
        /// </summary>
        private void searchdgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            String finderText = searchdgv.SelectedRows[0].Cells[0].Value.ToString() +
                                   "," + searchdgv.SelectedRows[0].Cells[1].Value.ToString() +
                               "," + searchdgv.SelectedRows[0].Cells[2].Value.ToString();

            searchtb.Text = searchdgv.SelectedRows[0].Cells[1].Value.ToString();
            // Spaces are stripped from the instrument name by Utils.removespace before it goes
            // into the analytics label.
            frmMain.GInstance.GaEventTrack("normal_search|click", "top_nav", "normal_search", "searchelement|" + Utils.removespace(searchtb.Text), "normal_search", null);
            searchtb.Focus();
            SearchFormatter searchBean = ContractFileCaching.Bingolist.Find(
               delegate (SearchFormatter n) { return n.ToString().Equals(finderText); });

            if (searchBean != null)
            {
                searchtb.Focus();
                searchtim.Stop();
            }

            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (searchBean != null && ContractFileCaching.sym2BSI.ContainsKey(searchBean.streamingsymbol) == true)
            {
                BasicStockInformation bsiTemp = ContractFileCaching.sym2BSI[searchBean.streamingsymbol];


                String itemText = frmMain.GetChartTitle(bsiTemp, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();
                if (itemText.Contains("&"))
                {
                    itemText = itemText.Replace("&", "&&");
                }
                if (!System.Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))

                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = itemText;

                frmMain.GInstance.m_ActiveChart.pnl.Text = itemText;

                frmMain.GInstance.m_ActiveChart.LoadTemplate = true;
                if (frmMain.GInstance.m_ActiveChart.LoadChart(bsiTemp))
                {
                    frmMain.GInstance.m_ActiveChart.LoadTemplate = false;
                    frmMain.GInstance.m_ActiveChart.pnl.Key = frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber);

                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Whenever the grid loses focus, for example when the user clicks elsewhere or CellClick
        /// moves focus to searchtb, it is removed and unbound, and focus goes back to the search
        /// box.
        /// </summary>
        private void searchdgv_LostFocus(object sender, EventArgs e)
        {
            this.Controls.Remove(searchdgv);
            searchdgv.DataSource = null;

            searchtb.Focus();


        }

        /// <summary>
        /// Writes the placeholder back in dark gray when the box is left empty. searchtb_KeyDown
        /// turns the text white again on the next key.
        /// </summary>
        private void searchtb_LostFocus(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = "Search";
                ((TextBox)sender).ForeColor = Color.DarkGray;
            }
        }

        /// <summary>
        /// Day separators appear only when the shared ctlChart flag is on and the active chart is
        /// not in either market-depth price style; in every other case they are switched off.
        /// </summary>
        private void DaySeparators()
        {
            if (ctlChart.ShowHideDaySeparator == true &&
                frmMain.GInstance.m_ActiveChart.StockChartX1.PriceStyle != PriceStyle.MarketDepthByPrice &&
                frmMain.GInstance.m_ActiveChart.StockChartX1.PriceStyle != PriceStyle.MarketDepthByOrder)
                frmMain.GInstance.m_ActiveChart.StockChartX1.ShowHideDaySeparator = true;
            else
                frmMain.GInstance.m_ActiveChart.StockChartX1.ShowHideDaySeparator = false;
        }

        /// <summary>
        /// The first click on the placeholder clears it; any later click selects the whole entry so
        /// typing replaces it.
        /// </summary>
        private void searchtb_Click(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Equals("Search"))
            {
                ((TextBox)sender).ResetText();
            }
            else
            {
                searchtb.SelectAll();
            }
        }

        /// <summary>
        /// Positions and sizes the result grid under the box, then either restarts the debounce
        /// timer or hides the grid when the text is empty or still the placeholder.
        /// </summary>
        public void searchtb_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            Point pOne = tb.Location;
            // The grid sits right under the box. With searchtb at (3, 3) and a height of 22, its
            // top-left corner is (3, 25).
            searchdgv.Location = new Point(pOne.X, pOne.Y + searchtb.Height);
            searchdgv.Width = this.Width;
            // Caps the grid at 400 pixels wide and 15 box heights tall; with a height of 22 that
            // allows at most 330 pixels.
            searchdgv.MaximumSize = new Size(400, 15 * searchtb.Height);

            // The placeholder text "Search" counts as empty, so resetting to it never starts a
            // search.
            if (tb.Text.Length > 0 && tb.Text != "Search")
            {

                // Stop then Start restarts the 250 ms countdown. Typing "abc" quickly produces one
                // search for "abc" rather than three.
                searchtim.Stop();

                if (tb.Text.Length > 0)
                {

                    searchtim.Start();

                }
            }
            else
            {
                // Clearing the text, or restoring the placeholder, removes the grid and drops its
                // rows.
                this.Controls.Remove(searchdgv);
                searchdgv.DataSource = null;


            }
        }

        public bool AddEquitySymbols(params string[] syms)
        {
            return false;
        }

        /// <summary>
        /// Keys typed in the search box. Down moves into the result list, Escape clears the box and
        /// closes the form, and Enter loads the top result.
        /// </summary>
        private void searchtb_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            TextBox tb = (TextBox)sender;

            // When the box is already empty, the list is taken down before the key is handled.
            if (tb.TextLength <= 0)
            {
                this.Controls.Remove(searchdgv);
            }
            // Any key turns the text white, undoing the dark gray set by searchtb_LostFocus.
            tb.ForeColor = System.Drawing.Color.White;
            // Down needs at least two rows. It moves focus into the grid and selects the row after
            // the currently selected one; from the first row it selects row 1.
            if (searchdgv.Rows.Count > 1 && e.KeyData == Keys.Down)
            {
                searchdgv.Focus();
                int ind = searchdgv.SelectedRows[0].Index + 1;
                searchdgv.CurrentCell = searchdgv.Rows[ind].Cells[0];
                searchdgv.Rows[ind].Selected = true;
            }
            else if (e.KeyData == Keys.Escape)
            {
                // ResetText empties the box, which also runs searchtb_TextChanged. Close then goes
                // through FormClosing, which hides the form and cancels the close.
                tb.ResetText();
                if (searchtb.TextLength <= 0)
                {
                    // The grid is removed after Close because FormClosing cancels the close, so
                    // this instance stays alive and its controls stay valid.
                    frmChartToolBar.isToolBarClosed = true;
                    this.Close();
                    this.Controls.Remove(searchdgv);
                    searchdgv.DataSource = null;


                }

            }
            else if (e.KeyData == Keys.Enter)
            {
                // Enter acts only on the top row. If the grid is empty or a lower row is selected,
                // finderText stays empty and the lookup below compares entries against that empty
                // value.
                String finderText = "";
                // In the grid, moving down to a lower row and pressing Return goes through
                // searchdgv_KeyDown instead; this path covers only the first result.
                if (searchdgv.Rows.Count > 0 && searchdgv.SelectedRows[0].Index == 0)
                {
                    finderText = searchdgv.SelectedRows[0].Cells[0].Value.ToString() +
                                  "," + searchdgv.SelectedRows[0].Cells[1].Value.ToString() +
                              "," + searchdgv.SelectedRows[0].Cells[2].Value.ToString();


                    tb.Text = searchdgv.SelectedRows[0].Cells[1].Value.ToString();

                    frmMain.GInstance.GaEventTrack("normal_search|enter", "top_nav", "normal_search", "searchelement|" + Utils.removespace(tb.Text), "normal_search", null);


                }

                // The same comma-joined match as the grid paths. When no entry matches, the method
                // returns before touching the cursor or the chart.
                SearchFormatter searchBean = ContractFileCaching.Bingolist.Find(
                   delegate (SearchFormatter n) { return n.ToString().Equals(finderText); });


                if (searchBean != null)
                {

                    AddEquitySymbols(new string[] { searchBean.streamingsymbol });
                    tb.Focus();
                    this.Controls.Remove(searchdgv);
                    searchdgv.DataSource = null;
                    searchtb.SelectAll();

                    searchtim.Stop();
                }
                else
                {
                    return;
                }
                // From here on, the flow matches the Return path in searchdgv_KeyDown.
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (ContractFileCaching.sym2BSI.ContainsKey(searchBean.streamingsymbol) == true)
                {
                    BasicStockInformation bsiTemp = ContractFileCaching.sym2BSI[searchBean.streamingsymbol];

                    String itemText = frmMain.GetChartTitle(bsiTemp, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();
                    if (itemText.Contains("&"))
                    {
                        itemText = itemText.Replace("&", "&&");
                    }

                    if (!System.Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))
                        frmMain.GInstance.m_DocMan.ActiveDocument.Text = itemText;

                    frmMain.GInstance.m_ActiveChart.pnl.Text = itemText;

                    frmMain.GInstance.m_ActiveChart.LoadTemplate = true;
                    if (frmMain.GInstance.m_ActiveChart.LoadChart(bsiTemp))
                    {
                        frmMain.GInstance.m_ActiveChart.LoadTemplate = false;
                        frmMain.GInstance.m_ActiveChart.pnl.Key = frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber);
                        frmMain.GInstance.m_ActiveChart.Focus();
                        frmMain.GInstance.m_ActiveChart.BringToFront();

                        Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                }
            }


        }



        /// <summary>
        /// Runs once per pause in typing: it shows the grid, fills it for the lower-cased text, and
        /// stops so it does not fire again until the next keystroke.
        /// </summary>
        private void searchtim_Tick(object sender, EventArgs e)
        {
            this.Controls.Add(searchdgv);

            // Passing lower-case text lets FlashDataDGV compare the later tokens without
            // lower-casing them again.
            this.FlashDataDGV(searchtb.Text.ToLower());

            searchtim.Stop();
        }




        /// <summary>
        /// Filters ContractFileCaching.Bingolist for the query and binds the sorted result to
        /// searchdgv. A query with spaces is split into tokens that must all appear in the company
        /// name; a single word is matched as a prefix of the symbol, instrument type or company
        /// name.
        /// </summary>
        private void FlashDataDGV(string p)
        {
            List<SearchFormatter> datas = new List<SearchFormatter>();
            datas.Clear();
            // Multi-word query: the first token selects candidates by company name, and each later
            // token narrows that set.
            if (p.Contains(' '))
            {
                string[] splits = p.Split(' ');
                // The first token can sit anywhere in the lower-cased company name, not only at
                // its start.
                datas = ContractFileCaching.Bingolist.Where(n => n.CompanyName.ToLower().StartsWith(splits[0].ToLower()) || n.CompanyName.ToLower().Contains(splits[0].ToLower())).ToList();
                for (int i = 1; i < splits.Length; i++)
                {
                    // Tokens starting with "call" or "put" are turned into "ce" and "pe". For
                    // example, "nifty call" keeps names that contain both "nifty" and "ce".
                    if (splits[i].ToLower().StartsWith("call"))
                        splits[i] = "ce";
                    if (splits[i].ToLower().StartsWith("put"))
                        splits[i] = "pe";
                    // Each later token must also appear in the company name, so adding a word can
                    // only shrink the list.
                    datas = datas.Where(n => n.CompanyName.ToLower().Contains(splits[i])).ToList();
                }


                // With three or fewer matches, the list is padded with entries whose company name
                // contains the first match's Symbol and whose InstrumenetType differs from it.
                // With zero matches the loop does not run and nothing is added.
                if (datas.Count <= 3)
                {
                    List<SearchFormatter> datas2 = new List<SearchFormatter>();
                    foreach (SearchFormatter sf in datas)
                    {
                        string thesymbol = datas[0].Symbol;
                        datas2 = ContractFileCaching.Bingolist.Where(n => (n.CompanyName.StartsWith(thesymbol) || n.CompanyName.Contains(thesymbol)) && !n.InstrumenetType.Equals(datas[0].InstrumenetType)).ToList();
                    }

                    datas.AddRange(datas2.ToArray());
                }
            }
            else
            {
                // Single-word query: a prefix match on symbol, instrument type or company name,
                // all compared in lower case.
                datas = ContractFileCaching.Bingolist.Where(n => n.Symbol.ToLower().StartsWith(p.ToLower()) || n.InstrumenetType.ToLower().StartsWith(p.ToLower()) || n.CompanyName.ToLower().StartsWith(p.ToLower())).ToList();
            }

            // Results are ordered by PriorityIndex ascending, then by VolumeTraded descending. Of
            // two entries with the same priority, the one with more volume is listed first.
            searchdgv.DataSource = datas.OrderBy(n => n.PriorityIndex).ThenByDescending(n => n.VolumeTraded).ToArray();

            // The column indexes assume the bound SearchFormatter exposes at least three columns.
            // The selection handlers read the same cells 0 to 2 to rebuild the lookup key.
            searchdgv.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            searchdgv.Columns[1].Width = 200;
            searchdgv.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            searchdgv.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // With no matches, the grid is removed again, so an empty list never stays on screen.
            if (datas.Count > 0)
            {
                searchdgv.BringToFront();
            }
            else
            {
                this.Controls.Remove(searchdgv);
                searchdgv.DataSource = null;
            }
            // DataSource holds the separate array made by ToArray, so clearing datas here leaves
            // the grid's rows intact.
            datas.Clear();
        }



        #region NEVRON_TOOLBAR_STUFF

        /// <summary>
        /// Each price-style item records analytics, switches the active chart's price style by its
        /// menu label, saves the general template so the style persists, and gives focus back to
        /// the chart.
        /// </summary>
        private void Candelline_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|candle|candle_chart", "chart", "chart", "candle_chart", "chart", "click");
            frmMain.GInstance.m_ActiveChart.ChangePriceStyle("Candle Chart");
            frmMain.GInstance.m_ActiveChart.SaveGeneralTemplate();
            frmMain.GInstance.m_ActiveChart.Focus();

        }

        private void Baritem_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|candle|bar_chart", "chart", "chart", "bar_chart", "chart", "click");
            frmMain.GInstance.m_ActiveChart.ChangePriceStyle("Bar Chart");
            frmMain.GInstance.m_ActiveChart.SaveGeneralTemplate();
            frmMain.GInstance.m_ActiveChart.Focus();

        }

        private void mnuLine_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|candle|line_chart", "chart", "chart", "line_chart", "chart", "click");
            frmMain.GInstance.m_ActiveChart.ChangePriceStyle("Line Chart");
            frmMain.GInstance.m_ActiveChart.SaveGeneralTemplate();
            frmMain.GInstance.m_ActiveChart.Focus();
        }

        private void nheikinashi_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|candle|heikin_ashi_chart", "chart", "chart", "heikin_ashi", "chart", "click");
            frmMain.GInstance.m_ActiveChart.ChangePriceStyle("Heikin Ashi");
            frmMain.GInstance.m_ActiveChart.SaveGeneralTemplate();
            frmMain.GInstance.m_ActiveChart.Focus();
        }

        private void mnupointfigure_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|candle|point_and_figure_chart", "chart", "chart", "point_and_figure", "chart", "click");
            // The label keeps the doubled && used in the designer's menu text for the same style.
            frmMain.GInstance.m_ActiveChart.ChangePriceStyle("Point && Figure");
            frmMain.GInstance.m_ActiveChart.SaveGeneralTemplate();
            frmMain.GInstance.m_ActiveChart.Focus();
        }

        private void rnkomenu_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|candle|renko_chart", "chart", "chart", "renko", "chart", "click");
            frmMain.GInstance.m_ActiveChart.ChangePriceStyle("Renko");
            frmMain.GInstance.m_ActiveChart.SaveGeneralTemplate();
            frmMain.GInstance.m_ActiveChart.Focus();
        }


        /// <summary>
        /// Switches the active chart to 1-minute bars. Unlike the other interval handlers, it does
        /// not reset period to "All".
        /// </summary>
        private void menuone_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|1", "chart", "chart", "1", "chart", "click");
            // A click while a chart is still loading is ignored; the analytics event above has
            // already been sent.
            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Object templates are saved before the periodicity changes so that drawings can be
            // restored after the reload.
            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.M1;
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;
            // LoadChart is called without arguments, so it reloads the current instrument at the
            // new m_Periodicity.
            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                // JumboPeriodicity in frmMain is updated only when the reload succeeds.
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.M1;
                String itemText = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();

                if (itemText.Contains("&"))
                {
                    itemText = itemText.Replace("&", "&&");
                }
                if (!System.Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))

                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = itemText;

                frmMain.GInstance.m_ActiveChart.pnl.Text = itemText;

                // Name gets the same escaped title as Text; Key is rebuilt because it includes the
                // interval text.
                frmMain.GInstance.m_ActiveChart.pnl.Name = itemText;
                frmMain.GInstance.m_ActiveChart.pnl.Key = frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber);
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                frmChartToolBar.Logger.Info("Time interval one min chart loaded");
            }
            // Separators are re-applied after every reload, successful or not, because the new
            // interval may change whether they should show.
            DaySeparators();
            // LoadTemplate is cleared whether or not LoadChart succeeded.
            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;
            frmMain.GInstance.m_ActiveChart.Focus();

        }

        /// <summary>
        /// Switches the active chart to 3-minute bars and resets period to "All" before reloading.
        /// </summary>
        private void mnuthree_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|3", "chart", "chart", "3", "chart", "click");
            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // As in every other interval handler, the objects are saved before switching.
            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.M3;
            frmMain.GInstance.m_ActiveChart.period = "All";
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;
            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                String itemText = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();

                if (itemText.Contains("&"))
                {
                    itemText = itemText.Replace("&", "&&");
                }
                if (!System.Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))

                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = itemText;

                frmMain.GInstance.m_ActiveChart.pnl.Text = itemText;

                frmMain.GInstance.m_ActiveChart.pnl.Name = itemText;
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.M3;
                frmMain.GInstance.m_ActiveChart.pnl.Key = frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber);
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                frmChartToolBar.Logger.Info("Time interval three min chart loaded");
            }

            // DaySeparators() below writes the same property again and adds the market-depth
            // check, so its result is the one that stays.
            if (ctlChart.ShowHideDaySeparator == true)
                frmMain.GInstance.m_ActiveChart.StockChartX1.ShowHideDaySeparator = true;
            else
                frmMain.GInstance.m_ActiveChart.StockChartX1.ShowHideDaySeparator = false;

            DaySeparators();

            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;
            frmMain.GInstance.m_ActiveChart.Focus();
        }
        /// <summary>
        /// Switches the active chart to 5-minute bars with period "All"; otherwise it follows the
        /// same steps as the 1-minute handler.
        /// </summary>
        private void menufive_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|5", "chart", "chart", "5", "chart", "click");

            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.M5;
            frmMain.GInstance.m_ActiveChart.period = "All";
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;
            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.M5;
                String itemText = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();

                if (itemText.Contains("&"))
                {
                    itemText = itemText.Replace("&", "&&");
                }
                if (!System.Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))

                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = itemText;

                frmMain.GInstance.m_ActiveChart.pnl.Text = itemText;

                frmMain.GInstance.m_ActiveChart.pnl.Name = itemText;
                frmMain.GInstance.m_ActiveChart.pnl.Key = frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber);
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                frmChartToolBar.Logger.Info("Time interval five min chart loaded");
            }
            DaySeparators();
            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;
            frmMain.GInstance.m_ActiveChart.Focus();

        }
        /// <summary>
        /// Switches the active chart to 15-minute bars with period "All" and re-applies day
        /// separators afterwards.
        /// </summary>
        private void mnufifteen_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|15", "chart", "chart", "15", "chart", "click");

            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.M15;
            frmMain.GInstance.m_ActiveChart.period = "All";
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;
            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                String itemText = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.M15;

                if (itemText.Contains("&"))
                {
                    itemText = itemText.Replace("&", "&&");
                }
                if (!System.Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))

                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = itemText;

                frmMain.GInstance.m_ActiveChart.pnl.Text = itemText;

                frmMain.GInstance.m_ActiveChart.pnl.Name = itemText;
                frmMain.GInstance.m_ActiveChart.pnl.Key = frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber);
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                frmChartToolBar.Logger.Info("Time interval 15 min chart loaded");
            }
            DaySeparators();
            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;
            frmMain.GInstance.m_ActiveChart.Focus();
        }
        /// <summary>
        /// Switches the active chart to 30-minute bars with period "All".
        /// </summary>
        private void menuthrity_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|30", "chart", "chart", "30", "chart", "click");

            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.M30;
            frmMain.GInstance.m_ActiveChart.period = "All";
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;
            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.M30;
                String itemText = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();

                if (itemText.Contains("&"))
                {
                    itemText = itemText.Replace("&", "&&");
                }
                if (!System.Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))

                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = itemText;

                frmMain.GInstance.m_ActiveChart.pnl.Text = itemText;

                frmMain.GInstance.m_ActiveChart.pnl.Name = itemText;
                frmMain.GInstance.m_ActiveChart.pnl.Key = frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber);
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                frmChartToolBar.Logger.Info("Time interval 30 min chart loaded");
            }
            DaySeparators();

            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;
            frmMain.GInstance.m_ActiveChart.Focus();

        }

        /// <summary>
        /// The "60" button loads hourly bars, using ChartInterval.H1.
        /// </summary>
        private void mnusixty_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|60", "chart", "chart", "60", "chart", "click");

            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.H1;
            frmMain.GInstance.m_ActiveChart.period = "All";
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;
            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.H1;
                String itemText = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();

                if (itemText.Contains("&"))
                {
                    itemText = itemText.Replace("&", "&&");
                }

                if (!System.Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))

                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = itemText;



                frmMain.GInstance.m_ActiveChart.pnl.Text = itemText;

                frmMain.GInstance.m_ActiveChart.pnl.Name = itemText;
                frmMain.GInstance.m_ActiveChart.pnl.Key = frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber);

                Cursor.Current = System.Windows.Forms.Cursors.Default;
                frmChartToolBar.Logger.Info("Time interval 60 min chart loaded");
            }
            DaySeparators();
            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;
            frmMain.GInstance.m_ActiveChart.Focus();
        }
        /// <summary>
        /// Switches the active chart to daily bars. Unlike the intraday handlers, it does not call
        /// DaySeparators, so the separator setting is left as it was.
        /// </summary>
        private void menuday_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|D", "chart", "chart", "D", "chart", "click");
            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.D1;
            frmMain.GInstance.m_ActiveChart.period = "All";
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;
            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.D1;
                String itemText = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();
                if (itemText.Contains("&"))
                {
                    itemText = itemText.Replace("&", "&&");
                }
                if (!System.Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))

                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = itemText;

                frmMain.GInstance.m_ActiveChart.pnl.Text = itemText;

                frmMain.GInstance.m_ActiveChart.pnl.Name = itemText;
                frmMain.GInstance.m_ActiveChart.pnl.Key = frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber);
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                frmChartToolBar.Logger.Info("Time interval day chart loaded");
            }

            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;
            frmMain.GInstance.m_ActiveChart.Focus();
        }
        /// <summary>
        /// Switches the active chart to weekly bars; day separators are not re-applied here either.
        /// </summary>
        private void menuweek_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|W", "chart", "chart", "W", "chart", "click");
            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.W1;
            frmMain.GInstance.m_ActiveChart.period = "All";
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;
            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.W1;
                String itemText = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();


                if (itemText.Contains("&"))
                {
                    itemText = itemText.Replace("&", "&&");
                }
                if (!System.Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))

                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = itemText;

                frmMain.GInstance.m_ActiveChart.pnl.Text = itemText;

                frmMain.GInstance.m_ActiveChart.pnl.Name = itemText;
                frmMain.GInstance.m_ActiveChart.pnl.Key = frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber);
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                frmChartToolBar.Logger.Info("Time interval weekly chart loaded");
            }



            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;
            frmMain.GInstance.m_ActiveChart.Focus();
        }
        /// <summary>
        /// Opens the technical-studies window for the active chart, with the first study selected
        /// and the search box focused. Any exception is logged with this handler's name.
        /// </summary>
        private void mnustudy_Click(object sender, CommandEventArgs e)
        {
            try
            {


                frmMain.GInstance.GaEventTrack("toolbar|study", "chart", "chart", "study", "chart", "click");

                if (frmMain.GInstance.m_ActiveChart.StockChartX1 == null)
                    return;

                technicalStudies.GInstance.lstbox_AddStudy.Items.Clear();

                frmMain.GInstance.m_ActiveChart.StockChartX1.EnumIndicators();

                if (technicalStudies.GInstance == null)
                {
                    frmMain.GInstance.m_ActiveChart.StockChartX1.EnumIndicators();
                    technicalStudies.GInstance.BringToFront();
                    // Setting SelectedIndex to 0 throws if the list is empty; the catch below logs
                    // it, and the window is then not shown.
                    technicalStudies.GInstance.lstbox_AddStudy.SelectedIndex = 0;
                    technicalStudies.GInstance.Show();
                    technicalStudies.GInstance.txtSearch.Focus();
                }
                else
                {

                    technicalStudies.GInstance.BringToFront();
                    technicalStudies.GInstance.lstbox_AddStudy.SelectedIndex = 0;

                    technicalStudies.GInstance.Show();
                    technicalStudies.GInstance.txtSearch.Focus();

                }
                // Editing mode is switched off on the active chart after the studies window opens.
                frmMain.GInstance.m_ActiveChart.m_UserEditing = false;
            }
            catch (System.Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace + " mnuAddStudy_Click ");
            }
        }

        /// <summary>
        /// Each drawing-tool item records analytics and forwards to the matching frmMain handler.
        /// The toolbar's CommandEventArgs is passed as the sender, and a fresh NCommand is wrapped
        /// as the event arguments.
        /// </summary>
        private void mnu_trline_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|tools|trend_line", "chart", "chart", "trend_line", "chart", "click");
            frmMain.GInstance.mnuTrendLine_Click(e, new CommandEventArgs(new NCommand()));
        }

        private void mnu_fib_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|tools|fib_rtracement", "chart", "chart", "fib_rtracement", "chart", "click");
            frmMain.GInstance.mnuFibonacciRetracements_Click(e, new CommandEventArgs(new NCommand()));
        }

        private void mnu_hor_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|tools|horizontal_line", "chart", "chart", "horizontal_line", "chart", "click");
            frmMain.GInstance.mnuHorizontalLine_Click(e, new CommandEventArgs(new NCommand()));
        }

        private void mnu_vert_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|tools|vertical_line", "chart", "chart", "vertical_line", "chart", "click");
            // The vertical-line tool is forwarded to the active chart control rather than to
            // frmMain.
            frmMain.GInstance.m_ActiveChart.mnucVertLine_Click(e, new CommandEventArgs(new NCommand()));
        }

        private void ntextbox_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|tools|insert_text_box", "chart", "chart", "insert_text_box", "chart", "click");
            frmMain.GInstance.mnuText_Click(e, new CommandEventArgs(new NCommand()));
        }

        /// <summary>
        /// Toggles pivot lines. Turning them off only redraws; turning them on also asks the chart
        /// to compute the levels through PivotLevels().
        /// </summary>
        private void npivot_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|tools|pivot_level", "chart", "chart", "pivot_level", "chart", "click");
            if (ctlChart.PivotLevel == true)
            {
                frmMain.GInstance.m_ActiveChart.StockChartX1.PivotLines = false;
                ctlChart.PivotLevel = false;
                frmMain.GInstance.m_ActiveChart.StockChartX1.Update();
            }
            else
            {
                frmMain.GInstance.m_ActiveChart.StockChartX1.PivotLines = true;
                ctlChart.PivotLevel = true;
                frmMain.GInstance.m_ActiveChart.PivotLevels();
            }

            // Copies the chart control's current day-separator state into the shared ctlChart flag
            // and redraws, so both agree after the pivot change.
            if (frmMain.GInstance.m_ActiveChart.StockChartX1.ShowHideDaySeparator == true)
            {
                frmMain.GInstance.m_ActiveChart.StockChartX1.ShowHideDaySeparator = true;
                ctlChart.ShowHideDaySeparator = true;
                frmMain.GInstance.m_ActiveChart.StockChartX1.Update();

            }
            else
            {
                frmMain.GInstance.m_ActiveChart.StockChartX1.ShowHideDaySeparator = false;
                ctlChart.ShowHideDaySeparator = false;
                frmMain.GInstance.m_ActiveChart.StockChartX1.Update();
            }
        }


        /// <summary>
        /// The "Intraday Lines" item toggles day separators on the active chart and keeps the
        /// shared ctlChart flag in step before redrawing.
        /// </summary>
        private void nIntraday_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|tools|intraday_line", "chart", "chart", "intraday_line", "chart", "click");
            if (frmMain.GInstance.m_ActiveChart.StockChartX1.ShowHideDaySeparator == true)
            {
                frmMain.GInstance.m_ActiveChart.StockChartX1.ShowHideDaySeparator = false;
                ctlChart.ShowHideDaySeparator = false;
                frmMain.GInstance.m_ActiveChart.StockChartX1.Update();
            }
            else
            {
                frmMain.GInstance.m_ActiveChart.StockChartX1.ShowHideDaySeparator = true;
                ctlChart.ShowHideDaySeparator = true;
                frmMain.GInstance.m_ActiveChart.StockChartX1.Update();
            }
        }

        private void nrectangle_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|tools|rectangle", "chart", "chart", "rectangle", "chart", "click");
            frmMain.GInstance.mnuRectangle_Click(e, new CommandEventArgs(new NCommand()));
        }

        private void nChannel_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|tools|channel", "chart", "chart", "channel", "chart", "click");
            // The "Channel" item runs frmMain's Raff regression handler.
            frmMain.GInstance.mnuRaffRegression_Click(e, new CommandEventArgs(new NCommand()));
        }

        private void nganafan_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|tools|gann_fan", "chart", "chart", "gann_fan", "chart", "click");
            frmMain.GInstance.mnuGannFan_Click(e, new CommandEventArgs(new NCommand()));
        }

        private void nfreehand_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|tools|free_hand", "chart", "chart", "free_hand", "chart", "click");
            frmMain.GInstance.mnuFreehand_Click(e, new CommandEventArgs(new NCommand()));
        }

        private void nbuysymbol_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|tools|buy_symbol", "chart", "chart", "buy_symbol", "chart", "click");
            frmMain.GInstance.mnuBuySymbol_Click(e, new CommandEventArgs(new NCommand()));
        }

        private void nsellsymbol_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|tools|sell_symbol", "chart", "chart", "sell_symbol", "chart", "click");
            frmMain.GInstance.mnuSellSymbol_Click(e, new CommandEventArgs(new NCommand()));
        }

        private void nexitsymbol_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|tools|exit_symbol", "chart", "chart", "exit_symbol", "chart", "click");
            frmMain.GInstance.mnuExitSymbol_Click(e, new CommandEventArgs(new NCommand()));
        }

        /// <summary>
        /// Records analytics and asks the active chart to save an image of itself.
        /// </summary>
        private void nsavebuton_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|more|save_chart", "chart", "chart", "save_chart", "chart", "click");
            frmMain.GInstance.m_ActiveChart.SaveChartImage();

        }

        /// <summary>
        /// Exports the active chart's data through the chart's own ExportToExcel; it does nothing
        /// when there is no chart control.
        /// </summary>
        private void nexport_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|more|export_to_xls", "chart", "chart", "export_to_xls", "chart", "click");
            if (frmMain.GInstance.m_ActiveChart.StockChartX1 == null)
                return;

            frmMain.GInstance.m_ActiveChart.ExportToExcel();

        }

        /// <summary>
        /// Applies a saved .sct general template to the active chart while keeping its drawings.
        /// </summary>
        private void nload_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|more|load_template", "chart", "chart", "load_template", "chart", "click");
            if (frmMain.GInstance.m_ActiveChart.StockChartX1 == null)

                return;
            try
            {
                // The per-user template folder is created if needed, so the dialog can open there
                // on first use.
                if (!Directory.Exists(Path.Combine(frmMain.GInstance.AppDataPath, "User", "Chart Template")))
                {
                    Directory.CreateDirectory(Path.Combine(frmMain.GInstance.AppDataPath, "User", "Chart Template"));
                }

                OpenFileDialog OpenFile = new OpenFileDialog();
                OpenFile.Filter = "Chart Template|*.sct";
                OpenFile.Title = "Open";
                OpenFile.CheckFileExists = true;
                OpenFile.InitialDirectory = Path.Combine(frmMain.GInstance.AppDataPath, "User", "Chart Template");
                // Cancelling the dialog leaves the chart unchanged.
                if (OpenFile.ShowDialog() != DialogResult.OK)
                    return;

                // The order matters: objects are saved first, the chosen template replaces the
                // general layout, that layout is stored as the chart's own, and then the saved
                // objects are reloaded on top of it.
                frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();

                frmMain.GInstance.m_ActiveChart.StockChartX1.LoadGeneralTemplate(OpenFile.FileName);
                frmMain.GInstance.m_ActiveChart.SaveGeneralTemplate();
                frmMain.GInstance.m_ActiveChart.LoadObjectTemplate();

                // Candle outline colors come from user settings after the template is applied, so
                // they override whatever the file held.
                frmMain.GInstance.m_ActiveChart.StockChartX1.CandleDownOutlineColor = GALNOTIA.Properties.Settings.Default.DownTickOutline;
                frmMain.GInstance.m_ActiveChart.StockChartX1.CandleUpOutlineColor = GALNOTIA.Properties.Settings.Default.UpTickOutline;
                frmMain.GInstance.m_ActiveChart.m_UserEditing = false;
                frmMain.GInstance.m_ActiveChart.m_DialogShown = false;
            }
            catch (System.Exception e1)
            {
                Logger.Error(e1.Message + e1.StackTrace);
            }


        }

        /// <summary>
        /// Writes the active chart's general template to a .sct file chosen by the user; any
        /// failure is logged.
        /// </summary>
        private void nsavetemp_Click(object sender, CommandEventArgs e)
        {
            frmMain.GInstance.GaEventTrack("toolbar|more|save_template", "chart", "chart", "save_template", "chart", "click");
            if (frmMain.GInstance.m_ActiveChart.StockChartX1 == null)
                return;
            try
            {
                if (!Directory.Exists(Path.Combine(frmMain.GInstance.AppDataPath, "User", "Chart Template")))
                {
                    Directory.CreateDirectory(Path.Combine(frmMain.GInstance.AppDataPath, "User", "Chart Template"));
                }

                SaveFileDialog SaveFile = new SaveFileDialog();
                SaveFile.Filter = "Chart Template|*.sct";
                SaveFile.Title = "Save";
                SaveFile.CheckFileExists = false;
                SaveFile.InitialDirectory = Path.Combine(frmMain.GInstance.AppDataPath, "User", "Chart Template");
                // The file name defaults to the chart panel's title.
                SaveFile.FileName = frmMain.GInstance.m_ActiveChart.pnl.Text;
                if (SaveFile.ShowDialog() != DialogResult.OK)
                    return;

                // Only the general template is written; drawings go through SaveObjectTemplate
                // elsewhere.
                frmMain.GInstance.m_ActiveChart.StockChartX1.SaveGeneralTemplate(SaveFile.FileName);
            }
            catch (System.Exception e1)
            {
                Logger.Error(e1.Message + e1.StackTrace);
            }

        }

        /// <summary>
        /// Opening the chart-type dropdown drops any search results and stops a pending search so
        /// the list does not pop up over the menu.
        /// </summary>
        private void mnucandle_Click(object sender, CommandEventArgs e)
        {

            this.searchdgv.DataSource = null;
            searchtb.SelectAll();

            searchtim.Stop();
        }

        private void menutools_Click(object sender, CommandEventArgs e)
        {

        }

        /// <summary>
        /// Saves the active chart (instrument, interval, studies and drawings) to a .chart file.
        /// </summary>
        private void mnuSaveTmplt_Click(object sender, CommandEventArgs e)
        {
            if (frmMain.GInstance.m_ActiveChart == null)
                return;
            // Nothing is saved when the dialog helper returns an empty string.
            string file = Utils.SaveDialog("");
            if (file != string.Empty)
                frmMain.GInstance.m_ActiveChart.SaveChartFile(file);
        }

        /// <summary>
        /// Opens the chart a .chart file holds.
        /// </summary>
        private void mnuLoadChart_Click(object sender, CommandEventArgs e)
        {
            string file = Utils.OpenDialog("", "");
            // Opening a chart file goes through the static ctlChart.OpenChartFile rather than the
            // active chart.
            if (file != string.Empty)
                ctlChart.OpenChartFile(file);
        }

        private void mnumore_Click(object sender, CommandEventArgs e)
        {

        }




        private void m4DataGridView1_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler even while a child control has focus.
        /// Close is turned into a hide by FormClosing.
        /// </summary>
        private void frmChartToolBar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                frmChartToolBar.isToolBarClosed = true;
                this.Close();
            }


        }

        private void frmChartToolBar_Load(object sender, EventArgs e)
        {
            frmChartToolBar.isToolBarClosed = true;
        }

        private void frmChartToolBar_Shown(object sender, EventArgs e)
        {
            frmChartToolBar.isToolBarClosed = true;
        }

        private void frmChartToolBar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is the Escape character. This handler and frmChartToolBar_KeyDown can
            // both react to the same press, and each one calls Close.
            if (e.KeyChar == 27)//if ESC close
            {
                frmChartToolBar.isToolBarClosed = true;
                this.Close();

            }
        }

        /// <summary>
        /// Closing is cancelled and the form is only hidden, unless the owner is closing. GInstance keeps handing out
        /// this one instance, so a disposed form must never be left behind. The search box is reset
        /// to the "Search" placeholder so the next show starts clean.
        /// </summary>
        private void frmChartToolBar_FormClosing(object sender, FormClosingEventArgs e)
        {

            frmChartToolBar.isToolBarClosed = true;
            this.Hide();
            // The search list is dropped and the box reset even when the owner is closing; only
            // Cancel depends on CloseReason.
            this.Controls.Remove(searchdgv);
            searchdgv.DataSource = null;
            searchtb.Text = "Search";
            e.Cancel = e.CloseReason != CloseReason.FormOwnerClosing;
        }

        private void frmChartToolBar_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                frmChartToolBar.isToolBarClosed = true;
            }

        }



        #endregion

    }
}
