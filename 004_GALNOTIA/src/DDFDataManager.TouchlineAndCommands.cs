/*
 * Applies streamed quote ticks to the watchlist price grid and handles the feed client's
 * timestamp, bar, status and error events, the symbol subscription list, and the chart and
 * watchlist commands. Ticks and feed events arrive on background threads, so each handler first
 * calls itself again through Invoke on the UI thread before it touches any control. The feed
 * handlers also return early once m_Disposed is set. For a tick, the grid row is found by symbol,
 * and the bid, ask, last and future-price deltas are taken against the old cell values before
 * those cells are overwritten; the deltas then drive the rise and fall colors, alongside the day
 * and year high/low colors. Subscriptions are kept either in the simulated-symbol list or in the
 * client's comma-separated Symbols string, depending on SIMULATION. Every handler catches and logs
 * its own exceptions, so a bad tick or event never reaches the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using log4net;
using Newtonsoft.Json;
using Nevron.UI.WinForm.Controls;


namespace GALNOTIA
{
    public partial class DDFDataManager : DataManager, IDisposable
    {
        /// <summary>
        /// Applies one touchline tick to the grid. The tick is dropped without any message when the
        /// grid is hidden or no row shows the tick's symbol.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                // Invoke is synchronous, so the streamer thread waits until the UI thread has
                // applied this tick. The handler re-enters itself with the same data and then
                // returns, so the body below runs once and only on the UI thread.
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    this.Invoke(new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick), _TickData);
                    return; // because we have to use invoke
                }
                // streamReceivedLogged gates the debug line. Only a tick that arrives while the
                // flag is false is logged, and this method then sets the flag and never clears it.
                if (!streamReceivedLogged)
                {
                    Logger.Debug("Streaming Data Received " + watchlistName + " " + DateTime.Now.Ticks);
                    streamReceivedLogged = true;
                }

                // Fetch looks the row up by the tick's symbol. A false result, or a hidden grid,
                // skips all updating and styling for this tick.
                if (dgvPrices.Visible && dgvPrices.Rows.Fetch(_TickData.symbol, out SymGridViewRow row))
                {
                    // This is true when both timestamps exist and the tick is less than 3 seconds
                    // newer than the row's last update. For example, a row updated at 10:00:00.0
                    // and a tick at 10:00:02.5 give 2.5 s, so it is true. A tick that is older
                    // than the row also gives a value under 3. The flag lets an unchanged value
                    // keep the flash color its cell already has.
                    bool dblclickmaketrace = _TickData.lastUpdatedTime.HasValue && row.rowUpdatedTime.HasValue && ((TimeSpan)(_TickData.lastUpdatedTime.Value - row.rowUpdatedTime.Value)).TotalSeconds < 3;

                    // Only the first book level (index 0) of bids and asks is shown. Bid, ask and
                    // last are rounded to 4 decimals and stored that way, so the next tick's
                    // deltas compare values of the same precision. For example, 101.23456 is
                    // stored as 101.2346.
                    double _LocBid = Math.Round(Convert.ToDouble(_TickData.bVals[0].z0), 4);
                    var _LocBidSize = _TickData.bVals[0].z1;
                    double _LocAsk = Math.Round(Convert.ToDouble(_TickData.aVals[0].z0), 4);
                    var _LocAskSize = _TickData.aVals[0].z1;
                    double _LocLTP = Math.Round(_TickData.ltp, 4);

                    double diffBid = _LocBid - Convert.ToDouble(row.Cells["Bid"].Value);
                    double diffAsk = _LocAsk - Convert.ToDouble(row.Cells["Ask"].Value);
                    double diffLtp = _LocLTP - Convert.ToDouble(row.Cells["Last"].Value);
                    double difffutV = 0.0;
                    // The future-price delta is computed only while that column is visible.
                    // Otherwise it stays 0.0, and the future-price styling further down is
                    // skipped.
                    if (row.Cells["FuturePrice"].Visible)
                    {
                        difffutV = Math.Round(Convert.ToDouble(_TickData.futPrc), 4) - Convert.ToDouble(row.Cells["FuturePrice"].Value);                        
                    }

                    // Every display cell is overwritten from the tick. Only Last, Bid and Ask are
                    // stored rounded; the other values are written as received.
                    row.Cells["ltt"].Value = _TickData.ltt;
                    row.Cells["Last"].Value = _LocLTP;
                    row.Cells["Bid"].Value = _LocBid;
                    row.Cells["BidSize"].Value = _LocBidSize;
                    row.Cells["Ask"].Value = _LocAsk;
                    row.Cells["AskSize"].Value = _LocAskSize;
                    row.Cells["Open"].Value = _TickData.Open;
                    row.Cells["High"].Value = _TickData.dayHigh;
                    row.Cells["Low"].Value = _TickData.dayLow;
                    row.Cells["Close"].Value = _TickData.Close;
                    row.Cells["NetChange"].Value = _TickData.LTPChange;
                    row.Cells["PercentChange"].Value = _TickData.percentChange;
                    row.Cells["ltq"].Value = _TickData.LastTradedQuantity;
                    row.Cells["Volume"].Value = _TickData.Volume;
                    row.Cells["OneWeekHigh"].Value = _TickData.oneWeekHigh;
                    row.Cells["OneMonthHigh"].Value = _TickData.oneMonthHigh;
                    row.Cells["ThreeMonthHigh"].Value = _TickData.threeMonthHigh;
                    row.Cells["OneYearHigh"].Value = _TickData.yHgh;
                    row.Cells["AllTimeHigh"].Value = _TickData.allTimeHigh;
                    row.Cells["OneWeekLow"].Value = _TickData.oneWeekLow;
                    row.Cells["OneMonthLow"].Value = _TickData.oneMonthLow;
                    row.Cells["ThreeMonthLow"].Value = _TickData.threeMonthLow;
                    row.Cells["OneYearLow"].Value = _TickData.yLw;
                    row.Cells["AllTimeLow"].Value = _TickData.allTimeLow;
                    row.Cells["BidIVspot"].Value = _TickData.bidivspt;
                    row.Cells["BidIVfut"].Value = _TickData.bidivfut;
                    row.Cells["AskIVspot"].Value = _TickData.askivspt;
                    row.Cells["AskIVfut"].Value = _TickData.askivfut;
                    row.Cells["LTPIVspot"].Value = _TickData.ltpivspt;
                    row.Cells["LTPIVfut"].Value = _TickData.ltpivfut;
                    row.Cells["TotalBidQTY"].Value = _TickData.totalBidQuantity;
                    row.Cells["TotalAskQTY"].Value = _TickData.totalAskQuantity;
                    row.Cells["OpenInterest"].Value = _TickData.OI;
                    row.Cells["PercentOpenInterestChange"].Value = _TickData.OIPChange;
                    row.Cells["OpenInterest"].Value = _TickData.OI;
                    row.Cells["ATP"].Value = _TickData.avgPrc;
                    row.Cells["SpotPrice"].Value = _TickData.spotPrice;

                    // A future price that converts to zero is written as the double 0.00 rather
                    // than as the tick's own value.
                    if (row.Cells["FuturePrice"].Visible)
                        row.Cells["FuturePrice"].Value = Convert.ToDouble(_TickData.futPrc) != 0 ? _TickData.futPrc : 0.00;

                    // LastUpdatetime is written only when its column is visible, so a hidden
                    // column keeps whatever value it last held.
                    if (row.Cells["LastUpdatetime"].Visible)
                          row.Cells["LastUpdatetime"].Value = _TickData.lastUpdatedTime;


                    #region Styling
                    // Each styling step has its own try/catch. A failure in one step, such as a
                    // missing column name, is logged and skips only that step, and the later steps
                    // still run.
                    try
                    {
                        // The Symbol cell is tinted by the sign of the net change. A change of
                        // exactly zero leaves the colors the cell already has.
                        if (_TickData.LTPChange > 0)
                        {
                            row.Cells["Symbol"].Style.BackColor = Utils.Positive_for_Day_Backcolor;
                            row.Cells["Symbol"].Style.ForeColor = Utils.Positive_for_Day_Forecolor;
                        }
                        else if (_TickData.LTPChange < 0)
                        {
                            row.Cells["Symbol"].Style.BackColor = Utils.Negative_for_Day_Backcolor;
                            row.Cells["Symbol"].Style.ForeColor = Utils.Negative_for_Day_Forecolor;
                        }
                    }
                    catch (Exception loc1)
                    {
                        Logger.Error(loc1.ToString());
                    }
                    try
                    {
                        // The High cell gets the open-equals-high colors when the day high is
                        // within 0.00001 above the open, or below it. For example, open 100 and
                        // high 100 give 0, which is under 0.00001.
                        if (_TickData.dayHigh - _TickData.Open < 0.00001)
                        {

                            row.Cells["High"].Style.BackColor = Utils.Open_equal_High_Backcolor;
                            row.Cells["High"].Style.ForeColor = Utils.Open_equal_High_ForeColor;
                        }
                        else
                        {

                            row.Cells["High"].Style.BackColor = Utils.Backcolor;
                            row.Cells["High"].Style.ForeColor = Utils.Fontcolor;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }
                    try
                    {
                        // This mirrors the High check for the Low cell. For example, open 100 and
                        // low 100 give 0, so the low has not moved below the open and the
                        // open-equals-low colors are used.
                        if (_TickData.Open - _TickData.dayLow < 0.00001)
                        {
                            row.Cells["Low"].Style.BackColor = Utils.Open_equal_Low_Backcolor;
                            row.Cells["Low"].Style.ForeColor = Utils.Open_equal_Low_ForeColor;
                        }
                        else
                        {
                            row.Cells["Low"].Style.BackColor = Utils.Backcolor;
                            row.Cells["Low"].Style.ForeColor = Utils.Fontcolor;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }

                    // A year high of at least 0.00001 counts as present, and the year-low branch
                    // is reached only when yHgh is below that.
                    try
                    {
                        if (_TickData.yHgh >= 0.00001)
                        {
                            // A last price at or above the year high paints the row default and
                            // the Symbol, High and Low cells. This replaces the cell colors set by
                            // the steps above.
                            if (_TickData.ltp >= _TickData.yHgh)
                            {
                                row.DefaultCellStyle.BackColor = Utils.Year_high_Backcolor;
                                row.DefaultCellStyle.ForeColor = Utils.Year_high_ForeColor;
                                row.Cells["Symbol"].Style.BackColor = Utils.Year_high_Backcolor;
                                row.Cells["Symbol"].Style.ForeColor = Utils.Year_high_ForeColor;
                                row.Cells["High"].Style.BackColor = Utils.Year_high_Backcolor;
                                row.Cells["High"].Style.ForeColor = Utils.Year_high_ForeColor;
                                row.Cells["Low"].Style.BackColor = Utils.Year_high_Backcolor;
                                row.Cells["Low"].Style.ForeColor = Utils.Year_high_ForeColor;
                            }
                            else
                            {
                                // Only the row default colors are reset here. The Symbol, High and
                                // Low cell styles set earlier in this tick stay as they are.
                                row.DefaultCellStyle.BackColor = Utils.Backcolor;
                                row.DefaultCellStyle.ForeColor = Utils.Fontcolor;
                            }
                        }
                        else if (_TickData.yLw >= 0.00001 && _TickData.ltp <= _TickData.yLw)
                        {
                            if (_TickData.ltp <= _TickData.yLw)
                            {
                                row.DefaultCellStyle.BackColor = Utils.Year_low_Backcolor;
                                row.DefaultCellStyle.ForeColor = Utils.Year_low_ForeColor;
                                row.Cells["Symbol"].Style.BackColor = Utils.Year_low_Backcolor;
                                row.Cells["Symbol"].Style.ForeColor = Utils.Year_low_ForeColor;
                                row.Cells["High"].Style.BackColor = Utils.Year_low_Backcolor;
                                row.Cells["High"].Style.ForeColor = Utils.Year_low_ForeColor;
                                row.Cells["Low"].Style.BackColor = Utils.Year_low_Backcolor;
                                row.Cells["Low"].Style.ForeColor = Utils.Year_low_ForeColor;
                            }
                            else
                            {
                                row.DefaultCellStyle.BackColor = Utils.Backcolor;
                                row.DefaultCellStyle.ForeColor = Utils.Fontcolor;
                            }
                        }

                        // The day high/low colors are applied after the year colors, so on a tick
                        // that is both a year high and a day high, the day-high colors win. When
                        // neither day condition holds, the final else resets the row default
                        // colors, while the cell-level colors from the year checks remain.
                        if (_TickData.dayHigh >= 0.00001 && _TickData.ltp >= _TickData.dayHigh)
                        {
                            row.DefaultCellStyle.BackColor = Utils.Day_high_Backcolor;
                            row.DefaultCellStyle.ForeColor = Utils.Day_high_ForeColor;
                            row.Cells["Symbol"].Style.BackColor = Utils.Day_high_Backcolor;
                            row.Cells["Symbol"].Style.ForeColor = Utils.Day_high_ForeColor;
                            row.Cells["High"].Style.BackColor = Utils.Day_high_Backcolor;
                            row.Cells["High"].Style.ForeColor = Utils.Day_high_ForeColor;
                            row.Cells["Low"].Style.BackColor = Utils.Day_high_Backcolor;
                            row.Cells["Low"].Style.ForeColor = Utils.Day_high_ForeColor;
                        }
                        else if (_TickData.dayLow >= 0.00001 && _TickData.ltp <= _TickData.dayLow)
                        {
                            row.DefaultCellStyle.BackColor = Utils.Day_Low_Backcolor;
                            row.DefaultCellStyle.ForeColor = Utils.Day_Low_ForeColor;
                            row.Cells["Symbol"].Style.BackColor = Utils.Day_Low_Backcolor;
                            row.Cells["Symbol"].Style.ForeColor = Utils.Day_Low_ForeColor;
                            row.Cells["High"].Style.BackColor = Utils.Day_Low_Backcolor;
                            row.Cells["High"].Style.ForeColor = Utils.Day_Low_ForeColor;
                            row.Cells["Low"].Style.BackColor = Utils.Day_Low_Backcolor;
                            row.Cells["Low"].Style.ForeColor = Utils.Day_Low_ForeColor;
                        }
                        else
                        {
                            row.DefaultCellStyle.BackColor = Utils.Backcolor;
                            row.DefaultCellStyle.ForeColor = Utils.Fontcolor;
                        }
                    }
                    catch (Exception loc4)
                    {
                        Logger.Error(loc4.ToString());
                    }
                    try
                    {
                        // The Bid flash works like this: a rise uses steampositive and a fall uses
                        // steamnegative, for both the normal and the selected back color. An
                        // unchanged bid keeps its current colors inside the 3-second window, and
                        // otherwise falls back to the default colors. For example, an old bid of
                        // 100.5 and a new bid of 100.75 give a diffBid of 0.25, so steampositive
                        // is used.
                        Color backcolor = Utils.Backcolor;
                        Color selectionBackColor = Utils.Selectedrowcolor;
                        if (diffBid > 0.0)
                        {
                            backcolor = Utils.steampositive;
                            selectionBackColor = Utils.steampositive;
                        }
                        else if (diffBid < 0.0)
                        {
                            backcolor = Utils.steamnegative;
                            selectionBackColor = Utils.steamnegative;
                        }
                        else if (dblclickmaketrace)
                        {
                            backcolor = row.Cells["Bid"].Style.BackColor;
                            selectionBackColor = row.Cells["Bid"].Style.SelectionBackColor;
                        }

                        row.Cells["Bid"].Style.BackColor = backcolor;
                        row.Cells["Bid"].Style.SelectionBackColor = selectionBackColor;
                        // Tag records the time of the last real bid move, meaning more than
                        // 0.00001 either way. A smaller or zero move keeps the earlier Tag.
                        row.Cells["Bid"].Tag = (Math.Abs(diffBid) > 0.00001 ? _TickData.lastUpdatedTime : row.Cells["Bid"].Tag);
                    }
                    catch (Exception loc5)
                    {
                        Logger.Error(loc5.ToString());
                    }
                    try
                    {
                        // Ask uses the same flash and Tag rules as Bid, driven by diffAsk.
                        Color backcolor = Utils.Backcolor;
                        Color selectionBackColor = Utils.Selectedrowcolor;
                        if (diffAsk > 0.0)
                        {
                            backcolor = Utils.steampositive;
                            selectionBackColor = Utils.steampositive;
                        }
                        else if (diffAsk < 0.0)
                        {
                            backcolor = Utils.steamnegative;
                            selectionBackColor = Utils.steamnegative;
                        }
                        else if (dblclickmaketrace)
                        {
                            backcolor = row.Cells["Ask"].Style.BackColor;
                            selectionBackColor = row.Cells["Ask"].Style.SelectionBackColor;
                        }

                        row.Cells["Ask"].Style.BackColor = backcolor;
                        row.Cells["Ask"].Style.SelectionBackColor = selectionBackColor;
                        row.Cells["Ask"].Tag = (Math.Abs(diffAsk) > 0.00001 ? _TickData.lastUpdatedTime : row.Cells["Ask"].Tag);
                    }
                    catch (Exception loc5)
                    {
                        Logger.Error(loc5.ToString());
                    }
                    try
                    {
                        // Last uses the same flash and Tag rules as Bid, driven by diffLtp.
                        Color backcolor = Utils.Backcolor;
                        Color selectionBackColor = Utils.Selectedrowcolor;
                        if (diffLtp > 0.0)
                        {
                            backcolor = Utils.steampositive;
                            selectionBackColor = Utils.steampositive;
                        }
                        else if (diffLtp < 0.0)
                        {
                            backcolor = Utils.steamnegative;
                            selectionBackColor = Utils.steamnegative;
                        }
                        else if (dblclickmaketrace)
                        {
                            backcolor = row.Cells["Last"].Style.BackColor;
                            selectionBackColor = row.Cells["Last"].Style.SelectionBackColor;
                        }

                        row.Cells["Last"].Style.BackColor = backcolor;
                        row.Cells["Last"].Style.SelectionBackColor = selectionBackColor;
                        row.Cells["Last"].Tag = (Math.Abs(diffLtp) > 0.00001 ? _TickData.lastUpdatedTime : row.Cells["Last"].Tag);
                        // rowUpdatedTime is set after all three flash decisions, so the next
                        // tick's 3-second window is measured from this tick. The assignment sits
                        // inside this try, so an exception in the Last step leaves the previous
                        // time in place.
                        row.rowUpdatedTime = _TickData.lastUpdatedTime;
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }
                    // The Chart cell receives the unrounded last price. If that column holds a
                    // cell of another type, the cast throws and is logged, which also skips
                    // resetting the Buy and Sell fore colors.
                    try
                    {
                        ((DataGridViewTickChartCell)row.Cells["Chart"]).UpdateTickChart(_TickData.ltp);

                        row.Cells["Buy"].Style.ForeColor = Utils.Fontcolor;
                        row.Cells["Sell"].Style.ForeColor = Utils.Fontcolor;
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }

                    try
                    {
                        // PercentChange is styled through its fore color only, and the color comes
                        // from the sign of the tick's percent change rather than from a delta. A
                        // zero change inside the 3-second window takes the cell's current back
                        // color as its fore color; outside the window it takes the default font
                        // color.
                        Color selectionBackColor = Utils.Fontcolor;
                        if (_TickData.percentChange > 0.0)
                        {
                            selectionBackColor = Utils.steampositive;
                        }
                        else if (_TickData.percentChange < 0.0)
                        {
                            selectionBackColor = Utils.steamnegative;
                        }
                        else if (dblclickmaketrace)
                        {
                            selectionBackColor = row.Cells["PercentChange"].Style.BackColor;
                        }
                        row.Cells["PercentChange"].Style.ForeColor = selectionBackColor;
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("PerChng - " + ex.ToString());
                    }

                    try
                    {
                        // The future-price styling follows the Bid rules but runs only while the
                        // column is visible, which is the same condition under which difffutV was
                        // computed.
                        if (row.Cells["FuturePrice"].Visible == true)
                        {
                            Color backcolor = Utils.Backcolor;
                            Color selectionBackColor = Utils.Selectedrowcolor;
                            if (difffutV > 0.0)
                            {
                                backcolor = Utils.steampositive;
                                selectionBackColor = Utils.steampositive;
                            }
                            else if (difffutV < 0.0)
                            {
                                backcolor = Utils.steamnegative;
                                selectionBackColor = Utils.steamnegative;
                            }
                            else if (dblclickmaketrace)
                            {
                                backcolor = row.Cells["FuturePrice"].Style.BackColor;
                                selectionBackColor = row.Cells["FuturePrice"].Style.SelectionBackColor;
                            }
                            row.Cells["FuturePrice"].Style.BackColor = backcolor;
                            row.Cells["FuturePrice"].Style.SelectionBackColor = selectionBackColor;
                            row.Cells["FuturePrice"].Tag = (Math.Abs(difffutV) > 0.00001 ? _TickData.lastUpdatedTime : row.Cells["FuturePrice"].Tag);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("Future Value Style - " + ex.ToString());
                    }
                    #endregion
                }

            }
            catch (Exception e)
            {
                Logger.Error(e.ToString());
            }
        }
        private void colorRefreshTimer_Tick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Makes each search combo box of the item selector a tab stop. Nothing is done when
        /// DDFItemSelector is null.
        /// </summary>
        private void GiveTabForCTLItem()
        {
            try
            {
                if (DDFItemSelector != null)
                {
                    DDFItemSelector.cbTradeType.TabStop = true;

                    DDFItemSelector.cbexchange.TabStop = true;

                    DDFItemSelector.cbInstrumenttype.TabStop = true;

                    DDFItemSelector.cbequity.TabStop = true;

                    DDFItemSelector.cbcepe.TabStop = true;

                    DDFItemSelector.cbfnoexpirydate.TabStop = true;

                    DDFItemSelector.cbfnostrikeprice.TabStop = true;

                    DDFItemSelector.cbCompanyName.TabStop = true;
                }
            }
            catch (Exception exception)
            {
                Logger.Error(exception.ToString());
            }
        }



        /// <summary>
        /// Marks the manager as logged in by setting m_loggedIn to true. Nothing else is done.
        /// </summary>
        public void Login(bool ExitOnCancel)
        {
            m_loggedIn = true;
        }

        /// <summary>
        /// This is an iterator, so no request is made until the caller starts enumerating. Lines
        /// are then read and yielded one at a time. Setting Proxy to null makes WebClient connect
        /// without a proxy.
        /// </summary>
        private static IEnumerable<string> OpenUrlEx(string url)
        {
            Stream stream = new WebClient { Proxy = null }.OpenRead(url);
            var reader = new StreamReader(stream);
            while (!reader.EndOfStream)
                yield return reader.ReadLine();
        }
        /// <summary>
        /// Downloads the whole response body as one string. A null stream returns an empty string,
        /// and a failure is logged and returns whatever was read so far, which is still the empty
        /// string at that point.
        /// </summary>
        private static string OpenURL(string URL)
        {
            var Stream = "";

            try
            {
                Stream response = new WebClient { Proxy = null }.OpenRead(URL);
                // OpenRead returning null yields an empty string, the same result a caller gets
                // from a failed request.
                if (response == null) { return ""; }
                Stream = new StreamReader(response).ReadToEnd();
            }
            catch (Exception exception)
            {
                Logger.Error(exception.ToString());
                return Stream;
            }
            return Stream;

        } //End of OpenUrl

        /// <summary>
        /// Returns a new, empty list of bars whatever arguments are passed, so callers always
        /// receive zero bars.
        /// </summary>
        public List<BarData> GetHistory
            (
                String exchange,
                String StreamingSymbol,
                IDataSubscriber Subscriber,
                GetStaticData.ChartInterval BarType,
                int BarSize,
                int BarCount
            )
        {
            var BarDataList = new List<DataManager.BarData>();

            return BarDataList;
        }

        /// <summary>
        /// Removes a symbol from the active subscription set. Which store is changed depends on
        /// SIMULATION, and any exception is logged rather than thrown.
        /// </summary>
        private void RemoveSymbol(string symbol)
        {
            try
            {
                // In simulation, only the first SimulatedSymbol whose Symbol matches exactly is
                // removed, so duplicates added by AddSymbol stay in the list.
                if (SIMULATION)
                {
                    SimulatedSymbol itemToRemove = null;
                    foreach (SimulatedSymbol s in _simulatedSymbols)
                    {
                        if (s.Symbol == symbol)
                        {
                            itemToRemove = s;
                            break;
                        }
                    }
                    if (itemToRemove != null) _simulatedSymbols.Remove(itemToRemove);
                }
                else
                {
                    // In live mode, every matching entry is dropped. For example, "ES,NQ,ES" minus
                    // "ES" becomes "NQ". An entry with surrounding spaces, such as " ES", does not
                    // match.
                    if (m_ddfClient == null || string.IsNullOrEmpty(m_ddfClient.Symbols) || string.IsNullOrEmpty(symbol)) return;
                    // Only entries that match the symbol exactly are dropped, and the rest are
                    // joined again, so no empty slot or stray comma is left.
                    m_ddfClient.Symbols = string.Join(",", m_ddfClient.Symbols.Split(',').Where(s => s != symbol));
                }
            }
            catch (Exception e)
            {
                Logger.Error(e.ToString());
            }
        }

        /// <summary>
        /// Adds a symbol to the subscription set without checking for duplicates in either mode.
        /// The empty-symbol check applies only in live mode, so simulation adds whatever string it
        /// is given.
        /// </summary>
        private void AddSymbol(string symbol)
        {
            try
            {
                if (SIMULATION)
                {
                    _simulatedSymbols.Add(new SimulatedSymbol(symbol));

                }
                else
                {
                    if (m_ddfClient == null || string.IsNullOrEmpty(symbol)) return;
                    // An empty or whitespace-only list is replaced outright; otherwise the symbol
                    // is appended after a comma. For example, "ES" plus "NQ" gives "ES,NQ", and a
                    // list of "  " becomes just "NQ".
                    if (string.IsNullOrEmpty(m_ddfClient.Symbols) || m_ddfClient.Symbols.Trim().Length == 0)
                        m_ddfClient.Symbols = symbol;
                    else m_ddfClient.Symbols += "," + symbol;
                }
            }
            catch (Exception e)
            {
                Logger.Error(e.ToString());
            }
        }



        /// <summary>
        /// Handles the server timestamp event: it passes the timestamp to NewTimeStamp, stores it
        /// in m_serverTimeStamp, and shows it in the main form's status bar, all on the UI thread.
        /// </summary>
        private void m_ddfClient_NewTimestamp(Object sender, ddfplus.Client.NewTimestampEventArgs e)
        {
            try
            {
                // The m_Disposed check comes before the thread check, so no Invoke is attempted
                // once the control is being torn down.
                if (m_Disposed == true) return; // exiting so don't display.
                if (InvokeRequired == true)    // received by socket background thread
                {
                    // An exception thrown by Invoke is swallowed without logging, and this
                    // timestamp is dropped.
                    try
                    {
                        NewTimestampDelegate nt = new NewTimestampDelegate(m_ddfClient_NewTimestamp);
                        object[] o = new object[] { sender, e };
                        this.Invoke(nt, o);
                    }
                    catch (Exception e2)
                    {
                        return; // ignore
                    }
                    return; // because we have to use invoke
                }
                DateTime test = e.Timestamp;
                test.AddHours(1);
                // NewTimeStamp runs before m_serverTimeStamp is replaced, so during that call the
                // field still holds the previous server time.
                NewTimeStamp(test);
                m_serverTimeStamp = e.Timestamp;
                frmMain.GInstance.ShowStatus("Server time: " + e.Timestamp.ToString());
            }
            catch (Exception exception)
            {
                Logger.Error(exception.ToString());
            }

        }




        /// <summary>
        /// Turns each OHLC quote into a BarData, with its volume cast to double, and passes it to
        /// RealTimeBarUpdate under the quote's symbol on the UI thread.
        /// </summary>
        private void m_ddfClient_NewOHLCQuote(Object sender, ddfplus.Client.NewOHLCQuoteEventArgs e)
        {
            try
            {
                if (m_Disposed == true) return; // exiting so don't display.
                if (InvokeRequired == true)    // received by socket background thread
                {
                    // Unlike the timestamp and status handlers, this one logs an Invoke failure
                    // before dropping the quote.
                    try
                    {
                        NewOHLCQuoteDelegate nohlc = new NewOHLCQuoteDelegate(m_ddfClient_NewOHLCQuote);
                        object[] o = new object[] { sender, e };
                        this.Invoke(nohlc, o);
                    }
                    catch (Exception exception)
                    {
                        Logger.Error(exception.ToString());
                        return; // ignore
                    }
                    return; // because we have to use invoke
                }
                RealTimeBarUpdate(e.OHLCQuote.Symbol, new BarData(e.OHLCQuote.Timestamp, e.OHLCQuote.Open, e.OHLCQuote.High, e.OHLCQuote.Low, e.OHLCQuote.Close, (double)e.OHLCQuote.Volume));
            }
            catch (Exception exception)
            {
                Logger.Error(exception.ToString());
            }
        }



        /// <summary>
        /// Shows feed connection status changes in the message pane. Connected and Connecting get
        /// the info icon, Disconnecting, Disconnected and Error get the warning icon, and Retrying
        /// gets the gear icon. Any other status value shows nothing.
        /// </summary>
        private void Connection_StatusChange(Object sender, ddfplus.Net.StatusChangeEventArgs e)
        {
            try
            {
                if (m_Disposed == true) return; // exiting so don't display.
                if (InvokeRequired == true)    // received by socket background thread
                {
                    // An exception thrown by Invoke is swallowed without logging, and this status
                    // change is not displayed.
                    try
                    {
                        NewConnectionStatusDelegate nc = new NewConnectionStatusDelegate(Connection_StatusChange);
                        object[] o = new object[] { sender, e };
                        this.Invoke(nc, o);
                    }
                    catch (Exception exception)
                    {
                        return; // ignore
                    }
                    return; // because we have to use invoke
                }
                switch (e.NewStatus)
                {
                    case ddfplus.Net.Status.Connected:
                        frmMain.GInstance.ctlmsgs_instance.DisplayConnectionStatus("Connected to data server!", OutputListViewLog.OutputIcon.Info);
                        break;
                    case ddfplus.Net.Status.Connecting:
                        frmMain.GInstance.ctlmsgs_instance.DisplayConnectionStatus("Connecting to data server...", OutputListViewLog.OutputIcon.Info);
                        break;
                    case ddfplus.Net.Status.Disconnecting:
                        frmMain.GInstance.ctlmsgs_instance.DisplayConnectionStatus("Disconnecting from data server!", OutputListViewLog.OutputIcon.Warning);
                        break;
                    case ddfplus.Net.Status.Disconnected:
                        frmMain.GInstance.ctlmsgs_instance.DisplayConnectionStatus("Disconnected from data server!", OutputListViewLog.OutputIcon.Warning);
                        break;
                    case ddfplus.Net.Status.Error:
                        frmMain.GInstance.ctlmsgs_instance.DisplayConnectionStatus("Data server connection error!", OutputListViewLog.OutputIcon.Warning);
                        break;
                    case ddfplus.Net.Status.Retrying:
                        frmMain.GInstance.ctlmsgs_instance.DisplayConnectionStatus("Retrying data server connection...", OutputListViewLog.OutputIcon.Gear);
                        break;
                }
            }
            catch (Exception exception)
            {
                Logger.Error(exception.ToString());
            }
        }


        /// <summary>
        /// Sets every row's Chart cell to the XP display style, whatever Style string is passed. A
        /// row whose Chart cell is another type throws; the exception is logged and the loop stops
        /// at that row.
        /// </summary>
        public void UpdateGridColors(string Style)
        {
            try
            {
                for (int i = 0; i <= dgvPrices.RowCount - 1; i++)
                {
                    ((DataGridViewTickChartCell)dgvPrices.Rows[i].Cells["Chart"]).DispalyStyle = DataGridViewTickChartCell.DisplayStyles.XP;
                }

            }
            catch (Exception exception)
            {
                Logger.Error(exception.ToString());
            }
        }

        /// <summary>
        /// Prepares the control when it loads: it sets DDFItemSelector.id, switches the
        /// absolute-width columns of the selector's table layout to auto size, gives panel1 a dark
        /// gray background, and sets the advanced-search checkbox. A failure at any step is logged
        /// and skips the steps after it.
        /// </summary>
        private void DDFDataManager_Load(object sender, EventArgs e)
        {
            try
            {
                DDFItemSelector.id = true;
                TableLayoutColumnStyleCollection tableLayout = DDFItemSelector.tableLayoutPanel1.ColumnStyles;
                panel1.BackColor = Color.FromArgb(33, 33, 33);
                foreach (ColumnStyle cl in tableLayout)
                {
                    if (cl.SizeType == SizeType.Absolute)
                    {
                        cl.SizeType = SizeType.AutoSize;
                    }
                }
                // Only the first comma-separated field of Utils.IsAdvSearch is read. For example,
                // "true,x" checks the box and "False" clears it. Any other text makes
                // Convert.ToBoolean throw, which is logged and leaves the checkbox as it was.
                if (Convert.ToBoolean(Utils.IsAdvSearch.Split(',')[0].ToString()) == true)
                {
                    advancedchkbox.Checked = true;
                }
                else
                {
                    advancedchkbox.Checked = false;
                }


            }
            catch (Exception exception)
            {
                Logger.Error(exception.ToString());
            }

        }

        /// <summary>
        /// Applies column visibility from RepositionCol.xml in the working directory, and does
        /// nothing if that file is absent. The column name is the trimmed text of each element's
        /// first child node. All DontShow entries are hidden first and Show entries are shown
        /// afterwards, so a column listed under both ends up visible.
        /// </summary>
        public void Repositionxmlfileload()
        {
            try
            {
                XmlDataDocument xml;
                XmlNodeList xnl;
                int i = 0;

                if (File.Exists("RepositionCol.xml") == false)
                {
                    return;
                }
                xml = new XmlDataDocument();
                // With XmlResolver set to null, external entities and DTDs referenced by the file
                // are not fetched while it loads.
                xml.XmlResolver = null;
                using (FileStream fs = new FileStream("RepositionCol.xml", FileMode.Open, FileAccess.Read))
                {
                    xml.Load(fs);

                    xnl = xml.GetElementsByTagName("DontShow");

                    for (i = 0; i <= xnl.Count - 1; i++)
                    {
                        // The name indexer returns null for an unknown column name, so such an
                        // entry throws. The exception is logged and all entries after it,
                        // including every Show entry, are skipped.
                        dgvPrices.Columns[xnl[i].ChildNodes.Item(0).InnerText.Trim()].Visible = false;
                    }

                    xnl = xml.GetElementsByTagName("Show");

                    for (i = 0; i <= xnl.Count - 1; i++)
                    {
                        dgvPrices.Columns[xnl[i].ChildNodes.Item(0).InnerText.Trim()].Visible = true;
                    }

                    fs.Close();
                }
            }
            catch (Exception exception)
            {
                Logger.Error(exception.ToString());
            }
        }
        /// <summary>
        /// The Save command calls saveWatchlist with the first flag set and the other three
        /// cleared. Any exception is logged.
        /// </summary>
        public void cmdSave_Click(Object sender, CommandEventArgs e)
        {
            try
            {
                saveWatchlist(true, false, false, false);
            }
            catch (Exception exception)
            {
                Logger.Error(exception.ToString());
            }
        }

        /// <summary>
        /// Shows the single watchlist window from frmDeviceWatchlist.GetInstance and makes the main
        /// form its owner, so it stays tied to the main form.
        /// </summary>
        private void cmdOpen_Click(Object sender, CommandEventArgs e)
        {
            try
            {
                var GInstanceOfDeviceWatchlist = frmDeviceWatchlist.GetInstance();
                GInstanceOfDeviceWatchlist.Show();
                GInstanceOfDeviceWatchlist.Owner = frmMain.GInstance;
            }
            catch (Exception exception)
            {
                Logger.Error(exception.ToString());
            }
        }

        /// <summary>
        /// Does nothing while the menu item is disabled. Otherwise it writes the symbol of row
        /// m_RowIndex into the user setting Symbol before asking the main form for a new chart. The
        /// setting is not saved to disk here.
        /// </summary>
        private void ctmSymbol_Click(Object sender, EventArgs e)
        {
            try
            {
                if (ctmSymbol.Enabled == false) return;

                var localSymbolName = GetSelectedSymbol();

                Properties.Settings.Default.Symbol = localSymbolName;


                frmMain.GInstance.CreateNewChart(null);
                dgvPrices.Cursor = Cursors.Arrow;
            }
            catch (Exception exception)
            {
                Logger.Error(exception.ToString());
            }
        }
        /// <summary>
        /// Turning MultiSelect off before selecting row m_RowIndex clears every other selection, so
        /// SelectedRows[0] is that row. MultiSelect is turned back on afterwards. An m_RowIndex
        /// outside the rows throws to the caller.
        /// </summary>
        private string GetSelectedSymbol()
        {
            dgvPrices.MultiSelect = false;
            dgvPrices.Rows[m_RowIndex].Selected = true;
            dgvPrices.MultiSelect = true;
            return Convert.ToString(dgvPrices.SelectedRows[0].Cells["Symbol"].Value);

        }

        /// <summary>
        /// Charts the first selected row through SymOperations. It returns quietly when nothing is
        /// selected or the row has no symbol, and the cast throws, to be logged, if the row is not
        /// a SymGridViewRow.
        /// </summary>
        private void cmdChart_Click(object sender, CommandEventArgs e)
        {
            try
            {
                if (dgvPrices.SelectedRows == null || dgvPrices.SelectedRows.Count == 0) return;
                var row = (SymGridViewRow)dgvPrices.SelectedRows[0];
                if (row.Symbol == null) return;
                SymOperations.Instance.SymChart(this, row.Symbol);
            }
            catch (Exception exception)
            {
                Logger.Error(exception.ToString());
            }
        }

        #region Charting helpers
        /// <summary>
        /// Reuses an open chart when one fits, by passing CreateNew as false.
        /// </summary>
        public ctlChart GetChart(ChartSelection Selection)
        {
            return GetChart(Selection, false);
        } //End of GetChart

        /// <summary>
        /// When CreateNew is false, returns the first open chart document whose symbol, periodicity
        /// and bar size match and which holds at least the requested number of bars. For example,
        /// an open chart with 500 bars satisfies a request for 300 but not one for 600. Otherwise a
        /// new chart control is built.
        /// </summary>
        public ctlChart GetChart(ChartSelection Selection, bool CreateNew)
        {
            // First search for a matching chart in the documents
            if (CreateNew == false)
            {
                foreach (NUIDocument doc in frmMain.GInstance.m_DockManager.DocumentManager.Documents)
                {
                    if (doc.Client.Name == "ctlChart")
                    {
                        var ctlChart = (ctlChart)doc.Client;

                        if (ctlChart.m_Symbol == Selection.Symbol &&
                            ctlChart.m_Bars >= Selection.Bars &&
                            ctlChart.m_Periodicity == Selection.Periodicity &&
                            ctlChart.m_BarSize == Selection.Interval)
                        {
                            return ctlChart;
                        }
                    }
                }
            }

            // Request a new chart
            string SymbolRequested = "";
            frmMain.GInstance.ShowStatus("Requesting " + SymbolRequested + "...");
            ctlChart ChartCtl = new ctlChart(frmMain.GInstance, this, Selection.Symbol, Selection.Periodicity, Selection.Interval, Selection.Bars, false);
            // A new chart is docked and returned only when it holds more than 3 records. With 3 or
            // fewer, the user is warned, the status bar shows the failure, and null is returned.
            if (ChartCtl.StockChartX1.RecordCount > 3)
            {
                ChartCtl.Dock = DockStyle.Fill;
                NUIDocument doc = new NUIDocument(SymbolRequested, -1, (Control)ChartCtl);
                frmMain.GInstance.m_DockManager.DocumentManager.AddDocument(doc);
                frmMain.GInstance.ShowStatus("");
                return ChartCtl;
            }
            else
            {
                MyMessagebox.Show("Failed to load " + SymbolRequested, "Timeout", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                frmMain.GInstance.ShowStatus("Failed to load " + SymbolRequested);
                return null;
            }
        } //End of GetChart
        #endregion

        /// <summary>
        /// Shows the feed's error description in the message pane with a warning icon, on the UI
        /// thread. An Invoke failure is swallowed and the error is not displayed.
        /// </summary>
        private void m_ddfClient_Error(Object sender, ddfplus.Client.ErrorEventArgs e)
        {
            try
            {
                if (m_Disposed == true) return; // exiting so don't display.
                if (InvokeRequired == true)    // received by socket background thread
                {
                    try
                    {
                        ErrorDelegate ed = new ErrorDelegate(m_ddfClient_Error);
                        object[] o = new object[] { sender, e };
                        this.Invoke(ed, o);
                    }
                    catch (Exception exception)
                    {
                        return; // ignore

                    }
                    return; // because we have to use invoke
                }
                frmMain.GInstance.ctlmsgs_instance.DisplayConnectionStatus("Data Feed API Error Code " + e.Description, OutputListViewLog.OutputIcon.Warning);
            }
            catch (Exception exception)
            {
                Logger.Error(exception.ToString());
            }
        }
    }

}
