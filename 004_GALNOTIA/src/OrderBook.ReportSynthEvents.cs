/*
 * Keeps the open-order and completed-order grids in step with order updates from ReportSynth. Each
 * event handler walks the event's add, remove and edit lists and changes the grid rows through
 * Invoke, so every grid change runs on the UI thread. Visible rows are also copied into a
 * DataTable that is used for searching. The buy/sell quantity and value summary labels are then
 * recomputed. Shared state is the two grids, their dt_ tables, the summary labels and
 * frmMain.GInstance (AccID, the ordUpdate counter and ReportSynth). The file also holds symbol
 * naming, row colouring by side, and the Modify button handler, which picks a ModifyTrade call by
 * order kind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using log4net;
using JWT;

namespace GALNOTIA
{
    public partial class OrderBook : UserControl
    {
        #region Reportsynth Events
        
        /// <summary>
        /// Applies the added entries of a completed-order event to DgvCompletedOrderBook and its
        /// search table. Each e._Add pair holds a row key and its Ord, and later lookups such as
        /// Rows[item.Key] use that key. Every item gets its own Invoke call. An exception inside
        /// one call is logged there, so the remaining items still go through.
        /// </summary>
        private void ReportSynth_CompletedOrder_Event(object sender, RS_OrderBook_EventArgs e)
        {
            try
            {
                // Invoke needs a window handle. Until the grid has one, the whole event is
                // dropped, including the column fit and the ordUpdate increment.
                if (!DgvCompletedOrderBook.IsHandleCreated) return;
                // This flag only decides where the first added item is placed; it is cleared after
                // every item further down.
                bool DataGridEmpty = DgvCompletedOrderBook.Rows.Count <= 0;
                                
                foreach (var item in e._Add)
                {
                    string symbol = GetSymbolName(item.Value);

                    // On an empty grid the first item is appended with Rows.Add, and every later
                    // item is inserted at index 0, so the newest order ends on top. Example:
                    // adding A, B, C to an empty grid shows C, B, A.
                    if (DataGridEmpty)
                    {
                        DgvCompletedOrderBook.Invoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                DgvCompletedOrderBook.Rows.Add(item.Key);

                                // Values are written in the grid's column order. The received-time
                                // cell is built as rcvDt, a space, then rcvTim.
                                DgvCompletedOrderBook.Rows[item.Key].SetValues(frmMain.GInstance.AccID, item.Value.exc, item.Value.prdCode, item.Value.asTyp, symbol, item.Value.trsTyp, item.Value.ntQty, item.Value.prc, item.Value.trgPrc, item.Value.ordTyp, item.Value.dur, item.Value.opTyp, item.Value.stkPrc, item.Value.dpExpDt, item.Value.sts, item.Value.rjRsn, item.Value.ordID, item.Value.exONo, (item.Value.rcvDt + " " + item.Value.rcvTim), item.Value.dsQty, item.Value.vlDt);

                                ChangeForeColor_CompletedOrder(item.Value.trsTyp, DgvCompletedOrderBook, item.Value.ordID);
                                // The search table follows the grid's placement: appended here,
                                // and inserted at index 0 in the other branch.
                                InsertInSearchTable(this.dt_CompletedOrderBook, false, item, symbol);
                            }
                            catch (Exception ex) { Logger.Error(ex.ToString()); }
                        }));

                    }
                    else // datagrid having rows
                    {

                        // Symbol is set to item.Key, the same key that the Rows[item.Key] lookup
                        // uses right after the insert.
                        SymGridViewRow _SymGridRow = new SymGridViewRow();
                        _SymGridRow.Symbol = item.Key;

                        DgvCompletedOrderBook.Invoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                DgvCompletedOrderBook.Rows.Insert(0, _SymGridRow);

                                DgvCompletedOrderBook.Rows[item.Key].SetValues(frmMain.GInstance.AccID, item.Value.exc, item.Value.prdCode, item.Value.asTyp, symbol, item.Value.trsTyp, item.Value.ntQty, item.Value.prc, item.Value.trgPrc, item.Value.ordTyp, item.Value.dur, item.Value.opTyp, item.Value.stkPrc, item.Value.dpExpDt, item.Value.sts, item.Value.rjRsn, item.Value.ordID, item.Value.exONo, (item.Value.rcvDt + " " + item.Value.rcvTim), item.Value.dsQty, item.Value.vlDt);
                                ChangeForeColor_CompletedOrder(item.Value.trsTyp, DgvCompletedOrderBook, item.Value.ordID);
                                InsertInSearchTable(this.dt_CompletedOrderBook, true, item, symbol);
                            }
                            catch (Exception ex) { Logger.Error(ex.ToString()); }
                        }));

                    }

                    // Because this is cleared after each item, only the first item of an event can
                    // take the append path.
                    DataGridEmpty = false;

                }

                DgvCompletedOrderBook.Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                       
                        // Columns are fitted once, after all rows are in, not once per row.
                        DgvCompletedOrderBook.BestFitAllColumns();
                    }
                    catch (Exception ex) { Logger.Error(ex.ToString()); }
                }));

                // The counter grows by one per handled event, not per order, and only when the
                // handle check passed.
                frmMain.GInstance.ordUpdate++;
            }
            catch (Exception ex) { Logger.Error(ex.ToString()); }
        }
        /// <summary>
        /// Copies one order into a search DataTable and picks the column set by table name: "table"
        /// takes the open-order columns and "cmptable" the completed-order columns. For any other
        /// name the row is still inserted, with no field set. Every column named here must exist in
        /// dt. Otherwise the indexer throws, the exception is logged, and no row is added.
        /// </summary>
        public void InsertInSearchTable(DataTable dt, bool InsertAtZero, KeyValuePair<string, Ord> item, string symbol)
        {

            try
            {
                // NewRow only builds a row with dt's schema. It is not part of dt until the
                // InsertAt or Add call below.
                DataRow dr = dt.NewRow();
                if (dt.TableName.Equals("table")) // Open Orders
                {
                    dr["Key"] = item.Key;
                    dr["accountid"] = frmMain.GInstance.AccID;
                    dr["exchange"] = item.Value.exc;
                    dr["producttype"] = item.Value.prdCode;
                    dr["Symbol"] = symbol;
                    dr["Tradingsymbol"] = item.Value.asTyp;
                    dr["buysell"] = item.Value.trsTyp;
                    dr["totalqty"] = item.Value.ntQty;
                    dr["TradedQuantity"] = item.Value.flQty;
                    dr["PendingQty"] = item.Value.pdQty;
                    dr["averageprice"] = item.Value.prc;
                    dr["Ordertype"] = item.Value.ordTyp;
                    dr["Validity"] = item.Value.dur;
                    dr["Optiontype"] = item.Value.opTyp;
                    dr["StrikePrice"] = item.Value.stkPrc;
                    dr["Expiry"] = item.Value.dpExpDt;
                    dr["Status"] = item.Value.sts;
                    dr["triggerprice"] = item.Value.trgPrc;
                    dr["RejectionReason"] = item.Value.rjRsn;
                    dr["OrderNumber"] = item.Value.ordID;
                    dr["exchangenumb"] = item.Value.exONo;
                    // The grid's time cell comes from rcvDt and rcvTim, but this table stores
                    // ordTim.
                    dr["TradeDateTime"] = item.Value.ordTim;
                    dr["discloseqty"] = item.Value.dsQty;
                    dr["ValidityDate"] = item.Value.vlDt;
                    
                }
                else if (dt.TableName.Equals("cmptable")) // Completed Orders
                {
                    dr["Key"] = item.Key;
                    dr["accountcode"] = frmMain.GInstance.AccID;
                    dr["Exchg"] = item.Value.exc;
                    dr["Producttypeorder"] = item.Value.prdCode;
                    dr["cmpimplemet"] = symbol;
                    dr["tsym"] = item.Value.asTyp;
                    dr["compbuysell"] = item.Value.trsTyp;
                    dr["cmptotalqlty"] = item.Value.ntQty;
                    dr["cmpaverageprice"] = item.Value.prc;
                    dr["cmptriggerprice"] = item.Value.trgPrc;
                    dr["ordtyp"] = item.Value.ordTyp;
                    dr["Valid"] = item.Value.dur;
                    dr["optiontyp"] = item.Value.opTyp;
                    dr["Strikeprc"] = item.Value.stkPrc;
                    dr["Exp"] = item.Value.dpExpDt;
                    dr["cmpstatus"] = item.Value.sts;
                    dr["cmprejection"] = item.Value.rjRsn;
                    dr["dataGridViewTextBoxColumn12"] = item.Value.ordID;
                    dr["CompleteExchgeorder"] = item.Value.exONo;
                    // The completed table also stores ordTim, not the received date and time that
                    // the grid shows.
                    dr["cmptradetime"] = item.Value.ordTim;
                    dr["cmpdisclosedqty"] = item.Value.dsQty;
                    dr["ValidityDate"] = item.Value.vlDt;

                }
                
                // True puts the row first, matching a grid row inserted at index 0. False appends
                // it.
                if (InsertAtZero)
                    dt.Rows.InsertAt(dr, 0);
                else
                    dt.Rows.Add(dr);

               

            }
            catch (Exception ex) { Logger.Error(ex.ToString()); }

        }

        /// <summary>
        /// Applies an open-order event in three passes: adds from e._Add, removals from e._Remove,
        /// then edits from e._Edit. It then refits the columns and refreshes the summary labels
        /// from ReportSynth's full open-order set. Invoke blocks until the UI thread has run each
        /// call, so a key that is in both the add and remove lists is added and then removed within
        /// the same event.
        /// </summary>
        private void ReportSynth_OpenOrder_Event(object sender, RS_OrderBook_EventArgs e)
        {
            try
            {
                if (!DgvOpenOrderBook.IsHandleCreated) return;
                // This is passed to InsertRowsInOpenOrderBook as its placement flag.
                bool DataGridEmpty = DgvOpenOrderBook.Rows.Count <= 0; // will use with foreach loop letter to determine the first row





                //add row
                foreach (var item in e._Add)
                {
                    string symbol = GetSymbolName(item.Value);

                    // check if show all orders flag is on
                    if (this.checkbox_ShowAllOrders.Checked)
                    {
                        // With the show-all box checked, every added order is visible whatever its
                        // validity. When the box is unchecked, GTC and GTD orders get showrow
                        // false: the row is kept in the grid but hidden, and it is left out of the
                        // search table.
                        InsertRowsInOpenOrderBook(item, symbol, true, DataGridEmpty);
                    }
                    else
                    {
                        // check if order has GTC or GTD validity
                        if (item.Value.dur.Equals("GTC") || item.Value.dur.Equals("GTD"))
                        {
                            // Insert in Openorder book datagrid but invisible
                            InsertRowsInOpenOrderBook(item, symbol, false, DataGridEmpty);
                        }
                        else // Intraday DAY IOC ORders
                        {
                            // Insert in Openorder book datagrid and visible
                            InsertRowsInOpenOrderBook(item, symbol, true, DataGridEmpty);
                        }
                    }

                    // After the first item the flag is false, so InsertRowsInOpenOrderBook appends
                    // each later item of this event to the end.
                    DataGridEmpty = false;
                }

                // remove row
                foreach (var item in e._Remove)
                {
                    // HasSym is checked first, so a key that has no grid row is skipped without
                    // error.
                    DgvOpenOrderBook.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            if (DgvOpenOrderBook.Rows.HasSym(item))
                            {
                                DgvOpenOrderBook.Rows.Remove(DgvOpenOrderBook.Rows[item]);
                            }
                        }
                        catch (Exception ex) { Logger.Error(ex.ToString()); }
                    }));

                    // removeFromSearchTable runs for every removed key, outside Invoke, whether or
                    // not the grid had that row.
                    removeFromSearchTable(item); 
                }

                // edit row


                Dictionary<string, Ord> dict_OpenOrders = frmMain.GInstance.ReportSynth.GetAllOpenOrders();

                // Edits use the open-order set read from ReportSynth once, before this loop, and
                // the same snapshot feeds DisplayChanger at the end. An edit is applied only when
                // its key already has a grid row and is also in that set.
                foreach (var item in e._Edit)
                {
                    if (DgvOpenOrderBook.Rows.HasSym(item.Key))
                    {
                        Ord orderitem;
                        

                        if (dict_OpenOrders.TryGetValue(item.Key, out orderitem))
                        {
                            //Get symbol name on the basis of exchange 
                            string symbol = GetSymbolName(item.Value);

                            // check if epochtime of edit request is greater or equal to database submittted open order
                            // Reason >> Duplicate services may be running, and data can come twice or in discrepancy , to negate this , epochtime check is done
                           if (Convert.ToInt64(item.Value.epochTim) >= Convert.ToInt64(orderitem.epochTim))
                           {

                               // This point is reached only when the incoming epochTim is at least
                               // the stored one. Example: with 1650 stored, an incoming 1700 or
                               // 1650 is applied and 1600 is dropped. Both values go through
                               // Convert.ToInt64, so a non-numeric value throws to the outer
                               // catch, and the rest of the event, including the final refresh, is
                               // skipped.
                               DgvOpenOrderBook.Invoke(new MethodInvoker(() =>
                               {
                                   try
                                   {

                                       // Edits change only the grid cells; the row in the search
                                       // table keeps the values it was added with.
                                       DgvOpenOrderBook.Rows[item.Key].SetValues(frmMain .GInstance.AccID, item.Value.exc, item.Value.prdCode, item.Value.asTyp, symbol, item.Value.trsTyp, item.Value.ntQty, item.Value.flQty, item.Value.pdQty, item.Value.prc, item.Value.ordTyp, item.Value.dur, item.Value.opTyp, item.Value.stkPrc, item.Value.dpExpDt, item.Value.sts, item.Value.trgPrc, item.Value.rjRsn, item.Value.ordID, item.Value.exONo, (item.Value.rcvDt + " " + item.Value.rcvTim), item.Value.dsQty, item.Value.vlDt);
                                       ChangeForeColor(item.Value.trsTyp, DgvOpenOrderBook, item.Value.ordID); // Change Foreground of the row


                                       // For BO orders, the edited order's cancel flag sets which
                                       // buttons are enabled. True enables cancel and cancel-all
                                       // and disables exit; false does the reverse. These buttons
                                       // belong to the whole control, so the last BO edit handled
                                       // in an event decides their state.
                                       if (item.Value.prdCode.Equals("BO"))
                                       {
                                           if (Convert.ToBoolean(item.Value.cancel))
                                           {
                                               this.btnexit.Enabled = false;
                                               this.btnCancel.Enabled = true;
                                               this.btncancelall.Enabled = true;
                                           }
                                           else
                                           {
                                               this.btnexit.Enabled = true;
                                               this.btnCancel.Enabled = false;
                                               this.btncancelall.Enabled = false;
                                           }
                                       }


                                    }
                                   catch (Exception ex) { Logger.Error(ex.ToString()); }
                               }));
                           }
                        }
                        }
                }



                // The handle is checked again before the final Invoke, which would fail without
                // one.
                if (DgvOpenOrderBook.IsHandleCreated)
                {
                    DgvOpenOrderBook.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            DgvOpenOrderBook.BestFitAllColumns(); // Run the Best Fit Algorithm
                            // The snapshot is read from ReportSynth, not from the grid, so the
                            // totals include hidden GTC and GTD orders as well.
                            DisplayChanger(dict_OpenOrders);
                        }
                        catch (Exception ex) { Logger.Error(ex.ToString()); }
                    }));
                }
                frmMain.GInstance.ordUpdate++;
            }
            catch (Exception ex) { Logger.Error(ex.ToString()); }
        }
        /// <summary>
        /// Adds one order row to DgvOpenOrderBook on the UI thread. When IsFirstRowAdded is true
        /// the row is inserted at index 0; otherwise it is appended with Rows.Add. The caller
        /// passes true only for the first added item of an event on an empty grid, so later rows of
        /// that event are appended in arrival order. Rows with showrow false are never written to
        /// the search table.
        /// </summary>
        private void InsertRowsInOpenOrderBook(KeyValuePair<string, Ord> item, string symbol, bool showrow, bool IsFirstRowAdded)
        {
            try
            {
                if (!IsFirstRowAdded)
                {
                    DgvOpenOrderBook.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            DgvOpenOrderBook.Rows.Add(item.Key);

                            DgvOpenOrderBook.Rows[item.Key].SetValues(frmMain.GInstance.AccID, item.Value.exc, item.Value.prdCode, item.Value.asTyp, symbol, item.Value.trsTyp, item.Value.ntQty, item.Value.flQty, item.Value.pdQty, item.Value.prc, item.Value.ordTyp, item.Value.dur, item.Value.opTyp, item.Value.stkPrc, item.Value.dpExpDt, item.Value.sts, item.Value.trgPrc, item.Value.rjRsn, item.Value.ordID, item.Value.exONo, (item.Value.rcvDt + " " + item.Value.rcvTim), item.Value.dsQty, item.Value.vlDt);
                            ChangeForeColor(item.Value.trsTyp, DgvOpenOrderBook, item.Value.ordID);
                            if (!showrow)
                            {
                                // The hidden row stays in the grid; it is only made invisible.
                                DgvOpenOrderBook.Rows[item.Key].Visible = false;
                            }
                            else
                            {
                                // The search row is appended, matching the appended grid row.
                                InsertInSearchTable(this.dt_OpenOrderBook, false, item, symbol);
                            }
                        }
                        catch (Exception ex) { Logger.Error("Orderbook Count - less than 0 -" + ex.ToString()); }
                    }));
                }
                else // datagrid having rows
                {
                    SymGridViewRow _SymGridRow = new SymGridViewRow();
                    // Symbol is set to item.Key, the same key that the Rows[item.Key] lookup uses
                    // after the insert below.
                    _SymGridRow.Symbol = item.Key;
                    DgvOpenOrderBook.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            DgvOpenOrderBook.Rows.Insert(0, _SymGridRow);



                            DgvOpenOrderBook.Rows[item.Key].SetValues(frmMain.GInstance.AccID, item.Value.exc, item.Value.prdCode, item.Value.asTyp, symbol, item.Value.trsTyp, item.Value.ntQty, item.Value.flQty, item.Value.pdQty, item.Value.prc, item.Value.ordTyp, item.Value.dur, item.Value.opTyp, item.Value.stkPrc, item.Value.dpExpDt, item.Value.sts, item.Value.trgPrc, item.Value.rjRsn, item.Value.ordID, item.Value.exONo, (item.Value.rcvDt + " " + item.Value.rcvTim), item.Value.dsQty, item.Value.vlDt);
                            ChangeForeColor(item.Value.trsTyp, DgvOpenOrderBook, item.Value.ordID);

                            if (!showrow)
                            {
                                DgvOpenOrderBook.Rows[item.Key].Visible = false;
                            }
                            else
                            {
                                // The search row is inserted at index 0, matching the grid row
                                // inserted at index 0.
                                InsertInSearchTable(this.dt_OpenOrderBook, true, item, symbol);
                            }
                        }
                        catch (Exception ex) { Logger.Error("Orderbook Count - Greater -" + ex.ToString()); }
                    }));
                }
            }
            catch (Exception ex) { Logger.Error(ex.ToString()); }
        }
        /// <summary>
        /// Recomputes the six summary labels from a full set of open orders. Both sides add pdQty
        /// times prc to their value. The quantities differ: BUY adds pdQty, while SELL adds ntQty.
        /// Transaction types other than BUY and SELL are skipped. Any result of zero is shown as
        /// "NA".
        /// </summary>
        private void DisplayChanger(Dictionary<string, Ord> dict_OrderBook)
        {
            try
            {
                int buyqty = 0;
                int sellqty = 0;
                double buyval = 0;
                double sellval = 0;

                // An empty set shows "NA" in all six labels and returns before any parsing.
                if (!dict_OrderBook.Any())
                {
                    this.lbltqty.Text = "NA";
                    this.lblSQty.Text = "NA";
                    this.lblNQty.Text = "NA";
                    this.lblBVal.Text = "NA";
                    this.lblSVal.Text = "NA";
                    this.lblNVal.Text = "NA";
                    return;
                }

                // Display Everything
                foreach (var item in dict_OrderBook)
                {
                    // A non-numeric pdQty, ntQty or prc throws here. The labels keep their old
                    // text, because they are written only after the loop.
                    int temppendingqty = Convert.ToInt32(item.Value.pdQty);
                    switch (item.Value.trsTyp)
                    {
                        case "BUY":
                            buyqty += temppendingqty;
                            buyval += temppendingqty * Convert.ToDouble(item.Value.prc);
                            break;

                        case "SELL":
                            sellqty += Convert.ToInt32(item.Value.ntQty);
                            sellval += (temppendingqty * Convert.ToDouble(item.Value.prc));
                            break;
                    }
                }

                this.lbltqty.Text = buyqty == 0 ? "NA" : buyqty.ToString();
                this.lblSQty.Text = sellqty == 0 ? "NA" : sellqty.ToString();
                // Net quantity is buy minus sell and can be negative. Net value below is always
                // shown as the absolute difference.
                this.lblNQty.Text = (buyqty - sellqty) == 0 ? "NA" : (buyqty - sellqty).ToString();
                this.lblBVal.Text = buyval == 0 ? "NA" : buyval.ToString();
                this.lblSVal.Text = sellval == 0 ? "NA" : sellval.ToString();
                // Example: a BUY with pdQty 10 at prc 100 and a SELL with ntQty 4, pdQty 3 at prc
                // 50 give quantities 10 and 4, net 6, values 1000 and 150, and net value 850.
                if (buyval > sellval)
                {
                    this.lblNVal.Text = (buyval - sellval) == 0 ? "NA" : (buyval - sellval).ToString();
                }
                else
                {
                    this.lblNVal.Text = (sellval - buyval) == 0 ? "NA" : (sellval - buyval).ToString();
                }

            }
            catch (Exception ex) { Logger.Error(ex.ToString()); }

        }
        /// <summary>
        /// Builds the display symbol. For NSE or BSE it uses dpName, or, when dpName is empty, the
        /// part of trdSym before the first hyphen. Example: "ABC-EQ" gives "ABC", and a trdSym with
        /// no hyphen is returned whole. Other exchanges get trdSym unchanged. The exchange check is
        /// case-sensitive.
        /// </summary>
        private string GetSymbolName(Ord item)
        {
            string symbol;

            string exchange = item.exc;

            if (exchange == "NSE" || exchange == "BSE") // exchange check
            {
                symbol = item.dpName == "" ? item.trdSym.Split('-')[0] : item.dpName;
            }
            else
            {
                symbol = item.trdSym;
            }

            return symbol;
        }
        /// <summary>
        /// Adds a single order to the totals already on screen. It parses each label back into a
        /// number, reading "NA" as 0, applies the same BUY and SELL rules as the dictionary
        /// overload, and writes the labels again. It counts an order once per call, so calling it
        /// twice for the same order counts it twice. Label text that Convert cannot parse throws,
        /// is logged, and leaves the labels unchanged.
        /// </summary>
        private void DisplayChanger(Ord item)
        {
            try
            {
                int buyqty = this.lbltqty.Text.Equals("NA") ? 0 : Convert.ToInt32(this.lbltqty.Text);
                int sellqty = this.lblSQty.Text.Equals("NA") ? 0 : Convert.ToInt32(this.lblSQty.Text);
                double buyval = this.lblBVal.Text.Equals("NA") ? 0 : Convert.ToDouble(this.lblBVal.Text);
                double sellval = this.lblSVal.Text.Equals("NA") ? 0 : Convert.ToDouble(this.lblSVal.Text);
                double netval = this.lblNVal.Text.Equals("NA") ? 0 : Convert.ToDouble(this.lblNVal.Text);

                // Example: labels showing 10 and 1000 plus a BUY with pdQty 5 at prc 20 become 15
                // and 1100.
                int temppendingqty = Convert.ToInt32(item.pdQty);

                switch (item.trsTyp)
                {
                    case "BUY":
                        {
                            buyqty += temppendingqty;
                            buyval += temppendingqty * Convert.ToDouble(item.prc);
                            break;
                        }
                    case "SELL":
                        {
                            sellqty += Convert.ToInt32(item.ntQty);
                            sellval += temppendingqty * Convert.ToDouble(item.prc);
                            break;
                        }
                }

                this.lbltqty.Text = buyqty == 0 ? "NA" : buyqty.ToString();
                this.lblSQty.Text = sellqty == 0 ? "NA" : sellqty.ToString();
                int netqty = buyqty - sellqty;
                this.lblNQty.Text = netqty == 0 ? "NA" : netqty.ToString();
                this.lblBVal.Text = buyval == 0 ? "NA" : buyval.ToString();
                this.lblSVal.Text = sellval == 0 ? "NA" : sellval.ToString();
                // Net value is the absolute difference; equal buy and sell values show "NA".
                if (buyval > sellval)
                {
                    this.lblNVal.Text = (buyval - sellval).ToString();
                }
                else if (sellval > buyval)
                {
                    this.lblNVal.Text = (sellval - buyval).ToString();
                }
                else
                {
                    this.lblNVal.Text = "NA";
                }
            }
            catch (Exception ex) { Logger.Error(ex.ToString()); }
        }
        #endregion





        #region OtherEvents

        void thetimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (isrunnable)
                {
                }
            }
            catch (Exception ex) { Logger.Error(ex.ToString()); }
        }
        /// <summary>
        /// Colours one row of DgvCompletedOrderBook by side, using its compbuysell and tsym cells.
        /// BUY gets lime text with a green selection background, and SELL gets red text with a red
        /// selection background. The side is compared after ToUpper, so "buy" also matches; any
        /// other value leaves the row unchanged. An unknown key or a null TransactionType throws
        /// and is logged.
        /// </summary>
        void ChangeForeColor(string TransactionType, string thekey)
        {
            try
            {
                if (TransactionType.ToUpper().Equals("BUY"))
                {
                    DgvCompletedOrderBook.Rows[thekey].Cells["compbuysell"].Style.ForeColor = Color.Lime;
                    DgvCompletedOrderBook.Rows[thekey].Cells["tsym"].Style.ForeColor = Color.Lime;
                    DgvCompletedOrderBook.Rows[thekey].DefaultCellStyle.SelectionBackColor = Color.FromArgb(19, 124, 13);
                }
                else if (TransactionType.ToUpper().Equals("SELL"))
                {
                    DgvCompletedOrderBook.Rows[thekey].Cells["compbuysell"].Style.ForeColor = Color.Red;
                    DgvCompletedOrderBook.Rows[thekey].Cells["tsym"].Style.ForeColor = Color.Red;
                    DgvCompletedOrderBook.Rows[thekey].DefaultCellStyle.SelectionBackColor = Color.FromArgb(216, 31, 31);
                }
            }
            catch (Exception ex) { Logger.Error(ex.ToString()); }
        }
        /// <summary>
        /// Applies the same colouring to any SymGridView that has buysell and Tradingsymbol
        /// columns; in this file it is called for DgvOpenOrderBook. The callers here run it inside
        /// Invoke, so the cell styles change on the UI thread.
        /// </summary>
        void ChangeForeColor(string TransactionType, SymGridView DGV, string thekey)
        {
            try
            {
                switch (TransactionType.ToUpper())
                {
                    case "BUY":
                        DGV.Rows[thekey].Cells["buysell"].Style.ForeColor = Color.Lime;
                        DGV.Rows[thekey].Cells["Tradingsymbol"].Style.ForeColor = Color.Lime;
                        DGV.Rows[thekey].DefaultCellStyle.SelectionBackColor = Color.FromArgb(19, 124, 13);
                        break;

                    case "SELL":
                        DGV.Rows[thekey].Cells["buysell"].Style.ForeColor = Color.Red;
                        DGV.Rows[thekey].Cells["Tradingsymbol"].Style.ForeColor = Color.Red;
                        DGV.Rows[thekey].DefaultCellStyle.SelectionBackColor = Color.FromArgb(216, 31, 31);
                        break;
                }
            }
            catch (Exception ex) { Logger.Error(ex.ToString()); }
        }



        #endregion

        #region AMO

        /// <summary>
        /// Starts a modify for the first selected open-order row. The order details come from
        /// ReportSynth by the row's Symbol, not from the grid cells, while the side comes from the
        /// row's buysell cell. With no rows or no selection, nothing is modified.
        /// </summary>
        private void btnmodify_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Info("Modify Start");
                if (this.DgvOpenOrderBook.Rows.Count > 0)
                {

                    SymGridViewRow selrow = null;
                    if (this.DgvOpenOrderBook.SelectedRows.Count > 0)
                    {
                        selrow = this.DgvOpenOrderBook.SelectedRows[0] as SymGridViewRow;
                    }
                    else { return; }

                    // The Dictionary indexer throws KeyNotFoundException when the key is no longer
                    // an open order. That exception is caught below and logged as "Modify End Ex".
                    Ord item = frmMain.GInstance.ReportSynth.GetAllOpenOrders()[selrow.Symbol];

                    switch (selrow.Cells["buysell"].Value.ToString())
                    {
                        case "BUY":
                            // An ogt of "AMO" is modified as AMO whatever the product, and "--"
                            // goes through the normal path. Any other ogt calls no ModifyTrade,
                            // but the analytics event and the completion log below still run.
                            if (item.ogt.Equals("AMO"))
                            {
                                //Buy AMO Modify
                                ModifyTrade(GetStaticData.BuySell.Buy, "AMO", item);
                            }
                            else if (item.ogt.Equals("--"))
                            {
                                // Buy Normal Modify
                                if (!item.prdCode.Equals("CO"))
                                {
                                    // Non-CO products pass their own prdCode as the modify type.
                                    ModifyTrade(GetStaticData.BuySell.Buy, item.prdCode, item);
                                }
                                else
                                {
                                    // For CO orders, a second leg whose status is OPEN is refused
                                    // with a message. The handler then returns before the
                                    // analytics event and the "Modify End" log. Every other CO
                                    // order, meaning first legs and second legs in any other
                                    // status, is modified with "CO".
                                    if (Convert.ToBoolean(item.isCOSecLeg))
                                    {
                                        if (item.sts.ToUpper().Equals("OPEN"))
                                        {
                                            MyMessagebox.Show("Triggered cannot be modified");
                                            return;
                                        }
                                        else
                                        {
                                            ModifyTrade(GetStaticData.BuySell.Buy, "CO", item);
                                        }
                                    }
                                    else
                                    {
                                        ModifyTrade(GetStaticData.BuySell.Buy, "CO", item);
                                    }

                                }
                            }

                            //Analytics 
                            frmMain.GInstance.GaEventTrack("order_book|modify_order|buy|", "reports", "order_book", Utils.removespace(item.cpName) + "|" + Utils.removespace(item.exc) + "|" + Utils.removespace(item.dpInsTyp), "order_book",null);
                            // Logged after the analytics call, whether or not ModifyTrade ran.
                            Logger.Info("Modify Buy Order completed");
                            break;

                        // The SELL branch follows the same rules as BUY and passes BuySell.Sell.
                        case "SELL":
                            if (item.ogt.Equals("AMO"))
                            {
                                //Sell AMO Modify
                                ModifyTrade(GetStaticData.BuySell.Sell, "AMO", item);
                            }
                            else if (item.ogt.Equals("--"))
                            {
                                if (!item.prdCode.Equals("CO"))
                                {
                                    ModifyTrade(GetStaticData.BuySell.Sell, item.prdCode, item);
                                }
                                else
                                {
                                    if (Convert.ToBoolean(item.isCOSecLeg))
                                    {
                                        if (item.sts.ToUpper().Equals("OPEN"))
                                        {
                                            MyMessagebox.Show("Triggered cannot be modified");
                                            return;
                                        }
                                        else
                                        {
                                            ModifyTrade(GetStaticData.BuySell.Sell, "CO", item);
                                        }
                                    }
                                    else
                                    {
                                        ModifyTrade(GetStaticData.BuySell.Sell, "CO", item);
                                    }

                                }
                            }
                            //Analytics 
                            frmMain.GInstance.GaEventTrack("order_book|modify_order|sell", "reports", "order_book", Utils.removespace(item.cpName) + "|" + Utils.removespace(item.exc) + "|" + Utils.removespace(item.dpInsTyp), "order_book", null);
                            Logger.Info("Modify Sell Order completed");
                            break;
                    }




                }

                // This is also reached when the grid has no rows, with no modify attempted.
                Logger.Info("Modify End");
            }
            catch(Exception ex)
            {
                Logger.Error("Modify End Ex" + ex.ToString());
            }
        }
        #endregion
    }
}
