/*
 * Handles a symbol watchlist grid: deleting rows, reloading a watchlist's symbols when its tab is
 * clicked, a type-ahead symbol search, and a CSV export of every open watchlist. Typing in
 * searchtb restarts searchtim. Each tick shows the searchdgv popup and fills it by filtering
 * ContractFileCaching.Bingolist. Choosing a row by click or Enter finds the matching entry and
 * passes its streaming symbol to AddEquitySymbols. The popup is shown and hidden by adding it to
 * and removing it from this control's Controls collection, and its DataSource is usually cleared
 * when it is dismissed. Each event handler catches, logs and swallows its own exceptions.
 */
using GALNOTIA.Controls;
using Nevron.UI.WinForm.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class DDFDataManager : DataManager, IDisposable
    {
        //delete a scrip
        private void DeleteScrip(string sym, SymOperationStateArgs e)
        {
            // Removes the row keyed by the symbol, marks the watchlist unsaved and then saves it;
            // the analytics event and the header-arrow reset below run only while the grid is
            // sorted.
            try
            {
                dgvPrices.Rows.Remove(sym);
                isSaved = false;
                // The event label records whether the deletion came from the keyboard shortcut or
                // the right-click menu. Both branches use the active document's title with spaces
                // removed as the screen name for a predefined watchlist, and the fixed name
                // custom_watchlist otherwise.
                if (dgvPrices.SortOrder != System.Windows.Forms.SortOrder.None)
                {
                    if (e.accessedViaShortcut)
                    {
                        string screenname = string.Empty;
                        if (watchlistType == WatchlistTypes.Predefined)
                            screenname = Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text);
                        else
                            screenname = "custom_watchlist";
                        frmMain.GInstance.GaEventTrack(screenname, "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
                    }
                    else
                    {
                        string screenname = string.Empty;
                        if (watchlistType == WatchlistTypes.Predefined)
                            screenname = Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text);
                        else
                            screenname = "custom_watchlist";
                        frmMain.GInstance.GaEventTrack(screenname, "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "right_click|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
                    }
                    // Only the header arrow of the sorted column is reset here; this line does not
                    // reorder any rows.
                    dgvPrices.SortedColumn.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
                }
                // Runs whether or not the grid was sorted, after the row has been removed and
                // isSaved set to false.
                saveWatchlist(true, false, true, true);
            }
            catch(Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        } //end delete a scrip

        private void dgvPrices_WatchlistDisplayChanged(object sender, WatchlistDisplayedStateArgs e)
        {
            try
            {
                // Reloads only on a tab click, for a named watchlist, while no floating document
                // is open. The floating flag is cleared further down, so only one display change
                // is ignored each time the flag is set.
                if (e != null && e.isTabClick && !frmMain.GInstance.isFloatingDocOpen && !String.IsNullOrEmpty(watchlistName))
                {
                    // Picks the custom id that equals the name, not one that merely contains it.
                    String customwatchid = frmMain.GInstance.userDefinedWatch.FirstOrDefault(x => x == watchlistName);
                    if (!String.IsNullOrEmpty(customwatchid))
                    {
                        WatchlistService watchService = new WatchlistService();
                        // The callback adds the returned stocks to the grid only when the request
                        // reports success; on failure the grid is left as it is.
                        watchService.CallbackUserSymbolData += (status, stocks, fetchMsg, updateon) =>
                        {
                            if (status)
                                AddGridRecords(stocks, true);
                        };
                        watchService.requestUserSymbolData(customwatchid);
                    }
                    // For a name missing from preDefinedWatch, FirstOrDefault yields a default
                    // pair whose Value is null, so the check below skips the request. A name
                    // present in both lists triggers both requests.
                    String predefwatchid = frmMain.GInstance.preDefinedWatch.FirstOrDefault(p => p.Key == watchlistName).Value;
                    if (!String.IsNullOrEmpty(predefwatchid))
                    {
                        WatchlistService wService = new WatchlistService();
                        wService.CallbackSymbolData -= AddGridRecords;
                        wService.CallbackSymbolData += AddGridRecords;
                        wService.requestSymbolData(predefwatchid);
                    }
                }
                // Cleared on every display change, whether or not a reload happened, so the next
                // tab click is handled normally.
                if (frmMain.GInstance.isFloatingDocOpen)
                    frmMain.GInstance.isFloatingDocOpen = false;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        private void DDFItemSelector_Leave(object sender, EventArgs e)
        {
            try
            {
                // Puts the grey placeholder back in the search box whenever the advanced selector
                // loses focus, replacing whatever the box held.
                searchtb.Text = "Search Reliance, BankNifty Future, Nifty Calls";
                searchtb.ForeColor = Color.DarkGray;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        private void advancedchkbox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking switches to the advanced selector: the plain search box is hidden, and
                // the popup is detached and unbound. checktrigger makes LoadDefaultMarketWatch run
                // only on the first switch, so later toggles keep whatever the selector already
                // shows.
                CheckBox chk = (CheckBox)sender;

                if (chk.Checked == true)
                {
                    frmMain.GInstance.GaEventTrack("advance_search", "advance_search|dropdown", "advance_search", "advance_search", "advance_search");

                    DDFItemSelector.Visible = true;
                    searchtb.Visible = false;
                    this.Controls.Remove(searchdgv);
                    searchdgv.DataSource = null;
                    if (!checktrigger)
                    {
                        DDFItemSelector.LoadDefaultMarketWatch();
                        checktrigger = true;
                    }

                }

                else
                {
                    frmMain.GInstance.GaEventTrack("normal_search", "normal_search|dropdown", "normal_search", "normal_search", "normal_search");


                    // Unchecking only swaps visibility back; the selector keeps its loaded state
                    // and the popup stays detached until the next search tick.
                    DDFItemSelector.Visible = false;
                    searchtb.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }



        #region Search Textbox


        private void searchdgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The first three cells are joined with commas and compared with each Bingolist
                // entry's ToString. A match therefore needs ToString to give those same values in
                // the same order. Cell 1 becomes the visible search text.
                string finderText = searchdgv.SelectedRows[0].Cells[0].Value.ToString() + "," + searchdgv.SelectedRows[0].Cells[1].Value.ToString() + "," + searchdgv.SelectedRows[0].Cells[2].Value.ToString();
                searchtb.Text = searchdgv.SelectedRows[0].Cells[1].Value.ToString();
                frmMain.GInstance.GaEventTrack("normal_search|click", "top_nav", "normal_search", "searchelement|" + Utils.removespace(searchtb.Text), "normal_search");
                searchtb.Focus();
                // Find returns the first matching entry. When nothing matches, no symbol is added
                // and the search timer is not stopped.
                var search = ContractFileCaching.Bingolist.Find(n => n.ToString().Equals(finderText));
                if (search != null)
                {
                    AddEquitySymbols(new string[] { search.streamingsymbol });
                    searchtb.Focus();
                    searchtim.Stop();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void searchdgv_LostFocus(object sender, EventArgs e)
        {
            try
            {
                // Focus loss only detaches the popup; unlike the Enter and Escape paths, its
                // DataSource stays bound.
                this.Controls.Remove(searchdgv);
                searchtb.Focus();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        private void searchtb_LostFocus(object sender, EventArgs e)
        {
            try
            {
                // An empty box gets the grey placeholder back; searchtb_Click clears it again when
                // the user clicks into the box.
                if (String.IsNullOrEmpty(((TextBox)sender).Text))
                {
                    ((TextBox)sender).Text = "Search Reliance, BankNifty Future, Nifty Calls";
                    ((TextBox)sender).ForeColor = Color.DarkGray;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void searchtb_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                TextBox tb = (TextBox)sender;
                // Any key press turns the text white, ending the grey placeholder look set by the
                // leave and focus-loss handlers.
                tb.ForeColor = System.Drawing.Color.White;
                // Down moves focus into the popup and selects the row below the currently selected
                // one. For example, with row 0 selected, Down focuses the popup and selects row 1.
                // It needs the popup to hold more than one row.
                if (searchdgv.Rows.Count > 1)
                {
                    if (e.KeyData == Keys.Down)
                    {

                        this.searchdgv.Focus();
                        int newindex = (searchdgv.SelectedRows[0].Index) + 1;
                        searchdgv.CurrentCell = searchdgv.Rows[newindex].Cells[0];
                        searchdgv.Rows[newindex].Selected = true;
                    }
                }
                // Escape empties the box and returns focus to dgvPrices, on its selected row at
                // the first displayed column. ResetText fires searchtb_TextChanged, whose
                // empty-text branch detaches and unbinds the popup.
                if (e.KeyData == Keys.Escape)
                {
                    tb.ResetText();
                    dgvPrices.Select();
                    dgvPrices.CurrentCell = dgvPrices.SelectedRows[0].Cells[dgvPrices.FirstDisplayedScrollingColumnIndex];

                }
                else if (e.KeyData == Keys.Return)
                {
                    // Enter in the box commits only when the popup's top row is selected. For any
                    // other selected row, finderText stays empty and no search event is tracked.
                    // Enter inside the popup, handled in searchdgv_KeyDown, commits whichever row
                    // is selected.
                    string finderText = "";
                    if (searchdgv.Rows.Count > 0)
                    {
                        if (searchdgv.SelectedRows[0].Index == 0)
                        {
                            finderText = searchdgv.SelectedRows[0].Cells[0].Value.ToString() + "," + searchdgv.SelectedRows[0].Cells[1].Value.ToString() + "," + searchdgv.SelectedRows[0].Cells[2].Value.ToString();
                            tb.Text = searchdgv.SelectedRows[0].Cells[1].Value.ToString();
                            frmMain.GInstance.GaEventTrack("normal_search|enter", "top_nav", "normal_search", "searchelement|" + Utils.removespace(tb.Text), "normal_search");
                        }
                    }
                    var search = ContractFileCaching.Bingolist.Find(n => n.ToString().Equals(finderText));
                    // On a match the symbol is added, the popup is detached and unbound, and the
                    // text is selected so the next typing replaces it. The pending search tick is
                    // also cancelled.
                    if (search != null)
                    {
                        AddEquitySymbols(new string[] { search.streamingsymbol });
                        tb.Focus();
                        this.Controls.Remove(searchdgv);
                        searchdgv.DataSource = null;
                        searchtb.SelectAll();
                        searchtim.Stop();
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void searchdgv_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter commits the selected row the same way a click does, then also dismisses
                // and unbinds the popup and cancels any pending search.
                if (e.KeyData == Keys.Return && ((DataGridView)sender).SelectedRows[0].Index > -1)
                {
                    string finderText = searchdgv.SelectedRows[0].Cells[0].Value.ToString() + "," + searchdgv.SelectedRows[0].Cells[1].Value.ToString() + "," + searchdgv.SelectedRows[0].Cells[2].Value.ToString();
                    searchtb.Text = searchdgv.SelectedRows[0].Cells[1].Value.ToString();
                    searchtb.Focus();
                    searchtb.SelectAll();
                    var search = ContractFileCaching.Bingolist.Find(n => n.ToString().Equals(finderText));
                    if (search != null)
                    {
                        AddEquitySymbols(new string[] { search.streamingsymbol });
                        searchtb.Focus();
                        this.Controls.Remove(searchdgv);
                        searchdgv.DataSource = null;
                        searchtb.SelectAll();
                        searchtim.Stop();

                    }
                }
                else if (e.KeyData == Keys.Back)
                {
                    // Backspace and letter keys are forwarded to the search box so the user can
                    // keep editing while focus is in the popup. Each change fires
                    // searchtb_TextChanged, which restarts the search timer.
                    if (!String.IsNullOrEmpty(searchtb.Text))
                    {
                        // Drops the last character, e.g. "relia" becomes "reli", then selects the
                        // whole text.
                        searchtb.Text = searchtb.Text.Substring(0, searchtb.Text.Length - 1);
                        searchtb.Focus();
                        searchtb.Select(0, searchtb.Text.Length);
                    }
                }
                else if (e.KeyValue >= (int)Keys.A && e.KeyValue <= (int)Keys.Z || (e.KeyValue >= (int)Keys.D0 && e.KeyValue <= (int)Keys.D9) || e.KeyValue == (int)Keys.Space)
                {
                    // Letters are appended as their lowercased key name, e.g. Keys.R appends "r",
                    // and Space appends a blank. The caret is then placed at the end so typing
                    // continues after it.
                    if (e.KeyValue != (int)Keys.Space)
                        searchtb.AppendText(e.KeyCode.ToString().ToLower());
                    else
                        searchtb.AppendText(" ");
                    searchtb.Select(searchtb.Text.Length, 0);
                }
                else if (e.KeyData == Keys.Escape)
                {
                    // Escape returns focus to the box, detaches and unbinds the popup, and cancels
                    // any pending search.
                    searchtb.Focus();
                    this.Controls.Remove(searchdgv);
                    searchdgv.DataSource = null;
                    searchtb.SelectAll();
                    searchtim.Stop();

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }



        private void FlashDataDGV(String p)
        {
            try
            {
                // With spaces, the first word filters on CompanyName and each later word narrows
                // that result further. Without spaces, a single prefix test runs against Symbol,
                // InstrumenetType or CompanyName. p arrives lowercased from searchtim_Tick, so
                // later words are compared exactly as given.
                string[] splits;
                List<SearchFormatter> datas = new List<SearchFormatter>();
                datas.Clear();
                if (p.Contains(' '))
                {
                    // Split(' ') keeps empty entries for repeated spaces, and an empty word is
                    // contained in every name, so it filters nothing out.
                    splits = p.Split(' ');
                    datas = ContractFileCaching.Bingolist.Where(n => n.CompanyName.ToLower().StartsWith(splits[0].ToLower()) || n.CompanyName.ToLower().Contains((splits[0].ToLower()))).ToList();
                    for (int i = 1; i < splits.Length; i++)
                    {
                        // Words starting with call or put are replaced by ce or pe. For example,
                        // "nifty calls" keeps entries whose CompanyName contains "nifty" and then
                        // narrows them to those containing "ce".
                        if (splits[i].ToLower().StartsWith("call"))
                            splits[i] = "ce";
                        if (splits[i].ToLower().StartsWith("put"))
                            splits[i] = "pe";
                        datas = datas.Where(n => n.CompanyName.ToLower().Contains(splits[i])).ToList();
                    }
                    // With three or fewer hits, entries whose CompanyName contains the first hit's
                    // Symbol but whose instrument type differs are appended. This comparison is
                    // case-sensitive. With no hits the loop body never runs and nothing is added.
                    if (datas.Count <= 3)
                    {
                        List<SearchFormatter> temp = new List<SearchFormatter>();
                        foreach (var dt in datas)
                        {
                            var thesymbol = datas[0].Symbol;
                            temp = ContractFileCaching.Bingolist.Where(n => (n.CompanyName.StartsWith(thesymbol) || n.CompanyName.Contains(thesymbol)) && !n.InstrumenetType.Equals(datas[0].InstrumenetType)).ToList();
                        }
                        datas.AddRange(temp.ToArray());
                    }
                }
                else
                {
                    datas = ContractFileCaching.Bingolist.Where(n => n.Symbol.ToLower().StartsWith(p.ToLower()) || n.InstrumenetType.ToLower().StartsWith(p.ToLower()) || n.CompanyName.ToLower().StartsWith(p.ToLower())).ToList();
                }

                // Binds a sorted array copy: ascending PriorityIndex, then higher VolumeTraded
                // first within the same priority. Because the grid holds this copy, clearing the
                // list at the end does not empty the popup. Columns 0 and 1 are left-aligned and
                // column 2 right-aligned.
                searchdgv.DataSource = datas.OrderBy(n => n.PriorityIndex).ThenByDescending(n => n.VolumeTraded).ToArray();
                searchdgv.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                searchdgv.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                searchdgv.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // An empty result detaches and unbinds the popup that searchtim_Tick has just
                // added; otherwise the popup is raised above its sibling controls.
                if (datas.Count <= 0)
                {
                    this.Controls.Remove(searchdgv);
                    searchdgv.DataSource = null;
                }
                else
                {
                    searchdgv.BringToFront();

                }
                datas.Clear();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }



        private void searchtb_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the popup directly below the box, as wide as the box and at least fifteen
                // box-heights tall; e.g. a 20-pixel-high box gives a 300-pixel minimum height.
                TextBox tb = (TextBox)sender;
                Point tbLocation = tb.Location;
                this.searchdgv.Location = new Point(tbLocation.X, tbLocation.Y + searchtb.Height);
                this.searchdgv.Width = tb.Width;
                this.searchdgv.MinimumSize = new Size(searchtb.Width, 15 * searchtb.Height);
                // Empty text hides the popup at once. Other text restarts searchtim, so a search
                // runs only after typing pauses for one timer interval; e.g. typing "rel" quickly
                // yields a single search for "rel".
                if (tb.Text.Length <= 0)
                {
                    this.Controls.Remove(searchdgv);
                    searchdgv.DataSource = null;
                }
                else
                {
                    searchtim.Stop();
                    if (tb.Text.Length > 0)
                    {
                        searchtim.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        private void searchtim_Tick(object sender, EventArgs e)
        {
            try
            {
                // Attaches the popup before filling it, and FlashDataDGV detaches it again when
                // nothing matches. Stopping the timer afterwards makes each restart produce
                // exactly one search.
                if (searchdgv != null)
                    this.Controls.Add(searchdgv);


                FlashDataDGV(searchtb.Text.ToLower());

                searchtim.Stop();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void searchtb_Click(object sender, EventArgs e)
        {
            try
            {
                // Clicking clears the box only while it shows the placeholder text, so clicking
                // into a real query keeps that query.
                if ((((TextBox)sender).Text.Equals("Search Reliance, BankNifty Future, Nifty Calls")))
                    ((TextBox)sender).ResetText();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }


        #endregion
        public void Populate_Link_Excel()
        {
            try
            {
                // SaveMW_Json runs first, but only after the user confirms a file; cancelling the
                // dialog writes and saves nothing.
                SaveFileDialog s = new SaveFileDialog();
                s.Filter = "CSV files (*.csv)|*.*"; s.DefaultExt = "csv"; s.InitialDirectory = "C:\\";
                if (s.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    SaveMW_Json();
                    List<string> concanate = new List<string>();
                    // Every open document whose client is a ctlData contributes a name line, a
                    // header row and one row per symbol. The header always comes from this
                    // instance's CreateColumns.
                    foreach (NUIDocument textDoc in frmMain.GInstance.m_DocMan.Documents)
                    {
                        if (textDoc.Client is ctlData)
                        {
                            List<BSIPOCO> ldata = GetBSIPOCO_watchlist((ctlData)textDoc.Client);
                            concanate.Add("Watchlist Name: " + ((ctlData)textDoc.Client).watchlistName);
                            concanate.Add(CreateColumns());
                            for (int i = 0; i < ldata.Count; i++)
                            {
                                List<string> concanated_string = new List<string>();
                                concanated_string.Add(ldata[i].exchange);
                                // Cells follow the header order from CreateColumns: six contract
                                // fields, then live fields as formulas, with open and previous
                                // close written as plain values in between.
                                concanated_string.Add(ContractFileCaching.sym2BSI[ldata[i].streamingSymbol].tSym);
                                concanated_string.Add(ldata[i].tradingSymbol);
                                concanated_string.Add(ldata[i].instrumentType);
                                concanated_string.Add(ldata[i].strikePrice.ToString());
                                // Keeps only the text before the first space of the expiry,
                                // dropping any time part.
                                concanated_string.Add(ldata[i].expiryDate.Split(' ')[0]);
                                // Each live field is a CSV-quoted spreadsheet RTD formula with its
                                // inner quotes doubled, so a CSV reader unquotes it to
                                // =RTD(server,,symbol@field) and the spreadsheet keeps the cell
                                // updating.
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@BidSize\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@Bid\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@Ask\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@AskSize\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@Price\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@PercentageChange\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@High\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@Low\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@ATP\"\")\"");
                                concanated_string.Add(ldata[i].dayOpen.ToString());
                                concanated_string.Add(ldata[i].dayClose.ToString());
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@Volume\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@change\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@lasttradedqty\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@altt\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@futPrc\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@hCL\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@lCL\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@ltt\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@lut\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@oI\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@oiChg\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@oiChgp\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@premDisc\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@spotPrc\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@tBQ\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@tSQ\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@askivfut\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@askivspt\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@bidivfut\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@bidivspt\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@ltpivfut\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@ltpivspt\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@yrH\"\")\"");
                                concanated_string.Add("\"=RTD(\"\"tx3.livefeed\"\",,\"\"" + ldata[i].streamingSymbol + "@yrL\"\")\"");
                                // Optional period high and low values are read from this grid's
                                // row for the symbol and appended only for visible columns, with 0
                                // for an empty cell. Any error here is logged, and the row is
                                // still written with the cells gathered so far.
                                try
                                {
                                    SymGridViewRow gsrw = dgvPrices.Rows[ldata[i].streamingSymbol];
                                    if (gsrw != null)
                                    {
                                        if (gsrw.Cells["OneWeekLow"].Visible)
                                        {
                                            var oneWeekLow = gsrw.Cells["OneWeekLow"].Value;
                                            if (oneWeekLow != null) { concanated_string.Add(oneWeekLow.ToString()); } else { concanated_string.Add("0"); }
                                        }
                                        if (gsrw.Cells["OneMonthLow"].Visible)
                                        {
                                            var oneMonthLow = gsrw.Cells["OneMonthLow"].Value;
                                            if (oneMonthLow != null) { concanated_string.Add(oneMonthLow.ToString()); } else { concanated_string.Add("0"); }
                                        }
                                        if (gsrw.Cells["ThreeMonthLow"].Visible)
                                        {
                                            var ThreeMonthLow = gsrw.Cells["ThreeMonthLow"].Value;
                                            if (ThreeMonthLow != null) { concanated_string.Add(ThreeMonthLow.ToString()); } else { concanated_string.Add("0"); }
                                        }
                                        if (gsrw.Cells["AllTimeLow"].Visible)
                                        {
                                            var allLow = gsrw.Cells["AllTimeLow"].Value;
                                            if (allLow != null) { concanated_string.Add(allLow.ToString()); } else { concanated_string.Add("0"); }
                                        }
                                        if (gsrw.Cells["OneWeekHigh"].Visible)
                                        {
                                            var oneWeekHigh = gsrw.Cells["OneWeekHigh"].Value;
                                            if (oneWeekHigh != null) { concanated_string.Add(oneWeekHigh.ToString()); } else { concanated_string.Add("0"); }
                                        }
                                        if (gsrw.Cells["OneMonthHigh"].Visible)
                                        {
                                            var oneMonthHigh = gsrw.Cells["OneMonthHigh"].Value;
                                            if (oneMonthHigh != null) { concanated_string.Add(oneMonthHigh.ToString()); } else { concanated_string.Add("0"); }
                                        }
                                        if (gsrw.Cells["ThreeMonthHigh"].Visible)
                                        {
                                            var threeMonthHigh = gsrw.Cells["ThreeMonthHigh"].Value;
                                            if (threeMonthHigh != null) { concanated_string.Add(threeMonthHigh.ToString()); } else { concanated_string.Add("0"); }
                                        }
                                        if (gsrw.Cells["AllTimeHigh"].Visible)
                                        {
                                            var allTimeHigh = gsrw.Cells["AllTimeHigh"].Value;
                                            if (allTimeHigh != null) { concanated_string.Add(allTimeHigh.ToString()); } else { concanated_string.Add("0"); }

                                        }
                                    }

                                }
                                catch (Exception ex)
                                {
                                    Logger.Error(ex.ToString());
                                }
                                // Cells are joined with plain commas; apart from the formulas, no
                                // field is quoted.
                                concanate.Add(string.Join(",", concanated_string));
                               
                            }

                            // Adding a NewLine element and then joining every element on NewLine
                            // leaves blank lines between watchlists.
                            concanate.Add(System.Environment.NewLine);
                        }
                    }

                    var csv = string.Join(System.Environment.NewLine, concanate);

                    // Overwrites any existing file, then opens it with the application associated
                    // with its extension.
                    File.WriteAllText(s.FileName, csv);
                    Process.Start(s.FileName);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private string CreateColumns()
        {
            // Holds 41 fixed headers, in the same order as the cells Populate_Link_Excel writes
            // for each symbol.
            List<string> ret = new List<string>();
            ret.Add("Exchange");
            ret.Add("Trading Symbol");
            ret.Add("Symbol");
            ret.Add("Series");
            ret.Add("StrikePrice");
            ret.Add("ExpiryDate");
            ret.Add("Bid Qty");
            ret.Add("Bid Price");
            ret.Add("Ask Price");
            ret.Add("Ask Qty");
            ret.Add("Last Traded Price");
            ret.Add("%chg");
            ret.Add("High");
            ret.Add("Low");
            ret.Add("ATP");
            ret.Add("Open");
            ret.Add("Prev. Close");
            ret.Add("Volume");
            ret.Add("Net Change");
            ret.Add("LTQ");
            ret.Add("Actual Last Traded Time");
            ret.Add("Future Price");
            ret.Add("High Circuit Level");
            ret.Add("Low Circuit Level");
            ret.Add("Last Traded Time");
            ret.Add("Last Updated Time");
            ret.Add("Open Interest");
            ret.Add("Open Interest Change");
            ret.Add("Open Interest Change Percentage");
            ret.Add("Premium Discount");
            ret.Add("Spot Price");
            ret.Add("Total Buy Quantity");
            ret.Add("Total Sell Quantity");
            ret.Add("Ask IV Future");
            ret.Add("Ask IV Spot");
            ret.Add("Bid IV Future");
            ret.Add("Bid IV Spot");
            ret.Add("Ltp IV Future");
            ret.Add("Ltp IV Spot");
            ret.Add("52 week high");
            ret.Add("52 week low");
            try
            {

                // Appends the raw column name of each visible period high or low column, in the
                // grid's column order. A failure is logged and the fixed headers are still
                // returned.
                if (dgvPrices!=null)
                {

                    for (int i = 0; i < dgvPrices.Columns.Count; i++)
                    {


                        if (dgvPrices.Columns[i].Visible == true)
                        {
                            switch (dgvPrices.Columns[i].Name.ToString())
                            {
                                case "OneWeekHigh":
                                case "OneMonthHigh":
                                case "ThreeMonthHigh":
                                case "AllTimeHigh":
                                case "OneWeekLow":
                                case "OneMonthLow":
                                case "ThreeMonthLow":
                                case "AllTimeLow":

                                    ret.Add(dgvPrices.Columns[i].Name.ToString());
                                    break;

                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }




            // Joins everything into a single comma-separated header line without quoting.
            return string.Join(",", ret.ToArray()); 
        }
    }
}
