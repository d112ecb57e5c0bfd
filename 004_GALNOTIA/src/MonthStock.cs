/*
 * Shows seasonality figures per symbol for one index, one month and a bullish or bearish
 * direction, fetched from a web service into SeasonGrid. Picking an index in the popup, changing
 * the month, or switching the radio buttons each calls GetResponce. GetResponce builds a request
 * path from those three choices, fetches it on a BackgroundWorker and refills the grid. Load picks
 * the current month once, which triggers the first fetch, and startchk keeps the radio handler
 * from fetching before then. Header clicks cycle through ascending, descending and the server's
 * order, and context-menu commands are dispatched by their display text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    public partial class MonthStock : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(MonthStock));

        /// <summary>
        /// Hosted inside nPopupIndices; its selection supplies the exchange, the streaming symbol
        /// and the display name.
        /// </summary>
        private IndicesDropDown indicesDropDown1;
        /// <summary>
        /// Stays null until the drop-down reports a selection, because the constructor sets only
        /// the drop-down's own exchange.
        /// </summary>
        string exchange;
        /// <summary>
        /// Streaming symbol of the chosen index, sent as the last segment of the request path.
        /// </summary>
        string index;
        /// <summary>
        /// 0 until the first Load. It makes the month default apply once and stops the radio
        /// handler from fetching during construction.
        /// </summary>
        int startchk = 0;
        /// <summary>
        /// Column clicked last for sorting, or -1. A click on any other column always starts again
        /// at ascending.
        /// </summary>
        int sorterColIndex = -1;
        /// <summary>
        /// True once sortOrder holds the server order of the current rows; each response sets it
        /// back to false.
        /// </summary>
        bool sortorderCollected = false;
        /// <summary>
        /// Row keys in the order the server returned them, used to undo sorting on the third click.
        /// </summary>
        List<string> sortOrder = new List<string>();

        public MonthStock()
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("scan_stocks", "scan_stocks", "popup");
                indicesDropDown1 = new IndicesDropDown(false);
                // Removing the handler before adding it keeps it attached exactly once.
                indicesDropDown1.SelectedIndexChanged -= indicesDropDown1_SelectedIndexChanged;
                indicesDropDown1.SelectedIndexChanged += indicesDropDown1_SelectedIndexChanged;
                nPopupIndices.HostedControl = indicesDropDown1;
                // Sets the default selection both on the drop-down and in the index field, so the
                // first fetch has an index before the user picks one.
                indicesDropDown1.SelectedExchange = "NSE";
                indicesDropDown1.SelectedIndex = "Nifty 500";
                indicesDropDown1.SelectedStreamingSymbol = "-44";
                index = "-44";
                indicessearch.Text = "Nifty 500";
                // This raises CheckedChanged, but startchk is still 0, so only the column headers
                // are set and nothing is fetched.
                m4bullish.Checked = true;

                SeasonGrid.UpdateStyle(false, false, false);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Copies the drop-down's choice into the fields and the label, closes the popup, and
        /// stamps the exchange onto the cached contract entry for that symbol if one exists, then
        /// refetches.
        /// </summary>
        private void indicesDropDown1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                exchange = indicesDropDown1.SelectedExchange;
                index = indicesDropDown1.SelectedStreamingSymbol;
                indicessearch.Text = indicesDropDown1.SelectedIndex;
                frmMain.GInstance.GaEventTrack("seasonality_analysis|scan_stocks", "market_stats", "scan_stocks", "select_index" + "|" + Utils.removespace(exchange) + "|" + Utils.removespace(indicessearch.Text.ToString()), "scan_stocks");
                indicessearch.Popup.Close();

                if (ContractFileCaching.sym2BSI.ContainsKey(index))
                {
                    ContractFileCaching.sym2BSI[index].Exchange=exchange;
                }
                GetResponce();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }

        }
        /// <summary>
        /// The path is direction/month/index. For example, Bearish with March selected
        /// (SelectedIndex 2) gives "BEARISH/3/" followed by the index symbol. With no month chosen,
        /// the user is prompted and the request still goes out as direction/index.
        /// </summary>
        public void GetResponce()
        {
            try
            {
                string filter = string.Empty;
                if (m4bullish.Checked)
                {
                    filter = "BULLISH";
                }
                else
                {
                    filter = "BEARISH";
                }
                if (!string.IsNullOrEmpty(m4month.Text))
                {
                    int month = m4month.SelectedIndex + 1;
                    filter = filter + "/" + month;
                }
                else
                {
                    Logger.Info("MonthStock - Select month");
                    MyMessagebox.Show("Select month");
                }
                filter = filter + "/" + index;

                string resp = string.Empty;
                // The request runs in DoWork off the UI thread. RunWorkerCompleted touches the
                // grid, and it returns to the UI thread because the worker is started from it.
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, args) =>
                {
                    resp = frmMain.GInstance.StaticDataInstance.GetResponse("https://content.example/content/quote/mnsaanalysis/" + filter, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true);
                };
                worker.RunWorkerCompleted += (sender, args) =>
                {
                    // resp starts as an empty string, so a request that fails inside DoWork still
                    // reaches this block.
                    if (resp != null)
                    {
                        RootObjectBestStock RootObjResult = null;
                        try
                        {
                            // A parse failure is only logged; RootObjResult stays null and the
                            // grid ends up empty.
                            RootObjResult = JsonConvert.DeserializeObject<RootObjectBestStock>(resp);
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.Message);
                        }
                        // Rows and sort state are reset before the null checks, so an unusable
                        // response leaves an empty grid rather than the previous index's rows.
                        SeasonGrid.Rows.Clear();
                        sortorderCollected = false;
                        sorterColIndex = -1;
                        if (RootObjResult == null) return;
                        if (RootObjResult.data == null) return;
                        if (RootObjResult.data.lst == null) return;
                        SeasonGrid.Rows.Clear();
                        sortorderCollected = false;
                        if (RootObjResult.data.lst.Count > 0)
                        {
                            for (int i = 0; i < RootObjResult.data.lst.Count; i++)
                            {
                                var sym = RootObjResult.data.lst[i].sym;

                                // Each row is keyed by the symbol and looked up by that same
                                // string below. The Symbol column shows the display name dpNm, not
                                // the key.
                                SeasonGrid.Rows.Add(sym);

                                SeasonGrid.Rows[sym].Cells["Symbol"].Value = RootObjResult.data.lst[i].dpNm;
                                SeasonGrid.Rows[sym].Cells["TotalYear"].Value = RootObjResult.data.lst[i].tyc;
                                SeasonGrid.Rows[sym].Cells["TotalPositiveYear"].Value = RootObjResult.data.lst[i].pnyc;
                                SeasonGrid.Rows[sym].Cells["ConsecutivePositiveYear"].Value = RootObjResult.data.lst[i].cyc;
                                SeasonGrid.Rows[sym].Cells["Positive"].Value = RootObjResult.data.lst[i].prb;
                                SeasonGrid.Rows[sym].Cells["MaxChange"].Value = RootObjResult.data.lst[i].maxc;
                                SeasonGrid.Rows[sym].Cells["MinChange"].Value = RootObjResult.data.lst[i].minc;
                                SeasonGrid.Rows[sym].Cells["AverageChange"].Value = RootObjResult.data.lst[i].avgc;
                            }
                        }
                    }

                    // Clears every sort arrow because the new rows are in server order.
                    SeasonGrid.Columns.Cast<DataGridViewColumn>().ToList().ForEach(f => f.HeaderCell.SortGlyphDirection = SortOrder.None);
                };

                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        private void MonthStock_Load(object sender, EventArgs e)
        {
            if (startchk == 0)
            {
                startchk = 1;
                // "MM" gives the month as two digits, so July ("07") becomes index 6, "July".
                // Setting it raises SelectedIndexChanged, which performs the first fetch.
                m4month.SelectedIndex = Convert.ToInt32(DateTime.Now.ToString("MM")) - 1;
            }
        }

        /// <summary>
        /// Both radio buttons share this handler and both fire on a switch. Testing the sender's
        /// Checked state means only the newly checked one acts, so one fetch runs per switch.
        /// </summary>
        private void m4bullish_CheckedChanged(object sender, EventArgs e)
        {
            if (((M4RadioButton)sender).Checked)
            {
                if (m4bullish.Checked)
                {
                    frmMain.GInstance.GaEventTrack("seasonality_analysis|scan_stocks", "market_stats", "scan_stocks", "bullish", "scan_stocks");
                    // Only the header text changes with the direction; the column names used to
                    // fill the cells stay the same.
                    SeasonGrid.Columns["TotalPositiveYear"].HeaderText = "Total Positive Year";
                    SeasonGrid.Columns["Positive"].HeaderText = "% Positive";
                    SeasonGrid.Columns["ConsecutivePositiveYear"].HeaderText = "Consecutive Positive Year";
                }
                else
                {
                    frmMain.GInstance.GaEventTrack("seasonality_analysis|scan_stocks", "market_stats", "scan_stocks", "bearish", "scan_stocks");
                    SeasonGrid.Columns["TotalPositiveYear"].HeaderText = "Total Negative Year";
                    SeasonGrid.Columns["Positive"].HeaderText = "% Negative";
                    SeasonGrid.Columns["ConsecutivePositiveYear"].HeaderText = "Consecutive Negative Year";
                }
                if (startchk != 0)
                {
                    GetResponce();
                }
            }
        }

        /// <summary>
        /// Wired to the grid and to all four filter controls, so Escape in any of them closes the
        /// hosting docking panel.
        /// </summary>
        private void SeasonGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                (Parent as M4DockingPanel).Close();
                FocusEnabler.Enabler();
            }
        }
        /// <summary>
        /// Draws a one-pixel black border around the cell of each of the layout's two rows.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            System.Drawing.Graphics graphics = e.Graphics;
            Rectangle rectangle = e.CellBounds;

            using (Pen penBlack = new Pen(Color.Black, 1))
            {
                penBlack.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                penBlack.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                switch (e.Row)
                {
                    case 0:
                        e.Graphics.DrawRectangle(penBlack, rectangle);
                        break;
                    case 1:
                        e.Graphics.DrawRectangle(penBlack, rectangle);
                        break;

                }
            }
        }

        /// <summary>
        /// Clicking the same column cycles None, then Ascending, then Descending, then back to
        /// None. A right click still records the column and clears the arrows but does not sort.
        /// </summary>
        private void SeasonGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var sortDir = SortOrder.None;

            if (sorterColIndex == e.ColumnIndex)
                sortDir = SeasonGrid.SortOrder;

            sorterColIndex = e.ColumnIndex;

            SeasonGrid.Columns.Cast<DataGridViewColumn>().ToList().ForEach(f => f.HeaderCell.SortGlyphDirection = SortOrder.None);

            if (e.Button == MouseButtons.Left)
            {
                switch (sortDir)
                {
                    case SortOrder.None:
                        // The server order is captured once per fetch, before the first sort
                        // changes it. The sort itself runs in a continuation on the UI context,
                        // after the snapshot is complete.
                        Task.Run(() =>
                           {
                               if (!sortorderCollected)
                               {
                                   sortOrder.Clear();
                                   foreach (SymGridViewRow row in SeasonGrid.Rows)
                                   {
                                       sortOrder.Add(row.Symbol);
                                   }
                                   sortorderCollected = true;
                               }
                           }).
                           ContinueWith(t => SeasonGrid.Sort(SeasonGrid.Columns[e.ColumnIndex], ListSortDirection.Ascending), TaskScheduler.FromCurrentSynchronizationContext());

                        // The arrow is set at once, before the deferred ascending sort has run.
                        SeasonGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        break;
                    case SortOrder.Ascending:
                        SeasonGrid.Sort(SeasonGrid.Columns[e.ColumnIndex], ListSortDirection.Descending);
                        SeasonGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                        break;
                    case SortOrder.Descending:
                        // Moves each snapshot row to its original position. Example: snapshot
                        // [A,B,C] and grid [C,B,A] give [A,C,B] after item 0 and [A,B,C] after
                        // item 1, and item 2 is already in place.
                        foreach (var item in Enumerable.Range(0, sortOrder.Count()))
                        {
                            var sym = sortOrder[item];
                            var row = SeasonGrid.Rows[sym];
                            SeasonGrid.Rows.Remove(sym);
                            SeasonGrid.Rows.Insert(item, row);
                        }
                        // The grid's SortOrder stays Descending after the restore, so the
                        // column is forgotten and its next click starts again at ascending.
                        sorterColIndex = -1;
                        SeasonGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Commands are matched by display text. The hidden shortcut commands share the texts "Buy"
        /// and "Sell", so they reach the same cases as the visible ones.
        /// </summary>
        private void SeasonGrid_SymOperation(object sender, SymOperationStateArgs e)
        {
            string text = e.symOperation.Properties.Text;
            switch (text)
            {
                case "Buy":
                    SymOperations.Instance.SymBuy(this, SeasonGrid.Rows[e.rowIndex].Symbol);
                    break;
                case "Sell":
                    SymOperations.Instance.SymSell(this, SeasonGrid.Rows[e.rowIndex].Symbol);
                    break;
                case "Snap Quote":
                    SymOperations.Instance.SymSnapQuote(this, SeasonGrid.Rows[e.rowIndex].Symbol);
                    break;
                case "Chart":
                    SymOperations.Instance.SymChart(this, SeasonGrid.Rows[e.rowIndex].Symbol);
                    break;
                case "Add To Watchlist":
                    SymOperations.Instance.SymAddtowatchlist(this, SeasonGrid.Rows[e.rowIndex].Symbol);
                    break;
                case "Show / Hide Gridlines":
                    SeasonGrid.ToggleGridLines();
                    break;

                case "Normal Basket Order":

                    // Allows at most 10 selected rows. Over the limit, only the message is shown
                    // and no symbol is sent.
                    if (SeasonGrid.SelectedRows.Count < 11)
                    {
                        // Walks the selection from last to first, passes each row's symbol on,
                        // then clears the selection.
                        for (int i = SeasonGrid.SelectedRows.Count - 1; i >= 0; i--)
                        {
                            SymOperations.Instance.SymNormalBasketOrder_bulk(this, SeasonGrid.Rows[SeasonGrid.SelectedRows[i].Index].Symbol);
                        }
                        SeasonGrid.ClearSelection();
                    }
                    else
                    {
                        MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                    }

                    break;

                case "After Market Basket Order":
                    // When checkAMOFlag returns false, the command does nothing and shows no
                    // message.
                    if (SymOperations.Instance.checkAMOFlag())
                    {
                        if (SeasonGrid.SelectedRows.Count < 11)
                        {
                            for (int i = SeasonGrid.SelectedRows.Count - 1; i >= 0; i--)
                            {
                                SymOperations.Instance.SymAfterMarketBaksetOrder(this, SeasonGrid.Rows[SeasonGrid.SelectedRows[i].Index].Symbol);
                            }
                            SeasonGrid.ClearSelection();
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
        /// Runs on every month change, including the one Load makes programmatically.
        /// </summary>
        private void m4month_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            GetResponce();
        }
    }
}
