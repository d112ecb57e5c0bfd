/*
 * Shows option contracts ranked by open interest gain for a chosen exchange, option type,
 * moneyness set and expiry, with live prices. Any selector change turns the expiry label into a
 * date from the cached contract map, clears the grid and calls PopulateData. Its response callback
 * filters the records by moneyness and passes them to UpdateGrid, which rebuilds the grid by
 * reflection. gridoigainer_SymDisplayedChanged subscribes rows as they scroll into view and
 * records them in symHashSet. Tick handlers update cells on the UI thread, StopStreaming
 * unsubscribes every recorded symbol, and header clicks cycle ascending, descending and the load
 * order kept in sortOrder.
 */
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// frmMain.GInstance.IsMiniQuote chooses between the mini-quote and full-quote tick events and
    /// streaming types, and it does so in the constructor, the subscription handler and
    /// StopStreaming alike.
    /// </summary>
    public class OpenInterestGainer : UserControl
    {
        /// <summary>
        /// Shared streamer from SSLStreamer.GetStreamer. It stays null if the constructor throws
        /// before assigning it, and gridoigainer_SymDisplayedChanged and StopStreaming then skip
        /// their work.
        /// </summary>
        SSLStreamer streamer;
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(OpenInterestGainer));
        /// <summary>
        /// hi-IN culture that UpdateGrid uses to format the vol and OI counts with Indian digit
        /// grouping, so 12345678 becomes 1,23,45,678.
        /// </summary>
        CultureInfo cuInfo;
        /// <summary>
        /// Index of the column clicked last; the grid's current sort order is continued only when
        /// the same column is clicked again. It starts at 0 and is set to -1 after a restore.
        /// </summary>
        private int sorterColIndex;
        /// <summary>
        /// Row symbols in the order UpdateGrid inserted them. They are captured on the first
        /// ascending sort after each load and replayed on the third click to undo sorting.
        /// </summary>
        private List<string> sortOrder = new List<string>();
        /// <summary>
        /// Symbols this control has registered with the streamer, so that StopStreaming can remove
        /// all of them in one pass.
        /// </summary>
        private HashSet<string> symHashSet = new HashSet<string>();
        /// <summary>
        /// UpdateGrid resets this on every rebuild, so sortOrder is captured once per load and
        /// later sorts do not overwrite the unsorted order.
        /// </summary>
        private bool sortorderCollected;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel panel1;
        private FlowLayoutPanel panel2;
        private Label label1;
        private FlowLayoutPanel panel3;
        private M4RadioButton m4RadioButton7;
        private M4RadioButton mcurrentmon;
        private M4RadioButton m4nextmon;
        private M4RadioButton m4call;
        private M4RadioButton m4put;
        private NCheckBox nCheckBox2;
        private NCheckBox nCheckBox1;
        private NCheckBox pictureCheckBox;
        public SymGridView gridoigainer;
        private Label label2;
        private Label label3;
        private M4ContextMenu m4CMOIGainers;
        private NCommand nCommandBuy;
        private NCommand nCommandSell;
        private NCommand nCommandSnapQuote;
        private NCommand nCommandChart;
        private NCommand nCommandGridLines;
        private NCommand nPlus;
        private NCommand nSell;
        private NCommand nCommandwl;
        private NCommand nCommand1;
        private NCommand nCommand2;
        private Label label4;
        private FlowLayoutPanel flowLayoutPanel1;
        private M4RadioButton mNFO;
        private M4RadioButton mBFO;

        /// <summary>
        /// Setting m4call.Checked here fires m4call_CheckedChanged and performs the first load. The
        /// designer sets NFO, Current Month and ATM as checked before it attaches the handlers, so
        /// this is the only load during construction. Any exception is logged and leaves the
        /// control partly set up.
        /// </summary>
        public OpenInterestGainer()
        {
			try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("open_interest_gainer", "open_interest_gainer", "popup");
                gridoigainer.UpdateStyle(false, false, false);
                // Automatic column sizing is switched off; UpdateGrid sizes the columns itself
                // with BestFitAllColumns after each rebuild with data.
                gridoigainer.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                streamer = SSLStreamer.GetStreamer();
                m4call.Checked = true;
                if (frmMain.GInstance.IsMiniQuote)
                {
                    // Removing the handler before adding it keeps a single subscription of this
                    // handler on the event.
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    streamer.eve_TouchlineMiniTick += Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
                }
                // Flips the grid's gridline visibility once at start; the context menu command
                // "Show / Hide Gridlines" flips it again on demand.
                gridoigainer.ToggleGridLines();
                cuInfo = new CultureInfo("hi-IN");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Full-quote tick handler. When raised on the streamer's thread, it re-invokes itself on
        /// the UI thread and then updates ltp, Changep and ltpivfut of the matching row. Fetch
        /// returns false for symbols that have no row, for example after a reload replaced the
        /// rows, and those ticks are ignored.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO TickData)
        {
            try
            {
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    this.Invoke(new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick), TickData);
                    return; // because we have to use invoke
                }
                SymGridViewRow row;
                if (gridoigainer.Rows.Fetch(TickData.symbol, out row))
                {
                    // Only the Changep cell is colored: a percentChange of 1.5 gives green, -0.2
                    // gives red and exactly 0 gives white. The ltp cell keeps its existing color.
                    Color col = TickData.percentChange > 0d ? Color.Green : TickData.percentChange < 0d ? Color.Red : Color.White;
                    row.Cells["ltp"].Value = TickData.ltp;
                    row.Cells["Changep"].Value = TickData.percentChange;
                    row.Cells["ltpivfut"].Value = TickData.ltpivfut;
                    row.Cells["Changep"].Style.ForeColor = col;
                    row.Cells["Changep"].Style.SelectionForeColor = col;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Mini-quote variant of the tick handler. Its fields arrive as strings, "--" marks a field
        /// with no value in this tick, and such fields leave their cell untouched.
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
                if (gridoigainer.Rows.Fetch(_TickData.sym, out row))
                {
                    if (_TickData.ltp != "--")
                    {
                        Color txtcolor = Convert.ToDouble(_TickData.ltp) > 0 ? Color.Chartreuse :
                                         Convert.ToDouble(_TickData.ltp) < 0 ? Color.Red : row.Cells["Changep"].Style.ForeColor;
                        row.Cells["ltp"].Value = _TickData.ltp;
                        row.Cells["ltp"].Style.ForeColor = txtcolor;
                        row.Cells["ltp"].Style.SelectionForeColor = txtcolor;
                    }
                    if (_TickData.chgp != "--")
                    {
                        // For example, chgp "2.4" colors Changep chartreuse, "-1.1" colors it red
                        // and "0" keeps its current color. The cell stores the received string,
                        // not the parsed double.
                        Color txtcolor = Convert.ToDouble(_TickData.chgp) > 0 ? Color.Chartreuse :
                                         Convert.ToDouble(_TickData.chgp) < 0 ? Color.Red : row.Cells["Changep"].Style.ForeColor;
                        row.Cells["Changep"].Value = _TickData.chgp;
                        row.Cells["Changep"].Style.ForeColor = txtcolor;
                        row.Cells["Changep"].Style.SelectionForeColor = txtcolor;
                    }
                    if (_TickData.ltpivfut != "--") { row.Cells["ltpivfut"].Value = _TickData.ltpivfut; }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Reads a raw streaming message by treating sender dynamically as a JSON object whose
        /// response node carries streaming_type and data, each converted with ToObject. Only quote3
        /// messages touch the grid, and only for symbols that already have a row. Parsing
        /// exceptions reach the caller.
        /// </summary>
        private void UpdateStreamingData(object sender, object e)
        {
            SSLStreamer.StreamingType stype = (((dynamic)sender)["response"]["streaming_type"]).ToObject<SSLStreamer.StreamingType>();
            QuoteStreamingDataPOCO _TickData = (((dynamic)sender)["response"]["data"]).ToObject<QuoteStreamingDataPOCO>();
            if (stype.Equals(SSLStreamer.StreamingType.quote3))
            {
                SymGridViewRow row;
                if (gridoigainer.Rows.Fetch(_TickData.symbol, out row))
                {
                    var symbol = _TickData.symbol;

                    QuoteStreamingDataPOCO prevData = new QuoteStreamingDataPOCO();
                    // The previous ltp is read from the cell before it is replaced, so the
                    // comparison below is made against the last price shown.
                    prevData.ltp = Convert.ToDouble(row.Cells["ltp"].Value.ToString());
                    prevData.percentChange = Convert.ToDouble(row.Cells["Changep"].Value);

                    Color txtcolor = _TickData.ltp > prevData.ltp ? Color.Green :
                                           _TickData.ltp < prevData.ltp ? Color.Red :
                                                                row.Cells["ltp"].Style.ForeColor;

                    // Same rule as the touchline handler: a positive change gives green, a
                    // negative one red and exactly zero white.
                    Color col = _TickData.percentChange > 0 ? Color.Green : _TickData.percentChange < 0 ? Color.Red : Color.White;
                    row.Cells["ltp"].Value = _TickData.ltp;
                    row.Cells["Changep"].Value = _TickData.percentChange;
                    row.Cells["ltpivfut"].Value = _TickData.ltpivfut;
                    row.Cells["Changep"].Style.ForeColor = col;
                    row.Cells["Changep"].Style.SelectionForeColor = col;

                }
            }
        }

        /// <summary>
        /// Runs a context-menu or shortcut command on the clicked row and dispatches on the
        /// command's display text, so these case labels must match the Text values set in
        /// InitializeComponent. Each use is first reported to analytics with the text's spaces
        /// removed, tagged shortcut or right_click.
        /// </summary>
        private void gridoigainer_SymOperation(object sender, SymOperationStateArgs e)
        {
            try
            {
                if (e.accessedViaShortcut)
                {
                    frmMain.GInstance.GaEventTrack("open_interest_gainer", "market_stats", "open_interest_gainer", "shortcut|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "open_interest_gainer", "shortcut");
                }
                else
                {
                    frmMain.GInstance.GaEventTrack("open_interest_gainer", "market_stats", "open_interest_gainer", "right_click|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "open_interest_gainer", "click");
                }

                switch (e.symOperation.Properties.Text)
                {
                    case "Buy":
                        // The row's current ltp string is passed for both price arguments.
                        SymOperations.Instance.SymBuy(this, gridoigainer.Rows[e.rowIndex].Symbol,
                            Convert.ToString(gridoigainer.Rows[e.rowIndex].Cells["ltp"].Value),
                            Convert.ToString(gridoigainer.Rows[e.rowIndex].Cells["ltp"].Value));
                        break;
                    case "Sell":
                        SymOperations.Instance.SymSell(this, gridoigainer.Rows[e.rowIndex].Symbol,
                            Convert.ToString(gridoigainer.Rows[e.rowIndex].Cells["ltp"].Value),
                            Convert.ToString(gridoigainer.Rows[e.rowIndex].Cells["ltp"].Value));
                        break;
                    case "Snap Quote":
                        SymOperations.Instance.SymSnapQuote(this, gridoigainer.Rows[e.rowIndex].Symbol);
                        break;
                    case "Chart":
                        SymOperations.Instance.SymChart(this, gridoigainer.Rows[e.rowIndex].Symbol);
                        break;
                    case "Add To Watchlist":
                        SymOperations.Instance.SymAddtowatchlist(this, gridoigainer.Rows[e.rowIndex].Symbol);
                        break;
                    case "Show / Hide Gridlines":
                        gridoigainer.ToggleGridLines();
                        break;
                    case "Normal Basket Order":
                        // Fewer than 11 means up to 10 selected rows; 11 or more shows a message
                        // and places nothing. Selected rows are walked from the last index down to
                        // 0 and each is added by symbol, then the selection is cleared.
                        if (gridoigainer.SelectedRows.Count < 11)
                        {
                            for (int i = gridoigainer.SelectedRows.Count - 1; i >= 0; i--)
                            {
                                SymOperations.Instance.SymNormalBasketOrder_bulk(this, gridoigainer.Rows[gridoigainer.SelectedRows[i].Index].Symbol);
                            }
                            gridoigainer.ClearSelection();
                        }
                        else
                        {
                            MyMessagebox.Show("Basket Order has a limit of 10 scrips", "BRAREVAN", MessageBoxButtons.OK);
                        }
                        break;
                    case "After Market Basket Order":
                        // When checkAMOFlag returns false the command does nothing here; the count
                        // limit is checked only after the flag passes.
                        if (SymOperations.Instance.checkAMOFlag())
                        {
                            if (gridoigainer.SelectedRows.Count < 11)
                            {
                                for (int i = gridoigainer.SelectedRows.Count - 1; i >= 0; i--)
                                {
                                    SymOperations.Instance.SymAfterMarketBaksetOrder(this, gridoigainer.Rows[gridoigainer.SelectedRows[i].Index].Symbol);
                                }
                                gridoigainer.ClearSelection();
                            }
                            else
                            {
                                MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "BRAREVAN", MessageBoxButtons.OK);
                            }
                        }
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
        /// Keeps streaming subscriptions in step with the visible rows. Symbols that scroll into
        /// view are registered under this control's type name, those that leave view are removed,
        /// and both changes are mirrored in symHashSet.
        /// </summary>
        private void gridoigainer_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            try
            {
                // No symbol is registered when the constructor could not obtain the streamer.
                if (streamer == null) return;
                bool addsym = false;
                bool removesym = false;

                if (frmMain.GInstance.IsMiniQuote)
                {
                    foreach (string str in e.newlyDisplayedSyms)
                    {
                        // The call sits left of || so it runs for every symbol even after addsym
                        // is already true. With the operands swapped, short-circuiting would skip
                        // registering the remaining symbols.
                        addsym = (streamer.AddStreamingSymbol(str, SSLStreamer.StreamingType.miniQuote, GetType().Name)) || addsym;
                        symHashSet.Add(str);
                    }
                    foreach (string str in e.newlyUndisplayedSyms)
                    {
                        removesym = (streamer.RemoveStreamingSymbol(str, SSLStreamer.StreamingType.miniQuote, GetType().Name)) || removesym;
                        symHashSet.Remove(str);
                    }
                    // One request covers the whole batch and is sent only if an add or remove
                    // reported a change. Scrolling among symbols that are already registered sends
                    // nothing.
                    if (addsym || removesym)
                    {
                        streamer.SendMiniTouchlineRequest();
                    }
                }
                else
                {
                    foreach (string str in e.newlyDisplayedSyms)
                    {
                        addsym = (streamer.AddStreamingSymbol(str, SSLStreamer.StreamingType.quote3, GetType().Name)) || addsym;
                        symHashSet.Add(str);
                    }
                    foreach (string str in e.newlyUndisplayedSyms)
                    {
                        removesym = (streamer.RemoveStreamingSymbol(str, SSLStreamer.StreamingType.quote3, GetType().Name)) || removesym;
                        symHashSet.Remove(str);
                    }
                    if (addsym || removesym)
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
        /// Shared handler for the exchange, option type and expiry radio buttons. It reads the
        /// checked item of each group and the checked moneyness boxes, turns the expiry label into
        /// a date, maps Call or Put to CE or PE, clears the grid and requests fresh data.
        /// </summary>
        private void m4call_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // A radio switch raises CheckedChanged on the button losing the check as well as
                // on the one gaining it. Returning for the unchecked sender limits this to one
                // reload per switch.
                if (!(sender as M4RadioButton).Checked)
                    return;

                // Each group needs a checked button. If FirstOrDefault returns null, reading .Text
                // throws, and the catch logs it without reloading.
                var exc = flowLayoutPanel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                var putct = panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                var expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                // Checked moneyness labels are sorted by text, so checking ATM and OTM gives [ATM,
                // OTM] whatever the click order.
                var indicator = panel2.Controls.OfType<CheckBox>().Where(c => c.Checked).OrderBy(c => c.Text).Select(c => c.Text).ToList();

                // BFO expiries come from the IF/SENSEX entry of BFOdick and every other exchange's
                // from the FUTIDX/NIFTY entry of NFOdick. Both branches select the same way.
                if (exc.Equals("BFO"))
                {
                    switch (expiry)
                    {
                        case "Current Month":
                            // Keys of the cached map are parsed as dates, sorted ascending and
                            // rewritten as yyyy-MM-dd text. With keys that sort as D1 < D2 < D3,
                            // Current Month takes D1, Next Month takes D2 and any other label,
                            // here Far Month, takes D3.
                            List<DateTime> dic = new List<DateTime>();
                            List<string> dateslist = new List<string>();
                            ContractFileCaching.BFOdick["IF"]["SENSEX"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                            dic.Sort();
                            foreach (DateTime sortdate in dic)
                            {
                                dateslist.Add(string.Format("{0:yyyy-MM-dd}", DateTime.Parse(sortdate.ToString())));
                            }
                            expiry = dateslist.ElementAt(0);
                            break;
                        case "Next Month":
                            List<DateTime> dicA = new List<DateTime>();
                            List<string> dateslistA = new List<string>();
                            ContractFileCaching.BFOdick["IF"]["SENSEX"].Item2.Keys.ToList().ForEach(n => { dicA.Add(DateTime.Parse(n)); });
                            dicA.Sort();
                            foreach (DateTime sortdate in dicA)
                            {
                                dateslistA.Add(string.Format("{0:yyyy-MM-dd}", DateTime.Parse(sortdate.ToString())));
                            }
                            // With fewer than two cached dates ElementAt throws and the catch logs
                            // it. The grid keeps its previous contents because nothing has been
                            // cleared yet.
                            expiry = dateslistA.ElementAt(1);
                            break;
                        default:
                            List<DateTime> dicB = new List<DateTime>();
                            List<string> dateslistB = new List<string>();
                            ContractFileCaching.BFOdick["IF"]["SENSEX"].Item2.Keys.ToList().ForEach(n => { dicB.Add(DateTime.Parse(n)); });
                            dicB.Sort();
                            foreach (DateTime sortdate in dicB)
                            {
                                dateslistB.Add(string.Format("{0:yyyy-MM-dd}", DateTime.Parse(sortdate.ToString())));
                            }
                            // Far Month needs at least three cached dates, for the same reason.
                            expiry = dateslistB.ElementAt(2);
                            break;
                    }
                }
                else
                {
                    switch (expiry)
                    {
                        case "Current Month":
                            List<DateTime> dic = new List<DateTime>();
                            List<string> dateslist = new List<string>();
                            ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                            dic.Sort();
                            foreach (DateTime sortdate in dic)
                            {
                                dateslist.Add(string.Format("{0:yyyy-MM-dd}", DateTime.Parse(sortdate.ToString())));
                            }
                            expiry = dateslist.ElementAt(0);
                            break;
                        case "Next Month":
                            List<DateTime> dic1 = new List<DateTime>();
                            List<string> dateslist1 = new List<string>();
                            ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic1.Add(DateTime.Parse(n)); });
                            dic1.Sort();
                            foreach (DateTime sortdate in dic1)
                            {
                                dateslist1.Add(string.Format("{0:yyyy-MM-dd}", DateTime.Parse(sortdate.ToString())));
                            }
                            expiry = dateslist1.ElementAt(1);
                            break;
                        default:
                            List<DateTime> dic2 = new List<DateTime>();
                            List<string> dateslist2 = new List<string>();
                            ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic2.Add(DateTime.Parse(n)); });
                            dic2.Sort();
                            foreach (DateTime sortdate in dic2)
                            {
                                dateslist2.Add(string.Format("{0:yyyy-MM-dd}", DateTime.Parse(sortdate.ToString())));
                            }
                            expiry = dateslist2.ElementAt(2);
                            break;
                    }
                }
                // The labels are translated before reaching PopulateData: Call becomes CE and Put
                // becomes PE, and any other text passes unchanged.
                if (putct.Equals("Call"))
                {
                    putct = "CE";
                }
                else if (putct.Equals("Put"))
                {
                    putct = "PE";
                }
                // The grid is cleared before the request goes out, so it stays empty until the
                // response callback rebuilds it.
                gridoigainer.Rows.Clear();
                gridoigainer.Columns.Clear();

                PopulateData(exc, putct, expiry, indicator);

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handler for the ATM, OTM and ITM checkboxes. It repeats the selection logic of
        /// m4call_CheckedChanged without the checked guard, because checking and unchecking both
        /// change the moneyness set. With every box unchecked, indicator is empty and the response
        /// filter keeps no records, so UpdateGrid shows its message row.
        /// </summary>
        private void nCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var exc = flowLayoutPanel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                var putct = panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                var expiry = panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
                var indicator = panel2.Controls.OfType<CheckBox>().Where(c => c.Checked).OrderBy(c => c.Text).Select(c => c.Text).ToList();

                if (exc.Equals("BFO"))
                {
                    switch (expiry)
                    {
                        case "Current Month":
                            List<DateTime> dic = new List<DateTime>();
                            List<string> dateslist = new List<string>();
                            ContractFileCaching.BFOdick["IF"]["SENSEX"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                            dic.Sort();
                            foreach (DateTime sortdate in dic)
                            {
                                dateslist.Add(string.Format("{0:yyyy-MM-dd}", DateTime.Parse(sortdate.ToString())));
                            }
                            expiry = dateslist.ElementAt(0);
                            break;
                        case "Next Month":
                            List<DateTime> dicA = new List<DateTime>();
                            List<string> dateslistA = new List<string>();
                            ContractFileCaching.BFOdick["IF"]["SENSEX"].Item2.Keys.ToList().ForEach(n => { dicA.Add(DateTime.Parse(n)); });
                            dicA.Sort();
                            foreach (DateTime sortdate in dicA)
                            {
                                dateslistA.Add(string.Format("{0:yyyy-MM-dd}", DateTime.Parse(sortdate.ToString())));
                            }
                            expiry = dateslistA.ElementAt(1);
                            break;
                        default:
                            List<DateTime> dicB = new List<DateTime>();
                            List<string> dateslistB = new List<string>();
                            ContractFileCaching.BFOdick["IF"]["SENSEX"].Item2.Keys.ToList().ForEach(n => { dicB.Add(DateTime.Parse(n)); });
                            dicB.Sort();
                            foreach (DateTime sortdate in dicB)
                            {
                                dateslistB.Add(string.Format("{0:yyyy-MM-dd}", DateTime.Parse(sortdate.ToString())));
                            }
                            expiry = dateslistB.ElementAt(2);
                            break;
                    }
                }
                else
                {
                    switch (expiry)
                    {
                        case "Current Month":
                            List<DateTime> dic = new List<DateTime>();
                            List<string> dateslist = new List<string>();
                            ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic.Add(DateTime.Parse(n)); });
                            dic.Sort();
                            foreach (DateTime sortdate in dic)
                            {
                                dateslist.Add(string.Format("{0:yyyy-MM-dd}", DateTime.Parse(sortdate.ToString())));
                            }
                            expiry = dateslist.ElementAt(0);
                            break;
                        case "Next Month":
                            List<DateTime> dic1 = new List<DateTime>();
                            List<string> dateslist1 = new List<string>();
                            ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic1.Add(DateTime.Parse(n)); });
                            dic1.Sort();
                            foreach (DateTime sortdate in dic1)
                            {
                                dateslist1.Add(string.Format("{0:yyyy-MM-dd}", DateTime.Parse(sortdate.ToString())));
                            }
                            expiry = dateslist1.ElementAt(1);
                            break;
                        default:
                            List<DateTime> dic2 = new List<DateTime>();
                            List<string> dateslist2 = new List<string>();
                            ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.ToList().ForEach(n => { dic2.Add(DateTime.Parse(n)); });
                            dic2.Sort();
                            foreach (DateTime sortdate in dic2)
                            {
                                dateslist2.Add(string.Format("{0:yyyy-MM-dd}", DateTime.Parse(sortdate.ToString())));
                            }
                            expiry = dateslist2.ElementAt(2);
                            break;
                    }
                }
                if (putct.Equals("Call"))
                {
                    putct = "CE";
                }
                else if (putct.Equals("Put"))
                {
                    putct = "PE";
                }
                // Columns are cleared as well as rows so that UpdateGrid can rebuild the schema,
                // which differs between data rows and the message row.
                gridoigainer.Rows.Clear();
                gridoigainer.Columns.Clear();

                PopulateData(exc, putct, expiry, indicator);

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Creates a new OpenInterestGainerResp for each call and attaches a callback before
        /// sending the request. The statistic argument carries CE or PE, and expiry carries the
        /// resolved date text.
        /// </summary>
        private void PopulateData(string exc, string statistic, string expiry, IList<string> indicator)
        {
            OpenInterestGainerResp refreshOIGainer = new OpenInterestGainerResp();
            Type pocoType = null;
            pocoType = typeof(OpenInterestGainerPoco);
            refreshOIGainer.CallBackOIGainer += delegate (IList<OpenInterestGainerPoco> ndata)
            {
                // Records are filtered again here, so a record with cat ITM is dropped when only
                // ATM and OTM are checked; the remaining records go to UpdateGrid as plain
                // objects.
                List<object> Data = ndata.Where(n => indicator.Contains(n.cat)).ToList<object>();
                UpdateGrid(pocoType, Data);
            };
            string[] selectedValues = indicator.ToArray();
            // The analytics label joins the checked labels, so [ATM, ITM] becomes ATM|ITM. The
            // option type and expiry parts are read again from the radio groups, so analytics
            // records display text such as Call and Current Month rather than CE or a date.
            string csLabelCategory = string.Join("|", selectedValues);
            frmMain.GInstance.GaEventTrack("option|open_interest_gainer", "market_stats", "open_interest_gainer",
                "option_type|" + Utils.removespace(panel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()) +
                               "|moneyness|" + Utils.removespace(csLabelCategory) +
                               "|expiry|" + Utils.removespace(panel3.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.ToString()),
                               "open_interest_gainer", null);
            refreshOIGainer.requestOIGainer(exc, statistic, expiry, indicator);
        }

        /// <summary>
        /// Rebuilds the grid from scratch. With data, it creates one programmatically sortable
        /// column for each property of pocoType that carries ColumnProperties, named after the
        /// property so cells can be looked up by property name, then adds one row per record keyed
        /// by its sym value. With no data, it shows a single message row.
        /// </summary>
        private void UpdateGrid(Type pocoType, List<object> stockData)
        {
            try
            {
                gridoigainer.Rows.Clear();
                gridoigainer.Columns.Clear();
                sortorderCollected = false;

                if (stockData.Count > 0)
                {
                    // Column order follows the order in which reflection returns the properties;
                    // header text and visibility come from each property's attribute.
                    var pinfo = pocoType.GetProperties().Where(n => Attribute.IsDefined(n, typeof(ColumnProperties))).ToList();
                    foreach (PropertyInfo info in pinfo)
                    {
                        ColumnProperties columnProperties = (ColumnProperties)info.GetCustomAttributes(typeof(ColumnProperties), false).FirstOrDefault();

                        M4DataGridViewTextBoxColumn addcol = new M4DataGridViewTextBoxColumn();
                        addcol.Name = info.Name;
                        addcol.HeaderText = columnProperties.headerText;
                        addcol.Visible = columnProperties.visible;
                        addcol.ColumnValueType = info.PropertyType;
                        addcol.SortMode = DataGridViewColumnSortMode.Programmatic;
                        gridoigainer.Columns.Add(addcol);
                    }

                    foreach (var data in stockData)
                    {
                        // Every record needs a non-null sym property. The row is then fetched back
                        // by that symbol, which is also the key the tick handlers pass to Fetch.
                        string sym = pocoType.GetProperty("sym").GetValue(data).ToString();
                        gridoigainer.Rows.Add(sym);
                        SymGridViewRow row = gridoigainer.Rows[sym];
                        foreach (DataGridViewColumn item in gridoigainer.Columns)
                        {
                            string colname = (item as DataGridViewColumn).Name;
                            switch (colname)
                            {
                                case "Changep":
                                    var changep = Convert.ToDouble(pocoType.GetProperty(colname).GetValue(data));
                                    var style = row.Cells[colname].Style;
                                    // A Changep above 0 shows chartreuse; anything else, including
                                    // exactly 0, shows red.
                                    style.ForeColor = changep > 0 ? Color.Chartreuse : Color.Red;
                                    row.Cells[colname].Style.SelectionForeColor =
                                    changep > 0 ? Color.Chartreuse : Color.Red;
                                    row.Cells[colname].Value = pocoType.GetProperty(colname).GetValue(data);
                                    continue;
                                // Volume is formatted with Indian grouping through cuInfo. A value
                                // that is null or not an integer leaves the cell empty instead of
                                // stopping the load.
                                case "vol":
                                    try
                                    {
                                        var voln = pocoType.GetProperty(colname).GetValue(data).ToString();
                                        row.Cells[colname].Value = Convert.ToInt64(voln).ToString("0,0", cuInfo);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    continue;
                                // OI has no local catch, so a bad value throws to the outer catch,
                                // which logs it and stops filling the remaining rows and columns.
                                case "OI":
                                    var oi = pocoType.GetProperty(colname).GetValue(data).ToString();
                                    row.Cells[colname].Value = Convert.ToInt64(oi).ToString("0,0", cuInfo);
                                    continue;
                                default:
                                    row.Cells[colname].Value = pocoType.GetProperty(colname).GetValue(data);
                                    break;
                            }
                        }
                    }

                    // Columns are fitted once, after every row is filled, so the widths account
                    // for all values.
                    gridoigainer.BestFitAllColumns();
                    gridoigainer.UpdateStyle(false, false, false);
                    Focus();
                }
                else
                {
                    // Message layout: one wide column named msg, and a row keyed by the text in
                    // msgconstant that holds the No data available text.
                    M4DataGridViewTextBoxColumn addcol = new M4DataGridViewTextBoxColumn();
                    addcol.Name = "msg";
                    addcol.HeaderText = "Message";
                    var msgconstant = "dat_120";
                    addcol.SortMode = DataGridViewColumnSortMode.Programmatic;
                    addcol.MinimumWidth = 600;
                    gridoigainer.Columns.Add(addcol);
                    gridoigainer.Rows.Add(msgconstant);
                    gridoigainer.Rows[msgconstant].Cells["msg"].Value = "No data available";
                    gridoigainer.UpdateStyle(false, false, false);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// A plain Escape, with no modifier held, closes the docking panel that hosts this control
        /// and returns true so the key goes no further. All other keys take the default path.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None)
            {
                if (keyData == Keys.Escape)
                {
                    (this.Parent as M4DockingPanel).Close();
                    FocusEnabler.Enabler();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Draws a black one-pixel frame. Row 0 header cells are boxed, row 1 selector cells get
        /// top, left and right edges, and row 2 gets a bottom edge plus outer left and right edges
        /// at columns 0 and 2.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                Rectangle r = e.CellBounds;

                using (Pen p = new Pen(Color.Black, 1))
                {
                    p.Alignment = PenAlignment.Center;
                    p.DashStyle = DashStyle.Solid;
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
                            else if (e.Column == 2)
                            {
                                e.Graphics.DrawLine(p, new Point(r.Right, r.Y), new Point(r.Right, r.Bottom));
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void gridoigainer_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks give a negative RowIndex and are ignored; a cell double-click
            // opens the chart for that row's symbol.
            if (e.RowIndex < 0)
            {
                return;
            }
            SymOperations.Instance.SymChart(gridoigainer, gridoigainer.Rows[e.RowIndex].Symbol);
        }

        /// <summary>
        /// Header clicks cycle through three states per column: ascending, descending, then the
        /// original load order. A click on a different column starts at ascending. Every click
        /// first clears all sort glyphs, and buttons other than the left one only update
        /// sorterColIndex and clear the glyphs.
        /// </summary>
        private void gridoigainer_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                SortOrder currentSortOrder = SortOrder.None;
                // For example, a first click on OI reads None and sorts ascending. A second click
                // on OI reads the grid's Ascending order and sorts descending, and a third reads
                // Descending and restores the load order.
                if (sorterColIndex == e.ColumnIndex)
                {
                    currentSortOrder = gridoigainer.SortOrder;
                }
                sorterColIndex = e.ColumnIndex;

                foreach (var column in gridoigainer.Columns)
                {
                    (column as DataGridViewColumn).HeaderCell.SortGlyphDirection = SortOrder.None;
                }

                if (e.Button == MouseButtons.Left)
                {
                    if (currentSortOrder == SortOrder.None)
                    {
                        // The load order is captured on a worker task, and the sort runs
                        // afterwards as a continuation on the UI context, so sortOrder is filled
                        // before the sort reorders the rows. The glyph below is set before that
                        // continuation runs.
                        Task.Run(() =>
                        {
                            if (!sortorderCollected)
                            {
                                sortOrder.Clear();
                                foreach (SymGridViewRow row in gridoigainer.Rows)
                                {
                                    sortOrder.Add(row.Symbol);
                                }
                                sortorderCollected = true;
                            }
                        })
                        .ContinueWith(t =>
                        {
                            gridoigainer.Sort(gridoigainer.Columns[e.ColumnIndex], ListSortDirection.Ascending);
                        }, TaskScheduler.FromCurrentSynchronizationContext());
                        gridoigainer.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    }
                    else if (currentSortOrder == SortOrder.Ascending)
                    {
                        gridoigainer.Sort(gridoigainer.Columns[e.ColumnIndex], ListSortDirection.Descending);
                        gridoigainer.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    }
                    else if (currentSortOrder == SortOrder.Descending)
                    {
                        // The restore walks the captured symbols in order, removing each row and
                        // reinserting it at its original index. With captured [A, B, C] and
                        // current [C, B, A], A moves to 0, B to 1 and C to 2, giving [A, B, C].
                        foreach (var i in Enumerable.Range(0, sortOrder.Count()))
                        {
                            string symbol = sortOrder[i];
                            var oldRow = gridoigainer.Rows[symbol];
                            gridoigainer.Rows.Remove(symbol);
                            gridoigainer.Rows.Insert(i, oldRow);
                        }
                        // The grid's SortOrder stays Descending after the restore, so the
                        // column is forgotten and its next click starts again at ascending.
                        sorterColIndex = -1;
                        gridoigainer.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Detaches the tick handler for the current mini-quote setting and removes every symbol in
        /// symHashSet from the streamer. It sends at most one touchline request, and only when a
        /// removal reported a change.
        /// </summary>
        public void StopStreaming()
        {
            try
            {
                if (streamer != null)
                {
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                        if (symHashSet.Count > 0)
                        {
                            bool sendrequest = false;
                            foreach (string sym in symHashSet)
                            {
                                // The call sits left of || so every symbol is removed even after
                                // sendrequest becomes true.
                                sendrequest = (streamer.RemoveStreamingSymbol(sym, SSLStreamer.StreamingType.miniQuote, GetType().Name)) || sendrequest;
                            }
                            if (sendrequest)
                            {
                                streamer.SendMiniTouchlineRequest();
                            }
                        }
                    }
                    else
                    {
                        streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                        if (symHashSet.Count > 0)
                        {
                            bool sendrequest = false;
                            foreach (string sym in symHashSet)
                            {
                                sendrequest = (streamer.RemoveStreamingSymbol(sym, SSLStreamer.StreamingType.quote3, GetType().Name)) || sendrequest;
                            }
                            if (sendrequest)
                            {
                                streamer.SendTouchlineRequest();
                            }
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
        /// When disposing, streaming is stopped first, so the shared streamer loses this control's
        /// symbols and handlers before the designer components are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                StopStreaming();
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

        /// <summary>
        /// Designer layout: a three-row table with exchange, option type, moneyness and expiry
        /// headers and selectors above the grid. Every radio button is wired to
        /// m4call_CheckedChanged and every checkbox to nCheckBox2_CheckedChanged, each after its
        /// default Checked value is set. The context menu's Text values are the strings
        /// gridoigainer_SymOperation switches on, and the hidden nPlus and nSell reuse Buy and Sell
        /// so their shortcuts reach the same cases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OpenInterestGainer));
            tableLayoutPanel1 = new TableLayoutPanel();
            gridoigainer = new SymGridView();
            m4CMOIGainers = new M4ContextMenu(components);
            nCommandBuy = new NCommand();
            nCommandSell = new NCommand();
            nCommandSnapQuote = new NCommand();
            nCommandChart = new NCommand();
            nCommandwl = new NCommand();
            nCommandGridLines = new NCommand();
            nPlus = new NCommand();
            nSell = new NCommand();
            nCommand1 = new NCommand();
            nCommand2 = new NCommand();
            label1 = new Label();
            panel3 = new FlowLayoutPanel();
            mcurrentmon = new M4RadioButton();
            m4nextmon = new M4RadioButton();
            m4RadioButton7 = new M4RadioButton();
            panel1 = new FlowLayoutPanel();
            m4call = new M4RadioButton();
            m4put = new M4RadioButton();
            panel2 = new FlowLayoutPanel();
            pictureCheckBox = new NCheckBox();
            nCheckBox1 = new NCheckBox();
            nCheckBox2 = new NCheckBox();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            flowLayoutPanel1 = new FlowLayoutPanel();
            mNFO = new M4RadioButton();
            mBFO = new M4RadioButton();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)gridoigainer).BeginInit();
            panel3.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // tableLayoutPanel1
            tableLayoutPanel1.BackColor = Color.FromArgb(33, 33, 33);
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 31.98925F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30.37634F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 37.63441F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 393F));
            tableLayoutPanel1.Controls.Add(gridoigainer, 0, 2);
            tableLayoutPanel1.Controls.Add(label1, 3, 0);
            tableLayoutPanel1.Controls.Add(panel3, 3, 1);
            tableLayoutPanel1.Controls.Add(panel1, 1, 1);
            tableLayoutPanel1.Controls.Add(panel2, 2, 1);
            tableLayoutPanel1.Controls.Add(label2, 1, 0);
            tableLayoutPanel1.Controls.Add(label3, 2, 0);
            tableLayoutPanel1.Controls.Add(label4, 0, 0);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 4F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 90F));
            tableLayoutPanel1.Size = new Size(1130, 985);
            tableLayoutPanel1.TabIndex = 0;
            tableLayoutPanel1.CellPaint += tableLayoutPanel1_CellPaint;
            // gridoigainer
            gridoigainer.AllowUserToAddRows = false;
            gridoigainer.AllowUserToDeleteRows = false;
            gridoigainer.AllowUserToOrderColumns = true;
            gridoigainer.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            gridoigainer.BackgroundColor = Color.Black;
            gridoigainer.BorderStyle = BorderStyle.Fixed3D;
            gridoigainer.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tableLayoutPanel1.SetColumnSpan(gridoigainer, 6);
            gridoigainer.Dock = DockStyle.Fill;
            gridoigainer.GridColor = Color.White;
            gridoigainer.InitializeTimer = false;
            gridoigainer.Location = new Point(3, 101);
            gridoigainer.Name = "gridoigainer";
            gridoigainer.Palette = (NPalette)resources.GetObject("gridoigainer.Palette");
            gridoigainer.PaletteInheritance = PaletteInheritance.None;
            gridoigainer.ReadOnly = true;
            gridoigainer.RowHeadersVisible = false;
            gridoigainer.RowHeadersWidth = 62;
            gridoigainer.ShowColumnChooser = true;
            gridoigainer.Size = new Size(1124, 881);
            gridoigainer.SymOperations = m4CMOIGainers;
            gridoigainer.TabIndex = 16;
            gridoigainer.eve_SymDisplayedChanged += gridoigainer_SymDisplayedChanged;
            gridoigainer.SymOperation += gridoigainer_SymOperation;
            gridoigainer.CellMouseDoubleClick += gridoigainer_CellMouseDoubleClick;
            gridoigainer.ColumnHeaderMouseClick += gridoigainer_ColumnHeaderMouseClick;
            // m4CMOIGainers
            m4CMOIGainers.Commands.AddRange(new NCommand[] {
                nCommandBuy,
                nCommandSell,
                nCommandSnapQuote,
                nCommandChart,
                nCommandwl,
                nCommandGridLines,
                nPlus,
                nSell,
                nCommand1,
                nCommand2});
            m4CMOIGainers.MenuOptions.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // nCommandBuy
            nCommandBuy.Properties.Shortcut = new NShortcut(Keys.F1, Keys.None);
            nCommandBuy.Properties.Text = "Buy";
            // nCommandSell
            nCommandSell.Properties.Shortcut = new NShortcut(Keys.F2, Keys.None);
            nCommandSell.Properties.Text = "Sell";
            // nCommandSnapQuote
            nCommandSnapQuote.Properties.Shortcut = new NShortcut(Keys.F6, Keys.None);
            nCommandSnapQuote.Properties.Text = "Snap Quote";
            // nCommandChart
            nCommandChart.Properties.Shortcut = new NShortcut(Keys.C, Keys.Control);
            nCommandChart.Properties.Text = "Chart";
            // nCommandwl
            nCommandwl.Properties.Shortcut = new NShortcut(Keys.A, Keys.Shift);
            nCommandwl.Properties.Text = "Add To Watchlist";
            // nCommandGridLines
            nCommandGridLines.Properties.BeginGroup = true;
            nCommandGridLines.Properties.Text = "Show / Hide Gridlines";
            // nPlus
            nPlus.Properties.Shortcut = new NShortcut(Keys.Add, Keys.Add);
            nPlus.Properties.Text = "Buy";
            nPlus.Properties.Visible = false;
            // nSell
            nSell.Properties.Shortcut = new NShortcut(Keys.Subtract, Keys.Subtract);
            nSell.Properties.Text = "Sell";
            nSell.Properties.Visible = false;
            // nCommand1
            nCommand1.Properties.Shortcut = new NShortcut(Keys.B, Keys.Control);
            nCommand1.Properties.Text = "Normal Basket Order";
            // nCommand2
            nCommand2.Properties.Shortcut = new NShortcut(Keys.B, Keys.Control | Keys.Alt);
            nCommand2.Properties.Text = "After Market Basket Order";
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.FromArgb(43, 42, 42);
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(738, 3);
            label1.Margin = new Padding(3);
            label1.Name = "label1";
            label1.Size = new Size(389, 33);
            label1.TabIndex = 2;
            label1.Text = "EXPIRY";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // panel3
            panel3.Controls.Add(mcurrentmon);
            panel3.Controls.Add(m4nextmon);
            panel3.Controls.Add(m4RadioButton7);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(738, 42);
            panel3.Name = "panel3";
            panel3.Size = new Size(389, 53);
            panel3.TabIndex = 3;
            // mcurrentmon
            mcurrentmon.ButtonProperties.BorderOffset = 1;
            mcurrentmon.ButtonProperties.ShowFocusRect = false;
            mcurrentmon.Checked = true;
            mcurrentmon.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            mcurrentmon.Location = new Point(3, 3);
            mcurrentmon.Name = "mcurrentmon";
            mcurrentmon.Palette.ControlBorder = Color.FromArgb(247, 148, 29);
            mcurrentmon.Palette.ControlText = Color.FromArgb(247, 148, 29);
            mcurrentmon.Palette.Highlight = Color.FromArgb(247, 148, 29);
            mcurrentmon.Palette.HighlightDark = Color.FromArgb(247, 148, 29);
            mcurrentmon.Palette.HighlightText = Color.FromArgb(247, 148, 29);
            mcurrentmon.Palette.Window = Color.FromArgb(0, 0, 0);
            mcurrentmon.PaletteInheritance = PaletteInheritance.None;
            mcurrentmon.Size = new Size(140, 22);
            mcurrentmon.TabIndex = 17;
            mcurrentmon.TabStop = true;
            mcurrentmon.Text = "Current Month";
            mcurrentmon.CheckedChanged += m4call_CheckedChanged;
            // m4nextmon
            m4nextmon.ButtonProperties.BorderOffset = 1;
            m4nextmon.ButtonProperties.ShowFocusRect = false;
            m4nextmon.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m4nextmon.Location = new Point(149, 3);
            m4nextmon.Name = "m4nextmon";
            m4nextmon.Palette.ControlText = Color.FromArgb(248, 248, 248);
            m4nextmon.Palette.Window = Color.FromArgb(0, 0, 0);
            m4nextmon.PaletteInheritance = PaletteInheritance.None;
            m4nextmon.Size = new Size(115, 25);
            m4nextmon.TabIndex = 18;
            m4nextmon.Text = "Next Month";
            m4nextmon.CheckedChanged += m4call_CheckedChanged;
            // m4RadioButton7
            m4RadioButton7.ButtonProperties.BorderOffset = 1;
            m4RadioButton7.ButtonProperties.ShowFocusRect = false;
            m4RadioButton7.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m4RadioButton7.Location = new Point(270, 3);
            m4RadioButton7.Name = "m4RadioButton7";
            m4RadioButton7.Palette.ControlBorder = Color.FromArgb(75, 75, 75);
            m4RadioButton7.Palette.ControlText = Color.White;
            m4RadioButton7.Palette.Highlight = Color.FromArgb(75, 75, 75);
            m4RadioButton7.Palette.HighlightDark = Color.FromArgb(75, 75, 75);
            m4RadioButton7.Palette.HighlightText = Color.White;
            m4RadioButton7.Palette.Window = Color.FromArgb(0, 0, 0);
            m4RadioButton7.PaletteInheritance = PaletteInheritance.None;
            m4RadioButton7.Size = new Size(106, 25);
            m4RadioButton7.TabIndex = 19;
            m4RadioButton7.Text = "Far Month";
            m4RadioButton7.CheckedChanged += m4call_CheckedChanged;
            // panel1
            panel1.Controls.Add(m4call);
            panel1.Controls.Add(m4put);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(238, 42);
            panel1.Name = "panel1";
            panel1.Size = new Size(217, 53);
            panel1.TabIndex = 0;
            // m4call
            m4call.ButtonProperties.BorderOffset = 1;
            m4call.ButtonProperties.ShowFocusRect = false;
            m4call.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m4call.Location = new Point(3, 3);
            m4call.Name = "m4call";
            m4call.Palette.ControlBorder = Color.FromArgb(75, 75, 75);
            m4call.Palette.ControlText = Color.White;
            m4call.Palette.Highlight = Color.FromArgb(75, 75, 75);
            m4call.Palette.HighlightDark = Color.FromArgb(75, 75, 75);
            m4call.Palette.HighlightText = Color.White;
            m4call.Palette.Window = Color.FromArgb(0, 0, 0);
            m4call.PaletteInheritance = PaletteInheritance.None;
            m4call.Size = new Size(85, 26);
            m4call.TabIndex = 16;
            m4call.TabStop = true;
            m4call.Text = "Call";
            m4call.CheckedChanged += m4call_CheckedChanged;
            // m4put
            m4put.ButtonProperties.BorderOffset = 1;
            m4put.ButtonProperties.ShowFocusRect = false;
            m4put.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m4put.Location = new Point(94, 3);
            m4put.Name = "m4put";
            m4put.Palette.ControlText = Color.FromArgb(248, 248, 248);
            m4put.Palette.Window = Color.FromArgb(0, 0, 0);
            m4put.PaletteInheritance = PaletteInheritance.None;
            m4put.Size = new Size(81, 26);
            m4put.TabIndex = 17;
            m4put.Text = "Put";
            m4put.CheckedChanged += m4call_CheckedChanged;
            // panel2
            panel2.Controls.Add(pictureCheckBox);
            panel2.Controls.Add(nCheckBox1);
            panel2.Controls.Add(nCheckBox2);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(461, 42);
            panel2.Name = "panel2";
            panel2.Size = new Size(271, 53);
            panel2.TabIndex = 1;
            // pictureCheckBox
            pictureCheckBox.AutoSize = true;
            pictureCheckBox.ButtonProperties.BorderOffset = 2;
            pictureCheckBox.Checked = true;
            pictureCheckBox.CheckState = CheckState.Checked;
            pictureCheckBox.Location = new Point(3, 3);
            pictureCheckBox.Name = "pictureCheckBox";
            pictureCheckBox.Palette.CheckedDark = Color.FromArgb(248, 248, 248);
            pictureCheckBox.Palette.CheckedLight = Color.FromArgb(248, 248, 248);
            pictureCheckBox.Palette.Control = Color.FromArgb(248, 248, 248);
            pictureCheckBox.Palette.ControlText = Color.FromArgb(248, 248, 248);
            pictureCheckBox.Palette.Highlight = Color.FromArgb(248, 248, 248);
            pictureCheckBox.Palette.HighlightDark = Color.FromArgb(248, 248, 248);
            pictureCheckBox.Palette.MenuText = Color.FromArgb(248, 248, 248);
            pictureCheckBox.Palette.PressedDark = Color.FromArgb(248, 248, 248);
            pictureCheckBox.Palette.Window = Color.FromArgb(0, 0, 0);
            pictureCheckBox.Palette.WindowText = Color.FromArgb(248, 248, 248);
            pictureCheckBox.PaletteInheritance = PaletteInheritance.None;
            pictureCheckBox.Size = new Size(73, 27);
            pictureCheckBox.TabIndex = 42;
            pictureCheckBox.Text = "ATM";
            pictureCheckBox.CheckedChanged += nCheckBox2_CheckedChanged;
            // nCheckBox1
            nCheckBox1.AutoSize = true;
            nCheckBox1.ButtonProperties.BorderOffset = 2;
            nCheckBox1.Location = new Point(82, 3);
            nCheckBox1.Name = "nCheckBox1";
            nCheckBox1.Palette.CheckedDark = Color.FromArgb(248, 248, 248);
            nCheckBox1.Palette.CheckedLight = Color.FromArgb(248, 248, 248);
            nCheckBox1.Palette.Control = Color.FromArgb(248, 248, 248);
            nCheckBox1.Palette.ControlText = Color.FromArgb(248, 248, 248);
            nCheckBox1.Palette.Highlight = Color.FromArgb(248, 248, 248);
            nCheckBox1.Palette.HighlightDark = Color.FromArgb(248, 248, 248);
            nCheckBox1.Palette.MenuText = Color.FromArgb(248, 248, 248);
            nCheckBox1.Palette.PressedDark = Color.FromArgb(248, 248, 248);
            nCheckBox1.Palette.Window = Color.FromArgb(0, 0, 0);
            nCheckBox1.Palette.WindowText = Color.FromArgb(248, 248, 248);
            nCheckBox1.PaletteInheritance = PaletteInheritance.None;
            nCheckBox1.Size = new Size(74, 27);
            nCheckBox1.TabIndex = 42;
            nCheckBox1.Text = "OTM";
            nCheckBox1.CheckedChanged += nCheckBox2_CheckedChanged;
            // nCheckBox2
            nCheckBox2.AutoSize = true;
            nCheckBox2.ButtonProperties.BorderOffset = 2;
            nCheckBox2.Location = new Point(162, 3);
            nCheckBox2.Name = "nCheckBox2";
            nCheckBox2.Palette.CheckedDark = Color.FromArgb(248, 248, 248);
            nCheckBox2.Palette.CheckedLight = Color.FromArgb(248, 248, 248);
            nCheckBox2.Palette.Control = Color.FromArgb(248, 248, 248);
            nCheckBox2.Palette.ControlText = Color.FromArgb(248, 248, 248);
            nCheckBox2.Palette.Highlight = Color.FromArgb(248, 248, 248);
            nCheckBox2.Palette.HighlightDark = Color.FromArgb(248, 248, 248);
            nCheckBox2.Palette.MenuText = Color.FromArgb(248, 248, 248);
            nCheckBox2.Palette.PressedDark = Color.FromArgb(248, 248, 248);
            nCheckBox2.Palette.Window = Color.FromArgb(0, 0, 0);
            nCheckBox2.Palette.WindowText = Color.FromArgb(248, 248, 248);
            nCheckBox2.PaletteInheritance = PaletteInheritance.None;
            nCheckBox2.Size = new Size(67, 27);
            nCheckBox2.TabIndex = 42;
            nCheckBox2.Text = "ITM";
            nCheckBox2.CheckedChanged += nCheckBox2_CheckedChanged;
            // label2
            label2.AutoSize = true;
            label2.BackColor = Color.FromArgb(43, 42, 42);
            label2.Dock = DockStyle.Fill;
            label2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(238, 3);
            label2.Margin = new Padding(3);
            label2.Name = "label2";
            label2.Size = new Size(217, 33);
            label2.TabIndex = 17;
            label2.Text = "OPTION TYPE";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // label3
            label3.AutoSize = true;
            label3.BackColor = Color.FromArgb(43, 42, 42);
            label3.Dock = DockStyle.Fill;
            label3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new Point(461, 3);
            label3.Margin = new Padding(3);
            label3.Name = "label3";
            label3.Size = new Size(271, 33);
            label3.TabIndex = 18;
            label3.Text = "MONEYNESS";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // label4
            label4.AutoSize = true;
            label4.BackColor = Color.FromArgb(43, 42, 42);
            label4.Dock = DockStyle.Fill;
            label4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new Point(3, 3);
            label4.Margin = new Padding(3);
            label4.Name = "label4";
            label4.Size = new Size(229, 33);
            label4.TabIndex = 19;
            label4.Text = "EXCHANGE";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            // flowLayoutPanel1
            flowLayoutPanel1.Controls.Add(mNFO);
            flowLayoutPanel1.Controls.Add(mBFO);
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.Location = new Point(3, 42);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(229, 53);
            flowLayoutPanel1.TabIndex = 20;
            // mNFO
            mNFO.ButtonProperties.BorderOffset = 2;
            mNFO.Checked = true;
            mNFO.Location = new Point(3, 3);
            mNFO.Name = "mNFO";
            mNFO.Palette.ControlBorder = Color.FromArgb(247, 148, 29);
            mNFO.Palette.ControlText = Color.FromArgb(247, 148, 29);
            mNFO.Palette.Highlight = Color.FromArgb(247, 148, 29);
            mNFO.Palette.HighlightDark = Color.FromArgb(247, 148, 29);
            mNFO.Palette.HighlightText = Color.FromArgb(247, 148, 29);
            mNFO.Palette.Window = Color.Black;
            mNFO.PaletteInheritance = PaletteInheritance.None;
            mNFO.Size = new Size(70, 27);
            mNFO.TabIndex = 0;
            mNFO.TabStop = true;
            mNFO.Text = "NFO";
            mNFO.CheckedChanged += m4call_CheckedChanged;
            // mBFO
            mBFO.AutoSize = true;
            mBFO.ButtonProperties.BorderOffset = 2;
            mBFO.Location = new Point(79, 3);
            mBFO.Name = "mBFO";
            mBFO.Palette.ControlBorder = Color.FromArgb(75, 75, 75);
            mBFO.Palette.ControlText = Color.White;
            mBFO.Palette.Highlight = Color.FromArgb(75, 75, 75);
            mBFO.Palette.HighlightDark = Color.FromArgb(75, 75, 75);
            mBFO.Palette.HighlightText = Color.White;
            mBFO.Palette.Window = Color.Black;
            mBFO.PaletteInheritance = PaletteInheritance.None;
            mBFO.Size = new Size(68, 27);
            mBFO.TabIndex = 1;
            mBFO.Text = "BFO";
            mBFO.CheckedChanged += m4call_CheckedChanged;
            // OpenInterestGainer
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Black;
            Controls.Add(tableLayoutPanel1);
            ForeColor = Color.White;
            Name = "OpenInterestGainer";
            Size = new Size(1130, 985);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)gridoigainer).EndInit();
            panel3.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
