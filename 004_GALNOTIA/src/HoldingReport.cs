/*
 * Shows a user's holdings in one grid and keeps its values live from the quote streamer. Two radio
 * buttons pick the mode: "Tradeable Holding" asks TradeableHoldingService for equity or
 * mutual-fund rows, and "All My Holding" asks AllMyHoldingService for every asset class and can
 * filter that list locally by asset class or by month. Each load clears the grid and rebuilds its
 * columns by reflection from a data class. The grid reports which symbols are on screen, and the
 * control subscribes only those to the streamer. Each tick then recomputes that row's value and
 * the summary labels. Dispose or StopAll must unsubscribe from the same tick event the constructor
 * chose.
 */
using log4net;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using GALNOTIA.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;
using System.Collections.Concurrent;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace GALNOTIA
{
    public partial class HoldingReport : UserControl
    {
        /// <summary>
        /// Comes from SSLStreamer.GetStreamer() in the constructor. It serves both as the source of
        /// tick events and as the place where displayed symbols are added and removed.
        /// </summary>
        SSLStreamer streamer;
        /// <summary>
        /// Holds the full, unfiltered all-holdings list, sorted by Symbol. It is replaced only when
        /// the asset combo reads "All Assets", so the per-asset filters in
        /// nCmultiseleq_SelectedIndexChanged always start from the complete set rather than from a
        /// filtered subset.
        /// </summary>
        private IList<AllMyHoldings> glbamholding;
        /// <summary>
        /// True while "All My Holding" is the checked mode. The tick handlers read it to decide how
        /// to build the total label, and the detail click reads it to choose which popup to open.
        /// </summary>
        Boolean isallmyholding = false;
        /// <summary>
        /// A running sum of TotalValue over the rows built by UpdateAllMyHolding. It is reset to
        /// zero at the start of each rebuild, so the total does not keep adding across reloads.
        /// </summary>
        double currenttotval = 0.00;

        private static readonly ILog Logger = LogManager.GetLogger
            (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// This list is static, so every HoldingReport instance shares it. The equity branch of the
        /// detail click searches it by dpName to build the ViewDetails popup.
        /// </summary>
        public static List<RmsHdgEQTradebleholding> mtfhdg = new List<RmsHdgEQTradebleholding>();
        public static List<RmsHdgEQTradebleholding> eqData = new List<RmsHdgEQTradebleholding>();
        public static List<MfHdgUsableMFTradeableholding> mfData = new List<MfHdgUsableMFTradeableholding>();
        public static TotalHoldings totalHoldings = new TotalHoldings();

        /// <summary>
        /// The order of steps matters here. The grid must exist before it is styled. Setting
        /// cBEquity.Checked fires m4RBAsset_CheckedChanged, which already starts the first
        /// tradeable-holdings request while the constructor is still running.
        /// </summary>
        public HoldingReport()
        {
            try
            {
                InitializeComponent();

                // Removing the handler before adding it means the handler is never attached twice,
                // even if this code runs again against the shared main-form instance.
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;

                frmMain.GInstance.GaScreenViewTrack("holding_report", "holding_report", "window");

                streamer = SSLStreamer.GetStreamer();
                // The grid is styled and its gridlines are toggled once at startup. The "Show /
                // Hide Gridlines" command later flips the same state back and forth.
                nM4DGVHolding.UpdateStyle(false, false, false);
                nM4DGVHolding.ToggleGridLines();
                nM4DGVHolding.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                cBEquity.Checked = true;

                // Only one of the two tick events is wired up, chosen by IsMiniQuote. Dispose and
                // StopAll test the same flag to detach the matching handler and clear the matching
                // streaming type.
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
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Runs when the main form raises its post-login close event. It removes this control from
        /// the report panels.
        /// </summary>
        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }

        /// <summary>
        /// Handles a full quote tick for one symbol. It updates that row's ltp and value, then
        /// re-sums every row to refresh the summary labels. A tick for a symbol that has no row in
        /// the grid is ignored.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {

            try
            {
                // Ticks arrive on the streamer's thread. The method marshals itself onto the UI
                // thread with a blocking Invoke and returns; the re-entered call does the actual
                // grid work.
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    this.Invoke(new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick), _TickData);
                    return; // because we have to use invoke
                }
                // The hi-IN culture groups digits the Indian way. With "0,0", a value of 1234567
                // formats as 12,34,567.
                CultureInfo CuInfo = new System.Globalization.CultureInfo("hi-IN");
                SymGridViewRow row;
                
                // Fetch looks the row up by the key it was added with. That key is the symbol in
                // equity mode and the streaming symbol in all-holdings mode, so the tick's symbol
                // must use the same form.
                if (nM4DGVHolding.Rows.Fetch(_TickData.symbol, out row))
                {
                    double t1Holding = 0;
                    double usedQty = 0;

                    // These two columns exist only in some layouts. When a column is absent its
                    // term stays 0, so the value falls back to totalQty × ltp.
                    if (nM4DGVHolding.Columns.Contains("t1Holding"))
                        t1Holding = Convert.ToDouble(row.Cells["t1Holding"].Value);
                    if (nM4DGVHolding.Columns.Contains("usedQty"))
                        usedQty = Convert.ToDouble(row.Cells["usedQty"].Value);

                    // For example, totalQty 100 plus t1Holding 20 minus usedQty 10 at an ltp of
                    // 250.5 gives 110 × 250.5 = 27555. The result is rounded to 3 places when it
                    // is stored.
                    var totalVal = (Convert.ToDouble(row.Cells["totalQty"].Value) + t1Holding - usedQty) * (_TickData.ltp);
                    row.Cells["ltp"].Value = _TickData.ltp;
                    // The two modes name their value column differently: totalVal in equity mode
                    // and totalValue in all-holdings mode. The radio state therefore picks which
                    // cell to write.
                    if (cBEquity.Checked)
                        row.Cells["totalVal"].Value = Math.Round(totalVal,3);
                    else
                        row.Cells["totalValue"].Value = Math.Round(totalVal, 3);

                    double total = 0;
                    double mfTotal = 0;

                    // The total is rebuilt from every row rather than adjusted by a delta, so a
                    // row that was skipped earlier is still counted. In all-holdings mode, rows
                    // whose hidden AssetClass is "MF" go to mfTotal and every other row goes to
                    // total.
                    foreach (SymGridViewRow mrow in nM4DGVHolding.Rows)
                    {
                        if (cBEquity.Checked)
                            total += Convert.ToDouble(mrow.Cells["totalVal"].Value);
                        else if (Convert.ToString(mrow.Cells["AssetClass"].Value).Equals("MF"))
                            mfTotal += Convert.ToDouble(mrow.Cells["totalValue"].Value);
                        else
                            total += Convert.ToDouble(mrow.Cells["totalValue"].Value);
                    }

                    labelEQ.Invoke(new MethodInvoker(delegate {
                        labelEQ.Text = Convert.ToString(total.ToString("0,0", CuInfo));
                    }));

                    labelTV.Invoke(new MethodInvoker(delegate {
                        // While labelMF still shows "NA", or in all-holdings mode, the grand total
                        // is the sum of the two row totals. Otherwise it adds the MF figure
                        // already shown on labelMF, which came from the server totals in
                        // UpdateData.
                        if (labelMF.Text.Trim().Equals("NA") || isallmyholding)
                        {
                            labelTV.Text = Convert.ToDouble(total + mfTotal).ToString("0,0", CuInfo);
                        }
                        else
                        {
                            labelTV.Text = (Convert.ToDouble(total) + Convert.ToDouble(labelMF.Text)).ToString("0,0", CuInfo);
                        }
                    }));
                                       
                }
            }
            catch(Exception ex)
            {
                Logger.Error("HoldingReport - Streamer_eve_TouchlineTick - " + ex?.ToString());
            }
        }

        /// <summary>
        /// Does the same work as Streamer_eve_TouchlineTick for the mini-quote feed. Here the
        /// symbol comes from sym and ltp is converted to double before use.
        /// </summary>
        private void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {
            try
            {
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    // Marshals onto the UI thread exactly as the full-quote handler does,
                    // returning after the blocking Invoke.
                    this.Invoke(new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick), _TickData);
                    return; // because we have to use invoke
                }
                CultureInfo CuInfo = new System.Globalization.CultureInfo("hi-IN");
                SymGridViewRow row;

                if (nM4DGVHolding.Rows.Fetch(_TickData.sym, out row))
                {
                    double t1Holding = 0;
                    double usedQty = 0;

                    if (nM4DGVHolding.Columns.Contains("t1Holding"))
                        t1Holding = Convert.ToDouble(row.Cells["t1Holding"].Value);
                    if (nM4DGVHolding.Columns.Contains("usedQty"))
                        usedQty = Convert.ToDouble(row.Cells["usedQty"].Value);

                    var totalVal = (Convert.ToDouble(row.Cells["totalQty"].Value) + t1Holding - usedQty) * Convert.ToDouble(_TickData.ltp);
                    row.Cells["ltp"].Value = _TickData.ltp;
                    if (cBEquity.Checked)
                        row.Cells["totalVal"].Value = Math.Round(totalVal,3);
                    else
                        row.Cells["totalValue"].Value = Math.Round(totalVal, 3);

                    double total = 0;
                    double mfTotal = 0;

                    // Re-sums all rows, split by mode and asset class the same way as the
                    // full-quote handler.
                    foreach (SymGridViewRow mrow in nM4DGVHolding.Rows)
                    {
                        if (cBEquity.Checked)
                            total += Convert.ToDouble(mrow.Cells["totalVal"].Value);
                        else if (Convert.ToString(mrow.Cells["AssetClass"].Value).Equals("MF"))
                            mfTotal += Convert.ToDouble(mrow.Cells["totalValue"].Value);
                        else
                            total += Convert.ToDouble(mrow.Cells["totalValue"].Value);
                    }

                    labelEQ.Invoke(new MethodInvoker(delegate {
                        labelEQ.Text = Convert.ToString(total.ToString("0,0", CuInfo));
                    }));

                    labelTV.Invoke(new MethodInvoker(delegate {
                        if (labelMF.Text.Trim().Equals("NA") || isallmyholding)
                        {
                            labelTV.Text = Convert.ToDouble(total + mfTotal).ToString("0,0", CuInfo);
                        }
                        else
                        {
                            labelTV.Text = (Convert.ToDouble(total) + Convert.ToDouble(labelMF.Text)).ToString("0,0", CuInfo);
                        }

                    }));

                }
            }
            catch (Exception ex)
            {
                Logger.Error("HoldingReport - Streamer_eve_TouchlineMiniTick - " + ex?.ToString());
            }
        }

        /// <summary>
        /// Handles a raw streaming message passed in as a JObject through sender. It reads
        /// response.streaming_type and deserializes response.data as both a full quote and a mini
        /// quote. The streaming type then picks which of the two is applied to the grid.
        /// </summary>
        private void UpdateStreamingData(object sender, object e)
        {
            try
            {
                CultureInfo CuInfo = new System.Globalization.CultureInfo("hi-IN");
                // If sender is not a JObject, or if the response or data key is missing, an
                // exception is thrown here and is only logged by the catch.
                SSLStreamer.StreamingType _StreamingType = (sender as JObject)["response"]["streaming_type"].ToObject<SSLStreamer.StreamingType>();
                QuoteStreamingDataPOCO _TickData = (sender as JObject)["response"]["data"].ToObject<QuoteStreamingDataPOCO>();
                MiniQuoteData _MiniQuote = (sender as JObject)["response"]["data"].ToObject<MiniQuoteData>();               
                
                SymGridViewRow row;
                // The quote3 branch repeats the full-tick computation. It runs only when a row
                // exists for the tick's symbol.
                if (_StreamingType.Equals(SSLStreamer.StreamingType.quote3) && nM4DGVHolding.Rows.Fetch(_TickData.symbol, out row))
                {
                    double t1Holding = 0;
                    double usedQty = 0;

                    if (nM4DGVHolding.Columns.Contains("t1Holding"))
                        t1Holding =Convert.ToDouble(row.Cells["t1Holding"].Value);
                    if (nM4DGVHolding.Columns.Contains("usedQty"))
                        usedQty = Convert.ToDouble(row.Cells["usedQty"].Value);

                    var totalVal = (Convert.ToDouble(row.Cells["totalQty"].Value) + t1Holding - usedQty) * (_TickData.ltp);
                    row.Cells["ltp"].Value = _TickData.ltp;
                    if (cBEquity.Checked)
                        row.Cells["totalVal"].Value = Math.Round(totalVal,3);
                    else
                        row.Cells["totalValue"].Value = Math.Round(totalVal, 3);

                    double total = 0;
                    double mfTotal = 0;

                    foreach (SymGridViewRow mrow in nM4DGVHolding.Rows)
                    {
                        if (cBEquity.Checked)
                            total += Convert.ToDouble(mrow.Cells["totalVal"].Value);
                        else if (Convert.ToString(mrow.Cells["AssetClass"].Value).Equals("MF"))
                            mfTotal += Convert.ToDouble(mrow.Cells["totalValue"].Value);
                        else
                            total += Convert.ToDouble(mrow.Cells["totalValue"].Value);
                    }

                    labelEQ.Invoke(new MethodInvoker(delegate {
                        labelEQ.Text = Convert.ToString(total.ToString("0,0", CuInfo));
                    }));

                    labelTV.Invoke(new MethodInvoker(delegate {
                        if(labelMF.Text.Trim().Equals("NA") || isallmyholding)
                        {
                            labelTV.Text = Convert.ToDouble(total + mfTotal).ToString("0,0", CuInfo);
                        }
                        else
                        {
                            labelTV.Text = (Convert.ToDouble(total) + Convert.ToDouble(labelMF.Text)).ToString("0,0", CuInfo);
                        }
                    }));

                    
                }
                else if (_StreamingType.Equals(SSLStreamer.StreamingType.miniQuote) && nM4DGVHolding.Rows.Fetch(_MiniQuote.sym, out row))
                {
                    double t1Holding = 0;
                    double usedQty = 0;

                    if (nM4DGVHolding.Columns.Contains("t1Holding"))
                        t1Holding = Convert.ToDouble(row.Cells["t1Holding"].Value);
                    if (nM4DGVHolding.Columns.Contains("usedQty"))
                        usedQty = Convert.ToDouble(row.Cells["usedQty"].Value);

                    var totalVal = (Convert.ToDouble(row.Cells["totalQty"].Value) + t1Holding - usedQty) * Convert.ToDouble(_MiniQuote.ltp);
                    row.Cells["ltp"].Value = Convert.ToDouble(_MiniQuote.ltp);
                    if (cBEquity.Checked)
                        row.Cells["totalVal"].Value = Math.Round(totalVal,3);
                    else
                        row.Cells["totalValue"].Value = Math.Round(totalVal, 3);

                    double total = 0;
                    double mfTotal = 0;

                    foreach (SymGridViewRow mrow in nM4DGVHolding.Rows)
                    {
                        if (cBEquity.Checked)
                            total += Convert.ToDouble(mrow.Cells["totalVal"].Value);
                        else if (Convert.ToString(mrow.Cells["AssetClass"].Value).Equals("MF"))
                            mfTotal += Convert.ToDouble(mrow.Cells["totalValue"].Value);
                        else
                            total += Convert.ToDouble(mrow.Cells["totalValue"].Value);
                    }

                    labelEQ.Invoke(new MethodInvoker(delegate {
                        labelEQ.Text = Convert.ToString(total.ToString("0,0", CuInfo));
                    }));

                    labelTV.Invoke(new MethodInvoker(delegate {
                        if (labelMF.Text.Trim().Equals("NA") || isallmyholding)
                        {
                            labelTV.Text = Convert.ToDouble(total + mfTotal).ToString("0,0", CuInfo);
                        }
                        else
                        {
                            labelTV.Text = (Convert.ToDouble(total) + Convert.ToDouble(labelMF.Text)).ToString("0,0", CuInfo);
                        }

                    }));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message+ex.StackTrace);
            }
        }


        /// <summary>
        /// Handles a command from the grid's context menu or from its keyboard shortcut. It first
        /// sends an analytics event, then dispatches on the command's display text, so each case
        /// label must match the Text set on the commands.
        /// </summary>
        private void nM4DataGridView1_SymOperation(object sender, SymOperationStateArgs e)
        {
            // The analytics event name is the access method ("keyboard_shortcut" or
            // "right_click"), then the report name, then the command text with spaces removed,
            // joined by "|".
            if (e.accessedViaShortcut)
            {
                frmMain.GInstance.GaEventTrack("keyboard_shortcut|holding_report|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "report", "holding_report", Utils.removespace(e.symOperation.Properties.Text.ToString()), "holding_report", null);
            }
            else
            {
                frmMain.GInstance.GaEventTrack("right_click|holding_report|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "report", "holding_report", Utils.removespace(e.symOperation.Properties.Text.ToString()), "holding_report", null);
            }

            SymGridView gv = sender as SymGridView;
            string vw = string.Empty;
            switch (e.symOperation.Properties.Text)
            {
                // The hidden nPlus and nMinus commands also have the text "Buy" and "Sell". The
                // numeric-keypad shortcuts therefore land in these same cases.
                case "Buy":
                    // An empty string from sebi_Exchange_Regulatory cancels the order, and the
                    // method returns without opening an order window. Otherwise the returned value
                    // is passed on as the symbol.
                    vw = Utils.sebi_Exchange_Regulatory(nM4DGVHolding.Rows[e.rowIndex].Symbol);
                    if (vw.Equals(string.Empty))
                    {
                        return;
                    }
                    else
                    {
                        // The row's ltp is passed as a string for both price arguments of SymBuy.
                        SymOperations.Instance.SymBuy(this, vw, Convert.ToString(nM4DGVHolding.Rows[e.rowIndex].Cells["ltp"].Value), Convert.ToString(nM4DGVHolding.Rows[e.rowIndex].Cells["ltp"].Value));
                    }
                    break;
                case "Sell":
                    vw = Utils.sebi_Exchange_Regulatory(nM4DGVHolding.Rows[e.rowIndex].Symbol);
                    if (vw.Equals(string.Empty))
                    {
                        return;
                    }
                    else
                    {
                        SymOperations.Instance.SymSell(this, vw, Convert.ToString(nM4DGVHolding.Rows[e.rowIndex].Cells["ltp"].Value), Convert.ToString(nM4DGVHolding.Rows[e.rowIndex].Cells["ltp"].Value));
                    }
                    break;
                case "Export to Excel":
                  // Exports the grid that raised the event, which is sender cast to SymGridView.
                  Utils.exporttoexceltrade(gv);
                break;
                case "Snap Quote":
                    SymOperations.Instance.SymSnapQuote(this, nM4DGVHolding.Rows[e.rowIndex].Symbol);
                    break;
                case "Chart":
                    SymOperations.Instance.SymChart(this, nM4DGVHolding.Rows[e.rowIndex].Symbol);
                    break;
                case "Show / Hide Gridlines":
                    nM4DGVHolding.ToggleGridLines();
                    break;
                // Allows at most 10 selected rows, since the test is Count < 11. It walks the
                // selection from last to first, sends each row's symbol to the bulk basket, and
                // then clears the selection. Eleven or more rows show a message and add nothing.
                case "Normal Basket Order":
                    if (nM4DGVHolding.SelectedRows.Count < 11)
                    {
                        for (int i = (nM4DGVHolding.SelectedRows.Count - 1); i >= 0; i--)
                        {
                            SymOperations.Instance.SymNormalBasketOrder_bulk(this, nM4DGVHolding.Rows[nM4DGVHolding.SelectedRows[i].Index].Symbol);
                        }
                        nM4DGVHolding.ClearSelection();
                    }
                    else
                    {
                        MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                    }
                    break;
                case "After Market Basket Order":
                    // The after-market basket runs only when checkAMOFlag returns true. When it
                    // returns false, nothing happens here and no message is shown.
                    if (SymOperations.Instance.checkAMOFlag())
                    {
                        if (nM4DGVHolding.SelectedRows.Count < 11)
                        {
                            for (int i = (nM4DGVHolding.SelectedRows.Count - 1); i >= 0; i--)
                            {
                                SymOperations.Instance.SymAfterMarketBaksetOrder(this, nM4DGVHolding.Rows[nM4DGVHolding.SelectedRows[i].Index].Symbol);
                            }
                            nM4DGVHolding.ClearSelection();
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
        /// Both radio buttons share this handler. Each change fires it twice, once for the button
        /// being unchecked and once for the one being checked. The rb.Checked guard lets only the
        /// newly checked button reload the data.
        /// </summary>
        private void m4RBAsset_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RadioButton rb = sender as RadioButton;
                if (rb != null && rb.Checked)
                {
                    // Reads the text of whichever radio in the panel is checked. If no radio is
                    // checked, FirstOrDefault returns null and the exception is logged.
                    string Asset =(flowLayoutPanelAsset.Controls.OfType<M4RadioButton>().FirstOrDefault(n => ((RadioButton)n).Checked)).Text.ToString();
                    if (Asset.Equals("Tradeable Holding"))
                    {
                        // Tradeable mode turns off the month filter and rebuilds the asset combo
                        // as a single pick between Equity and Mutual Funds. It then loads Equity.
                        // All four summary labels are shown.
                        ncbfiltermonth.Enabled = false;
                        nCmultiseleq.Items.Clear();
                        nCmultiseleq.Text = "Equity";
                        nCmultiseleq.Items.Add("Equity");
                        nCmultiseleq.Items.Add("Mutual Funds");
                        nCmultiseleq.ListProperties.CheckStyle = CheckStyle.CheckBox;
                        nCmultiseleq.ListProperties.CheckOnClick = true;
                        Asset = "Equity";
                        PopulateData(Asset);
                        labelEQ.Visible = true;
                        label3.Visible = true;
                        labelMF.Visible = true;
                        label4.Visible = true;
                        isallmyholding = false;
                        
                    }
                    else
                    {
                        // All-holdings mode turns on the month filter and rebuilds the combo with
                        // five items, all checked, where item 0 means "All Assets". The full list
                        // is then fetched, labelTV is reset to "NA", and the separate EQ and MF
                        // labels are hidden.
                        ncbfiltermonth.Enabled = true;
                        isallmyholding = true;
                        nCmultiseleq.Items.Clear();
                        nCmultiseleq.Text = "All Assets";
                        nCmultiseleq.Items.Add("All Assets");
                        nCmultiseleq.Items.Add("EQ");
                        nCmultiseleq.Items.Add("ETF");
                        nCmultiseleq.Items.Add("NCD");
                        nCmultiseleq.Items.Add("MF");
                        nCmultiseleq.ListProperties.CheckStyle = CheckStyle.Check;
                        nCmultiseleq.ListProperties.CheckOnClick = true;
                        nCmultiseleq.Items[0].Checked = true;
                        nCmultiseleq.Items[1].Checked = true;
                        nCmultiseleq.Items[2].Checked = true;
                        nCmultiseleq.Items[3].Checked = true;
                        nCmultiseleq.Items[4].Checked = true;
                        PopulateDataForAllMyHolding();
                        labelTV.Text = "NA";
                        labelEQ.Visible = false;
                        label3.Visible = false;
                        labelMF.Visible = false;
                        label4.Visible = false;
                    }
                                        
                    frmMain.GInstance.GaEventTrack("holding_report", "report", "holding_report", Utils.removespace((flowLayoutPanelAsset.Controls.OfType<M4RadioButton>().FirstOrDefault(n => ((RadioButton)n).Checked)).Text.ToString()), "holding_report", null);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Creates a new service for every call and attaches a callback that captures asset. When
        /// the holdings arrive, UpdateData draws the rows for that asset.
        /// </summary>
        private void PopulateData(string asset)
        {
            try
            {
                TradeableHoldingService _service = new TradeableHoldingService();
                _service.CallbackTradeableHoldings += (eqH, mfH, tH) => { UpdateData(asset, eqH, mfH, tH); };
                _service.requestTradeableHoldings();
                
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Requests all holdings and passes them to UpdateAllMyHolding sorted by Symbol. Because
        /// the combo text is "All Assets" at that point, the result also refreshes glbamholding.
        /// </summary>
        private void PopulateDataForAllMyHolding()
        {
            try
            {
                AllMyHoldingService _service = new AllMyHoldingService();
                _service.CallbackAllShowMyHoldings += (AllmyH) => { UpdateAllMyHolding(AllmyH.OrderBy(m => m.Symbol).ToList()); };
                _service.requestAllShowMyHoldings();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the grid from a list of holdings. It is called both with the full server list
        /// and with locally filtered subsets of glbamholding.
        /// </summary>
        private void UpdateAllMyHolding(IList<AllMyHoldings> allmyholding)
        {
            try
            {
                if (nCmultiseleq.Text.Equals("All Assets"))
                {
                    glbamholding = allmyholding.OrderBy(m => m.Symbol).ToList(); ;
                }
                currenttotval = 0.00;
                nM4DGVHolding.Rows.Clear();
                nM4DGVHolding.Columns.Clear();

                System.Type _AllMyHoldingPOCO_Type = typeof(AllMyHoldings);

                // One text column is made for each property that carries ColumnProperties, in
                // reflection order. The column name is the property name, which later lookups rely
                // on.
                foreach (var _Property in _AllMyHoldingPOCO_Type.GetProperties().Where(n => Attribute.IsDefined(n, typeof(ColumnProperties))))
                {
                    ColumnProperties _ColProp = _Property.GetCustomAttributes(typeof(ColumnProperties), false).FirstOrDefault() as ColumnProperties;

                    M4DataGridViewTextBoxColumn column = new M4DataGridViewTextBoxColumn();
                    column.Name = _Property.Name;
                    column.HeaderText = _ColProp.headerText;
                    column.ColumnValueType = _Property.PropertyType;
                    nM4DGVHolding.Columns.Add(column);

                    // AssetClass is kept as a hidden column because the tick handlers and the
                    // detail click read it back from each row.
                    if (column.Name.Equals("AssetClass"))
                    {
                        column.Visible = false;
                    }
                }

                // The image column named "seedetail" is what the click and hover handlers pick
                // out, since its name contains "detail".
                DataGridViewImageColumn seedetail = new DataGridViewImageColumn();
                seedetail.Name = "seedetail";
                seedetail.HeaderText = "View Detail";
                nM4DGVHolding.Columns.Add(seedetail);

                foreach (AllMyHoldings _rediusageList in allmyholding)
                {
                    // The row key is the streaming symbol, so ticks can find the row. When there
                    // is no streaming symbol, the key comes from the current millisecond, a number
                    // from 0 to 999.
                    string keyvalue = _rediusageList.StreamingSymbol == null ? DateTime.Now.Millisecond.ToString() : _rediusageList.StreamingSymbol.ToString();
                    nM4DGVHolding.Rows.Add(keyvalue);
                    SymGridViewRow gvRow = nM4DGVHolding.Rows[keyvalue];

                    foreach (var column in nM4DGVHolding.Columns)
                    {
                        var key= (column as DataGridViewColumn).Name;

                        if (key.Equals("seedetail"))
                        {
                            gvRow.Cells[key].Value = Resources.view;
                        }
                        else if (key.Equals("NormalQty"))
                        {
                            // A few columns are computed instead of copied from a property.
                            // NormalQty shows TotalDPQty, and mtfQty adds MTFHoldQty and
                            // MTFT1Holding.
                            gvRow.Cells[key].Value = Convert.ToDouble(_rediusageList.TotalDPQty);
                        }
                        else if (key.Equals("mtfQty"))
                        {
                            gvRow.Cells[key].Value = Convert.ToDouble(_rediusageList.MTFHoldQty + _rediusageList.MTFT1Holding);
                        }
                        else if (key.Equals("TotalQty"))
                        {
                            gvRow.Cells[key].Value = Convert.ToDouble(_rediusageList.TotalQtyWOColl);
                        }
                        else if (key.Equals("TotalValue"))
                        {
                            // The row value is TotalQtyWOColl × LTP. For example, 40 × 125.5 gives
                            // 5020, which is also added to currenttotval.
                            var totalval = Convert.ToDouble(_rediusageList.TotalQtyWOColl) * (_rediusageList.LTP);
                            gvRow.Cells[key].Value = totalval;
                            currenttotval += totalval;
                        }
                        else if (string.IsNullOrEmpty(_rediusageList.Symbol) && key.Equals("Symbol")) //blank symbol shows the security name instead
                        {
                            gvRow.Cells[key].Value = _rediusageList.Security;
                        }
                        else
                        {
                            // Every other column is filled by reading the property with the same
                            // name through reflection. This is why column names must stay equal to
                            // property names.
                            gvRow.Cells[key].Value = _AllMyHoldingPOCO_Type.GetProperty(key).GetValue(_rediusageList);
                        }
                    }

                    nM4DGVHolding.BestFitColumn(0);
                }
                // The total is written as a plain double string, without hi-IN grouping. For
                // example, 27555.5 shows as "27555.5".
                labelTV.Text = Convert.ToString(currenttotval);
                nM4DGVHolding.UpdateStyle(false, false, false);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the grid for tradeable holdings. asset must be exactly "Equity" or "Mutual
        /// Funds"; any other text leaves the grid empty but still sets the three summary labels.
        /// </summary>
        private void UpdateData(string asset, IList<RmsHdgEQTradebleholding> eqHoldings, IList<MfHdgUsableMFTradeableholding> mfHoldings, TotalHoldings totHoldings)
        {
            try
            {
                CultureInfo CuInfo = new System.Globalization.CultureInfo("hi-IN");
                nM4DGVHolding.Rows.Clear();
                nM4DGVHolding.Columns.Clear();

                if (asset == "Equity")
                {
                    #region EQ
                    // Equity columns come from the ColumnProperties-marked properties of
                    // TradeableRMSHoldingsPOCO, followed by a "detailView" image column.
                    System.Type _TradeableRMSHoldingsPOCO_Type = typeof(TradeableRMSHoldingsPOCO);
                    foreach (var _Property in _TradeableRMSHoldingsPOCO_Type.GetProperties().Where(n => Attribute.IsDefined(n, typeof(ColumnProperties))))
                    {
                        ColumnProperties _ColProp = _Property.GetCustomAttributes(typeof(ColumnProperties), false).FirstOrDefault() as ColumnProperties;

                        M4DataGridViewTextBoxColumn column = new M4DataGridViewTextBoxColumn();
                        column.Name = _Property.Name;
                        column.HeaderText = _ColProp.headerText;
                        column.ColumnValueType = _Property.PropertyType;
                        nM4DGVHolding.Columns.Add(column);
                    }

                    DataGridViewImageColumn btn = new DataGridViewImageColumn();
                    btn.Name = "detailView";
                    btn.HeaderText = "View Detail";
                    nM4DGVHolding.Columns.Add(btn);

                    int count = 0;
                    foreach (var item in eqHoldings)
                    {
                        if (count <= eqHoldings.Count)
                        {
                            // Each row is keyed by item.sym so ticks can find it. Its cells are
                            // then addressed by count, which matches the position of the row only
                            // because the grid was cleared just before.
                            nM4DGVHolding.Rows.Add(item.sym);
                            SymGridViewRow row = nM4DGVHolding.Rows[item.sym];

                            // The symbol column shows the depository name instead of the trading
                            // symbol.
                            nM4DGVHolding.Rows[count].Cells["symbol"].Value = item.dpName;

                            // When there is no CNC holding, the qty cell shows "_" instead of a
                            // number. The mqty cell always shows "_".
                            if (item.cncRmsHdg != null)
                                nM4DGVHolding.Rows[count].Cells["qty"].Value = item.cncRmsHdg.totQty;
                            else
                                nM4DGVHolding.Rows[count].Cells["qty"].Value = "_";

                            nM4DGVHolding.Rows[count].Cells["mqty"].Value = "_";
                            nM4DGVHolding.Rows[count].Cells["totalQty"].Value = item.totalQty;
                            nM4DGVHolding.Rows[count].Cells["ltp"].Value = item.ltp;
                            nM4DGVHolding.Rows[count].Cells["totalVal"].Value = item.totalVal;
                            
                            foreach (var column in nM4DGVHolding.Columns)
                            {
                                var key = (column as DataGridViewColumn).Name;

                                if (key.Equals("detailView"))
                                {
                                    row.Cells[key].Value = Resources.view;
                                }
                            }
                        }
                        count++;
                    }
                    #endregion
                }

                if (asset == "Mutual Funds")
                {
                    #region MF
                    System.Type _TradeableMFHoldingsNew_Type = typeof(TradeableMFHoldingsNew);
                    foreach (var _Property in _TradeableMFHoldingsNew_Type.GetProperties().Where(n => Attribute.IsDefined(n, typeof(ColumnProperties))))
                    {
                        ColumnProperties _ColProp = _Property.GetCustomAttributes(typeof(ColumnProperties), false).FirstOrDefault() as ColumnProperties;

                        M4DataGridViewTextBoxColumn column = new M4DataGridViewTextBoxColumn();
                        column.Name = _Property.Name;
                        column.HeaderText = _ColProp.headerText;
                        column.ColumnValueType = _Property.PropertyType;
                        nM4DGVHolding.Columns.Add(column);
                        column.MinimumWidth = 150;
                    }

                    // Each MF row is keyed by trdSym and written through the last row index, which
                    // is the row just added. Quantity, NAV and value are rounded to 2 places.
                    foreach (MfHdgUsableMFTradeableholding MF in mfHoldings)
                    {
                        nM4DGVHolding.Rows.Add(MF.trdSym);
                        SymGridViewRow row = nM4DGVHolding.Rows[MF.trdSym];

                        nM4DGVHolding.Rows[nM4DGVHolding.Rows.Count - 1].Cells["scName"].Value = MF.scName;
                        nM4DGVHolding.Rows[nM4DGVHolding.Rows.Count - 1].Cells["ct"].Value = MF.ct;
                        nM4DGVHolding.Rows[nM4DGVHolding.Rows.Count - 1].Cells["hdgQty"].Value = Math.Round(Convert.ToDecimal(MF.hdgQty), 2);
                        nM4DGVHolding.Rows[nM4DGVHolding.Rows.Count - 1].Cells["usdQty"].Value = MF.usdQty;
                        nM4DGVHolding.Rows[nM4DGVHolding.Rows.Count - 1].Cells["nav"].Value = Math.Round(Convert.ToDecimal(MF.nav), 2);
                        nM4DGVHolding.Rows[nM4DGVHolding.Rows.Count - 1].Cells["hdgVl"].Value = Math.Round(Convert.ToDecimal(MF.hdgVl), 2);
                        nM4DGVHolding.Rows[nM4DGVHolding.Rows.Count - 1].Cells["amc"].Value = MF.amc;
                    }
                    nM4DGVHolding.BestFitColumn(0);
                    #endregion
                }

                // The summary labels come from the server totals rounded to whole units, not from
                // the grid rows. For example, 1234567.6 rounds to 1234568 and shows as 12,34,568.
                var totalValue = Math.Round(totHoldings.totalhv, 0);
                var totalEQValue = Math.Round(totHoldings.totaleqhv, 0);
                var totalMFValue = Math.Round(totHoldings.totalmfhv, 0);

                labelTV.Text = Convert.ToString(totalValue.ToString("0,0", CuInfo));
                labelEQ.Text = Convert.ToString(totalEQValue.ToString("0,0", CuInfo));
                labelMF.Text = Convert.ToString(totalMFValue.ToString("0,0", CuInfo));

                nM4DGVHolding.UpdateStyle(false, false, false);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Draws black borders around the three header rows of the layout, while the grid row below
        /// them is left unframed. Row 0 gets a full box per cell. Row 1 gets top and side edges.
        /// Row 2 gets a bottom edge, plus a left edge in column 0 and a right edge in column 2.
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
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    switch (e.Row)
                    {
                        case 0: e.Graphics.DrawRectangle(p, r); break;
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
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Handles keys only when the control is hosted at least two levels deep; otherwise it
        /// returns false. Escape closes the host, and every key still goes on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (this == null) return false;
                if (Parent == null) return false;
                if (Parent.Parent != null)
                {
                    if (keyData == Keys.Escape)
                    {
                        // The "Holding Report" popup setting decides how the host is closed. When
                        // it is true, the parent is closed as a docking panel and focus is
                        // restored. When it is false, the grandparent's document is removed from
                        // the document manager.
                        if (System.Convert.ToBoolean(Utils.POPUPLIST_Settings["Holding Report"]))
                        {
                            (Parent as M4DockingPanel).Close();
                            FocusEnabler.Enabler();
                        }
                        else
                        {
                            frmMain.GInstance.m_DocMan.RemoveDocument((Parent.Parent as INUIDocumentHost).Document);
                        }
                    }
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                return false;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Keeps the streamer's subscriptions equal to the symbols currently visible in the grid.
        /// It adds newly shown symbols, removes newly hidden ones, and sends at most one touchline
        /// request per call.
        /// </summary>
        private void nM4DGVHolding_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            try
            {
                if (streamer == null) return;

                bool _isAnySymbolAdded = false;
                bool _isAnySymbolRemoved = false;

                foreach (string _symbol in e.newlyDisplayedSyms)
                {
                    // Each Add or Remove call returns whether the subscription actually changed.
                    // The flags become true if any call returned true.
                    if (frmMain.GInstance.IsMiniQuote)
                        _isAnySymbolAdded = streamer.AddStreamingSymbol(_symbol, SSLStreamer.StreamingType.miniQuote, GetType().Name) ? true : _isAnySymbolAdded;
                    else
                        _isAnySymbolAdded = streamer.AddStreamingSymbol(_symbol, SSLStreamer.StreamingType.quote3, GetType().Name) ? true : _isAnySymbolAdded;
                }

                foreach (string _symbol in e.newlyUndisplayedSyms)
                {
                    if (frmMain.GInstance.IsMiniQuote)
                        _isAnySymbolRemoved = streamer.RemoveStreamingSymbol(_symbol, SSLStreamer.StreamingType.miniQuote, GetType().Name) ? true : _isAnySymbolRemoved;
                    else
                        _isAnySymbolRemoved = streamer.RemoveStreamingSymbol(_symbol, SSLStreamer.StreamingType.quote3, GetType().Name) ? true : _isAnySymbolRemoved;
                }

                // The request is sent only when at least one subscription changed, so scrolling
                // among symbols that are already subscribed causes no traffic.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    if (_isAnySymbolAdded || _isAnySymbolRemoved)
                        streamer.SendMiniTouchlineRequest();
                }
                else
                {
                    if (_isAnySymbolAdded || _isAnySymbolRemoved)
                        streamer.SendTouchlineRequest();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// On load, the control fills the month filter with the report periods from the server and
        /// shows the E-Pledge link when that feature is on.
        /// </summary>
        private void HoldingReport_Load(object sender, EventArgs e)
        {
            try
            {
                var _url = "https://reports.brokerage.example/ewreports/api/reports/1.2/GetHoldingReportYears";
                // reloadCache is true, so the years list is fetched again on every load instead of
                // being served from the static-data cache.
                var _response = frmMain.GInstance.StaticDataInstance.GetResponse(_url, null, GetStaticData.Methods.GET, reloadCache: true, isAPIWithErrorResponse: true, isCompression: true,false);
                
                try
                {
                    if (frmMain.GInstance.epledge)
                    {
                        lbepledge.Visible = true;
                    }
                    else
                    {
                        lbepledge.Visible = false;
                    }

                    HoldingDatesRootObject[] _HoldingDates = JsonConvert.DeserializeObject<HoldingDatesRootObject[]>(_response);
                    // The first entry adds only its year, which becomes index 0. The month handler
                    // treats index 0 as "no month filter". Later entries add one item per month,
                    // formed from element [1] of that month entry, a space, and the year.
                    ncbfiltermonth.Items.Add(_HoldingDates[0].year);
                    for (int i = 1; i < _HoldingDates.Length; i++)
                    {
                        foreach (var mname in _HoldingDates[i].months)
                        {
                            ncbfiltermonth.Items.Add(mname[1] + " " + _HoldingDates[i].year);
                        }
                    }
                    // Selecting index 0 raises ncbfiltermonth_SelectedIndexChanged. At load
                    // cBEquity is checked, so that handler does nothing.
                    ncbfiltermonth.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    Logger.Error("BackgroundWorker - " + ex.Message);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }
        private void HoldingReport_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does the same stream cleanup as Dispose: clears the symbols of the active streaming type
        /// and detaches the tick handler. It then disposes the control.
        /// </summary>
        internal void StopAll()
        {
            if (streamer != null)
            {
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.ClearStreamingSymbols(SSLStreamer.StreamingType.miniQuote);
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                }
                else
                {

                    streamer.ClearStreamingSymbols(SSLStreamer.StreamingType.quote3);
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                }
            }
            base.Dispose();
        }

        /// <summary>
        /// Reacts to the asset combo. In tradeable mode it loads the first checked asset. In
        /// all-holdings mode it keeps the "All Assets" check consistent with the four asset checks,
        /// then either reloads everything or filters glbamholding locally.
        /// </summary>
        private void nCmultiseleq_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((flowLayoutPanelAsset.Controls.OfType<M4RadioButton>().FirstOrDefault(n => ((RadioButton)n).Checked)).Text.ToString().Equals("Tradeable Holding"))
                {
                    nCmultiseleq.ListProperties.CheckOnClick = true;
                    // In tradeable mode only the first checked item counts. If nothing is checked,
                    // nothing is reloaded.
                    List<object> asset = (nCmultiseleq.ListProperties.CheckedItems).ToList<object>();
                    if (asset.Count() > 0)
                    {
                        PopulateData(Convert.ToString(asset[0]));
                    }

                }
                else
                {
                    // The checked items are captured before the adjustments below. The filters
                    // that follow compare each holding's AssetClass against this captured list.
                    List<object> assetmul = (nCmultiseleq.ListProperties.CheckedItems).ToList<object>();
                    // When "All Assets" is checked, all four asset items are checked as well.
                    // Otherwise "All Assets" is unchecked and the combo text lists the checked
                    // items joined by commas. For example, EQ and MF give "EQ,MF".
                    if (nCmultiseleq.Items[0].Checked == true)
                    {
                        nCmultiseleq.Text = "All Assets";
                        nCmultiseleq.Items[1].Checked = true;
                        nCmultiseleq.Items[2].Checked = true;
                        nCmultiseleq.Items[3].Checked = true;
                        nCmultiseleq.Items[4].Checked = true;
                    }
                    else
                    {
                        nCmultiseleq.Items[0].Checked = false;
                        nCmultiseleq.Text = String.Join(",", nCmultiseleq.Items.CheckedItems.ToArray());
                        // Checking all four classes one by one is treated as choosing "All
                        // Assets". For example, "EQ,ETF,NCD,MF" is replaced with "All Assets" and
                        // item 0 is checked again.
                        if (nCmultiseleq.Text.Contains("EQ") && nCmultiseleq.Text.Contains("NCD") && nCmultiseleq.Text.Contains("ETF") && nCmultiseleq.Text.Contains("MF"))
                        {
                            nCmultiseleq.Text = "All Assets";
                            nCmultiseleq.Items[0].Checked = true;
                        }
                    }
                    if (nCmultiseleq.Text.Equals("All Assets"))
                    {
                        // The "All Assets" case fetches from the server again instead of
                        // filtering, and that fetch also refreshes glbamholding. Every other case
                        // filters the cached list and does nothing while the cache is empty.
                        PopulateDataForAllMyHolding();
                    } else if (nCmultiseleq.Text.Equals("NCD"))
                    {
                        if (glbamholding != null && glbamholding.Count > 0)
                        {
                            // Keeps holdings whose AssetClass is one of the checked items, sorted
                            // by Symbol. Holdings with a null AssetClass are dropped.
                            UpdateAllMyHolding((glbamholding.Where(m => m.AssetClass != null && assetmul.Contains(m.AssetClass)).ToList<AllMyHoldings>()).OrderBy(m => m.Symbol).ToList());
                        }
                    } else if (nCmultiseleq.Text.Equals("ETF"))
                    {
                        if (glbamholding != null && glbamholding.Count > 0)
                        {
                            UpdateAllMyHolding((glbamholding.Where(m => m.AssetClass != null && assetmul.Contains(m.AssetClass)).ToList<AllMyHoldings>()).OrderBy(m => m.Symbol).ToList());
                        }

                    } else if (nCmultiseleq.Text.Equals("EQ") && nCmultiseleq.SelectedIndex == 1)
                    {
                        if (glbamholding != null && glbamholding.Count > 0)
                        {
                            UpdateAllMyHolding((glbamholding.Where(m => m.AssetClass != null && assetmul.Contains(m.AssetClass)).ToList<AllMyHoldings>()).OrderBy(m => m.Symbol).ToList());
                        }
                    } else if (nCmultiseleq.Text.Equals("MF"))
                    {
                        if (glbamholding != null && glbamholding.Count > 0)
                        {
                            UpdateAllMyHolding((glbamholding.Where(m => m.AssetClass != null && assetmul.Contains(m.AssetClass)).ToList<AllMyHoldings>()).OrderBy(m => m.Symbol).ToList());
                        }

                    }
                    else
                    {
                        if (glbamholding != null && glbamholding.Count > 0)
                        {
                            UpdateAllMyHolding((glbamholding.Where(m => m.AssetClass != null && assetmul.Contains(m.AssetClass)).ToList<AllMyHoldings>()).OrderBy(m => m.Symbol).ToList());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// This handler is attached in the designer and has no body.
        /// </summary>
        private void nM4DGVHolding_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Opens a detail popup when a cell in a column whose name contains "detail" is clicked.
        /// Header clicks, where the row or column index is -1, are ignored.
        /// </summary>
        private void nM4DGVHolding_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex != -1 && e.ColumnIndex != -1 && nM4DGVHolding.Columns[e.ColumnIndex].Name.ToLower().Contains("detail"))
                {
                    if(isallmyholding==true)
                    {
                        // The first cell holds the symbol, or the security name for rows that have
                        // no symbol. A missing AssetClass cell is treated as "EQ".
                        string symname = nM4DGVHolding.Rows[e.RowIndex].Cells[0].Value.ToString() == null ? "EQ" : nM4DGVHolding.Rows[e.RowIndex].Cells[0].Value.ToString();
                        string assclas= nM4DGVHolding.Rows[e.RowIndex].Cells["AssetClass"].Value == null ? "EQ" : nM4DGVHolding.Rows[e.RowIndex].Cells["AssetClass"].Value.ToString();
                        // Matching uses string Contains on both fields, so it is a substring test
                        // rather than equality. A holding with no AssetClass is compared as "EQ",
                        // and a holding with a blank Symbol is compared by its Security.
                        var pocovalue = glbamholding.Where(n => assclas.Contains(n.AssetClass == null ? "EQ" : n.AssetClass) && (symname.Contains(string.IsNullOrEmpty(n.Symbol) ? n.Security : n.Symbol))).ToList<AllMyHoldings>();
                        // The dock panel key includes the symbol. Clicking the same row again
                        // brings the existing panel forward instead of opening a second one, and a
                        // new holdingPop of 445 × 403 is opened only when no panel has that key.
                        if (frmMain.GInstance.m_DockManager.Panels.Contains(frmMain.GInstance.m_DockManager.GetPanelByKey("See Details of " + symname)))
                        {
                            var panel = frmMain.GInstance.m_DockManager.GetPanelByKey("See Details of " + symname);
                            panel.Display();
                            panel.Activate();
                        }
                        else
                        {
                            holdingPop poplist = new holdingPop(pocovalue);
                            frmMain.GInstance.OpeninDockPanel("See Details of " + symname, (holdingPop)poplist, 445, 403);
                        }

                    }
                    else
                    {
                        string symname = nM4DGVHolding.Rows[e.RowIndex].Cells[0].Value.ToString() == null ? "EQ" : nM4DGVHolding.Rows[e.RowIndex].Cells[0].Value.ToString();
                        // In tradeable mode the static mtfhdg list is searched by dpName. If
                        // nothing matches, ViewDetails receives null.
                        var eqData = mtfhdg.Where(s => s.dpName.Equals(symname)).FirstOrDefault();
                        ViewDetails sampleUIView11H = new ViewDetails(eqData);
                        frmMain.GInstance.OpeninDockPanel("View details " + symname, (ViewDetails)sampleUIView11H, 1191, 153);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Shows a hand cursor over detail columns. The leave handler always resets it to the
        /// default cursor.
        /// </summary>
        private void nM4DGVHolding_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (nM4DGVHolding.Columns[e.ColumnIndex].Name.ToLower().Contains("detail"))
                {
                    nM4DGVHolding.Cursor = Cursors.Hand;
                }
            }
            catch(Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        private void nM4DGVHolding_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            nM4DGVHolding.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Works only in all-holdings mode. It sets the shared Utils.dateforfilter and then reloads
        /// all holdings.
        /// </summary>
        private void ncbfiltermonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cBMutualFunds.Checked)
            {
                if (ncbfiltermonth.SelectedIndex == 0)
                {
                    // Index 0 is the plain year entry and clears the filter to an empty string.
                    Utils.dateforfilter = string.Empty;
                }
                else
                {
                    // The item text, such as "<month> <year>", gets "01" prepended and is parsed
                    // as a date. The filter becomes "/" followed by the two-digit month and
                    // four-digit year.
                    DateTime _dt = Convert.ToDateTime(("01" + ncbfiltermonth.Text));
                    Utils.dateforfilter = "/" + (string.Format("{0:MMyyyy}", _dt));
                }

                PopulateDataForAllMyHolding();
            }
        }

        private void lbepledge_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the E-Pledge address in the default handler. The token is the part after
                // the first space of the JWT header string, so "Bearer abc" passes "abc", and the
                // app id key is appended as a second query parameter.
                System.Diagnostics.Process.Start(frmMain.GInstance.E_pledge_Str + "?auth_token=" + frmMain.GInstance.GetJWTToken().Split(' ')[1] + "&appidkey=" + frmMain.GInstance.appidkey);
            }
            catch(Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Ctrl+B and Ctrl+Shift+B repeat the two basket commands: at most 10 selected rows, walked
        /// from last to first, then the selection is cleared.
        /// </summary>
        private void nM4DGVHolding_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.B))
            {
                if (nM4DGVHolding.SelectedRows.Count < 11)
                {
                    for (int i = (nM4DGVHolding.SelectedRows.Count - 1); i >= 0; i--)
                    {
                        SymOperations.Instance.SymNormalBasketOrder_bulk(this, nM4DGVHolding.Rows[nM4DGVHolding.SelectedRows[i].Index].Symbol);
                    }
                    nM4DGVHolding.ClearSelection();
                }
                else
                {
                    MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                }
            }

            if (e.KeyData == (Keys.Control | Keys.Shift | Keys.B))
            {
                // The after-market basket again requires checkAMOFlag to be true. Otherwise the
                // key press has no effect.
                if (SymOperations.Instance.checkAMOFlag())
                {
                    if (nM4DGVHolding.SelectedRows.Count < 11)
                    {
                        for (int i = (nM4DGVHolding.SelectedRows.Count - 1); i >= 0; i--)
                        {
                            SymOperations.Instance.SymAfterMarketBaksetOrder(this, nM4DGVHolding.Rows[nM4DGVHolding.SelectedRows[i].Index].Symbol);
                        }
                        nM4DGVHolding.ClearSelection();
                    }
                    else
                    {
                        MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                    }
                }
            }
        }

        /// <summary>
        /// When disposing, it clears the streamer's symbols for the active streaming type and
        /// detaches the matching tick handler. Ticks arriving after disposal then no longer reach
        /// this control. Designer components are disposed after that.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (streamer != null))
            {
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.ClearStreamingSymbols(SSLStreamer.StreamingType.miniQuote);
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                }
                else
                {

                    streamer.ClearStreamingSymbols(SSLStreamer.StreamingType.quote3);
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
