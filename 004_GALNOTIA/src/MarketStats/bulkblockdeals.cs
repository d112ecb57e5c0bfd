/*
 * Shows a docked grid of insider trades, the non-insider deals from the same JSON feed
 * ("Substantial"), or bulk and block deals, and keeps each row's last traded price and percent
 * change live from the shared quote streamer. Each of three radio buttons selects a view. Its
 * handler drops the old streaming symbols, clears the grid, fetches on a worker thread, fills rows
 * through the two display methods on the UI thread, then subscribes the new symbols and attaches
 * one tick handler for the current quote mode. Every row is keyed by the grid's row count at
 * insertion, as text, and rcidtosym maps that key to the row's exchange symbol; ticks, clicks and
 * context-menu commands all find symbols through it. A DataTable mirrors every row with its key,
 * so the search box can filter through a hidden grid and rebuild rows under the same keys. Leaving
 * and re-entering the control drops and restores the subscriptions, and Escape or disposal
 * detaches the tick handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using log4net;
using Newtonsoft.Json;

namespace GALNOTIA.MarketStats
{
    /// <summary>
    /// User control that hosts the deals grid and wires it to the quote streamer; the layout,
    /// columns and context menu come from InitializeComponent at the end of the class.
    /// </summary>
    public class bulkblockdeals : UserControl
    {
        #region Variables
        /// <summary>
        /// Shared streamer instance, taken in the constructor; subscriptions are tagged with this
        /// class's name so they can be removed the same way.
        /// </summary>
        SSLStreamer streamer;
        /// <summary>
        /// Backing copy of every displayed row (14 grid columns plus row key and symbol), used only
        /// by the search box to filter and rebuild rows.
        /// </summary>
        DataTable table = new DataTable();
        /// <summary>
        /// Last deserialized response; txt_StockName_Leave rebuilds the list from it without
        /// fetching again, so it must hold the data of the currently checked view.
        /// </summary>
        FSDRoot rd;
        /// <summary>
        /// Set from the result of removing the document's streaming symbols when focus leaves;
        /// bulkblockdeals_Enter re-adds them only when it is true.
        /// </summary>
        private bool isLeaveCalled;
        private LinkLabel lbdisclaimer;
        /// <summary>
        /// Row key (grid row count at insertion, e.g. "0", "1") to exchange symbol. Several keys
        /// may map to the same symbol, and rows whose symbol was empty have no entry.
        /// </summary>
        Dictionary<string, string> rcidtosym = new Dictionary<string, string>();
        #endregion
        /// <summary>
        /// Builds the designer layout and picks up the shared streamer; a failure here is only
        /// logged, so streamer can stay null and later code checks for that.
        /// </summary>
        public bulkblockdeals()
        {
            try
            {
                InitializeComponent();
                grideqty.UpdateStyle(false, false, false);
                // A transparent selection back colour means a selected row gets no highlight
                // background of its own.
                grideqty.DefaultCellStyle.SelectionBackColor = Color.Transparent;
                streamer = SSLStreamer.GetStreamer();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Tick handler for the full quote mode. It finds every row key whose symbol matches the
        /// tick and, for each, compares the new price with the value still in the LTP cell to
        /// choose its colour.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            // Invoke needs a window handle, so ticks that arrive before the handle exists or after
            // it is gone are dropped.
            if (this.IsHandleCreated && grideqty != null)
            {
                try
                {
                    if (InvokeRequired == true)    // received by the streamer's thread
                    {
                        // Invoke blocks the streamer's thread until the UI thread has run this
                        // same method with the same tick.
                        this.Invoke(new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick), _TickData);
                        return; // because we have to use invoke
                    }
                    string sym = _TickData.symbol;
                    QuoteStreamingDataPOCO LastPrice = new QuoteStreamingDataPOCO();
                    // Ticks for symbols not shown in this grid fall out here without touching any
                    // row.
                    if (rcidtosym.Count > 0 && rcidtosym.ContainsValue(sym))
                    {
                        // One symbol may appear on many rows (several deals in one stock), so
                        // every key mapped to it is updated; ToList snapshots the matching pairs
                        // before iterating.
                        IEnumerable<string> result = rcidtosym.Where(x => x.Value == sym).ToList().Select(i => i.Key);
                        foreach (var rowId in result)
                        {
                            // The old price is read back from the cell text; an empty cell skips
                            // the LTP update for that row. Example: cell 101.50, tick 102.00 gives
                            // green; tick 101.00 gives red; 101.50 keeps the current colour.
                            if (grideqty != null && grideqty.Rows[rowId] != null && grideqty.Rows[rowId].Cells["LTP"] != null && !string.IsNullOrEmpty(grideqty.Rows[rowId].Cells["LTP"].Value.ToString()))
                            {
                                LastPrice.ltp = double.Parse(grideqty.Rows[rowId].Cells["LTP"].Value.ToString());
                                grideqty.Rows[rowId].Cells["LTP"].Value = _TickData.ltp;
                                System.Drawing.Color LTPfrcolor = _TickData.ltp > LastPrice.ltp ? System.Drawing.Color.Green : (_TickData.ltp < LastPrice.ltp ? System.Drawing.Color.Red : grideqty.Rows[rowId].Cells["LTP"].Style.ForeColor);
                                grideqty.Rows[rowId].Cells["LTP"].Style.ForeColor = LTPfrcolor;
                            }
                            // Percent change is coloured by its own sign, not by its movement: 0.8
                            // gives green, -0.3 gives red and 0 gives white.
                            if (grideqty != null && grideqty.Rows[rowId] != null && grideqty.Rows[rowId].Cells["LtpChange"] != null && !string.IsNullOrEmpty(grideqty.Rows[rowId].Cells["LtpChange"].Value.ToString()))
                            {
                                LastPrice.percentChange = double.Parse(grideqty.Rows[rowId].Cells["LtpChange"].Value.ToString());
                                grideqty.Rows[rowId].Cells["LtpChange"].Value = _TickData.percentChange;
                                System.Drawing.Color fcolor = _TickData.percentChange > 0 ? System.Drawing.Color.Green : (_TickData.percentChange < 0 ? System.Drawing.Color.Red : System.Drawing.Color.White);
                                grideqty.Rows[rowId].Cells["LtpChange"].Style.ForeColor = fcolor;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Tick handler for the mini quote mode, where price and percent change arrive as strings.
        /// It follows the same row lookup and colouring as Streamer_eve_TouchlineTick but writes
        /// the string values into the cells.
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
                string sym = _TickData.sym;
                QuoteStreamingDataPOCO LastPrice = new QuoteStreamingDataPOCO();
                if (rcidtosym.ContainsValue(sym))
                {
                    var rowIdsobj = rcidtosym.Where(x => x.Value == sym).ToList().Select(i => i.Key);
                    // A "--" in either field means no usable value, and the whole tick is skipped
                    // for every matching row.
                    if (_TickData.ltp != "--" && _TickData.chgp != "--")
                    {
                        foreach (var rowId in rowIdsobj)
                        {
                            // When the LTP cell is empty the previous price stays 0, so any
                            // positive tick price, such as "250.5", is coloured green.
                            if (!string.IsNullOrEmpty(grideqty.Rows[rowId].Cells["LTP"].Value.ToString()))
                            {
                                LastPrice.ltp = double.Parse(grideqty.Rows[rowId].Cells["LTP"].Value.ToString());
                            }
                            if (!string.IsNullOrEmpty(grideqty.Rows[rowId].Cells["LtpChange"].Value.ToString()))
                            {
                                LastPrice.percentChange = double.Parse(grideqty.Rows[rowId].Cells["LtpChange"].Value.ToString());
                            }
                            // Both colours are worked out before the cells are overwritten,
                            // because the comparison needs the old LTP still in the cell.
                            System.Drawing.Color LTPfrcolor = Convert.ToDouble(_TickData.ltp) > LastPrice.ltp ? System.Drawing.Color.Green : (Convert.ToDouble(_TickData.ltp) < LastPrice.ltp ? System.Drawing.Color.Red : grideqty.Rows[rowId].Cells["LTP"].Style.ForeColor);
                            System.Drawing.Color forecolor = Convert.ToDouble(_TickData.chgp) > 0 ? System.Drawing.Color.Green : (Convert.ToDouble(_TickData.chgp) < 0 ? System.Drawing.Color.Red : System.Drawing.Color.White);
                            // The raw strings go into cells whose designer value type is double.
                            grideqty.Rows[rowId].Cells["LTP"].Value = _TickData.ltp;
                            grideqty.Rows[rowId].Cells["LtpChange"].Value = _TickData.chgp;
                            grideqty.Rows[rowId].Cells["LtpChange"].Style.ForeColor = forecolor;
                            grideqty.Rows[rowId].Cells["LTP"].Style.ForeColor = LTPfrcolor;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Builds the backing table when the control loads. The order of the columns matters: the
        /// first 14 follow the grid's column order, ID sits at index 14 and SYM at 15, and
        /// txt_StockName_TextChanged reads them by position.
        /// </summary>
        private void BulkBlockDeals_Load(object sender, EventArgs e)
        {
            try
            {
                table.Columns.Add("StockName", typeof(string));
                table.Columns.Add("exchange", typeof(string));
                table.Columns.Add("btnbuy", typeof(string));
                table.Columns.Add("LTP", typeof(string));
                table.Columns.Add("LtpChange", typeof(string));
                table.Columns.Add("ClientNameType", typeof(string));
                table.Columns.Add("Designation", typeof(string));
                table.Columns.Add("AvgPrice", typeof(string));
                table.Columns.Add("QuantityTraded", typeof(string));
                table.Columns.Add("PostTransactionHolding", typeof(string));
                table.Columns.Add("SecurityType", typeof(string));
                table.Columns.Add("ReportedOn", typeof(string));
                table.Columns.Add("Period", typeof(string));
                table.Columns.Add("Mode", typeof(string));
                table.Columns.Add("ID", typeof(string));
                table.Columns.Add("SYM", typeof(string));
                // Setting Checked raises rdinsider_CheckedChanged, which performs the first fetch,
                // so the insider view is what the control opens with.
                rdinsider.Checked = true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Adds one insider or substantial deal as a grid row, registers its symbol in rcidtosym
        /// and mirrors the row into the table. It runs through a blocking Invoke on the grid's
        /// thread, so when it returns to a worker thread the row and map entry already exist.
        /// </summary>
        private void DataDisplay(FSDTableData item)
        {
            grideqty.Invoke((MethodInvoker)delegate
            {
                try
                {
                    // Undoes the column changes made for the bulk and block view, which relabels
                    // SecurityType and hides four columns.
                    grideqty.Columns["SecurityType"].HeaderText = "Security Type";
                    grideqty.Columns["Designation"].Visible = true;
                    grideqty.Columns["Mode"].Visible = true;
                    grideqty.Columns["Period"].Visible = true;
                    grideqty.Columns["PostTransactionHolding"].Visible = true;
                    // The key is the row count before the add, so with three rows already present
                    // the new row gets key "3".
                    string rc = grideqty.Rows.Count.ToString();
                    // Items with no exchange, or with the literal text "null", produce no row at
                    // all.
                    if (item.default_exchange == "null" || item.default_exchange == null)
                    {
                        return;
                    }
                    else
                    {
                        string CellVal;
                        // NSE takes nseSym, BSE takes bseSym, and any other exchange also falls
                        // back to nseSym.
                        if (item.default_exchange.Equals("NSE"))
                        {
                            CellVal = item.nseSym;
                        }
                        else if (item.default_exchange.Equals("BSE"))
                        {
                            CellVal = item.bseSym;
                        }
                        else
                        {
                            CellVal = item.nseSym;
                        }
                        if (rc != null)
                        {
                            // A key that is already mapped means the row exists, so the item is
                            // skipped; rows and map are cleared together before each reload, which
                            // keeps keys unique.
                            if (rcidtosym.Keys.Contains(rc))
                            {
                                return;
                            }
                            // With an empty symbol the row is still shown but gets no map entry,
                            // so ticks never reach it and clicks on it find no symbol.
                            if (!string.IsNullOrEmpty(rc) && !string.IsNullOrEmpty(CellVal))
                            {
                                rcidtosym.Add(rc, CellVal);
                            }

                            grideqty.Rows.Add(rc);
                            grideqty.Rows[rc].Cells["StockName"].Value = item.dpName;
                            grideqty.Rows[rc].Cells["exchange"].Value = item.default_exchange;

                            // The transaction text decides the side: the first list shows a green
                            // "B", the second a red "S", and any other text leaves the side cell
                            // without a value.
                            string[] BuyStrings = { "Acquisition", "Purchase", "Depledge", "Revoke" };
                            string[] SellStrings = { "Disposal", "Invoke", "Pledge", "Sell" };
                            if (BuyStrings.Contains(item.transaction_type_text))
                            {
                                grideqty.Rows[rc].Cells["btnbuy"].Value = "B";
                                grideqty.Rows[rc].Cells["btnbuy"].Style.SelectionForeColor = Color.White;
                                grideqty.Rows[rc].Cells["btnbuy"].Style.SelectionBackColor = Color.Green;
                                grideqty.Rows[rc].Cells["btnbuy"].Style.BackColor = Color.Green;
                            }
                            else if (SellStrings.Contains(item.transaction_type_text))
                            {
                                grideqty.Rows[rc].Cells["btnbuy"].Value = "S";
                                grideqty.Rows[rc].Cells["btnbuy"].Style.SelectionForeColor = Color.White;
                                grideqty.Rows[rc].Cells["btnbuy"].Style.SelectionBackColor = Color.Red;
                                grideqty.Rows[rc].Cells["btnbuy"].Style.BackColor = Color.Red;
                            }
                            // A price that fails to parse shows as 0. Math.Round on a decimal
                            // rounds halves to even, so "1234.567" becomes 1234.57 and "2.345"
                            // becomes 2.34.
                            decimal ltp = 0;
                            decimal.TryParse(item.currentPrice, out ltp);
                            if (!string.IsNullOrEmpty(item.currentPrice))
                            {
                                ltp = (Math.Round(ltp, 2));
                            }
                            decimal the_change = 0;
                            decimal.TryParse(item.day_changeP, out the_change);
                            if (!string.IsNullOrEmpty(item.day_changeP))
                            {
                                the_change = (Math.Round(the_change, 2));
                            }
                            grideqty.Rows[rc].Cells["LTP"].Value = ltp;
                            grideqty.Rows[rc].Cells["LtpChange"].Value = the_change;
                            grideqty.Rows[rc].Cells["ClientNameType"].Value = item.actor;
                            grideqty.Rows[rc].Cells["Designation"].Value = item.actor_category_text;
                            // Missing values, null or the text "null", are shown as "-".
                            grideqty.Rows[rc].Cells["AvgPrice"].Value = ((item.average_price == "null" || item.average_price == null) ? ("-") : item.average_price);
                            decimal quantity = 0;
                            decimal nubstless = 0;
                            // Change in holding and its percentage share one cell. Example:
                            // "150000" and "0.1234" give "150,000.00 (0.12) " with the current
                            // culture's separators; text that fails to parse gives 0.
                            var numdata = decimal.TryParse(item.holding_change, out quantity).ToString();
                            var numdatap = decimal.TryParse(item.holdingP_change, out nubstless).ToString();
                            grideqty.Rows[rc].Cells["QuantityTraded"].Value = (string.Format("{0:#,0.00}", quantity) + " (" + Math.Round(nubstless, 2) + ") ");
                            decimal quantityTraded = 0;
                            decimal percQuantityTraded = 0;
                            decimal.TryParse(item.holding_after, out quantityTraded).ToString();
                            decimal.TryParse(item.holdingP_after, out percQuantityTraded).ToString();
                            // Same format for the holding after the deal, built from holding_after
                            // and holdingP_after.
                            grideqty.Rows[rc].Cells["PostTransactionHolding"].Value = (string.Format("{0:#,0.00}", quantityTraded) + " (" + Math.Round(percQuantityTraded, 2) + ") ");
                            grideqty.Rows[rc].Cells["SecurityType"].Value = ((item.security_type_text == "null" || item.security_type_text == null) ? ("-") : item.security_type_text);
                            grideqty.Rows[rc].Cells["ReportedOn"].Value = ((item.report_date == "null" || item.report_date == null) ? ("-") : item.report_date);
                            // Start and end dates are joined with a space; a null date adds
                            // nothing.
                            grideqty.Rows[rc].Cells["Period"].Value = (item.start_date + " " + item.end_date);
                            grideqty.Rows[rc].Cells["Mode"].Value = item.mode;
                            // The table row copies the grid cells in column order and adds the key
                            // and symbol, so a search can rebuild this row under the same key and
                            // the map still resolves it.
                            table.Rows.Add(
                            grideqty.Rows[rc].Cells["StockName"].Value,
                            grideqty.Rows[rc].Cells["exchange"].Value,
                             grideqty.Rows[rc].Cells["btnbuy"].Value,
                            grideqty.Rows[rc].Cells["LTP"].Value,
                            grideqty.Rows[rc].Cells["LtpChange"].Value,
                            grideqty.Rows[rc].Cells["ClientNameType"].Value,
                            grideqty.Rows[rc].Cells["Designation"].Value,
                            grideqty.Rows[rc].Cells["AvgPrice"].Value,
                            grideqty.Rows[rc].Cells["QuantityTraded"].Value,
                            grideqty.Rows[rc].Cells["PostTransactionHolding"].Value,
                            grideqty.Rows[rc].Cells["SecurityType"].Value,
                            grideqty.Rows[rc].Cells["ReportedOn"].Value,
                            grideqty.Rows[rc].Cells["Period"].Value,
                            grideqty.Rows[rc].Cells["Mode"].Value,
                            rc,
                            CellVal);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                }
            });
        }
        /// <summary>
        /// Loads the insider view. The order is: drop the current streaming symbols, clear all row
        /// state, then fetch, fill, subscribe and attach the tick handler on a worker thread.
        /// </summary>
        private void rdinsider_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The analytics event is sent before the Checked test, so both the unchecked and
                // the newly checked button are tracked.
                frmMain.GInstance.GaEventTrack(Utils.removespace(rdinsider.Text.ToUpper()) + "|" + Utils.removespace(rdinsider.Text), "Bulk_Block_Deal", "Bulk_Block_Deal", Utils.removespace(rdinsider.Text + "_Clicked") + "|" + Utils.removespace(rdinsider.Text), "Bulk_Block_Deal", null);
                // CheckedChanged also fires on the button that lost its check; only the newly
                // checked button's handler reloads.
                if (!rdinsider.Checked)
                {
                    return;
                }
                bool _IsAdded = false;
                bool _IsRemoved = false;
                // Symbols of the view being replaced are removed with the stream type of the
                // current quote mode.
                if (rcidtosym.Count > 0 && streamer != null)
                {
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        foreach (var symbol in rcidtosym.Values.ToList())
                        {
                            // The ternary keeps the flag true once any removal reports true, so
                            // one request covers all of them.
                            _IsRemoved = streamer.RemoveStreamingSymbol(symbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) ? true : _IsRemoved;
                        }
                        if (_IsRemoved)
                        {
                            streamer.SendMiniTouchlineRequest();
                        }

                    }
                    else
                    {
                        foreach (var symbol in rcidtosym.Values.ToList())
                        {
                            _IsRemoved = streamer.RemoveStreamingSymbol(symbol, SSLStreamer.StreamingType.quote3, this.GetType().Name) ? true : _IsRemoved;
                        }
                        if (_IsRemoved)
                        {
                            streamer.SendTouchlineRequest();
                        }
                    }
                }
                // Map, backing table, search binding and grid are cleared together because the new
                // rows start again at key "0".
                rcidtosym.Clear();
                dupgrid.DataSource = null;
                table.Rows.Clear();
                grideqty.Rows.Clear();
                // The other two views stay disabled until this fetch ends; the continuation below
                // enables them again on every outcome.
                rdBulkBlockDeal.Enabled = false;
                rdSubstantial.Enabled = false;
                // The request and the parsing run off the UI thread; grid changes go back through
                // the Invoke inside DataDisplay.
                Task.Run(() =>
                    {
                        string strResponse = frmMain.GInstance.StaticDataInstance.GetResponse("https://content.example/spr-content/trendlyne/screeners/getInsiderTradingAndSastDeals", null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true);
                        // With no response the task ends here, the grid stays empty and the
                        // continuation re-enables the buttons.
                        if (strResponse == null)
                        {
                            return;
                        }
                        // Kept in rd so that leaving the search box can rebuild this view without
                        // another request.
                        rd = JsonConvert.DeserializeObject<FSDRoot>(strResponse);
                        // An empty body leaves the grid empty.
                        if (rd.data.body == null)
                        {
                            return;
                        }
                        if (rd.data.body.tableData.Count > 0)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // The insider view keeps only items whose type is exactly "Insider
                            // Trading"; rdSubstantial_CheckedChanged keeps all the others.
                            foreach (FSDTableData item in rd.data.body.tableData)
                            {
                                if (item.get_sast_type_display.Equals("Insider Trading"))
                                {
                                    DataDisplay(item);
                                }
                            }
                            Cursor.Current = Cursors.Default;
                            // rcidtosym is complete at this point because each DataDisplay call
                            // blocks until its row is added.
                            if (rcidtosym.Count > 0 && streamer != null)
                            {
                                if (frmMain.GInstance.IsMiniQuote)
                                {
                                    foreach (var symbol in rcidtosym.Values.ToList())
                                    {
                                        _IsAdded = streamer.AddStreamingSymbol(symbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) ? true : _IsAdded;
                                    }
                                    if (_IsAdded)
                                    {
                                        streamer.SendMiniTouchlineRequest();
                                    }

                                }
                                else
                                {
                                    foreach (var symbol in rcidtosym.Values.ToList())
                                    {
                                        _IsAdded = streamer.AddStreamingSymbol(symbol, SSLStreamer.StreamingType.quote3, this.GetType().Name) ? true : _IsAdded;
                                    }
                                    if (_IsAdded)
                                    {
                                        streamer.SendTouchlineRequest();
                                    }
                                }
                            }
                            // Removing the handler before adding it leaves exactly one
                            // subscription however many times the views are switched, and removing
                            // a handler that isn't attached does nothing.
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
                            this.Invoke((MethodInvoker)delegate
                            {
                                rdBulkBlockDeal.Enabled = true;
                                rdSubstantial.Enabled = true;
                            });
                        }
                        return;
                    }).ContinueWith(t =>
                    {
                        // Whatever the fetch gave or threw, the other view buttons come back.
                        if (t.Exception != null)
                        {
                            Logger.Error(t.Exception.ToString());
                        }
                        rdBulkBlockDeal.Enabled = true;
                        rdSubstantial.Enabled = true;
                    }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                this.Invoke((MethodInvoker)delegate
                {
                    rdBulkBlockDeal.Enabled = true;
                    rdSubstantial.Enabled = true;
                });
            }
        }
        /// <summary>
        /// Loads the substantial view: the same sequence as rdinsider_CheckedChanged and the same
        /// request, but keeping the items that are not "Insider Trading" and disabling the insider
        /// and bulk buttons meanwhile.
        /// </summary>
        private void rdSubstantial_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack(Utils.removespace(rdSubstantial.Text.ToUpper()) + "|" + Utils.removespace(rdSubstantial.Text), "Bulk_Block_Deal", "Bulk_Block_Deal", Utils.removespace(rdSubstantial.Text + "_Clicked") + "|" + Utils.removespace(rdSubstantial.Text), "Bulk_Block_Deal", null);
                if (!rdSubstantial.Checked)
                {
                    return;
                }
                bool _IsAdded = false;
                bool _IsRemoved = false;
                if (rcidtosym.Count > 0 && streamer != null)
                {
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        foreach (var symbol in rcidtosym.Values.ToList())
                        {
                            _IsRemoved = streamer.RemoveStreamingSymbol(symbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) ? true : _IsRemoved;
                        }
                        if (_IsRemoved)
                        {
                            streamer.SendMiniTouchlineRequest();
                        }

                    }
                    else
                    {
                        foreach (var symbol in rcidtosym.Values.ToList())
                        {
                            _IsRemoved = streamer.RemoveStreamingSymbol(symbol, SSLStreamer.StreamingType.quote3, this.GetType().Name) ? true : _IsRemoved;
                        }
                        if (_IsRemoved)
                        {
                            streamer.SendTouchlineRequest();
                        }
                    }
                }
                rcidtosym.Clear();
                dupgrid.DataSource = null;
                table.Rows.Clear();
                grideqty.Rows.Clear();
                rdBulkBlockDeal.Enabled = false;
                rdinsider.Enabled = false;
                Task.Run(() =>
                    {
                        string strResponse = frmMain.GInstance.StaticDataInstance.GetResponse("https://content.example/spr-content/trendlyne/screeners/getInsiderTradingAndSastDeals", null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true);
                        if (strResponse == null)
                        {
                            return;
                        }
                        rd = JsonConvert.DeserializeObject<FSDRoot>(strResponse);
                        if (rd.data.body == null)
                        {
                            return;
                        }
                        if (rd.data.body.tableData.Count > 0)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            foreach (FSDTableData item in rd.data.body.tableData)
                            {
                                // Inverse of the insider filter, so the two views split one
                                // response between them.
                                if (!item.get_sast_type_display.Equals("Insider Trading"))
                                {
                                    DataDisplay(item);
                                }
                            }
                            Cursor.Current = Cursors.Default;
                            if (rcidtosym.Count > 0 && streamer != null)
                            {
                                if (frmMain.GInstance.IsMiniQuote)
                                {
                                    foreach (var symbol in rcidtosym.Values.ToList())
                                    {
                                        _IsAdded = streamer.AddStreamingSymbol(symbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) ? true : _IsAdded;
                                    }
                                    if (_IsAdded)
                                    {
                                        streamer.SendMiniTouchlineRequest();
                                    }

                                }
                                else
                                {
                                    foreach (var symbol in rcidtosym.Values.ToList())
                                    {
                                        _IsAdded = streamer.AddStreamingSymbol(symbol, SSLStreamer.StreamingType.quote3, this.GetType().Name) ? true : _IsAdded;
                                    }
                                    if (_IsAdded)
                                    {
                                        streamer.SendTouchlineRequest();
                                    }
                                }
                            }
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
                            this.Invoke((MethodInvoker)delegate
                            {
                                rdBulkBlockDeal.Enabled = true;
                                rdinsider.Enabled = true;
                            });
                        }
                        return;
                    }).ContinueWith(t =>
                    {
                        // Whatever the fetch gave or threw, the other view buttons come back.
                        if (t.Exception != null)
                        {
                            Logger.Error(t.Exception.ToString());
                        }
                        rdBulkBlockDeal.Enabled = true;
                        rdinsider.Enabled = true;
                    }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                this.Invoke((MethodInvoker)delegate
                 {
                     rdBulkBlockDeal.Enabled = true;
                     rdinsider.Enabled = true;
                 });
            }
        }

        /// <summary>
        /// Loads the bulk and block view from its own endpoint. The grid layout is changed first,
        /// every item goes through DataDisplayFor_BulkDeals with no type filter, and the symbols
        /// are then subscribed as in the other views.
        /// </summary>
        private void rdBulkBlockDeal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack(Utils.removespace(rdBulkBlockDeal.Text.ToUpper()) + "|" + Utils.removespace(rdBulkBlockDeal.Text), "Bulk_Block_Deal", "Bulk_Block_Deal", Utils.removespace(rdBulkBlockDeal.Text + "_Clicked") + "|" + Utils.removespace(rdBulkBlockDeal.Text), "Bulk_Block_Deal", null);
                if (!rdBulkBlockDeal.Checked)
                {
                    return;
                }
                bool _IsAdded = false;
                bool _IsRemoved = false;
                if (rcidtosym.Count > 0 && streamer != null)
                {
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        foreach (var symbol in rcidtosym.Values.ToList())
                        {
                            _IsRemoved = streamer.RemoveStreamingSymbol(symbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) ? true : _IsRemoved;
                        }
                        if (_IsRemoved)
                        {
                            streamer.SendMiniTouchlineRequest();
                        }

                    }
                    else
                    {
                        foreach (var symbol in rcidtosym.Values.ToList())
                        {
                            _IsRemoved = streamer.RemoveStreamingSymbol(symbol, SSLStreamer.StreamingType.quote3, this.GetType().Name) ? true : _IsRemoved;
                        }
                        if (_IsRemoved)
                        {
                            streamer.SendTouchlineRequest();
                        }
                    }
                }
                rcidtosym.Clear();
                dupgrid.DataSource = null;
                table.Rows.Clear();
                rdSubstantial.Enabled = false;
                rdinsider.Enabled = false;
                // The grid is cleared and reshaped before the fetch: SecurityType shows the deal
                // type, and the four columns this feed doesn't fill are hidden until DataDisplay
                // shows them again.
                grideqty.Invoke((MethodInvoker)delegate
                {
                    grideqty.Rows.Clear();
                    grideqty.Columns["SecurityType"].HeaderText = "Deal Type";
                    grideqty.Columns["Designation"].Visible = false;
                    grideqty.Columns["Mode"].Visible = false;
                    grideqty.Columns["Period"].Visible = false;
                    grideqty.Columns["PostTransactionHolding"].Visible = false;
                });
                Task.Run(() =>
                    {
                        string strResponse = frmMain.GInstance.StaticDataInstance.GetResponse("https://content.example/spr-content/trendlyne/screeners/getBulkBlockDeals", null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true);
                        if (strResponse == null)
                        {
                            return;
                        }
                        rd = JsonConvert.DeserializeObject<FSDRoot>(strResponse);
                        if (rd.data.body == null)
                        {
                            return;
                        }
                        if (rd.data.body.tableData.Count > 0)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // No type filter here; every item of the response becomes a row unless
                            // its key already exists.
                            foreach (FSDTableData item in rd.data.body.tableData)
                            {
                                DataDisplayFor_BulkDeals(item);
                            }
                            Cursor.Current = Cursors.Default;
                            // Subscription sits inside the quote-mode branch here, but the result
                            // is the same as in the other views: matching stream type, one request
                            // and one handler.
                            if (frmMain.GInstance.IsMiniQuote)
                            {
                                if (rcidtosym.Count > 0 && streamer != null)
                                {
                                    foreach (var symbol in rcidtosym.Values.ToList())
                                    {
                                        _IsAdded = streamer.AddStreamingSymbol(symbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) ? true : _IsAdded;
                                    }
                                    if (_IsAdded)
                                    {
                                        streamer.SendMiniTouchlineRequest();
                                    }
                                }


                                streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                                streamer.eve_TouchlineMiniTick += Streamer_eve_TouchlineMiniTick;
                            }
                            else
                            {
                                if (rcidtosym.Count > 0 && streamer != null)
                                {
                                    foreach (var symbol in rcidtosym.Values.ToList())
                                    {
                                        _IsAdded = streamer.AddStreamingSymbol(symbol, SSLStreamer.StreamingType.quote3, this.GetType().Name) ? true : _IsAdded;
                                    }
                                    if (_IsAdded)
                                    {
                                        streamer.SendTouchlineRequest();
                                    }
                                }

                                streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                                streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
                            }
                            this.Invoke((MethodInvoker)delegate
                            {
                                rdSubstantial.Enabled = true;
                                rdinsider.Enabled = true;
                            });
                        }
                        return;
                    }).ContinueWith(t =>
                    {
                        // Whatever the fetch gave or threw, the other view buttons come back.
                        if (t.Exception != null)
                        {
                            Logger.Error(t.Exception.ToString());
                        }
                        rdSubstantial.Enabled = true;
                        rdinsider.Enabled = true;
                    }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                this.Invoke((MethodInvoker)delegate
                {
                     rdSubstantial.Enabled = true;
                     rdinsider.Enabled = true;
                 });
            }
        }
        /// <summary>
        /// Adds one bulk or block deal as a grid row, with the same keying, symbol choice and table
        /// mirroring as DataDisplay but with this feed's fields. It also blocks on the grid's
        /// thread.
        /// </summary>
        private void DataDisplayFor_BulkDeals(FSDTableData item)
        {
            grideqty.Invoke((MethodInvoker)delegate
            {
                try
                {
                    string rc = grideqty.Rows.Count.ToString();
                    string CellVal;
                    // NSE takes nseSym, BSE takes bseSym, and anything else falls back to nseSym.
                    if (item.default_exchange.Equals("NSE"))
                    {
                        CellVal = item.nseSym;
                    }
                    else if (item.default_exchange.Equals("BSE"))
                    {
                        CellVal = item.bseSym;
                    }
                    else
                    {
                        CellVal = item.nseSym;
                    }
                    if (rc != null)
                    {
                        if (rcidtosym.Keys.Contains(rc))
                        {
                            return;
                        }
                        if (!string.IsNullOrEmpty(CellVal))
                        {
                            rcidtosym.Add(rc, CellVal);
                        }

                        grideqty.Rows.Add(rc);
                        grideqty.Rows[rc].Cells["StockName"].Value = item.dpName;
                        grideqty.Rows[rc].Cells["exchange"].Value = item.default_exchange;
                        
                        // The side is matched without regard to case, so "Purchase" gives a green
                        // "B" and "sell" a red "S"; other actions leave the side cell without a
                        // value.
                        if (item.get_action_display != null)
                        {
                            if (item.get_action_display.ToUpper().Equals("PURCHASE"))
                            {
                                grideqty.Rows[rc].Cells["btnbuy"].Value = "B";
                                grideqty.Rows[rc].Cells["btnbuy"].Style.SelectionForeColor = Color.White;
                                grideqty.Rows[rc].Cells["btnbuy"].Style.SelectionBackColor = Color.Green;
                                grideqty.Rows[rc].Cells["btnbuy"].Style.BackColor = Color.Green;
                            }
                        }
                        if (item.get_action_display != null)
                        {
                            if (item.get_action_display.ToUpper().Equals("SELL"))
                            {
                                grideqty.Rows[rc].Cells["btnbuy"].Value = "S";
                                grideqty.Rows[rc].Cells["btnbuy"].Style.SelectionForeColor = Color.White;
                                grideqty.Rows[rc].Cells["btnbuy"].Style.SelectionBackColor = Color.Red;
                                grideqty.Rows[rc].Cells["btnbuy"].Style.BackColor = Color.Red;
                            }
                        }
                        // Price text that fails to parse shows 0, otherwise it is rounded to two
                        // places with halves to even.
                        decimal ltp = 0;
                        decimal.TryParse(item.currentPrice, out ltp);
                        if (!string.IsNullOrEmpty(item.currentPrice))
                        {
                            ltp = (Math.Round(ltp, 2));
                        }
                        decimal the_change = 0;
                        decimal.TryParse(item.day_changeP, out the_change);
                        if (!string.IsNullOrEmpty(item.traded_percent))
                        {
                            the_change = (Math.Round(the_change, 2));
                        }
                        grideqty.Rows[rc].Cells["LTP"].Value = ltp;
                        grideqty.Rows[rc].Cells["LtpChange"].Value = the_change;
                        // The client name goes into the column headed "Client Name/Type", and the
                        // deal price into AvgPrice, "-" when missing.
                        grideqty.Rows[rc].Cells["ClientNameType"].Value = item.client_name;
                        grideqty.Rows[rc].Cells["AvgPrice"].Value = ((item.price == "null" || item.price == null) ? ("-") : item.price);
                        decimal quantity = 0;
                        decimal nubstless = 0;
                        var numdata = decimal.TryParse(item.quantity, out quantity).ToString();
                        var numdatap = decimal.TryParse(item.traded_percent, out nubstless).ToString();
                        // Quantity and traded percentage share one cell. Example: "250000" and
                        // "1.456" give "250,000.00 (1.46) ".
                        grideqty.Rows[rc].Cells["QuantityTraded"].Value = (string.Format("{0:#,0.00}", quantity) + " (" + Math.Round(nubstless, 2) + ") ");
                        // The deal type fills the SecurityType column, whose header
                        // rdBulkBlockDeal_CheckedChanged changes to "Deal Type".
                        grideqty.Rows[rc].Cells["SecurityType"].Value = ((item.get_deal_type_display == "null" || item.get_deal_type_display == null) ? ("-") : item.get_deal_type_display);
                        grideqty.Rows[rc].Cells["ReportedOn"].Value = ((item.date == "null" || item.date == null) ? ("-") : item.date);

                        // Designation, PostTransactionHolding, Period and Mode are not set for
                        // this feed, so the table receives whatever those cells hold.
                        table.Rows.Add(
                        grideqty.Rows[rc].Cells["StockName"].Value,
                        grideqty.Rows[rc].Cells["exchange"].Value,
                         grideqty.Rows[rc].Cells["btnbuy"].Value,
                        grideqty.Rows[rc].Cells["LTP"].Value,
                        grideqty.Rows[rc].Cells["LtpChange"].Value,
                        grideqty.Rows[rc].Cells["ClientNameType"].Value,
                        grideqty.Rows[rc].Cells["Designation"].Value,
                        grideqty.Rows[rc].Cells["AvgPrice"].Value,
                        grideqty.Rows[rc].Cells["QuantityTraded"].Value,
                        grideqty.Rows[rc].Cells["PostTransactionHolding"].Value,
                        grideqty.Rows[rc].Cells["SecurityType"].Value,
                        grideqty.Rows[rc].Cells["ReportedOn"].Value,
                        grideqty.Rows[rc].Cells["Period"].Value,
                        grideqty.Rows[rc].Cells["Mode"].Value,
                        rc,
                        CellVal);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message + ex.StackTrace);
                }

            });
        }
        /// <summary>
        /// Opens a modal disclaimer dialog with fixed text about the data shown in all three views.
        /// </summary>
        private void lbdisclaimer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Form fd = new frmdisclaimer("\tData/ Information published for Insider trades, SAST trades, Bulk Deals and Block Deals is collated, organized and prepared  by Professional vendor. Recipient of the information is required to do his own analysis before making any decision on the basis of the news. Ixvetra and its employees or associate or group companies are not responsible for the correctness and completeness of the data /information provided by Professional vendor. Ixvetra has the right to change or remove the information from its website at its own discretion.");
            fd.ShowDialog();
        }

        #region grid
        /// <summary>
        /// Multi-select is turned on only once the streamer exists and at least one row has a
        /// symbol; the basket orders in grideqty_SymOperation act on every selected row.
        /// </summary>
        private void grideqty_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            try
            {
                if (streamer == null)
                {
                    return;
                }
                else if (rcidtosym.Count <= 0)
                {
                    return;
                }
                else
                {
                    grideqty.MultiSelect = true;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        /// <summary>
        /// A click in the side column places an order for that row's symbol: "B" opens a buy, "S" a
        /// sell.
        /// </summary>
        private void grideqty_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.grideqty.Columns[e.ColumnIndex].Name.Equals("btnbuy"))
                {
                    // Row index -1 is the header row.
                    if (e.RowIndex == -1)
                    {
                        return;
                    }
                    if (string.IsNullOrEmpty(grideqty.Rows[e.RowIndex].Cells["btnbuy"].Value.ToString()))
                    {
                        return;
                    }
                    // The row's key is looked up in rcidtosym; a row without a map entry throws
                    // here, and the catch logs it.
                    string symbol = rcidtosym[grideqty.Rows[e.RowIndex].Symbol];
                    if (string.IsNullOrEmpty(symbol))
                    {
                        return;
                    }
                    // Each side sends an analytics event with symbol and stock name before the
                    // order is opened.
                    if (grideqty.Rows[e.RowIndex].Cells["btnbuy"].Value.Equals("B"))
                    {
                        frmMain.GInstance.GaEventTrack(Utils.removespace(symbol + "|" + grideqty.Rows[e.RowIndex].Cells["StockName"].Value.ToString()), "Bulk_Block_Deal", "Bulk_Block_Deal", "Bulk_Block_Deal_script_BUY", "Bulk_Block_Deal", null);
                        SymOperations.Instance.SymBuy(this, symbol);
                    }
                    if (grideqty.Rows[e.RowIndex].Cells["btnbuy"].Value.Equals("S"))
                    {
                        frmMain.GInstance.GaEventTrack(Utils.removespace(symbol + "|" + grideqty.Rows[e.RowIndex].Cells["StockName"].Value.ToString()), "Bulk_Block_Deal", "Bulk_Block_Deal", "Bulk_Block_Deal_script_SELL", "Bulk_Block_Deal", null);
                        SymOperations.Instance.SymSell(this, symbol);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Runs a context-menu or shortcut command against the first selected row, or against every
        /// selected row for the basket orders.
        /// </summary>
        private void grideqty_SymOperation(object sender, SymOperationStateArgs e)
        {
            try
            {
                // With no row selected, SelectedRows[0] throws and the catch logs it.
                int index = ((DataGridView)grideqty).SelectedRows[0].Index;
                if (e.accessedViaShortcut)
                    frmMain.GInstance.GaEventTrack("research_recommendataion", "research", "research_recommendataion", "shortcut|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "research_recommendataion", "shortcut");
                else
                    frmMain.GInstance.GaEventTrack("research_recommendataion", "research", "research_recommendataion", "right_click|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "research_recommendataion", "click");
                string exchangeRegExg = string.Empty;
                // The cases must match the command texts set in InitializeComponent exactly; a
                // text with no case does nothing.
                switch (e.symOperation.Properties.Text)
                {
                    case "Buy":
                        // The symbol is first passed through Utils.sebi_Exchange_Regulatory, and
                        // an empty result cancels the order. The LTP cell text is passed along
                        // with it.
                        exchangeRegExg = Utils.sebi_Exchange_Regulatory(rcidtosym[grideqty.Rows[index].Symbol]);
                        if (exchangeRegExg.Equals(string.Empty))
                            return;
                        SymOperations.Instance.SymBuy(this, exchangeRegExg, grideqty.Rows[index].Cells["LTP"].Value.ToString());
                        break;
                    case "Sell":
                        exchangeRegExg = Utils.sebi_Exchange_Regulatory(rcidtosym[grideqty.Rows[index].Symbol]);
                        if (exchangeRegExg.Equals(string.Empty))
                            return;
                        SymOperations.Instance.SymSell(this, exchangeRegExg, grideqty.Rows[index].Cells["LTP"].Value.ToString());
                        break;
                    case "Snap Quote":
                        SymOperations.Instance.SymSnapQuote(this, rcidtosym[grideqty.Rows[index].Symbol]);
                        break;
                    case "Chart":
                        SymOperations.Instance.SymChart(this, rcidtosym[grideqty.Rows[index].Symbol]);
                        break;
                    case "Add To Watchlist":
                        SymOperations.Instance.SymAddtowatchlist(this, rcidtosym[grideqty.Rows[index].Symbol]);
                        break;
                    case "Show / Hide Gridlines":
                        grideqty.GridColor = System.Drawing.ColorTranslator.FromHtml("#3d3c3c");
                        grideqty.ToggleGridLines();
                        break;
                    case "Quote Page":
                        SymOperations.Instance.SymOuotePage(grideqty, rcidtosym[grideqty.Rows[index].Symbol]);
                        break;
                    // Set Alert works only from the menu; when the event came from a shortcut it
                    // is ignored.
                    case "Set Alert":
                        if (!e.accessedViaShortcut)
                            SymOperations.Instance.SymSetAlert(this, rcidtosym[grideqty.Rows[index].Symbol]);
                        break;
                    case "Normal Basket Order":
                        // Up to 10 selected rows are allowed; 11 or more shows a message and adds
                        // nothing. Rows are added from the last selected to the first, and the
                        // selection is then cleared.
                        if (grideqty.SelectedRows.Count < 11)
                        {
                            for (int i = grideqty.SelectedRows.Count - 1; i >= 0; i--)
                            {
                                SymOperations.Instance.SymNormalBasketOrder_bulk(this, rcidtosym[grideqty.Rows[grideqty.SelectedRows[i].Index].Symbol]);
                            }

                            ((DataGridView)grideqty).ClearSelection();

                        }
                        else
                        {
                            MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                        }
                        break;
                    case "After Market Basket Order":
                        // After market orders first check the flag from SymOperations; when it
                        // fails nothing is added.
                        if (!SymOperations.Instance.checkAMOFlag())
                        {
                            break;
                        }
                        if (grideqty.SelectedRows.Count < 11)
                        {
                            for (int i = grideqty.SelectedRows.Count - 1; i >= 0; i--)
                            {
                                SymOperations.Instance.SymAfterMarketBaksetOrder(this, rcidtosym[grideqty.Rows[grideqty.SelectedRows[i].Index].Symbol]);
                            }
                            ((DataGridView)grideqty).ClearSelection();
                        }
                        else
                        {
                            MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);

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
        /// Handles Escape typed in the grid or the search box. Character 27 is Escape; depending on
        /// a popup setting, either the docking panel hosting this control is closed or the active
        /// document is closed if it is this control.
        /// </summary>
        private void grideqty_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 27)
                {
                    // The setting is keyed by the view's button text and converted with
                    // Convert.ToBoolean, so a value that isn't "True" or "False" throws and is
                    // logged.
                    if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Bulk && Block Deal"]))
                    {
                        ((Nevron.UI.WinForm.Docking.NCaptionPanel)((M4DockingPanel)this.Parent)).Close();
                        FocusEnabler.Enabler();
                    }
                    else
                    {
                        if (frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                        {
                            frmMain.GInstance.CloseActiveDocument();
                        }
                    }
                }
                else if (e.KeyChar == 17 && e.KeyChar == 'F')
                {
                    txt_StockName.Text = string.Empty;
                    txt_StockName.Select();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Escapes text for a DataColumn LIKE filter: wildcards and brackets are wrapped in
        /// brackets and single quotes are doubled. Example: "A&amp;B's [x]" becomes "A&amp;B''s
        /// [[]x[]]".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Filters the visible rows by stock name as the user types. The backing table is filtered
        /// through a BindingSource bound to the hidden dupgrid, and the grid is then rebuilt from
        /// dupgrid's rows.
        /// </summary>
        private void txt_StockName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The placeholder text and an empty box leave the grid as it is.
                if (txt_StockName.Text.Equals("Search Stocks") || string.IsNullOrEmpty(txt_StockName.Text))
                {
                    return;
                }

                txt_StockName.ForeColor = Color.White;

                // A new BindingSource is bound on every change; it is the filter, not the table,
                // that changes.
                BindingSource bs = new BindingSource();
                bs.DataSource = table;

                if (table.Rows.Count == 0)
                {
                    return;
                }

                // The search matches anywhere in the name, e.g. "TA" matches any name that
                // contains it; the trimmed text is escaped first so characters like ' or % match
                // literally.
                bs.Filter = string.Format("StockName LIKE '%{0}%'", EscapeLikeValue(txt_StockName.Text.Trim()));
                var result = table.DefaultView;
                dupgrid.DataSource = bs;
                // Only the grid is cleared; rcidtosym keeps its entries because the rebuilt rows
                // reuse their stored keys, so ticks still reach them.
                grideqty.Rows.Clear();
                for (int i = 0; i < dupgrid.Rows.Count; i++)
                {
                    // The row key is the ID column (14), the key rcidtosym and the ticks use. It is
                    // read from the hidden grid by position, so the backing table's column order must
                    // not change.
                    string rc = dupgrid.Rows[i].Cells[14].Value.ToString();
                    grideqty.Rows.Add(rc);
                    grideqty.Rows[rc].Cells["StockName"].Value = dupgrid.Rows[i].Cells[0].Value;
                    grideqty.Rows[rc].Cells["exchange"].Value = dupgrid.Rows[i].Cells[1].Value;
                    grideqty.Rows[rc].Cells["btnbuy"].Value = dupgrid.Rows[i].Cells[2].Value;
                    grideqty.Rows[rc].Cells["LTP"].Value = dupgrid.Rows[i].Cells[3].Value;
                    grideqty.Rows[rc].Cells["LtpChange"].Value = dupgrid.Rows[i].Cells[4].Value;
                    grideqty.Rows[rc].Cells["ClientNameType"].Value = dupgrid.Rows[i].Cells[5].Value;
                    grideqty.Rows[rc].Cells["Designation"].Value = dupgrid.Rows[i].Cells[6].Value;
                    grideqty.Rows[rc].Cells["AvgPrice"].Value = dupgrid.Rows[i].Cells[7].Value;
                    grideqty.Rows[rc].Cells["QuantityTraded"].Value = dupgrid.Rows[i].Cells[8].Value;
                    grideqty.Rows[rc].Cells["PostTransactionHolding"].Value = dupgrid.Rows[i].Cells[9].Value;
                    grideqty.Rows[rc].Cells["SecurityType"].Value = dupgrid.Rows[i].Cells[10].Value;
                    grideqty.Rows[rc].Cells["ReportedOn"].Value = dupgrid.Rows[i].Cells[11].Value;
                    grideqty.Rows[rc].Cells["Period"].Value = dupgrid.Rows[i].Cells[12].Value;
                    grideqty.Rows[rc].Cells["Mode"].Value = dupgrid.Rows[i].Cells[13].Value;
                    // Cell styles go with the cleared rows, so the green and red side colours are
                    // applied again.
                    if (grideqty.Rows[rc].Cells["btnbuy"].Value.Equals("B"))
                    {
                        grideqty.Rows[rc].Cells["btnbuy"].Value = "B";
                        grideqty.Rows[rc].Cells["btnbuy"].Style.SelectionForeColor = Color.White;
                        grideqty.Rows[rc].Cells["btnbuy"].Style.SelectionBackColor = Color.Green;
                        grideqty.Rows[rc].Cells["btnbuy"].Style.BackColor = Color.Green;
                    }
                    else if (grideqty.Rows[rc].Cells["btnbuy"].Value.Equals("S"))
                    {
                        grideqty.Rows[rc].Cells["btnbuy"].Value = "S";
                        grideqty.Rows[rc].Cells["btnbuy"].Style.SelectionForeColor = Color.White;
                        grideqty.Rows[rc].Cells["btnbuy"].Style.SelectionBackColor = Color.Red;
                        grideqty.Rows[rc].Cells["btnbuy"].Style.BackColor = Color.Red;
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Clicking the box clears it, placeholder included; the TextChanged that follows sees an
        /// empty box and leaves the grid alone.
        /// </summary>
        private void txt_StockName_Click(object sender, EventArgs e)
        {
            txt_StockName.Text = string.Empty;
        }

        /// <summary>
        /// On leaving the search box, the placeholder is restored when the box is empty, and the full
        /// list for the checked view is then rebuilt from the last fetched response, with no new
        /// request. A search left in the box keeps its rows.
        /// </summary>
        private void txt_StockName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_StockName.Text))
            {
                txt_StockName.Text = "Search Stocks";
                txt_StockName.ForeColor = Color.Gray;
            }
            // A real search term is sent as an analytics event when the box loses focus.
            if (txt_StockName.Text != "Search Stocks" && !string.IsNullOrEmpty(txt_StockName.Text))
            {
                frmMain.GInstance.GaEventTrack("Bulk_Block_Deal", "Bulk_Block_Deal", "Bulk_Block_Deal", "duration|" + Utils.removespace(txt_StockName.Text.ToString()) + "search|" + Utils.removespace(txt_StockName.Text.ToString()), "Bulk_Block_Deal", null);
            }
            // Before the first fetch finishes there is no response to rebuild from.
            if (rd == null)
            {
                return;
            }
            if (rd.data == null || rd.data.body == null)
            {
                return;
            }
            if (rd.data.body.tableData.Count > 0 && txt_StockName.Text == "Search Stocks")
            {
                // The map and the backing table are cleared together with the grid because the rows
                // are rebuilt (and added to the table again) with new keys starting at "0".
                grideqty.Rows.Clear();
                rcidtosym.Clear();
                table.Rows.Clear();
                Cursor.Current = Cursors.WaitCursor;
                // The view is chosen by the checked button and filtered the same way as in its
                // fetch handler; with neither insider nor substantial checked, every item goes to
                // the bulk layout.
                if (rdSubstantial.Checked)
                {
                    foreach (FSDTableData item in rd.data.body.tableData)
                    {
                        if (!item.get_sast_type_display.Equals("Insider Trading"))
                        {
                            DataDisplay(item);
                        }
                    }
                }
                else if (rdinsider.Checked)
                {
                    foreach (FSDTableData item in rd.data.body.tableData)
                    {
                        if (item.get_sast_type_display.Equals("Insider Trading"))
                        {
                            DataDisplay(item);
                        }
                    }
                }
                else
                {
                    foreach (FSDTableData item in rd.data.body.tableData)
                    {
                        DataDisplayFor_BulkDeals(item);
                    }
                }

                Cursor.Current = Cursors.Default;
            }
            // Asks the streamer to send its touchline request again after the rows have been
            // rebuilt.
            if (streamer != null)
            {
                streamer.SendTouchlineRequest();
            }
        }
        /// <summary>
        /// Escape pressed in the grid detaches the tick handler for the current quote mode, closes
        /// the docking panel that hosts it and then disposes the control.
        /// </summary>
        private void grideqty_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Escape)
                {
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
                    }
                    ((Nevron.UI.WinForm.Docking.NCaptionPanel)((M4DockingPanel)this.Parent)).Close();
                    // Disposing also runs the override below, which detaches the handler again
                    // when components is set.
                    Dispose(true);
                    FocusEnabler.Enabler();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        #endregion
        /// <summary>
        /// Disposes the control; the Dispose override detaches the tick handler for the current
        /// quote mode.
        /// </summary>
        public void StopAll()
        {
            try
            {
                Logger.Debug("StopAll - IN");
                Dispose(true);
                Logger.Debug("StopAll - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Class-wide log4net logger shared by all instances.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(bulkblockdeals));
        /// <summary>
        /// When focus leaves the control, its symbols are removed from the streamer through the
        /// main form. Distinct is used because several rows can share one symbol.
        /// </summary>
        private void bulkblockdeals_Leave(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("bulkblockdeals_Leave - IN");
                if (streamer != null)
                {
                    if (rcidtosym.Count > 0)
                    {
                        if (frmMain.GInstance.IsMiniQuote)
                        {
                            isLeaveCalled = frmMain.GInstance.RemoveDocStreamingSym(streamer, rcidtosym.Values.Distinct().ToList(), SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                        }
                        else
                        {
                            isLeaveCalled = frmMain.GInstance.RemoveDocStreamingSym(streamer, rcidtosym.Values.Distinct().ToList(), SSLStreamer.StreamingType.quote3, this.GetType().Name);
                        }
                    }
                }
                Logger.Debug("bulkblockdeals_Leave - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// When focus comes back, the symbols that were removed on leave are added again with the
        /// stream type of the current quote mode.
        /// </summary>
        private void bulkblockdeals_Enter(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("bulkblockdeals_Enter - IN");
                if (isLeaveCalled)
                {
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        frmMain.GInstance.AddDocStreamingSym(streamer, rcidtosym.Values.Distinct().ToList(), SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                    }
                    else
                    {
                        frmMain.GInstance.AddDocStreamingSym(streamer, rcidtosym.Values.Distinct().ToList(), SSLStreamer.StreamingType.quote3, this.GetType().Name);
                    }
                }
                Logger.Debug("bulkblockdeals_Enter - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Besides the designer components, it detaches the tick handler for the current quote mode
        /// so the shared streamer stops calling into a disposed control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
                }
            }
            base.Dispose(disposing);
        }

        #region Designer Code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Context-menu command whose text "Show / Hide Gridlines" is handled in
        /// grideqty_SymOperation.
        /// </summary>
        private Nevron.UI.WinForm.Controls.NCommand nCommand1;
        private M4RadioButton rdinsider;
        private M4RadioButton rdSubstantial;
        private TableLayoutPanel tableLayoutPanel2;
        private TextBox txt_StockName;
        private M4RadioButton rdBulkBlockDeal;
        /// <summary>
        /// Context menu attached to grideqty as its SymOperations; the Text of its commands is what
        /// the switch in grideqty_SymOperation matches.
        /// </summary>
        private M4ContextMenu cnt_Research;
        private Nevron.UI.WinForm.Controls.NCommand alert;
        private Nevron.UI.WinForm.Controls.NCommand nCommandwl;
        private Nevron.UI.WinForm.Controls.NCommand chart;
        private Nevron.UI.WinForm.Controls.NCommand QuotePage;
        private Nevron.UI.WinForm.Controls.NCommand SnapQuote;
        private Nevron.UI.WinForm.Controls.NCommand nAfterMarketBasketOrder;
        private Nevron.UI.WinForm.Controls.NCommand nCommandbasketorder;
        private Nevron.UI.WinForm.Controls.NCommand Sell;
        private Nevron.UI.WinForm.Controls.NCommand Buy;
        /// <summary>
        /// Grid columns, in the order added to grideqty; the backing table built in
        /// BulkBlockDeals_Load follows the same order.
        /// </summary>
        private M4DataGridViewTextBoxColumn StockName;
        private M4DataGridViewTextBoxColumn exchange;
        /// <summary>
        /// Button column that shows "B" or "S" per row; grideqty_CellClick turns a click on it into
        /// a buy or a sell.
        /// </summary>
        private DataGridViewButtonColumn btnbuy;
        /// <summary>
        /// LTP and LtpChange are the only columns the tick handlers update; both use the "N2"
        /// format.
        /// </summary>
        private M4DataGridViewTextBoxColumn LTP;
        private M4DataGridViewTextBoxColumn LtpChange;
        private M4DataGridViewTextBoxColumn ClientNameType;
        private M4DataGridViewTextBoxColumn Designation;
        private M4DataGridViewTextBoxColumn AvgPrice;
        private M4DataGridViewTextBoxColumn QuantityTraded;
        private M4DataGridViewTextBoxColumn PostTransactionHolding;
        private M4DataGridViewTextBoxColumn SecurityType;
        private M4DataGridViewTextBoxColumn ReportedOn;
        private M4DataGridViewTextBoxColumn Period;
        private M4DataGridViewTextBoxColumn Mode;
        /// <summary>
        /// Hidden grid, one small row of the layout, that is bound to the filtered backing table
        /// only during a search.
        /// </summary>
        private NM4DataGridView dupgrid;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Main grid, addressed by row key through SymGridView's row collection; public, so other
        /// code can reach it.
        /// </summary>
        public SymGridView grideqty;
        private DataGridViewImageColumn Report;
        private DataGridViewTextBoxColumn Active;
        private DataGridViewTextBoxColumn ExitPrice;
        #endregion Designer Code

        /// <summary>
        /// Creates the layout: a top bar with the three view buttons, the search box and the
        /// disclaimer link, the main grid, and the hidden grid below it. It also wires the grid,
        /// search box and control events to the handlers above, including Escape handling for the
        /// search box through grideqty_KeyPress.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GALNOTIA.MarketStats.bulkblockdeals));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbdisclaimer = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_StockName = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dupgrid = new GALNOTIA.NM4DataGridView();
            this.rdSubstantial = new GALNOTIA.M4RadioButton();
            this.rdBulkBlockDeal = new GALNOTIA.M4RadioButton();
            this.rdinsider = new GALNOTIA.M4RadioButton();
            this.grideqty = new GALNOTIA.SymGridView();
            this.StockName = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.exchange = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.btnbuy = new System.Windows.Forms.DataGridViewButtonColumn();
            this.LTP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.LtpChange = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ClientNameType = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Designation = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.AvgPrice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.QuantityTraded = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.PostTransactionHolding = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.SecurityType = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ReportedOn = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Period = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Mode = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.cnt_Research = new GALNOTIA.M4ContextMenu(this.components);
            this.Buy = new Nevron.UI.WinForm.Controls.NCommand();
            this.Sell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.nAfterMarketBasketOrder = new Nevron.UI.WinForm.Controls.NCommand();
            this.SnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.QuotePage = new Nevron.UI.WinForm.Controls.NCommand();
            this.chart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandwl = new Nevron.UI.WinForm.Controls.NCommand();
            this.alert = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dupgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grideqty)).BeginInit();
            this.SuspendLayout();
            // 
            // lbdisclaimer
            // 
            this.lbdisclaimer.AutoSize = true;
            this.lbdisclaimer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbdisclaimer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbdisclaimer.ForeColor = System.Drawing.Color.White;
            this.lbdisclaimer.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.lbdisclaimer.Location = new System.Drawing.Point(1166, 13);
            this.lbdisclaimer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbdisclaimer.Name = "lbdisclaimer";
            this.lbdisclaimer.Size = new System.Drawing.Size(142, 23);
            this.lbdisclaimer.TabIndex = 61;
            this.lbdisclaimer.TabStop = true;
            this.lbdisclaimer.Text = "Disclaimer";
            this.lbdisclaimer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbdisclaimer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbdisclaimer_LinkClicked);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 188F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.Controls.Add(this.txt_StockName, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbdisclaimer, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdSubstantial, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdBulkBlockDeal, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdinsider, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1312, 36);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // txt_StockName
            // 
            this.txt_StockName.BackColor = System.Drawing.Color.Black;
            this.txt_StockName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_StockName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_StockName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_StockName.ForeColor = System.Drawing.Color.Gray;
            this.txt_StockName.Location = new System.Drawing.Point(429, 1);
            this.txt_StockName.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.txt_StockName.Name = "txt_StockName";
            this.txt_StockName.Size = new System.Drawing.Size(732, 29);
            this.txt_StockName.TabIndex = 62;
            this.txt_StockName.Text = "Search Stocks";
            this.txt_StockName.Click += new System.EventHandler(this.txt_StockName_Click);
            this.txt_StockName.TextChanged += new System.EventHandler(this.txt_StockName_TextChanged);
            this.txt_StockName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grideqty_KeyPress);
            this.txt_StockName.Leave += new System.EventHandler(this.txt_StockName_Leave);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dupgrid, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grideqty, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1316, 740);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // dupgrid
            // 
            this.dupgrid.AllowUserToAddRows = false;
            this.dupgrid.AllowUserToDeleteRows = false;
            this.dupgrid.AllowUserToOrderColumns = true;
            this.dupgrid.AllowUserToResizeColumns = false;
            this.dupgrid.AllowUserToResizeRows = false;
            this.dupgrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dupgrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dupgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dupgrid.ColumnHeadersHeight = 28;
            this.dupgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dupgrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dupgrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dupgrid.Location = new System.Drawing.Point(2, 726);
            this.dupgrid.Margin = new System.Windows.Forms.Padding(2);
            this.dupgrid.MultiSelect = false;
            this.dupgrid.Name = "dupgrid";
            this.dupgrid.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("dupgrid.Palette")));
            this.dupgrid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.SupportsFixedPalettes;
            this.dupgrid.ReadOnly = true;
            this.dupgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dupgrid.RowHeadersVisible = false;
            this.dupgrid.RowHeadersWidth = 51;
            this.dupgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dupgrid.ShowColumnChooser = true;
            this.dupgrid.Size = new System.Drawing.Size(1312, 12);
            this.dupgrid.SymOperations = null;
            this.dupgrid.TabIndex = 40;
            this.dupgrid.Visible = false;
            // 
            // rdSubstantial
            // 
            this.rdSubstantial.ButtonProperties.BorderOffset = 1;
            this.rdSubstantial.ButtonProperties.ShowFocusRect = false;
            this.rdSubstantial.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdSubstantial.Location = new System.Drawing.Point(122, 2);
            this.rdSubstantial.Margin = new System.Windows.Forms.Padding(2);
            this.rdSubstantial.Name = "rdSubstantial";
            this.rdSubstantial.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rdSubstantial.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdSubstantial.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.SupportsFixedPalettes;
            this.rdSubstantial.Size = new System.Drawing.Size(116, 25);
            this.rdSubstantial.TabIndex = 7;
            this.rdSubstantial.Text = "Substantial";
            this.rdSubstantial.CheckedChanged += new System.EventHandler(this.rdSubstantial_CheckedChanged);
            // 
            // rdBulkBlockDeal
            // 
            this.rdBulkBlockDeal.ButtonProperties.BorderOffset = 1;
            this.rdBulkBlockDeal.ButtonProperties.ShowFocusRect = false;
            this.rdBulkBlockDeal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdBulkBlockDeal.Location = new System.Drawing.Point(242, 2);
            this.rdBulkBlockDeal.Margin = new System.Windows.Forms.Padding(2);
            this.rdBulkBlockDeal.Name = "rdBulkBlockDeal";
            this.rdBulkBlockDeal.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rdBulkBlockDeal.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdBulkBlockDeal.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.SupportsFixedPalettes;
            this.rdBulkBlockDeal.Size = new System.Drawing.Size(147, 25);
            this.rdBulkBlockDeal.TabIndex = 6;
            this.rdBulkBlockDeal.Text = "Bulk && Block Deal";
            this.rdBulkBlockDeal.CheckedChanged += new System.EventHandler(this.rdBulkBlockDeal_CheckedChanged);
            // 
            // rdinsider
            // 
            this.rdinsider.ButtonProperties.BorderOffset = 1;
            this.rdinsider.ButtonProperties.ShowFocusRect = false;
            this.rdinsider.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdinsider.Location = new System.Drawing.Point(2, 2);
            this.rdinsider.Margin = new System.Windows.Forms.Padding(2);
            this.rdinsider.Name = "rdinsider";
            this.rdinsider.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rdinsider.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdinsider.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.SupportsFixedPalettes;
            this.rdinsider.Size = new System.Drawing.Size(116, 25);
            this.rdinsider.TabIndex = 5;
            this.rdinsider.Text = "Insider";
            this.rdinsider.CheckedChanged += new System.EventHandler(this.rdinsider_CheckedChanged);
            // 
            // grideqty
            // 
            this.grideqty.AllowUserToAddRows = false;
            this.grideqty.AllowUserToDeleteRows = false;
            this.grideqty.AllowUserToOrderColumns = true;
            this.grideqty.AllowUserToResizeColumns = false;
            this.grideqty.AllowUserToResizeRows = false;
            this.grideqty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grideqty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grideqty.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.grideqty.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grideqty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grideqty.ColumnHeadersHeight = 28;
            this.grideqty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grideqty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StockName,
            this.exchange,
            this.btnbuy,
            this.LTP,
            this.LtpChange,
            this.ClientNameType,
            this.Designation,
            this.AvgPrice,
            this.QuantityTraded,
            this.PostTransactionHolding,
            this.SecurityType,
            this.ReportedOn,
            this.Period,
            this.Mode});
            this.tableLayoutPanel1.SetColumnSpan(this.grideqty, 3);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grideqty.DefaultCellStyle = dataGridViewCellStyle4;
            this.grideqty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.grideqty.InitializeTimer = false;
            this.grideqty.Location = new System.Drawing.Point(2, 42);
            this.grideqty.Margin = new System.Windows.Forms.Padding(2);
            this.grideqty.Name = "grideqty";
            this.grideqty.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("grideqty.Palette")));
            this.grideqty.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.SupportsFixedPalettes;
            this.grideqty.ReadOnly = true;
            this.grideqty.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grideqty.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grideqty.RowHeadersVisible = false;
            this.grideqty.RowHeadersWidth = 51;
            this.grideqty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grideqty.ShowColumnChooser = true;
            this.grideqty.Size = new System.Drawing.Size(1312, 680);
            this.grideqty.SymOperations = this.cnt_Research;
            this.grideqty.TabIndex = 11;
            this.grideqty.eve_SymDisplayedChanged += new System.EventHandler<SymDisplayedStateArgs>(this.grideqty_SymDisplayedChanged);
            this.grideqty.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.grideqty_SymOperation);
            this.grideqty.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grideqty_CellClick);
            this.grideqty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grideqty_KeyDown);
            this.grideqty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grideqty_KeyPress);
            // 
            // StockName
            // 
            this.StockName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.StockName.ColumnValueType = typeof(string);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.StockName.DefaultCellStyle = dataGridViewCellStyle6;
            this.StockName.FillWeight = 32.99494F;
            this.StockName.HeaderText = "Stock Name";
            this.StockName.MinimumWidth = 120;
            this.StockName.Name = "StockName";
            this.StockName.QuickAccess = true;
            this.StockName.ReadOnly = true;
            this.StockName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StockName.Width = 250;
            // 
            // exchange
            // 
            this.exchange.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.exchange.ColumnValueType = typeof(string);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.exchange.DefaultCellStyle = dataGridViewCellStyle7;
            this.exchange.HeaderText = "Exchange";
            this.exchange.MinimumWidth = 6;
            this.exchange.Name = "exchange";
            this.exchange.QuickAccess = true;
            this.exchange.ReadOnly = true;
            this.exchange.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.exchange.Width = 60;
            // 
            // btnbuy
            // 
            this.btnbuy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.btnbuy.FillWeight = 20F;
            this.btnbuy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnbuy.HeaderText = "";
            this.btnbuy.MinimumWidth = 20;
            this.btnbuy.Name = "btnbuy";
            this.btnbuy.ReadOnly = true;
            this.btnbuy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btnbuy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.btnbuy.Width = 20;
            // 
            // LTP
            // 
            this.LTP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LTP.ColumnValueType = typeof(double);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.LTP.DefaultCellStyle = dataGridViewCellStyle8;
            this.LTP.FillWeight = 75F;
            this.LTP.HeaderText = "LTP";
            this.LTP.MinimumWidth = 75;
            this.LTP.Name = "LTP";
            this.LTP.QuickAccess = true;
            this.LTP.ReadOnly = true;
            this.LTP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LTP.Width = 75;
            // 
            // LtpChange
            // 
            this.LtpChange.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LtpChange.ColumnValueType = typeof(double);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.LtpChange.DefaultCellStyle = dataGridViewCellStyle9;
            this.LtpChange.FillWeight = 75F;
            this.LtpChange.HeaderText = "LTP Change (%)";
            this.LtpChange.MinimumWidth = 75;
            this.LtpChange.Name = "LtpChange";
            this.LtpChange.QuickAccess = true;
            this.LtpChange.ReadOnly = true;
            this.LtpChange.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LtpChange.Width = 75;
            // 
            // ClientNameType
            // 
            this.ClientNameType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ClientNameType.ColumnValueType = typeof(string);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ClientNameType.DefaultCellStyle = dataGridViewCellStyle10;
            this.ClientNameType.FillWeight = 32.99494F;
            this.ClientNameType.HeaderText = "Client Name/Type";
            this.ClientNameType.MinimumWidth = 75;
            this.ClientNameType.Name = "ClientNameType";
            this.ClientNameType.QuickAccess = true;
            this.ClientNameType.ReadOnly = true;
            this.ClientNameType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClientNameType.Width = 180;
            // 
            // Designation
            // 
            this.Designation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Designation.ColumnValueType = typeof(string);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Designation.DefaultCellStyle = dataGridViewCellStyle11;
            this.Designation.FillWeight = 32.99494F;
            this.Designation.HeaderText = "Designation";
            this.Designation.MinimumWidth = 75;
            this.Designation.Name = "Designation";
            this.Designation.QuickAccess = true;
            this.Designation.ReadOnly = true;
            this.Designation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Designation.Width = 140;
            // 
            // AvgPrice
            // 
            this.AvgPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AvgPrice.ColumnValueType = typeof(double);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.AvgPrice.DefaultCellStyle = dataGridViewCellStyle12;
            this.AvgPrice.HeaderText = "Avg Price";
            this.AvgPrice.MinimumWidth = 75;
            this.AvgPrice.Name = "AvgPrice";
            this.AvgPrice.QuickAccess = true;
            this.AvgPrice.ReadOnly = true;
            this.AvgPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AvgPrice.Width = 80;
            // 
            // QuantityTraded
            // 
            this.QuantityTraded.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.QuantityTraded.ColumnValueType = typeof(string);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.Format = "N2";
            this.QuantityTraded.DefaultCellStyle = dataGridViewCellStyle13;
            this.QuantityTraded.FillWeight = 32.99494F;
            this.QuantityTraded.HeaderText = "Quantity Traded(%)";
            this.QuantityTraded.MinimumWidth = 120;
            this.QuantityTraded.Name = "QuantityTraded";
            this.QuantityTraded.QuickAccess = true;
            this.QuantityTraded.ReadOnly = true;
            this.QuantityTraded.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.QuantityTraded.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.QuantityTraded.Width = 120;
            // 
            // PostTransactionHolding
            // 
            this.PostTransactionHolding.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PostTransactionHolding.ColumnValueType = typeof(string);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PostTransactionHolding.DefaultCellStyle = dataGridViewCellStyle14;
            this.PostTransactionHolding.HeaderText = "Post Transaction Holding(%)";
            this.PostTransactionHolding.MinimumWidth = 8;
            this.PostTransactionHolding.Name = "PostTransactionHolding";
            this.PostTransactionHolding.QuickAccess = true;
            this.PostTransactionHolding.ReadOnly = true;
            this.PostTransactionHolding.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PostTransactionHolding.Width = 140;
            // 
            // SecurityType
            // 
            this.SecurityType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SecurityType.ColumnValueType = typeof(string);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SecurityType.DefaultCellStyle = dataGridViewCellStyle15;
            this.SecurityType.HeaderText = "Security Type";
            this.SecurityType.MinimumWidth = 8;
            this.SecurityType.Name = "SecurityType";
            this.SecurityType.QuickAccess = true;
            this.SecurityType.ReadOnly = true;
            this.SecurityType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SecurityType.Width = 120;
            // 
            // ReportedOn
            // 
            this.ReportedOn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ReportedOn.ColumnValueType = typeof(DateTime);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ReportedOn.DefaultCellStyle = dataGridViewCellStyle16;
            this.ReportedOn.HeaderText = "Reported On";
            this.ReportedOn.MinimumWidth = 8;
            this.ReportedOn.Name = "ReportedOn";
            this.ReportedOn.QuickAccess = true;
            this.ReportedOn.ReadOnly = true;
            this.ReportedOn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ReportedOn.Width = 120;
            // 
            // Period
            // 
            this.Period.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Period.ColumnValueType = typeof(string);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Period.DefaultCellStyle = dataGridViewCellStyle17;
            this.Period.HeaderText = "Period";
            this.Period.MinimumWidth = 8;
            this.Period.Name = "Period";
            this.Period.QuickAccess = true;
            this.Period.ReadOnly = true;
            this.Period.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Period.Width = 120;
            // 
            // Mode
            // 
            this.Mode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Mode.ColumnValueType = typeof(string);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Mode.DefaultCellStyle = dataGridViewCellStyle18;
            this.Mode.HeaderText = "Mode";
            this.Mode.MinimumWidth = 100;
            this.Mode.Name = "Mode";
            this.Mode.QuickAccess = true;
            this.Mode.ReadOnly = true;
            this.Mode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Mode.Width = 140;
            // 
            // cnt_Research
            // 
            this.cnt_Research.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.Buy,
            this.Sell,
            this.nCommandbasketorder,
            this.nAfterMarketBasketOrder,
            this.SnapQuote,
            this.QuotePage,
            this.chart,
            this.nCommandwl,
            this.alert,
            this.nCommand1});
            // 
            // Buy
            // 
            this.Buy.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Buy.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F1, System.Windows.Forms.Keys.None);
            this.Buy.Properties.Text = "Buy";
            // 
            // Sell
            // 
            this.Sell.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sell.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.None);
            this.Sell.Properties.Text = "Sell";
            // 
            // nCommandbasketorder
            // 
            this.nCommandbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Control);
            this.nCommandbasketorder.Properties.Text = "Normal Basket Order";
            // 
            // nAfterMarketBasketOrder
            // 
            this.nAfterMarketBasketOrder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift);
            this.nAfterMarketBasketOrder.Properties.Text = "After Market Basket Order";
            // 
            // SnapQuote
            // 
            this.SnapQuote.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.SnapQuote.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F6, System.Windows.Forms.Keys.None);
            this.SnapQuote.Properties.Text = "Snap Quote";
            // 
            // QuotePage
            // 
            this.QuotePage.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QuotePage.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Q, System.Windows.Forms.Keys.Control);
            this.QuotePage.Properties.Text = "Quote Page";
            // 
            // chart
            // 
            this.chart.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.chart.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control);
            this.chart.Properties.Text = "Chart";
            // 
            // nCommandwl
            // 
            this.nCommandwl.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.A, System.Windows.Forms.Keys.Shift);
            this.nCommandwl.Properties.Text = "Add To Watchlist";
            // 
            // alert
            // 
            this.alert.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.alert.Properties.Text = "Set Alert";
            // 
            // nCommand1
            // 
            this.nCommand1.Properties.Text = "Show / Hide Gridlines";
            // 
            // bulkblockdeals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "bulkblockdeals";
            this.Size = new System.Drawing.Size(1316, 740);
            this.Load += new System.EventHandler(this.BulkBlockDeals_Load);
            this.Enter += new System.EventHandler(this.bulkblockdeals_Enter);
            this.Leave += new System.EventHandler(this.bulkblockdeals_Leave);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dupgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grideqty)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
