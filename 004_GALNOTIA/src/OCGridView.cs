/*
 * Extends the grid with a symbol-aware row collection and reports, through
 * eve_SymDisplayedChanged, which symbols it currently treats as displayed. Each row contributes
 * two symbols, CESymbol and PESymbol, and both enter hs_DisplayedSymbols together. Added rows
 * extend that set, and removed or off-screen rows leave it. Leaving the grid clears the set and
 * entering refills it from every row. Home and End jump to the first or last row and then raise a
 * synthetic vertical scroll, so Scroll subscribers react as if the user had scrolled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace GALNOTIA
{
    public class OCGridView : NM4DataGridView
    {
        #region Properties
        /// <summary>
        /// Hides the base Rows so callers get symbol lookups; the cast succeeds because
        /// CreateRowsInstance supplies an OCGridViewCollection.
        /// </summary>
        public OCGridViewCollection Rows
        {
            get
            {
                return base.Rows as OCGridViewCollection;
            }
        }


        bool _InitializeTimer;
        public bool InitializeTimer
        {
            get { return _InitializeTimer; }
            set { _InitializeTimer = value; }
        }
        #endregion

        #region Events

        /// <summary>
        /// Starts with a no-op handler, so raising the event does not depend on anyone having
        /// subscribed.
        /// </summary>
        public event EventHandler<SymDisplayedStateArgs> eve_SymDisplayedChanged = (a,b)=> { };
        bool isScrollProcessCalled = false;
        DateTime dte_LastScroll;
        #endregion

        #region Members
        /// <summary>
        /// Symbols currently reported as displayed; the set drops duplicates, so a symbol shared by
        /// two rows is held once.
        /// </summary>
        HashSet<string> hs_DisplayedSymbols = new HashSet<string>();
        #endregion

        #region Events Method
        public OCGridView()
            : base()
        {
            this.InitializeComponent();
            this.hs_DisplayedSymbols = new HashSet<string>();
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }


        IContainer components = null;

        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            try
            {
                // Home and End are handled here only when rows exist; with an empty grid they fall
                // through to the default key handling.
                if (keyData == Keys.Home)
                {
                    if (this.Rows.Count > 0)
                    {
                        // Targets column 1, not 0, so the grid needs at least two columns; an
                        // index failure is caught below and the key goes to default handling.
                        this.CurrentCell = this.Rows[0].Cells[1];
                        this.ProvideScroll();
                        // Returning true marks the key as handled so the base grid does not move
                        // the selection again.
                        return true;
                    }
                }
                else if (keyData == Keys.End)
                {
                    if (this.Rows.Count > 0)
                    {
                        // With 10 rows this selects index 9, the last row.
                        this.CurrentCell = this.Rows[this.Rows.Count - 1].Cells[1];
                        this.ProvideScroll();
                        return true;
                    }
                }
                return base.ProcessCmdKey(ref m, keyData);
            }
            catch (Exception ex)
            {
                return base.ProcessCmdKey(ref m, keyData);
            }
        }
        protected override void OnLeave(EventArgs e)
        {
            try
            {
                // Clears the tracked set and reports every row's symbols as undisplayed; errors
                // are swallowed so base.OnLeave still runs.
                this.ProcessDisplayedSymbols(OnLeave:true);
            }
            catch (Exception ex)
            {
                
            }
            base.OnLeave(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            try
            {
                // Adds every row's symbols to the set and reports the whole set as displayed.
                this.ProcessDisplayedSymbols(OnEnter: true);
            }
            catch (Exception ex)
            {
                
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
        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
        }
        /// <summary>
        /// Neither flag is passed, so the event goes out with two empty lists before
        /// isScrollProcessCalled is reset.
        /// </summary>
        public void ScrollBookKeeping()
        {
            try
            {
                this.ProcessDisplayedSymbols();
                this.isScrollProcessCalled = false;
            }
            catch (Exception ex)
            {

            }
        }
        public void ProvideScroll()
        {
            try
            {
                // A synthetic LargeIncrement with new value 1 on the vertical bar; OnScroll passes
                // it straight to the base, which raises Scroll for subscribers.
                this.OnScroll(new ScrollEventArgs(ScrollEventType.LargeIncrement, 1, ScrollOrientation.VerticalScroll));
            }
            catch (Exception ex)
            {

            }
        }
        protected override void OnSorted(EventArgs e)
        {
            base.OnSorted(e);
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                if (base.DesignMode)
                    return;

                // Walks only the newly added range: RowIndex 3 with RowCount 2 visits rows 3 and
                // 4.
                for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
                {
                    hs_DisplayedSymbols.Add(this.Rows[i].CESymbol);
                    hs_DisplayedSymbols.Add(this.Rows[i].PESymbol);
                }

                // The displayed list is the whole tracked set, not only the new symbols: with A/B
                // present and a row C/D added, all four are sent.
                eve_SymDisplayedChanged?.Invoke(this, new SymDisplayedStateArgs()
                {
                    newlyDisplayedSyms = this.hs_DisplayedSymbols.ToList(),
                    newlyUndisplayedSyms = new List<string>()
                });
            }
            catch (Exception ex)
            {
               
            }
            base.OnRowsAdded(e);
        }

        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                HashSet<string> newlyUndisplayedSymbols = new HashSet<string>();
                // Iterates a copy because the loop removes from the set it walks.
                foreach (var symb in this.hs_DisplayedSymbols.ToList())
                {
                    OCGridViewRow row;
                    // A symbol leaves the set when no row maps to it any more or when its row is
                    // no longer on screen.
                    if (!this.Rows.Fetch(symb,out row) || !row.Displayed)
                    {
                        newlyUndisplayedSymbols.Add(symb);
                        this.hs_DisplayedSymbols.Remove(symb);
                    }
                }
                // Fires only when at least one symbol left the set.
                if(eve_SymDisplayedChanged != null && newlyUndisplayedSymbols.Any())
                {
                    eve_SymDisplayedChanged.Invoke(this, new SymDisplayedStateArgs()
                    {
                        newlyDisplayedSyms = this.hs_DisplayedSymbols.ToList(),
                        newlyUndisplayedSyms = newlyUndisplayedSymbols.ToList()
                    });
                }
            }
            catch (Exception ex)
            {
            }
            base.OnRowsRemoved(e);
        }

        /// <summary>
        /// The base grid calls this to build Rows, which is what makes the Rows cast and the symbol
        /// dictionary work.
        /// </summary>
        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new OCGridViewCollection(this);
        }

        protected override void OnColumnSortModeChanged(DataGridViewColumnEventArgs e)
        {
            int firstRowDisplayed = this.Rows.GetFirstRow(DataGridViewElementStates.Displayed);
            int lastRowDisplayed = this.Rows.GetLastRow(DataGridViewElementStates.Displayed);

            base.OnColumnSortModeChanged(e);
        }

        /// <summary>
        /// Returns both symbols of every row whether or not the row is on screen, two entries per
        /// row in row order, so a repeated symbol appears more than once.
        /// </summary>
        internal List<string> GetAllDisplayedSyms()
        {
            List<string> result = new List<string>();
            foreach (OCGridViewRow row in this.Rows)
            {
                result.Add(row.CESymbol);
                result.Add(row.PESymbol);
            }
            return result;
        }

        private void ProcessDisplayedSymbols(bool OnLeave = false, bool OnEnter = false)
        {
            HashSet<string> newlyUndisplayedSymbols = new HashSet<string>();
            bool anyNewlyDisplayedSymbols = false;
            bool anyNewlyUndisplayedSymbols = false;
            // OnLeave wins if both flags are set; with neither set, both lists sent are empty.
            if (OnLeave)
            {
                anyNewlyUndisplayedSymbols = true;
                this.hs_DisplayedSymbols.Clear();
                foreach (OCGridViewRow row in this.Rows)
                {
                    newlyUndisplayedSymbols.Add(row.CESymbol);
                    newlyUndisplayedSymbols.Add(row.PESymbol);
                }
            }
            else if (OnEnter)
            {
                anyNewlyDisplayedSymbols = true;
                foreach (OCGridViewRow row in this.Rows)
                {
                    this.hs_DisplayedSymbols.Add(row.CESymbol);
                    this.hs_DisplayedSymbols.Add(row.PESymbol);
                }
            }

            // Raised on every call, even when nothing changed.
            eve_SymDisplayedChanged?.Invoke(this, new SymDisplayedStateArgs()
            {
                newlyDisplayedSyms = anyNewlyDisplayedSymbols ? this.hs_DisplayedSymbols.ToList() : new List<string>(),
                newlyUndisplayedSyms = anyNewlyUndisplayedSymbols ? newlyUndisplayedSymbols.ToList() : new List<string>()
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            this.Rows.Dispose();
            this.hs_DisplayedSymbols.Clear();

            base.Dispose(disposing);
        }
        #endregion

        #region SpecificMethods

        #endregion

        #region Windows Basic Functions
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // OCGridView
            // 
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
