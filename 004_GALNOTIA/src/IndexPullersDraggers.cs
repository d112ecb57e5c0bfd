/*
 * Shows two side-by-side grids, pullers on the left and draggers on the right, filled from lists
 * that PullerDraggerService delivers through its CallbackPullers and CallbackDraggers events. Each
 * list delivery clears and rebuilds its grid. Streaming ticks then update the LTP and % change
 * cells in place, and a 60-second timer requests both lists again. The symbols each grid shows are
 * passed to SSLStreamer as they scroll into and out of view. On Leave the service's symDic symbols
 * are dropped from streaming and on Enter they are added back. Clicking a column header cycles
 * through ascending, descending and the original server order.
 */
using CommonClass;
using log4net;
using GALNOTIA;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace GALNOTIA
{
    public partial class IndexPullersDraggers : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Source of both lists. Its symDic keys are the symbols that Leave and Enter remove from
        /// and re-add to streaming, and TimerExpired clears symDic before each new request.
        /// </summary>
        private PullerDraggerService pullerDraggerService;
        /// <summary>
        /// True only until the first timer tick. The grid update methods call Focus only while it
        /// is true, so the initial load takes focus but the refreshes every 60 seconds do not.
        /// </summary>
        private bool shouldfocus;
        /// <summary>
        /// Streamer obtained in the constructor. It stays null until then, which
        /// PullerDraggerGrid_SymDisplayedChanged guards against.
        /// </summary>
        private SSLStreamer streamer;
        private static readonly ILog Logger = LogManager.GetLogger(typeof(IndexPullersDraggers));
        /// <summary>
        /// Fires TimerExpired every 60000 ms (60 s) to request both lists again. It is stopped and
        /// disposed in Dispose.
        /// </summary>
        private Timer refreshTimer;
        /// <summary>
        /// Column last clicked in DraggerGrid's header. The grid's SortOrder is consulted only when
        /// the same column is clicked again, so a click on another column always starts at
        /// ascending.
        /// </summary>
        private int sorterColIndexDragger = 0;
        /// <summary>
        /// Tells whether sortOrderDragger already holds the order of the current rows. It is reset
        /// on every rebuild, so the first ascending sort after new data takes a fresh snapshot.
        /// </summary>
        private bool sortorderCollectedDragger = false;
        /// <summary>
        /// Symbols in the order the service delivered them, captured just before the first
        /// ascending sort. The descending-to-original step uses it to reinsert rows in that order.
        /// </summary>
        private List<string> sortOrderDragger = new List<string>();

        /// <summary>
        /// These three fields play the same roles as the dragger fields above, for PullerGrid.
        /// </summary>
        private int sorterColIndexPuller = 0;
        private bool sortorderCollectedPuller = false;
        private List<string> sortOrderPuller = new List<string>();
        /// <summary>
        /// Set by Leave only when it actually removed symbols from streaming, so Enter re-adds
        /// symbols only after such a Leave.
        /// </summary>
        private bool isLeave = false;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the controls, subscribes to the service and to the streamer, requests the first
        /// lists and starts the refresh timer. Any exception is logged and leaves the control
        /// partly set up.
        /// </summary>
        public IndexPullersDraggers()
        {
            try
            {
                InitializeComponent();
                this.shouldfocus = true;

                //GA
                frmMain.GInstance.GaScreenViewTrack("index_puller_draggers", "index_puller_draggers", "popup");
                // Applies the grids' style and turns off column auto-sizing. Both steps are
                // repeated after every rebuild in UpdatePullersGrid and UpdateDraggersGrid.
                DraggerGrid.UpdateStyle(false, false, false);
                PullerGrid.UpdateStyle(false, false, false);
                DraggerGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                PullerGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // The callbacks are attached before the requests, so a response raised during or
                // right after a request reaches the grids.
                pullerDraggerService = new PullerDraggerService();
                this.pullerDraggerService.CallbackPullers += UpdatePullersGrid;
                this.pullerDraggerService.CallbackDraggers += UpdateDraggersGrid;
                pullerDraggerService.requestPullers("NSE", "-29");
                pullerDraggerService.requestDraggers("NSE", "-29");

                // Only one tick event is subscribed, chosen by IsMiniQuote. Dispose checks the
                // same flag to detach it. Removing the handler before adding it keeps a single
                // subscription, because removing a handler that is not attached does nothing.
                this.streamer = SSLStreamer.GetStreamer();
                if (frmMain.GInstance.IsMiniQuote)
                {
                    this.streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    this.streamer.eve_TouchlineMiniTick += Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    this.streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    this.streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
                }

                // Setting Enabled starts the timer, so the first refresh comes 60 seconds after
                // construction.
                refreshTimer = new Timer();
                refreshTimer.Interval = 60000;
                refreshTimer.Enabled = true;
                refreshTimer.Tick += new EventHandler(TimerExpired);

                // Called once on each grid, so the grids start with their grid lines switched from
                // the designer setting. The context menu command toggles them again.
                PullerGrid.ToggleGridLines();
                DraggerGrid.ToggleGridLines();

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handles mini-quote ticks, whose ltp and chgp arrive as strings. A value of "--" leaves
        /// its cell untouched. Otherwise the colour comes from comparing the new value with the
        /// value already in the cell, and the cell is then overwritten.
        /// </summary>
        void Streamer_eve_TouchlineMiniTick(MiniQuoteData data)
        {
            try
            {
                // Ticks arrive on the streamer's thread. Invoke runs this same method on the UI
                // thread with the same data, and the return stops the background call from
                // touching the grid.
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    this.Invoke(new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick), data);
                    return; // because we have to use invoke
                }
                SymGridViewRow pullerRow;

                // Fetch finds the row by streaming symbol. A symbol can sit in both grids, so both
                // grids are checked independently rather than with an else.
                if (PullerGrid.Rows.Fetch(data.sym, out pullerRow))
                {
                    if (data.ltp != "--")
                    {
                        // Example: the cell holds 101.50 and the tick brings "102.00", so the
                        // colour is Chartreuse. With "101.00" it is Red. With "101.50" the LTP
                        // keeps its current colour.
                        Color forecolor = (Convert.ToDouble(data.ltp) > Convert.ToDouble(pullerRow.Cells["colPLTP"].Value)) ? Color.Chartreuse : ((Convert.ToDouble(data.ltp) < Convert.ToDouble(pullerRow.Cells["colPLTP"].Value)) ? Color.Red : pullerRow.Cells["colPLTP"].Style.ForeColor);
                        pullerRow.Cells["colPLTP"].Value = data.ltp;
                        pullerRow.Cells["colPLTP"].Style.ForeColor = forecolor;
                        pullerRow.Cells["colPLTP"].Style.SelectionForeColor = forecolor;
                    }
                    if (data.chgp != "--")
                    {
                        // The new % change is compared with the previous % change, not checked for
                        // sign. An unchanged value turns the cell White instead of keeping its
                        // colour. Example: 0.40 followed by "0.25" gives Red, although the change
                        // is still positive.
                        Color forecolor = (Convert.ToDouble(data.chgp) > Convert.ToDouble(pullerRow.Cells["colPChgP"].Value)) ? Color.Chartreuse : ((Convert.ToDouble(data.chgp) < Convert.ToDouble(pullerRow.Cells["colPChgP"].Value)) ? Color.Red : Color.White);
                        pullerRow.Cells["colPChgP"].Value = data.chgp;
                        pullerRow.Cells["colPChgP"].Style.ForeColor = forecolor;
                        pullerRow.Cells["colPChgP"].Style.SelectionForeColor = forecolor;
                    }
                    
                }
                SymGridViewRow draggerRow;

                // Same update for the dragger row, using the colD columns.
                if (DraggerGrid.Rows.Fetch(data.sym, out draggerRow))
                {
                    if (data.ltp != "--")
                    {
                        Color forecolor = (Convert.ToDouble(data.ltp) > Convert.ToDouble(draggerRow.Cells["colDLTP"].Value)) ? Color.Chartreuse : ((Convert.ToDouble(data.ltp) < Convert.ToDouble(draggerRow.Cells["colDLTP"].Value)) ? Color.Red : draggerRow.Cells["colDLTP"].Style.ForeColor);
                        draggerRow.Cells["colDLTP"].Value = data.ltp;
                        draggerRow.Cells["colDLTP"].Style.ForeColor = forecolor;
                        draggerRow.Cells["colDLTP"].Style.SelectionForeColor = forecolor;
                    }
                    if (data.chgp != "--")
                    {
                        Color forecolor = (Convert.ToDouble(data.chgp) > Convert.ToDouble(draggerRow.Cells["colDChgP"].Value)) ? Color.Chartreuse : ((Convert.ToDouble(data.chgp) < Convert.ToDouble(draggerRow.Cells["colDChgP"].Value)) ? Color.Red : Color.White);
                        draggerRow.Cells["colDChgP"].Value = data.chgp;
                        draggerRow.Cells["colDChgP"].Style.ForeColor = forecolor;
                        draggerRow.Cells["colDChgP"].Style.SelectionForeColor = forecolor;
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handles full quote ticks with numeric fields. Here the % change colour follows the sign:
        /// 0.35 gives Chartreuse and -0.35 gives Red. At zero the colour is unchanged. The LTP cell
        /// gets no colour change.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO data)
        {
            try
            {
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    this.Invoke(new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick), data);
                    return; // because we have to use invoke
                }
                // The puller row and dragger row are looked up separately, as in the mini-tick
                // handler.
                SymGridViewRow pullerRow;
                if (PullerGrid.Rows.Fetch(data.symbol, out pullerRow))
                {
                    pullerRow.Cells["colPLTP"].Value = data.ltp;
                    pullerRow.Cells["colPChgP"].Value = data.percentChange;
                    pullerRow.Cells["colPChgP"].Style.ForeColor = (data.percentChange > 0) ? Color.Chartreuse : ((data.percentChange < 0) ? Color.Red : pullerRow.Cells["colPChgP"].Style.ForeColor);
                    pullerRow.Cells["colPChgP"].Style.SelectionForeColor = (data.percentChange > 0) ? Color.Chartreuse : ((data.percentChange < 0) ? Color.Red : pullerRow.Cells["colPChgP"].Style.ForeColor);
                }
                SymGridViewRow draggerRow;
                if (DraggerGrid.Rows.Fetch(data.symbol, out draggerRow))
                {
                    draggerRow.Cells["colDLTP"].Value = data.ltp;
                    draggerRow.Cells["colDChgP"].Value = data.percentChange;
                    draggerRow.Cells["colDChgP"].Style.ForeColor = (data.percentChange > 0) ? System.Drawing.Color.Chartreuse : ((data.percentChange < 0) ? Color.Red : draggerRow.Cells["colDChgP"].Style.ForeColor);
                    draggerRow.Cells["colDChgP"].Style.SelectionForeColor = (data.percentChange > 0) ? System.Drawing.Color.Chartreuse : ((data.percentChange < 0) ? Color.Red : draggerRow.Cells["colDChgP"].Style.ForeColor);
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Periodic refresh. Clearing shouldfocus first stops the rebuilt grids from taking focus.
        /// </summary>
        private void TimerExpired(object sender, EventArgs e)
        {
            try
            {
                shouldfocus = false;
                // Detaching before attaching leaves exactly one subscription to each callback,
                // however many ticks have run.
                this.pullerDraggerService.CallbackPullers -= UpdatePullersGrid;
                this.pullerDraggerService.CallbackPullers += UpdatePullersGrid;
                this.pullerDraggerService.CallbackDraggers -= UpdateDraggersGrid;
                this.pullerDraggerService.CallbackDraggers += UpdateDraggersGrid;
                // symDic is emptied before new requests, so it starts empty for the coming
                // responses. Between this point and the next response, Leave and Enter see a count
                // of 0 and skip their streaming changes.
                if (pullerDraggerService.symDic != null)
                {
                    pullerDraggerService.symDic.Clear();
                }
                pullerDraggerService.requestPullers("NSE", "-29");
                pullerDraggerService.requestDraggers("NSE", "-29");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Rebuilds DraggerGrid from a new dragger list, in the list's order. It runs when the
        /// service raises CallbackDraggers.
        /// </summary>
        private void UpdateDraggersGrid(IList<PullerDraggerPOCONew> data)
        {
            try
            {
                // The callback can arrive after the control has been closed, and touching a
                // disposed grid would throw.
                if (DraggerGrid.IsDisposed)
                    return;
                // New rows come in service order, so the saved original order and every sort glyph
                // are invalidated. The next ascending sort will snapshot again.
                DraggerGrid.Rows.Clear();
                sortorderCollectedDragger = false;
                foreach (DataGridViewColumn column in DraggerGrid.Columns)
                {
                    column.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
                }

                // Each row is keyed by streamingSymbol so tick handlers and Rows[...] can find it.
                // SetValues fills the columns in order: name, LTP, % change, contribution points.
                foreach (PullerDraggerPOCONew pullerDraggerPOCONew in data)
                {
                    DraggerGrid.Rows.Add(pullerDraggerPOCONew.streamingSymbol);
                    DraggerGrid.Rows[pullerDraggerPOCONew.streamingSymbol].SetValues(pullerDraggerPOCONew.symbol, pullerDraggerPOCONew.lastTradingPrice, pullerDraggerPOCONew.percentChange, pullerDraggerPOCONew.contributionPoints);
                    // Contribution points are always red in the dragger grid, while the puller
                    // grid uses Chartreuse.
                    DraggerGrid.Rows[pullerDraggerPOCONew.streamingSymbol].Cells["colDContribPoints"].Style.SelectionForeColor = System.Drawing.Color.Red;
                    DraggerGrid.Rows[pullerDraggerPOCONew.streamingSymbol].Cells["colDContribPoints"].Style.ForeColor = System.Drawing.Color.Red;
                    // A % change of exactly zero keeps the cell's current colour instead of
                    // getting green or red.
                    DraggerGrid.Rows[pullerDraggerPOCONew.streamingSymbol].Cells["colDChgP"].Style.ForeColor = (pullerDraggerPOCONew.percentChange > 0) ? System.Drawing.Color.Chartreuse : (pullerDraggerPOCONew.percentChange < 0) ? System.Drawing.Color.Red : DraggerGrid.Rows[pullerDraggerPOCONew.streamingSymbol].Cells["colDChgP"].Style.ForeColor;
                    DraggerGrid.Rows[pullerDraggerPOCONew.streamingSymbol].Cells["colDChgP"].Style.SelectionForeColor = (pullerDraggerPOCONew.percentChange > 0) ? System.Drawing.Color.Chartreuse : (pullerDraggerPOCONew.percentChange < 0) ? System.Drawing.Color.Red : DraggerGrid.Rows[pullerDraggerPOCONew.streamingSymbol].Cells["colDChgP"].Style.ForeColor;
                    DraggerGrid.Rows[pullerDraggerPOCONew.streamingSymbol].Cells["colDChgP"].Style.SelectionForeColor = (pullerDraggerPOCONew.percentChange > 0) ? System.Drawing.Color.Chartreuse : (pullerDraggerPOCONew.percentChange < 0) ? System.Drawing.Color.Red : DraggerGrid.Rows[pullerDraggerPOCONew.streamingSymbol].Cells["colDChgP"].Style.ForeColor;
                }
                // Auto-sizing is switched off again after filling, matching the constructor's
                // setting.
                DraggerGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                DraggerGrid.UpdateStyle(false, false, false);
                // True only for the response to the constructor's request, before the first timer
                // tick.
                if (shouldfocus)
                {
                    this.Focus();
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Rebuilds PullerGrid from a new puller list, in the same way as UpdateDraggersGrid. The
        /// only difference is that contribution points are shown in Chartreuse.
        /// </summary>
        private void UpdatePullersGrid(IList<PullerDraggerPOCONew> data)
        {
            try
            {
                // Skips updates that arrive after the grid has been disposed.
                if (PullerGrid.IsDisposed)
                    return;
                // Clearing the rows invalidates the saved original order and the sort glyphs, as
                // in the dragger rebuild.
                PullerGrid.Rows.Clear();
                sortorderCollectedPuller = false;
                foreach (DataGridViewColumn column in PullerGrid.Columns)
                {
                    column.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
                }

                // Rows are keyed by streamingSymbol, with cells filled in column order.
                foreach (PullerDraggerPOCONew pullerDraggerPOCONew in data)
                {
                    PullerGrid.Rows.Add(pullerDraggerPOCONew.streamingSymbol);
                    PullerGrid.Rows[pullerDraggerPOCONew.streamingSymbol].SetValues(pullerDraggerPOCONew.symbol, pullerDraggerPOCONew.lastTradingPrice, pullerDraggerPOCONew.percentChange, pullerDraggerPOCONew.contributionPoints);
                    PullerGrid.Rows[pullerDraggerPOCONew.streamingSymbol].Cells["colPContribPoints"].Style.ForeColor = System.Drawing.Color.Chartreuse;
                    PullerGrid.Rows[pullerDraggerPOCONew.streamingSymbol].Cells["colPContribPoints"].Style.SelectionForeColor = System.Drawing.Color.Chartreuse;
                    PullerGrid.Rows[pullerDraggerPOCONew.streamingSymbol].Cells["colPChgP"].Style.ForeColor = (pullerDraggerPOCONew.percentChange > 0) ? System.Drawing.Color.Chartreuse : (pullerDraggerPOCONew.percentChange < 0) ? System.Drawing.Color.Red : PullerGrid.Rows[pullerDraggerPOCONew.streamingSymbol].Cells["colPChgP"].Style.ForeColor;
                    PullerGrid.Rows[pullerDraggerPOCONew.streamingSymbol].Cells["colPChgP"].Style.SelectionForeColor = (pullerDraggerPOCONew.percentChange > 0) ? System.Drawing.Color.Chartreuse : (pullerDraggerPOCONew.percentChange < 0) ? System.Drawing.Color.Red : PullerGrid.Rows[pullerDraggerPOCONew.streamingSymbol].Cells["colPChgP"].Style.ForeColor;
                }
                PullerGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                PullerGrid.UpdateStyle(false, false, false);
                if (shouldfocus)
                {
                    this.Focus();
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void UpdatePullerStreamingData(object sender, object e)
        {
        }

        private void UpdateDraggerStreamingData(object sender, object e)
        {
        }

        /// <summary>
        /// Shared by both grids. It subscribes symbols that have just become visible and
        /// unsubscribes symbols that have just been hidden, using the streaming type chosen by
        /// IsMiniQuote. This class's name is passed as the owner tag.
        /// </summary>
        private void PullerDraggerGrid_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            try
            {
                // InitializeComponent runs before the constructor assigns streamer. If a grid
                // raises this event that early, it is ignored.
                if (streamer == null) { return; }
                bool isAdded = false;
                bool isRemove = false;
                if (frmMain.GInstance.IsMiniQuote)
                {
                    foreach (string str in e.newlyDisplayedSyms)
                    {
                        // The ternary keeps isAdded true once any call has returned true. Example:
                        // of three symbols only the second is newly added, so isAdded ends true.
                        isAdded = streamer.AddStreamingSymbol(str, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) ? true : isAdded;
                    }
                    foreach (string str in e.newlyUndisplayedSyms)
                    {
                        isRemove = streamer.RemoveStreamingSymbol(str, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) ? true : isRemove;
                    }
                    // At most one touchline request is sent per event, and only if some
                    // subscription actually changed.
                    if (isAdded || isRemove)
                    {
                        streamer.SendMiniTouchlineRequest();
                    }
                }
                else
                {
                    foreach (string str in e.newlyDisplayedSyms)
                    {
                        // Full quote mode subscribes as quote3, the same type Leave and Enter use.
                        isAdded = streamer.AddStreamingSymbol(str, SSLStreamer.StreamingType.quote3, this.GetType().Name) ? true : isAdded;
                    }
                    foreach (string str in e.newlyUndisplayedSyms)
                    {
                        isRemove = streamer.RemoveStreamingSymbol(str, SSLStreamer.StreamingType.quote3, this.GetType().Name) ? true : isRemove;
                    }
                    if (isAdded || isRemove)
                    {
                        streamer.SendTouchlineRequest();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Runs a context menu or shortcut command for the clicked grid. It first records an
        /// analytics event labelled shortcut or right_click, followed by the command text with
        /// spaces removed.
        /// </summary>
        private void PullerDraggerGrid_SymOperation(object sender, SymOperationStateArgs e)
        {
            try
            {
                //GA
                if (e.accessedViaShortcut)
                {
                    frmMain.GInstance.GaEventTrack("index_puller_dragger", "market_stats", "index_puller_dragger", "shortcut|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "index_puller_dragger", "shortcut");
                }
                else
                {
                    frmMain.GInstance.GaEventTrack("index_puller_dragger", "market_stats", "index_puller_dragger", "right_click|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "index_puller_dragger", "click");
                }
                // Both grids route here. The grid's Name picks the LTP column, so renaming
                // PullerGrid would make Buy and Sell read colDLTP.
                var dgv = sender as SymGridView;

                string gridName = dgv.Name;
                string menuOption = e.symOperation.Properties.Text;
                // Dispatch is on the command's display text, so every case label must match the
                // designer's Text exactly. The hidden plus, Sell, nBuy and nSell commands reuse
                // "Buy" and "Sell" so that the numpad + and − keys land in the same cases.
                switch (menuOption)
                {
                    case "Buy":
                        {
                            // The row's LTP is passed as both price arguments, with the two
                            // trailing arguments null.
                            SymOperations.Instance.SymBuy(this, dgv.Rows[e.rowIndex].Symbol, (gridName.Equals("PullerGrid")) ? Convert.ToString(dgv.Rows[e.rowIndex].Cells["colPLTP"].Value) : Convert.ToString(dgv.Rows[e.rowIndex].Cells["colDLTP"].Value), (gridName.Equals("PullerGrid")) ? Convert.ToString(dgv.Rows[e.rowIndex].Cells["colPLTP"].Value) : Convert.ToString(dgv.Rows[e.rowIndex].Cells["colDLTP"].Value), null, null);
                            break;
                        }
                    case "Sell":
                        {
                            SymOperations.Instance.SymSell(this, dgv.Rows[e.rowIndex].Symbol, (gridName.Equals("PullerGrid")) ? Convert.ToString(dgv.Rows[e.rowIndex].Cells["colPLTP"].Value) : Convert.ToString(dgv.Rows[e.rowIndex].Cells["colDLTP"].Value), (gridName.Equals("PullerGrid")) ? Convert.ToString(dgv.Rows[e.rowIndex].Cells["colPLTP"].Value) : Convert.ToString(dgv.Rows[e.rowIndex].Cells["colDLTP"].Value), null, null);
                            break;
                        }
                    case "Snap Quote":
                        {
                            SymOperations.Instance.SymSnapQuote(this, dgv.Rows[e.rowIndex].Symbol);
                            break;
                        }
                    case "Chart":
                        {
                            SymOperations.Instance.SymChart(this, dgv.Rows[e.rowIndex].Symbol);
                            break;
                        }
                    case "Add To Watchlist":
                        {
                            SymOperations.Instance.SymAddtowatchlist(this, dgv.Rows[e.rowIndex].Symbol);
                            break;
                        }
                    case "Show / Hide Gridlines":
                        {
                            (sender as SymGridView).ToggleGridLines();
                            break;
                        }
                    case "Normal Basket Order":
                        {
                            // A count below 11 allows up to 10 rows. Rows are sent from the last
                            // selected index to the first, and the selection is then cleared.
                            // m4CMDraggers lists no basket commands.
                            if (dgv.SelectedRows.Count < 11)
                            {
                                for (int i = dgv.SelectedRows.Count - 1; i >= 0; i--)
                                {
                                    SymOperations.Instance.SymNormalBasketOrder_bulk(this, dgv.Rows[dgv.SelectedRows[i].Index].Symbol);
                                }
                                dgv.ClearSelection();
                            }
                            else
                            {
                                MyMessagebox.Show("Basket Order has a limit of 10 scrips", "BRAREVAN", MessageBoxButtons.OK);
                            }
                            break;
                        }
                    case "After Market Basket Order":
                        {
                            // If checkAMOFlag returns false, the command ends here without a
                            // message from this method.
                            if (!SymOperations.Instance.checkAMOFlag())
                            {
                                break;
                            }
                            if (dgv.SelectedRows.Count < 11)
                            {
                                for (int i = dgv.SelectedRows.Count - 1; i >= 0; i--)
                                {
                                    SymOperations.Instance.SymAfterMarketBaksetOrder(this, dgv.Rows[dgv.SelectedRows[i].Index].Symbol);
                                }
                                dgv.ClearSelection();
                            }
                            else
                            {
                                MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "BRAREVAN", System.Windows.Forms.MessageBoxButtons.OK);
                            }
                            break;
                        }

                    default:
                        {
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Draws the table's borders with a 1-pixel black pen. Row 0, the labels, gets a full
        /// rectangle around each cell. In row 1 the right edge of column 0 and the left edge of
        /// column 1 together make the divider between the grids. Other rows are not drawn.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                Rectangle r = e.CellBounds;

                using (Pen p = new Pen(Color.Black, 1))
                {
                    p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                    switch (e.Row)
                    {
                        case 0:
                            e.Graphics.DrawRectangle(p, r);
                            break;
                        case 1:
                            if (e.Column == 0)
                            {
                                e.Graphics.DrawLine(p,
                                    new Point(r.Right, r.Top),
                                    new Point(r.Right, r.Bottom));
                            }
                            else if (e.Column == 1)
                            {
                                e.Graphics.DrawLine(p,
                                    new Point(r.Left, r.Top),
                                    new Point(r.Left, r.Bottom));
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Escape closes the caption panel that hosts this control.
        /// </summary>
        private void IndexPullersDraggers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                (this.Parent as NCaptionPanel).Close();
            }
        }

        /// <summary>
        /// Attached to the control, both grids and both labels, so Escape closes the panel wherever
        /// focus is. This path also calls FocusEnabler.Enabler after closing.
        /// </summary>
        private void IndexPullersDraggers_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                (this.Parent as NCaptionPanel).Close();
                FocusEnabler.Enabler();
            }

        }

        private void PullerGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A row index of -1 means the header row was double-clicked, which has no symbol.
            if (e.RowIndex < 0) { return; }
            SymOperations.Instance.SymChart(PullerGrid, PullerGrid.Rows[e.RowIndex].Symbol);
        }

        private void DraggerGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            SymOperations.Instance.SymChart(DraggerGrid, DraggerGrid.Rows[e.RowIndex].Symbol);
        }

        /// <summary>
        /// Each left click on the same column header moves it through three states: ascending, then
        /// descending, then back to the service's original order. Right clicks still record the
        /// column and clear every glyph, but do not sort.
        /// </summary>
        private void DraggerGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                //Set the Right Sort Symbol on click
                System.Windows.Forms.SortOrder sortOrder = System.Windows.Forms.SortOrder.None;

                // A different column is treated as unsorted, so clicking it sorts ascending even
                // if the grid is currently sorted by another column.
                if (sorterColIndexDragger == e.ColumnIndex)
                {
                    sortOrder = DraggerGrid.SortOrder;
                }
                sorterColIndexDragger = e.ColumnIndex;

                foreach (DataGridViewColumn column in DraggerGrid.Columns)
                {
                    column.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
                }

                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    switch (sortOrder)
                    {
                        case System.Windows.Forms.SortOrder.Ascending:
                            {
                                // Second click: ascending becomes descending.
                                DraggerGrid.Sort(DraggerGrid.Columns[e.ColumnIndex], ListSortDirection.Descending);
                                DraggerGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Descending;
                            }
                            break;
                        case System.Windows.Forms.SortOrder.Descending:
                            //Set the Orignal Sorting Order
                            {
                                // Moves each saved symbol's row to its saved index. Example: saved
                                // [A,B,C] and current [C,A,B]. At i=0, A moves to give [A,C,B]. At
                                // i=1, B moves to give [A,B,C]. At i=2, C is already in place.
                                foreach (int index in Enumerable.Range(0, sortOrderDragger.Count()))
                                {
                                    string symbol = sortOrderDragger[index];
                                    SymGridViewRow row = DraggerGrid.Rows[symbol];
                                    DraggerGrid.Rows.Remove(symbol);
                                    DraggerGrid.Rows.Insert(index, row);
                                }
                                // The grid's SortOrder stays Descending after the restore, so the
                                // column is forgotten and its next click starts again at ascending.
                                sorterColIndexDragger = -1;
                                DraggerGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
                            }
                            break;
                        case System.Windows.Forms.SortOrder.None:

                            // The snapshot is taken only if none exists since the last rebuild.
                            // This way, sorting a second column does not overwrite the original
                            // order with an already sorted one.
                            Task.Run(() =>
                            {
                                if (!sortorderCollectedDragger)
                                {
                                    sortOrderDragger.Clear();
                                    foreach (SymGridViewRow row in DraggerGrid.Rows)
                                    {
                                        sortOrderDragger.Add(row.Symbol);
                                    }
                                    sortorderCollectedDragger = true;
                                }
                            }).ContinueWith(t =>
                            {
                                // The continuation runs on the UI synchronization context captured
                                // here, because this handler runs on the UI thread. The glyph
                                // below is set before this sort actually runs.
                                DraggerGrid.Sort(DraggerGrid.Columns[e.ColumnIndex], ListSortDirection.Ascending);
                            }
                            , TaskScheduler.FromCurrentSynchronizationContext()); ;
                            DraggerGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Same three-state header sort for PullerGrid, using the puller fields and
        /// sortOrderPuller.
        /// </summary>
        private void PullerGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                //Set the Right Sort Symbol on click
                System.Windows.Forms.SortOrder sortOrder = System.Windows.Forms.SortOrder.None;

                // Only a repeat click on the same column reads the grid's current SortOrder.
                if (sorterColIndexPuller == e.ColumnIndex)
                {
                    sortOrder = PullerGrid.SortOrder;
                }
                sorterColIndexPuller = e.ColumnIndex;

                foreach (DataGridViewColumn column in PullerGrid.Columns)
                {
                    column.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
                }

                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    switch (sortOrder)
                    {
                        case System.Windows.Forms.SortOrder.Ascending:
                            {
                                PullerGrid.Sort(PullerGrid.Columns[e.ColumnIndex], ListSortDirection.Descending);
                                PullerGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Descending;
                            }
                            break;
                        case System.Windows.Forms.SortOrder.Descending:
                            //Set the Orignal Sorting Order
                            {
                                // Reinserts rows in the saved puller order, one index at a time.
                                foreach (int index in Enumerable.Range(0, sortOrderPuller.Count()))
                                {
                                    string symbol = sortOrderPuller[index];
                                    SymGridViewRow row = PullerGrid.Rows[symbol];
                                    PullerGrid.Rows.Remove(symbol);
                                    PullerGrid.Rows.Insert(index, row);
                                }
                                // The grid's SortOrder stays Descending after the restore, so the
                                // column is forgotten and its next click starts again at ascending.
                                sorterColIndexPuller = -1;
                                PullerGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
                            }
                            break;
                        case System.Windows.Forms.SortOrder.None:
                            // Takes the puller snapshot once per rebuild, then sorts ascending on
                            // the UI context.
                            Task.Run(() =>
                            {
                                if (!sortorderCollectedPuller)
                                {
                                    sortOrderPuller.Clear();
                                    foreach (SymGridViewRow row in PullerGrid.Rows)
                                    {
                                        sortOrderPuller.Add(row.Symbol);
                                    }
                                    sortorderCollectedPuller = true;
                                }
                            }).ContinueWith(t =>
                            {
                                PullerGrid.Sort(PullerGrid.Columns[e.ColumnIndex], ListSortDirection.Ascending);
                            }
                            , TaskScheduler.FromCurrentSynchronizationContext()); ;
                            PullerGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// When focus leaves the control, its symDic symbols are unsubscribed under the current
        /// streaming type. If symDic is empty, nothing is removed and isLeave stays false.
        /// </summary>
        private void IndexPullersDraggers_Leave(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("IndexPullersDraggers_Leave - IN");
                if (pullerDraggerService.symDic.Count > 0 && streamer != null)
                {
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        frmMain.GInstance.RemoveDocStreamingSym(streamer, pullerDraggerService.symDic.Keys.ToList(), SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                    }
                    else
                    {
                        frmMain.GInstance.RemoveDocStreamingSym(streamer, pullerDraggerService.symDic.Keys.ToList(), SSLStreamer.StreamingType.quote3, this.GetType().Name);
                    }
                    isLeave = true;
                }
                Logger.Debug("IndexPullersDraggers_Leave - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Re-subscribes the symDic symbols only if the last Leave removed some. isLeave is reset
        /// even when symDic has since become empty, which can happen after TimerExpired clears it.
        /// </summary>
        private void IndexPullersDraggers_Enter(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("IndexPullersDraggers_Leave - IN");
                if (isLeave)
                {
                    if (pullerDraggerService.symDic.Count > 0 && streamer != null)
                    {
                        if (frmMain.GInstance.IsMiniQuote)
                        {
                            frmMain.GInstance.AddDocStreamingSym(streamer, pullerDraggerService.symDic.Keys.ToList(),
                                SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                        }
                        else
                        {
                            frmMain.GInstance.AddDocStreamingSym(streamer, pullerDraggerService.symDic.Keys.ToList(),
                                SSLStreamer.StreamingType.quote3, this.GetType().Name);
                        }
                    }
                    isLeave = false;
                }

                Logger.Debug("IndexPullersDraggers_Leave - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Stops the timer and detaches its Tick handler. Then it detaches the tick event the
        /// constructor attached, so the streamer no longer holds a delegate that would update this
        /// control's grids after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (refreshTimer != null)
                {
                    refreshTimer.Stop();
                    refreshTimer.Tick -= TimerExpired;
                    refreshTimer.Dispose();
                }
                if (frmMain.GInstance.IsMiniQuote)
                {
                    this.streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    this.streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                }

            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a two-column table at 50% each, with a 32-pixel label row above a grid
        /// row that fills the rest. Every column uses programmatic sort mode, so header clicks sort
        /// only through the handlers above. Number columns are formatted N2. Both grids and all
        /// labels share the same PreviewKeyDown, SymDisplayedChanged and SymOperation handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndexPullersDraggers));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.PullerGrid = new GALNOTIA.SymGridView();
            this.colPStockName = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colPLTP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colPChgP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colPContribPoints = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.m4CMPullersDraggers = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandBuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.naftermarketbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandwl = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandGridLines = new Nevron.UI.WinForm.Controls.NCommand();
            this.plus = new Nevron.UI.WinForm.Controls.NCommand();
            this.Sell = new Nevron.UI.WinForm.Controls.NCommand();
            this.DraggerGrid = new GALNOTIA.SymGridView();
            this.colDStock = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colDLTP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colDChgP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colDContribPoints = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.m4CMDraggers = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand2 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand3 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand4 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandwlll = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand5 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nSell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nBuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PullerGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DraggerGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.PullerGrid, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.DraggerGrid, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1380, 338);
            this.tableLayoutPanel1.TabIndex = 9;
            this.tableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            // 
            // PullerGrid
            // 
            this.PullerGrid.AllowUserToAddRows = false;
            this.PullerGrid.AllowUserToDeleteRows = false;
            this.PullerGrid.AllowUserToResizeColumns = false;
            this.PullerGrid.AllowUserToResizeRows = false;
            this.PullerGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.PullerGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.PullerGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PullerGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PullerGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPStockName,
            this.colPLTP,
            this.colPChgP,
            this.colPContribPoints});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PullerGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.PullerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PullerGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.PullerGrid.InitializeTimer = false;
            this.PullerGrid.Location = new System.Drawing.Point(4, 37);
            this.PullerGrid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PullerGrid.Name = "PullerGrid";
            this.PullerGrid.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("PullerGrid.Palette")));
            this.PullerGrid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.PullerGrid.ReadOnly = true;
            this.PullerGrid.RowHeadersVisible = false;
            this.PullerGrid.RowHeadersWidth = 62;
            this.PullerGrid.ShowColumnChooser = true;
            this.PullerGrid.Size = new System.Drawing.Size(682, 296);
            this.PullerGrid.SymOperations = this.m4CMPullersDraggers;
            this.PullerGrid.TabIndex = 5;
            this.PullerGrid.eve_SymDisplayedChanged += new System.EventHandler<GALNOTIA.SymDisplayedStateArgs>(this.PullerDraggerGrid_SymDisplayedChanged);
            this.PullerGrid.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.PullerDraggerGrid_SymOperation);
            this.PullerGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.PullerGrid_CellMouseDoubleClick);
            this.PullerGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.PullerGrid_ColumnHeaderMouseClick);
            this.PullerGrid.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.IndexPullersDraggers_PreviewKeyDown);
            // 
            // colPStockName
            // 
            this.colPStockName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPStockName.ColumnValueType = typeof(string);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colPStockName.DefaultCellStyle = dataGridViewCellStyle2;
            this.colPStockName.HeaderText = "Stock Name";
            this.colPStockName.MinimumWidth = 8;
            this.colPStockName.Name = "colPStockName";
            this.colPStockName.QuickAccess = false;
            this.colPStockName.ReadOnly = true;
            this.colPStockName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colPLTP
            // 
            this.colPLTP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPLTP.ColumnValueType = typeof(double);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.colPLTP.DefaultCellStyle = dataGridViewCellStyle3;
            this.colPLTP.HeaderText = "LTP";
            this.colPLTP.MinimumWidth = 8;
            this.colPLTP.Name = "colPLTP";
            this.colPLTP.QuickAccess = true;
            this.colPLTP.ReadOnly = true;
            this.colPLTP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colPChgP
            // 
            this.colPChgP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPChgP.ColumnValueType = typeof(double);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.colPChgP.DefaultCellStyle = dataGridViewCellStyle4;
            this.colPChgP.HeaderText = "% Change";
            this.colPChgP.MinimumWidth = 8;
            this.colPChgP.Name = "colPChgP";
            this.colPChgP.QuickAccess = false;
            this.colPChgP.ReadOnly = true;
            this.colPChgP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colPContribPoints
            // 
            this.colPContribPoints.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPContribPoints.ColumnValueType = typeof(double);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.colPContribPoints.DefaultCellStyle = dataGridViewCellStyle5;
            this.colPContribPoints.HeaderText = "Points Contribution";
            this.colPContribPoints.MinimumWidth = 8;
            this.colPContribPoints.Name = "colPContribPoints";
            this.colPContribPoints.QuickAccess = false;
            this.colPContribPoints.ReadOnly = true;
            this.colPContribPoints.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // m4CMPullersDraggers
            // 
            this.m4CMPullersDraggers.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommandBuy,
            this.nCommandSell,
            this.nCommandbasketorder,
            this.naftermarketbasketorder,
            this.nCommandSnapQuote,
            this.nCommandChart,
            this.nCommandwl,
            this.nCommandGridLines,
            this.plus,
            this.Sell});
            this.m4CMPullersDraggers.MenuOptions.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // nCommandBuy
            // 
            this.nCommandBuy.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Nevron.UI.WinForm.Input.InputKeys.F1, Nevron.UI.WinForm.Input.InputKeys.None);
            this.nCommandBuy.Properties.Text = "Buy";
            // 
            // nCommandSell
            // 
            this.nCommandSell.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Nevron.UI.WinForm.Input.InputKeys.F2, Nevron.UI.WinForm.Input.InputKeys.None);
            this.nCommandSell.Properties.Text = "Sell";
            // 
            // nCommandbasketorder
            // 
            this.nCommandbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Nevron.UI.WinForm.Input.InputKeys.B, Nevron.UI.WinForm.Input.InputKeys.Control);
            this.nCommandbasketorder.Properties.Text = "Normal Basket Order";
            // 
            // naftermarketbasketorder
            // 
            this.naftermarketbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Nevron.UI.WinForm.Input.InputKeys.B, ((Nevron.UI.WinForm.Input.InputKeys)((Nevron.UI.WinForm.Input.InputKeys.Shift | Nevron.UI.WinForm.Input.InputKeys.Alt))));
            this.naftermarketbasketorder.Properties.Text = "After Market Basket Order";
            // 
            // nCommandSnapQuote
            // 
            this.nCommandSnapQuote.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Nevron.UI.WinForm.Input.InputKeys.F6, Nevron.UI.WinForm.Input.InputKeys.None);
            this.nCommandSnapQuote.Properties.Text = "Snap Quote";
            // 
            // nCommandChart
            // 
            this.nCommandChart.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Nevron.UI.WinForm.Input.InputKeys.C, Nevron.UI.WinForm.Input.InputKeys.Control);
            this.nCommandChart.Properties.Text = "Chart";
            // 
            // nCommandwl
            // 
            this.nCommandwl.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Nevron.UI.WinForm.Input.InputKeys.A, Nevron.UI.WinForm.Input.InputKeys.Shift);
            this.nCommandwl.Properties.Text = "Add To Watchlist";
            // 
            // nCommandGridLines
            // 
            this.nCommandGridLines.Properties.BeginGroup = true;
            this.nCommandGridLines.Properties.Text = "Show / Hide Gridlines";
            // 
            // plus
            // 
            this.plus.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Nevron.UI.WinForm.Input.InputKeys.Add, Nevron.UI.WinForm.Input.InputKeys.Add);
            this.plus.Properties.Text = "Buy";
            this.plus.Properties.Visible = false;
            // 
            // Sell
            // 
            this.Sell.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Nevron.UI.WinForm.Input.InputKeys.Subtract, Nevron.UI.WinForm.Input.InputKeys.Subtract);
            this.Sell.Properties.Text = "Sell";
            this.Sell.Properties.Visible = false;
            // 
            // DraggerGrid
            // 
            this.DraggerGrid.AllowUserToAddRows = false;
            this.DraggerGrid.AllowUserToDeleteRows = false;
            this.DraggerGrid.AllowUserToResizeColumns = false;
            this.DraggerGrid.AllowUserToResizeRows = false;
            this.DraggerGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.DraggerGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.DraggerGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DraggerGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DraggerGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDStock,
            this.colDLTP,
            this.colDChgP,
            this.colDContribPoints});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DraggerGrid.DefaultCellStyle = dataGridViewCellStyle6;
            this.DraggerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DraggerGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.DraggerGrid.InitializeTimer = false;
            this.DraggerGrid.Location = new System.Drawing.Point(694, 37);
            this.DraggerGrid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DraggerGrid.Name = "DraggerGrid";
            this.DraggerGrid.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("DraggerGrid.Palette")));
            this.DraggerGrid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.DraggerGrid.ReadOnly = true;
            this.DraggerGrid.RowHeadersVisible = false;
            this.DraggerGrid.RowHeadersWidth = 62;
            this.DraggerGrid.ShowColumnChooser = true;
            this.DraggerGrid.Size = new System.Drawing.Size(682, 296);
            this.DraggerGrid.SymOperations = this.m4CMDraggers;
            this.DraggerGrid.TabIndex = 4;
            this.DraggerGrid.eve_SymDisplayedChanged += new System.EventHandler<GALNOTIA.SymDisplayedStateArgs>(this.PullerDraggerGrid_SymDisplayedChanged);
            this.DraggerGrid.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.PullerDraggerGrid_SymOperation);
            this.DraggerGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DraggerGrid_CellMouseDoubleClick);
            this.DraggerGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DraggerGrid_ColumnHeaderMouseClick);
            this.DraggerGrid.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.IndexPullersDraggers_PreviewKeyDown);
            // 
            // colDStock
            // 
            this.colDStock.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDStock.ColumnValueType = typeof(string);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDStock.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDStock.HeaderText = "Stock Name";
            this.colDStock.MinimumWidth = 8;
            this.colDStock.Name = "colDStock";
            this.colDStock.QuickAccess = false;
            this.colDStock.ReadOnly = true;
            this.colDStock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDStock.Width = 120;
            // 
            // colDLTP
            // 
            this.colDLTP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDLTP.ColumnValueType = typeof(double);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colDLTP.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDLTP.HeaderText = "LTP";
            this.colDLTP.MinimumWidth = 8;
            this.colDLTP.Name = "colDLTP";
            this.colDLTP.QuickAccess = false;
            this.colDLTP.ReadOnly = true;
            this.colDLTP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colDChgP
            // 
            this.colDChgP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDChgP.ColumnValueType = typeof(double);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colDChgP.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDChgP.HeaderText = "% Change";
            this.colDChgP.MinimumWidth = 8;
            this.colDChgP.Name = "colDChgP";
            this.colDChgP.QuickAccess = false;
            this.colDChgP.ReadOnly = true;
            this.colDChgP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colDContribPoints
            // 
            this.colDContribPoints.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDContribPoints.ColumnValueType = typeof(double);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colDContribPoints.DefaultCellStyle = dataGridViewCellStyle10;
            this.colDContribPoints.HeaderText = "Points Contribution";
            this.colDContribPoints.MinimumWidth = 8;
            this.colDContribPoints.Name = "colDContribPoints";
            this.colDContribPoints.QuickAccess = false;
            this.colDContribPoints.ReadOnly = true;
            this.colDContribPoints.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // m4CMDraggers
            // 
            this.m4CMDraggers.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommand1,
            this.nCommand2,
            this.nCommand3,
            this.nCommand4,
            this.nCommandwlll,
            this.nCommand5,
            this.nSell,
            this.nBuy});
            this.m4CMDraggers.MenuOptions.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // nCommand1
            // 
            this.nCommand1.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Nevron.UI.WinForm.Input.InputKeys.F1, Nevron.UI.WinForm.Input.InputKeys.None);
            this.nCommand1.Properties.Text = "Buy";
            // 
            // nCommand2
            // 
            this.nCommand2.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Nevron.UI.WinForm.Input.InputKeys.F2, Nevron.UI.WinForm.Input.InputKeys.None);
            this.nCommand2.Properties.Text = "Sell";
            // 
            // nCommand3
            // 
            this.nCommand3.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Nevron.UI.WinForm.Input.InputKeys.F6, Nevron.UI.WinForm.Input.InputKeys.None);
            this.nCommand3.Properties.Text = "Snap Quote";
            // 
            // nCommand4
            // 
            this.nCommand4.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Nevron.UI.WinForm.Input.InputKeys.C, Nevron.UI.WinForm.Input.InputKeys.Control);
            this.nCommand4.Properties.Text = "Chart";
            // 
            // nCommandwlll
            // 
            this.nCommandwlll.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Nevron.UI.WinForm.Input.InputKeys.A, Nevron.UI.WinForm.Input.InputKeys.Shift);
            this.nCommandwlll.Properties.Text = "Add To Watchlist";
            // 
            // nCommand5
            // 
            this.nCommand5.Properties.BeginGroup = true;
            this.nCommand5.Properties.Text = "Show / Hide Gridlines";
            // 
            // nSell
            // 
            this.nSell.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Nevron.UI.WinForm.Input.InputKeys.Subtract, Nevron.UI.WinForm.Input.InputKeys.Subtract);
            this.nSell.Properties.Text = "Sell";
            this.nSell.Properties.Visible = false;
            // 
            // nBuy
            // 
            this.nBuy.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Nevron.UI.WinForm.Input.InputKeys.Add, Nevron.UI.WinForm.Input.InputKeys.Add);
            this.nBuy.Properties.Text = "Buy";
            this.nBuy.Properties.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(4, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(682, 22);
            this.label1.TabIndex = 11;
            this.label1.Text = "NIFTY PULLERS";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.IndexPullersDraggers_PreviewKeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(694, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(682, 22);
            this.label2.TabIndex = 12;
            this.label2.Text = "NIFTY DRAGGERS";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.IndexPullersDraggers_PreviewKeyDown);
            // 
            // IndexPullersDraggers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "IndexPullersDraggers";
            this.Size = new System.Drawing.Size(1380, 338);
            this.Enter += new System.EventHandler(this.IndexPullersDraggers_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IndexPullersDraggers_KeyDown);
            this.Leave += new System.EventHandler(this.IndexPullersDraggers_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.IndexPullersDraggers_PreviewKeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PullerGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DraggerGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The Name "DraggerGrid" sends Buy and Sell prices to the colD columns.
        /// </summary>
        public SymGridView DraggerGrid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The puller grid's menu, which includes both basket order commands.
        /// </summary>
        private M4ContextMenu m4CMPullersDraggers;
        private NCommand nCommandBuy;
        private NCommand nCommandSell;
        private NCommand nCommandSnapQuote;
        private NCommand nCommandChart;
        private NCommand nCommandGridLines;
        /// <summary>
        /// PullerDraggerGrid_SymOperation checks for this grid's Name, "PullerGrid", to read
        /// colPLTP.
        /// </summary>
        public SymGridView PullerGrid;
        private Label label1;
        private Label label2;
        /// <summary>
        /// The dragger grid's menu, which has no basket commands.
        /// </summary>
        private M4ContextMenu m4CMDraggers;
        private NCommand nCommand1;
        private NCommand nCommand2;
        private NCommand nCommand3;
        private NCommand nCommand4;
        private NCommand nCommand5;
        /// <summary>
        /// Hidden commands bound to numpad + and −. Their texts "Buy" and "Sell" route them to the
        /// same switch cases as F1 and F2.
        /// </summary>
        private NCommand plus;
        private NCommand Sell;
        private NCommand nSell;
        private NCommand nBuy;
        private NCommand nCommandwl;
        private NCommand nCommandwlll;
        private M4DataGridViewTextBoxColumn colPStockName;
        private M4DataGridViewTextBoxColumn colPLTP;
        private M4DataGridViewTextBoxColumn colPChgP;
        private M4DataGridViewTextBoxColumn colPContribPoints;
        private M4DataGridViewTextBoxColumn colDStock;
        private M4DataGridViewTextBoxColumn colDLTP;
        private M4DataGridViewTextBoxColumn colDChgP;
        private M4DataGridViewTextBoxColumn colDContribPoints;
        private NCommand nCommandbasketorder;
        private NCommand naftermarketbasketorder;
    }
}
