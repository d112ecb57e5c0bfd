/*
 * Manages a watchlist's price grid: it saves the grid's symbols to a text file, loads predefined
 * or user-defined lists through a WatchlistService whose callbacks deliver the data, moves rows by
 * drag and drop, shows a hover popup with a symbol's position and MTM figures, runs buy, sell,
 * chart and snap-quote actions from clicks, cycles column sorting and finds rows as the user
 * types. Several pieces of shared state link these handlers. A drag move clears isSaved and a save
 * sets it again. A cell click records this watchlist in Previous_DocumentName, and the mouse-move
 * handler checks that value before it starts a drag. The MTM loaders fill
 * ReportSynth.dict_MTMList, which the hover check reads, and thechar collects typed characters
 * until searchTimer clears it.
 */
using log4net;
using GALNOTIA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using GALNOTIA.Properties;
using System.ServiceModel.Description;
using System.Dynamic;
using System.Timers;

namespace GALNOTIA
{
    public partial class DDFDataManager : DataManager, IDisposable
    {
        #region "Watchlist Stuff"

        // Saving edited Watchlist

        /// <summary>
        /// Saves the watchlist to device.
        /// </summary>
        /// <param name="askUserforName">if set to <c>true</c> [ask userfor name].</param>
        /// <returns></returns>
        public bool saveWatchlistToDevice(bool askUserforName, bool closeAfterSave)
        {
            // The columns are saved before the isSaved check, so the column layout is stored on
            // every call, even when the symbol list has not changed.
            savewtchlistcol();       // save watchlist columns

            // When nothing has changed, the method reports success without writing a file and
            // without showing the naming dialog.
            if (isSaved)
            {
                frmMain.GInstance.ShowStatus("No changes in " + watchlistName + " to be saved");
                return true; // nothing to save
            }

            // check saveUserLists folder exist or not
            string WatchListPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3");
            // The default target is the current watchlist name with a ".wl" extension, inside a
            // "TX3" folder under the user's Personal special folder.
            string filename = Path.Combine(WatchListPath, watchlistName + ".wl");

            if (!Directory.Exists(WatchListPath))
            {
                Directory.CreateDirectory(WatchListPath);
            }


            // The user is asked for a name only when the caller requests it and no user-chosen
            // name exists yet; once IsFileNameUserDefined is set, later saves reuse watchlistName
            // silently.
            if (askUserforName && !IsFileNameUserDefined)
            {
                // we should ask for owr own file name        
                frmcreatewatchlist frmC = new frmcreatewatchlist();
                frmC.ShowDialog();
                string result = frmC.watchlistname;

                // An empty or cancelled name aborts the save: the type goes back to Predefined,
                // isSaved stays false and nothing is written.
                if (string.IsNullOrEmpty(result))
                {
                    watchlistType = WatchlistTypes.Predefined;
                    return false;
                }

                if (!Utils.IsValidFileName(result))
                {
                    watchlistType = WatchlistTypes.Predefined;
                    MyMessagebox.Show("This name is not allowed", "Invalid Filename");
                    return false;
                }

                filename = Path.Combine(WatchListPath, result + ".wl");
                // An existing file with the chosen name is refused, so a new name never overwrites
                // another list; a save under the already-known name does overwrite through
                // WriteAllText.
                if (File.Exists(filename))
                {
                    watchlistType = WatchlistTypes.Predefined;
                    MyMessagebox.Show("A Watchlist with the same name already exists on this device", "Invalid Filename");
                    return false;
                }

                IsFileNameUserDefined = true;
                // The open document tab is found by its old title, so it has to be renamed before
                // watchlistName is replaced with the new name.
                frmMain.GInstance.m_DocMan.GetDocumentByText(watchlistName).Text = result;
                watchlistName = result;
                watchlistType = WatchlistTypes.Device;

            }


            List<string> scripsWl = new List<string>();
            // The file holds one symbol per line in the grid's current row order, so a drag-drop
            // reordering or an active sort is what gets persisted.
            StringBuilder strscrip = new StringBuilder();
            foreach (SymGridViewRow row in dgvPrices.Rows)
            {
                strscrip.AppendLine(row.Symbol);
            }

            File.WriteAllText(filename, strscrip.ToString());

            // The status message appears only for interactive saves, but isSaved is set in both
            // cases.
            if (askUserforName)
                frmMain.GInstance.ShowStatus(watchlistName + " saved To Device");
            isSaved = true;
            return true;
        }
        #endregion "Watchlist Stuff"




        public void LoadPredefined(String wID)
        {
            try
            {
                WatchlistService watchlistService = new WatchlistService();
                watchlistService.CallbackSymbolData -= new Action<IList<BSIPOCO>, bool>(AddGridRecords);
                watchlistService.CallbackSymbolData += new Action<IList<BSIPOCO>, bool>(AddGridRecords);
                // The symbols are requested here and reach the grid through AddGridRecords; the id
                // "-29" also brings the grid to the front and is recorded under "Nifty 50".
                watchlistService.requestSymbolData(wID);
                if (wID == "-29") // Nifty 50
                {
                    dgvPrices.BringToFront();
                }
                if (frmMain.GInstance.preDefinedWatch != null)
                {
                    if (wID == "-29")
                    {
                        // TryAdd leaves an existing "Nifty 50" entry unchanged, so loading that
                        // list again adds no duplicate.
                        frmMain.GInstance.preDefinedWatch.TryAdd("Nifty 50", wID);
                    }
                }
                // The type is set right after the request, whether or not any rows have arrived
                // yet; any exception is only logged.
                watchlistType = WatchlistTypes.Predefined;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }



        public void LoadUserdefined(String wID, Action<bool> CallbackLoadData)
        {
            try
            {
                WatchlistService watchlistService = new WatchlistService();
                // The handler is attached before FirstTimeUserSymbolData runs so that the result
                // cannot be missed. On success it stores the update stamp in UPdateOn_Local, and
                // in every case it passes the status on, so the caller also learns about a
                // failure.
                watchlistService.CallbackUserSymbolData += new Action<bool, List<BSIPOCO>, string,string>((status, stocks, fetchMsg,updateon) =>
                {

                    if (status)
                    {
                       UPdateOn_Local = updateon;

                    }
                    CallbackLoadData.Invoke(status);
                   
                });
                watchlistService.FirstTimeUserSymbolData();
                
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }


        /// <summary>
        /// Datas the grid prices drag over.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DragEventArgs"/> instance containing the event data.</param>
        private void dgvPrices_DragOver(object sender, DragEventArgs e)
        {
            // Every drag over the grid is offered as a move, which is the effect the drop handler
            // checks for.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Datas the grid prices drag drop.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DragEventArgs"/> instance containing the event data.</param>
        private void dgvPrices_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // isDraged stays true while the row is being moved and is cleared after the move
                // and the log entry.
                isDraged = true;
                // The mouse locations are relative to the screen, so they must be
                // converted to client coordinates.
                Point clientPoint = dgvPrices.PointToClient(new Point(e.X, e.Y));

                // Get the row index of the item the mouse is below.
                rowIndexOfItemUnderMouseToDrop =
                dgvPrices.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

                // If the drag operation was a move then remove and insert the row.
                if (e.Effect == DragDropEffects.Move && rowIndexOfItemUnderMouseToDrop != -1)
                {
                    // The payload is the row handed to DoDragDrop by the mouse-move handler. It is
                    // removed by its symbol and inserted at the drop index, so a row dropped on
                    // index 2 lands at position 2 and pushes the rows below it down one place. A
                    // drop outside any row gives a hit-test index of -1 and moves nothing.
                    SymGridViewRow rowToMove = e.Data.GetData(typeof(SymGridViewRow)) as SymGridViewRow;
                    dgvPrices.Rows.Remove(rowToMove.Symbol);
                    dgvPrices.Rows.Insert(rowIndexOfItemUnderMouseToDrop, rowToMove);
                    isSaved = false;
                    // A manual move breaks the sorted order, so the sort glyph on the sorted
                    // column is cleared and the header no longer claims a sort.
                    if (dgvPrices.SortOrder != SortOrder.None)
                    {
                        dgvPrices.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
                    }    
                }


                SymGridViewRow r = e.Data.GetData(typeof(SymGridViewRow)) as SymGridViewRow;
                isDraged = false;
                Logger.Info("------------- Scrip " + r.Symbol + "Getting Dropped---------------");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Datas the grid prices drag enter.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DragEventArgs"/> instance containing the event data.</param>
        private void dgvPrices_DragEnter(object sender, DragEventArgs e)
        {
            try
            {

                // KeyState 1 means only the left mouse button is held; with a modifier key such as
                // Shift or Ctrl the value differs, and the effect is not set here.
                if (e.KeyState == 1)
                    e.Effect = DragDropEffects.Move;
                Logger.Info("------------- Scrip Getting Drag Enter ---------------");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }



        /// <summary>
        /// Datas the grid prices cell mouse move.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataGridViewCellMouseEventArgs"/> instance containing the event data.</param>
        private void dgvPrices_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {

                // Over a header or outside the rows, the hover popup is hidden if it was created,
                // and nothing else happens.
                if (e.RowIndex < 0)
                {
                    if (frmMain.GInstance.mtmwindowCreated)
                        HideMtmWindow();
                    return;
                }
                // Only the Symbol and TradingSymbol columns carry an image, and there the cursor
                // turns into a hand near the image to show the drag handle.
                if (dgvPrices.Columns[e.ColumnIndex].Name.Equals("Symbol") || dgvPrices.Columns[e.ColumnIndex].Name.Equals("TradingSymbol"))
                {
                    TextAndImageCell cell = (TextAndImageCell)dgvPrices.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    // Verify that the pointer is in the correct location (above the image) for drag and drop to take effect. 
                    if (((TextAndImageCell)dgvPrices.Rows[e.RowIndex].Cells[e.ColumnIndex]).Image != null)
                    {
                        // The pointer counts as near the image when it is within 8 pixels
                        // horizontally of the image location converted to screen coordinates. For
                        // example, an image at screen x 400 gives a hand cursor at 405 and the
                        // default cursor at 410.
                        if (Math.Abs(Cursor.Position.X - this.PointToScreen(cell.imageLocation).X) <= 8)
                        {
                            dgvPrices.Cursor = Cursors.Hand;
                        }
                        else
                        {
                            dgvPrices.Cursor = Cursors.Default;

                        }
                    }
                    if (((TextAndImageCell)dgvPrices.Rows[e.RowIndex].Cells[e.ColumnIndex]).Image == null)
                    {
                        dgvPrices.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    dgvPrices.Cursor = Cursors.Default;
                }

                // With MTM hover enabled and a logged-in user, the row's symbol and its "Last"
                // cell text are passed as the price used for the MTM figures.
                if (Convert.ToBoolean(Utils.mtmhover) && frmMain.GInstance.IsLoggedIn && e.RowIndex > -1)
                {
                    CheckIfPositionExists(true, dgvPrices.Rows[e.RowIndex].Symbol, Convert.ToString(dgvPrices.Rows[e.RowIndex].Cells["Last"].Value));
                }

                // Drag and drop
                if (frmMain.GInstance.Previous_DocumentName == null)
                    return;
                // A drag starts only while the left button is held during the move, and only if
                // this watchlist was the last one clicked, because the cell-click handler sets
                // Previous_DocumentName. The null check above keeps Equals from being called on
                // null.
                if (e.Clicks < 2 && e.Button == MouseButtons.Left && e.RowIndex > -1 && frmMain.GInstance.Previous_DocumentName.Equals(watchlistName))
                {
                    // DoDragDrop does not return until the drop has finished, so the drop handler
                    // has already run by the time this call returns.
                    dgvPrices.DoDragDrop(dgvPrices.Rows[e.RowIndex], DragDropEffects.Move);
                }
            }
            catch (Exception ex) { Logger.Error(ex.ToString()); };
        }

        /// <summary>
        /// Checks if position exists.
        /// </summary>
        /// <param name="shouldshow">if set to <c>true</c> [shouldshow].</param>
        /// <param name="_Symbol">The symbol.</param>
        /// <param name="ltp">The LTP.</param>
        private void CheckIfPositionExists(bool shouldshow, String _Symbol = null, String ltp = null)
        {
            try
            {
                // Position keys have the form "symbol#...", and only the part before the first '#'
                // is compared. In interop mode, symbols containing NSE or BSE are matched on the
                // Symbol field of sym2BSI and all others on tSym; a symbol missing from sym2BSI
                // leaves checkpos false.
                if (_Symbol == null)
                    return;
                bool checkpos = false;
                if (frmMain.GInstance.interop_switch)
                {
                    if (ContractFileCaching.sym2BSI.ContainsKey(_Symbol))
                    {

                        string _BSISymbol = ContractFileCaching.sym2BSI[_Symbol].Symbol;
                        string _TSymbol = ContractFileCaching.sym2BSI[_Symbol].tSym;

                        Dictionary<string, InteropPos> netpstn = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders();
                        // With no net positions at all, the method returns early and leaves the
                        // popup in whatever state it was in, rather than hiding it.
                        if (!netpstn.Any())
                            return;

                        if (_Symbol.Contains("NSE") || _Symbol.Contains("BSE"))
                        {
                            checkpos = netpstn.Keys.ToList().Any(n => n.Split(new[] { '#' })[0].Equals(_BSISymbol));
                        }
                        else
                        {
                            checkpos = netpstn.Keys.ToList().Any(n => n.Split(new[] { '#' })[0].Equals(_TSymbol));
                        }
                    }
                }
                else
                {
                    checkpos = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold().Keys.ToList().Any(n => n.Split(new[] { '#' })[0].Equals(_Symbol));
                }

                // The MTM figures are built only when the symbol has no cached entry yet; an
                // existing dict_MTMList entry is shown as it stands, without being recomputed
                // here.
                if (shouldshow & checkpos)
                {
                    if (!frmMain.GInstance.ReportSynth.dict_MTMList.ContainsKey(_Symbol))
                    {
                        LoadDefaultMTMList(_Symbol, ltp);
                    }
                    mtmvalues m = frmMain.GInstance.ReportSynth.dict_MTMList[_Symbol];
                    ShowMtmWindow(_Symbol, m);
                }
                else if (frmMain.GInstance.mtmwindowCreated)
                    HideMtmWindow();
            }
            catch (Exception e)
            {
                Logger.Error(e.ToString());
            }
        }

        /// <summary>
        /// Fills the MTM window with a symbol's figures and places it beside the cursor. Kept
        /// apart from the grid's handlers because the window is WPF: where WPF is absent only this
        /// step fails.
        /// </summary>
        private void ShowMtmWindow(String _Symbol, mtmvalues m)
        {
            frmMain.GInstance.mtmwindow.sym = _Symbol;
            // The name shown in the popup follows the same NSE/BSE rule used for matching
            // positions.
            frmMain.GInstance.mtmwindow.symbol = _Symbol.Contains("NSE") || _Symbol.Contains("BSE") ? ContractFileCaching.sym2BSI[_Symbol].Symbol : ContractFileCaching.sym2BSI[_Symbol].tSym;
            frmMain.GInstance.mtmwindow.qty = m.qty;
            // A "NaN" average and a "0" quantity are both shown as "-".
            frmMain.GInstance.mtmwindow.batp = m.batp.Equals("NaN") ? "-" : m.batp;
            frmMain.GInstance.mtmwindow.satp = m.satp.Equals("NaN") ? "-" : m.satp;
            frmMain.GInstance.mtmwindow.bqty = m.bqty.Equals("0") ? "-" : m.bqty;
            frmMain.GInstance.mtmwindow.sqty = m.sqty.Equals("0") ? "-" : m.sqty;
            frmMain.GInstance.mtmwindow.mtm = m.mtm;

            // The popup normally sits 3 pixels right of and below the cursor, and flips to the
            // left or above when it would pass the primary screen's working area. For example,
            // with a working width of 1920, a window width of 300 and the cursor at x 1700, the
            // sum 2003 is too wide, so Left becomes 1397.
            bool horizontal = Cursor.Position.X + frmMain.GInstance.mtmwindow.Width + 3 > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            bool vertical = Cursor.Position.Y + frmMain.GInstance.mtmwindow.Height + 3 > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;

            if (horizontal && vertical)
            {
                frmMain.GInstance.mtmwindow.Left = Cursor.Position.X - frmMain.GInstance.mtmwindow.Width - 3;
                frmMain.GInstance.mtmwindow.Top = Cursor.Position.Y - frmMain.GInstance.mtmwindow.Height - 3;
            }
            else if (horizontal)
            {
                frmMain.GInstance.mtmwindow.Left = Cursor.Position.X - frmMain.GInstance.mtmwindow.Width - 3;
                frmMain.GInstance.mtmwindow.Top = Cursor.Position.Y;
            }
            else if (vertical)
            {
                frmMain.GInstance.mtmwindow.Left = Cursor.Position.X + 3;
                frmMain.GInstance.mtmwindow.Top = Cursor.Position.Y - frmMain.GInstance.mtmwindow.Height - 3;
            }
            else
            {
                frmMain.GInstance.mtmwindow.Left = Cursor.Position.X + 3;
                frmMain.GInstance.mtmwindow.Top = Cursor.Position.Y;
            }
            // A net quantity of zero hides the popup even though a matching position exists, so a
            // closed position shows nothing.
            if (int.Parse(frmMain.GInstance.mtmwindow.qty) != 0)
                frmMain.GInstance.mtmwindow.Show();
            else
                frmMain.GInstance.mtmwindow.Hide();
        }

        /// <summary>
        /// Hides the MTM window (WPF, kept apart from the grid's handlers as ShowMtmWindow is).
        /// </summary>
        private void HideMtmWindow()
        {
            // IsVisible is the WPF visibility flag, so Hide is called only on a window that is
            // actually showing.
            if (frmMain.GInstance.mtmwindow.IsVisible)
                frmMain.GInstance.mtmwindow.Hide();
        }

        /// <summary>
        /// Olds the net position load default MTM list.
        /// </summary>
        /// <param name="_Symbol">The symbol.</param>
        /// <param name="ltp">The LTP.</param>
        private void old_netpos_LoadDefaultMTMList(String _Symbol, String ltp)
        {
            try
            {
                string sym = _Symbol;
                Dictionary<string, PositionPos> netpstn = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold();
                if (!netpstn.Any())
                    return;
                // Every position whose key prefix equals the symbol is collected, and their
                // figures are summed into a single popup entry.
                List<string> lstscripts = netpstn.Keys.ToList().FindAll(n => n.Split(new[] { '#' })[0].Equals(_Symbol));
                if (!lstscripts.Any())
                    return;
                double ltpvalue = Convert.ToDouble(ltp);
                double mtmtotal = 0;
                double mtmvalue = 0;
                double totalprofit = 0;
                double batp = 0;
                double satp = 0;
                int tBuyQty = 0;
                int tSellQty = 0;
                foreach (string mySymbol in lstscripts)
                {
                    PositionPos n = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[mySymbol];
                    int ntQty = Convert.ToInt32(n.ntQty);
                    int byQty = Convert.ToInt32(n.byQty);
                    double avgByPrc = Convert.ToDouble(n.avgByPrc);
                    int slQty = Convert.ToInt32(n.slQty);
                    double avgSlPrc = Convert.ToDouble(n.avgSlPrc);
                    // For CDS and BCD positions the net quantity is scaled by the contract
                    // multiplier mul, and the absolute value is used, so the P&L direction comes
                    // from trsTyp instead.
                    int qty = Math.Abs(n.exc.Equals("CDS") || n.exc.Equals("BCD") ? ntQty * Convert.ToInt32(n.mul) : ntQty);
                    // The conversion factor is GN/GD times PN/PD; all four equal to 1 gives a
                    // factor of 1.
                    double conversionFactor = Convert.ToDouble(n.GN) / Convert.ToDouble(n.GD) * (Convert.ToDouble(n.PN) / Convert.ToDouble(n.PD));
                    double pnl = 0;
                    // A buy earns (LTP - average buy) x factor x qty. For example, 10 bought at
                    // 100 with an LTP of 105 and a factor of 1 gives 50. A sell earns (average
                    // sell - LTP) x factor x qty, and any other trsTyp contributes 0 unrealized
                    // P&L.
                    if (n.trsTyp.Equals("B"))
                    {
                        double value = ltpvalue * conversionFactor * qty;
                        double cost = avgByPrc * conversionFactor * qty;
                        pnl = value - cost;
                    }
                    if (n.trsTyp.Equals("S"))
                    {
                        double cost = avgSlPrc * conversionFactor * qty;
                        double value = ltpvalue * conversionFactor * qty;
                        pnl = cost - value;
                    }
                    mtmvalue = mtmvalue + pnl;
                    // The displayed MTM is totalprofit, which adds each position's realized rlzPL
                    // to its unrealized P&L.
                    totalprofit = totalprofit + pnl + Convert.ToDouble(n.rlzPL);
                    // The displayed quantity is the sum of signed net quantities, without the
                    // currency multiplier.
                    mtmtotal = mtmtotal + ntQty;
                    batp = batp + byQty * avgByPrc;
                    satp = satp + slQty * avgSlPrc;
                    tBuyQty += byQty;
                    tSellQty += slQty;
                }
                string qty1 = Convert.ToString(mtmtotal);
                string mtm = Convert.ToString(Math.Round(totalprofit, 2));
                // The averages are quantity-weighted: 10 at 100 and 30 at 110 give (1000 + 3300) /
                // 40 = 107.50. A total of zero divides by 1 and shows "0.00".
                string buyavg = (batp / (tBuyQty != 0 ? tBuyQty : 1)).ToString("0.00");
                string saleavg = (satp / (tSellQty != 0 ? tSellQty : 1)).ToString("0.00");
                // The cached entry is updated in place when it exists and added otherwise, so
                // dict_MTMList keeps one entry per grid symbol.
                if (frmMain.GInstance.ReportSynth.dict_MTMList.ContainsKey(sym))
                {
                    frmMain.GInstance.ReportSynth.dict_MTMList[sym].qty = qty1;
                    frmMain.GInstance.ReportSynth.dict_MTMList[sym].batp = buyavg;
                    frmMain.GInstance.ReportSynth.dict_MTMList[sym].satp = saleavg;
                    frmMain.GInstance.ReportSynth.dict_MTMList[sym].bqty = tBuyQty.ToString("0");
                    frmMain.GInstance.ReportSynth.dict_MTMList[sym].sqty = tSellQty.ToString("0");
                    frmMain.GInstance.ReportSynth.dict_MTMList[sym].mtm = mtm;
                }
                else
                {
                    mtmvalues m = new mtmvalues();
                    m.qty = qty1;
                    m.batp = buyavg;
                    m.satp = saleavg;
                    m.bqty = tBuyQty.ToString("0");
                    m.sqty = tSellQty.ToString("0");
                    m.mtm = mtm;
                    frmMain.GInstance.ReportSynth.dict_MTMList.TryAdd(sym, m);
                }
            }
            catch (Exception e)
            {
                Logger.Error(e.ToString());
            }
        }

        /// <summary>
        /// New interop net pos load default MTM list.
        /// </summary>
        /// <param name="_Symbol">The symbol.</param>
        /// <param name="ltp">The LTP.</param>
        private void new_interop_netpost_LoadDefaultMTMList(String _Symbol, String ltp)
        {
            try
            {
                Dictionary<string, InteropPos> netpstn = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders();
                if (!netpstn.Any())
                    return;
                string _BSISymbol = string.Empty;
                // The grid symbol is mapped to the key prefix with the same NSE/BSE rule as
                // CheckIfPositionExists; a symbol missing from sym2BSI throws, and the exception
                // is caught and logged below.
                if (_Symbol.Contains("NSE") || _Symbol.Contains("BSE"))
                {
                    _BSISymbol = ContractFileCaching.sym2BSI[_Symbol].Symbol;
                }
                else
                {
                    _BSISymbol = ContractFileCaching.sym2BSI[_Symbol].tSym;
                }
                List<string> lstscripts = netpstn.Keys.ToList().FindAll(n => n.Split(new[] { '#' })[0].Equals(_BSISymbol));
                if (!lstscripts.Any())
                    return;
                double ltpvalue = Convert.ToDouble(ltp);
                double mtmtotal = 0;
                double mtmvalue = 0;
                double totalprofit = 0;
                double batp = 0;
                double satp = 0;
                int tBuyQty = 0;
                int tSellQty = 0;
                foreach (string mysym in lstscripts)
                {
                    InteropPos n = netpstn[mysym];
                    int ntQty = Convert.ToInt32(n.ntQty);
                    int byQty = Convert.ToInt32(n.byQty);
                    double avgByPrc = Convert.ToDouble(n.avgByPrc);
                    int slQty = Convert.ToInt32(n.slQty);
                    double avgSlPrc = Convert.ToDouble(n.avgSlPrc);
                    // The currency scaling applies when any leg of the position is on CDS or BCD,
                    // while the multiplier and the conversion factors are always taken from the
                    // first leg.
                    int tempQty = n.pstns.Any(x => x.exc.Equals("CDS")) || n.pstns.Any(x => x.exc.Equals("BCD")) ? ntQty * Convert.ToInt32(n.pstns[0].mul) : ntQty;
                    int qty = Math.Abs(tempQty);
                    double conversionFactor = Convert.ToDouble(n.pstns[0].GN) / Convert.ToDouble(n.pstns[0].GD) * (Convert.ToDouble(n.pstns[0].PN) / Convert.ToDouble(n.pstns[0].PD));
                    double pnl = 0;
                    // Here the direction comes from the sign of the scaled net quantity instead of
                    // trsTyp. For example, a net of -5 with mul 1000 gives tempQty -5000, which is
                    // priced as a short of 5000, and a flat position adds no unrealized P&L.
                    if (tempQty > 0)
                    {
                        double value = ltpvalue * conversionFactor * qty;
                        double cost = avgByPrc * conversionFactor * qty;
                        pnl = value - cost;
                    }
                    if (tempQty < 0)
                    {
                        double cost = avgSlPrc * conversionFactor * qty;
                        double value = ltpvalue * conversionFactor * qty;
                        pnl = cost - value;
                    }
                    mtmvalue = mtmvalue + pnl;
                    totalprofit = totalprofit + pnl + Convert.ToDouble(n.rlzPL);
                    mtmtotal = mtmtotal + ntQty;
                    batp = batp + byQty * avgByPrc;
                    satp = satp + slQty * avgSlPrc;
                    tBuyQty += byQty;
                    tSellQty += slQty;
                }
                string qty1 = Convert.ToString(mtmtotal);
                string mtm = Convert.ToString(Math.Round(totalprofit, 2));
                string buyavg = (batp / (tBuyQty != 0 ? tBuyQty : 1)).ToString("0.00");
                string saleavg = (satp / (tSellQty != 0 ? tSellQty : 1)).ToString("0.00");
                // The result is cached under the grid symbol rather than the mapped key, which is
                // the key CheckIfPositionExists reads afterwards.
                if (frmMain.GInstance.ReportSynth.dict_MTMList.ContainsKey(_Symbol))
                {
                    frmMain.GInstance.ReportSynth.dict_MTMList[_Symbol].qty = qty1;
                    frmMain.GInstance.ReportSynth.dict_MTMList[_Symbol].batp = buyavg;
                    frmMain.GInstance.ReportSynth.dict_MTMList[_Symbol].satp = saleavg;
                    frmMain.GInstance.ReportSynth.dict_MTMList[_Symbol].bqty = tBuyQty.ToString("0");
                    frmMain.GInstance.ReportSynth.dict_MTMList[_Symbol].sqty = tSellQty.ToString("0");
                    frmMain.GInstance.ReportSynth.dict_MTMList[_Symbol].mtm = mtm;
                }
                else
                {
                    mtmvalues m = new mtmvalues();
                    m.qty = qty1;
                    m.batp = buyavg;
                    m.satp = saleavg;
                    m.bqty = tBuyQty.ToString("0");
                    m.sqty = tSellQty.ToString("0");
                    m.mtm = mtm;
                    frmMain.GInstance.ReportSynth.dict_MTMList.TryAdd(_Symbol, m);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Loads the default MTM list.
        /// </summary>
        /// <param name="sym">The sym.</param>
        /// <param name="ltp">The LTP.</param>
        private void LoadDefaultMTMList(String sym, String ltp)
        {
            try
            {
                // The branch uses the same interop_switch that CheckIfPositionExists uses, so the
                // figures are built from the position dictionary in which the match was found.
                if (frmMain.GInstance.interop_switch)
                {
                    new_interop_netpost_LoadDefaultMTMList(sym, ltp);
                }
                else
                {
                    old_netpos_LoadDefaultMTMList(sym, ltp);
                }
            }
            catch (Exception e)
            {
                Logger.Error(e.ToString());
            }
        }

        /// <summary>
        /// Datas the grid prices cell mouse click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataGridViewCellMouseEventArgs"/> instance containing the event data.</param>


        private void dgvPrices_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;

                if (e.Clicks >= 1)
                {
                    // Recording this watchlist as the last one clicked is what allows a later
                    // mouse move on it to start a row drag.
                    frmMain.GInstance.Previous_DocumentName = watchlistName;
                    if (e.RowIndex > -1)
                        dgvPrices.CurrentCell = dgvPrices.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    // Rows whose symbol starts with "BLANK_" are selected but take no buy or sell
                    // action.
                    if (dgvPrices.Rows[e.RowIndex].Symbol.StartsWith("BLANK_"))
                        return;

                    // A buy is priced from the row's Ask cell and a sell from its Bid cell, and
                    // each is preceded by an analytics event that uses the active document's title
                    // with its spaces removed.
                    if (dgvPrices.Columns[e.ColumnIndex].Name.Equals("Buy"))
                    {
                        frmMain.GInstance.GaEventTrack(Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "buy", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
                        SymOperations.Instance.SymBuy(dgvPrices, dgvPrices.Rows[e.RowIndex].Symbol,
                        dgvPrices.Rows[e.RowIndex].Cells["Ask"].Value.ToString());
                    }
                    else if (dgvPrices.Columns[e.ColumnIndex].Name.Equals("Sell"))
                    {
                        frmMain.GInstance.GaEventTrack(Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "sell", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
                        SymOperations.Instance.SymSell(dgvPrices, dgvPrices.Rows[e.RowIndex].Symbol,
                        dgvPrices.Rows[e.RowIndex].Cells["Bid"].Value.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }



        /// <summary>
        /// Datas the grid prices cell mouse double click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataGridViewCellMouseEventArgs"/> instance containing the event data.</param>
        private void dgvPrices_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;

                // Until FirstTime_Chart_Snap holds a value other than "False", a dialog is shown
                // first, and closing it cancels the double-click action.
                if (String.IsNullOrEmpty(Settings.Default.FirstTime_Chart_Snap) || Settings.Default.FirstTime_Chart_Snap.Equals("False"))
                {
                    MessageBoxChart_snapqote classmsgbox = new MessageBoxChart_snapqote();
                    classmsgbox.ShowDialog();
                    if (classmsgbox.ckeckclose)
                        return;
                }
                if (dgvPrices.Rows.Count > e.RowIndex && e.RowIndex >= 0 && e.RowIndex != -1 && !dgvPrices.Rows[e.RowIndex].Symbol.StartsWith("BLANK_") && !string.IsNullOrEmpty(Utils.ChartOrSnapQuote))
                {

                    // ChartOrSnapQuote is split on commas and its second field decides the action:
                    // "Chart" opens a chart and anything else opens a snap quote. A value with no
                    // comma throws, and the exception is logged.
                    if (Utils.ChartOrSnapQuote.Split(',')[1].ToString().Equals("Chart"))
                        SymOperations.Instance.SymChart(dgvPrices, dgvPrices.Rows[e.RowIndex].Symbol);
                    else
                        SymOperations.Instance.SymSnapQuote(dgvPrices, dgvPrices.Rows[e.RowIndex].Symbol);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Datas the grid prices column header mouse click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataGridViewCellMouseEventArgs"/> instance containing the event data.</param>
        private void dgvPrices_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The clicked column's sort glyph is read before the loop below resets every
                // glyph. This saved value is what drives the None → Ascending → Descending cycle.
                SortOrder order = dgvPrices.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection;
                foreach (DataGridViewColumn column in dgvPrices.Columns)
                {
                    column.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
                if (e.Button == MouseButtons.Left)
                {
                    if (order == SortOrder.None)
                    {
                        // The current row order is copied into sortOrder on a background task. The
                        // continuation is scheduled on the UI synchronization context, so the
                        // ascending sort runs on the grid's thread and only after the copy has
                        // finished.
                        Task.Run(() =>
                        {
                            sortOrder.Clear();
                            foreach (SymGridViewRow row in dgvPrices.Rows)
                            {
                                sortOrder.Add(row.Symbol);
                            }
                        }).ContinueWith(t =>
                        {
                            dgvPrices.Sort(dgvPrices.Columns[e.ColumnIndex], ListSortDirection.Ascending);
                        }, TaskScheduler.FromCurrentSynchronizationContext());
                        // The glyph is set at once, before the queued sort has run.
                        dgvPrices.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    }
                    // Ascending to Decending
                    else if (order == SortOrder.Ascending)
                    {
                        dgvPrices.Sort(dgvPrices.Columns[e.ColumnIndex], ListSortDirection.Descending);
                        dgvPrices.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    }
                    // Remove Sorting
                    else if (order == SortOrder.Descending)
                    {
                        // Leaving descending order only clears the glyph; the rows stay in
                        // descending order here.
                        dgvPrices.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Datas the grid prices desort all.
        /// </summary>
        private void desortAll()
        {
            try
            {
                // Only the header glyphs are cleared; the row order is left untouched.
                foreach (DataGridViewColumn column in dgvPrices.Columns)
                {
                    column.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
            catch (Exception e)
            {
                Logger.Error(e.ToString());
            }
        }

        /// <summary>
        /// Becomes true once the user has named the file during a save, and from then on saves stop
        /// asking for a name.
        /// </summary>
        public bool IsFileNameUserDefined
        {
            get;
            set;
        }


        /// <summary>
        /// Here we are supporting AlphaNumerical Search
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="KeyPressEventArgs"/> instance containing the event data.</param>
        private void dgvPrices_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Restarting the timer on each keystroke lets quickly typed characters build one
                // search string; searchTimer_Tick clears it once typing pauses.
                searchTimer.Stop();
                searchTimer.Start();
                streamReceivedLogged = false; // at every keystroke we reset this
                // Characters are stored in upper case and trimmed, so a space alone leaves the
                // buffer empty and returns early.
                thechar = (thechar + e.KeyChar.ToString().ToUpper()).Trim();
                if (string.IsNullOrEmpty(thechar))
                {
                    return;
                }


                // The first buffered character decides: A–Z (65–90) or 0–9 (48–57) sends the whole
                // buffer to Select_row. For example, typing i, n, f quickly searches "INF".
                int chartopr = (int)thechar.ToCharArray()[0];
                if ((chartopr >= 65 && chartopr <= 90 && dgvPrices.SelectedRows != null) || (chartopr >= 48 && chartopr <= 57 && dgvPrices.SelectedRows != null))
                {

                    Select_row(thechar);
                }
                else if (e.KeyChar == 27)
                {
                    FocusEnabler.formEnabler();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void searchTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Clearing the buffer and stopping the timer makes the next keystroke start a new
                // search.
                thechar = "";
                searchTimer.Stop();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
