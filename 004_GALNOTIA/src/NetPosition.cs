/*
 * Shows the account's net positions in a dockable grid, keeps each row's price and profit figures
 * current from streaming quotes and trade updates, and places square-off and follow-up orders for
 * the rows chosen. Position data comes from frmMain.GInstance.ReportSynth: FillGridView rebuilds
 * the grid, a flat DataTable copy used by the search box and the shared dict_MTMList from
 * GetAllNetPositionOrders, and subscribes each instrument on the streamer. Tick handlers find the
 * rows whose key matches the tick's symbol before the first '#', recompute unrealised and total
 * P&L on the UI thread and then re-sum the footer labels. Refresh, the position event, the Show
 * Active box and a two-second timer driven by frmMain.GInstance.trdUpdate reload from the API and
 * refill the grid. One instance is kept through getInstance, and Dispose detaches it from frmMain,
 * ReportSynth and the streamer.
 */
using Newtonsoft.Json;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading.Tasks;
using log4net;

namespace GALNOTIA
{
    public partial class NetPosition : UserControl
    {
        private static readonly ILog Logger = log4net.LogManager.GetLogger(typeof(NetPosition));

        public int index;
        /// <summary>
        /// Counts square-off requests that got a non-null response in squareoff_Now;
        /// btnsquareoffAll_Click sets it back to zero both before and after its batch.
        /// </summary>
        private int squareoffcounter = 0;
        /// <summary>
        /// Streamer handle from SSLStreamer.GetStreamer(). Refresh and the Net/Day radio handlers
        /// fetch it again before re-attaching the tick handler, and Dispose clears subscriptions
        /// and detaches handlers through whichever handle is held at that point.
        /// </summary>
        private SSLStreamer streamer;
        /// <summary>
        /// Row index of the last content click, stored by DGVNetPosition_CellContentClick together
        /// with NetPositionVisibleFirst.
        /// </summary>
        int Netpositionselectedindex;
        /// <summary>
        /// Set to true by LoadNP.
        /// </summary>
        bool isrunnable;
        /// <summary>
        /// First displayed row index at the moment of the last content click.
        /// </summary>
        int NetPositionVisibleFirst;
        static NetPosition GInstance;
        /// <summary>
        /// Flat copy of every row FillGridView adds, with a Key column holding the grid row key.
        /// The search box filters this table and rebuilds the grid from it; tick and trade handlers
        /// only write grid cells, so the live prices and P&amp;L they set are lost when the search
        /// rebuilds rows from here.
        /// </summary>
        System.Data.DataTable table = new DataTable();
        /// <summary>
        /// When true, FillGridView leaves out positions whose net quantity is zero, and
        /// ChangesDisplayLabels adds those left-out positions back into the footer totals from the
        /// position store.
        /// </summary>
        private bool showactive = false;
        /// <summary>
        /// Set to NET or DAY by the radio handlers just before they trigger a refresh.
        /// </summary>
        public pstype pstype = pstype.NET;
        /// <summary>
        /// Header cell of the selector column. Its checked state is fixed in the constructor, so
        /// the code replaces it with a new cell whenever the header's check mark has to change,
        /// re-attaching the click handler each time.
        /// </summary>
        CheckBoxHeaderCell checkheader;
        /// <summary>
        /// Two-second UI timer; its tick reloads positions while frmMain.GInstance.trdUpdate is
        /// above zero.
        /// </summary>
        System.Windows.Forms.Timer NetPosTmr;

        private System.ComponentModel.IContainer components;
        private NButton btnsquareoff;
        private NButton btnsquareoffall;
        private NButton btnadd;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private NGroupBox nGroupBox7;
        private System.Windows.Forms.Label lblnetqty;
        private System.Windows.Forms.Label label16;
        private NGroupBox nGroupBox1;
        private System.Windows.Forms.Label lblBQ;
        private System.Windows.Forms.Label label3;
        private NGroupBox nGroupBox3;
        private System.Windows.Forms.Label lblSV;
        private System.Windows.Forms.Label label7;
        private NGroupBox nGroupBox4;
        private System.Windows.Forms.Label lblSQ;
        private System.Windows.Forms.Label label9;
        private NGroupBox nGroupBox5;
        private System.Windows.Forms.Label lblNetval;
        private System.Windows.Forms.Label label11;
        private NGroupBox nGroupBox6;
        private System.Windows.Forms.Label lblmtm;
        private System.Windows.Forms.Label label13;
        private NGroupBox nGroupBox2;
        private System.Windows.Forms.Label lblBV;
        private System.Windows.Forms.Label label2;
        private NCheckBox chkbxsquareoff;
        private System.Windows.Forms.Label lblqtyper;
        private NTextBox txtqty;
        private System.Windows.Forms.Label label6;
        private NTextBox txtprice;
        private M4ContextMenu m4CMNetPosition;
        private NCommand nCommandAdd;
        private NCommand nCommandRefresh;
        private NCommand nCommandBuy;
        private NCommand nCommandSell;
        private NCommand nCommandChart;
        private NCommand nCommandSnapQuote;
        private NCommand nCommandBuy1;
        private NCommand nCommandBuy2;
        private NCommand nCommandSell1;
        private NCommand nCommandSell2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txt_StockName;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Main grid. Rows are keyed by the position key from GetAllNetPositionOrders
        /// (Rows.Add(key), Rows[key], Rows.Fetch, row.Symbol), which is how ticks, trade updates,
        /// menu actions and square-off find their way back to a position.
        /// </summary>
        public SymGridView DGVNetPosition;
        /// <summary>
        /// Hidden grid used only as the binding target of the search filter; its rows are copied
        /// back into DGVNetPosition.
        /// </summary>
        private NM4DataGridView dupgrid;
        private NCommand nexcel;
        public NButton btnrefresh;
        private M4RadioButton rdnetwise;
        private M4RadioButton rdtdaywise;
        private NCheckBox chkbxshowactive;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Column 0. Its cell values carry the check state that square-off, Add and the timer read
        /// through Cells[0]; the column is read-only, so DGVNetPosition_CellClick flips the value
        /// itself.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn selector;
        /// <summary>
        /// Shows "Details" for a position with more than one entry in pstns; clicking that text
        /// opens the Position Details panel.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn MoreDetails;
        private M4DataGridViewTextBoxColumn accountid;
        private M4DataGridViewTextBoxColumn exchange;
        private M4DataGridViewTextBoxColumn ProductName;
        private M4DataGridViewTextBoxColumn tsym;
        private M4DataGridViewTextBoxColumn InstrumentName;
        private M4DataGridViewTextBoxColumn optiontype;
        private M4DataGridViewTextBoxColumn StrikePrice;
        private M4DataGridViewTextBoxColumn Expiry;
        private M4DataGridViewTextBoxColumn netbuyqty;
        private M4DataGridViewTextBoxColumn buyavgprice;
        private M4DataGridViewTextBoxColumn netsellqty;
        private M4DataGridViewTextBoxColumn sellavgprice;
        private M4DataGridViewTextBoxColumn netqty;
        private M4DataGridViewTextBoxColumn lotqty;
        private M4DataGridViewTextBoxColumn ltt;
        private M4DataGridViewTextBoxColumn lasttradedprice;
        /// <summary>
        /// Seeded with ntPL in FillGridView; only the full-quote tick handler updates it
        /// afterwards.
        /// </summary>
        private M4DataGridViewTextBoxColumn TotalPNL;
        /// <summary>
        /// Seeded with ntPL; every tick and trade handler overwrites it and recolours it by sign.
        /// </summary>
        private M4DataGridViewTextBoxColumn marktomarket;
        private M4DataGridViewTextBoxColumn PreviousClose;
        private M4DataGridViewTextBoxColumn urpl;
        private M4DataGridViewTextBoxColumn rpl;
        private M4DataGridViewTextBoxColumn nbv;
        private M4DataGridViewTextBoxColumn nsv;
        private M4DataGridViewTextBoxColumn SeriesExpiry;
        private NCommand nCommandbasketorder;
        private NCommand naftermarketbasketorder;

        /// <summary>
        /// There is a single panel instance per process. The static reference keeps it alive, and a
        /// disposed instance is replaced with a new one.
        /// </summary>
        public static NetPosition getInstance()
        {
            if (GInstance == null || GInstance.IsDisposed)
            {
                GInstance = new NetPosition();
            }
            return GInstance;
        }

        //Constructor for NetPosition
        private NetPosition()
        {
            // Order matters here: InitializeComponent must create the grid, columns and labels
            // before FillGridView, the column ordering and the header-cell setup touch them.
            try
            {
                Logger.Info("NetPosition Start");
                streamer = SSLStreamer.GetStreamer();
                InitializeComponent();
                // frmMain.GInstance is reached statically, so this subscription keeps the panel
                // referenced until Dispose removes it.
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                frmMain.GInstance.GaScreenViewTrack("netposition", "netposition", "window");

                streamer = SSLStreamer.GetStreamer();
                // Column names match the grid column names so the search handler can copy values
                // across by name; Key holds the grid row key used to re-add each row.
                table.Columns.Add("Key", typeof(string));
                table.Columns.Add("accountid");
                table.Columns.Add("exchange");
                table.Columns.Add("ProductName");
                table.Columns.Add("InstrumentName");
                table.Columns.Add("tsym");
                table.Columns.Add("optiontype");
                table.Columns.Add("StrikePrice");
                table.Columns.Add("Expiry");
                table.Columns.Add("netbuyqty");
                table.Columns.Add("buyavgprice");
                table.Columns.Add("netsellqty");
                table.Columns.Add("sellavgprice");
                table.Columns.Add("netqty");
                table.Columns.Add("lotqty");
                table.Columns.Add("lasttradedprice");
                table.Columns.Add("TotalPNL");
                table.Columns.Add("marktomarket");
                table.Columns.Add("PreviousClose");
                table.Columns.Add("urpl");
                table.Columns.Add("rpl");
                table.Columns.Add("nbv");
                table.Columns.Add("nsv");
                table.Columns.Add("MoreDetails");
                table.Columns.Add("SeriesExpiry");

                // Only one tick stream is attached, chosen by IsMiniQuote; the same choice is
                // repeated everywhere handlers are attached or removed, and each -= before +=
                // leaves at most one subscription from this code.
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

                //update style
                DGVNetPosition.UpdateStyle(false, false, false);
                //view order
                UpdateNetPositionColumnOrder();

                // Fills the grid from whatever ReportSynth already holds; LoadNP later reloads
                // from the API through the refresh handler when the control loads.
                FillGridView();
                // A full position reload from ReportSynth rebuilds the grid; trade updates patch
                // only the matching rows from dict_MTMList.
                frmMain.GInstance.ReportSynth.Netposition_Event -= ReportSynth_Netposition_Event;
                frmMain.GInstance.ReportSynth.Netposition_Event += ReportSynth_Netposition_Event;

                frmMain.GInstance.ReportSynth.Netposition_TradeUpdate_Event -= UpdateGrid_Netposition_TradeUpdate_Event;
                frmMain.GInstance.ReportSynth.Netposition_TradeUpdate_Event += UpdateGrid_Netposition_TradeUpdate_Event;

                // Starts the header check box unchecked, matching the false selector value
                // FillGridView writes into every row.
                checkheader = new CheckBoxHeaderCell(false);
                checkheader.OnCheckBoxHeaderClick -= checkheader_OnCheckBoxHeaderClick;
                checkheader.OnCheckBoxHeaderClick += checkheader_OnCheckBoxHeaderClick;
                DGVNetPosition.Columns["selector"].HeaderCell = checkheader;
                DGVNetPosition.Columns["selector"].HeaderText = "";

                // Right-click marks only the clicked row and enables or disables order commands
                // for its product.
                DGVNetPosition.RightClicked -= DGVNetPosition_RightClicked;
                DGVNetPosition.RightClicked += DGVNetPosition_RightClicked;


                // Every 2000 ms NetPosTmrTick checks frmMain.GInstance.trdUpdate; the timer runs
                // from construction until Dispose stops it.
                NetPosTmr = new System.Windows.Forms.Timer();
                NetPosTmr.Interval = 2000;
                NetPosTmr.Enabled = true;
                NetPosTmr.Tick -= NetPosTmrTick;
                NetPosTmr.Tick += NetPosTmrTick;
                Logger.Info("NetPosition End");
            }
            catch (Exception ex)
            {
                // Any failure here is only logged, so the panel can be shown with the steps after
                // the failing one left undone.
                Logger.Error(ex.ToString());
            }
        }

        private void NetPosTmrTick(object sender, EventArgs e)
        {
            // trdUpdate acts as a pending-reload counter shared with frmMain: each tick that sees
            // it above zero handles one unit and decrements it by one, so a value of 3 is drained
            // over three ticks, about six seconds.
            if (frmMain.GInstance.trdUpdate > 0)
            {
                try
                {
                    // With an empty grid the counter is not decremented, so pending updates wait
                    // until rows exist.
                    if (DGVNetPosition.Rows.Count == 0)
                    {
                        return;
                    }
                    // Collects keys of checked rows only to decide whether a reload would throw
                    // away the user's selection.
                    List<string> selectedrows = new List<string>();
                    foreach (SymGridViewRow row in DGVNetPosition.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells[0].Value))
                        {
                            selectedrows.Add(row.Symbol);
                        }
                    }
                    // A reload runs only when nothing is checked, because FillGridView recreates
                    // every row with selector false; with rows checked the tick still consumes one
                    // unit of trdUpdate without reloading.
                    if (selectedrows.Count == 0)
                    {
                        // Reloads positions into ReportSynth before refilling; FillGridView clears
                        // table itself, so the clear here is repeated there.
                        frmMain.GInstance.ReportSynth.LoadNetPositionFromAPI();
                        table.Rows.Clear();
                        // A Windows Forms timer ticks on the UI thread, so the direct FillGridView
                        // branch is the one normally taken.
                        if (DGVNetPosition.InvokeRequired)
                        {
                            DGVNetPosition.Invoke(new MethodInvoker(delegate
                            {
                                try
                                {
                                    FillGridView();
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error(ex.ToString());
                                }
                            }));
                        }
                        else
                        {
                            FillGridView();
                        }
                    }

                    // Decremented after the reload attempt whether or not a reload happened.
                    frmMain.GInstance.trdUpdate--;
                }
                catch (Exception ex)
                {
                    Logger.Error("NetPosTmrTick - " + ex.ToString());
                }
            }
        }
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            // Runs on the streamer's thread; grid writes go through DGVNetPosition.Invoke and the
            // footer totals through ChangesDisplayLabels.
            try
            {
                if (!frmMain.GInstance.IsLoggedIn)
                {
                    return;
                }
                // Control.Invoke throws while the control has no window handle, so ticks that
                // arrive before the panel is shown are dropped.
                if (!this.IsHandleCreated)
                {
                    return;
                }

                string _Symbol = _TickData.symbol;

                string _BSISymbol = string.Empty;

                // Maps the streamed symbol to the name used as the first part of position keys:
                // Symbol for NSE and BSE symbols, tSym for the rest. A symbol missing from sym2BSI
                // leaves _BSISymbol empty and the tick is ignored below.
                if (ContractFileCaching.sym2BSI.ContainsKey(_TickData.symbol))
                {
                    if (_Symbol.Contains("NSE"))
                    {
                        _BSISymbol = ContractFileCaching.sym2BSI[_TickData.symbol].Symbol;
                    }
                    else if (_Symbol.Contains("BSE"))
                    {
                        _BSISymbol = ContractFileCaching.sym2BSI[_TickData.symbol].Symbol;
                    }
                    else
                    {
                        _BSISymbol = ContractFileCaching.sym2BSI[_TickData.symbol].tSym;
                    }
                }

                // Positions are fetched afresh on every tick, so a reload in ReportSynth is picked
                // up without re-subscribing.
                Dictionary<string, InteropPos> dic_NetPositions = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders();

                if (dic_NetPositions.Count().Equals(0))
                {
                    return;
                }

                List<string> _MatchingKeyList = null;

                if (!string.IsNullOrEmpty(_BSISymbol))
                {
                    // A position key matches when its text before the first '#' equals the mapped
                    // symbol; several keys can share one symbol, for example one per product type,
                    // and each is updated.
                    _MatchingKeyList = dic_NetPositions.Keys.ToList().FindAll(n => n.Split('#')[0].Equals(_BSISymbol));
                    if (_MatchingKeyList == null)
                    {
                        return;
                    }
                    if (_MatchingKeyList.Any().Equals(false))
                    {
                        return;
                    }
                }



                // Reached with a null list only when _BSISymbol was empty.
                if (_MatchingKeyList == null)
                {
                    return;
                }

                foreach (string _NetPositionKey in _MatchingKeyList)
                {
                    try
                    {
                        var thepos = dic_NetPositions[_NetPositionKey];


                        // ntQty is a string; Convert.ToInt32 throws on text that is not a whole
                        // number, and the per-key catch below skips that key.
                        var _InstanceNetQty = Convert.ToInt32(thepos.ntQty);
                        // Currency legs (CDS or BCD) scale the lot count by mul: ntQty 2 with mul
                        // 1000 gives 2000. Other exchanges use ntQty as it is.
                        var _NetQtyWithMultiplier = (thepos.pstns.Any(x => x.exc.Equals("CDS"))
                                                || thepos.pstns.Any(x => x.exc.Equals("BCD"))) ? _InstanceNetQty * Convert.ToInt32(thepos.pstns[0].mul) : _InstanceNetQty;
                        // The sign of _NetQtyWithMultiplier picks the long or short formula; only
                        // its magnitude enters the products.
                        var _AbsNetQtyWithMultiplier = Math.Abs(_NetQtyWithMultiplier);

                        // Price factor applied to every value: (GN/GD)*(PN/PD) from the first
                        // pstns entry. With GN 2, GD 1, PN 1, PD 4 the factor is 0.5; with all
                        // four equal to 1 it is 1 and prices are used unscaled.
                        double gnGdPnPdValue = (Convert.ToDouble(thepos.pstns[0].GN) / Convert.ToDouble(thepos.pstns[0].GD)) *
                                        (Convert.ToDouble(thepos.pstns[0].PN) / Convert.ToDouble(thepos.pstns[0].PD));

                        SymGridViewRow DGVSymGridRow;

                        // Fetch finds the grid row by key; a position without a row, for example
                        // one filtered out by the search, is skipped but still triggers a footer
                        // re-sum.
                        if (DGVNetPosition.Rows.Fetch(_NetPositionKey, out DGVSymGridRow))
                        {
                            // Invoke blocks this streamer thread until the UI thread has applied
                            // the row update.
                            DGVNetPosition.Invoke(new MethodInvoker(delegate
                            {
                                try
                                {
                                    // ltt and PreviousClose come straight from the tick.
                                    DGVSymGridRow.Cells["ltt"].Value = _TickData.lastUpdatedTime;
                                    DGVSymGridRow.Cells["PreviousClose"].Value = _TickData.Close;
                                    try
                                    {
                                        // Currency legs show four decimals; any exception while
                                        // formatting falls back to the raw ltp value.
                                        if (thepos.exc == "CDS" || thepos.exc == "BCD")
                                        {
                                            DGVSymGridRow.Cells["lasttradedprice"].Value = _TickData.ltp.ToString("0.0000");
                                        }
                                        else
                                        {
                                            DGVSymGridRow.Cells["lasttradedprice"].Value = _TickData.ltp;
                                        }
                                    }
                                    catch
                                    {
                                        DGVSymGridRow.Cells["lasttradedprice"].Value = _TickData.ltp;
                                    }


                                    // Stays 0.0 when the net quantity is zero, so a flat
                                    // position's total equals its realised P&L.
                                    double unrealisedPnL = 0.0;
                                    double totalPnL;

                                    // Long: unrealised = (ltp − avgByPrc) × factor × qty. Example:
                                    // 50 bought at 100, ltp 104, factor 1 gives 104×50 − 100×50 =
                                    // 200.
                                    if (_NetQtyWithMultiplier > 0)
                                    {
                                        double totalcurrentp = _TickData.ltp * gnGdPnPdValue * _AbsNetQtyWithMultiplier;
                                        double totalbp = Convert.ToDouble(thepos.avgByPrc) * gnGdPnPdValue * _AbsNetQtyWithMultiplier;
                                        unrealisedPnL = totalcurrentp - totalbp;
                                    }
                                    else if (_NetQtyWithMultiplier < 0)
                                    {
                                        // Short: unrealised = (avgSlPrc − ltp) × factor × |qty|.
                                        // Example: net −50 sold at 100, ltp 104, factor 1 gives
                                        // 100×50 − 104×50 = −200.
                                        double totalsp = Convert.ToDouble(thepos.avgSlPrc) * gnGdPnPdValue * _AbsNetQtyWithMultiplier;
                                        double totalcurrentp = _TickData.ltp * gnGdPnPdValue * _AbsNetQtyWithMultiplier;

                                        unrealisedPnL = totalsp - totalcurrentp;
                                    }

                                    // Total adds the realised part from the position: with
                                    // unrealised 200 and rlzPL 30 the row shows 230.
                                    totalPnL = unrealisedPnL + Convert.ToDouble(thepos.rlzPL);

                                    // Currency legs are written with four decimals, other
                                    // exchanges with two; the values are strings, so the cell's N2
                                    // format does not apply.
                                    if (thepos.exc == "CDS" || thepos.exc == "BCD")
                                    {
                                        DGVSymGridRow.Cells["urpl"].Value = Math.Round(unrealisedPnL, 4).ToString("0.0000");
                                        DGVSymGridRow.Cells["marktomarket"].Value = Math.Round(totalPnL, 4).ToString("0.0000");
                                        DGVSymGridRow.Cells["TotalPNL"].Value = Math.Round(totalPnL, 4).ToString("0.0000");
                                    }
                                    else
                                    {
                                        DGVSymGridRow.Cells["urpl"].Value = Math.Round(unrealisedPnL, 2).ToString("0.00");
                                        DGVSymGridRow.Cells["marktomarket"].Value = Math.Round(totalPnL, 2).ToString("0.00");
                                        DGVSymGridRow.Cells["TotalPNL"].Value = Math.Round(totalPnL, 4).ToString("0.00");
                                    }
                                    // Lime for a gain, red for a loss; at exactly zero the
                                    // previous colour is kept.
                                    if (totalPnL > 0)
                                    {
                                        DGVSymGridRow.Cells["marktomarket"].Style = new DataGridViewCellStyle { ForeColor = Color.Lime };
                                        DGVSymGridRow.Cells["TotalPNL"].Style = new DataGridViewCellStyle { ForeColor = Color.Lime };
                                    }
                                    else if (totalPnL < 0)
                                    {
                                        DGVSymGridRow.Cells["marktomarket"].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
                                        DGVSymGridRow.Cells["TotalPNL"].Style = new DataGridViewCellStyle { ForeColor = Color.Red };


                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error(ex.ToString());
                                }

                            }));
                        }

                        // Re-sums the footer once per matching key, reading the grid cells just
                        // written.
                        ChangesDisplayLabels();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {
            // Same flow as Streamer_eve_TouchlineTick, for the mini-quote feed, whose tick carries
            // sym, lut, c and ltp.
            try
            {
                if (!frmMain.GInstance.IsLoggedIn)
                {
                    return;
                }
                if (!this.IsHandleCreated)
                {
                    return;
                }

                string _Symbol = _TickData.sym;

                string _BSISymbol = string.Empty;

                // sym2BSI is indexed without a ContainsKey test here, unlike the full-quote
                // handler; any exception from that lookup lands in the outer catch and the tick is
                // dropped.
                if (_Symbol.Contains("NSE"))
                {
                    _BSISymbol = ContractFileCaching.sym2BSI[_TickData.sym].Symbol;
                }
                else if (_Symbol.Contains("BSE"))
                {
                    _BSISymbol = ContractFileCaching.sym2BSI[_TickData.sym].Symbol;
                }
                else
                {
                    _BSISymbol = ContractFileCaching.sym2BSI[_TickData.sym].tSym;
                }


                Dictionary<string, InteropPos> dic_NetPositions = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders();

                if (dic_NetPositions.Count().Equals(0))
                {
                    return;
                }

                // Keys whose text before the first '#' equals the mapped symbol; an empty result
                // ends the tick.
                List<string> _MatchingKeyList = dic_NetPositions.Keys.ToList().FindAll(n => n.Split('#')[0].Equals(_BSISymbol));

                if (_MatchingKeyList.Any().Equals(false))
                {
                    return;
                }


                foreach (string _NetPositionKey in _MatchingKeyList)
                {
                    try
                    {
                        var thepos = dic_NetPositions[_NetPositionKey];

                        var _InstanceNetQty = Convert.ToInt32(thepos.ntQty);
                        // CDS and BCD trigger the multiplier here, as on the full-quote path.
                        var _NetQtyWithMultiplier = (thepos.pstns.Any(x => x.exc.Equals("CDS"))
                                                || thepos.pstns.Any(x => x.exc.Equals("BCD"))) ? _InstanceNetQty * Convert.ToInt32(thepos.pstns[0].mul) : _InstanceNetQty;
                        // Magnitude used in the P&L products; the sign of _NetQtyWithMultiplier
                        // still selects the long or short formula.
                        var _AbsNetQtyWithMultiplier = Math.Abs(_NetQtyWithMultiplier);
                        // Same price factor as the full-quote path: (GN/GD)*(PN/PD) from the first
                        // pstns entry.
                        double gnGdPnPdValue = (Convert.ToDouble(thepos.pstns[0].GN) / Convert.ToDouble(thepos.pstns[0].GD)) *
                                        (Convert.ToDouble(thepos.pstns[0].PN) / Convert.ToDouble(thepos.pstns[0].PD));

                        SymGridViewRow DGVSymGridRow;

                        // Rows not present in the grid are skipped, but the footer is still
                        // re-summed.
                        if (DGVNetPosition.Rows.Fetch(_NetPositionKey, out DGVSymGridRow))
                        {
                            DGVNetPosition.Invoke(new MethodInvoker(delegate
                            {
                                try
                                {
                                    DGVSymGridRow.Cells["ltt"].Value = _TickData.lut;
                                    DGVSymGridRow.Cells["PreviousClose"].Value = _TickData.c;
                                    var ltp = Convert.ToDouble(_TickData.ltp);
                                    try
                                    {
                                        // On this path only positions with a CDS entry get four
                                        // decimals for the price.
                                        if (thepos.pstns.Any(x => x.exc.Equals("CDS")))
                                        {
                                            DGVSymGridRow.Cells["lasttradedprice"].Value = ltp.ToString("0.0000");
                                        }
                                        else
                                        {
                                            DGVSymGridRow.Cells["lasttradedprice"].Value = _TickData.ltp;
                                        }
                                    }
                                    catch
                                    {
                                        DGVSymGridRow.Cells["lasttradedprice"].Value = _TickData.ltp;
                                    }

                                    double unrealisedPnL = 0.0;
                                    double totalPnL;

                                    // Long: (ltp − avgByPrc) × factor × qty; short below:
                                    // (avgSlPrc − ltp) × factor × |qty|, matching the full-quote
                                    // handler.
                                    if (_NetQtyWithMultiplier > 0)
                                    {
                                        double totalcurrentp = ltp * gnGdPnPdValue * _AbsNetQtyWithMultiplier;
                                        double totalbp = Convert.ToDouble(thepos.avgByPrc) * gnGdPnPdValue * _AbsNetQtyWithMultiplier;

                                        unrealisedPnL = totalcurrentp - totalbp;
                                    }
                                    else if (_NetQtyWithMultiplier < 0)
                                    {
                                        double totalsp = Convert.ToDouble(thepos.avgSlPrc) * gnGdPnPdValue * _AbsNetQtyWithMultiplier;
                                        double totalcurrentp = ltp * gnGdPnPdValue * _AbsNetQtyWithMultiplier;

                                        unrealisedPnL = totalsp - totalcurrentp;
                                    }

                                    // Total = unrealised + rlzPL; TotalPNL is not written on this
                                    // path, only urpl and marktomarket.
                                    totalPnL = unrealisedPnL + Convert.ToDouble(thepos.rlzPL);

                                    // Values are written as rounded doubles, so the column's N2
                                    // format governs how they display.
                                    if (thepos.pstns.Any(x => x.exc.Equals("CDS")))
                                    {
                                        DGVSymGridRow.Cells["urpl"].Value = Math.Round(unrealisedPnL, 4);
                                        DGVSymGridRow.Cells["marktomarket"].Value = Math.Round(totalPnL, 4);

                                    }
                                    else
                                    {
                                        DGVSymGridRow.Cells["urpl"].Value = Math.Round(unrealisedPnL, 2);
                                        DGVSymGridRow.Cells["marktomarket"].Value = Math.Round(totalPnL, 2);
                                    }
                                    // Colours only the marktomarket cell; zero leaves the earlier
                                    // colour.
                                    if (totalPnL > 0)
                                    {
                                        DGVSymGridRow.Cells["marktomarket"].Style = new DataGridViewCellStyle { ForeColor = Color.Lime };
                                    }
                                    else if (totalPnL < 0)
                                    {
                                        DGVSymGridRow.Cells["marktomarket"].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error("DGVNetPosition - Invoke - " + ex.ToString());
                                }

                            }));
                        }

                        // Re-sums the footer from the grid once per matching key.
                        ChangesDisplayLabels();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void UpdateGrid_Netposition_TradeUpdate_Event(TradeBookTrade _TickData)
        {
            // Trade updates copy precomputed figures from ReportSynth.dict_MTMList instead of
            // recomputing from a price.
            try
            {
                if (!frmMain.GInstance.IsLoggedIn)
                {
                    return;
                }

                if (!this.IsHandleCreated)
                {
                    return;
                }
                // The raw trade symbol is kept: it maps to the key prefix below and is also the
                // key into dict_MTMList.
                string _Symbol = _TickData.sym;

                string _BSISymbol = string.Empty;

                // NSE and BSE trades map through Symbol, others through tSym; a symbol missing
                // from sym2BSI fails the lookup and the outer catch logs it.
                if (_Symbol.Contains("NSE"))
                {
                    _BSISymbol = ContractFileCaching.sym2BSI[_TickData.sym].Symbol;
                }
                else if (_Symbol.Contains("BSE"))
                {
                    _BSISymbol = ContractFileCaching.sym2BSI[_TickData.sym].Symbol;
                }
                else
                {
                    _BSISymbol = ContractFileCaching.sym2BSI[_TickData.sym].tSym;
                }

                Dictionary<string, InteropPos> dic_NetPositions = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders();

                if (dic_NetPositions.Count().Equals(0))
                {
                    return;
                }

                // Keys whose text before the first '#' equals the mapped symbol.
                List<string> _MatchingKeyList = dic_NetPositions.Keys.ToList().FindAll(n => n.Split('#')[0].Equals(_BSISymbol));

                if (_MatchingKeyList.Any().Equals(false))
                {
                    return;
                }

                foreach (string _NetPositionKey in _MatchingKeyList)
                {
                    try
                    {
                        var thepos = dic_NetPositions[_NetPositionKey];

                        SymGridViewRow DGVSymGridRow;

                        // Positions without a grid row are skipped.
                        if (DGVNetPosition.Rows.Fetch(_NetPositionKey, out DGVSymGridRow))
                        {
                            mtmvalues _MTMValues;
                            // dict_MTMList is keyed by the instrument symbol; FillGridView writes
                            // it under pstns[0].sym, so entries line up when the trade's sym is
                            // that same symbol.
                            if (frmMain.GInstance.ReportSynth.dict_MTMList.TryGetValue(_Symbol, out _MTMValues))
                            {
                                // Invoke blocks the calling thread until the UI thread has written
                                // the row.
                                DGVNetPosition.Invoke(new MethodInvoker(delegate
                                {
                                    try
                                    {
                                        // Quantities and averages come from dict_MTMList as
                                        // stored, with no mul scaling, unlike the quantities
                                        // FillGridView puts in the grid for derivative exchanges.
                                        DGVSymGridRow.Cells["marktomarket"].Value = _MTMValues.mtm;
                                        DGVSymGridRow.Cells["urpl"].Value = _MTMValues.urpl;
                                        DGVSymGridRow.Cells["netbuyqty"].Value = _MTMValues.bqty;
                                        DGVSymGridRow.Cells["buyavgprice"].Value = _MTMValues.batp;
                                        DGVSymGridRow.Cells["netsellqty"].Value = _MTMValues.sqty;
                                        DGVSymGridRow.Cells["sellavgprice"].Value = _MTMValues.satp;
                                        DGVSymGridRow.Cells["netqty"].Value = _MTMValues.qty;
                                        // mtm is kept as text in dict_MTMList; it is parsed only
                                        // to pick the colour.
                                        var mtm = Convert.ToDouble(_MTMValues.mtm);
                                        if (mtm > 0)
                                        {
                                            DGVSymGridRow.Cells["marktomarket"].Style = new DataGridViewCellStyle { ForeColor = Color.Lime };
                                        }
                                        else if (mtm < 0)
                                        {
                                            DGVSymGridRow.Cells["marktomarket"].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Error(ex.ToString());
                                    }
                                }));
                            }

                        }
                        // Runs for every matching key, whether or not dict_MTMList held an entry.
                        ChangesDisplayLabels();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void checkheader_OnCheckBoxHeaderClick(CheckBoxHeaderCellEventArgs e)
        {
            try
            {
                // Both square-off buttons follow the header: enabled when it is checked, disabled
                // when it is cleared.
                if (e.IsChecked)
                {
                    btnsquareoff.Enabled = true;
                    btnsquareoffall.Enabled = true;
                }
                else
                {
                    btnsquareoff.Enabled = false;
                    btnsquareoffall.Enabled = false;
                }
                // Writes the header's state into every row's selector cell; BeginEdit and EndEdit
                // bracket the batch of writes.
                if (DGVNetPosition.Rows.Count > 0)
                {
                    DGVNetPosition.BeginEdit(true);
                    foreach (DataGridViewRow row in DGVNetPosition.Rows)
                    {
                        row.Cells[0].Value = e.IsChecked;
                    }
                    DGVNetPosition.EndEdit();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            try
            {
                // The reports were emptied before this event: a list shown as a pop-up stays open, with no position.
                FillGridView();
                // Removing the document only works when the panel sits inside a document host two
                // levels up; without a parent the refill above is all that happens.
                if (this.Parent != null)
                    frmMain.GInstance.m_DocMan.RemoveDocument((this.Parent.Parent as INUIDocumentHost).Document);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        //Fetches the Net Position Data and fills the grid
        private void FillGridView()
        {
            try
            {
                // Footer labels are reset to NA first; ChangesDisplayLabels replaces them only
                // when at least one position exists, so an empty position list leaves NA showing.
                lblBQ.Text = "NA";
                lblBV.Text = "NA";
                lblSQ.Text = "NA";
                lblSV.Text = "NA";
                lblnetqty.Text = "NA";
                lblNetval.Text = "NA";
                lblmtm.Text = "NA";
                // The grid and the search table are both cleared and rebuilt together, so a search
                // in progress is discarded by a refill.
                DGVNetPosition.Rows.Clear();
                table.Rows.Clear();
                // Shared with the trade-update handler: FillGridView writes the baseline values
                // that UpdateGrid_Netposition_TradeUpdate_Event later copies into rows.
                ConcurrentDictionary<string, mtmvalues> dic_MTMList = frmMain.GInstance.ReportSynth.dict_MTMList;
                // Becomes true once any AddStreamingSymbol call returns true; one touchline
                // request is then sent after the loop instead of one per row.
                bool issubscription = false;
                if (frmMain.GInstance.ReportSynth.GetAllNetPositionOrders().Count > 0)
                {

                    // Enumerable.Reverse walks the dictionary back to front, so the grid lists
                    // positions in the reverse of the store's enumeration order.
                    foreach (KeyValuePair<string, InteropPos> item in frmMain.GInstance.ReportSynth.GetAllNetPositionOrders().Reverse())
                    {
                        // With showactive on, only positions whose ntQty parses to non-zero are
                        // shown; with it off, every position is shown. Example: ntQty "0" is
                        // hidden only while Show Active is checked.
                        if ((showactive) && (Convert.ToInt32(item.Value.ntQty) != 0) || (!showactive))
                        {
                            string last_tp = null; ;
                            string ntPl = item.Value.ntPL;
                            string nsym = item.Value.symbol;

                            // Rows are added only once the grid has a window handle; before that,
                            // nothing is added, subscribed or written to table or dict_MTMList for
                            // this position.
                            if (DGVNetPosition.IsHandleCreated)
                            {
                                DGVNetPosition.Rows.Add(item.Key);
                                string ByPrice = item.Value.avgByPrc;
                                string SlPrice = item.Value.avgSlPrc;
                                string tmpNtQty = string.Empty;
                                // Net quantity is scaled by mul only for CDS and BCD: ntQty "-3"
                                // with mul "1000" gives "-3000". int.Parse throws on text that is
                                // not a whole number, which ends the whole fill in the outer catch
                                // with the rows added so far.
                                if (item.Value.pstns[0].exc == "CDS" || item.Value.pstns[0].exc == "BCD")
                                {
                                    tmpNtQty = (int.Parse(item.Value.ntQty) * int.Parse(item.Value.pstns[0].mul)).ToString();
                                }
                                else
                                {
                                    tmpNtQty = item.Value.ntQty.ToString();
                                }

                                string tmpNBQty = string.Empty;
                                // Buy and sell quantities are scaled by mul for CDS, NFO, BCD and
                                // BFO, a wider set than for net quantity: byQty "3" with mul "25"
                                // gives "75".
                                if ((item.Value.pstns[0].exc == "CDS") || (item.Value.pstns[0].exc == "NFO")
                                    || (item.Value.pstns[0].exc == "BCD") || (item.Value.pstns[0].exc == "BFO"))
                                {
                                    tmpNBQty = (int.Parse(item.Value.byQty) * int.Parse(item.Value.pstns[0].mul)).ToString();
                                }
                                else
                                {
                                    tmpNBQty = item.Value.byQty.ToString();
                                }

                                string tmpNSQty = string.Empty;
                                if ((item.Value.pstns[0].exc == "CDS") || (item.Value.pstns[0].exc == "NFO")
                                    || (item.Value.pstns[0].exc == "BCD") || (item.Value.pstns[0].exc == "BFO"))
                                {
                                    tmpNSQty = (int.Parse(item.Value.slQty) * int.Parse(item.Value.pstns[0].mul)).ToString();
                                }
                                else
                                {
                                    tmpNSQty = item.Value.slQty.ToString();
                                }



                                // Values are positional and must follow the 26-column order set in
                                // InitializeComponent. Lot quantity is |ntQty| / ltSz for
                                // derivative exchanges (ntQty -150, ltSz 50 gives "3") and "0"
                                // otherwise; ntPL seeds both TotalPNL and marktomarket, and
                                // PreviousClose starts null until a tick arrives.
                                DGVNetPosition.Rows[item.Key].SetValues(
                                    false, //Selector
                                    (item.Value.pstns.Count > 1 ? "Details" : ""),//MoreDetails
                                    frmMain.GInstance.UserName, //accountid
                                    item.Value.pstns.Count > 1 ? "NSE & BSE" : item.Value.pstns[0].exc, //exchange
                                    item.Value.prdCode,//ProductName
                                    item.Value.pstns[0].asTyp,
                                    nsym, //InstrumentName
                                    item.Value.pstns[0].opTyp,//optiontype
                                    item.Value.pstns[0].stkPrc,//StrikePrice
                                    item.Value.pstns[0].dpExpDt,//Expiry
                                    tmpNBQty, //nbq
                                    ByPrice,//bup
                                    tmpNSQty,//ns
                                    SlPrice,//sap
                                    tmpNtQty, //ntp
                                    ((item.Value.pstns[0].exc == "CDS") || (item.Value.pstns[0].exc == "NFO")
                                    || (item.Value.pstns[0].exc == "BCD") || (item.Value.pstns[0].exc == "BFO")) //lot qty
                                    ? (item.Value.ntQty != "0" ? (Convert.ToDouble(Math.Abs(Convert.ToDouble(item.Value.ntQty)) / Convert.ToDouble(item.Value.pstns[0].ltSz))).ToString() : "0") : "0",
                                    "",//ltt
                                    item.Value.ltp, //ltp
                                    ntPl,
                                      ntPl,//MTM
                                    last_tp,//pclose
                                    item.Value.urlzPL,//urpl
                                    item.Value.rlzPL,//rpl
                                    item.Value.byAmt,
                                    item.Value.slAmt,
                                    string.IsNullOrEmpty(item.Value.pstns[0].dpExpDt) ? item.Value.pstns[0].asTyp : item.Value.pstns[0].dpExpDt);

                                // Passes net quantity first and ntPL second: the net-quantity cell
                                // and row selection colour follow the sign of the quantity, the
                                // marktomarket cell follows the sign of ntPL.
                                ChangeForeColor(item.Value.ntQty, item.Value.ntPL, DGVNetPosition, item.Key);

                                // Each row's instrument is subscribed on the feed matching
                                // IsMiniQuote, under this control's type name.
                                if (frmMain.GInstance.IsMiniQuote)
                                {
                                    if (streamer != null)
                                    {
                                        issubscription = streamer.AddStreamingSymbol(item.Value.pstns[0].sym, SSLStreamer.StreamingType.miniQuote, GetType().Name) ? true : issubscription;
                                    }
                                    Logger.Info("Mini Quote Subscription :" + item.Value.pstns[0].sym);
                                }
                                else
                                {
                                    if (streamer != null)
                                    {
                                        issubscription = streamer.AddStreamingSymbol(item.Value.pstns[0].sym, SSLStreamer.StreamingType.quote3, GetType().Name) ? true : issubscription;
                                    }
                                    Logger.Info("Subscription :" + item.Value.pstns[0].sym);
                                }

                                // The table stores the unscaled buy and sell quantities, unlike
                                // the grid, while the net quantity matches the grid. Rows rebuilt
                                // by search therefore show raw buy and sell quantities.
                                DataRow dr = table.NewRow();
                                dr["Key"] = item.Key;
                                dr["accountid"] = frmMain.GInstance.UserName;
                                dr["exchange"] = item.Value.exc;
                                dr["ProductName"] = item.Value.prdCode;
                                dr["InstrumentName"] = nsym;
                                dr["tsym"] = item.Value.pstns[0].asTyp;
                                dr["optiontype"] = item.Value.pstns[0].opTyp;
                                dr["StrikePrice"] = item.Value.pstns[0].stkPrc;
                                dr["Expiry"] = item.Value.pstns[0].dpExpDt;
                                dr["netbuyqty"] = item.Value.byQty;
                                dr["buyavgprice"] = ByPrice;
                                dr["netsellqty"] = item.Value.slQty;
                                dr["sellavgprice"] = SlPrice;
                                dr["netqty"] = tmpNtQty;
                                // Same lot formula as the grid, except that non-derivative rows
                                // store "--" here where the grid shows "0".
                                dr["lotqty"] = ((item.Value.pstns[0].exc == "CDS") || (item.Value.pstns[0].exc == "NFO")
                                   || (item.Value.pstns[0].exc == "BCD") || (item.Value.pstns[0].exc == "BFO")) //lot qty
                                    ? (item.Value.ntQty != "0" ? (Convert.ToDouble(Math.Abs(Convert.ToDouble(item.Value.ntQty)) / Convert.ToDouble(item.Value.pstns[0].ltSz))).ToString() : "0") : "--";
                                dr["lasttradedprice"] = item.Value.ltp;
                                dr["TotalPNL"] = ntPl;
                                dr["marktomarket"] = ntPl;
                                dr["PreviousClose"] = last_tp;
                                dr["urpl"] = item.Value.urlzPL;
                                dr["rpl"] = item.Value.rlzPL;
                                dr["nbv"] = item.Value.byAmt;
                                dr["nsv"] = item.Value.slAmt;
                                dr["SeriesExpiry"] = string.IsNullOrEmpty(item.Value.pstns[0].dpExpDt) ? item.Value.pstns[0].asTyp : item.Value.pstns[0].dpExpDt;
                                table.Rows.Add(dr);
                                string _sym = item.Value.pstns[0].sym;
                                // Refreshes or creates this instrument's entry in dict_MTMList,
                                // with unscaled quantities and ntPL as mtm, so trade updates start
                                // from the reloaded figures.
                                if (dic_MTMList.ContainsKey(_sym))
                                {
                                    dic_MTMList[_sym].qty = item.Value.ntQty;
                                    dic_MTMList[_sym].batp = ByPrice;
                                    dic_MTMList[_sym].satp = SlPrice;
                                    dic_MTMList[_sym].bqty = item.Value.byQty;
                                    dic_MTMList[_sym].sqty = item.Value.slQty;
                                    dic_MTMList[_sym].mtm = ntPl;
                                    dic_MTMList[_sym].urpl = item.Value.urlzPL;
                                }
                                else
                                {
                                    mtmvalues _mtm = new mtmvalues();
                                    _mtm.qty = item.Value.ntQty;
                                    _mtm.batp = ByPrice;
                                    _mtm.satp = SlPrice;
                                    _mtm.bqty = item.Value.byQty;
                                    _mtm.sqty = item.Value.slQty;
                                    _mtm.mtm = ntPl;
                                    _mtm.urpl = item.Value.urlzPL;
                                    // TryAdd behind a ContainsKey test: if another thread added
                                    // the key in between, TryAdd returns false and the existing
                                    // entry stays.
                                    if (dic_MTMList != null)
                                    {
                                        if (!dic_MTMList.ContainsKey(_sym))
                                        {
                                            dic_MTMList.TryAdd(_sym, _mtm);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Totals and column fitting happen only when positions exist; with none the
                    // grid stays empty and the labels read NA.
                    ChangesDisplayLabels();
                    DGVNetPosition.BestFitAllColumns();
                }

                // One touchline request for the whole batch, sent only if at least one new
                // subscription was made.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    if (issubscription && this.streamer != null)
                    {
                        this.streamer.SendMiniTouchlineRequest();
                    }
                }
                else
                {
                    if (issubscription && this.streamer != null)
                    {
                        this.streamer.SendTouchlineRequest();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        //Updates the column order saved in program
        public void UpdateNetPositionColumnOrder()
        {
            try
            {
                // Fixed display positions for the leading columns; exchange is pushed to position
                // 23, towards the end.
                DGVNetPosition.Columns["selector"].DisplayIndex = 0;
                DGVNetPosition.Columns["moreDetails"].DisplayIndex = 1;// Details;
                DGVNetPosition.Columns["ProductName"].DisplayIndex = 2;
                DGVNetPosition.Columns["InstrumentName"].DisplayIndex = 3;
                DGVNetPosition.Columns["netbuyqty"].DisplayIndex = 4;
                DGVNetPosition.Columns["buyavgprice"].DisplayIndex = 5;
                DGVNetPosition.Columns["netsellqty"].DisplayIndex = 6;
                DGVNetPosition.Columns["sellavgprice"].DisplayIndex = 7;
                DGVNetPosition.Columns["netqty"].DisplayIndex = 8;
                DGVNetPosition.Columns["lotqty"].DisplayIndex = 9;
                DGVNetPosition.Columns["ltt"].DisplayIndex = 10;
                DGVNetPosition.Columns["lasttradedprice"].DisplayIndex = 11;
                DGVNetPosition.Columns["TotalPNL"].DisplayIndex = 12;
                DGVNetPosition.Columns["marktomarket"].DisplayIndex = 13;
                DGVNetPosition.Columns["accountid"].DisplayIndex = 14;
                DGVNetPosition.Columns["exchange"].DisplayIndex = 23;

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        //To update the labels --NET/MtoM
        private void ChangesDisplayLabels(PositionPos item)
        {
            // Adds one position's figures onto the totals already shown in the footer labels,
            // treating them as 0 while lblBQ still reads NA.
            try
            {
                int currBQty = (lblBQ.Text.Equals("NA") ? 0 : Convert.ToInt32(lblBQ.Text));
                int currSQty = (lblBQ.Text.Equals("NA") ? 0 : Convert.ToInt32(lblSQ.Text));
                double currBVal = (lblBQ.Text.Equals("NA") ? 0 : Convert.ToDouble(lblBV.Text));
                double currSVal = (lblBQ.Text.Equals("NA") ? 0 : Convert.ToDouble(lblSV.Text));
                int currNQTy = (lblBQ.Text.Equals("NA") ? 0 : Convert.ToInt32(lblBQ.Text));
                double currNVal = (lblBQ.Text.Equals("NA") ? 0 : Convert.ToDouble(lblNetval.Text));
                double MtoM = (lblBQ.Text.Equals("NA") ? 0 : Convert.ToDouble(lblmtm.Text));

                // PositionPos values are strings; any value Convert rejects throws and leaves
                // every label as it was.
                currBQty = currBQty + Convert.ToInt32(item.byQty);
                currSQty = currSQty + Convert.ToInt32(item.slQty);
                currBVal = currBVal + Convert.ToDouble(item.byAmt);
                currSVal = currSVal + Convert.ToDouble(item.slAmt);
                currNQTy = currNQTy + Convert.ToInt32(item.ntQty);
                currNVal = currNVal + Convert.ToDouble(item.ntAmt);
                MtoM = MtoM + Convert.ToDouble(item.mtm);

                lblBQ.Text = currBQty.ToString() == null ? "NA" : currBQty.ToString();
                lblBV.Text = currBVal.ToString() == null ? "NA" : currBVal.ToString();
                lblSQ.Text = currSQty.ToString() == null ? "NA" : currSQty.ToString();
                lblSV.Text = currSVal.ToString() == null ? "NA" : currSVal.ToString();
                lblnetqty.Text = currNQTy.ToString() == null ? "NA" : currNQTy.ToString();
                // Net value is the one figure written with a fixed two-decimal format.
                lblNetval.Text = currNVal.ToString() == null ? "NA" : currNVal.ToString("0.00");
                lblmtm.Text = MtoM.ToString() == null ? "NA" : MtoM.ToString();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void ChangesDisplayLabels()
        {

            try
            {
                // Recomputes every footer total from scratch on each call: the visible grid rows,
                // plus, with showactive on, the zero-quantity positions the grid leaves out.
                int currBQty = 0;
                int currSQty = 0;
                double currBVal = 0;
                double currSVal = 0;
                int currNQTy = 0;
                double currNVal = 0;
                double MtoM = 0;

                {

                    // With no positions the labels are left as they are, which after a fill means
                    // NA.
                    if (frmMain.GInstance.ReportSynth.GetAllNetPositionOrders().Count > 0)
                    {
                        // FillGridView omits flat positions while showactive is on, so they are
                        // summed here from the position store to keep their buy and sell figures
                        // in the totals.
                        if (showactive)
                        {
                            foreach (KeyValuePair<string, InteropPos> item in frmMain.GInstance.ReportSynth.GetAllNetPositionOrders())
                            {
                                // Only positions with a net quantity of exactly zero are added
                                // here; they add nothing to net quantity or unrealised figures but
                                // do add their amounts and ntPL.
                                if (Convert.ToDouble(item.Value.ntQty).Equals(0))
                                {
                                    currBQty = currBQty + Convert.ToInt32(item.Value.byQty);
                                    currSQty = currSQty + Convert.ToInt32(item.Value.slQty);
                                    currBVal = currBVal + Math.Round(Convert.ToDouble(item.Value.byAmt), 2);
                                    currSVal = currSVal + Math.Round(Convert.ToDouble(item.Value.slAmt), 2);
                                    currNQTy = currNQTy + Convert.ToInt32(item.Value.ntQty);
                                    // Net value = sell amount − buy amount, each rounded to two
                                    // places first: buy 1000.00, sell 1200.00 adds +200.00.
                                    currNVal = currNVal + Math.Round(Convert.ToDouble(item.Value.slAmt), 2) - Math.Round(Convert.ToDouble(item.Value.byAmt), 2);
                                    MtoM = MtoM + Math.Round(Convert.ToDouble(item.Value.ntPL), 2);
                                }
                            }

                        }
                        // Sums the rows currently in the grid, so after a search the totals cover
                        // only the matching rows; a cell holding null or non-numeric text throws,
                        // and the labels keep their old values.
                        foreach (SymGridViewRow row in DGVNetPosition.Rows)
                        {
                            currBQty = currBQty + Convert.ToInt32(row.Cells["netbuyqty"].Value.ToString());
                            currSQty = currSQty + Convert.ToInt32(row.Cells["netsellqty"].Value.ToString());
                            currBVal = currBVal + Math.Round(Convert.ToDouble(row.Cells["nbv"].Value.ToString()), 2);
                            currSVal = currSVal + Math.Round(Convert.ToDouble(row.Cells["nsv"].Value.ToString()), 2);
                            currNQTy = currNQTy + Convert.ToInt32(row.Cells["netqty"].Value.ToString());
                            currNVal = currNVal + Math.Round(Convert.ToDouble(row.Cells["nsv"].Value.ToString()), 2) - Math.Round(Convert.ToDouble(row.Cells["nbv"].Value.ToString()), 2);
                            // MTM is the sum of marktomarket cells rounded to two places, so it
                            // moves with every tick handler that rewrites those cells.
                            MtoM = MtoM + Math.Round(Convert.ToDouble(row.Cells["marktomarket"].Value.ToString()), 2);
                        }

                        // Label writes are marshalled to the UI thread, since this method is also
                        // called from streamer threads; without a handle the computed totals are
                        // dropped.
                        if (this.IsHandleCreated)
                        {
                            this.Invoke(new MethodInvoker(delegate
                            {
                                try
                                {
                                    // Each label is written only if its own handle exists.
                                    if (lblBQ.IsHandleCreated)
                                    {
                                        lblBQ.Text = currBQty.ToString() == null ? "NA" : currBQty.ToString();
                                    }
                                    if (lblBV.IsHandleCreated)
                                    {
                                        lblBV.Text = currBVal.ToString() == null ? "NA" : currBVal.ToString();
                                    }
                                    if (lblSQ.IsHandleCreated)
                                    {
                                        lblSQ.Text = currSQty.ToString() == null ? "NA" : currSQty.ToString();
                                    }
                                    if (lblSV.IsHandleCreated)
                                    {
                                        lblSV.Text = currSVal.ToString() == null ? "NA" : currSVal.ToString();
                                    }
                                    if (lblnetqty.IsHandleCreated)
                                    {
                                        lblnetqty.Text = currNQTy.ToString() == null ? "NA" : currNQTy.ToString();
                                    }
                                    if (lblNetval.IsHandleCreated)
                                    {
                                        lblNetval.Text = currNVal.ToString() == null ? "NA" : currNVal.ToString("0.00");
                                    }
                                    if (lblmtm.IsHandleCreated)
                                    {
                                        lblmtm.Text = MtoM.ToString() == null ? "NA" : MtoM.ToString();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error("Invoke - " + ex.ToString());
                                }
                            }));
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        //Net Position Event from ClintSynt
        private void ReportSynth_Netposition_Event(object sender, RS_NetPosition_EventArgs e)
        {

            try
            {
                // The tick handler is detached while positions are reloaded and the grid rebuilt,
                // so ticks do not write into rows that are being cleared and re-added.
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
                // Loads fresh positions into ReportSynth before the refill reads them.
                frmMain.GInstance.ReportSynth.LoadNetPositionFromAPI();
                table.Rows.Clear();

                // The event may be raised off the UI thread, so the refill is marshalled when
                // needed.
                if (DGVNetPosition.InvokeRequired)
                {
                    DGVNetPosition.Invoke(new MethodInvoker(delegate
                    {
                        try
                        {
                            FillGridView();
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }
                    }));
                }
                else
                {
                    FillGridView();
                }
                // Re-attaches the tick handler after the rebuild; the detach-then-attach pair
                // leaves one subscription.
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
                Logger.Error(ex.ToString());
            }
        }

        public string GetSymbolName(PositionPos item)
        {
            string symbolname = string.Empty;
            // NSE and BSE positions are named by dpName, all other exchanges by trdSym.
            if (item.exc == "NSE" || item.exc == "BSE")
            {
                symbolname = item.dpName;
            }
            else
            {
                symbolname = item.trdSym;
            }
            return symbolname;
        }

        //Touch Line event from NetSocket
        private void streamer_GetValue(object sender, object e)
        {
            // Handles a raw JSON quote message: it is parsed from sender's text and only quote3
            // messages update rows.
            try
            {
                if (!frmMain.GInstance.IsLoggedIn)
                {
                    return;
                }

                if (!this.IsHandleCreated)
                {
                    return;
                }

                // JSON that does not fit EqStreamRootObject throws from the deserializer and is
                // logged by the outer catch.
                EqStreamRootObject eqro = JsonConvert.DeserializeObject<EqStreamRootObject>(sender.ToString());

                if (eqro != null && eqro.response != null && !string.IsNullOrEmpty(eqro.response.streaming_type))
                {
                    if (eqro.response.streaming_type.Equals(SSLStreamer.StreamingType.quote3.ToString()))
                    {
                        // BeginInvoke queues the row update on the UI thread and returns at once,
                        // so the parse and the grid write run at different times.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                string _sym = eqro.response.data.sym;
                                if (frmMain.GInstance.ReportSynth.GetAllNetPositionOrders().Count > 0)
                                {
                                    // Finds positions whose key prefix before '#' equals
                                    // sym2BSI[_sym].Symbol; unlike the tick handlers, Symbol is
                                    // used for every exchange here.
                                    foreach (string item in frmMain.GInstance.ReportSynth.GetAllNetPositionOrders().Keys.ToList().FindAll(n => n.Split('#')[0].Equals(ContractFileCaching.sym2BSI[_sym].Symbol)))
                                    {
                                        try
                                        {
                                            DGVNetPosition.Rows[item].Cells["ltt"].Value = eqro.response.data.lut;
                                            DGVNetPosition.Rows[item].Cells["lasttradedprice"].Value = eqro.response.data.ltp;
                                            var thepos = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[item];

                                            double unrealisedPnL = 0.0;


                                            string tmp_netVal;
                                            // For non-currency positions the net quantity is used
                                            // as it is; for CDS or BCD it is multiplied by mul,
                                            // e.g. 2 × 1000 = 2000.
                                            if (!((thepos.pstns.Any(x => x.exc.Equals("CDS"))
                                                || thepos.pstns.Any(x => x.exc.Equals("BCD"))) == true))
                                            {
                                                tmp_netVal = thepos.ntQty;
                                            }
                                            else
                                            {
                                                tmp_netVal = (Convert.ToInt32(thepos.ntQty) * Convert.ToInt32(thepos.pstns[0].mul)).ToString();
                                            }

                                            // Same price factor as the tick handlers:
                                            // (GN/GD)*(PN/PD).
                                            double gnGdPnPdValue = (Convert.ToDouble(thepos.pstns[0].GN) / Convert.ToDouble(thepos.pstns[0].GD)) *
                                                            (Convert.ToDouble(thepos.pstns[0].PN) / Convert.ToDouble(thepos.pstns[0].PD));


                                            SymGridViewRow _Row;

                                            if (DGVNetPosition.Rows.Fetch(item, out _Row))
                                            {
                                                string BuyAvgPrice = thepos.avgByPrc;
                                                string SellAvgPrice = thepos.avgSlPrc;

                                                // Direction comes from the unscaled ntQty, magnitude
                                                // from the scaled tmp_netVal; with ntQty 2, mul
                                                // 1000, buy 1.5, ltp 1.6 and factor 1 the result is
                                                // (1.6 − 1.5) × 2000 = 200.
                                                if (Convert.ToInt32(thepos.ntQty) > 0)
                                                {
                                                    double totalcurrentp = Convert.ToDouble(eqro.response.data.ltp) * gnGdPnPdValue * Math.Abs(Convert.ToInt32(tmp_netVal));
                                                    double totalbp = Convert.ToDouble(BuyAvgPrice) * gnGdPnPdValue * Math.Abs(Convert.ToInt32(tmp_netVal));

                                                    unrealisedPnL = totalcurrentp - totalbp;
                                                }
                                                else if (Convert.ToInt32(thepos.ntQty) < 0)
                                                {
                                                    double totalsp = Convert.ToDouble(SellAvgPrice) * gnGdPnPdValue * Math.Abs(Convert.ToInt32(tmp_netVal));
                                                    double totalcurrentp = Convert.ToDouble(eqro.response.data.ltp) * gnGdPnPdValue * Math.Abs(Convert.ToInt32(tmp_netVal));

                                                    unrealisedPnL = totalsp - totalcurrentp;
                                                }

                                                // Total = unrealised + rlzPL, written rounded to two
                                                // places into marktomarket, with urpl beside it.
                                                double totalPnL = unrealisedPnL + Convert.ToDouble(thepos.rlzPL);

                                                _Row.Cells["marktomarket"].Value = Math.Round(totalPnL, 2);
                                                _Row.Cells["urpl"].Value = Math.Round(unrealisedPnL, 2);
                                                if (totalPnL > 0)
                                                {
                                                    _Row.Cells["marktomarket"].Style = new DataGridViewCellStyle { ForeColor = Color.Lime };
                                                }
                                                else if (totalPnL < 0)
                                                {
                                                    _Row.Cells["marktomarket"].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
                                                }
                                                _Row.Cells["PreviousClose"].Value = eqro.response.data.c;

                                            }
                                            // Re-sums the footer after each matching key.
                                            ChangesDisplayLabels();
                                            _Row.Cells["PreviousClose"].Value = eqro.response.data.c;
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.Error(ex.ToString());
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Error(ex.ToString());
                            }
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void ChangeForeColor(string MTM, string markmtm, SymGridView DGV, string thekey)
        {
            try
            {
                // First argument: positive colours the netqty text lime with a green row
                // selection, negative colours it red with a red selection; zero leaves the style
                // unchanged.
                if (Convert.ToDouble(MTM) > 0)
                {
                    DGV.Rows[thekey].Cells["netqty"].Style.ForeColor = System.Drawing.Color.Lime;
                    DGV.Rows[thekey].DefaultCellStyle.SelectionBackColor = Color.FromArgb(19, 124, 13);
                }
                else if (Convert.ToDouble(MTM) < 0)
                {
                    DGV.Rows[thekey].Cells["netqty"].Style.ForeColor = System.Drawing.Color.Red;
                    DGV.Rows[thekey].DefaultCellStyle.SelectionBackColor = Color.FromArgb(216, 31, 31);
                }
                // Second argument: a gain gives the marktomarket cell white text on green, a loss
                // white on red, including when the cell is selected.
                if (Convert.ToDouble(markmtm) > 0)
                {
                    DGV.Rows[thekey].Cells["marktomarket"].Style.ForeColor = System.Drawing.Color.White;
                    DGV.Rows[thekey].Cells["marktomarket"].Style.BackColor = System.Drawing.Color.FromArgb(76, 153, 0);
                    DGV.Rows[thekey].Cells["marktomarket"].Style.SelectionBackColor = System.Drawing.Color.FromArgb(76, 153, 0);
                }
                else if (Convert.ToDouble(markmtm) < 0)
                {
                    DGV.Rows[thekey].Cells["marktomarket"].Style.ForeColor = System.Drawing.Color.White;
                    DGV.Rows[thekey].Cells["marktomarket"].Style.BackColor = Color.Red;
                    DGV.Rows[thekey].Cells["marktomarket"].Style.SelectionBackColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        //Escape Event to close window
        private void NetPosition_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this == null)
                {
                    return;
                }
                // The panel sits two levels below its host; without both parents there is nothing
                // to close.
                if (this.Parent == null)
                {
                    return;
                }
                if (this.Parent.Parent == null)
                {
                    return;
                }
                if (e.KeyChar == 27) // 27 = Escape Key
                {
                    // The "Net Position" entry of POPUPLIST_Settings decides the close path: as a
                    // pop-up the docking panel is closed and focus handed back through
                    // FocusEnabler; otherwise the tabbed document is removed, if a document with
                    // that text exists.
                    if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Net Position"]))
                    {
                        (this.Parent as M4DockingPanel).Close();
                        FocusEnabler.Enabler();
                    }
                    else if (frmMain.GInstance.m_DocMan.GetDocumentByText("Net Position") != null)
                    {
                        frmMain.GInstance.m_DocMan.RemoveDocument((this.Parent.Parent as INUIDocumentHost).Document);
                    }
                }
                else if (e.KeyChar == 'F' && (e.KeyChar == 17))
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

        //To Square off Positions Only Checked Positions
        private void btnsquareoff_Click_1(object sender, EventArgs e)
        {
            try
            {
                Logger.Info("Square-off start.");
                if (DGVNetPosition.Rows.Count == 0)
                {
                    return;
                }
                // Row keys of checked rows, read from the selector cell in column 0.
                List<string> selectedrows = new List<string>();
                foreach (SymGridViewRow row in DGVNetPosition.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        selectedrows.Add(row.Symbol);
                    }
                }

                frmMain.GInstance.GaEventTrack("netposition", "report", "netposition", (Utils.removespace(btnsquareoff.Text.ToString())), "netposition");
                // Nothing is sent when no row is checked; the analytics event above is sent either
                // way.
                if (selectedrows.Count > 0)
                {
                    SquareOff_REST(selectedrows);
                    Logger.Info("Square-off completed successfully.");
                }
                Logger.Info("Square-off completed end.");
            }
            catch (Exception ex)
            {
                Logger.Error("Square-off Ex " + ex.ToString());
            }
        }
        private void squareoff_Now(string buysell, int netqty, string p, PositionPos thepos)
        {
            try
            {
                ProductType prdType;
                // A prdCode that does not parse leaves prdType at the enum's default value, which
                // is then sent as the product.
                Enum.TryParse<ProductType>(thepos.prdCode, true, out prdType);
                List<sqoffRootObject> squareofflist = new List<sqoffRootObject>();
                // Builds a one-item square-off list for a market order with DAY validity and zero
                // limit and trigger prices; posSqr "Y" marks it as a position square-off.
                var rs = new sqoffRootObject();
                rs.dscQty = "0";
                rs.dtDays = thepos.dpExpDt;
                rs.dur = Convert.ToString(ValidityType.DAY);
                rs.exc = thepos.exc;
                rs.flQty = "0";
                rs.lmPrc = "0";
                rs.minQty = "0";
                rs.mktPro = "";
                rs.ordSrc = "TX3";
                rs.ordTyp = Convert.ToString(OrderType.MARKET);
                rs.posSqr = "Y";
                rs.prdCode = Convert.ToString(prdType);
                rs.qty = Convert.ToString(netqty);
                rs.rmk = "";
                rs.sym = thepos.sym;
                rs.trdSym = thepos.trdSym;
                rs.trgPrc = "0";
                rs.vnCode = "";
                // Only the exact text "buy" gives a BUY; any other text gives SELL.
                rs.action = buysell.Equals("buy") ? (TradeType.BUY).ToString() : (TradeType.SELL).ToString();

                squareofflist.Add(rs);

                var url = string.Empty;

                //Send the Square off request
                url = string.Format("https://api.broker.example/eq/trade/position/sqroff/v2/{0}", frmMain.GInstance.AccID);

                var s = frmMain.GInstance.StaticDataInstance.GetResponse(url, frmMain.GInstance.StaticDataInstance.PositionSquareOff_RS(squareofflist), GetStaticData.Methods.POST, true, false, false, false, 2000000, false, false, false, true, false, false);
                // A non-null response counts as placed: the counter rises and the user is told the
                // symbol and quantity.
                if (s != null)
                {
                    squareoffcounter++;
                    MyMessagebox.Show("Sqaure Off order placed for " + thepos.trdSym + " with " + Convert.ToString(netqty) + " quantity");
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        //Squareoff ALl Button
        private void btnsquareoffAll_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Info("Square-off all start");
                frmMain.GInstance.GaEventTrack("netposition|" + Utils.removespace(btnsquareoffall.Text.ToString()), "report", "netposition", (Utils.removespace(btnsquareoff.Text.ToString())), "netposition");
                // Nothing happens unless the user confirms with OK.
                if (MyMessagebox.Show("Are you sure you want to Square off all positions", "Square off All", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    squareoffcounter = 0;
                    List<string> selectedrows = new List<string>();
                    // Takes every row in the grid, checked or not, so after a search only the rows
                    // shown are squared off.
                    foreach (SymGridViewRow row in DGVNetPosition.Rows)
                    {
                        selectedrows.Add(row.Symbol);
                    }

                    if (selectedrows.Count > 0)
                    {
                        SquareOff_REST(selectedrows);
                        Logger.Info("Square-off all completed successfully.");
                    }
                    squareoffcounter = 0;

                    Logger.Info("Square-off all end");
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Square-off all Ex" + ex.ToString());
            }
        }

        //Common For multiple square off
        private void SquareOff_REST(List<string> syms)
        {
            try
            {
                // Exchange value for NSE and BSE legs, filled in only when the regulatory check
                // below runs.
                var boCoActive = string.Empty;
                // Maps each distinct instrument symbol (pstns[0].sym) to its product code; a
                // second key with the same instrument is not added twice.
                Dictionary<string, string> netq = new Dictionary<string, string>();

                //Check Regulatory end time for Equity BO,CO orders
                foreach (string sym in syms)
                {
                    if (!netq.ContainsKey(frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[sym].pstns[0].sym))
                    {
                        netq.Add(frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[sym].pstns[0].sym, frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[sym].pstns[0].prdCode);
                    }
                }

                // The regulatory check runs only when some selected instrument symbol contains NSE
                // or BSE and at least one selected product code contains neither CO nor BO.
                if (netq.Keys.Any(v => v.Contains("NSE")) || netq.Keys.Any(v => v.Contains("BSE")))
                {
                    if (netq.Values.Count(x => !x.Contains("CO") && !x.Contains("BO"))>0)
                        {
                        boCoActive = Utils.sebi_Exchange_Regulatory();
                        // An empty result from sebi_Exchange_Regulatory aborts the whole batch
                        // before any order is built; otherwise the result is used as the exchange
                        // of every NSE and BSE leg below.
                        if (boCoActive.Equals(string.Empty))
                        {
                            return;
                        }
                    }
                }

                List<sqoffRootObject> sqro = new List<sqoffRootObject>();

                ProductType prdType;
                foreach (string sym in syms)
                {
                    // Quantity comes from the grid's netqty cell, which for CDS and BCD rows is
                    // already multiplied by mul; positions showing "0" are skipped.
                    string nbq = DGVNetPosition.Rows[sym].Cells["netqty"].Value.ToString();
                    if (!nbq.Equals("0"))
                    {
                        var posobj = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[sym];
                        // BO and CO positions, and any whose first pstns entry does not report
                        // sqOff as true, are left out of the batch.
                        if (!posobj.prdCode.Equals("BO") && !posobj.prdCode.Equals("CO") && !string.IsNullOrEmpty(sym) && Convert.ToBoolean(posobj.pstns[0].sqOff))
                        {
                            double qty = Convert.ToDouble(nbq);
                            Enum.TryParse<ProductType>(posobj.prdCode, true, out prdType);
                            var rs = new sqoffRootObject();
                            rs.dscQty = "0";
                            rs.dur = Convert.ToString(ValidityType.DAY);
                            // NSE and BSE legs take the exchange returned by the regulatory check;
                            // other exchanges keep their own.
                            rs.exc = posobj.pstns[0].exc.Equals("NSE") || posobj.pstns[0].exc.Equals("BSE") ? boCoActive : posobj.pstns[0].exc;
                            rs.flQty = "0";
                            rs.lmPrc = "0";
                            rs.minQty = "0";
                            rs.mktPro = "";
                            rs.ordSrc = "TX3";
                            rs.ordTyp = Convert.ToString(OrderType.MARKET);
                            rs.posSqr = "Y";
                            rs.prdCode = Convert.ToString(prdType);
                            // The order quantity is the absolute net quantity; the sign only picks
                            // the side.
                            rs.qty = Convert.ToString(Math.Abs(qty));
                            rs.rmk = "";
                            rs.sym = posobj.pstns[0].sym;
                            rs.trdSym = posobj.pstns[0].trdSym;
                            rs.trgPrc = "0";
                            rs.empOrDependent = frmMain.GInstance.loginResponse.data.accs.empOrDependent;
                            rs.vnCode = "";
                            Logger.Info("Creating Square-Off Request - " + rs.sym + "-" + rs.trdSym);
                            // A short position is closed with a BUY and a long one with a SELL:
                            // netqty −75 sends BUY 75, netqty 40 sends SELL 40.
                            if (qty < 0)
                            {
                                rs.action = Convert.ToString(TradeType.BUY);
                            }
                            else
                            {
                                rs.action = Convert.ToString(TradeType.SELL);
                            }

                            sqro.Add(rs);
                        }
                    }
                }

                // The request runs on a pool thread so the UI stays responsive; every UI step
                // after it goes through this.Invoke. An empty sqro list is still posted.
                Task.Run(() =>
                {

                    try
                    {
                        var url = string.Empty;
                        url = string.Format("https://api.broker.example/eq/trade/position/sqroff/v2/{0}", frmMain.GInstance.AccID);

                        var sp = frmMain.GInstance.StaticDataInstance.PositionSquareOff_RS(sqro);
                        var s = frmMain.GInstance.StaticDataInstance.GetResponse(url, sp, GetStaticData.Methods.POST, true, false, false, false, 2000000, false, false, false, true, false, false);
                        // No response, one that does not deserialize, or one without data or
                        // posSqrOffs ends the task without a refresh or message.
                        if (s == null)
                        {
                            return;
                        }
                        Logger.Info("Place Sqaure-Off Order Response - " + s);
                        var JsonDe = JsonConvert.DeserializeObject<SquareOffOrder>(s);
                        if (JsonDe == null)
                        {
                            return;
                        }
                        if (JsonDe.data == null)
                        {
                            return;
                        }
                        if (JsonDe.data.posSqrOffs == null)
                        {
                            return;
                        }
                        if (!string.IsNullOrEmpty(JsonDe.msgID))
                        {
                            Logger.Info("Square-Off Msg Id - " + JsonDe.msgID);
                        }
                        // Refresh happens before any result message, on the UI thread.
                        this.Invoke(new MethodInvoker(delegate
                        {
                            try
                            {
                                // When isPITIRF is set, a non-empty dictPITIRF is cleared after
                                // the order is placed.
                                if (frmMain.GInstance.isPITIRF)
                                {
                                    if (frmMain.GInstance.dictPITIRF != null)
                                    {
                                        if (frmMain.GInstance.dictPITIRF.Count() > 0)
                                        {
                                            Logger.Info("Clearing PIT+IRF dictionary after placing NewOrder.");
                                            frmMain.GInstance.dictPITIRF.Clear();
                                        }
                                    }
                                }
                                // PerformClick raises the refresh click so the grid shows the new
                                // positions.
                                btnrefresh.PerformClick();
                            }
                            catch (Exception ex)
                            {
                                Logger.Error("Invoke - Refresh - " + ex.ToString());
                            }

                        }));
                        // Exactly one square-off result with exactly one slice shows that slice's
                        // message titled with its order id; otherwise the overall data.message is
                        // shown once.
                        if (JsonDe.data.posSqrOffs.Count > 0)
                        {
                            if (JsonDe.data.posSqrOffs.Count == 1)
                            {
                                foreach (PosSqrOff OrderBookItem in JsonDe.data.posSqrOffs)
                                {
                                    if (OrderBookItem.slicing.Count == 1)
                                    {
                                        foreach (Slicing sliceItem in OrderBookItem.slicing)
                                        {
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                MyMessagebox.Show(sliceItem.msg, "Order ID: " + sliceItem.oid, System.Windows.Forms.MessageBoxButtons.OK);
                                                Logger.Info("Sqaure off order Slicing: " + sliceItem.msg);
                                            }));
                                        }
                                    }
                                    else
                                    {
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            MyMessagebox.Show(JsonDe.data.message);
                                            Logger.Info("Sqaure Off order placed for open positions for multiple Scrips.");
                                        }));
                                    }
                                    break;
                                }
                            }
                            else
                            {
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    MyMessagebox.Show(JsonDe.data.message);
                                    Logger.Info("Sqaure Off order placed for open positions for multiple Scrips.");
                                }));
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        Logger.Error("Task - " + ex.ToString());
                    }
                });
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void Add(string sym)
        {
            try
            {
                // Quantity text from the grid row; an empty cell means no order form is opened.
                string nq = DGVNetPosition.Rows[sym].Cells["netqty"].Value.ToString();
                var posobj = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[sym];

                if (!string.IsNullOrEmpty(nq))
                {
                    // This overload takes the instrument symbol; an empty result stops here,
                    // otherwise the result is the key into sym2BSI for the order form.
                    string boCoActive = Utils.sebi_Exchange_Regulatory(posobj.pstns[0].sym);

                    if (boCoActive.Equals(string.Empty))
                    {
                        return;
                    }

                    double netqty = Convert.ToDouble(nq);
                    // A short position opens a Sell form with the position price in the sell-price
                    // slot; zero or long opens a Buy form with the price in the buy-price slot.
                    if (netqty < 0)
                    {
                        frmBuyOrder.GetInstance(GetStaticData.BuySell.Sell, ContractFileCaching.sym2BSI[boCoActive], null,
                            posobj.pstns[0].prc, null, null, posobj.prdCode, null,
                            OrderPlacementType.NewOrder, GetStaticData.MarketOrderType.MO, string.Empty).Show();
                    }
                    else if (netqty > 0 || netqty == 0)
                    {
                        frmBuyOrder.GetInstance(GetStaticData.BuySell.Buy, ContractFileCaching.sym2BSI[boCoActive], posobj.pstns[0].prc, null,
                            null, null, posobj.prdCode, null, OrderPlacementType.NewOrder, GetStaticData.MarketOrderType.MO, string.Empty).Show();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void btnadd_Click(object sender, EventArgs e)
        {
            Add_Click();
        }
        private void Add_Click()
        {
            try
            {
                frmMain.GInstance.GaEventTrack("netposition|" + Utils.removespace(btnadd.Text.ToString()), "report", "netposition", (Utils.removespace(btnadd.Text.ToString())), "netposition");
                // Opens one order form for each checked row.
                foreach (SymGridViewRow row in DGVNetPosition.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        Add(row.Symbol);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void DGVNetPosition_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Records the clicked row and the first visible row; in the shown code nothing
                // else reads them.
                Netpositionselectedindex = e.RowIndex;
                NetPositionVisibleFirst = ((sender as SymGridView).FirstDisplayedCell.RowIndex);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        //Fetch and Load data on Netposition
        private void NetPosition_Load(object sender, EventArgs e)
        {
            LoadNP();
        }

        public void LoadNP()
        {
            try
            {
                // Sets isrunnable before the initial refresh.
                isrunnable = true;
                // Called directly: PerformClick does nothing while the hosting window is not shown yet (on Load).
                btnrefresh_Click_1(btnrefresh, EventArgs.Empty);
                // Selects the Product Type cell of the first row when rows exist.
                if (DGVNetPosition.Rows.Count > 0)
                {
                    DGVNetPosition.Rows[0].Cells["ProductName"].Selected = true;
                }
                // Applies the saved layout under "NetPosition_Position", the same key
                // NetPosition_Leave saves to.
                Utils.getgridlayout(DGVNetPosition, "NetPosition_Position");
                Logger.Info("Response recieved from Net Positions : " + DGVNetPosition.Rows.Count.ToString() + "retrieved");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void txtqty_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A character that would make the quantity non-numeric is taken off again.
                if (!string.IsNullOrEmpty(txtqty.Text) && !System.Text.RegularExpressions.Regex.IsMatch(txtqty.Text, @"^\d+$"))
                {
                    // Assigning Text raises TextChanged again, so trimming repeats one character
                    // at a time until the rest is digits only or empty: "1a2" becomes "1a" and
                    // then "1". The caret is put back at the end.
                    txtqty.Text = txtqty.Text.Substring(0, txtqty.Text.Length - 1);
                    txtqty.SelectionStart = txtqty.TextLength;
                    txtqty.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void txtprice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A character that would make the price non-numeric is taken off again.
                if (!string.IsNullOrEmpty(txtprice.Text) && !System.Text.RegularExpressions.Regex.IsMatch(txtprice.Text, @"^\d*\.?\d*$"))
                {
                    // The pattern allows digits with at most one point ("12.", ".5", "1.25");
                    // "1.2.3" is trimmed to "1.2." and then to "1.2" through the repeated
                    // TextChanged.
                    txtprice.Text = txtprice.Text.Substring(0, txtprice.Text.Length - 1);
                    txtprice.SelectionStart = txtprice.TextLength;
                    txtprice.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void nCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checked means an exact quantity: the label reads QTY and the box is emptied.
                // Unchecked means a percentage: QTY(%) with 100 filled in.
                if ((sender as Nevron.UI.WinForm.Controls.NCheckBox).Checked)
                {
                    frmMain.GInstance.GaEventTrack("net_position", "report", "net_position", $"square_off_exact_qty|true", "net_position");
                    lblqtyper.Text = "QTY";
                    txtqty.ResetText();
                }
                else
                {
                    frmMain.GInstance.GaEventTrack("net_position", "report", "net_position", $"square_off_exact_qty|false", "net_position");
                    lblqtyper.Text = "QTY(%)";
                    txtqty.Text = "100";
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        //PopUp Menu for Buy,Sell and other operations
        private void DGVNetPosition_SymOperation(object sender, SymOperationStateArgs e)
        {
            try
            {
                // Shortcut and right-click uses are logged as separate analytics events.
                if (e.accessedViaShortcut)
                    frmMain.GInstance.GaEventTrack("net_position", "report", "net_position", $"shortcut|{Utils.removespace(e.symOperation.Properties.Text.ToString())}", "net_position", "shortcut");
                else
                    frmMain.GInstance.GaEventTrack("net_position", "report", "net_position", $"right_click|{Utils.removespace(e.symOperation.Properties.Text.ToString())}", "net_position", "click");
                SymGridView DGV = sender as SymGridView;

                // The acted-on position is the one for e.rowIndex, looked up by its row key.
                string thesym = DGVNetPosition.Rows[e.rowIndex].Symbol;
                InteropPos thepos = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[thesym];
                string Order_type = e.symOperation.Properties.Text;
                // Dispatches on the menu command's Text, so a command renamed in
                // InitializeComponent stops matching its case here.
                switch (Order_type)
                {
                    case "Buy":
                        // Buy and Sell go through the regulatory check with the instrument symbol;
                        // an empty result cancels, otherwise the order form opens with the
                        // position's ltp as price.
                        var boCoActive = Utils.sebi_Exchange_Regulatory(thepos.pstns[0].sym);
                        if (boCoActive.Equals(string.Empty))
                        {
                            return;
                        }
                        frmBuyOrder.GetInstance(GetStaticData.BuySell.Buy, ContractFileCaching.sym2BSI[boCoActive], thepos.pstns[0].ltp, null, null, null, thepos.prdCode, null, OrderPlacementType.NewOrder, GetStaticData.MarketOrderType.MO, string.Empty).Show();
                        break;
                    case "Sell":
                        boCoActive = Utils.sebi_Exchange_Regulatory(thepos.pstns[0].sym);
                        if (boCoActive.Equals(string.Empty))
                        {
                            return;
                        }
                        frmBuyOrder.GetInstance(GetStaticData.BuySell.Sell, ContractFileCaching.sym2BSI[boCoActive], thepos.pstns[0].ltp, null, null, null, thepos.prdCode, null, OrderPlacementType.NewOrder, GetStaticData.MarketOrderType.MO, string.Empty).Show();
                        break;
                    case "Export to Excel":
                        Utils.exporttoexceltrade(DGV);
                        break;
                    case "Snap Quote":
                        SymOperations.Instance.SymSnapQuote(this, frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[DGVNetPosition.Rows[e.rowIndex].Symbol].pstns[0].sym);
                        break;
                    case "Chart":
                        SymOperations.Instance.SymChart(this, frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[DGVNetPosition.Rows[e.rowIndex].Symbol].pstns[0].sym);
                        break;
                    case "Add":
                        Add_Click();
                        break;
                    case "Refresh":
                        btnrefresh.PerformClick();
                        break;
                    case "Normal Basket Order":
                        // At most 10 selected rows are sent; they are taken from the last selected
                        // to the first, and the selection is cleared afterwards.
                        if (DGVNetPosition.SelectedRows.Count < 11)
                        {
                            for (int q = DGVNetPosition.SelectedRows.Count - 1; q >= 0; q--)
                            {
                                SymOperations.Instance.SymNormalBasketOrder_bulk(this, frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[
                                    DGVNetPosition.Rows[this.DGVNetPosition.SelectedRows[q].Index].Symbol].pstns[0].sym);
                            }
                            DGVNetPosition.ClearSelection();
                        }
                        else
                        {
                            MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                        }
                        break;
                    case "After Market Basket Order":
                        // The after-market basket runs only when checkAMOFlag returns true, with
                        // the same limit of 10 rows.
                        if (SymOperations.Instance.checkAMOFlag() == true)
                        {
                            if (DGVNetPosition.SelectedRows.Count < 11)
                            {
                                for (int q = DGVNetPosition.SelectedRows.Count - 1; q >= 0; q--)
                                {
                                    SymOperations.Instance.SymAfterMarketBaksetOrder(this, frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[
                                        DGVNetPosition.Rows[this.DGVNetPosition.SelectedRows[q].Index].Symbol].pstns[0].sym);
                                }
                                DGVNetPosition.ClearSelection();
                            }
                            else
                            {
                                MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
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

        //Refresh Button
        private void btnrefresh_Click_1(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("netposition|" + Utils.removespace(btnrefresh.Text.ToString()), "report", "netposition", (Utils.removespace(btnrefresh.Text.ToString())), "netposition");
                // The tick handler is detached during the reload and rebuild and attached again
                // afterwards.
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
                // Clears the search table, reloads positions from the API and rebuilds the grid,
                // table and dict_MTMList entries.
                table.Rows.Clear();
                frmMain.GInstance.ReportSynth.LoadNetPositionFromAPI();
                FillGridView();
                // Fetches the streamer again before re-attaching, so the handler goes onto the
                // current streamer.
                streamer = SSLStreamer.GetStreamer();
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
                // Every row comes back with selector false, so the header is reset to a new
                // unchecked cell to match.
                CheckBoxHeaderCell _checkheader = new CheckBoxHeaderCell(false);
                _checkheader.OnCheckBoxHeaderClick -= checkheader_OnCheckBoxHeaderClick;
                _checkheader.OnCheckBoxHeaderClick += checkheader_OnCheckBoxHeaderClick;
                DGVNetPosition.Columns["selector"].HeaderCell = _checkheader;
                DGVNetPosition.Columns["selector"].HeaderText = "";
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        //F5 to refresh, Ctrl+F to search
        private void NetPosition_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F5 refreshes and Ctrl+F empties and focuses the search box; the grid and the
                // search box route their key presses here too.
                if (e.KeyCode == Keys.F5)
                {
                    btnrefresh.PerformClick();
                }
                if ((e.Control && e.KeyCode == Keys.F))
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

        //Search Text Box Changed
        private void txt_StockName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The placeholder text is not a search; it is set on Leave and must not filter the
                // rows.
                if (txt_StockName.Text.Equals("Search Stocks, Buy / Sell, NRML"))
                {
                    return;
                }
                txt_StockName.ForeColor = System.Drawing.Color.White;
                // Filters the table copy, not the grid, through a BindingSource whose filter is
                // changed column by column.
                System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
                bs.DataSource = table;
                // Tries columns in grid order and stops at the first whose filter matches at least
                // one row; if none matches, the filter on the last column tried is kept and the
                // grid ends up empty.
                for (int i = 0; i < DGVNetPosition.Columns.Count; i++)
                {
                    {
                        // selector and ltt have no column in table, so filtering on them would
                        // throw; the other listed columns are left out of the search as well.
                        if (DGVNetPosition.Columns[i].Name == "optiontype" ||
                            DGVNetPosition.Columns[i].Name == "selector" ||
                            DGVNetPosition.Columns[i].Name == "StrikePrice" ||
                            DGVNetPosition.Columns[i].Name == "Expiry" ||
                            DGVNetPosition.Columns[i].Name == "TotalPNL" ||
                            DGVNetPosition.Columns[i].Name == "SeriesExpiry" ||
                            DGVNetPosition.Columns[i].Name == "ltt"
                            )
                        {
                            continue;
                        }
                        else
                        {
                            // DataView LIKE follows the table's CaseSensitive setting, which is
                            // off by default, so lower-case text also matches upper-case values.
                            bs.Filter = string.Format(DGVNetPosition.Columns[i].Name + " LIKE '%{0}%'", EscapeFilterValue(txt_StockName.Text.Trim()));
                            string selected_sym = txt_StockName.Text.Trim(), selected_sym_column = DGVNetPosition.Columns[i].Name;
                            // "call" and "put" search the optiontype column for "ce" and "pe"
                            // instead, and are resolved on the first column tried.
                            if (selected_sym == "call")
                            {
                                selected_sym = "ce";
                                selected_sym_column = "optiontype";
                            }
                            else if (selected_sym == "put")
                            {
                                selected_sym = "pe";
                                selected_sym_column = "optiontype";
                            }
                            // The user's text is escaped so characters that LIKE treats specially
                            // are matched literally.
                            bs.Filter = string.Format(selected_sym_column + " LIKE '%{0}%'", EscapeFilterValue(selected_sym));
                            DataView dv = table.DefaultView;
                            if (bs.Count > 0)
                            {
                                break;
                            }
                        }


                    }
                }
                // Binding the hidden grid materialises the filtered rows so they can be read back
                // with their cells.
                dupgrid.DataSource = bs;
                // The main grid is emptied and rebuilt from the matching rows; selector cells stay
                // unset, which reads as unchecked.
                DGVNetPosition.Rows.Clear();
                for (int i = 0; i < dupgrid.Rows.Count; i++)
                {
                    var key = dupgrid.Rows[i].Cells["Key"].Value.ToString();
                    var cells = dupgrid.Rows[i].Cells;
                    // Rows are re-added under their original keys, so ticks, menu actions and
                    // square-off still find their positions.
                    DGVNetPosition.Rows.Add(key);
                    DGVNetPosition.Rows[key].Cells["accountid"].Value = cells["accountid"].Value;
                    DGVNetPosition.Rows[key].Cells["exchange"].Value = cells["exchange"].Value;
                    DGVNetPosition.Rows[key].Cells["ProductName"].Value = cells["ProductName"].Value;
                    DGVNetPosition.Rows[key].Cells["InstrumentName"].Value = cells["InstrumentName"].Value;
                    DGVNetPosition.Rows[key].Cells["tsym"].Value = cells["tsym"].Value;
                    DGVNetPosition.Rows[key].Cells["optiontype"].Value = cells["optiontype"].Value;
                    DGVNetPosition.Rows[key].Cells["StrikePrice"].Value = cells["StrikePrice"].Value;
                    DGVNetPosition.Rows[key].Cells["Expiry"].Value = cells["Expiry"].Value;
                    DGVNetPosition.Rows[key].Cells["netbuyqty"].Value = cells["netbuyqty"].Value;
                    DGVNetPosition.Rows[key].Cells["buyavgprice"].Value = cells["buyavgprice"].Value;
                    DGVNetPosition.Rows[key].Cells["netsellqty"].Value = cells["netsellqty"].Value;
                    DGVNetPosition.Rows[key].Cells["sellavgprice"].Value = cells["sellavgprice"].Value;
                    DGVNetPosition.Rows[key].Cells["netqty"].Value = cells["netqty"].Value;
                    DGVNetPosition.Rows[key].Cells["lotqty"].Value = cells["lotqty"].Value;
                    DGVNetPosition.Rows[key].Cells["lasttradedprice"].Value = cells["lasttradedprice"].Value;
                    DGVNetPosition.Rows[key].Cells["TotalPNL"].Value = cells["TotalPNL"].Value;
                    DGVNetPosition.Rows[key].Cells["marktomarket"].Value = cells["marktomarket"].Value;
                    DGVNetPosition.Rows[key].Cells["PreviousClose"].Value = cells["PreviousClose"].Value;
                    DGVNetPosition.Rows[key].Cells["urpl"].Value = cells["urpl"].Value;
                    DGVNetPosition.Rows[key].Cells["rpl"].Value = cells["rpl"].Value;
                    DGVNetPosition.Rows[key].Cells["nbv"].Value = cells["nbv"].Value;
                    DGVNetPosition.Rows[key].Cells["nsv"].Value = cells["nsv"].Value;
                    DGVNetPosition.Rows[key].Cells["SeriesExpiry"].Value = cells["SeriesExpiry"].Value;
                    // Reapplies net-quantity and MTM colouring from the copied values; the live
                    // prices and P&L set by ticks are not in table, so the rebuilt rows show the
                    // values from the last fill.
                    ChangeForeColor(dupgrid.Rows[i].Cells["netqty"].Value.ToString(),
                        dupgrid.Rows[i].Cells["marktomarket"].Value.ToString(),
                        DGVNetPosition,
                        key);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        //Escapes a value for use inside a LIKE filter expression
        private static string EscapeFilterValue(string value)
        {
            // Example: "a%b'c" becomes "a[%]b''c": *, %, [ and ] are bracketed so LIKE reads them
            // literally, and a single quote is doubled to stay inside the quoted literal. Null is
            // treated as empty.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char ch in value ?? string.Empty)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    sb.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        //Remove Search Text while Focus to This Window
        private void txt_StockName_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears only the placeholder, never text the user typed.
                if (txt_StockName.Text.Equals("Search Stocks, Buy / Sell, NRML"))
                {
                    txt_StockName.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        //Add Search Text while Focused within Window
        private void txt_StockName_Leave(object sender, EventArgs e)
        {
            try
            {
                // An emptied box gets the grey placeholder back; its search handler returns at
                // once for that text.
                if (string.IsNullOrEmpty(txt_StockName.Text))
                {
                    txt_StockName.Text = "Search Stocks, Buy / Sell, NRML";
                    txt_StockName.ForeColor = System.Drawing.Color.Gray;
                }
                if (txt_StockName.Text != "Search Stocks, Buy / Sell, NRML" || !string.IsNullOrEmpty(txt_StockName.Text))
                {
                    frmMain.GInstance.GaEventTrack("net_position", "report", "net_position", (Utils.removespace(txt_StockName.Text.ToString())), "net_position");
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void NetPosition_Leave(object sender, EventArgs e)
        {
            try
            {
                // Saves the grid layout under the key LoadNP reads from.
                Utils.genarategridlayout(DGVNetPosition, "NetPosition_Position");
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
                if (e.KeyChar == 27)
                {
                    // Emptying the text runs the search handler with an empty pattern before focus
                    // moves to the grid and then to the active document's client.
                    txt_StockName.Text = string.Empty;
                    DGVNetPosition.Select();
                    frmMain.GInstance.m_DocMan.ActiveDocument.Client.Select();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        //Opens Chart on Double Click in grid
        private void DGVNetPosition_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Header clicks and the selector column (index 0) do not open a chart.
                if (e.RowIndex < 0 || e.ColumnIndex <= 0)
                {
                    return;
                }
                SymOperations.Instance.SymChart(this, frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[DGVNetPosition.Rows[e.RowIndex].Symbol].pstns[0].sym);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void rdnetwise_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("netposition|" + Utils.removespace(rdnetwise.Text.ToString()), "report", "netposition", (Utils.removespace(btnrefresh.Text.ToString())), "netposition");
                // Analytics is sent on every change; only the radio that became checked
                // re-attaches the tick handler, sets pstype and refreshes.
                if ((sender as M4RadioButton).Checked)
                {
                    streamer = SSLStreamer.GetStreamer();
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
                    // pstype is set before the refresh click is raised.
                    pstype = pstype.NET;
                    btnrefresh.PerformClick();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void rdtdaywise_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("netposition|" + Utils.removespace(rdtdaywise.Text.ToString()), "report", "netposition", (Utils.removespace(btnrefresh.Text.ToString())), "netposition");
                if ((sender as M4RadioButton).Checked)
                {
                    streamer = SSLStreamer.GetStreamer();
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
                    // Same sequence as the Net radio, with DAY.
                    pstype = pstype.DAY;
                    btnrefresh.PerformClick();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void chkbxshowactive_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Flips showactive on each change instead of reading the box; both start unchecked
                // and false.
                showactive = !showactive;
                frmMain.GInstance.ReportSynth.LoadNetPositionFromAPI();
                FillGridView();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        //Check and Uncheck Checkbox & Details column 
        private void DGVNetPosition_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                var senderGrid = (DataGridView)sender;
                // Clicks on column 0 toggle the selector cell here because the column is
                // read-only.
                if (e.RowIndex > -1 && (e.ColumnIndex == 0))
                {
                    senderGrid.Rows[e.RowIndex].Cells[0].Value = !Convert.ToBoolean(senderGrid.Rows[e.RowIndex].Cells[0].Value);
                    int _count = 0;
                    foreach (DataGridViewRow row in senderGrid.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells[0].Value))
                        {
                            _count++;
                        }
                    }

                    // Square Off and Square Off All are enabled while at least one row is checked.
                    if (_count > 0)
                    {
                        btnsquareoff.Enabled = true;
                        btnsquareoffall.Enabled = true;
                    }
                    else
                    {
                        btnsquareoff.Enabled = false;
                        btnsquareoffall.Enabled = false;
                    }

                    checkheader = null;
                    // The header shows checked only when every row is checked: 3 of 3 gives a
                    // checked header, 2 of 3 an unchecked one.
                    if (_count == senderGrid.Rows.Count)
                    {
                        checkheader = new CheckBoxHeaderCell(true);
                    }
                    else
                    {
                        checkheader = new CheckBoxHeaderCell(false);
                    }
                    checkheader.OnCheckBoxHeaderClick -= checkheader_OnCheckBoxHeaderClick;
                    checkheader.OnCheckBoxHeaderClick += checkheader_OnCheckBoxHeaderClick;
                    DGVNetPosition.Columns["selector"].HeaderCell = checkheader;
                    DGVNetPosition.Columns["selector"].HeaderText = "";
                }
                else if ((DGVNetPosition.Rows[e.RowIndex].Cells != null) && (DGVNetPosition.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null) && Convert.ToString(DGVNetPosition.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).Equals("Details"))
                {
                    // Clicking a "Details" cell loads that position into an existing Position
                    // Details panel, renamed for the symbol and activated, or opens a new one.
                    var thepos = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[DGVNetPosition.Rows[e.RowIndex].Symbol];
                    M4DockingPanel _shareholding = (M4DockingPanel)frmMain.GInstance.m_DockManager.Panels.FirstOrDefault(x => x.Key.Contains("Position Details"));
                    if (_shareholding != null)
                    {
                        _shareholding.Text = "Position Details - " + thepos.symbol;
                        ((NetPositionDetails)_shareholding.Controls[0]).loadData(thepos);
                        _shareholding.Activate();
                    }
                    else
                    {
                        NetPositionDetails view = new NetPositionDetails(thepos);
                        frmMain.GInstance.OpeninDockPanel("Position Details - " + thepos.symbol, view, 1250, 150, false, 0, 0, false, true);

                    }
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void DGVNetPosition_RightClicked(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Right-click leaves exactly one row checked, the clicked one, so square-off and
                // Add act on it alone.
                foreach (SymGridViewRow row in DGVNetPosition.Rows)
                {
                    row.Cells[0].Value = false;
                }
                DGVNetPosition.Rows[e.RowIndex].Cells[0].Value = true;

                var thepos = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[DGVNetPosition.Rows[e.RowIndex].Symbol];

                // For BO and CO products the Add, Buy and Sell commands and Square Off are
                // disabled; other products enable them.
                if (thepos.prdCode.Equals("BO") || thepos.prdCode.Equals("CO"))
                {
                    nCommandAdd.Enabled = false;
                    nCommandBuy.Enabled = false;
                    nCommandSell.Enabled = false;
                    btnsquareoff.Enabled = false;
                }
                else
                {
                    nCommandAdd.Enabled = true;
                    nCommandBuy.Enabled = true;
                    nCommandSell.Enabled = true;
                    btnsquareoff.Enabled = true;
                }

                // Replaces the header with an unchecked cell, since at most one row is now
                // checked.
                checkheader = null;
                checkheader = new CheckBoxHeaderCell(false);
                checkheader.OnCheckBoxHeaderClick -= checkheader_OnCheckBoxHeaderClick;
                checkheader.OnCheckBoxHeaderClick += checkheader_OnCheckBoxHeaderClick;
                DGVNetPosition.Columns["selector"].HeaderCell = checkheader;
                DGVNetPosition.Columns["selector"].HeaderText = "";
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // These two handlers are removed even when disposing is false, because frmMain and
            // ReportSynth outlive the panel and would keep it referenced.
            frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
            frmMain.GInstance.ReportSynth.Netposition_Event -= ReportSynth_Netposition_Event;

            if (disposing)
            {
                
                // Stops the reload timer so it no longer ticks after the panel is gone.
                if (NetPosTmr != null)
                {
                    NetPosTmr.Stop();
                    NetPosTmr.Dispose();
                }
                // Clears streaming symbols of the active feed type through the held streamer.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.ClearStreamingSymbols(SSLStreamer.StreamingType.miniQuote);
                }
                else
                {
                    streamer.ClearStreamingSymbols(SSLStreamer.StreamingType.quote3);
                       
                }
                // Detaches the tick handler from the same feed type.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                }

                // The trade-update handler is removed only on the disposing path.
                frmMain.GInstance.ReportSynth.Netposition_TradeUpdate_Event -= UpdateGrid_Netposition_TradeUpdate_Event;
            }
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The 26 grid columns are added in the order FillGridView's
        /// SetValues follows, so a column added here must be matched there; dupgrid is created
        /// hidden as the search binding target, the footer value labels start at NA, the square-off
        /// buttons start disabled, and Add, the exact-quantity box, quantity and price boxes start
        /// hidden. The context menu command texts are the strings DGVNetPosition_SymOperation
        /// switches on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetPosition));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnsquareoff = new NButton();
            this.btnsquareoffall = new NButton();
            this.btnadd = new NButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nGroupBox2 = new NGroupBox();
            this.lblBV = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nGroupBox7 = new NGroupBox();
            this.lblnetqty = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.nGroupBox1 = new NGroupBox();
            this.lblBQ = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.nGroupBox3 = new NGroupBox();
            this.lblSV = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.nGroupBox4 = new NGroupBox();
            this.lblSQ = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.nGroupBox5 = new NGroupBox();
            this.lblNetval = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.nGroupBox6 = new NGroupBox();
            this.lblmtm = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.chkbxsquareoff = new NCheckBox();
            this.lblqtyper = new System.Windows.Forms.Label();
            this.txtqty = new NTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtprice = new NTextBox();
            this.btnrefresh = new NButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.chkbxshowactive = new NCheckBox();
            this.rdnetwise = new M4RadioButton();
            this.rdtdaywise = new M4RadioButton();
            this.txt_StockName = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DGVNetPosition = new SymGridView();
            this.selector = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MoreDetails = new System.Windows.Forms.DataGridViewLinkColumn();
            this.accountid = new M4DataGridViewTextBoxColumn();
            this.exchange = new M4DataGridViewTextBoxColumn();
            this.ProductName = new M4DataGridViewTextBoxColumn();
            this.tsym = new M4DataGridViewTextBoxColumn();
            this.InstrumentName = new M4DataGridViewTextBoxColumn();
            this.optiontype = new M4DataGridViewTextBoxColumn();
            this.StrikePrice = new M4DataGridViewTextBoxColumn();
            this.Expiry = new M4DataGridViewTextBoxColumn();
            this.netbuyqty = new M4DataGridViewTextBoxColumn();
            this.buyavgprice = new M4DataGridViewTextBoxColumn();
            this.netsellqty = new M4DataGridViewTextBoxColumn();
            this.sellavgprice = new M4DataGridViewTextBoxColumn();
            this.netqty = new M4DataGridViewTextBoxColumn();
            this.lotqty = new M4DataGridViewTextBoxColumn();
            this.ltt = new M4DataGridViewTextBoxColumn();
            this.lasttradedprice = new M4DataGridViewTextBoxColumn();
            this.TotalPNL = new M4DataGridViewTextBoxColumn();
            this.marktomarket = new M4DataGridViewTextBoxColumn();
            this.PreviousClose = new M4DataGridViewTextBoxColumn();
            this.urpl = new M4DataGridViewTextBoxColumn();
            this.rpl = new M4DataGridViewTextBoxColumn();
            this.nbv = new M4DataGridViewTextBoxColumn();
            this.nsv = new M4DataGridViewTextBoxColumn();
            this.SeriesExpiry = new M4DataGridViewTextBoxColumn();
            this.m4CMNetPosition = new M4ContextMenu(this.components);
            this.nCommandAdd = new NCommand();
            this.nCommandRefresh = new NCommand();
            this.nCommandBuy = new NCommand();
            this.nCommandSell = new NCommand();
            this.nCommandChart = new NCommand();
            this.nCommandSnapQuote = new NCommand();
            this.nCommandBuy1 = new NCommand();
            this.nCommandBuy2 = new NCommand();
            this.nCommandSell1 = new NCommand();
            this.nCommandSell2 = new NCommand();
            this.nexcel = new NCommand();
            this.dupgrid = new NM4DataGridView();
            this.nCommandbasketorder = new NCommand();
            this.naftermarketbasketorder = new NCommand();
            this.tableLayoutPanel1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            this.nGroupBox7.SuspendLayout();
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox3.SuspendLayout();
            this.nGroupBox4.SuspendLayout();
            this.nGroupBox5.SuspendLayout();
            this.nGroupBox6.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVNetPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dupgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnsquareoff
            // 
            this.btnsquareoff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnsquareoff.Enabled = false;
            this.btnsquareoff.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsquareoff.Location = new System.Drawing.Point(2042, 5);
            this.btnsquareoff.Margin = new System.Windows.Forms.Padding(6);
            this.btnsquareoff.Name = "btnsquareoff";
            this.btnsquareoff.Palette.Scheme = ((ColorScheme)(5));
            this.btnsquareoff.PaletteInheritance = PaletteInheritance.None;
            this.btnsquareoff.Size = new System.Drawing.Size(144, 44);
            this.btnsquareoff.TabIndex = 1;
            this.btnsquareoff.Text = "Square Off";
            this.btnsquareoff.UseVisualStyleBackColor = false;
            this.btnsquareoff.Click += new System.EventHandler(this.btnsquareoff_Click_1);
            this.btnsquareoff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NetPosition_KeyPress);
            // 
            // btnsquareoffall
            // 
            this.btnsquareoffall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnsquareoffall.Enabled = false;
            this.btnsquareoffall.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsquareoffall.Location = new System.Drawing.Point(2198, 3);
            this.btnsquareoffall.Margin = new System.Windows.Forms.Padding(6);
            this.btnsquareoffall.Name = "btnsquareoffall";
            this.btnsquareoffall.Palette.Scheme = ((ColorScheme)(5));
            this.btnsquareoffall.PaletteInheritance = PaletteInheritance.None;
            this.btnsquareoffall.Size = new System.Drawing.Size(162, 44);
            this.btnsquareoffall.TabIndex = 1;
            this.btnsquareoffall.Text = "Square Off All";
            this.btnsquareoffall.UseVisualStyleBackColor = false;
            this.btnsquareoffall.Click += new System.EventHandler(this.btnsquareoffAll_Click);
            this.btnsquareoffall.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NetPosition_KeyPress);
            // 
            // btnadd
            // 
            this.btnadd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnadd.Enabled = false;
            this.btnadd.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnadd.Location = new System.Drawing.Point(192, 5);
            this.btnadd.Margin = new System.Windows.Forms.Padding(6);
            this.btnadd.Name = "btnadd";
            this.btnadd.Palette.Scheme = ((ColorScheme)(5));
            this.btnadd.PaletteInheritance = PaletteInheritance.None;
            this.btnadd.Size = new System.Drawing.Size(126, 44);
            this.btnadd.TabIndex = 1;
            this.btnadd.Text = "Add";
            this.btnadd.UseVisualStyleBackColor = false;
            this.btnadd.Visible = false;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            this.btnadd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NetPosition_KeyPress);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox7, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox5, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox6, 4, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 734);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(2386, 58);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.BackColor = System.Drawing.Color.Black;
            this.nGroupBox2.Controls.Add(this.lblBV);
            this.nGroupBox2.Controls.Add(this.label2);
            this.nGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox2.Location = new System.Drawing.Point(344, 4);
            this.nGroupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Padding = new System.Windows.Forms.Padding(6);
            this.nGroupBox2.Size = new System.Drawing.Size(332, 50);
            this.nGroupBox2.Style = ((GroupBoxStyle)(0));
            this.nGroupBox2.TabIndex = 12;
            this.nGroupBox2.TabStop = false;
            // 
            // lblBV
            // 
            this.lblBV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBV.AutoSize = true;
            this.lblBV.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblBV.Location = new System.Drawing.Point(78, 12);
            this.lblBV.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblBV.Name = "lblBV";
            this.lblBV.Size = new System.Drawing.Size(45, 30);
            this.lblBV.TabIndex = 2;
            this.lblBV.Text = "NA";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(14, 12);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 30);
            this.label2.TabIndex = 1;
            this.label2.Text = "BV :";
            // 
            // nGroupBox7
            // 
            this.nGroupBox7.BackColor = System.Drawing.Color.Black;
            this.nGroupBox7.Controls.Add(this.lblnetqty);
            this.nGroupBox7.Controls.Add(this.label16);
            this.nGroupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox7.Location = new System.Drawing.Point(2044, 4);
            this.nGroupBox7.Margin = new System.Windows.Forms.Padding(4);
            this.nGroupBox7.Name = "nGroupBox7";
            this.nGroupBox7.Padding = new System.Windows.Forms.Padding(6);
            this.nGroupBox7.Size = new System.Drawing.Size(338, 50);
            this.nGroupBox7.Style = ((GroupBoxStyle)(0));
            this.nGroupBox7.TabIndex = 11;
            this.nGroupBox7.TabStop = false;
            // 
            // lblnetqty
            // 
            this.lblnetqty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblnetqty.AutoSize = true;
            this.lblnetqty.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnetqty.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblnetqty.Location = new System.Drawing.Point(132, 12);
            this.lblnetqty.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblnetqty.Name = "lblnetqty";
            this.lblnetqty.Size = new System.Drawing.Size(45, 30);
            this.lblnetqty.TabIndex = 2;
            this.lblnetqty.Text = "NA";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label16.Location = new System.Drawing.Point(6, 12);
            this.label16.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(115, 30);
            this.label16.TabIndex = 1;
            this.label16.Text = "NET QTY :";
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.BackColor = System.Drawing.Color.Black;
            this.nGroupBox1.Controls.Add(this.lblBQ);
            this.nGroupBox1.Controls.Add(this.label3);
            this.nGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox1.Location = new System.Drawing.Point(4, 4);
            this.nGroupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Padding = new System.Windows.Forms.Padding(6);
            this.nGroupBox1.Size = new System.Drawing.Size(332, 50);
            this.nGroupBox1.Style = ((GroupBoxStyle)(0));
            this.nGroupBox1.TabIndex = 5;
            this.nGroupBox1.TabStop = false;
            // 
            // lblBQ
            // 
            this.lblBQ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBQ.AutoSize = true;
            this.lblBQ.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBQ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblBQ.Location = new System.Drawing.Point(70, 13);
            this.lblBQ.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblBQ.Name = "lblBQ";
            this.lblBQ.Size = new System.Drawing.Size(45, 30);
            this.lblBQ.TabIndex = 1;
            this.lblBQ.Text = "NA";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(10, 12);
            this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 30);
            this.label3.TabIndex = 0;
            this.label3.Text = "BQ :";
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.BackColor = System.Drawing.Color.Black;
            this.nGroupBox3.Controls.Add(this.lblSV);
            this.nGroupBox3.Controls.Add(this.label7);
            this.nGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox3.Location = new System.Drawing.Point(684, 4);
            this.nGroupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Padding = new System.Windows.Forms.Padding(6);
            this.nGroupBox3.Size = new System.Drawing.Size(332, 50);
            this.nGroupBox3.Style = ((GroupBoxStyle)(0));
            this.nGroupBox3.TabIndex = 7;
            this.nGroupBox3.TabStop = false;
            // 
            // lblSV
            // 
            this.lblSV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSV.AutoSize = true;
            this.lblSV.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSV.ForeColor = System.Drawing.Color.Red;
            this.lblSV.Location = new System.Drawing.Point(72, 13);
            this.lblSV.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblSV.Name = "lblSV";
            this.lblSV.Size = new System.Drawing.Size(45, 30);
            this.lblSV.TabIndex = 2;
            this.lblSV.Text = "NA";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(12, 12);
            this.label7.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 30);
            this.label7.TabIndex = 1;
            this.label7.Text = "SV :";
            // 
            // nGroupBox4
            // 
            this.nGroupBox4.BackColor = System.Drawing.Color.Black;
            this.nGroupBox4.Controls.Add(this.lblSQ);
            this.nGroupBox4.Controls.Add(this.label9);
            this.nGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox4.Location = new System.Drawing.Point(1024, 4);
            this.nGroupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.nGroupBox4.Name = "nGroupBox4";
            this.nGroupBox4.Padding = new System.Windows.Forms.Padding(6);
            this.nGroupBox4.Size = new System.Drawing.Size(332, 50);
            this.nGroupBox4.Style = ((GroupBoxStyle)(0));
            this.nGroupBox4.TabIndex = 8;
            this.nGroupBox4.TabStop = false;
            // 
            // lblSQ
            // 
            this.lblSQ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSQ.AutoSize = true;
            this.lblSQ.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSQ.ForeColor = System.Drawing.Color.Red;
            this.lblSQ.Location = new System.Drawing.Point(66, 13);
            this.lblSQ.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblSQ.Name = "lblSQ";
            this.lblSQ.Size = new System.Drawing.Size(45, 30);
            this.lblSQ.TabIndex = 2;
            this.lblSQ.Text = "NA";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(12, 12);
            this.label9.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 30);
            this.label9.TabIndex = 1;
            this.label9.Text = "SQ :";
            // 
            // nGroupBox5
            // 
            this.nGroupBox5.BackColor = System.Drawing.Color.Black;
            this.nGroupBox5.Controls.Add(this.lblNetval);
            this.nGroupBox5.Controls.Add(this.label11);
            this.nGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox5.Location = new System.Drawing.Point(1364, 4);
            this.nGroupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.nGroupBox5.Name = "nGroupBox5";
            this.nGroupBox5.Padding = new System.Windows.Forms.Padding(6);
            this.nGroupBox5.Size = new System.Drawing.Size(332, 50);
            this.nGroupBox5.Style = ((GroupBoxStyle)(0));
            this.nGroupBox5.TabIndex = 9;
            this.nGroupBox5.TabStop = false;
            // 
            // lblNetval
            // 
            this.lblNetval.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNetval.AutoSize = true;
            this.lblNetval.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetval.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblNetval.Location = new System.Drawing.Point(128, 12);
            this.lblNetval.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblNetval.Name = "lblNetval";
            this.lblNetval.Size = new System.Drawing.Size(45, 30);
            this.lblNetval.TabIndex = 2;
            this.lblNetval.Text = "NA";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(10, 12);
            this.label11.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 30);
            this.label11.TabIndex = 1;
            this.label11.Text = "NET VAL :";
            // 
            // nGroupBox6
            // 
            this.nGroupBox6.BackColor = System.Drawing.Color.Black;
            this.nGroupBox6.Controls.Add(this.lblmtm);
            this.nGroupBox6.Controls.Add(this.label13);
            this.nGroupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox6.Location = new System.Drawing.Point(1704, 4);
            this.nGroupBox6.Margin = new System.Windows.Forms.Padding(4);
            this.nGroupBox6.Name = "nGroupBox6";
            this.nGroupBox6.Padding = new System.Windows.Forms.Padding(6);
            this.nGroupBox6.Size = new System.Drawing.Size(332, 50);
            this.nGroupBox6.Style = ((GroupBoxStyle)(0));
            this.nGroupBox6.TabIndex = 10;
            this.nGroupBox6.TabStop = false;
            // 
            // lblmtm
            // 
            this.lblmtm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblmtm.AutoSize = true;
            this.lblmtm.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmtm.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblmtm.Location = new System.Drawing.Point(76, 12);
            this.lblmtm.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblmtm.Name = "lblmtm";
            this.lblmtm.Size = new System.Drawing.Size(45, 30);
            this.lblmtm.TabIndex = 2;
            this.lblmtm.Text = "NA";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label13.Location = new System.Drawing.Point(10, 12);
            this.label13.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 30);
            this.label13.TabIndex = 1;
            this.label13.Text = "MTM :";
            // 
            // chkbxsquareoff
            // 
            this.chkbxsquareoff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbxsquareoff.AutoSize = true;
            this.chkbxsquareoff.ButtonProperties.BorderOffset = 2;
            this.chkbxsquareoff.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxsquareoff.Location = new System.Drawing.Point(1318, 9);
            this.chkbxsquareoff.Margin = new System.Windows.Forms.Padding(6);
            this.chkbxsquareoff.Name = "chkbxsquareoff";
            this.chkbxsquareoff.Palette.Scheme = ((ColorScheme)(5));
            this.chkbxsquareoff.PaletteInheritance = PaletteInheritance.None;
            this.chkbxsquareoff.Size = new System.Drawing.Size(258, 34);
            this.chkbxsquareoff.TabIndex = 13;
            this.chkbxsquareoff.Text = "Square off Exact Qty";
            this.chkbxsquareoff.Visible = false;
            this.chkbxsquareoff.CheckedChanged += new System.EventHandler(this.nCheckBox1_CheckedChanged);
            // 
            // lblqtyper
            // 
            this.lblqtyper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblqtyper.AutoSize = true;
            this.lblqtyper.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblqtyper.ForeColor = System.Drawing.Color.White;
            this.lblqtyper.Location = new System.Drawing.Point(1584, 12);
            this.lblqtyper.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblqtyper.Name = "lblqtyper";
            this.lblqtyper.Size = new System.Drawing.Size(90, 30);
            this.lblqtyper.TabIndex = 14;
            this.lblqtyper.Text = "QTY(%)";
            this.lblqtyper.Visible = false;
            // 
            // txtqty
            // 
            this.txtqty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtqty.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtqty.Location = new System.Drawing.Point(1666, 9);
            this.txtqty.Margin = new System.Windows.Forms.Padding(6);
            this.txtqty.Name = "txtqty";
            this.txtqty.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtqty.PaletteInheritance = PaletteInheritance.None;
            this.txtqty.Size = new System.Drawing.Size(152, 35);
            this.txtqty.TabIndex = 15;
            this.txtqty.Text = "100";
            this.txtqty.Visible = false;
            this.txtqty.TextChanged += new System.EventHandler(this.txtqty_TextChanged);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(1830, 12);
            this.label6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 30);
            this.label6.TabIndex = 16;
            this.label6.Text = "Price";
            this.label6.Visible = false;
            // 
            // txtprice
            // 
            this.txtprice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtprice.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtprice.Location = new System.Drawing.Point(1886, 11);
            this.txtprice.Margin = new System.Windows.Forms.Padding(6);
            this.txtprice.Name = "txtprice";
            this.txtprice.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtprice.PaletteInheritance = PaletteInheritance.None;
            this.txtprice.Size = new System.Drawing.Size(148, 35);
            this.txtprice.TabIndex = 17;
            this.txtprice.Text = "0";
            this.txtprice.Visible = false;
            this.txtprice.TextChanged += new System.EventHandler(this.txtprice_TextChanged);
            // 
            // btnrefresh
            // 
            this.btnrefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnrefresh.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnrefresh.Location = new System.Drawing.Point(14, 5);
            this.btnrefresh.Margin = new System.Windows.Forms.Padding(6);
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.Palette.Border = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnrefresh.Palette.Caption = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnrefresh.Palette.CheckedDark = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.btnrefresh.Palette.CheckedLight = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.btnrefresh.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.btnrefresh.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(99)))), ((int)(((byte)(1)))));
            this.btnrefresh.Palette.ControlDark = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.btnrefresh.Palette.ControlLight = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.btnrefresh.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.btnrefresh.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.btnrefresh.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.btnrefresh.Palette.HighlightLight = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.btnrefresh.Palette.HighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(153)))));
            this.btnrefresh.Palette.Menu = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.btnrefresh.Palette.MenuText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.btnrefresh.Palette.PressedDark = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(8)))), ((int)(((byte)(8)))));
            this.btnrefresh.Palette.PressedLight = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.btnrefresh.Palette.SecondaryBorder = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.btnrefresh.Palette.SelectedBorder = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(102)))));
            this.btnrefresh.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btnrefresh.Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.btnrefresh.PaletteInheritance = PaletteInheritance.None;
            this.btnrefresh.Size = new System.Drawing.Size(174, 44);
            this.btnrefresh.TabIndex = 18;
            this.btnrefresh.Text = "Refresh";
            this.btnrefresh.UseVisualStyleBackColor = false;
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click_1);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(2386, 792);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel3);
            this.panel1.Controls.Add(this.txt_StockName);
            this.panel1.Controls.Add(this.btnrefresh);
            this.panel1.Controls.Add(this.btnsquareoff);
            this.panel1.Controls.Add(this.btnadd);
            this.panel1.Controls.Add(this.btnsquareoffall);
            this.panel1.Controls.Add(this.txtprice);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtqty);
            this.panel1.Controls.Add(this.chkbxsquareoff);
            this.panel1.Controls.Add(this.lblqtyper);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(6, 669);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2374, 59);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.Controls.Add(this.chkbxshowactive, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.rdnetwise, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.rdtdaywise, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(682, 6);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(6);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(406, 48);
            this.tableLayoutPanel3.TabIndex = 42;
            // 
            // chkbxshowactive
            // 
            this.chkbxshowactive.AutoSize = true;
            this.chkbxshowactive.ButtonProperties.BorderOffset = 2;
            this.chkbxshowactive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkbxshowactive.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxshowactive.Location = new System.Drawing.Point(6, 6);
            this.chkbxshowactive.Margin = new System.Windows.Forms.Padding(6);
            this.chkbxshowactive.Name = "chkbxshowactive";
            this.chkbxshowactive.Palette.Scheme = ((ColorScheme)(5));
            this.chkbxshowactive.PaletteInheritance = PaletteInheritance.None;
            this.chkbxshowactive.Size = new System.Drawing.Size(194, 36);
            this.chkbxshowactive.TabIndex = 41;
            this.chkbxshowactive.Text = "Show Active";
            this.chkbxshowactive.CheckedChanged += new System.EventHandler(this.chkbxshowactive_CheckedChanged);
            // 
            // rdnetwise
            // 
            this.rdnetwise.ButtonProperties.BorderOffset = 1;
            this.rdnetwise.ButtonProperties.ShowFocusRect = false;
            this.rdnetwise.Checked = true;
            this.rdnetwise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdnetwise.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdnetwise.Location = new System.Drawing.Point(308, 2);
            this.rdnetwise.Margin = new System.Windows.Forms.Padding(2);
            this.rdnetwise.Name = "rdnetwise";
            this.rdnetwise.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdnetwise.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdnetwise.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdnetwise.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdnetwise.Palette.HighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdnetwise.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdnetwise.PaletteInheritance = PaletteInheritance.None;
            this.rdnetwise.Size = new System.Drawing.Size(96, 44);
            this.rdnetwise.TabIndex = 40;
            this.rdnetwise.TabStop = true;
            this.rdnetwise.Text = "Net";
            this.rdnetwise.CheckedChanged += new System.EventHandler(this.rdnetwise_CheckedChanged);
            // 
            // rdtdaywise
            // 
            this.rdtdaywise.ButtonProperties.BorderOffset = 1;
            this.rdtdaywise.ButtonProperties.ShowFocusRect = false;
            this.rdtdaywise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdtdaywise.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdtdaywise.Location = new System.Drawing.Point(208, 2);
            this.rdtdaywise.Margin = new System.Windows.Forms.Padding(2);
            this.rdtdaywise.Name = "rdtdaywise";
            this.rdtdaywise.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdtdaywise.Palette.ControlText = System.Drawing.Color.White;
            this.rdtdaywise.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdtdaywise.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.rdtdaywise.Palette.HighlightText = System.Drawing.Color.White;
            this.rdtdaywise.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdtdaywise.PaletteInheritance = PaletteInheritance.None;
            this.rdtdaywise.Size = new System.Drawing.Size(96, 44);
            this.rdtdaywise.TabIndex = 39;
            this.rdtdaywise.Text = "Day";
            this.rdtdaywise.CheckedChanged += new System.EventHandler(this.rdtdaywise_CheckedChanged);
            // 
            // txt_StockName
            // 
            this.txt_StockName.BackColor = System.Drawing.Color.Black;
            this.txt_StockName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_StockName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_StockName.ForeColor = System.Drawing.Color.Gray;
            this.txt_StockName.Location = new System.Drawing.Point(322, 8);
            this.txt_StockName.Margin = new System.Windows.Forms.Padding(6, 19, 6, 19);
            this.txt_StockName.Name = "txt_StockName";
            this.txt_StockName.Size = new System.Drawing.Size(346, 37);
            this.txt_StockName.TabIndex = 38;
            this.txt_StockName.TabStop = false;
            this.txt_StockName.Text = "Search Stocks, Buy / Sell, NRML";
            this.txt_StockName.Click += new System.EventHandler(this.txt_StockName_Click);
            this.txt_StockName.TextChanged += new System.EventHandler(this.txt_StockName_TextChanged);
            this.txt_StockName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NetPosition_KeyDown);
            this.txt_StockName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_StockName_KeyPress);
            this.txt_StockName.Leave += new System.EventHandler(this.txt_StockName_Leave);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DGVNetPosition);
            this.panel2.Controls.Add(this.dupgrid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(6, 6);
            this.panel2.Margin = new System.Windows.Forms.Padding(6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2374, 651);
            this.panel2.TabIndex = 0;
            // 
            // DGVNetPosition
            // 
            this.DGVNetPosition.AllowUserToAddRows = false;
            this.DGVNetPosition.AllowUserToDeleteRows = false;
            this.DGVNetPosition.AllowUserToResizeColumns = false;
            this.DGVNetPosition.AllowUserToResizeRows = false;
            this.DGVNetPosition.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.DGVNetPosition.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DGVNetPosition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGVNetPosition.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVNetPosition.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selector,
            this.MoreDetails,
            this.accountid,
            this.exchange,
            this.ProductName,
            this.tsym,
            this.InstrumentName,
            this.optiontype,
            this.StrikePrice,
            this.Expiry,
            this.netbuyqty,
            this.buyavgprice,
            this.netsellqty,
            this.sellavgprice,
            this.netqty,
            this.lotqty,
            this.ltt,
            this.lasttradedprice,
            this.TotalPNL,
            this.marktomarket,
            this.PreviousClose,
            this.urpl,
            this.rpl,
            this.nbv,
            this.nsv,
            this.SeriesExpiry});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVNetPosition.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGVNetPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVNetPosition.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.DGVNetPosition.InitializeTimer = false;
            this.DGVNetPosition.Location = new System.Drawing.Point(0, 0);
            this.DGVNetPosition.Margin = new System.Windows.Forms.Padding(6);
            this.DGVNetPosition.MultiSelect = false;
            this.DGVNetPosition.Name = "DGVNetPosition";
            this.DGVNetPosition.Palette = ((NPalette)(resources.GetObject("DGVNetPosition.Palette")));
            this.DGVNetPosition.PaletteInheritance = PaletteInheritance.None;
            this.DGVNetPosition.ReadOnly = true;
            this.DGVNetPosition.RowHeadersVisible = false;
            this.DGVNetPosition.ShowColumnChooser = true;
            this.DGVNetPosition.Size = new System.Drawing.Size(2374, 651);
            this.DGVNetPosition.StandardTab = true;
            this.DGVNetPosition.SymOperations = this.m4CMNetPosition;
            this.DGVNetPosition.TabIndex = 0;
            this.DGVNetPosition.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.DGVNetPosition_SymOperation);
            this.DGVNetPosition.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVNetPosition_CellClick);
            this.DGVNetPosition.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVNetPosition_CellContentClick);
            this.DGVNetPosition.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGVNetPosition_CellMouseDoubleClick);
            this.DGVNetPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NetPosition_KeyDown);
            this.DGVNetPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NetPosition_KeyPress);
            // 
            // selector
            // 
            this.selector.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selector.HeaderText = "";
            this.selector.Name = "selector";
            this.selector.ReadOnly = true;
            this.selector.Width = 25;
            // 
            // MoreDetails
            // 
            this.MoreDetails.HeaderText = "";
            this.MoreDetails.Name = "MoreDetails";
            this.MoreDetails.ReadOnly = true;
            this.MoreDetails.Text = "Details";
            this.MoreDetails.Width = 5;
            // 
            // accountid
            // 
            this.accountid.ColumnValueType = typeof(string);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.accountid.DefaultCellStyle = dataGridViewCellStyle2;
            this.accountid.HeaderText = "Account Code";
            this.accountid.Name = "accountid";
            this.accountid.QuickAccess = true;
            this.accountid.ReadOnly = true;
            this.accountid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.accountid.Visible = false;
            this.accountid.Width = 153;
            // 
            // exchange
            // 
            this.exchange.ColumnValueType = typeof(string);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.exchange.DefaultCellStyle = dataGridViewCellStyle3;
            this.exchange.HeaderText = "Exchg";
            this.exchange.Name = "exchange";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.exchange.HeaderCell.Style = dataGridViewCellStyle4;
            this.exchange.QuickAccess = true;
            this.exchange.ReadOnly = true;
            this.exchange.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.exchange.Width = 117;
            // 
            // ProductName
            // 
            this.ProductName.ColumnValueType = typeof(string);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ProductName.DefaultCellStyle = dataGridViewCellStyle5;
            this.ProductName.HeaderText = "Product Type";
            this.ProductName.Name = "ProductName";
            this.ProductName.QuickAccess = true;
            this.ProductName.ReadOnly = true;
            this.ProductName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ProductName.Width = 170;
            // 
            // tsym
            // 
            this.tsym.ColumnValueType = typeof(string);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.tsym.DefaultCellStyle = dataGridViewCellStyle6;
            this.tsym.HeaderText = "Instrument Name";
            this.tsym.Name = "tsym";
            this.tsym.QuickAccess = true;
            this.tsym.ReadOnly = true;
            this.tsym.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tsym.Visible = false;
            this.tsym.Width = 219;
            // 
            // InstrumentName
            // 
            this.InstrumentName.ColumnValueType = typeof(string);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.InstrumentName.DefaultCellStyle = dataGridViewCellStyle7;
            this.InstrumentName.HeaderText = "Trading Symbol";
            this.InstrumentName.Name = "InstrumentName";
            this.InstrumentName.QuickAccess = true;
            this.InstrumentName.ReadOnly = true;
            this.InstrumentName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.InstrumentName.Width = 190;
            // 
            // optiontype
            // 
            this.optiontype.ColumnValueType = typeof(string);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.optiontype.DefaultCellStyle = dataGridViewCellStyle8;
            this.optiontype.HeaderText = "Option Type";
            this.optiontype.Name = "optiontype";
            this.optiontype.QuickAccess = true;
            this.optiontype.ReadOnly = true;
            this.optiontype.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.optiontype.Visible = false;
            this.optiontype.Width = 161;
            // 
            // StrikePrice
            // 
            this.StrikePrice.ColumnValueType = typeof(double);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.StrikePrice.DefaultCellStyle = dataGridViewCellStyle9;
            this.StrikePrice.HeaderText = "Strike Price";
            this.StrikePrice.Name = "StrikePrice";
            this.StrikePrice.QuickAccess = true;
            this.StrikePrice.ReadOnly = true;
            this.StrikePrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StrikePrice.Visible = false;
            this.StrikePrice.Width = 154;
            // 
            // Expiry
            // 
            this.Expiry.ColumnValueType = typeof(double);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.Expiry.DefaultCellStyle = dataGridViewCellStyle10;
            this.Expiry.HeaderText = "Expiry";
            this.Expiry.Name = "Expiry";
            this.Expiry.QuickAccess = true;
            this.Expiry.ReadOnly = true;
            this.Expiry.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Expiry.Visible = false;
            this.Expiry.Width = 117;
            // 
            // netbuyqty
            // 
            this.netbuyqty.ColumnValueType = typeof(long);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.netbuyqty.DefaultCellStyle = dataGridViewCellStyle11;
            this.netbuyqty.HeaderText = "Net Buy Qty";
            this.netbuyqty.Name = "netbuyqty";
            this.netbuyqty.QuickAccess = true;
            this.netbuyqty.ReadOnly = true;
            this.netbuyqty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.netbuyqty.Width = 159;
            // 
            // buyavgprice
            // 
            this.buyavgprice.ColumnValueType = typeof(double);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.buyavgprice.DefaultCellStyle = dataGridViewCellStyle12;
            this.buyavgprice.HeaderText = "Buy Avg Price";
            this.buyavgprice.Name = "buyavgprice";
            this.buyavgprice.QuickAccess = true;
            this.buyavgprice.ReadOnly = true;
            this.buyavgprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.buyavgprice.Width = 177;
            // 
            // netsellqty
            // 
            this.netsellqty.ColumnValueType = typeof(long);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.netsellqty.DefaultCellStyle = dataGridViewCellStyle13;
            this.netsellqty.HeaderText = "Net Sell Qty";
            this.netsellqty.Name = "netsellqty";
            this.netsellqty.QuickAccess = true;
            this.netsellqty.ReadOnly = true;
            this.netsellqty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.netsellqty.Width = 158;
            // 
            // sellavgprice
            // 
            this.sellavgprice.ColumnValueType = typeof(double);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.sellavgprice.DefaultCellStyle = dataGridViewCellStyle14;
            this.sellavgprice.HeaderText = "Sell Avg Price";
            this.sellavgprice.Name = "sellavgprice";
            this.sellavgprice.QuickAccess = true;
            this.sellavgprice.ReadOnly = true;
            this.sellavgprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sellavgprice.Width = 176;
            // 
            // netqty
            // 
            this.netqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.netqty.ColumnValueType = typeof(long);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.netqty.DefaultCellStyle = dataGridViewCellStyle15;
            this.netqty.HeaderText = "Net Qty";
            this.netqty.Name = "netqty";
            this.netqty.QuickAccess = true;
            this.netqty.ReadOnly = true;
            this.netqty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.netqty.Width = 70;
            // 
            // lotqty
            // 
            this.lotqty.ColumnValueType = typeof(string);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.lotqty.DefaultCellStyle = dataGridViewCellStyle16;
            this.lotqty.HeaderText = "Lot Qty";
            this.lotqty.Name = "lotqty";
            this.lotqty.QuickAccess = true;
            this.lotqty.ReadOnly = true;
            this.lotqty.Width = 117;
            // 
            // ltt
            // 
            this.ltt.ColumnValueType = typeof(string);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ltt.DefaultCellStyle = dataGridViewCellStyle17;
            this.ltt.HeaderText = "Last Trading Time";
            this.ltt.Name = "ltt";
            this.ltt.QuickAccess = true;
            this.ltt.ReadOnly = true;
            this.ltt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ltt.Width = 211;
            // 
            // lasttradedprice
            // 
            this.lasttradedprice.ColumnValueType = typeof(double);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.lasttradedprice.DefaultCellStyle = dataGridViewCellStyle18;
            this.lasttradedprice.HeaderText = "Last Traded Price";
            this.lasttradedprice.Name = "lasttradedprice";
            this.lasttradedprice.QuickAccess = true;
            this.lasttradedprice.ReadOnly = true;
            this.lasttradedprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.lasttradedprice.Width = 208;
            // 
            // TotalPNL
            // 
            this.TotalPNL.ColumnValueType = typeof(double);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.TotalPNL.DefaultCellStyle = dataGridViewCellStyle19;
            this.TotalPNL.HeaderText = "Total PNL";
            this.TotalPNL.Name = "TotalPNL";
            this.TotalPNL.QuickAccess = true;
            this.TotalPNL.ReadOnly = true;
            this.TotalPNL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TotalPNL.Visible = false;
            this.TotalPNL.Width = 141;
            // 
            // marktomarket
            // 
            this.marktomarket.ColumnValueType = typeof(double);
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.marktomarket.DefaultCellStyle = dataGridViewCellStyle20;
            this.marktomarket.HeaderText = "Mark to Market";
            this.marktomarket.Name = "marktomarket";
            this.marktomarket.QuickAccess = true;
            this.marktomarket.ReadOnly = true;
            this.marktomarket.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.marktomarket.Width = 185;
            // 
            // PreviousClose
            // 
            this.PreviousClose.ColumnValueType = typeof(double);
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.PreviousClose.DefaultCellStyle = dataGridViewCellStyle21;
            this.PreviousClose.HeaderText = "Previous Close";
            this.PreviousClose.Name = "PreviousClose";
            this.PreviousClose.QuickAccess = true;
            this.PreviousClose.ReadOnly = true;
            this.PreviousClose.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PreviousClose.Width = 186;
            // 
            // urpl
            // 
            this.urpl.ColumnValueType = typeof(string);
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.urpl.DefaultCellStyle = dataGridViewCellStyle22;
            this.urpl.HeaderText = "Unrealised PNL";
            this.urpl.Name = "urpl";
            this.urpl.QuickAccess = true;
            this.urpl.ReadOnly = true;
            this.urpl.Width = 190;
            // 
            // rpl
            // 
            this.rpl.ColumnValueType = typeof(string);
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.rpl.DefaultCellStyle = dataGridViewCellStyle23;
            this.rpl.HeaderText = "Realised PNL";
            this.rpl.Name = "rpl";
            this.rpl.QuickAccess = true;
            this.rpl.ReadOnly = true;
            this.rpl.Width = 173;
            // 
            // nbv
            // 
            this.nbv.ColumnValueType = typeof(string);
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.nbv.DefaultCellStyle = dataGridViewCellStyle24;
            this.nbv.HeaderText = "Net Buy Value";
            this.nbv.Name = "nbv";
            this.nbv.QuickAccess = true;
            this.nbv.ReadOnly = true;
            this.nbv.Width = 179;
            // 
            // nsv
            // 
            this.nsv.ColumnValueType = typeof(string);
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.nsv.DefaultCellStyle = dataGridViewCellStyle25;
            this.nsv.HeaderText = "Net Sell Value";
            this.nsv.Name = "nsv";
            this.nsv.QuickAccess = true;
            this.nsv.ReadOnly = true;
            this.nsv.Width = 178;
            // 
            // SeriesExpiry
            // 
            this.SeriesExpiry.ColumnValueType = typeof(string);
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SeriesExpiry.DefaultCellStyle = dataGridViewCellStyle26;
            this.SeriesExpiry.HeaderText = "Series / Expiry";
            this.SeriesExpiry.Name = "SeriesExpiry";
            this.SeriesExpiry.QuickAccess = true;
            this.SeriesExpiry.ReadOnly = true;
            this.SeriesExpiry.Width = 180;
            // 
            // m4CMNetPosition
            // 
            this.m4CMNetPosition.Commands.AddRange(new NCommand[] {
            this.nCommandAdd,
            this.nCommandRefresh,
            this.nCommandBuy,
            this.nCommandSell,
            this.nCommandbasketorder,
            this.naftermarketbasketorder,
            this.nCommandChart,
            this.nCommandSnapQuote,
            this.nCommandBuy1,
            this.nCommandBuy2,
            this.nCommandSell1,
            this.nCommandSell2,
            this.nexcel});
            this.m4CMNetPosition.MenuOptions.FitInWorkingArea = true;
            // 
            // nCommandAdd
            // 
            this.nCommandAdd.Properties.Text = "Add";
            // 
            // nCommandRefresh
            // 
            this.nCommandRefresh.Properties.Text = "Refresh";
            // 
            // nCommandBuy
            // 
            this.nCommandBuy.Properties.Shortcut = new NShortcut(112, 0);
            this.nCommandBuy.Properties.Text = "Buy";
            // 
            // nCommandSell
            // 
            this.nCommandSell.Properties.Shortcut = new NShortcut(113, 0);
            this.nCommandSell.Properties.Text = "Sell";
            // 
            // nCommandChart
            // 
            this.nCommandChart.Properties.Shortcut = new NShortcut(67, 131072);
            this.nCommandChart.Properties.Text = "Chart";
            // 
            // nCommandSnapQuote
            // 
            this.nCommandSnapQuote.Properties.Shortcut = new NShortcut(117, 117);
            this.nCommandSnapQuote.Properties.Text = "Snap Quote";
            // 
            // nCommandBuy1
            // 
            this.nCommandBuy1.Properties.Shortcut = new NShortcut(187, 0);
            this.nCommandBuy1.Properties.Text = "Buy";
            this.nCommandBuy1.Properties.Visible = false;
            // 
            // nCommandBuy2
            // 
            this.nCommandBuy2.Properties.Shortcut = new NShortcut(107, 0);
            this.nCommandBuy2.Properties.Text = "Buy";
            this.nCommandBuy2.Properties.Visible = false;
            // 
            // nCommandSell1
            // 
            this.nCommandSell1.Properties.Shortcut = new NShortcut(189, 0);
            this.nCommandSell1.Properties.Text = "Sell";
            this.nCommandSell1.Properties.Visible = false;
            // 
            // nCommandSell2
            // 
            this.nCommandSell2.Properties.Shortcut = new NShortcut(109, 0);
            this.nCommandSell2.Properties.Text = "Sell";
            this.nCommandSell2.Properties.Visible = false;
            // 
            // nexcel
            // 
            this.nexcel.Properties.Shortcut = new NShortcut(82, 131072);
            this.nexcel.Properties.Text = "Export to Excel";
            // 
            // dupgrid
            // 
            this.dupgrid.AllowUserToAddRows = false;
            this.dupgrid.AllowUserToDeleteRows = false;
            this.dupgrid.AllowUserToOrderColumns = true;
            this.dupgrid.AllowUserToResizeColumns = false;
            this.dupgrid.AllowUserToResizeRows = false;
            this.dupgrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dupgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dupgrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dupgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dupgrid.ColumnHeadersHeight = 28;
            this.dupgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dupgrid.DefaultCellStyle = dataGridViewCellStyle28;
            this.dupgrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dupgrid.Location = new System.Drawing.Point(332, 81);
            this.dupgrid.Margin = new System.Windows.Forms.Padding(6);
            this.dupgrid.MultiSelect = false;
            this.dupgrid.Name = "dupgrid";
            this.dupgrid.Palette = ((NPalette)(resources.GetObject("dupgrid.Palette")));
            this.dupgrid.PaletteInheritance = PaletteInheritance.None;
            this.dupgrid.ReadOnly = true;
            this.dupgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dupgrid.RowHeadersVisible = false;
            this.dupgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dupgrid.ShowColumnChooser = true;
            this.dupgrid.Size = new System.Drawing.Size(1708, 486);
            this.dupgrid.SymOperations = null;
            this.dupgrid.TabIndex = 40;
            this.dupgrid.Visible = false;
            // 
            // nCommandbasketorder
            // 
            this.nCommandbasketorder.Properties.Shortcut = new NShortcut(66, 131072);
            this.nCommandbasketorder.Properties.Text = "Normal Basket Order";
            // 
            // naftermarketbasketorder
            // 
            this.naftermarketbasketorder.Properties.Shortcut = new NShortcut(66, 196608);
            this.naftermarketbasketorder.Properties.Text = "After Market Basket Order";
            // 
            // NetPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.Controls.Add(this.tableLayoutPanel2);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "NetPosition";
            this.Size = new System.Drawing.Size(2386, 792);
            this.Load += new System.EventHandler(this.NetPosition_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NetPosition_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NetPosition_KeyPress);
            this.Leave += new System.EventHandler(this.NetPosition_Leave);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            this.nGroupBox7.ResumeLayout(false);
            this.nGroupBox7.PerformLayout();
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox3.ResumeLayout(false);
            this.nGroupBox3.PerformLayout();
            this.nGroupBox4.ResumeLayout(false);
            this.nGroupBox4.PerformLayout();
            this.nGroupBox5.ResumeLayout(false);
            this.nGroupBox5.PerformLayout();
            this.nGroupBox6.ResumeLayout(false);
            this.nGroupBox6.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVNetPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dupgrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
