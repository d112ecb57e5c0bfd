/*
 * Applies one streamed JSON message to the price grid `dgvPrices`, choosing the work by the
 * message's `streaming_type`. For a quote, it holds `_lock`, copies the row's currently shown
 * values into a snapshot, writes the new values, and then colours the cells by comparing new
 * against old and against day and year ranges. For a NEWS or RESEARCH event, it puts an icon from
 * `m_ImgList` on the symbol's Symbol and TradingSymbol cells. A RESEARCH event also adds an
 * `RsCall` entry to the shared `eventlist` dictionary under that symbol. Any exception that
 * escapes is written to the log rather than rethrown.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Newtonsoft.Json.Linq;
using log4net;
using Newtonsoft.Json;


#endregion



namespace GALNOTIA
{
    public partial class DDFDataManager : DataManager, IDisposable
    {
        /// <summary>
        /// The `sender` argument carries the payload and is expected to be a `JObject` holding a
        /// "response" object. If it is not a `JObject`, the `as` cast yields null and the indexer
        /// throws, which the outer catch only logs.
        /// </summary>
        private void UpdateStreamingData(object sender, object e)
        {
            try
            {
                // `streamReceivedLogged` is set just after the first log line, so the debug
                // message appears once per instance rather than on every tick.
                if (!streamReceivedLogged)
                {
                    Logger.Debug("Streaming Data Received " +watchlistName+" "+ DateTime.Now.Ticks);
                    streamReceivedLogged = true;
                }
                // Only `quote3` and `events` are handled below; any other streaming type falls
                // through and the message is dropped without a log entry.
                var x = ((sender as JObject)["response"]["streaming_type"].ToObject<SSLStreamer.StreamingType>());
                if (x.Equals(SSLStreamer.StreamingType.quote3))
                {
                    // The same "response" object is read again here, this time binding its "data"
                    // member into the quote object that drives every cell write below.
                    var qd = (sender as JObject)["response"]["data"].ToObject<QuoteStreamingDataPOCO>();

                    // The snapshot read, the writes and the colour comparisons all run under
                    // `_lock`, so any other code taking the same lock never sees a row that is
                    // only partly updated.
                    lock (_lock)
                    {
                        SymGridViewRow row;
                        // Symbols that have no row in the grid are ignored, and nothing is written
                        // for them.
                        if (dgvPrices.Rows.Fetch(qd.symbol, out row))
                        {
                            var id = qd.symbol;
                            var prevValues = new QuoteStreamingDataPOCO();
                            prevValues.BID = Convert.ToDouble(dgvPrices.Rows[id].Cells["Bid"].Value);
                            prevValues.ASK = Convert.ToDouble(dgvPrices.Rows[id].Cells["Ask"].Value);
                            prevValues.bidSize = Convert.ToInt32(dgvPrices.Rows[id].Cells["BidSize"].Value);
                            prevValues.askSize = Convert.ToInt32(dgvPrices.Rows[id].Cells["AskSize"].Value);
                            prevValues.Volume = Convert.ToInt32(dgvPrices.Rows[id].Cells["Volume"].Value);
                            prevValues.Open = Convert.ToDouble(dgvPrices.Rows[id].Cells["Open"].Value);
                            prevValues.Close = Convert.ToDouble(dgvPrices.Rows[id].Cells["Close"].Value);
                            prevValues.dayHigh = Convert.ToDouble(dgvPrices.Rows[id].Cells["High"].Value);
                            prevValues.dayLow = Convert.ToDouble(dgvPrices.Rows[id].Cells["Low"].Value);
                            prevValues.percentChange = Convert.ToDouble(dgvPrices.Rows[id].Cells["PercentChange"].Value);
                            prevValues.ltp = Convert.ToDouble(dgvPrices.Rows[id].Cells["Last"].Value);
                            // The row's previous update time is kept so the flash logic can tell
                            // whether the last change was less than 3 seconds ago.
                            prevValues.lastUpdatedTime = dgvPrices.Rows[id].rowUpdatedTime;
                            row.Cells["ltt"].Value = qd.ltt;
                            // Prices are rounded to 4 decimals before display; for example, an ltp
                            // of 101.123456 is shown as 101.1235.
                            row.Cells["Last"].Value = Math.Round(qd.ltp, 4);
                            // Only the first entry of `bVals` and `aVals` is shown: `z0` fills Bid
                            // or Ask and `z1` fills BidSize or AskSize. This code is not inside an
                            // inner try, so an empty array throws out to the outer catch. In that
                            // case `ltt` and `Last` have already been written and nothing after
                            // this line is applied.
                            row.Cells["Bid"].Value = Math.Round(Convert.ToDouble(qd.bVals[0].z0), 4);
                            row.Cells["BidSize"].Value = Convert.ToDouble(qd.bVals[0].z1);
                            row.Cells["Ask"].Value = Math.Round(Convert.ToDouble(qd.aVals[0].z0), 4);
                            row.Cells["AskSize"].Value = Convert.ToDouble(qd.aVals[0].z1);
                            row.Cells["Volume"].Value = qd.Volume;
                            row.Cells["Open"].Value = qd.Open;
                            row.Cells["High"].Value = qd.dayHigh;
                            row.Cells["Low"].Value = qd.dayLow;
                            row.Cells["Close"].Value = qd.Close;
                            row.Cells["NetChange"].Value = qd.LTPChange;
                            row.Cells["PercentChange"].Value = qd.percentChange;
                            row.Cells["ltq"].Value = qd.LastTradedQuantity;
                            row.Cells["OneWeekHigh"].Value = qd.oneWeekHigh;
                            row.Cells["OneMonthHigh"].Value = qd.oneMonthHigh;
                            row.Cells["ThreeMonthHigh"].Value = qd.threeMonthHigh;
                            row.Cells["OneYearHigh"].Value = qd.yHgh;
                            row.Cells["AllTimeHigh"].Value = qd.allTimeHigh;
                            row.Cells["OneWeekLow"].Value = qd.oneWeekLow;
                            row.Cells["OneMonthLow"].Value = qd.oneMonthLow;
                            row.Cells["ThreeMonthLow"].Value = qd.threeMonthLow;
                            row.Cells["OneYearLow"].Value = qd.yLw;
                            row.Cells["AllTimeLow"].Value = qd.allTimeLow;
                            row.Cells["BidIVspot"].Value = qd.bidivspt;
                            row.Cells["BidIVfut"].Value = qd.bidivfut;

                            // Each guarded group fails on its own: a throw, such as a missing
                            // column name, skips only the rest of that group, and later groups
                            // still run.
                            try
                            {
                                row.Cells["AskIVspot"].Value = qd.askivspt;
                                row.Cells["AskIVfut"].Value = qd.askivfut;
                                row.Cells["LTPIVspot"].Value = qd.ltpivspt;
                                row.Cells["TotalBidQTY"].Value = qd.totalBidQuantity;
                                row.Cells["TotalAskQTY"].Value = qd.totalAskQuantity;
                                row.Cells["LTPIVfut"].Value = qd.ltpivfut;
                            }
                            catch { }

                            try
                            {
                                row.Cells["OpenInterest"].Value = qd.OI;
                                row.Cells["PercentOpenInterestChange"].Value = qd.OIPChange;
                                row.Cells["ATP"].Value = qd.avgPrc;
                                row.Cells["OpenInterest"].Value = qd.OI;
                                row.Cells["SpotPrice"].Value = qd.spotPrice;
                            }
                            catch { }

                            try
                            {
                                // The Symbol cell is coloured by the sign of the net change. A
                                // change of exactly 0 leaves whatever colour it had before.
                                if (qd.LTPChange > 0)
                                {
                                    row.Cells["Symbol"].Style.BackColor = Utils.Positive_for_Day_Backcolor;
                                    row.Cells["Symbol"].Style.ForeColor = Utils.Positive_for_Day_Forecolor;
                                }
                                else if (qd.LTPChange < 0)
                                {
                                    row.Cells["Symbol"].Style.BackColor = Utils.Negative_for_Day_Backcolor;
                                    row.Cells["Symbol"].Style.ForeColor = Utils.Negative_for_Day_Forecolor;
                                }
                            }
                            catch { }


                            try
                            {
                                // The High cell is marked when the day high exceeds the open by
                                // less than 0.00001, which includes the case where it is below the
                                // open. For example, Open 100 and High 100.000005 give a
                                // difference of 0.000005, so the cell is marked.
                                if (qd.dayHigh - qd.Open < 0.00001)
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
                            catch { }

                            try
                            {
                                // This mirrors the High check: Low is marked when the open exceeds
                                // the day low by less than 0.00001.
                                if (qd.Open - qd.dayLow < 0.00001)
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
                            catch { }


                            // The row highlight is chosen in this order: year high, year low, day
                            // high, day low, then default. The first match wins, so a price at
                            // both its year high and day high gets the year-high colours. Each `>=
                            // 0.00001` guard skips a range value of 0; for example, with `yHgh` 0
                            // and ltp 105 equal to `dayHigh` 105, the day-high branch is taken.
                            try
                            {
                                if (qd.yHgh >= 0.00001 && qd.ltp >= qd.yHgh)
                                {
                                    // Inside a range branch, the Symbol, High and Low cell styles
                                    // are also overwritten. This replaces the colours the earlier
                                    // guarded groups just set on those cells.
                                    row.DefaultCellStyle.BackColor = qd.ltp >= qd.yHgh ? Utils.Year_high_Backcolor : Utils.Backcolor;
                                    row.DefaultCellStyle.ForeColor = qd.ltp >= qd.yHgh ? Utils.Year_high_ForeColor : Utils.Fontcolor;

                                    row.Cells["Symbol"].Style.BackColor = Utils.Year_high_Backcolor;
                                    row.Cells["Symbol"].Style.ForeColor = Utils.Year_high_ForeColor;
                                    row.Cells["High"].Style.BackColor = Utils.Year_high_Backcolor;
                                    row.Cells["High"].Style.ForeColor = Utils.Year_high_ForeColor;
                                    row.Cells["Low"].Style.BackColor = Utils.Year_high_Backcolor;
                                    row.Cells["Low"].Style.ForeColor = Utils.Year_high_ForeColor;
                                }
                                else if (qd.yLw >= 0.00001 && qd.ltp <= qd.yLw)
                                {
                                    row.DefaultCellStyle.BackColor = qd.ltp <= qd.yLw ? Utils.Year_low_Backcolor : Utils.Backcolor;
                                    row.DefaultCellStyle.ForeColor = qd.ltp <= qd.yLw ? Utils.Year_low_ForeColor : Utils.Fontcolor;

                                    row.Cells["Symbol"].Style.BackColor = Utils.Year_low_Backcolor;
                                    row.Cells["Symbol"].Style.ForeColor = Utils.Year_low_ForeColor;
                                    row.Cells["High"].Style.BackColor = Utils.Year_low_Backcolor;
                                    row.Cells["High"].Style.ForeColor = Utils.Year_low_ForeColor;
                                    row.Cells["Low"].Style.BackColor = Utils.Year_low_Backcolor;
                                    row.Cells["Low"].Style.ForeColor = Utils.Year_low_ForeColor;
                                }
                                else if (qd.dayHigh >= 0.00001 && qd.ltp >= qd.dayHigh)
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
                                else if (qd.dayLow >= 0.00001 && qd.ltp <= qd.dayLow)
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
                                    // This fallback resets only the row's default style. The
                                    // Symbol, High and Low cells keep their own cell styles from
                                    // the earlier groups, so those colours still show.
                                    row.DefaultCellStyle.BackColor = Utils.Backcolor;
                                    row.DefaultCellStyle.ForeColor = Utils.Fontcolor;
                                }
                            }
                            catch { }

                            try
                            {
                                // The flash rule is: steampositive when the value rose,
                                // steamnegative when it fell. When it is unchanged and both
                                // timestamps exist less than 3 seconds apart, the current colour
                                // is kept; otherwise it resets to `Backcolor`. For example, a bid
                                // going from 10.00 to 10.05 turns positive. If the next tick
                                // repeats 10.05 after 1 second, the cell stays positive; after 4
                                // seconds it resets.
                                row.Cells["Bid"].Style.BackColor = Convert.ToDouble(qd.bVals[0].z0) > prevValues.BID ? Utils.steampositive : Convert.ToDouble(qd.bVals[0].z0) < prevValues.BID ? Utils.steamnegative : qd.lastUpdatedTime.HasValue && prevValues.lastUpdatedTime.HasValue && (qd.lastUpdatedTime.Value - prevValues.lastUpdatedTime.Value).TotalSeconds < 3 ? row.Cells["Bid"].Style.BackColor : Utils.Backcolor;
                                // The selection colour follows the same rule, so a selected row
                                // still flashes. Its reset value is `Selectedrowcolor` instead of
                                // `Backcolor`.
                                row.Cells["Bid"].Style.SelectionBackColor = Convert.ToDouble(qd.bVals[0].z0) > prevValues.BID ? Utils.steampositive : Convert.ToDouble(qd.bVals[0].z0) < prevValues.BID ? Utils.steamnegative : qd.lastUpdatedTime.HasValue && prevValues.lastUpdatedTime.HasValue && (qd.lastUpdatedTime.Value - prevValues.lastUpdatedTime.Value).TotalSeconds < 3 ? row.Cells["Bid"].Style.SelectionBackColor : Utils.Selectedrowcolor;
                                row.Cells["Bid"].Style.ForeColor = Utils.Fontcolor;
                                row.Cells["Bid"].Style.SelectionForeColor = Utils.Fontcolor;
                                // The cell `Tag` records the message time only when the value
                                // moved by more than 0.00001; otherwise it keeps the earlier time.
                                row.Cells["Bid"].Tag = Math.Abs((Convert.ToDouble(qd.bVals[0].z0) - prevValues.BID)) > 0.00001 ? qd.lastUpdatedTime : row.Cells["Bid"].Tag;
                            }
                            catch { }
                            try
                            {
                                row.Cells["Ask"].Style.BackColor = Convert.ToDouble(qd.aVals[0].z0) > prevValues.ASK ? Utils.steampositive : Convert.ToDouble(qd.aVals[0].z0) < prevValues.ASK ? Utils.steamnegative : qd.lastUpdatedTime.HasValue && prevValues.lastUpdatedTime.HasValue && (qd.lastUpdatedTime.Value - prevValues.lastUpdatedTime.Value).TotalSeconds < 3 ? row.Cells["Ask"].Style.BackColor : Utils.Backcolor;
                                row.Cells["Ask"].Style.SelectionBackColor = Convert.ToDouble(qd.aVals[0].z0) > prevValues.ASK ? Utils.steampositive : Convert.ToDouble(qd.aVals[0].z0) < prevValues.ASK ? Utils.steamnegative : qd.lastUpdatedTime.HasValue && prevValues.lastUpdatedTime.HasValue && (qd.lastUpdatedTime.Value - prevValues.lastUpdatedTime.Value).TotalSeconds < 3 ? row.Cells["Ask"].Style.SelectionBackColor : Utils.Selectedrowcolor;
                                row.Cells["Ask"].Style.ForeColor = Utils.Fontcolor;
                                row.Cells["Ask"].Style.SelectionForeColor = Utils.Fontcolor;
                                row.Cells["Ask"].Tag = Math.Abs((Convert.ToDouble(qd.aVals[0].z0) - prevValues.ASK)) > 0.00001 ? qd.lastUpdatedTime : row.Cells["Ask"].Tag;
                            }
                            catch { }

                            try
                            {

                                // Sizes are compared as doubles against the integer sizes in the
                                // snapshot, using the same rise, fall and 3-second rule as prices.
                                row.Cells["BidSize"].Style.BackColor = Convert.ToDouble(qd.bVals[0].z1) > prevValues.bidSize ? Utils.steampositive : Convert.ToDouble(qd.bVals[0].z1) < prevValues.bidSize ? Utils.steamnegative : qd.lastUpdatedTime.HasValue && prevValues.lastUpdatedTime.HasValue && (qd.lastUpdatedTime.Value - prevValues.lastUpdatedTime.Value).TotalSeconds < 3 ? row.Cells["BidSize"].Style.BackColor : Utils.Backcolor;
                                row.Cells["BidSize"].Style.SelectionBackColor = Convert.ToDouble(qd.bVals[0].z1) > prevValues.bidSize ? Utils.steampositive : Convert.ToDouble(qd.bVals[0].z1) < prevValues.bidSize ? Utils.steamnegative : qd.lastUpdatedTime.HasValue && prevValues.lastUpdatedTime.HasValue && (qd.lastUpdatedTime.Value - prevValues.lastUpdatedTime.Value).TotalSeconds < 3 ? row.Cells["BidSize"].Style.SelectionBackColor : Utils.Selectedrowcolor;
                                row.Cells["BidSize"].Style.ForeColor = Utils.Fontcolor;
                                row.Cells["BidSize"].Style.SelectionForeColor = Utils.Fontcolor;
                                row.Cells["BidSize"].Tag = Math.Abs((Convert.ToDouble(qd.bVals[0].z1) - prevValues.bidSize)) > 0.00001 ? qd.lastUpdatedTime : row.Cells["BidSize"].Tag;


                                row.Cells["AskSize"].Style.BackColor = Convert.ToDouble(qd.aVals[0].z1) > prevValues.askSize ? Utils.steampositive : Convert.ToDouble(qd.aVals[0].z1) < prevValues.askSize ? Utils.steamnegative : qd.lastUpdatedTime.HasValue && prevValues.lastUpdatedTime.HasValue && (qd.lastUpdatedTime.Value - prevValues.lastUpdatedTime.Value).TotalSeconds < 3 ? row.Cells["AskSize"].Style.BackColor : Utils.Backcolor;
                                row.Cells["AskSize"].Style.SelectionBackColor = Convert.ToDouble(qd.aVals[0].z1) > prevValues.askSize ? Utils.steampositive : Convert.ToDouble(qd.aVals[0].z1) < prevValues.askSize ? Utils.steamnegative : qd.lastUpdatedTime.HasValue && prevValues.lastUpdatedTime.HasValue && (qd.lastUpdatedTime.Value - prevValues.lastUpdatedTime.Value).TotalSeconds < 3 ? row.Cells["AskSize"].Style.SelectionBackColor : Utils.Selectedrowcolor;
                                row.Cells["AskSize"].Style.ForeColor = Utils.Fontcolor;
                                row.Cells["AskSize"].Style.SelectionForeColor = Utils.Fontcolor;
                                row.Cells["AskSize"].Tag = Math.Abs((Convert.ToDouble(qd.aVals[0].z1) - prevValues.askSize)) > 0.00001 ? qd.lastUpdatedTime : row.Cells["AskSize"].Tag;

                                // The last traded price uses the same flash rule, comparing the
                                // new ltp with the previously displayed Last value.
                                row.Cells["Last"].Style.BackColor = qd.ltp > prevValues.ltp ? Utils.steampositive : qd.ltp < prevValues.ltp ? Utils.steamnegative : qd.lastUpdatedTime.HasValue && prevValues.lastUpdatedTime.HasValue && (qd.lastUpdatedTime.Value - prevValues.lastUpdatedTime.Value).TotalSeconds < 3 ? row.Cells["Last"].Style.BackColor : Utils.Backcolor;
                                row.Cells["Last"].Style.SelectionBackColor = qd.ltp > prevValues.ltp ? Utils.steampositive : qd.ltp < prevValues.ltp ? Utils.steamnegative : qd.lastUpdatedTime.HasValue && prevValues.lastUpdatedTime.HasValue && (qd.lastUpdatedTime.Value - prevValues.lastUpdatedTime.Value).TotalSeconds < 3 ? row.Cells["Last"].Style.SelectionBackColor : Utils.Selectedrowcolor;
                                row.Cells["Last"].Style.ForeColor = Utils.Fontcolor;
                                row.Cells["Last"].Style.SelectionForeColor = Utils.Fontcolor;
                                row.Cells["Last"].Tag = Math.Abs((Convert.ToDouble(qd.ltp) - prevValues.ltp)) > 0.00001 ? qd.lastUpdatedTime : row.Cells["Last"].Tag;

                                // The row time is stored only if every line above it in this group
                                // succeeded. If one throws, the next message measures its 3-second
                                // window from the older time.
                                row.rowUpdatedTime = qd.lastUpdatedTime;
                            }
                            catch { }

                            // The tick chart receives each ltp. If the Chart cell is not a
                            // `DataGridViewTickChartCell`, the cast throws and the Buy and Sell
                            // colour resets in this group are skipped as well.
                            try
                            {
                                ((DataGridViewTickChartCell)row.Cells["Chart"]).UpdateTickChart(qd.ltp);
                                row.Cells["Buy"].Style.ForeColor = Utils.Fontcolor;
                                row.Cells["Sell"].Style.ForeColor = Utils.Fontcolor;
                            }
                            catch { }

                            // This write is outside any inner try, so a missing FuturePrice column
                            // throws to the outer catch after all the other updates have already
                            // been applied.
                            row.Cells["FuturePrice"].Value = qd.futPrc;
                        }
                    }

                }
                else if (x.Equals(SSLStreamer.StreamingType.events))
                {
                    // For NEWS, the whole message is deserialized again from its JSON text into
                    // `ESORootObject` to reach the event's typed fields.
                    if (((sender as JObject)["response"]["eventType"]).ToString().Equals("NEWS"))
                    {
                        ESORootObject Rs = JsonConvert.DeserializeObject<ESORootObject>(sender.ToString());
                        // The symbol comes from the first custom element, or is an empty string
                        // when there are none. A symbol with no grid row ends the handler early.
                        string sym = Rs.response.data.custom_elements.Count > 0 ? Rs.response.data.custom_elements[0].sym : "";
                        SymGridViewRow row;
                        if (!dgvPrices.Rows.Fetch(sym, out row))
                            return;
                        ((TextAndImageCell)row.Cells["Symbol"]).Image = m_ImgList.Images[6];
                        ((TextAndImageCell)row.Cells["TradingSymbol"]).Image = m_ImgList.Images[6];
                    }
                    else if (((sender as JObject)["response"]["eventType"]).ToString().Equals("RESEARCH"))
                    {
                        // For RESEARCH, the message is deserialized into `RSORootObject`. A null
                        // result leaves the grid and `eventlist` unchanged.
                        RSORootObject Rs = JsonConvert.DeserializeObject<RSORootObject>(sender.ToString());
                        if (Rs != null)
                        {
                            SymGridViewRow row;
                            if (!dgvPrices.Rows.Fetch(Rs.response.data.sym, out row))
                                return;

                            // An `RsCall` is always recorded. When `rsPSItem` is null, the entry
                            // keeps its default field values.
                            RsCall rsCall = new RsCall();
                            if (Rs.response.data.rsPSItem != null)
                            {
                                // Only the `act` value is copied into a new `Act`; the remaining
                                // fields map one to one, with `initDt` stored as `stDt`.
                                Act a = new Act();
                                a.act = Rs.response.data.rsPSItem.act;

                                rsCall.act = a;
                                rsCall.entryPrc = Rs.response.data.rsPSItem.entryPrc;
                                rsCall.stDt = Rs.response.data.rsPSItem.initDt;
                                rsCall.slPrc = Rs.response.data.rsPSItem.slPrc;
                                rsCall.term = Rs.response.data.rsPSItem.term;
                                rsCall.tgtPrc1 = Rs.response.data.rsPSItem.tgtPrc1;
                            }
                            // `eventlist` is keyed by symbol. The first call for a symbol creates
                            // a one-item list, and later calls append to it, so repeated events
                            // are all kept.
                            if (!eventlist.ContainsKey(Rs.response.data.sym))
                            {
                                eventlist.Add(Rs.response.data.sym, new EvLst() { rsCall = new List<RsCall>() { rsCall } });
                            }
                            else
                            {
                                eventlist[Rs.response.data.sym].rsCall.Add(rsCall);
                            }
                            ((TextAndImageCell)row.Cells["Symbol"]).Image = m_ImgList.Images[5];
                            ((TextAndImageCell)row.Cells["TradingSymbol"]).Image = m_ImgList.Images[5];
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                // The full exception text is logged and the method returns normally, so a bad
                // message never stops the stream from delivering the next one.
                Logger.Error(ex.ToString());
            }
        }



    }
}
