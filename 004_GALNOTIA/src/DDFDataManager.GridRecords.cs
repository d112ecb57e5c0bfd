/*
 * Keeps the watchlist price grid in step with the feed client and with symbol adds. Feed events
 * are marshalled onto the UI thread before any control is touched. Adds from the search box or
 * from callers are split into rows already shown, which are only selected, and symbols still to
 * fetch, which WatchlistService loads and hands back through a callback to AddGridRecords.
 * AddGridRecords writes one row per streaming symbol, saves the watchlist when a row lands on the
 * selection or the add counts as the user's, subscribes symbols on the first load and fetches
 * event icons on a background task. The firsttime, isScripAdded and IsBulkLoaded fields carry
 * state between these calls, and getgridlayout applies column width, order, visibility and
 * grid-line style from a comma-separated layout file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Newtonsoft.Json;
using CommonClass;
using System.Threading.Tasks;
using System.IO.Compression;


namespace GALNOTIA
{
    public partial class DDFDataManager : DataManager, IDisposable
    {

        /// <summary>
        /// Shows a feed client message in the status log. When called off the UI thread it
        /// re-invokes itself through Invoke with the same sender and args, so the second pass runs
        /// on the UI thread and takes the else branch.
        /// </summary>
        private void m_ddfClient_NewMessage(object sender, ddfplus.Client.NewMessageEventArgs e)
        {
            try
            {
                // Once disposed, the handler returns before Invoke, which would otherwise target a
                // disposed control.
                if (m_Disposed)
                    return;
                if (this.InvokeRequired)
                {
                    try
                    {
                        NewMessageDelegate method = new NewMessageDelegate(m_ddfClient_NewMessage);
                        object[] args = new object[] { sender, e };
                        // Invoke blocks the calling thread until the UI thread has run the
                        // handler; an exception from it is dropped here without logging.
                        this.Invoke(method, args);
                    }
                    catch (Exception) { }
                }
                else
                {
                    // The message bytes are decoded as UTF-16 (Encoding.Unicode) before display.
                    frmMain.GInstance.ctlmsgs_instance.DisplayConnectionStatus(System.Text.Encoding.Unicode.GetString(e.Message), OutputListViewLog.OutputIcon.Info);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Marshals the symbols-changed event onto the UI thread the same way as
        /// m_ddfClient_NewMessage, logging any failure of Invoke.
        /// </summary>
        private void m_ddfClient_SymbolsChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_Disposed)
                    return;
                if (this.InvokeRequired)
                {
                    try
                    {
                        SymbolsChangedDelegate method = new SymbolsChangedDelegate(m_ddfClient_SymbolsChanged);
                        object[] args = new object[] { sender, e };
                        this.Invoke(method, args);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        /// <summary>
        /// Marshals book quote events onto the UI thread with the same disposed check and Invoke
        /// pattern as the other feed handlers.
        /// </summary>
        private void m_ddfClient_NewBookQuote(object sender, ddfplus.Client.NewBookQuoteEventArgs e)
        {
            try
            {
                if (m_Disposed)
                    return;
                if (this.InvokeRequired)
                {
                    try
                    {
                        NewBookQuoteDelegate method = new NewBookQuoteDelegate(m_ddfClient_NewBookQuote);
                        object[] args = new object[] { sender, e };
                        this.Invoke(method, args);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }



        #region private methods related to M4

        /// <summary>
        /// Key handler for the symbol selector. Escape sends focus back to the grid on the row that
        /// was selected; Return adds the chosen symbol, or jumps to its row when it is already
        /// listed.
        /// </summary>
        private void DDFItemSelector_ItemSelection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if ((e.KeyCode == Keys.Escape) && sender != null)
                {
                    // The row is captured before Select() moves focus, so the same row can be made
                    // current again afterwards.
                    var row = (DataGridViewRow)dgvPrices.SelectedRows[0];
                    dgvPrices.Select();
                    
                    //if focused onto scrip, focus will go to last selected symbol
                    if(dgvPrices.Rows.Count > 0)
                    {
                        // With MultiSelect off, making this cell current leaves only its row
                        // selected; MultiSelect is then turned back on and the cell set again so
                        // the row stays current in the normal mode.
                        dgvPrices.MultiSelect = false;
                        dgvPrices.CurrentCell = row.Cells[dgvPrices.FirstDisplayedScrollingColumnIndex];
                        dgvPrices.MultiSelect = true;
                        dgvPrices.CurrentCell = row.Cells[dgvPrices.FirstDisplayedScrollingColumnIndex];

                        row.Selected = true;
                    }                 
                }


                if ((e.KeyCode == Keys.Return) && sender != null)
                {
                    // Rows can't be added to a defgrp watchlist, so Return does nothing there;
                    // AddEquitySymbols keeps the same rule.
                    if (watchlistType == WatchlistTypes.defgrp)
                        return;


                    // The sender is taken as the picked BasicStockInformation; its StreamingSymbol
                    // is the key used for grid rows.
                    var obj = sender as BasicStockInformation;
                    var sym = obj.StreamingSymbol;

                    if (!string.IsNullOrEmpty(obj.CompanyName))
                        frmMain.GInstance.GaEventTrack("advance_search|enter", "top_nav", "advance_search",
                            Utils.removespace(Convert.ToString(obj.CompanyName)), "advance_search");

                    SymGridViewRow row;

                    // When the symbol already has a row, the grid selects it and scrolls it to the
                    // top instead of adding a duplicate; MultiSelect stays off after this branch.
                    if (dgvPrices.Rows.Fetch(sym, out row))
                    {
                        // already exist, select and check 
                        dgvPrices.MultiSelect = false;
                        row.Selected = true;
                        dgvPrices.FirstDisplayedScrollingRowIndex = dgvPrices.Rows[sym].Index;
                      
                    }
                    else
                        AddEquitySymbols(sym);

                   

                }
            }
            catch (Exception ex) { Logger.Error(ex.ToString()); }
        }

        /// <summary>
        /// Applies a saved column layout to dgvPrices from &lt;path&gt;\&lt;txtname&gt;.txt,
        /// falling back to Default_Col.txt in the TX3 folder under the user's Personal folder when
        /// that file is missing.
        /// </summary>
        public void getgridlayout(string txtname, string path)
        {
            try
            { 
                Dictionary<string, string> dict = new Dictionary<string, string>();

                string myDocumentFolderPath = System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "TX3");
                string FullPath = (System.IO.Path.Combine(path, txtname + ".txt"));
                if (!Directory.Exists(myDocumentFolderPath))
                {
                    Directory.CreateDirectory(myDocumentFolderPath);
                }
                if (!File.Exists(FullPath))
                {
                    string myFolderFullPath = System.IO.Path.Combine(myDocumentFolderPath, "Default_Col.txt");
                    if (File.Exists(myFolderFullPath))
                    {
                        FullPath = myFolderFullPath;
                    }

                }

                // The file is read only when the path directory exists, even if FullPath was
                // switched to the TX3 fallback; otherwise no column changes are made and the
                // grid-line style below uses the current grid_line value.
                if (Directory.Exists(path) && File.Exists(FullPath))
                {
                    using (StreamReader SR = File.OpenText(FullPath))
                    {
                        string S;

                        while ((S = SR.ReadLine()) != null)
                        {
                            // Each line is either "Gridline,<style>" or "<column>,<width>,<display
                            // index>,<visible>". For example "Last,80,5,True" sets the Last column
                            // to 80 pixels and visible, and queues display index 5 for the
                            // ordering pass.
                            string[] arr = S.Split(',');
                            if (arr[0].Equals("Gridline"))
                            {
                                // Any style other than SingleHorizontal turns grid lines off; with
                                // no Gridline line in the file, grid_line keeps its earlier value
                                // since it is a field.
                                if (arr[1].Equals("SingleHorizontal"))
                                {
                                    grid_line = true;
                                }
                                else
                                {
                                    grid_line = false;
                                }

                            }
                            else
                            {                           
                                // An unknown column name, a bad number or boolean, or a column
                                // listed twice (dict.Add) throws; the outer catch logs it and the
                                // rest of the file, the ordering and the grid-line style are not
                                // applied.
                                dgvPrices.Columns[arr[0]].Width = Convert.ToInt32(arr[1]);
                                dict.Add(arr[0], arr[2]);
                                dgvPrices.Columns[arr[0]].Visible = Convert.ToBoolean(arr[3]);
                            }
                        }
                    }
                }
                // Display indexes are ordered by their numeric values, so "2" sorts before "10".
                // Setting them in that order keeps columns that were set earlier in place.
                foreach (KeyValuePair<string, string> pair in dict.OrderBy(x => Convert.ToInt32(x.Value)))
                {
                    dgvPrices.Columns[pair.Key].DisplayIndex = Convert.ToInt32(pair.Value);
                    // When the layout names neither Buy nor Sell, both are moved to display
                    // indexes 3 and 4 after each entry is placed.
                    if (!dict.ContainsKey("Buy") && !dict.ContainsKey("Sell"))
                    {
                        dgvPrices.Columns["Buy"].DisplayIndex = 3;
                        dgvPrices.Columns["Sell"].DisplayIndex = 4;
                    }
                }
                if (grid_line)
                {
                    dgvPrices.UpdateStyle();
                    dgvPrices.ToggleGridLines();
                }
                else
                {
                    dgvPrices.UpdateStyle();
                    dgvPrices.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
                }
            }
            catch (Exception ex) { Logger.Error(ex.ToString()); }
        }

        /// <summary>
        /// Adds symbols to the watchlist, or selects them when already shown. Returns true only
        /// when a fetch was started, before any row exists; rows appear later when WatchlistService
        /// calls back into AddGridRecords. Returns false for a defgrp list, when every symbol was
        /// already listed, or after an exception.
        /// </summary>
        public bool AddEquitySymbols(params string[] syms)
        {
            try
            {
                if (watchlistType == WatchlistTypes.defgrp)
                    return false;


                List<String> TobeFetched = new List<string>();
                List<String> TobeSelected = new List<string>();

                // Example: syms {A, B} with A already a row gives TobeSelected {A} and TobeFetched
                // {B}; only B is requested.
                foreach (String sym in syms)
                {
                    if (dgvPrices.Rows.HasSym(sym))
                        TobeSelected.Add(sym);
                    else
                        TobeFetched.Add(sym);
                }

                if (TobeFetched.Any())
                {
                    // The list is marked unsaved as soon as a fetch starts, before the rows
                    // arrive.
                    isSaved = false;
                    WatchlistService _ws = new WatchlistService();
                    // The callback rebuilds the records in the order of syms, so rows keep the
                    // caller's order rather than the service's.
                    _ws.CallbackSymbolData += (data, ToSubscribe) =>
                    {
                        var newSyms = new List<BSIPOCO>();
                        int k = 0;
                        for (int i = 0; i < syms.Count(); i++)
                        {
                            // BLANK_ symbols become bare records carrying only the symbol, which
                            // AddGridRecords turns into empty spacer rows.
                            if (syms[i].StartsWith("BLANK_"))
                            {
                                newSyms.Add(new BSIPOCO { streamingSymbol = syms[i] });
                            }
                            else
                            {
                                // Records are paired by position: k advances only on a match, so
                                // this relies on data listing the found symbols in the same order
                                // as syms. Symbols absent from data, including those already shown
                                // and so never requested, are left out.
                                if (data.Any(n => n.streamingSymbol.Equals(syms[i])))
                                {
                                    newSyms.Add(data[k]);
                                    k++;
                                }
                            }
                        }
                        // isScripAdded makes AddGridRecords treat these rows as the user's own and
                        // save the watchlist; while isPreFNO is set this is skipped, and isPreFNO
                        // is cleared once the rows are added.
                        if (!frmMain.GInstance.isPreFNO)
                        {
                            isScripAdded = true;
                        }
                        
                        AddGridRecords(newSyms, true);
                        frmMain.GInstance.isPreFNO = false;
                    };
                    _ws.requestSymbolData(TobeFetched);

                    // In this branch the symbols in TobeSelected are not selected.
                    return true;
                }

                if (TobeSelected.Any())
                {
                    dgvPrices.MultiSelect = false;
                    // With several already-listed symbols, only the last one ends up selected and
                    // scrolled into view.
                    dgvPrices.Rows[TobeSelected.Last()].Selected = true;
                    dgvPrices.FirstDisplayedScrollingRowIndex = dgvPrices.Rows[TobeSelected.Last()].Index;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return false;
        }
        /// <summary>
        /// Same flow as AddEquitySymbols, but it neither sets isScripAdded nor touches isPreFNO, so
        /// the fetched rows are saved only if isScripAdded was already set or a single row lands on
        /// a selection.
        /// </summary>
        public bool AddDeviceWatchlistSymbols(params string[] syms)
        {
            try
            {
                if (watchlistType == WatchlistTypes.defgrp)
                    return false;


                List<String> TobeFetched = new List<string>();
                List<String> TobeSelected = new List<string>();

                foreach (String sym in syms)
                {
                    if (dgvPrices.Rows.HasSym(sym))
                        TobeSelected.Add(sym);
                    else
                        TobeFetched.Add(sym);
                }

                if (TobeFetched.Any())
                {
                    isSaved = false;
                    WatchlistService _ws = new WatchlistService();
                    _ws.CallbackSymbolData += (data, ToSubscribe) =>
                    {   
                        var newSyms = new List<BSIPOCO>();
                        int k = 0;
                        for (int i = 0; i < syms.Count(); i++)
                        {
                            
                            if (syms[i].StartsWith("BLANK_"))
                            {
                                newSyms.Add(new BSIPOCO { streamingSymbol = syms[i] });
                            }
                            else
                            {
                                if (data.Any(n => n.streamingSymbol.Equals(syms[i])))
                                {
                                    newSyms.Add(data[k]);
                                    k++;
                                }
                            }
                        }
                        
                        AddGridRecords(newSyms, true);

                    };
                    _ws.requestSymbolData(TobeFetched);

                    return true;
                }

                if (TobeSelected.Any())
                {

                    dgvPrices.MultiSelect = false;
                    dgvPrices.Rows[TobeSelected.Last()].Selected = true;
                    dgvPrices.FirstDisplayedScrollingRowIndex = dgvPrices.Rows[TobeSelected.Last()].Index;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }


            return false;
        }

        /// <summary>
        /// Empties the grid for another account's rows, as a new tab starts: blank rows are taken again, and no add
        /// counts as the user's (which would save the list at each row the next fill adds).
        /// </summary>
        public void ClearGridRecords()
        {
            dgvPrices.Rows.Clear();
            firsttime = true;
            isScripAdded = false;
        }

       /// <summary>
       /// Writes stocks into the grid, one row per streaming symbol. Entries already shown are
       /// skipped, blank spacers are placed only on the first fill, and non-blank symbols missing
       /// from ContractFileCaching.sym2BSI are set aside. ToSubscribe controls whether new symbols
       /// are collected for subscription.
       /// </summary>
       public void AddGridRecords(IList<BSIPOCO> stocks, bool ToSubscribe = true)
        {    
            try
            {
                if (stocks.Count <= 0)
                    return;
                Logger.Info("Total Symbol Received for " + watchlistName + " : " + stocks.Count.ToString());
                // b counts real symbols, excluding blanks and "100_X", only for the log line.
                var b = stocks.Where(x => !(x.streamingSymbol.Contains("BLANK_")  ||  x.streamingSymbol.Contains("100_X"))).Select(x => x).Count();  
                if(b > 0)
                {
                    Logger.Info("Total Symbol Received Without Blank_ for " + watchlistName + " : " + b.ToString());
                }
                var symsToSubscribe = new List<string>();
                var stockhistnotPres = new List<BSIPOCO>();
                int stockcounter = 0;

                foreach (var stock in stocks)
                {
                    stockcounter++;
                    var sym = stock.streamingSymbol;
                    if(sym.Equals("100_X"))
                    {
                        // Each "100_X" entry gets its own BLANK_ key with a 32-hex-digit GUID ("N"
                        // format), so several spacers can sit in the grid under distinct row keys;
                        // the record's own streamingSymbol stays "100_X".
                        sym = "BLANK_" + Guid.NewGuid().ToString("N");
                    }

                    // This check also guarantees the sym2BSI[sym] lookups further down find an
                    // entry.
                    if (!sym.Contains("BLANK_") && !ContractFileCaching.sym2BSI.ContainsKey(sym))
                    {
                        stockhistnotPres.Add(stock);
                        continue;
                    }

                    if (!dgvPrices.Rows.HasSym(sym))
                    {
                        // Blank entries are placed only while firsttime is set, that is during the
                        // first fill after ClearGridRecords; later blanks are ignored.
                        if (!sym.StartsWith("BLANK_") || firsttime)
                        {
                            // A single incoming stock, with rows present and one selected, is
                            // placed at the selection rather than appended.
                            if (((stocks.Count()) < 2 && dgvPrices.Rows.Count > 0) && (dgvPrices.SelectedRows != null && dgvPrices.SelectedRows.Count > 0))
                            {
                                var tmp = (DataGridViewRow)dgvPrices.SelectedRows[0] as SymGridViewRow;
                                // Replacing a spacer: inserting at its index pushes it down one
                                // place, then removing it by symbol leaves the new row where the
                                // spacer was. No save is done here.
                                if (tmp.Symbol.StartsWith("BLANK_"))
                                {
                                    var tmps = tmp.Symbol;
                                    dgvPrices.Rows.Insert(tmp.Index, sym);
                                    dgvPrices.Rows.Remove(tmps);
                                }
                                else
                                {
                                    if(watchlistType == WatchlistTypes.Predefined)
                                    {
                                        // Predefined lists ask first. Declining returns, and a
                                        // failed save removes the row and returns; either return
                                        // skips subscription, the event-icon lookup and the
                                        // selection step below.
                                        var res = MyMessagebox.Show(@"You have chosen to add scrip(s) into a Pre-Defined watchlist, you have to save this watchlist with a new name. Do you wish to proceed?", "TX3 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                        if (res == DialogResult.Yes)
                                        {
                                            Logger.Info("Pre-Defined Watchlist now saving watchlist by creating new name for Pre-Defined");
                                            dgvPrices.Rows.Insert(tmp.Index, sym);
                                            if (SaveWatchChanges())
                                            {
                                                Logger.Info("Pre-Defined Watchlist Saved Successfully.");
                                            }
                                            else
                                            {
                                                Logger.Info("Pre-Defined Watchlist Saved Successfully to previous state.");
                                                dgvPrices.Rows.Remove(sym);
                                                return;
                                            }
                                        }
                                        else
                                            return;
                                    }
                                    else
                                    {
                                        // Other list types insert above the selected row and save;
                                        // if the save fails the row is kept.
                                        dgvPrices.Rows.Insert(tmp.Index, sym);
                                        if (SaveWatchChanges())
                                        {
                                            Logger.Info("User/Device Defined Watchlist Saved Successfully.");
                                        }
                                    }
                                       
                                }
                                tmp = null;
                            }
                            else if(isScripAdded)
                            {
                                if (watchlistType == WatchlistTypes.Predefined)
                                {
                                    var res = MyMessagebox.Show(@"You have chosen to add scrip(s) into a Pre-Defined watchlist, you have to save this watchlist with a new name. Do you wish to proceed?", "TX3 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (res == DialogResult.Yes)
                                    {
                                        Logger.Info("Pre-Defined Watchlist now saving watchlist by creating new name for Pre-Defined when not seletced.");
                                        dgvPrices.Rows.Add(sym);
                                        if (SaveWatchChanges())
                                        {
                                            Logger.Info("Pre-Defined Watchlist Saved Successfully when not seletced.");
                                        }
                                        else
                                        {
                                            Logger.Info("Pre-Defined Watchlist Saved Successfully to previous state when not seletced.");
                                            dgvPrices.Rows.Remove(sym);
                                            return;
                                        }
                                    }
                                    else
                                        return;
                                }
                                else
                                {
                                    dgvPrices.Rows.Add(sym);
                                    if (SaveWatchChanges())
                                    {
                                        Logger.Info("User/Device Defined Watchlist Saved Successfully when not seletced.");
                                    }
                                }
                            }
                            else
                            {
                                // Otherwise the row is simply appended without saving, as when a
                                // watchlist is loaded.
                                dgvPrices.Rows.Add(sym);
                            }
                            // firsttime clears only when the last entry of stocks itself gets this
                            // far; if that entry was skipped (already shown, ignored blank or
                            // unknown contract) firsttime stays set.
                            if (stockcounter == stocks.Count)
                            {
                                firsttime = false;
                            }

                            if (ToSubscribe)
                            {
                                symsToSubscribe.Add(sym);
                            }

                            // Only the header's sort arrow is cleared; the grid's SortOrder and
                            // SortedColumn are left unchanged.
                            if(dgvPrices.SortOrder != SortOrder.None)
                            {
                                dgvPrices.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
                            }
                            

                            if (!sym.StartsWith("BLANK_"))
                            {
                                string Format;

                                // CDS and BCD prices show four decimals, others two: 82.123456
                                // shows as "82.1235" or "82.12".
                                if ((stock.exchange == "CDS") || (stock.exchange == "BCD"))
                                    Format = "N4";
                                else
                                    Format = "N2";

                                var row = dgvPrices.Rows[sym];

                                row.Cells["Exchange"].Value = stock.exchange;
                                row.Cells["Symbol"].Value = stock.displayName;
                                

                                try
                                {
                                    if (!string.IsNullOrEmpty(stock.assetType))
                                    {
                                        
                                        // Options join display name, expiry, option type and
                                        // strike with spaces; futures join display name, expiry
                                        // and instrument type, and clear strikePrice so the
                                        // StrikePrice cell set below stays empty. Other asset
                                        // types, an empty assetType or an exception fall back to
                                        // tradingSymbol.
                                        switch (stock.assetType)
                                        {
                                            case @"OPTIDX":
                                            case @"OPTSTK":
                                            case @"OPTCUR":
                                                row.Cells["TradingSymbol"].Value = stock.displayName + " " + stock.expiryDate + " " + stock.optionType + " " + stock.strikePrice;
                                                break;
                                            case @"FUTIDX":
                                            case @"FUTSTK":
                                            case @"FUTCUR":
                                                row.Cells["TradingSymbol"].Value = stock.displayName + " " + stock.expiryDate + " " + stock.instrumentType;
                                               
                                                stock.strikePrice = null;
                                                break;
                                            default:
                                                row.Cells["TradingSymbol"].Value = stock.tradingSymbol;
                                                break;
                                        }
                                    }
                                    else
                                        row.Cells["TradingSymbol"].Value = stock.tradingSymbol;
                                }
                                catch
                                {
                                    row.Cells["TradingSymbol"].Value = stock.tradingSymbol;
                                }

                                // sym2BSI[sym] exists here because symbols missing from it were
                                // set aside above.
                                row.Cells["Series"].Value = ContractFileCaching.sym2BSI[sym].InstrumentType;
                                row.Cells["StrikePrice"].Value = stock.strikePrice;
                                row.Cells["Buy"].Value = "B";
                                // Selection colors match the back colors, so the Buy and Sell
                                // cells keep their colors when the row is selected.
                                row.Cells["Buy"].Style.BackColor = Utils.steampositive;
                                row.Cells["Buy"].Style.SelectionBackColor = Utils.steampositive;
                                row.Cells["Sell"].Value = "S";
                                row.Cells["Sell"].Style.BackColor = Utils.steamnegative;
                                row.Cells["Sell"].Style.SelectionBackColor = Utils.steamnegative;



                                // expiryInMilliseconds counts from the Unix epoch with no
                                // time-zone shift; ExpiryDate gets "dd MMM yy" text while
                                // seriesexpdt holds the DateTime itself. Without an expiry,
                                // seriesexpdt holds the instrument type instead, looked up by
                                // streamingSymbol, which equals sym for any non-blank row.
                                if (!stock.expiryInMilliseconds.HasValue)
                                {
                                    row.Cells["ExpiryDate"].Value = null;
                                    row.Cells["seriesexpdt"].Value = ContractFileCaching.sym2BSI[stock.streamingSymbol].InstrumentType;
                                }
                                else
                                {
                                    row.Cells["ExpiryDate"].Value = (new DateTime(1970, 1, 1) + TimeSpan.FromMilliseconds(stock.expiryInMilliseconds.Value)).ToString("dd MMM yy");
                                    row.Cells["seriesexpdt"].Value = (new DateTime(1970, 1, 1) + TimeSpan.FromMilliseconds(stock.expiryInMilliseconds.Value)); 
                                }
                                row.Cells["OptionType"].Value = stock.optionType;
                                row.Cells["BidSize"].Value = stock.bidSize;
                                row.Cells["Bid"].Style.Format = Format;
                                row.Cells["Bid"].Value = stock.bidPrice;

                                row.Cells["Ask"].Value = stock.askPrice;
                                row.Cells["Ask"].Style.Format = Format;

                                row.Cells["AskSize"].Value = stock.askSize;
                                row.Cells["ltt"].Value = stock.lastTradedTime;

                                row.Cells["Last"].Style.Format = Format;

                                row.Cells["Last"].Value = stock.lastTradedPrice;

                                row.Cells["PercentChange"].Style.Format = Format;
                                row.Cells["PercentChange"].Value = stock.changePercentagefrmPrevClose;
                                
                                row.Cells["High"].Style.Format = Format;
                                 row.Cells["High"].Value = stock.dayHigh;
                                row.Cells["Low"].Style.Format = Format;
                                row.Cells["Low"].Value = stock.dayLow;
                                row.Cells["ATP"].Style.Format = Format; 
                                row.Cells["ATP"].Value = stock.averageTradingPrice;
                                row.Cells["Open"].Style.Format = Format;
                                 row.Cells["Open"].Value = stock.dayOpen;
                                row.Cells["Close"].Style.Format = Format;
                                row.Cells["Close"].Value = stock.dayClose;
                                row.Cells["Volume"].Value = stock.volume;
                                row.Cells["NetChange"].Style.Format = Format;
                                row.Cells["NetChange"].Value = stock.changefrmPrevClose;
                                row.Cells["ltq"].Value = stock.lastTradedQuantity;
                                row.Cells["LotQty"].Value = stock.lotSize;
                                row.Cells["OpenInterest"].Style.Format = Format;
                                row.Cells["OpenInterest"].Value = stock.openInterest;
                                row.Cells["PercentOpenInterestChange"].Style.Format = Format;
                                row.Cells["PercentOpenInterestChange"].Value = stock.changePercentageInOpenInterest;
                                row.Cells["TotalBidQTY"].Style.Format = Format;
                                // These columns have no field in the record, so they start empty
                                // and only their number format is set.
                                row.Cells["TotalBidQTY"].Value = null;
                                row.Cells["TotalAskQty"].Style.Format = Format;
                                row.Cells["TotalAskQty"].Value = null;
                                row.Cells["SpotPrice"].Style.Format = Format;
                                row.Cells["SpotPrice"].Value = stock.underlyingSpotPrice;
                                row.Cells["UpperCktPrice"].Style.Format = Format;
                                row.Cells["UpperCktPrice"].Value = stock.higherCircuitPrice;
                                row.Cells["LowerCktPrice"].Style.Format = Format;
                                row.Cells["LowerCktPrice"].Value = stock.lowerCircuitPrice;
                                row.Cells["OneWeekHigh"].Style.Format = Format;
                                row.Cells["OneWeekHigh"].Value = null;
                                row.Cells["OneMonthHigh"].Style.Format = Format;
                                row.Cells["OneMonthHigh"].Value = null;
                                row.Cells["ThreeMonthHigh"].Style.Format = Format;
                                row.Cells["ThreeMonthHigh"].Value = null;
                                row.Cells["OneYearHigh"].Style.Format = Format;
                                row.Cells["OneYearHigh"].Value = stock.yearHigh;
                                row.Cells["AllTimeHigh"].Style.Format = Format;
                                row.Cells["AllTimeHigh"].Value = null;
                                row.Cells["OneWeekLow"].Style.Format = Format;
                                row.Cells["OneWeekLow"].Value = null;
                                row.Cells["OneMonthLow"].Style.Format = Format;
                                row.Cells["OneMonthLow"].Value = null;
                                row.Cells["ThreeMonthLow"].Style.Format = Format;
                                row.Cells["ThreeMonthLow"].Value = null;
                                row.Cells["OneYearLow"].Style.Format = Format;
                                row.Cells["OneYearLow"].Value = stock.yearLow;
                                row.Cells["AllTimeLow"].Style.Format = Format;
                                row.Cells["AllTimeLow"].Value = null;
                                row.Cells["BidIVspot"].Style.Format = Format;
                                row.Cells["BidIVspot"].Value = null;
                                row.Cells["AskIVspot"].Style.Format = Format;
                                row.Cells["AskIVspot"].Value = null;
                                row.Cells["LTPIVspot"].Style.Format = Format;
                                row.Cells["LTPIVspot"].Value = null;
                                row.Cells["BidIVfut"].Style.Format = Format;
                                row.Cells["BidIVfut"].Value = null;
                                row.Cells["AskIVfut"].Style.Format = Format;
                                row.Cells["AskIVfut"].Value = null;
                                row.Cells["LTPIVfut"].Style.Format = Format;
                                row.Cells["LTPIVfut"].Value = null;
                                row.Cells["Separator"].Value = "|";
                                row.Cells["FuturePrice"].Style.Format = Format;
                                // A missing underlying future price shows as 0 rather than an
                                // empty cell.
                                row.Cells["FuturePrice"].Value = (stock.underlyingFuturePrice != null) ? stock.underlyingFuturePrice : 0;
                                row.Cells["LastUpdatetime"].Value = stock.lastUpdatedTime;
                            }
                        }
                    }

                    

                }

                // Subscription runs only while IsBulkLoaded is false; it is set true right after,
                // so later calls collect symsToSubscribe but don't subscribe here.
                if (!IsBulkLoaded)
                {
                    SubscribeAddedSymbols(symsToSubscribe);
                                
                }
                IsBulkLoaded = true;

                // thestock keeps the caller's list for the background task; stocks is reassigned
                // below, so the task still sees every entry, including those set aside, and it
                // empties the caller's list when done.
                var thestock = stocks;

                #region Event Requirement (Icons)
                // Event data is fetched off the UI thread by posting all streaming symbols to the
                // events service; each cell change is sent back through BeginInvoke so the grid is
                // only touched on the UI thread.
                Task.Run(() =>
                {
                    try
                    {

                        var result = frmMain.GInstance.StaticDataInstance.GetResponse("https://content.example/content/events/all", frmMain.GInstance.StaticDataInstance.getwatchlisticondata(thestock.Select(n => n.streamingSymbol).ToList()), GetStaticData.Methods.POST);
                        if (result != null)
                        {
                            var foodResponse = JsonConvert.DeserializeObject<IconWatchlist>(result);
                            if (foodResponse.data.evLst.Count > 0)
                            {
                                foreach (var item in foodResponse.data.evLst)
                                {
                                    // eventlist keeps the first event record per symbol; a symbol
                                    // already in it gets neither a new record nor an icon from
                                    // this response.
                                    if (!eventlist.ContainsKey(item.sym))
                                    {
                                        eventlist.Add(item.sym, item);
                                        if (item.news.Count > 0)
                                        {
                                            try
                                            {

                                                // BeginInvoke queues the icon update without waiting
                                                // for it, and errors inside the delegate are logged
                                                // there.
                                                this.dgvPrices.BeginInvoke(new MethodInvoker(() =>
                                                {
                                                    try
                                                    {
                                                        var cell = ((TextAndImageCell)this.dgvPrices.Rows[item.sym].Cells["Symbol"]);
                                                        cell.Image = m_ImgList.Images[6];
                                                        var cellT = ((TextAndImageCell)this.dgvPrices.Rows[item.sym].Cells["TradingSymbol"]);
                                                        cellT.Image = m_ImgList.Images[6];
                                                    }
                                                    catch (Exception ex) { Logger.Error(ex.ToString()); }
                                                }));
                                            }
                                            catch (Exception ex) { Logger.Error(ex.ToString()); }
                                        }

                                        // When a symbol has both news and rsCall items, this
                                        // update is queued after the news one, so its image is the
                                        // one that remains.
                                        if (item.rsCall.Count > 0)
                                        {
                                            try
                                            {
                                                this.dgvPrices.BeginInvoke(new MethodInvoker(() =>
                                                {
                                                    try
                                                    {
                                                        var cell2 = ((TextAndImageCell)this.dgvPrices.Rows[item.sym].Cells["Symbol"]);
                                                        cell2.Image = m_ImgList.Images[5];
                                                        var cell2T = ((TextAndImageCell)this.dgvPrices.Rows[item.sym].Cells["TradingSymbol"]);
                                                        cell2T.Image = m_ImgList.Images[5];
                                                    }
                                                    catch (Exception ex) { Logger.Error(ex.ToString()); }
                                                }));
                                            }
                                            catch (Exception ex) { Logger.Error(ex.ToString()); }

                                        }
                                    }
                                }
                            }
                        }
                        thestock.Clear();
                        
                    }
                    catch (Exception ex) { Logger.Error(ex.ToString()); }

                });
                #endregion

                // Except drops the records set aside for missing contracts, so the selection step
                // looks only at records that can have rows.
                stocks = stocks.Except(stockhistnotPres).ToList();
                if (stocks.Count > 0)
                {
                    if (frmMain.GInstance.IsLoggedIn == false)
                    {
                        if (stocks.First().streamingSymbol.Equals("100_X"))
                        {
                            dgvPrices.MultiSelect = true;
                            dgvPrices.Rows[stocks.First().streamingSymbol].Selected = true;
                        }
                        
                    }
                    else if (focusCounter < 2)
                    {
                        if (!stocks.First().streamingSymbol.Equals("100_X"))
                        {
                            dgvPrices.MultiSelect = true;
                            dgvPrices.Rows[stocks.First().streamingSymbol].Selected = true;
                        }

                        focusCounter++;
                    }
                }

                // Both working lists are cleared and released once the rows are written.
                stocks.Clear();
                stockhistnotPres.Clear();
                stocks = null;
                stockhistnotPres = null;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
                    
                
           
        }

        

        #endregion

        /// <summary>
        /// Calls saveWatchlist, a different member from SaveWatchlist since C# names are
        /// case-sensitive, with fixed arguments, and returns nothing to the caller.
        /// </summary>
        public void SaveWatchlistChange()
        {
            saveWatchlist(true, false, true, true);
        }

        /// <summary>
        /// Saves the list after a row is added. UserDefined lists pass false as the first argument,
        /// Predefined and device lists pass true, and isSaved is cleared first. Returns
        /// SaveWatchlist's result, or false after an exception; AddGridRecords removes the
        /// just-added row from a Predefined list when this returns false.
        /// </summary>
        private bool SaveWatchChanges()
        {
            try
            {
                Logger.Debug("SaveWatchChanges - IN");
                if (watchlistType == WatchlistTypes.UserDefined)
                {
                    Logger.Info("Saving Used Defined Watchlist with Scrips Added/Deleted");
                    Logger.Debug("SaveWatchChanges - OUT");
                    isSaved = false;
                    return SaveWatchlist(false, false, true, true);
                }
                else 
                {
                    Logger.Info("Saving Pre/Device Defined Watchlist with Scrips Added/Deleted");
                    Logger.Debug("SaveWatchChanges - OUT");
                    isSaved = false;
                    return SaveWatchlist(true, false, true, true);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return false;
        }
    }
}
