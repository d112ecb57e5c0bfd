/*
 * Handles the events of an order book control that has an open-orders grid and a completed-orders
 * grid. Refresh and the show-all and SIP checkboxes reload or redraw the grids through ReportSynth
 * and FillGridViews, and the open grid's selection switches the exit and cancel buttons. Each
 * search box filters its DataTable through a BindingSource and an intermediate grid, then copies
 * the matching rows into the visible grid. The boxes also manage a gray placeholder text, and
 * Dispose removes this control's handlers from ReportSynth and frmMain. Most handlers catch every
 * exception and log it, so a failure stops that handler and the UI keeps running.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class OrderBook : UserControl
    {

        #region event handler section.

        /// <summary>
        /// DgvOpenOrderBook_SelectionChanged
        /// </summary>
        /// <param name="sender"></param>
        private void DgvOpenOrderBook_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Both counts are checked so that SelectedRows[0] is never read on an empty grid
                // or when nothing is selected.
                if (DgvOpenOrderBook.Rows.Count > 0 && DgvOpenOrderBook.SelectedRows.Count > 0) {
                    // The as-cast gives null for a row that is not a SymGridViewRow; reading
                    // Symbol then throws, and the catch below logs it.
                    SymGridViewRow selectedRow = DgvOpenOrderBook.SelectedRows[0] as SymGridViewRow;
                    // The row's Symbol is the key into the open-orders dictionary; if no order has
                    // that key, the buttons keep whatever state they had before.
                    if (frmMain.GInstance.ReportSynth.GetAllOpenOrders().TryGetValue(selectedRow.Symbol, out var order)) {
                        // An order whose exit flag is true can only be exited, so Exit is enabled
                        // and both cancel buttons are disabled; otherwise it is the reverse. A
                        // null flag converts to false.
                        if (Convert.ToBoolean(order.exit)) {
                            btnexit.Enabled = true;
                            btnCancel.Enabled = false;
                            btncancelall.Enabled = false;
                        }
                        else {
                            btnexit.Enabled = false;
                            btnCancel.Enabled = true;
                            btncancelall.Enabled = true;
                        }
                    }
                }
            }
            catch(Exception ex) { Logger.Error(ex.ToString()); }
        }

        /// <summary>
        /// BtnRefreshOB_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRefreshOB_Click(object sender, EventArgs e)
        {
            try
            {
                // The book is reloaded before the grids are filled, so FillGridViews draws the
                // fresh data; the show-all checkbox state is passed into the load.
                frmMain.GInstance.ReportSynth.LoadOrderBook(checkbox_ShowAllOrders.Checked);
                // "all" puts every side in the grids, unlike the "buy" and "sell" filters that the
                // Shift shortcuts use.
                FillGridViews("all");
                Logger.Info("Refresh orderbook completed");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// splitContainer1_Panel1_Paint
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The background is painted in the control's BackColor and then a black border is
                // drawn. The sizes come from the whole control's client area. One is subtracted
                // from width and height because DrawRectangle covers width+1 pixels, so a 200-wide
                // area is drawn from x 0 to 199.
                using (SolidBrush brush = new SolidBrush(this.BackColor))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
                e.Graphics.DrawRectangle(Pens.Black, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// splitContainer1_Panel2_Paint
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Same painting as the first panel: the back color fill first, then a one-pixel
                // black border sized from the control's client area.
                using (SolidBrush brush = new SolidBrush(this.BackColor))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
                e.Graphics.DrawRectangle(Pens.Black, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// DgvCompletedOrderBook_SelectionChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvCompletedOrderBook_SelectionChanged(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// DgvCompletedOrderBook_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvCompletedOrderBook_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+F empties the completed-orders search box and focuses it. Ctrl+S flips the
                // show-all checkbox, and its CheckedChanged handler then redraws both grids.
                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.F:
                            txt_cmp_StockName.Text = string.Empty;
                            txt_cmp_StockName.Select();
                            break;

                        case Keys.S:
                            checkbox_ShowAllOrders.Checked = !checkbox_ShowAllOrders.Checked;
                            break;
                    }
                }

                // Tab is checked apart from the Ctrl test, so Ctrl+Tab also moves on. The
                // arguments mean forward, tab stops only, nested controls included, and wrap
                // around, starting after splitContainer1.
                if (e.KeyCode == Keys.Tab)
                {
                    this.SelectNextControl(splitContainer1, true, true, true, true);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// btnexit_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnexit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+S works here too, so the toggle is still reachable while the exit button
                // has focus.
                if (e.Control && e.KeyCode == Keys.S)
                {
                    checkbox_ShowAllOrders.Checked = !checkbox_ShowAllOrders.Checked;
                }

                if (e.KeyCode == Keys.Tab)
                {
                    this.SelectNextControl(splitContainer1, true, true, true, true);

                    // After focus moves, the first cell of the open grid is selected. The row
                    // count check avoids indexing row 0 of an empty grid.
                    if (DgvOpenOrderBook.Rows.Count > 0)
                    {
                        DgvOpenOrderBook.Rows[0].Cells[0].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void DgvOpenOrderBook_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void OrderBook_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // KeyData includes the modifiers, so Shift+B matches only when Shift alone is
                // held; Ctrl+Shift+B does not match. F5 goes through PerformClick, so it runs the
                // same reload and logging as the refresh button.
                switch (e.KeyData)
                {
                    case Keys.F5:
                        BtnRefreshOB.PerformClick();
                        break;

                    case Keys.Shift | Keys.B:
                        FillGridViews("buy");
                        break;

                    case Keys.Shift | Keys.S:
                        FillGridViews("sell");
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void tableLayoutPanel2_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                Rectangle r = e.CellBounds;
                // Only cells in the first table row get a border. Center alignment centers the
                // one-pixel pen on the cell bounds.
                if (e.Row == 0)
                {
                    using (Pen p = new Pen(Color.Black, 1))
                    {
                        p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                        p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                        e.Graphics.DrawRectangle(p, r);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void DgvOpenOrderBook_Paint(object sender, PaintEventArgs e)
        {
        }

        private void DgvCompletedOrderBook_Paint(object sender, PaintEventArgs e)
        {
        }

        private static string EscapeFilterValue(string value)
        {
            // Makes text safe to put inside a quoted DataColumn LIKE pattern. A single quote is
            // doubled so it does not end the literal. [, ], * and % are put in brackets so they
            // match themselves and do not act as wildcards. For example, 5%'A becomes 5[%]''A.
            StringBuilder escaped = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '\'':
                        escaped.Append("''");
                        break;
                    case '[':
                    case ']':
                    case '*':
                    case '%':
                        escaped.Append('[').Append(ch).Append(']');
                        break;
                    default:
                        escaped.Append(ch);
                        break;
                }
            }
            return escaped.ToString();
        }

        private void txt_StockName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The placeholder is written back into the box by the Leave handler; without this
                // check, that write would run a search for the placeholder text.
                if (txt_StockName.Text.Equals("Search Stocks, Buy / Sell, NRML"))
                {
                    return;
                }

                // Real input is shown in white, while the placeholder is shown in gray.
                txt_StockName.ForeColor = Color.White;

                BindingSource bs = new BindingSource();
                bs.DataSource = dt_OpenOrderBook;
                // Columns are tried one at a time, and the first whose LIKE filter matches at
                // least one row keeps its filter, so the result never mixes matches from several
                // columns. If no column matches, the filter of the last column tried stays and
                // shows nothing. Each grid column name must also be a column of dt_OpenOrderBook,
                // since the name is placed unescaped into the expression.
                foreach (DataGridViewColumn column in DgvOpenOrderBook.Columns)
                {
                    // Option type, strike price and expiry columns are never searched, so for
                    // example a strike value typed in finds no row through that column.
                    if (!column.Name.Equals("optiontype") && !column.Name.Equals("StrikePrice") && !column.Name.Equals("Expiry"))
                    {
                        // For input NIFTY on the Symbol column, the filter becomes Symbol LIKE
                        // '%NIFTY%'. An empty box gives '%%', which matches any non-null value, so
                        // clearing the box shows almost every row.
                        bs.Filter = string.Format(column.Name + " LIKE '%{0}%'", EscapeFilterValue(txt_StockName.Text.Trim()));

                        if (bs.Count > 0)
                            break;
                    }
                }
                // The intermediate grid gets the filtered view, and its rows are then read as the
                // source for the visible grid.
                dupgrid.DataSource = bs;

                // The visible grid is emptied and rebuilt from scratch, so its previous selection
                // is lost.
                DgvOpenOrderBook.Rows.Clear();

                for (int i = 0; i < dupgrid.Rows.Count; i++)
                {
                    // The Key cell gives the row's identity. Rows.Add puts it in the first cell
                    // and Rows[Symbol] reaches the same row again. A null Key throws here, and the
                    // remaining rows are not copied.
                    string Symbol = dupgrid.Rows[i].Cells["Key"].Value.ToString();
                    DgvOpenOrderBook.Rows.Add(Symbol);
                    DgvOpenOrderBook.Rows[Symbol].Cells["accountid"].Value = dupgrid.Rows[i].Cells["accountid"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["exchange"].Value = dupgrid.Rows[i].Cells["exchange"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["producttype"].Value = dupgrid.Rows[i].Cells["producttype"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["Symbol"].Value = dupgrid.Rows[i].Cells["Symbol"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["Tradingsymbol"].Value = dupgrid.Rows[i].Cells["Tradingsymbol"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["buysell"].Value = dupgrid.Rows[i].Cells["buysell"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["totalqty"].Value = dupgrid.Rows[i].Cells["totalqty"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["TradedQuantity"].Value = dupgrid.Rows[i].Cells["TradedQuantity"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["PendingQty"].Value = dupgrid.Rows[i].Cells["PendingQty"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["averageprice"].Value = dupgrid.Rows[i].Cells["averageprice"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["Ordertype"].Value = dupgrid.Rows[i].Cells["Ordertype"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["Validity"].Value = dupgrid.Rows[i].Cells["Validity"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["StrikePrice"].Value = dupgrid.Rows[i].Cells["StrikePrice"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["Expiry"].Value = dupgrid.Rows[i].Cells["Expiry"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["Status"].Value = dupgrid.Rows[i].Cells["Status"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["triggerprice"].Value = dupgrid.Rows[i].Cells["triggerprice"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["RejectionReason"].Value = dupgrid.Rows[i].Cells["RejectionReason"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["OrderNumber"].Value = dupgrid.Rows[i].Cells["OrderNumber"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["exchangenumb"].Value = dupgrid.Rows[i].Cells["exchangenumb"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["TradeDateTime"].Value = dupgrid.Rows[i].Cells["TradeDateTime"].Value;
                    DgvOpenOrderBook.Rows[Symbol].Cells["discloseqty"].Value = dupgrid.Rows[i].Cells["discloseqty"].Value;
                    // Row colors follow the buy/sell value, the same as in a normal fill.
                    ChangeForeColor(dupgrid.Rows[i].Cells["buysell"].Value.ToString(), DgvOpenOrderBook, Symbol);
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
                // Clicking a box that shows the placeholder empties it so typing starts clean.
                // That change fires TextChanged with empty text, which refills the grid.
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

        private void txt_cmp_StockName_Click(object sender, EventArgs e)
        {
            try
            {
                // Same placeholder clearing for the completed-orders search box.
                if (txt_cmp_StockName.Text.Equals("Search Stocks, Buy / Sell, NRML"))
                {
                    txt_cmp_StockName.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void txt_cmp_StockName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips the search when the Leave handler writes the placeholder back.
                if (txt_cmp_StockName.Text.Equals("Search Stocks, Buy / Sell, NRML"))
                {
                    return;
                }

                txt_cmp_StockName.ForeColor = Color.White;
                BindingSource bs = new BindingSource();
                bs.DataSource = dt_CompletedOrderBook;
                // Same first-matching-column search as in the open-orders box. The skipped names
                // here are Valid, optiontyp, StrikePrice and Expiry, and every other column name
                // goes straight into the filter.
                for (int c = 0; c < DgvCompletedOrderBook.Columns.Count; c++)
                {
                    DataGridViewColumn column = DgvCompletedOrderBook.Columns[c];
                    if (column.Name.Equals("Valid") || column.Name.Equals("optiontyp") || column.Name.Equals("StrikePrice") || column.Name.Equals("Expiry"))
                    {
                        continue;
                    }
                    bs.Filter = string.Format(column.Name + " LIKE '%{0}%'", EscapeFilterValue(txt_cmp_StockName.Text.Trim()));

                    if (bs.Count > 0)
                        break;
                }

                // The filtered view passes through cmpdupgrid, and its rows then replace all rows
                // of the completed grid.
                cmpdupgrid.DataSource = bs;
                DgvCompletedOrderBook.Rows.Clear();

                for (int i = 0; i < cmpdupgrid.Rows.Count; i++)
                {
                    DataGridViewRow Row = cmpdupgrid.Rows[i];
                    // A null Key throws here and stops copying; the exception is logged below.
                    string Symbol = Row.Cells["Key"].Value.ToString();
                    DgvCompletedOrderBook.Rows.Add(Symbol);
                    DgvCompletedOrderBook.Rows[Symbol].Cells["accountcode"].Value = Row.Cells["accountcode"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["Exchg"].Value = Row.Cells["Exchg"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["Producttypeorder"].Value = Row.Cells["Producttypeorder"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["cmpimplemet"].Value = Row.Cells["cmpimplemet"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["tsym"].Value = Row.Cells["tsym"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["compbuysell"].Value = Row.Cells["compbuysell"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["cmptotalqlty"].Value = Row.Cells["cmptotalqlty"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["cmpaverageprice"].Value = Row.Cells["cmpaverageprice"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["cmptriggerprice"].Value = Row.Cells["cmptriggerprice"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["ordtyp"].Value = Row.Cells["ordtyp"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["Valid"].Value = Row.Cells["Valid"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["optiontyp"].Value = Row.Cells["optiontyp"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["Strikeprc"].Value = Row.Cells["Strikeprc"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["Exp"].Value = Row.Cells["Exp"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["cmpstatus"].Value = Row.Cells["cmpstatus"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["cmprejection"].Value = Row.Cells["cmprejection"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["dataGridViewTextBoxColumn12"].Value = Row.Cells["dataGridViewTextBoxColumn12"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["CompleteExchgeorder"].Value = Row.Cells["CompleteExchgeorder"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["cmptradetime"].Value = Row.Cells["cmptradetime"].Value;
                    DgvCompletedOrderBook.Rows[Symbol].Cells["cmpdisclosedqty"].Value = Row.Cells["cmpdisclosedqty"].Value;
                    // Colors the new row by its compbuysell value through the completed-order
                    // variant of the color helper.
                    ChangeForeColor_CompletedOrder(Row.Cells["compbuysell"].Value.ToString(), DgvCompletedOrderBook, Symbol);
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
                // An empty box gets the gray placeholder back. Because of that, the second test
                // fails for an empty box, so only real search text is sent to GaEventTrack.
                if (string.IsNullOrEmpty(txt_StockName.Text))
                {
                    txt_StockName.Text = "Search Stocks, Buy / Sell, NRML";
                    txt_StockName.ForeColor = Color.Gray;
                }
                if (txt_StockName.Text != "Search Stocks, Buy / Sell, NRML" && !string.IsNullOrEmpty(txt_StockName.Text))
                {
                    frmMain.GInstance.GaEventTrack("order_book|search", "report", "order_book", Utils.removespace(txt_StockName.Text.ToString()), "order_book", null);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void txt_cmp_StockName_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same placeholder restore and search tracking for the completed-orders box.
                if (string.IsNullOrEmpty(txt_cmp_StockName.Text))
                {
                    txt_cmp_StockName.Text = "Search Stocks, Buy / Sell, NRML";
                    txt_cmp_StockName.ForeColor = Color.Gray;
                }
                if (txt_cmp_StockName.Text != "Search Stocks, Buy / Sell, NRML" && !string.IsNullOrEmpty(txt_cmp_StockName.Text))
                {
                    frmMain.GInstance.GaEventTrack("order_book|search", "report", "order_book", Utils.removespace(txt_cmp_StockName.Text.ToString()), "order_book", null);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        #endregion event handler section.

        #region orderbook section

        /// <summary>
        /// handleEventFrmMain
        /// </summary>
        /// <param name="nCommand"></param>
        internal void handleEventFrmMain(Nevron.UI.WinForm.Controls.NCommand nCommand)
        {
            // With no selected row the index is -1, and it is passed with the command to
            // DgvOrderBook_SymOperation, which works on the open grid.
            var rowIndex = DgvOpenOrderBook.SelectedRows != null && DgvOpenOrderBook.SelectedRows.Count > 0 ? DgvOpenOrderBook.SelectedRows[0].Index : -1;
            DgvOrderBook_SymOperation(DgvOpenOrderBook, new SymOperationStateArgs
            {
                symOperation = nCommand,
                rowIndex = rowIndex
            });
        }

        /// <summary>
        /// OrderBook_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OrderBook_Leave(object sender, EventArgs e)
        {
            try
            {
                // When focus leaves the control, each grid is passed to Utils.genarategridlayout
                // under its own key, so the open and completed layouts are kept apart.
                Utils.genarategridlayout(DgvOpenOrderBook, "OrderBook_Open");
                Utils.genarategridlayout(DgvCompletedOrderBook, "OrderBook_Completed");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        #endregion orderbook section

        #region search and details section.
        private void txt_StockName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Key char 27 is Escape. Clearing the text fires TextChanged, which refills the
                // grid. Focus then goes to the grid and finally to the active document's client.
                if (e.KeyChar == 27)
                {
                    txt_StockName.Text = string.Empty;
                    DgvOpenOrderBook.Select();
                    frmMain.GInstance.m_DocMan.ActiveDocument.Client.Select();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void txt_cmp_StockName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 27)
                {
                    txt_cmp_StockName.Text = string.Empty;
                    DgvCompletedOrderBook.Select();
                    frmMain.GInstance.m_DocMan.ActiveDocument.Client.Select();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Any change of the checkbox redraws both grids with "all". This handler has no catch, so
        /// an exception from FillGridViews is not logged here.
        /// </summary>
        private void checkbox_ShowAllOrders_CheckedChanged(object sender, EventArgs e)
        {
            FillGridViews("all");
        }

        private void btnshoworderdetails_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns early on an empty grid. A grid with rows but no selection still throws
                // at SelectedRows[0], and the catch logs it.
                if (DgvOpenOrderBook.Rows.Count <= 0)
                {
                    return;
                }

                var Row = DgvOpenOrderBook.SelectedRows[0].Index;

                if (Row < 0)
                {
                    return;
                }

                string _Symbol = DgvOpenOrderBook.Rows[Row].Symbol;
                // Tracking is sent before the panel is opened, so it is recorded even if the
                // lookup below throws.
                frmMain.GInstance.GaEventTrack("order_book|show_order_book", "report", "order_book", Utils.removespace(btnshoworderdetails.Text.ToString()), "order_book", null);
                // Bracket orders, product type BO, open a details panel built from the order's
                // brkOrd data. All other orders open an order history panel. The indexer throws if
                // the symbol has left the open-orders dictionary, and the catch logs it.
                if (DgvOpenOrderBook.Rows[Row].Cells["producttype"].Value.Equals("BO"))
                {
                    // Panel keys include the symbol, so each symbol has at most one panel of each
                    // kind. An existing one is activated instead of being created again, using the
                    // last panel whose key matches.
                    if (frmMain.GInstance.m_DockManager.GetPanelByKey($"Bracket Order Details - {_Symbol}") == null)
                    {
                        OrderDetails orderDetails = new OrderDetails(frmMain.GInstance.ReportSynth.GetAllOpenOrders()[_Symbol].brkOrd, _Symbol);
                        frmMain.GInstance.OpeninDockPanel($"Bracket Order Details - {_Symbol}", orderDetails, 800, 389, true, 0, 0, true, true);
                    }
                    else
                    {
                        frmMain.GInstance.m_DockManager.Panels.Last(n => n.Key.Equals($"Bracket Order Details - {_Symbol}")).Activate();
                    }
                }
                else
                {
                    if (frmMain.GInstance.m_DockManager.GetPanelByKey($"Order History - {_Symbol}") == null)
                    {
                        OrderHistory orderDetails = new OrderHistory(frmMain.GInstance.ReportSynth.GetAllOpenOrders()[_Symbol]) { Dock = DockStyle.Fill };
                        frmMain.GInstance.OpeninDockPanel($"Order History - {_Symbol}", orderDetails, 850, 500, false, 0, 0, true, true);
                    }
                    else
                    {
                        frmMain.GInstance.m_DockManager.Panels.Last(n => n.Key.Equals($"Order History - {_Symbol}")).Activate();
                    }

                    // The selected row index is stored only on the order-history path and not for
                    // bracket orders.
                    _OpenOrderGridSelectedRow = Row;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// The SIP checkbox redraws the grids the same way as the show-all checkbox, again without
        /// a catch.
        /// </summary>
        private void checkbox_ShowSIP_CheckedChanged(object sender, EventArgs e)
        {
            FillGridViews("all");
        }

        protected override void Dispose(bool disposing)
        {
            // The handlers are removed before the control is disposed, so ReportSynth and frmMain
            // stop calling into a disposed control. A new delegate with the same target and method
            // is equal to the one that was added, so it removes that one.
            frmMain.GInstance.ReportSynth.OpenOrder_Event -= new EventHandler<RS_OrderBook_EventArgs>(this.ReportSynth_OpenOrder_Event);
            frmMain.GInstance.ReportSynth.CompletedOrder_Event -= new EventHandler<RS_OrderBook_EventArgs>(this.ReportSynth_CompletedOrder_Event);
            frmMain.GInstance.ClosePostLogin_Event -= new EventHandler(GInstance_ClosePostLogin_Event);
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion search and details section.
    }
}
