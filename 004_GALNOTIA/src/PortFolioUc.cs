/*
 * Shows the account's holdings as a grid with summary labels, split by asset tabs and a quantity
 * filter. GetApiCall fetches the P&L report for each asset type in parallel into response fields.
 * PopulateSummary then fills the summary labels from the checked tab's pnLSummary, and
 * SetDataForFilter picks detail rows by tab and filter and passes them to SetData or SetAllData,
 * which fill both the grid and a DataTable mirror. Quote ticks from the shared streamer rewrite
 * the matching row's price, value and gain cells and recompute the totals, while grid display
 * changes add or remove streaming subscriptions. The search box filters the DataTable through the
 * hidden second grid and rebuilds the visible rows, header clicks cycle through ascending,
 * descending and original order, and StopAll saves the layout, detaches from the streamer and
 * disposes the control.
 */
using GALNOTIA;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace GALNOTIA
{
    /// <summary>
    /// This screen is used to display portfolio of equity and derivative
    /// </summary>
    public partial class PortFolioUc : UserControl
    {
        #region Private Varriable
        /// <summary>
        /// One log4net logger for every instance, named after the declaring type, so all entries
        /// from this screen share one logger name.
        /// </summary>
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Shared streamer obtained from SSLStreamer.GetStreamer in the constructor. StopAll
        /// unsubscribes the tick handler and sets this to null, after which
        /// mportfolio_SymDisplayedChanged returns without touching subscriptions.
        /// </summary>
        private SSLStreamer streamer = null;
        /// <summary>
        /// String-typed mirror of the grid rows, with an extra Key column holding the same key used
        /// to add each mportfolio row. SetData and SetAllData refill it together with the grid, and
        /// the search box filters it. Its column names must match the grid column names, because
        /// txt_StockName_TextChanged copies cells between the two by name.
        /// </summary>
        DataTable table;
        /// <summary>
        /// Last deserialized report for each asset type, written by the parallel tasks in
        /// GetApiCall. Nothing resets these before a fetch, so a request that returns null keeps
        /// the response from the previous fetch in place.
        /// </summary>
        private PortfolioResponse eqResponse;
        private PortfolioResponse ncdResponse;
        private PortfolioResponse mfResponse;
        private PortfolioResponse etfResponse;
        /// <summary>
        /// Filled only from the dashboard request, which carries no asset type. Only its pnLSummary
        /// is read, for the Total tab's summary labels.
        /// </summary>
        private PortfolioResponse allResponse;
        /// <summary>
        /// The FnO, others and MAP responses have no tab of their own. Their detail rows reach the
        /// grid only through GetTotalData, on the Total tab and in the transaction-history lookup.
        /// </summary>
        private PortfolioResponse fnoResponse;
        private PortfolioResponse othrResponse;
        private PortfolioResponse mapResponse;
        /// <summary>
        /// Concatenation of the MF, FI, ETF and equity detail lists. It is cleared at the start of
        /// each GetApiCall and appended by those four tasks. PopulateData shows it on the Total
        /// tab, whereas SetDataForFilter builds the Total rows from GetTotalData instead.
        /// </summary>
        private List<PnLDetail> totalDataList;
        #endregion
        /// <summary>
        /// Row-key snapshot taken on the first header click of a sort cycle. The third click
        /// reinserts rows in this order to undo the sort.
        /// </summary>
        List<string> sortOrder;
        /// <summary>
        /// True until SetDataForFilter has run once. That first run only clears the flag, so a call
        /// raised while the control is still being built does not try to fill the grid before any
        /// report has been fetched.
        /// </summary>
        private bool isFirstTimeSelect = true;
        // Define a ToolTip control
        ToolTip tip = new ToolTip();
        /// <summary>
        /// Builds the designer controls, then hooks the main-form close event and the streamer tick
        /// event, creates the DataTable mirror and styles the grid. Any exception is logged and
        /// swallowed, so a failure here leaves a partly set-up control rather than a thrown
        /// constructor.
        /// </summary>
        public PortFolioUc()
        {
            try
            {
                Logger.Debug("PortFolioUc - IN");
                InitializeComponent();
                // Removing the handler before adding it keeps exactly one subscription, even if
                // the same handler was already attached.
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                frmMain.GInstance.GaScreenViewTrack("portfolio", "portfolio", "window");
                streamer = SSLStreamer.GetStreamer();
                // The same remove-then-add pattern applies to the tick event, so a tick never runs
                // this instance's handler twice.
                streamer.eve_TouchlineTick -= this.Streamer_eve_TouchlineTick;
                streamer.eve_TouchlineTick += this.Streamer_eve_TouchlineTick;
                table = new DataTable();
                table.Columns.Add("Key", typeof(string));
                table.Columns.Add("colSymbol", typeof(string));
                table.Columns.Add("colSymDescription", typeof(string));
                table.Columns.Add("colQuantity", typeof(string));
                table.Columns.Add("colRealQuantity", typeof(string));
                table.Columns.Add("colLastPrice", typeof(string));
                table.Columns.Add("colLTPChng", typeof(string));
                table.Columns.Add("colLTPChngPer", typeof(string));
                table.Columns.Add("colAvgPrc", typeof(string));
                table.Columns.Add("colUnAvgPrice", typeof(string));
                table.Columns.Add("colCurrentVal", typeof(string));
                table.Columns.Add("colCurrRealVal", typeof(string));
                table.Columns.Add("colInvest", typeof(string));
                table.Columns.Add("colInvestUnReal", typeof(string));
                table.Columns.Add("colDayChng", typeof(string));
                table.Columns.Add("colUnReal", typeof(string));
                table.Columns.Add("colUnRealPer", typeof(string));
                table.Columns.Add("colReal", typeof(string));
                table.Columns.Add("colRealPer", typeof(string));
                // Applies the grid's own style helpers and then toggles grid lines once from
                // whatever state UpdateStyleport leaves.
                mportfolio.UpdateStyleport(false);
                mportfolio.ToggleGridLines();
                mportfolio.AllowUserToOrderColumns = true;
                // Keeps the symbol column fixed while the user scrolls horizontally across the
                // many numeric columns.
                mportfolio.Columns["colSymbol"].Frozen = true;
                // The designer hides the description column, so it is frozen only when it is
                // visible at this point.
                if (mportfolio.Columns["colSymDescription"].Visible)
                {
                    mportfolio.Columns["colSymDescription"].Frozen = true;
                }
                // Header and scroll styling is applied after the grid's own style call so these
                // settings win.
                MPUpdateGridColors(mportfolio);
                if (totalDataList == null)
                {
                    totalDataList = new List<PnLDetail>();
                }
                if (sortOrder == null)
                {
                    sortOrder = new List<string>();
                }
                // Index 0 is "Positive Holding" in the designer's item list, so the screen starts
                // by showing rows with a non-zero closing quantity.
                cbqtysort.SelectedIndex = 0;
                Logger.Debug("PortFolioUc - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Raised by the main form when the post-login session is closed. It removes this control
        /// from the report panels so it does not outlive the session.
        /// </summary>
        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }

        /// <summary>
        /// This event is used to update rate in portfolio screen when <see cref="SSLStreamer"/> get response from webscoket
        /// </summary>
        /// <param name="_TickData"></param>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            // Handles one quote tick. It updates the row whose key equals the tick symbol, then
            // recomputes totals over all grid rows and refreshes the current-value, day and
            // unrealised summary labels.
            try
            {
                Logger.Debug("Streamer_eve_TouchlineTick - IN");
                // Invoke needs a window handle. Ticks that arrive before the control is shown, or
                // after its handle is gone, are skipped entirely.
                if (this.IsHandleCreated)
                {
                    // These totals are captured by the lambdas below. They are filled inside the
                    // grid Invoke, which waits for the UI thread to finish, so they are complete
                    // before the label updates read them.
                    double totalCurrVal = 0, totalInvest = 0, totalDayChng = 0;
                    if (mportfolio != null)
                    {
                        // Invoke runs the row update on the grid's UI thread and blocks the
                        // calling thread until it is done.
                        mportfolio.Invoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                CultureInfo hi = new CultureInfo("hi-IN");
                                // Rows are keyed by quote.symbol in SetData and SetAllData. A tick
                                // for a symbol with no row changes nothing and leaves all totals
                                // at zero, so the label updates below keep their current text.
                                if (mportfolio.Rows.Fetch(_TickData.symbol, out SymGridViewRow row))
                                {
                                    // The change cells turn green or red by the sign of
                                    // percentChange. A zero change keeps the cell's current color.
                                    Color color = _TickData.percentChange > 0 ? Color.Green : _TickData.percentChange < 0 ? Color.Red : row.Cells["colLTPChng"].Style.ForeColor;
                                    // The old price is read before it is overwritten, so the price
                                    // cell can be colored by the direction of this tick.
                                    double previousLtp = Convert.ToDouble(row.Cells["colLastPrice"].Value);
                                    row.Cells["colLastPrice"].Value = _TickData.ltp;
                                    row.Cells["colLTPChng"].Value = _TickData.LTPChange;
                                    row.Cells["colLTPChngPer"].Value = _TickData.percentChange;
                                    row.Cells["colLTPChng"].Style.ForeColor = color;
                                    row.Cells["colLTPChngPer"].Style.ForeColor = color;

                                    // Current value = quantity × LTP. For example, 10 shares at
                                    // LTP 105 give 1050.
                                    double currVal = Convert.ToDouble(row.Cells["colQuantity"].Value) * _TickData.ltp;
                                    // A zero result, such as a zero quantity on a closed position,
                                    // keeps the value from the report instead of showing 0.
                                    row.Cells["colCurrentVal"].Value = currVal != 0 ? currVal : row.Cells["colCurrentVal"].Value;

                                    // Unrealised gain = (LTP − average buy price) × quantity. For
                                    // example, (105 − 100) × 10 = 50. A zero result keeps the
                                    // report value.
                                    double unrealValue = (_TickData.ltp - Convert.ToDouble(row.Cells["colAvgPrc"].Value)) *
                                        Convert.ToInt32(row.Cells["colQuantity"].Value);
                                    row.Cells["colUnReal"].Value = unrealValue != 0 ? GetCurFormat(Math.Round(unrealValue, 2).ToString()) : row.Cells["colUnReal"].Value;
                                    // Percent of the investment cell. For example, 50 / 1000 × 100
                                    // = 5.
                                    double unrealPer = unrealValue / Convert.ToDouble(row.Cells["colInvest"].Value) * 100;
                                    row.Cells["colUnRealPer"].Value = unrealPer != 0 ? GetCurFormat(Math.Round(unrealPer, 2).ToString()) : row.Cells["colUnRealPer"].Value;

                                    // Day gain = (LTP − previous close from the tick) × quantity.
                                    // For example, (105 − 103) × 10 = 20.
                                    double dayChng = (_TickData.ltp - _TickData.Close) * Convert.ToInt32(row.Cells["colQuantity"].Value);
                                    row.Cells["colDayChng"].Value = dayChng != 0 ? GetCurFormat(Math.Round(dayChng, 2).ToString()) : row.Cells["colDayChng"].Value;

                                    foreach (DataGridViewRow item in mportfolio.Rows)
                                    {
                                        totalInvest += Convert.ToDouble(item.Cells["colInvest"].Value);
                                        totalCurrVal += Convert.ToDouble(item.Cells["colCurrentVal"].Value);
                                        totalDayChng += Convert.ToDouble(item.Cells["colDayChng"].Value);
                                    }

                                    // Day-change cell color follows its sign. Zero leaves the
                                    // previous color.
                                    if (dayChng > 0)
                                    {
                                        row.Cells["colDayChng"].Style.ForeColor = Color.Green;
                                    }
                                    else if (dayChng < 0)
                                    {
                                        row.Cells["colDayChng"].Style.ForeColor = Color.Red;
                                    }

                                    // Price color shows the direction since the last value in the
                                    // cell. An unchanged price keeps its color.
                                    if (_TickData.ltp > previousLtp)
                                    {
                                        row.Cells["colLastPrice"].Style.ForeColor = Color.Green;
                                    }
                                    else if (_TickData.ltp < previousLtp)
                                    {
                                        row.Cells["colLastPrice"].Style.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Error("mportfolio Invoke - " + ex.ToString());
                            }
                        }));
                    }

                    // Only the current-value label is refreshed from the ticks. The investment
                    // label is not recomputed here.
                    if (lblCurrVal != null)
                    {
                        lblCurrVal.Invoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                // A zero total means no row matched the tick, so the existing
                                // label text is kept.
                                if (totalCurrVal != 0)
                                {
                                    lblCurrVal.Text = GetCurFormat(totalCurrVal.ToString("0.00"));
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Error("lblCurrVal Invoke - " + ex.ToString());
                            }
                        }));
                    }
                    if (lblRealVal != null)
                    {
                        lblRealVal.Invoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                // Day change as a percent of total investment. For example, a day
                                // change of 20 on a total investment of 1000 shows "20.00
                                // (2.00%)".
                                double dayChangePer = totalDayChng / totalInvest * 100;
                                if (totalDayChng != 0)
                                {
                                    lblRealVal.Text = GetCurFormat(totalDayChng.ToString("0.00")) + " (" + GetCurFormat(dayChangePer.ToString()) + "%)";
                                }
                                // The background goes green or red by sign. Zero leaves the color
                                // from the last summary or tick.
                                if (totalDayChng > 0)
                                {
                                    lblRealVal.BackColor = Color.Green;
                                }
                                else if (totalDayChng < 0)
                                {
                                    lblRealVal.BackColor = Color.Red;
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Error("lblRealVal Invoke - " + ex.ToString());
                            }
                        }));
                    }
                    if (lblUnRealVal != null)
                    {
                        lblUnRealVal.Invoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                // Portfolio-level unrealised gain is current value minus
                                // investment, not the sum of the row cells. For example, 1050 −
                                // 1000 = 50, which is 5% of the investment.
                                double unrealisedVal = totalCurrVal - totalInvest;
                                double unrealisedPer = unrealisedVal / totalInvest * 100;
                                if (unrealisedVal != 0)
                                {
                                    lblUnRealVal.Text = GetCurFormat(unrealisedVal.ToString("0.00")) + " (" + GetCurFormat(unrealisedPer.ToString()) + "%)";
                                }
                                if (unrealisedVal > 0)
                                {
                                    lblUnRealVal.BackColor = Color.Green;
                                }
                                else if (unrealisedVal < 0)
                                {
                                    lblUnRealVal.BackColor = Color.Red;
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Error("lblUnRealVal Invoke - " + ex.ToString());
                            }
                        }));
                    }
                }
                Logger.Debug("Streamer_eve_TouchlineTick - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Sets the header look (white text, bottom-right alignment, no header border, fixed
        /// 30-pixel height), turns off column auto-size so saved widths stick, enables both
        /// scrollbars, then calls the grid's own UpdateStyle.
        /// </summary>
        public void MPUpdateGridColors(SymGridView DGV)
        {
            try
            {
                Logger.Debug("MPUpdateGridColors - IN");
                DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
                DGV.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                DGV.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                // The later None assignment is the one that takes effect, replacing the Single
                // border set above.
                DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
                DGV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                DGV.ColumnHeadersHeight = 30;
                DGV.ScrollBars = ScrollBars.Both;
                DGV.UpdateStyle(false, false, false);
                Logger.Debug("MPUpdateGridColors - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Resets the four summary values to "0.00" and their backgrounds to the same dark color
        /// the designer gives the layout panel, removing any green or red. The work runs through
        /// Invoke, so it can be called from any thread that can reach the handle.
        /// </summary>
        private void ClearTotalContent()
        {
            Logger.Debug("ClearTotalContent - IN");
            this.Invoke(new MethodInvoker(() =>
            {
                try
                {
                    lblIvestVal.Text = "0.00";
                    lblCurrVal.Text = "0.00";
                    lblUnRealVal.Text = "0.00";
                    lblRealVal.Text = "0.00";
                    lblUnRealVal.BackColor = Color.FromArgb(43, 42, 42);
                    lblRealVal.BackColor = Color.FromArgb(43, 42, 42);
                }
                catch (Exception ex)
                {
                    Logger.Error("Invoke - " + ex.ToString());
                }
            }));
            Logger.Debug("ClearTotalContent - OUT");
        }
        /// <summary>
        /// Chooses the summary source by the text of the checked radio button. The designer texts
        /// are "Equity", "MF", "FI", "ETF" and "Total", and "FI" maps to ncdResponse. Any other
        /// text changes nothing, and a null response or summary leaves the labels as they are.
        /// </summary>
        private void PopulateSummary(string assetType)
        {
            try
            {
                Logger.Debug("PopulateSummary - IN");
                CultureInfo culture = new CultureInfo("hi-IN");
                switch (assetType)
                {
                    case "Equity":
                        SetSummaryData(eqResponse?.data?.pnLSummary);
                        break;
                    case "MF":
                        SetSummaryData(mfResponse?.data?.pnLSummary);
                        break;
                    case "FI":
                        SetSummaryData(ncdResponse?.data?.pnLSummary);
                        break;
                    case "ETF":
                        SetSummaryData(etfResponse?.data?.pnLSummary);
                        break;
                    case "Total":
                        SetSummaryData(allResponse?.data?.pnLSummary);
                        break;
                }
                Logger.Debug("PopulateSummary - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                ShowErrorMsg();
            }
        }
        /// <summary>
        /// Fills the grid from the unfiltered detail list of the checked tab. For the Total tab it
        /// uses totalDataList, which holds only MF, FI, ETF and equity rows. An empty result zeroes
        /// the summary labels and tells the user.
        /// </summary>
        private void PopulateData()
        {
            try
            {
                Logger.Debug("PopulateData - IN");
                CultureInfo culture = new CultureInfo("hi-IN");
                if (rdtEquity.Checked)
                {
                    SetData(eqResponse?.data?.pnLDetails);
                }
                else if (rdtMF.Checked)
                {
                    SetData(mfResponse?.data?.pnLDetails);
                }
                else if (rdtNCD.Checked)
                {
                    SetData(ncdResponse?.data?.pnLDetails);
                }
                else if (rdtETF.Checked)
                {
                    SetData(etfResponse?.data?.pnLDetails);
                }
                else if (rdttotalportfolio.Checked)
                {
                    SetAllData(totalDataList);
                }
                else
                {
                    ShowErrorMsg();
                }
                if (mportfolio.Rows.Count == 0)
                {
                    Logger.Info("No Data Avaliable in New Portfolio.");
                    ClearTotalContent();
                    MyMessagebox.Show("No Data Available.");
                }
                Logger.Debug("PopulateData - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                ShowErrorMsg();
            }
        }
        /// <summary>
        /// Shows the generic failure message through Invoke, so catch blocks on any thread can use
        /// it.
        /// </summary>
        private void ShowErrorMsg()
        {
            Logger.Debug("ShowErrorMsg - IN");
            this.Invoke(new MethodInvoker(() =>
            {
                try
                {
                    MyMessagebox.Show("Something went wrong. Please try again later.");
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                }
            }));
            Logger.Debug("ShowErrorMsg - OUT");
        }
        /// <summary>
        /// Replaces the grid and the DataTable contents with one row per detail, then sets the
        /// investment and current-value labels to sums over these rows. A null list clears both and
        /// leaves the labels untouched. An exception partway through keeps the rows added so far
        /// and shows the generic error.
        /// </summary>
        private void SetData(List<PnLDetail> response)
        {
            try
            {
                Logger.Debug("SetData - IN");
                if (mportfolio != null)
                {
                    mportfolio.Rows.Clear();
                }
                if (table != null)
                {
                    table.Rows.Clear();
                }
                if (response != null)
                {
                    double total_iprice = 0.0, total_yprice = 0.0;
                    foreach (PnLDetail item in response)
                    {
                        // The row key is the quote symbol, which is also the streaming symbol.
                        // Details without one get "NA", which streaming subscriptions and order
                        // actions skip.
                        var key = !string.IsNullOrEmpty(item.quote.symbol) ? item.quote.symbol : "NA";
                        // The display name is preferred, with the report's scrip name as the
                        // fallback.
                        var symbol = !string.IsNullOrEmpty(item.quote.displayName) ? item.quote.displayName : item.scripName;
                        int quantity = item.closingQuantity != 0 ? Convert.ToInt32(item.closingQuantity) : 0;
                        // Shows closing and realised quantities together. For example, 10 held and
                        // 4 sold gives "10 (4)".
                        var realquantity = Convert.ToInt32(item.closingQuantity).ToString() + " (" + Convert.ToInt32(item.realisedQuantity).ToString() + ")";
                        // Parsed with the current culture. A missing or non-numeric price throws
                        // and ends the loop in the catch below.
                        double ltp = Double.Parse(item.quote.lastTradedPrice);
                        string change = !string.IsNullOrEmpty(item.quote.change) ? item.quote.change : "0.00";
                        string changePercentage = !string.IsNullOrEmpty(item.quote.changePercentage) ? item.quote.changePercentage : "0.00";
                        // Only the unrealised average is used here. A fully sold position shows 0,
                        // unlike SetAllData, which falls back to the realised average.
                        double unrealavg = item.unrealisedAvgBuyPrice != 0 ? Math.Round(item.unrealisedAvgBuyPrice, 2) : 0;
                        // Unrealised average buy price, then realised average in brackets. For
                        // example, "100.00 (95.50)".
                        var avg = Math.Round(item.unrealisedAvgBuyPrice, 2).ToString("0.00") + " (" + Math.Round(item.realisedAvgBuyPrice, 2).ToString("0.00") + ")";
                        // Uses the unrealised market value, then marketValue, then 0, whichever is
                        // non-zero first.
                        double unrealCurrVal = item.unrealisedMarketValue != 0 ? Math.Round(item.unrealisedMarketValue, 2) :
                                               item.marketValue != 0 ? Math.Round(item.marketValue, 2) : 0;
                        double realCurrVal = Math.Round(item.realisedSellValue, 2);
                        // Investment is the unrealised buy value only, so closed positions add
                        // nothing to the investment total.
                        double unrealInvestVal = item.unrealisedBuyValue != 0 ? Math.Round(item.unrealisedBuyValue, 2) : 0;
                        var unrealInvestment = Math.Round(item.unrealisedBuyValue, 2).ToString("0.00") + " (" + Math.Round(item.realisedBuyValue, 2).ToString("0.00") + ")";
                        // P&L values are rounded to two places and kept as "0.00"-style strings,
                        // so the tick handler and the search box can parse them back.
                        var dayPNL = Math.Round(item.dayChange, 2).ToString("0.00");
                        var unrealVal = item.unrealisedPnL != 0 ? Math.Round(item.unrealisedPnL, 2).ToString("0.00") : "0.00";
                        double unrealPer = item.unrealisedPnLChangePercent != 0 ? Math.Round(item.unrealisedPnLChangePercent, 2) : 0;
                        var realVal = item.realisedPnL != 0 ? Math.Round(item.realisedPnL, 2).ToString("0.00") : "0.00";
                        double realper = item.realisedPnLChangePercent != 0 ? Math.Round(item.realisedPnLChangePercent, 2) : 0;

                        // The row is added by key first, then looked up by the same key to set its
                        // identifier and values. ScripIdentifier is what the double-click
                        // transaction lookup matches on.
                        mportfolio.Rows.Add(key);
                        mportfolio.Rows[key].ScripIdentifier = item.scripIdentifier;
                        // Arguments follow the designer's column order. Here the average, current
                        // value and sell value are passed as formatted strings, while SetAllData
                        // passes raw numbers.
                        mportfolio.Rows[key].SetValues(symbol, item.quote.description, quantity, realquantity, ltp, change,
                            changePercentage, GetCurFormat(unrealavg.ToString()), avg, GetCurFormat(unrealCurrVal.ToString()), GetCurFormat(realCurrVal.ToString()),
                            unrealInvestVal, unrealInvestment, dayPNL, unrealVal, unrealPer, realVal, realper);


                        // Mirrors the row into the DataTable with the unformatted numbers, so
                        // search results show values without group separators until a tick
                        // rewrites them.
                        DataRow dr = table.NewRow();
                        dr["Key"] = key;
                        dr["colSymbol"] = symbol;
                        dr["colSymDescription"] = item.quote.description;
                        dr["colQuantity"] = quantity;
                        dr["colRealQuantity"] = realquantity;
                        dr["colLastPrice"] = ltp;
                        dr["colLTPChng"] = change;
                        dr["colLTPChngPer"] = changePercentage;
                        dr["colAvgPrc"] = unrealavg;
                        dr["colUnAvgPrice"] = avg;
                        dr["colCurrentVal"] = unrealCurrVal;
                        dr["colCurrRealVal"] = realCurrVal;
                        dr["colInvest"] = unrealInvestVal;
                        dr["colInvestUnReal"] = unrealInvestment;
                        dr["colDayChng"] = dayPNL;
                        dr["colUnReal"] = unrealVal;
                        dr["colUnRealPer"] = unrealPer;
                        dr["colReal"] = realVal;
                        dr["colRealPer"] = realper;
                        table.Rows.Add(dr);

                        // Running totals use the same unrealised investment and current value as
                        // the row cells. For example, rows with investment 1000 and 500 make the
                        // label 1,500.00.
                        total_iprice = total_iprice + unrealInvestVal;
                        total_yprice = total_yprice + unrealCurrVal;
                    }
                    lblIvestVal.Text = GetCurFormat(total_iprice.ToString("0.00"));
                    lblCurrVal.Text = GetCurFormat(total_yprice.ToString("0.00"));
                }
                Logger.Debug("SetData - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                ShowErrorMsg();
            }
        }
        /// <summary>
        /// Writes the report-level summary straight into the four labels. Non-positive investment
        /// or market value shows "0.00". Unrealised P&amp;L is shown with its percent, and day
        /// change without one.
        /// </summary>
        private void SetSummaryData(PnLSummary res)
        {
            try
            {
                Logger.Debug("SetSummaryData - IN");
                if (res != null)
                {
                    var result = res;
                    // These two values are not passed through GetCurFormat, so they show without
                    // group separators until SetData overwrites them with formatted sums.
                    lblIvestVal.Text = result.totalInvestment > 0 ? Math.Round(result.totalInvestment, 2).ToString("0.00") : "0.00";
                    lblCurrVal.Text = result.totalMarketValue > 0 ? Math.Round(result.totalMarketValue, 2).ToString("0.00") : "0.00";
                    lblUnRealVal.Text = result.unrealisedPnl.ToString("0.00") + " (" + result.unrealisedPnlChangePercent.ToString("0.00") + "%)";
                    lblRealVal.Text = result.daysPnLChange.ToString("0.00");
                    // A zero P&L counts as a loss here and turns the label red. The tick handler,
                    // by contrast, leaves the color alone on zero.
                    if (result.unrealisedPnl <= 0)
                    {
                        lblUnRealVal.BackColor = Color.Red;
                    }
                    else
                    {
                        lblUnRealVal.BackColor = Color.Green;
                    }
                    if (result.daysPnLChange <= 0)
                    {
                        lblRealVal.BackColor = Color.Red;
                    }
                    else
                    {
                        lblRealVal.BackColor = Color.Green;
                    }
                }
                Logger.Debug("SetSummaryData - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                ShowErrorMsg();
            }
        }
        /// <summary>
        /// Total-tab version of SetData. Where an unrealised value is zero it falls back to the
        /// realised average and buy value, it passes raw numbers to the grid, and it finishes by
        /// sorting by the first column.
        /// </summary>
        private void SetAllData(List<PnLDetail> data)
        {
            try
            {
                Logger.Debug("SetAllData - IN");
                if (mportfolio != null)
                {
                    mportfolio.Rows.Clear();
                }
                if (table != null)
                {
                    table.Rows.Clear();
                }
                if (data != null && data.Count > 0)
                {
                    double total_iprice = 0.0, total_yprice = 0.0;
                    foreach (PnLDetail item in data)
                    {
                        var key = !string.IsNullOrEmpty(item.quote.symbol) ? item.quote.symbol : "NA";
                        var symbol = !string.IsNullOrEmpty(item.quote.displayName) ? item.quote.displayName : item.scripName;
                        int quantity = item.closingQuantity != 0 ? Convert.ToInt32(item.closingQuantity) : 0;
                        // Uses the raw quantity values without the int conversion that SetData
                        // applies.
                        var realquantity = item.closingQuantity.ToString() + " (" + item.realisedQuantity.ToString() + ")";
                        double ltp = Double.Parse(item.quote.lastTradedPrice);
                        string change = !string.IsNullOrEmpty(item.quote.change) ? item.quote.change : "0.00";
                        string changePercentage = !string.IsNullOrEmpty(item.quote.changePercentage) ? item.quote.changePercentage : "0.00";
                        // Uses the unrealised average, then the realised average, then 0, so
                        // closed positions still show a buy price.
                        double unrealavg = item.unrealisedAvgBuyPrice != 0 ? Math.Round(item.unrealisedAvgBuyPrice, 2) :
                                            item.realisedAvgBuyPrice != 0 ? Math.Round(item.realisedAvgBuyPrice, 2) : 0;
                        var avg = Math.Round(item.unrealisedAvgBuyPrice, 2).ToString("0.00") + " (" + Math.Round(item.realisedAvgBuyPrice, 2).ToString("0.00") + ")";
                        double unrealCurrVal = item.unrealisedMarketValue != 0 ? Math.Round(item.unrealisedMarketValue, 2) :
                                               item.marketValue != 0 ? Math.Round(item.marketValue, 2) : 0;
                        double realCurrVal = Math.Round(item.realisedSellValue, 2);
                        // Falls back to the realised buy value. Closed positions therefore add to
                        // the investment label here, unlike in SetData.
                        double unrealInvestVal = item.unrealisedBuyValue != 0 ? Math.Round(item.unrealisedBuyValue, 2) :
                                                 item.realisedBuyValue != 0 ? Math.Round(item.realisedBuyValue, 2) : 0;
                        var unrealInvestment = Math.Round(item.unrealisedBuyValue, 2).ToString("0.00") + " (" + Math.Round(item.realisedBuyValue, 2).ToString("0.00") + ")";
                        var dayPNL = Math.Round(item.dayChange, 2).ToString("0.00");
                        var unrealVal = item.unrealisedPnL != 0 ? Math.Round(item.unrealisedPnL, 2).ToString("0.00") : "0.00";
                        double unrealPer = item.unrealisedPnLChangePercent != 0 ? Math.Round(item.unrealisedPnLChangePercent, 2) : 0;
                        var realVal = item.realisedPnL != 0 ? Math.Round(item.realisedPnL, 2).ToString("0.00") : "0.00";
                        double realper = item.realisedPnLChangePercent != 0 ? Math.Round(item.realisedPnLChangePercent, 2) : 0;

                        mportfolio.Rows.Add(key);
                        mportfolio.Rows[key].ScripIdentifier = item.scripIdentifier;
                        mportfolio.Rows[key].SetValues(symbol, item.quote.description, quantity, realquantity, ltp, change,
                            changePercentage, unrealavg, avg, unrealCurrVal, realCurrVal,
                            unrealInvestVal, unrealInvestment, dayPNL, unrealVal, unrealPer, realVal, realper);

                        DataRow dr = table.NewRow();
                        dr["Key"] = key;
                        dr["colSymbol"] = symbol;
                        dr["colSymDescription"] = item.quote.description;
                        dr["colQuantity"] = quantity;
                        dr["colRealQuantity"] = realquantity;
                        dr["colLastPrice"] = ltp;
                        dr["colLTPChng"] = change;
                        dr["colLTPChngPer"] = changePercentage;
                        dr["colAvgPrc"] = unrealavg;
                        dr["colUnAvgPrice"] = avg;
                        dr["colCurrentVal"] = unrealCurrVal;
                        dr["colCurrRealVal"] = realCurrVal;
                        dr["colInvest"] = unrealInvestVal;
                        dr["colInvestUnReal"] = unrealInvestment;
                        dr["colDayChng"] = dayPNL;
                        dr["colUnReal"] = unrealVal;
                        dr["colUnRealPer"] = unrealPer;
                        dr["colReal"] = realVal;
                        dr["colRealPer"] = realper;
                        table.Rows.Add(dr);

                        total_iprice = total_iprice + unrealInvestVal;
                        total_yprice = total_yprice + unrealCurrVal;
                    }
                    lblIvestVal.Text = GetCurFormat(total_iprice.ToString("0.00"));
                    lblCurrVal.Text = GetCurFormat(total_yprice.ToString("0.00"));
                }
                // Sorts by the first grid column even when no data was given. The sort runs
                // outside the data check, so an empty grid is still sorted.
                mportfolio.Sort(mportfolio.Columns[0], ListSortDirection.Ascending);
                // The glyph is set to Descending after an ascending sort, so the next left click
                // on that header takes the restore branch of the header handler and replays
                // sortOrder.
                mportfolio.Columns[0].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                Logger.Debug("SetAllData - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                ShowErrorMsg();
            }
        }
        /// <summary>
        /// Wired to CheckedChanged, which fires for both the button being cleared and the one being
        /// checked. The Checked guard makes only the newly checked tab reload.
        /// </summary>
        private void rdtEquity_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("rdtEquity_CheckedChanged - IN");
                if (rdtEquity.Checked)
                {
                    // Logs an analytics event carrying the tab label with spaces removed.
                    frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", Utils.removespace(rdtEquity.Text.ToString()), "portfolio", null);
                    // The summary is filled first. SetDataForFilter then overwrites the investment
                    // and current-value labels with sums over the filtered rows, while the P&L and
                    // day labels keep the summary values.
                    PopulateSummary(rdtEquity.Text);
                    SetDataForFilter();
                }
                Logger.Debug("rdtEquity_CheckedChanged - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Same flow as the equity tab, for the MF report.
        /// </summary>
        private void rdtMF_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("rdtMF_Click - IN");
                if (rdtMF.Checked)
                {
                    frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", Utils.removespace(rdtMF.Text.ToString()), "portfolio", null);
                    PopulateSummary(rdtMF.Text);
                    SetDataForFilter();
                }
                Logger.Debug("rdtMF_Click - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Same flow for the button labelled "FI", whose summary and rows come from ncdResponse.
        /// </summary>
        private void rdtNCD_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("rdtNCD_Click - IN");
                if (rdtNCD.Checked)
                {
                    frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", Utils.removespace(rdtNCD.Text.ToString()), "portfolio", null);
                    PopulateSummary(rdtNCD.Text);
                    SetDataForFilter();
                }
                Logger.Debug("rdtNCD_Click - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Same flow for the ETF report.
        /// </summary>
        private void rdtETF_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("rdtETF_Click - IN");
                if (rdtETF.Checked)
                {
                    frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", Utils.removespace(rdtETF.Text.ToString()), "portfolio", null);
                    PopulateSummary(rdtETF.Text);
                    SetDataForFilter();
                }
                Logger.Debug("rdtETF_Click - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Same flow for the Total tab. Its summary comes from the dashboard response and its rows
        /// from GetTotalData.
        /// </summary>
        private void rdttotalportfolio_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("rdttotalportfolio_Click - IN");
                if (rdttotalportfolio.Checked)
                {
                    frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", Utils.removespace(rdttotalportfolio.Text.ToString()), "portfolio", null);
                    PopulateSummary(rdttotalportfolio.Text);
                    SetDataForFilter();
                }
                Logger.Debug("rdttotalportfolio_Click - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Puts back the search placeholder and refetches every report. Rows and labels are rebuilt
        /// once the fetch completes.
        /// </summary>
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("btnrefresh_Click - IN");
                if (!string.IsNullOrEmpty(txt_StockName.Text))
                {
                    // Setting the placeholder text raises TextChanged, which returns early on this
                    // exact text, so the search filter is not applied to it.
                    txt_StockName.Text = "Search Stock";
                    txt_StockName.ForeColor = Color.Gray;
                }
                GetApiCall();
                Logger.Debug("btnrefresh_Click - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Keeps streaming subscriptions in step with the rows the grid reports as newly shown or
        /// hidden. A touchline request is sent only when at least one subscription actually
        /// changed.
        /// </summary>
        private void mportfolio_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            try
            {
                Logger.Debug("mportfolio_SymDisplayedChanged - IN");
                if (streamer == null)
                {
                    return;
                }
                bool ignore = false;
                bool ignore1 = false;
                foreach (string s in e.newlyDisplayedSyms)
                {
                    // "NA" keys come from details without a quote symbol and cannot be streamed.
                    if (!(s.Equals("NA", StringComparison.CurrentCultureIgnoreCase)))
                    {
                        // The flags latch to true on the first add or remove that reports a
                        // change, and later false results do not clear them. Subscriptions are
                        // registered under this control's type name.
                        ignore = streamer.AddStreamingSymbol(s, SSLStreamer.StreamingType.quote3, this.GetType().Name) ? true : ignore;
                    }
                }
                foreach (string s in e.newlyUndisplayedSyms)
                {
                    if (!(s.Equals("NA", StringComparison.CurrentCultureIgnoreCase)))
                    {
                        ignore1 = streamer.RemoveStreamingSymbol(s, SSLStreamer.StreamingType.quote3, this.GetType().Name) ? true : ignore1;
                    }
                }
                if (ignore || ignore1)
                {
                    streamer.SendTouchlineRequest();
                }
                Logger.Debug("mportfolio_SymDisplayedChanged - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Escape, pressed while the search box does not have focus, closes this screen. It either
        /// closes the hosting docking panel when the "Portfolio" popup setting is true, or removes
        /// the document from the main document manager. The key is still passed to the base handler
        /// afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                Logger.Debug("ProcessCmdKey - Start");
                if (this == null)
                {
                    return false;
                }
                // Both parent levels must exist, because the close path below casts them to the
                // docking panel or document host.
                if (this.Parent == null)
                {
                    return false;
                }
                if (this.Parent.Parent == null)
                {
                    return false;
                }
                // Escape inside the search box is handled by txt_StockName_KeyPress, which clears
                // the search instead of closing the screen.
                if (!this.ActiveControl.Equals(txt_StockName) && keyData == Keys.Escape) // to over ride ESC deactivation
                {
                    if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Portfolio"]))
                    {
                        (this.Parent as M4DockingPanel).Close();
                        FocusEnabler.Enabler();
                    }
                    else
                    {
                        if (this.Parent != null && this.Parent.Parent != null)
                        {
                            frmMain.GInstance.m_DocMan.RemoveDocument(((this.Parent.Parent) as INUIDocumentHost).Document);
                        }
                    }
                }
                Logger.Debug("ProcessCmdKey - End");
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            // Reached only when an exception was caught, reporting the key as unhandled.
            return false;
        }
        /// <summary>
        /// Runs the context-menu or shortcut command chosen on a grid row. Commands are matched by
        /// their visible text, so these case labels must stay equal to the designer's command
        /// texts.
        /// </summary>
        private void mportfolio_SymOperation(object sender, SymOperationStateArgs e)
        {
            try
            {
                Logger.Debug("mportfolio_SymOperation - IN");
                // track the event for menu item click
                if (e.accessedViaShortcut)
                {
                    // The analytics label tells shortcut use ("shortcut|") apart from right-click
                    // use ("right_click|"), followed by the command text without spaces.
                    frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", "shortcut|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "portfolio", "shortcut");
                }
                else
                {
                    frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", "right_click|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "portfolio", "click");
                }
                // The sending grid is used only for export and the grid-line toggle. Every row
                // lookup goes through mportfolio.
                var dgv = sender as SymGridView;
                var StockCode = string.Empty;
                switch (e.symOperation.Properties.Text)
                {
                    case "Buy":
                        // Rows with an empty or "NA" key cannot be traded and get an alert
                        // instead.
                        if (!string.IsNullOrEmpty(mportfolio.Rows[e.rowIndex].Symbol) && !mportfolio.Rows[e.rowIndex].Symbol.Equals("NA"))
                        {
                            // Converts the row key to the code used for order entry. An empty
                            // result ends the command silently.
                            StockCode = Utils.sebi_Exchange_Regulatory(mportfolio.Rows[e.rowIndex].Symbol);
                            if (string.IsNullOrEmpty(StockCode))
                            {
                                return;
                            }
                            // The row's last traded price is passed for both price arguments of
                            // the order window.
                            SymOperations.Instance.SymBuy(this, StockCode, Convert.ToString(mportfolio.Rows[e.rowIndex].Cells["colLastPrice"].Value), Convert.ToString(mportfolio.Rows[e.rowIndex].Cells["colLastPrice"].Value));
                        }
                        else
                        {
                            MyMessagebox.Show("Not allowed to place order in this scrip.", "Alert", MessageBoxButtons.OK);
                        }
                        break;
                    case "Sell":
                        if (!string.IsNullOrEmpty(mportfolio.Rows[e.rowIndex].Symbol) && !mportfolio.Rows[e.rowIndex].Symbol.Equals("NA"))
                        {
                            StockCode = Utils.sebi_Exchange_Regulatory(mportfolio.Rows[e.rowIndex].Symbol);
                            if (string.IsNullOrEmpty(StockCode))
                            {
                                return;
                            }
                            SymOperations.Instance.SymSell(this, StockCode, Convert.ToString(mportfolio.Rows[e.rowIndex].Cells["colLastPrice"].Value), Convert.ToString(mportfolio.Rows[e.rowIndex].Cells["colLastPrice"].Value));
                        }
                        else
                        {
                            MyMessagebox.Show("Not allowed to place order in this scrip.", "Alert", MessageBoxButtons.OK);
                        }
                        break;
                    case "Export to Excel":
                        // Exports the sending grid's current contents.
                        Utils.exporttoexceltrade(dgv);
                        break;
                    case "Snap Quote":
                        if (!string.IsNullOrEmpty(mportfolio.Rows[e.rowIndex].Symbol) && !mportfolio.Rows[e.rowIndex].Symbol.Equals("NA"))
                        {
                            SymOperations.Instance.SymSnapQuote(this, mportfolio.Rows[e.rowIndex].Symbol);
                        }
                        else
                        {
                            MyMessagebox.Show("Not allowed to display snapquote for this scrip.", "Alert", MessageBoxButtons.OK);
                        }
                        break;
                    case "Chart":
                        if (!string.IsNullOrEmpty(mportfolio.Rows[e.rowIndex].Symbol) && !mportfolio.Rows[e.rowIndex].Symbol.Equals("NA"))
                        {
                            SymOperations.Instance.SymChart(this, mportfolio.Rows[e.rowIndex].Symbol);
                        }
                        else
                        {
                            MyMessagebox.Show("Not allowed to display chart for this scrip.", "Alert", MessageBoxButtons.OK);
                        }
                        break;
                    case "Show / Hide Gridlines":
                        (sender as SymGridView).ToggleGridLines();
                        break;
                    case "Normal Basket Order":
                        if (!string.IsNullOrEmpty(mportfolio.Rows[e.rowIndex].Symbol) && !mportfolio.Rows[e.rowIndex].Symbol.Equals("NA"))
                        {
                            // A basket takes at most 10 selected rows. With 11 or more selected,
                            // nothing is added and an alert is shown.
                            if (mportfolio.SelectedRows.Count < 11)
                            {
                                // Walks the selection from last to first and adds each selected
                                // row's key to the basket, then clears the selection. Only the
                                // clicked row's key is checked for "NA".
                                for (int row = mportfolio.SelectedRows.Count - 1; row >= 0; row--)
                                {
                                    SymOperations.Instance.SymNormalBasketOrder_bulk(this, mportfolio.Rows[mportfolio.SelectedRows[row].Index].Symbol);
                                }
                                mportfolio.ClearSelection();
                            }
                            else
                            {
                                MyMessagebox.Show("Basket Order has a limit of 10 scrips.", "Alert", MessageBoxButtons.OK);
                            }
                        }
                        else
                        {
                            MyMessagebox.Show("Not allowed to place order in this scrip.", "Alert", MessageBoxButtons.OK);
                        }
                        break;
                    case "After Market Basket Order":
                        if (!string.IsNullOrEmpty(mportfolio.Rows[e.rowIndex].Symbol) && !mportfolio.Rows[e.rowIndex].Symbol.Equals("NA"))
                        {
                            // When the after-market check fails, nothing is added and no message
                            // is shown here.
                            if (SymOperations.Instance.checkAMOFlag())
                            {
                                if (mportfolio.SelectedRows.Count < 11)
                                {
                                    for (int row = mportfolio.SelectedRows.Count - 1; row >= 0; row--)
                                    {
                                        SymOperations.Instance.SymAfterMarketBaksetOrder(this, mportfolio.Rows[mportfolio.SelectedRows[row].Index].Symbol);
                                    }
                                    mportfolio.ClearSelection();
                                }
                                else
                                {
                                    MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips.", "Alert", MessageBoxButtons.OK);
                                }
                            }
                        }
                        else
                        {
                            MyMessagebox.Show("Not allowed to place order in this scrip.", "Alert", MessageBoxButtons.OK);
                        }
                        break;
                }
                Logger.Debug("mportfolio_SymOperation - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Wired to CellDoubleClick in the designer, so a double-click on any cell, not only a
        /// cell's content, opens the transaction history.
        /// </summary>
        private void mportfolio_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowTransactionHsitory(e);
        }
        /// <summary>
        /// Ctrl+F from the grid or a tab button clears the search box and focuses it. Clearing it
        /// raises TextChanged with an empty filter, which shows every DataTable row.
        /// </summary>
        private void rdt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Logger.Debug("rdt_KeyDown - IN");
                if (e.Control && e.KeyCode == Keys.F)
                {
                    txt_StockName.Text = string.Empty;
                    txt_StockName.Select();
                }
                Logger.Debug("rdt_KeyDown - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void mportfolio_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                Logger.Debug("mportfolio_ColumnHeaderMouseClick - IN");
                // Read before the glyphs are cleared; the clicked column's glyph picks the next
                // step of the cycle (the grid's SortOrder stays Descending after a restore).
                SortOrder order = mportfolio.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection;
                // Clearing every glyph first makes the clicked column the only one showing a sort
                // direction.
                foreach (DataGridViewColumn col in mportfolio.Columns)
                {
                    col.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
                // Only left clicks sort. A right click clears the glyphs and leaves the row order
                // as it is.
                if (e.Button == MouseButtons.Left)
                {
                    if (order == SortOrder.None)
                    {
                        // Before the first sort of a cycle, the current row keys are copied into
                        // sortOrder on a worker task. The ascending sort waits for the copy to
                        // finish. For example, with rows A, C, B the snapshot is A, C, B and the
                        // sort shows A, B, C.
                        Task.Run(() =>
                        {
                            try
                            {
                                sortOrder.Clear();
                                foreach (SymGridViewRow dvRow in mportfolio.Rows)
                                {
                                    sortOrder.Add(dvRow.Symbol);
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Error("Task - Issue - " + ex.ToString());
                            }
                        }).ContinueWith(t =>
                        {
                            // The continuation runs on the UI thread through the captured
                            // synchronization context, as the grid requires.
                            mportfolio.Sort(mportfolio.Columns[e.ColumnIndex], ListSortDirection.Ascending);
                        }, TaskScheduler.FromCurrentSynchronizationContext());
                        // The glyph is set at once, before the queued sort runs, so the next click
                        // already sees Ascending.
                        mportfolio.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    }
                    else if (order == SortOrder.Ascending)
                    {
                        // Second click: for example, A, B, C becomes C, B, A.
                        mportfolio.Sort(mportfolio.Columns[e.ColumnIndex], ListSortDirection.Descending);
                        mportfolio.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    }
                    else if (order == SortOrder.Descending)
                    {
                        // Third click: each snapshot key is removed and reinserted at its snapshot
                        // position, restoring A, C, B. Keys missing from the grid make the lookup
                        // throw into the catch below.
                        foreach (int i in Enumerable.Range(0, sortOrder.Count()))
                        {
                            string key = sortOrder[i];
                            SymGridViewRow row = mportfolio.Rows[key];

                            mportfolio.Rows.Remove(key);
                            mportfolio.Rows.Insert(i, row);
                        }
                        // With the glyph back at None, the next click starts a new cycle and takes
                        // a fresh snapshot.
                        mportfolio.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
                    }
                }
                Logger.Debug("mportfolio_ColumnHeaderMouseClick - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Shows the wait cursor, sets up the e-pledge link, clears the summary, starts the fetch
        /// and restores the saved column layout. GetApiCall returns at its first await, so the
        /// layout restore and the logged row count happen before the fetched rows arrive.
        /// </summary>
        private void PortFolioUc_Load(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("PortFolioUc_Load - IN");
                Cursor.Current = Cursors.WaitCursor;
                this.UseWaitCursor = true;
                if (frmMain.GInstance.epledge)
                {
                    lbepledge.Visible = true;
                }
                else
                {
                    lbepledge.Visible = false;
                    // With the link hidden, the search box is docked to the bottom of its panel.
                    txt_StockName.Dock = DockStyle.Bottom;
                }
                ClearTotalContent();
                GetApiCall();
                // The layout is loaded under this control's name plus "_Position", the same key
                // that PortFolio_Leave and StopAll save under.
                Utils.getgridlayout(mportfolio, this.Name + "_Position");
                Logger.Info("Loading saved portfolio.");
                Logger.Info("No of Rows in Porfolio : " + this.mportfolio.Rows.Count.ToString());
                Cursor.Current = Cursors.Default;
                this.UseWaitCursor = false;
                Logger.Debug("PortFolioUc_Load - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Saves column order and widths each time focus leaves the control, under the same key
        /// used at load.
        /// </summary>
        private void PortFolio_Leave(object sender, EventArgs e)
        {
            if (mportfolio != null)
            {
                Utils.genarategridlayout(this.mportfolio, this.Name + "_Position");
                Logger.Info("Saved portfolio control successfully");
            }
        }
        /// <summary>
        /// Draws black borders around the header area. Row 0 cells get full rectangles. Row 1 cells
        /// get top and side lines but no bottom, so each caption and its value look like one box.
        /// Row 2, which holds the grid, gets a bottom line, plus a left edge in column 0 and a
        /// right edge in column 2.
        /// </summary>
        private void tableLayoutPanel2_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            try
            {
                Logger.Debug("tableLayoutPanel2_CellPaint - IN");
                Graphics g = e.Graphics;
                Rectangle r = e.CellBounds;
                using (Pen p = new Pen(Color.Black, 1F))
                {
                    p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    switch (e.Row)
                    {
                        case 0:
                            e.Graphics.DrawRectangle(p, r);
                            break;
                        case 1:
                            e.Graphics.DrawLine(p, new Point(r.X, r.Y), new Point(r.Right, r.Y));
                            e.Graphics.DrawLine(p, new Point(r.X, r.Y), new Point(r.X, r.Bottom));
                            e.Graphics.DrawLine(p, new Point(r.Right, r.Y), new Point(r.Right, r.Bottom));
                            break;
                        case 2:
                            e.Graphics.DrawLine(p, new Point(r.X, r.Bottom), new Point(r.Right, r.Bottom));
                            if (e.Column == 0)
                            {
                                e.Graphics.DrawLine(p, new Point(r.X, r.Y), new Point(r.X, r.Bottom));
                            }
                            if (e.Column == 2)
                            {
                                e.Graphics.DrawLine(p, new Point(r.Right, r.Y), new Point(r.Right, r.Bottom));
                            }
                            break;
                    }
                }
                Logger.Debug("tableLayoutPanel2_CellPaint - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Tears the screen down in order. The layout is saved while the columns still exist, then
        /// the tick handler is removed so no more ticks reach this instance, then the grid is
        /// emptied and released, and finally the control is disposed. Later handlers check the
        /// streamer and grid for null.
        /// </summary>
        internal void StopAll()
        {
            try
            {
                Logger.Debug("StopAll - IN");
                //save column settings before closing
                if (this.mportfolio != null)
                {
                    // Must run before the columns are cleared below, or an empty layout would be
                    // saved.
                    Utils.genarategridlayout(this.mportfolio, this.Name + "_Position");
                    Logger.Info("Saved portfolio control successfully");
                }

                Logger.Info("Closing Porfolio Control.");
                if (streamer != null)
                {
                    this.streamer.eve_TouchlineTick -= this.Streamer_eve_TouchlineTick;
                    this.streamer = null;
                    Logger.Info("Streamer event and object destroyed successfully.");
                }
                if (this.mportfolio != null)
                {
                    this.mportfolio.Rows.Clear();
                    this.mportfolio.Columns.Clear();
                    this.mportfolio = null;
                    Logger.Info("DataGrdiView event and object destroyed successfully.");
                }
                this.Dispose();
                Logger.Debug("StopAll - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Refreshes every report. totalDataList is cleared on the UI thread, then eight requests
        /// run in parallel, one per asset type plus the dashboard. Each request spans from a fixed
        /// start date to yesterday's date. Each task logs and swallows its own errors, so the
        /// awaited WhenAll completes even when some requests fail. The checked tab is then redrawn
        /// on the UI thread.
        /// </summary>
        private async void GetApiCall()
        {
            try
            {
                Logger.Debug("GetApiCall - IN");

                // Clearing first stops the four detail tasks from appending to the previous
                // fetch's rows.
                this.Invoke(new MethodInvoker(() =>
                {
                    if (totalDataList != null)
                    {
                        totalDataList.Clear();
                    }
                }));
                // All tasks must finish before the redraw below, because PopulateSummary and
                // SetDataForFilter read every response field.
                await Task.WhenAll(
                    Task.Run(() =>
                    {
                        try
                        {
                            Logger.Info("New PortFolio Retreiving MF Data.");
                            // The account id and date range are appended into the single
                            // placeholder of the report address, followed by the asset type.
                            var sd = frmMain.GInstance.StaticDataInstance;
                            var purl = "https://reports.example/app-report/equity/pnl?accountId={0}";
                            var ac = frmMain.GInstance.loginResponse.data.accs.eqAccID;
                            var td = "&fromDate=2013-04-01&toDate=";
                            var p = sd.GetResponse(string.Format(purl, ac + td + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")
                                + "&assetType=MF"), null);
                            // A null body returns early and leaves mfResponse as it was, so the MF
                            // tab keeps its earlier data.
                            if (p == null)
                            {
                                return;
                            }
                            Logger.Debug("New PortFolio MF Response - " + p);
                            mfResponse = JsonConvert.DeserializeObject<PortfolioResponse>(p);
                            if (mfResponse == null)
                            {
                                return;
                            }
                            if (mfResponse.data == null)
                            {
                                return;
                            }
                            // MF, FI, ETF and equity details are appended to totalDataList. FnO,
                            // others and MAP are only stored in their fields.
                            if (mfResponse.data.pnLDetails != null && mfResponse.data.pnLDetails.Count > 0)
                            {
                                foreach (PnLDetail item in mfResponse.data.pnLDetails)
                                {
                                    totalDataList.Add(item);
                                }
                            }
                            Logger.Info("New PortFolio MF Data added to dictionary successfully.");
                            Logger.Info("New PortFolio MF Data Retreived Successfully.");
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }
                    }),
                    Task.Run(() =>
                    {
                        try
                        {
                            Logger.Info("New PortFolio Retreiving NCD Data.");
                            var sd = frmMain.GInstance.StaticDataInstance;
                            var purl = "https://reports.example/app-report/equity/pnl?accountId={0}";
                            var ac = frmMain.GInstance.loginResponse.data.accs.eqAccID;
                            var td = "&fromDate=2013-04-01&toDate=";
                            // The FI request fills ncdResponse, which the button labelled "FI"
                            // reads.
                            var p = sd.GetResponse(string.Format(purl, ac + td + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")
                                + "&assetType=FI"), null);
                            if (p == null)
                            {
                                return;
                            }
                            Logger.Debug("New PortFolio NCD Response - " + p);
                            ncdResponse = JsonConvert.DeserializeObject<PortfolioResponse>(p);
                            if (ncdResponse == null)
                            {
                                return;
                            }
                            if (ncdResponse.data == null)
                            {
                                return;
                            }
                            if (ncdResponse.data.pnLDetails != null && ncdResponse.data.pnLDetails.Count > 0)
                            {
                                foreach (PnLDetail item in ncdResponse.data.pnLDetails)
                                {
                                    totalDataList.Add(item);
                                }
                            }
                            Logger.Info("New PortFolio NCD Data added to dictionary successfully.");
                            Logger.Info("New PortFolio NCD Data Retreived Successfully.");
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }
                    }),
                    Task.Run(() =>
                    {
                        try
                        {
                            Logger.Info("New PortFolio Retreiving ETF Data.");
                            var sd = frmMain.GInstance.StaticDataInstance;
                            var purl = "https://reports.example/app-report/equity/pnl?accountId={0}";
                            var ac = frmMain.GInstance.loginResponse.data.accs.eqAccID;
                            var td = "&fromDate=2013-04-01&toDate=";
                            var p = sd.GetResponse(string.Format(purl, ac + td + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")
                                + "&assetType=ETF"), null);
                            if (p == null)
                            {
                                return;
                            }
                            Logger.Debug("New PortFolio ETF Response - " + p);
                            etfResponse = JsonConvert.DeserializeObject<PortfolioResponse>(p);
                            if (etfResponse == null)
                            {
                                return;
                            }
                            if (etfResponse.data == null)
                            {
                                return;
                            }
                            if (etfResponse.data.pnLDetails != null && etfResponse.data.pnLDetails.Count > 0)
                            {
                                foreach (PnLDetail item in etfResponse.data.pnLDetails)
                                {
                                    totalDataList.Add(item);
                                }
                            }
                            Logger.Info("New PortFolio ETF Data added to dictionary successfully.");
                            Logger.Info("New PortFolio ETF Data Retreived Successfully.");
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }
                    }),
                    Task.Run(() =>
                    {
                        try
                        {
                            Logger.Info("New PortFolio Retreiving Equity Data.");
                            var sd = frmMain.GInstance.StaticDataInstance;
                            var purl = "https://reports.example/app-report/equity/pnl?accountId={0}";
                            var ac = frmMain.GInstance.loginResponse.data.accs.eqAccID;
                            var td = "&fromDate=2013-04-01&toDate=";
                            var p = sd.GetResponse(string.Format(purl, ac + td + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")
                                + "&assetType=EQ"), null);
                            if (p == null)
                            {
                                return;
                            }
                            Logger.Debug("New PortFolio Equity Response - " + p);
                            eqResponse = JsonConvert.DeserializeObject<PortfolioResponse>(p);
                            if (eqResponse == null)
                            {
                                return;
                            }
                            if (eqResponse.data == null)
                            {
                                return;
                            }
                            if (eqResponse.data.pnLDetails != null && eqResponse.data.pnLDetails.Count > 0)
                            {
                                foreach (PnLDetail item in eqResponse.data.pnLDetails)
                                {
                                    totalDataList.Add(item);
                                }
                            }
                            Logger.Info("New PortFolio Equity Data added to dictionary successfully.");
                            Logger.Info("New PortFolio Equity Data Retreived Successfully.");
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }
                    }),
                    Task.Run(() =>
                    {
                        try
                        {
                            Logger.Info("New PortFolio Retreiving Total Data.");
                            string dummy = string.Empty;
                            // The Total request swaps "pnl" for "dashboard" in the same address
                            // and sends no asset type. Its response supplies only the Total
                            // summary.
                            if ("https://reports.example/app-report/equity/pnl?accountId={0}".Contains("pnl"))
                            {
                                dummy = "https://reports.example/app-report/equity/pnl?accountId={0}".Replace("pnl", "dashboard");
                            }
                            var sd = frmMain.GInstance.StaticDataInstance;
                            var purl = dummy;
                            var ac = frmMain.GInstance.loginResponse.data.accs.eqAccID;
                            var td = "&fromDate=2013-04-01&toDate=";
                            var p = sd.GetResponse(string.Format(purl, ac + td + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")), null);
                            if (p == null)
                            {
                                return;
                            }
                            Logger.Debug("New PortFolio Total Response - " + p);
                            allResponse = JsonConvert.DeserializeObject<PortfolioResponse>(p);
                            if (allResponse == null)
                            {
                                return;
                            }
                            if (allResponse.data == null)
                            {
                                return;
                            }
                            Logger.Info("New PortFolio Total Data added to dictionary successfully.");
                            Logger.Info("New PortFolio Total Data Retreived Successfully.");
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }
                    }),
                    Task.Run(() =>
                    {
                        try
                        {
                            Logger.Info("New PortFolio Retreiving Derivative Data.");
                            var sd = frmMain.GInstance.StaticDataInstance;
                            var purl = "https://reports.example/app-report/equity/pnl?accountId={0}";
                            var ac = frmMain.GInstance.loginResponse.data.accs.eqAccID;
                            var td = "&fromDate=2013-04-01&toDate=";
                            var p = sd.GetResponse(string.Format(purl, ac + td + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")
                                + "&assetType=FnO"), null);
                            if (p == null)
                            {
                                return;
                            }
                            Logger.Debug("New PortFolio Derivative Response - " + p);
                            fnoResponse = JsonConvert.DeserializeObject<PortfolioResponse>(p);
                            if (fnoResponse == null)
                            {
                                return;
                            }
                            if (fnoResponse.data == null)
                            {
                                return;
                            }
                            Logger.Info("New PortFolio Derivative Data added to dictionary successfully.");
                            Logger.Info("New PortFolio Derivative Data Retreived Successfully.");
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }
                    }),
                    Task.Run(() =>
                    {
                        try
                        {
                            Logger.Info("New PortFolio Retreiving Others Data.");
                            var sd = frmMain.GInstance.StaticDataInstance;
                            var purl = "https://reports.example/app-report/equity/pnl?accountId={0}";
                            var ac = frmMain.GInstance.loginResponse.data.accs.eqAccID;
                            var td = "&fromDate=2013-04-01&toDate=";
                            // "%2C" is a URL-encoded comma, so one request covers both the RE and
                            // SGB asset types.
                            var p = sd.GetResponse(string.Format(purl, ac + td + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")
                                + "&assetType=RE%2CSGB"), null);
                            if (p == null)
                            {
                                return;
                            }
                            Logger.Debug("New PortFolio Others Response - " + p);
                            othrResponse = JsonConvert.DeserializeObject<PortfolioResponse>(p);
                            if (othrResponse == null)
                            {
                                return;
                            }
                            if (othrResponse.data == null)
                            {
                                return;
                            }
                            Logger.Info("New PortFolio Others Data added to dictionary successfully.");
                            Logger.Info("New PortFolio Others Data Retreived Successfully.");
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }
                    }),
                    Task.Run(() =>
                    {
                        try
                        {
                            Logger.Info("New PortFolio Retreiving MAP Data.");
                            var sd = frmMain.GInstance.StaticDataInstance;
                            var purl = "https://reports.example/app-report/equity/pnl?accountId={0}";
                            var ac = frmMain.GInstance.loginResponse.data.accs.eqAccID;
                            var td = "&fromDate=2013-04-01&toDate=";
                            var p = sd.GetResponse(string.Format(purl, ac + td + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")
                                + "&assetType=MAP"), null);
                            if (p == null)
                            {
                                return;
                            }
                            Logger.Debug("New PortFolio MAP Response - " + p);
                            mapResponse = JsonConvert.DeserializeObject<PortfolioResponse>(p);
                            if (mapResponse == null)
                            {
                                return;
                            }
                            if (mapResponse.data == null)
                            {
                                return;
                            }
                            Logger.Info("New PortFolio MAP Data added to dictionary successfully.");
                            Logger.Info("New PortFolio MAP Data Retreived Successfully.");
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }
                    })
                    );
                // BeginInvoke queues the redraw on the UI thread without waiting for it.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // Reads the checked tab's text from the tab panel, so the summary and filter
                    // follow whichever tab is checked when the fetch ends.
                    var activeRdt = flowLayoutPeriodPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                    PopulateSummary(activeRdt);
                    SetDataForFilter();
                }));
                Logger.Debug("GetApiCall - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Changing the quantity filter reloads the checked tab's summary and then its filtered
        /// rows.
        /// </summary>
        private void cbqtysort_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("cbqtysort_SelectedIndexChanged - IN");
                var activeRdt = flowLayoutPeriodPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                PopulateSummary(activeRdt);
                SetDataForFilter();
                Logger.Debug("cbqtysort_SelectedIndexChanged - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Fills the grid for the checked tab and the quantity filter. Index 0 keeps details whose
        /// closing quantity is non-zero, 1 keeps those where it is zero, and 2 keeps all. The tabs
        /// are tested in the order equity, MF, ETF, FI, with Total as the fallback. An empty result
        /// clears the grid, zeroes the summary labels and shows a message.
        /// </summary>
        private void SetDataForFilter()
        {
            try
            {
                Logger.Debug("SetDataForFilter - IN");
                // Process the data
                if (!isFirstTimeSelect)
                {
                    // The index follows the designer items: "Positive Holding", "Zero Holding",
                    // "Positive + Zero Holding".
                    int selectedIdx = cbqtysort.SelectedIndex;

                    switch (selectedIdx)
                    {
                        case 0:
                            //positive holdiing
                            if (rdtEquity.Checked)
                            {
                                // For example, closing quantities 5, 0 and 3 leave two rows, and
                                // the investment label becomes the sum of their unrealised buy
                                // values.
                                var result = eqResponse?.data?.pnLDetails?.Where(x => x.closingQuantity != 0)
                                                                          .Select(y => y)
                                                                          .ToList();
                                if (result != null && result.Count > 0)
                                {
                                    SetData(result);
                                }
                                else
                                {
                                    // The grid is cleared before ClearTotalContent, and the empty
                                    // state is reported with a message box.
                                    if (mportfolio != null)
                                    {
                                        mportfolio.Rows.Clear();
                                        ClearTotalContent();
                                    }
                                    MyMessagebox.Show("No data avaliable.");
                                }
                            }
                            else if (rdtMF.Checked)
                            {
                                var result = mfResponse?.data?.pnLDetails?.Where(x => x.closingQuantity != 0)
                                                                          .Select(y => y)
                                                                          .ToList();
                                if (result != null && result.Count > 0)
                                {
                                    SetData(result);
                                }
                                else
                                {
                                    if (mportfolio != null)
                                    {
                                        mportfolio.Rows.Clear();
                                        ClearTotalContent();
                                    }
                                    MyMessagebox.Show("No data avaliable.");
                                }
                            }
                            else if (rdtETF.Checked)
                            {
                                var result = etfResponse?.data?.pnLDetails?.Where(x => x.closingQuantity != 0)
                                                                          .Select(y => y)
                                                                          .ToList();
                                if (result != null && result.Count > 0)
                                {
                                    SetData(result);
                                }
                                else
                                {
                                    if (mportfolio != null)
                                    {
                                        mportfolio.Rows.Clear();
                                        ClearTotalContent();
                                    }
                                    MyMessagebox.Show("No data avaliable.");
                                }
                            }
                            else if (rdtNCD.Checked)
                            {
                                var result = ncdResponse?.data?.pnLDetails?.Where(x => x.closingQuantity != 0)
                                                                          .Select(y => y)
                                                                          .ToList();
                                if (result != null && result.Count > 0)
                                {
                                    SetData(result);
                                }
                                else
                                {
                                    if (mportfolio != null)
                                    {
                                        mportfolio.Rows.Clear();
                                        ClearTotalContent();
                                    }
                                    MyMessagebox.Show("No data avaliable.");
                                }
                            }
                            else
                            {
                                // The Total tab filters GetTotalData, which adds FnO, others and
                                // MAP rows to the four detail lists, and draws with SetAllData.
                                var result = GetTotalData().Where(x => x.closingQuantity != 0)
                                                           .Select(y => y)
                                                           .ToList();
                                if (result != null && result.Count > 0)
                                {
                                    SetAllData(result);
                                }
                                else
                                {
                                    if (mportfolio != null)
                                    {
                                        mportfolio.Rows.Clear();
                                        ClearTotalContent();
                                    }
                                    MyMessagebox.Show("No data avaliable.");
                                }
                            }
                            break;
                        case 1:
                            //zero holding
                            if (rdtEquity.Checked)
                            {
                                // Zero holding keeps only fully closed positions. Their unrealised
                                // investment is 0, so in SetData the investment label sums to
                                // 0.00.
                                var result = eqResponse?.data?.pnLDetails?.Where(x => x.closingQuantity == 0)
                                                                          .Select(y => y)
                                                                          .ToList();
                                if (result != null && result.Count > 0)
                                {
                                    SetData(result);
                                }
                                else
                                {
                                    if (mportfolio != null)
                                    {
                                        mportfolio.Rows.Clear();
                                        ClearTotalContent();
                                    }
                                    MyMessagebox.Show("No data avaliable.");
                                }
                            }
                            else if (rdtMF.Checked)
                            {
                                var result = mfResponse?.data?.pnLDetails?.Where(x => x.closingQuantity == 0)
                                                                          .Select(y => y)
                                                                          .ToList();
                                if (result != null && result.Count > 0)
                                {
                                    SetData(result);
                                }
                                else
                                {
                                    if (mportfolio != null)
                                    {
                                        mportfolio.Rows.Clear();
                                        ClearTotalContent();
                                    }
                                    MyMessagebox.Show("No data avaliable.");
                                }
                            }
                            else if (rdtETF.Checked)
                            {
                                var result = etfResponse?.data?.pnLDetails?.Where(x => x.closingQuantity == 0)
                                                                          .Select(y => y)
                                                                          .ToList();
                                if (result != null && result.Count > 0)
                                {
                                    SetData(result);
                                }
                                else
                                {
                                    if (mportfolio != null)
                                    {
                                        mportfolio.Rows.Clear();
                                        ClearTotalContent();
                                    }
                                    MyMessagebox.Show("No data avaliable.");
                                }
                            }
                            else if (rdtNCD.Checked)
                            {
                                var result = ncdResponse?.data?.pnLDetails?.Where(x => x.closingQuantity == 0)
                                                                          .Select(y => y)
                                                                          .ToList();
                                if (result != null && result.Count > 0)
                                {
                                    SetData(result);
                                }
                                else
                                {
                                    if (mportfolio != null)
                                    {
                                        mportfolio.Rows.Clear();
                                        ClearTotalContent();
                                    }
                                    MyMessagebox.Show("No data avaliable.");
                                }
                            }
                            else
                            {
                                var result = GetTotalData().Where(x => x.closingQuantity == 0)
                                                           .Select(y => y)
                                                           .ToList();
                                if (result != null && result.Count > 0)
                                {
                                    SetAllData(result);
                                }
                                else
                                {
                                    if (mportfolio != null)
                                    {
                                        mportfolio.Rows.Clear();
                                        ClearTotalContent();
                                    }
                                    MyMessagebox.Show("No data avaliable.");
                                }
                            }
                            break;
                        case 2:
                            if (rdtEquity.Checked)
                            {
                                // Case 2 passes the whole detail list unfiltered.
                                if (eqResponse?.data?.pnLDetails != null && eqResponse?.data?.pnLDetails.Count > 0)
                                {
                                    SetData(eqResponse?.data?.pnLDetails);
                                }
                                else
                                {
                                    if (mportfolio != null)
                                    {
                                        mportfolio.Rows.Clear();
                                        ClearTotalContent();
                                    }
                                    MyMessagebox.Show("No data avaliable.");
                                }
                            }
                            else if (rdtMF.Checked)
                            {
                                if (mfResponse?.data?.pnLDetails != null && mfResponse?.data?.pnLDetails.Count > 0)
                                {
                                    SetData(mfResponse?.data?.pnLDetails);
                                }
                                else
                                {
                                    if (mportfolio != null)
                                    {
                                        mportfolio.Rows.Clear();
                                        ClearTotalContent();
                                    }
                                    MyMessagebox.Show("No data avaliable.");
                                }
                            }
                            else if (rdtETF.Checked)
                            {
                                if (etfResponse?.data?.pnLDetails != null && etfResponse?.data?.pnLDetails.Count > 0)
                                {
                                    SetData(etfResponse?.data?.pnLDetails);
                                }
                                else
                                {
                                    if (mportfolio != null)
                                    {
                                        mportfolio.Rows.Clear();
                                        ClearTotalContent();
                                    }
                                    MyMessagebox.Show("No data avaliable.");
                                }
                            }
                            else if (rdtNCD.Checked)
                            {
                                if (ncdResponse?.data?.pnLDetails != null && ncdResponse?.data?.pnLDetails.Count > 0)
                                {
                                    SetData(ncdResponse?.data?.pnLDetails);
                                }
                                else
                                {
                                    if (mportfolio != null)
                                    {
                                        mportfolio.Rows.Clear();
                                        ClearTotalContent();
                                    }
                                    MyMessagebox.Show("No data avaliable.");
                                }
                            }
                            else
                            {
                                // GetTotalData rebuilds the flattened list on each call. An empty
                                // list shows the no-data message.
                                if (GetTotalData() != null && GetTotalData().Count > 0)
                                {
                                    SetAllData(GetTotalData());
                                }
                                else
                                {
                                    if (mportfolio != null)
                                    {
                                        mportfolio.Rows.Clear();
                                        ClearTotalContent();
                                    }
                                    MyMessagebox.Show("No data avaliable.");
                                }
                            }
                            break;
                        // Reached only if the combo box index is outside the three designer items,
                        // for example -1 with nothing selected.
                        default:
                            MyMessagebox.Show("No such filter exists. Please try again later.", "Alert", MessageBoxButtons.OK);
                            break;
                    }
                }
                // Cleared on every run, so only the very first call skips the filtering.
                isFirstTimeSelect = false;
                Logger.Debug("SetDataForFilter - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Formats a numeric string with two decimals and group separators in the current culture.
        /// For example, with a culture that groups by thousands and uses a period, "1234.5" becomes
        /// "1,234.50". A NaN value is shown as "0.00".
        /// </summary>
        public string GetCurFormat(string num)
        {
            try
            {
                // Round-trips the value through double so that NaN can be replaced by 0.
                num = (Double.IsNaN(Convert.ToDouble(num)) ? 0 : Convert.ToDouble(num)).ToString();
                string curerncey = string.Empty;
                decimal parsed = decimal.Parse(num, CultureInfo.InvariantCulture);
                // Both branches use the same N2 pattern, so whole numbers also get two decimals,
                // for example 5 gives "5.00".
                return string.Format((parsed % 1) == 0 ? "{0:N2}" : "{0:N2}", parsed);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            // If parsing throws, the possibly rewritten num is returned unformatted. For example,
            // a value whose double text uses exponent form, such as "1E+20", fails the decimal
            // parse and is returned as is.
            return num;
        }
        /// <summary>
        /// Shows a tooltip on the "FI" button listing the instrument kinds that bucket covers.
        /// </summary>
        private void rdtNCD_MouseHover(object sender, EventArgs e)
        {
            try
            {
                tip.Active = true;
                tip.ForeColor = Color.White;
                tip.Show("Includes: \nCOD(Certificate of Deposit) \nCP(Commercial Paper)\nNCD(Non - Convertible Debenture)\nBonds\nDebentures" +
                    "\nIDR(Indian Depository Receipt)\nPS(Preference Shares)\nCorp FD(Corporate Fixed Deposit)\nRBI Bond\n54 EC(Section 54EC)\nWarrant", rdtNCD);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Flattens the detail lists behind the Total tab and the transaction-history lookup:
        /// equity, MF, FI, ETF, FnO, others and MAP. Null responses and
        /// null lists are skipped, so no data gives an empty list. Null comes back only if building
        /// the list throws.
        /// </summary>
        private List<PnLDetail> GetTotalData()
        {
            try
            {
                // The order of the lists matters to the transaction lookup, which takes the first
                // match. For a scrip present in several lists, the equity detail wins, then MF,
                // and so on.
                return new List<PnLDetail>[]
                    {
                        eqResponse?.data?.pnLDetails,
                        mfResponse?.data?.pnLDetails,
                        ncdResponse?.data?.pnLDetails,
                        etfResponse?.data?.pnLDetails,
                        fnoResponse?.data?.pnLDetails,
                        othrResponse?.data?.pnLDetails,
                        mapResponse?.data?.pnLDetails
                    }.Where(list => list != null) // Exclude null lists
                   .SelectMany(a => a) // Flatten the nested lists
                   .ToList();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }
        /// <summary>
        /// Opens the transaction history of the double-clicked row. The row's ScripIdentifier is
        /// compared as an integer against GetTotalData, and the first matching detail decides the
        /// window title, the history type and the code passed to PortFolioTransactionHistory. The
        /// header row (index -1) is ignored. Without a non-empty dalbedorTabShortCode, a message is
        /// shown instead.
        /// </summary>
        private void ShowTransactionHsitory(DataGridViewCellEventArgs e)
        {
            try
            {
                Logger.Debug("ShowTransactionHsitory - IN");
                if (e.RowIndex.ToString().Equals("-1"))
                {
                    return;
                }
                // Requires a checked tab. The dereference throws into the catch when no tab is
                // checked.
                if (((flowLayoutPeriodPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked))).Text.ToString() != null)
                {
                    var allData = GetTotalData();
                    if (allData != null && allData.Count > 0)
                    {
                        // The identifier stored on the row in SetData or SetAllData is turned into
                        // text, then converted back to int for each comparison below.
                        var scripIdentifier = mportfolio?.Rows[e.RowIndex]?.ScripIdentifier.ToString();
                        if (!string.IsNullOrEmpty(scripIdentifier))
                        {
                            // Takes the short code of the first detail with this identifier. An
                            // empty code later turns into the no-history message.
                            var scripIdentifierfiltered = allData?.Where(x =>
                                     x.scripIdentifier.Equals(Convert.ToInt32(scripIdentifier)))
                                     .Select(y => y.dalbedorTabShortCode).FirstOrDefault();

                            var scripNamefiltered = allData?.Where(x =>
                                                       x.scripIdentifier.Equals(Convert.ToInt32(scripIdentifier)))
                                                       .Select(y => y.quote.description).FirstOrDefault();
                            // When the first match has no description, its scrip name is used.
                            // When it has one, its quote display name is used instead.
                            if (string.IsNullOrEmpty(scripNamefiltered))
                            {
                                scripNamefiltered = allData.Where(x =>
                                                        x.scripIdentifier.Equals(Convert.ToInt32(scripIdentifier)))
                                                        .Select(y => y.scripName).FirstOrDefault();
                            }
                            else
                            {
                                scripNamefiltered = allData.Where(x =>
                                                        x.scripIdentifier.Equals(Convert.ToInt32(scripIdentifier)))
                                                        .Select(y => y.quote.displayName).FirstOrDefault();
                            }
                            // Falls back to the company name cached for the row's key when neither
                            // name was found.
                            if (string.IsNullOrEmpty(scripNamefiltered) && !string.IsNullOrEmpty(mportfolio.Rows[e.RowIndex].Symbol))
                            {
                                scripNamefiltered = ContractFileCaching.sym2BSI[mportfolio.Rows[e.RowIndex].Symbol].CompanyName.ToString();
                            }
                            // Unrealised activity means a non-zero unrealised buy or sell quantity
                            // on the first match, and realised activity means a non-zero realised
                            // quantity. No match converts false to false.
                            var unrealisedBuyFlag = Convert.ToBoolean(allData?.Where(x =>
                                                    x.scripIdentifier.Equals(Convert.ToInt32(scripIdentifier)))
                                                    .Select(y => y.unrealisedSellQuantity != 0 || y.unrealisedBuyQuantity != 0).FirstOrDefault());
                            var realisedFlag = Convert.ToBoolean(allData?.Where(x =>
                                                       x.scripIdentifier.Equals(Convert.ToInt32(scripIdentifier)))
                                                       .Select(y => y.realisedQuantity != 0).FirstOrDefault());
                            var transattypefiltered = string.Empty;
                            // Both kinds of activity, or neither, open the full "transaction"
                            // view. Only one kind opens the "unrealised" or "realised" view. For
                            // example, buy quantity 10 and realised quantity 0 gives "unrealised".
                            if (unrealisedBuyFlag && realisedFlag)
                            {
                                transattypefiltered = "transaction";
                            }
                            else if (unrealisedBuyFlag)
                            {
                                transattypefiltered = "unrealised";
                            }
                            else if (realisedFlag)
                            {
                                transattypefiltered = "realised";
                            }
                            else
                            {
                                transattypefiltered = "transaction";
                            }
                            if (!string.IsNullOrEmpty(scripIdentifierfiltered))
                            {
                                PortFolioTransactionHistory currentTransactionHist = new PortFolioTransactionHistory(scripIdentifier, scripIdentifierfiltered, transattypefiltered);
                                // Opens the history as a 1370 × 450 docked window titled with the
                                // resolved name.
                                frmMain.GInstance.OpeninDockPanel("Transaction History of " + scripNamefiltered, currentTransactionHist, 1370, 450, true, 0, 0, true, true);
                            }
                            else
                            {
                                frmMain.GInstance.ShowGlobalErrorMsg(false, "No transaction history avaliable for " + scripNamefiltered);
                            }
                        }
                        else
                        {
                            frmMain.GInstance.ShowGlobalErrorMsg(false, "No Data Avaliable.");
                        }
                    }
                    else
                    {
                        frmMain.GInstance.ShowGlobalErrorMsg(true, "");
                    }
                }
                else
                {
                    frmMain.GInstance.ShowGlobalErrorMsg(true, "");
                }
                Logger.Debug("ShowTransactionHsitory - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Filters the DataTable by a substring of the symbol column and rebuilds the visible grid
        /// from the matches. The summary's current-value and investment labels become sums over the
        /// matched rows. A change of the placeholder text is ignored.
        /// </summary>
        private void txt_StockName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("txt_StockName_TextChanged - IN");
                if (txt_StockName.Text.Equals("Search Stock"))
                {
                    return;
                }
                double currntVal = 0, investVal = 0;
                txt_StockName.ForeColor = Color.White;
                // The filter runs through a BindingSource over the DataTable and is shown in the
                // hidden dupgrid. The grid rows are then read back from dupgrid, so its row count
                // is the match count.
                BindingSource bindingSource = new BindingSource();
                bindingSource.DataSource = table;
                // Escapes the text for a DataColumn LIKE expression. [, ], * and % are wrapped in
                // brackets, and a single quote is doubled. For example, A'B% becomes A''B[%].
                var searchText = string.Concat(txt_StockName.Text.Trim().Select(ch => ch == '[' || ch == ']' || ch == '*' || ch == '%' ? "[" + ch + "]" : ch == '\'' ? "''" : ch.ToString()));
                // The % on both sides makes this a contains-match. An empty search becomes '%%'
                // and matches every row.
                bindingSource.Filter = string.Format("colSymbol LIKE '%{0}%'", searchText);
                DataView view = table.DefaultView;
                dupgrid.DataSource = bindingSource;

                // The grid is emptied and refilled row by row with the same keys, so the tick
                // handler and the order actions keep working on the filtered rows.
                mportfolio.Rows.Clear();
                for (int i = 0; i < dupgrid.Rows.Count; i++)
                {
                    var keys = dupgrid.Rows[i].Cells["Key"].Value.ToString();
                    mportfolio.Rows.Add(keys);
                    mportfolio.Rows[keys].Cells["colSymbol"].Value = dupgrid.Rows[i].Cells["colSymbol"].Value;
                    // Hidden columns are skipped, so showing one of them later leaves it empty for
                    // rows added by a search.
                    if (mportfolio.Rows[keys].Cells["colSymDescription"].Visible)
                    {
                        mportfolio.Rows[keys].Cells["colSymDescription"].Value = dupgrid.Rows[i].Cells["colSymDescription"].Value;
                    }
                    mportfolio.Rows[keys].Cells["colQuantity"].Value = dupgrid.Rows[i].Cells["colQuantity"].Value;
                    if (mportfolio.Rows[keys].Cells["colRealQuantity"].Visible)
                    {
                        mportfolio.Rows[keys].Cells["colRealQuantity"].Value = dupgrid.Rows[i].Cells["colRealQuantity"].Value;
                    }
                    mportfolio.Rows[keys].Cells["colLastPrice"].Value = dupgrid.Rows[i].Cells["colLastPrice"].Value;
                    mportfolio.Rows[keys].Cells["colLTPChng"].Value = dupgrid.Rows[i].Cells["colLTPChng"].Value;
                    mportfolio.Rows[keys].Cells["colLTPChngPer"].Value = dupgrid.Rows[i].Cells["colLTPChngPer"].Value;
                    mportfolio.Rows[keys].Cells["colAvgPrc"].Value = dupgrid.Rows[i].Cells["colAvgPrc"].Value;
                    if (mportfolio.Rows[keys].Cells["colUnAvgPrice"].Visible)
                    {
                        mportfolio.Rows[keys].Cells["colUnAvgPrice"].Value = dupgrid.Rows[i].Cells["colUnAvgPrice"].Value;
                    }
                    mportfolio.Rows[keys].Cells["colCurrentVal"].Value = dupgrid.Rows[i].Cells["colCurrentVal"].Value;
                    if (mportfolio.Rows[keys].Cells["colCurrRealVal"].Visible)
                    {
                        mportfolio.Rows[keys].Cells["colCurrRealVal"].Value = dupgrid.Rows[i].Cells["colCurrRealVal"].Value;
                    }
                    mportfolio.Rows[keys].Cells["colInvest"].Value = dupgrid.Rows[i].Cells["colInvest"].Value;
                    if (mportfolio.Rows[keys].Cells["colInvestUnReal"].Visible)
                    {
                        mportfolio.Rows[keys].Cells["colInvestUnReal"].Value = dupgrid.Rows[i].Cells["colInvestUnReal"].Value;
                    }
                    mportfolio.Rows[keys].Cells["colDayChng"].Value = dupgrid.Rows[i].Cells["colDayChng"].Value;
                    mportfolio.Rows[keys].Cells["colUnReal"].Value = dupgrid.Rows[i].Cells["colUnReal"].Value;
                    mportfolio.Rows[keys].Cells["colUnRealPer"].Value = dupgrid.Rows[i].Cells["colUnRealPer"].Value;
                    mportfolio.Rows[keys].Cells["colReal"].Value = dupgrid.Rows[i].Cells["colReal"].Value;
                    mportfolio.Rows[keys].Cells["colRealPer"].Value = dupgrid.Rows[i].Cells["colRealPer"].Value;

                    // Whenever a matched row has a zero day change, the day label is reset to a
                    // neutral zero. Rows with a non-zero change leave the label as it was. The
                    // unrealised label below follows the same rule.
                    if (Convert.ToDouble(dupgrid.Rows[i].Cells["colDayChng"].Value) == 0)
                    {
                        lblRealVal.Text = "0.00 (0.00%)";
                        lblRealVal.ForeColor = Color.White;
                        lblRealVal.BackColor = Color.FromArgb(43, 42, 42);
                    }
                    if (Convert.ToDouble(dupgrid.Rows[i].Cells["colUnReal"].Value) == 0)
                    {
                        lblUnRealVal.Text = "0.00 (0.00%)";
                        lblUnRealVal.ForeColor = Color.White;
                        lblUnRealVal.BackColor = Color.FromArgb(43, 42, 42);
                    }
                    // Current value and investment are summed from the copied cells. For example,
                    // matches with values 1050 and 500 set the label to 1,550.00.
                    currntVal += Convert.ToDouble(mportfolio.Rows[keys].Cells["colCurrentVal"].Value);
                    investVal += Convert.ToDouble(mportfolio.Rows[keys].Cells["colInvest"].Value);
                }
                // A zero sum leaves the previous label text, so a search with no matches keeps the
                // old totals.
                if (currntVal != 0)
                {
                    lblCurrVal.Text = GetCurFormat(currntVal.ToString("0.00"));
                }
                if (investVal != 0)
                {
                    lblIvestVal.Text = GetCurFormat(investVal.ToString("0.00"));
                }
                Logger.Debug("txt_StockName_TextChanged - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Clears the placeholder on the first click so typing starts in an empty box. The
        /// resulting TextChanged shows every row.
        /// </summary>
        private void txt_StockName_Click(object sender, EventArgs e)
        {
            if (txt_StockName.Text.Equals("Search Stock"))
            {
                txt_StockName.Text = string.Empty;
            }
        }
        /// <summary>
        /// Restores the grey placeholder when the box is left empty, and records a search analytics
        /// event for any real search text.
        /// </summary>
        private void txt_StockName_Leave(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("txt_StockName_Leave - IN");
                if (string.IsNullOrEmpty(txt_StockName.Text))
                {
                    txt_StockName.Text = "Search Stock";
                    txt_StockName.ForeColor = Color.Gray;
                }
                if (!(txt_StockName.Text.Equals("Search Stock") || string.IsNullOrEmpty(txt_StockName.Text)))
                {
                    frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", "search|" + Utils.removespace(txt_StockName.Text.ToString()), "portfolio", null);
                }
                Logger.Debug("txt_StockName_Leave - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void txt_StockName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                Logger.Debug("txt_StockName_KeyPress - IN");
                // Escape clears the search, which raises TextChanged with an empty filter and
                // shows every row. Focus then moves to the grid and to the active document's
                // client.
                if (e.KeyChar == (char)Keys.Escape)
                {
                    txt_StockName.Text = string.Empty;
                    mportfolio.Select();
                    frmMain.GInstance.m_DocMan.ActiveDocument.Client.Select();
                }
                Logger.Debug("txt_StockName_KeyPress - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void lbepledge_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the e-pledge address with query parameters built from the main form's
            // settings. The auth token is the second space-separated part of the JWT string, for
            // example "xyz" from "Bearer xyz", and the app id key is appended after it.
            System.Diagnostics.Process.Start(frmMain.GInstance.E_pledge_Str + "?auth_token=" + frmMain.GInstance.GetJWTToken().Split(' ')[1] + "&appidkey=" + frmMain.GInstance.appidkey);
        }
    }
}
