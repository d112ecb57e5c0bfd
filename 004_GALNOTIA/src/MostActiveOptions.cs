/*
 * Shows a grid of option contracts for the chosen exchange (NFO or BFO), stock or index options,
 * call or put, and one of the first three expiries, and keeps their prices updating live. Any
 * radio-button change runs nstkoption_CheckedChanged, which turns the four selections into request
 * codes plus an expiry date taken from the cached contract files. PopulateData then asks
 * MostActiveOptionResp for rows, and its callback rebuilds the grid in UpdateGrid and subscribes
 * every listed symbol on the shared SSLStreamer. Ticks from the streamer's thread are marshalled
 * to the UI thread and patch LTP, Changep and ltpivfut in place, and symbols that leave the
 * visible area are unsubscribed. The constructor, the grid handlers and Dispose all branch on
 * frmMain.GInstance.IsMiniQuote, so that flag must not change while the control is alive.
 */
using CommonClass;
using GeneralGridWPF;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class MostActiveOptions : UserControl
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(MostActiveOptions));
        /// <summary>
        /// Shared streamer instance from SSLStreamer.GetStreamer; this control only adds and
        /// removes its own symbols on it, tagged with the class name.
        /// </summary>
        SSLStreamer streamer;
        /// <summary>
        /// Set to hi-IN in the constructor and used only to format the Volume column with Indian
        /// digit grouping.
        /// </summary>
        CultureInfo cuInfo;
        /// <summary>
        /// Snapshot of the row symbols in their loaded order, used to restore that order on the
        /// third header click.
        /// </summary>
        List<string> sortOrder = new List<string>();
        /// <summary>
        /// Column whose header was clicked last; a click on any other column starts that column's
        /// sort cycle at ascending.
        /// </summary>
        int sorterColIndex = 0;
        /// <summary>
        /// Set once sortOrder holds the current load's order; every grid rebuild clears it so the
        /// next first sort takes a fresh snapshot.
        /// </summary>
        bool sortorderCollected = false;
        public MostActiveOptions()
        {
            try
            {
                InitializeComponent();
                // Records a screen-view analytics event for this popup each time the control is
                // created.
                frmMain.GInstance.GaScreenViewTrack("most_active_option", "most_active_option", "popup");
                this.gridoptionmostactive.UpdateStyle(false, false, false);
                // Turns off the designer's DisplayedCells auto-sizing; UpdateGrid sizes columns
                // itself with BestFitAllColumns.
                this.gridoptionmostactive.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                streamer = SSLStreamer.GetStreamer();
                // Checking this button raises nstkoption_CheckedChanged, which makes the first
                // data request with the designer defaults (NFO, Current Month, Call).
                nstkoption.Checked = true;
                if (frmMain.GInstance.IsMiniQuote)
                {
                    // Removing the handler before adding it keeps at most one subscription from
                    // this instance, so each tick is handled once.
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    streamer.eve_TouchlineMiniTick += Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
                }

                // Flips the grid-line state from whatever the designer and UpdateStyle left; the
                // context menu's "Show / Hide Gridlines" toggles it again.
                this.gridoptionmostactive.ToggleGridLines();
                cuInfo = new CultureInfo("hi-IN");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Full-quote tick handler: finds the row keyed by the tick's symbol and overwrites its
        /// LTP, Changep and ltpivfut cells; ticks for symbols not in the grid are ignored.
        /// </summary>
        void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    // Invoke blocks the streamer thread until the UI thread has run this same
                    // method with the same tick, where InvokeRequired is false.
                    this.Invoke(new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick), _TickData);
                    return; // because we have to use invoke
                }
                SymGridViewRow row;
                if (gridoptionmostactive.Rows.Fetch(_TickData.symbol, out row))
                {
                    // Reads the row's current values before they are overwritten; a null Changep
                    // reads as 0.00, while a null ltp cell throws at ToString and the catch logs
                    // it.
                    var Prevltp = new QuoteStreamingDataPOCO()
                    {
                        ltp = Convert.ToDouble(row.Cells["ltp"].Value.ToString()),
                        percentChange = (row.Cells["Changep"].Value == null) ? 0.00 : Convert.ToDouble(row.Cells["Changep"].Value),
                        ltpivspt = Convert.ToDouble(row.Cells["ltpivfut"].Value)
                    };

                    Color LTPcolor = _TickData.ltp > Prevltp.ltp ? Color.Chartreuse : _TickData.ltp < Prevltp.ltp ? Color.Red : row.Cells["LTP"].Style.ForeColor;
                    // Change colour rule: above zero is Chartreuse, below zero is Red, exactly
                    // zero is White; for example -0.5 gives Red.
                    Color PercentChangeColor = _TickData.percentChange > 0 ? Color.Chartreuse : _TickData.percentChange < 0 ? Color.Red : Color.White;
                    Color VotIVSptColor = _TickData.ltpivspt > Prevltp.ltpivspt ? Color.Chartreuse : _TickData.ltpivspt < Prevltp.ltpivspt ? Color.Red : Color.White;

                    row.Cells["LTP"].Value = _TickData.ltp;
                    row.Cells["Changep"].Value = _TickData.percentChange;
                    row.Cells["ltpivfut"].Value = _TickData.ltpivfut;
                    row.Cells["Changep"].Style.ForeColor = PercentChangeColor;
                    row.Cells["Changep"].Style.SelectionForeColor = PercentChangeColor;
                }
            }
            catch (Exception ex)
            {

                Logger.Error("MostActiveOptions - Streamer_eve_TouchlineTick - " + ex);
            }
        }
        /// <summary>
        /// Mini-quote tick handler: fields arrive as strings, and any field equal to "--" is
        /// skipped so the cell keeps its last value.
        /// </summary>
        void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {
            try
            {
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    this.Invoke(new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick), _TickData);
                    return; // because we have to use invoke
                }
                SymGridViewRow row;
                if (gridoptionmostactive.Rows.Fetch(_TickData.sym, out row))
                {
                    if (_TickData.ltp != "--")
                    {
                        // New and old LTP are compared as numbers: 101.5 against 100 gives
                        // Chartreuse, 99 gives Red, and an equal price keeps the cell's existing
                        // colour. A non-numeric string throws and is logged by the catch.
                        Color LTPcolor = Convert.ToDouble(_TickData.ltp) > Convert.ToDouble(row.Cells["LTP"].Value) ? Color.Chartreuse :
                                        Convert.ToDouble(_TickData.ltp) < Convert.ToDouble(row.Cells["LTP"].Value) ? Color.Red :
                                        row.Cells["LTP"].Style.ForeColor;
                        row.Cells["LTP"].Value = _TickData.ltp;
                        row.Cells["LTP"].Style.ForeColor = LTPcolor;
                        row.Cells["LTP"].Style.SelectionForeColor = LTPcolor;
                    }

                    // Same sign rule as the full tick: positive Chartreuse, negative Red, zero
                    // White.
                    if (_TickData.chgp != "--")
                    {
                        Color PercentChangeColor = Convert.ToDouble(_TickData.chgp) > 0 ? Color.Chartreuse :
                                            Convert.ToDouble(_TickData.chgp) < 0 ? Color.Red : Color.White;
                        row.Cells["Changep"].Value = _TickData.chgp;
                        row.Cells["Changep"].Style.ForeColor = PercentChangeColor;
                        row.Cells["Changep"].Style.SelectionForeColor = PercentChangeColor;
                    }


                    if (_TickData.ltpivfut != "--")
                    {
                        row.Cells["ltpivfut"].Value = _TickData.ltpivfut;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Parses a raw streamer JSON message of the form response.streaming_type and
        /// response.data, and applies only quote3 messages to the matching row in the same way
        /// Streamer_eve_TouchlineTick does.
        /// </summary>
        private void UpdateStreamingData(object sender, Object e)
        {
            try
            {
                JObject jResponse = sender as JObject;
                // A missing "response" or "data" key throws here and ends in the catch without
                // touching the grid.
                SSLStreamer.StreamingType ssle = jResponse["response"]["streaming_type"].ToObject<SSLStreamer.StreamingType>();
                QuoteStreamingDataPOCO datafull = jResponse["response"]["data"].ToObject<QuoteStreamingDataPOCO>();
                SymGridViewRow row;
                if (ssle.Equals(SSLStreamer.StreamingType.quote3))
                {
                    if (gridoptionmostactive.Rows.Fetch(datafull.symbol, out row))
                    {
                        string currentSym = datafull.symbol;
                        var Prevltp = new QuoteStreamingDataPOCO()
                        {
                            ltp = Convert.ToDouble(row.Cells["ltp"].Value.ToString()),
                            percentChange = (row.Cells["Changep"].Value == null) ? 0.00 : Convert.ToDouble(row.Cells["Changep"].Value),
                            ltpivspt = Convert.ToDouble(row.Cells["ltpivfut"].Value)
                        };

                        Color LTPcolor = datafull.ltp > Prevltp.ltp ? Color.Chartreuse : datafull.ltp < Prevltp.ltp ? Color.Red : row.Cells["LTP"].Style.ForeColor;
                        Color PercentChangeColor = datafull.percentChange > 0 ? Color.Chartreuse : datafull.percentChange < 0 ? Color.Red : Color.White;
                        Color VotIVSptColor = datafull.ltpivspt > Prevltp.ltpivspt ? Color.Chartreuse : datafull.ltpivspt < Prevltp.ltpivspt ? Color.Red : Color.White;

                        row.Cells["LTP"].Value = datafull.ltp;
                        row.Cells["Changep"].Value = datafull.percentChange;
                        row.Cells["ltpivfut"].Value = datafull.ltpivfut;
                        row.Cells["Changep"].Style.ForeColor = PercentChangeColor;
                        row.Cells["Changep"].Style.SelectionForeColor = PercentChangeColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Called by the grid when symbols scroll out of view; each one is unsubscribed under the
        /// streaming type chosen by IsMiniQuote, so it matches the type UpdateGrid subscribed it
        /// with.
        /// </summary>
        private void gridoptionmostactive_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            try
            {
                if (streamer == null) return;
                if (frmMain.GInstance.IsMiniQuote)
                {
                    foreach (string sym in e.newlyUndisplayedSyms)
                    {
                        streamer.RemoveStreamingSymbol(sym, SSLStreamer.StreamingType.miniQuote, GetType().Name);
                    }
                }
                else
                {
                    foreach (string sym in e.newlyUndisplayedSyms)
                    {
                        streamer.RemoveStreamingSymbol(sym, SSLStreamer.StreamingType.quote3, GetType().Name);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handles context-menu and shortcut commands: logs an analytics event tagged shortcut or
        /// right_click, then dispatches on the command's display text.
        /// </summary>
        private void gridoptionmostactive_SymOperation(object sender, SymOperationStateArgs e)
        {

            if (e.accessedViaShortcut == true)
            {
                frmMain.GInstance.GaEventTrack("most_active_option", "market_stats", "most_active_option", "shortcut|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "most_active_option", "shortcut");
            }
            else
            {
                frmMain.GInstance.GaEventTrack("most_active_option", "market_stats", "most_active_option", "right_click|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "most_active_option", "click");

            }

            // Cases must match the NCommand texts set in the designer; the hidden nPlus and nMinus
            // commands also carry "Buy" and "Sell", so the numeric-keypad shortcuts reach the same
            // cases.
            switch (e.symOperation.Properties.Text)
            {
                case "Buy":
                    // The row's ltp cell text is passed twice, as both price arguments of the buy
                    // call.
                    SymOperations.Instance.SymBuy(this, this.gridoptionmostactive.Rows[e.rowIndex].Symbol, Convert.ToString(gridoptionmostactive.Rows[e.rowIndex].Cells["ltp"].Value), Convert.ToString(gridoptionmostactive.Rows[e.rowIndex].Cells["ltp"].Value), null, null);
                    break;
                case "Sell":
                    SymOperations.Instance.SymSell(this, this.gridoptionmostactive.Rows[e.rowIndex].Symbol, Convert.ToString(gridoptionmostactive.Rows[e.rowIndex].Cells["ltp"].Value), Convert.ToString(gridoptionmostactive.Rows[e.rowIndex].Cells["ltp"].Value), null, null);
                    break;
                case "Snap Quote":
                    SymOperations.Instance.SymSnapQuote(this, this.gridoptionmostactive.Rows[e.rowIndex].Symbol);
                    break;
                case "Chart":
                    SymOperations.Instance.SymChart(this, this.gridoptionmostactive.Rows[e.rowIndex].Symbol);
                    break;

                case "Add To Watchlist":
                    SymOperations.Instance.SymAddtowatchlist(this, this.gridoptionmostactive.Rows[e.rowIndex].Symbol);
                    break;
                case "Show / Hide Gridlines":
                    this.gridoptionmostactive.ToggleGridLines();

                    break;
                case "Normal Basket Order":
                    // At most 10 selected rows are sent; 11 or more shows the limit message and
                    // sends nothing.
                    if (gridoptionmostactive.SelectedRows.Count < 11)
                    {
                        // Walks the selection from last to first, adding each selected row's
                        // symbol to the basket one call at a time.
                        for (var i = this.gridoptionmostactive.SelectedRows.Count - 1; i >= 0; i--)
                        {

                            SymOperations.Instance.SymNormalBasketOrder_bulk(this, this.gridoptionmostactive.Rows[gridoptionmostactive.SelectedRows[i].Index].Symbol);
                        }
                        gridoptionmostactive.ClearSelection();
                    }
                    else
                        MyMessagebox.Show("Basket Order has a limit of 10 scrips", "BRAREVAN", MessageBoxButtons.OK);
                    break;
                case "After Market Basket Order":
                    // After-market baskets are sent only when checkAMOFlag returns true; otherwise
                    // the command does nothing here.
                    if (SymOperations.Instance.checkAMOFlag())
                    {
                        if (gridoptionmostactive.SelectedRows.Count < 11)
                        {
                            for (var i = this.gridoptionmostactive.SelectedRows.Count - 1; i >= 0; i--)
                            {

                                SymOperations.Instance.SymAfterMarketBaksetOrder(this, this.gridoptionmostactive.Rows[gridoptionmostactive.SelectedRows[i].Index].Symbol);
                            }

                            gridoptionmostactive.ClearSelection();
                        }
                        else
                            MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "BRAREVAN", MessageBoxButtons.OK);
                    }
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Shared CheckedChanged handler for all nine radio buttons; it reads the checked button of
        /// each group and reloads the grid for that combination.
        /// </summary>
        private void nstkoption_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the button that became checked goes on, so a change within one group
                // triggers a single reload.
                if (!(sender as M4RadioButton).Checked)
                    return;
                if (nBFO.Checked)
                {
                    //stock Option or IndexOption not available in BSE
                    if (!frmMain.GInstance.ISBSTK)
                    {
                        // With BFO selected and ISBSTK false, Stock Option is hidden and Index
                        // Option is forced; setting Checked raises this handler again for
                        // nIndexOption.
                        nstkoption.Visible = false;
                        nIndexOption.Select();
                        nIndexOption.Checked = true;
                    }
                }
                else
                {
                    nstkoption.Visible = true;
                }

                // Groups by panel: panel4 holds the exchange, panel1 stock/index, panel3 the month
                // choice (held in optType) and panel2 call/put (held in expiry). If a group has no
                // checked button, FirstOrDefault returns null and .Text throws into the catch.
                var exc = panel4.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                var stockInd = panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                var optType = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                var expiry = panel2.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                // Logs the filter combination to analytics before the labels are converted to
                // request codes.
                frmMain.GInstance.GaEventTrack("option|most_active_option", "market_stats", "most_active_option", "stock_index|" + Utils.removespace(stockInd) + "|option_type|" + Utils.removespace(optType) + "|expiry|" + Utils.removespace(expiry), "most_active_option", null);
                if (exc.Equals("BFO"))
                {
                    if (stockInd.Equals("Stock Option"))
                    {
                        // Stock Option maps to OPTSTK and anything else to OPTIDX, for both
                        // exchanges.
                        stockInd = "OPTSTK";
                    }
                    else
                    {
                        stockInd = "OPTIDX";
                    }
                    if (optType.Equals("Current Month"))
                    {
                        List<DateTime> dic = new List<DateTime>();

                        List<string> Mydics = new List<string>();
                        // BFO expiries come from the keys of the cached BFOdick["IF"]["SENSEX"]
                        // entry, parsed as dates so they sort chronologically rather than as text.
                        ContractFileCaching.BFOdick["IF"]["SENSEX"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                        dic.Sort();
                        foreach (DateTime d in dic)
                        {
                            // Each sorted date is reformatted as yyyy-MM-dd, for example
                            // 2024-03-28, and that string is what the request receives.
                            string expdate = string.Format("{0:yyyy-MM-dd}", DateTime.Parse(d.ToString()));
                            Mydics.Add(expdate);
                        }
                        // Current Month takes the earliest expiry, Next Month the second and Far
                        // Month the third; with fewer cached expiries ElementAt throws, the catch
                        // logs it and the grid keeps its old rows because the clearing below is
                        // never reached.
                        optType = Mydics.ElementAt(0);
                    }
                    else if (optType.Equals("Next Month"))
                    {
                        List<DateTime> dic = new List<DateTime>();
                        List<string> Mydics = new List<string>();
                        ContractFileCaching.BFOdick["IF"]["SENSEX"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                        dic.Sort();
                        foreach (DateTime d in dic)
                        {
                            string expdate = string.Format("{0:yyyy-MM-dd}", DateTime.Parse(d.ToString()));
                            Mydics.Add(expdate);
                        }
                        optType = Mydics.ElementAt(1);

                    }
                    else
                    {
                        List<DateTime> dic = new List<DateTime>();
                        List<string> Mydics = new List<string>();
                        ContractFileCaching.BFOdick["IF"]["SENSEX"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                        dic.Sort();
                        foreach (DateTime d in dic)
                        {
                            string expdate = string.Format("{0:yyyy-MM-dd}", DateTime.Parse(d.ToString()));
                            Mydics.Add(expdate);
                        }
                        optType = Mydics.ElementAt(2);
                    }
                }
                else
                {
                    if (stockInd.Equals("Stock Option"))
                    {
                        stockInd = "OPTSTK";
                    }
                    else
                    {
                        stockInd = "OPTIDX";
                    }
                    if (optType.Equals("Current Month"))
                    {
                        List<DateTime> dic = new List<DateTime>();

                        List<string> Mydics = new List<string>();
                        // NFO expiries are read from the cached NFOdick["FUTIDX"]["NIFTY"] entry
                        // and picked by the same sort-and-index rule as the BFO branch.
                        ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                        dic.Sort();
                        foreach (DateTime d in dic)
                        {
                            string expdate = string.Format("{0:yyyy-MM-dd}", DateTime.Parse(d.ToString()));
                            Mydics.Add(expdate);
                        }

                        optType = Mydics.ElementAt(0);
                    }
                    else if (optType.Equals("Next Month"))
                    {
                        List<DateTime> dic = new List<DateTime>();

                        List<string> Mydics = new List<string>();
                        ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                        dic.Sort();
                        foreach (DateTime d in dic)
                        {
                            string expdate = string.Format("{0:yyyy-MM-dd}", DateTime.Parse(d.ToString()));
                            Mydics.Add(expdate);
                        }
                        optType = Mydics.ElementAt(1);
                    }
                    else
                    {
                        List<DateTime> dic = new List<DateTime>();

                        List<string> Mydics = new List<string>();
                        ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                        dic.Sort();
                        foreach (DateTime d in dic)
                        {
                            string expdate = string.Format("{0:yyyy-MM-dd}", DateTime.Parse(d.ToString()));
                            Mydics.Add(expdate);
                        }
                        optType = Mydics.ElementAt(2);
                    }
                }

                // Call maps to CE; any other selection, including Put, maps to PE.
                if (expiry.Equals("Call"))
                {

                    expiry = "CE";
                }

                else
                {
                    expiry = "PE";
                }

                // Clearing rows and columns before the request means an empty or failed response
                // never leaves the previous filter's rows on screen; the sort snapshot is reset
                // with them.
                gridoptionmostactive.Rows.Clear();
                sortorderCollected = false;
                gridoptionmostactive.Columns.Clear();
                // Arguments reach PopulateData as exchange, OPTSTK/OPTIDX, the yyyy-MM-dd expiry
                // and CE/PE, in that order.
                PopulateData(exc, stockInd, optType, expiry);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }

        }

        /// <summary>
        /// Builds a new MostActiveOptionResp for each request and hands its results to UpdateGrid
        /// through the callback; the positional parameters are forwarded to requestMostActiveOption
        /// unchanged.
        /// </summary>
        private void PopulateData(string exc, string statistic, string expiry, string indicator)
        {
            var layoutResp = new MostActiveOptionResp();
            Type pocoType = null;
            pocoType = typeof(MostActiveOptionPOCO);
            Action<IList<MostActiveOptionPOCO>> Actn = (ndata) =>
            {
                // The typed list is widened to List<object> so UpdateGrid can fill columns by
                // reflection on pocoType.
                var collectedData = ndata.ToList<object>();
                UpdateGrid(pocoType, collectedData);
            };
            layoutResp.CallbackMostActiveOption += Actn;
            layoutResp.requestMostActiveOption(exc, statistic, expiry, indicator);
        }

        /// <summary>
        /// Rebuilds the grid from scratch: columns come from the POCO's attributed properties, one
        /// row per record keyed by its sym value, and then the row symbols are subscribed for
        /// streaming.
        /// </summary>
        private void UpdateGrid(Type pocoType, List<object> stockData)
        {
            try
            {
                this.gridoptionmostactive.Rows.Clear();
                sortorderCollected = false;
                this.gridoptionmostactive.Columns.Clear();

                if (stockData.Count > 0)
                {
                    // Only properties marked with ColumnProperties become columns, each named
                    // after its property, which is why cell lookups below use property names such
                    // as Changep and Volume.
                    var properties = pocoType.GetProperties().Where(n => Attribute.IsDefined(n, typeof(ColumnProperties)));
                    foreach (var pro in properties)
                    {
                        var colProps = pro.GetCustomAttributes(typeof(ColumnProperties), false).FirstOrDefault() as ColumnProperties;
                        var col = new M4DataGridViewTextBoxColumn()
                        {
                            Name = pro.Name,
                            HeaderText = colProps.headerText,
                            Visible = colProps.visible,
                            ColumnValueType = pro.PropertyType,
                            SortMode = DataGridViewColumnSortMode.Programmatic,
                        };
                        gridoptionmostactive.Columns.Add(col);
                    }

                    // Collects each symbol once so a symbol appearing in several records is
                    // subscribed only once.
                    var sdict = new HashSet<string>();
                    foreach (var item in stockData)
                    {
                        string symbol = pocoType.GetProperty("sym").GetValue(item).ToString();
                        gridoptionmostactive.Rows.Add(symbol);
                        sdict.Add(symbol);
                        // Rows are addressed by symbol, so every later lookup (ticks, sorting,
                        // commands) relies on the sym value added here.
                        SymGridViewRow row = gridoptionmostactive.Rows[symbol];
                        foreach (DataGridViewColumn col in this.gridoptionmostactive.Columns)
                        {
                            string colname = col.Name;
                            if (colname.Equals("Changep"))
                            {
                                double num = Convert.ToDouble(pocoType.GetProperty(colname).GetValue(item));
                                // Initial change colour is Chartreuse above zero and Red for any
                                // other value, zero included.
                                row.Cells[colname].Style.ForeColor = num > 0 ? Color.Chartreuse : Color.Red;
                                row.Cells[colname].Style.SelectionForeColor = num > 0 ? Color.Chartreuse : Color.Red;
                                row.Cells[colname].Value = pocoType.GetProperty(colname).GetValue(item);
                            }
                            else if (colname.Equals("Volume"))
                            {
                                try
                                {
                                    string volume = pocoType.GetProperty(colname).GetValue(item).ToString();
                                    // Volume is shown with hi-IN grouping, for example 12345678
                                    // becomes 1,23,45,678; a value that fails to convert leaves
                                    // the cell empty and moves to the next column.
                                    row.Cells[colname].Value = Convert.ToInt64(volume).ToString("0,0", cuInfo);
                                }
                                catch (Exception) { continue; }
                            }
                            else
                            {
                                row.Cells[colname].Value = pocoType.GetProperty(colname).GetValue(item);
                            }
                        }
                    }

                    bool addsym = false;
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        foreach (string sym in sdict)
                        {
                            // addsym becomes true if any AddStreamingSymbol call returns true and
                            // stays true afterwards, so one touchline request covers the whole
                            // list.
                            addsym = streamer.AddStreamingSymbol(sym, SSLStreamer.StreamingType.miniQuote, GetType().Name) ? true : addsym;
                        }
                        if (addsym)
                            streamer.SendMiniTouchlineRequest();
                    }
                    else
                    {
                        foreach (string sym in sdict)
                        {
                            addsym = streamer.AddStreamingSymbol(sym, SSLStreamer.StreamingType.quote3, GetType().Name) ? true : addsym;
                        }
                        if (addsym)
                            streamer.SendTouchlineRequest();
                    }
                    // Columns are sized once after all rows are filled, since automatic sizing was
                    // turned off in the constructor.
                    gridoptionmostactive.BestFitAllColumns();
                    this.gridoptionmostactive.UpdateStyle(false, false, false);
                }
                else
                {
                    // An empty result shows a single Message column with one placeholder row keyed
                    // "dat_120"; nothing is subscribed in this case.
                    var column = new M4DataGridViewTextBoxColumn
                    {
                        Name = "msg",
                        HeaderText = "Message",
                        SortMode = DataGridViewColumnSortMode.Programmatic,
                        MinimumWidth = 600,
                    };
                    gridoptionmostactive.Columns.Add(column);

                    string symbol = "dat_120";
                    gridoptionmostactive.Rows.Add(symbol);
                    gridoptionmostactive.Rows[symbol].Cells["msg"].Value = "No data available";
                    gridoptionmostactive.UpdateStyle(false, false, false);
                }
                // Focus returns to the control after each rebuild.
                this.Focus();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Escape with no modifier keys closes the hosting docking panel and consumes the key; this
        /// assumes Parent is an M4DockingPanel, otherwise the cast throws.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                (((M4DockingPanel)this.Parent)).Close();
                FocusEnabler.Enabler();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Draws black 1-pixel borders on the layout cells: a full box around each header label in
        /// row 0, the top and side edges in row 1, and in row 2 the bottom edge plus the outer left
        /// and right edges at columns 0 and 2.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = e.CellBounds;
            using (Pen p = new Pen(Color.Black, 1))
            {
                p.Alignment = PenAlignment.Center;
                p.DashStyle = DashStyle.Solid;
                switch (e.Row)
                {
                    default:
                        break;
                    // Row 0 holds the four caption labels, so each gets its own rectangle.
                    case 0:
                        e.Graphics.DrawRectangle(p, r);
                        break;
                    // Row 1 leaves the bottom edge open so the selector cell joins the grid area
                    // below it.
                    case 1:
                        e.Graphics.DrawLine(p, new Point(r.X, r.Y), new Point(r.Right, r.Y));
                        e.Graphics.DrawLine(p, new Point(r.X, r.Y), new Point(r.X, r.Bottom));
                        e.Graphics.DrawLine(p, new Point(r.Right, r.Y), new Point(r.Right, r.Bottom));
                        break;
                    case 2:
                        e.Graphics.DrawLine(p, new Point(r.X, r.Bottom), new Point(r.Right, r.Bottom));
                        if (e.Column == 0)
                            e.Graphics.DrawLine(p, new Point(r.X, r.Y), new Point(r.X, r.Bottom));
                        if (e.Column == 2)
                            e.Graphics.DrawLine(p, new Point(r.Right, r.Y), new Point(r.Right, r.Bottom));
                        break;

                }
            }

        }

        /// <summary>
        /// Double-clicking any data row opens the chart for that row's symbol; the header row has
        /// index -1 and is ignored.
        /// </summary>
        private void gridoptionmostactive_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            SymOperations.Instance.SymChart(gridoptionmostactive, gridoptionmostactive.Rows[e.RowIndex].Symbol);
        }

        /// <summary>
        /// Header clicks cycle each column through ascending, descending and original order; the
        /// grid's SortOrder is trusted only when the same column is clicked again.
        /// </summary>
        private void gridoptionmostactive_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortOrder sortorder = SortOrder.None;
            if (sorterColIndex == e.ColumnIndex)
            {
                sortorder = gridoptionmostactive.SortOrder;
            }
            sorterColIndex = e.ColumnIndex;

            // All glyphs are cleared first so at most one column shows a sort arrow; a non-left
            // click only clears them and records the column.
            foreach (DataGridViewColumn c in gridoptionmostactive.Columns)
            {
                c.HeaderCell.SortGlyphDirection = SortOrder.None;
            }

            if (e.Button == MouseButtons.Left)
            {
                if (sortorder == SortOrder.None)
                {
                    // The first sort after a load snapshots the row order on a worker thread, then
                    // ContinueWith runs the actual sort on the UI context so the snapshot is
                    // complete before rows move.
                    Task.Run(() =>
                    {
                        if (!sortorderCollected)
                        {
                            sortOrder.Clear();
                            foreach (SymGridViewRow row in gridoptionmostactive.Rows)
                                sortOrder.Add(row.Symbol);
                            sortorderCollected = true;
                        }
                    }).ContinueWith(t =>
                    {
                        gridoptionmostactive.Sort(gridoptionmostactive.Columns[e.ColumnIndex], ListSortDirection.Ascending);
                    }, TaskScheduler.FromCurrentSynchronizationContext());
                    // The ascending arrow is set straight away, before the queued sort has run.
                    gridoptionmostactive.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                }
                else if (sortorder == SortOrder.Ascending)
                {
                    gridoptionmostactive.Sort(gridoptionmostactive.Columns[e.ColumnIndex], ListSortDirection.Descending);
                    gridoptionmostactive.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                }
                else if (sortorder == SortOrder.Descending)
                {
                    // Restores the snapshot by moving each symbol's row to its original index.
                    // With snapshot A,B,C and current C,B,A: i=0 moves A to the top giving A,C,B,
                    // i=1 moves B to index 1 giving A,B,C, and i=2 leaves C in place.
                    foreach (int i in Enumerable.Range(0, sortOrder.Count()))
                    {
                        var symbol = sortOrder[i];
                        var row = gridoptionmostactive.Rows[symbol];
                        gridoptionmostactive.Rows.Remove(symbol);
                        gridoptionmostactive.Rows.Insert(i, row);
                    }
                    // The grid's SortOrder stays Descending after the restore, so the
                    // column is forgotten and its next click starts again at ascending.
                    sorterColIndex = -1;
                    gridoptionmostactive.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
        }

        /// <summary>
        /// When focus leaves the control the touchline request is resent for the current streaming
        /// mode, so the streamer picks up any subscription changes made while it was in use.
        /// </summary>
        private void MostActiveOptions_Leave(object sender, EventArgs e)
        {
            try
            {
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.SendMiniTouchlineRequest();
                }
                else
                {
                    streamer.SendTouchlineRequest();
                }
            }
            catch (Exception ex)
            {

                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Unsubscribes from the same tick event the constructor chose, so IsMiniQuote must still
        /// have its construction-time value here for the handler to be removed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                }
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
