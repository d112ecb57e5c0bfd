/*
 * Shows a borderless, semi-transparent window that lists market indices with their live price and
 * change, and keeps that list in a file in the user's Personal folder. On load, each saved
 * exchange/index pair, or two default indices when there is no list, is mapped to a streaming
 * symbol. That symbol is subscribed on the shared streamer, and its first quote is fetched with an
 * HTTP POST. Streamer ticks and the fetched quote both find their grid row through indexCollection
 * by streaming symbol, write the formatted values, then raise highlighter so the change cell is
 * coloured by the sign of the change. A two-grid context menu adds or replaces indices and the
 * Delete key removes one; each of these rewrites the list file, and frmMain.GInstance.IsMiniQuote
 * picks the tick event and streaming type at every subscribe and unsubscribe call.
 */
using log4net;
using log4net.Config;
using Nevron.Chart;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace GALNOTIA
{
    /// <summary>
    /// Form that owns the index grid, its subscriptions on the shared streamer and the persisted
    /// list; the grid's row count and the form's height grow and shrink together as indices are
    /// added and removed.
    /// </summary>
    public class frmIndicesDisplay : NForm
    {
        #region private

        /// <summary>
        /// Shared streamer returned by SSLStreamer.GetStreamer; this form attaches one tick handler
        /// to it and must detach that handler on close and dispose so the shared object does not
        /// keep calling into a closed form.
        /// </summary>
        public SSLStreamer streamer;
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(frmIndicesDisplay));
        System.Collections.Specialized.NameValueCollection appsettings;
        private ctlIndicesListContextMenu indicesContextMenu;
        private ctlContextMenuContainer container;
        /// <summary>
        /// Maps (exchange, index name, streaming symbol) to the grid row that shows it; tick
        /// lookups match the third item, while user actions match the first two. The context menu
        /// handler refuses a second entry with the same exchange and name.
        /// </summary>
        private Dictionary<Tuple<string, string, string>, DataGridViewRow> indexCollection;
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// Cells whose highlight colours Timer_Tick resets one per tick from the front;
        /// CellValueChanges and row removal take cells out so a fresh colour or a removed row is
        /// not touched.
        /// </summary>
        private List<DataGridViewTextBoxCell> cellqueue = new List<DataGridViewTextBoxCell>();
        /// <summary>
        /// Streaming symbols this form has subscribed, walked on Esc or the close button to
        /// unsubscribe each one before closing.
        /// </summary>
        private List<string> indexList = new List<string>();

        #endregion private

        /// <summary>
        /// Delegate type for a parameterless call that returns a string.
        /// </summary>
        public delegate string RequestHandler();

        /// <summary>
        /// Delegate type for a callback that takes one object.
        /// </summary>
        public delegate void ResponseHandler(object ob);

        /// <summary>
        /// Used with SendMessage in the mouse-down handler so that dragging the grid moves this
        /// borderless form.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Sends WM_NCLBUTTONDOWN with HTCAPTION to the form's own handle, which starts a window
        /// move as if the title bar were pressed.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Raised through BeginInvoke after a row's values change; its only subscriber, added in
        /// the constructor, is CellValueChanges.
        /// </summary>
        public event EventHandler<DataChangeEventArgs> highlighter;

        /// <summary>
        /// Starts with an empty delegate so it can be raised without a null check even when nothing
        /// is subscribed.
        /// </summary>
        public event EventHandler<DataEventArgs> IndexDataChanged = delegate { };

        /// <summary>
        /// Builds the grid and context menu and subscribes to ticks; any exception is only logged,
        /// which leaves the form partly set up.
        /// </summary>
        public frmIndicesDisplay()
        {
            try
            {
                InitializeComponent();
                streamer = SSLStreamer.GetStreamer();
                // The tick event is picked once here; the teardown paths read IsMiniQuote again to
                // decide which event to detach.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    // Removing before adding keeps exactly one subscription of this handler even
                    // if it was attached already.
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    streamer.eve_TouchlineMiniTick += Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
                }

                indexCollection = new Dictionary<Tuple<string, string, string>, DataGridViewRow>();

                Utils.UpdateGridColorsindices(this.nDataGridView1);

                nDataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;

                appsettings = ConfigurationManager.AppSettings;

                // Data from the initial HTTP quote reaches the grid through this handler, the same
                // path streamer_GetValue uses.
                IndexDataChanged -= IndicesDisplayForm_IndexDataChanged;
                IndexDataChanged += IndicesDisplayForm_IndexDataChanged;
                highlighter -= CellValueChanges;
                highlighter += CellValueChanges;
                // Only created here; the interval is set and the timer started at the end of the
                // Load handler.
                timer = new System.Windows.Forms.Timer();
                indicesContextMenu = new ctlIndicesListContextMenu();
                container = new ctlContextMenuContainer(indicesContextMenu);

                // Both menu grids share one click handler, which tells the exchange apart by the
                // sender grid's Name.
                this.indicesContextMenu.nDataGridView1.CellContentClick -= ContextMenuDataGridView1_CellContentClick;
                this.indicesContextMenu.nDataGridView1.CellContentClick += ContextMenuDataGridView1_CellContentClick;

                this.indicesContextMenu.nDataGridView2.CellContentClick -= ContextMenuDataGridView1_CellContentClick;
                this.indicesContextMenu.nDataGridView2.CellContentClick += ContextMenuDataGridView1_CellContentClick;

                this.indicesContextMenu.nDataGridView1.KeyPress -= nDataGridView1_KeyPress;
                this.indicesContextMenu.nDataGridView1.KeyPress += nDataGridView1_KeyPress;

                this.indicesContextMenu.nDataGridView2.KeyPress -= nDataGridView2_KeyPress;
                this.indicesContextMenu.nDataGridView2.KeyPress += nDataGridView2_KeyPress;

            }
            catch (Exception ec)
            {
                Logger.Error(ec.ToString());
            }
        }


        /// <summary>
        /// Enter (char 13) in the second menu grid acts like a click; the (0,0) arguments do not
        /// matter because the handler reads the grid's CurrentCell.
        /// </summary>
        private void nDataGridView2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    ContextMenuDataGridView1_CellContentClick(sender, new DataGridViewCellEventArgs(0, 0));
                }
            }
            catch (Exception ec)
            {
                Logger.Error(ec.ToString());
            }
        }

        /// <summary>
        /// Enter in the first menu grid behaves like a click on its current cell.
        /// </summary>
        private void nDataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    ContextMenuDataGridView1_CellContentClick(sender, new DataGridViewCellEventArgs(0, 0));
                }
            }
            catch (Exception ec)
            {
                Logger.Error(ec.ToString());
            }
        }

        #region Streaming Data Link

        /// <summary>
        /// Full-quote tick handler: finds the row by streaming symbol, writes price and change
        /// through Invoke because the grid may only be changed on the UI thread, then queues the
        /// highlight. Symbols with no row here are ignored.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                String indexStreamSym = _TickData.symbol;
                DataGridViewRow currentRow = null;
                // Ticks can still arrive while the form is closing; a disposed grid ends the call
                // here.
                if (nDataGridView1.IsDisposed == true)
                {
                    return;
                }
                // The first key whose third item equals the tick's symbol; if two rows shared a
                // symbol, only the first would update.
                var forfirstfirstLevelIndex = indexCollection.Keys.Where(n => n.Item3 != null && n.Item3.Equals(indexStreamSym)).FirstOrDefault();
                if (forfirstfirstLevelIndex != null)
                {
                    currentRow = indexCollection[forfirstfirstLevelIndex];
                    var col = currentRow.Cells;
                    Invoke(new MethodInvoker(() =>
                    {
                        // Example: ltp 22150.5, LTPChange -35.2, percentChange -0.158 give
                        // "22150.50" and "-35.20 (-0.16%)".
                        col["Price"].Value = _TickData.ltp.ToString("0.00");
                        col["ChangePrice"].Value = _TickData.LTPChange.ToString("0.00") + " (" + _TickData.percentChange.ToString("0.00") + "%)";
                    }));

                    // Invoke is synchronous, so by this point Price already holds the new string.
                    if (col["Price"].Value != null)
                    {
                        // BeginInvoke needs a window handle, so one is created first if it does
                        // not exist yet.
                        if (!IsHandleCreated)
                            this.CreateControl();
                        // The raw numeric change is passed as the new value, so colouring follows
                        // its sign and not the display text.
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            highlighter.Invoke(this, new DataChangeEventArgs(col["ChangePrice"], col["ChangePrice"].Value.ToString(), _TickData.LTPChange.ToString()));
                        }));
                    }
                }
                return;
            }
            catch (Exception ec)
            {
                Logger.Error(ec.ToString());
            }
        }

        private void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {
            try
            {
                String indexStreamSym = _TickData.sym;
                DataGridViewRow currentRow = null;
                if (nDataGridView1.IsDisposed == true)
                {
                    return;
                }
                // Same lookup as the full-quote handler: the first key whose third item matches
                // the symbol.
                var forfirstfirstLevelIndex = indexCollection.Keys.Where(n => n.Item3 != null && n.Item3.Equals(indexStreamSym)).FirstOrDefault();
                if (forfirstfirstLevelIndex != null)
                {
                    currentRow = indexCollection[forfirstfirstLevelIndex];
                    var col = currentRow.Cells;
                    Invoke(new MethodInvoker(() =>
                    {
                        // Formats to two decimals, e.g. ltp "101.456" shown as "101.46".
                        col["Price"].Value = Convert.ToDouble(_TickData.ltp).ToString("0.00");
                        col["ChangePrice"].Value = Convert.ToDouble(_TickData.chg).ToString("0.00") + " (" + Convert.ToDouble(_TickData.chgp).ToString("0.00") + "%)";
                    }));

                    if (col["Price"].Value != null)
                    {
                        if (!IsHandleCreated)
                            this.CreateControl();
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            // chg is passed unchanged as the value whose sign picks the colour.
                            highlighter.Invoke(this, new DataChangeEventArgs(col["ChangePrice"], col["ChangePrice"].Value.ToString(), _TickData.chg));
                        }));
                    }
                }
                return;
            }
            catch (Exception ec)
            {
                Logger.Error(ec.ToString());
            }
        }

        /// <summary>
        /// Treats sender's text as JSON, copies the response data fields into an EquityData and
        /// raises IndexDataChanged keyed by the response's symbol; parse or mapping errors are
        /// logged and no event is raised.
        /// </summary>
        private void streamer_GetValue(object sender, object e)
        {
            try
            {
                EqStreamRootObject rootObject = JsonConvert.DeserializeObject<EqStreamRootObject>(sender.ToString());

                EquityData lasttickdata = new EquityData
                {
                    Change = rootObject.response.data.chg,
                    ChangePercentage = rootObject.response.data.chgp,
                    HighPrice = rootObject.response.data.h,
                    LastTradingPrice = rootObject.response.data.ltp,
                    LastTradingQuantity = rootObject.response.data.ltq,
                    LastTradingTime = rootObject.response.data.ltt,
                    LowPrice = rootObject.response.data.l,
                    OpenPrice = rootObject.response.data.o,
                    PrevClosePrice = rootObject.response.data.c,
                    StreamingSymbol = rootObject.response.data.sym,
                    VolumeTraded = rootObject.response.data.vol
                };
                string symbol = rootObject.response.data.sym;

                IndexDataChanged(null, new DataEventArgs(symbol, lasttickdata));
            }
            catch (Exception ec)
            {
                Logger.Error(ec.Message + ec.StackTrace);
            }
        }

        #endregion Streaming Data Link

        /// <summary>
        /// Writes an EquityData into the row whose key's third item is e.Symbol. Null data, raised
        /// when the initial fetch fails, shows 0 in both cells with no highlight. Otherwise the
        /// strings are parsed, formatted and highlighted.
        /// </summary>
        public void IndicesDisplayForm_IndexDataChanged(object sender, DataEventArgs e)
        {
            try
            {
                String indexStreamSym = e.Symbol;
                DataGridViewRow currentRow = null;
                // Stops quietly once the grid has been disposed, as the tick handlers do.
                if (nDataGridView1.IsDisposed == true)
                {
                    return;
                }

                var firstLevelIndex = indexCollection.Keys.Where(n => n.Item3 != null && n.Item3.Equals(indexStreamSym));
                if (firstLevelIndex.Count() > 0)
                {
                    currentRow = indexCollection[firstLevelIndex.First()];
                }

                if (currentRow != null)
                {
                    EquityData data = e.Data;
                    var col = currentRow.Cells;
                    if (data == null)
                    {
                        if (!IsHandleCreated)
                            this.CreateControl();
                        // Zeros are stored as doubles here, unlike the formatted strings written
                        // on success.
                        Invoke(new MethodInvoker(() =>
                        {
                            col["Price"].Value = 0d;
                            col["ChangePrice"].Value = 0d;
                        }));
                    }
                    else
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            // double.Parse uses the current culture and throws on text that is not
                            // numeric; the exception comes out of Invoke and is logged by the
                            // catch below.
                            double tempLtp = double.Parse(data.LastTradingPrice);
                            double tempChange = double.Parse(data.Change);
                            double tempChangePer = double.Parse(data.ChangePercentage);
                            col["Price"].Value = tempLtp.ToString("0.00");
                            col["ChangePrice"].Value = tempChange.ToString("0.00") + " (" + tempChangePer.ToString("0.00") + "%)";
                        }));
                        if (col["Price"].Value != null)
                        {
                            if (!IsHandleCreated)
                                this.CreateControl();
                            BeginInvoke(new MethodInvoker(() =>
                            {
                                // data.Change, the unformatted change string, is what
                                // CellValueChanges tests for sign.
                                highlighter.Invoke(this, new DataChangeEventArgs(col["ChangePrice"], col["ChangePrice"].Value.ToString(), data.Change));
                            }));
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                Logger.Error(ec.ToString());
            }
        }

        public void CellValueChanges(object sender, DataChangeEventArgs e)
        {
            try
            {
                if (Convert.ToDouble(e.newval) < 0)
                {
                    e.thecell.Style.BackColor = Color.FromArgb(178, 16, 16);
                    e.thecell.Style.ForeColor = Color.White;

                    // Taking a just-coloured cell off the queue stops the timer from clearing the
                    // new highlight.
                    if (cellqueue.Contains(e.thecell as DataGridViewTextBoxCell))
                        cellqueue.Remove(e.thecell as DataGridViewTextBoxCell);
                }
                else if (Convert.ToDouble(e.newval) > 0)
                {
                    e.thecell.Style.BackColor = Color.FromArgb(6, 99, 1);
                    e.thecell.Style.ForeColor = Color.White;

                    if (cellqueue.Contains(e.thecell as DataGridViewTextBoxCell))
                        cellqueue.Remove(e.thecell as DataGridViewTextBoxCell);
                }
            }
            catch (Exception ec)
            {
                Logger.Error(ec.Message);
            }
        }

        /// <summary>
        /// Runs when an index is clicked, or Enter is pressed, in the context menu grids. The first
        /// grid maps to "NSE" and the second to "BSE"; any other sender name leaves exchange null
        /// and nothing happens. The index name is the clicked cell's text.
        /// </summary>
        private void ContextMenuDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView senderGrid = sender as DataGridView;
            if (senderGrid != null)
            {
                string exchange = null;
                string index = null;
                if (senderGrid.Name == "nDataGridView1")
                {
                    exchange = "NSE";
                }
                else if (senderGrid.Name == "nDataGridView2")
                {
                    exchange = "BSE";
                }

                index = senderGrid.CurrentCell.Value.ToString();
                if (!string.IsNullOrWhiteSpace(exchange) && !string.IsNullOrWhiteSpace(index))
                {
                    // An exchange and name pair already in the grid is refused before any dialog
                    // opens.
                    if (indexCollection.Keys.Where(n => n.Item1.Equals(exchange) && n.Item2.Equals(index)).Count() > 0)
                    {
                        MyMessagebox.Show("Index already added");
                        return;
                    }

                    // The replace target is whichever row is current in the main grid, together
                    // with its hidden Exchng cell, read before the dialog is shown.
                    string replacedIndex = nDataGridView1.CurrentCell.Value.ToString();
                    string currentExchange = nDataGridView1.Rows[nDataGridView1.CurrentCell.RowIndex].Cells["Exchng"].Value.ToString();

                    // The dialog gets the old name, the new name and the current row count, and
                    // returns the chosen action.
                    var frm = new frmIndexAddReplace(replacedIndex, index, indexCollection.Count());
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // The wait cursor covers the add or replace; finally puts the default
                            // cursor back even if that work throws.
                            this.Invoke(new MethodInvoker(() => { Cursor = Cursors.WaitCursor; }));
                            if (frm.Action == IndexAction.Add)
                            {
                                AddToIndicesMarketWatch(exchange, index);
                                // add
                            }
                            else if (frm.Action == IndexAction.Replace)
                            {
                                ReplaceIndexInMarketWatch(exchange, index, currentExchange, replacedIndex);

                                // replace
                            }
                        }
                        finally
                        {
                            this.Invoke(new MethodInvoker(() => { Cursor = Cursors.Default; }));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the streaming symbol from static data, falling back to the local table, and
        /// does nothing when the result is null or empty. It then adds the row, records the key,
        /// subscribes, fetches the first quote, grows the grid and saves the list.
        /// </summary>
        private void AddToIndicesMarketWatch(string exchange, string index)
        {
            string streamingSymbol = frmMain.GInstance.StaticDataInstance.GetIndices_StreamingSymbol(index, exchange);

            if (streamingSymbol == null)
            {
                streamingSymbol = GetStreamingSymbol(index);
            }

            if (!string.IsNullOrEmpty(streamingSymbol))
            {
                nDataGridView1.Rows.Add(exchange, index);

                // The last visible row is the one Rows.Add just appended.
                DataGridViewRow rw = nDataGridView1.Rows[nDataGridView1.Rows.GetLastRow(DataGridViewElementStates.Visible)];
                // Dictionary.Add throws if this exact (exchange, name, symbol) key is already
                // present.
                indexCollection.Add(new Tuple<string, string, string>(exchange, index, streamingSymbol), rw);

                if (frmMain.GInstance.IsMiniQuote)
                {
                    // A touchline request goes out only when AddStreamingSymbol returns true.
                    bool added = streamer.AddStreamingSymbol(streamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                    if (added)
                    {
                        streamer.SendMiniTouchlineRequest();
                    }
                }
                else
                {
                    bool added = streamer.AddStreamingSymbol(streamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name);
                    if (added)
                    {
                        streamer.SendTouchlineRequest();
                    }
                }

                if (indexList != null)
                    indexList.Add(streamingSymbol);

                // Fills the new row from an HTTP quote so it shows values before the first tick.
                GetInitialIndexData(streamingSymbol);

                // Each added row grows the grid by 20 pixels; Delete shrinks it by the same
                // amount.
                nDataGridView1.Height += 20;

                SaveIndicesList();
            }
        }

        /// <summary>
        /// Fallback symbols for two names that static data may not resolve; any other name returns
        /// an empty string, which the add and replace paths treat as not found.
        /// </summary>
        private string GetStreamingSymbol(string index)
        {
            string streamingsymbol = string.Empty;
            switch(index)
            {
                case "INDIA VIX":                    
                    streamingsymbol = "-52";
                    break;
                case "USDINR":
                    streamingsymbol = "1_CDS";
                    break;
            }

            return streamingsymbol;
        }

        /// <summary>
        /// Rewrites Personal\TX3\Indices with one "exchange,name" line per key, in dictionary
        /// order. The Load handler reads this file back, splitting each line on the comma.
        /// </summary>
        private void SaveIndicesList()
        {
            string indexFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3", "Indices");
            if (File.Exists(indexFile))
            {
                File.Delete(indexFile);
            }

            List<string> indexContent = new List<string>();
            foreach (var index in indexCollection.Keys)
            {
                indexContent.Add(index.Item1 + "," + index.Item2);
            }
            // The lines are joined with NewLine into one string, so the file still reads back as
            // one line per index.
            File.WriteAllLines(indexFile, new string[] { string.Join(Environment.NewLine, indexContent.ToArray()) });
        }

        /// <summary>
        /// Adds the new index first, then removes the old row, key and subscription. One touchline
        /// request is sent if either step changed the streamer's subscriptions, and the grid height
        /// stays the same because one row comes in and one goes out.
        /// </summary>
        private void ReplaceIndexInMarketWatch(string exchange, string index, string currentExchange, string currentIndex)
        {
            string streamingSymbol = frmMain.GInstance.StaticDataInstance.GetIndices_StreamingSymbol(index, exchange);
            if (streamingSymbol == null)
            {
                streamingSymbol = GetStreamingSymbol(index);
            }

            bool added = false;
            bool removed = false;
            if (!string.IsNullOrEmpty(streamingSymbol))
            {
                nDataGridView1.Rows.Add(exchange, index);

                DataGridViewRow rw = nDataGridView1.Rows[nDataGridView1.Rows.GetLastRow(DataGridViewElementStates.Visible)];
                indexCollection.Add(new Tuple<string, string, string>(exchange, index, streamingSymbol), rw);

                if (frmMain.GInstance.IsMiniQuote)
                {
                    added = streamer.AddStreamingSymbol(streamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                }
                else
                {
                    added = streamer.AddStreamingSymbol(streamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name);
                }

                if (indexList != null)
                    indexList.Add(streamingSymbol);

                GetInitialIndexData(streamingSymbol);
            }

            // The old key is found by exchange and name; First throws if no such key exists.
            string removedStreamingSymbol = indexCollection.Keys.Where(n => n.Item1.Equals(currentExchange) && n.Item2.Equals(currentIndex)).First().Item3;
            indexCollection.Remove(indexCollection.Keys.Where(n => n.Item1.Equals(currentExchange) && n.Item2.Equals(currentIndex)).First());

            // The old row is matched by its Exchng and Index cell text, not through the
            // dictionary.
            DataGridViewRow currentRow = nDataGridView1.Rows.Cast<DataGridViewRow>().Where(n => n.Cells["Exchng"].Value.ToString() == currentExchange && n.Cells["Index"].Value.ToString() == currentIndex).First();
            if (frmMain.GInstance.IsMiniQuote)
            {
                removed = streamer.RemoveStreamingSymbol(removedStreamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
            }
            else
            {
                removed = streamer.RemoveStreamingSymbol(removedStreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name);
            }

            if (indexList != null && indexList.Contains(removedStreamingSymbol))
                indexList.Remove(removedStreamingSymbol);

            // Queued cells of the old row are dropped before the row goes, so the timer never
            // touches cells of a removed row.
            cellqueue.RemoveAll(x => x.RowIndex == currentRow.Index);
            nDataGridView1.Rows.Remove(currentRow);

            if (frmMain.GInstance.IsMiniQuote)
            {
                if (added || removed)
                    streamer.SendMiniTouchlineRequest();
            }
            else if (added || removed)
            {
                streamer.SendTouchlineRequest();
            }

            SaveIndicesList();
        }

        /// <summary>
        /// Before checking the key, resolves the first selected cell's row, its key and its
        /// streaming symbol. Delete removes that index as long as more than one row remains; Ctrl+C
        /// opens a chart for it through sym2BSI.
        /// </summary>
        private void nDataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            DataGridViewCell selectedCell = this.nDataGridView1.SelectedCells[0];
            var selectedRow = nDataGridView1.Rows.Cast<DataGridViewRow>().Where(n => n.Index == selectedCell.RowIndex).First();
            var exchange = selectedRow.Cells["Exchng"].Value.ToString();
            var index = selectedRow.Cells["Index"].Value.ToString();
            var firstLevelKey = indexCollection.Keys.Where(n => n.Item1.Equals(selectedRow.Cells["Exchng"].Value.ToString()) && n.Item2.Equals(selectedRow.Cells["Index"].Value.ToString())).First();
            var streamingSymbol = firstLevelKey.Item3;
            if (e.KeyCode == Keys.Delete)
            {
                try
                {
                    this.Invoke(new MethodInvoker(() => { this.Cursor = Cursors.WaitCursor; }));
                    // Rows.Count > 1 means the last remaining index cannot be deleted.
                    if (this.nDataGridView1.Rows.Count > 1 && this.nDataGridView1.SelectedCells != null)
                    {
                        // The key is removed before unsubscribing and before the row is removed,
                        // matching the order used by replace.
                        indexCollection.Remove(indexCollection.Keys.Where(n => n.Item1.Equals(selectedRow.Cells["Exchng"].Value.ToString()) && n.Item2.Equals(selectedRow.Cells["Index"].Value.ToString())).First());
                        if (frmMain.GInstance.IsMiniQuote)
                        {
                            bool reqSend = streamer.RemoveStreamingSymbol(streamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                            if (reqSend)
                            {
                                streamer.SendMiniTouchlineRequest();
                            }
                        }
                        else
                        {
                            bool reqSend = streamer.RemoveStreamingSymbol(streamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name);
                            if (reqSend)
                            {
                                streamer.SendTouchlineRequest();
                            }
                        }

                        if (indexList != null && indexList.Contains(streamingSymbol))
                            indexList.Remove(streamingSymbol);

                        // Clears this row's queued cells before removing the row.
                        cellqueue.RemoveAll(x => x.RowIndex == selectedRow.Cells["Exchng"].RowIndex);
                        this.nDataGridView1.Rows.Remove(selectedRow);
                        // Mirrors the 20-pixel growth made when an index is added.
                        nDataGridView1.Height -= 20;

                        SaveIndicesList();
                    }
                }
                finally
                {
                    this.Invoke(new MethodInvoker(() => { this.Cursor = Cursors.Default; }));
                }
            }
            else if (e.KeyData == (Keys.Control | Keys.C))
            {
                // sym2BSI is indexed directly by the streaming symbol; a symbol it lacks throws.
                frmMain.GInstance.CreateNewChart(ContractFileCaching.sym2BSI[streamingSymbol]);
            }
        }

        /// <summary>
        /// Window message for a left button press in the non-client area; with HTCAPTION it makes
        /// Windows start moving the form.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HTCAPTION = 0x2;

        /// <summary>
        /// A single left click starts a window drag; a single right click shows the context menu
        /// when the selected cell is in the "Index" column. The right-click test uses the current
        /// selection, not the cell under the pointer.
        /// </summary>
        private void nDataGridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
            else if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridViewCell selectCell = null;

                if (this.nDataGridView1.Rows.Count > 0 && this.nDataGridView1.SelectedCells != null)
                    selectCell = this.nDataGridView1.SelectedCells[0];

                if (selectCell != null && nDataGridView1.Columns[selectCell.ColumnIndex].HeaderText.Equals("Index"))
                    container.Show(nDataGridView1);
            }
        }

        /// <summary>
        /// Right-aligns the value columns, then builds rows from the saved list, or from the two
        /// defaults when the list file is missing or empty. reqSend records whether any
        /// AddStreamingSymbol call returned true, so at most one touchline request is sent after
        /// all symbols are added. Finally it starts the 200 ms highlight timer.
        /// </summary>
        private void IndicesDisplayForm_Load(object sender, EventArgs e)
        {
            try
            {
                nDataGridView1.Columns["Price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                nDataGridView1.Columns["ChangePrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                bool reqSend = false;
                if (!IndicesListFileExist())
                {
                    // Each default is added only when static data resolves its symbol for the
                    // given exchange.
                    String forfirstindex = "Nifty 50";
                    String forfirstindexSym = frmMain.GInstance.StaticDataInstance.GetIndices_StreamingSymbol(forfirstindex, "NSE");
                    if (forfirstindexSym != null)
                    {
                        this.nDataGridView1.Rows.Add("NSE", forfirstindex);
                        DataGridViewRow rw = this.nDataGridView1.Rows[this.nDataGridView1.Rows.GetLastRow(DataGridViewElementStates.Visible)];
                        this.indexCollection.Add(new Tuple<string, string, string>("NSE", forfirstindex, forfirstindexSym), rw);

                        if (frmMain.GInstance.IsMiniQuote)
                        {
                            if (streamer.AddStreamingSymbol(forfirstindexSym, SSLStreamer.StreamingType.miniQuote, this.GetType().Name))
                                reqSend = true;
                        }
                        else
                        {
                            if (streamer.AddStreamingSymbol(forfirstindexSym, SSLStreamer.StreamingType.quote3, this.GetType().Name))
                                reqSend = true;
                        }

                        if (indexList != null)
                            indexList.Add(forfirstindexSym);

                        GetInitialIndexData(forfirstindexSym);
                    }

                    String splindex = "Sensex";
                    String splindexSym = frmMain.GInstance.StaticDataInstance.GetIndices_StreamingSymbol(splindex, "BSE");
                    if (splindexSym != null)
                    {
                        this.nDataGridView1.Rows.Add("BSE", splindex);
                        DataGridViewRow rw = this.nDataGridView1.Rows[this.nDataGridView1.Rows.GetLastRow(DataGridViewElementStates.Visible)];
                        this.indexCollection.Add(new Tuple<string, string, string>("BSE", splindex, splindexSym), rw);

                        if (frmMain.GInstance.IsMiniQuote)
                        {
                            if (streamer.AddStreamingSymbol(splindexSym, SSLStreamer.StreamingType.miniQuote, this.GetType().Name))
                                reqSend = true;
                        }
                        else
                        {
                            if (streamer.AddStreamingSymbol(splindexSym, SSLStreamer.StreamingType.quote3, this.GetType().Name))
                                reqSend = true;
                        }

                        if (indexList != null)
                            indexList.Add(splindexSym);

                        GetInitialIndexData(splindexSym);
                    }

                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        if (reqSend)
                        {
                            streamer.SendMiniTouchlineRequest();
                        }
                    }
                    else if (reqSend)
                        streamer.SendTouchlineRequest();
                }
                else
                {
                    string[] indices = File.ReadAllLines(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3", "Indices"));
                    int indicesCount = 0;
                    foreach (var index in indices)
                    {
                        // Field 0 is the exchange and field 1 the index name, as written by
                        // SaveIndicesList.
                        var index_ex = index.Split(',')[0];
                        var index_name = index.Split(',')[1];

                        string indexStreamingSymbol = frmMain.GInstance.StaticDataInstance.GetIndices_StreamingSymbol(index_name, index_ex);
                        // Same lookup order as the add path: static data first, then the local
                        // fallback table.
                        if (indexStreamingSymbol == null)
                        {
                            indexStreamingSymbol = GetStreamingSymbol(index_name);
                        }

                        nDataGridView1.Rows.Add(index_ex, index_name);
                        DataGridViewRow rw = nDataGridView1.Rows[nDataGridView1.Rows.GetLastRow(DataGridViewElementStates.Visible)];
                        indexCollection.Add(new Tuple<string, string, string>(index_ex, index_name, indexStreamingSymbol), rw);

                        if (frmMain.GInstance.IsMiniQuote)
                        {
                            if (streamer.AddStreamingSymbol(indexStreamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name))
                                reqSend = true;
                        }
                        else
                        {
                            if (streamer.AddStreamingSymbol(indexStreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name))
                                reqSend = true;
                        }

                        if (indexList != null)
                            indexList.Add(indexStreamingSymbol);

                        GetInitialIndexData(indexStreamingSymbol);

                        indicesCount++;

                        // The grid grows only from the third index on; e.g. five saved indices
                        // give counts 3, 4 and 5 above 2, so +60 pixels.
                        if (indicesCount > 2)
                            nDataGridView1.Height += 20;
                    }

                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        if (reqSend)
                        {
                            streamer.SendMiniTouchlineRequest();
                        }
                    }
                    else if (reqSend)
                        streamer.SendTouchlineRequest();
                }

                // Each tick resets one queued cell, so at most five highlights are cleared per
                // second.
                if (timer != null)
                {
                    timer.Enabled = true;
                    timer.Interval = 200;
                    timer.Tick -= Timer_Tick;
                    timer.Tick += Timer_Tick;
                    timer.Start();
                }
            }
            catch (Exception ec)
            {
                Logger.Error(ec.Message);
            }
        }

        /// <summary>
        /// True only when the list file exists and has at least one line; an empty file counts as
        /// absent, so the defaults are seeded.
        /// </summary>
        private bool IndicesListFileExist()
        {
            string indexFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3", "Indices");
            if (File.Exists(indexFile))
            {
                var content = File.ReadAllLines(indexFile);
                if (content.Count() > 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Fetches a first quote for one symbol and raises IndexDataChanged with it. Any failure,
        /// including a null symbol, is logged and raises the event with null data, which shows
        /// zeros in the row. A null HTTP response just returns.
        /// </summary>
        private void GetInitialIndexData(string symbol)
        {
            try
            {
                if (symbol == null)
                    throw new Exception();

                // POSTs the body built by Get_Quote_V1 for this symbol to the multiquote endpoint
                // through the shared static-data client.
                string strREs = frmMain.GInstance.StaticDataInstance.GetResponse("https://market-data.example/content/quote/multiquote/v1",
                                        frmMain.GInstance.StaticDataInstance.Get_Quote_V1(symbol),
                    GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);

                if (strREs == null)
                    return;
                Logger.Debug("Indices Multiquote Response - " + strREs);

                MulQtRoot rootObject = JsonConvert.DeserializeObject<MulQtRoot>(strREs);
                if (!string.IsNullOrEmpty(rootObject.msgID))
                {
                    Logger.Info("Msg Id : " + rootObject.msgID);
                }

                // The multiquote reply is mapped to a QDRootObject, and only the first entry in
                // syLst is used.
                QDRootObject r = new MulQtRootToQdRootObjectMapper().Map(rootObject);
                if(r!=null)
                {
                    EquityData lasttickdata = new EquityData
                    {
                        Change = r.response.data.syLst[0].chg,
                        ChangePercentage = r.response.data.syLst[0].chgP,
                        HighPrice = r.response.data.syLst[0].h,
                        LastTradingPrice = r.response.data.syLst[0].ltp,
                        LastTradingQuantity = r.response.data.syLst[0].ltq,
                        LastTradingTime = r.response.data.syLst[0].ltt,
                        LowPrice = r.response.data.syLst[0].l,
                        OpenPrice = r.response.data.syLst[0].o,
                        PrevClosePrice = r.response.data.syLst[0].c,
                        StreamingSymbol = r.response.data.syLst[0].sym,
                        VolumeTraded = r.response.data.syLst[0].vol
                    };                    

                    // Raised with the requested symbol rather than the one in the response, so the
                    // row lookup matches the key used when subscribing.
                    IndexDataChanged(null, new DataEventArgs(symbol, lasttickdata));
                }                
                return;
            }
            catch (Exception ec)
            {
                Logger.Error(ec.Message);
                IndexDataChanged(null, new DataEventArgs(symbol, null));
                return;
            }
        }

        /// <summary>
        /// Resets the colours of the first queued cell on each tick; Color.Empty lets the cell fall
        /// back to its inherited background.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (cellqueue.Count != 0)
                {
                    var dcell = cellqueue.ElementAt(0);

                    if (dcell == null)
                        return;
                    dcell.Style.BackColor = Color.Empty;
                    dcell.Style.ForeColor = Color.Black;
                    cellqueue.RemoveAt(0);
                }
            }
            catch (Exception ec)
            {
                Logger.Error(ec.Message);
            }
        }

        /// <summary>
        /// Esc (27) unsubscribes every symbol in indexList, detaches the tick handler and closes
        /// the form. A failure on one symbol is logged and the loop moves on to the next.
        /// </summary>
        private void frmIndicesDisplay_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((int)e.KeyChar == 27)
                {
                    if (streamer != null)
                    {
                        if (indexList != null && indexList.Any())
                        {
                            indexList.ForEach(p =>
                            {
                                try
                                {
                                    if (frmMain.GInstance.IsMiniQuote)
                                    {
                                        streamer.RemoveStreamingSymbol(p, SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                                    }
                                    else
                                    {
                                        streamer.RemoveStreamingSymbol(p, SSLStreamer.StreamingType.quote3, this.GetType().Name);
                                    }
                                }
                                catch (Exception ec)
                                {
                                    Logger.Error("IndexList - " + ec.ToString());
                                }
                            });
                        }

                        if (frmMain.GInstance.IsMiniQuote)
                        {
                            streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                        }
                        else
                        {
                            streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                        }
                    }
                    // Close runs even when streamer is null.
                    this.Close();
                }
            }
            catch (Exception ec)
            {
                Logger.Error(ec.Message);
            }
        }

        /// <summary>
        /// Hands focus back to the main form once this window is shown.
        /// </summary>
        private void frmIndicesDisplay_Shown(object sender, EventArgs e)
        {
            if (frmMain.GInstance != null)
                frmMain.GInstance.Select();
        }

        /// <summary>
        /// Close button: same teardown as Esc, unsubscribing each symbol in indexList and detaching
        /// the tick handler before closing.
        /// </summary>
        private void btnclosereg_Click(object sender, EventArgs e)
        {
            try
            {
                if (streamer != null)
                {
                    if (indexList != null && indexList.Any())
                    {
                        indexList.ForEach(p =>
                        {
                            try
                            {
                                if (frmMain.GInstance.IsMiniQuote)
                                {
                                    streamer.RemoveStreamingSymbol(p, SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                                }
                                else
                                {
                                    streamer.RemoveStreamingSymbol(p, SSLStreamer.StreamingType.quote3, this.GetType().Name);
                                }
                            }
                            catch (Exception ec)
                            {
                                Logger.Error("IndexList - " + ec.ToString());
                            }
                        });
                    }

                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    }
                    else
                    {
                        streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    }
                }
                this.Close();
            }
            catch (Exception ec)
            {
                Logger.Error(ec.ToString());
            }
        }

        /// <summary>
        /// Double-click on a data row opens a chart. Cell 1 (Index) and cell 0 (Exchng) are looked
        /// up in static data only, with no fallback table, and sym2BSI maps the result; header
        /// clicks (RowIndex -1) are ignored.
        /// </summary>
        private void nDataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                string streamingSymbol = frmMain.GInstance?.StaticDataInstance.GetIndices_StreamingSymbol(this.nDataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString(), this.nDataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                if (streamingSymbol != null)
                {
                    frmMain.GInstance.CreateNewChart(ContractFileCaching.sym2BSI[streamingSymbol]);
                }
            }
            catch (Exception ec)
            {
                Logger.Error(ec.Message);
            }
        }

        /// <summary>
        /// When disposing, detaches the tick handler picked by IsMiniQuote inside the components
        /// check, then lets the base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                }
            }
            base.Dispose(disposing);
        }

        #region Designer Genereated
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Main grid; its column order Exchng, Index, Price, ChangePrice is what Rows.Add(exchange,
        /// name) and Cells[0]/Cells[1] rely on.
        /// </summary>
        private M4DataGridView nDataGridView1;
        private NButton btnclosereg;
        private Panel panel1;
        /// <summary>
        /// Hidden column (Visible false) that still holds each row's exchange, read by delete,
        /// replace and double-click.
        /// </summary>
        private M4DataGridViewTextBoxColumn Exchng;
        private M4DataGridViewTextBoxColumn Index;
        private M4DataGridViewTextBoxColumn Price;
        private M4DataGridViewTextBoxColumn ChangePrice;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColorColumn1;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColorColumn2;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColorColumn3;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColorColumn4;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColorColumn5;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColorColumn6;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColorColumn7;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColorColumn8;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColorColumn9;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColorColumn10;

        /// <summary>
        /// Builds the close button, the image panel and the four-column read-only grid, and wires
        /// its mouse and key events. The form is set borderless at 0.85 opacity, with KeyPreview so
        /// Esc reaches the form's KeyPress while the grid has focus.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIndicesDisplay));
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this.btnclosereg = new NButton();
            this.panel1 = new Panel();
            this.nDataGridView1 = new M4DataGridView();
            this.Exchng = new M4DataGridViewTextBoxColumn();
            this.Index = new M4DataGridViewTextBoxColumn();
            this.Price = new M4DataGridViewTextBoxColumn();
            this.ChangePrice = new M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColorColumn6 = new M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColorColumn7 = new M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColorColumn8 = new M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColorColumn9 = new M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColorColumn10 = new M4DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.nDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnclosereg
            // 
            this.btnclosereg.DialogResult = DialogResult.Cancel;
            this.btnclosereg.Font = new Font("Segoe UI", 5.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnclosereg.Location = new Point(364, 0);
            this.btnclosereg.Margin = new Padding(0);
            this.btnclosereg.Name = "btnclosereg";
            this.btnclosereg.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Blue;
            this.btnclosereg.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Parent;
            this.btnclosereg.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Right;
            this.btnclosereg.Size = new Size(16, 17);
            this.btnclosereg.TabIndex = 8;
            this.btnclosereg.Text = "X";
            this.btnclosereg.UseVisualStyleBackColor = false;
            this.btnclosereg.Click += new EventHandler(this.btnclosereg_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = (Image)resources.GetObject("panel1.BackgroundImage");
            this.panel1.BackgroundImageLayout = ImageLayout.Center;
            this.panel1.Location = new Point(364, 15);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(15, 50);
            this.panel1.TabIndex = 9;
            // 
            // nDataGridView1
            // 
            this.nDataGridView1.AllowDrop = true;
            this.nDataGridView1.AllowUserToAddRows = false;
            this.nDataGridView1.AllowUserToResizeColumns = false;
            this.nDataGridView1.AllowUserToResizeRows = false;
            this.nDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.nDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.nDataGridView1.BackgroundColor = Color.White;
            this.nDataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.nDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.nDataGridView1.ColumnHeadersVisible = false;
            this.nDataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Exchng,
            this.Index,
            this.Price,
            this.ChangePrice});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.nDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.nDataGridView1.GridColor = Color.FromArgb(33, 33, 33);
            this.nDataGridView1.Location = new Point(0, 0);
            this.nDataGridView1.Margin = new Padding(4, 5, 4, 5);
            this.nDataGridView1.Name = "nDataGridView1";
            this.nDataGridView1.ReadOnly = true;
            this.nDataGridView1.RightToLeft = RightToLeft.No;
            this.nDataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.nDataGridView1.RowHeadersVisible = false;
            this.nDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.nDataGridView1.ScrollBars = ScrollBars.None;
            this.nDataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.nDataGridView1.Size = new Size(370, 65);
            this.nDataGridView1.TabIndex = 0;
            this.nDataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.nDataGridView1_CellMouseDoubleClick);
            this.nDataGridView1.KeyDown += new KeyEventHandler(this.nDataGridView1_KeyDown);
            this.nDataGridView1.MouseDown += new MouseEventHandler(this.nDataGridView1_MouseDown);
            // 
            // Exchng
            // 
            this.Exchng.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Exchng.ColumnValueType = typeof(string);
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Exchng.DefaultCellStyle = dataGridViewCellStyle3;
            this.Exchng.HeaderText = "Exchng";
            this.Exchng.Name = "Exchng";
            this.Exchng.QuickAccess = true;
            this.Exchng.ReadOnly = true;
            this.Exchng.Resizable = DataGridViewTriState.True;
            this.Exchng.Visible = false;
            this.Exchng.Width = 5;
            // 
            // Index
            // 
            this.Index.ColumnValueType = typeof(string);
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Index.DefaultCellStyle = dataGridViewCellStyle4;
            this.Index.FillWeight = 96.70051F;
            this.Index.HeaderText = "Index";
            this.Index.Name = "Index";
            this.Index.QuickAccess = true;
            this.Index.ReadOnly = true;
            this.Index.Resizable = DataGridViewTriState.True;
            // 
            // Price
            // 
            this.Price.ColumnValueType = typeof(string);
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Price.DefaultCellStyle = dataGridViewCellStyle5;
            this.Price.FillWeight = 96.70051F;
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            this.Price.QuickAccess = true;
            this.Price.ReadOnly = true;
            this.Price.Resizable = DataGridViewTriState.True;
            // 
            // ChangePrice
            // 
            this.ChangePrice.ColumnValueType = typeof(string);
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ChangePrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.ChangePrice.FillWeight = 115F;
            this.ChangePrice.HeaderText = "Change Price";
            this.ChangePrice.Name = "ChangePrice";
            this.ChangePrice.QuickAccess = true;
            this.ChangePrice.ReadOnly = true;
            this.ChangePrice.Resizable = DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColorColumn6
            // 
            this.dataGridViewTextBoxColorColumn6.ColumnValueType = typeof(string);
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColorColumn6.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColorColumn6.HeaderText = "Exchng";
            this.dataGridViewTextBoxColorColumn6.Name = "dataGridViewTextBoxColorColumn6";
            this.dataGridViewTextBoxColorColumn6.QuickAccess = true;
            this.dataGridViewTextBoxColorColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColorColumn6.Resizable = DataGridViewTriState.True;
            this.dataGridViewTextBoxColorColumn6.Width = 38;
            // 
            // dataGridViewTextBoxColorColumn7
            // 
            this.dataGridViewTextBoxColorColumn7.ColumnValueType = typeof(string);
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColorColumn7.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColorColumn7.HeaderText = "Index";
            this.dataGridViewTextBoxColorColumn7.Name = "dataGridViewTextBoxColorColumn7";
            this.dataGridViewTextBoxColorColumn7.QuickAccess = true;
            this.dataGridViewTextBoxColorColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColorColumn7.Resizable = DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColorColumn8
            // 
            this.dataGridViewTextBoxColorColumn8.ColumnValueType = typeof(string);
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColorColumn8.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColorColumn8.HeaderText = "Price";
            this.dataGridViewTextBoxColorColumn8.Name = "dataGridViewTextBoxColorColumn8";
            this.dataGridViewTextBoxColorColumn8.QuickAccess = true;
            this.dataGridViewTextBoxColorColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColorColumn8.Resizable = DataGridViewTriState.True;
            this.dataGridViewTextBoxColorColumn8.Width = 91;
            // 
            // dataGridViewTextBoxColorColumn9
            // 
            this.dataGridViewTextBoxColorColumn9.ColumnValueType = typeof(string);
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColorColumn9.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColorColumn9.HeaderText = "Change Price";
            this.dataGridViewTextBoxColorColumn9.Name = "dataGridViewTextBoxColorColumn9";
            this.dataGridViewTextBoxColorColumn9.QuickAccess = true;
            this.dataGridViewTextBoxColorColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColorColumn9.Resizable = DataGridViewTriState.True;
            this.dataGridViewTextBoxColorColumn9.Width = 91;
            // 
            // dataGridViewTextBoxColorColumn10
            // 
            this.dataGridViewTextBoxColorColumn10.ColumnValueType = typeof(string);
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColorColumn10.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColorColumn10.HeaderText = "%ageChange";
            this.dataGridViewTextBoxColorColumn10.Name = "dataGridViewTextBoxColorColumn10";
            this.dataGridViewTextBoxColorColumn10.QuickAccess = true;
            this.dataGridViewTextBoxColorColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColorColumn10.Resizable = DataGridViewTriState.True;
            this.dataGridViewTextBoxColorColumn10.Width = 92;
            // 
            // frmIndicesDisplay
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(610, 109);
            this.CloseButton = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnclosereg);
            this.Controls.Add(this.nDataGridView1);
            this.DoubleBuffered = true;
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "frmIndicesDisplay";
            this.Opacity = 0.85D;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Indices";
            this.UseGlobalTemplate = false;
            this.Load += new EventHandler(this.IndicesDisplayForm_Load);
            this.Shown += new EventHandler(this.frmIndicesDisplay_Shown);
            this.KeyPress += new KeyPressEventHandler(this.frmIndicesDisplay_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.nDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer Genereated
    }
}
