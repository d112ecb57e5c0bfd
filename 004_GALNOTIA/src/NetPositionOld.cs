/*
 * A dockable Windows Forms control that lists the account's net positions in a grid, keeps prices
 * and mark-to-market figures current from streamed quotes and trade updates, totals them in a
 * footer strip, and sends square-off orders. getInstance hands out one shared instance. Its
 * constructor hooks the main form's logout event, the report's position and trade events and the
 * streamer's touchline ticks, then fills the grid. Fillgridview rebuilds three things together
 * from the report's position dictionary: grid rows keyed by position key, a string DataTable used
 * for search filtering, and the shared per-symbol mtmList. Tick and trade handlers find rows by
 * the key text before '#', write cells on the UI thread, then recompute the footer with
 * ChangesDisplayLabels.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    public partial class NetPositionOld : UserControl
    {
        public int index;
        /// <summary>
        /// Counts square-off orders reported as placed. squareoff_Now and SqaureOff increment it,
        /// and the square-off-all handler resets it to zero before and after its batch.
        /// </summary>
        private int squareoffcounter;
        /// <summary>
        /// The shared quote streamer. Refresh, the report event and the Net/Day switches fetch it
        /// again through SSLStreamer.GetStreamer, and each first detaches the tick handler from the
        /// old reference so one tick is not handled twice.
        /// </summary>
        private SSLStreamer streamer;
        /// <summary>
        /// Grid row index of the last cell content click. NetPositionVisibleFirst holds the first
        /// displayed row index at that same moment.
        /// </summary>
        private int Netpositionselectedindex;
        private bool isrunnable;
        private int NetPositionVisibleFirst;
        /// <summary>
        /// The one instance handed out by getInstance; it is replaced once it has been disposed.
        /// </summary>
        private static NetPositionOld GInstance;
        /// <summary>
        /// Flipped by the Show Active checkbox. When true, Fillgridview leaves out positions whose
        /// net quantity is zero, and the parameterless ChangesDisplayLabels adds those hidden
        /// positions back into the totals from the report.
        /// </summary>
        private bool showactive;
        /// <summary>
        /// Header cell of the selector column that draws the select-all checkbox. It is replaced by
        /// a new instance whenever the header's checked state has to change.
        /// </summary>
        private CheckBoxHeaderCell checkheader;
        private System.ComponentModel.IContainer components;
        private Nevron.UI.WinForm.Controls.NButton btnsquareoff;
        private Nevron.UI.WinForm.Controls.NButton btnsquareoffall;
        private Nevron.UI.WinForm.Controls.NButton btnadd;
        private TableLayoutPanel tableLayoutPanel1;
        private Nevron.UI.WinForm.Controls.NGroupBox nGroupBox7;
        private Label lblnetqty;
        private Label label16;
        private Nevron.UI.WinForm.Controls.NGroupBox nGroupBox1;
        private Label lblBQ;
        private Label label3;
        private Nevron.UI.WinForm.Controls.NGroupBox nGroupBox3;
        private Label lblSV;
        private Label label7;
        private Nevron.UI.WinForm.Controls.NGroupBox nGroupBox4;
        private Label lblSQ;
        private Label label9;
        private Nevron.UI.WinForm.Controls.NGroupBox nGroupBox5;
        private Label lblNetval;
        private Label label11;
        private Nevron.UI.WinForm.Controls.NGroupBox nGroupBox6;
        private Label lblmtm;
        private Label label13;
        private Nevron.UI.WinForm.Controls.NGroupBox nGroupBox2;
        private Label lblBV;
        private Label label2;
        private Nevron.UI.WinForm.Controls.NCheckBox chkbxsquareoff;
        private Label lblqtyper;
        private Nevron.UI.WinForm.Controls.NTextBox txtqty;
        private Label label6;
        private Nevron.UI.WinForm.Controls.NTextBox txtprice;
        private M4ContextMenu m4CMNetPosition;
        private Nevron.UI.WinForm.Controls.NCommand nCommandAdd;
        private Nevron.UI.WinForm.Controls.NCommand nCommandRefresh;
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuy;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSell;
        private Nevron.UI.WinForm.Controls.NCommand nCommandChart;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSnapQuote;
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuy1;
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuy2;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSell1;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSell2;
        private ToolTip toolTip1;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel1;
        private TextBox txt_StockName;
        private Panel panel2;
        /// <summary>
        /// Main grid; each row is keyed by the report's position key, which the Symbol property
        /// returns and Rows.Fetch and Rows[key] look up.
        /// </summary>
        public SymGridView DGVNetPosition;
        /// <summary>
        /// Hidden grid that is bound to the filtered search source only so the filtered rows can be
        /// read back and copied into DGVNetPosition.
        /// </summary>
        private NM4DataGridView dupgrid;
        private Nevron.UI.WinForm.Controls.NCommand nexcel;
        public Nevron.UI.WinForm.Controls.NButton btnrefresh;
        private M4RadioButton rdnetwise;
        private M4RadioButton rdtdaywise;
        private Nevron.UI.WinForm.Controls.NCheckBox chkbxshowactive;
        private TableLayoutPanel tableLayoutPanel3;
        private Nevron.UI.WinForm.Controls.NCommand nnormalbasketorder;
        private Nevron.UI.WinForm.Controls.NCommand naftermarketbasketorder;
        private DataGridViewCheckBoxColumn selector;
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
        private M4DataGridViewTextBoxColumn TotalPNL;
        private M4DataGridViewTextBoxColumn marktomarket;
        private M4DataGridViewTextBoxColumn PreviousClose;
        private M4DataGridViewTextBoxColumn urpl;
        private M4DataGridViewTextBoxColumn rpl;
        private M4DataGridViewTextBoxColumn nbv;
        private M4DataGridViewTextBoxColumn nsv;
        private M4DataGridViewTextBoxColumn SeriesExpiry;

        /// <summary>
        /// Data columns shared by the search table (after its Key column) and the grid. The search
        /// copies them back into grid cells by name, so every entry must also be a grid column
        /// name. selector, lotqty and ltt are grid-only and are not listed.
        /// </summary>
        private static readonly string[] PositionColumns =
        {
            "accountid", "exchange", "ProductName", "InstrumentName", "tsym", "optiontype", "StrikePrice", "Expiry",
            "netbuyqty", "buyavgprice", "netsellqty", "sellavgprice", "netqty", "lasttradedprice", "TotalPNL",
            "marktomarket", "PreviousClose", "urpl", "rpl", "nbv", "nsv", "SeriesExpiry"
        };

        /// <summary>
        /// Must equal the search box's initial text set in InitializeComponent, because the search
        /// handler treats exactly this text as no search at all.
        /// </summary>
        private const string SearchPlaceholder = "Search Stocks, Buy / Sell, NRML";

        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(NetPositionOld));

        /// <summary>
        /// String copy of the rows that are shown. Search filters run over this table because the
        /// main grid is filled row by row rather than data-bound.
        /// </summary>
        private DataTable table = new DataTable();
        /// <summary>
        /// Set to NET or DAY by the two radio buttons just before they trigger a refresh.
        /// </summary>
        public pstype pstype = GALNOTIA.pstype.NET;

        /// <summary>
        /// Lazily created single instance shared by every caller. A disposed instance is replaced
        /// with a new one.
        /// </summary>
        public static NetPositionOld getInstance()
        {
            // A closed and disposed control is never handed out again; the next caller gets a
            // fresh one, while old references keep the disposed object.
            if (GInstance == null || GInstance.IsDisposed)
            {
                GInstance = new NetPositionOld();
            }
            return GInstance;
        }

        private NetPositionOld()
        {
            try
            {
                InitializeComponent();
                // Removing before adding keeps the logout handler attached only once to the
                // long-lived main form.
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                // Reports the screen view through the main form's tracking call.
                frmMain.GInstance.GaScreenViewTrack("netposition", "netposition", "window");

                // The search table gets a Key column first, then every PositionColumns entry as
                // string, so the filter's LIKE comparisons work on text.
                table.Columns.Add("Key", typeof(string));
                foreach (string column in PositionColumns)
                {
                    table.Columns.Add(column, typeof(string));
                }

                // The tick handler is attached before the first fill, so quotes for the symbols
                // subscribed during Fillgridview reach this control.
                streamer = SSLStreamer.GetStreamer();
                streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;

                DGVNetPosition.UpdateStyle(false, false, false);
                // Display order is applied before rows exist; it only moves columns and does not
                // affect the cell order that SetValues writes into.
                UpdateNetPositionColumnOrder();
                Fillgridview();

                // A full position reload from the report refills the grid; trade updates only
                // patch the matching rows.
                frmMain.GInstance.ReportSynth.Netposition_Event -= ReportSynth_Netposition_Event;
                frmMain.GInstance.ReportSynth.Netposition_Event += ReportSynth_Netposition_Event;
                frmMain.GInstance.ReportSynth.Netposition_TradeUpdate_Event -= UpdateGrid_Netposition_TradeUpdate_Event;
                frmMain.GInstance.ReportSynth.Netposition_TradeUpdate_Event += UpdateGrid_Netposition_TradeUpdate_Event;

                // Starts unchecked, matching the false value every new row gets in its selector
                // cell.
                checkheader = new CheckBoxHeaderCell(false);
                checkheader.OnCheckBoxHeaderClick -= checkheader_OnCheckBoxHeaderClick;
                checkheader.OnCheckBoxHeaderClick += checkheader_OnCheckBoxHeaderClick;
                DGVNetPosition.Columns["selector"].HeaderCell = checkheader;
                DGVNetPosition.Columns["selector"].HeaderText = "";

                // Right-click checks only the clicked row and enables or disables commands for its
                // product code.
                DGVNetPosition.RightClicked -= DGVNetPosition_RightClicked;
                DGVNetPosition.RightClicked += DGVNetPosition_RightClicked;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Runs for every touchline tick from the streamer, on whatever thread raises it. It
        /// returns early when logged out or when the control has no window handle, because Invoke
        /// cannot run without one. Every position key whose text before the first '#' equals the
        /// tick's symbol is updated, so one tick can refresh several rows.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                if (!frmMain.GInstance.IsLoggedIn)
                    return;
                if (!this.IsHandleCreated)
                    return;

                string _Symbol = _TickData.symbol;
                Dictionary<string, PositionPos> positions = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold();
                if (!positions.Any())
                    return;

                // Example: keys "A#1" and "A#2" both match a tick for symbol "A"; a key "AB#1"
                // does not, because the comparison is exact.
                List<string> filteredKeys = positions.Keys.ToList().FindAll(n => n.Split('#')[0].Equals(_Symbol));
                if (!filteredKeys.Any())
                    return;

                foreach (string key in filteredKeys)
                {
                    try
                    {
                        SymGridViewRow _SymGridRow;
                        // Fetch fails for positions in the report that are not shown, for example
                        // rows hidden by Show Active or by the search filter, and those are
                        // skipped.
                        if (DGVNetPosition.Rows.Fetch(key, out _SymGridRow))
                        {
                            // Invoke runs the cell writes on the UI thread and waits for them
                            // before the totals are recomputed.
                            DGVNetPosition.Invoke(new MethodInvoker(() =>
                            {
                                try
                                {
                                    _SymGridRow.Cells["ltt"].Value = _TickData.lastUpdatedTime;
                                    _SymGridRow.Cells["lasttradedprice"].Value = _TickData.ltp;
                                    _SymGridRow.Cells["PreviousClose"].Value = _TickData.Close;

                                    mtmvalues _MTMValues;
                                    // Mark-to-market and unrealised values are not computed here;
                                    // they are read from the report's shared dict_MTMList for the
                                    // symbol. A zero value keeps whatever colour the cell already
                                    // had.
                                    if (frmMain.GInstance.ReportSynth.dict_MTMList.TryGetValue(_Symbol, out _MTMValues))
                                    {
                                        _SymGridRow.Cells["marktomarket"].Value = _MTMValues.mtm;
                                        _SymGridRow.Cells["urpl"].Value = _MTMValues.urpl;
                                        double mtm = Convert.ToDouble(_MTMValues.mtm);
                                        if (mtm > 0d)
                                        {
                                            _SymGridRow.Cells["marktomarket"].Style = new DataGridViewCellStyle { ForeColor = Color.Lime };
                                        }
                                        else if (mtm < 0d)
                                        {
                                            _SymGridRow.Cells["marktomarket"].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error(ex.ToString());
                                }
                            }));
                        }
                        // Runs once per matching key. Each call rescans every grid row, so the
                        // footer always reflects all rows rather than adding up deltas.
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

        /// <summary>
        /// Handles a trade update from the report. The trade's symbol is first turned into the form
        /// used in position keys: for symbols containing NSE or BSE the contract cache's Symbol,
        /// otherwise its tSym. If that lookup throws, the outer catch logs it and no row changes.
        /// </summary>
        private void UpdateGrid_Netposition_TradeUpdate_Event(TradeBookTrade _TickData)
        {
            try
            {
                if (!frmMain.GInstance.IsLoggedIn)
                    return;
                if (!this.IsHandleCreated)
                    return;

                string tradeSymbol = _TickData.sym;
                string _BSISymbol = string.Empty;
                if (tradeSymbol.Contains("NSE") || tradeSymbol.Contains("BSE"))
                {
                    _BSISymbol = ContractFileCaching.sym2BSI[_TickData.sym].Symbol;
                }
                else
                {
                    _BSISymbol = ContractFileCaching.sym2BSI[_TickData.sym].tSym;
                }

                Dictionary<string, PositionPos> positions = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold();
                if (!positions.Any())
                    return;

                // Keys are matched on the converted symbol, while the MTM lookup below uses the
                // trade's own symbol.
                List<string> filteredKeys = positions.Keys.ToList().FindAll(n => n.Split('#')[0].Equals(_BSISymbol));
                if (!filteredKeys.Any())
                    return;

                foreach (string key in filteredKeys)
                {
                    try
                    {
                        SymGridViewRow _SymGridRow;
                        mtmvalues _MTMValues;
                        // A row is patched only when it is shown and the shared MTM list already
                        // holds an entry for the trade's symbol. Fillgridview keeps those entries
                        // filled.
                        if (DGVNetPosition.Rows.Fetch(key, out _SymGridRow) && frmMain.GInstance.ReportSynth.dict_MTMList.TryGetValue(tradeSymbol, out _MTMValues))
                        {
                            DGVNetPosition.Invoke(new MethodInvoker(() =>
                            {
                                try
                                {
                                    _SymGridRow.Cells["marktomarket"].Value = _MTMValues.mtm;
                                    _SymGridRow.Cells["urpl"].Value = _MTMValues.urpl;
                                    // Quantities and average prices are copied from the shared
                                    // entry, so the row shows whatever the report last stored
                                    // there.
                                    _SymGridRow.Cells["netbuyqty"].Value = _MTMValues.bqty;
                                    _SymGridRow.Cells["buyavgprice"].Value = _MTMValues.batp;
                                    _SymGridRow.Cells["netsellqty"].Value = _MTMValues.sqty;
                                    _SymGridRow.Cells["sellavgprice"].Value = _MTMValues.satp;
                                    _SymGridRow.Cells["netqty"].Value = _MTMValues.qty;
                                    double mtm = Convert.ToDouble(_MTMValues.mtm);
                                    if (mtm > 0d)
                                    {
                                        _SymGridRow.Cells["marktomarket"].Style = new DataGridViewCellStyle { ForeColor = Color.Lime };
                                    }
                                    else if (mtm < 0d)
                                    {
                                        _SymGridRow.Cells["marktomarket"].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error(ex.ToString());
                                }
                            }));
                        }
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

        /// <summary>
        /// Select-all header click: both square-off buttons follow the header's state, and every
        /// row's selector cell (column 0) is set to the same value.
        /// </summary>
        private void checkheader_OnCheckBoxHeaderClick(CheckBoxHeaderCellEventArgs e)
        {
            try
            {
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

                if (DGVNetPosition.Rows.Count > 0)
                {
                    // The cells are changed between BeginEdit and EndEdit so the grid commits the
                    // new checkbox values.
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

        /// <summary>
        /// On logout, the document that hosts this control is removed from the main form's document
        /// manager. The host is the parent's parent, so nothing happens when the control is not
        /// docked.
        /// </summary>
        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            try
            {
                if (this.Parent != null)
                {
                    frmMain.GInstance.m_DocMan.RemoveDocument((this.Parent.Parent as Nevron.UI.WinForm.Controls.INUIDocumentHost).Document);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Rebuilds everything from the report in a fixed order. It resets the footer to "NA",
        /// drops all quote subscriptions, clears grid and table, then adds each position to the
        /// grid, the search table, the stream subscriptions and the shared MTM list. After that it
        /// recomputes the totals and sends one touchline request if any subscription was new.
        /// </summary>
        private void Fillgridview()
        {
            try
            {
                lblBQ.Text = "NA";
                lblBV.Text = "NA";
                lblSQ.Text = "NA";
                lblSV.Text = "NA";
                lblnetqty.Text = "NA";
                lblNetval.Text = "NA";
                lblmtm.Text = "NA";

                if (streamer != null)
                {
                    // Clearing all quote3 subscriptions first means positions that are no longer
                    // listed stop streaming; the loop below subscribes the current ones again.
                    streamer.ClearStreamingSymbols(SSLStreamer.StreamingType.quote3);
                }

                DGVNetPosition.Rows.Clear();
                table.Rows.Clear();

                ConcurrentDictionary<string, mtmvalues> mtmList = frmMain.GInstance.ReportSynth.dict_MTMList;
                bool subscribed = false;
                if (frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold().Count > 0)
                {
                    // Positions are walked in reverse of the report dictionary's enumeration
                    // order, which sets the order of the grid rows and of the search table.
                    foreach (KeyValuePair<string, PositionPos> position in frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold().Reverse())
                    {
                        // With Show Active on, positions with zero net quantity are left out. A
                        // net quantity that is not an integer throws here, the outer catch logs
                        // it, and only the rows added so far remain.
                        if (!showactive || Convert.ToInt32(position.Value.ntQty) != 0)
                        {
                            // Previous close is not in the position record, so it starts empty;
                            // the next tick fills it.
                            string previousClose = null;
                            string symbolName = GetSymbolName(position.Value);
                            // Everything for a position sits inside this check, so without a grid
                            // handle the position is also left out of the search table, the
                            // subscriptions and the MTM list.
                            if (DGVNetPosition.IsHandleCreated)
                            {
                                DGVNetPosition.Rows.Add(position.Key);
                                string buyAvgPrice = position.Value.avgByPrc;
                                string sellAvgPrice = position.Value.avgSlPrc;
                                // Falls back to asTyp when the position has no expiry date.
                                string seriesExpiry = string.IsNullOrEmpty(position.Value.dpExpDt) ? position.Value.asTyp : position.Value.dpExpDt;

                                // SetValues fills cells by column index, so these 25 values must
                                // follow the order of the Columns.AddRange call in
                                // InitializeComponent: selector false, account, exchange, product,
                                // asTyp into tsym, display name into InstrumentName, and so on.
                                // The two empty strings land in lotqty and ltt, and mtm fills both
                                // TotalPNL and marktomarket.
                                DGVNetPosition.Rows[position.Key].SetValues(false, frmMain.GInstance.UserName, position.Value.exc, position.Value.prdCode, position.Value.asTyp, symbolName,
                                    position.Value.opTyp, position.Value.stkPrc, position.Value.dpExpDt, position.Value.byQty, buyAvgPrice, position.Value.slQty, sellAvgPrice,
                                    position.Value.ntQty, "", "", position.Value.ltp, position.Value.mtm, position.Value.mtm, previousClose, position.Value.urlzPL, position.Value.rlzPL,
                                    position.Value.byAmt, position.Value.slAmt, seriesExpiry);
                                // The net quantity goes in as the first argument, so the sign of
                                // the quantity colours the netqty cell and the sign of mtm colours
                                // the mark-to-market cell.
                                ChangeForeColor(position.Value.ntQty, position.Value.mtm, DGVNetPosition, position.Key);

                                if (streamer != null)
                                {
                                    // The call comes before "|| subscribed" so every symbol is
                                    // still subscribed after one returns true; the flag ends up
                                    // true if any call did.
                                    subscribed = streamer.AddStreamingSymbol(position.Value.sym, SSLStreamer.StreamingType.quote3, this.GetType().Name) || subscribed;
                                }
                                Logger.Info("Adding scrip for subscription - " + position.Value.sym);

                                DataRow row = table.NewRow();
                                row["Key"] = position.Key;
                                row["accountid"] = frmMain.GInstance.UserName;
                                row["exchange"] = position.Value.exc;
                                row["ProductName"] = position.Value.prdCode;
                                row["InstrumentName"] = symbolName;
                                row["tsym"] = position.Value.asTyp;
                                row["optiontype"] = position.Value.opTyp;
                                row["StrikePrice"] = position.Value.stkPrc;
                                row["Expiry"] = position.Value.dpExpDt;
                                row["netbuyqty"] = position.Value.byQty;
                                row["buyavgprice"] = buyAvgPrice;
                                row["netsellqty"] = position.Value.slQty;
                                row["sellavgprice"] = sellAvgPrice;
                                row["netqty"] = position.Value.ntQty;
                                row["lasttradedprice"] = position.Value.ltp;
                                row["TotalPNL"] = position.Value.mtm;
                                row["marktomarket"] = position.Value.mtm;
                                row["PreviousClose"] = previousClose;
                                row["urpl"] = position.Value.urlzPL;
                                row["rpl"] = position.Value.rlzPL;
                                row["nbv"] = position.Value.byAmt;
                                row["nsv"] = position.Value.slAmt;
                                row["SeriesExpiry"] = seriesExpiry;
                                table.Rows.Add(row);

                                // Updates or creates the shared MTM entry for this symbol, which
                                // the tick and trade handlers read. Its mtm takes ntPL, while the
                                // grid's mark-to-market cell above was filled from mtm.
                                string sym = position.Value.sym;
                                if (mtmList.ContainsKey(sym))
                                {
                                    mtmList[sym].qty = position.Value.ntQty;
                                    mtmList[sym].batp = buyAvgPrice;
                                    mtmList[sym].satp = sellAvgPrice;
                                    mtmList[sym].bqty = position.Value.byQty;
                                    mtmList[sym].sqty = position.Value.slQty;
                                    mtmList[sym].mtm = position.Value.ntPL;
                                    mtmList[sym].urpl = position.Value.urlzPL;
                                }
                                else
                                {
                                    mtmvalues values = new mtmvalues();
                                    values.qty = position.Value.ntQty;
                                    values.batp = buyAvgPrice;
                                    values.satp = sellAvgPrice;
                                    values.bqty = position.Value.byQty;
                                    values.sqty = position.Value.slQty;
                                    values.mtm = position.Value.ntPL;
                                    values.urpl = position.Value.urlzPL;
                                    // TryAdd does not overwrite, so an entry added by another
                                    // thread since the first check is kept.
                                    if (mtmList != null && !mtmList.ContainsKey(sym))
                                    {
                                        mtmList.TryAdd(sym, values);
                                    }
                                }
                            }
                        }
                    }
                    // Totals are recomputed only when the report has positions; with none, every
                    // footer label stays "NA".
                    ChangesDisplayLabels();
                }

                // One touchline request covers all symbols subscribed in the loop, and none is
                // sent when no subscription reported a change.
                if (subscribed && streamer != null)
                {
                    streamer.SendTouchlineRequest();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Sets the on-screen order of the main columns. Columns not named keep their relative
        /// order among the remaining positions, and exchange is pushed to index 22 near the end of
        /// the 25 columns.
        /// </summary>
        public void UpdateNetPositionColumnOrder()
        {
            try
            {
                DGVNetPosition.Columns["selector"].DisplayIndex = 0;
                DGVNetPosition.Columns["ProductName"].DisplayIndex = 1;
                DGVNetPosition.Columns["InstrumentName"].DisplayIndex = 2;
                DGVNetPosition.Columns["netbuyqty"].DisplayIndex = 3;
                DGVNetPosition.Columns["buyavgprice"].DisplayIndex = 4;
                DGVNetPosition.Columns["netsellqty"].DisplayIndex = 5;
                DGVNetPosition.Columns["sellavgprice"].DisplayIndex = 6;
                DGVNetPosition.Columns["netqty"].DisplayIndex = 7;
                DGVNetPosition.Columns["ltt"].DisplayIndex = 8;
                DGVNetPosition.Columns["lasttradedprice"].DisplayIndex = 9;
                DGVNetPosition.Columns["TotalPNL"].DisplayIndex = 10;
                DGVNetPosition.Columns["marktomarket"].DisplayIndex = 11;
                DGVNetPosition.Columns["accountid"].DisplayIndex = 12;
                DGVNetPosition.Columns["exchange"].DisplayIndex = 22;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Adds one position's figures to the footer incrementally. Current label texts are parsed
        /// back as numbers, treating all of them as zero when lblBQ still shows "NA". The
        /// position's values are added and the sums written back. Example: BQ "10" and byQty "5"
        /// give "15". Net value adds ntAmt here, whereas the parameterless overload uses sell value
        /// minus buy value.
        /// </summary>
        private void ChangesDisplayLabels(PositionPos item)
        {
            try
            {
                bool empty = lblBQ.Text.Equals("NA");
                int buyQty = empty ? 0 : Convert.ToInt32(lblBQ.Text);
                int sellQty = empty ? 0 : Convert.ToInt32(lblSQ.Text);
                double buyValue = empty ? 0d : Convert.ToDouble(lblBV.Text);
                double sellValue = empty ? 0d : Convert.ToDouble(lblSV.Text);
                int netQty = empty ? 0 : Convert.ToInt32(lblnetqty.Text);
                double netValue = empty ? 0d : Convert.ToDouble(lblNetval.Text);
                double mtm = empty ? 0d : Convert.ToDouble(lblmtm.Text);

                buyQty += Convert.ToInt32(item.byQty);
                sellQty += Convert.ToInt32(item.slQty);
                buyValue += Convert.ToDouble(item.byAmt);
                sellValue += Convert.ToDouble(item.slAmt);
                netQty += Convert.ToInt32(item.ntQty);
                netValue += Convert.ToDouble(item.ntAmt);
                mtm += Convert.ToDouble(item.mtm);

                lblBQ.Text = buyQty.ToString();
                lblBV.Text = buyValue.ToString();
                lblSQ.Text = sellQty.ToString();
                lblSV.Text = sellValue.ToString();
                lblnetqty.Text = netQty.ToString();
                // Net value is written with two decimals; that text still parses back as a double
                // on the next call.
                lblNetval.Text = netValue.ToString("0.00");
                lblmtm.Text = mtm.ToString();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Recomputes all footer totals from scratch: it sums the shown grid rows and, with Show
        /// Active on, the hidden zero-quantity positions from the report. It returns early, leaving
        /// the labels as they are, when the report has no positions. A grid cell that is null or
        /// not numeric throws, the catch logs it, and the labels are not updated.
        /// </summary>
        private void ChangesDisplayLabels()
        {
            try
            {
                int currBQty = 0;
                int currSQty = 0;
                double currBVal = 0d;
                double currSVal = 0d;
                int currNQTy = 0;
                double currNVal = 0d;
                double MtoM = 0d;

                if (frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold().Count <= 0)
                    return;

                // Show Active hides zero-quantity positions from the grid, so their buy and sell
                // figures are taken from the report's ntByQty, ntSlQty, ntByAmt and ntSlAmt fields
                // to keep them in the totals. Their net quantity is zero, so the net-quantity
                // total does not change.
                if (showactive)
                {
                    foreach (KeyValuePair<string, PositionPos> position in frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold())
                    {
                        if (Convert.ToDouble(position.Value.ntQty) == 0d)
                        {
                            currBQty += Convert.ToInt32(position.Value.ntByQty);
                            currSQty += Convert.ToInt32(position.Value.ntSlQty);
                            currBVal += Convert.ToDouble(position.Value.ntByAmt);
                            currSVal += Convert.ToDouble(position.Value.ntSlAmt);
                            currNQTy += Convert.ToInt32(position.Value.ntQty);
                            // Net value per position is sell value minus buy value. Example:
                            // bought for 1000 and sold for 1200 adds 200.
                            currNVal += Convert.ToDouble(position.Value.ntSlAmt) - Convert.ToDouble(position.Value.ntByAmt);
                            MtoM += Convert.ToDouble(position.Value.mtm);
                        }
                    }
                }

                // Every shown row counts, checked or not, so a search filter narrows the totals to
                // the filtered rows.
                foreach (SymGridViewRow row in DGVNetPosition.Rows)
                {
                    currBQty += Convert.ToInt32(row.Cells["netbuyqty"].Value.ToString());
                    currSQty += Convert.ToInt32(row.Cells["netsellqty"].Value.ToString());
                    currBVal += Convert.ToDouble(row.Cells["nbv"].Value.ToString());
                    currSVal += Convert.ToDouble(row.Cells["nsv"].Value.ToString());
                    currNQTy += Convert.ToInt32(row.Cells["netqty"].Value.ToString());
                    currNVal += Convert.ToDouble(row.Cells["nsv"].Value.ToString()) - Convert.ToDouble(row.Cells["nbv"].Value.ToString());
                    MtoM += Convert.ToDouble(row.Cells["marktomarket"].Value.ToString());
                }

                if (this.IsHandleCreated)
                {
                    // Labels are written on the UI thread because this method is also reached from
                    // the streamer and report threads. Each label is skipped if its own handle
                    // does not exist yet.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            if (lblBQ.IsHandleCreated)
                                lblBQ.Text = currBQty.ToString();
                            if (lblBV.IsHandleCreated)
                                lblBV.Text = currBVal.ToString();
                            if (lblSQ.IsHandleCreated)
                                lblSQ.Text = currSQty.ToString();
                            if (lblSV.IsHandleCreated)
                                lblSV.Text = currSVal.ToString();
                            if (lblnetqty.IsHandleCreated)
                                lblnetqty.Text = currNQTy.ToString();
                            if (lblNetval.IsHandleCreated)
                                lblNetval.Text = currNVal.ToString("0.00");
                            if (lblmtm.IsHandleCreated)
                                lblmtm.Text = MtoM.ToString();
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// A full reload from the report event: the streamer is fetched again and the tick handler
        /// moved to it, positions are loaded from the API, and the grid is refilled on the UI
        /// thread, by Invoke when called from another thread.
        /// </summary>
        private void ReportSynth_Netposition_Event(object sender, RS_NetPosition_EventArgs e)
        {
            try
            {
                if (streamer != null)
                {
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                }
                streamer = SSLStreamer.GetStreamer();
                streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;

                frmMain.GInstance.ReportSynth.LoadNetPositionFromAPI();
                table.Rows.Clear();

                if (DGVNetPosition.InvokeRequired)
                {
                    DGVNetPosition.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            Fillgridview();
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }
                    }));
                }
                else
                {
                    Fillgridview();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Display name for the trading-symbol column: for NSE and BSE positions the report's
        /// dpName, for every other exchange its trdSym.
        /// </summary>
        public string GetSymbolName(PositionPos item)
        {
            string symbolName = string.Empty;
            if (item.exc == "NSE" || item.exc == "BSE")
            {
                symbolName = item.dpName;
            }
            else
            {
                symbolName = item.trdSym;
            }
            return symbolName;
        }

        /// <summary>
        /// Handles a raw streaming message passed as the sender: its text is parsed as JSON, and
        /// only quote3 messages go on. The work runs with BeginInvoke, so the streaming thread does
        /// not wait for the UI. For each shown row of the symbol it writes time and last price,
        /// recomputes unrealised and total P&amp;L locally from the report's position, colours the
        /// cell and refreshes the totals.
        /// </summary>
        private void streamer_GetValue(object sender, object e)
        {
            try
            {
                if (!frmMain.GInstance.IsLoggedIn)
                    return;
                if (!this.IsHandleCreated)
                    return;

                EqStreamRootObject eqro = JsonConvert.DeserializeObject<EqStreamRootObject>(sender.ToString());
                if (eqro != null && eqro.response != null && eqro.response.streaming_type != null)
                {
                    if (eqro.response.streaming_type.Equals(SSLStreamer.StreamingType.quote3.ToString()))
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                string sym = eqro.response.data.sym;
                                if (frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold().Count <= 0)
                                    return;

                                List<string> filteredKeys = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold().Keys.ToList().FindAll(n => n.Split('#')[0].Equals(sym));
                                foreach (string key in filteredKeys)
                                {
                                    try
                                    {
                                        // Rows[key] throws when the key is not shown in the grid;
                                        // the per-key catch logs it and moves on to the next key.
                                        DGVNetPosition.Rows[key].Cells["ltt"].Value = eqro.response.data.lut;
                                        DGVNetPosition.Rows[key].Cells["lasttradedprice"].Value = eqro.response.data.ltp;

                                        PositionPos position = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[key];
                                        double unrealisedpnl = 0d;
                                        // For CDS and BCD positions the quantity is multiplied by
                                        // the position's mul field; for other exchanges the net
                                        // quantity text is used as it is.
                                        string netQtyText = position.exc.Equals("CDS") || position.exc.Equals("BCD") ? (Convert.ToInt32(position.ntQty) * Convert.ToInt32(position.mul)).ToString() : position.ntQty;
                                        // The price factor is (GN / GD) * (PN / PD) from the
                                        // position record. With all four equal to 1 it is 1 and
                                        // the P&L is a plain price difference times quantity.
                                        double netPrice = Convert.ToDouble(position.GN) / Convert.ToDouble(position.GD) * (Convert.ToDouble(position.PN) / Convert.ToDouble(position.PD));

                                        SymGridViewRow row;
                                        if (DGVNetPosition.Rows.Fetch(key, out row))
                                        {
                                            string buyAvgPrice = position.avgByPrc;
                                            string sellAvgPrice = position.avgSlPrc;
                                            double quantity = Math.Abs(Convert.ToInt32(netQtyText));
                                            if (position.trsTyp.Equals("B"))
                                            {
                                                // Worked example for a buy: last price 105, buy
                                                // average 100, factor 1, quantity 10 gives 1050 -
                                                // 1000 = 50. A sell uses sell average minus last
                                                // price instead.
                                                unrealisedpnl = Convert.ToDouble(eqro.response.data.ltp) * netPrice * quantity - Convert.ToDouble(buyAvgPrice) * netPrice * quantity;
                                            }
                                            else if (position.trsTyp.Equals("S"))
                                            {
                                                unrealisedpnl = Convert.ToDouble(sellAvgPrice) * netPrice * quantity - Convert.ToDouble(eqro.response.data.ltp) * netPrice * quantity;
                                            }

                                            // Total mark-to-market is the unrealised part plus the
                                            // report's realised P&L; with realised 20 the example
                                            // above shows 70. A transaction type other than B or S
                                            // leaves the unrealised part at 0, so only realised
                                            // P&L shows.
                                            double MTM = unrealisedpnl + Convert.ToDouble(position.rlzPL);
                                            row.Cells["marktomarket"].Value = Math.Round(MTM, 2);
                                            row.Cells["urpl"].Value = Math.Round(unrealisedpnl, 2);
                                            if (MTM > 0d)
                                            {
                                                row.Cells["marktomarket"].Style = new DataGridViewCellStyle { ForeColor = Color.Lime };
                                            }
                                            else if (MTM < 0d)
                                            {
                                                row.Cells["marktomarket"].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
                                            }
                                            row.Cells["PreviousClose"].Value = eqro.response.data.c;
                                        }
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
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Colours a row by two signs. The first argument, a net quantity in every call here, sets
        /// the netqty text colour and the row's selection colour. The second sets the
        /// mark-to-market cell's colours. A zero value leaves that part's style unchanged. Text
        /// that is not numeric throws, and the catch keeps whatever was already applied.
        /// </summary>
        private void ChangeForeColor(string MTM, string markmtm, SymGridView DGV, string thekey)
        {
            try
            {
                if (Convert.ToDouble(MTM) > 0d)
                {
                    DGV.Rows[thekey].Cells["netqty"].Style.ForeColor = Color.Lime;
                    DGV.Rows[thekey].DefaultCellStyle.SelectionBackColor = Color.FromArgb(19, 124, 13);
                }
                else if (Convert.ToDouble(MTM) < 0d)
                {
                    DGV.Rows[thekey].Cells["netqty"].Style.ForeColor = Color.Red;
                    DGV.Rows[thekey].DefaultCellStyle.SelectionBackColor = Color.FromArgb(216, 31, 31);
                }

                if (Convert.ToDouble(markmtm) > 0d)
                {
                    DGV.Rows[thekey].Cells["marktomarket"].Style.ForeColor = Color.White;
                    DGV.Rows[thekey].Cells["marktomarket"].Style.BackColor = Color.FromArgb(76, 153, 0);
                    DGV.Rows[thekey].Cells["marktomarket"].Style.SelectionBackColor = Color.FromArgb(76, 153, 0);
                }
                else if (Convert.ToDouble(markmtm) < 0d)
                {
                    DGV.Rows[thekey].Cells["marktomarket"].Style.ForeColor = Color.White;
                    DGV.Rows[thekey].Cells["marktomarket"].Style.BackColor = Color.Red;
                    DGV.Rows[thekey].Cells["marktomarket"].Style.SelectionBackColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Escape (character 27) closes the view, and only when it is docked two levels deep. If
        /// the "Net Position" popup setting is true, the docking panel is closed and focus handling
        /// reset; otherwise the hosting document is removed when a document titled "Net Position"
        /// exists.
        /// </summary>
        private void NetPosition_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this.Parent == null)
                    return;
                if (this.Parent.Parent == null)
                    return;

                if (e.KeyChar == 27)
                {
                    if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Net Position"]))
                    {
                        ((M4DockingPanel)this.Parent).Close();
                        FocusEnabler.Enabler();
                    }
                    else if (frmMain.GInstance.m_DocMan.GetDocumentByText("Net Position") != null)
                    {
                        frmMain.GInstance.m_DocMan.RemoveDocument((this.Parent.Parent as Nevron.UI.WinForm.Controls.INUIDocumentHost).Document);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Per-row square-off with the quantity and price boxes. For each checked row it checks the
        /// inputs, works out the order size, confirms with the user and sends one request; any
        /// failed check shows a message and ends the whole handler before the final refresh. In
        /// percent mode the size is the share of the absolute net quantity; in exact mode it is the
        /// typed quantity.
        /// </summary>
        private void btnsquareoff_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (SymGridViewRow row in DGVNetPosition.Rows)
                {
                    if (!Convert.ToBoolean(row.Cells[0].Value))
                        continue;

                    if (DGVNetPosition.Rows.Count == 0)
                        return;

                    double quantityInput = 0d;
                    if (string.IsNullOrEmpty(txtqty.Text) || string.IsNullOrEmpty(txtprice.Text))
                    {
                        MyMessagebox.Show("Price or Quantity field cannot be empty", "TX3");
                        return;
                    }

                    quantityInput = Convert.ToDouble(txtqty.Text);
                    // In percent mode more than 100 is rejected. In exact mode the value is a
                    // share count and is not limited here.
                    if (!chkbxsquareoff.Checked && quantityInput > 100d)
                    {
                        MyMessagebox.Show("Cannot be more than 100%", "TX3");
                        return;
                    }

                    string key = row.Symbol;
                    string netQtyText = DGVNetPosition.Rows[key].Cells["netqty"].Value.ToString();
                    // The order goes against the sign of the grid's net quantity: a long position
                    // (above zero) is sold and a short one is bought back.
                    string buySell = Convert.ToInt32(netQtyText) > 0 ? "sell" : "buy";
                    frmMain.GInstance.GaEventTrack("netposition", "report", "netposition",
                        Utils.removespace(buySell) + "|" + Utils.removespace(btnsquareoff.Text.ToString()) + "|" +
                        Utils.removespace(DGVNetPosition.Rows[key].Cells["ProductName"].Value.ToString()) + "|" +
                        Utils.removespace(DGVNetPosition.Rows[key].Cells["exchange"].Value.ToString()), "netposition", null);

                    int squareOffQty = Math.Abs(Convert.ToInt32(netQtyText));
                    var contract = ContractFileCaching.sym2BSI[frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[key].sym];

                    // The tick-size check runs only for a price above zero; 0, the box's default,
                    // is not checked.
                    if (Convert.ToDouble(txtprice.Text) > 0d && !Utils.calculatepoint(txtprice.Text.ToString(), contract.ticksize))
                    {
                        MyMessagebox.Show("Price should be multiple of Tick Size Which is " + contract.ticksize + " Rupees for this contract");
                        return;
                    }

                    if (chkbxsquareoff.Checked)
                    {
                        // Exact mode example: net -50 and input 30 give 30. Zero stops with a
                        // message, the typed text must be a whole number of lots, and the last
                        // assignment takes the typed quantity as the order size.
                        if (quantityInput <= squareOffQty)
                        {
                            squareOffQty = Convert.ToInt32(quantityInput);
                        }
                        if (squareOffQty == 0)
                        {
                            MyMessagebox.Show("Cannot square off item, Net qty = 0");
                            return;
                        }
                        if (quantityInput >= 0d && !Utils.calculateLot(txtqty.Text.ToString(), contract.LotSize))
                        {
                            MyMessagebox.Show("Quantity should be multiple of Board Lot Quantity - " + contract.LotSize);
                            return;
                        }
                        squareOffQty = Convert.ToInt32(quantityInput);
                    }
                    else
                    {
                        // Percent mode example: net 75 at 50% gives 37.5, which Convert.ToInt32
                        // rounds to the even value 38. A result of 0 is rejected, and the result
                        // must be a whole number of lots.
                        squareOffQty = Convert.ToInt32(squareOffQty * (quantityInput * 0.01));
                        if (Convert.ToDouble(squareOffQty) == 0d)
                        {
                            MyMessagebox.Show("Cannot square off item, Net qty = 0");
                            return;
                        }
                        if (Convert.ToDouble(squareOffQty) >= 0d && !Utils.calculateLot(squareOffQty.ToString(), contract.LotSize))
                        {
                            MyMessagebox.Show("Quantity should be multiple of Board Lot Quantity - " + contract.LotSize);
                            return;
                        }
                    }

                    PositionPos position = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[key];
                    // A false sqOff flag on the report's position is shown as already squared off
                    // and ends the handler.
                    if (!Convert.ToBoolean(position.sqOff))
                    {
                        MyMessagebox.Show("This Position is already squared off", "TX3");
                        return;
                    }

                    if (MyMessagebox.Show("Are you sure you want to square off " + position.trdSym + " with " + squareOffQty.ToString() + " quanity", "square off", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        squareoff_Now(buySell, squareOffQty, txtprice.Text, position);
                        Logger.Info("Squareoff completed");
                    }
                }
                // Reached only if no check failed, so the grid reloads after all checked rows were
                // handled.
                btnrefresh.PerformClick();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// The handler the Square Off button is wired to. It gathers the keys of all checked rows
        /// and sends them as one batch through SquareOff_REST, which takes each row's full net
        /// quantity, so the quantity and price boxes are not used here.
        /// </summary>
        private void btnsquareoff_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (DGVNetPosition.Rows.Count == 0)
                    return;

                List<string> selectedSymbols = new List<string>();
                foreach (SymGridViewRow row in DGVNetPosition.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        selectedSymbols.Add(row.Symbol);
                    }
                }
                frmMain.GInstance.GaEventTrack("netposition", "report", "netposition", Utils.removespace(btnsquareoff.Text.ToString()), "netposition", null);
                SquareOff_REST(selectedSymbols);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Sends one square-off request for a single position: a DAY market order flagged as a
        /// position square-off, with the given quantity and side ("buy" gives BUY, anything else
        /// SELL). If the product code does not parse, productType keeps the enum's default value.
        /// Any non-null response counts as placed: the counter rises and the user is told.
        /// </summary>
        private void squareoff_Now(string buysell, int netqty, string p, PositionPos thepos)
        {
            try
            {
                ProductType productType;
                Enum.TryParse(thepos.prdCode, true, out productType);

                List<sqoffRootObject> sqoffList = new List<sqoffRootObject>();
                sqoffRootObject sqoffroot = new sqoffRootObject();
                sqoffroot.dscQty = "0";
                sqoffroot.dtDays = thepos.dpExpDt;
                sqoffroot.dur = Convert.ToString(ValidityType.DAY);
                sqoffroot.exc = thepos.exc;
                sqoffroot.flQty = "0";
                sqoffroot.lmPrc = "0";
                sqoffroot.minQty = "0";
                sqoffroot.mktPro = "";
                sqoffroot.ordSrc = "TX3";
                sqoffroot.ordTyp = Convert.ToString(OrderType.MARKET);
                sqoffroot.posSqr = "Y";
                sqoffroot.prdCode = Convert.ToString(productType);
                sqoffroot.qty = Convert.ToString(netqty);
                sqoffroot.rmk = "";
                sqoffroot.sym = thepos.sym;
                sqoffroot.trdSym = thepos.trdSym;
                sqoffroot.trgPrc = "0";
                sqoffroot.vnCode = "";
                sqoffroot.action = buysell.Equals("buy") ? TradeType.BUY.ToString() : TradeType.SELL.ToString();
                sqoffList.Add(sqoffroot);

                string url = string.Format("https://trade.example/eq/trade/position/sqroff/v2/{0}", frmMain.GInstance.AccID);
                // The request body is built by PositionSquareOff_RS from the list. The call is a
                // POST with a long timeout argument, and its return value is checked only against
                // null.
                if (frmMain.GInstance.StaticDataInstance.GetResponse(url, frmMain.GInstance.StaticDataInstance.PositionSquareOff_RS(sqoffList), GetStaticData.Methods.POST, true, false, false, false, 2000000, false, false, false, true, false, false) != null)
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

        /// <summary>
        /// After one confirmation, every grid row's key goes into a single batch request. Rows
        /// hidden by Show Active or by the search filter are not in the grid, so they are not
        /// included; SquareOff_REST then skips rows that are flat or not eligible.
        /// </summary>
        private void btnsquareoffAll_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("netposition|" + Utils.removespace(btnsquareoffall.Text.ToString()), "report", "netposition", Utils.removespace(btnsquareoff.Text.ToString()), "netposition", null);
                if (MyMessagebox.Show("Are you sure you want to Square off all positions", "Square off All", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    squareoffcounter = 0;
                    List<string> allSymbols = new List<string>();
                    foreach (SymGridViewRow row in DGVNetPosition.Rows)
                    {
                        allSymbols.Add(row.Symbol);
                    }
                    SquareOff_REST(allSymbols);
                    squareoffcounter = 0;
                    Logger.Info("Square-off all completed");
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Squares off one position with a direct market order through the main form's PlaceTrade
        /// instead of the batch request. The sign of the grid's net quantity picks the side; zero
        /// or empty text places nothing. The grid is refreshed afterwards in every case that does
        /// not throw.
        /// </summary>
        private void SqaureOff(string sym, bool showmessage)
        {
            try
            {
                string netQtyText = DGVNetPosition.Rows[sym].Cells["netqty"].Value.ToString();
                PositionPos position = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[sym];
                if (!string.IsNullOrEmpty(netQtyText))
                {
                    int quantity = Convert.ToInt32(netQtyText);
                    if (quantity < 0)
                    {
                        ProductType productType;
                        Enum.TryParse(position.prdCode, true, out productType);
                        // The quantity comes from the report's ntQty by taking the text after the
                        // minus sign, for example "-25" gives "25".
                        TradeRequestData trd = new TradeRequestData(TradeType.BUY, "0", ValidityType.DAY, position.exc, "0", OrderType.MARKET, productType, position.ntQty.Split('-')[1], position.sym, position.trdSym, "0", "-", "TX3", "Desktop", position.dpName, "", "", "", "", "", "", "", "", "", "", "");
                        if (frmMain.GInstance.PlaceTrade(trd, OrderPlacementType.NewOrder, GetStaticData.MarketOrderType.MO))
                        {
                            squareoffcounter++;
                        }
                        if (showmessage)
                        {
                            MyMessagebox.Show("Square Off position done for 1 item");
                        }
                    }
                    else if (quantity > 0)
                    {
                        ProductType productType;
                        Enum.TryParse(position.prdCode, true, out productType);
                        TradeRequestData trd = new TradeRequestData(TradeType.SELL, "0", ValidityType.DAY, position.exc, "0", OrderType.MARKET, productType, position.ntQty, position.sym, position.trdSym, "0", "-", "TX3", "Desktop", position.dpName, "", "", "", "", "", "", "", "", "", "", "");
                        if (frmMain.GInstance.PlaceTrade(trd, OrderPlacementType.NewOrder, GetStaticData.MarketOrderType.MO))
                        {
                            squareoffcounter++;
                        }
                        if (showmessage)
                        {
                            MyMessagebox.Show("Square Off position done for 1 item");
                        }
                    }
                }
                btnrefresh.PerformClick();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Builds one batch square-off request for the given row keys. Rows whose net quantity text
        /// is "0" are skipped, and so are BO and CO product codes and positions whose sqOff flag is
        /// false. Each remaining position becomes a DAY market order for its absolute net quantity.
        /// Example: net "-40" gives BUY 40, net "15" gives SELL 15. With nothing eligible no
        /// request is sent; on a non-null response the grid reloads and the user is told.
        /// </summary>
        private void SquareOff_REST(List<string> syms)
        {
            try
            {
                List<sqoffRootObject> sqoffList = new List<sqoffRootObject>();
                foreach (string key in syms)
                {
                    string netQtyText = DGVNetPosition.Rows[key].Cells["netqty"].Value.ToString();
                    if (netQtyText.Equals("0"))
                        continue;

                    PositionPos position = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[key];
                    // A position goes into the batch only when it is not a BO or CO product, the
                    // key is not empty and its sqOff flag parses as true.
                    if (!position.prdCode.Equals("BO") && !position.prdCode.Equals("CO") && !string.IsNullOrEmpty(key) && Convert.ToBoolean(position.sqOff))
                    {
                        int quantity = Convert.ToInt32(netQtyText);
                        ProductType productType;
                        Enum.TryParse(position.prdCode, true, out productType);

                        sqoffRootObject sqoffroot = new sqoffRootObject();
                        sqoffroot.dscQty = "0";
                        sqoffroot.dur = Convert.ToString(ValidityType.DAY);
                        sqoffroot.exc = position.exc;
                        sqoffroot.flQty = "0";
                        sqoffroot.lmPrc = "0";
                        sqoffroot.minQty = "0";
                        sqoffroot.mktPro = "";
                        sqoffroot.ordSrc = "TX3";
                        sqoffroot.ordTyp = Convert.ToString(OrderType.MARKET);
                        sqoffroot.posSqr = "Y";
                        sqoffroot.prdCode = Convert.ToString(productType);
                        sqoffroot.qty = Convert.ToString(Math.Abs(quantity));
                        sqoffroot.rmk = "";
                        sqoffroot.sym = position.sym;
                        sqoffroot.trdSym = position.trdSym;
                        sqoffroot.trgPrc = "0";
                        sqoffroot.vnCode = "";
                        sqoffroot.action = quantity < 0 ? Convert.ToString(TradeType.BUY) : Convert.ToString(TradeType.SELL);
                        sqoffList.Add(sqoffroot);
                    }
                }

                if (sqoffList.Count <= 0)
                    return;

                string url = string.Format("https://trade.example/eq/trade/position/sqroff/v2/{0}", frmMain.GInstance.AccID);
                if (frmMain.GInstance.StaticDataInstance.GetResponse(url, frmMain.GInstance.StaticDataInstance.PositionSquareOff_RS(sqoffList), GetStaticData.Methods.POST, true, false, false, false, 2000000, false, false, false, true, false, false) != null)
                {
                    btnrefresh.PerformClick();
                    MyMessagebox.Show("Sqaure Off order placed for open positions");
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the order form to add to one position, prefilled with its contract, price and
        /// product code. A short position (net below zero) gets the sell form; a flat or long one
        /// gets the buy form, with the price passed in a different argument slot for each side.
        /// </summary>
        private void Add(string sym)
        {
            try
            {
                string netQtyText = DGVNetPosition.Rows[sym].Cells["netqty"].Value.ToString();
                PositionPos position = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[sym];
                if (!string.IsNullOrEmpty(netQtyText))
                {
                    int quantity = Convert.ToInt32(netQtyText);
                    if (quantity < 0)
                    {
                        frmBuyOrder.GetInstance(GetStaticData.BuySell.Sell, ContractFileCaching.sym2BSI[position.sym], null, position.prc, null, null, position.prdCode, null, OrderPlacementType.NewOrder, GetStaticData.MarketOrderType.MO, "", false, "", "", "", "", "", "", "", false).Show();
                    }
                    else if (quantity >= 0)
                    {
                        frmBuyOrder.GetInstance(GetStaticData.BuySell.Buy, ContractFileCaching.sym2BSI[position.sym], position.prc, null, null, null, position.prdCode, null, OrderPlacementType.NewOrder, GetStaticData.MarketOrderType.MO, "", false, "", "", "", "", "", "", "", false).Show();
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

        /// <summary>
        /// Opens an add-order form for every checked row. The bool cast throws on a selector cell
        /// that holds no value, and the catch then stops the loop.
        /// </summary>
        private void Add_Click()
        {
            try
            {
                frmMain.GInstance.GaEventTrack("netposition|" + Utils.removespace(btnadd.Text.ToString()), "report", "netposition", Utils.removespace(btnadd.Text.ToString()), "netposition", null);
                foreach (SymGridViewRow row in DGVNetPosition.Rows)
                {
                    if ((bool)row.Cells[0].Value)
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
                Netpositionselectedindex = e.RowIndex;
                // Records the first displayed row together with the clicked row index.
                NetPositionVisibleFirst = ((SymGridView)sender).FirstDisplayedCell.RowIndex;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void NetPosition_Load(object sender, EventArgs e)
        {
            LoadNP();
        }

        /// <summary>
        /// Loads the view: marks it runnable, refreshes through the Refresh button's click handler,
        /// selects the first row's product cell, then applies the grid layout saved under
        /// "NetPosition_Position", the same name NetPosition_Leave saves to.
        /// </summary>
        public void LoadNP()
        {
            try
            {
                isrunnable = true;
                btnrefresh.PerformClick();
                if (DGVNetPosition.Rows.Count > 0)
                {
                    DGVNetPosition.Rows[0].Cells["ProductName"].Selected = true;
                }
                Utils.getgridlayout(DGVNetPosition, "NetPosition_Position");
                Logger.Info("Response recieved from Net Positions : " + DGVNetPosition.Rows.Count.ToString() + "retrieved");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Allows digits only. Setting Text raises TextChanged again, so characters are removed
        /// from the end until the text matches or is empty. Example: "12a" becomes "12"; a pasted
        /// "a12" becomes "a1", then "a", then "".
        /// </summary>
        private void txtqty_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A character that would make the quantity non-numeric is taken off again.
                if (!string.IsNullOrEmpty(txtqty.Text) && !System.Text.RegularExpressions.Regex.IsMatch(txtqty.Text, @"^\d+$"))
                {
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

        /// <summary>
        /// The pattern allows digits with at most one decimal point, including "." on its own and
        /// empty text. Example: "12.5." becomes "12.5". Like the quantity box, it trims from the
        /// end until the text matches.
        /// </summary>
        private void txtprice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A character that would make the price non-numeric is taken off again.
                if (!string.IsNullOrEmpty(txtprice.Text) && !System.Text.RegularExpressions.Regex.IsMatch(txtprice.Text, @"^\d*\.?\d*$"))
                {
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

        /// <summary>
        /// Switches the quantity box between exact quantity (label QTY, box emptied) and percentage
        /// (label QTY(%), box reset to "100", meaning the whole position).
        /// </summary>
        private void nCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((Nevron.UI.WinForm.Controls.NCheckBox)sender).Checked)
                {
                    frmMain.GInstance.GaEventTrack("net_position", "report", "net_position", "square_off_exact_qty|true", "net_position", null);
                    lblqtyper.Text = "QTY";
                    txtqty.ResetText();
                }
                else
                {
                    frmMain.GInstance.GaEventTrack("net_position", "report", "net_position", "square_off_exact_qty|false", "net_position", null);
                    lblqtyper.Text = "QTY(%)";
                    txtqty.Text = "100";
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handles context-menu and shortcut commands. The click is tracked by how it came in, the
        /// row's position is looked up in the report by the row key, and the command's text picks
        /// the action. These case texts must match the Properties.Text values set in
        /// InitializeComponent; a command whose text has no case does nothing.
        /// </summary>
        private void DGVNetPosition_SymOperation(object sender, SymOperationStateArgs e)
        {
            try
            {
                if (e.accessedViaShortcut)
                {
                    frmMain.GInstance.GaEventTrack("net_position", "report", "net_position", "shortcut|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "net_position", "shortcut");
                }
                else
                {
                    frmMain.GInstance.GaEventTrack("net_position", "report", "net_position", "right_click|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "net_position", "click");
                }

                SymGridView grid = sender as SymGridView;
                PositionPos position = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[DGVNetPosition.Rows[e.rowIndex].Symbol];
                string operation = e.symOperation.Properties.Text;

                switch (operation)
                {
                    case "Buy":
                        frmBuyOrder.GetInstance(GetStaticData.BuySell.Buy, ContractFileCaching.sym2BSI[position.sym], position.prc, null, null, null, position.prdCode, null, OrderPlacementType.NewOrder, GetStaticData.MarketOrderType.MO, "", false, "", "", "", "", "", "", "", false).Show();
                        break;
                    case "Sell":
                        frmBuyOrder.GetInstance(GetStaticData.BuySell.Sell, ContractFileCaching.sym2BSI[position.sym], position.prc, null, null, null, position.prdCode, null, OrderPlacementType.NewOrder, GetStaticData.MarketOrderType.MO, "", false, "", "", "", "", "", "", "", false).Show();
                        break;
                    case "Export to Excel":
                        Utils.exporttoexceltrade(grid);
                        break;
                    case "Snap Quote":
                        SymOperations.Instance.SymSnapQuote(this, frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[DGVNetPosition.Rows[e.rowIndex].Symbol].sym);
                        break;
                    case "Chart":
                        SymOperations.Instance.SymChart(this, frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[DGVNetPosition.Rows[e.rowIndex].Symbol].sym);
                        break;
                    case "Add":
                        Add_Click();
                        break;
                    case "Refresh":
                        btnrefresh.PerformClick();
                        break;
                    case "Normal Basket Order":
                        // Basket orders allow at most 10 selected rows: 11 or more show a message
                        // and send nothing. Otherwise each selected row's symbol is added, last
                        // selected first, and the selection is then cleared.
                        if (DGVNetPosition.SelectedRows.Count >= 11)
                        {
                            MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                            break;
                        }
                        for (int i = DGVNetPosition.SelectedRows.Count - 1; i >= 0; i--)
                        {
                            SymOperations.Instance.SymNormalBasketOrder_bulk(this, frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[DGVNetPosition.Rows[DGVNetPosition.SelectedRows[i].Index].Symbol].sym);
                        }
                        DGVNetPosition.ClearSelection();
                        break;
                    case "After Market Basket Order":
                        // The after-market basket stops first when the AMO flag check returns
                        // false.
                        if (!SymOperations.Instance.checkAMOFlag())
                            break;
                        if (DGVNetPosition.SelectedRows.Count >= 11)
                        {
                            MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                            break;
                        }
                        for (int i = DGVNetPosition.SelectedRows.Count - 1; i >= 0; i--)
                        {
                            SymOperations.Instance.SymAfterMarketBaksetOrder(this, frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[DGVNetPosition.Rows[DGVNetPosition.SelectedRows[i].Index].Symbol].sym);
                        }
                        DGVNetPosition.ClearSelection();
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Full refresh: the tick handler is detached, positions are reloaded from the API and the
        /// grid refilled, then the handler is attached to a freshly fetched streamer. Ticks that
        /// arrive during the fill are therefore not handled. The header checkbox is replaced
        /// unchecked because every rebuilt row starts unchecked.
        /// </summary>
        private void btnrefresh_Click_1(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("netposition|" + Utils.removespace(btnrefresh.Text.ToString()), "report", "netposition", Utils.removespace(btnrefresh.Text.ToString()), "netposition", null);
            try
            {
                if (streamer != null)
                {
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                }
                table.Rows.Clear();
                frmMain.GInstance.ReportSynth.LoadNetPositionFromAPI();
                Fillgridview();

                streamer = SSLStreamer.GetStreamer();
                streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;

                CheckBoxHeaderCell headerCell = new CheckBoxHeaderCell(false);
                headerCell.OnCheckBoxHeaderClick -= checkheader_OnCheckBoxHeaderClick;
                headerCell.OnCheckBoxHeaderClick += checkheader_OnCheckBoxHeaderClick;
                DGVNetPosition.Columns["selector"].HeaderCell = headerCell;
                DGVNetPosition.Columns["selector"].HeaderText = "";
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// F5 refreshes. Ctrl+F empties the search box, which through TextChanged shows all rows
        /// again, and moves focus there.
        /// </summary>
        private void NetPosition_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F5)
                {
                    btnrefresh.PerformClick();
                }
                if (e.Control && e.KeyCode == Keys.F)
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
        /// Search over the string table. Each eligible grid column, in column index order, is tried
        /// as "column LIKE '%text%'" until one matches at least one row, so the result filters on a
        /// single column. "call" and "put" are searched as ce and pe in optiontype. Single quotes
        /// are doubled to escape them in the filter. If no column matches, the last filter tried
        /// stays and the grid ends up empty. DataTable comparisons ignore case by default, so
        /// "nrml" also matches "NRML".
        /// </summary>
        private void txt_StockName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The placeholder text counts as no search; this also stops the Leave handler's
                // reset from filtering.
                if (txt_StockName.Text.Equals(SearchPlaceholder))
                    return;

                txt_StockName.ForeColor = Color.White;
                BindingSource source = new BindingSource();
                source.DataSource = table;

                for (int i = 0; i < DGVNetPosition.Columns.Count; i++)
                {
                    string columnName = DGVNetPosition.Columns[i].Name;
                    // These columns are never searched, nor are grid columns missing from the
                    // table (such as ltt and lotqty), because the filter would fail on a column
                    // the table does not have.
                    if (columnName.Equals("optiontype") || columnName.Equals("selector") || columnName.Equals("StrikePrice") ||
                        columnName.Equals("Expiry") || columnName.Equals("TotalPNL") || columnName.Equals("SeriesExpiry") ||
                        !table.Columns.Contains(columnName))
                        continue;

                    source.Filter = string.Format(columnName + " LIKE '%{0}%'", txt_StockName.Text.Trim().Replace("'", "''"));

                    string searchText = txt_StockName.Text.Trim();
                    string filterColumn = columnName;
                    // The call and put substitution is applied with the first eligible column, so
                    // it decides the filter only when optiontype has matches; otherwise the loop
                    // goes on with plain column searches of "call" or "put".
                    if (searchText.Equals("call"))
                    {
                        searchText = "ce";
                        filterColumn = "optiontype";
                    }
                    if (searchText.Equals("put"))
                    {
                        searchText = "pe";
                        filterColumn = "optiontype";
                    }
                    source.Filter = string.Format(filterColumn + " LIKE '%{0}%'", searchText.Replace("'", "''"));
                    if (source.Count > 0)
                        break;
                }

                // The hidden grid is bound only to read the filtered rows; DGVNetPosition is then
                // rebuilt from them with every row unchecked.
                dupgrid.DataSource = source;
                DGVNetPosition.Rows.Clear();
                for (int i = 0; i < dupgrid.Rows.Count; i++)
                {
                    string key = dupgrid.Rows[i].Cells["Key"].Value.ToString();
                    DGVNetPosition.Rows.Add(key);
                    DGVNetPosition.Rows[key].Cells["selector"].Value = false;
                    foreach (string column in PositionColumns)
                    {
                        // Only PositionColumns are copied, so last trade time and lot quantity
                        // stay empty until the next tick; colours are reapplied from the copied
                        // net quantity and mark-to-market.
                        DGVNetPosition.Rows[key].Cells[column].Value = dupgrid.Rows[i].Cells[column].Value;
                    }
                    ChangeForeColor(dupgrid.Rows[i].Cells["netqty"].Value.ToString(), dupgrid.Rows[i].Cells["marktomarket"].Value.ToString(), DGVNetPosition, key);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void txt_StockName_Click(object sender, EventArgs e)
        {
            try
            {
                // Clicking the box clears the placeholder so typing starts with empty text.
                if (txt_StockName.Text.Equals(SearchPlaceholder))
                {
                    txt_StockName.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void txt_StockName_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty box gets the placeholder back in gray. Setting it raises TextChanged,
                // which returns early on that text.
                if (string.IsNullOrEmpty(txt_StockName.Text))
                {
                    txt_StockName.Text = SearchPlaceholder;
                    txt_StockName.ForeColor = Color.Gray;
                }
                if (txt_StockName.Text != SearchPlaceholder && !string.IsNullOrEmpty(txt_StockName.Text))
                {
                    frmMain.GInstance.GaEventTrack("net_position", "report", "net_position", Utils.removespace(txt_StockName.Text.ToString()), "net_position", null);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Saves the grid layout under the same name LoadNP restores it from.
        /// </summary>
        private void NetPosition_Leave(object sender, EventArgs e)
        {
            Utils.genarategridlayout(DGVNetPosition, "NetPosition_Position");
        }

        /// <summary>
        /// Escape in the search box clears it (showing all rows again), then moves focus to the
        /// grid and to the active document's client.
        /// </summary>
        private void txt_StockName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 27)
                {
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

        /// <summary>
        /// Drops all quote3 stream subscriptions; the tick handler stays attached and the grid
        /// keeps its last values.
        /// </summary>
        internal void StopAll()
        {
            try
            {
                if (streamer != null)
                {
                    streamer.ClearStreamingSymbols(SSLStreamer.StreamingType.quote3);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Double-clicking a data cell opens the chart for that row's symbol; header clicks (row
        /// -1) and the selector column (0) are ignored.
        /// </summary>
        private void DGVNetPosition_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex <= 0)
                    return;

                SymOperations.Instance.SymChart(this, frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[DGVNetPosition.Rows[e.RowIndex].Symbol].sym);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// CheckedChanged fires on both radio buttons when the choice changes, so only the one now
        /// checked rebinds the streamer, sets the mode and refreshes. The tracking call runs for
        /// both.
        /// </summary>
        private void rdnetwise_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("netposition|" + Utils.removespace(rdnetwise.Text.ToString()), "report", "netposition", Utils.removespace(btnrefresh.Text.ToString()), "netposition", null);
                if ((sender as M4RadioButton).Checked)
                {
                    if (streamer != null)
                    {
                        streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    }
                    streamer = SSLStreamer.GetStreamer();
                    streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
                    this.pstype = GALNOTIA.pstype.NET;
                    btnrefresh.PerformClick();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Same sequence as the Net button, setting the DAY mode.
        /// </summary>
        private void rdtdaywise_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("netposition|" + Utils.removespace(rdtdaywise.Text.ToString()), "report", "netposition", Utils.removespace(btnrefresh.Text.ToString()), "netposition", null);
                if ((sender as M4RadioButton).Checked)
                {
                    if (streamer != null)
                    {
                        streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    }
                    streamer = SSLStreamer.GetStreamer();
                    streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
                    this.pstype = GALNOTIA.pstype.DAY;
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
                // The field is flipped instead of read from Checked, so it stays in step only
                // because each change event flips it exactly once.
                showactive = !showactive;
                frmMain.GInstance.ReportSynth.LoadNetPositionFromAPI();
                Fillgridview();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// The selector column is read-only, so a click on column 0 toggles the checkbox in code.
        /// The Square Off button is enabled while at least one row is checked. The header is
        /// rebuilt checked only when every row is checked; for example with 3 rows and 3 checked it
        /// shows checked. The bool casts throw on a selector cell that holds no value.
        /// </summary>
        private void DGVNetPosition_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView grid = (DataGridView)sender;
                if (e.RowIndex > -1 && e.ColumnIndex == 0)
                {
                    grid.Rows[e.RowIndex].Cells[0].Value = !(bool)grid.Rows[e.RowIndex].Cells[0].Value;

                    int checkedCount = 0;
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        if ((bool)row.Cells[0].Value)
                        {
                            checkedCount++;
                        }
                    }

                    if (checkedCount > 0)
                    {
                        btnsquareoff.Enabled = true;
                    }
                    else
                    {
                        btnsquareoff.Enabled = false;
                    }

                    if (checkedCount == grid.Rows.Count)
                    {
                        checkheader = new CheckBoxHeaderCell(true);
                    }
                    else
                    {
                        checkheader = new CheckBoxHeaderCell(false);
                    }
                    checkheader.OnCheckBoxHeaderClick += checkheader_OnCheckBoxHeaderClick;
                    DGVNetPosition.Columns["selector"].HeaderCell = checkheader;
                    DGVNetPosition.Columns["selector"].HeaderText = "";
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Right-click checks only the clicked row, so the menu and the Square Off button work on
        /// that one position. For BO and CO products Add, Buy, Sell and Square Off are disabled,
        /// and for any other product enabled. The header is reset to unchecked because not all rows
        /// are checked any more. A click outside the data rows throws on the row index and is
        /// logged.
        /// </summary>
        private void DGVNetPosition_RightClicked(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                foreach (SymGridViewRow row in DGVNetPosition.Rows)
                {
                    row.Cells[0].Value = false;
                }
                DGVNetPosition.Rows[e.RowIndex].Cells[0].Value = true;

                PositionPos position = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[DGVNetPosition.Rows[e.RowIndex].Symbol];
                if (position.prdCode.Equals("BO") || position.prdCode.Equals("CO"))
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

                checkheader = new CheckBoxHeaderCell(false);
                checkheader.OnCheckBoxHeaderClick += checkheader_OnCheckBoxHeaderClick;
                DGVNetPosition.Columns["selector"].HeaderCell = checkheader;
                DGVNetPosition.Columns["selector"].HeaderText = "";
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Detaches the main form's logout handler and the report's position-event handler on every
        /// call. Stream subscriptions, the tick handler and the trade-update handler are released
        /// only on the disposing path, before the designer components and the base control are
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
            frmMain.GInstance.ReportSynth.Netposition_Event -= ReportSynth_Netposition_Event;
            if (disposing)
            {
                streamer.ClearStreamingSymbols(SSLStreamer.StreamingType.quote3);
                streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                frmMain.GInstance.ReportSynth.Netposition_TradeUpdate_Event -= UpdateGrid_Netposition_TradeUpdate_Event;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. An outer table stacks the grid area (the rest of the height), a
        /// 70-pixel action bar and a 58-pixel footer of seven equal columns holding label pairs.
        /// The grid's 25 columns are added in the order Fillgridview's SetValues relies on. The
        /// hidden dupgrid is used by the search. The context-menu commands' texts and shortcuts are
        /// what the SymOperation switch reads. The exact-quantity checkbox, quantity and price
        /// boxes and the Add button start hidden, and both square-off buttons start disabled until
        /// rows are checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetPositionOld));
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            this.btnsquareoff = new Nevron.UI.WinForm.Controls.NButton();
            this.btnsquareoffall = new Nevron.UI.WinForm.Controls.NButton();
            this.btnadd = new Nevron.UI.WinForm.Controls.NButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.nGroupBox2 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.lblBV = new Label();
            this.label2 = new Label();
            this.nGroupBox7 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.lblnetqty = new Label();
            this.label16 = new Label();
            this.nGroupBox1 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.lblBQ = new Label();
            this.label3 = new Label();
            this.nGroupBox3 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.lblSV = new Label();
            this.label7 = new Label();
            this.nGroupBox4 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.lblSQ = new Label();
            this.label9 = new Label();
            this.nGroupBox5 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.lblNetval = new Label();
            this.label11 = new Label();
            this.nGroupBox6 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.lblmtm = new Label();
            this.label13 = new Label();
            this.chkbxsquareoff = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.lblqtyper = new Label();
            this.txtqty = new Nevron.UI.WinForm.Controls.NTextBox();
            this.label6 = new Label();
            this.txtprice = new Nevron.UI.WinForm.Controls.NTextBox();
            this.btnrefresh = new Nevron.UI.WinForm.Controls.NButton();
            this.toolTip1 = new ToolTip(this.components);
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.chkbxshowactive = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.rdnetwise = new M4RadioButton();
            this.rdtdaywise = new M4RadioButton();
            this.txt_StockName = new TextBox();
            this.panel2 = new Panel();
            this.DGVNetPosition = new SymGridView();
            this.m4CMNetPosition = new M4ContextMenu(this.components);
            this.nCommandAdd = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandRefresh = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandBuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nnormalbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.naftermarketbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandBuy1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandBuy2 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell2 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nexcel = new Nevron.UI.WinForm.Controls.NCommand();
            this.dupgrid = new NM4DataGridView();
            this.selector = new DataGridViewCheckBoxColumn();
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
            this.btnsquareoff.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnsquareoff.Enabled = false;
            this.btnsquareoff.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnsquareoff.Location = new Point(2042, 3);
            this.btnsquareoff.Margin = new Padding(6, 6, 6, 6);
            this.btnsquareoff.Name = "btnsquareoff";
            this.btnsquareoff.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.btnsquareoff.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.btnsquareoff.Size = new Size(144, 44);
            this.btnsquareoff.TabIndex = 1;
            this.btnsquareoff.Text = "Square Off";
            this.btnsquareoff.UseVisualStyleBackColor = false;
            this.btnsquareoff.Click += new EventHandler(this.btnsquareoff_Click_1);
            this.btnsquareoff.KeyPress += new KeyPressEventHandler(this.NetPosition_KeyPress);
            // 
            // btnsquareoffall
            // 
            this.btnsquareoffall.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnsquareoffall.Enabled = false;
            this.btnsquareoffall.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnsquareoffall.Location = new Point(2198, 2);
            this.btnsquareoffall.Margin = new Padding(6, 6, 6, 6);
            this.btnsquareoffall.Name = "btnsquareoffall";
            this.btnsquareoffall.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.btnsquareoffall.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.btnsquareoffall.Size = new Size(162, 44);
            this.btnsquareoffall.TabIndex = 1;
            this.btnsquareoffall.Text = "Square Off All";
            this.btnsquareoffall.UseVisualStyleBackColor = false;
            this.btnsquareoffall.Click += new EventHandler(this.btnsquareoffAll_Click);
            this.btnsquareoffall.KeyPress += new KeyPressEventHandler(this.NetPosition_KeyPress);
            // 
            // btnadd
            // 
            this.btnadd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnadd.Enabled = false;
            this.btnadd.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnadd.Location = new Point(192, 3);
            this.btnadd.Margin = new Padding(6, 6, 6, 6);
            this.btnadd.Name = "btnadd";
            this.btnadd.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.btnadd.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.btnadd.Size = new Size(126, 44);
            this.btnadd.TabIndex = 1;
            this.btnadd.Text = "Add";
            this.btnadd.UseVisualStyleBackColor = false;
            this.btnadd.Visible = false;
            this.btnadd.Click += new EventHandler(this.btnadd_Click);
            this.btnadd.KeyPress += new KeyPressEventHandler(this.NetPosition_KeyPress);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.FromArgb(33, 33, 33);
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox7, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox5, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox6, 4, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 734);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(2386, 58);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.BackColor = Color.Black;
            this.nGroupBox2.Controls.Add(this.lblBV);
            this.nGroupBox2.Controls.Add(this.label2);
            this.nGroupBox2.Dock = DockStyle.Fill;
            this.nGroupBox2.Location = new Point(344, 5);
            this.nGroupBox2.Margin = new Padding(4, 5, 4, 5);
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Padding = new Padding(6, 6, 6, 6);
            this.nGroupBox2.Size = new Size(332, 48);
            this.nGroupBox2.Style = default(Nevron.UI.WinForm.Controls.GroupBoxStyle);
            this.nGroupBox2.TabIndex = 12;
            this.nGroupBox2.TabStop = false;
            // 
            // lblBV
            // 
            this.lblBV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblBV.AutoSize = true;
            this.lblBV.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblBV.ForeColor = Color.FromArgb(0, 192, 0);
            this.lblBV.Location = new Point(78, 12);
            this.lblBV.Margin = new Padding(6, 0, 6, 0);
            this.lblBV.Name = "lblBV";
            this.lblBV.Size = new Size(45, 30);
            this.lblBV.TabIndex = 2;
            this.lblBV.Text = "NA";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.FromArgb(0, 192, 0);
            this.label2.Location = new Point(14, 12);
            this.label2.Margin = new Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(54, 30);
            this.label2.TabIndex = 1;
            this.label2.Text = "BV :";
            // 
            // nGroupBox7
            // 
            this.nGroupBox7.BackColor = Color.Black;
            this.nGroupBox7.Controls.Add(this.lblnetqty);
            this.nGroupBox7.Controls.Add(this.label16);
            this.nGroupBox7.Dock = DockStyle.Fill;
            this.nGroupBox7.Location = new Point(2044, 5);
            this.nGroupBox7.Margin = new Padding(4, 5, 4, 5);
            this.nGroupBox7.Name = "nGroupBox7";
            this.nGroupBox7.Padding = new Padding(6, 6, 6, 6);
            this.nGroupBox7.Size = new Size(338, 48);
            this.nGroupBox7.Style = default(Nevron.UI.WinForm.Controls.GroupBoxStyle);
            this.nGroupBox7.TabIndex = 11;
            this.nGroupBox7.TabStop = false;
            // 
            // lblnetqty
            // 
            this.lblnetqty.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblnetqty.AutoSize = true;
            this.lblnetqty.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblnetqty.ForeColor = Color.DodgerBlue;
            this.lblnetqty.Location = new Point(132, 12);
            this.lblnetqty.Margin = new Padding(6, 0, 6, 0);
            this.lblnetqty.Name = "lblnetqty";
            this.lblnetqty.Size = new Size(45, 30);
            this.lblnetqty.TabIndex = 2;
            this.lblnetqty.Text = "NA";
            // 
            // label16
            // 
            this.label16.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = Color.DodgerBlue;
            this.label16.Location = new Point(6, 12);
            this.label16.Margin = new Padding(6, 0, 6, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(115, 30);
            this.label16.TabIndex = 1;
            this.label16.Text = "NET QTY :";
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.BackColor = Color.Black;
            this.nGroupBox1.Controls.Add(this.lblBQ);
            this.nGroupBox1.Controls.Add(this.label3);
            this.nGroupBox1.Dock = DockStyle.Fill;
            this.nGroupBox1.Location = new Point(4, 5);
            this.nGroupBox1.Margin = new Padding(4, 5, 4, 5);
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Padding = new Padding(6, 6, 6, 6);
            this.nGroupBox1.Size = new Size(332, 48);
            this.nGroupBox1.Style = default(Nevron.UI.WinForm.Controls.GroupBoxStyle);
            this.nGroupBox1.TabIndex = 5;
            this.nGroupBox1.TabStop = false;
            // 
            // lblBQ
            // 
            this.lblBQ.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblBQ.AutoSize = true;
            this.lblBQ.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblBQ.ForeColor = Color.FromArgb(0, 192, 0);
            this.lblBQ.Location = new Point(70, 12);
            this.lblBQ.Margin = new Padding(6, 0, 6, 0);
            this.lblBQ.Name = "lblBQ";
            this.lblBQ.Size = new Size(45, 30);
            this.lblBQ.TabIndex = 1;
            this.lblBQ.Text = "NA";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.FromArgb(0, 192, 0);
            this.label3.Location = new Point(10, 12);
            this.label3.Margin = new Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(56, 30);
            this.label3.TabIndex = 0;
            this.label3.Text = "BQ :";
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.BackColor = Color.Black;
            this.nGroupBox3.Controls.Add(this.lblSV);
            this.nGroupBox3.Controls.Add(this.label7);
            this.nGroupBox3.Dock = DockStyle.Fill;
            this.nGroupBox3.Location = new Point(684, 5);
            this.nGroupBox3.Margin = new Padding(4, 5, 4, 5);
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Padding = new Padding(6, 6, 6, 6);
            this.nGroupBox3.Size = new Size(332, 48);
            this.nGroupBox3.Style = default(Nevron.UI.WinForm.Controls.GroupBoxStyle);
            this.nGroupBox3.TabIndex = 7;
            this.nGroupBox3.TabStop = false;
            // 
            // lblSV
            // 
            this.lblSV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblSV.AutoSize = true;
            this.lblSV.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSV.ForeColor = Color.Red;
            this.lblSV.Location = new Point(72, 12);
            this.lblSV.Margin = new Padding(6, 0, 6, 0);
            this.lblSV.Name = "lblSV";
            this.lblSV.Size = new Size(45, 30);
            this.lblSV.TabIndex = 2;
            this.lblSV.Text = "NA";
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Red;
            this.label7.Location = new Point(12, 12);
            this.label7.Margin = new Padding(6, 0, 6, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(52, 30);
            this.label7.TabIndex = 1;
            this.label7.Text = "SV :";
            // 
            // nGroupBox4
            // 
            this.nGroupBox4.BackColor = Color.Black;
            this.nGroupBox4.Controls.Add(this.lblSQ);
            this.nGroupBox4.Controls.Add(this.label9);
            this.nGroupBox4.Dock = DockStyle.Fill;
            this.nGroupBox4.Location = new Point(1024, 5);
            this.nGroupBox4.Margin = new Padding(4, 5, 4, 5);
            this.nGroupBox4.Name = "nGroupBox4";
            this.nGroupBox4.Padding = new Padding(6, 6, 6, 6);
            this.nGroupBox4.Size = new Size(332, 48);
            this.nGroupBox4.Style = default(Nevron.UI.WinForm.Controls.GroupBoxStyle);
            this.nGroupBox4.TabIndex = 8;
            this.nGroupBox4.TabStop = false;
            // 
            // lblSQ
            // 
            this.lblSQ.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblSQ.AutoSize = true;
            this.lblSQ.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSQ.ForeColor = Color.Red;
            this.lblSQ.Location = new Point(66, 12);
            this.lblSQ.Margin = new Padding(6, 0, 6, 0);
            this.lblSQ.Name = "lblSQ";
            this.lblSQ.Size = new Size(45, 30);
            this.lblSQ.TabIndex = 2;
            this.lblSQ.Text = "NA";
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Red;
            this.label9.Location = new Point(12, 12);
            this.label9.Margin = new Padding(6, 0, 6, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(54, 30);
            this.label9.TabIndex = 1;
            this.label9.Text = "SQ :";
            // 
            // nGroupBox5
            // 
            this.nGroupBox5.BackColor = Color.Black;
            this.nGroupBox5.Controls.Add(this.lblNetval);
            this.nGroupBox5.Controls.Add(this.label11);
            this.nGroupBox5.Dock = DockStyle.Fill;
            this.nGroupBox5.Location = new Point(1364, 5);
            this.nGroupBox5.Margin = new Padding(4, 5, 4, 5);
            this.nGroupBox5.Name = "nGroupBox5";
            this.nGroupBox5.Padding = new Padding(6, 6, 6, 6);
            this.nGroupBox5.Size = new Size(332, 48);
            this.nGroupBox5.Style = default(Nevron.UI.WinForm.Controls.GroupBoxStyle);
            this.nGroupBox5.TabIndex = 9;
            this.nGroupBox5.TabStop = false;
            // 
            // lblNetval
            // 
            this.lblNetval.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblNetval.AutoSize = true;
            this.lblNetval.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNetval.ForeColor = Color.DodgerBlue;
            this.lblNetval.Location = new Point(128, 12);
            this.lblNetval.Margin = new Padding(6, 0, 6, 0);
            this.lblNetval.Name = "lblNetval";
            this.lblNetval.Size = new Size(45, 30);
            this.lblNetval.TabIndex = 2;
            this.lblNetval.Text = "NA";
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.DodgerBlue;
            this.label11.Location = new Point(10, 12);
            this.label11.Margin = new Padding(6, 0, 6, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(113, 30);
            this.label11.TabIndex = 1;
            this.label11.Text = "NET VAL :";
            // 
            // nGroupBox6
            // 
            this.nGroupBox6.BackColor = Color.Black;
            this.nGroupBox6.Controls.Add(this.lblmtm);
            this.nGroupBox6.Controls.Add(this.label13);
            this.nGroupBox6.Dock = DockStyle.Fill;
            this.nGroupBox6.Location = new Point(1704, 5);
            this.nGroupBox6.Margin = new Padding(4, 5, 4, 5);
            this.nGroupBox6.Name = "nGroupBox6";
            this.nGroupBox6.Padding = new Padding(6, 6, 6, 6);
            this.nGroupBox6.Size = new Size(332, 48);
            this.nGroupBox6.Style = default(Nevron.UI.WinForm.Controls.GroupBoxStyle);
            this.nGroupBox6.TabIndex = 10;
            this.nGroupBox6.TabStop = false;
            // 
            // lblmtm
            // 
            this.lblmtm.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblmtm.AutoSize = true;
            this.lblmtm.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblmtm.ForeColor = Color.DodgerBlue;
            this.lblmtm.Location = new Point(76, 12);
            this.lblmtm.Margin = new Padding(6, 0, 6, 0);
            this.lblmtm.Name = "lblmtm";
            this.lblmtm.Size = new Size(45, 30);
            this.lblmtm.TabIndex = 2;
            this.lblmtm.Text = "NA";
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.DodgerBlue;
            this.label13.Location = new Point(10, 12);
            this.label13.Margin = new Padding(6, 0, 6, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(80, 30);
            this.label13.TabIndex = 1;
            this.label13.Text = "MTM :";
            // 
            // chkbxsquareoff
            // 
            this.chkbxsquareoff.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chkbxsquareoff.AutoSize = true;
            this.chkbxsquareoff.ButtonProperties.BorderOffset = 2;
            this.chkbxsquareoff.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkbxsquareoff.Location = new Point(1315, 8);
            this.chkbxsquareoff.Margin = new Padding(6, 6, 6, 6);
            this.chkbxsquareoff.Name = "chkbxsquareoff";
            this.chkbxsquareoff.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.chkbxsquareoff.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.chkbxsquareoff.Size = new Size(258, 34);
            this.chkbxsquareoff.TabIndex = 13;
            this.chkbxsquareoff.Text = "Square off Exact Qty";
            this.chkbxsquareoff.Visible = false;
            this.chkbxsquareoff.CheckedChanged += new EventHandler(this.nCheckBox1_CheckedChanged);
            // 
            // lblqtyper
            // 
            this.lblqtyper.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblqtyper.AutoSize = true;
            this.lblqtyper.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblqtyper.ForeColor = Color.White;
            this.lblqtyper.Location = new Point(1584, 12);
            this.lblqtyper.Margin = new Padding(6, 0, 6, 0);
            this.lblqtyper.Name = "lblqtyper";
            this.lblqtyper.Size = new Size(90, 30);
            this.lblqtyper.TabIndex = 14;
            this.lblqtyper.Text = "QTY(%)";
            this.lblqtyper.Visible = false;
            // 
            // txtqty
            // 
            this.txtqty.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtqty.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtqty.Location = new Point(1666, 8);
            this.txtqty.Margin = new Padding(6, 6, 6, 6);
            this.txtqty.Name = "txtqty";
            this.txtqty.Palette.Window = Color.FromArgb(0, 0, 0);
            this.txtqty.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.txtqty.Size = new Size(152, 35);
            this.txtqty.TabIndex = 15;
            this.txtqty.Text = "100";
            this.txtqty.Visible = false;
            this.txtqty.TextChanged += new EventHandler(this.txtqty_TextChanged);
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(1830, 12);
            this.label6.Margin = new Padding(6, 0, 6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 30);
            this.label6.TabIndex = 16;
            this.label6.Text = "Price";
            this.label6.Visible = false;
            // 
            // txtprice
            // 
            this.txtprice.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtprice.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtprice.Location = new Point(1886, 9);
            this.txtprice.Margin = new Padding(6, 6, 6, 6);
            this.txtprice.Name = "txtprice";
            this.txtprice.Palette.Window = Color.FromArgb(0, 0, 0);
            this.txtprice.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.txtprice.Size = new Size(148, 35);
            this.txtprice.TabIndex = 17;
            this.txtprice.Text = "0";
            this.txtprice.Visible = false;
            this.txtprice.TextChanged += new EventHandler(this.txtprice_TextChanged);
            // 
            // btnrefresh
            // 
            this.btnrefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnrefresh.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnrefresh.Location = new Point(14, 3);
            this.btnrefresh.Margin = new Padding(6, 6, 6, 6);
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.Palette.Border = Color.FromArgb(0, 0, 0);
            this.btnrefresh.Palette.Caption = Color.FromArgb(0, 0, 0);
            this.btnrefresh.Palette.CheckedDark = Color.FromArgb(41, 41, 41);
            this.btnrefresh.Palette.CheckedLight = Color.FromArgb(77, 77, 77);
            this.btnrefresh.Palette.Control = Color.FromArgb(77, 77, 77);
            this.btnrefresh.Palette.ControlBorder = Color.FromArgb(6, 99, 1);
            this.btnrefresh.Palette.ControlDark = Color.FromArgb(41, 41, 41);
            this.btnrefresh.Palette.ControlLight = Color.FromArgb(77, 77, 77);
            this.btnrefresh.Palette.ControlText = Color.FromArgb(248, 248, 248);
            this.btnrefresh.Palette.Highlight = Color.FromArgb(77, 77, 77);
            this.btnrefresh.Palette.HighlightDark = Color.FromArgb(41, 41, 41);
            this.btnrefresh.Palette.HighlightLight = Color.FromArgb(77, 77, 77);
            this.btnrefresh.Palette.HighlightText = Color.FromArgb(255, 255, 153);
            this.btnrefresh.Palette.Menu = Color.FromArgb(77, 77, 77);
            this.btnrefresh.Palette.MenuText = Color.FromArgb(248, 248, 248);
            this.btnrefresh.Palette.PressedDark = Color.FromArgb(8, 8, 8);
            this.btnrefresh.Palette.PressedLight = Color.FromArgb(119, 119, 119);
            this.btnrefresh.Palette.SecondaryBorder = Color.FromArgb(119, 119, 119);
            this.btnrefresh.Palette.SelectedBorder = Color.FromArgb(255, 204, 102);
            this.btnrefresh.Palette.Window = Color.FromArgb(150, 150, 150);
            this.btnrefresh.Palette.WindowText = Color.FromArgb(248, 248, 248);
            this.btnrefresh.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.btnrefresh.Size = new Size(174, 44);
            this.btnrefresh.TabIndex = 18;
            this.btnrefresh.Text = "Refresh";
            this.btnrefresh.UseVisualStyleBackColor = false;
            this.btnrefresh.Click += new EventHandler(this.btnrefresh_Click_1);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.Margin = new Padding(6, 6, 6, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 58F));
            this.tableLayoutPanel2.Size = new Size(2386, 792);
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
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(6, 670);
            this.panel1.Margin = new Padding(6, 6, 6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(2374, 58);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel3.Controls.Add(this.chkbxshowactive, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.rdnetwise, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.rdtdaywise, 1, 0);
            this.tableLayoutPanel3.Location = new Point(682, 6);
            this.tableLayoutPanel3.Margin = new Padding(6, 6, 6, 6);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(406, 48);
            this.tableLayoutPanel3.TabIndex = 42;
            // 
            // chkbxshowactive
            // 
            this.chkbxshowactive.AutoSize = true;
            this.chkbxshowactive.ButtonProperties.BorderOffset = 2;
            this.chkbxshowactive.Dock = DockStyle.Fill;
            this.chkbxshowactive.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkbxshowactive.Location = new Point(6, 6);
            this.chkbxshowactive.Margin = new Padding(6, 6, 6, 6);
            this.chkbxshowactive.Name = "chkbxshowactive";
            this.chkbxshowactive.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.chkbxshowactive.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.chkbxshowactive.Size = new Size(194, 36);
            this.chkbxshowactive.TabIndex = 41;
            this.chkbxshowactive.Text = "Show Active";
            this.chkbxshowactive.CheckedChanged += new EventHandler(this.chkbxshowactive_CheckedChanged);
            // 
            // rdnetwise
            // 
            this.rdnetwise.ButtonProperties.BorderOffset = 1;
            this.rdnetwise.ButtonProperties.ShowFocusRect = false;
            this.rdnetwise.Checked = true;
            this.rdnetwise.Dock = DockStyle.Fill;
            this.rdnetwise.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdnetwise.Location = new Point(308, 2);
            this.rdnetwise.Margin = new Padding(2, 2, 2, 2);
            this.rdnetwise.Name = "rdnetwise";
            this.rdnetwise.Palette.ControlBorder = Color.FromArgb(247, 148, 29);
            this.rdnetwise.Palette.ControlText = Color.FromArgb(247, 148, 29);
            this.rdnetwise.Palette.Highlight = Color.FromArgb(247, 148, 29);
            this.rdnetwise.Palette.HighlightDark = Color.FromArgb(247, 148, 29);
            this.rdnetwise.Palette.HighlightText = Color.FromArgb(247, 148, 29);
            this.rdnetwise.Palette.Window = Color.FromArgb(0, 0, 0);
            this.rdnetwise.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdnetwise.Size = new Size(96, 44);
            this.rdnetwise.TabIndex = 40;
            this.rdnetwise.TabStop = true;
            this.rdnetwise.Text = "Net";
            this.rdnetwise.CheckedChanged += new EventHandler(this.rdnetwise_CheckedChanged);
            // 
            // rdtdaywise
            // 
            this.rdtdaywise.ButtonProperties.BorderOffset = 1;
            this.rdtdaywise.ButtonProperties.ShowFocusRect = false;
            this.rdtdaywise.Dock = DockStyle.Fill;
            this.rdtdaywise.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdtdaywise.Location = new Point(208, 2);
            this.rdtdaywise.Margin = new Padding(2, 2, 2, 2);
            this.rdtdaywise.Name = "rdtdaywise";
            this.rdtdaywise.Palette.ControlBorder = Color.FromArgb(75, 75, 75);
            this.rdtdaywise.Palette.ControlText = Color.White;
            this.rdtdaywise.Palette.Highlight = Color.FromArgb(75, 75, 75);
            this.rdtdaywise.Palette.HighlightDark = Color.FromArgb(75, 75, 75);
            this.rdtdaywise.Palette.HighlightText = Color.White;
            this.rdtdaywise.Palette.Window = Color.FromArgb(0, 0, 0);
            this.rdtdaywise.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdtdaywise.Size = new Size(96, 44);
            this.rdtdaywise.TabIndex = 39;
            this.rdtdaywise.Text = "Day";
            this.rdtdaywise.CheckedChanged += new EventHandler(this.rdtdaywise_CheckedChanged);
            // 
            // txt_StockName
            // 
            this.txt_StockName.BackColor = Color.Black;
            this.txt_StockName.BorderStyle = BorderStyle.FixedSingle;
            this.txt_StockName.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txt_StockName.ForeColor = Color.Gray;
            this.txt_StockName.Location = new Point(322, 8);
            this.txt_StockName.Margin = new Padding(6, 19, 6, 19);
            this.txt_StockName.Name = "txt_StockName";
            this.txt_StockName.Size = new Size(346, 37);
            this.txt_StockName.TabIndex = 38;
            this.txt_StockName.TabStop = false;
            this.txt_StockName.Text = "Search Stocks, Buy / Sell, NRML";
            this.txt_StockName.Click += new EventHandler(this.txt_StockName_Click);
            this.txt_StockName.TextChanged += new EventHandler(this.txt_StockName_TextChanged);
            this.txt_StockName.KeyDown += new KeyEventHandler(this.NetPosition_KeyDown);
            this.txt_StockName.KeyPress += new KeyPressEventHandler(this.txt_StockName_KeyPress);
            this.txt_StockName.Leave += new EventHandler(this.txt_StockName_Leave);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DGVNetPosition);
            this.panel2.Controls.Add(this.dupgrid);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(6, 6);
            this.panel2.Margin = new Padding(6, 6, 6, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(2374, 652);
            this.panel2.TabIndex = 0;
            // 
            // DGVNetPosition
            // 
            this.DGVNetPosition.AllowUserToAddRows = false;
            this.DGVNetPosition.AllowUserToDeleteRows = false;
            this.DGVNetPosition.AllowUserToResizeColumns = false;
            this.DGVNetPosition.AllowUserToResizeRows = false;
            this.DGVNetPosition.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.DGVNetPosition.BackgroundColor = Color.FromArgb(0, 0, 0);
            this.DGVNetPosition.BorderStyle = BorderStyle.Fixed3D;
            this.DGVNetPosition.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVNetPosition.Columns.AddRange(new DataGridViewColumn[] {
                this.selector,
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
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.DGVNetPosition.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGVNetPosition.Dock = DockStyle.Fill;
            this.DGVNetPosition.GridColor = Color.FromArgb(39, 39, 39);
            this.DGVNetPosition.InitializeTimer = false;
            this.DGVNetPosition.Location = new Point(0, 0);
            this.DGVNetPosition.Margin = new Padding(6, 6, 6, 6);
            this.DGVNetPosition.Name = "DGVNetPosition";
            this.DGVNetPosition.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("DGVNetPosition.Palette")));
            this.DGVNetPosition.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.DGVNetPosition.ReadOnly = true;
            this.DGVNetPosition.RowHeadersVisible = false;
            this.DGVNetPosition.RowHeadersWidth = 51;
            this.DGVNetPosition.ShowColumnChooser = true;
            this.DGVNetPosition.Size = new Size(2374, 652);
            this.DGVNetPosition.StandardTab = true;
            this.DGVNetPosition.SymOperations = this.m4CMNetPosition;
            this.DGVNetPosition.TabIndex = 0;
            this.DGVNetPosition.SymOperation += new EventHandler<SymOperationStateArgs>(this.DGVNetPosition_SymOperation);
            this.DGVNetPosition.CellClick += new DataGridViewCellEventHandler(this.DGVNetPosition_CellClick);
            this.DGVNetPosition.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DGVNetPosition_CellMouseDoubleClick);
            this.DGVNetPosition.KeyDown += new KeyEventHandler(this.NetPosition_KeyDown);
            this.DGVNetPosition.KeyPress += new KeyPressEventHandler(this.NetPosition_KeyPress);
            // 
            // m4CMNetPosition
            // 
            this.m4CMNetPosition.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
                this.nCommandAdd,
                this.nCommandRefresh,
                this.nCommandBuy,
                this.nCommandSell,
                this.nnormalbasketorder,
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
            this.nCommandBuy.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Keys.F1, Nevron.UI.WinForm.Controls.ModifierKeys.None);
            this.nCommandBuy.Properties.Text = "Buy";
            // 
            // nCommandSell
            // 
            this.nCommandSell.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Keys.F2, Nevron.UI.WinForm.Controls.ModifierKeys.None);
            this.nCommandSell.Properties.Text = "Sell";
            // 
            // nnormalbasketorder
            // 
            this.nnormalbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Keys.B, Nevron.UI.WinForm.Controls.ModifierKeys.Control);
            this.nnormalbasketorder.Properties.Text = "Normal Basket Order";
            // 
            // naftermarketbasketorder
            // 
            this.naftermarketbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Keys.B, Nevron.UI.WinForm.Controls.ModifierKeys.Control | Nevron.UI.WinForm.Controls.ModifierKeys.Shift);
            this.naftermarketbasketorder.Properties.Text = "After Market Basket Order";
            // 
            // nCommandChart
            // 
            this.nCommandChart.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Keys.C, Nevron.UI.WinForm.Controls.ModifierKeys.Control);
            this.nCommandChart.Properties.Text = "Chart";
            // 
            // nCommandSnapQuote
            // 
            this.nCommandSnapQuote.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Keys.F6, ((Nevron.UI.WinForm.Controls.ModifierKeys)(117)));
            this.nCommandSnapQuote.Properties.Text = "Snap Quote";
            // 
            // nCommandBuy1
            // 
            this.nCommandBuy1.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Keys.Oemplus, Nevron.UI.WinForm.Controls.ModifierKeys.None);
            this.nCommandBuy1.Properties.Text = "Buy";
            this.nCommandBuy1.Properties.Visible = false;
            // 
            // nCommandBuy2
            // 
            this.nCommandBuy2.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Keys.Add, Nevron.UI.WinForm.Controls.ModifierKeys.None);
            this.nCommandBuy2.Properties.Text = "Buy";
            this.nCommandBuy2.Properties.Visible = false;
            // 
            // nCommandSell1
            // 
            this.nCommandSell1.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Keys.OemMinus, Nevron.UI.WinForm.Controls.ModifierKeys.None);
            this.nCommandSell1.Properties.Text = "Sell";
            this.nCommandSell1.Properties.Visible = false;
            // 
            // nCommandSell2
            // 
            this.nCommandSell2.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Keys.Subtract, Nevron.UI.WinForm.Controls.ModifierKeys.None);
            this.nCommandSell2.Properties.Text = "Sell";
            this.nCommandSell2.Properties.Visible = false;
            // 
            // nexcel
            // 
            this.nexcel.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Keys.R, Nevron.UI.WinForm.Controls.ModifierKeys.Control);
            this.nexcel.Properties.Text = "Export to Excel";
            // 
            // dupgrid
            // 
            this.dupgrid.AllowUserToAddRows = false;
            this.dupgrid.AllowUserToDeleteRows = false;
            this.dupgrid.AllowUserToOrderColumns = true;
            this.dupgrid.AllowUserToResizeColumns = false;
            this.dupgrid.AllowUserToResizeRows = false;
            this.dupgrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dupgrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dupgrid.BackgroundColor = Color.FromArgb(0, 0, 0);
            this.dupgrid.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dupgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dupgrid.ColumnHeadersHeight = 28;
            this.dupgrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dupgrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dupgrid.GridColor = Color.FromArgb(39, 39, 39);
            this.dupgrid.Location = new Point(332, 81);
            this.dupgrid.Margin = new Padding(6, 6, 6, 6);
            this.dupgrid.MultiSelect = false;
            this.dupgrid.Name = "dupgrid";
            this.dupgrid.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("dupgrid.Palette")));
            this.dupgrid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.dupgrid.ReadOnly = true;
            this.dupgrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.ControlDark;
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dupgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dupgrid.RowHeadersVisible = false;
            this.dupgrid.RowHeadersWidth = 51;
            this.dupgrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dupgrid.ShowColumnChooser = true;
            this.dupgrid.Size = new Size(1708, 488);
            this.dupgrid.SymOperations = null;
            this.dupgrid.TabIndex = 40;
            this.dupgrid.Visible = false;
            // 
            // selector
            // 
            this.selector.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.selector.HeaderText = "";
            this.selector.MinimumWidth = 6;
            this.selector.Name = "selector";
            this.selector.ReadOnly = true;
            this.selector.Width = 25;
            // 
            // accountid
            // 
            this.accountid.ColumnValueType = typeof(string);
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.accountid.DefaultCellStyle = dataGridViewCellStyle5;
            this.accountid.HeaderText = "Account Code";
            this.accountid.MinimumWidth = 6;
            this.accountid.Name = "accountid";
            this.accountid.QuickAccess = true;
            this.accountid.ReadOnly = true;
            this.accountid.Resizable = DataGridViewTriState.True;
            this.accountid.Visible = false;
            this.accountid.Width = 153;
            // 
            // exchange
            // 
            this.exchange.ColumnValueType = typeof(string);
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.exchange.DefaultCellStyle = dataGridViewCellStyle6;
            this.exchange.HeaderText = "Exchg";
            this.exchange.MinimumWidth = 6;
            this.exchange.Name = "exchange";
            this.exchange.QuickAccess = true;
            this.exchange.ReadOnly = true;
            this.exchange.Resizable = DataGridViewTriState.True;
            this.exchange.Width = 117;
            // 
            // ProductName
            // 
            this.ProductName.ColumnValueType = typeof(string);
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ProductName.DefaultCellStyle = dataGridViewCellStyle7;
            this.ProductName.HeaderText = "Product Type";
            this.ProductName.MinimumWidth = 6;
            this.ProductName.Name = "ProductName";
            this.ProductName.QuickAccess = true;
            this.ProductName.ReadOnly = true;
            this.ProductName.Resizable = DataGridViewTriState.True;
            this.ProductName.Width = 185;
            // 
            // tsym
            // 
            this.tsym.ColumnValueType = typeof(string);
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.tsym.DefaultCellStyle = dataGridViewCellStyle8;
            this.tsym.HeaderText = "Instrument Name";
            this.tsym.MinimumWidth = 6;
            this.tsym.Name = "tsym";
            this.tsym.QuickAccess = true;
            this.tsym.ReadOnly = true;
            this.tsym.Resizable = DataGridViewTriState.True;
            this.tsym.Visible = false;
            this.tsym.Width = 219;
            // 
            // InstrumentName
            // 
            this.InstrumentName.ColumnValueType = typeof(string);
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.InstrumentName.DefaultCellStyle = dataGridViewCellStyle9;
            this.InstrumentName.HeaderText = "Trading Symbol";
            this.InstrumentName.MinimumWidth = 6;
            this.InstrumentName.Name = "InstrumentName";
            this.InstrumentName.QuickAccess = true;
            this.InstrumentName.ReadOnly = true;
            this.InstrumentName.Resizable = DataGridViewTriState.True;
            this.InstrumentName.Width = 190;
            // 
            // optiontype
            // 
            this.optiontype.ColumnValueType = typeof(string);
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.optiontype.DefaultCellStyle = dataGridViewCellStyle10;
            this.optiontype.HeaderText = "Option Type";
            this.optiontype.MinimumWidth = 6;
            this.optiontype.Name = "optiontype";
            this.optiontype.QuickAccess = true;
            this.optiontype.ReadOnly = true;
            this.optiontype.Resizable = DataGridViewTriState.True;
            this.optiontype.Visible = false;
            this.optiontype.Width = 161;
            // 
            // StrikePrice
            // 
            this.StrikePrice.ColumnValueType = typeof(double);
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.StrikePrice.DefaultCellStyle = dataGridViewCellStyle11;
            this.StrikePrice.HeaderText = "Strike Price";
            this.StrikePrice.MinimumWidth = 6;
            this.StrikePrice.Name = "StrikePrice";
            this.StrikePrice.QuickAccess = true;
            this.StrikePrice.ReadOnly = true;
            this.StrikePrice.Resizable = DataGridViewTriState.True;
            this.StrikePrice.Visible = false;
            this.StrikePrice.Width = 154;
            // 
            // Expiry
            // 
            this.Expiry.ColumnValueType = typeof(double);
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.Expiry.DefaultCellStyle = dataGridViewCellStyle12;
            this.Expiry.HeaderText = "Expiry";
            this.Expiry.MinimumWidth = 6;
            this.Expiry.Name = "Expiry";
            this.Expiry.QuickAccess = true;
            this.Expiry.ReadOnly = true;
            this.Expiry.Resizable = DataGridViewTriState.True;
            this.Expiry.Visible = false;
            this.Expiry.Width = 117;
            // 
            // netbuyqty
            // 
            this.netbuyqty.ColumnValueType = typeof(long);
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.netbuyqty.DefaultCellStyle = dataGridViewCellStyle13;
            this.netbuyqty.HeaderText = "Net Buy Qty";
            this.netbuyqty.MinimumWidth = 6;
            this.netbuyqty.Name = "netbuyqty";
            this.netbuyqty.QuickAccess = true;
            this.netbuyqty.ReadOnly = true;
            this.netbuyqty.Resizable = DataGridViewTriState.True;
            this.netbuyqty.Width = 159;
            // 
            // buyavgprice
            // 
            this.buyavgprice.ColumnValueType = typeof(double);
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.buyavgprice.DefaultCellStyle = dataGridViewCellStyle14;
            this.buyavgprice.HeaderText = "Buy Avg Price";
            this.buyavgprice.MinimumWidth = 6;
            this.buyavgprice.Name = "buyavgprice";
            this.buyavgprice.QuickAccess = true;
            this.buyavgprice.ReadOnly = true;
            this.buyavgprice.Resizable = DataGridViewTriState.True;
            this.buyavgprice.Width = 177;
            // 
            // netsellqty
            // 
            this.netsellqty.ColumnValueType = typeof(long);
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.netsellqty.DefaultCellStyle = dataGridViewCellStyle15;
            this.netsellqty.HeaderText = "Net Sell Qty";
            this.netsellqty.MinimumWidth = 6;
            this.netsellqty.Name = "netsellqty";
            this.netsellqty.QuickAccess = true;
            this.netsellqty.ReadOnly = true;
            this.netsellqty.Resizable = DataGridViewTriState.True;
            this.netsellqty.Width = 158;
            // 
            // sellavgprice
            // 
            this.sellavgprice.ColumnValueType = typeof(double);
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.sellavgprice.DefaultCellStyle = dataGridViewCellStyle16;
            this.sellavgprice.HeaderText = "Sell Avg Price";
            this.sellavgprice.MinimumWidth = 6;
            this.sellavgprice.Name = "sellavgprice";
            this.sellavgprice.QuickAccess = true;
            this.sellavgprice.ReadOnly = true;
            this.sellavgprice.Resizable = DataGridViewTriState.True;
            this.sellavgprice.Width = 176;
            // 
            // netqty
            // 
            this.netqty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.netqty.ColumnValueType = typeof(long);
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.netqty.DefaultCellStyle = dataGridViewCellStyle17;
            this.netqty.HeaderText = "Net Qty";
            this.netqty.MinimumWidth = 6;
            this.netqty.Name = "netqty";
            this.netqty.QuickAccess = true;
            this.netqty.ReadOnly = true;
            this.netqty.Resizable = DataGridViewTriState.True;
            this.netqty.Width = 70;
            // 
            // lotqty
            // 
            this.lotqty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.lotqty.ColumnValueType = typeof(long);
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.lotqty.DefaultCellStyle = dataGridViewCellStyle18;
            this.lotqty.HeaderText = "Lot Qty";
            this.lotqty.MinimumWidth = 6;
            this.lotqty.Name = "lotqty";
            this.lotqty.QuickAccess = true;
            this.lotqty.ReadOnly = true;
            this.lotqty.Resizable = DataGridViewTriState.True;
            this.lotqty.Width = 70;
            // 
            // ltt
            // 
            this.ltt.ColumnValueType = typeof(string);
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ltt.DefaultCellStyle = dataGridViewCellStyle19;
            this.ltt.HeaderText = "Last Trading Time";
            this.ltt.MinimumWidth = 6;
            this.ltt.Name = "ltt";
            this.ltt.QuickAccess = true;
            this.ltt.ReadOnly = true;
            this.ltt.Resizable = DataGridViewTriState.True;
            this.ltt.Width = 211;
            // 
            // lasttradedprice
            // 
            this.lasttradedprice.ColumnValueType = typeof(double);
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.lasttradedprice.DefaultCellStyle = dataGridViewCellStyle20;
            this.lasttradedprice.HeaderText = "Last Traded Price";
            this.lasttradedprice.MinimumWidth = 6;
            this.lasttradedprice.Name = "lasttradedprice";
            this.lasttradedprice.QuickAccess = true;
            this.lasttradedprice.ReadOnly = true;
            this.lasttradedprice.Resizable = DataGridViewTriState.True;
            this.lasttradedprice.Width = 208;
            // 
            // TotalPNL
            // 
            this.TotalPNL.ColumnValueType = typeof(double);
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.TotalPNL.DefaultCellStyle = dataGridViewCellStyle21;
            this.TotalPNL.HeaderText = "Total PNL";
            this.TotalPNL.MinimumWidth = 6;
            this.TotalPNL.Name = "TotalPNL";
            this.TotalPNL.QuickAccess = true;
            this.TotalPNL.ReadOnly = true;
            this.TotalPNL.Resizable = DataGridViewTriState.True;
            this.TotalPNL.Visible = false;
            this.TotalPNL.Width = 141;
            // 
            // marktomarket
            // 
            this.marktomarket.ColumnValueType = typeof(double);
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.marktomarket.DefaultCellStyle = dataGridViewCellStyle22;
            this.marktomarket.HeaderText = "Mark to Market";
            this.marktomarket.MinimumWidth = 6;
            this.marktomarket.Name = "marktomarket";
            this.marktomarket.QuickAccess = true;
            this.marktomarket.ReadOnly = true;
            this.marktomarket.Resizable = DataGridViewTriState.True;
            this.marktomarket.Width = 185;
            // 
            // PreviousClose
            // 
            this.PreviousClose.ColumnValueType = typeof(double);
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.PreviousClose.DefaultCellStyle = dataGridViewCellStyle23;
            this.PreviousClose.HeaderText = "Previous Close";
            this.PreviousClose.MinimumWidth = 6;
            this.PreviousClose.Name = "PreviousClose";
            this.PreviousClose.QuickAccess = true;
            this.PreviousClose.ReadOnly = true;
            this.PreviousClose.Resizable = DataGridViewTriState.True;
            this.PreviousClose.Width = 186;
            // 
            // urpl
            // 
            this.urpl.ColumnValueType = typeof(string);
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.urpl.DefaultCellStyle = dataGridViewCellStyle24;
            this.urpl.HeaderText = "Unrealised PNL";
            this.urpl.MinimumWidth = 6;
            this.urpl.Name = "urpl";
            this.urpl.QuickAccess = true;
            this.urpl.ReadOnly = true;
            this.urpl.Width = 190;
            // 
            // rpl
            // 
            this.rpl.ColumnValueType = typeof(string);
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.rpl.DefaultCellStyle = dataGridViewCellStyle25;
            this.rpl.HeaderText = "Realised PNL";
            this.rpl.MinimumWidth = 6;
            this.rpl.Name = "rpl";
            this.rpl.QuickAccess = true;
            this.rpl.ReadOnly = true;
            this.rpl.Width = 173;
            // 
            // nbv
            // 
            this.nbv.ColumnValueType = typeof(string);
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.nbv.DefaultCellStyle = dataGridViewCellStyle26;
            this.nbv.HeaderText = "Net Buy Value";
            this.nbv.MinimumWidth = 6;
            this.nbv.Name = "nbv";
            this.nbv.QuickAccess = true;
            this.nbv.ReadOnly = true;
            this.nbv.Width = 179;
            // 
            // nsv
            // 
            this.nsv.ColumnValueType = typeof(string);
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.nsv.DefaultCellStyle = dataGridViewCellStyle27;
            this.nsv.HeaderText = "Net Sell Value";
            this.nsv.MinimumWidth = 6;
            this.nsv.Name = "nsv";
            this.nsv.QuickAccess = true;
            this.nsv.ReadOnly = true;
            this.nsv.Width = 178;
            // 
            // SeriesExpiry
            // 
            this.SeriesExpiry.ColumnValueType = typeof(string);
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.SeriesExpiry.DefaultCellStyle = dataGridViewCellStyle28;
            this.SeriesExpiry.HeaderText = "Series / Expiry";
            this.SeriesExpiry.MinimumWidth = 6;
            this.SeriesExpiry.Name = "SeriesExpiry";
            this.SeriesExpiry.QuickAccess = true;
            this.SeriesExpiry.ReadOnly = true;
            this.SeriesExpiry.Width = 180;
            // 
            // NetPositionOld
            // 
            this.AutoScaleDimensions = new SizeF(12F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(43, 42, 42);
            this.Controls.Add(this.tableLayoutPanel2);
            this.DoubleBuffered = true;
            this.Margin = new Padding(6, 6, 6, 6);
            this.Name = "NetPositionOld";
            this.Size = new Size(2386, 792);
            this.Load += new EventHandler(this.NetPosition_Load);
            this.KeyDown += new KeyEventHandler(this.NetPosition_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.NetPosition_KeyPress);
            this.Leave += new EventHandler(this.NetPosition_Leave);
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
