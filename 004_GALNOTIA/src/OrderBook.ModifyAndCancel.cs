/*
 * Handles the order book's modify, cancel, exit and navigation actions on two grids, one for open
 * and one for completed orders. Each row is keyed by an order number held in its Symbol property,
 * which is looked up in the order dictionaries from frmMain.GInstance.ReportSynth. ModifyTrade
 * picks an entry form by order kind and opens it in modify mode. Cancelling runs either
 * CancelOrderEvent, for one confirmed selected order, or btncancelall_Click, for every visible row
 * in background tasks; both feed CancelOrder, which maps the order to a kind, and then Cancel,
 * which places the cancel trade or calls an exit service. Double clicks, key presses and context
 * menu items route back into these paths or open history panels in the dock manager.
 */
using Newtonsoft.Json;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Net.Sockets;
using System.Security.Policy;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class OrderBook : UserControl
    {

        /// <summary>
        /// Opens the entry form for thetype in modify mode, prefilled from ord. For buy and sell
        /// forms, ord.prc goes in the buy-price slot when buysell is Buy and in the sell-price slot
        /// when it is Sell; the other slot is null. Any failure is logged and no form opens, for
        /// example when ord.sym has no entry in ContractFileCaching.sym2BSI.
        /// </summary>
        private void ModifyTrade(GetStaticData.BuySell buysell, string thetype, Ord ord)
        {
            try
            {
                switch (thetype)
                {
                    case "AMO":
                        // For AMO, the quantity is ord.pdQty when it converts to an integer above
                        // zero, otherwise ord.ntQty. For example, pdQty 0 and ntQty 50 opens the
                        // form with 50. If pdQty doesn't convert to an integer, the exception is
                        // logged and no form opens.
                        frmBuyOrder.GetInstance(buysell,
                            ContractFileCaching.sym2BSI[ord.sym],
                            buysell == GetStaticData.BuySell.Buy ? ord.prc : null,
                            buysell == GetStaticData.BuySell.Sell ? ord.prc : null,
                            ord.ordID,
                            Convert.ToInt32(ord.pdQty) > 0 ? ord.pdQty : ord.ntQty,
                            ord.prdCode,
                            ord.ordTyp,
                            OrderPlacementType.ModifyOrder,
                            GetStaticData.MarketOrderType.AMO,
                            "",
                            false,
                            "",
                            ord.trgPrc,
                            ord.dsQty,
                            ord.flQty,
                            "",
                            "",
                            ord.ntQty).Show();

                        break;
                    case "CO":
                        // For the second leg of a cover order the sides swap: a Buy modify opens
                        // the sell cover form and a Sell modify opens the buy cover form. The
                        // first leg, in the else branch, uses the same-side form.
                        if (Convert.ToBoolean(ord.isCOSecLeg))
                        {
                            if (buysell == GetStaticData.BuySell.Buy)
                            {
                                // The cover forms are cached on frmMain.GInstance and built only
                                // when the field is null. An existing form is shown again as is,
                                // and none of this order's values are passed to it here.
                                if (frmMain.GInstance.sellCoverOrderForm == null)
                                {
                                    frmMain.GInstance.sellCoverOrderForm = new frmSellCoverOrderEntry(buysell,
                                        ContractFileCaching.sym2BSI[ord.sym],
                                        ord.prc, null,
                                        ord.ordID,
                                        ord.flQty,
                                        ord.pdQty,
                                        ord.prdCode,
                                        ord.ordTyp,
                                        OrderPlacementType.ModifyOrder,
                                        GetStaticData.MarketOrderType.MO,
                                        "CO",
                                        Convert.ToBoolean(ord.isCOSecLeg),
                                        "",
                                        ord.trgPrc,
                                        ord.dsQty,
                                        ord.ntQty);
                                }
                                frmMain.GInstance.sellCoverOrderForm.Text = "Modify Sell";
                                frmMain.GInstance.sellCoverOrderForm.Show();
                                frmMain.GInstance.sellCoverOrderForm.BringToFront();
                                // Owner is set after Show, so the form stays tied to the main
                                // window once it is visible.
                                frmMain.GInstance.sellCoverOrderForm.Owner = frmMain.GInstance;
                            }
                            else if (buysell == GetStaticData.BuySell.Sell)
                            {
                                if (frmMain.GInstance.buyCoverOrderForm == null)
                                {
                                    frmMain.GInstance.buyCoverOrderForm = new frmBuyCoverOrderEntry(buysell,
                                        ContractFileCaching.sym2BSI[ord.sym],
                                        ord.prc, null,
                                        ord.ordID,
                                        ord.flQty,
                                        ord.pdQty,
                                        ord.prdCode,
                                        ord.ordTyp,
                                        OrderPlacementType.ModifyOrder,
                                        GetStaticData.MarketOrderType.MO,
                                        "CO",
                                        Convert.ToBoolean(ord.isCOSecLeg),
                                        "",
                                        ord.trgPrc,
                                        ord.dsQty,
                                        ord.ntQty);
                                }
                                frmMain.GInstance.buyCoverOrderForm.Text = "Modify Buy";
                                frmMain.GInstance.buyCoverOrderForm.Show();
                                frmMain.GInstance.buyCoverOrderForm.BringToFront();
                                frmMain.GInstance.buyCoverOrderForm.Owner = frmMain.GInstance;
                            }

                        }
                        else
                        {
                            if (buysell == GetStaticData.BuySell.Buy)
                            {
                                if (frmMain.GInstance.buyCoverOrderForm == null)
                                {
                                    frmMain.GInstance.buyCoverOrderForm = new frmBuyCoverOrderEntry(buysell,
                                          ContractFileCaching.sym2BSI[ord.sym],
                                          ord.prc, null,
                                          ord.ordID,
                                          ord.flQty,
                                          ord.pdQty,
                                          ord.prdCode,
                                          ord.ordTyp,
                                          OrderPlacementType.ModifyOrder,
                                          GetStaticData.MarketOrderType.MO,
                                          "CO",
                                          Convert.ToBoolean(ord.isCOSecLeg),
                                          "",
                                          ord.trgPrc,
                                          ord.dsQty,
                                          ord.ntQty);
                                }
                                frmMain.GInstance.buyCoverOrderForm.Text = "Modify Buy";
                                frmMain.GInstance.buyCoverOrderForm.Show();
                                frmMain.GInstance.buyCoverOrderForm.BringToFront();
                                frmMain.GInstance.buyCoverOrderForm.Owner = frmMain.GInstance;
                            }
                            else if (buysell == GetStaticData.BuySell.Sell)
                            {
                                if (frmMain.GInstance.sellCoverOrderForm == null)
                                {
                                    frmMain.GInstance.sellCoverOrderForm = new frmSellCoverOrderEntry(buysell,
                                        ContractFileCaching.sym2BSI[ord.sym],
                                        ord.prc, null,
                                        ord.ordID,
                                        ord.flQty,
                                        ord.pdQty,
                                        ord.prdCode,
                                        ord.ordTyp,
                                        OrderPlacementType.ModifyOrder,
                                        GetStaticData.MarketOrderType.MO,
                                        "CO",
                                        Convert.ToBoolean(ord.isCOSecLeg),
                                        "",
                                        ord.trgPrc,
                                        ord.dsQty,
                                        ord.ntQty);
                                }
                                frmMain.GInstance.sellCoverOrderForm.Text = "Modify Sell";
                                frmMain.GInstance.sellCoverOrderForm.Show();
                                frmMain.GInstance.sellCoverOrderForm.BringToFront();
                                frmMain.GInstance.sellCoverOrderForm.Owner = frmMain.GInstance;
                            }
                        }
                        break;
                    // Bracket orders always open as STOP_LIMIT with ord.pdQty as the quantity,
                    // whatever ord.ordTyp holds.
                    case "BO":
                        BracketOrder.GetInstance(buysell,
                            ContractFileCaching.sym2BSI[ord.sym],
                            buysell == GetStaticData.BuySell.Buy ? ord.prc : null,
                            buysell == GetStaticData.BuySell.Sell ? ord.prc : null,
                            ord.ordID,
                            ord.pdQty,
                            ord.prdCode,
                            OrderType.STOP_LIMIT.ToString(),
                            OrderPlacementType.ModifyOrder,
                            GetStaticData.MarketOrderType.MO,
                            ord.dsQty,
                            ord.flQty).Show();
                        break;
                    default:
                        // All other order kinds open as market-session orders. Unlike the AMO
                        // case, these also carry the order's validity, ord.dur and ord.vlDt.
                        frmBuyOrder.GetInstance(buysell,
                            ContractFileCaching.sym2BSI[ord.sym],
                            buysell == GetStaticData.BuySell.Buy ? ord.prc : null,
                            buysell == GetStaticData.BuySell.Sell ? ord.prc : null,
                            ord.ordID,
                            ord.pdQty,
                            ord.prdCode,
                            ord.ordTyp,
                            OrderPlacementType.ModifyOrder,
                            GetStaticData.MarketOrderType.MO,
                            "", false, "",
                            ord.trgPrc,
                            ord.dsQty,
                            ord.flQty,
                            ord.dur,
                            ord.vlDt,
                            ord.ntQty).Show();
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Shares its path with the Delete key and the grid's Cancel menu item.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelOrderEvent();
        }

        /// <summary>
        /// Removes every row of dt_OpenOrderBook whose Key equals orderid. A null id becomes an
        /// empty string. Single quotes are doubled so the id stays one literal in the Select
        /// filter; for example, AB'1 becomes Key = 'AB''1'. Duplicate keys are all removed.
        /// </summary>
        public void removeFromSearchTable(string orderid)
        {
            try
            {
                int RowCount = dt_OpenOrderBook.Rows.Count;
                List<DataRow> list_RowsToRemove = new List<DataRow>();
                DataRow[] rows = dt_OpenOrderBook.Select("Key = '" + (orderid ?? string.Empty).Replace("'", "''") + "'");
                foreach (DataRow item in rows)
                {
                    dt_OpenOrderBook.Rows.Remove(item);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Cancels the first selected row of the open grid after a Yes/No prompt. If no row is
        /// selected, SelectedRows[0] throws and the exception is logged by the outer catch.
        /// </summary>
        private void CancelOrderEvent()
        {
            try
            {
                Logger.Info("OrdBk Cancel Start");
                if (DgvOpenOrderBook.Rows.Count > 0)
                {
                    var selectedRows = DgvOpenOrderBook.SelectedRows[0] as SymGridViewRow;
                    // The row's Symbol holds the order key. An order missing from the open-order
                    // dictionary throws here and ends the method in the outer catch.
                    Ord ord = frmMain.GInstance.ReportSynth.GetAllOpenOrders()[selectedRows.Symbol];
                    int RowCount = dt_OpenOrderBook.Rows.Count;
                    string MsgString = string.Empty;
                    string MsgHeader = string.Empty;
                    DialogResult result;
                    try
                    {

                        // For the six option and future instrument types, the prompt names the
                        // order by its trading symbol; every other type uses ord.dpName.
                        if (ord.asTyp == "OPTIDX" || ord.asTyp == "OPTSTK" || ord.asTyp == "OPTCUR" || ord.asTyp == "FUTIDX" || ord.asTyp == "FUTSTK" || ord.asTyp == "FUTCUR")
                        {
                            MsgString = "Cancel Order for " + ord.trdSym + "?";
                        }
                        else
                        {
                            MsgString = "Cancel Order for " + ord.dpName + "?";
                        }
                        MsgHeader = "Order ID: " + ord.ordID;
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("MessageBox Text Issue - " + ex.ToString());
                    }

                    // The GTC/GTD match ignores case through ToLower. The warning is appended to
                    // the prompt text.
                    if (ord.userCmnt.ToLower().Equals("gtc") || ord.userCmnt.ToLower().Equals("gtd"))
                    {
                        MsgString += " Cancelling this order will also cancel GTC/GTD Order";
                    }

                    result = MyMessagebox.Show(MsgString, "Cancel Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question);



                    if (result == DialogResult.Yes)
                    {
                        CancelOrder(ord);
                        // The analytics label joins the result, ord.cpName, ord.exc and
                        // ord.dpInsTyp with '|', with spaces removed. The event name ends with the
                        // row's buysell cell value.
                        frmMain.GInstance.GaEventTrack("order_book|cancle|" + Utils.removespace(selectedRows.Cells["buysell"].Value.ToString()), "reports", "order_book", Utils.removespace(result.ToString()) + "|" + Utils.removespace(ord.cpName) + "|" + Utils.removespace(ord.exc) + "|" + Utils.removespace(ord.dpInsTyp), "order_book", null);
                    }
                }
                // Logged whenever no exception occurs, including when the user answered No or the
                // grid was empty.
                Logger.Info("Cancel Order completed successfully.");
            }
            catch (Exception ex)
            {
                Logger.Error("OrdBk cancel Ex " + ex.ToString());
            }
        }

        /// <summary>
        /// Maps an order to a cancel kind. The order of the tests matters: ogt "AMO" wins even for
        /// CO or BO products, so an AMO cover order cancels as AMO. ogt "--" with any other product
        /// cancels as NRML. If ogt is neither and the product is neither CO nor BO, nothing is
        /// sent. A null ogt or prdCode throws, and the exception is logged.
        /// </summary>
        private void CancelOrder(Ord _ord)
        {
            try
            {
                if (_ord.ogt.Equals("AMO"))
                {
                    Cancel("AMO", _ord);
                }
                else if (_ord.ogt.Equals("--") && !_ord.prdCode.Equals("CO") && !_ord.prdCode.Equals("BO"))
                {
                    Cancel("NRML", _ord);
                }
                else if (_ord.prdCode.Equals("CO"))
                {
                    Cancel("CO", _ord);
                }
                else if (_ord.prdCode.Equals("BO"))
                {
                    Cancel("BO", _ord);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Sends the cancel or exit for one order. Errors are only logged, so callers get no result
        /// back.
        /// </summary>
        public void Cancel(string thetype, Ord _ord)
        {
            try
            {
                switch (thetype)
                {
                    case "NRML":
                        // The argument order here differs from the AMO case: flQty comes second
                        // and ntQty last. Each list must match the TradeRequestData constructor it
                        // binds to.
                        frmMain.GInstance.PlaceTrade(
                            new TradeRequestData(_ord.ordID, _ord.flQty, _ord.trdSym, _ord.sym, _ord.trsTyp, _ord.ntQty),
                            OrderPlacementType.CancelOrder, GetStaticData.MarketOrderType.MO);
                        break;
                    case "AMO":
                        frmMain.GInstance.PlaceTrade(
                                   new TradeRequestData(_ord.ordID, _ord.ntQty, _ord.flQty, _ord.trdSym, _ord.sym, _ord.trsTyp),
                                   OrderPlacementType.CancelOrder, GetStaticData.MarketOrderType.AMO);
                        break;
                    case "CO":
                        PCTRootObject call = null;

                        // Cover orders are exited through a POST whose body is built from the
                        // order id. The reply is deserialized into a PCTRootObject.
                        call = JsonConvert.DeserializeObject<PCTRootObject>
                                    (frmMain.GInstance.StaticDataInstance.GetResponse("https://trade.example/trade-services/Trade/ExitCoverTrade/1.0.0",
                                    frmMain.GInstance.StaticDataInstance.Get_ExitCoverTrade_RS(_ord.ordID), GetStaticData.Methods.POST));

                        if (call != null)
                        {
                            string infoID = call.response.infoID;

                            // An infoID of "0" is treated as success and shows nothing. A code
                            // found in Utils.ErrorList shows the mapped text; any other code shows
                            // the server's msg in a message box and in the status bar.
                            if (infoID != "0")
                            {
                                if (Utils.ErrorList.Keys.Contains(infoID))
                                {
                                    MyMessagebox.Show(Utils.ErrorList[infoID]);
                                }
                                else
                                {
                                    MyMessagebox.Show(call.response.data.msg);
                                    frmMain.GInstance.ShowStatus(call.response.data.msg);
                                }
                            }
                        }
                        break;
                    case "BO":
                        // Bracket orders are exited with a DELETE whose path carries
                        // frmMain.GInstance.AccID and whose body comes from the whole order. The
                        // reply is only logged, and the user sees no result.
                        var response = frmMain.GInstance.StaticDataInstance.GetResponse(string.Format("https://trade.example/mw-eq/eq/trade/exitbrackettrade/{0}", frmMain.GInstance.AccID),
                            frmMain.GInstance.StaticDataInstance.Get_ExitBracketOrder_RS(_ord), GetStaticData.Methods.DELETE);

                        Logger.Info("Cancel Bracket Order Response - " + response);
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Cancels every visible open order after one confirmation. Hidden rows, such as ones
        /// filtered out by a search, are left alone.
        /// </summary>
        private void btncancelall_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Info("OrdBk Cancel All Start");
                // dt_OpenOrderBook is emptied before the grid row count is checked.
                dt_OpenOrderBook.Rows.Clear();
                if (DgvOpenOrderBook.Rows.Count > 0)
                {
                    DialogResult result = MyMessagebox.Show("Cancel All Order?", "Confirmation Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        // The open-order dictionary is fetched once and shared by all the tasks
                        // below, which only read it.
                        var dict_OpenOrders = frmMain.GInstance.ReportSynth.GetAllOpenOrders();
                        foreach (SymGridViewRow row in DgvOpenOrderBook.Rows)
                        {
                            if (row.Visible)
                                Task.Run(() =>
                                {
                                    Ord ord;
                                    if (dict_OpenOrders.TryGetValue(row.Symbol, out ord))
                                        CancelOrder(ord);
                                });
                        }                       
                        frmMain.GInstance.GaEventTrack("order_book|cancleall", "reports", "order_book", Utils.removespace(result.ToString()), "order_book", null);
                    }
                }
                Logger.Info("Cancel all order completed");
            }
            catch (Exception ex)
            {
                Logger.Error("OrdBk Cancel All EX " + ex.ToString());
            }
        }

        private void OrderBook_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Returns early unless the control sits two levels deep in a host, since both
                // branches below cast or read those parents.
                if (this == null ||
                    this.Parent == null ||
                    this.Parent.Parent == null)
                    return;

                // Escape closes the book. When the "Order Book" popup setting is on, the host is
                // closed as an M4DockingPanel and focus is handed back through FocusEnabler.
                // Otherwise the tabbed document is removed, but only when the document manager
                // still has a document titled "Order Book".
                if (e.KeyChar == 27)
                {
                    if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Order Book"]))
                    {
                        ((M4DockingPanel)this.Parent).Close();
                        FocusEnabler.Enabler();
                    }
                    else
                    {
                        if (frmMain.GInstance.m_DocMan.GetDocumentByText("Order Book") != null)
                            frmMain.GInstance.m_DocMan.RemoveDocument((this.Parent.Parent as INUIDocumentHost).Document);
                    }
                }
                else if (e.KeyChar == 6)
                {
                    // Ctrl+F arrives here as character 6. It clears the stock search box and
                    // focuses it, as the grid's Ctrl+F does in DgvOpenOrderBook_KeyDown.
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
        /// Opens details for the double-clicked open order. BO rows get a bracket order details
        /// panel and other rows get an order history panel, each keyed per order number. If a panel
        /// with that key exists, the last matching one is activated instead, so repeated double
        /// clicks don't stack panels.
        /// </summary>
        private void DgvOpenOrderBook_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row, which has no order.
                if (e.RowIndex < 0)
                    return;
                string OrderNumber = DgvOpenOrderBook.Rows[e.RowIndex].Symbol;
                Logger.Info("Request sent get a details of Order number :" + OrderNumber);

                if (DgvOpenOrderBook.Rows[e.RowIndex].Cells["producttype"].Value.Equals("BO"))
                {
                    if (frmMain.GInstance.m_DockManager.GetPanelByKey("Bracket Order Details - " + OrderNumber) == null)
                    {
                        // The order is read again from the open-order dictionary. If it closed
                        // after the grid was drawn, the lookup throws and the exception is logged.
                        OrderDetails orderhistory = new OrderDetails(frmMain.GInstance.ReportSynth.GetAllOpenOrders()[OrderNumber].brkOrd, OrderNumber);
                        frmMain.GInstance.OpeninDockPanel("Bracket Order Details - " + OrderNumber, orderhistory, 850, 389, true);
                    }
                    else
                    {
                        frmMain.GInstance.m_DockManager.Panels.Last(n => n.Key.Equals("Bracket Order Details - " + OrderNumber)).Activate();
                    }
                }
                else
                {
                    if (frmMain.GInstance.m_DockManager.GetPanelByKey("Order History - " + OrderNumber) == null)
                    {
                        OrderHistory orderhistory = new OrderHistory(frmMain.GInstance.ReportSynth.GetAllOpenOrders()[OrderNumber]);
                        orderhistory.Dock = DockStyle.Fill;
                        frmMain.GInstance.OpeninDockPanel("Order History - " + OrderNumber, orderhistory, 844, 600, false);
                    }
                    else
                    {
                        frmMain.GInstance.m_DockManager.Panels.Last(n => n.Key.Equals("Order History - " + OrderNumber)).Activate();
                    }
                    // Only non-BO rows record the selected row and the first visible row for the
                    // open grid.
                    _OpenOrderGridSelectedRow = e.RowIndex;
                    openorderVisibleFirst = (sender as SymGridView).FirstDisplayedCell.RowIndex;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        /// <summary>
        /// Same routing as the open grid, but reads the completed-order dictionary and the
        /// Producttypeorder column. It records the row for both BO and other rows.
        /// </summary>
        private void DgvCompletedOrderBook_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                string OrderNumber = DgvCompletedOrderBook.Rows[e.RowIndex].Symbol;
                Logger.Info("Request sent get a details of Order number :" + OrderNumber);


                if (DgvCompletedOrderBook.Rows[e.RowIndex].Cells["Producttypeorder"].Value.Equals("BO"))
                {
                    if (frmMain.GInstance.m_DockManager.GetPanelByKey("Bracket Order Details - " + OrderNumber) == null)
                    {
                        OrderDetails orderhistory = new OrderDetails(frmMain.GInstance.ReportSynth.GetAllCompletedOrders()[OrderNumber].brkOrd, OrderNumber);
                        frmMain.GInstance.OpeninDockPanel("Bracket Order Details - " + OrderNumber, orderhistory, 880, 389, true);
                    }
                    else
                    {
                        frmMain.GInstance.m_DockManager.Panels.Last(n => n.Key.Equals("Bracket Order Details - " + OrderNumber)).Activate();
                    }
                }
                else
                {
                    if (frmMain.GInstance.m_DockManager.GetPanelByKey("Order History - " + OrderNumber) == null)
                    {
                        OrderHistory orderhistory = new OrderHistory(frmMain.GInstance.ReportSynth.GetAllCompletedOrders()[OrderNumber]);
                        orderhistory.Dock = DockStyle.Fill;
                        frmMain.GInstance.OpeninDockPanel("Order History - " + OrderNumber, orderhistory, 850, 600, false);
                    }
                    else
                    {
                        frmMain.GInstance.m_DockManager.Panels.Last(n => n.Key.Equals("Order History - " + OrderNumber)).Activate();
                    }
                }



                _CompletedOrderGridSelectedRow = e.RowIndex;
                completedorderVisibleFirst = (sender as SymGridView).FirstDisplayedCell.RowIndex;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Exits the selected open order when it is a bracket or cover order. Any other product
        /// does nothing but still logs "Exit completed". If the order is no longer open, the book
        /// is refreshed so the grid catches up with the dictionary.
        /// </summary>
        private void btnexit_Click(object sender, EventArgs e)
        {
            try
            {
                if (DgvOpenOrderBook.Rows.Count > 0)
                {
                    var selectedRows = DgvOpenOrderBook.SelectedRows[0] as SymGridViewRow;
                    Ord ord; 
                    if(frmMain.GInstance.ReportSynth.GetAllOpenOrders().TryGetValue(selectedRows.Symbol, out ord))
                    {
                        switch (ord.prdCode)
                        {

                            case "BO":
                                Cancel("BO", ord);
                                break;
                            case "CO":
                                Cancel("CO", ord);
                                break;
                        }
                        Logger.Info("Exit completed");
                    }
                    else
                    {
                        BtnRefreshOB.PerformClick();
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void OrderBook_Load(object sender, System.EventArgs e)
        {
            LoadOrderBook();
        }

        /// <summary>
        /// Can be called again after Load to rebuild the book. The grids are refilled first, then
        /// their saved column layouts are applied under the keys OrderBook_Open and
        /// OrderBook_Completed, and then the row counts are logged.
        /// </summary>
        public void LoadOrderBook()
        {
            try
            {
                isrunnable = true;
                this.Focus();
                // Called directly: PerformClick does nothing while the window that hosts the book
                // is not shown yet (on Load), which left the grids empty until Refresh was pressed.
                BtnRefreshOB_Click(BtnRefreshOB, EventArgs.Empty);
                Utils.getgridlayout(DgvOpenOrderBook, "OrderBook_Open");
                Utils.getgridlayout(DgvCompletedOrderBook, "OrderBook_Completed");

                Logger.Info("No of Orders Opened : " + DgvOpenOrderBook.Rows.Count.ToString());
                Logger.Info("No of Orders Completed : " + DgvCompletedOrderBook.Rows.Count.ToString());
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void DgvOpenOrderBook_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+F clears and focuses the search box. Ctrl+S flips the show-all checkbox,
                // and whatever that checkbox's change handler does runs with it.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.F)
                    {
                        txt_StockName.Text = string.Empty;
                        txt_StockName.Select();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        checkbox_ShowAllOrders.Checked = (checkbox_ShowAllOrders.Checked) ? false : true;
                    }
                }
                // Tab moves focus to the completed grid and, when it has rows, selects the
                // Producttypeorder cell of its first row.
                if (e.KeyCode == System.Windows.Forms.Keys.Tab)
                {
                    DgvCompletedOrderBook.Select();
                    if (DgvCompletedOrderBook.Rows.Count > 0)
                    {
                        DgvCompletedOrderBook.Rows[0].Cells["Producttypeorder"].Selected = true;
                    }
                }

                // The sender is cast to SymGridView, and a sender of any other type throws and is
                // logged. The name check keeps Delete from cancelling when this handler fires for
                // a grid other than DgvOpenOrderBook.
                var symgridview = (SymGridView)sender;
                if (e.KeyCode == Keys.Delete && symgridview.Name.Equals("DgvOpenOrderBook"))
                {
                    this.CancelOrderEvent();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Runs one context menu or shortcut item on a row of either grid. It first records
        /// analytics, tagged shortcut or right_click, then resolves the row's instrument symbol
        /// from the dictionary matching the grid, then switches on the item's text. On a grid with
        /// another name, sym stays null.
        /// </summary>
        private void DgvOrderBook_SymOperation(object sender, SymOperationStateArgs e)
        {
            try
            {
                if (e.rowIndex == -1)
                    return;


                if (e.accessedViaShortcut)
                {
                    frmMain.GInstance.GaEventTrack("order_book", "report", "order_book",
                        "shortcut|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "order_book", "shortcut");
                }
                else
                {
                    frmMain.GInstance.GaEventTrack("order_book", "report", "order_book",
                        "right_click|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "order_book", "click");
                }

                SymGridView symgridview = sender as SymGridView;
                string sym = null;
                switch (symgridview.Name)
                {
                    case "DgvOpenOrderBook":
                        sym = frmMain.GInstance.ReportSynth.GetAllOpenOrders()[DgvOpenOrderBook.Rows[e.rowIndex].Symbol].sym;
                        break;
                    case "DgvCompletedOrderBook":
                        sym = frmMain.GInstance.ReportSynth.GetAllCompletedOrders()[DgvCompletedOrderBook.Rows[e.rowIndex].Symbol].sym;
                        break;
                }
                switch (e.symOperation.Properties.Text)
                {
                    case "Buy":
                        SymOperations.Instance.SymBuy(this, sym, null, null, null, null);
                        break;
                    case "Sell":
                        SymOperations.Instance.SymSell(this, sym, null, null, null, null);
                        break;
                    case "Export to Excel":
                        Utils.exporttoexceltrade(symgridview);
                        break;
                    case "Snap Quote":
                        SymOperations.Instance.SymSnapQuote(this, sym);
                        break;
                    case "Chart":
                        SymOperations.Instance.SymChart(this, sym);
                        break;
                    // Modify, Cancel, Cancel All and Refresh go through the book's buttons. Modify
                    // and Cancel then act on the open grid's selection even when the menu came
                    // from the completed grid.
                    case "Modify":
                        btnmodify.PerformClick();
                        break;
                    case "Cancel":
                        btnCancel.PerformClick();
                        break;
                    case "Cancel All":
                        btncancelall.PerformClick();

                        break;
                    case "Refresh":
                        BtnRefreshOB.PerformClick();
                        break;
                    case "Order History":
                        try
                        {
                            OrderHistory orderHistoy = null;
                            switch (symgridview.Name)
                            {
                                case "DgvOpenOrderBook":
                                    orderHistoy = new OrderHistory(frmMain.GInstance.ReportSynth.GetAllOpenOrders()[symgridview.Rows[e.rowIndex].Symbol]);
                                    orderHistoy.Dock = DockStyle.Fill;
                                    break;
                                case "DgvCompletedOrderBook":
                                    orderHistoy = new OrderHistory(frmMain.GInstance.ReportSynth.GetAllCompletedOrders()[symgridview.Rows[e.rowIndex].Symbol]);
                                    orderHistoy.Dock = DockStyle.Fill;
                                    break;
                            }
                            // Unlike a double click, this uses the fixed key "Order History"
                            // rather than a key per order number.
                            frmMain.GInstance.OpeninDockPanel("Order History", orderHistoy, 850, 500, false);
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString() + ex.StackTrace);
                        }
                        break;

                    case "Normal Basket Order":
                        // Basket orders are built only from completed orders. From the other grid
                        // this item returns silently.
                        if (!symgridview.Name.Equals("DgvCompletedOrderBook"))
                            return;

                        // Fewer than 11 selected rows means at most 10 scrips. Rows are added from
                        // the last selected index down to the first; with 3 selected, i runs 2, 1,
                        // 0. The selection is cleared afterwards.
                        if (symgridview.SelectedRows.Count < 11)
                        {
                            for (int i = symgridview.SelectedRows.Count - 1; i >= 0; i--)
                            {
                                SymOperations.Instance.SymNormalBasketOrder_bulk(this, frmMain.GInstance.ReportSynth.GetAllCompletedOrders()[symgridview.Rows[symgridview.SelectedRows[i].Index].Symbol].sym);
                            }
                            symgridview.ClearSelection();
                        }
                        else
                        {
                            MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                        }

                        break;
                    case "After Market Basket Order":
                        // The after-market basket also needs SymOperations.Instance.checkAMOFlag()
                        // to be true. Otherwise the item returns without a message.
                        if (!symgridview.Name.Equals("DgvCompletedOrderBook")
                            || !SymOperations.Instance.checkAMOFlag())
                            return;

                        if (symgridview.SelectedRows.Count < 11)
                        {
                            for (int i = symgridview.SelectedRows.Count - 1; i >= 0; i--)
                            {
                                SymOperations.Instance.SymAfterMarketBaksetOrder(this, frmMain.GInstance.ReportSynth.GetAllCompletedOrders()[symgridview.Rows[symgridview.SelectedRows[i].Index].Symbol].sym);
                            }
                            symgridview.ClearSelection();
                        }
                        else
                        {
                            MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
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

        private void DgvOpenOrderBook_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // Keeps the first visible row index of the open grid current while scrolling.
                openorderVisibleFirst = (sender as SymGridView).FirstDisplayedCell.RowIndex;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        private void DgvCompletedOrderBook_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                _CompletedOrderGridSelectedRow = (sender as SymGridView).FirstDisplayedCell.RowIndex;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
