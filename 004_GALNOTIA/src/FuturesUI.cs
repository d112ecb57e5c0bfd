/*
 * Shows futures market statistics in one grid and keeps the visible rows' last traded price and
 * percent change live from the streaming feed. Three groups of radio buttons (statistic in panel1,
 * expiry in panel3, open interest indicator in panel2) share checked-change handlers that read the
 * current selection, enable or disable the dependent groups, log an analytics event and call
 * PopulateData. PopulateData sends one request per statistic, and its callback rebuilds the grid
 * through UpdateGrid from the properties of a response type. Tick handlers update cells by symbol,
 * and the displayed-rows event adds and removes streaming subscriptions. Header clicks cycle
 * ascending, descending and the original row order.
 */
using CommonClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Threading.Tasks;
namespace GALNOTIA
{
    public partial class FuturesUI : UserControl
    {
        /// <summary>
        /// Shared streamer taken from SSLStreamer.GetStreamer; the constructor subscribes to one of
        /// its tick events, SymDisplayedChanged adds and removes symbols on it, and Dispose
        /// unsubscribes, so all three rely on this same instance.
        /// </summary>
        private SSLStreamer streamer;

        /// <summary>
        /// Every catch block in this control writes the full exception text here, so a failure in a
        /// handler is logged and the control stays open rather than the exception reaching the
        /// message loop.
        /// </summary>
        private static readonly log4net.ILog Logger =
            log4net.LogManager.GetLogger(typeof(FuturesUI));

        /// <summary>
        /// Culture used by UpdateGrid for the "0,0" number formats, which makes the thousands
        /// grouping follow hi-IN rules rather than the machine's culture.
        /// </summary>
        private System.Globalization.CultureInfo cuInfo;
        /// <summary>
        /// Builds the controls, picks the tick event that matches the quote mode, and starts the
        /// first data load by checking the default statistic button; any failure during this setup
        /// is only logged, leaving a partly set up control.
        /// </summary>
        public FuturesUI()
        {

            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("future", "future", "popup");
                streamer = SSLStreamer.GetStreamer();
                // The casts to DataGridView set the base grid's properties after UpdateStyle,
                // turning off automatic column sizing and forcing both scrollbars, so wide
                // statistic tables scroll instead of squeezing columns.
                m4DataGridViewopeninterest.UpdateStyle(false, false, false);
                ((DataGridView)m4DataGridViewopeninterest).AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                ((DataGridView)m4DataGridViewopeninterest).ScrollBars = ScrollBars.Both;
                tableLayoutPanel1.AutoScroll = true;
                // Only one of the two tick events is subscribed, chosen by IsMiniQuote; Dispose
                // reads the same flag to choose which one to remove, so the two places must stay
                // in step.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    // Removing the handler before adding it keeps at most one subscription of this
                    // handler for this instance, so a tick is never applied twice to the same row.
                    streamer.eve_TouchlineMiniTick -= new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                    streamer.eve_TouchlineMiniTick += new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                }
                else
                {
                    streamer.eve_TouchlineTick -= new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                    streamer.eve_TouchlineTick += new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                }
                // Toggles the grid lines once at start-up; the "Show / Hide Gridlines" menu
                // command calls the same toggle later.
                m4DataGridViewopeninterest.ToggleGridLines();
                // Checking this button raises nopenInterstanlys_CheckedChanged, which issues the
                // first request; with the designer defaults it reads "Open Interest Analysis",
                // expiry "Current Month" and indicator "Long Buildup".
                nopenInterstanlys.Checked = true;
                cuInfo = new System.Globalization.CultureInfo("hi-IN");
            }
            catch(Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Applies a full quote tick to the matching row: it writes the last traded price and
        /// percent change, then colours the percent change green above zero, red below zero and
        /// white at exactly zero.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO data)
        {
            try
            {
                // Invoke runs this same method again on the UI thread and blocks the streamer's
                // thread until it finishes, so the grid is only touched on the thread that owns
                // it.
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    this.Invoke(new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick), data);
                    return; // because we have to use invoke
                }
                // Ticks for symbols not in the grid are ignored; Fetch returns false for them,
                // which also covers ticks that arrive while the grid is cleared between requests.
                if (m4DataGridViewopeninterest.Rows.Fetch(data.symbol, out SymGridViewRow row))
                {
                    var chgpcolor = data.percentChange > 0 ? Color.Chartreuse : data.percentChange < 0 ?
                            Color.Red : Color.White;
                    row.Cells["ltp"].Value = data.ltp;
                    row.Cells["Changep"].Value = data.percentChange;
                    row.Cells["Changep"].Style.ForeColor = chgpcolor;
                    row.Cells["Changep"].Style.SelectionForeColor = chgpcolor;
                }
            }
            catch(Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Applies a mini quote tick, whose fields arrive as strings, to the matching row; a field
        /// equal to "--" is skipped, so a missing value leaves the cell and its colour unchanged.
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
                if (m4DataGridViewopeninterest.Rows.Fetch(_TickData.sym, out SymGridViewRow row))
                {
                    // The new price is compared with the cell's current value before it is
                    // overwritten, so the colour shows the direction of this tick, not of the day.
                    if (_TickData.ltp != "--")
                    {
                        // Example: the cell holds 100.5 and the tick brings "101", so 101 > 100.5
                        // gives Chartreuse; "100" gives Red; "100.5" keeps whatever colour the
                        // cell already had.
                        var ltpcolor = Convert.ToDouble(_TickData.ltp) > (Convert.ToDouble(row.Cells["ltp"].Value)) ? Color.Chartreuse : Convert.ToDouble(_TickData.ltp) < Convert.ToDouble(row.Cells["ltp"].Value) ?
                                            Color.Red : row.Cells["ltp"].Style.ForeColor;
                        row.Cells["ltp"].Value = _TickData.ltp;

                        row.Cells["ltp"].Style.ForeColor = ltpcolor;
                        row.Cells["ltp"].Style.SelectionForeColor = ltpcolor;
                    }
                    // Percent change is coloured by its sign alone, green above zero, red below
                    // and white at zero, matching the full tick handler.
                    if (_TickData.chgp != "--")
                    {
                        var chgpcolor = Convert.ToDouble(_TickData.chgp) > 0 ? Color.Chartreuse : Convert.ToDouble(_TickData.chgp) < 0 ?
                                          Color.Red : Color.White;
                        row.Cells["Changep"].Value = _TickData.chgp;                        
                        row.Cells["Changep"].Style.ForeColor = chgpcolor;
                        row.Cells["Changep"].Style.SelectionForeColor = chgpcolor;                        
                    }
                }
            }
            catch(Exception ex)
            {
                Logger.Error(ex.ToString());
            }
           
        }
        /// <summary>
        /// Maps the selected statistic text to a request object and the response type whose
        /// properties become the grid columns. A new request object is created on every call, and
        /// its callback hands the received rows to UpdateGrid together with that type.
        /// </summary>
        private void PopulateData(string statistic, string expiry, string indicator)
        {
            Type pocoType;
            try
            {
                pocoType = null;
                // The case labels must match the statistic buttons' Text exactly; a statistic with
                // no case here, such as "Future OI Trend", sends no request and leaves the grid as
                // the caller cleared it.
                switch (statistic)
                {
                    case "Open Interest Analysis":
                        OpenIAN rec = new OpenIAN();
                        pocoType = typeof(OpenInterestAN);
                        // The lambda captures pocoType and indicator from this call, so each
                        // response is laid out with the type chosen for the request that produced
                        // it, even if the user has switched statistic since.
                        rec.CallbackMostActive += ((ndata) =>
                        {
                            List<dynamic> stockData = ndata.ToList<dynamic>();
                            UpdateGrid(pocoType, stockData, indicator);
                        });
                        // For this statistic both expiry and indicator are sent; for the other
                        // statistics the callers pass a null indicator, and Roll Overs also
                        // receives a null expiry.
                        rec.requestMostActive(statistic, expiry, indicator);

                        break;
                    case "Roll Overs":
                        Rolloverresponse rec2 = new Rolloverresponse();
                        pocoType = typeof(Rollover);
                        rec2.rollover += ((ndata) =>
                        {
                            List<dynamic> stockData = ndata.ToList<dynamic>();
                            UpdateGrid(pocoType, stockData, indicator);
                        });
                        rec2.requestRollover(statistic, expiry, indicator);
                        break;
                    case "Premium/Discount":
                        Premiumdiscresponse rec3 = new Premiumdiscresponse();
                        pocoType = typeof(PremiumDiscountpoco);
                        rec3.PrimiumDisc += ((ndata) =>
                        {
                            List<dynamic> stockData = ndata.ToList<dynamic>();
                            UpdateGrid(pocoType, stockData, indicator);
                        });
                        rec3.requestPremiumdisc(statistic, expiry, indicator);
                        break;

                    case "Most Active":
                        MostActiveFutureResp rec4 = new MostActiveFutureResp();
                        pocoType = typeof(MostActiveFuturePOCO);
                        rec4.MostActivefuture += ((ndata) =>
                        {
                            List<dynamic> stockData = ndata.ToList<dynamic>();
                            UpdateGrid(pocoType, stockData, indicator);
                        });
                        rec4.requestMostActiveFuture(statistic,expiry,indicator);
                        break;
                    // Top Gainer and Top Loser share the same request and response types; only the
                    // statistic string passed to requestTopGainerLoserFuture tells the two lists
                    // apart.
                    case "Top Gainer":
                        FutureTopGainerLoserResp rec5 = new FutureTopGainerLoserResp();
                        pocoType = typeof(FuturesTopGainerLoserPOCO);
                        rec5.callbackFuturesTopGainerLoser += ((ndata) =>
                        {
                            List<dynamic> stockData = ndata.ToList<dynamic>();
                            UpdateGrid(pocoType, stockData, indicator);
                        });
                        rec5.requestTopGainerLoserFuture(statistic, expiry, indicator);
                        break;
                    case "Top Loser":
                        FutureTopGainerLoserResp rec6 = new FutureTopGainerLoserResp();
                        pocoType = typeof(FuturesTopGainerLoserPOCO);
                        rec6.callbackFuturesTopGainerLoser += ((ndata) =>
                        {
                            List<dynamic> stockData = ndata.ToList<dynamic>();
                            UpdateGrid(pocoType, stockData, indicator);
                        });
                        rec6.requestTopGainerLoserFuture(statistic, expiry, indicator);
                        break;
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Rebuilds the grid from scratch: one column per property of pocoType that carries
        /// ColumnProperties, one row per item keyed by its "sym" value, with some columns formatted
        /// or coloured by name. An empty list instead produces a single message row. It finishes by
        /// fitting columns, restyling and taking focus.
        /// </summary>
        private void UpdateGrid(Type pocoType, List<dynamic> stockData,string exchange)
        {
            try
            {
                // Clearing rows and columns drops the previous statistic's layout; resetting
                // sortorderCollected makes the next ascending sort snapshot the new row order
                // instead of restoring the old one.
                m4DataGridViewopeninterest.Rows.Clear();
                m4DataGridViewopeninterest.Columns.Clear();
                sortorderCollected = false;
                if (stockData.Count > 0)
                {
                    // Column names are the property names, so the later lookups by "ltp",
                    // "Changep", "lts", "vol", "OI" and "opIntChg", and the tick handlers, only
                    // find columns whose response type declares a property with that exact name.
                    foreach (var propInfo in pocoType.GetProperties().Where(n => Attribute.IsDefined(n, typeof(ColumnProperties))))
                    {
                        var graphAttribute = propInfo.GetCustomAttributes(typeof(ColumnProperties), false).FirstOrDefault() as ColumnProperties;
                        var column = new M4DataGridViewTextBoxColumn
                        {
                            Name = propInfo.Name,
                            HeaderText = graphAttribute.headerText,
                            ColumnValueType = propInfo.PropertyType,
                        };
                        m4DataGridViewopeninterest.Columns.Add(column);
                        // Programmatic sort mode stops the grid from sorting on its own header
                        // click; ColumnHeaderMouseClick drives every sort and the original-order
                        // restore.
                        column.SortMode = DataGridViewColumnSortMode.Programmatic;
                    }
                    foreach (object stockItem in stockData)
                    {

                        // A null symbol ends the whole method at once: rows added so far stay, and
                        // the BestFitAllColumns, UpdateStyle and Focus calls at the end are
                        // skipped.
                        if (pocoType.GetProperty("sym").GetValue(stockItem) == null)
                        {
                            return;
                        }
                        var symbol = pocoType.GetProperty("sym").GetValue(stockItem).ToString();
                        // Rows are added and then looked up by symbol, so each row's key is its
                        // symbol; the tick handlers and the sort restore rely on finding rows by
                        // that key.
                        m4DataGridViewopeninterest.Rows.Add(symbol);
                        SymGridViewRow row = m4DataGridViewopeninterest.Rows[symbol];
                        foreach (DataGridViewColumn column in m4DataGridViewopeninterest.Columns)
                        {
                            var columnName = column.Name;

                            // Each cell is filled by reading the property with the column's name
                            // from the item, so every column created above must have a readable
                            // property of the same name on pocoType.
                            switch (columnName)
                            {
                                // The value is written and coloured: positive is green, while zero
                                // and negative are red.
                                case "Changep":
                                    double val = Convert.ToDouble(pocoType.GetProperty(columnName).GetValue(stockItem));
                                    row.Cells[columnName].Value = val;
                                    row.Cells[columnName].Style.ForeColor = val > 0 ? Color.Chartreuse : Color.Red;
                                    row.Cells[columnName].Style.SelectionForeColor = val > 0 ? Color.Chartreuse : Color.Red;
                                    break;
                                case "lts":
                                    // The value is parsed as a double, converted to a whole number
                                    // by Convert.ToInt64, which rounds to the nearest integer, and
                                    // grouped in hi-IN style; for example 1234567.4 shows as
                                    // "12,34,567".
                                    String ltsstr = pocoType.GetProperty(columnName).GetValue(stockItem).ToString();
                                    var ltsdouble = Convert.ToDouble(ltsstr);
                                    row.Cells[columnName].Value = Convert.ToInt64(ltsdouble).ToString("0,0",cuInfo);
                                    break;
                                // The text is parsed directly as a whole number; text that is not
                                // an integer throws, and the outer catch then abandons the rest of
                                // the grid build.
                                case "vol":                                    
                                    String volstr = pocoType.GetProperty(columnName).GetValue(stockItem).ToString();                                    
                                    row.Cells[columnName].Value = Convert.ToInt64(volstr).ToString("0,0", cuInfo);
                                    break;
                                // OI is parsed as a double and formatted with "0,0", which rounds
                                // away any fraction and groups digits the hi-IN way, so 1500000
                                // shows as "15,00,000".
                                case "OI":
                                    String oistr = pocoType.GetProperty(columnName).GetValue(stockItem).ToString();                       
                                    var oid = Convert.ToDouble(oistr);
                                    row.Cells[columnName].Value = oid.ToString("0,0", cuInfo);
                                    break;
                                case "opIntChg":
                                    String opIstr = pocoType.GetProperty(columnName).GetValue(stockItem).ToString();
                                    var opIntd = Convert.ToDouble(opIstr);
                                    row.Cells[columnName].Value = opIntd.ToString("0,0", cuInfo);
                                    break;
                                // Any other column keeps the raw property value, so its display
                                // and sorting follow that property's own type.
                                default:
                                    row.Cells[columnName].Value = pocoType.GetProperty(columnName).GetValue(stockItem);
                                    break;
                            }                           
                        }
                    }
                }
                else
                {
                    // With no data the grid gets one "Message" column at least 600 pixels wide and
                    // one row under a fixed key, so the user sees "No Data Available" instead of
                    // an empty grid.
                    var column = new M4DataGridViewTextBoxColumn
                    {
                        Name = "msg",
                        HeaderText = "Message",
                    };
                    const string symbol = "dat_120";
                    column.SortMode = DataGridViewColumnSortMode.Programmatic;
                    column.MinimumWidth = 600;
                    m4DataGridViewopeninterest.Columns.Add(column);
                    m4DataGridViewopeninterest.Rows.Add(symbol);
                    m4DataGridViewopeninterest.Rows[symbol].Cells["msg"].Value = "No Data Available";
                }
                // Fitting columns runs after all rows are filled so widths account for the
                // formatted values.
                m4DataGridViewopeninterest.BestFitAllColumns();
                m4DataGridViewopeninterest.UpdateStyle(false,false,false);
                this.Focus();
            }
            catch(Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handles a change of statistic button: it reads the checked statistic, resets the expiry
        /// and indicator groups to the state that statistic needs, logs an analytics event, clears
        /// the grid and requests new data. Button groups are read by their Text, so labels and case
        /// strings must agree.
        /// </summary>
        private void nopenInterstanlys_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                String indicator = null, expiry = null;

                // Unchecked senders return at once, so only the button that became checked drives
                // a request; the many Checked = false assignments below therefore do not start
                // further loads.
                if (!(sender as M4RadioButton).Checked)
                {
                    return;
                }

                // userinvoked remains true in every branch of this handler, so it always ends by
                // requesting data for the new statistic.
                bool userinvoked = true;

                // The statistic is read from whichever panel1 button is checked, not from the
                // sender; if none is checked FirstOrDefault yields null, the Text access throws
                // and the catch only logs it.
                var statistic = panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;

                switch (statistic)
                {
                    case "Open Interest Analysis":

                        // Coming from Roll Overs, setting mcurrentmon.Checked raises
                        // mcurrentmon_CheckedChanged, which in turn checks m4lngbuild and
                        // re-enables every button; both nested handlers see a disabled button and
                        // set their own userinvoked to false, so only this outer call sends the
                        // request.
                        if (!mcurrentmon.Enabled)
                        {
                            mcurrentmon.Checked = true;
                            userinvoked = true;
                        }
                        if (!m4lngbuild.Enabled)
                        {
                            m4lngbuild.Checked = true;
                            userinvoked = true;
                        }
                        // The indicator and expiry are read only after the defaults above were
                        // applied, so they are never taken from a group left unchecked by Roll
                        // Overs.
                        indicator = panel2.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        mcurrentmon.Enabled = true;
                        m4nextmon.Enabled = true;
                        mformonth.Enabled = true;
                        m4longunwinding.Enabled = true;
                        m4shortcovering.Enabled = true;
                        m4shottbuild.Enabled = true;
                        m4lngbuild.Enabled = true;
                        // The analytics label joins the three selections, each passed through
                        // Utils.removespace, as "statistic|…|expiry|…|open_interest_indicator|…".
                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                            "future", "statistic|" +
                                       Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|expiry|" +
                                        Utils.removespace(panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|open_interest_indicator|" +
                                        Utils.removespace(panel2.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");


                        break;
                    // Roll Overs uses neither expiry nor indicator: all those buttons are disabled
                    // and unchecked, and the request is sent with both values null.
                    case "Roll Overs":
                        mcurrentmon.Enabled = false;
                        m4nextmon.Enabled = false;
                        mformonth.Enabled = false;
                        m4longunwinding.Enabled = false;
                        m4shortcovering.Enabled = false;
                        m4shottbuild.Enabled = false;
                        m4lngbuild.Enabled = false;
                        mcurrentmon.Checked = false;
                        m4nextmon.Checked = false;
                        mformonth.Checked = false;
                        m4longunwinding.Checked = false;
                        m4shortcovering.Checked = false;
                        m4shottbuild.Checked = false;
                        m4lngbuild.Checked = false;

                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                        "future", "statistic|" +
                                        Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");

                        break;
                    // Premium/Discount and the three ranking statistics below use an expiry but no
                    // indicator, so the expiry group is re-enabled while the indicator buttons are
                    // disabled and unchecked.
                    case "Premium/Discount":
                        if (!mcurrentmon.Enabled)
                        {
                            mcurrentmon.Checked = true;
                            userinvoked = true;
                        }
                        expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        mcurrentmon.Enabled = true;
                        m4nextmon.Enabled = true;
                        mformonth.Enabled = true;
                        m4longunwinding.Enabled=false;
                        m4shortcovering.Enabled = false;
                        m4shottbuild.Enabled = false;
                        m4lngbuild.Enabled = false;
                        m4longunwinding.Checked = false;
                        m4shortcovering.Checked = false;
                        m4shottbuild.Checked = false;
                        m4lngbuild.Checked = false;

                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                        "future", "statistic|" +
                                        Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|expiry|" +
                                        Utils.removespace(panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");
                        break;
                    case "Top Loser":
                        if (!mcurrentmon.Enabled)
                        {
                            mcurrentmon.Checked = true;
                            userinvoked = true;
                        }
                        expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        mcurrentmon.Enabled = true;
                        m4nextmon.Enabled = true;
                        mformonth.Enabled = true;
                        m4longunwinding.Enabled = false;
                        m4shortcovering.Enabled = false;
                        m4shottbuild.Enabled = false;
                        m4lngbuild.Enabled = false;
                        m4longunwinding.Checked = false;
                        m4shortcovering.Checked = false;
                        m4shottbuild.Checked = false;
                        m4lngbuild.Checked = false;

                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                        "future", "statistic|" +
                                        Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|expiry|" +
                                        Utils.removespace(panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");
                        break;
                    case "Top Gainer":
                        if (!mcurrentmon.Enabled)
                        {
                            mcurrentmon.Checked = true;
                            userinvoked = true;
                        }
                        expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        mcurrentmon.Enabled = true;
                        m4nextmon.Enabled = true;
                        mformonth.Enabled = true;
                        m4longunwinding.Enabled = false;
                        m4shortcovering.Enabled = false;
                        m4shottbuild.Enabled = false;
                        m4lngbuild.Enabled = false;
                        m4longunwinding.Checked = false;
                        m4shortcovering.Checked = false;
                        m4shottbuild.Checked = false;
                        m4lngbuild.Checked = false;

                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                        "future", "statistic|" +
                                        Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|expiry|" +
                                        Utils.removespace(panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");
                        break;
                    case "Most Active":
                        if (!mcurrentmon.Enabled)
                        {
                            mcurrentmon.Checked = true;
                            userinvoked = true;
                        }
                        expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        mcurrentmon.Enabled = true;
                        m4nextmon.Enabled = true;
                        mformonth.Enabled = true;
                        m4longunwinding.Enabled = false;
                        m4shortcovering.Enabled = false;
                        m4shottbuild.Enabled = false;
                        m4lngbuild.Enabled = false;
                        m4longunwinding.Checked = false;
                        m4shortcovering.Checked = false;
                        m4shottbuild.Checked = false;
                        m4lngbuild.Checked = false;
                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                        "future", "statistic|" +
                                        Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|expiry|" +
                                        Utils.removespace(panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");
                        break;
                }
                // The grid is emptied before the request goes out, so the old statistic's rows do
                // not stay visible while the response is pending.
                m4DataGridViewopeninterest.Rows.Clear();
                m4DataGridViewopeninterest.Columns.Clear();
                sortorderCollected = false;
                if (userinvoked)
                {
                    PopulateData(statistic, expiry, indicator);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handles a change of open interest indicator with the same selection logic as the
        /// statistic handler; it also runs as a nested call when another handler checks m4lngbuild
        /// in code.
        /// </summary>
        private void m4lngbuild_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                String indicator = null, expiry = null;

                if (!(sender as M4RadioButton).Checked)
                {
                    return;
                }

                bool userinvoked = true;

                var statistic = panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;

                switch (statistic)
                {
                    case "Open Interest Analysis":

                        if (!mcurrentmon.Enabled)
                        {
                            mcurrentmon.Checked = true;
                            // userinvoked is set to false when this handler had to re-check a
                            // disabled expiry button, which only happens when it runs nested
                            // inside another handler; the outer handler then sends the single
                            // request.
                            userinvoked = false;
                        }
                        indicator = panel2.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        mcurrentmon.Enabled = true;
                        m4nextmon.Enabled = true;
                        mformonth.Enabled = true;
                        m4longunwinding.Enabled = true;
                        m4shortcovering.Enabled = true;
                        m4shottbuild.Enabled = true;
                        m4lngbuild.Enabled = true;
                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                            "future", "statistic|" +
                                       Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|expiry|" +
                                        Utils.removespace(panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|open_interest_indicator|" +
                                        Utils.removespace(panel2.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");
                        break;
                    case "Roll Overs":
                        mcurrentmon.Enabled = false;
                        m4nextmon.Enabled = false;
                        mformonth.Enabled = false;
                        m4longunwinding.Enabled = false;
                        m4shortcovering.Enabled = false;
                        m4shottbuild.Enabled = false;
                        m4lngbuild.Enabled = false;
                        mcurrentmon.Checked = false;
                        m4nextmon.Checked = false;
                        mformonth.Checked = false;
                        m4longunwinding.Checked = false;
                        m4shortcovering.Checked = false;
                        m4shottbuild.Checked = false;
                        m4lngbuild.Checked = false;

                        // In this Roll Overs branch the first analytics argument also carries the
                        // statistic, as "future|" followed by it, unlike the other branches.
                        frmMain.GInstance.GaEventTrack("future|"+Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "market_stats",
                                        "future", "statistic|" +
                                        Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");
                        break;
                    case "Premium/Discount":
                        if (!mcurrentmon.Enabled)
                        {
                            mcurrentmon.Checked = true;
                            userinvoked = false;
                        }
                        expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        mcurrentmon.Enabled = true;
                        m4nextmon.Enabled = true;
                        mformonth.Enabled = true;
                        m4longunwinding.Enabled = false;
                        m4shortcovering.Enabled = false;
                        m4shottbuild.Enabled = false;
                        m4lngbuild.Enabled = false;
                        m4longunwinding.Checked = false;
                        m4shortcovering.Checked = false;
                        m4shottbuild.Checked = false;
                        m4lngbuild.Checked = false;

                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                        "future", "statistic|" +
                                        Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|expiry|" +
                                        Utils.removespace(panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");
                        break;
                    case "Top Loser":
                        if (!mcurrentmon.Enabled)
                        {
                            mcurrentmon.Checked = true;
                            userinvoked = false;
                        }
                        expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        mcurrentmon.Enabled = true;
                        m4nextmon.Enabled = true;
                        mformonth.Enabled = true;
                        m4longunwinding.Enabled = false;
                        m4shortcovering.Enabled = false;
                        m4shottbuild.Enabled = false;
                        m4lngbuild.Enabled = false;
                        m4longunwinding.Checked = false;
                        m4shortcovering.Checked = false;
                        m4shottbuild.Checked = false;
                        m4lngbuild.Checked = false;

                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                        "future", "statistic|" +
                                        Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|expiry|" +
                                        Utils.removespace(panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");
                        break;
                    case "Top Gainer":
                        if (!mcurrentmon.Enabled)
                        {
                            mcurrentmon.Checked = true;
                            userinvoked = false;
                        }
                        expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        mcurrentmon.Enabled = true;
                        m4nextmon.Enabled = true;
                        mformonth.Enabled = true;
                        m4longunwinding.Enabled = false;
                        m4shortcovering.Enabled = false;
                        m4shottbuild.Enabled = false;
                        m4lngbuild.Enabled = false;
                        m4longunwinding.Checked = false;
                        m4shortcovering.Checked = false;
                        m4shottbuild.Checked = false;
                        m4lngbuild.Checked = false;

                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                        "future", "statistic|" +
                                        Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|expiry|" +
                                        Utils.removespace(panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");
                        break;
                    case "Most Active":
                        if (!mcurrentmon.Enabled)
                        {
                            mcurrentmon.Checked = true;
                            userinvoked = false;
                        }
                        expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        mcurrentmon.Enabled = true;
                        m4nextmon.Enabled = true;
                        mformonth.Enabled = true;
                        m4longunwinding.Enabled = false;
                        m4shortcovering.Enabled = false;
                        m4shottbuild.Enabled = false;
                        m4lngbuild.Enabled = false;
                        m4longunwinding.Checked = false;
                        m4shortcovering.Checked = false;
                        m4shottbuild.Checked = false;
                        m4lngbuild.Checked = false;
                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                        "future", "statistic|" +
                                        Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|expiry|" +
                                        Utils.removespace(panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");
                        break;
                }
                m4DataGridViewopeninterest.Rows.Clear();
                m4DataGridViewopeninterest.Columns.Clear();
                sortorderCollected = false;
                if (userinvoked)
                {
                    PopulateData(statistic, expiry, indicator);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handles a change of expiry button, and also runs nested when the other handlers check
        /// mcurrentmon in code. The resulting request uses the currently checked statistic,
        /// indicator and this expiry.
        /// </summary>
        private void mcurrentmon_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                String indicator = null, expiry = null;

                if (!(sender as M4RadioButton).Checked)
                {
                    return;
                }

                bool userinvoked = true;

                var statistic = panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;

                switch (statistic)
                {
                    case "Open Interest Analysis":

                        if (!mcurrentmon.Enabled)
                        {
                            mcurrentmon.Checked = true;
                            userinvoked = false;
                        }
                        // When nested under a switch back from Roll Overs, this check re-selects
                        // Long Buildup and clears userinvoked, so the nested m4lngbuild handler
                        // and this one both skip the request and the outermost handler sends it.
                        if (!m4lngbuild.Enabled)
                        {
                            m4lngbuild.Checked = true;
                            userinvoked = false;
                        }
                        indicator = panel2.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        mcurrentmon.Enabled = true;
                        m4nextmon.Enabled = true;
                        mformonth.Enabled = true;
                        m4longunwinding.Enabled = true;
                        m4shortcovering.Enabled = true;
                        m4shottbuild.Enabled = true;
                        m4lngbuild.Enabled = true;
                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                            "future", "statistic|" +
                                       Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|expiry|" +
                                        Utils.removespace(panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|open_interest_indicator|" +
                                        Utils.removespace(panel2.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");
                        break;
                    case "Roll Overs":
                        mcurrentmon.Enabled = false;
                        m4nextmon.Enabled = false;
                        mformonth.Enabled = false;
                        m4longunwinding.Enabled = false;
                        m4shortcovering.Enabled = false;
                        m4shottbuild.Enabled = false;
                        m4lngbuild.Enabled = false;
                        mcurrentmon.Checked = false;
                        m4nextmon.Checked = false;
                        mformonth.Checked = false;
                        m4longunwinding.Checked = false;
                        m4shortcovering.Checked = false;
                        m4shottbuild.Checked = false;
                        m4lngbuild.Checked = false;

                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                        "future", "statistic|" +
                                        Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");
                        break;
                    case "Premium/Discount":
                        if (!mcurrentmon.Enabled)
                        {
                            mcurrentmon.Checked = true;
                            userinvoked = false;
                        }
                        expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        mcurrentmon.Enabled = true;
                        m4nextmon.Enabled = true;
                        mformonth.Enabled = true;
                        m4longunwinding.Enabled = false;
                        m4shortcovering.Enabled = false;
                        m4shottbuild.Enabled = false;
                        m4lngbuild.Enabled = false;
                        m4longunwinding.Checked = false;
                        m4shortcovering.Checked = false;
                        m4shottbuild.Checked = false;
                        m4lngbuild.Checked = false;

                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                        "future", "statistic|" +
                                        Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|expiry|" +
                                        Utils.removespace(panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");
                        break;
                    case "Top Loser":
                        if (!mcurrentmon.Enabled)
                        {
                            mcurrentmon.Checked = true;
                            userinvoked = false;
                        }
                        expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        mcurrentmon.Enabled = true;
                        m4nextmon.Enabled = true;
                        mformonth.Enabled = true;
                        m4longunwinding.Enabled = false;
                        m4shortcovering.Enabled = false;
                        m4shottbuild.Enabled = false;
                        m4lngbuild.Enabled = false;
                        m4longunwinding.Checked = false;
                        m4shortcovering.Checked = false;
                        m4shottbuild.Checked = false;
                        m4lngbuild.Checked = false;

                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                        "future", "statistic|" +
                                        Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|expiry|" +
                                        Utils.removespace(panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");
                        break;
                    case "Top Gainer":
                        if (!mcurrentmon.Enabled)
                        {
                            mcurrentmon.Checked = true;
                            userinvoked = false;
                        }
                        expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        mcurrentmon.Enabled = true;
                        m4nextmon.Enabled = true;
                        mformonth.Enabled = true;
                        m4longunwinding.Enabled = false;
                        m4shortcovering.Enabled = false;
                        m4shottbuild.Enabled = false;
                        m4lngbuild.Enabled = false;
                        m4longunwinding.Checked = false;
                        m4shortcovering.Checked = false;
                        m4shottbuild.Checked = false;
                        m4lngbuild.Checked = false;

                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                        "future", "statistic|" +
                                        Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|expiry|" +
                                        Utils.removespace(panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");
                        break;
                    case "Most Active":
                        if (!mcurrentmon.Enabled)
                        {
                            mcurrentmon.Checked = true;
                            userinvoked = false;
                        }
                        expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                        mcurrentmon.Enabled = true;
                        m4nextmon.Enabled = true;
                        mformonth.Enabled = true;
                        m4longunwinding.Enabled = false;
                        m4shortcovering.Enabled = false;
                        m4shottbuild.Enabled = false;
                        m4lngbuild.Enabled = false;
                        m4longunwinding.Checked = false;
                        m4shortcovering.Checked = false;
                        m4shottbuild.Checked = false;
                        m4lngbuild.Checked = false;
                        frmMain.GInstance.GaEventTrack("future", "market_stats",
                                        "future", "statistic|" +
                                        Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) + "|expiry|" +
                                        Utils.removespace(panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future");
                        break;
                }
                m4DataGridViewopeninterest.Rows.Clear();
                m4DataGridViewopeninterest.Columns.Clear();
                sortorderCollected = false;
                if (userinvoked)
                {
                    PopulateData(statistic, expiry, indicator);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Runs a context-menu or shortcut command on the grid row given by e.rowIndex, after
        /// logging whether it came from a shortcut or a right click.
        /// </summary>
        private void m4DataGridViewopeninterest_SymOperation(object sender, SymOperationStateArgs e)
        {
            try
            {
                if (e.accessedViaShortcut)
                {
                    frmMain.GInstance.GaEventTrack("future", "market_stats",
                                        "future", "shortcut|"+Utils.removespace(e.symOperation.Properties.Text.ToString()), "future", "shortcut");
                }
                else
                {
                    frmMain.GInstance.GaEventTrack("future", "market_stats",
                                        "future", "right_click|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "future", "click");
                }

                // Commands are told apart by their menu Text, so these strings must match the Text
                // set on the commands in the designer.
                switch (e.symOperation.Properties.Text)
                {
                    // Buy and Sell pass the row's last traded price as text for both price
                    // arguments; an empty cell becomes an empty string through Convert.ToString.
                    case "Buy":
                        SymOperations.Instance.SymBuy(this, m4DataGridViewopeninterest.Rows[e.rowIndex].Symbol, Convert.ToString(m4DataGridViewopeninterest.Rows[e.rowIndex].Cells["ltp"].Value), Convert.ToString(m4DataGridViewopeninterest.Rows[e.rowIndex].Cells["ltp"].Value), null,null);
                        break;
                    case "Sell":
                        SymOperations.Instance.SymSell(this, m4DataGridViewopeninterest.Rows[e.rowIndex].Symbol, Convert.ToString(m4DataGridViewopeninterest.Rows[e.rowIndex].Cells["ltp"].Value), Convert.ToString(m4DataGridViewopeninterest.Rows[e.rowIndex].Cells["ltp"].Value), null, null);
                        break;
                    case "Snap Quote":
                        SymOperations.Instance.SymSnapQuote(this, m4DataGridViewopeninterest.Rows[e.rowIndex].Symbol);
                        break;
                    case "Chart":
                        SymOperations.Instance.SymChart(this, m4DataGridViewopeninterest.Rows[e.rowIndex].Symbol);
                        break;
                    case "Add To Watchlist":
                        SymOperations.Instance.SymAddtowatchlist(this, m4DataGridViewopeninterest.Rows[e.rowIndex].Symbol);
                        break;
                    case "Show / Hide Gridlines":
                        m4DataGridViewopeninterest.ToggleGridLines();
                        break;
                    case "Normal Basket Order":
                        // Fewer than 11 selected rows are sent one by one; with zero selected the
                        // loop does nothing and the selection is still cleared.
                        if (m4DataGridViewopeninterest.SelectedRows.Count < 11)
                        {
                            // The loop walks SelectedRows from the last entry back to the first
                            // and maps each selected row to its grid row to read the symbol.
                            for (int i = m4DataGridViewopeninterest.SelectedRows.Count - 1; i >= 0; i--)
                            {
                                SymOperations.Instance.SymNormalBasketOrder_bulk(this, m4DataGridViewopeninterest.Rows[m4DataGridViewopeninterest.SelectedRows[i].Index].Symbol);
                            }
                            m4DataGridViewopeninterest.ClearSelection();
                        }
                        else
                        {
                            MyMessagebox.Show("Basket Order has a limit of 10 scrips", "BRAREVAN", MessageBoxButtons.OK);
                        }
                        break;
                    case "After Market Basket Order":
                        // After Market Basket Order runs only when checkAMOFlag returns true;
                        // otherwise the command does nothing and shows no message here.
                        if (SymOperations.Instance.checkAMOFlag())
                        {
                            if (m4DataGridViewopeninterest.SelectedRows.Count < 11)
                            {
                                for (int i = m4DataGridViewopeninterest.SelectedRows.Count - 1; i >= 0; i--)
                                {
                                    SymOperations.Instance.SymAfterMarketBaksetOrder(this, m4DataGridViewopeninterest.Rows[m4DataGridViewopeninterest.SelectedRows[i].Index].Symbol);
                                }

                                m4DataGridViewopeninterest.ClearSelection();
                            }
                            else
                            {
                                MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "BRAREVAN", MessageBoxButtons.OK);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Escape with no modifier key closes the docking panel that hosts this control and returns
        /// true so the key is treated as handled; the cast requires the parent to be an
        /// M4DockingPanel.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {

            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                ((M4DockingPanel)this.Parent).Close();
                FocusEnabler.Enabler();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// KeyDown closes the host panel on a bare Escape the same way, with any exception from the
        /// cast or the close logged.
        /// </summary>
        private void FuturesUI_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Escape)
                {
                    ((M4DockingPanel)this.Parent).Close();
                    FocusEnabler.Enabler();
                }
            }
            catch(Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        /// <summary>
        /// Draws 1-pixel black borders on the layout cells: row 0 boxes each header label, row 1
        /// boxes the middle column and draws only left, right and bottom edges on the outer
        /// columns, and row 2 boxes the grid cell.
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
                            if (e.Column == 0)
                            {
                                g.DrawRectangle(p, r);
                            }
                            else if (e.Column == 1)
                            {
                                g.DrawRectangle(p, r);
                            }
                            else if (e.Column == 2)
                            {
                                g.DrawRectangle(p, r);
                            }
                            break;

                        // The outer option cells skip their top edge because the header cell above
                        // already draws that line.
                        case 1:
                            if (e.Column == 0)
                            {
                                g.DrawLine(p, new Point(r.Left, r.Top), new Point(r.Left, r.Bottom));
                                g.DrawLine(p, new Point(r.Right, r.Top), new Point(r.Right, r.Bottom));
                                g.DrawLine(p, new Point(r.Left, r.Bottom), new Point(r.Right, r.Bottom));
                            }
                            else if (e.Column == 1)
                            {
                                g.DrawRectangle(p, r);
                            }
                            else if (e.Column == 2)
                            {
                                g.DrawLine(p, new Point(r.Left, r.Top), new Point(r.Left, r.Bottom));
                                g.DrawLine(p, new Point(r.Right, r.Top), new Point(r.Right, r.Bottom));
                                g.DrawLine(p, new Point(r.Left, r.Bottom), new Point(r.Right, r.Bottom));
                            }
                            break;

                        // Row 2 holds the grid, which spans all three columns, so each of its
                        // cells gets a full rectangle.
                        case 2:
                            g.DrawRectangle(p, r);
                            break;

                    }
                }
            }
            catch(Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Streaming subscriptions are registered under this control's type name with the stream
        /// type that matches the quote mode, and a single request is sent only when some add or
        /// remove reported a change.
        /// </summary>
        private void m4DataGridViewopeninterest_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            // Everytime the members of DisplayedRows collection changes because of scroll, size change etc
            // streaming symbols are updated accordingly to received udpdates only for the displayed symbols. 
            try
            {
                // Without a streamer there is nothing to subscribe to, so the event is ignored.
                if (streamer == null)
                {
                    return;
                }
                bool updateStreamingReqd = false;
                bool updateMiniStreamingReqd = false;
                if (frmMain.GInstance.IsMiniQuote)
                {
                    foreach (string sym in e.newlyDisplayedSyms)
                    {
                        // The ternary keeps the flag true once any AddStreamingSymbol call returns
                        // true; a later false result cannot reset it.
                        updateStreamingReqd = streamer.AddStreamingSymbol(sym, SSLStreamer.StreamingType.miniQuote,
                            this.GetType().Name) ? true : updateStreamingReqd;
                    }
                    foreach (string sym in e.newlyUndisplayedSyms)
                    {
                        updateMiniStreamingReqd = streamer.RemoveStreamingSymbol(sym, SSLStreamer.StreamingType.miniQuote,
                                                                                        this.GetType().Name) ? true : updateMiniStreamingReqd;
                    }

                    // The non-short-circuit | evaluates both flags; either an addition or a
                    // removal is enough to resend the subscription list once for the whole batch.
                    if (updateStreamingReqd | updateMiniStreamingReqd)
                    {
                        streamer.SendMiniTouchlineRequest();
                    }
                }
                else
                {
                    foreach (string sym in e.newlyDisplayedSyms)
                    {
                        updateStreamingReqd = streamer.AddStreamingSymbol(sym, SSLStreamer.StreamingType.quote3,
                            this.GetType().Name) ? true : updateStreamingReqd;
                    }
                    foreach (string sym in e.newlyUndisplayedSyms)
                    {
                        updateMiniStreamingReqd = streamer.RemoveStreamingSymbol(sym, SSLStreamer.StreamingType.quote3,
                                                                                        this.GetType().Name) ? true : updateMiniStreamingReqd;
                    }

                    if (updateStreamingReqd | updateMiniStreamingReqd)
                    {
                        streamer.SendTouchlineRequest();
                    }
                }
            }
            catch(Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Selecting Future OI Trend does not fill this grid: it clears it and opens or activates a
        /// separate dock panel keyed "Future OI Trend".
        /// </summary>
        private void mfutureoi_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (mfutureoi.Checked)
                {
                    frmMain.GInstance.GaEventTrack("future|future_oi_trend", "market_stats",
                                            "future_oi_trend", "statistic|" + Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()), "future_oi_trend");
                    m4DataGridViewopeninterest.Rows.Clear();
                    m4DataGridViewopeninterest.Columns.Clear();
                    sortorderCollected = false;
                    // A new FutureOITrands panel is created only when the dock manager has no
                    // panel under that key; otherwise the last panel with that key is brought
                    // forward.
                    if (frmMain.GInstance.m_DockManager.GetPanelByKey("Future OI Trend") == null)
                    {
                        FutureOITrands objFutureoiTrend = new FutureOITrands() { Dock = DockStyle.Fill };
                        frmMain.GInstance.OpeninDockPanel("Future OI Trend", objFutureoiTrend,
                                                            1000, 650, true, 0, 0, false, true);
                    }
                    else
                    {
                        frmMain.GInstance.m_DockManager.Panels.Last(n => n.Key.Equals("Future OI Trend")).Activate();
                    }
                }
            }
            catch(Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void m4DataGridViewopeninterest_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Double-clicks on the column header give a negative row index and are ignored;
                // any other row opens a chart for its symbol.
                if (e.RowIndex < 0)
                {
                    return;
                }

                SymOperations.Instance.SymChart(m4DataGridViewopeninterest, m4DataGridViewopeninterest.Rows[e.RowIndex].Symbol);
            }
            catch(Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Symbols in the order they had before the first ascending sort; the descending click uses
        /// it to put rows back into that order.
        /// </summary>
        List<string> sortOrder = new List<string>();
        /// <summary>
        /// Index of the column clicked last; a click on a different column starts that column's
        /// cycle at ascending, and -1 forces a fresh start after a restore.
        /// </summary>
        private int sorterColIndex;
        /// <summary>
        /// True once sortOrder holds the current data's order; UpdateGrid and the selection
        /// handlers reset it so the snapshot is taken again for new rows.
        /// </summary>
        private bool sortorderCollected;

        /// <summary>
        /// A left click cycles the clicked column through ascending, descending and back to the
        /// original row order; all sort glyphs are cleared first and the clicked column's glyph is
        /// set to match.
        /// </summary>
        private void m4DataGridViewopeninterest_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                var lastsorttype = SortOrder.None;
                // The grid's current SortOrder only counts when the same column is clicked again,
                // so a new column always begins with an ascending sort.
                if (sorterColIndex == e.ColumnIndex)
                {
                    lastsorttype = m4DataGridViewopeninterest.SortOrder;
                }

                sorterColIndex = e.ColumnIndex;
                foreach (DataGridViewColumn column in m4DataGridViewopeninterest.Columns)
                {
                    column.HeaderCell.SortGlyphDirection = SortOrder.None;
                }

                // Other mouse buttons still update sorterColIndex and clear the glyphs, but they
                // neither sort nor restore.
                if (e.Button == MouseButtons.Left)
                {
                    switch (lastsorttype)
                    {
                        case SortOrder.None:
                            // The original order is captured on a background task before the sort,
                            // and the sort runs in a continuation on the UI context, so the
                            // snapshot holds the unsorted order.
                            Task.Run(() =>
                            {
                                if (!sortorderCollected)
                                {
                                    sortOrder.Clear();
                                    foreach (SymGridViewRow obj in m4DataGridViewopeninterest.Rows)
                                    {

                                        sortOrder.Add(obj.Symbol);
                                    }
                                    sortorderCollected = true;
                                }
                            }).ContinueWith(t =>
                            {
                                m4DataGridViewopeninterest.Sort(m4DataGridViewopeninterest.Columns[e.ColumnIndex], ListSortDirection.Ascending);

                            }, TaskScheduler.FromCurrentSynchronizationContext());
                            // The ascending glyph is set at once, while the sort itself runs when
                            // the continuation is scheduled.
                            m4DataGridViewopeninterest.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                            break;
                        // A second click on the same column after an ascending sort reverses it;
                        // sortOrder keeps the snapshot from the ascending step.
                        case SortOrder.Ascending:
                            m4DataGridViewopeninterest.Sort(m4DataGridViewopeninterest.Columns[e.ColumnIndex], ListSortDirection.Descending);
                            m4DataGridViewopeninterest.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                            break;
                        case SortOrder.Descending:
                            // Each saved symbol is moved to its saved index in turn. Example:
                            // saved [A,B,C], grid [C,B,A]; A goes to 0 giving [A,C,B], B to 1
                            // giving [A,B,C], C stays at 2.
                            foreach (var i in Enumerable.Range(0, sortOrder.Count()))
                            {
                                var symbol = sortOrder[i];
                                SymGridViewRow row = m4DataGridViewopeninterest.Rows[symbol];
                                m4DataGridViewopeninterest.Rows.Remove(symbol);
                                m4DataGridViewopeninterest.Rows.Insert(i, row);
                            }
                            // The grid's SortOrder stays Descending after the restore, so the
                            // column is forgotten and its next click starts again at ascending.
                            sorterColIndex = -1;
                            m4DataGridViewopeninterest.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch(Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Unsubscribes the tick event chosen by IsMiniQuote, so the streamer no longer calls into
        /// this disposed control, then disposes the designer components and the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            //That's for disconnecting the single event subscription you've made 
            if (disposing)
            {
                // The flag must still hold the value it had in the constructor; otherwise the
                // event that was subscribed there is not the one removed here.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.eve_TouchlineMiniTick -= new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                }
                else
                {
                    streamer.eve_TouchlineTick -= new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                }
            }

            // components owns the context menu created in InitializeComponent, so disposing it
            // releases that menu along with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
