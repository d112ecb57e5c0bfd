/*
 * Shows a stock's insider trades, substantial-acquisition deals or bulk/block deals in one
 * read-only grid, and turns a click on a coloured B/S cell into a buy or sell action for the
 * stock. The constructor stores a mode string and the stock's RootObject. The Load handler picks
 * the mode, reshapes the columns, fetches JSON on a worker task and passes each parsed record to
 * one of two row builders. The column changes and both builders go through Invoke, so every grid
 * write happens on the UI thread while the HTTP call does not. The click handler reads the
 * exchange and B/S cells those builders filled and maps them to the stored streaming symbols.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    public partial class sastbulkdeals : UserControl
    {
        /// <summary>
        /// Mode chosen by the caller. Load matches it exactly against "Insider", "Substantial" or
        /// "Bulk/Block Deals", and any other value leaves the grid empty.
        /// </summary>
        string strtype = string.Empty;

        /// <summary>
        /// Only stores the mode and the stock here; nothing is fetched until the Load event fires.
        /// </summary>
        public sastbulkdeals(string strtype, RootObject rd)
        {
            InitializeComponent();

            this.grideqty.UpdateStyle(false, false, false);
            this.strtype = strtype;
            this.rd = rd;
        }

        /// <summary>
        /// Stock details, used both to build the request URLs (equityDetails.Symbol) and to pick
        /// the streaming symbol on a B/S click.
        /// </summary>
        RootObject rd;
        private void grideqty_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Turns a click on the B/S column into a buy or sell call for this control's stock, not
        /// for the party named in the row. Clicks on other columns are ignored.
        /// </summary>
        private void grideqty_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grideqty.Columns[e.ColumnIndex].Name.Equals("btnbuy"))
            {
                // Header clicks give RowIndex -1, and rows whose action matched neither rule leave
                // the cell empty, so both are ignored.
                if (e.RowIndex == -1 || string.IsNullOrEmpty(Convert.ToString(grideqty.Rows[e.RowIndex].Cells["btnbuy"].Value)))
                {
                    return;
                }
                string strSymbol = string.Empty;

                // Only rows whose exchange cell holds the string "BSE" use the BSE symbol. Insider
                // and substantial rows never set that cell, so their null value falls through to
                // the NSE symbol.
                if ("BSE".Equals(grideqty.Rows[e.RowIndex].Cells["exchange"].Value))
                {
                    strSymbol = rd.equityDetails.BSEStreamingSymbol;
                }
                else
                {
                    strSymbol = rd.equityDetails.NSEStreamingSymbol;
                }

                // If the stock has no symbol for the chosen exchange, no order action is started.
                if (string.IsNullOrEmpty(strSymbol))
                {
                    return;
                }

                // The cell holds only "B", "S" or nothing, as set by the row builders.
                if (grideqty.Rows[e.RowIndex].Cells["btnbuy"].Value.Equals("B"))
                {
                    SymOperations.Instance.SymBuy(this, strSymbol);
                }

                if (grideqty.Rows[e.RowIndex].Cells["btnbuy"].Value.Equals("S"))
                {
                    SymOperations.Instance.SymSell(this, strSymbol);
                }
            }
        }

        private void sastbulkdeals_Load(object sender, EventArgs e)
        {

            // Starts from an empty grid so rows from an earlier load don't mix with the new data.
            grideqty.Rows.Clear();
            switch (strtype)
            {
                case "Insider":
                        {
                        // The HTTP call runs on a worker thread so the UI stays responsive; every
                        // grid change made from inside the task goes back through Invoke.
                        Task.Run(() =>
                        {
                            // Invoke blocks the worker until the column layout is set, so the
                            // layout is in place before any row is added. The exchange column is
                            // hidden because insider rows never fill it.
                            this.Invoke((MethodInvoker)(() =>
                            {
                                grideqty.Columns["SecurityType"].HeaderText = "Security Type";
                                grideqty.Columns["Designation"].Visible = true;
                                grideqty.Columns["Mode"].Visible = true;
                                grideqty.Columns["Period"].Visible = true;
                                grideqty.Columns["PostTransactionHolding"].Visible = true;
                                grideqty.Columns["exchange"].Visible = false;
                            }));

                            string strresponse = null;
                            // Same endpoint as the Substantial case; the two cases differ only in
                            // which records they keep.
                            strresponse = frmMain.GInstance.StaticDataInstance.GetResponse($"https://content.example/mw-spr-content/trendlyne/screeners/getInsiderTradingAndSastDeals?stockCode=" + rd.equityDetails.Symbol, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);

                            // A null response, a missing body or an empty tableData leaves the
                            // grid empty and shows no message.
                            if (strresponse != null)
                            {
                                FSDQUOTEPAGE gv = JsonConvert.DeserializeObject<FSDQUOTEPAGE>(strresponse);
                                if (gv.data.body == null)
                                {
                                    return;
                                }

                                if (gv.data.body.tableData.Count > 0)
                                {
                                    foreach (FSDQUOTEPAGE_TableData item in gv.data.body.tableData)
                                    {
                                        // Keeps only records whose display type equals "Insider
                                        // Trading" exactly, with case counting.
                                        if (item.get_sast_type_display.Equals("Insider Trading"))
                                        {
                                            Adddatarow_Insider(item);
                                        }
                                    }
                                }
                            }
                        });
                        break;
                        }

                case "Substantial":
                        {
                        Task.Run(() =>
                        {
                            this.Invoke((MethodInvoker)(() =>
                            {
                                grideqty.Columns["SecurityType"].HeaderText = "Security Type";
                                grideqty.Columns["Designation"].Visible = true;
                                grideqty.Columns["Mode"].Visible = true;
                                grideqty.Columns["Period"].Visible = true;
                                grideqty.Columns["PostTransactionHolding"].Visible = true;
                                grideqty.Columns["exchange"].Visible = false;
                            }));

                            string strresponse = null;
                            strresponse = frmMain.GInstance.StaticDataInstance.GetResponse($"https://content.example/mw-spr-content/trendlyne/screeners/getInsiderTradingAndSastDeals?stockCode=" + rd.equityDetails.Symbol, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);

                            if (strresponse != null)
                            {
                                FSDQUOTEPAGE gv = JsonConvert.DeserializeObject<FSDQUOTEPAGE>(strresponse);
                                if (gv.data.body == null)
                                {
                                    return;
                                }

                                if (gv.data.body.tableData.Count > 0)
                                {
                                    foreach (FSDQUOTEPAGE_TableData item in gv.data.body.tableData)
                                    {
                                        // The complement of the Insider filter: every record not
                                        // labelled "Insider Trading" is kept and shown with the
                                        // same insider row layout.
                                        if (!item.get_sast_type_display.Equals("Insider Trading"))
                                        {
                                            Adddatarow_Insider(item);
                                        }
                                    }


                                }
                            }
                        });
                        break;
                        }


                case "Bulk/Block Deals":
            
        {
                // Load already runs on the UI thread, so this Invoke applies the layout at once,
                // before the fetch task starts. The SecurityType column is relabelled to show the
                // deal type, and the insider-only columns are hidden.
                this.Invoke((MethodInvoker)(() =>
                {
                    grideqty.Rows.Clear();
                    grideqty.Columns["SecurityType"].HeaderText = "Deal Type";
                    grideqty.Columns["Designation"].Visible = false;
                    grideqty.Columns["Mode"].Visible = false;
                    grideqty.Columns["Period"].Visible = false;
                    grideqty.Columns["PostTransactionHolding"].Visible = false;
                }));
            Task.Run(() =>
            {
                string strresponse = null;
                strresponse = frmMain.GInstance.StaticDataInstance.GetResponse($"https://content.example/mw-spr-content/trendlyne/screeners/getBulkBlockDeals?stockCode=" + rd.equityDetails.Symbol, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);

                if (strresponse != null)
                {
                    FSDQUOTEPAGE gv = JsonConvert.DeserializeObject<FSDQUOTEPAGE>(strresponse);
                    if (gv.data.body == null)
                    {
                        return;
                    }

                    if (gv.data.body.tableData.Count > 0)
                    {
                        foreach (FSDQUOTEPAGE_TableData item in gv.data.body.tableData)
                        {
                            // Every record is added as it comes, with no type filter.
                            Adddatarow(item);
                        }
                    }
                }
            });
            break;
        }
            }

        }

        /// <summary>
        /// Appends one bulk/block deal row. It runs synchronously on the UI thread through Invoke,
        /// so rows appear in the same order as tableData.
        /// </summary>
        private void Adddatarow(FSDQUOTEPAGE_TableData item)
        {
            this.Invoke((MethodInvoker)(() =>
            {
                // r is the row count before the add, as text: with three rows it is "3". The lines
                // below address the new row through Rows[r].
                var r = $"{grideqty.Rows.Count}";
               

                if (r != null)
                {
                    // The value r lands in the first column, ClientNameType, and is overwritten a
                    // few lines later.
                    grideqty.Rows.Add(r);

                    grideqty.Rows[r].Cells["exchange"].Value = item.exchange;
                    // The action is compared upper-cased, so "Purchase" and "purchase" both give
                    // B. Any other action leaves the cell empty, and the click handler then
                    // ignores the row.
                    if(item.get_action_display.ToUpper().Equals("PURCHASE"))
                    {
                        grideqty.Rows[r].Cells["btnbuy"].Value = "B";
                        grideqty.Rows[r].Cells["btnbuy"].Style.SelectionForeColor = Color.White;
                        grideqty.Rows[r].Cells["btnbuy"].Style.SelectionBackColor = Color.Green;
                        grideqty.Rows[r].Cells["btnbuy"].Style.BackColor = Color.Green;
                    }

                    if(item.get_action_display.ToUpper().Equals("SELL"))
                    {
                        grideqty.Rows[r].Cells["btnbuy"].Value = "S";
                        grideqty.Rows[r].Cells["btnbuy"].Style.SelectionForeColor = Color.White;
                        grideqty.Rows[r].Cells["btnbuy"].Style.SelectionBackColor = Color.Red;
                        grideqty.Rows[r].Cells["btnbuy"].Style.BackColor = Color.Red;
                    }

                    grideqty.Rows[r].Cells["ClientNameType"].Value = item.client_name;

                    // Both a real null and the literal text "null" from the JSON show as "-".
                    grideqty.Rows[r].Cells["AvgPrice"].Value = item.price == "null" || item.price == null ? "-" : item.price;

                    // Missing or unparsable text makes TryParse give 0, so the cell reads "0.00
                    // (0) ". With quantity "1234567.5" and traded_percent "0.4567" the cell reads
                    // "1,234,567.50 (0.46) ". Math.Round uses banker's rounding here, so 0.125
                    // gives 0.12.
                    decimal quantity;
                    decimal.TryParse(item.quantity, out quantity);
                    decimal tradedPercent;
                    decimal.TryParse(item.traded_percent, out tradedPercent);
                    grideqty.Rows[r].Cells["QuantityTraded"].Value = String.Format("{0:#,0.00}", quantity) + " (" + Math.Round(tradedPercent, 2) + ") ";
                    grideqty.Rows[r].Cells["SecurityType"].Value = (item.get_deal_type_display == "null" || item.get_deal_type_display == null) ? "-" : item.get_deal_type_display;
                    grideqty.Rows[r].Cells["ReportedOn"].Value = (item.date == "null" || item.date == null) ? "-" : item.date;

                }
            }));
        }

        /// <summary>
        /// Appends one insider or substantial-acquisition row. Its B/S rule and column set differ
        /// from those in Adddatarow.
        /// </summary>
        private void Adddatarow_Insider(FSDQUOTEPAGE_TableData item)
        {
            this.Invoke((MethodInvoker)(() =>
            {
                var r = $"{grideqty.Rows.Count}";


                if (r != null)
                {
                    grideqty.Rows.Add(r);

                    // Transaction types counted as buy or as sell. The match is exact and
                    // case-sensitive, and any other type leaves the B/S cell empty.
                    string[] Buy = {"Acquisition", "Purchase", "Depledge", "Revoke"};
                    string[] Sell = {"Disposal", "Invoke", "Pledge", "Sell" };

                    if (Buy.Contains(item.transaction_type_text))
                    {
                        grideqty.Rows[r].Cells["btnbuy"].Value = "B";
                        grideqty.Rows[r].Cells["btnbuy"].Style.SelectionForeColor = Color.White;
                        grideqty.Rows[r].Cells["btnbuy"].Style.SelectionBackColor = Color.Green;
                        grideqty.Rows[r].Cells["btnbuy"].Style.BackColor = Color.Green;
                    }
                    else if (Sell.Contains(item.transaction_type_text))
                    {
                        grideqty.Rows[r].Cells["btnbuy"].Value = "S";
                        grideqty.Rows[r].Cells["btnbuy"].Style.SelectionForeColor = Color.White;
                        grideqty.Rows[r].Cells["btnbuy"].Style.SelectionBackColor = Color.Red;
                        grideqty.Rows[r].Cells["btnbuy"].Style.BackColor = Color.Red;
                    }

                    grideqty.Rows[r].Cells["ClientNameType"].Value = item.actor; ;
                    grideqty.Rows[r].Cells["Designation"].Value = item.actor_category_text;
                    grideqty.Rows[r].Cells["AvgPrice"].Value = item.average_price == "null" || item.average_price == null ? "-" : item.average_price;

                    // Change in holding and its percentage, parsed and formatted as in Adddatarow,
                    // with 0 for any text that fails to parse.
                    decimal holdingChange;
                    decimal.TryParse(item.holding_change, out holdingChange);
                    decimal holdingPercentChange;
                    decimal.TryParse(item.holdingP_change, out holdingPercentChange);
                    grideqty.Rows[r].Cells["QuantityTraded"].Value = String.Format("{0:#,0.00}", holdingChange) + " (" + Math.Round(holdingPercentChange, 2) + ") ";

                    // Holding after the transaction, formatted the same way into the
                    // PostTransactionHolding column.
                    decimal holdingAfter;
                    decimal.TryParse(item.holding_after, out holdingAfter);
                    decimal holdingPercentAfter;
                    decimal.TryParse(item.holdingP_after, out holdingPercentAfter);
                    grideqty.Rows[r].Cells["PostTransactionHolding"].Value = String.Format("{0:#,0.00}", holdingAfter) + " (" + Math.Round(holdingPercentAfter, 2)+") ";

                    grideqty.Rows[r].Cells["SecurityType"].Value = (item.security_type_text == "null" || item.security_type_text == null) ? "-" : item.security_type_text;
                    grideqty.Rows[r].Cells["ReportedOn"].Value = (item.report_date == "null" || item.report_date == null) ? "-" : item.report_date;
                    // Joins start and end dates with a space, without the null-to-"-" handling
                    // used by the other columns.
                    grideqty.Rows[r].Cells["Period"].Value = item.start_date +" "+ item.end_date;
                    grideqty.Rows[r].Cells["Mode"].Value = item.mode;
                }
            }));
        }
    }
}
