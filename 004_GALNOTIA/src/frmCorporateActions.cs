/*
 * Shows two switchable views of market events: a corporate-events grid (gridCA) and a
 * result-calendar grid (gridRC). Each grid is filled from a JSON web response for a date range
 * chosen with the Today, This Week or Next Week buttons, and can be narrowed to one index. Loaders
 * fetch on background threads and send every grid write back through Invoke, while each row is
 * also copied into a DataTable (tableCA or tableRC) that the search box filters to rebuild the
 * visible grid. Live prices come from the shared SSLStreamer tick events: gridRC rows are keyed by
 * streaming symbol, whereas gridCA rows use generated keys translated through dict_RCIDToSymbol.
 * Which symbols stream follows what the grids report as displayed, and context-menu commands and
 * key shortcuts pass the selected symbol to SymOperations or open a quote page.
 */
using CommonClass;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class frmCorporateActions : UserControl
    {
        /// <summary>
        /// Index picker hosted inside the nPopupIndices popup; picking an entry sets exchange and
        /// index and triggers a reload through indicesDropDown1_SelectedIndexChanged.
        /// </summary>
        private IndicesDropDown indicesDropDown1;
        /// <summary>
        /// FromDate and ToDate hold the range sent to the loaders as yyyy-MM-dd text. The date
        /// handlers set them on the UI thread and the background fetch reads them later, so the
        /// values in effect when the fetch actually runs are the ones used.
        /// </summary>
        private String ToDate = String.Empty;
        private String FromDate = String.Empty;
        /// <summary>
        /// Exchange of the picked index, copied into the matching ContractFileCaching.sym2BSI entry
        /// when an index is chosen.
        /// </summary>
        private string exchange;
        /// <summary>
        /// Streaming symbol of the chosen index. While checkall is unchecked, a loaded item is kept
        /// only when its indLst contains this value; it is empty when all indices are shown.
        /// </summary>
        string index;
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Shared streamer whose tick events feed both grids; the constructor attaches to one of
        /// its events and StopAll detaches it.
        /// </summary>
        SSLStreamer streamer;
        /// <summary>
        /// tableRC and tableCA hold each loaded row as plain values in a fixed column order, which
        /// txt_StockName_TextChanged reads back by position. Each successful load replaces them.
        /// Ticks update only grid cells, never these tables, so a filtered rebuild shows the prices
        /// stored at load time until the next tick arrives.
        /// </summary>
        private DataTable tableRC = new DataTable();
        private DataTable tableCA = new DataTable();
        /// <summary>
        /// Maps each gridCA row key, built from the event's list positions, to that event's
        /// streaming symbol. Streaming subscriptions, tick routing and every gridCA command go
        /// through this map. It is cleared at the start of each CA load that returns data.
        /// </summary>
        private Dictionary<string, string> dict_RCIDToSymbol = new Dictionary<string, string>();
        /// <summary>
        /// Counter that lets rdToday_CheckedChanged act on only the first of a pair of calls; code
        /// that wants a guaranteed reload sets it to 0 before calling that handler.
        /// </summary>
        int cnt;
        /// <summary>
        /// CE_check and CA_Check record the Name of the date button last applied on the events tab
        /// and on the results tab respectively.
        /// </summary>
        public string CE_check=string.Empty;
        public string CA_Check = string.Empty;
        /// <summary>
        /// Builds the controls, hosts the index picker in its popup, defaults to all indices and
        /// subscribes to exactly one tick event, chosen by IsMiniQuote. StopAll reads the same flag
        /// to remove that handler. Any exception is only logged, so the control can be left partly
        /// set up.
        /// </summary>
        public frmCorporateActions()
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("event_calendar", "event_calendar", "window");
                indicesDropDown1 = new IndicesDropDown(false);
                // Removing the handler before adding it keeps it from being attached twice; the
                // same -= then += pattern is used for GotFocus and the tick events below.
                indicesDropDown1.SelectedIndexChanged -= new EventHandler(indicesDropDown1_SelectedIndexChanged);
                indicesDropDown1.SelectedIndexChanged += new EventHandler(indicesDropDown1_SelectedIndexChanged);
                nPopupIndices.HostedControl = indicesDropDown1;
                txt_StockName.GotFocus -= new EventHandler(txt_StockName_GotFocus);
                txt_StockName.GotFocus += new EventHandler(txt_StockName_GotFocus);
                // When the box is already checked at this point, the picker and the combo text are
                // reset to the all-indices state and index is cleared, so the loaders accept every
                // item.
                if (checkall.Checked)
                {
                    indicesDropDown1.SelectedExchange = "";
                    indicesDropDown1.SelectedIndex = "";
                    indicesDropDown1.SelectedStreamingSymbol = "";
                    index = "";
                    indicessearch.Text = "All";
                }
                // If the box was unchecked, this raises checkall_CheckedChanged, which
                // InitializeComponent wired. That handler clears the index and runs the date
                // handler, which loads nothing because no tab button has been checked by this code
                // yet.
                checkall.Checked = true;
               gridCA.UpdateStyle(false);
                gridRC.UpdateStyle(false);
                streamer = SSLStreamer.GetStreamer();
                // The flag decides which tick format the streamer delivers; only the matching
                // handler is attached, and gridRC_SymDisplayedChanged and
                // gridCA_SymDisplayedChanged pick the stream type by the same flag.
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
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Clears the "Search here" placeholder when the box gains focus. The resulting TextChanged
        /// sees empty text, and an empty filter matches every row.
        /// </summary>
        private void txt_StockName_GotFocus(object sender, EventArgs e)
        {
            try
            {
                (sender as TextBox).Text = String.Empty;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Applies an index picked in the popup: it stores the exchange and streaming symbol, shows
        /// the index name in the combo, closes the popup and reloads the current tab for the
        /// current dates.
        /// </summary>
        private void indicesDropDown1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Resetting the counter makes the direct call to rdToday_CheckedChanged below take
                // cnt from 0 to 1, so it does load.
                cnt = 0;
                exchange = indicesDropDown1.SelectedExchange;
                index = indicesDropDown1.SelectedStreamingSymbol;
                indicessearch.Text = indicesDropDown1.SelectedIndex;
                indicessearch.Popup.Close();
                // Writes the chosen exchange into the cached stock information for this symbol,
                // but only when that entry already exists.
                if (ContractFileCaching.sym2BSI.ContainsKey(index))
                {
                    ContractFileCaching.sym2BSI[index].Exchange = exchange;
                }

                // The handler is detached while unchecking because checkall_CheckedChanged would
                // replace the picked index with its fixed default and reload a second time.
                checkall.CheckedChanged -= new EventHandler(checkall_CheckedChanged);
                checkall.Checked = false;
                checkall.CheckedChanged += new EventHandler(checkall_CheckedChanged);
                // Null sender and args are fine here because the handler reads only the checked
                // state of the tab and date buttons.
                rdToday_CheckedChanged(null, null);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Applies a full tick to the gridRC row for its symbol and to every gridCA row mapped to
        /// that symbol. The change colour is green above zero, red below and white at zero; for
        /// example 1.5 gives green, -0.2 gives red and 0 gives white.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    this.Invoke(new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick), _TickData);
                    return; // because we have to use invoke
                }
                // gridRC rows are keyed by the streaming symbol itself, so Fetch can find the row
                // directly from the tick; a symbol with no row is skipped.
                if (gridRC.Rows.Fetch(_TickData.symbol, out SymGridViewRow Row))
                {
                    Color ltpColor = _TickData.percentChange > 0 ? Color.Green : (_TickData.percentChange < 0 ? Color.Red : System.Drawing.Color.White);
                    Row.Cells["LTP"].Value = _TickData.ltp;
                    Row.Cells["LTPC"].Value = _TickData.percentChange;
                    Row.Cells["LTPC"].Style.ForeColor = ltpColor;
                }

                // ToList builds the list of matching keys before any grid write takes place.
                foreach (var RCID in dict_RCIDToSymbol.Where(x => x.Value == _TickData.symbol).Select(x => x.Key).ToList())
                {
                    // Every key holding this symbol is updated. The whole map is scanned on
                    // every tick.
                    Color ltpColor = _TickData.percentChange > 0 ? Color.Green : (_TickData.percentChange < 0 ? Color.Red : System.Drawing.Color.White);
                    // gridCA rows are looked up by the generated key. These checks skip the write
                    // when the lookup yields no row, for example after a search rebuilt the grid
                    // with fewer rows.
                    if (gridCA.Rows != null && gridCA.Rows[RCID] != null && gridCA.Rows[RCID].Cells != null)
                    {
                        gridCA.Rows[RCID].Cells["CALTP"].Value = _TickData.ltp;
                        gridCA.Rows[RCID].Cells["CALTPCHANGE"].Value = _TickData.percentChange;
                        gridCA.Rows[RCID].Cells["CALTPCHANGE"].Style.ForeColor = ltpColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Applies a mini tick. Here price and change arrive as strings, with "--" marking a value
        /// that is not available, and each gridRC field is written only when it is not "--".
        /// </summary>
        private void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {
            try
            {
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    this.Invoke(new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick), _TickData);
                    return; // because we have to use invoke
                }
                if (gridRC.Rows.Fetch(_TickData.sym, out SymGridViewRow Row))
                {
                    if (_TickData.ltp != "--")
                    {
                        // For the price cell a zero change keeps the cell's current colour, while
                        // the change cell below turns white at zero; for example, chgp "0" leaves
                        // LTP as it was and sets LTPC to white.
                        var ltpColor = Convert.ToDouble(_TickData.chgp) > 0 ? Color.Green : (Convert.ToDouble(_TickData.chgp) < 0 ? Color.Red : Row.Cells["LTP"].Style.ForeColor);
                        Row.Cells["LTP"].Value = _TickData.ltp;
                        Row.Cells["LTP"].Style.ForeColor = ltpColor;
                        Row.Cells["LTP"].Style.SelectionForeColor = ltpColor;
                    }
                    if (_TickData.chgp != "--")
                    {
                        var ltpColor = Convert.ToDouble(_TickData.chgp) > 0 ? Color.Green : (Convert.ToDouble(_TickData.chgp) < 0 ? Color.Red : Color.White);
                        Row.Cells["LTPC"].Value = _TickData.chgp;
                        Row.Cells["LTPC"].Style.ForeColor = ltpColor;
                        Row.Cells["LTPC"].Style.SelectionForeColor = ltpColor;
                    }
                }

                // In gridCA the price is skipped when it is "--", but the change value and its
                // colour are written on every mini tick for each mapped key.
                foreach (var RCID in dict_RCIDToSymbol.Where(x => x.Value == _TickData.sym).Select(x => x.Key).ToList())
                {
                    Color ltpColor = Convert.ToDouble(_TickData.chgp) > 0 ? Color.Green : (Convert.ToDouble(_TickData.chgp) < 0 ? Color.Red : System.Drawing.Color.White);
                    if (gridCA.Rows != null && gridCA.Rows[RCID] != null && gridCA.Rows[RCID].Cells != null)
                    {
                        if (_TickData.ltp != "--")
                            gridCA.Rows[RCID].Cells["CALTP"].Value = _TickData.ltp;
                        gridCA.Rows[RCID].Cells["CALTPCHANGE"].Value = _TickData.chgp;
                        gridCA.Rows[RCID].Cells["CALTPCHANGE"].Style.ForeColor = ltpColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Replaces tableCA with an empty table of seven string columns. The column order ID,
        /// CompanyName, CALTP, CALTPCHANGE, EventType, Ratio, ExDate must stay in step with
        /// tableCA.Rows.Add in CA_Load and with the positional Cells[0] to Cells[6] reads in
        /// txt_StockName_TextChanged.
        /// </summary>
        public void CAdummyLoad()
        {
            try
            {
                tableCA = null;
                tableCA = new DataTable();
                tableCA.Columns.Add("ID", typeof(string));
                tableCA.Columns.Add("CompanyName", typeof(string));
                tableCA.Columns.Add("CALTP", typeof(string));
                tableCA.Columns.Add("CALTPCHANGE", typeof(string));
                tableCA.Columns.Add("EventType", typeof(string));
                tableCA.Columns.Add("Ratio", typeof(string));
                tableCA.Columns.Add("ExDate", typeof(string));

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Replaces tableRC with an empty table. Column order must match the Rows.Add calls in
        /// RC_Load and the positional reads in txt_StockName_TextChanged, where the last column,
        /// clr, holds the numeric change used to colour LTPC after filtering.
        /// </summary>
        public void RCdummyLoad()
        {
            try
            {
                tableRC = null;
                tableRC = new DataTable();
                tableRC.Columns.Add("ID", typeof(string));
                tableRC.Columns.Add("Announcement", typeof(string));
                tableRC.Columns.Add("CompanyNameRC", typeof(string));
                tableRC.Columns.Add("LTP", typeof(string));
                tableRC.Columns.Add("LTPC", typeof(string));
                tableRC.Columns.Add("ResultPeriod", typeof(string));
                tableRC.Columns.Add("clr", typeof(string));
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// On first show: resets the search box, creates empty tables, selects the events tab and
        /// the Today button, then fetches today's events.
        /// </summary>
        private void frmCorporateActions_Load(object sender, EventArgs e)
        {
            try
            {
                txt_StockName.Text = "Search here";
                CAdummyLoad();
                RCdummyLoad();
                // Selecting the events tab through btnCE runs btnCE_CheckedChanged, which shows
                // pnlCA and hides pnlRC; both panels fill panel1, so visibility alone decides
                // which grid is seen.
                btnCE.PerformClick();
                rdToday.Checked = true;
                // InitialLoad fetches directly instead of relying on the CheckedChanged handlers,
                // whose counter can let a call pass without loading.
                InitialLoad();

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Sets the range to today only (FromDate equals ToDate), clears gridCA and starts CA_Load
        /// on a pool thread. Task.Run returns at once, so the wait cursor covers only this setup
        /// and not the fetch.
        /// </summary>
        public void InitialLoad()
        {
            try
            {
                CE_check = rdToday.Name;
                Cursor.Current = Cursors.WaitCursor;
                FromDate = DateTime.Now.ToString("yyyy-MM-dd");
                ToDate = DateTime.Now.ToString("yyyy-MM-dd");
                gridCA.Rows.Clear();
                Task.Run(() =>
                {
                    CA_Load();
                });
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Fetches the result calendar for FromDate to ToDate in a BackgroundWorker, then
        /// deserializes it into RCRootObject and adds one gridRC row per resLst item of each resCal
        /// day. Because RC_Load is started from Task.Run, the completion handler is not tied to the
        /// UI thread, so every grid change goes through gridRC.Invoke.
        /// </summary>
        public void RC_Load()
        {
            try
            {
                string result = string.Empty;
                System.ComponentModel.BackgroundWorker bgWrk = new System.ComponentModel.BackgroundWorker();
                bgWrk.DoWork += (sender, args) =>
                {
                    // The range is appended as query values to the results URL; the remaining
                    // GetResponse arguments are passed through as they stand.
                    result = frmMain.GInstance.StaticDataInstance.GetResponse("https://events.example/mw-content/content/events/results?start=" + FromDate + "&end=" + ToDate, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);

                };
                bgWrk.RunWorkerCompleted += (sender, args) =>
                {
                    // With a null result nothing changes, and the grid keeps the rows from the
                    // previous load.
                    if (result != null)
                    {
                        RCRootObject root = null;
                        try
                        {
                            // A response that fails to deserialize is logged and leaves root null,
                            // so the grid also stays as it was.
                            root = JsonConvert.DeserializeObject<RCRootObject>(result);
                        }
                        catch (Exception ex)
                        {
                            Logger.Error("BgWrk - " + ex.Message);
                        }
                        if (root != null && root.data != null)
                        {
                            // Clears the grid, restores the search placeholder and starts a new
                            // tableRC before any row is added, so a later search covers only this
                            // load.
                            gridRC.Invoke(new MethodInvoker(() => {
                                gridRC.Rows.Clear();
                                txt_StockName.Text = "Search here";
                                RCdummyLoad();
                            }));
                           
                            // A response with no resCal list still clears the grid above, then
                            // shows a message and stops.
                            if (root.data.resCal == null)
                            {
                                Logger.Info("There are no results available currently.");
                                MyMessagebox.Show("There are no results available currently.");
                                return;
                            }
                            // Each item is added in its own Invoke call. The foreach variables
                            // item and resCal are fresh on every iteration and Invoke waits for
                            // the lambda to finish, so each lambda sees its own item.
                            foreach (var resCal in root.data.resCal)
                            {
                                foreach (var item in resCal.resLst)
                                {
                                    gridRC.Invoke(new MethodInvoker(() =>
                                    {
                                        try
                                        {
                                            // With checkall unchecked, only items whose indLst
                                            // contains the chosen index are shown; an item with a
                                            // null indLst is left out.
                                            if (!checkall.Checked)
                                            {
                                                if (item.indLst != null && item.indLst.Contains(index))
                                                {
                                                    // The row key is the streaming symbol, which tick
                                                    // lookups and Row.Symbol in the command handlers
                                                    // depend on.
                                                    var key = item.sym;
                                                    gridRC.Rows.Add(key);
                                                    gridRC.Rows[key].Cells["Announcement"].Value = resCal.date;
                                                    gridRC.Rows[key].Cells["CompanyNameRC"].Value = item.syName;
                                                    // The result period is qtr and fy joined by a single
                                                    // space.
                                                    gridRC.Rows[key].Cells["ResultPeriod"].Value = item.qtr + " " + item.fy;
                                                    gridRC.Rows[key].Cells["LTP"].Value = item.ltp;
                                                    gridRC.Rows[key].Cells["LTPC"].Value = item.chgP;
                                                    // A change above zero is green and anything else
                                                    // red, including zero, whereas the tick handlers
                                                    // show zero as white; so "0" starts red here and
                                                    // becomes white on its first tick.
                                                    var val = Convert.ToDouble(item.chgP);
                                                    gridRC.Rows[key].Cells["LTPC"].Style.ForeColor = val > 0 ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                                                    // The table row copies the cells just set, plus the
                                                    // parsed change as clr so the search rebuild can
                                                    // colour LTPC the same way.
                                                    tableRC.Rows.Add(key, gridRC.Rows[key].Cells["Announcement"].Value, gridRC.Rows[key].Cells["CompanyNameRC"].Value, gridRC.Rows[key].Cells["LTP"].Value, gridRC.Rows[key].Cells["LTPC"].Value, gridRC.Rows[key].Cells["ResultPeriod"].Value, val);

                                                }
                                            }
                                            else
                                            {
                                                // With checkall checked, every item is added with
                                                // the same steps and no index test.
                                                var key = item.sym;
                                                gridRC.Rows.Add(key);
                                                gridRC.Rows[key].Cells["Announcement"].Value = resCal.date;
                                                gridRC.Rows[key].Cells["CompanyNameRC"].Value = item.syName;
                                                gridRC.Rows[key].Cells["ResultPeriod"].Value = item.qtr + " " + item.fy;
                                                gridRC.Rows[key].Cells["LTP"].Value = item.ltp;
                                                gridRC.Rows[key].Cells["LTPC"].Value = item.chgP;
                                                var val = Convert.ToDouble(item.chgP);
                                                gridRC.Rows[key].Cells["LTPC"].Style.ForeColor = val > 0 ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                                                tableRC.Rows.Add(key, gridRC.Rows[key].Cells["Announcement"].Value, gridRC.Rows[key].Cells["CompanyNameRC"].Value, gridRC.Rows[key].Cells["LTP"].Value, gridRC.Rows[key].Cells["LTPC"].Value, gridRC.Rows[key].Cells["ResultPeriod"].Value, val);

                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failure on one item is logged and the loop goes on
                                            // with the next.
                                            Logger.Error("GridRC - Invoke - " + ex.Message);
                                        }
                                    }));
                                }
                            }
                        }
                    }
                };
                // Starts the worker; RC_Load returns before the fetch completes.
                bgWrk.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Loads corporate events for FromDate to ToDate. DoWork first clears gridCA through
        /// Invoke, which waits for the UI thread, and then fetches. The completion handler
        /// deserializes into CorpRootObject and adds one gridCA row per evLst event of each resLst
        /// day under a generated key, recording that key's symbol in dict_RCIDToSymbol.
        /// </summary>
        public void CA_Load()
        {
            try
            {
                string result = string.Empty;
                System.ComponentModel.BackgroundWorker bgWrk = new System.ComponentModel.BackgroundWorker();
                bgWrk.DoWork += (sender, args) =>
                {
                    gridCA.Invoke(new MethodInvoker(() => {
                        gridCA.Rows.Clear();
                    }));
                    result = frmMain.GInstance.StaticDataInstance.GetResponse("https://events.example/mw-content/content/events/corpactions?start=" + FromDate + "&end=" + ToDate, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);
                };
                bgWrk.RunWorkerCompleted += (sender, args) =>
                {
                    try
                    {
                        if (result != null)
                        {
                            // Unlike RC_Load, a deserialization exception here goes to the
                            // surrounding try and is logged with the "BgWrk" prefix.
                            CorpRootObject root = JsonConvert.DeserializeObject<CorpRootObject>(result);
                            if (root != null && root.data != null && root.data.resLst != null)
                            {
                                // The key map is rebuilt from scratch for this load, in step with
                                // the new rows and the new tableCA.
                                if(dict_RCIDToSymbol!= null)
                                {
                                    dict_RCIDToSymbol.Clear();
                                }
                                // Restores the placeholder and creates the new tableCA on the UI
                                // thread before the rows are added.
                                txt_StockName.Invoke(new MethodInvoker(() => {
                                    txt_StockName.Text = "Search here";
                                    CAdummyLoad();
                                }));
                               
                                // The lambdas below read the loop counters i and x. This works
                                // because Invoke blocks until each lambda has run; an asynchronous
                                // post would see the counters after they had moved on.
                                for (int i = 0; i < root.data.resLst.Count; i++)
                                {
                                    for (int x = 0; x < root.data.resLst[i].evLst.Count; x++)
                                    {
                                        gridCA.Invoke(new MethodInvoker(() =>
                                         {
                                             try
                                             {
                                                 // The key is i and x written as decimal text and
                                                 // joined; for example, day 0 event 3 gives "03" and
                                                 // day 2 event 15 gives "215".
                                                 var key = i.ToString() + x.ToString();
                // An event whose key is already in the map is skipped entirely: it gets no row, no
                // table entry and no map change.
                if (!dict_RCIDToSymbol.ContainsKey(key))
                {
                    if (!checkall.Checked)
                    {
                        // With checkall unchecked, only events whose indLst contains the chosen
                        // index are kept; a null indLst excludes the event.
                        if (root.data.resLst[i].evLst[x].indLst != null && root.data.resLst[i].evLst[x].indLst.Contains(index))
                        {

                            // The map entry lets later ticks, streaming requests and commands turn
                            // this row's key back into the event's symbol.
                            dict_RCIDToSymbol.Add(key, root.data.resLst[i].evLst[x].sym);
                            gridCA.Rows.Add(key);
                            gridCA.Rows[key].Cells["ExDate"].Value = root.data.resLst[i].date;
                            // Price and change start as "0" until a tick for the symbol arrives.
                            gridCA.Rows[key].Cells["CALTP"].Value = "0";
                            gridCA.Rows[key].Cells["CALTPCHANGE"].Value = "0";
                            gridCA.Rows[key].Cells["EventType"].Value = root.data.resLst[i].evLst[x].evt;
                            gridCA.Rows[key].Cells["CompanyName"].Value = root.data.resLst[i].evLst[x].dpName;
                            // Later non-empty fields overwrite earlier ones, so sr wins over br
                            // and br over div. For example, div "2.5" with sr "1:1" shows "1:1",
                            // and when all three are empty the cell stays empty.
                            if (!string.IsNullOrEmpty(root.data.resLst[i].evLst[x].div))
                                gridCA.Rows[key].Cells["Ratio"].Value = root.data.resLst[i].evLst[x].div;

                            if (!string.IsNullOrEmpty(root.data.resLst[i].evLst[x].br))
                                gridCA.Rows[key].Cells["Ratio"].Value = root.data.resLst[i].evLst[x].br;

                            if (!string.IsNullOrEmpty(root.data.resLst[i].evLst[x].sr))
                                gridCA.Rows[key].Cells["Ratio"].Value = root.data.resLst[i].evLst[x].sr;
                            // The table row copies the cells just set, in the tableCA column
                            // order, for the search rebuild.
                            tableCA.Rows.Add(key, gridCA.Rows[key].Cells["CompanyName"].Value, gridCA.Rows[key].Cells["CALTP"].Value, gridCA.Rows[key].Cells["CALTPCHANGE"].Value, gridCA.Rows[key].Cells["EventType"].Value, gridCA.Rows[key].Cells["Ratio"].Value, gridCA.Rows[key].Cells["ExDate"].Value);

                        }
                    }
                    else
                    {
                        // With checkall checked, every event is added with the same steps and no
                        // index test.
                        dict_RCIDToSymbol.Add(key, root.data.resLst[i].evLst[x].sym);
                        gridCA.Rows.Add(key);
                        gridCA.Rows[key].Cells["ExDate"].Value = root.data.resLst[i].date;
                        gridCA.Rows[key].Cells["CALTP"].Value = "0";
                        gridCA.Rows[key].Cells["CALTPCHANGE"].Value = "0";
                        gridCA.Rows[key].Cells["EventType"].Value = root.data.resLst[i].evLst[x].evt;
                        gridCA.Rows[key].Cells["CompanyName"].Value = root.data.resLst[i].evLst[x].dpName;
                        if (!string.IsNullOrEmpty(root.data.resLst[i].evLst[x].div))
                            gridCA.Rows[key].Cells["Ratio"].Value = root.data.resLst[i].evLst[x].div;

                        if (!string.IsNullOrEmpty(root.data.resLst[i].evLst[x].br))
                            gridCA.Rows[key].Cells["Ratio"].Value = root.data.resLst[i].evLst[x].br;

                        if (!string.IsNullOrEmpty(root.data.resLst[i].evLst[x].sr))
                            gridCA.Rows[key].Cells["Ratio"].Value = root.data.resLst[i].evLst[x].sr;
                        tableCA.Rows.Add(key, gridCA.Rows[key].Cells["CompanyName"].Value, gridCA.Rows[key].Cells["CALTP"].Value, gridCA.Rows[key].Cells["CALTPCHANGE"].Value, gridCA.Rows[key].Cells["EventType"].Value, gridCA.Rows[key].Cells["Ratio"].Value, gridCA.Rows[key].Cells["ExDate"].Value);
                    }
                }
                                             }
                                             catch (Exception ex)
                                             {
                                                 // A failure on one event is logged and the loops go
                                                 // on.
                                                 Logger.Error("GridCA - Invoke - " + ex.Message);
                                             }
                                         }));
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("BgWrk - " + ex.Message);
                    }
                };
                // Starts the worker; CA_Load returns before the fetch completes.
                bgWrk.RunWorkerAsync();

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Shared by the three date buttons and also called directly with null arguments. It
        /// increments cnt and acts only when cnt becomes 1; otherwise it resets cnt to 0. When the
        /// check moves between date buttons both buttons raise CheckedChanged, so the first call of
        /// the pair loads and the second resets the counter. After a direct call leaves cnt at 1,
        /// the next pair still loads once, on whichever event takes it back to 1.
        /// </summary>
        private void rdToday_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                cnt++;
                if (cnt == 1)
                {
                    // Each block tests one tab and date button pair; only the pair that is checked
                    // runs, records the button name, sets the range and starts the matching
                    // loader.
                    if (btnCE.Checked && rdThisWeek.Checked)
                    {
                        frmMain.GInstance.GaEventTrack("event_calendar", "news_and_events", "event_calendar", "date|" + Utils.removespace(rdThisWeek.Text.ToString()), "event_calendar", null);
                        CE_check = rdThisWeek.Name;
                        Cursor.Current = Cursors.WaitCursor;
                        // DayOfWeek counts Sunday as 0 through Saturday as 6, so adding 1 minus
                        // that number moves to Monday. On a Wednesday, 1 - 3 = -2 gives this
                        // week's Monday and +6 gives Sunday; on a Sunday, 1 - 0 = +1 gives the
                        // following Monday.
                        FromDate = DateTime.Now.AddDays(1 - (int)DateTime.Now.DayOfWeek).ToString("yyyy-MM-dd");
                        ToDate = DateTime.Now.AddDays(1 - (int)DateTime.Now.DayOfWeek).AddDays(6).ToString("yyyy-MM-dd");
                        // Clears the grid at once so old rows vanish while the fetch runs; CA_Load
                        // clears it again in DoWork.
                        gridCA.Rows.Clear();
                        Task.Run(() =>
                        {
                            CA_Load();
                        });
                        Cursor.Current = Cursors.Default;
                    }
                    if (btnCE.Checked && rdNextWeek.Checked)
                    {
                        frmMain.GInstance.GaEventTrack("event_calendar", "news_and_events", "event_calendar", "date|" + Utils.removespace(rdNextWeek.Text.ToString()), "event_calendar", null);
                        CE_check = rdNextWeek.Name;
                        Cursor.Current = Cursors.WaitCursor;
                        // Next week is the Monday computed as above plus 7 days, through that
                        // Monday plus 13.
                        FromDate = DateTime.Now.AddDays(1 - (int)DateTime.Now.DayOfWeek).AddDays(7).ToString("yyyy-MM-dd");
                        ToDate = DateTime.Now.AddDays(1 - (int)DateTime.Now.DayOfWeek).AddDays(7).AddDays(6).ToString("yyyy-MM-dd");
                        gridCA.Rows.Clear();
                        Task.Run(() =>
                        {
                            CA_Load();
                        });
                        Cursor.Current = Cursors.Default;
                    }

                    if (btnCE.Checked && rdToday.Checked)
                    {
                        frmMain.GInstance.GaEventTrack("event_calendar", "news_and_events", "event_calendar", "date|" + Utils.removespace(rdToday.Text.ToString()), "event_calendar", null);
                        CE_check = rdToday.Name;
                        Cursor.Current = Cursors.WaitCursor;
                        FromDate = DateTime.Now.ToString("yyyy-MM-dd");
                        ToDate = DateTime.Now.ToString("yyyy-MM-dd");
                        gridCA.Rows.Clear();
                        Task.Run(() =>
                        {
                            CA_Load();
                        });
                        Cursor.Current = Cursors.Default;
                    }

                    // The results branches do not clear gridRC here; RC_Load clears it only once a
                    // response with data arrives.
                    if (btnCA.Checked && rdToday.Checked)
                    {
                        frmMain.GInstance.GaEventTrack("event_calendar", "news_and_events", "event_calendar", "date|" + Utils.removespace(rdToday.Text.ToString()), "event_calendar", null);
                        CA_Check = rdToday.Name;
                        Cursor.Current = Cursors.WaitCursor;
                        FromDate = DateTime.Now.ToString("yyyy-MM-dd");
                        ToDate = DateTime.Now.ToString("yyyy-MM-dd");
                        Task.Run(() =>
                        {
                            RC_Load();
                        });
                        Cursor.Current = Cursors.Default;

                    }

                    if (btnCA.Checked && rdNextWeek.Checked)
                    {
                        frmMain.GInstance.GaEventTrack("event_calendar", "news_and_events", "event_calendar", "date|" + Utils.removespace(rdNextWeek.Text.ToString()), "event_calendar", null);
                        CA_Check = rdNextWeek.Name;
                        Cursor.Current = Cursors.WaitCursor;
                        FromDate = DateTime.Now.AddDays(1 - (int)DateTime.Now.DayOfWeek).AddDays(7).ToString("yyyy-MM-dd");
                        ToDate = DateTime.Now.AddDays(1 - (int)DateTime.Now.DayOfWeek).AddDays(7).AddDays(6).ToString("yyyy-MM-dd");
                        Task.Run(() =>
                        {
                            RC_Load();
                        });

                        Cursor.Current = Cursors.Default;

                    }

                    if (btnCA.Checked && rdThisWeek.Checked)
                    {
                        frmMain.GInstance.GaEventTrack("event_calendar", "news_and_events", "event_calendar", "date|" + Utils.removespace(rdThisWeek.Text.ToString()), "event_calendar", null);
                        CA_Check = rdThisWeek.Name;
                        Cursor.Current = Cursors.WaitCursor;
                        FromDate = DateTime.Now.AddDays(1 - (int)DateTime.Now.DayOfWeek).ToString("yyyy-MM-dd");
                        ToDate = DateTime.Now.AddDays(1 - (int)DateTime.Now.DayOfWeek).AddDays(6).ToString("yyyy-MM-dd");
                        Task.Run(() =>
                        {
                            RC_Load();
                        });

                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                    cnt = 0;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }

           
        }

        /// <summary>
        /// Recomputes the range from whichever date button is checked and starts RC_Load for each
        /// checked one. Unlike rdToday_CheckedChanged, it does not consult the counter or the tab
        /// buttons, and it records no button name and no tracking event.
        /// </summary>
        private void rd_RC_Today_CheckedChanged(object sender, EventArgs e)
        {
            if (rdToday.Checked)
            {


                Cursor.Current = Cursors.WaitCursor;
                FromDate = DateTime.Now.ToString("yyyy-MM-dd");
                ToDate = DateTime.Now.ToString("yyyy-MM-dd");
                Task.Run(() =>
                {
                    RC_Load();
                });

                Cursor.Current = Cursors.Default;

            }

            if (rdNextWeek.Checked)
            {

                Cursor.Current = Cursors.WaitCursor;
                FromDate = DateTime.Now.AddDays(1 - (int)DateTime.Now.DayOfWeek).AddDays(7).ToString("yyyy-MM-dd");
                ToDate = DateTime.Now.AddDays(1 - (int)DateTime.Now.DayOfWeek).AddDays(7).AddDays(6).ToString("yyyy-MM-dd");
                Task.Run(() =>
                {
                    RC_Load();
                });

                Cursor.Current = Cursors.Default;


            }

            if (rdThisWeek.Checked)
            {

                Cursor.Current = Cursors.WaitCursor;
                FromDate = DateTime.Now.AddDays(1 - (int)DateTime.Now.DayOfWeek).ToString("yyyy-MM-dd");
                ToDate = DateTime.Now.AddDays(1 - (int)DateTime.Now.DayOfWeek).AddDays(6).ToString("yyyy-MM-dd");
                Task.Run(() =>
                {
                    RC_Load();
                });


                Cursor.Current = Cursors.Default;

            }

        }

        /// <summary>
        /// When gridRC reports rows newly shown or hidden, each symbol is added to or removed from
        /// streaming under this type's name, using the stream type chosen by IsMiniQuote. One
        /// request is then sent only if some call reported that one is needed. Each call sits on
        /// the left of || so it still runs after the flag is already true.
        /// </summary>
        private void gridRC_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            try
            {
                bool isNeedToSendRequest = false, SendRequest = false;
                if (frmMain.GInstance.IsMiniQuote)
                {
                    foreach (var sym in e.newlyDisplayedSyms)
                    {

                        isNeedToSendRequest = streamer.AddStreamingSymbol(sym, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) || isNeedToSendRequest;

                    }
                    foreach (var sym in e.newlyUndisplayedSyms)
                    {
                        SendRequest = streamer.RemoveStreamingSymbol(sym, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) || SendRequest;

                    }
                    if (SendRequest || isNeedToSendRequest)
                    {
                        streamer.SendMiniTouchlineRequest();
                    }
                }
                else
                {
                    foreach (var sym in e.newlyDisplayedSyms)
                    {

                        isNeedToSendRequest = streamer.AddStreamingSymbol(sym, SSLStreamer.StreamingType.quote3, this.GetType().Name) || isNeedToSendRequest;

                    }
                    foreach (var sym in e.newlyUndisplayedSyms)
                    {
                        SendRequest = streamer.RemoveStreamingSymbol(sym, SSLStreamer.StreamingType.quote3, this.GetType().Name) || SendRequest;

                    }
                    if (SendRequest || isNeedToSendRequest)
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
        /// Records the command, then dispatches on the menu text, so these strings must equal the
        /// Text values set on the cnt_Research commands in InitializeComponent.
        /// </summary>
        private void gridRC_SymOperation(object sender, SymOperationStateArgs e)
        {
            if (e.accessedViaShortcut)
            {
                frmMain.GInstance.GaEventTrack("event_calender", "news_and_events", "event_calender", "shortcut|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "event_calender", "shortcut");

            }
            else
            {
                frmMain.GInstance.GaEventTrack("event_calender", "news_and_events", "event_calender", "right_click|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "event_calender", "click");

            }
            // MultiSelect is off, so this is the single selected row; with none (a basket order
            // clears the selection) there is nothing to act on.
            if (gridRC.SelectedRows.Count == 0)
                return;
            // The row index comes from the first selected row; Buy and Sell also pass that row's
            // LTP cell as text.
            var index = gridRC.SelectedRows[0].Index;
            switch (e.symOperation.Properties.Text)
            {
                case "Buy":
                    SymOperations.Instance.SymBuy(this, gridRC.Rows[index].Symbol, gridRC.Rows[index].Cells["LTP"].Value.ToString());
                    break;
                case "Sell":
                    SymOperations.Instance.SymSell(this, gridRC.Rows[index].Symbol, gridRC.Rows[index].Cells["LTP"].Value.ToString());
                    break;
                case "Snap Quote":
                    SymOperations.Instance.SymSnapQuote(this, gridRC.Rows[index].Symbol);
                    break;
                case "Chart":
                    SymOperations.Instance.SymChart(this, gridRC.Rows[index].Symbol);
                    break;
                case "Add To Watchlist":
                    SymOperations.Instance.SymAddtowatchlist(this, gridRC.Rows[index].Symbol);
                    break;
                case "Show / Hide Gridlines":
                    // The grid colour is set before toggling, so lines that reappear use this
                    // colour.
                    gridRC.GridColor = System.Drawing.ColorTranslator.FromHtml("#3d3c3c");
                    gridRC.ToggleGridLines();
                    break;
                case "Quote Page":
                    openquotepage();
                    break;
                case "Alert":
                    // Alert acts only from the menu; reached by shortcut it does nothing.
                    if (e.accessedViaShortcut)
                        return;
                    SymOperations.Instance.SymSetAlert(this, gridRC.Rows[index].Symbol);
                    break;
                case "Normal Basket Order":
                    // Up to 10 selected rows are each sent to the basket, from the last selected
                    // to the first, and the selection is then cleared; 11 or more selected rows
                    // only show the limit message.
                    if (gridRC.SelectedRows.Count < 11)
                    {
                        for (int row = gridRC.SelectedRows.Count - 1; row >= 0; row--)
                        {
                            SymOperations.Instance.SymNormalBasketOrder_bulk(this, gridRC.Rows[gridRC.SelectedRows[row].Index].Symbol);
                        }
                        gridRC.ClearSelection();

                    }
                    else { MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK); }
                    break;
                case "After Market Basket Order":
                    // The after-market basket runs only when checkAMOFlag returns true; otherwise
                    // the command does nothing here.
                    if (SymOperations.Instance.checkAMOFlag())
                    {
                        if (gridRC.SelectedRows.Count < 11)
                        {
                            for (int row = gridRC.SelectedRows.Count - 1; row >= 0; row--)
                            {
                                SymOperations.Instance.SymAfterMarketBaksetOrder(this, gridRC.Rows[gridRC.SelectedRows[row].Index].Symbol);
                            }
                            gridRC.ClearSelection();
                        }
                        else
                        {
                            MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Resolves the selected gridRC row's streaming symbol to contract details, searching
        /// ContractFileCaching.NSEdick["EQ"].Item3 first and BSEdick["EQ"].Item4 second; with no
        /// match it returns silently. It then brings forward an open quote page for that company or
        /// creates a new PageQuote and stores it in frmMain.GInstance.m_pagequote.
        /// </summary>
        public void openquotepage()
        {
            try
            {
                BasicStockInformation bsi_sym = null;
                var _Symbol = gridRC.Rows[gridRC.SelectedRows[0].Index].Symbol;
                // Each lookup is a linear scan that takes the first entry whose StreamingSymbol
                // equals the row's symbol.
                var Res = ContractFileCaching.NSEdick["EQ"].Item3.Where(n => n.StreamingSymbol.Equals(_Symbol)).FirstOrDefault();
                if (Res == null)
                {

                    Res = ContractFileCaching.BSEdick["EQ"].Item4.Where(n => n.StreamingSymbol.Equals(_Symbol)).FirstOrDefault();
                    if (Res == null)
                        return;
                }

                bsi_sym = new BasicStockInformation
                {
                    Exchange = Res.Exchange,
                    Symbol = Res.Symbol,
                    StreamingSymbol = Res.StreamingSymbol,
                    CEPE = Res.CEPE,
                    StrikePrice = Res.StrikePrice,
                    InstrumentType = Res.InstrumentType,
                    ExpiryDate = Res.ExpiryDate,
                    CompanyName = Res.CompanyName

                };
                try
                {
                    var openDocuments = System.Windows.Forms.Application.OpenForms;
                    var IsDocumentOpen = false;
                    Nevron.UI.WinForm.Controls.NForm ExistingDocument = null;
                    foreach (var forms in openDocuments)
                    {
                        if (!string.IsNullOrEmpty((forms as Nevron.UI.WinForm.Controls.NForm).Name))
                        {
                            if (!string.IsNullOrEmpty((forms as Nevron.UI.WinForm.Controls.NForm).Text))
                            {
                                // An open form counts as the same quote page when its Name
                                // contains "QuotePage_" and its Text is the company name plus " -
                                // Market Data"; for example, CompanyName "ABC Ltd" matches a form
                                // whose Text is "ABC Ltd - Market Data".
                                if ((forms as Nevron.UI.WinForm.Controls.NForm).Name.Contains("QuotePage_") && (forms as Nevron.UI.WinForm.Controls.NForm).Text == (bsi_sym.CompanyName + " - Market Data"))
                                {
                                    ExistingDocument = forms as Nevron.UI.WinForm.Controls.NForm;
                                    IsDocumentOpen = true;
                                    break;
                                }
                            }

                        }

                    }
                    if (IsDocumentOpen == false)
                    {
                        frmMain.GInstance.m_pagequote = new PageQuote(bsi_sym);
                        Cursor.Current = Cursors.Default;
                        frmMain.GInstance.m_pagequote.Show();
                        frmMain.GInstance.m_pagequote.BringToFront();
                    }
                    else
                    {
                        ExistingDocument.Focus();
                        ExistingDocument.Activate();
                        ExistingDocument.BringToFront();
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("StreamingRevamp - QuotePage - " + ex.ToString());
                }


            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                // The message text is compared with the ArgumentNullException text for a parameter
                // named s, which gets a retry prompt; any other exception shows its own message.
                if (ex.Message == "Value cannot be null.\r\nParameter name: s")
                {
                    MyMessagebox.Show("Bad Response.Plese Try again.");
                }
                else
                {
                    MyMessagebox.Show(ex.Message.ToString());
                }
            }
        }
        /// <summary>
        /// Same as openquotepage, except the selected gridCA row key is first turned into a symbol
        /// through dict_RCIDToSymbol. A key without an entry throws KeyNotFoundException, which
        /// reaches the outer catch and shows the generic "Operation not allowed" message.
        /// </summary>
        public void openquotepageCA()
        {
            try
            {
                BasicStockInformation bsi_sym = null;
                var _Symbol = dict_RCIDToSymbol[gridCA.Rows[gridCA.SelectedRows[0].Index].Symbol];
                var Res = ContractFileCaching.NSEdick["EQ"].Item3.Where(n => n.StreamingSymbol.Equals(_Symbol)).FirstOrDefault();
                if (Res == null)
                {
                    Res = ContractFileCaching.BSEdick["EQ"].Item4.Where(n => n.StreamingSymbol.Equals(_Symbol)).FirstOrDefault();
                    if (Res == null)
                        return;
                }

                bsi_sym = new BasicStockInformation
                {
                    Exchange = Res.Exchange,
                    Symbol = Res.Symbol,
                    StreamingSymbol = Res.StreamingSymbol,
                    CEPE = Res.CEPE,
                    StrikePrice = Res.StrikePrice,
                    InstrumentType = Res.InstrumentType,
                    ExpiryDate = Res.ExpiryDate,
                    CompanyName = Res.CompanyName

                };
                try
                {
                    var openDocuments = System.Windows.Forms.Application.OpenForms;
                    var IsDocumentOpen = false;
                    Nevron.UI.WinForm.Controls.NForm ExistingDocument = null;
                    foreach (var forms in openDocuments)
                    {
                        if (!string.IsNullOrEmpty((forms as Nevron.UI.WinForm.Controls.NForm).Name))
                        {
                            if (!string.IsNullOrEmpty((forms as Nevron.UI.WinForm.Controls.NForm).Text))
                            {
                                if ((forms as Nevron.UI.WinForm.Controls.NForm).Name.Contains("QuotePage_") && (forms as Nevron.UI.WinForm.Controls.NForm).Text == (bsi_sym.CompanyName + " - Market Data"))
                                {
                                    ExistingDocument = forms as Nevron.UI.WinForm.Controls.NForm;
                                    IsDocumentOpen = true;
                                    break;
                                }
                            }

                        }

                    }
                    if (IsDocumentOpen == false)
                    {
                        frmMain.GInstance.m_pagequote = new PageQuote(bsi_sym);
                        Cursor.Current = Cursors.Default;
                        frmMain.GInstance.m_pagequote.Show();
                        frmMain.GInstance.m_pagequote.BringToFront();
                    }
                    else
                    {
                        ExistingDocument.Focus();
                        ExistingDocument.Activate();
                        ExistingDocument.BringToFront();
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("StreamingRevamp - QuotePage - " + ex.ToString());
                }


            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                if (ex.Message == "Value cannot be null.\r\nParameter name: s")
                {
                    MyMessagebox.Show("Bad Response.Plese Try again.");
                }
                else
                {
                    MyMessagebox.Show("Operation not allowed for the scrip");
                }
            }
        }

        /// <summary>
        /// Draws a 1-pixel black rectangle around each cell of tableLayoutPanel1. The three cases
        /// are identical and the table has three rows, so every cell gets the border.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            //create a graphics object 
            Graphics g = e.Graphics;
            //cell bounds of the cell being drawn 
            Rectangle r = e.CellBounds;
            using (Pen p = new Pen(Color.Black, 1))
            {
                p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                switch (e.Row)
                {
                    case 0:
                        {
                            e.Graphics.DrawRectangle(p, r);
                        }
                        break;
                    case 1:
                        {
                            e.Graphics.DrawRectangle(p, r);
                        }
                        break;
                    case 2:
                        {
                            e.Graphics.DrawRectangle(p, r);
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// Records the tab change when the sender is checked. When btnCE is checked, it resets the
        /// counter so the date handler loads events for the current date button, then shows pnlCA
        /// and hides pnlRC. The uncheck that comes with a tab switch does neither.
        /// </summary>
        private void btnCE_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                frmMain.GInstance.GaEventTrack("event_calendar", "news_and_events", "event_calendar", "event|" + Utils.removespace((sender as RadioButton).Text.ToString()), "event_calendar", null);

            if (btnCE.Checked)
            {
                cnt = 0;
                rdToday_CheckedChanged(null, null);
                pnlCA.Visible = true;
                pnlRC.Visible = false;
            }
        }

        /// <summary>
        /// Mirror of btnCE_CheckedChanged for the results tab: it reloads through the date handler
        /// and shows pnlRC in place of pnlCA.
        /// </summary>
        private void btnCA_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                frmMain.GInstance.GaEventTrack("event_calendar", "news_and_events", "event_calendar", "event|" + Utils.removespace((sender as RadioButton).Text.ToString()), "event_calendar", null);
            if (btnCA.Checked)
            {
                cnt = 0;
                rdToday_CheckedChanged(null, null);
                pnlCA.Visible = false;
                pnlRC.Visible = true;
            }
        }

        /// <summary>
        /// gridCA reports row keys rather than symbols, so each key is translated through
        /// dict_RCIDToSymbol before being added to or removed from streaming, and keys without an
        /// entry are skipped. As in gridRC_SymDisplayedChanged, a single request is sent only when
        /// some call asks for one.
        /// </summary>
        private void gridCA_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            try
            {
                bool isNeedToSendRequest = false, SendRequest = false;
                if (frmMain.GInstance.IsMiniQuote)
                {
                    foreach (var sym in e.newlyDisplayedSyms)
                    {
                        if (dict_RCIDToSymbol.TryGetValue(sym, out var streamingSymbol))
                        {
                            isNeedToSendRequest = streamer.AddStreamingSymbol(streamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) || isNeedToSendRequest;
                        }

                    }
                    foreach (var sym in e.newlyUndisplayedSyms)
                    {

                        if (dict_RCIDToSymbol.TryGetValue(sym, out var streamingSymbol))
                        {
                            SendRequest = streamer.RemoveStreamingSymbol(streamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) || SendRequest;
                        }

                    }
                    if (SendRequest || isNeedToSendRequest)
                    {
                        streamer.SendMiniTouchlineRequest();
                    }
                }
                else
                {
                    foreach (var sym in e.newlyDisplayedSyms)
                    {
                        if (dict_RCIDToSymbol.TryGetValue(sym, out var streamingSymbol))
                        {
                            isNeedToSendRequest = streamer.AddStreamingSymbol(streamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name) || isNeedToSendRequest;
                        }

                    }
                    foreach (var sym in e.newlyUndisplayedSyms)
                    {

                        if (dict_RCIDToSymbol.TryGetValue(sym, out var streamingSymbol))
                        {
                            SendRequest = streamer.RemoveStreamingSymbol(streamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name) || SendRequest;
                        }

                    }
                    if (SendRequest || isNeedToSendRequest)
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
        /// Works like gridRC_SymOperation, but every symbol is taken from dict_RCIDToSymbol using
        /// the row key, and the price passed to Buy and Sell is the CALTP cell, which reads "0"
        /// until a tick arrives.
        /// </summary>
        private void gridCA_SymOperation(object sender, SymOperationStateArgs e)
        {
            if (e.accessedViaShortcut)
                frmMain.GInstance.GaEventTrack("event_calender", "tools", "event_calender", "shortcut|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "event_calender", "shortcut");
            else
                frmMain.GInstance.GaEventTrack("event_calender", "tools", "event_calender", "right_click|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "event_calender", "click");
            if (gridCA.SelectedRows.Count == 0)
                return;
            int index = gridCA.SelectedRows[0].Index;
            // The case strings must equal the Text values of the m4ContextMenu1 commands in
            // InitializeComponent.
            switch (e.symOperation.Properties.Text)
            {


                case "Buy":
                    SymOperations.Instance.SymBuy(this, dict_RCIDToSymbol[gridCA.Rows[index].Symbol], gridCA.Rows[index].Cells["CALTP"].Value.ToString());
                    break;
                case "Sell":
                    SymOperations.Instance.SymSell(this, dict_RCIDToSymbol[gridCA.Rows[index].Symbol], gridCA.Rows[index].Cells["CALTP"].Value.ToString());
                    break;
                case "Snap Quote":
                    SymOperations.Instance.SymSnapQuote(this, dict_RCIDToSymbol[gridCA.Rows[index].Symbol]);
                    break;
                case "Chart":
                    SymOperations.Instance.SymChart(this, dict_RCIDToSymbol[gridCA.Rows[index].Symbol]);
                    break;
                case "Add To Watchlist":
                    SymOperations.Instance.SymAddtowatchlist(this, dict_RCIDToSymbol[gridCA.Rows[index].Symbol]);
                    break;
                case "Show / Hide Gridlines":
                    gridCA.GridColor = System.Drawing.ColorTranslator.FromHtml("#3d3c3c");
                    gridCA.ToggleGridLines();
                    break;
                case "Quote Page":
                    openquotepageCA();
                    break;
                case "Alert":
                    if (e.accessedViaShortcut)
                        return;
                    SymOperations.Instance.SymSetAlert(this, dict_RCIDToSymbol[gridCA.Rows[index].Symbol]);
                    break;
                case "Normal Basket Order":
                    // Up to 10 selected rows are sent to the basket from last to first, each
                    // through the key map, and the selection is then cleared.
                    if (gridCA.SelectedRows.Count < 11)
                    {
                        for (int row = gridCA.SelectedRows.Count - 1; row >= 0; row--)
                        {
                            SymOperations.Instance.SymNormalBasketOrder_bulk(this, dict_RCIDToSymbol[gridCA.Rows[gridCA.SelectedRows[row].Index].Symbol]);
                        }
                        gridCA.ClearSelection();

                    }
                    else { MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK); }
                    break;
                case "After Market Basket Order":
                    if (SymOperations.Instance.checkAMOFlag())
                    {
                        if (gridCA.SelectedRows.Count < 11)
                        {
                            for (int row = gridCA.SelectedRows.Count - 1; row >= 0; row--)
                            {
                                SymOperations.Instance.SymAfterMarketBaksetOrder(this, dict_RCIDToSymbol[gridCA.Rows[gridCA.SelectedRows[row].Index].Symbol]);
                            }
                            gridCA.ClearSelection();
                        }
                        else
                        {
                            MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// Escape closes the active document, but only when that document's name equals this
        /// control's Name.
        /// </summary>
        private void frmCorporateActions_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Escape && frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                {
                    frmMain.GInstance.CloseActiveDocument();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);

            }
        }

        /// <summary>
        /// On Escape, when the "Event Calendar" entry of POPUPLIST_Settings converts to true, the
        /// control's Parent is treated as an M4DockingPanel and closed; otherwise the active
        /// document is closed if it carries this control's name.
        /// </summary>
        private void frmCorporateActions_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Event Calendar"]))
                {
                    //close the docking Panel.
                    ((M4DockingPanel)this.Parent).Close();
                    return;
                }
                if (frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                {
                    frmMain.GInstance.CloseActiveDocument();
                }
            }
        }
      /// <summary>
      /// Detaches the tick handler that the constructor attached, reading IsMiniQuote again to
      /// choose the event. Until this runs, the streamer's event holds a reference to this control.
      /// Streaming symbols added by the display handlers are not removed here.
      /// </summary>
      internal void StopAll()
        {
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


            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Escapes text for a DataColumn expression LIKE pattern: a single quote is doubled, and [,
        /// ], * and % are each wrapped in brackets so they match literally. For example, "O'Ne%l"
        /// becomes "O''Ne[%]l"; null or empty text is returned unchanged.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            var sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '\'')
                    sb.Append("''");
                else if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Ignores the placeholder text. Otherwise it binds the active tab's table through a
        /// BindingSource with a LIKE filter to the hidden dupgrid, then rebuilds the visible grid
        /// from the dupgrid rows by column position and sorts it. Empty text gives the pattern
        /// '%%', which matches every row.
        /// </summary>
        private void txt_StockName_TextChanged(object sender, EventArgs e)
        {
            if (txt_StockName.Text.Equals("Search here"))
                return;
            txt_StockName.ForeColor = System.Drawing.Color.White;
            var bindingSource1 = new BindingSource();
            if (btnCE.Checked)
            {
                // The previous binding is dropped before the new BindingSource is attached.
                if (dupgridCA.Rows.Count > 0)
                    dupgridCA.DataSource = null;
                bindingSource1.DataSource = tableCA;
                bindingSource1.Filter = string.Format("CompanyName LIKE '%{0}%'", EscapeLikeValue(txt_StockName.Text));
                var tDefaultView = tableCA.DefaultView;
                dupgridCA.DataSource = bindingSource1;
                gridCA.Rows.Clear();
                // AllowUserToAddRows is false on dupgridCA, so its row count is exactly the number
                // of filtered rows, with no blank new-row line.
                for (int i = 0; i < dupgridCA.Rows.Count; i++)
                {
                    // Cells[0] is the ID column, which holds the original key, so rebuilt rows
                    // keep the keys that dict_RCIDToSymbol and the tick handlers use.
                    var index = dupgridCA.Rows[i].Cells[0].Value.ToString();
                    gridCA.Rows.Add(index);
                    gridCA.Rows[index].Cells["CompanyName"].Value = dupgridCA.Rows[i].Cells[1].Value;
                    gridCA.Rows[index].Cells["CALTP"].Value = dupgridCA.Rows[i].Cells[2].Value;
                    gridCA.Rows[index].Cells["CALTPCHANGE"].Value = dupgridCA.Rows[i].Cells[3].Value;
                    gridCA.Rows[index].Cells["EventType"].Value = dupgridCA.Rows[i].Cells[4].Value;
                    gridCA.Rows[index].Cells["Ratio"].Value = dupgridCA.Rows[i].Cells[5].Value;
                    gridCA.Rows[index].Cells["ExDate"].Value = dupgridCA.Rows[i].Cells[6].Value;

                }
                // The rebuilt rows are ordered by ExDate, a column declared with string values in
                // InitializeComponent.
                gridCA.Sort(gridCA.Columns["ExDate"], ListSortDirection.Ascending);


            }
            else if (btnCA.Checked)
            {
                if (dupgridRC.Rows.Count > 0)
                    dupgridRC.DataSource = null;
                bindingSource1.DataSource = tableRC;
                bindingSource1.Filter = string.Format("CompanyNameRC LIKE '%{0}%'", EscapeLikeValue(txt_StockName.Text));
                var tDefaultView = tableRC.DefaultView;
                dupgridRC.DataSource = bindingSource1;
                gridRC.Rows.Clear();
                for (int i = 0; i < dupgridRC.Rows.Count; i++)
                {
                    // The ID column holds the streaming symbol, so rebuilt gridRC rows still match
                    // ticks and commands.
                    var key = dupgridRC.Rows[i].Cells[0].Value.ToString();
                    gridRC.Rows.Add(key);
                    gridRC.Rows[key].Cells["Announcement"].Value = dupgridRC.Rows[i].Cells[1].Value;
                    gridRC.Rows[key].Cells["CompanyNameRC"].Value = dupgridRC.Rows[i].Cells[2].Value;
                    gridRC.Rows[key].Cells["LTP"].Value = dupgridRC.Rows[i].Cells[3].Value;
                    gridRC.Rows[key].Cells["LTPC"].Value = dupgridRC.Rows[i].Cells[4].Value;
                    gridRC.Rows[key].Cells["ResultPeriod"].Value = dupgridRC.Rows[i].Cells[5].Value;
                    // clr holds the change parsed at load time; above zero it gives green,
                    // otherwise red, the same rule as RC_Load.
                    var val = Convert.ToDouble(dupgridRC.Rows[i].Cells[6].Value);
                    gridRC.Rows[key].Cells["LTPC"].Style.ForeColor = val > 0 ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                }
                gridRC.Sort(gridRC.Columns["Announcement"], ListSortDirection.Ascending);

            }
        }


        /// <summary>
        /// Clearing the text raises TextChanged with empty text, which shows all rows again.
        /// </summary>
        private void txt_StockName_Click(object sender, EventArgs e)
        {
            txt_StockName.Text = String.Empty;
        }

        /// <summary>
        /// Wired to the grids, the tab and date buttons and a label: Ctrl+F empties the search box
        /// and moves focus to it.
        /// </summary>
        private void btnCA_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
            {
                txt_StockName.Text = String.Empty;
                txt_StockName.Select();
            }
          
        }

        /// <summary>
        /// Escape restores the placeholder and moves focus to the EVENTS label; TextChanged ignores
        /// the placeholder, so the grid keeps the last filter.
        /// </summary>
        private void txt_StockName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                txt_StockName.Text = "Search here";
                EVENTS.Select();
            }
        }

        /// <summary>
        /// Used for both Leave and MouseLeave. An empty box gets the grey placeholder back and
        /// focus moves to gridCA; any other non-placeholder text is recorded through GaEventTrack.
        /// </summary>
        private void txt_StockName_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txt_StockName.Text))
            {
                txt_StockName.Text = "Search here";
                txt_StockName.ForeColor = System.Drawing.Color.Gray;
                gridCA.Focus();
            }
            if (txt_StockName.Text != "Search here" && !string.IsNullOrEmpty(txt_StockName.Text))
                frmMain.GInstance.GaEventTrack("event_calendar", "news_and_events", "event_calendar", "event|" + Utils.removespace(btnCA.Text.ToString()) + "|date|" + Utils.removespace(rdNextWeek.Text.ToString()) + "search|" + Utils.removespace(txt_StockName.Text.ToString()), "event_calendar", null);
        }

        /// <summary>
        /// Checked clears the index so the loaders accept every item. Unchecked sets a fixed
        /// exchange, index name and streaming symbol as the default index. Either way, the counter
        /// is reset and the current tab is reloaded.
        /// </summary>
        private void checkall_CheckedChanged(object sender, EventArgs e)
        {
            cnt = 0;
            if (checkall.Checked)
            {
                indicesDropDown1.SelectedExchange = "";
                indicesDropDown1.SelectedIndex = "";
                indicesDropDown1.SelectedStreamingSymbol = "";
                index = "";
                indicessearch.Text = "";
            }
            else
            {
                indicesDropDown1.SelectedExchange = "NSE";
                indicesDropDown1.SelectedIndex = "Nifty 500";
                indicesDropDown1.SelectedStreamingSymbol = "-44";
                index = "-44";
                indicessearch.Text = "Nifty 500";
            }
            rdToday_CheckedChanged(null, null);
        }

        /// <summary>
        /// Ctrl+B sends up to 10 selected gridRC rows to the normal basket, and Ctrl+Shift+B sends
        /// them to the after-market basket when checkAMOFlag allows. KeyData must equal these
        /// combinations exactly, so Ctrl+Alt+B matches neither.
        /// </summary>
        private void gridRC_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.B | Keys.Control))
            {
                if (gridRC.SelectedRows.Count < 11)
                {
                    for (int row = gridRC.SelectedRows.Count - 1; row >= 0; row--)
                    {
                        SymOperations.Instance.SymNormalBasketOrder_bulk(this, gridRC.Rows[gridRC.SelectedRows[row].Index].Symbol);
                    }
                    gridRC.ClearSelection();

                }
                else { MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK); }
            }
            if (e.KeyData == (Keys.B | Keys.Shift | Keys.Control))
            {
                if (SymOperations.Instance.checkAMOFlag())
                {
                    if (gridRC.SelectedRows.Count < 11)
                    {
                        for (int row = gridRC.SelectedRows.Count - 1; row >= 0; row--)
                        {
                            SymOperations.Instance.SymAfterMarketBaksetOrder(this, gridRC.Rows[gridRC.SelectedRows[row].Index].Symbol);
                        }
                        gridRC.ClearSelection();
                    }
                    else
                    {
                        MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                    }
                }
            }
        }

        /// <summary>
        /// Same shortcuts and limit as gridRC_KeyUp, with each gridCA row key translated to its
        /// symbol through dict_RCIDToSymbol.
        /// </summary>
        private void gridCA_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.B | Keys.Control))
            {
                if (gridCA.SelectedRows.Count < 11)
                {
                    for (int row = gridCA.SelectedRows.Count - 1; row >= 0; row--)
                    {
                        SymOperations.Instance.SymNormalBasketOrder_bulk(this, dict_RCIDToSymbol[gridCA.Rows[gridCA.SelectedRows[row].Index].Symbol]);
                    }
                    gridCA.ClearSelection();

                }
                else { MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK); }
            }
            if (e.KeyData == (Keys.B | Keys.Shift | Keys.Control))
            {
                if (SymOperations.Instance.checkAMOFlag())
                {
                    if (gridCA.SelectedRows.Count < 11)
                    {
                        for (int row = gridCA.SelectedRows.Count - 1; row >= 0; row--)
                        {
                            SymOperations.Instance.SymAfterMarketBaksetOrder(this, dict_RCIDToSymbol[gridCA.Rows[gridCA.SelectedRows[row].Index].Symbol]);
                        }
                        gridCA.ClearSelection();
                    }
                    else
                    {
                        MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                    }
                }
            }
        }
    }
}
