using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GALNOTIA;

namespace GALNOTIA
{
    /// <summary>
    /// This grid will act as extending functionalities to DataGridView control.
    /// The purpose of this control is to provide ability to delay refreshing of rows based on set condition.
    /// This control will provide two new collection properties, 
    /// 1. SymGridViewCollection (Derived from system DataGridViewRowCollection)
    ///     Specific code added to support delayed refresh.
    /// 2. SymGridViewRow (Derived from DataGridViewRow) 
    ///     This row will be aware about delay refresh functionality. The behaviors specified in SymGridView & SymGridViewCollection will be accountable by this row.
    ///     Specific code added to support delayed refresh.
    ///</summary>
    public class SymGridView: NM4DataGridView
    {
        private bool _InitializeTimer;

        /// <summary>
        /// Both events start with an empty handler, so raising them never meets a null delegate.
        /// </summary>
        public event EventHandler<WatchlistDisplayedStateArgs> watchTabChanged = delegate { };
        public event EventHandler<SymDisplayedStateArgs> eve_SymDisplayedChanged = delegate { };

        HashSet<string> hs_DisplayedSymbols = new HashSet<string>();
        private Boolean isScrollProcessCalled = false;//1.4.9 Watchlist fast scroll
        private DateTime dte_LastScroll;//1.4.9 Watchlist fast scroll

        /// <summary>
        /// Grid row collection (SymGridViewCollection).
        /// </summary>
        public new SymGridViewCollection Rows
        {
            get { return base.Rows as SymGridViewCollection; }
        }

        public bool InitializeTimer
        {
            get { return _InitializeTimer; }
            set { _InitializeTimer = value; }
        }

        /// <summary>
        /// Intializes new instance for the StockgridView
        /// </summary>
        public SymGridView()
            : base()
        {
            InitializeComponent();

            hs_DisplayedSymbols = new HashSet<string>();
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }

        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Home)
                {
                    if (this.Rows.Count > 0)
                    {
                        // Column index 1 is targeted, so the grid needs at least two columns.
                        // Otherwise the exception is caught below and the key gets default
                        // handling.
                        base.CurrentCell = Rows[0].Cells[1];
                        this.ProvideScroll();
                        return true;
                    }

                }

                if (keyData == Keys.End)
                {
                    if (this.Rows.Count > 0)
                    {
                        base.CurrentCell = Rows[Rows.Count - 1].Cells[1];
                        this.ProvideScroll();
                        return true;
                    }
                }

                return base.ProcessCmdKey(ref m, keyData);
            }
            catch (Exception ex)
            {
                Console.WriteLine("ProcessCmdKey : " + ex);
                // After any failure the key still goes to the standard DataGridView handling, so
                // Home and End are never lost.
                return base.ProcessCmdKey(ref m, keyData);
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            try
            {
                this.ProcessDisplayedSymbols(OnLeave: true);
            }
            catch (Exception ex)
            {
                Console.WriteLine("OnLeave : " + ex);
            }

            base.OnLeave(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            try
            {
                this.ProcessDisplayedSymbols(OnEnter: true);
            }
            catch (Exception ex)
            {
                Console.WriteLine("OnEnter : " + ex);
            }

            base.OnEnter(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }

        //Start 1.4.9 Watchlist fast scroll
        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
        }

        public void ScrollBookKeeping()
        {
            try
            {
                // With both flags false, ProcessDisplayedSymbols changes no tracked state and only
                // raises the displayed-changed event with empty lists.
                ProcessDisplayedSymbols(false, false, "");
                isScrollProcessCalled = false;

            }
            catch (Exception ex)
            {
                Console.WriteLine(DateTime.Now.ToString() + " | ScrollBookKeeping : " + ex);
            }
        }

        public void ProvideScroll()
        {
            try
            {
                // This is a synthetic vertical LargeIncrement with a new value of 1, raised to run
                // the scroll handling after Home or End moves the current cell.
                this.OnScroll(new ScrollEventArgs(ScrollEventType.LargeIncrement, 1, ScrollOrientation.VerticalScroll));
            }
            catch (Exception)
            {
            }
        }
        //End 1.4.9 Watchlist fast scroll

        protected override void OnSorted(EventArgs e)
        {
            base.OnSorted(e);
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                if (this.DesignMode)
                    return;

                // Only the row at e.RowIndex is recorded, even when e.RowCount is greater than
                // one. The event sends the whole tracked set as newly displayed, with an empty
                // undisplayed list.
                hs_DisplayedSymbols.Add(this.Rows[e.RowIndex].Symbol);

                eve_SymDisplayedChanged?.Invoke(this, new SymDisplayedStateArgs
                {
                    newlyDisplayedSyms = hs_DisplayedSymbols.ToList(),
                    newlyUndisplayedSyms = new List<string>()
                });
            }
            catch (Exception ex)
            {
                Console.WriteLine("OnRowAdded : " + ex);
            }

            base.OnRowsAdded(e);
        }

        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                HashSet<string> newlyUndisplaySyms = new HashSet<string>();

                //Check the symbols really exists on the grid.
                foreach (var Symbol in hs_DisplayedSymbols.ToList())
                {
                    SymGridViewRow row;
                    // A tracked symbol counts as gone when it has no row in the collection or its
                    // row is no longer Displayed, such as after being scrolled out of view.
                    if (!this.Rows.Fetch(Symbol, out row) || !row.Displayed)
                    {
                        newlyUndisplaySyms.Add(Symbol);

                        hs_DisplayedSymbols.Remove(Symbol);
                    }
                }

                // The event fires only when at least one symbol dropped out. The displayed list
                // carries every symbol still tracked, not just the changes.
                if (eve_SymDisplayedChanged != null && newlyUndisplaySyms.Any())
                {
                    eve_SymDisplayedChanged(this, new SymDisplayedStateArgs
                    {
                        newlyDisplayedSyms = hs_DisplayedSymbols.ToList(),
                        newlyUndisplayedSyms = newlyUndisplaySyms.ToList()
                    });
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("OnRowRemoved : " + ex);
            }

            base.OnRowsRemoved(e);
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            // The grid's row collection must be a SymGridViewCollection; otherwise the as-cast in
            // Rows returns null and every symbol lookup fails.
            return new SymGridViewCollection(this);
        }

        protected override void OnColumnSortModeChanged(DataGridViewColumnEventArgs e)
        {
            var firstRow = this.Rows.GetFirstRow(DataGridViewElementStates.Displayed);
            var lastRow = this.Rows.GetLastRow(DataGridViewElementStates.Displayed);

            base.OnColumnSortModeChanged(e);
        }

        internal List<string> GetAllDisplayedSyms()
        {
            var allsyms = new List<string>();

            // This returns every row's symbol, duplicates included, whether or not the row is
            // currently on screen.
            foreach (SymGridViewRow sym in this.Rows)
            {
                allsyms.Add(sym.Symbol);
            }

            return allsyms;
        }

        private void ProcessDisplayedSymbols(bool OnLeave = false, bool OnEnter = false, string Type = "")
        {
            HashSet<string> newlyUndisplaySyms = new HashSet<string>();
            bool enteredDisplay = false;
            bool leftDisplay = false;

            // The tracked set is cleared only when the grid is both being left and hidden. Leaving
            // while still visible keeps the set, and the event below then goes out with two empty
            // lists.
            if (OnLeave && !this.Visible)
            {
                this.hs_DisplayedSymbols.Clear();

                foreach (SymGridViewRow sym in this.Rows)
                {
                    newlyUndisplaySyms.Add(sym.Symbol);
                }

                if (newlyUndisplaySyms.Any())
                    leftDisplay = true;
            }
            else if (OnEnter)
            {
                // Entering adds every row's symbol, whether or not it is on screen. The set
                // ignores duplicates.
                foreach (SymGridViewRow sym in this.Rows)
                {
                    this.hs_DisplayedSymbols.Add(sym.Symbol);
                }

                if (this.hs_DisplayedSymbols.Any())
                    enteredDisplay = true;

                // The tab-change notification is raised only while frmMain reports a logged-in
                // session.
                if (frmMain.GInstance.IsLoggedIn)//code optimization 1.4.9 watchlist issue
                    watchTabChanged?.Invoke(this, new WatchlistDisplayedStateArgs { isTabClick = true });
            }

            // This is raised on every call, including from ScrollBookKeeping where both flags are
            // false, so subscribers must accept two empty lists.
            eve_SymDisplayedChanged?.Invoke(this, new SymDisplayedStateArgs
            {
                newlyDisplayedSyms = enteredDisplay ? this.hs_DisplayedSymbols.ToList() : new List<string>(),
                newlyUndisplayedSyms = leftDisplay ? newlyUndisplaySyms.ToList() : new List<string>()
            });
            // MultiSelect is turned back on every time symbols are processed, so any change made
            // to it elsewhere lasts only until the next enter, leave or scroll bookkeeping.
            base.MultiSelect = true;  //This is Done to remove the Selection of Last added instrument when Trade panel Open  
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            Rows.Dispose();

            this.hs_DisplayedSymbols.Clear();

            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SymGridView
            // 
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

    }

    /// <summary>
    /// The SymGridViewCollection extends functionality in Microsoft's DataGridViewRowCollection.
    /// Rows are additionally indexed by their symbol.
    /// Specific code added to support delayed refresh.
    ///</summary>
    public class SymGridViewCollection : DataGridViewRowCollection, IDisposable
    {
        /// <summary>
        /// Dictionary that holds all the StockGridView rows.
        /// </summary>
        private Dictionary<String, SymGridViewRow> dict_Symbol2Row;

        /// <summary>
        /// Intializes a instance of the SymGridViewCollection class.
        /// </summary>
        /// <param name="grid">SymGridView DataGridView that is own the rows (collection)</param>
        public SymGridViewCollection(SymGridView grid)
            : base(grid)
        {
            dict_Symbol2Row = new Dictionary<string, SymGridViewRow>();
        }

        /// <summary>
        /// Gets the data grid view.
        /// </summary>
        public new SymGridView DataGridView
        {
            get
            {
                return base.DataGridView as SymGridView;
            }
        }

        /// <summary>
        /// Gets the SymGridViewRow by index.
        /// </summary>
        public new SymGridViewRow this[int index]
        {
            get
            {
                // A negative index returns null instead of throwing, as happens for an unassigned
                // row index.
                if (index > -1)
                {
                    return base[index] as SymGridViewRow;
                }
                else
                {
                    return null;
                }                
            }
        }

        /// <summary>
        /// Gets the SymGridViewRow by per given symbol.
        /// </summary>
        public SymGridViewRow this[string _Symbol]
        {
            get
            {
                if (this.DictionaryIsNull()) return null;

                SymGridViewRow row;

                if (dict_Symbol2Row.TryGetValue(_Symbol, out row))
                    return row;

                return null;
            }
        }

        /// <summary>
        /// Adds one row to the collection. (Duplicates are allowed)
        /// </summary>
        public void Add(String _Symbol)
        {
            this.Add(new SymGridViewRow { Symbol = _Symbol });
        }

        /// <summary>
        /// Adds one row to the collection, populate with arr_Object values. (Duplicates are allowed)
        /// </summary>
        public void Add(String _Symbol, params object[] arr_Objects)
        {
            try
            {
                if (arr_Objects == null)
                    throw new ArgumentNullException();

                SymGridViewRow SymGridRow = new SymGridViewRow();

                SymGridRow.Symbol = _Symbol;
                SymGridRow.CreateCells(this.DataGridView);
                SymGridRow.SetValues(arr_Objects);

                Add(SymGridRow);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds one row to the collection.(Duplicates are allowed)
        /// </summary>
        /// <param name="_SymGridRow">SymGridViewRow to add to the collection.</param>
        public void Add(SymGridViewRow _SymGridRow)
        {
            if (this.DictionaryIsNull()) return;

            Int32 rIdx = base.Add(_SymGridRow);
            // The dictionary stores the instance the collection holds at the returned index, so
            // lookups by symbol reach the row the grid actually shows. A duplicate symbol
            // overwrites the earlier entry, so only the last row added for that symbol can be
            // found by symbol.
            dict_Symbol2Row[_SymGridRow.Symbol] = this[rIdx];            
        }

        /// <summary>
        /// Clears all the contents in the SymGridView.
        /// </summary>
        public override void Clear()
        {
            if (!this.DictionaryIsNull())
            {
                dict_Symbol2Row.Clear();
            }            
            base.Clear();
        }
                
        /// <summary>
        /// Query the symbol given is exist in SymGridView or not.
        /// </summary>
        /// <param name="_Symbol">The symbol that needs to query.</param>
        /// <returns>True - exists.</returns>
        public Boolean HasSym(String _Symbol)
        {
            if (this.DictionaryIsNull()) return false;

            return dict_Symbol2Row.ContainsKey(_Symbol);
        }

        public Boolean Fetch(string _Symbol, out SymGridViewRow _SymGridRow)
        {
            _SymGridRow = null;

            if (this.DictionaryIsNull()) return false;

            return dict_Symbol2Row.TryGetValue(_Symbol, out _SymGridRow);
        }

        /// <summary>
        /// Adds one row to the collection.
        /// </summary>
        /// <param name="rowIndex">"The index of the insertion location."</param>
        /// <param name="_SymGridRow">"The SymGridViewRow to insert into the collection."</param>
        public void Insert(Int32 rowIndex, SymGridViewRow _SymGridRow)
        {
            if (this.DictionaryIsNull()) return;

            base.Insert(rowIndex, _SymGridRow);
            // As with Add, a repeated symbol replaces the older dictionary entry, so only the most
            // recently inserted row is reachable by symbol.
            dict_Symbol2Row[_SymGridRow.Symbol] = base[rowIndex] as SymGridViewRow;            
        }

        /// <summary>
        /// Adds one row to the collection for the given symbol. (Duplicates are allowed)
        /// </summary>
        /// <param name="rowIndex">"The index of the insertion location."</param>
        /// <param name="_Symbol">"The symbol that needs to insert."</param>
        public void Insert(Int32 rowIndex, String _Symbol)
        {
            if (this.DictionaryIsNull()) return;

            SymGridViewRow SymGridRow = new SymGridViewRow();
            SymGridRow.Symbol = _Symbol;
            base.Insert(rowIndex, SymGridRow);
            // This builds the row inline instead of calling the row overload, with the same
            // last-one-wins mapping for duplicate symbols.
            dict_Symbol2Row[SymGridRow.Symbol] = base[rowIndex] as SymGridViewRow;
        }

        /// <summary>
        /// Removes the row.
        /// </summary>
        /// <param name="_Symbol">"Symbol that should be remove from the collection."</param>
        public void Remove(String _Symbol)
        {
            if (this.DictionaryIsNull()) return;

            if (!dict_Symbol2Row.ContainsKey(_Symbol)) return;

            // A symbol that is not in the dictionary is silently ignored, so only rows added
            // through this collection's own Add or Insert can be removed by symbol. The entry is
            // dropped here, as RemoveAt does: Mono's base Remove does not go through RemoveAt.
            SymGridViewRow row = dict_Symbol2Row[_Symbol];
            dict_Symbol2Row.Remove(_Symbol);
            base.Remove(row);
        }

        /// <summary>
        /// Removes the row.
        /// </summary>
        /// <param name="_SymGridRow">"SymGridViewRow that should be remove from the collection."</param>
        public void Remove(SymGridViewRow _SymGridRow)
        {
            if (this.DictionaryIsNull()) return;

            this.Remove(_SymGridRow.Symbol);            
        }

        /// <summary>
        /// Removes the row with the given index.
        /// </summary>
        /// <param name="index">The index identifying the row to remove.</param>
        public override void RemoveAt(int index)
        {
            if (this.DictionaryIsNull()) return;

            // The row is removed only when its symbol is in the dictionary; otherwise the call
            // does nothing. The dictionary entry is dropped before the base removal while
            // this[index] still points at the same row.
            if (dict_Symbol2Row.ContainsKey(this[index].Symbol))
            {
                dict_Symbol2Row.Remove(this[index].Symbol);
                // Mono's RemoveAt removes through the virtual Remove(DataGridViewRow), which this
                // collection makes a no-op, so the row is removed through the base's Remove.
                base.Remove(this[index]);
            }
        }

        /// <summary>
        /// Because error is true, any call to this member is a compile error.
        /// </summary>
        [Obsolete("This property has been deprecated and should not be used", true)]
        protected override void OnCollectionChanged(System.ComponentModel.CollectionChangeEventArgs e)
        {
            base.OnCollectionChanged(e);
        }

        /// <summary>
        /// Removing by DataGridViewRow is a no-op, so rows must be removed by symbol or by
        /// SymGridViewRow.
        /// </summary>
        [Obsolete("This property has been deprecated and should not be used", true)]
        public override void Remove(DataGridViewRow dataGridViewRow)
        {
            //Use Remove(string _Symbol) or Remove(SymGridViewRow _SymGridRow)
        }
        

        /// <summary>
        /// update Timer Settings
        /// </summary>
        public void UpdateSettings()
        {
            if (this.DictionaryIsNull()) return;

            foreach (KeyValuePair<String, SymGridViewRow> kvp in dict_Symbol2Row)
            {
                ((SymGridViewRow)kvp.Value).UpdateTimerSettings();
            }
        }

        /// <summary>
        /// To avoid smart-tag warning.
        /// </summary>
        public void Dispose()
        {
            this.DictionaryIsNull();

            foreach (DataGridViewRow dgvRow in this)
            {
                SymGridViewRow symRow = dgvRow as SymGridViewRow;
                if (symRow != null && symRow._timer != null)
                {
                    symRow._timer.Stop();
                    symRow._timer.Dispose();
                }
            }
        }

        private Boolean DictionaryIsNull()
        {
            return (dict_Symbol2Row == null);
        }
    }

    /// <summary>
    /// StockGridViewRow is a simple DataGridViewRow derivative.
    /// Specific code added to support delayed refresh.
    ///</summary>
    public class SymGridViewRow : DataGridViewRow
    {

        public System.Timers.Timer _timer = null;

        private Int64 rowAddedTime;
        public DateTime? rowUpdatedTime = System.DateTime.Now;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Properties

        /// <summary>
        /// Get the symbol
        /// </summary>
        public String Symbol
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the ScripIdentifier
        /// </summary>            
        public Int32 ScripIdentifier
        {
            get;
            set;
        }


        #endregion

        /// <summary>
        /// Intializes new instance for the StockGridViewRow
        /// </summary>
        public SymGridViewRow()
        {
            // Every row starts its own timer when it is constructed. A grid with 200 rows
            // therefore runs 200 timers, each raising Elapsed on a thread-pool thread.
            rowAddedTime = System.DateTime.Now.Ticks;
            rowUpdatedTime = DateTime.Now;
            this._timer = new System.Timers.Timer();
            // RefrashRate is read as whole seconds; for example, a value of 2 gives a 2000 ms
            // interval. Convert.ToInt32 throws here if the setting is not numeric, so the row
            // would fail to construct.
            this._timer.Interval = Convert.ToInt32(Utils.RefrashRate) * 1000;
            this._timer.Elapsed += new System.Timers.ElapsedEventHandler(this._timer_Tick);
            this._timer.Start();
        }

        public void UpdateTimerSettings()
        {
            try
            {
                if (this._timer == null)
                {
                    _timer = new System.Timers.Timer();
                }
                this._timer.Stop();
                this._timer.Interval = Convert.ToInt32(Utils.RefrashRate) * 1000;
                this._timer.Start();
            }
            catch { }
        }

        public void _timer_Tick(object sender, EventArgs e)
        {
            // A negative Index means the row is not part of a grid; its timer is stopped and
            // released here. Such a row normally also has no DataGridView, so the next check
            // returns.
            if (this.Index < 0)
            {
                _timer.Stop(); 
                _timer.Close();
                _timer = null; 
            }

            if (this.DataGridView == null)
                return;

            // Fading applies only to a grid whose Name is exactly "dgvPrices"; in any other grid
            // the timer ticks and does nothing.
            if (this.DataGridView.Name.Equals("dgvPrices"))
            {
                try
                {
                    // Elapsed runs off the UI thread, so cell styles are changed only inside
                    // BeginInvoke on the owning grid.
                    this.DataGridView.BeginInvoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            DateTime tempTime = DateTime.MaxValue;
                            // Convert.ToDateTime turns null into DateTime.MinValue. A cell whose
                            // Tag was never set therefore looks very old and is reset straight
                            // away.
                            DateTime udpatedTime = Convert.ToDateTime(rowUpdatedTime);

                            // A highlight survives while the cell's Tag time is less than 3
                            // seconds before rowUpdatedTime. For example, an update at T with the
                            // Tag at T−2s keeps its colour, while a Tag at T−4s reverts to
                            // Utils.Backcolor. The fore colours are reset on every tick in either
                            // case.
                            tempTime = Convert.ToDateTime(this.Cells["Bid"].Tag);
                            this.Cells["Bid"].Style.BackColor = ((udpatedTime - tempTime).TotalSeconds < 3) ? this.Cells["Bid"].Style.BackColor : Utils.Backcolor;
                            this.Cells["Bid"].Style.SelectionBackColor = ((udpatedTime - tempTime).TotalSeconds < 3) ? this.Cells["Bid"].Style.SelectionBackColor : Utils.Selectedrowcolor;
                            this.Cells["Bid"].Style.ForeColor = Utils.Fontcolor;
                            this.Cells["Bid"].Style.SelectionForeColor = Utils.Fontcolor;

                            tempTime = Convert.ToDateTime(this.Cells["Ask"].Tag);
                            this.Cells["Ask"].Style.BackColor = ((udpatedTime - tempTime).TotalSeconds < 3) ? this.Cells["Ask"].Style.BackColor : Utils.Backcolor;
                            this.Cells["Ask"].Style.SelectionBackColor = ((udpatedTime - tempTime).TotalSeconds < 3) ? this.Cells["Ask"].Style.SelectionBackColor : Utils.Selectedrowcolor;
                            this.Cells["Ask"].Style.ForeColor = Utils.Fontcolor;
                            this.Cells["Ask"].Style.SelectionForeColor = Utils.Fontcolor;

                            tempTime = Convert.ToDateTime(this.Cells["BidSize"].Tag);
                            this.Cells["BidSize"].Style.BackColor = ((udpatedTime - tempTime).TotalSeconds < 3) ? this.Cells["BidSize"].Style.BackColor : Utils.Backcolor;
                            this.Cells["BidSize"].Style.SelectionBackColor = ((udpatedTime - tempTime).TotalSeconds < 3) ? this.Cells["BidSize"].Style.SelectionBackColor : Utils.Selectedrowcolor;
                            this.Cells["BidSize"].Style.ForeColor = Utils.Fontcolor;
                            this.Cells["BidSize"].Style.SelectionForeColor = Utils.Fontcolor;

                            tempTime = Convert.ToDateTime(this.Cells["AskSize"].Tag);
                            this.Cells["AskSize"].Style.BackColor = ((udpatedTime - tempTime).TotalSeconds < 3) ? this.Cells["AskSize"].Style.BackColor : Utils.Backcolor;
                            this.Cells["AskSize"].Style.SelectionBackColor = ((udpatedTime - tempTime).TotalSeconds < 3) ? this.Cells["AskSize"].Style.SelectionBackColor : Utils.Selectedrowcolor;
                            this.Cells["AskSize"].Style.ForeColor = Utils.Fontcolor;
                            this.Cells["AskSize"].Style.SelectionForeColor = Utils.Fontcolor;

                            tempTime = Convert.ToDateTime(this.Cells["Last"].Tag);
                            this.Cells["Last"].Style.BackColor = ((udpatedTime - tempTime).TotalSeconds < 3) ? this.Cells["Last"].Style.BackColor : Utils.Backcolor;
                            this.Cells["Last"].Style.SelectionBackColor = ((udpatedTime - tempTime).TotalSeconds < 3) ? this.Cells["Last"].Style.SelectionBackColor : Utils.Selectedrowcolor;
                            this.Cells["Last"].Style.ForeColor = Utils.Fontcolor;
                            this.Cells["Last"].Style.SelectionForeColor = Utils.Fontcolor;
                        }
                        catch (Exception)
                        {
                            // A missing column name or a Tag that is not a date ends this tick for
                            // the whole row, so the cells after the failing one keep their styles
                            // until a later tick.
                            return;
                        }
                    }));
                }
                catch (Exception)
                {
                    return;
                }
            }


        }
        public override object Clone()
        {
            SymGridViewRow newSymGridViewRow = base.Clone() as SymGridViewRow;
            // The symbol and update time are copied explicitly so a cloned row keeps its
            // dictionary key and its fade reference time.
            newSymGridViewRow.Symbol = this.Symbol;
            newSymGridViewRow.rowUpdatedTime = rowUpdatedTime;
            return newSymGridViewRow;
        }
    }

    public class SymDisplayedStateArgs
    {
        public List<string> newlyUndisplayedSyms;
        public List<string> newlyDisplayedSyms;
    }
}
