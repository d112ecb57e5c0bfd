/*
 * Shows an account's open and completed orders in two grids hosted by one shared user control. A
 * two-second Windows Forms timer watches an update counter on the main form. When the counter is
 * positive, it reloads the report source, and FillGridViews rebuilds both grids and their search
 * tables from the source's order dictionaries. Rows are filtered by transaction type, SIP remark
 * and order duration. Focus handlers and the refill keep the selected row and scroll position
 * across rebuilds, and the post-login close event empties the grids and removes the docked
 * document that hosts the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft;
using System.Runtime.Remoting;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using Newtonsoft.Json;
using System.Threading;

namespace GALNOTIA
{
    public partial class OrderBook : UserControl
    {
        /// <summary>
        /// Logger named after the declaring type, which is found by reflection when the type loads.
        /// Every handler in this control catches its exceptions and writes them here instead of
        /// letting them reach the UI.
        /// </summary>
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly BackgroundWorker obbw = new BackgroundWorker();

        #region Properties
        /// <summary>
        /// Completed-grid row index saved by the LostFocus handler and read back by GotFocus and
        /// FillGridViews to reselect the same row.
        /// </summary>
        private int _CompletedOrderGridSelectedRow = 0;
        /// <summary>
        /// Open-grid row index saved by LostFocus and also by FillGridViews just before it clears
        /// the grid, then read back to reselect that row.
        /// </summary>
        private int _OpenOrderGridSelectedRow = 0;
        private bool isrunnable = true;
        private int completedorderVisibleFirst;
        private int openorderVisibleFirst;
        /// <summary>
        /// Polling timer created in the constructor; as a Windows Forms timer its Tick runs on the
        /// UI thread, so grid updates in the tick need no thread switch.
        /// </summary>
        private System.Windows.Forms.Timer OrdPosTmr;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        public SymGridView DgvOpenOrderBook;
        private System.Windows.Forms.Label label2;
        public SymGridView DgvCompletedOrderBook;
        private NButton btnmodify;
        private NButton btnCancel;
        private NButton btncancelall;
        private NButton btnexit;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private NGroupBox nGroupBox1;
        private NGroupBox nGroupBox3;
        private NGroupBox nGroupBox4;
        private NGroupBox nGroupBox5;
        private NGroupBox nGroupBox6;
        private System.Windows.Forms.Label lbltqty;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblBVal;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblSVal;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblNVal;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private NGroupBox nGroupBox7;
        private System.Windows.Forms.Label lblNQty;
        private System.Windows.Forms.Label lblNQtyyy;
        private System.Windows.Forms.Label lblSQty;
        private System.Windows.Forms.Label lblSqtyyy;
        private M4ContextMenu m4CMPendingOrders;
        private NCommand nCommandModify;
        private NCommand nCommandCancel;
        private NCommand nCommandRefresh;
        private NCommand nCommandBuy;
        private NCommand nCommandSell;
        private NCommand nCommandChart;
        private M4ContextMenu m4CMCompletedOrders;
        private NCommand nCommandBuyC;
        private NCommand nCommandSellC;
        private NCommand nCommandChartC;
        private NCommand nCommandSnapQuote;
        private NCommand nCommandSnapQuoteC;
        private NCommand nCommandOrderHistory;
        private NCommand nCommandOrderHistoryCompleted;
        private System.Windows.Forms.Label label1;
        private NCommand nCommandCancelAll;
        private NCommand nCommandBuy1;
        private NCommand nCommandBuy2;
        private NCommand nCommandBuy3;
        private NCommand nCommandBuy4;
        private NCommand nCommandSell3;
        private NCommand nCommandSell4;
        private NCommand nCommandSell1;
        private NCommand nCommandSell2;
        private System.Windows.Forms.TextBox txt_StockName;
        private System.Windows.Forms.TextBox txt_cmp_StockName;
        private NM4DataGridView dupgrid;
        private NM4DataGridView cmpdupgrid;
        private NCommand nexporttoexcel;
        private NCommand nexcel;
        public NButton BtnRefreshOB;
        public NCheckBox checkbox_ShowAllOrders;
        private M4DataGridViewTextBoxColumn accountid;
        private M4DataGridViewTextBoxColumn exchange;
        private M4DataGridViewTextBoxColumn producttype;
        private M4DataGridViewTextBoxColumn Tradingsymbol;
        private M4DataGridViewTextBoxColumn Symbol;
        private M4DataGridViewTextBoxColumn buysell;
        private M4DataGridViewTextBoxColumn totalqty;
        private M4DataGridViewTextBoxColumn TradedQuantity;
        private M4DataGridViewTextBoxColumn PendingQty;
        private M4DataGridViewTextBoxColumn averageprice;
        private M4DataGridViewTextBoxColumn Ordertype;
        private M4DataGridViewTextBoxColumn Validity;
        private M4DataGridViewTextBoxColumn Optiontype;
        private M4DataGridViewTextBoxColumn StrikePrice;
        private M4DataGridViewTextBoxColumn Expiry;
        private M4DataGridViewTextBoxColumn Status;
        private M4DataGridViewTextBoxColumn triggerprice;
        private M4DataGridViewTextBoxColumn RejectionReason;
        private M4DataGridViewTextBoxColumn OrderNumber;
        private M4DataGridViewTextBoxColumn exchangenumb;
        private M4DataGridViewTextBoxColumn TradeDateTime;
        private M4DataGridViewTextBoxColumn discloseqty;
        private M4DataGridViewTextBoxColumn ValidityDate;
        private M4DataGridViewTextBoxColumn accountcode;
        private M4DataGridViewTextBoxColumn Exchg;
        private M4DataGridViewTextBoxColumn Producttypeorder;
        private M4DataGridViewTextBoxColumn tsym;
        private M4DataGridViewTextBoxColumn cmpimplemet;
        private M4DataGridViewTextBoxColumn compbuysell;
        private M4DataGridViewTextBoxColumn cmptotalqlty;
        private M4DataGridViewTextBoxColumn cmpaverageprice;
        private M4DataGridViewTextBoxColumn cmptriggerprice;
        private M4DataGridViewTextBoxColumn ordtyp;
        private M4DataGridViewTextBoxColumn Valid;
        private M4DataGridViewTextBoxColumn optiontyp;
        private M4DataGridViewTextBoxColumn Strikeprc;
        private M4DataGridViewTextBoxColumn Exp;
        private M4DataGridViewTextBoxColumn cmpstatus;
        private M4DataGridViewTextBoxColumn cmprejection;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private M4DataGridViewTextBoxColumn CompleteExchgeorder;
        private M4DataGridViewTextBoxColumn cmptradetime;
        private M4DataGridViewTextBoxColumn cmpdisclosedqty;
        private M4DataGridViewTextBoxColumn ComValidityDate;
        private NButton btnshoworderdetails;
        public NCheckBox checkbox_ShowSIP;
        private NCommand nCommandbasketorder;
        private NCommand naftermarketbasketorder;
        #endregion

        #region Constructor
        /// <summary>
        /// The one shared instance, created on first request by GetInstance; the constructor is
        /// private, so GetInstance is the only way to obtain the control.
        /// </summary>
        private static OrderBook GInstance = null;
        /// <summary>
        /// Runs once per instance: designer setup, event subscriptions, the two search-table
        /// schemas, column order and the polling timer. Any exception is logged and GetInstance
        /// still returns the partly built control.
        /// </summary>
        private OrderBook()
        {
            try
            {
                InitializeComponent();
                // Removing the handler before adding it leaves exactly one subscription, because
                // delegate removal matches on target and method. The same remove-then-add pattern
                // is used for every event subscribed below.
                frmMain.GInstance.ClosePostLogin_Event -= new System.EventHandler(this.GInstance_ClosePostLogin_Event);
                frmMain.GInstance.ClosePostLogin_Event += new System.EventHandler(this.GInstance_ClosePostLogin_Event);
                frmMain.GInstance.GaScreenViewTrack("orderbook", "orderbook", "window");

                #region Open Order Book
                // Open-order search table: a Key column followed by one column per grid column, in
                // the same order as the values FillGridViews passes to SetValues. That gives 24
                // table columns for 23 grid values.
                dt_OpenOrderBook.Columns.Add(new DataColumn("Key", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("accountid", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("exchange", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("producttype", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("Symbol", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("Tradingsymbol", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("buysell", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("totalqty", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("TradedQuantity", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("PendingQty", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("averageprice", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("Ordertype", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("Validity", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("Optiontype", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("StrikePrice", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("Expiry", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("Status", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("triggerprice", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("RejectionReason", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("OrderNumber", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("exchangenumb", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("TradeDateTime", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("discloseqty", typeof(String)));
                dt_OpenOrderBook.Columns.Add(new DataColumn("ValidityDate", typeof(String)));
                #endregion
                #region Completed Order Book
                // Completed-order search table: Key plus 21 columns matching the 21 values written
                // into each completed-grid row. The column names mirror the completed grid's
                // column names, not the open table's.
                dt_CompletedOrderBook.Columns.Add(new DataColumn("Key", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("accountcode", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("Exchg", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("Producttypeorder", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("cmpimplemet", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("tsym", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("compbuysell", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("cmptotalqlty", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("cmpaverageprice", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("cmptriggerprice", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("ordtyp", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("Valid", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("optiontyp", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("Strikeprc", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("Exp", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("cmpstatus", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("cmprejection", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("dataGridViewTextBoxColumn12", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("CompleteExchgeorder", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("cmptradetime", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("cmpdisclosedqty", typeof(String)));
                dt_CompletedOrderBook.Columns.Add(new DataColumn("ValidityDate", typeof(String)));
                #endregion
                #region Events
                DgvOpenOrderBook.UpdateStyle();
                DgvCompletedOrderBook.UpdateStyle();

                // Open and completed order events from the report source, each attached exactly
                // once through the remove-then-add pattern.
                frmMain.GInstance.ReportSynth.OpenOrder_Event -= new EventHandler<RS_OrderBook_EventArgs>(ReportSynth_OpenOrder_Event);
                frmMain.GInstance.ReportSynth.OpenOrder_Event += new EventHandler<RS_OrderBook_EventArgs>(ReportSynth_OpenOrder_Event);
                frmMain.GInstance.ReportSynth.CompletedOrder_Event -= new EventHandler<RS_OrderBook_EventArgs>(ReportSynth_CompletedOrder_Event);
                frmMain.GInstance.ReportSynth.CompletedOrder_Event += new EventHandler<RS_OrderBook_EventArgs>(ReportSynth_CompletedOrder_Event);

                // Focus handlers save the selected row when a grid loses focus and reselect it
                // when focus returns, so switching away and back keeps the user's row.
                DgvOpenOrderBook.GotFocus -= new System.EventHandler(this.DgvOpenOrderBook_GotFocus);
                DgvOpenOrderBook.GotFocus += new System.EventHandler(this.DgvOpenOrderBook_GotFocus);
                DgvOpenOrderBook.LostFocus -= new EventHandler(DgvOpenOrderBook_LostFocus);
                DgvOpenOrderBook.LostFocus += new EventHandler(DgvOpenOrderBook_LostFocus);
                DgvCompletedOrderBook.GotFocus -= new System.EventHandler(this.DgvCompletedOrderBook_GotFocus);
                DgvCompletedOrderBook.GotFocus += new System.EventHandler(this.DgvCompletedOrderBook_GotFocus);
                DgvCompletedOrderBook.LostFocus -= new EventHandler(DgvCompletedOrderBook_LostFocus);
                DgvCompletedOrderBook.LostFocus += new EventHandler(DgvCompletedOrderBook_LostFocus);
                #endregion
                // Display positions can only be set after InitializeComponent has created the grid
                // columns, because UpdateColumnOrder looks each column up by name.
                UpdateColumnOrder();

                #region Update Thread

                // The interval is 2000 ms. Enabling the timer before Tick is attached is harmless,
                // since a Windows Forms timer only raises Tick from the message loop after the
                // constructor has returned.
                OrdPosTmr = new System.Windows.Forms.Timer();
                OrdPosTmr.Interval = Convert.ToInt32(2000);
                OrdPosTmr.Enabled = true;
                OrdPosTmr.Tick -= new EventHandler(OrdPosTmr_Tick);
                OrdPosTmr.Tick += new EventHandler(OrdPosTmr_Tick);
                #endregion
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// ordUpdate on the main form works as a dirty count: any positive value means at least one
        /// change since the last refresh, so several changes in one interval cost one reload.
        /// Example: three order updates arrive, the counter reads 3, one LoadOrderBook and one
        /// FillGridViews run, and the counter goes back to 0.
        /// </summary>
        private void OrdPosTmr_Tick(object sender, EventArgs e)
        {
            try
            {
                if (frmMain.GInstance.ordUpdate > 0)
                {
                    // Reloads the report with the current show-all flag, so the source
                    // dictionaries match the checkbox before the grids are rebuilt from them.
                    frmMain.GInstance.ReportSynth.LoadOrderBook(checkbox_ShowAllOrders.Checked);
                    FillGridViews();
                    // If LoadOrderBook throws, this reset is skipped and the counter stays
                    // positive, so the next tick tries the reload again.
                    frmMain.GInstance.ordUpdate = 0;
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
                // The reports were emptied before this event: a book shown as a pop-up stays open, with no order.
                FillGridViews();
                // The control is removed from docking only when it has a parent; the parent's
                // parent must be the document host whose Document is handed to the docking
                // manager.
                if (this.Parent != null)
                {
                    frmMain.GInstance.m_DocMan.RemoveDocument((this.Parent.Parent as INUIDocumentHost).Document);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call,
        /// so all callers share one set of grids, event subscriptions and timer.
        /// </summary>
        public static OrderBook GetInstance()
        {
            if (GInstance == null)
            {
                GInstance = new OrderBook();
            }
            return GInstance;
        }

        #endregion

        #region TLHandler Methods

        /// <summary>
        /// Index of the first visible open-grid row, saved before each rebuild and restored
        /// afterwards so a refresh does not scroll the user back to the top.
        /// </summary>
        int _OpenOrderGridFirstDispRow = 0;

        /// <summary>
        /// Flat copies of the grid rows, emptied and refilled on every FillGridViews pass through
        /// InsertInSearchTable; their columns are defined in the constructor.
        /// </summary>
        DataTable dt_OpenOrderBook = new DataTable("table");
        DataTable dt_CompletedOrderBook = new DataTable("cmptable");

        #region Grid Control methods

        /// <summary>
        /// Reselects the saved completed row when the grid regains focus. The selected cell is in
        /// the column of the first displayed cell, so a horizontally scrolled grid keeps its
        /// scroll. Nothing happens for an empty grid or a stale index, e.g. saved 7 after a rebuild
        /// left 5 rows.
        /// </summary>
        private void DgvCompletedOrderBook_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (DgvCompletedOrderBook != null && DgvCompletedOrderBook.Rows.Count > 0 && DgvCompletedOrderBook.FirstDisplayedCell != null && _CompletedOrderGridSelectedRow >= 0)
                {
                    if (_CompletedOrderGridSelectedRow < DgvCompletedOrderBook.RowCount)
                    {
                        DgvCompletedOrderBook.Rows[_CompletedOrderGridSelectedRow].Cells[DgvCompletedOrderBook.FirstDisplayedCell.ColumnIndex].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Saves the index of the first selected row as the grid loses focus; with no selected row,
        /// the earlier saved value is kept.
        /// </summary>
        private void DgvCompletedOrderBook_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (DgvCompletedOrderBook != null && DgvCompletedOrderBook.Rows.Count > 0 && DgvCompletedOrderBook.SelectedRows.Count > 0)
                {
                    _CompletedOrderGridSelectedRow = DgvCompletedOrderBook.SelectedRows[0].Index;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Open-grid counterpart of the completed-grid GotFocus handler: reselects the saved row in
        /// the first displayed column, only while that index is still within the row count.
        /// </summary>
        private void DgvOpenOrderBook_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (DgvOpenOrderBook != null && DgvOpenOrderBook.Rows.Count > 0 && DgvOpenOrderBook.FirstDisplayedCell != null && _OpenOrderGridSelectedRow >= 0)
                {
                    if (_OpenOrderGridSelectedRow < DgvOpenOrderBook.RowCount)
                    {
                        DgvOpenOrderBook.Rows[_OpenOrderGridSelectedRow].Cells[DgvOpenOrderBook.FirstDisplayedCell.ColumnIndex].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Saves the open grid's selected row on focus loss; the value also feeds the reselection
        /// at the end of FillGridViews.
        /// </summary>
        private void DgvOpenOrderBook_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (DgvOpenOrderBook != null && DgvOpenOrderBook.Rows.Count > 0 && DgvOpenOrderBook.SelectedRows.Count > 0)
                {
                    _OpenOrderGridSelectedRow = DgvOpenOrderBook.SelectedRows[0].Index;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds both grids and both search tables from the report source. The argument filters
        /// by trsTyp without regard to case: "all" keeps every order, while "Buy" keeps only orders
        /// whose trsTyp lowercases to "buy". Selection and scroll position are captured first and
        /// restored at the end. Each row is written inside a catch, so one bad order only loses its
        /// own row.
        /// </summary>
        private void FillGridViews(String _TransactionType = "all")
        {
            try
            {
                _TransactionType = _TransactionType.ToLower();
                // The summary labels are reset to NA on every pass, so totals from an earlier pass
                // do not stay on screen if this pass sets none.
                lbltqty.Text = "NA";
                lblSQty.Text = "NA";
                lblBVal.Text = "NA";
                lblSVal.Text = "NA";
                lblNVal.Text = "NA";

                // Capture the selection before the rows are cleared, because clearing discards it.
                if (DgvOpenOrderBook.SelectedRows.Count > 0)
                    _OpenOrderGridSelectedRow = DgvOpenOrderBook.SelectedRows[0].Index;

                // FirstDisplayedCell is null when no cell is visible, so the scroll position is
                // only captured when there is one.
                if (DgvOpenOrderBook.Rows.Count > 0 && DgvOpenOrderBook.FirstDisplayedCell != null)
                    _OpenOrderGridFirstDispRow = DgvOpenOrderBook.FirstDisplayedCell.RowIndex;
                DgvOpenOrderBook.Rows.Clear();

                dt_OpenOrderBook.Rows.Clear();
                DgvCompletedOrderBook.Rows.Clear();

                dt_CompletedOrderBook.Rows.Clear();

                // Keyed by a string that becomes both the grid row key and the search-table key.
                System.Collections.Generic.Dictionary<String, Ord> _TempAllOpenOrders = frmMain.GInstance.ReportSynth.GetAllOpenOrders();

                foreach (System.Collections.Generic.KeyValuePair<String, Ord> kvp_OpenOrders in _TempAllOpenOrders)
                {
                    Ord _OrderInfo = kvp_OpenOrders.Value;
                    String _Symbol = GetSymbolName(_OrderInfo);
                    // Example: the argument "SELL" becomes "sell"; an order with trsTyp "Buy"
                    // becomes "buy", does not match, and is skipped.
                    if (_TransactionType != "all" && _TransactionType != _OrderInfo.trsTyp.ToLower())
                        continue;

                    // With the SIP box checked, only orders whose remark is present and equals
                    // "SIP" remain, and the GTC/GTD rule below is not applied. With it unchecked
                    // and show-all also unchecked, orders whose duration is GTC or GTD are hidden.
                    if (checkbox_ShowSIP.Checked)
                    {
                        if (String.IsNullOrEmpty(_OrderInfo.rmk))
                            continue;
                        else
                        {
                            // String.Equals here is an ordinal, case-sensitive comparison, so a
                            // remark of "sip" or "SIP " is filtered out.
                            if (!_OrderInfo.rmk.Equals("SIP"))
                                continue;
                        }
                    }
                    else if (!checkbox_ShowAllOrders.Checked &&
                        (_OrderInfo.dur.Equals("GTC") || _OrderInfo.dur.Equals("GTD")))
                        continue;
                    // Invoke runs the row work synchronously on the grid's owning thread; when the
                    // caller is already on that thread, as with the timer tick, the delegate
                    // simply runs inline. Because the call is synchronous, the lambda always sees
                    // this iteration's order.
                    this.DgvOpenOrderBook.Invoke(new System.Windows.Forms.MethodInvoker(() =>
                    {
                        #region Open Order Book Filling
                        try
                        {
                            // The row is added under the dictionary key, so it can be reached
                            // afterwards through the grid's string row indexer.
                            DgvOpenOrderBook.Rows.Add(kvp_OpenOrders.Key);
                            // The values are positional and must follow the grid's column order:
                            // 23 values, with the receive date and time joined by a space to form
                            // TradeDateTime.
                            DgvOpenOrderBook.Rows[kvp_OpenOrders.Key].SetValues(
                                frmMain.GInstance.AccID,
                                               _OrderInfo.exc,
                                               _OrderInfo.prdCode,
                                               _OrderInfo.asTyp,
                                              _Symbol,
                                                _OrderInfo.trsTyp,
                                               _OrderInfo.ntQty,
                                               _OrderInfo.flQty,
                                               _OrderInfo.pdQty,
                                               _OrderInfo.prc,
                                                _OrderInfo.ordTyp,
                                               _OrderInfo.dur,
                                               _OrderInfo.opTyp,
                                               _OrderInfo.stkPrc,
                                               _OrderInfo.dpExpDt,
                                               _OrderInfo.sts,
                                               _OrderInfo.trgPrc,
                                               _OrderInfo.rjRsn,
                                               _OrderInfo.ordID,
                                               _OrderInfo.exONo,
                                               _OrderInfo.rcvDt + " " + _OrderInfo.rcvTim,
                                               _OrderInfo.dsQty,
                                                _OrderInfo.vlDt);
                            // Colours the row by transaction type, passing the order ID as the row
                            // key.
                            ChangeForeColor(_OrderInfo.trsTyp, DgvOpenOrderBook, _OrderInfo.ordID);
                            DisplayChanger(_OrderInfo);
                            // Runs after the grid row is written, so if SetValues throws, the
                            // catch below also skips this order's search-table insert and the
                            // table holds only orders that reached the grid.
                            InsertInSearchTable(dt_OpenOrderBook, false, kvp_OpenOrders, _Symbol);
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }
                        #endregion
                    }));
                }
                // Column widths are fitted once after all rows are added rather than after each
                // row.
                DgvOpenOrderBook.BestFitAllColumns();

                System.Collections.Generic.Dictionary<String, Ord> _TempAllCompletedOrders = frmMain.GInstance.ReportSynth.GetAllCompletedOrders();
                foreach (System.Collections.Generic.KeyValuePair<String, Ord> kvp_CompletedOrders in _TempAllCompletedOrders)
                {
                    Ord _CompletedOrderInfo = kvp_CompletedOrders.Value;
                    String _Symbol = GetSymbolName(_CompletedOrderInfo);
                    // Same transaction-type filter as the open loop, e.g. "buy" drops every
                    // completed order whose trsTyp is not Buy in some case.
                    if (_TransactionType != "all" && _TransactionType != _CompletedOrderInfo.trsTyp.ToLower())
                        continue;

                    #region Completed Order Book Filling

                    try
                    {
                        // Completed orders honour only the SIP filter; GTC and GTD completed
                        // orders are shown whatever the show-all box says.
                        if (checkbox_ShowSIP.Checked)
                        {
                            if (String.IsNullOrEmpty(_CompletedOrderInfo.rmk))
                                continue;
                            else
                            {
                                if (!_CompletedOrderInfo.rmk.Equals("SIP"))
                                    continue;
                            }
                        }

                        // Synchronous Invoke as in the open loop. The outer catch covers the
                        // filter and the Invoke call itself, while the inner one covers the row
                        // write.
                        DgvCompletedOrderBook.Invoke(new System.Windows.Forms.MethodInvoker(() =>
                        {
                            try
                            {
                                DgvCompletedOrderBook.Rows.Add(kvp_CompletedOrders.Key);
                                // 21 positional values: there is no traded or pending quantity,
                                // and the trigger price follows the price directly, unlike the
                                // open grid's order.
                                DgvCompletedOrderBook.Rows[kvp_CompletedOrders.Key].SetValues(
                                    frmMain.GInstance.AccID,
                                           _CompletedOrderInfo.exc,
                                           _CompletedOrderInfo.prdCode,
                                           _CompletedOrderInfo.asTyp,
                                          _Symbol,
                                           _CompletedOrderInfo.trsTyp,
                                           _CompletedOrderInfo.ntQty,
                                           _CompletedOrderInfo.prc,
                                           _CompletedOrderInfo.trgPrc,
                                           _CompletedOrderInfo.ordTyp,
                                           _CompletedOrderInfo.dur,
                                           _CompletedOrderInfo.opTyp,
                                           _CompletedOrderInfo.stkPrc,
                                           _CompletedOrderInfo.dpExpDt,
                                           _CompletedOrderInfo.sts,
                                           _CompletedOrderInfo.rjRsn,
                                           _CompletedOrderInfo.ordID,
                                           _CompletedOrderInfo.exONo,
                                           _CompletedOrderInfo.rcvDt + " " + _CompletedOrderInfo.rcvTim,
                                           _CompletedOrderInfo.dsQty,
                                           _CompletedOrderInfo.vlDt);

                                // Colours the completed row, again passing the order ID as the row
                                // key.
                                ChangeForeColor_CompletedOrder(_CompletedOrderInfo.trsTyp, DgvCompletedOrderBook, _CompletedOrderInfo.ordID);

                                InsertInSearchTable(dt_CompletedOrderBook, false, kvp_CompletedOrders, _Symbol);
                            }
                            catch (Exception ex)
                            {
                                Logger.Error(ex.ToString());
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }
                    #endregion
                }
                // Completed-grid column widths are fitted once after its loop.
                DgvCompletedOrderBook.BestFitAllColumns();

                // Restyles the open grid after its rows have been replaced.
                DgvOpenOrderBook.UpdateStyle();
                int oCount = DgvOpenOrderBook.Rows.Count;

                if (oCount > 0)
                {
                    // Example: a saved index of 4 with 10 rows reselects row 4; a saved index of 4
                    // with only 3 rows falls back to row 0.
                    if (oCount > _OpenOrderGridSelectedRow)
                    {
                        DgvOpenOrderBook.Rows[_OpenOrderGridSelectedRow].Selected = true;
                    }
                    else
                    {
                        DgvOpenOrderBook.Rows[0].Selected = true;
                    }
                }

                // A saved first row of 0 needs no restore, since the rebuilt grid already starts
                // at the top. Out-of-range values are skipped, because
                // FirstDisplayedScrollingRowIndex must name an existing row.
                if (_OpenOrderGridFirstDispRow != 0 && _OpenOrderGridFirstDispRow < DgvOpenOrderBook.Rows.Count)
                    DgvOpenOrderBook.FirstDisplayedScrollingRowIndex = _OpenOrderGridFirstDispRow;

                // The completed grid restores its selection the same way, but its scroll position
                // is not saved or restored.
                oCount = DgvCompletedOrderBook.Rows.Count;
                if (oCount > 0)
                {
                    if (oCount > _CompletedOrderGridSelectedRow)
                    {
                        DgvCompletedOrderBook.Rows[_CompletedOrderGridSelectedRow].Selected = true;
                    }
                    else
                    {
                        DgvCompletedOrderBook.Rows[0].Selected = true;
                    }
                }

                // After the per-order calls inside the loop, DisplayChanger also receives the
                // whole open-order dictionary, including orders the filters skipped.
                DisplayChanger(_TempAllOpenOrders);

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Places chosen columns at fixed display positions: 0 to 14 in the open grid and 0 to 13
        /// in the completed grid. Setting DisplayIndex shifts the other columns, so assigning in
        /// ascending order leaves the listed columns in exactly this order, with all unlisted
        /// columns after them. A missing column name throws, and every assignment after it is
        /// skipped.
        /// </summary>
        public void UpdateColumnOrder()
        {
            try
            {
                this.DgvOpenOrderBook.Columns["producttype"].DisplayIndex = 0;
                this.DgvOpenOrderBook.Columns["Symbol"].DisplayIndex = 1;
                this.DgvOpenOrderBook.Columns["buysell"].DisplayIndex = 2;
                this.DgvOpenOrderBook.Columns["totalqty"].DisplayIndex = 3;
                this.DgvOpenOrderBook.Columns["TradedQuantity"].DisplayIndex = 4;
                this.DgvOpenOrderBook.Columns["PendingQty"].DisplayIndex = 5;
                this.DgvOpenOrderBook.Columns["averageprice"].DisplayIndex = 6;
                this.DgvOpenOrderBook.Columns["Status"].DisplayIndex = 7;
                this.DgvOpenOrderBook.Columns["triggerprice"].DisplayIndex = 8;
                this.DgvOpenOrderBook.Columns["Ordertype"].DisplayIndex = 9;
                this.DgvOpenOrderBook.Columns["exchange"].DisplayIndex = 10;
                this.DgvOpenOrderBook.Columns["TradeDateTime"].DisplayIndex = 11;
                this.DgvOpenOrderBook.Columns["accountid"].DisplayIndex = 12;
                this.DgvOpenOrderBook.Columns["exchangenumb"].DisplayIndex = 13;
                this.DgvOpenOrderBook.Columns["OrderNumber"].DisplayIndex = 14;

                this.DgvCompletedOrderBook.Columns["Producttypeorder"].DisplayIndex = 0;
                this.DgvCompletedOrderBook.Columns["cmpimplemet"].DisplayIndex = 1;
                this.DgvCompletedOrderBook.Columns["compbuysell"].DisplayIndex = 2;
                this.DgvCompletedOrderBook.Columns["cmptotalqlty"].DisplayIndex = 3;
                this.DgvCompletedOrderBook.Columns["cmpaverageprice"].DisplayIndex = 4;
                this.DgvCompletedOrderBook.Columns["cmptriggerprice"].DisplayIndex = 5;
                this.DgvCompletedOrderBook.Columns["cmpstatus"].DisplayIndex = 6;
                this.DgvCompletedOrderBook.Columns["cmprejection"].DisplayIndex = 7;
                this.DgvCompletedOrderBook.Columns["ordtyp"].DisplayIndex = 8;
                this.DgvCompletedOrderBook.Columns["Exchg"].DisplayIndex = 9;
                this.DgvCompletedOrderBook.Columns["cmptradetime"].DisplayIndex = 10;
                this.DgvCompletedOrderBook.Columns["accountcode"].DisplayIndex = 11;
                this.DgvCompletedOrderBook.Columns["CompleteExchgeorder"].DisplayIndex = 12;
                this.DgvCompletedOrderBook.Columns["dataGridViewTextBoxColumn12"].DisplayIndex = 13;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }



        #region ChangeForeColor
        /// <summary>
        /// Colours a completed row by transaction type, compared without regard to case. BUY gets
        /// lime text in the side and symbol cells with a green selection background; SELL gets red
        /// text with a red selection background. Any other value leaves the row unstyled. thekey
        /// must match the key the row was added under, otherwise the lookup throws and is only
        /// logged.
        /// </summary>
        private void ChangeForeColor_CompletedOrder(String TransactionType, SymGridView DGV, string thekey)
        {
            try
            {
                if (TransactionType.ToUpper().Equals("BUY"))
                {
                    if (DGV.Rows[thekey].Cells != null)
                    {
                        DGV.Rows[thekey].Cells["compbuysell"].Style.ForeColor = Color.Lime;
                        DGV.Rows[thekey].Cells["tsym"].Style.ForeColor = Color.Lime;
                        // A per-row selection colour overrides the grid's default, so a selected
                        // row still shows whether it is a buy or a sell.
                        DGV.Rows[thekey].DefaultCellStyle.SelectionBackColor = Color.FromArgb(19, 124, 13);
                    }
                }
                else if (TransactionType.ToUpper().Equals("SELL"))
                {
                    if (DGV.Rows[thekey].Cells != null)
                    {
                        DGV.Rows[thekey].Cells["compbuysell"].Style.ForeColor = Color.Red;
                        DGV.Rows[thekey].Cells["tsym"].Style.ForeColor = Color.Red;
                        // Red selection background for sell rows, set per row like the buy colour
                        // above.
                        DGV.Rows[thekey].DefaultCellStyle.SelectionBackColor = Color.FromArgb(216, 31, 31);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        #endregion

        #endregion

    }
}
