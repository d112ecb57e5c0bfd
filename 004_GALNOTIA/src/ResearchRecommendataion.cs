/*
 * Shows research recommendations for the chosen holding term in a grid, keeps their prices live
 * from a quote stream, and turns grid clicks, menu commands and shortcuts into order, quote,
 * chart, alert and report actions. A reload clears the grid and then runs on a background task
 * that fetches equity, derivative and currency lists; Get_REC_Data then marshals to the UI thread
 * and fills grideqty, the id-to-symbol map and a hidden DataTable copy in one pass. Tick handlers
 * find rows through that map and recompute returns. The search box filters the DataTable through
 * the hidden dupgrid and rebuilds grideqty from the result. A one-second timer counts down 180
 * seconds and then reloads, and StopAll and Dispose undo the single stream subscription the
 * constructor chose by IsMiniQuote.
 */
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace GALNOTIA
{
    /// <summary>
    /// The grid row key, the map key and the DataTable ID column all hold the same recommendation
    /// id (rsCallId). Each lookup in this class depends on that, and row.Symbol returns that id
    /// rather than a market symbol.
    /// </summary>
    public class ResearchRecommendataion : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(ResearchRecommendataion));
        /// <summary>
        /// Shared streamer instance. This control subscribes to one of its two tick events and adds
        /// or removes symbols as rows are shown or hidden.
        /// </summary>
        SSLStreamer streamer;
        /// <summary>
        /// Last deserialized segment list. Each non-empty segment response overwrites it, so after
        /// a load it holds whichever of the three responses came last.
        /// </summary>
        public ResearchRoot rd;
        /// <summary>
        /// Detail response of the most recent Report-column click; it is reset to null before each
        /// request.
        /// </summary>
        public ReportPdf rdRep;
        /// <summary>
        /// Unfiltered copy of the loaded rows, with one string column per grid field plus ID and
        /// SYM. Its column order is fixed in the Load handler and is read back by position in the
        /// search code.
        /// </summary>
        DataTable table = new DataTable();
        /// <summary>
        /// Maps recommendation id to streaming symbol. Several ids can share one symbol, so tick
        /// handlers search it by value and update every matching row.
        /// </summary>
        Dictionary<string, string> dict_RCIDToSymbol = new Dictionary<string, string>();
        /// <summary>
        /// Created in the constructor and started in Load; it calls TimerExpired once a second.
        /// </summary>
        Timer refreshTimer = null;
        /// <summary>
        /// Seconds left before the next automatic reload; TimerExpired shows it and counts it down.
        /// </summary>
        int count;
        M4ComboBox ActiveComboBox=null;
        /// <summary>
        /// Container used by InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, hooks the tick event for the current quote mode and prepares the
        /// countdown timer without starting it. Any exception is logged, which can leave the
        /// control only partly set up.
        /// </summary>
        public ResearchRecommendataion()
        {
            try
            {
                InitializeComponent();
                // Setting SelectedIndex raises the combo's SelectedIndexChanged, which
                // InitializeComponent wires to rd_ShortTerm_CheckedChanged, so the first fetch
                // starts here.
                cbCompanyName.SelectedIndex = 0;
                frmMain.GInstance.GaScreenViewTrack("research_recommendation", "research_recommendation", "window");
                grideqty.UpdateStyle(false, false, false);
                grideqty.ToggleGridLines();
                // A transparent selection background leaves the per-cell colours set elsewhere
                // visible on the selected row.
                grideqty.DefaultCellStyle.SelectionBackColor = Color.Transparent;
                streamer = SSLStreamer.GetStreamer();

                // The same IsMiniQuote flag is read again in SymDisplayedChanged, StopAll and
                // Dispose, and those places assume it has the same value it had here.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    // Removing the handler before adding it keeps exactly one subscription, even
                    // if the handler was already attached.
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    streamer.eve_TouchlineMiniTick += Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
                }
                Gatrack();
                // 180 one-second ticks give a 180-second reload cycle.
                count = 180;
                refreshTimer = new Timer();
                refreshTimer.Interval = 1000;
                refreshTimer.Tick += new EventHandler(TimerExpired);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Counts down one second per tick. Example: Load calls this once, which shows 180 and
        /// leaves count at 179; 180 ticks later the label reads 0, the reload runs, count is reset
        /// to 180 and then decremented to 179, so the next cycle is again 180 seconds.
        /// </summary>
        private void TimerExpired(object sender, EventArgs e)
        {
            lbautoref.Text = "Refreshing in " + count.ToString() + " secs";
            if(count == 0)
            {
                count = 180;
                // Reuses the combo-change handler with null arguments, so a timed reload behaves
                // exactly like choosing a term again.
                rd_ShortTerm_CheckedChanged(null, null);
            }
            count--;
        }    

        /// <summary>
        /// Applies a full quote tick to every row whose recommendation maps to the ticked symbol,
        /// then recomputes that row's return.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    // Invoke is synchronous, so the streamer thread waits until the UI thread has
                    // finished updating the row.
                    this.Invoke(new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick), _TickData);
                    return; // because we have to use invoke
                }
                string _Symbol = _TickData.symbol;
                List<string> thekeys = new List<string>();
                if (dict_RCIDToSymbol.ContainsValue(_Symbol))
                {
                    // Several recommendation ids can point to the same symbol, so every key with a
                    // matching value is collected and updated.
                    thekeys.AddRange(dict_RCIDToSymbol.Where(i => i.Value.Equals(_Symbol)).Select(i => i.Key));
                }
                foreach (var _Key in thekeys)
                {
                    // Positive change is green, negative red and zero white.
                    Color col = (_TickData.percentChange) > 0 ? Color.Green :
                            (_TickData.percentChange) < 0 ? Color.Red : Color.White;

                    grideqty.Rows[_Key].Cells["LTP"].Value = _TickData.ltp;
                    grideqty.Rows[_Key].Cells["LtpChange"].Value = _TickData.percentChange;
                    grideqty.Rows[_Key].Cells["LtpChange"].Style.ForeColor = col;

                    // Example: active BUY with RecoPrice 100 and LTP 105 gives (105 − 100) / 100 =
                    // 0.05, shown as 5.00. A closed SELL with RecoPrice 200 and ExitPrice 190
                    // gives (200 − 190) / 200 = 0.05. A Reco other than BUY or SELL leaves 0.
                    double returns = 0;
                    // The Active cell holds the bool from the response, whose text is "True" or
                    // "False", so it is upper-cased before the comparison.
                    if ((grideqty.Rows[_Key].Cells["Active"].Value.ToString().ToUpper().Equals("TRUE")) && grideqty.Rows[_Key].Cells["Reco"].Value.Equals("BUY"))
                    {
                        returns = ((Convert.ToDouble(grideqty.Rows[_Key].Cells["LTP"].Value) - Convert.ToDouble(grideqty.Rows[_Key].Cells["RecoPrice"].Value)) / Convert.ToDouble(grideqty.Rows[_Key].Cells["RecoPrice"].Value));
                    }
                    else if ((grideqty.Rows[_Key].Cells["Active"].Value.ToString().ToUpper().Equals("TRUE")) && grideqty.Rows[_Key].Cells["Reco"].Value.Equals("SELL"))
                    {
                        returns = ((Convert.ToDouble(grideqty.Rows[_Key].Cells["RecoPrice"].Value) - Convert.ToDouble(grideqty.Rows[_Key].Cells["LTP"].Value)) / Convert.ToDouble(grideqty.Rows[_Key].Cells["RecoPrice"].Value));
                    }
                    else if ((grideqty.Rows[_Key].Cells["Active"].Value.ToString().ToUpper().Equals("FALSE")) && grideqty.Rows[_Key].Cells["Reco"].Value.Equals("BUY"))
                    {
                        returns = ((Convert.ToDouble(grideqty.Rows[_Key].Cells["ExitPrice"].Value) - Convert.ToDouble(grideqty.Rows[_Key].Cells["RecoPrice"].Value)) / Convert.ToDouble(grideqty.Rows[_Key].Cells["RecoPrice"].Value));
                    }
                    else if ((grideqty.Rows[_Key].Cells["Active"].Value.ToString().ToUpper().Equals("FALSE")) && grideqty.Rows[_Key].Cells["Reco"].Value.Equals("SELL"))
                    {
                        returns = ((Convert.ToDouble(grideqty.Rows[_Key].Cells["RecoPrice"].Value) - Convert.ToDouble(grideqty.Rows[_Key].Cells["ExitPrice"].Value)) / Convert.ToDouble(grideqty.Rows[_Key].Cells["RecoPrice"].Value));
                    }
                    // Stored as a percentage rounded to two decimals.
                    grideqty.Rows[_Key].Cells["CurrentReturns"].Value = Math.Round(returns * 100, 2);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Mini-quote version of the tick handler. Its fields arrive as strings, and "--" stands
        /// for a missing value, which leaves that cell unchanged.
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
                string _Symbol = _TickData.sym;
                List<string> thekeys = new List<string>();
                if (dict_RCIDToSymbol.ContainsValue(_Symbol))
                {
                    thekeys.AddRange(dict_RCIDToSymbol.Where(i => i.Value.Equals(_Symbol)).Select(i => i.Key));
                }
                
                foreach (var _Key in thekeys)
                {
                    if (_TickData.ltp != "--")
                    {
                        // A zero change keeps the cell's current colour instead of switching to
                        // white, unlike the full tick handler.
                        Color colorLTP = Convert.ToDouble(_TickData.chgp) > 0 ? Color.Green :
                            Convert.ToDouble(_TickData.chgp) < 0 ? Color.Red :
                            grideqty.Rows[_Key].Cells["LTP"].Style.ForeColor;
                        grideqty.Rows[_Key].Cells["LTP"].Value = _TickData.ltp;
                        grideqty.Rows[_Key].Cells["LTP"].Style.ForeColor = colorLTP;
                        grideqty.Rows[_Key].Cells["LTP"].Style.SelectionForeColor = colorLTP;                   
                    }
                    if (_TickData.chgp != "--")
                    {
                        Color colorchgp = Convert.ToDouble(_TickData.chgp) > 0 ? Color.Green :
                            Convert.ToDouble(_TickData.chgp) < 0 ? Color.Red :
                            grideqty.Rows[_Key].Cells["LtpChange"].Style.ForeColor;
                        grideqty.Rows[_Key].Cells["LtpChange"].Value = _TickData.chgp;
                        grideqty.Rows[_Key].Cells["LtpChange"].Style.ForeColor = colorchgp;
                        grideqty.Rows[_Key].Cells["LtpChange"].Style.SelectionForeColor = colorchgp;
                    }
                    
                    double returns = 0;
                    if ((grideqty.Rows[_Key].Cells["Active"].Value.ToString().ToUpper().Equals("TRUE")) && grideqty.Rows[_Key].Cells["Reco"].Value.Equals("BUY"))
                    {
                        returns = ((Convert.ToDouble(grideqty.Rows[_Key].Cells["LTP"].Value) - Convert.ToDouble(grideqty.Rows[_Key].Cells["RecoPrice"].Value)) / Convert.ToDouble(grideqty.Rows[_Key].Cells["RecoPrice"].Value));
                    }
                    else if ((grideqty.Rows[_Key].Cells["Active"].Value.ToString().ToUpper().Equals("TRUE")) && grideqty.Rows[_Key].Cells["Reco"].Value.Equals("SELL"))
                    {
                        returns = ((Convert.ToDouble(grideqty.Rows[_Key].Cells["RecoPrice"].Value) - Convert.ToDouble(grideqty.Rows[_Key].Cells["LTP"].Value)) / Convert.ToDouble(grideqty.Rows[_Key].Cells["RecoPrice"].Value));
                    }
                    else if ((grideqty.Rows[_Key].Cells["Active"].Value.ToString().ToUpper().Equals("FALSE")) && grideqty.Rows[_Key].Cells["Reco"].Value.Equals("BUY"))
                    {
                        returns = ((Convert.ToDouble(grideqty.Rows[_Key].Cells["ExitPrice"].Value) - Convert.ToDouble(grideqty.Rows[_Key].Cells["RecoPrice"].Value)) / Convert.ToDouble(grideqty.Rows[_Key].Cells["RecoPrice"].Value));
                    }
                    else if ((grideqty.Rows[_Key].Cells["Active"].Value.ToString().ToUpper().Equals("FALSE")) && grideqty.Rows[_Key].Cells["Reco"].Value.Equals("SELL"))
                    {
                        returns = ((Convert.ToDouble(grideqty.Rows[_Key].Cells["RecoPrice"].Value) - Convert.ToDouble(grideqty.Rows[_Key].Cells["ExitPrice"].Value)) / Convert.ToDouble(grideqty.Rows[_Key].Cells["RecoPrice"].Value));
                    }
                    grideqty.Rows[_Key].Cells["CurrentReturns"].Value = Math.Round(returns * 100, 2);
                    
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Sends one tracking event tagged with the selected term text, with spaces removed by
        /// Utils.removespace. It runs from the constructor and whenever the combo is clicked.
        /// </summary>
        public void Gatrack()
        {

            frmMain.GInstance.GaEventTrack("research_recommendation",
                                           "research",
                                            "research_recommendation",
                                            "duration|" + Utils.removespace(cbCompanyName.Text.ToString()),
                                            "research_recommendation");
        }

        /// <summary>
        /// Reloads all recommendations for the selected term. It serves the combo's
        /// SelectedIndexChanged, the countdown timer and the Refresh button.
        /// </summary>
        private void rd_ShortTerm_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                List<Lst> reslist = new List<Lst>();

                // Clear raises TextChanged with empty text, which rebuilds the grid from the old
                // table. Setting the placeholder then makes TextChanged return early, so no filter
                // is left in effect.
                if (!string.IsNullOrEmpty(txt_StockName.Text)) { txt_StockName.Clear(); txt_StockName.Text = "Search Research Recommendation"; txt_StockName.ForeColor = Color.FromArgb(96, 96, 96); }

                Cursor.Current = Cursors.WaitCursor;
                string filter = string.Empty;
                string resp;

                // Without a selection there is no term, so nothing is cleared or fetched.
                if (cbCompanyName.SelectedItem == null)
                { Cursor.Current = Cursors.WaitCursor; return; }
                else
                {
                    // The combo text must match these strings exactly. For any other text the
                    // filter stays empty and is sent as an empty term.
                    if (cbCompanyName.SelectedItem.ToString().Equals("Short Term (1 Day to 2 Weeks)"))
                    {
                        filter = "SHORTTERM";
                    }
                    else if (cbCompanyName.SelectedItem.ToString().Equals("Medium Term (3 to 6 Months)"))
                    {
                        filter = "MIDTERM";
                    }
                    else if (cbCompanyName.SelectedItem.ToString().Equals("Long Term (1 to 2 Years)"))
                    {
                        filter = "LONGTERM";
                    }
                }

                // Grid, map, hidden binding and table are cleared on the UI thread before the
                // fetch starts, so stale rows are gone even if every request fails.
                grideqty.Rows.Clear();
                dict_RCIDToSymbol.Clear();
                dupgrid.DataSource = null;
                table.Rows.Clear();

                resp = null;
                // The three blocking requests run off the UI thread, and reslist is filled only
                // inside this task. Requests run one after another, so the segments keep their
                // order in reslist.
                Task.Run(() =>
                {
                    // Equity, then derivatives, then currency results are merged into one list. A
                    // null or empty response skips that segment only.
                    resp = frmMain.GInstance.StaticDataInstance.GetResponse("https://research.example/content/research/active?seg=EQ&term=" + filter, null);
                    if (!string.IsNullOrWhiteSpace(resp))
                    {
                        rd = JsonConvert.DeserializeObject<ResearchRoot>(resp);

                        // An empty list adds nothing; the Count check assumes data and lst are
                        // present in any non-empty response.
                        if (rd.data.lst.Count > 0)
                        {
                            foreach (var li in rd.data.lst)
                            {
                                reslist.Add(li);
                            }
                        }
                    }

                    resp = frmMain.GInstance.StaticDataInstance.GetResponse("https://research.example/content/research/active?seg=FNO&term=" + filter, null);
                    if (!string.IsNullOrWhiteSpace(resp))
                    {
                        rd = JsonConvert.DeserializeObject<ResearchRoot>(resp);
                        if (rd.data.lst.Count > 0)
                        {
                            foreach (var li in rd.data.lst)
                            {
                                reslist.Add(li);
                            }
                        }
                    }

                    resp = frmMain.GInstance.StaticDataInstance.GetResponse("https://research.example/content/research/active?seg=CUR&term=" + filter, null);
                    if (!string.IsNullOrWhiteSpace(resp))
                    {
                        rd = JsonConvert.DeserializeObject<ResearchRoot>(resp);

                        if (rd.data.lst.Count > 0)
                        {
                            foreach (var li in rd.data.lst)
                            {
                                reslist.Add(li);
                            }
                        }
                    }
                    // Get_REC_Data marshals to the grid's thread itself, so it can be called from
                    // this background task.
                    Get_REC_Data(reslist);

                    this.Invoke(new MethodInvoker(() =>
                    { Cursor.Current = Cursors.WaitCursor; }));
                });
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Turns the merged list into grid rows, map entries and DataTable rows. All of the work
        /// runs inside grideqty.Invoke, so grid and map are touched only on the UI thread, and any
        /// exception inside comes back through Invoke to the catch below.
        /// </summary>
        public void Get_REC_Data(List<Lst> rlst)
        {
            try
            {
                grideqty.Invoke(new MethodInvoker(() =>
                {

                    // OrderByDescending parses every stDt before it yields the first item. Newest
                    // start dates come first, and one unparsable date throws before any row is
                    // added.
                    foreach (var rd1 in rlst.OrderByDescending(x => DateTime.Parse(x.stDt)))
                    {
                        string key = rd1.rsCallId;

                        // A repeated id is skipped, so with newest-first ordering the newest entry
                        // for an id wins. Only the first stock of stkLst is ever used.
                        if (!dict_RCIDToSymbol.ContainsKey(key))
                        {
                            // The id is mapped before the trdSym check, so an id that gets no row
                            // still blocks later duplicates of itself.
                            dict_RCIDToSymbol.Add(key, rd1.stkLst[0].sym);
                            
                            if (rd1.stkLst[0].trdSym != null)
                            {
                                grideqty.Rows.Add(key);
                                // For NFO, CDS, BFO and BCD the trading symbol is shown; every
                                // other exchange shows the display name.
                                if (rd1.stkLst[0].exc != null && rd1.stkLst[0].exc.Equals("NFO") || rd1.stkLst[0].exc != null && rd1.stkLst[0].exc.Equals("CDS") || rd1.stkLst[0].exc != null && rd1.stkLst[0].exc.Equals("BFO")|| rd1.stkLst[0].exc != null && rd1.stkLst[0].exc.Equals("BCD"))
                                {
                                    grideqty.Rows[key].Cells["StockName"].Value = rd1.stkLst[0].trdSym;
                                }
                                else
                                {
                                    grideqty.Rows[key].Cells["StockName"].Value = rd1.stkLst[0].dpName;
                                }
                                grideqty.Rows[key].Cells["Reco"].Value = rd1.stkLst[0].bySlTyp;
                                // Exactly "BUY" is green; any other Reco text, including SELL, is
                                // red.
                                if (grideqty.Rows[key].Cells["Reco"].Value.Equals("BUY"))
                                {
                                    grideqty.Rows[key].Cells["Reco"].Style.ForeColor = Color.Green;
                                    grideqty.Rows[key].Cells["Reco"].Style.SelectionForeColor = Color.Green;
                                }
                                else
                                {
                                    grideqty.Rows[key].Cells["Reco"].Style.ForeColor = Color.Red;
                                    grideqty.Rows[key].Cells["Reco"].Style.SelectionForeColor = Color.Red;
                                }

                                // With no explicit action text, the action becomes "Buy" or "Sell"
                                // from bySlTyp, which drives both the button colour and the
                                // CellClick dispatch.
                                if (string.IsNullOrEmpty(rd1.act.dpAct))
                                {
                                    if (rd1.stkLst[0].bySlTyp.ToUpper().Equals("BUY"))
                                    {
                                        grideqty.Rows[key].Cells["Action"].Value = "Buy";
                                    }
                                    else if (rd1.stkLst[0].bySlTyp.ToUpper().Equals("SELL"))
                                    {
                                        grideqty.Rows[key].Cells["Action"].Value = "Sell";
                                    }
                                }
                                else
                                {
                                    grideqty.Rows[key].Cells["Action"].Value = rd1.act.dpAct;
                                }
                                // The Action column is a button column. Flat style with negative
                                // horizontal padding widens the button to the cell edges.
                                DataGridViewButtonCell grdcellquickbuy = (DataGridViewButtonCell)grideqty.Rows[key].Cells["Action"];
                                grdcellquickbuy.FlatStyle = FlatStyle.Flat;
                                grdcellquickbuy.Style.Padding = new Padding(-2, 0, -2, 0);
                                // Buy and re-iterate buy are dark green, Sell and re-iterate sell
                                // red, and any other action, such as exit or stop loss text,
                                // maroon.
                                if (grideqty.Rows[key].Cells["Action"].Value.Equals("Buy"))
                                {
                                    grdcellquickbuy.Style.BackColor = Color.FromArgb(0, 62, 0);
                                    grdcellquickbuy.Style.SelectionBackColor = Color.FromArgb(0, 62, 0);
                                }
                                else if (grideqty.Rows[key].Cells["Action"].Value.Equals("Sell"))
                                {
                                    grdcellquickbuy.Style.BackColor = Color.Red;
                                    grdcellquickbuy.Style.SelectionBackColor = Color.Red;
                                }
                                else if (grideqty.Rows[key].Cells["Action"].Value.ToString().ToUpper().Equals("RE-ITERATE BUY"))
                                {
                                    grdcellquickbuy.Style.BackColor = Color.FromArgb(0, 62, 0);
                                    grdcellquickbuy.Style.SelectionBackColor = Color.FromArgb(0, 62, 0);
                                }
                                else if (grideqty.Rows[key].Cells["Action"].Value.ToString().ToUpper().Equals("RE-ITERATE SELL"))
                                {
                                    grdcellquickbuy.Style.BackColor = Color.Red;
                                    grdcellquickbuy.Style.SelectionBackColor = Color.Red;
                                }
                                else
                                {
                                    grdcellquickbuy.Style.BackColor = Color.Maroon;
                                    grdcellquickbuy.Style.SelectionBackColor = Color.Maroon;
                                }

                                grideqty.Rows[key].Cells["RecoPrice"].Value = Convert.ToDouble(rd1.entryPrc).ToString("0.00");
                                grideqty.Rows[key].Cells["LTP"].Value = rd1.stkLst[0].ltp;
                                grideqty.Rows[key].Cells["LtpChange"].Value = rd1.stkLst[0].chgP;
                                grideqty.Rows[key].Cells["Target"].Value = Convert.ToDouble(rd1.tgtPrc1).ToString("0.00");
                                grideqty.Rows[key].Cells["StopLoss"].Value = Convert.ToDouble(rd1.slPrc).ToString("0.00");
                                grideqty.Rows[key].Cells["RecoDate"].Value = rd1.upDt;
                                grideqty.Rows[key].Cells["EndDate"].Value = rd1.clDt;
                                string exc = rd1.stkLst[0].exc;
                                grideqty.Rows[key].Cells["ProductName"].Value = rd1.rcTyp + "," + exc;
                                // ExitPrice and Active go into hidden columns; the tick handlers
                                // read them to choose between live and closed return formulas.
                                grideqty.Rows[key].Cells["ExitPrice"].Value = rd1.exitPrc;
                                grideqty.Rows[key].Cells["Active"].Value = rd1.active;
                                double returns = 0;
                                // Same formulas as the tick handlers, but here Active is tested as
                                // the bool itself. A closed BUY with RecoPrice 50 and ExitPrice 45
                                // gives (45 − 50) / 50 = −0.10, shown as −10.00.
                                if ((rd1.active) && grideqty.Rows[key].Cells["Reco"].Value.Equals("BUY"))
                                {
                                    returns = ((Convert.ToDouble(grideqty.Rows[key].Cells["LTP"].Value) - Convert.ToDouble(grideqty.Rows[key].Cells["RecoPrice"].Value)) / Convert.ToDouble(grideqty.Rows[key].Cells["RecoPrice"].Value));
                                }
                                else if ((rd1.active) && grideqty.Rows[key].Cells["Reco"].Value.Equals("SELL"))
                                {
                                    returns = ((Convert.ToDouble(grideqty.Rows[key].Cells["RecoPrice"].Value) - Convert.ToDouble(grideqty.Rows[key].Cells["LTP"].Value)) / Convert.ToDouble(grideqty.Rows[key].Cells["RecoPrice"].Value));
                                }
                                else if ((!rd1.active) && grideqty.Rows[key].Cells["Reco"].Value.Equals("BUY"))
                                {
                                    returns = ((Convert.ToDouble(grideqty.Rows[key].Cells["ExitPrice"].Value) - Convert.ToDouble(grideqty.Rows[key].Cells["RecoPrice"].Value)) / Convert.ToDouble(grideqty.Rows[key].Cells["RecoPrice"].Value));
                                }
                                else if ((!rd1.active) && grideqty.Rows[key].Cells["Reco"].Value.Equals("SELL"))
                                {
                                    returns = ((Convert.ToDouble(grideqty.Rows[key].Cells["RecoPrice"].Value) - Convert.ToDouble(grideqty.Rows[key].Cells["ExitPrice"].Value)) / Convert.ToDouble(grideqty.Rows[key].Cells["RecoPrice"].Value));
                                }
                                grideqty.Rows[key].Cells["CurrentReturns"].Value = Math.Round(returns * 100, 2);

                                // The value order must match the columns added in the Load
                                // handler: ID lands at index 12, SYM at 13, Active at 14 and
                                // ExitPrice at 15, which the search rebuild reads by position.
                                table.Rows.Add(grideqty.Rows[key].Cells["StockName"].Value,
                                               grideqty.Rows[key].Cells["Reco"].Value,
                                               grideqty.Rows[key].Cells["Action"].Value,
                                               grideqty.Rows[key].Cells["RecoPrice"].Value,
                                               grideqty.Rows[key].Cells["LTP"].Value,
                                               grideqty.Rows[key].Cells["LtpChange"].Value,
                                               grideqty.Rows[key].Cells["Target"].Value,
                                               grideqty.Rows[key].Cells["StopLoss"].Value,
                                               grideqty.Rows[key].Cells["CurrentReturns"].Value,
                                               grideqty.Rows[key].Cells["RecoDate"].Value,
                                               grideqty.Rows[key].Cells["EndDate"].Value,
                                               grideqty.Rows[key].Cells["ProductName"].Value,
                                               key,
                                               rd1.stkLst[0].sym,
                                               grideqty.Rows[key].Cells["Active"].Value,
                                               grideqty.Rows[key].Cells["ExitPrice"].Value);
                            }
                        }
                    }
                }));


            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }


        /// <summary>
        /// Builds the DataTable schema, restores the saved column layout, and starts the countdown
        /// with an immediate first display.
        /// </summary>
        private void ResearchRecommendataion_Load(object sender, EventArgs e)
        {
            try
            {
                txt_StockName.Text = "Search Research Recommendation";
                // Column positions here are read by index in txt_StockName_TextChanged, so
                // inserting or reordering a column shifts every index there.
                table.Columns.Add("StockName", typeof(string));
                table.Columns.Add("Reco", typeof(string));
                table.Columns.Add("Action", typeof(string));
                table.Columns.Add("RecoPrice", typeof(string));
                table.Columns.Add("LTP", typeof(string));
                table.Columns.Add("LtpChange", typeof(string));
                table.Columns.Add("Target", typeof(string));
                table.Columns.Add("StopLoss", typeof(string));
                table.Columns.Add("CurrentReturns", typeof(string));
                table.Columns.Add("RecoDate", typeof(string));
                table.Columns.Add("EndDate", typeof(string));
                table.Columns.Add("ProductName", typeof(string));
                table.Columns.Add("ID", typeof(string));
                table.Columns.Add("SYM", typeof(string));
                table.Columns.Add("Active", typeof(string));
                table.Columns.Add("ExitPrice", typeof(string));
                // Uses the same layout key that ResearchRecommendataion_Leave saves under.
                Utils.getgridlayout(grideqty, this.Name + "_Position");
                // Stop followed by Start restarts the one-second interval from now.
                refreshTimer.Stop();
                refreshTimer.Start();
                // The direct call shows "Refreshing in 180 secs" at once and leaves count at 179.
                TimerExpired(null, null);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Context menu and shortcut dispatcher. Operations act on the first selected row, whose
        /// Symbol is the recommendation id and is mapped to the streaming symbol, and do nothing
        /// while no row is selected (a basket order clears the selection).
        /// </summary>
        private void grideqty_SymOperation(object sender, SymOperationStateArgs e)
        {
            if (grideqty.SelectedRows.Count == 0)
                return;
            // Only the first selected row is used, except in the basket cases, which walk every
            // selected row.
            int _index = grideqty.SelectedRows[0].Index;

            if (e.accessedViaShortcut)
            {
                // Shortcut and right-click uses are tracked as different event kinds, with spaces
                // removed from the command text.
                frmMain.GInstance.GaEventTrack("research_recommendataion", "research", "research_recommendataion", "shortcut|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "research_recommendataion", "shortcut");
            }
            else
            {
                frmMain.GInstance.GaEventTrack("research_recommendataion", "research", "research_recommendataion", "right_click|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "research_recommendataion", "click");
            }

            string _AdjustedSym = string.Empty;

            // Cases match the command texts set in InitializeComponent, so renaming a menu command
            // without changing its case here stops that command from doing anything.
            switch (e.symOperation.Properties.Text)
            {
                case "Buy":
                    // The row's id is mapped to its streaming symbol and passed through
                    // Utils.sebi_Exchange_Regulatory. An empty result cancels the order, and the
                    // row's LTP is passed on with the symbol.
                    _AdjustedSym = Utils.sebi_Exchange_Regulatory(dict_RCIDToSymbol[grideqty.Rows[_index].Symbol]);
                    if (_AdjustedSym.Equals(string.Empty)) { return; }
                    SymOperations.Instance.SymBuy(this, _AdjustedSym, grideqty.Rows[_index].Cells["LTP"].Value.ToString());
                    break;
                case "Sell":
                    _AdjustedSym = Utils.sebi_Exchange_Regulatory(dict_RCIDToSymbol[grideqty.Rows[_index].Symbol]);
                    if (_AdjustedSym.Equals(string.Empty)) { return; }
                    SymOperations.Instance.SymSell(this, _AdjustedSym, grideqty.Rows[_index].Cells["LTP"].Value.ToString());
                    break;
                case "Snap Quote":
                    SymOperations.Instance.SymSnapQuote(this, dict_RCIDToSymbol[grideqty.Rows[_index].Symbol]);
                    break;
                case "Chart":
                    SymOperations.Instance.SymChart(this, dict_RCIDToSymbol[grideqty.Rows[_index].Symbol]);
                    break;
                case "Add To Watchlist":
                    SymOperations.Instance.SymAddtowatchlist(this, dict_RCIDToSymbol[grideqty.Rows[_index].Symbol]);
                    break;
                case "Reco History":  
                    recohistory(_index);
                    break;
                case "Show / Hide Gridlines":
                    grideqty.GridColor = ColorTranslator.FromHtml("#3d3c3c");
                    grideqty.ToggleGridLines();
                    break;
                case "Quote Page":
                    openquotepage();
                    break;
                case "Set Alert":
                    // Set Alert is ignored when reached through a shortcut and runs only from the
                    // menu.
                    if (e.accessedViaShortcut) { break; }
                    SymOperations.Instance.SymSetAlert(this, dict_RCIDToSymbol[grideqty.Rows[_index].Symbol]);
                    break;
                case "Normal Basket Order":
                    // Fewer than 11 rows means at most 10 symbols per basket. Rows are sent from
                    // the last selected to the first.
                    if (grideqty.SelectedRows.Count < 11)
                    {
                        for (int i = grideqty.SelectedRows.Count - 1; i >= 0; i--)
                        {
                            SymOperations.Instance.SymNormalBasketOrder_bulk(this, dict_RCIDToSymbol[grideqty.Rows[grideqty.SelectedRows[i].Index].Symbol]);
                        }
                        // Clearing the selection after sending means a repeated command does
                        // nothing until rows are selected again.
                        grideqty.ClearSelection();
                    }
                    else
                    {
                        MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                    }
                    break;
                case "After Market Basket Order":
                    // When checkAMOFlag is false, the after-market command does nothing and shows
                    // no message.
                    if (SymOperations.Instance.checkAMOFlag())
                    {
                        if (grideqty.SelectedRows.Count < 11)
                        {
                            for (int i = grideqty.SelectedRows.Count - 1; i >= 0; i--)
                            {
                                SymOperations.Instance.SymAfterMarketBaksetOrder(this, dict_RCIDToSymbol[grideqty.Rows[grideqty.SelectedRows[i].Index].Symbol]);
                            }
                            grideqty.ClearSelection();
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
        /// Opens the recommendation history panel for the row at index. It fetches the detail list
        /// for the row's segment and term, then tries to resolve a PDF path from the first list
        /// entry's report id.
        /// </summary>
        public void recohistory(int index)
        {
            string term = string.Empty;
            // SelectedItem is compared as an object against the combo's item strings; no match
            // leaves the term empty.
            if (cbCompanyName.SelectedItem.Equals("Short Term (1 Day to 2 Weeks)"))
            {
                term = "SHORTTERM";
            }
            else if (cbCompanyName.SelectedItem.Equals("Medium Term (3 to 6 Months)"))
            {
                term = "MIDTERM";
            }
            else if (cbCompanyName.SelectedItem.Equals("Long Term (1 to 2 Years)"))
            {
                term = "LONGTERM";
            }
            Logger.Info("Request sent get a Reco History");

            string seg = string.Empty;
            // ProductName holds "type,exchange". Example: "X,NFO" splits into ["X", "NFO"] and
            // gives seg FNO; CDS gives CUR, BFO and BCD pass through, and any other exchange gives
            // EQ.
            if (grideqty.SelectedRows[0].Cells["ProductName"].Value.ToString().Split(',')[1].Equals("NFO"))
            {
                seg = "FNO";
            }
            else if(grideqty.SelectedRows[0].Cells["ProductName"].Value.ToString().Split(',')[1].Equals("CDS"))
            {
                seg = "CUR";
            }
            else if (grideqty.SelectedRows[0].Cells["ProductName"].Value.ToString().Split(',')[1].Equals("BFO"))
            {
                seg = "BFO";
            }
            else if (grideqty.SelectedRows[0].Cells["ProductName"].Value.ToString().Split(',')[1].Equals("BCD"))
            {
                seg = "BCD";
            }
            else
            {
                seg = "EQ";
            }

            // Both callers pass the first selected row's index, so this id and the SelectedRows[0]
            // reads below refer to the same row.
            string rid = grideqty.Rows[index].Symbol;
            string resp = null;
            resp = frmMain.GInstance.StaticDataInstance.GetResponse("https://research.example/content/research/active/detail/" + rid + "?seg=" + seg + "&term=" + term, null);
            PDFRootObject pr = null;
            // Only a null response shows the message; any other response is deserialized and
            // passed on, even with no list entries.
            if (resp != null)
            {
                pr = JsonConvert.DeserializeObject<PDFRootObject>(resp);
            }
            else
            {
                MyMessagebox.Show("Reco history not available");
                return;
            }

            string pdfurl = string.Empty;
            // The PDF path stays empty if any step fails: no data, an empty list, a null report
            // id, a null article response or a null path.
            if (pr != null && pr.data != null)
            {
                if (pr.data.lst.Count > 0)
                {
                    if (pr.data.lst[0].rpId != null)
                    {
                        string respurl = null;
                        respurl = frmMain.GInstance.StaticDataInstance.GetResponse("https://research.example/content/research/article/" + pr.data.lst[0].rpId, null);
                        PDFRootObject prred = null;                     
                        if(respurl != null)
                        {
                            prred = JsonConvert.DeserializeObject<PDFRootObject>(respurl);
                            if (prred.data.pdfPth != null)
                            {

                                pdfurl = prred.data.pdfPth;
                            }
                        }
                    }                    
                }
            }
            else
            {
                pdfurl = string.Empty;
            }
            // The panel gets the detail response, the row's reco price, stop loss, the type part
            // of ProductName, the PDF path (possibly empty) and the end date.
            Recostatus dps = new Recostatus(pr, grideqty.SelectedRows[0].Cells["RecoPrice"].Value.ToString(),
                                                                  grideqty.SelectedRows[0].Cells["StopLoss"].Value.ToString(),
                                                                  grideqty.SelectedRows[0].Cells["ProductName"].Value.ToString().Split(',')[0],
                                                                  pdfurl,
                                                                  grideqty.SelectedRows[0].Cells["EndDate"].Value.ToString()) { Dock = DockStyle.Fill };
            // Panels are keyed by title, so a second request for the same stock activates the open
            // panel instead of opening another.
            var panel = frmMain.GInstance.m_DockManager.GetPanelByKey("Reco History - " + grideqty.SelectedRows[0].Cells["StockName"].Value.ToString());
            if (panel != null)
            {
                (panel as M4DockingPanel).Activate();
            }
            else
            {
                // Opens a new 680 by 300 docking panel for this stock.
                frmMain.GInstance.OpeninDockPanel("Reco History - " + grideqty.SelectedRows[0].Cells["StockName"].Value.ToString(), dps, 680, 300, false);
            }
        }

        /// <summary>
        /// Handles clicks in two columns. The Action button places an order on the row's symbol.
        /// The Report column fetches the row's detail and opens its PDF.
        /// </summary>
        private void grideqty_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grideqty.Columns[e.ColumnIndex].Name.Equals("Action"))
            {
                // A header click has row index −1 and has no row to act on.
                if (e.RowIndex == -1) { return; }
                // An empty regulatory symbol cancels the order, as it does in the menu Buy and
                // Sell cases.
                string _AdjustedSym = Utils.sebi_Exchange_Regulatory(dict_RCIDToSymbol[grideqty.Rows[e.RowIndex].Symbol]);
                if (string.IsNullOrEmpty(_AdjustedSym)) { return; }

                object reco = grideqty.Rows[e.RowIndex].Cells["Reco"].Value;
                string action = grideqty.Rows[e.RowIndex].Cells["Action"].Value.ToString().ToUpper();

                // Re-iterate actions are handled here because the switch below has no case for
                // them.
                if (reco.Equals("BUY") && action.Equals("RE-ITERATE BUY"))
                {
                    SymOperations.Instance.SymBuy(this, _AdjustedSym);
                }
                if (reco.Equals("SELL") && action.Equals("RE-ITERATE SELL"))
                {
                    SymOperations.Instance.SymSell(this, _AdjustedSym);
                }
                // The action is upper-cased. For a BUY recommendation, BUY buys, and SELL, BOOK
                // PARTIAL PROFIT, BOOK PROFIT, EXIT and STOP LOSS sell. For a SELL recommendation
                // the closing actions buy, reversing the position. Any other action text places no
                // order.
                switch (reco)
                {
                    case "BUY":
                        switch (action)
                        {
                            case "BUY":
                                SymOperations.Instance.SymBuy(this, _AdjustedSym);
                                break;
                            case "SELL":
                                SymOperations.Instance.SymSell(this, _AdjustedSym);
                                break;
                            case "BOOK PARTIAL PROFIT":
                                SymOperations.Instance.SymSell(this, _AdjustedSym);
                                break;
                            case "BOOK PROFIT":
                                SymOperations.Instance.SymSell(this, _AdjustedSym);
                                break;
                            case "EXIT":
                                SymOperations.Instance.SymSell(this, _AdjustedSym);
                                break;
                            case "STOP LOSS":
                                SymOperations.Instance.SymSell(this, _AdjustedSym);
                                break;
                        }
                        break;
                    case "SELL":
                        switch (action)
                        {
                            case "BUY":
                                SymOperations.Instance.SymBuy(this, _AdjustedSym);
                                break;
                            case "SELL":
                                SymOperations.Instance.SymSell(this, _AdjustedSym);
                                break;
                            case "BOOK PARTIAL PROFIT":
                                SymOperations.Instance.SymBuy(this, _AdjustedSym);
                                break;
                            case "BOOK PROFIT":
                                SymOperations.Instance.SymBuy(this, _AdjustedSym);
                                break;
                            case "EXIT":
                                SymOperations.Instance.SymBuy(this, _AdjustedSym);
                                break;
                            case "STOP LOSS":
                                SymOperations.Instance.SymBuy(this, _AdjustedSym);
                                break;
                        }
                        break;
                }
            }
            // The term is computed on every click, including Action clicks; it is only used by the
            // Report branch below.
            string exchthru = string.Empty;
            if (cbCompanyName.SelectedItem == null)
                return;
            if (!string.IsNullOrEmpty(cbCompanyName.SelectedItem.ToString()))
            {
                if (cbCompanyName.SelectedItem.Equals("Short Term (1 Day to 2 Weeks)"))
                {
                    exchthru = "SHORTTERM";
                }
                else if (cbCompanyName.SelectedItem.Equals("Medium Term (3 to 6 Months)"))
                {
                    exchthru = "MIDTERM";
                }
                else if (cbCompanyName.SelectedItem.Equals("Long Term (1 to 2 Years)"))
                {
                    exchthru = "LONGTERM";
                }
            }

            // Report branch: the detail request must use the same segment and term as the list the
            // row came from.
            if (grideqty.Columns[e.ColumnIndex].Name.Equals("Report"))
            {
                string seg = string.Empty;
                // Same exchange-to-segment mapping as recohistory.
                if (grideqty.SelectedRows[0].Cells["ProductName"].Value.ToString().Split(',')[1].Equals("NFO"))
                {
                    seg = "FNO";
                }
                else if (grideqty.SelectedRows[0].Cells["ProductName"].Value.ToString().Split(',')[1].Equals("CDS"))
                {
                    seg = "CUR";
                }
                else if (grideqty.SelectedRows[0].Cells["ProductName"].Value.ToString().Split(',')[1].Equals("BFO"))
                {
                    seg = "BFO";
                }
                else if (grideqty.SelectedRows[0].Cells["ProductName"].Value.ToString().Split(',')[1].Equals("BCD"))
                {
                    seg = "BCD";
                }
                else
                {
                    seg = "EQ";
                }

                string rlId = grideqty.Rows[e.RowIndex].Symbol; ;
                string resp = null;
                // Reset so that a failed request cannot reuse the previous row's report.
                rdRep = null;
                resp = frmMain.GInstance.StaticDataInstance.GetResponse("https://research.example/content/research/active/detail/" + rlId + "?seg=" + seg + "&term=" + exchthru, null);
                if (resp != null)
                {
                    rdRep = JsonConvert.DeserializeObject<ReportPdf>(resp);
                }
                // A failed request or an empty list shows the no-report message.
                if (rdRep != null && rdRep.data != null && rdRep.data.lst.Count > 0)
                {
                    // A null report id shows the no-report message.
                    if (rdRep.data.lst[0].rpId != null)
                    {
                        string respurl = null;
                        respurl = frmMain.GInstance.StaticDataInstance.GetResponse("https://research.example/content/research/article/" + rdRep.data.lst[0].rpId, null);
                        PDFRootObject prred = null;
                        // A null article response or a null PDF path ends the click without any
                        // message.
                        if (respurl!=null)
                        {
                            prred = JsonConvert.DeserializeObject<PDFRootObject>(respurl);

                            if (prred.data.pdfPth != null)
                            {
                                Logger.Info("Request sent to for PDF");
                                // The PDF path is handed to frmMain.GInstance.OpenURL with the
                                // window title "PDF Report".
                                frmMain.GInstance.OpenURL(prred.data.pdfPth, "PDF Report");
                                Logger.Info("PDF file opened");
                            }
                        }
                    }
                    else
                    {
                        MyMessagebox.Show("No report available for this recommendataion.");
                    }
                }
                else
                {
                    MyMessagebox.Show("No report available for this recommendataion.");
                }

            }
        }
        /// <summary>
        /// Escape closes the screen: as a popup panel when the popup setting is on, else as the
        /// active document. Only Escape is marked handled; other keys go on to the sender, so
        /// typing reaches the search box.
        /// </summary>
        private void ResearchRecommendataion_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = e.KeyChar == Convert.ToChar(Keys.Escape);

                if (e.KeyChar == Convert.ToChar(Keys.Escape))
                {
                    // The popup setting is stored as text and converted with Convert.ToBoolean. In
                    // popup mode the parent is taken to be a docking panel.
                    if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Research Recommendation"]))
                    {
                        (this.Parent as M4DockingPanel).Close();
                        FocusEnabler.Enabler();
                    }
                    else
                    {
                        // The document is closed only when it is the active document, and the
                        // timer is stopped only on this path.
                        if (frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                        {
                            frmMain.GInstance.CloseActiveDocument();
                            refreshTimer.Stop();
                        }
                    }
                }
                else if (e.KeyChar == Convert.ToChar(Keys.ControlKey) && e.KeyChar == 'F')
                {
                    txt_StockName.Text = string.Empty;
                    txt_StockName.Select();
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Shows a hand cursor over the Report column.
        /// </summary>
        private void grideqty_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grideqty.Columns[e.ColumnIndex].Name.Equals("Report"))
            {
                grideqty.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// The cursor returns to default when the pointer leaves any cell outside the Report
        /// column.
        /// </summary>
        private void grideqty_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!grideqty.Columns[e.ColumnIndex].Name.Equals("Report"))
            {
                grideqty.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens or focuses the quote page for the first selected row. It looks up the row's
        /// StockName in the cached equity contract list; if nothing matches, nothing happens.
        /// </summary>
        public void openquotepage()
        {
            try
            {
                BasicStockInformation basicStockInformation = null;

                // The match compares the cached Symbol with the cell's StockName, which holds the
                // display name for equities and the trading symbol for derivative and currency
                // rows.
                if (ContractFileCaching.NSEdick["EQ"].Item3.Exists(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells["StockName"].Value)))
                {
                    basicStockInformation = new BasicStockInformation()
                    {
                        Exchange = ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells["StockName"].Value)).Exchange,
                        Symbol = ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells["StockName"].Value)).Symbol,
                        StreamingSymbol = ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells["StockName"].Value)).StreamingSymbol,
                        CEPE = ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells["StockName"].Value)).CEPE,
                        StrikePrice = ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells["StockName"].Value)).StrikePrice,
                        InstrumentType = ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells["StockName"].Value)).InstrumentType,
                        ExpiryDate = ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells["StockName"].Value)).ExpiryDate,
                        CompanyName = ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells["StockName"].Value)).CompanyName
                    };
                    try
                    {
                        var forms = Application.OpenForms;
                        bool fl = false;
                        NForm pg = null;
                        // A quote page is reused when its form name contains "QuotePage_" and its
                        // title is the company name followed by " - Market Data".
                        foreach (var frm in forms)
                        {
                            if (string.IsNullOrEmpty((frm as NForm).Name) == false
                                       && string.IsNullOrEmpty((frm as NForm).Text) == false)
                            {
                                if ((frm as NForm).Name.Contains("QuotePage_") && (frm as NForm).Text == basicStockInformation.CompanyName + " - Market Data")
                                {
                                    pg = frm as NForm;
                                    fl = true;
                                    break;
                                }
                            }


                        }

                        if (!fl)
                        {
                            // The new page is stored on frmMain.GInstance.m_pagequote, replacing
                            // any earlier reference there.
                            frmMain.GInstance.m_pagequote = new PageQuote(basicStockInformation);
                            Cursor.Current = Cursors.Default;
                            frmMain.GInstance.m_pagequote.Show();
                            frmMain.GInstance.m_pagequote.BringToFront();
                        }
                        else
                        {
                            pg.Focus();
                            pg.Activate();
                            pg.BringToFront();
                        }

                    }
                    catch (Exception ee)
                    {
                        Logger.Error("StreamingRevamp - QuotePage - " + ee.ToString());
                    }
                }
            }
            catch (Exception ee)
            {
                Logger.Error(ee.Message + ee.StackTrace);
                // This exact null-argument message gets a friendlier text; any other error shows
                // its own message.
                if (ee.Message == "Value cannot be null.\r\nParameter name: s")
                {
                    MyMessagebox.Show("Bad Response.Plese Try again.");
                }
                else { MyMessagebox.Show(ee.Message.ToString()); }
            }

        }
        /// <summary>
        /// Ctrl+F empties the search box and moves focus to it. InitializeComponent also hooks this
        /// handler to the control's own KeyDown.
        /// </summary>
        private void grideqty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
            {
                txt_StockName.Text = string.Empty;
                txt_StockName.Select();
            }

        }

        /// <summary>
        /// Keeps stream subscriptions limited to rows on screen. Each grid key is a recommendation
        /// id and is translated to its symbol through dict_RCIDToSymbol before it is added or
        /// removed.
        /// </summary>
        private void grideqty_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            try
            {
                bool _NewSymsAdded = false;
                bool _OldSymsRemoved = false;

                if (frmMain.GInstance.IsMiniQuote)
                {
                    foreach (var sym in e.newlyDisplayedSyms)
                    {
                        // The ternary keeps the flag true once any add succeeds, so one request
                        // covers the whole batch.
                        _NewSymsAdded = streamer.AddStreamingSymbol(dict_RCIDToSymbol[sym], SSLStreamer.StreamingType.miniQuote, this.GetType().Name) ?
                            true : _NewSymsAdded;
                    }

                    foreach (var sym in e.newlyUndisplayedSyms)
                    {
                        _OldSymsRemoved = streamer.RemoveStreamingSymbol(dict_RCIDToSymbol[sym], SSLStreamer.StreamingType.miniQuote, this.GetType().Name) ?
                            true : _OldSymsRemoved;
                    }

                    // A single touchline request is sent only if at least one symbol was actually
                    // added or removed.
                    if (_NewSymsAdded || _OldSymsRemoved) { streamer.SendMiniTouchlineRequest(); }
                }
                else
                {
                    foreach (var sym in e.newlyDisplayedSyms)
                    {
                        // The full-quote mode uses stream type quote3 together with
                        // SendTouchlineRequest.
                        _NewSymsAdded = streamer.AddStreamingSymbol(dict_RCIDToSymbol[sym], SSLStreamer.StreamingType.quote3, this.GetType().Name) ?
                            true : _NewSymsAdded;
                    }

                    foreach (var sym in e.newlyUndisplayedSyms)
                    {
                        _OldSymsRemoved = streamer.RemoveStreamingSymbol(dict_RCIDToSymbol[sym], SSLStreamer.StreamingType.quote3, this.GetType().Name) ?
                            true : _OldSymsRemoved;
                    }

                    if (_NewSymsAdded || _OldSymsRemoved) { streamer.SendTouchlineRequest(); }
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Filters rows by stock name. It binds a LIKE filter over the DataTable to the hidden
        /// dupgrid and then rebuilds grideqty row by row from dupgrid's filtered rows.
        /// </summary>
        private void txt_StockName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The placeholder text is not a search, so the grid is left as it is.
                if (txt_StockName.Text.Equals("Search Research Recommendation")) { return; }
                txt_StockName.ForeColor = Color.White;
                BindingSource bs = new BindingSource();
                bs.DataSource = table;

                if (table.Rows.Count == 0) { return; }

                // Example: "ab" gives "StockName LIKE '%ab%'". Empty text gives '%%', which
                // matches every row and restores the full list.
                bs.Filter = string.Format("StockName LIKE '%{0}%'", EscapeLikeValue(txt_StockName.Text.Trim()));

                dupgrid.DataSource = bs;


                // Rebuilt rows take the values stored at load time, so LTP, change and returns
                // show those values until the next tick for that symbol.
                grideqty.Rows.Clear();

                for (int i = 0; i < dupgrid.Rows.Count; i++)
                {
                    // Index 12 is the ID column; SYM at 13 is skipped because dict_RCIDToSymbol
                    // still holds every id from the last load.
                    string key = dupgrid.Rows[i].Cells[12].Value.ToString();
                    grideqty.Rows.Add(key);
                    grideqty.Rows[key].Cells["StockName"].Value = dupgrid.Rows[i].Cells[0].Value;
                    grideqty.Rows[key].Cells["Reco"].Value = dupgrid.Rows[i].Cells[1].Value;
                    grideqty.Rows[key].Cells["Action"].Value = dupgrid.Rows[i].Cells[2].Value;
                    grideqty.Rows[key].Cells["RecoPrice"].Value = dupgrid.Rows[i].Cells[3].Value;
                    grideqty.Rows[key].Cells["LTP"].Value = dupgrid.Rows[i].Cells[4].Value;
                    grideqty.Rows[key].Cells["LtpChange"].Value = dupgrid.Rows[i].Cells[5].Value;
                    grideqty.Rows[key].Cells["Target"].Value = dupgrid.Rows[i].Cells[6].Value;
                    grideqty.Rows[key].Cells["StopLoss"].Value = dupgrid.Rows[i].Cells[7].Value;
                    grideqty.Rows[key].Cells["CurrentReturns"].Value = dupgrid.Rows[i].Cells[8].Value;
                    grideqty.Rows[key].Cells["RecoDate"].Value = dupgrid.Rows[i].Cells[9].Value;
                    grideqty.Rows[key].Cells["EndDate"].Value = dupgrid.Rows[i].Cells[10].Value;
                    grideqty.Rows[key].Cells["ProductName"].Value = dupgrid.Rows[i].Cells[11].Value;
                    grideqty.Rows[key].Cells["Active"].Value = dupgrid.Rows[i].Cells[14].Value;
                    grideqty.Rows[key].Cells["ExitPrice"].Value = dupgrid.Rows[i].Cells[15].Value;

                    if (grideqty.Rows[key].Cells["Reco"].Value.Equals("BUY"))
                    {
                        grideqty.Rows[key].Cells["Reco"].Style.ForeColor = Color.Green;
                        grideqty.Rows[key].Cells["Reco"].Style.SelectionForeColor = Color.Green;
                    }
                    else
                    {
                        grideqty.Rows[key].Cells["Reco"].Style.ForeColor = Color.Red;
                        grideqty.Rows[key].Cells["Reco"].Style.SelectionForeColor = Color.Red;
                    }
                    DataGridViewButtonCell grdcellquickbuy = (DataGridViewButtonCell)grideqty.Rows[key].Cells["Action"];
                    grdcellquickbuy.FlatStyle = FlatStyle.Flat;
                    grdcellquickbuy.Style.Padding = new Padding(-2, 0, -2, 0);

                    // Only exact "Buy" and "Sell" get green and red here; every other action text
                    // is painted maroon.
                    if (grideqty.Rows[key].Cells["Action"].Value.Equals("Buy"))
                    {
                        grdcellquickbuy.Style.BackColor = Color.FromArgb(0, 62, 0);
                        grdcellquickbuy.Style.SelectionBackColor = Color.FromArgb(0, 62, 0);
                    }
                    else if (grideqty.Rows[key].Cells["Action"].Value.Equals("Sell"))
                    {
                        grdcellquickbuy.Style.BackColor = Color.Red;
                        grdcellquickbuy.Style.SelectionBackColor = Color.Red;
                    }
                    else
                    {
                        grdcellquickbuy.Style.BackColor = Color.Maroon;
                        grdcellquickbuy.Style.SelectionBackColor = Color.Maroon;
                    }
                }
                // Restarts the one-second interval; count is not reset, so the countdown carries
                // on from its current value.
                refreshTimer.Stop();
                refreshTimer.Start();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Escapes text for a DataColumn LIKE expression. *, %, [ and ] are wrapped in brackets so
        /// they match literally, and a single quote is doubled. Example: "50%" becomes "50[%]" and
        /// "O'Neil" becomes "O''Neil".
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
        /// Draws a black frame around row 0 and row 1 cells in columns 0 and 1, and around every
        /// cell of row 2. The timer label and Refresh button cells in column 2 are left unframed.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Rectangle r = e.CellBounds;

            using (Pen pn = new Pen(Color.Black))
            {
                pn.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                pn.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                switch (e.Row)
                {
                    case 0:
                        if (e.Column == 0)
                        {
                            e.Graphics.DrawRectangle(pn, r);
                        }
                        else if (e.Column == 1)
                        {
                            e.Graphics.DrawRectangle(pn, r);
                        }
                        break;
                    case 1:
                        if (e.Column == 0)
                        {
                            e.Graphics.DrawRectangle(pn, r);
                        }
                        if (e.Column == 1)
                        {
                            e.Graphics.DrawRectangle(pn, r);
                        }
                        break;
                    case 2:
                        e.Graphics.DrawRectangle(pn, r);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Clicking empties the box. TextChanged then filters with '%%', which shows every row.
        /// </summary>
        private void txt_StockName_Click(object sender, EventArgs e)
        {
            txt_StockName.Text = string.Empty;
        }

        /// <summary>
        /// A double-click on a data row opens the history for the first selected row; header
        /// double-clicks are ignored.
        /// </summary>
        private void grideqty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            
            if (e.RowIndex < 0) { return; }
            if (grideqty.Rows.Count > 0)
            {
                int _index = grideqty.SelectedRows[0].Index;
                recohistory(_index);
            }
        }

        /// <summary>
        /// Manual reload. It also restarts the one-second interval and clears each column's sort
        /// arrow, because reloaded rows come back in start-date order.
        /// </summary>
        private void nButtonRefresh_Click(object sender, EventArgs e)
        {
            rd_ShortTerm_CheckedChanged(null, null);
            refreshTimer.Stop();
            refreshTimer.Start();
            foreach (var cell in grideqty.Columns)
            {
                if (cell is M4DataGridViewTextBoxColumn)
                {
                    ((M4DataGridViewTextBoxColumn)cell).HeaderCell.SortGlyphDirection = SortOrder.None;
                }
                else if (cell is DataGridViewButtonColumn)
                {
                    ((DataGridViewButtonColumn)cell).HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
        }

        /// <summary>
        /// Stops the timer, removes the grid's displayed symbols from the stream with the stream
        /// type matching IsMiniQuote, and detaches the matching tick handler. Errors are logged.
        /// </summary>
        internal void StopAll()
        {
            try
            {
                if (refreshTimer != null)
                    refreshTimer.Stop();

                List<string> Symbols = grideqty.GetAllDisplayedSyms();
                if (streamer != null)
                {
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        foreach (string sym in Symbols)
                        {
                            streamer.RemoveStreamingSymbol(sym, SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                        }
                        streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    }
                    else
                    {
                        foreach (string sym in Symbols)
                        {
                            streamer.RemoveStreamingSymbol(sym, SSLStreamer.StreamingType.quote3, this.GetType().Name);
                        }
                        streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// An empty box gets the grey placeholder back. A real search term is sent as a tracking
        /// event when focus leaves the box.
        /// </summary>
        private void txt_StockName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_StockName.Text))
            {
                txt_StockName.Text = "Search Research Recommendation";
                txt_StockName.ForeColor = Color.Gray;
            }
            if (txt_StockName.Text != "Search Research Recommendation" && !string.IsNullOrEmpty(txt_StockName.Text))
            { 
                frmMain.GInstance.GaEventTrack("research_recommendation",
                                           "research",
                                            "research_recommendation",
                                            "duration|" + Utils.removespace(txt_StockName.Text.ToString()) + "search|"+ Utils.removespace(txt_StockName.Text.ToString()),
                                            "research_recommendation");
            }
        }

        /// <summary>
        /// Saves the grid layout under the same key that the Load handler restores from.
        /// </summary>
        private void ResearchRecommendataion_Leave(object sender, EventArgs e)
        {
            Utils.genarategridlayout(grideqty, this.Name + "_Position");
        }

        /// <summary>
        /// Tracks the chosen term when the combo is clicked.
        /// </summary>
        private void rd_ShortTerm_Click(object sender, EventArgs e)
        {
            Gatrack();
        }

        /// <summary>
        /// Escape in the combo closes the screen the same way as ResearchRecommendataion_KeyPress,
        /// since the combo's preview sees the key first.
        /// </summary>
        private void cbCompanyName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Research Recommendation"]))
                {
                    (this.Parent as M4DockingPanel).Close();
                    FocusEnabler.Enabler();
                }
                else
                {
                    if (frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                    {
                        frmMain.GInstance.CloseActiveDocument();
                        refreshTimer.Stop();
                    }
                }
            }
        }
        /// <summary>
        /// Keyboard versions of the two basket commands. KeyData must match exactly, so
        /// Ctrl+Shift+B does not trigger the normal basket branch, and the after-market branch runs
        /// only while checkAMOFlag is true.
        /// </summary>
        private void grideqty_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.B))
            { 
                // Same 10-row limit and last-to-first order as the menu basket command.
                if (grideqty.SelectedRows.Count < 11)
                {
                    for (int i = grideqty.SelectedRows.Count - 1; i >= 0; i--)
                    {
                        SymOperations.Instance.SymNormalBasketOrder_bulk(this, dict_RCIDToSymbol[grideqty.Rows[grideqty.SelectedRows[i].Index].Symbol]);
                    }
                    grideqty.ClearSelection();
                }
                else
                {
                    MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                }
            }

            if (e.KeyData == (Keys.Control | Keys.B | Keys.Shift) && SymOperations.Instance.checkAMOFlag())
            { 
                    if (grideqty.SelectedRows.Count < 11)
                    {
                        for (int i = grideqty.SelectedRows.Count - 1; i >= 0; i--)
                        {
                            SymOperations.Instance.SymAfterMarketBaksetOrder(this, dict_RCIDToSymbol[grideqty.Rows[grideqty.SelectedRows[i].Index].Symbol]);
                        }
                        grideqty.ClearSelection();
                    }
                    else
                    {
                        MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                    }
                
            }
        }


        /// <summary>
        /// Detaches the tick handler that the constructor attached, choosing it again by
        /// IsMiniQuote, before releasing components.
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

        #region Component Designer generated code  

        /// <summary>  
        /// Required method for Designer support - do not modify  
        /// the contents of this method with the code editor.  
        /// </summary>  
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResearchRecommendataion));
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
            this.txt_StockName = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.nButtonRefresh = new Nevron.UI.WinForm.Controls.NButton();
            this.lbautoref = new System.Windows.Forms.Label();
            this.grideqty = new GALNOTIA.SymGridView();
            this.StockName = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Reco = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Action = new System.Windows.Forms.DataGridViewButtonColumn();
            this.RecoPrice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.LTP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.LtpChange = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Target = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.StopLoss = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.CurrentReturns = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.RecoDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.EndDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ProductName = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Report = new System.Windows.Forms.DataGridViewImageColumn();
            this.Active = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnt_Research = new GALNOTIA.M4ContextMenu(this.components);
            this.Buy = new Nevron.UI.WinForm.Controls.NCommand();
            this.Sell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.naftermarketbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.SnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.QuotePage = new Nevron.UI.WinForm.Controls.NCommand();
            this.chart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandwl = new Nevron.UI.WinForm.Controls.NCommand();
            this.Reco_History = new Nevron.UI.WinForm.Controls.NCommand();
            this.alert = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.cbCompanyName = new GALNOTIA.M4ComboBox();
            this.dupgrid = new GALNOTIA.NM4DataGridView();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grideqty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dupgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_StockName
            // 
            this.txt_StockName.BackColor = System.Drawing.Color.Black;
            this.txt_StockName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_StockName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_StockName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_StockName.ForeColor = System.Drawing.Color.Gray;
            this.txt_StockName.Location = new System.Drawing.Point(487, 9);
            this.txt_StockName.Margin = new System.Windows.Forms.Padding(1, 9, 1, 1);
            this.txt_StockName.Name = "txt_StockName";
            this.tableLayoutPanel1.SetRowSpan(this.txt_StockName, 2);
            this.txt_StockName.Size = new System.Drawing.Size(484, 29);
            this.txt_StockName.TabIndex = 36;
            this.txt_StockName.Text = "Search Research Recommendation";
            this.txt_StockName.Click += new System.EventHandler(this.txt_StockName_Click);
            this.txt_StockName.TextChanged += new System.EventHandler(this.txt_StockName_TextChanged);
            this.txt_StockName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ResearchRecommendataion_KeyPress);
            this.txt_StockName.Leave += new System.EventHandler(this.txt_StockName_Leave);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.00013F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.9998F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.00007F));
            this.tableLayoutPanel1.Controls.Add(this.grideqty, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.nButtonRefresh, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbautoref, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_StockName, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1217, 355);
            this.tableLayoutPanel1.TabIndex = 39;
            this.tableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(1, 1);
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(484, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "DURATION ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.flowLayoutPanel1.Controls.Add(this.cbCompanyName);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 18);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(480, 19);
            this.flowLayoutPanel1.TabIndex = 37;
            // 
            // nButtonRefresh
            // 
            this.nButtonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nButtonRefresh.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nButtonRefresh.Location = new System.Drawing.Point(1097, 18);
            this.nButtonRefresh.Margin = new System.Windows.Forms.Padding(10, 3, 3, 0);
            this.nButtonRefresh.MinimumSize = new System.Drawing.Size(65, 20);
            this.nButtonRefresh.Name = "nButtonRefresh";
            this.nButtonRefresh.Palette.BlendStyle = Nevron.UI.BlendStyle.Style1;
            this.nButtonRefresh.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Silver;
            this.nButtonRefresh.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.OWN;
            this.nButtonRefresh.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.BottomRight;
            this.nButtonRefresh.Size = new System.Drawing.Size(117, 20);
            this.nButtonRefresh.TabIndex = 39;
            this.nButtonRefresh.Text = "Refresh";
            this.nButtonRefresh.UseVisualStyleBackColor = false;
            this.nButtonRefresh.Click += new System.EventHandler(this.nButtonRefresh_Click);
            // 
            // lbautoref
            // 
            this.lbautoref.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbautoref.AutoSize = true;
            this.lbautoref.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbautoref.ForeColor = System.Drawing.Color.White;
            this.lbautoref.Location = new System.Drawing.Point(1027, 0);
            this.lbautoref.Name = "lbautoref";
            this.lbautoref.Size = new System.Drawing.Size(187, 15);
            this.lbautoref.TabIndex = 40;
            this.lbautoref.Text = "Refreshing in 180 secs";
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grideqty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grideqty.ColumnHeadersHeight = 28;
            this.grideqty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grideqty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StockName,
            this.Reco,
            this.Action,
            this.RecoPrice,
            this.LTP,
            this.LtpChange,
            this.Target,
            this.StopLoss,
            this.CurrentReturns,
            this.RecoDate,
            this.EndDate,
            this.ProductName,
            this.Report,
            this.Active,
            this.ExitPrice});
            this.tableLayoutPanel1.SetColumnSpan(this.grideqty, 3);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grideqty.DefaultCellStyle = dataGridViewCellStyle2;
            this.grideqty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.grideqty.InitializeTimer = false;
            this.grideqty.Location = new System.Drawing.Point(3, 43);
            this.grideqty.MultiSelect = false;
            this.grideqty.Name = "grideqty";
            this.grideqty.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("grideqty.Palette")));
            this.grideqty.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.OWN;
            this.grideqty.ReadOnly = true;
            this.grideqty.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grideqty.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grideqty.RowHeadersVisible = false;
            this.grideqty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grideqty.ShowColumnChooser = true;
            this.grideqty.Size = new System.Drawing.Size(1211, 309);
            this.grideqty.SymOperations = this.cnt_Research;
            this.grideqty.TabIndex = 10;
            this.grideqty.eve_SymDisplayedChanged += new System.EventHandler<GALNOTIA.SymDisplayedStateArgs>(this.grideqty_SymDisplayedChanged);
            this.grideqty.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.grideqty_SymOperation);
            this.grideqty.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grideqty_CellClick);
            this.grideqty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grideqty_CellDoubleClick);
            this.grideqty.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grideqty_CellMouseEnter);
            this.grideqty.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grideqty_CellMouseLeave);
            this.grideqty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grideqty_KeyDown);
            this.grideqty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ResearchRecommendataion_KeyPress);
            this.grideqty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grideqty_KeyUp);
            // 
            // StockName
            // 
            this.StockName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.StockName.ColumnValueType = typeof(string);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.StockName.DefaultCellStyle = dataGridViewCellStyle4;
            this.StockName.FillWeight = 32.99494F;
            this.StockName.HeaderText = "Stock Name";
            this.StockName.MinimumWidth = 120;
            this.StockName.Name = "StockName";
            this.StockName.QuickAccess = true;
            this.StockName.ReadOnly = true;
            this.StockName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Reco
            // 
            this.Reco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Reco.ColumnValueType = typeof(string);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Reco.DefaultCellStyle = dataGridViewCellStyle5;
            this.Reco.HeaderText = "Reco";
            this.Reco.Name = "Reco";
            this.Reco.QuickAccess = true;
            this.Reco.ReadOnly = true;
            // 
            // Action
            // 
            this.Action.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Action.FillWeight = 130F;
            this.Action.HeaderText = "Action";
            this.Action.Name = "Action";
            this.Action.ReadOnly = true;
            this.Action.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Action.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Action.Width = 120;
            // 
            // RecoPrice
            // 
            this.RecoPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.RecoPrice.ColumnValueType = typeof(double);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.RecoPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.RecoPrice.FillWeight = 32.99494F;
            this.RecoPrice.HeaderText = "Reco Price";
            this.RecoPrice.MinimumWidth = 100;
            this.RecoPrice.Name = "RecoPrice";
            this.RecoPrice.QuickAccess = true;
            this.RecoPrice.ReadOnly = true;
            this.RecoPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // LTP
            // 
            this.LTP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LTP.ColumnValueType = typeof(double);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.LTP.DefaultCellStyle = dataGridViewCellStyle7;
            this.LTP.FillWeight = 32.99494F;
            this.LTP.HeaderText = "LTP";
            this.LTP.MinimumWidth = 75;
            this.LTP.Name = "LTP";
            this.LTP.QuickAccess = true;
            this.LTP.ReadOnly = true;
            this.LTP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LTP.Width = 120;
            // 
            // LtpChange
            // 
            this.LtpChange.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LtpChange.ColumnValueType = typeof(double);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.LtpChange.DefaultCellStyle = dataGridViewCellStyle8;
            this.LtpChange.FillWeight = 32F;
            this.LtpChange.HeaderText = "LTP Change (%)";
            this.LtpChange.MinimumWidth = 75;
            this.LtpChange.Name = "LtpChange";
            this.LtpChange.QuickAccess = true;
            this.LtpChange.ReadOnly = true;
            this.LtpChange.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LtpChange.Width = 120;
            // 
            // Target
            // 
            this.Target.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Target.ColumnValueType = typeof(double);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.Target.DefaultCellStyle = dataGridViewCellStyle9;
            this.Target.FillWeight = 32.99494F;
            this.Target.HeaderText = "Target ";
            this.Target.MinimumWidth = 75;
            this.Target.Name = "Target";
            this.Target.QuickAccess = true;
            this.Target.ReadOnly = true;
            this.Target.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Target.Width = 120;
            // 
            // StopLoss
            // 
            this.StopLoss.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.StopLoss.ColumnValueType = typeof(double);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.StopLoss.DefaultCellStyle = dataGridViewCellStyle10;
            this.StopLoss.FillWeight = 32.99494F;
            this.StopLoss.HeaderText = "Stop Loss ";
            this.StopLoss.MinimumWidth = 75;
            this.StopLoss.Name = "StopLoss";
            this.StopLoss.QuickAccess = true;
            this.StopLoss.ReadOnly = true;
            this.StopLoss.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StopLoss.Width = 120;
            // 
            // CurrentReturns
            // 
            this.CurrentReturns.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CurrentReturns.ColumnValueType = typeof(double);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.CurrentReturns.DefaultCellStyle = dataGridViewCellStyle11;
            this.CurrentReturns.HeaderText = "Current Returns (%)";
            this.CurrentReturns.MinimumWidth = 75;
            this.CurrentReturns.Name = "CurrentReturns";
            this.CurrentReturns.QuickAccess = true;
            this.CurrentReturns.ReadOnly = true;
            this.CurrentReturns.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CurrentReturns.Width = 120;
            // 
            // RecoDate
            // 
            this.RecoDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.RecoDate.ColumnValueType = typeof(System.DateTime);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RecoDate.DefaultCellStyle = dataGridViewCellStyle12;
            this.RecoDate.FillWeight = 32.99494F;
            this.RecoDate.HeaderText = "Reco Date";
            this.RecoDate.MinimumWidth = 75;
            this.RecoDate.Name = "RecoDate";
            this.RecoDate.QuickAccess = true;
            this.RecoDate.ReadOnly = true;
            this.RecoDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RecoDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EndDate
            // 
            this.EndDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EndDate.ColumnValueType = typeof(string);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.EndDate.DefaultCellStyle = dataGridViewCellStyle13;
            this.EndDate.FillWeight = 32.99494F;
            this.EndDate.HeaderText = "";
            this.EndDate.MinimumWidth = 2;
            this.EndDate.Name = "EndDate";
            this.EndDate.QuickAccess = true;
            this.EndDate.ReadOnly = true;
            this.EndDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EndDate.Visible = false;
            this.EndDate.Width = 2;
            // 
            // ProductName
            // 
            this.ProductName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProductName.ColumnValueType = typeof(string);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ProductName.DefaultCellStyle = dataGridViewCellStyle14;
            this.ProductName.FillWeight = 32.99494F;
            this.ProductName.HeaderText = "";
            this.ProductName.MinimumWidth = 2;
            this.ProductName.Name = "ProductName";
            this.ProductName.QuickAccess = true;
            this.ProductName.ReadOnly = true;
            this.ProductName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ProductName.Visible = false;
            this.ProductName.Width = 2;
            // 
            // Report
            // 
            this.Report.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Report.FillWeight = 32.99494F;
            this.Report.HeaderText = "";
            this.Report.MinimumWidth = 2;
            this.Report.Name = "Report";
            this.Report.ReadOnly = true;
            this.Report.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Report.Visible = false;
            this.Report.Width = 2;
            // 
            // Active
            // 
            this.Active.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Active.HeaderText = "";
            this.Active.MinimumWidth = 2;
            this.Active.Name = "Active";
            this.Active.ReadOnly = true;
            this.Active.Visible = false;
            this.Active.Width = 2;
            // 
            // ExitPrice
            // 
            this.ExitPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ExitPrice.HeaderText = "";
            this.ExitPrice.MinimumWidth = 2;
            this.ExitPrice.Name = "ExitPrice";
            this.ExitPrice.ReadOnly = true;
            this.ExitPrice.Visible = false;
            this.ExitPrice.Width = 2;
            // 
            // cnt_Research
            // 
            this.cnt_Research.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.Buy,
            this.Sell,
            this.nCommandbasketorder,
            this.naftermarketbasketorder,
            this.SnapQuote,
            this.QuotePage,
            this.chart,
            this.nCommandwl,
            this.Reco_History,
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
            // naftermarketbasketorder
            // 
            this.naftermarketbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift);
            this.naftermarketbasketorder.Properties.Text = "After Market Basket Order";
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
            // Reco_History
            // 
            this.Reco_History.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.Reco_History.Properties.Text = "Reco History";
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
            // cbCompanyName
            // 
            this.cbCompanyName.ArrowBrushColor = System.Drawing.SystemColors.ControlText;
            this.cbCompanyName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbCompanyName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCompanyName.BackColor = System.Drawing.Color.Black;
            this.cbCompanyName.BorderBrushColor = System.Drawing.Color.Black;
            this.cbCompanyName.BorderColor = System.Drawing.Color.Orange;
            this.cbCompanyName.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbCompanyName.ButtonColor = System.Drawing.Color.Transparent;
            this.cbCompanyName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCompanyName.ForeColor = System.Drawing.SystemColors.Info;
            this.cbCompanyName.FormattingEnabled = true;
            this.cbCompanyName.Items.AddRange(new object[] {
            "Short Term (1 Day to 2 Weeks)",
            "Medium Term (3 to 6 Months)"});
            this.cbCompanyName.Location = new System.Drawing.Point(1, 1);
            this.cbCompanyName.Margin = new System.Windows.Forms.Padding(1);
            this.cbCompanyName.Name = "cbCompanyName";
            this.cbCompanyName.Size = new System.Drawing.Size(284, 31);
            this.cbCompanyName.TabIndex = 16;
            this.cbCompanyName.TabStop = false;
            this.cbCompanyName.SelectedIndexChanged += new System.EventHandler(this.rd_ShortTerm_CheckedChanged);
            this.cbCompanyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ResearchRecommendataion_KeyPress);
            this.cbCompanyName.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cbCompanyName_PreviewKeyDown);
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
            this.dupgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dupgrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dupgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dupgrid.ColumnHeadersHeight = 28;
            this.dupgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dupgrid.DefaultCellStyle = dataGridViewCellStyle16;
            this.dupgrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dupgrid.Location = new System.Drawing.Point(4, 31);
            this.dupgrid.MultiSelect = false;
            this.dupgrid.Name = "dupgrid";
            this.dupgrid.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("dupgrid.Palette")));
            this.dupgrid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.OWN;
            this.dupgrid.ReadOnly = true;
            this.dupgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dupgrid.RowHeadersVisible = false;
            this.dupgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dupgrid.ShowColumnChooser = true;
            this.dupgrid.Size = new System.Drawing.Size(1101, 322);
            this.dupgrid.SymOperations = null;
            this.dupgrid.TabIndex = 38;
            this.dupgrid.Visible = false;
            // 
            // ResearchRecommendataion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dupgrid);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ResearchRecommendataion";
            this.Size = new System.Drawing.Size(1217, 355);
            this.Load += new System.EventHandler(this.ResearchRecommendataion_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grideqty_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ResearchRecommendataion_KeyPress);
            this.Leave += new System.EventHandler(this.ResearchRecommendataion_Leave);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grideqty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dupgrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Context menu whose command texts are matched by the switch in grideqty_SymOperation.
        /// </summary>
        M4ContextMenu cnt_Research;
        private Nevron.UI.WinForm.Controls.NCommand chart;
        private Nevron.UI.WinForm.Controls.NCommand alert;
        private Nevron.UI.WinForm.Controls.NCommand Buy;
        private Nevron.UI.WinForm.Controls.NCommand Sell;
        private Nevron.UI.WinForm.Controls.NCommand SnapQuote;
        private Nevron.UI.WinForm.Controls.NCommand QuotePage;
        private System.Windows.Forms.TextBox txt_StockName;
        /// <summary>
        /// Hidden grid bound to the filtered DataTable view; it only serves as the source for
        /// rebuilding grideqty during a search.
        /// </summary>
        NM4DataGridView dupgrid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private Nevron.UI.WinForm.Controls.NCommand Reco_History;
        private Nevron.UI.WinForm.Controls.NButton nButtonRefresh;
        private System.Windows.Forms.Label lbautoref;
        /// <summary>
        /// Main grid whose rows are keyed by recommendation id. Its SymDisplayedChanged event
        /// drives stream subscriptions.
        /// </summary>
        public GALNOTIA.SymGridView grideqty;
        private Nevron.UI.WinForm.Controls.NCommand nCommand1;
        private Nevron.UI.WinForm.Controls.NCommand nCommandwl;
        /// <summary>
        /// Term selector. Its SelectedIndexChanged triggers a full reload, and its item texts are
        /// matched by exact string in four methods.
        /// </summary>
        public GALNOTIA.M4ComboBox cbCompanyName;
        private M4DataGridViewTextBoxColumn StockName;
        private M4DataGridViewTextBoxColumn Reco;
        private System.Windows.Forms.DataGridViewButtonColumn Action;
        private M4DataGridViewTextBoxColumn RecoPrice;
        private M4DataGridViewTextBoxColumn LTP;
        private M4DataGridViewTextBoxColumn LtpChange;
        private M4DataGridViewTextBoxColumn Target;
        private M4DataGridViewTextBoxColumn StopLoss;
        private M4DataGridViewTextBoxColumn CurrentReturns;
        private M4DataGridViewTextBoxColumn RecoDate;
        private M4DataGridViewTextBoxColumn EndDate;
        /// <summary>
        /// Hidden column holding "type,exchange"; recohistory and the Report click split it to pick
        /// the segment.
        /// </summary>
        private M4DataGridViewTextBoxColumn ProductName;
        /// <summary>
        /// Hidden image column whose clicks open the report PDF.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn Report;
        /// <summary>
        /// Hidden columns Active and ExitPrice hold the values the return formulas choose between
        /// for live and closed recommendations.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Active;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExitPrice;
        private Nevron.UI.WinForm.Controls.NCommand nCommandbasketorder;
        private Nevron.UI.WinForm.Controls.NCommand naftermarketbasketorder;
    }
}
