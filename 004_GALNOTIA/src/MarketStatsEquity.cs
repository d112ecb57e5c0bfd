/*
 * Shows an equity market-statistics panel. The user picks a statistic, a period and an index; a
 * matching service fetches the list; the grid is then rebuilt by reflection over the properties of
 * the returned objects that carry ColumnProperties. Every selection handler reads the checked
 * radio texts and the dropdown, calls PopulateData, and restarts a 60-second timer that repeats
 * the same request without taking focus. The exchange and index fields carry the last selection
 * between handlers, so a period change reuses the index chosen earlier. Rows are keyed by symbol,
 * and only symbols the grid reports as displayed are subscribed on the shared streamer, whose
 * ticks update price, volume and change cells in place.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// State shared by the handlers lives in fields: the selected exchange and index code, the
    /// saved load order with its sort column, and the streamer reference that Dispose clears.
    /// Escape closes the control through its parent M4DockingPanel.
    /// </summary>
    public class MarketStatsEquity : UserControl
    {

        /// <summary>
        /// Hosted inside nPopupIndices. Its SelectedExchange, SelectedIndex and
        /// SelectedStreamingSymbol are where every handler reads the index selection from, and the
        /// F&amp;O branch writes the F&amp;O code back into them.
        /// </summary>
        private IndicesDropDown indicesDropDown1;
        /// <summary>
        /// Shared logger; every handler's catch writes the full exception text here, so errors
        /// never propagate out of an event handler.
        /// </summary>
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(MarketStatsEquity));
        /// <summary>
        /// Hindi-India culture, used only with the "0,0" format, which groups digits the Indian
        /// way: 1234567 becomes "12,34,567". Turnover and other plain ToString calls use the
        /// current culture instead.
        /// </summary>
        readonly System.Globalization.CultureInfo cuInfo;
        /// <summary>
        /// WinForms timer, so Tick runs on the UI thread. Handlers call Stop then Start so the next
        /// automatic refresh comes a full interval after any manual reload.
        /// </summary>
        Timer refreshTimer = null;
        /// <summary>
        /// Builds the designer controls, puts the default exchange and index on the dropdown,
        /// prepares the 60-second timer and hooks the streamer event that matches frmMain's
        /// IsMiniQuote mode. Each handler is removed before it is added, so it is attached exactly
        /// once. Any exception is logged and leaves the control only partly set up.
        /// </summary>
        public MarketStatsEquity()
        {
            try
            {
                this.InitializeComponent();
                // Created before any grid fill, since UpdateGrid and the tick handlers format
                // volumes with it.
                cuInfo = new System.Globalization.CultureInfo("hi-IN");

                // Records a screen-view event through frmMain once per construction.
                frmMain.GInstance.GaScreenViewTrack("marketstats_equity", "marketstats_equity", "popup");
                // Double buffering, with all painting done in WM_PAINT, reduces flicker when the
                // table cell borders are redrawn.
                this.SetStyle(ControlStyles.UserPaint |
                                 ControlStyles.AllPaintingInWmPaint |
                                 ControlStyles.OptimizedDoubleBuffer, true);

                indicesDropDown1 = new IndicesDropDown(false);
                indicesDropDown1.SelectedIndexChanged -= indicesDropDown1_SelectedIndexChanged;
                indicesDropDown1.SelectedIndexChanged += indicesDropDown1_SelectedIndexChanged;
                this.nPopupIndices.HostedControl = indicesDropDown1;
                // These defaults must agree with the index field's initial value, because period
                // changes send the index field and never re-read the dropdown's symbol.
                indicesDropDown1.SelectedExchange = "NSE";
                indicesDropDown1.SelectedIndex = "Nifty 500";
                indicesDropDown1.SelectedStreamingSymbol = "-44";
                this.nPpCmbIndx.Text = "Nifty 500";
                // Displayed fires when the index popup opens; its handler only records an
                // analytics event.
                nPpCmbIndx.Popup.Displayed -= nPpCmbIndx_dipledchange;
                nPpCmbIndx.Popup.Displayed += nPpCmbIndx_dipledchange;

                // Created stopped. The first Start comes from a selection handler, and Dispose
                // stops it.
                refreshTimer = new Timer();
                refreshTimer.Interval = 60000;
                refreshTimer.Tick -= TimerExpired;
                refreshTimer.Tick += TimerExpired;

                sym2RowMap = new Dictionary<String, int>();
                row2SymMap = new Dictionary<int, string>();
                streamer = SSLStreamer.GetStreamer();
                // The mode chosen here must match the one used by Dispose and
                // symGridView1_SymDisplayedChanged, since both re-read IsMiniQuote to pick the
                // event and the streaming type.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    streamer.eve_TouchlineMiniTick += Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
                }

                // This button is wired in InitializeComponent to
                // nRadioButtonStatistic_CheckedChanged, the handler that issues a request and
                // restarts the timer.
                nRadioButtonTopGainers.Checked = true;
                symGridView1.UpdateStyle(false, false, false);
                symGridView1.ToggleGridLines();
                // Turns off the designer's DisplayedCells auto-sizing; UpdateGrid sizes the
                // columns once per load with BestFitAllColumns instead.
                symGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            }
            catch (Exception exp)
            {
                Logger.Error(exp.ToString());
            }
        }

        /// <summary>
        /// Sends the dropdown's current exchange together with the exchange field. The field still
        /// holds the exchange of the last reload, so the two values can differ while the user is
        /// choosing.
        /// </summary>
        private void nPpCmbIndx_dipledchange(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("equity_statistics", "market_stats", "equity_statistics", "dropdown" + "|" + Utils.removespace(indicesDropDown1.SelectedExchange.ToString()) + "|" + Utils.removespace(exchange), "equity_statistics");
        }

        /// <summary>
        /// Periodic reload with the current radio selections and the dropdown's streaming symbol.
        /// It passes shouldfocus false, so the refresh does not pull focus. The exchange is read
        /// into a local and the exchange field stays unchanged. FirstOrDefault yields null when no
        /// radio in a panel is checked; the resulting exception is logged and that tick is skipped.
        /// </summary>
        private void TimerExpired(Object sender, EventArgs e)
        {
            try
            {
                string capt = flowLayoutEquityPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                string period = flowLayoutPeriodPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                string _exchange = indicesDropDown1.SelectedExchange;
                // Reading SelectedStreamingSymbol keeps the F&O code, because the dropdown handler
                // writes "-NFO" into the dropdown itself.
                index = indicesDropDown1.SelectedStreamingSymbol;
                PopulateData(capt, _exchange, index, period, false);

            }
            catch (Exception exp)
            {
                Logger.Error(exp.ToString());
            }
        }

        /// <summary>
        /// Manual reload of the current selection. Restarting the timer afterwards makes the next
        /// automatic refresh come a full 60 seconds later.
        /// </summary>
        private void nButtonRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                string capt = flowLayoutEquityPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                string period = flowLayoutPeriodPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;

                exchange = indicesDropDown1.SelectedExchange;
                index = indicesDropDown1.SelectedStreamingSymbol;

                PopulateData(capt, exchange, index, period);
                refreshTimer.Stop();
                refreshTimer.Start();
            }
            catch (Exception exp)
            {
                Logger.Error(exp.ToString());
            }
        }
        /// <summary>
        /// Runs for both buttons of a period switch; the button being unchecked returns early, so
        /// one switch makes one request. It sends the stored index field without re-reading the
        /// dropdown, so an F&amp;O code set by the other handlers survives a period change.
        /// </summary>
        private void nRadioButtonPeriod_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!(sender as M4RadioButton).Checked) return;

                string capt = flowLayoutEquityPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                string period = flowLayoutPeriodPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;

                exchange = indicesDropDown1.SelectedExchange;
                PopulateData(capt, exchange, index, period);
                refreshTimer.Stop();
                refreshTimer.Start();

            }
            catch (Exception exp)
            {
                Logger.Error(exp.ToString());
            }
        }

        /// <summary>
        /// Enables only the periods the chosen statistic accepts and, when the current period
        /// becomes disabled, checks FTD instead. Checking FTD raises
        /// nRadioButtonPeriod_CheckedChanged, which reloads, so isNotPeriodChange is cleared to
        /// skip a second request here. Example: choosing Most Active while YTD is checked checks
        /// FTD, the period handler loads, and this handler only restarts the timer.
        /// </summary>
        private void nRadioButtonStatistic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isNotPeriodChange = true;
                if (!(sender as M4RadioButton).Checked) return;

                string capt = flowLayoutEquityPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                string period = flowLayoutPeriodPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;

                exchange = indicesDropDown1.SelectedExchange;
                index = indicesDropDown1.SelectedStreamingSymbol;

                // Compared with the doubled ampersand exactly as nPpCmbIndx.Text stores it; the
                // dropdown's own symbol is not consulted for this choice.
                if (nPpCmbIndx.Text.ToString().Equals("F&&O Stocks"))
                {

                    // The same code the dropdown handler writes, so the F&O list stays selected
                    // when only the statistic changes.
                    index = "-NFO";
                    frmMain.GInstance.GaEventTrack("equity_statistics", "market_stats", "equity_statistics", "exchange|f_o_stocks|f_o_stocks|statistic" + "|" + Utils.removespace(capt.ToString()) + "|period|" + Utils.removespace(period), "equity_statistics");
                }
                else
                {
                    frmMain.GInstance.GaEventTrack("equity_statistics", "market_stats", "equity_statistics", "exchange" + "|" + Utils.removespace(exchange) + "|" + Utils.removespace(indicesDropDown1.SelectedIndex.ToString()) + "|statistic" + "|" + Utils.removespace(capt.ToString()) + "|period|" + Utils.removespace(period), "equity_statistics");
                }


                // A label not listed here falls to default and leaves the period buttons as they
                // are.
                switch (capt)
                {
                    // No YTD for these two; FTD, WTD and MTD stay available.
                    case "Most Active":
                    case "Volume Buzzers":
                        nRadioButtonFTD.Enabled = true;
                        nRadioButtonWTD.Enabled = true;
                        nRadioButtonMTD.Enabled = true;
                        nRadioButtonYTD.Enabled = false;
                        if(nRadioButtonYTD.Checked)
                        {
                            nRadioButtonFTD.Checked=true;
                            isNotPeriodChange = false;
                        }
                        break;
                    case "Top Gainers":
                    case "Top Losers":
                        nRadioButtonFTD.Enabled = true;
                        nRadioButtonWTD.Enabled = true;
                        nRadioButtonMTD.Enabled = true;
                        nRadioButtonYTD.Enabled = true;
                        break;
                    // These statistics allow FTD only, so any other checked period is replaced by
                    // FTD.
                    case "52 Week High":
                    case "52 Week Low":
                    case "Buyers Only":
                    case "Sellers Only":
                    case "All Time High":
                    case "All Time Low":
                    case "Top Delivery":
                        nRadioButtonFTD.Enabled = true;
                        nRadioButtonWTD.Enabled = false;
                        nRadioButtonMTD.Enabled = false;
                        nRadioButtonYTD.Enabled = false;
                        if(!nRadioButtonFTD.Checked)
                        {
                            nRadioButtonFTD.Checked = true;
                            isNotPeriodChange= false;
                        }
                        break;
                    default:
                        break;
                }
                // The timer is restarted whether this handler or the period handler made the
                // request.
                if(isNotPeriodChange)
                    PopulateData(capt, exchange, index, period);
                refreshTimer.Stop();
                refreshTimer.Start();

            }
            catch (Exception exp)
            {
                Logger.Error(exp.ToString());
            }
        }
        /// <summary>
        /// Copies the chosen index name to the combo and closes the popup. It then reports the
        /// selection, reloads with the new exchange and symbol, and restarts the timer.
        /// </summary>
        private void indicesDropDown1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string capt = flowLayoutEquityPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                string period = flowLayoutPeriodPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;

                exchange = indicesDropDown1.SelectedExchange;
                index = indicesDropDown1.SelectedStreamingSymbol;

                nPpCmbIndx.Text = indicesDropDown1.SelectedIndex;
                nPpCmbIndx.Popup.Close();

                // For F&O Stocks the dropdown's own symbol and name are overwritten with "-NFO",
                // and the index field takes the same code for this request and later period
                // changes.
                if (nPpCmbIndx.Text.ToString().Equals("F&&O Stocks"))
                {
                    indicesDropDown1.SelectedStreamingSymbol = "-NFO";
                    index = "-NFO";
                    indicesDropDown1.SelectedIndex = "F&&O Stocks";
                    frmMain.GInstance.GaEventTrack("equity_statistics", "market_stats", "equity_statistics", "exchange|f_o_stocks|f_o_stocks|statistic" + "|" + Utils.removespace(capt.ToString()) + "|period|" + Utils.removespace(period), "equity_statistics");
                }
                else
                {
                    frmMain.GInstance.GaEventTrack("equity_statistics", "market_stats", "equity_statistics", "exchange" + "|" + Utils.removespace(exchange) + "|" + Utils.removespace(indicesDropDown1.SelectedIndex.ToString()) + "|statistic" + "|" + Utils.removespace(capt.ToString()) + "|period|" + Utils.removespace(period), "equity_statistics");
                }

                PopulateData(capt, exchange, index, period);
                refreshTimer.Stop();
                refreshTimer.Start();

            }
            catch (Exception exp)
            {
                Logger.Error(exp.ToString());
            }
        }


        /// <summary>
        /// Starts an asynchronous load. The grid is emptied at once; then one new service object is
        /// created for the statistic, given a callback that turns its result into a
        /// List&lt;object&gt; and passes it to UpdateGrid with the POCO type that defines the
        /// columns, and asked for the data. The callbacks capture pocoType, exchange and
        /// shouldfocus from this call. An unknown statistic leaves the grid empty. index_code is a
        /// value parameter, so the overrides below affect only this request.
        /// </summary>
        private void PopulateData(string statistic, string exchange, string index_code, string period, bool shouldfocus = true)
        {

            try
            {

                Type pocoType = null;
                // Clearing before the request means a slow or failed response leaves an empty grid
                // rather than rows from the previous statistic.
                symGridView1.Rows.Clear();
                symGridView1.Columns.Clear();

                switch (statistic)
                {
                    case "Most Active":
                        {
                            MostActiveService service = new MostActiveService();
                            pocoType = typeof(MostActivePOCO);
                            // Subscribed before the request is made, so the handler is in place
                            // whenever the service raises its callback.
                            service.CallbackMostActive += (ndata) =>
                            {
                                Logger.Info("MostActive Data Reteived Successfully.");
                                var data = ndata.Select(n => (object)n).ToList<object>();
                                UpdateGrid(pocoType, data, exchange, shouldfocus);
                            };
                            service.RequestMostActive(index_code, exchange, period, 0);
                        }
                        break;
                    case "Volume Buzzers":
                        {

                            VolumeBuzzersService service = new VolumeBuzzersService();
                            pocoType = typeof(VolumeBuzzerPOCO);
                            service.CallbackVolumeBuzzer += (ndata) =>
                            {
                                Logger.Info("VolumeBuzzers Data Reteived Successfully.");
                                var data = ndata.Select(n => (object)n).ToList<object>();
                                UpdateGrid(pocoType, data, exchange, shouldfocus);
                            };
                            service.RequestVolumeBuzzers(index_code, exchange, period);
                        }
                        break;
                    case "Top Gainers":
                        {
                          
                            GainersLosersService service = new GainersLosersService();
                            // The later assignment is the one the callback captures, so the
                            // columns come from GainersLosersPOCO.
                            pocoType = typeof(VolumeBuzzerPOCO);
                            pocoType = typeof(GainersLosersPOCO);
                            service.CallbackGainers += (ndata) =>
                            {
                                Logger.Info("TopGainers Data Reteived Successfully.");
                                // Keeps only rows with a positive change: changes of 2.5, 0 and
                                // -1.2 leave just the 2.5 row. Top Losers applies no filter.
                                var data = ndata.Where(n => n.percentChange > 0).Select(n => (object)n).ToList<object>();
                                UpdateGrid(pocoType, data, exchange, shouldfocus);
                            };
                            service.RequestTopGainers(index_code, exchange, period);
                        }
                        break;
                    case "Top Losers":
                        {

                            GainersLosersService service = new GainersLosersService();
                            pocoType = typeof(GainersLosersPOCO);
                            service.CallbackLosers += (ndata) =>
                            {
                                Logger.Info("TopLosers Data Reteived Successfully.");
                                var data = ndata.Select(n => (object)n).ToList<object>();
                                UpdateGrid(pocoType, data, exchange, shouldfocus);
                            };
                            service.RequestTopLosers(index_code, exchange, period);
                        }
                        break;
                    case "Buyers Only":
                        {

                            Buyersellersonlyresp service = new Buyersellersonlyresp();
                            // The selected index code is replaced by a fixed code for this
                            // statistic. Sellers Only uses the same service and callback with its
                            // own code, and the statistic name is passed along too.
                            index_code = "hc";
                            pocoType = typeof(Buysellpoco);
                            service.CallbackBuysell += (ndata) =>
                            {
                                Logger.Info("BuyersOnly Data Reteived Successfully.");
                                var data = ndata.Select(n => (object)n).ToList<object>();
                                UpdateGrid(pocoType, data, exchange, shouldfocus);
                            };
                            service.requestBuyersSellers(index_code, exchange, period, statistic);
                        }
                        break;
                    case "Sellers Only":
                        {
                            Buyersellersonlyresp service = new Buyersellersonlyresp();
                            index_code = "lc";
                            pocoType = typeof(Buysellpoco);
                            service.CallbackBuysell += (ndata) =>
                            {
                                Logger.Info("SellersOnly Data Reteived Successfully.");
                                var data = ndata.Select(n => (object)n).ToList<object>();
                                UpdateGrid(pocoType, data, exchange, shouldfocus);
                            };
                            service.requestBuyersSellers(index_code, exchange, period, statistic);
                        }
                        break;
                    case "52 Week High":
                        {
                            Fifty2HighLowService service = new Fifty2HighLowService();
                            pocoType = typeof(Fifty2HighLowPOCO);
                            // The 52-week requests take no period; the statistic handler also
                            // limits these statistics to FTD.
                            service.CallbackFifty2High += (ndata) =>
                            {
                                Logger.Info("52 Week High Data Reteived Successfully.");
                                var data = ndata.Select(n => (object)n).ToList<object>();
                                UpdateGrid(pocoType, data, exchange, shouldfocus);
                            };
                            service.RequestFifty2High(index_code, exchange);
                        }
                        break;
                    case "52 Week Low":
                        {
                            Fifty2HighLowService service = new Fifty2HighLowService();
                            pocoType = typeof(Fifty2HighLowPOCO);
                            service.CallbackFifty2Low += (ndata) =>
                            {
                                Logger.Info("52 Week Low Data Reteived Successfully.");
                                var data = ndata.Select(n => (object)n).ToList<object>();
                                UpdateGrid(pocoType, data, exchange, shouldfocus);
                            };
                            service.RequestFifty2Low(index_code, exchange);
                        }
                        break;
                    case "All Time High":
                        {

                            AllTimeHighLowresp service = new AllTimeHighLowresp();
                            // Used only as the row key of the message row, the same key UpdateGrid
                            // uses for its empty-result row.
                            var errMsg= "dat_120";
                            string val = "High";
                            pocoType = typeof(Alltimehighlowpoco);
                            service.Callbackalltimehighlow += (ndata) =>
                            {
                                // The response carries a list and an error message. An empty list
                                // shows the server's message in a single Message column instead of
                                // calling UpdateGrid, whose empty case would show its own fixed
                                // text.
                                var data = ndata.lst.OfType<object>().ToList< object>();
                               
                                if (data.Count > 0)
                                {
                                    Logger.Info("AllTimeHigh Data Reteived Successfully.");
                                    // Only the All Time High branch folds row 3 of the layout
                                    // table, the empty strip under the grid, to height 0 before
                                    // filling the grid.
                                    tableLayoutPanel2.RowStyles[3].SizeType = System.Windows.Forms.SizeType.Absolute;
                                    tableLayoutPanel2.RowStyles[3].Height = 0;
                                    UpdateGrid(pocoType, data, exchange, shouldfocus);
                                }

                                else
                                {
                                    M4DataGridViewTextBoxColumn col = new M4DataGridViewTextBoxColumn();
                                    col.Name = "msg";
                                    col.HeaderText = "Message";
                                    string rowName = errMsg;
                                    col.SortMode = DataGridViewColumnSortMode.Programmatic;
                                    col.MinimumWidth = 600;
                                    symGridView1.Columns.Add(col);
                                    symGridView1.Rows.Add(rowName);
                                    symGridView1.Rows[rowName].Cells["msg"].Value = ndata.errMsg.ToString();
                                }
                            };
                            // val selects the high or low variant; All Time Low calls the same
                            // service with "Low".
                            service.requestAlltimehilow(index_code, exchange, period, statistic, val);
                        }
                        break;
                    case "All Time Low":
                        {
                            

                            AllTimeHighLowresp service = new AllTimeHighLowresp();
                            var errMsg = "dat_120";
                            string val = "Low";
                            pocoType = typeof(Alltimehighlowpoco);
                            service.Callbackalltimehighlow += (ndata) =>
                            {
                                var data = ndata.lst.OfType<object>().ToList<object>();
                                if (data.Count > 0)
                                {
                                    Logger.Info("AllTimeLow Data Reteived Successfully.");
                                    UpdateGrid(pocoType, data, exchange, shouldfocus);
                                }

                                else
                                {
                                    M4DataGridViewTextBoxColumn col = new M4DataGridViewTextBoxColumn();
                                    col.Name = "msg";
                                    col.HeaderText = "Message";
                                    string rowName = errMsg;
                                    col.SortMode = DataGridViewColumnSortMode.Programmatic;
                                    col.MinimumWidth = 600;
                                    symGridView1.Columns.Add(col);
                                    symGridView1.Rows.Add(rowName);
                                    symGridView1.Rows[rowName].Cells["msg"].Value = ndata.errMsg.ToString();
                                }
                            };
                            service.requestAlltimehilow(index_code, exchange, period, statistic, val);
                        }
                        break;
                    case "Top Delivery":
                        {

                            Topdeliveryrespo service = new Topdeliveryrespo();
                            pocoType = typeof(Topdeliverypoco);
                            service.Callbacktopdelivery += (ndata) =>
                            {
                                Logger.Info("TopDelivery Data Reteived Successfully.");
                                // Sorted by ydDvol, largest first, before display: values 500,
                                // 1200 and 800 come out as 1200, 800, 500.
                                var data = ndata.OrderByDescending(n=>n.ydDvol).Select(n => (object)n).ToList<object>();
                                UpdateGrid(pocoType, data, exchange, shouldfocus);
                            };
                            service.requestTopDelivery(index_code, exchange, period, statistic);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception exp)
            {
                Logger.Error(exp.ToString());
            }
        }

        /// <summary>
        /// Symbols in load order, captured before the first header sort and used to restore that
        /// order on the third click.
        /// </summary>
        List<string> sortOrder = new List<string>();
        /// <summary>
        /// Rebuilds the grid from scratch. It makes one column per property of pocoType that
        /// carries ColumnProperties, named after the property and headed by its headerText, then
        /// one row per object, keyed by its sym value. Each POCO type therefore needs a sym
        /// property and a percentChange column. Without them, GetProperty returns null or the cell
        /// lookup fails, and the catch logs the error with the grid partly filled.
        /// </summary>
        private void UpdateGrid(Type pocoType, List<object> stockData, string exchange, bool shouldfocus = true)
        {
            try
            {
                // A response can arrive after the control is closed, and filling a disposed grid
                // would throw.
                if (symGridView1.IsDisposed) return;

                symGridView1.Rows.Clear();
                symGridView1.Columns.Clear();
                // New rows make the saved load order stale, so the next ascending sort captures it
                // again.
                sortorderCollected = false;
                foreach (var p in pocoType.GetProperties().Where(n => Attribute.IsDefined(n, typeof(ColumnProperties))))
                {
                    var headerAttr = p.GetCustomAttributes(typeof(ColumnProperties), false).FirstOrDefault() as ColumnProperties;
                    M4DataGridViewTextBoxColumn col = new M4DataGridViewTextBoxColumn();
                    col.Name = p.Name;
                    col.HeaderText = headerAttr.headerText;
                    col.ColumnValueType = p.PropertyType;
                    col.SortMode = DataGridViewColumnSortMode.Programmatic;
                    symGridView1.Columns.Add(col);
                }

                if (stockData.Count > 0)
                {
                    foreach (var instrument in stockData)
                    {
                        var rowName = pocoType.GetProperty("sym").GetValue(instrument).ToString();
                        symGridView1.Rows.Add(rowName);
                        foreach (M4DataGridViewTextBoxColumn col in symGridView1.Columns)
                        {
                            switch (col.Name)
                            {
                                // Turnover is divided by 100 and rounded to two places: 123456
                                // shows as 1234.56, formatted with the current culture rather than
                                // cuInfo.
                                case "turnover":
                                    {
                                        var val = pocoType.GetProperty(col.Name).GetValue(instrument).ToString();
                                        var rounded = Math.Round(Convert.ToDouble(val) / 100, 2);
                                        val = rounded.ToString();
                                        symGridView1.Rows[rowName].Cells[col.Name].Value = val;
                                    }
                                    break;
                                // Volume columns are rounded, then printed with Indian grouping:
                                // 1234567 shows as "12,34,567". The format has no decimal places,
                                // so the fraction kept by Math.Round never appears. Both "volume"
                                // and "Volume" are listed because the switch on property names is
                                // case-sensitive.
                                case "volume":
                                    {
                                        var val = pocoType.GetProperty(col.Name).GetValue(instrument).ToString();
                                        var rounded = Math.Round(Convert.ToDouble(val), 2);
                                        val = rounded.ToString("0,0", cuInfo);
                                        symGridView1.Rows[rowName].Cells[col.Name].Value = val;
                                    }
                                    break;
                                case "Volume":
                                    {
                                        var val = pocoType.GetProperty(col.Name).GetValue(instrument).ToString();
                                        var rounded = Math.Round(Convert.ToDouble(val), 2);
                                        val = rounded.ToString("0,0", cuInfo);
                                        symGridView1.Rows[rowName].Cells[col.Name].Value = val;
                                    }
                                    break;
                                case "ydVol":
                                    {
                                        var val = pocoType.GetProperty(col.Name).GetValue(instrument).ToString();
                                        var rounded = Math.Round(Convert.ToDouble(val), 2);
                                        val = rounded.ToString("0,0", cuInfo);
                                        symGridView1.Rows[rowName].Cells[col.Name].Value = val;
                                    }
                                    break;
                                case "ydDvol":
                                    {
                                        var val = pocoType.GetProperty(col.Name).GetValue(instrument).ToString();
                                        var rounded = Math.Round(Convert.ToDouble(val), 2);
                                        val = rounded.ToString("0,0", cuInfo);
                                        symGridView1.Rows[rowName].Cells[col.Name].Value = val;
                                    }
                                    break;
                                case "avg30dVol":
                                    {
                                        var val = pocoType.GetProperty(col.Name).GetValue(instrument).ToString();
                                        var rounded = Math.Round(Convert.ToDouble(val), 2);
                                        val = rounded.ToString("0,0", cuInfo);
                                        symGridView1.Rows[rowName].Cells[col.Name].Value = val;
                                    }
                                    break;
                                // All other properties are stored as their own typed values,
                                // unformatted.
                                default:
                                    symGridView1.Rows[rowName].Cells[col.Name].Value = pocoType.GetProperty(col.Name).GetValue(instrument);
                                    break;
                            }
                        }

                        // A positive change is green; zero and negative are both red here, whereas
                        // the tick handlers use white for zero.
                        symGridView1.Rows[rowName].Cells["percentChange"].Style.SelectionForeColor = Convert.ToDouble(pocoType.GetProperty("percentChange").GetValue(instrument)) > 0 ? Color.Chartreuse : Color.Red;
                        symGridView1.Rows[rowName].Cells["percentChange"].Style.ForeColor = Convert.ToDouble(pocoType.GetProperty("percentChange").GetValue(instrument)) > 0 ? Color.Chartreuse : Color.Red;

                    }

                }
                else
                {
                    M4DataGridViewTextBoxColumn col = new M4DataGridViewTextBoxColumn();
                    col.Name = "msg";
                    col.HeaderText = "Message";
                    string rowName = "dat_120";
                    col.SortMode = DataGridViewColumnSortMode.Programmatic;
                    col.MinimumWidth = 600;
                    symGridView1.Columns.Add(col);
                    symGridView1.Rows.Add(rowName);
                    symGridView1.Rows[rowName].Cells["msg"].Value = "No data available";
                }
                // Column widths are fitted once per load because automatic sizing is off, and the
                // style is reapplied because the columns were recreated.
                symGridView1.BestFitAllColumns();
                symGridView1.UpdateStyle(false, false, false);
                if (shouldfocus)
                    this.Focus();
            }
            catch (Exception exp)
            {
                Logger.Error(exp.ToString());
            }
        }

        /// <summary>
        /// Full touchline tick from the streamer. Off the UI thread it re-enters itself through
        /// Invoke, which blocks the streamer's thread until the grid update finishes. Fetch ignores
        /// symbols that are not in the grid. The handler writes ltp and volume, then fills
        /// percentChange from the field that matches the checked period: percentChange for FTD,
        /// otherwise wChgp, mChgp or yChgp. It colours the cell green, red or white for a positive,
        /// negative or zero value.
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
                SymGridViewRow row;
                // The grid needs columns named ltp, volume and percentChange; a missing name makes
                // the cell lookup throw, and the catch drops the tick.
                if (symGridView1.Rows.Fetch(_TickData.symbol, out row))
                {
                    // Starting colour for the FTD value. Each period case below recomputes it, so
                    // it survives only if no case matches.
                    var percentChangeColor = _TickData.percentChange > 0 ? Color.Chartreuse : _TickData.percentChange < 0 ? Color.Red : Color.White;

                    row.Cells["ltp"].Value = _TickData.ltp;
                    row.Cells["volume"].Value = _TickData.Volume.ToString("0,0", cuInfo);
                    switch (flowLayoutPeriodPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text)
                    {
                        case "FTD":
                            row.Cells["percentChange"].Value = _TickData.percentChange;
                            percentChangeColor = _TickData.percentChange > 0 ? Color.Chartreuse : _TickData.percentChange < 0 ? Color.Red : Color.White;
                            break;
                        case "WTD":
                            row.Cells["percentChange"].Value = _TickData.wChgp;
                            percentChangeColor = Convert.ToDouble(_TickData.wChgp) > 0 ? Color.Chartreuse : Convert.ToDouble(_TickData.wChgp) < 0 ? Color.Red : Color.White;
                            break;
                        case "MTD":
                            row.Cells["percentChange"].Value = _TickData.mChgp;
                            percentChangeColor = Convert.ToDouble(_TickData.mChgp) > 0 ? Color.Chartreuse : Convert.ToDouble(_TickData.mChgp) < 0 ? Color.Red : Color.White;
                            break;
                        case "YTD":
                            row.Cells["percentChange"].Value = _TickData.yChgp;
                            percentChangeColor = Convert.ToDouble(_TickData.yChgp) > 0 ? Color.Chartreuse : Convert.ToDouble(_TickData.yChgp) < 0 ? Color.Red : Color.White;
                            break;
                    }
                    
                    row.Cells["percentChange"].Style.ForeColor = percentChangeColor;
                    row.Cells["percentChange"].Style.SelectionForeColor = percentChangeColor;
                }
            }
            catch (Exception exp)
            {
                Logger.Error(exp.ToString());
            }
        }
        /// <summary>
        /// Mini-quote variant. Its fields arrive as strings, and "--" marks an absent value, so
        /// ltp, chgp and vol are each written only when present. Starting from the cell's current
        /// colour keeps the last colour when nothing new applies.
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
                SymGridViewRow row;
                if (symGridView1.Rows.Fetch(_TickData.sym, out row))
                {
                    Color percentChangeColor = row.Cells["percentChange"].Style.ForeColor;
                    if (_TickData.ltp != "--")
                    {
                        // The price colour follows the move from the value now in the cell: after
                        // 101.5, a tick of "102" turns green, "101" turns red, and an equal price
                        // keeps the old colour.
                        Color ltpChangeColor = Convert.ToDouble(_TickData.ltp) > Convert.ToDouble(row.Cells["ltp"].Value) ? Color.Chartreuse
                    : Convert.ToDouble(_TickData.ltp) < Convert.ToDouble(row.Cells["ltp"].Value) ? Color.Red : row.Cells["ltp"].Style.ForeColor;

                        row.Cells["ltp"].Value = _TickData.ltp;

                        row.Cells["ltp"].Style.ForeColor = ltpChangeColor;
                        row.Cells["ltp"].Style.SelectionForeColor = ltpChangeColor;
                    }
                    if (_TickData.chgp != "--")
                    {
                        percentChangeColor = Convert.ToDouble(_TickData.chgp) > 0 ? Color.Chartreuse : Convert.ToDouble(_TickData.chgp) < 0 ? Color.Red : Color.White;
                        row.Cells["percentChange"].Style.ForeColor = percentChangeColor;
                        row.Cells["percentChange"].Style.SelectionForeColor = percentChangeColor;
                    }
                    // Volume arrives as text and is parsed before being grouped with cuInfo.
                    if (_TickData.vol != "--")
                    {
                        row.Cells["volume"].Value = Convert.ToDouble(_TickData.vol).ToString("0,0", cuInfo);
                    }
                    // The period cases run after the chgp block, so for WTD, MTD and YTD the cell
                    // ends up showing the period change and takes its colour.
                    switch (flowLayoutPeriodPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text)
                    {
                        case "FTD":
                            row.Cells["percentChange"].Value = _TickData.chgp;
                            percentChangeColor = Convert.ToDouble(_TickData.chgp) > 0 ? Color.Chartreuse : Convert.ToDouble(_TickData.chgp) < 0 ? Color.Red : Color.White;
                            break;
                        case "WTD":
                            row.Cells["percentChange"].Value = _TickData.wChgp;
                            percentChangeColor = Convert.ToDouble(_TickData.wChgp) > 0 ? Color.Chartreuse : Convert.ToDouble(_TickData.wChgp) < 0 ? Color.Red : Color.White;
                            break;
                        case "MTD":
                            row.Cells["percentChange"].Value = _TickData.mChgp;
                            percentChangeColor = Convert.ToDouble(_TickData.mChgp) > 0 ? Color.Chartreuse : Convert.ToDouble(_TickData.mChgp) < 0 ? Color.Red : Color.White;
                            break;
                        case "YTD":
                            row.Cells["percentChange"].Value = _TickData.yChgp;
                            percentChangeColor = Convert.ToDouble(_TickData.yChgp) > 0 ? Color.Chartreuse : Convert.ToDouble(_TickData.yChgp) < 0 ? Color.Red : Color.White;
                            break;
                    }
                    row.Cells["percentChange"].Style.ForeColor = percentChangeColor;
                    row.Cells["percentChange"].Style.SelectionForeColor = percentChangeColor;
                }
            }
            catch (Exception exp)
            {
                Logger.Error(exp.ToString());
            }
        }
        /// <summary>
        /// Handles a raw JSON message: reads response.streaming_type and response.data and, only
        /// for quote3 messages on a symbol in the grid, updates ltp, volume and the period change
        /// the way the touchline handler does. It writes the cells directly, without the Invoke
        /// step the tick handlers use.
        /// </summary>
        private void UpdateStreamingData(Object sender, Object e)
        {
            try
            {
                var st_type = (sender as JObject)["response"]["streaming_type"].ToObject<SSLStreamer.StreamingType>();
                var _data = (sender as JObject)["response"]["data"].ToObject<QuoteStreamingDataPOCO>();

                SymGridViewRow row;
                if (st_type.Equals(SSLStreamer.StreamingType.quote3) && symGridView1.Rows.Fetch(_data.symbol, out row))
                {
                    var _symbol = _data.symbol;
                    QuoteStreamingDataPOCO newScrip = new QuoteStreamingDataPOCO();
                    newScrip.ltp = Convert.ToDouble(row.Cells["ltp"].Value.ToString());
                    newScrip.percentChange = Convert.ToDouble(row.Cells["percentChange"].Value);


                    var percentChangeColor = _data.percentChange > 0 ? Color.Chartreuse : _data.percentChange < 0 ? Color.Red : Color.White;

                    row.Cells["ltp"].Value = _data.ltp;
                    row.Cells["volume"].Value = _data.Volume.ToString("0,0", cuInfo);
                    switch (flowLayoutPeriodPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text)
                    {
                        case "FTD":
                            row.Cells["percentChange"].Value = _data.percentChange;
                            percentChangeColor = _data.percentChange > 0 ? Color.Chartreuse : _data.percentChange < 0 ? Color.Red : Color.White;
                            break;
                        case "WTD":
                            row.Cells["percentChange"].Value = _data.wChgp;
                            percentChangeColor = Convert.ToDouble(_data.wChgp) > 0 ? Color.Chartreuse : Convert.ToDouble(_data.wChgp) < 0 ? Color.Red : Color.White;
                            break;
                        case "MTD":
                            row.Cells["percentChange"].Value = _data.mChgp;
                            percentChangeColor = Convert.ToDouble(_data.mChgp) > 0 ? Color.Chartreuse : Convert.ToDouble(_data.mChgp) < 0 ? Color.Red : Color.White;
                            break;
                        case "YTD":
                            row.Cells["percentChange"].Value = _data.yChgp;
                            percentChangeColor = Convert.ToDouble(_data.yChgp) > 0 ? Color.Chartreuse : Convert.ToDouble(_data.yChgp) < 0 ? Color.Red : Color.White;
                            break;
                    }


                    row.Cells["percentChange"].Style.ForeColor = percentChangeColor;
                    row.Cells["percentChange"].Style.SelectionForeColor = percentChangeColor;
                }
            }
            catch (Exception exp)
            {
                Logger.Error(exp.ToString());
            }
        }

        /// <summary>
        /// Keeps the streamer subscribed only to rows the grid reports as newly shown or hidden,
        /// registering them under this control's type name. The add or remove call sits left of ||,
        /// so it runs for every symbol; with the flag first, the first true would skip the
        /// remaining calls. One touchline request is sent per batch, and only if some add or remove
        /// returned true.
        /// </summary>
        private void symGridView1_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            try
            {
                // The field is null after Dispose, so late visibility events do nothing.
                if (streamer == null) return;
                bool add = false, remove = false;
                if (frmMain.GInstance.IsMiniQuote)
                {
                    foreach (string sym in e.newlyDisplayedSyms)
                        add = streamer.AddStreamingSymbol(sym, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) || add;
                    foreach (string sym in e.newlyUndisplayedSyms)
                        remove = streamer.RemoveStreamingSymbol(sym, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) || remove;
                    if (add || remove)
                        streamer.SendMiniTouchlineRequest();
                }
                else
                {
                    foreach (string sym in e.newlyDisplayedSyms)
                        add = streamer.AddStreamingSymbol(sym, SSLStreamer.StreamingType.quote3, this.GetType().Name) || add;
                    foreach (string sym in e.newlyUndisplayedSyms)
                        remove = streamer.RemoveStreamingSymbol(sym, SSLStreamer.StreamingType.quote3, this.GetType().Name) || remove;
                    if (add || remove)
                        streamer.SendTouchlineRequest();
                }
            }
            catch (Exception exp)
            {
                Logger.Error(exp.ToString());
            }
        }

        /// <summary>
        /// Context-menu and shortcut commands arrive here by their menu Text, after an analytics
        /// event that records whether a shortcut or a right click was used. The hidden nBuyPlus and
        /// nSellMinus commands share the texts Buy and Sell, so their keys land in the same cases.
        /// </summary>
        private void symGridView1_SymOperation(object sender, SymOperationStateArgs e)
        {
            try
            {
                if (e.accessedViaShortcut)
                {
                    frmMain.GInstance.GaEventTrack("equity_statistics", "market_stats", "equity_statistics", "shortcut" + "|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "equity_statistics", "shortcut");
                }
                else
                {
                    frmMain.GInstance.GaEventTrack("equity_statistics", "market_stats", "equity_statistics", "right_click" + "|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "equity_statistics", "click");
                }
                switch (e.symOperation.Properties.Text)
                {
                    case "Buy":
                        // The row's ltp cell is passed as both price arguments.
                        SymOperations.Instance.SymBuy(this, symGridView1.Rows[e.rowIndex].Symbol, Convert.ToString(symGridView1.Rows[e.rowIndex].Cells["ltp"].Value), Convert.ToString(symGridView1.Rows[e.rowIndex].Cells["ltp"].Value));
                        break;
                    case "Sell":
                        SymOperations.Instance.SymSell(this, symGridView1.Rows[e.rowIndex].Symbol, Convert.ToString(symGridView1.Rows[e.rowIndex].Cells["ltp"].Value), Convert.ToString(symGridView1.Rows[e.rowIndex].Cells["ltp"].Value));
                        break;
                    case "Snap Quote":
                        SymOperations.Instance.SymSnapQuote(this, symGridView1.Rows[e.rowIndex].Symbol);
                        break;
                    case "Chart":
                        SymOperations.Instance.SymChart(this, symGridView1.Rows[e.rowIndex].Symbol);
                        break;
                    case "Add To Watchlist":
                        SymOperations.Instance.SymAddtowatchlist(this, symGridView1.Rows[e.rowIndex].Symbol);
                        break;
                    case "Show / Hide Gridlines":
                        symGridView1.ToggleGridLines();
                        break;
                    case "Normal Basket Order":
                        // Up to 10 selected rows are accepted; 11 or more shows the limit message
                        // and nothing is added. Rows are added from the last selected to the
                        // first, and the selection is cleared afterwards.
                        if (symGridView1.SelectedRows.Count >= 11)
                        {
                            MyMessagebox.Show("Basket Order has a limit of 10 scrips", "BRAREVAN", MessageBoxButtons.OK);
                        }
                        else
                        {
                            for (int i = symGridView1.SelectedRows.Count - 1; i >= 0; i--)
                            {
                                var _symbool = symGridView1.SelectedRows[i].Index;
                                SymOperations.Instance.SymNormalBasketOrder_bulk(this, symGridView1.Rows[_symbool].Symbol);
                            }
                            symGridView1.ClearSelection();
                        }
                        break;
                    case "After Market Basket Order":
                        // Nothing happens unless checkAMOFlag returns true; the 10-row limit then
                        // applies as for the normal basket.
                        if (SymOperations.Instance.checkAMOFlag())
                        {
                            if (symGridView1.SelectedRows.Count >= 11)
                            {
                                MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "BRAREVAN", MessageBoxButtons.OK);
                            }
                            else
                            {
                                for (int i = symGridView1.SelectedRows.Count - 1; i >= 0; i--)
                                {
                                    var _symbool = symGridView1.SelectedRows[i].Index;
                                    SymOperations.Instance.SymAfterMarketBaksetOrder(this, symGridView1.Rows[_symbool].Symbol);
                                }
                                symGridView1.ClearSelection();
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception exp)
            {
                Logger.Error(exp.ToString());
            }
        }

        #region Header Border Drawing
        /// <summary>
        /// Draws 1-pixel black borders on the layout cells. Each header cell in row 0 gets a full
        /// box, and the option row gets top and side lines. Row 2 gets a bottom line, plus the
        /// outer left edge in column 0 and the right edge in column 2, so the grid area is framed
        /// without inner verticals.
        /// </summary>
        private void tableLayoutPanel2_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            try
            {
                

                Graphics g = e.Graphics;

                Rectangle r = e.CellBounds;

                using (Pen InterPen = new Pen(Color.Black, 1))
                {
                    InterPen.Alignment = PenAlignment.Center;
                    InterPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    switch (e.Row)
                    {
                        case 0:
                            e.Graphics.DrawRectangle(InterPen, r);
                            break;

                        case 1:
                            e.Graphics.DrawLine(InterPen, new Point(r.X, r.Y), new Point(r.Right, r.Y));
                            e.Graphics.DrawLine(InterPen, new Point(r.X, r.Y), new Point(r.X, r.Bottom));
                            e.Graphics.DrawLine(InterPen, new Point(r.Right, r.Y), new Point(r.Right, r.Bottom));
                            break;
                        case 2:
                            e.Graphics.DrawLine(InterPen, new Point(r.X, r.Bottom), new Point(r.Right, r.Bottom));
                            if (e.Column == 0)
                                e.Graphics.DrawLine(InterPen, new Point(r.X, r.Y), new Point(r.X, r.Bottom));
                            else if (e.Column == 2)
                                e.Graphics.DrawLine(InterPen, new Point(r.Right, r.Y), new Point(r.Right, r.Bottom));
                            break;
                        default:
                            break;
                    }
                }

            }
            catch (Exception exp)
            {
                Logger.Error(exp.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Stops the timer and detaches the streamer handler picked by the same IsMiniQuote test as
        /// the constructor, so the shared streamer stops calling into this control. Clearing
        /// streamer also makes symGridView1_SymDisplayedChanged return early from then on.
        /// components holds the context menu and is disposed with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (refreshTimer != null)
                {
                    refreshTimer.Stop();
                    refreshTimer = null;
                }

                if (streamer != null)
                {
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    }
                    else
                    {
                        streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    }
                    streamer = null;
                }

            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private Dictionary<String, int> sym2RowMap;
        private Dictionary<int, string> row2SymMap;
        private SSLStreamer streamer;
        /// <summary>
        /// Exchange used by the last selection handler; TimerExpired reads a local instead and
        /// leaves this unchanged.
        /// </summary>
        private string exchange = "";
        /// <summary>
        /// Index code sent with each request. Its initial value equals the dropdown symbol set in
        /// the constructor, and period changes send it unchanged.
        /// </summary>
        private string index = "-44";
        /// <summary>
        /// Column of the last header click, or -1 for none; only a repeat click on the same column
        /// continues the sort cycle.
        /// </summary>
        private int sorterColIndex = -1;

        private void symGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks have RowIndex -1 and are ignored; a data row opens its chart.
            if (e.RowIndex < 0) return;

            SymOperations.Instance.SymChart(symGridView1, symGridView1.Rows[e.RowIndex].Symbol);
        }

        /// <summary>
        /// Runs a three-click cycle per column: ascending, then descending, then the load order. A
        /// click on a different column starts at ascending because columnSortOrder stays None. All
        /// glyphs are cleared first so only the sorted column shows one, and only the left button
        /// sorts.
        /// </summary>
        private void symGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                var columnSortOrder = SortOrder.None;
                // The grid's SortOrder is trusted only for the column that was sorted last.
                if (sorterColIndex == e.ColumnIndex)
                {
                    columnSortOrder = this.symGridView1.SortOrder;
                }
                sorterColIndex = e.ColumnIndex;

                
                foreach (var d in symGridView1.Columns)
                {
                    (d as DataGridViewColumn).HeaderCell.SortGlyphDirection = SortOrder.None;
                }
                if (e.Button == MouseButtons.Left)
                {
                    switch (columnSortOrder)
                    {
                        case SortOrder.None:
                            // The load order is captured off the UI thread, once per load. The
                            // ascending sort then runs on the UI context through ContinueWith, so
                            // the snapshot reflects the order before this sort. The glyph is set
                            // before the sort completes.
                            Task.Run(() =>
                            {
                                if (!sortorderCollected)
                                {
                                    sortOrder.Clear();
                                    foreach (SymGridViewRow row in symGridView1.Rows)
                                    {
                                        sortOrder.Add(row.Symbol);
                                    }
                                    sortorderCollected=true;
                                }
                            }).ContinueWith((t) =>
                            {
                                symGridView1.Sort(this.symGridView1.Columns[e.ColumnIndex], ListSortDirection.Ascending);
                            }, TaskScheduler.FromCurrentSynchronizationContext());

                            symGridView1.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                            break;
                        case SortOrder.Ascending:
                            // Descending sorts at once; the load order was already saved on the
                            // first click.
                            symGridView1.Sort(this.symGridView1.Columns[e.ColumnIndex], ListSortDirection.Descending);
                            symGridView1.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                            break;
                        case SortOrder.Descending:
                            // Moves each saved symbol back to its saved position in turn. With
                            // saved A,B,C and grid C,B,A, moving A gives A,C,B, moving B gives
                            // A,B,C, and C is then already in place.
                            foreach (int i in Enumerable.Range(0, sortOrder.Count()))
                            {
                                string i_val = sortOrder[i];
                                SymGridViewRow obj = symGridView1.Rows[i_val];
                                symGridView1.Rows.Remove(i_val);
                                symGridView1.Rows.Insert(i, obj);
                            }
                            // The grid's SortOrder stays Descending after the restore, so the
                            // column is forgotten and its next click starts again at ascending.
                            sorterColIndex = -1;
                            symGridView1.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
                            break;
                    }
                }
            }
            catch (Exception exp)
            {
                Logger.Error(exp.ToString());
            }
        }
        /// <summary>
        /// False after each UpdateGrid and set once the load order is saved, so later ascending
        /// sorts keep the first snapshot.
        /// </summary>
        private bool sortorderCollected = false;
        #region UI

        /// <summary>
        /// Escape closes the parent docking panel. This handler is also wired to most child
        /// controls, the radio buttons, the combo and the grid, so Escape works wherever focus sits
        /// inside.
        /// </summary>
        private void MarketStatsEquity_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyData== Keys.Escape)
            {
                (this.Parent as M4DockingPanel).Close();
                FocusEnabler.Enabler();
            }
        }
        #endregion

        #region Initializatoin
        /// <summary>
        /// Designer layout: a three-column table holds a header row of labels, then a row with the
        /// statistic buttons, the period buttons and the index combo, then the grid spanning all
        /// columns. Every statistic button is wired to nRadioButtonStatistic_CheckedChanged and
        /// every period button to nRadioButtonPeriod_CheckedChanged, and FTD starts checked. The
        /// context menu lists the commands and shortcuts that symGridView1_SymOperation matches by
        /// text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarketStatsEquity));
            this.nPopupIndices = new Nevron.UI.WinForm.Controls.NPopup();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.nPpCmbIndx = new Nevron.UI.WinForm.Controls.NPopupCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutEquityPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.nRadioButtonTopGainers = new GALNOTIA.M4RadioButton();
            this.nRadioButtonTopLosers = new GALNOTIA.M4RadioButton();
            this.nRadioButtonMostActive = new GALNOTIA.M4RadioButton();
            this.nRadioButtonVolBuzzers = new GALNOTIA.M4RadioButton();
            this.nRadioButtonYearHigh = new GALNOTIA.M4RadioButton();
            this.nRadioButtonYearLow = new GALNOTIA.M4RadioButton();
            this.nRadioButtonAllHigh = new GALNOTIA.M4RadioButton();
            this.nRadioButtonAllLow = new GALNOTIA.M4RadioButton();
            this.nRadioButtonBuyers = new GALNOTIA.M4RadioButton();
            this.nRadioButtonSellers = new GALNOTIA.M4RadioButton();
            this.m4topdelivery = new GALNOTIA.M4RadioButton();
            this.flowLayoutPeriodPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.nRadioButtonFTD = new GALNOTIA.M4RadioButton();
            this.nRadioButtonWTD = new GALNOTIA.M4RadioButton();
            this.nRadioButtonMTD = new GALNOTIA.M4RadioButton();
            this.nRadioButtonYTD = new GALNOTIA.M4RadioButton();
            this.symGridView1 = new GALNOTIA.SymGridView();
            this.m4CMEquityStatistics = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommandBuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandAddwl = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandGridLines = new Nevron.UI.WinForm.Controls.NCommand();
            this.nBuyPlus = new Nevron.UI.WinForm.Controls.NCommand();
            this.nSellMinus = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.naftermarketbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutEquityPanel.SuspendLayout();
            this.flowLayoutPeriodPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.symGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // nPopupIndices
            // 
            this.nPopupIndices.AnimationInfo = new Nevron.UI.NPopupAnimationInfo(Nevron.UI.NPopupAnimationStyle.None, Nevron.UI.NPopupAnimationDirection.None, false, false);
            this.nPopupIndices.Location = new System.Drawing.Point(0, 0);
            this.nPopupIndices.Palette.BlendStyle = Nevron.UI.BlendStyle.Custom;
            this.nPopupIndices.Palette.Caption = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.CheckedDark = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.CheckedLight = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(175)))), ((int)(((byte)(175)))));
            this.nPopupIndices.Palette.ControlDark = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.ControlLight = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nPopupIndices.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.nPopupIndices.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.nPopupIndices.Palette.HighlightLight = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.nPopupIndices.Palette.Menu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.MenuText = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nPopupIndices.Palette.PressedDark = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.PressedLight = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.SecondaryBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.SelectedBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nPopupIndices.Size = new Nevron.GraphicsCore.NSize(257F, 550F);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.94695F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.43501F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.61804F));
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutEquityPanel, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPeriodPanel, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.symGridView1, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1506, 1231);
            this.tableLayoutPanel2.TabIndex = 7;
            this.tableLayoutPanel2.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel2_CellPaint);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.flowLayoutPanel1.Controls.Add(this.nPpCmbIndx);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1183, 52);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(319, 109);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // nPpCmbIndx
            // 
            this.nPpCmbIndx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPpCmbIndx.Border.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.nPpCmbIndx.Border.Style = Nevron.UI.BorderStyle3D.ButtonFlat;
            this.nPpCmbIndx.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nPpCmbIndx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.nPpCmbIndx.Label.Padding = new Nevron.UI.NPadding(2, 2, 2, 2, false);
            this.nPpCmbIndx.Label.Style.FontInfo = new Nevron.UI.NThemeFontInfo("Segoe UI", 8.25F, Nevron.GraphicsCore.FontStyleEx.Bold);
            this.nPpCmbIndx.Label.Style.TextRenderMode = Nevron.UI.TextRenderMode.GDIPlus;
            this.nPpCmbIndx.Label.Text = "";
            this.nPpCmbIndx.Location = new System.Drawing.Point(8, 12);
            this.nPpCmbIndx.Margin = new System.Windows.Forms.Padding(8);
            this.nPpCmbIndx.MinimumSize = new System.Drawing.Size(200, 38);
            this.nPpCmbIndx.Name = "nPpCmbIndx";
            this.nPpCmbIndx.Palette.BlendStyle = Nevron.UI.BlendStyle.Control;
            this.nPpCmbIndx.Palette.Border = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(8)))), ((int)(((byte)(8)))));
            this.nPpCmbIndx.Palette.Caption = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPpCmbIndx.Palette.CheckedDark = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPpCmbIndx.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPpCmbIndx.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPpCmbIndx.Palette.ControlDark = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPpCmbIndx.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nPpCmbIndx.Palette.Menu = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.nPpCmbIndx.Palette.SecondaryBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPpCmbIndx.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPpCmbIndx.Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.nPpCmbIndx.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.nPpCmbIndx.Popup = this.nPopupIndices;
            this.nPpCmbIndx.Size = new System.Drawing.Size(200, 38);
            this.nPpCmbIndx.TabIndex = 17;
            this.nPpCmbIndx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Margin = new System.Windows.Forms.Padding(4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(894, 40);
            this.label1.TabIndex = 13;
            this.label1.Text = "   STATISTIC";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(1183, 4);
            this.label3.Margin = new System.Windows.Forms.Padding(4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(319, 40);
            this.label3.TabIndex = 12;
            this.label3.Text = "   INDEX";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(906, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(269, 40);
            this.label2.TabIndex = 11;
            this.label2.Text = "   PERIOD";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutEquityPanel
            // 
            this.flowLayoutEquityPanel.AutoSize = true;
            this.flowLayoutEquityPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutEquityPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.flowLayoutEquityPanel.Controls.Add(this.nRadioButtonTopGainers);
            this.flowLayoutEquityPanel.Controls.Add(this.nRadioButtonTopLosers);
            this.flowLayoutEquityPanel.Controls.Add(this.nRadioButtonMostActive);
            this.flowLayoutEquityPanel.Controls.Add(this.nRadioButtonVolBuzzers);
            this.flowLayoutEquityPanel.Controls.Add(this.nRadioButtonYearHigh);
            this.flowLayoutEquityPanel.Controls.Add(this.nRadioButtonYearLow);
            this.flowLayoutEquityPanel.Controls.Add(this.nRadioButtonAllHigh);
            this.flowLayoutEquityPanel.Controls.Add(this.nRadioButtonAllLow);
            this.flowLayoutEquityPanel.Controls.Add(this.nRadioButtonBuyers);
            this.flowLayoutEquityPanel.Controls.Add(this.nRadioButtonSellers);
            this.flowLayoutEquityPanel.Controls.Add(this.m4topdelivery);
            this.flowLayoutEquityPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutEquityPanel.Location = new System.Drawing.Point(4, 52);
            this.flowLayoutEquityPanel.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutEquityPanel.Name = "flowLayoutEquityPanel";
            this.flowLayoutEquityPanel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.flowLayoutEquityPanel.Size = new System.Drawing.Size(894, 109);
            this.flowLayoutEquityPanel.TabIndex = 1;
            // 
            // nRadioButtonTopGainers
            // 
            this.nRadioButtonTopGainers.ButtonProperties.BorderOffset = 1;
            this.nRadioButtonTopGainers.ButtonProperties.ShowFocusRect = false;
            this.nRadioButtonTopGainers.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRadioButtonTopGainers.Location = new System.Drawing.Point(2, 4);
            this.nRadioButtonTopGainers.Margin = new System.Windows.Forms.Padding(2);
            this.nRadioButtonTopGainers.Name = "nRadioButtonTopGainers";
            this.nRadioButtonTopGainers.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nRadioButtonTopGainers.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nRadioButtonTopGainers.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.nRadioButtonTopGainers.Size = new System.Drawing.Size(200, 31);
            this.nRadioButtonTopGainers.TabIndex = 1;
            this.nRadioButtonTopGainers.Text = "Top Gainers";
            this.nRadioButtonTopGainers.CheckedChanged += new System.EventHandler(this.nRadioButtonStatistic_CheckedChanged);
            this.nRadioButtonTopGainers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            // 
            // nRadioButtonTopLosers
            // 
            this.nRadioButtonTopLosers.ButtonProperties.BorderOffset = 1;
            this.nRadioButtonTopLosers.ButtonProperties.ShowFocusRect = false;
            this.nRadioButtonTopLosers.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.nRadioButtonTopLosers.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRadioButtonTopLosers.Location = new System.Drawing.Point(206, 4);
            this.nRadioButtonTopLosers.Margin = new System.Windows.Forms.Padding(2);
            this.nRadioButtonTopLosers.Name = "nRadioButtonTopLosers";
            this.nRadioButtonTopLosers.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nRadioButtonTopLosers.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nRadioButtonTopLosers.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.nRadioButtonTopLosers.Size = new System.Drawing.Size(200, 31);
            this.nRadioButtonTopLosers.TabIndex = 1;
            this.nRadioButtonTopLosers.Text = "Top Losers";
            this.nRadioButtonTopLosers.CheckedChanged += new System.EventHandler(this.nRadioButtonStatistic_CheckedChanged);
            this.nRadioButtonTopLosers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            // 
            // nRadioButtonMostActive
            // 
            this.nRadioButtonMostActive.ButtonProperties.BorderOffset = 1;
            this.nRadioButtonMostActive.ButtonProperties.ShowFocusRect = false;
            this.nRadioButtonMostActive.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRadioButtonMostActive.Location = new System.Drawing.Point(410, 4);
            this.nRadioButtonMostActive.Margin = new System.Windows.Forms.Padding(2);
            this.nRadioButtonMostActive.Name = "nRadioButtonMostActive";
            this.nRadioButtonMostActive.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nRadioButtonMostActive.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nRadioButtonMostActive.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.nRadioButtonMostActive.Size = new System.Drawing.Size(200, 31);
            this.nRadioButtonMostActive.TabIndex = 2;
            this.nRadioButtonMostActive.Text = "Most Active";
            this.nRadioButtonMostActive.CheckedChanged += new System.EventHandler(this.nRadioButtonStatistic_CheckedChanged);
            this.nRadioButtonMostActive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            // 
            // nRadioButtonVolBuzzers
            // 
            this.nRadioButtonVolBuzzers.ButtonProperties.BorderOffset = 1;
            this.nRadioButtonVolBuzzers.ButtonProperties.ShowFocusRect = false;
            this.nRadioButtonVolBuzzers.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRadioButtonVolBuzzers.Location = new System.Drawing.Point(614, 4);
            this.nRadioButtonVolBuzzers.Margin = new System.Windows.Forms.Padding(2);
            this.nRadioButtonVolBuzzers.Name = "nRadioButtonVolBuzzers";
            this.nRadioButtonVolBuzzers.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nRadioButtonVolBuzzers.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nRadioButtonVolBuzzers.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.nRadioButtonVolBuzzers.Size = new System.Drawing.Size(200, 31);
            this.nRadioButtonVolBuzzers.TabIndex = 3;
            this.nRadioButtonVolBuzzers.Text = "Volume Buzzers";
            this.nRadioButtonVolBuzzers.CheckedChanged += new System.EventHandler(this.nRadioButtonStatistic_CheckedChanged);
            this.nRadioButtonVolBuzzers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            // 
            // nRadioButtonYearHigh
            // 
            this.nRadioButtonYearHigh.ButtonProperties.BorderOffset = 1;
            this.nRadioButtonYearHigh.ButtonProperties.ShowFocusRect = false;
            this.nRadioButtonYearHigh.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRadioButtonYearHigh.Location = new System.Drawing.Point(2, 39);
            this.nRadioButtonYearHigh.Margin = new System.Windows.Forms.Padding(2);
            this.nRadioButtonYearHigh.Name = "nRadioButtonYearHigh";
            this.nRadioButtonYearHigh.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nRadioButtonYearHigh.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nRadioButtonYearHigh.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.nRadioButtonYearHigh.Size = new System.Drawing.Size(200, 31);
            this.nRadioButtonYearHigh.TabIndex = 4;
            this.nRadioButtonYearHigh.Text = "52 Week High";
            this.nRadioButtonYearHigh.CheckedChanged += new System.EventHandler(this.nRadioButtonStatistic_CheckedChanged);
            this.nRadioButtonYearHigh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            // 
            // nRadioButtonYearLow
            // 
            this.nRadioButtonYearLow.ButtonProperties.BorderOffset = 1;
            this.nRadioButtonYearLow.ButtonProperties.ShowFocusRect = false;
            this.nRadioButtonYearLow.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRadioButtonYearLow.Location = new System.Drawing.Point(206, 39);
            this.nRadioButtonYearLow.Margin = new System.Windows.Forms.Padding(2);
            this.nRadioButtonYearLow.Name = "nRadioButtonYearLow";
            this.nRadioButtonYearLow.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nRadioButtonYearLow.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nRadioButtonYearLow.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.nRadioButtonYearLow.Size = new System.Drawing.Size(200, 31);
            this.nRadioButtonYearLow.TabIndex = 5;
            this.nRadioButtonYearLow.Text = "52 Week Low";
            this.nRadioButtonYearLow.CheckedChanged += new System.EventHandler(this.nRadioButtonStatistic_CheckedChanged);
            this.nRadioButtonYearLow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            // 
            // nRadioButtonAllHigh
            // 
            this.nRadioButtonAllHigh.ButtonProperties.BorderOffset = 1;
            this.nRadioButtonAllHigh.ButtonProperties.ShowFocusRect = false;
            this.nRadioButtonAllHigh.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRadioButtonAllHigh.Location = new System.Drawing.Point(410, 39);
            this.nRadioButtonAllHigh.Margin = new System.Windows.Forms.Padding(2);
            this.nRadioButtonAllHigh.Name = "nRadioButtonAllHigh";
            this.nRadioButtonAllHigh.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nRadioButtonAllHigh.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nRadioButtonAllHigh.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.nRadioButtonAllHigh.Size = new System.Drawing.Size(200, 31);
            this.nRadioButtonAllHigh.TabIndex = 6;
            this.nRadioButtonAllHigh.Text = "All Time High";
            this.nRadioButtonAllHigh.CheckedChanged += new System.EventHandler(this.nRadioButtonStatistic_CheckedChanged);
            this.nRadioButtonAllHigh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            // 
            // nRadioButtonAllLow
            // 
            this.nRadioButtonAllLow.ButtonProperties.BorderOffset = 1;
            this.nRadioButtonAllLow.ButtonProperties.ShowFocusRect = false;
            this.nRadioButtonAllLow.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRadioButtonAllLow.Location = new System.Drawing.Point(614, 39);
            this.nRadioButtonAllLow.Margin = new System.Windows.Forms.Padding(2);
            this.nRadioButtonAllLow.Name = "nRadioButtonAllLow";
            this.nRadioButtonAllLow.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nRadioButtonAllLow.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nRadioButtonAllLow.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.nRadioButtonAllLow.Size = new System.Drawing.Size(200, 31);
            this.nRadioButtonAllLow.TabIndex = 7;
            this.nRadioButtonAllLow.Text = "All Time Low";
            this.nRadioButtonAllLow.CheckedChanged += new System.EventHandler(this.nRadioButtonStatistic_CheckedChanged);
            this.nRadioButtonAllLow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            // 
            // nRadioButtonBuyers
            // 
            this.nRadioButtonBuyers.ButtonProperties.BorderOffset = 1;
            this.nRadioButtonBuyers.ButtonProperties.ShowFocusRect = false;
            this.nRadioButtonBuyers.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRadioButtonBuyers.Location = new System.Drawing.Point(2, 74);
            this.nRadioButtonBuyers.Margin = new System.Windows.Forms.Padding(2);
            this.nRadioButtonBuyers.Name = "nRadioButtonBuyers";
            this.nRadioButtonBuyers.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nRadioButtonBuyers.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nRadioButtonBuyers.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.nRadioButtonBuyers.Size = new System.Drawing.Size(200, 31);
            this.nRadioButtonBuyers.TabIndex = 8;
            this.nRadioButtonBuyers.Text = "Buyers Only";
            this.nRadioButtonBuyers.CheckedChanged += new System.EventHandler(this.nRadioButtonStatistic_CheckedChanged);
            this.nRadioButtonBuyers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            // 
            // nRadioButtonSellers
            // 
            this.nRadioButtonSellers.ButtonProperties.BorderOffset = 1;
            this.nRadioButtonSellers.ButtonProperties.ShowFocusRect = false;
            this.nRadioButtonSellers.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRadioButtonSellers.Location = new System.Drawing.Point(206, 74);
            this.nRadioButtonSellers.Margin = new System.Windows.Forms.Padding(2);
            this.nRadioButtonSellers.Name = "nRadioButtonSellers";
            this.nRadioButtonSellers.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nRadioButtonSellers.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nRadioButtonSellers.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.nRadioButtonSellers.Size = new System.Drawing.Size(200, 31);
            this.nRadioButtonSellers.TabIndex = 9;
            this.nRadioButtonSellers.Text = "Sellers Only";
            this.nRadioButtonSellers.CheckedChanged += new System.EventHandler(this.nRadioButtonStatistic_CheckedChanged);
            this.nRadioButtonSellers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            // 
            // m4topdelivery
            // 
            this.m4topdelivery.ButtonProperties.BorderOffset = 1;
            this.m4topdelivery.ButtonProperties.ShowFocusRect = false;
            this.m4topdelivery.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4topdelivery.Location = new System.Drawing.Point(410, 74);
            this.m4topdelivery.Margin = new System.Windows.Forms.Padding(2);
            this.m4topdelivery.Name = "m4topdelivery";
            this.m4topdelivery.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.m4topdelivery.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4topdelivery.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.m4topdelivery.Size = new System.Drawing.Size(200, 31);
            this.m4topdelivery.TabIndex = 10;
            this.m4topdelivery.Text = "Top Delivery";
            this.m4topdelivery.CheckedChanged += new System.EventHandler(this.nRadioButtonStatistic_CheckedChanged);
            // 
            // flowLayoutPeriodPanel
            // 
            this.flowLayoutPeriodPanel.AutoSize = true;
            this.flowLayoutPeriodPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.flowLayoutPeriodPanel.Controls.Add(this.nRadioButtonFTD);
            this.flowLayoutPeriodPanel.Controls.Add(this.nRadioButtonWTD);
            this.flowLayoutPeriodPanel.Controls.Add(this.nRadioButtonMTD);
            this.flowLayoutPeriodPanel.Controls.Add(this.nRadioButtonYTD);
            this.flowLayoutPeriodPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPeriodPanel.Location = new System.Drawing.Point(906, 52);
            this.flowLayoutPeriodPanel.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPeriodPanel.Name = "flowLayoutPeriodPanel";
            this.flowLayoutPeriodPanel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.flowLayoutPeriodPanel.Size = new System.Drawing.Size(269, 109);
            this.flowLayoutPeriodPanel.TabIndex = 11;
            // 
            // nRadioButtonFTD
            // 
            this.nRadioButtonFTD.ButtonProperties.BorderOffset = 1;
            this.nRadioButtonFTD.ButtonProperties.ShowFocusRect = false;
            this.nRadioButtonFTD.Checked = true;
            this.nRadioButtonFTD.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRadioButtonFTD.Location = new System.Drawing.Point(2, 4);
            this.nRadioButtonFTD.Margin = new System.Windows.Forms.Padding(2);
            this.nRadioButtonFTD.Name = "nRadioButtonFTD";
            this.nRadioButtonFTD.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.nRadioButtonFTD.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.nRadioButtonFTD.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.nRadioButtonFTD.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.nRadioButtonFTD.Palette.HighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.nRadioButtonFTD.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nRadioButtonFTD.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.nRadioButtonFTD.Size = new System.Drawing.Size(86, 31);
            this.nRadioButtonFTD.TabIndex = 11;
            this.nRadioButtonFTD.TabStop = true;
            this.nRadioButtonFTD.Text = "FTD";
            this.nRadioButtonFTD.CheckedChanged += new System.EventHandler(this.nRadioButtonPeriod_CheckedChanged);
            this.nRadioButtonFTD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            // 
            // nRadioButtonWTD
            // 
            this.nRadioButtonWTD.ButtonProperties.BorderOffset = 1;
            this.nRadioButtonWTD.ButtonProperties.ShowFocusRect = false;
            this.nRadioButtonWTD.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRadioButtonWTD.Location = new System.Drawing.Point(92, 4);
            this.nRadioButtonWTD.Margin = new System.Windows.Forms.Padding(2);
            this.nRadioButtonWTD.Name = "nRadioButtonWTD";
            this.nRadioButtonWTD.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nRadioButtonWTD.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nRadioButtonWTD.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.nRadioButtonWTD.Size = new System.Drawing.Size(86, 31);
            this.nRadioButtonWTD.TabIndex = 12;
            this.nRadioButtonWTD.Text = "WTD";
            this.nRadioButtonWTD.CheckedChanged += new System.EventHandler(this.nRadioButtonPeriod_CheckedChanged);
            this.nRadioButtonWTD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            // 
            // nRadioButtonMTD
            // 
            this.nRadioButtonMTD.ButtonProperties.BorderOffset = 1;
            this.nRadioButtonMTD.ButtonProperties.ShowFocusRect = false;
            this.nRadioButtonMTD.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRadioButtonMTD.Location = new System.Drawing.Point(2, 39);
            this.nRadioButtonMTD.Margin = new System.Windows.Forms.Padding(2);
            this.nRadioButtonMTD.Name = "nRadioButtonMTD";
            this.nRadioButtonMTD.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nRadioButtonMTD.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nRadioButtonMTD.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.nRadioButtonMTD.Size = new System.Drawing.Size(86, 31);
            this.nRadioButtonMTD.TabIndex = 13;
            this.nRadioButtonMTD.Text = "MTD";
            this.nRadioButtonMTD.CheckedChanged += new System.EventHandler(this.nRadioButtonPeriod_CheckedChanged);
            this.nRadioButtonMTD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            // 
            // nRadioButtonYTD
            // 
            this.nRadioButtonYTD.ButtonProperties.BorderOffset = 1;
            this.nRadioButtonYTD.ButtonProperties.ShowFocusRect = false;
            this.nRadioButtonYTD.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRadioButtonYTD.Location = new System.Drawing.Point(92, 39);
            this.nRadioButtonYTD.Margin = new System.Windows.Forms.Padding(2);
            this.nRadioButtonYTD.Name = "nRadioButtonYTD";
            this.nRadioButtonYTD.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nRadioButtonYTD.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nRadioButtonYTD.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.nRadioButtonYTD.Size = new System.Drawing.Size(86, 31);
            this.nRadioButtonYTD.TabIndex = 14;
            this.nRadioButtonYTD.Text = "YTD";
            this.nRadioButtonYTD.CheckedChanged += new System.EventHandler(this.nRadioButtonPeriod_CheckedChanged);
            this.nRadioButtonYTD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            // 
            // symGridView1
            // 
            this.symGridView1.AllowUserToAddRows = false;
            this.symGridView1.AllowUserToDeleteRows = false;
            this.symGridView1.AllowUserToOrderColumns = true;
            this.symGridView1.AllowUserToResizeRows = false;
            this.symGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.symGridView1.BackgroundColor = System.Drawing.Color.Black;
            this.symGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.symGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(93)))), ((int)(((byte)(97)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.symGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.symGridView1.ColumnHeadersHeight = 28;
            this.symGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tableLayoutPanel2.SetColumnSpan(this.symGridView1, 3);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.symGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.symGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.symGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.symGridView1.EnableHeadersVisualStyles = false;
            this.symGridView1.GridColor = System.Drawing.Color.Black;
            this.symGridView1.InitializeTimer = false;
            this.symGridView1.Location = new System.Drawing.Point(4, 169);
            this.symGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.symGridView1.MultiSelect = false;
            this.symGridView1.Name = "symGridView1";
            this.symGridView1.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("symGridView1.Palette")));
            this.symGridView1.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormAdditive;
            this.symGridView1.ReadOnly = true;
            this.symGridView1.RowHeadersVisible = false;
            this.symGridView1.RowHeadersWidth = 30;
            this.symGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.symGridView1.ShowColumnChooser = true;
            this.symGridView1.ShowEditingIcon = false;
            this.symGridView1.Size = new System.Drawing.Size(1498, 1058);
            this.symGridView1.StandardTab = true;
            this.symGridView1.SymOperations = this.m4CMEquityStatistics;
            this.symGridView1.TabIndex = 0;
            this.symGridView1.UseColumnContextMenu = false;
            this.symGridView1.eve_SymDisplayedChanged += new System.EventHandler<GALNOTIA.SymDisplayedStateArgs>(this.symGridView1_SymDisplayedChanged);
            this.symGridView1.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.symGridView1_SymOperation);
            this.symGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.symGridView1_CellMouseDoubleClick);
            this.symGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.symGridView1_ColumnHeaderMouseClick);
            this.symGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            // 
            // m4CMEquityStatistics
            // 
            this.m4CMEquityStatistics.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommandBuy,
            this.nCommandSell,
            this.nCommandbasketorder,
            this.naftermarketbasketorder,
            this.nCommandSnapQuote,
            this.nCommandChart,
            this.nCommandAddwl,
            this.nCommandGridLines,
            this.nBuyPlus,
            this.nSellMinus});
            this.m4CMEquityStatistics.MenuOptions.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // nCommandBuy
            // 
            this.nCommandBuy.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F1, System.Windows.Forms.Keys.None);
            this.nCommandBuy.Properties.Text = "Buy";
            // 
            // nCommandSell
            // 
            this.nCommandSell.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.None);
            this.nCommandSell.Properties.Text = "Sell";
            // 
            // nCommandSnapQuote
            // 
            this.nCommandSnapQuote.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F6, System.Windows.Forms.Keys.None);
            this.nCommandSnapQuote.Properties.Text = "Snap Quote";
            // 
            // nCommandChart
            // 
            this.nCommandChart.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control);
            this.nCommandChart.Properties.Text = "Chart";
            // 
            // nCommandAddwl
            // 
            this.nCommandAddwl.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.A, System.Windows.Forms.Keys.Shift);
            this.nCommandAddwl.Properties.Text = "Add To Watchlist";
            // 
            // nCommandGridLines
            // 
            this.nCommandGridLines.Properties.BeginGroup = true;
            this.nCommandGridLines.Properties.Text = "Show / Hide Gridlines";
            // 
            // nBuyPlus
            // 
            this.nBuyPlus.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Add, System.Windows.Forms.Keys.Add);
            this.nBuyPlus.Properties.Text = "Buy";
            this.nBuyPlus.Properties.Visible = false;
            // 
            // nSellMinus
            // 
            this.nSellMinus.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Subtract, System.Windows.Forms.Keys.Subtract);
            this.nSellMinus.Properties.Text = "Sell";
            this.nSellMinus.Properties.Visible = false;
            // 
            // nCommandbasketorder
            // 
            this.nCommandbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Control);
            this.nCommandbasketorder.Properties.Text = "Normal Basket Order";
            // 
            // naftermarketbasketorder
            // 
            this.naftermarketbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Alt);
            this.naftermarketbasketorder.Properties.Text = "After Market Basket Order";
            // 
            // MarketStatsEquity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MarketStatsEquity";
            this.Size = new System.Drawing.Size(1506, 1231);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarketStatsEquity_KeyDown);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutEquityPanel.ResumeLayout(false);
            this.flowLayoutPeriodPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.symGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Holds the context menu; Dispose disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Popup that hosts indicesDropDown1 and opens from nPpCmbIndx.
        /// </summary>
        private Nevron.UI.WinForm.Controls.NPopup nPopupIndices;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Each child's Text is the statistic key that PopulateData and the statistic handler
        /// switch on, so a changed Text no longer matches its case.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutEquityPanel;
        private M4RadioButton nRadioButtonMostActive;
        private M4RadioButton nRadioButtonTopGainers;
        private M4RadioButton nRadioButtonTopLosers;
        private M4RadioButton nRadioButtonBuyers;
        private M4RadioButton nRadioButtonSellers;
        private M4RadioButton nRadioButtonYearHigh;
        private M4RadioButton nRadioButtonYearLow;
        private M4RadioButton nRadioButtonAllHigh;
        private M4RadioButton nRadioButtonAllLow;
        private M4RadioButton nRadioButtonVolBuzzers;
        /// <summary>
        /// The checked button's Text is sent as the period and also picks which change field the
        /// tick handlers show.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPeriodPanel;
        private M4RadioButton nRadioButtonFTD;
        private M4RadioButton nRadioButtonWTD;
        private M4RadioButton nRadioButtonMTD;
        private M4RadioButton nRadioButtonYTD;
        /// <summary>
        /// Rows are added and looked up by symbol string through SymGridView's row collection.
        /// </summary>
        public SymGridView symGridView1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Its Text is compared with "F&amp;&amp;O Stocks" to choose the F&amp;O index code.
        /// </summary>
        private Nevron.UI.WinForm.Controls.NPopupCombo nPpCmbIndx;
        /// <summary>
        /// Assigned as the grid's SymOperations menu; chosen commands come back through
        /// symGridView1_SymOperation.
        /// </summary>
        private M4ContextMenu m4CMEquityStatistics;
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuy;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSell;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSnapQuote;
        private Nevron.UI.WinForm.Controls.NCommand nCommandChart;
        private Nevron.UI.WinForm.Controls.NCommand nCommandGridLines;
        private M4RadioButton m4topdelivery;
        /// <summary>
        /// Hidden, with Text Buy, so its keypad shortcut reaches the Buy case without showing a
        /// menu item.
        /// </summary>
        private Nevron.UI.WinForm.Controls.NCommand nBuyPlus;
        /// <summary>
        /// Hidden, with Text Sell, so its keypad shortcut reaches the Sell case without showing a
        /// menu item.
        /// </summary>
        private Nevron.UI.WinForm.Controls.NCommand nSellMinus;
        private Nevron.UI.WinForm.Controls.NCommand nCommandAddwl;
        private Nevron.UI.WinForm.Controls.NCommand nCommandbasketorder;
        private Nevron.UI.WinForm.Controls.NCommand naftermarketbasketorder;
    }
}
