/*
 * Saves quote snapshots from the watchlist grids to a JSON file in the application data folder,
 * merging them with the entries already there, and saves this grid's column layout to a text file
 * in the user's Documents folder. It also handles mouse and key events on the price grid and
 * releases timers and the streamer subscription on dispose. SaveMW_Json uses
 * GetAllWatchlistBSIPOCO, which visits every open document whose client is a ctlData. GetBSIPOCO
 * and GetBSIPOCO_watchlist apply the same row mapping to this grid or to one given watchlist.
 * StopAll and the explicit IDisposable.Dispose both lead to Dispose(true).
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALNOTIA;
using Newtonsoft.Json;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using System.IO;
using System.Runtime.Serialization.Json;
using log4net;

namespace GALNOTIA
{
    using Nevron.UI.WinForm.Docking;
    using Microsoft.Win32;
    using Newtonsoft.Json;
    using System.Data.SqlTypes;
    using System.Numerics;
    using System.Net.Http;

    public partial class DDFDataManager : DataManager, IDisposable
    {
        /// <summary>
        /// The file named RTDXML.xml holds JSON text written by Json.NET as an indented list of
        /// BSIPOCO objects, one per watchlist row, keyed for merging by streamingSymbol.
        /// </summary>
        private void SaveMW_Json()//For saving json file for market watch window.
        {
            try
            {
                string RTDXMLPath = Path.Combine(frmMain.GInstance.AppDataPath, "RTDXML.xml");
                if (File.Exists(RTDXMLPath) == false)
                {
                    // The FileStream returned by File.Create is closed at once so that
                    // AppendAllText can open the same path without a sharing conflict.
                    File.Create(RTDXMLPath).Dispose();//if the file does not exist create and dispose
                    File.AppendAllText(RTDXMLPath, Newtonsoft.Json.JsonConvert.SerializeObject(GetAllWatchlistBSIPOCO(), Formatting.Indented));
                }
                else
                {
                    // The current watchlists are the base of the merge, so symbols present now get
                    // their newest quotes, and entries from the file are kept only for symbols not
                    // in any open watchlist.
                    List<BSIPOCO> oldbsi = Newtonsoft.Json.JsonConvert.DeserializeObject<List<BSIPOCO>>(File.ReadAllText(RTDXMLPath));
                    List<BSIPOCO> newbsi = null;
                    // The first row seen for a streamingSymbol wins, so a symbol shown in two open
                    // watchlists is written once, with the values from the earlier document in the
                    // document manager's order.
                    foreach (BSIPOCO b in GetAllWatchlistBSIPOCO())
                    {
                        // The list starts as null. It is then created with the current item, and
                        // the Exists check below finds that item, so it is not added twice.
                        if (newbsi == null)
                        {
                            newbsi = new List<BSIPOCO>();
                            newbsi.Add(b);
                        }
                        // Worked example: open watchlists hold A, B and A again, and the file
                        // holds B and C. The loop here keeps A and B from the grids, and the loop
                        // below adds only C, so A, B and C are written, with B taking the grid's
                        // values.
                        if (!newbsi.Exists(n => n.streamingSymbol.Equals(b.streamingSymbol)))
                        {
                            newbsi.Add(b);
                        }
                    }

                    // An empty or "null" file deserializes to null and contributes nothing.
                    if (oldbsi != null)
                    {
                        // If no watchlist has any rows, the list is still null at this point; it
                        // is created here so the old entries can be carried over unchanged.
                        if (newbsi == null)
                        {
                            newbsi = new List<BSIPOCO>();
                        }
                        foreach (BSIPOCO o in oldbsi)
                        {
                            if (!newbsi.Exists(n => n.streamingSymbol.Equals(o.streamingSymbol)))
                            {
                                newbsi.Add(o);
                            }
                        }
                    }


                    // The old file is removed and recreated empty before writing, so the new JSON
                    // replaces the old content rather than being appended to it. If both sources
                    // are empty, newbsi stays null and Json.NET writes the text null, which the
                    // next read turns back into a null list.
                    File.Delete(RTDXMLPath);

                    File.Create(RTDXMLPath).Dispose();
                    File.AppendAllText(RTDXMLPath, Newtonsoft.Json.JsonConvert.SerializeObject(newbsi, Formatting.Indented));
                }

            }
            catch (Exception ex)
            {
                // Any failure, such as unreadable JSON or a locked file, is only logged, and the
                // file may then be left missing or empty.
                Logger.Error(ex.ToString());

            }
        }

        /// <summary>
        /// Maps each row of this control's own grid to a BSIPOCO. Rows whose symbol starts with
        /// BLANK are treated as spacer rows and skipped.
        /// </summary>
        private List<BSIPOCO> GetBSIPOCO()
        {
            List<BSIPOCO> rtd = new List<BSIPOCO>();
            foreach (SymGridViewRow row in this.dgvPrices.Rows)
            {
                if (!row.Symbol.StartsWith("BLANK"))
                {
                    BSIPOCO retlist = new BSIPOCO();
                    retlist.exchange = row.Cells["Exchange"].Value.ToString();
                    retlist.tradingSymbol = row.Cells["Symbol"].Value.ToString();
                    retlist.instrumentType = row.Cells["Series"].Value.ToString();
                    retlist.strikePrice = Convert.ToDouble(row.Cells["StrikePrice"].Value);
                    retlist.expiryDate = row.Cells["ExpiryDate"].Value == null ? string.Empty : Convert.ToString(row.Cells["ExpiryDate"].Value);
                    retlist.bidSize = Convert.ToInt64(row.Cells["BidSize"].Value);
                    retlist.bidPrice = Convert.ToDouble(row.Cells["Bid"].Value);
                    retlist.askPrice = Convert.ToDouble(row.Cells["Ask"].Value);
                    retlist.askSize = Convert.ToInt64(row.Cells["AskSize"].Value);
                    retlist.lastTradedPrice = Convert.ToDouble(row.Cells["Last"].Value);
                    retlist.changePercentagefrmPrevClose = Convert.ToDouble(row.Cells["PercentChange"].Value);
                    retlist.dayHigh = Convert.ToDouble(row.Cells["High"].Value);
                    retlist.dayLow = Convert.ToDouble(row.Cells["Low"].Value);
                    retlist.averageTradingPrice = Convert.ToDouble(row.Cells["ATP"].Value);
                    retlist.dayOpen = Convert.ToDouble(row.Cells["Open"].Value);
                    retlist.dayClose = Convert.ToDouble(row.Cells["Close"].Value);
                    retlist.volume = Convert.ToInt64(row.Cells["Volume"].Value);
                    retlist.changefrmPrevClose = Convert.ToDouble(row.Cells["NetChange"].Value);
                    retlist.lastTradedQuantity = Convert.ToInt64(row.Cells["ltq"].Value);
                    retlist.streamingSymbol = row.Symbol;

                    rtd.Add(retlist);
                }
            }
            return rtd;
        }

        /// <summary>
        /// Same mapping as GetBSIPOCO, but for another watchlist's grid. Text cells are read
        /// through Convert.ToString, so a null cell becomes an empty string.
        /// </summary>
        private List<BSIPOCO> GetBSIPOCO_watchlist(ctlData watchlist)
        {
            List<BSIPOCO> rtd = new List<BSIPOCO>();
            foreach (SymGridViewRow row in watchlist.dgvPrices.Rows)
            {
                if (!row.Symbol.StartsWith("BLANK"))
                {
                    BSIPOCO retlist = new BSIPOCO();
                    retlist.exchange = Convert.ToString(row.Cells["Exchange"].Value);
                    retlist.tradingSymbol = Convert.ToString(row.Cells["Symbol"].Value);
                    retlist.instrumentType = Convert.ToString(row.Cells["Series"].Value);
                    retlist.strikePrice = Convert.ToDouble(row.Cells["StrikePrice"].Value);
                    retlist.expiryDate = row.Cells["ExpiryDate"].Value == null ? string.Empty : Convert.ToString(row.Cells["ExpiryDate"].Value);
                    retlist.bidSize = Convert.ToInt64(row.Cells["BidSize"].Value);
                    retlist.bidPrice = Convert.ToDouble(row.Cells["Bid"].Value);
                    retlist.askPrice = Convert.ToDouble(row.Cells["Ask"].Value);
                    retlist.askSize = Convert.ToInt64(row.Cells["AskSize"].Value);
                    retlist.lastTradedPrice = Convert.ToDouble(row.Cells["Last"].Value);
                    retlist.changePercentagefrmPrevClose = Convert.ToDouble(row.Cells["PercentChange"].Value);
                    retlist.dayHigh = Convert.ToDouble(row.Cells["High"].Value);
                    retlist.dayLow = Convert.ToDouble(row.Cells["Low"].Value);
                    retlist.averageTradingPrice = Convert.ToDouble(row.Cells["ATP"].Value);
                    retlist.dayOpen = Convert.ToDouble(row.Cells["Open"].Value);
                    retlist.dayClose = Convert.ToDouble(row.Cells["Close"].Value);
                    retlist.volume = Convert.ToInt64(row.Cells["Volume"].Value);
                    retlist.changefrmPrevClose = Convert.ToDouble(row.Cells["NetChange"].Value);
                    retlist.lastTradedQuantity = Convert.ToInt64(row.Cells["ltq"].Value);
                    retlist.streamingSymbol = row.Symbol;

                    rtd.Add(retlist);
                }
            }
            return rtd;
        }

        /// <summary>
        /// Collects rows from every document in the main form's document manager whose client is a
        /// ctlData. The rows are appended in document order and then row order, with no removal of
        /// duplicates; SaveMW_Json relies on that order when it merges.
        /// </summary>
        private List<BSIPOCO> GetAllWatchlistBSIPOCO()
        {
            List<BSIPOCO> rtd = new List<BSIPOCO>();
            foreach (Nevron.UI.WinForm.Controls.NUIDocument doc in frmMain.GInstance.m_DocMan.Documents)
            {
                if (doc.Client is ctlData)
                {
                    foreach (SymGridViewRow row in ((ctlData)doc.Client).dgvPrices.Rows)
                    {
                        if (!row.Symbol.StartsWith("BLANK"))
                        {
                            BSIPOCO retlist = new BSIPOCO();
                            retlist.exchange = Convert.ToString(row.Cells["Exchange"].Value);
                            retlist.tradingSymbol = Convert.ToString(row.Cells["Symbol"].Value);
                            retlist.instrumentType = Convert.ToString(row.Cells["Series"].Value);
                            retlist.strikePrice = Convert.ToDouble(row.Cells["StrikePrice"].Value);
                            retlist.expiryDate = row.Cells["ExpiryDate"].Value == null ? string.Empty : Convert.ToString(row.Cells["ExpiryDate"].Value);
                            retlist.bidSize = Convert.ToInt64(row.Cells["BidSize"].Value);
                            retlist.bidPrice = Convert.ToDouble(row.Cells["Bid"].Value);
                            retlist.askPrice = Convert.ToDouble(row.Cells["Ask"].Value);
                            retlist.askSize = Convert.ToInt64(row.Cells["AskSize"].Value);
                            retlist.lastTradedPrice = Convert.ToDouble(row.Cells["Last"].Value);
                            retlist.changePercentagefrmPrevClose = Convert.ToDouble(row.Cells["PercentChange"].Value);
                            retlist.dayHigh = Convert.ToDouble(row.Cells["High"].Value);
                            retlist.dayLow = Convert.ToDouble(row.Cells["Low"].Value);
                            retlist.averageTradingPrice = Convert.ToDouble(row.Cells["ATP"].Value);
                            retlist.dayOpen = Convert.ToDouble(row.Cells["Open"].Value);
                            retlist.dayClose = Convert.ToDouble(row.Cells["Close"].Value);
                            retlist.volume = Convert.ToInt64(row.Cells["Volume"].Value);
                            retlist.changefrmPrevClose = Convert.ToDouble(row.Cells["NetChange"].Value);
                            retlist.lastTradedQuantity = Convert.ToInt64(row.Cells["ltq"].Value);
                            retlist.streamingSymbol = row.Symbol;

                            rtd.Add(retlist);
                        }
                    }
                }
            }
            return rtd;
        }

        public void handleEventFrmMain(NCommand nCommand)
        {
            try
            {
                // Forwards a command from the main form as if it came from the grid. The row index
                // is the first selected row, or -1 when nothing is selected, so the handler has to
                // cope with a missing row.
                dgvPrices_SymOperation(nCommand, new SymOperationStateArgs() { symOperation = nCommand, rowIndex = ((dgvPrices.SelectedRows != null && dgvPrices.SelectedRows.Count > 0) ? dgvPrices.SelectedRows[0].Index : -1) });
            }
            catch (Exception ex)
            {
                DDFDataManager.Logger.Error(ex.ToString());
            }
        }
        private void DDFDataManager_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData includes every modifier, so only Ctrl+S on its own moves focus to the
                // search box. Ctrl+Shift+S does not match.
                if (e.KeyData == (Keys.Control | Keys.S))
                {
                    searchtb.Focus();
                }
            }
            catch (Exception ex)
            {
                DDFDataManager.Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Writes one line per grid column as Name,Width,DisplayIndex,Visible, for example
        /// Bid,80,3,True, and then a final Gridline line with the cell border style. The file is
        /// Documents\TX3\&lt;watchlistName&gt;.txt.
        /// </summary>
        public void savewtchlistcol()
        {
            try
            {

                string basePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string folderPath;
                folderPath = Path.Combine(basePath, "TX3");
                string wwriter = Path.Combine(folderPath, watchlistName + ".txt");
                // The TX3 folder is created on first save, so CreateText below has a directory to
                // write into.
                if (!System.IO.Directory.Exists(folderPath))
                {
                    System.IO.Directory.CreateDirectory(folderPath);
                }
                var logopath = folderPath;
                var fullPathWithFileName = Path.Combine(logopath, watchlistName + ".wl");
                if (System.IO.Directory.Exists(logopath) && System.IO.File.Exists(wwriter))
                {
                    File.Delete(wwriter);
                }
                using (StreamWriter sw = File.CreateText(wwriter))
                {
                    for (int i = 0; i < dgvPrices.Columns.Count; i++)
                    {
                        // Columns are written in collection order, not display order, so the
                        // DisplayIndex value on each line is what records where the column is
                        // shown.
                        sw.WriteLine(dgvPrices.Columns[i].Name + "," + Convert.ToString(dgvPrices.Columns[dgvPrices.Columns[i].Name].Width) + "," + Convert.ToString(dgvPrices.Columns[dgvPrices.Columns[i].Name].DisplayIndex) + "," + Convert.ToString(dgvPrices.Columns[dgvPrices.Columns[i].Name].Visible));
                    }
                    sw.WriteLine("Gridline" + "," + dgvPrices.CellBorderStyle.ToString());
                }
                // After the layout is saved, the row holding the current cell is selected again,
                // so the highlight matches the current cell.
                if (dgvPrices.CurrentCell != null)
                {
                    dgvPrices.CurrentRow.Selected = true;
                }

            }
            catch (Exception ex)
            {

                DDFDataManager.Logger.Error(ex.ToString());
            }
        }

        public void StopAll()
        {
            try
            {
                // Disposal runs only when a streamer is attached; with no streamer, StopAll does
                // nothing.
                if (streamer != null)
                {
                    this.Dispose(true);
                }
            }
            catch (Exception ex)
            {

                DDFDataManager.Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// The explicit interface method sends a using block or a direct IDisposable call into the
        /// same Dispose(true) path as StopAll.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.Dispose(true);
        }

        private void dgvPrices_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                Point ClickPoint = dgvPrices.PointToClient(new Point(e.X, e.Y));
                // A negative row index means the mouse was released outside any data row, such as
                // on the column headers after a resize or reorder. In that case the column layout
                // is saved again.
                var v = dgvPrices.HitTest(ClickPoint.X, ClickPoint.Y);
                if (v.RowIndex < 0)
                {
                    savewtchlistcol();
                }
            }
            catch (Exception ex)
            {
                DDFDataManager.Logger.Error(ex.ToString());
            }

        }
        private void dgvPrices_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header cells report -1 for the row or column index. They are ignored so that
                // indexing into Rows or Columns below cannot go out of range.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }

                if (!dgvPrices.Columns[e.ColumnIndex].Name.Equals("Symbol") || !dgvPrices.Columns[e.ColumnIndex].Name.Equals("TradingSymbol"))
                {
                    // The cursor goes back to default on leaving a cell that shows no icon. A
                    // TextAndImageCell that does show an image keeps the current cursor.
                    if (dgvPrices.Rows[e.RowIndex].Cells[e.ColumnIndex] is TextAndImageCell)
                    {
                        TextAndImageCell Tcell = (TextAndImageCell)dgvPrices.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        if (((TextAndImageCell)dgvPrices.Rows[e.RowIndex].Cells[e.ColumnIndex]).Image == null)
                        {
                            dgvPrices.Cursor = Cursors.Default;
                        }
                    }
                    else
                    {
                        dgvPrices.Cursor = Cursors.Default;
                    }
                }

            }
            catch (Exception ex)
            {
                DDFDataManager.Logger.Error(ex.ToString());
            }

        }
        private void dgvPrices_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            try
            {
                // Only the symbol columns hold TextAndImageCell icons. The cast below assumes
                // every cell in these columns is of that type.
                if ((dgvPrices.Columns[e.ColumnIndex].Name.Equals("Symbol") || dgvPrices.Columns[e.ColumnIndex].Name.Equals("TradingSymbol")))
                {
                    TextAndImageCell Tcell = (TextAndImageCell)dgvPrices.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (((TextAndImageCell)dgvPrices.Rows[e.RowIndex].Cells[e.ColumnIndex]).Image != null)
                    {
                        // The mouse position and the icon's location are compared in screen
                        // coordinates. imageLocation is converted relative to this control, and
                        // only the horizontal distance is checked.
                        int mousex = Cursor.Position.X;
                        int imagex = this.PointToScreen(Tcell.imageLocation).X;
                        int xdiff = Math.Abs(mousex - imagex);
                        // A click counts as an icon click within 8 pixels either side. With the
                        // mouse at x=512 and the icon at x=506 the distance is 6, so the events
                        // panel opens; at x=520 it is 14, and nothing happens.
                        if (xdiff <= 8)
                        {
                            string sym = dgvPrices.Rows[e.RowIndex].Symbol;

                            // The panel key is built from the company name, not the streaming
                            // symbol, so symbols that share a company name share one events panel.
                            string symbol = ContractFileCaching.sym2BSI[sym].CompanyName;
                            // If no events panel with this key is docked yet, a new one is opened
                            // at 420 by 460. Otherwise the last panel with that key is brought to
                            // the front.
                            if (frmMain.GInstance.m_DockManager.GetPanelByKey("Events - " + symbol) == null)
                            {
                                frmMain.GInstance.GaEventTrack(Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "Watchlist_icon", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "watchlist_icon", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
                                // eventlist is indexed by the streaming symbol and supplies the
                                // event data shown in the panel.
                                watchlisticon = new Watchlisticon(eventlist[sym], sym);

                                frmMain.GInstance.OpeninDockPanel("Events - " + symbol, watchlisticon, 420, 460, false, 0, 0, true, true);

                            }
                            else
                            {
                                frmMain.GInstance.GaEventTrack(Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "Watchlist_icon", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "watchlist_icon", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
                                // A new Watchlisticon is built and stored in the field even when
                                // the existing panel is reused. The activated panel keeps the
                                // control it was opened with.
                                watchlisticon = new Watchlisticon(eventlist[sym], sym);
                                ((INSelectableControl)frmMain.GInstance.m_DockManager.Panels.Last(n => n.Key.Equals("Events - " + symbol))).Activate();
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                DDFDataManager.Logger.Error(ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {

                // The timers are disposed first so that their callbacks stop before the control is
                // torn down.
                if (colorRefreshTimer != null)
                    colorRefreshTimer.Dispose();

                if (searchTimer != null)
                    searchTimer.Dispose();//search timer

                if (searchtim != null)
                    searchtim.Dispose();//Search timer

                if (streamer != null)
                {
                    // The tick handler is removed so that the streamer no longer calls into this
                    // control after disposal. A newly built delegate still matches the subscribed
                    // one because delegate equality compares target and method.
                    streamer.eve_TouchlineTick -= new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                }

                // The designer components container is disposed only on an explicit dispose, not
                // when disposing is false.
                if (disposing && (components != null))
                {

                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {

                // If any step above throws, the remaining steps, including base.Dispose, are
                // skipped and only the message and stack trace are logged.
                DDFDataManager.Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("pictureBox1_MouseHover - IN");
                // A new ToolTip is created on each hover. The field keeps only the latest one,
                // which is the one MouseLeave hides.
                toolTip = new ToolTip();
                toolTip.Show("To save search setting,\n please visit Settings->General", this.pictureBox1);
                toolTip.Active = true;
                Logger.Debug("pictureBox1_MouseHover - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("pictureBox1_MouseLeave - IN");
                // The leave event can fire before any hover has created a tooltip, so a null field
                // is skipped.
                if (toolTip != null)
                {
                    toolTip.Hide(this.pictureBox1);
                    toolTip.Active = false;
                }
                Logger.Debug("pictureBox1_MouseLeave - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void dgvPrices_MouseLeave(object sender, EventArgs e)
        {
        }
    }
}
