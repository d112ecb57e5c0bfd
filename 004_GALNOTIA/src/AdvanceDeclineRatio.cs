/*
 * Displays advance and decline counts for market indices in a dockable WinForms control: a grid
 * with one row per index symbol, a small bar image per row, and a global stacked bar chart above
 * it. The constructor wires the streamers and checks the NSE button, whose CheckedChanged handler
 * calls PopulateData. PopulateData asks two services for data, and their callbacks, UpdateGrid and
 * UpdateGlobalAdvanceDecline, fill the grid and the global chart. The global chart then registers
 * its symbol for advance/decline streaming. Live ticks update price cells, grid scrolling changes
 * which symbols stream, and header clicks cycle each column through ascending, descending and the
 * original row order.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace GALNOTIA
{
    /// <summary>
    /// Displays the advance decline .
    /// </summary>
    public class AdvanceDeclineRatio : UserControl
    {
        /// <summary>
        /// Touchline source: its tick events update the LTP and change cells, and
        /// nadgrid_SymDisplayedChanged adds and removes symbols on it as rows scroll into and out
        /// of view.
        /// </summary>
        public SSLStreamer streamer;
        /// <summary>
        /// Source of advance/decline responses; UpdateGlobalAdvanceDecline registers the global
        /// symbol on it, and Streamer_eve_AdvanceDeclineResponse consumes what it raises.
        /// </summary>
        public SSLStreamer streamerAD;
        /// <summary>
        /// Column index of the last header click that sorted. It starts at 0, so the Index column's
        /// first click reads the grid's current SortOrder; it is set to -1 after a restore so that
        /// column starts again at ascending.
        /// </summary>
        int sorterColIndex;
        /// <summary>
        /// True once sortOrder holds the row order from before the first sort;
        /// Exchange_CheckedChanged clears it so a new exchange's rows are captured afresh.
        /// </summary>
        bool sortorderCollected;
        bool bulkloading;
        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Rows are addressed by symbol: Rows.Fetch and Rows[sym] find the row that Rows.Add(sym)
        /// created in UpdateGrid.
        /// </summary>
        public SymGridView nadgrid;
        private Panel panel1;
        /// <summary>
        /// Summary chart with an Advance series (index 0) and a Decline series (index 1); handlers
        /// in this class address the series by those positions.
        /// </summary>
        private Chart chartglobal;
        private M4ContextMenu m4CMAdvanceDecline;
        private Nevron.UI.WinForm.Controls.NCommand nCommandChart;
        private Nevron.UI.WinForm.Controls.NCommand nCommandGridLines;
        private M4RadioButton rdnse;
        private M4RadioButton rdbse;
        private M4DataGridViewTextBoxColumn Index;
        private M4DataGridViewTextBoxColumn LTP;
        private M4DataGridViewTextBoxColumn perchange;
        private DataGridViewImageColumn advancedecline;
        private M4DataGridViewTextBoxColumn advance;
        private M4DataGridViewTextBoxColumn decline;
        private readonly object lockguard = new object();
        /// <summary>
        /// Symbols in the order the grid showed them before the first ascending sort, used by the
        /// descending-to-none step to put rows back.
        /// </summary>
        List<string> sortOrder = new List<string>();
        /// <summary>
        /// Gate for Streamer_eve_AdvanceDeclineResponse, cleared on entry. It is set back to true
        /// only when the responding symbol has no grid row, so once a response finds its row, later
        /// responses skip the whole handler.
        /// </summary>
        private volatile bool chartloading = true;
        private static readonly ILog Logger = LogManager.GetLogger(typeof(AdvanceDeclineRatio));

        /// <summary>
        /// On Page Load.
        /// </summary>
        public AdvanceDeclineRatio()
        {
            try
            {
                // The grid is styled and given its initial gridline toggle before any data
                // arrives; the streamers are taken from SSLStreamer.GetStreamer before any handler
                // is attached to them.
                InitializeComponent();
                nadgrid.UpdateStyle(false, false, false);
                nadgrid.ToggleGridLines();
                streamer = SSLStreamer.GetStreamer();
                streamerAD = SSLStreamer.GetStreamer();
                // Only one tick feed is used, chosen by the application-wide IsMiniQuote flag;
                // StopAll and Dispose branch on the same flag to detach the matching handler.
                // Removing each handler before adding it keeps a single subscription.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.eve_TouchlineMiniTick -= new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                    streamer.eve_TouchlineMiniTick += new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                }
                else
                {
                    streamer.eve_TouchlineTick -= new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                    streamer.eve_TouchlineTick += new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                }
                streamerAD.eve_AdvanceDeclineResponse -= new Action<AdvanceDeclineStreamingPOCO>(Streamer_eve_AdvanceDeclineResponse);
                streamerAD.eve_AdvanceDeclineResponse += new Action<AdvanceDeclineStreamingPOCO>(Streamer_eve_AdvanceDeclineResponse);
                // Checking NSE raises Exchange_CheckedChanged, wired in InitializeComponent, which
                // loads the NSE data; the control stays empty until this line runs.
                rdnse.Checked = true;
                frmMain.GInstance.GaScreenViewTrack("ad_ratio", "ad_ratio", "popup");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Event response for streamer's Advance Decline response event update TS.
        /// </summary>
        /// <param name="_AdvanceDeclineData">AdvanceDeclineData.</param>
        private void Streamer_eve_AdvanceDeclineResponse(AdvanceDeclineStreamingPOCO _AdvanceDeclineData)
        {
            // Runs on the streamer's thread, so each chart and grid change is marshalled to the UI
            // thread through nadgrid.Invoke.
            try
            {
                if (chartloading)
                {
                    SymGridViewRow symGridRow;

                    // The flag is cleared before any work, so responses arriving while this one is
                    // handled are dropped rather than queued.
                    chartloading = false;
                    // Only NSE responses redraw the global chart, and only after
                    // UpdateGlobalAdvanceDecline has added a point, because the existing label is
                    // read from Points[0].
                    if (_AdvanceDeclineData.sym == "NSE" && chartglobal.Series[0].Points.Any())
                    {
                        nadgrid.Invoke(new MethodInvoker(() =>
                        {
                            // The axis label is saved before Clear removes the point that holds
                            // it, and then reused for both new points, so the category label
                            // survives the redraw.
                            string lbl = chartglobal.Series[0].Points[0].AxisLabel;
                            chartglobal.Series[0].Points.Clear();
                            chartglobal.Series[1].Points.Clear();
                            // AddXY returns the new point's index. For example, an advance of 812
                            // gives a green bar labelled "812" and a decline of 640 a red bar
                            // labelled "640", and the 100% stacked type splits the bar about
                            // 56/44.
                            int index = chartglobal.Series[0].Points.AddXY(lbl, _AdvanceDeclineData.advance);
                            chartglobal.Series[0].Points[index].Label = _AdvanceDeclineData.advance.ToString();
                            chartglobal.Series[0].Points[index].Color = Color.FromArgb(51, 174, 44);
                            index = chartglobal.Series[1].Points.AddXY(lbl, _AdvanceDeclineData.decline);
                            chartglobal.Series[1].Points[index].Label = _AdvanceDeclineData.decline.ToString();
                            chartglobal.Series[1].Points[index].Color = Color.FromArgb(238, 43, 43);
                            chartglobal.Series[0]["PixelPointWidth"] = "20";
                            chartglobal.Series[1]["PixelPointWidth"] = "20";
                        }));
                    }

                    // A symbol with no grid row re-arms the gate and leaves, so a later response
                    // can still fill the row. An NSE response has already redrawn the chart by
                    // this point, even when no row matches.
                    if (!nadgrid.Rows.Fetch(_AdvanceDeclineData.sym, out symGridRow))
                    {
                        chartloading = true;
                        return;
                    }
                    nadgrid.Invoke(new MethodInvoker(() =>
                    {
                        symGridRow.Cells["advance"].Value = _AdvanceDeclineData.advance;
                        symGridRow.Cells["decline"].Value = _AdvanceDeclineData.decline;
                    }));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Event response for streamer's touchline tick event update LTP & CHGP.
        /// </summary>
        /// <param name="_TickData">TickData.</param>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                // Tick events arrive on the streamer's thread; the method re-enters itself on the
                // UI thread through Invoke and leaves the background call at once.
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    this.Invoke(new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick), _TickData);
                    return; // because we have to use invoke
                }
                SymGridViewRow symGridRow;
                // Ticks for symbols that have no row in this grid are ignored.
                if (!nadgrid.Rows.Fetch(_TickData.symbol, out symGridRow))
                {
                    return;
                }
                symGridRow.Cells["ltp"].Value = _TickData.ltp;
                symGridRow.Cells["perChange"].Value = _TickData.percentChange;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        
        /// <summary>
        /// Event response for streamer's mini touchline tick event update LTP & CHGP.
        /// </summary>
        /// <param name="_TickData">MiniTickData.</param>
        private void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {
            // The row is looked up on the streamer's thread and only its cells are touched inside
            // Invoke. When the handle is not yet created, the tick is dropped.
            SymGridViewRow symGridRow;
            try
            {
                if (!nadgrid.Rows.Fetch(_TickData.sym, out symGridRow))
                {
                    return;
                }

                if (IsHandleCreated)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            // "--" stands for a missing value; such a field leaves the cell and
                            // its colour unchanged.
                            if (_TickData.ltp != "--")
                            {
                                // Compares the new price with the value still in the cell: higher
                                // paints Chartreuse, lower Red, equal keeps the current colour.
                                // For example, a cell at 100.50 and a tick of "101" turns
                                // Chartreuse. A non-numeric string throws, and the inner catch
                                // logs it and skips the rest of this tick.
                                Color ltpcolor = (Convert.ToDouble(_TickData.ltp) > Convert.ToDouble(symGridRow.Cells["ltp"].Value)) ? Color.Chartreuse
                                    : (Convert.ToDouble(_TickData.ltp) < Convert.ToDouble(symGridRow.Cells["ltp"].Value)) ? Color.Red : symGridRow.Cells["ltp"].Style.ForeColor;
                                symGridRow.Cells["ltp"].Value = _TickData.ltp;
                                symGridRow.Cells["ltp"].Style.ForeColor = ltpcolor;
                                symGridRow.Cells["ltp"].Style.SelectionForeColor = ltpcolor;
                            }

                            if (_TickData.chgp != "--")
                            {
                                // The sign of the percent change sets the colour: positive is
                                // Chartreuse, negative Red, and exactly zero White. For example,
                                // "-0.35" is Red.
                                Color chgpcolor = (Convert.ToDouble(_TickData.chgp) > 0) ? Color.Chartreuse : (Convert.ToDouble(_TickData.chgp) < 0) ? Color.Red : Color.White;
                                symGridRow.Cells["perChange"].Value = _TickData.chgp;
                                symGridRow.Cells["perChange"].Style.ForeColor = chgpcolor;
                                symGridRow.Cells["perChange"].Style.SelectionForeColor = chgpcolor;
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error("Invoke - " + ex.ToString());
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Close Grid Streaming Symbols.
        /// </summary>
        public void StopAll()
        {
            // Detaches the three handlers that the constructor attached; the streaming symbols
            // registered on the streamers are left as they are.
            try
            {
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.eve_TouchlineMiniTick -= new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                }
                else
                {
                    streamer.eve_TouchlineTick -= new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                }
                streamerAD.eve_AdvanceDeclineResponse -= new Action<AdvanceDeclineStreamingPOCO>(Streamer_eve_AdvanceDeclineResponse);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Check and update Streaming Symbols according to rows on displayed or undisplayed.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void nadgrid_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            try
            {
                // Events can fire while the grid is built, so a missing streamer returns early.
                if (streamer == null)
                {
                    return;
                }
                // Each add or remove call's result is OR-ed in, so when a scroll changes several
                // symbols, at most one request is sent. No request is sent when every call returns
                // false.
                bool subscribe = false, unsubscribe = false;
                if (frmMain.GInstance.IsMiniQuote)
                {
                    foreach (string sym in e.newlyDisplayedSyms)
                    {
                        // Symbols are registered under this control's type name as owner, with the
                        // streaming type matching the feed chosen in the constructor.
                        subscribe |= streamer.AddStreamingSymbol(sym, SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                    }
                    foreach (string sym in e.newlyUndisplayedSyms)
                    {
                        unsubscribe |= streamer.RemoveStreamingSymbol(sym, SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                    }
                    if (subscribe || unsubscribe)
                    {
                        streamer.SendMiniTouchlineRequest();
                    }
                }
                else
                {
                    foreach (string sym in e.newlyDisplayedSyms)
                    {
                        subscribe |= streamer.AddStreamingSymbol(sym, SSLStreamer.StreamingType.quote3, this.GetType().Name);
                    }
                    foreach (string sym in e.newlyUndisplayedSyms)
                    {
                        unsubscribe |= streamer.RemoveStreamingSymbol(sym, SSLStreamer.StreamingType.quote3, this.GetType().Name);
                    }
                    if (subscribe || unsubscribe)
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
        /// Set Exchange CheckedChanged.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void Exchange_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Both radio buttons raise CheckedChanged on a switch; the one being unchecked
                // returns here, so data is loaded once per switch.
                if (!(sender as M4RadioButton).Checked)
                {
                    return;
                }
                // The exchange name is the checked button's text ("NSE" or "BSE" as set in
                // InitializeComponent), and that text is passed to the service request.
                string exchange = (from n in flowLayoutPanel1.Controls.OfType<M4RadioButton>()
                                   where n.Checked
                                   select n).First().Text;
                PopulateData(exchange);
                // Glyphs are cleared and the captured order is dropped because the grid is about
                // to be refilled with another exchange's rows. sorterColIndex is not reset, so the
                // grid's SortOrder decides the next click on the same column.
                foreach (DataGridViewColumn column in nadgrid.Columns)
                {
                    column.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
                sortorderCollected = false;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Key press esc action remove focus.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void AdvanceDeclineRatio_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // Escape closes the docking panel that hosts this control. When the parent is not
                // an M4DockingPanel, the "as" cast yields null and the resulting exception is
                // logged.
                if (e.KeyData == Keys.Escape)
                {
                    (this.Parent as M4DockingPanel).Close();
                    FocusEnabler.Enabler();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Table Layout paint border.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            try
            {
                Graphics graphics = e.Graphics;

                Rectangle insideBounds = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);

                using (var pen = new Pen(Color.Black, 1))
                {
                    pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                    // The table has three rows (buttons, global chart, grid); each gets a 1-pixel
                    // black outline drawn over its cell bounds.
                    switch (e.Row)
                    {
                        case 0:
                            graphics.DrawRectangle(pen, insideBounds);
                            break;
                        case 1:
                            graphics.DrawRectangle(pen, insideBounds);
                            break;
                        case 2:
                            graphics.DrawRectangle(pen, insideBounds);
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
        /// Context menu click action.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">SymOperationStateArgs.</param>
        private void nadgrid_SymOperation(object sender, SymOperationStateArgs e)
        {
            try
            {
                // Sends an analytics event that tells a keyboard shortcut from a right-click and
                // names the menu text with spaces removed.
                if (e.accessedViaShortcut)
                    frmMain.GInstance.GaEventTrack("ad_ratio", "market_stats", "ad_ratio", "shortcut|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "ad_ratio", "shortcut");
                else
                    frmMain.GInstance.GaEventTrack("ad_ratio", "market_stats", "ad_ratio", "right_click|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "ad_ratio", "click");

                // Dispatch is on the command's display text, which must equal the Text values
                // given to nCommandChart and nCommandGridLines in InitializeComponent. A renamed
                // command would fall through to default and do nothing.
                switch (e.symOperation.Properties.Text)
                {
                    case "Chart":
                        // Opens a chart for the symbol of the row the menu acted on.
                        SymOperations.Instance.SymChart(this, nadgrid.Rows[e.rowIndex].Symbol);
                        break;
                    case "Show / Hide Gridlines":
                        nadgrid.ToggleGridLines();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Populate data according to selected exchange.
        /// </summary>
        /// <param name="exchange">string.</param>
        public void PopulateData(string exchange)
        {
            try
            {
                // The busy cursor is set back to Default at the end of UpdateGrid; an exception
                // before that point leaves it showing.
                Cursor = Cursors.AppStarting;                 
                // Fresh service objects are created on each call and their callbacks subscribed,
                // so each response is delivered to UpdateGrid or UpdateGlobalAdvanceDecline once
                // per request.
                AdvanceDeclineRatioService adline = new AdvanceDeclineRatioService();
                MarketsOverviewService view = new MarketsOverviewService();
                adline.CallbackAdvanceDecline += UpdateGrid;
                view.CallbackGlobalAdvanceDecline += UpdateGlobalAdvanceDecline;
                // The global request carries no exchange, so the summary chart is fetched again
                // whichever button was chosen; only the grid request depends on the exchange.
                view.requestAdvanceDecline();
                adline.requestAdvanceDecline(exchange);
                frmMain.GInstance.GaEventTrack("ad_ratio", "market_stats", "ad_ratio", Utils.removespace(exchange), "ad_ratio", null);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Update Grid.
        /// </summary>
        /// <param name="adDecData">AdvanceDecline data object.</param>
        public void UpdateGrid(List<AdvanceDecline> adDecData)
        {
            try
            {
                // A response that arrives after the control was closed is ignored.
                if (nadgrid.IsDisposed)
                {
                    return;
                }
                // The grid is rebuilt from scratch; each item's sym becomes the row key that ticks
                // and advance/decline responses look up later.
                nadgrid.Rows.Clear();
                foreach (AdvanceDecline adInd in adDecData)
                {
                    nadgrid.Rows.Add(adInd.sym);
                    Bitmap chartimg;
                    // Each row gets its own off-screen chart, with Advance as series 0 and Decline
                    // as series 1. If createChart fails it returns null, the next line throws, and
                    // the remaining items are not added.
                    Chart chart = createChart();
                    chart.Series[0].Points.Clear();
                    chart.Series[1].Points.Clear();
                    chart.Series[0].Points.AddXY(adInd.index, adInd.advance);
                    chart.Series[0].Points[0].Color = Color.FromArgb(51, 174, 44);
                    chart.Series[1].Points.AddXY(adInd.index, adInd.decline);
                    chart.Series[1].Points[0].Color = Color.FromArgb(238, 43, 43);
                    // The chart is rendered to JPEG in memory and decoded. The copy made with new
                    // Bitmap keeps the image valid after the stream is disposed, since a GDI+
                    // bitmap built from a stream needs that stream for its lifetime.
                    using (var memory_stream = new MemoryStream())
                    {
                        chart.SaveImage(memory_stream, ChartImageFormat.Jpeg);
                        using (var streamimg = new Bitmap(memory_stream))
                        {
                            chartimg = new Bitmap(streamimg);
                        }
                    }
                    // These widths apply to chartglobal, not to the per-row chart, which keeps its
                    // default bar width.
                    chartglobal.Series[0]["PixelPointWidth"] = "20";
                    chartglobal.Series[1]["PixelPointWidth"] = "20";
                    // Values follow the column order set in InitializeComponent: Index, LTP, %
                    // Change, graph image, Advance, Decline.
                    nadgrid.Rows[adInd.sym].SetValues(adInd.index, adInd.ltp, adInd.chgP, chartimg, adInd.advance, adInd.decline);
                    // Zero or positive change is shown in Chartreuse and negative in Red, matching
                    // the tick handlers apart from zero, which they show White.
                    nadgrid.Rows[adInd.sym].Cells["perchange"].Style.ForeColor = adInd.chgP >= 0 ? Color.Chartreuse : Color.Red;
                }
                bulkloading = true;
                // Columns are fitted once after all rows exist, and the grid style is reapplied to
                // the new rows.
                nadgrid.BestFitAllColumns();
                nadgrid.UpdateStyle(false, false, false);
                this.Focus();
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Get ADGraph image and add into ImageColumn.
        /// </summary>
        /// <returns></returns>
        private Chart createChart()
        {
            try
            {
                // Mirrors the chartglobal setup in InitializeComponent, but at a fixed 200x100
                // size with X labels hidden. The result is only rendered to an image, never added
                // to the form.
                ChartArea chartArea1 = new ChartArea();
                Legend legend1 = new Legend();
                Series series1 = new Series();
                Series series2 = new Series();
                Chart chart = new Chart();
                ((System.ComponentModel.ISupportInitialize)(chart)).BeginInit();

                // This line restyles chartglobal's background, not the new chart's; the new
                // chart's back colour is set to Black at the end.
                chartglobal.BackColor = Color.FromArgb(33, 33, 33);
                chartArea1.AxisX.IsLabelAutoFit = false;
                chartArea1.AxisX.LabelStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                chartArea1.AxisX.LabelStyle.ForeColor = Color.White;
                chartArea1.AxisX.LabelStyle.Interval = 1;
                chartArea1.AxisX.LineColor = Color.Gray;
                chartArea1.AxisX.MajorGrid.Enabled = false;
                chartArea1.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.NotSet;
                chartArea1.AxisX.MajorGrid.LineWidth = 0;
                chartArea1.AxisX.MajorTickMark.Enabled = false;
                chartArea1.AxisX.MajorTickMark.LineColor = Color.Gray;
                chartArea1.AxisX.TitleAlignment = StringAlignment.Far;
                chartArea1.AxisX.TitleFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                chartArea1.AxisX.TitleForeColor = Color.White;
                chartArea1.AxisX2.IsLabelAutoFit = false;
                chartArea1.AxisX2.LabelStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                chartArea1.AxisX2.LabelStyle.ForeColor = Color.White;
                chartArea1.AxisX2.LineColor = Color.White;
                chartArea1.AxisX2.MajorGrid.Enabled = false;
                chartArea1.AxisX2.MajorTickMark.Enabled = false;
                chartArea1.AxisX2.TitleAlignment = StringAlignment.Far;
                chartArea1.AxisX2.TitleFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                chartArea1.AxisX2.TitleForeColor = Color.White;
                chartArea1.AxisY.IsLabelAutoFit = false;
                chartArea1.AxisY.LabelStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                chartArea1.AxisY.LabelStyle.ForeColor = Color.Transparent;
                chartArea1.AxisY.LineColor = Color.Gray;
                chartArea1.AxisY.LineDashStyle = ChartDashStyle.NotSet;
                chartArea1.AxisY.LineWidth = 0;
                chartArea1.AxisY.MajorGrid.Enabled = false;
                chartArea1.AxisY.MajorGrid.LineColor = Color.Transparent;
                chartArea1.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.NotSet;
                chartArea1.AxisY.MajorGrid.LineWidth = 0;
                chartArea1.AxisY.MajorTickMark.Enabled = false;
                chartArea1.AxisY.MajorTickMark.LineColor = Color.Gray;
                chartArea1.AxisY.TitleFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                chartArea1.AxisY.TitleForeColor = Color.White;
                chartArea1.AxisY2.IsLabelAutoFit = false;
                chartArea1.AxisY2.LabelStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                chartArea1.AxisY2.LabelStyle.ForeColor = Color.White;
                chartArea1.AxisY2.MajorGrid.Enabled = false;
                chartArea1.AxisY2.MajorTickMark.Enabled = false;
                chartArea1.AxisY2.TitleFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                chartArea1.AxisY2.TitleForeColor = Color.White;
                chartArea1.BackColor = Color.Black;
                chartArea1.Name = "ChartArea1";
                chart.ChartAreas.Add(chartArea1);
                legend1.BackColor = System.Drawing.Color.DimGray;
                legend1.BorderDashStyle = ChartDashStyle.NotSet;
                legend1.BorderWidth = 0;
                legend1.Docking = Docking.Top;
                legend1.Enabled = false;
                legend1.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                legend1.ForeColor = Color.White;
                legend1.IsTextAutoFit = false;
                legend1.Name = "Legend1";
                legend1.TitleFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                legend1.TitleForeColor = Color.White;
                legend1.TitleSeparatorColor = Color.White;
                chart.Legends.Add(legend1);
                chart.Location = new Point(0, 0);
                chart.Margin = new Padding(1, 1, 1, 1);
                chart.Name = "demochart";
                series1.BorderWidth = 0;
                series1.ChartArea = "ChartArea1";
                // StackedBar100 scales each category so Advance and Decline together fill the bar.
                // For example, 30 advances and 10 declines draw as 75% green and 25% red.
                series1.ChartType = SeriesChartType.StackedBar100;
                series1.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                series1.Legend = "Legend1";
                series1.MarkerSize = 1;
                series1.Name = "Advance";
                series2.ChartArea = "ChartArea1";
                series2.ChartType = SeriesChartType.StackedBar100;
                series2.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                series2.Legend = "Legend1";
                series2.Name = "Decline";
                chart.Series.Add(series1);
                chart.Series.Add(series2);
                chart.Size = new Size(200, 100);
                chart.TabIndex = 30;
                chart.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
                chart.ChartAreas[0].AxisX.LineDashStyle = ChartDashStyle.NotSet;
                chart.BackColor = Color.Black;
                return chart;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            // Reached only after an exception; callers receive null.
            return null;
        }

        /// <summary>
        /// Update Global Advance Decline.
        /// </summary>
        /// <param name="adDecData">Global AdvanceDecline.</param>
        public void UpdateGlobalAdvanceDecline(AdvanceDeclineOld adDecData)
        {
            try
            {
                // Guards against a response that arrives after the control was closed.
                if (chartglobal.IsDisposed)
                {
                    return;
                }
                chartglobal.Series[0].Points.Clear();
                chartglobal.Series[1].Points.Clear();
                // X labels are switched on so the index name shows beside the bar. The name passed
                // to AddXY below is read back later as Points[0].AxisLabel by
                // Streamer_eve_AdvanceDeclineResponse.
                chartglobal.ChartAreas[0].AxisX.LabelStyle.Enabled = true;
                chartglobal.BackColor = Color.FromArgb(33, 33, 33);
                // Series 0 is drawn green for advances and series 1 red for declines, each
                // labelled with its count. The 20-pixel width gives the same bar thickness that
                // the streaming redraw uses.
                int index = chartglobal.Series[0].Points.AddXY(adDecData.index, adDecData.advance);
                chartglobal.Series[0].Points[index].Label = adDecData.advance.ToString();
                chartglobal.Series[0].Points[index].Color = Color.FromArgb(51, 174, 44);
                index = chartglobal.Series[1].Points.AddXY(adDecData.index, adDecData.decline);
                chartglobal.Series[1].Points[index].Label = adDecData.decline.ToString();
                chartglobal.Series[1].Points[index].Color = Color.FromArgb(238, 43, 43);
                chartglobal.Series[0]["PixelPointWidth"] = "20";
                chartglobal.Series[1]["PixelPointWidth"] = "20";

                if (streamer != null)
                {
                    // Registers the summary symbol for advance/decline streaming under this
                    // control's name; from then on, responses reach
                    // Streamer_eve_AdvanceDeclineResponse, which is gated by chartloading.
                    streamerAD.AddStreamingSymbol(adDecData.sym, SSLStreamer.StreamingType.AdvanceDecline, this.GetType().Name);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Sort grid according to the column header clicked.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">DataGridViewCellMouseEventArgs.</param>
        private void nadgrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The image column holds bitmaps and cannot be sorted, so its header clicks do
                // nothing.
                if (nadgrid.Columns[e.ColumnIndex].Name.Equals("advancedecline"))
                {
                    return;
                }
                SortOrder columnsortorder = SortOrder.None;
                // The grid's own SortOrder is trusted only when the same column is clicked again;
                // a different column always starts from None, that is, ascending.
                if (sorterColIndex == e.ColumnIndex)
                {
                    columnsortorder = nadgrid.SortOrder;
                }
                sorterColIndex = e.ColumnIndex;
                foreach (DataGridViewColumn column in nadgrid.Columns)
                {
                    column.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
                // Only the left button advances the cycle; other buttons still clear the glyphs
                // above but leave the sort state in place.
                if (e.Button == MouseButtons.Left)
                {
                    switch (columnsortorder)
                    {
                        case SortOrder.None:
                            // The pre-sort order is captured once per loaded data set, so
                            // ascending sorts on later columns still restore the order the grid
                            // was loaded in. The sort runs as a continuation on the UI
                            // synchronization context, after the capture finishes.
                            Task.Run(() =>
                            {
                                if (!sortorderCollected)
                                {
                                    sortOrder.Clear();
                                    foreach (SymGridViewRow row in nadgrid.Rows)
                                    {
                                        sortOrder.Add(row.Symbol);
                                    }
                                    sortorderCollected = true;
                                }
                            }).ContinueWith(t =>
                            {
                                nadgrid.Sort(nadgrid.Columns[e.ColumnIndex], ListSortDirection.Ascending);
                            }, TaskScheduler.FromCurrentSynchronizationContext());
                            // The glyph is set right away, while the ascending sort itself runs
                            // after the background capture completes.
                            nadgrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                            break;
                        case SortOrder.Ascending:
                            nadgrid.Sort(nadgrid.Columns[e.ColumnIndex], ListSortDirection.Descending);
                            nadgrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                            break;
                        case SortOrder.Descending:
                            // Puts each saved symbol back at its saved position. For example, with
                            // saved order [A,B,C] and grid [C,B,A], moving A to 0 gives [A,C,B],
                            // moving B to 1 gives [A,B,C], and C is already at 2.
                            foreach (int idx in Enumerable.Range(0, sortOrder.Count()))
                            {
                                string sym = sortOrder[idx];
                                SymGridViewRow tmp = nadgrid.Rows[sym];
                                nadgrid.Rows.Remove(sym);
                                nadgrid.Rows.Insert(idx, tmp);
                            }
                            // The grid's SortOrder stays Descending after the restore, so the
                            // column is forgotten and its next click starts again at ascending.
                            sorterColIndex = -1;
                            nadgrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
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
        /// Dispose the component.
        /// </summary>
        /// <param name="disposing">if set to true dispose the component contents.</param>
        protected override void Dispose(bool disposing)
        {
            // Detaches the same handlers as StopAll, so a closed control no longer receives ticks
            // or advance/decline responses.
            if (disposing)
            {
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.eve_TouchlineMiniTick -= new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                    streamerAD.eve_AdvanceDeclineResponse -= new Action<AdvanceDeclineStreamingPOCO>(Streamer_eve_AdvanceDeclineResponse);
                }
                else
                {
                    streamer.eve_TouchlineTick -= new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                    streamerAD.eve_AdvanceDeclineResponse -= new Action<AdvanceDeclineStreamingPOCO>(Streamer_eve_AdvanceDeclineResponse);
                }
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Lays out three table rows: the exchange buttons at a fixed 38 pixels, the global chart
        /// at 12.5% and the grid at 87.5%. Every child control routes PreviewKeyDown to the Escape
        /// handler. Column names and menu texts set here are the strings that the handlers in this
        /// class look up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvanceDeclineRatio));
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.rdnse = new M4RadioButton();
            this.rdbse = new M4RadioButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.chartglobal = new Chart();
            this.nadgrid = new SymGridView();
            this.Index = new M4DataGridViewTextBoxColumn();
            this.LTP = new M4DataGridViewTextBoxColumn();
            this.perchange = new M4DataGridViewTextBoxColumn();
            this.advancedecline = new DataGridViewImageColumn();
            this.advance = new M4DataGridViewTextBoxColumn();
            this.decline = new M4DataGridViewTextBoxColumn();
            this.m4CMAdvanceDecline = new M4ContextMenu(this.components);
            this.nCommandChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandGridLines = new Nevron.UI.WinForm.Controls.NCommand();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartglobal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nadgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = Color.FromArgb(43, 42, 42);
            this.flowLayoutPanel1.Controls.Add(this.rdnse);
            this.flowLayoutPanel1.Controls.Add(this.rdbse);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(4, 5);
            this.flowLayoutPanel1.Margin = new Padding(4, 5, 4, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(1258, 28);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.AdvanceDeclineRatio_PreviewKeyDown);
            // 
            // rdnse
            // 
            this.rdnse.ButtonProperties.BorderOffset = 1;
            this.rdnse.ButtonProperties.ShowFocusRect = false;
            this.rdnse.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdnse.Location = new Point(2, 2);
            this.rdnse.Margin = new Padding(2, 2, 2, 2);
            this.rdnse.Name = "rdnse";
            this.rdnse.Palette.ControlText = Color.FromArgb(248, 248, 248);
            this.rdnse.Palette.Window = Color.FromArgb(0, 0, 0);
            this.rdnse.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdnse.Size = new Size(64, 25);
            this.rdnse.TabIndex = 15;
            this.rdnse.Text = "NSE";
            this.rdnse.CheckedChanged += new EventHandler(this.Exchange_CheckedChanged);
            this.rdnse.PreviewKeyDown += new PreviewKeyDownEventHandler(this.AdvanceDeclineRatio_PreviewKeyDown);
            // 
            // rdbse
            // 
            this.rdbse.ButtonProperties.BorderOffset = 1;
            this.rdbse.ButtonProperties.ShowFocusRect = false;
            this.rdbse.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdbse.Location = new Point(70, 2);
            this.rdbse.Margin = new Padding(2, 2, 2, 2);
            this.rdbse.Name = "rdbse";
            this.rdbse.Palette.ControlText = Color.FromArgb(248, 248, 248);
            this.rdbse.Palette.Window = Color.FromArgb(0, 0, 0);
            this.rdbse.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdbse.Size = new Size(64, 25);
            this.rdbse.TabIndex = 16;
            this.rdbse.Text = "BSE";
            this.rdbse.CheckedChanged += new EventHandler(this.Exchange_CheckedChanged);
            this.rdbse.PreviewKeyDown += new PreviewKeyDownEventHandler(this.AdvanceDeclineRatio_PreviewKeyDown);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.FromArgb(43, 42, 42);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.nadgrid, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(4, 5, 4, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 87.5F));
            this.tableLayoutPanel1.Size = new Size(1266, 672);
            this.tableLayoutPanel1.TabIndex = 26;
            this.tableLayoutPanel1.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chartglobal);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(4, 43);
            this.panel1.Margin = new Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1258, 69);
            this.panel1.TabIndex = 27;
            this.panel1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.AdvanceDeclineRatio_PreviewKeyDown);
            // 
            // chartglobal
            // 
            this.chartglobal.BackColor = Color.FromArgb(33, 33, 33);
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LabelStyle.ForeColor = Color.White;
            chartArea1.AxisX.LabelStyle.Interval = 1D;
            chartArea1.AxisX.LineColor = Color.Gray;
            chartArea1.AxisX.LineWidth = 0;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.NotSet;
            chartArea1.AxisX.MajorGrid.LineWidth = 0;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MajorTickMark.LineColor = Color.Gray;
            chartArea1.AxisX.TitleAlignment = StringAlignment.Far;
            chartArea1.AxisX.TitleFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.TitleForeColor = Color.White;
            chartArea1.AxisX2.Enabled = AxisEnabled.False;
            chartArea1.AxisX2.IsLabelAutoFit = false;
            chartArea1.AxisX2.LabelStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX2.LabelStyle.ForeColor = Color.White;
            chartArea1.AxisX2.LineColor = Color.White;
            chartArea1.AxisX2.MajorGrid.Enabled = false;
            chartArea1.AxisX2.MajorTickMark.Enabled = false;
            chartArea1.AxisX2.TitleAlignment = StringAlignment.Far;
            chartArea1.AxisX2.TitleFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX2.TitleForeColor = Color.White;
            chartArea1.AxisY.Enabled = AxisEnabled.False;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.LabelStyle.ForeColor = Color.Transparent;
            chartArea1.AxisY.LineColor = Color.Gray;
            chartArea1.AxisY.LineDashStyle = ChartDashStyle.NotSet;
            chartArea1.AxisY.LineWidth = 0;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorGrid.LineColor = Color.Transparent;
            chartArea1.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.NotSet;
            chartArea1.AxisY.MajorGrid.LineWidth = 0;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.MajorTickMark.LineColor = Color.Gray;
            chartArea1.AxisY.TitleFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.TitleForeColor = Color.White;
            chartArea1.AxisY2.Enabled = AxisEnabled.False;
            chartArea1.AxisY2.IsLabelAutoFit = false;
            chartArea1.AxisY2.LabelStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY2.LabelStyle.ForeColor = Color.White;
            chartArea1.AxisY2.MajorGrid.Enabled = false;
            chartArea1.AxisY2.MajorTickMark.Enabled = false;
            chartArea1.AxisY2.TitleFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY2.TitleForeColor = Color.White;
            chartArea1.BackColor = Color.FromArgb(33, 33, 33);
            chartArea1.BackImageAlignment = ChartImageAlignmentStyle.Center;
            chartArea1.Name = "ChartArea1";
            this.chartglobal.ChartAreas.Add(chartArea1);
            this.chartglobal.Dock = DockStyle.Fill;
            legend1.BackColor = Color.DimGray;
            legend1.BorderDashStyle = ChartDashStyle.NotSet;
            legend1.BorderWidth = 0;
            legend1.Docking = Docking.Top;
            legend1.Enabled = false;
            legend1.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            legend1.ForeColor = Color.White;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.TitleFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            legend1.TitleForeColor = Color.White;
            legend1.TitleSeparatorColor = Color.White;
            this.chartglobal.Legends.Add(legend1);
            this.chartglobal.Location = new Point(0, 0);
            this.chartglobal.Margin = new Padding(2, 2, 2, 2);
            this.chartglobal.Name = "chartglobal";
            series1.BorderWidth = 0;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.StackedBar100;
            series1.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            series1.LabelForeColor = Color.White;
            series1.Legend = "Legend1";
            series1.MarkerSize = 1;
            series1.Name = "Advance";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.StackedBar100;
            series2.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            series2.LabelForeColor = Color.White;
            series2.Legend = "Legend1";
            series2.Name = "Decline";
            this.chartglobal.Series.Add(series1);
            this.chartglobal.Series.Add(series2);
            this.chartglobal.Size = new Size(1258, 69);
            this.chartglobal.TabIndex = 30;
            this.chartglobal.PreviewKeyDown += new PreviewKeyDownEventHandler(this.AdvanceDeclineRatio_PreviewKeyDown);
            // 
            // nadgrid
            // 
            this.nadgrid.AllowUserToAddRows = false;
            this.nadgrid.AllowUserToDeleteRows = false;
            this.nadgrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.nadgrid.BackgroundColor = Color.FromArgb(0, 0, 0);
            this.nadgrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.nadgrid.Columns.AddRange(new DataGridViewColumn[] {
            this.Index,
            this.LTP,
            this.perchange,
            this.advancedecline,
            this.advance,
            this.decline});
            this.nadgrid.Dock = DockStyle.Fill;
            this.nadgrid.GridColor = Color.FromArgb(39, 39, 39);
            this.nadgrid.InitializeTimer = false;
            this.nadgrid.Location = new Point(4, 122);
            this.nadgrid.Margin = new Padding(4, 5, 4, 5);
            this.nadgrid.Name = "nadgrid";
            this.nadgrid.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("nadgrid.Palette")));
            this.nadgrid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nadgrid.ReadOnly = true;
            this.nadgrid.RowHeadersWidth = 62;
            this.nadgrid.ShowColumnChooser = true;
            this.nadgrid.Size = new Size(1258, 545);
            this.nadgrid.SymOperations = this.m4CMAdvanceDecline;
            this.nadgrid.TabIndex = 28;
            this.nadgrid.eve_SymDisplayedChanged += new EventHandler<SymDisplayedStateArgs>(this.nadgrid_SymDisplayedChanged);
            this.nadgrid.SymOperation += new EventHandler<SymOperationStateArgs>(this.nadgrid_SymOperation);
            this.nadgrid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.nadgrid_ColumnHeaderMouseClick);
            this.nadgrid.PreviewKeyDown += new PreviewKeyDownEventHandler(this.AdvanceDeclineRatio_PreviewKeyDown);
            // 
            // Index
            // 
            this.Index.ColumnValueType = typeof(string);
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Index.DefaultCellStyle = dataGridViewCellStyle1;
            this.Index.HeaderText = "Index";
            this.Index.MinimumWidth = 8;
            this.Index.Name = "Index";
            this.Index.QuickAccess = true;
            this.Index.ReadOnly = true;
            this.Index.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Index.Width = 84;
            // 
            // LTP
            // 
            this.LTP.ColumnValueType = typeof(double);
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.LTP.DefaultCellStyle = dataGridViewCellStyle2;
            this.LTP.HeaderText = "LTP";
            this.LTP.MinimumWidth = 8;
            this.LTP.Name = "LTP";
            this.LTP.QuickAccess = true;
            this.LTP.ReadOnly = true;
            this.LTP.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.LTP.Width = 73;
            // 
            // perchange
            // 
            this.perchange.ColumnValueType = typeof(double);
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.perchange.DefaultCellStyle = dataGridViewCellStyle3;
            this.perchange.FillWeight = 200F;
            this.perchange.HeaderText = "% Change";
            this.perchange.MinimumWidth = 8;
            this.perchange.Name = "perchange";
            this.perchange.QuickAccess = true;
            this.perchange.ReadOnly = true;
            this.perchange.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.perchange.Width = 110;
            // 
            // advancedecline
            // 
            this.advancedecline.HeaderText = "Advance Decline Graph";
            this.advancedecline.Image = ((Image)(resources.GetObject("advancedecline.Image")));
            this.advancedecline.MinimumWidth = 8;
            this.advancedecline.Name = "advancedecline";
            this.advancedecline.ReadOnly = true;
            this.advancedecline.Resizable = DataGridViewTriState.True;
            this.advancedecline.Width = 124;
            // 
            // advance
            // 
            this.advance.ColumnValueType = typeof(int);
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.advance.DefaultCellStyle = dataGridViewCellStyle4;
            this.advance.HeaderText = "Advance";
            this.advance.MinimumWidth = 8;
            this.advance.Name = "advance";
            this.advance.QuickAccess = true;
            this.advance.ReadOnly = true;
            this.advance.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.advance.Width = 107;
            // 
            // decline
            // 
            this.decline.ColumnValueType = typeof(int);
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.decline.DefaultCellStyle = dataGridViewCellStyle5;
            this.decline.HeaderText = "Decline";
            this.decline.MinimumWidth = 8;
            this.decline.Name = "decline";
            this.decline.QuickAccess = true;
            this.decline.ReadOnly = true;
            this.decline.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.decline.Width = 98;
            // 
            // m4CMAdvanceDecline
            // 
            this.m4CMAdvanceDecline.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommandChart,
            this.nCommandGridLines});
            this.m4CMAdvanceDecline.MenuOptions.FitInWorkingArea = true;
            // 
            // nCommandChart
            // 
            this.nCommandChart.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Keys.C, Keys.Control);
            this.nCommandChart.Properties.Text = "Chart";
            // 
            // nCommandGridLines
            // 
            this.nCommandGridLines.Properties.BeginGroup = true;
            this.nCommandGridLines.Properties.Text = "Show / Hide Gridlines";
            // 
            // AdvanceDeclineRatio
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "AdvanceDeclineRatio";
            this.Size = new Size(1266, 672);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.AdvanceDeclineRatio_PreviewKeyDown);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartglobal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nadgrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
