/*
 * Shows stock screener results in a grid whose last-traded-price column is kept live from the
 * shared quote streamer. On load it fills the left panel with screener categories, then loads a
 * first screener: the last favourite when logged in, otherwise the first screener of the first
 * category. loadgrid parses the JSON table, rebuilds the columns and rows on the UI thread and
 * subscribes each row's symbol. Streamer ticks then update only rows already in the grid, and
 * symbols the grid stops displaying are unsubscribed. Shared state lives on frmMain.GInstance:
 * selected index, selected screener, sentiment text and the cached categories. Search filters
 * those cached categories into pnlsearch, and a timer slides the category panel in and out.
 */
namespace GALNOTIA
{
    using Microsoft.Win32;
    using Nevron.UI.WinForm.Controls;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using static GALNOTIA.SSLStreamer;

    public class ScreenersMainScreen : UserControl
    {

        private NCommand nCommand1;
        private IContainer components = null;
        /// <summary>
        /// Every symbol added by loadgrid, kept across reloads; nothing in this control removes
        /// entries, so it grows with each screener shown.
        /// </summary>
        internal HashSet<string> hs_AddedSymbols = new HashSet<string>();
        private IndicesDropDown indicesDropDown1;
        public Label lbhead;
        /// <summary>
        /// Shared streamer taken in the constructor; its tick events are the only source of live
        /// price updates here, and Dispose detaches the handler again.
        /// </summary>
        private SSLStreamer streamer = null;
        private TextBox txt_searchbox;
        private NCommand nCommandwl;
        private NCommand chart;
        private NCommand QuotePage;
        private NCommand SnapQuote;
        private Panel pnlmain;
        private NCommand Buy;
        private M4ContextMenu cnt_Research;
        private NCommand Sell;
        private NCommand alert;
        private System.Windows.Forms.Timer searchtim;
        private NButton btnsearch;
        private NPopupCombo nPpCmbIndx;
        private NPopup nPopupIndices;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public SymGridView gridscreener;
        private RichTextBox txtnote;
        public Panel pnlsearch;
        private FlowLayoutPanel flowLayoutPanel4;
        private Button btndrawer;
        private System.Windows.Forms.Timer timerslide;
        /// <summary>
        /// Width of maintable's first column as set by the designer, in that column style's own
        /// units (a percentage, since its SizeType is Percent); timerslide_Tick grows the column
        /// back to this value when reopening.
        /// </summary>
        private float panelwidth = 0;
        /// <summary>
        /// True once the category drawer has fully closed; timerslide_Tick uses it to choose
        /// whether to grow or shrink the column.
        /// </summary>
        private bool hidden;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel maintable;
        private TableLayoutPanel tableLayoutPanel5;
        private Button btnbasketorder;
        private FlowLayoutPanel flowLayoutPanel3;
        private M4RadioButton rdbullish;
        private M4RadioButton rdbearish;
        private M4RadioButton rdneutral;
        private LinkLabel lbdisclaimer;
        private NCommand nbasketorder;
        private NCommand naftermarketbasketorder;
        /// <summary>
        /// Starts false, so the constructor's own call to the selection handler only sets it and
        /// returns; every later index change sends a screener request.
        /// </summary>
        private bool firsttimeload;
        /// <summary>
        /// Parent form given to the constructor; the Escape handlers close it.
        /// </summary>
        private Form pf;
        /// <summary>
        /// Order matters here: InitializeComponent must run first because the drawer width and the
        /// index popup come from the designer controls. The handler call near the end only uses up
        /// the firsttimeload guard, so no request is sent from the constructor. Any exception is
        /// logged and the control stays partly set up.
        /// </summary>
        public ScreenersMainScreen(Form parentform)
        {

            try
            {

                InitializeComponent();
                pf = parentform;
                // Read right after the designer has created the column styles; later reads would
                // see the animated width instead.
                panelwidth = maintable.ColumnStyles[0].Width;
                hidden = false;
                gridscreener.UpdateStyle(false, false, false);


                indicesDropDown1 = new IndicesDropDown(false);
                indicesDropDown1.SelectedIndexChanged += new System.EventHandler(indicesDropDown1_SelectedIndexChanged);
                nPopupIndices.HostedControl = indicesDropDown1;

                // The dropdown, the combo text and the shared screneers_index start from the same
                // streaming symbol, so the first request targets the index the user sees.
                indicesDropDown1.SelectedExchange = "NSE";
                indicesDropDown1.SelectedIndex = "Nifty 500";
                indicesDropDown1.SelectedStreamingSymbol = "-44";
                nPpCmbIndx.Text = "Nifty 500";
                frmMain.GInstance.screneers_index = "-44";

                streamer = SSLStreamer.GetStreamer();
                streamer = SSLStreamer.GetStreamer();
                // Only one tick event is hooked, chosen by IsMiniQuote; Dispose reads the same
                // flag to unhook the matching handler.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    // Removing before adding keeps a single subscription on the shared streamer
                    // even if this handler was already attached.
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    streamer.eve_TouchlineMiniTick += Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
                }
                // With firsttimeload still false this call only sets the flag; the initial grid
                // comes from loadfisttime after Load.
                indicesDropDown1_SelectedIndexChanged(indicesDropDown1, new EventArgs());
                // Hidden until loadgrid makes it visible on the UI thread.
                nPpCmbIndx.Visible = false;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// sender must be the IndicesDropDown, since its streaming symbol, exchange and index name
        /// are read directly. The new symbol goes into the shared screneers_index, the combo shows
        /// the index name and the popup closes. After the first call, each change reloads the
        /// current screener (frmMain.GInstance.btnscreener) for the new index through indicespop.
        /// </summary>
        private void indicesDropDown1_SelectedIndexChanged(object sender, EventArgs e)
        {
            IndicesDropDown ind = sender as IndicesDropDown;
            frmMain.GInstance.screneers_index = ind.SelectedStreamingSymbol;
            string selectedExchange = ind.SelectedExchange;
            nPpCmbIndx.Text = ind.SelectedIndex;
            nPpCmbIndx.Popup.Close();
            if (!firsttimeload)
            {
                firsttimeload = true;
                Cursor.Current = Cursors.Default;
                return;
            }
            indicespop(frmMain.GInstance.screneers_index);

        }
        /// <summary>
        /// Runs on a thread-pool thread. It posts to getScreenerData for page 0 with up to 200
        /// rows, the given index as groupName and the shared btnscreener as screenpk. A null
        /// response, or JSON that deserializes to null, stops here. Otherwise loadgrid reparses the
        /// raw string and keeps the current header text, so the title does not change when only the
        /// index changes.
        /// </summary>
        public async Task indicespop(string index)
        {
            await Task.Run(() =>
           {
               // For example, index "-44" and btnscreener "12" give
               // "perPageCount=200&pageNumber=0&groupType=INDEX&groupName=-44&screenpk=12".
               string pdata = "perPageCount=200&pageNumber=0&groupType=INDEX&groupName=" + index + "&screenpk=" + frmMain.GInstance.btnscreener;
               string strres = fvrtsendapiclass.fvrtsendapi("https://screener-api.example/spr-content/trendlyne/screeners/getScreenerData?" + pdata, null, "POST");
               System.Threading.Tasks.Task.Delay(1).Wait();
               if (strres != null)
               {
                   // The typed object is only used to check for null; loadgrid reads the raw
                   // string with JObject.
                   Rootscrtable tablerespnse = JsonConvert.DeserializeObject<Rootscrtable>(strres);
                   if (tablerespnse == null)
                       return;
                   loadgrid(strres, lbhead.Text);

               }
           });
        }


        /// <summary>
        /// Ticks arrive on the streamer's thread and are handed to the UI thread, where loadgrid
        /// also rebuilds the rows. They skip work while the grid is hidden and only touch rows
        /// already added by loadgrid. Failures are swallowed, so one bad tick never stops the stream.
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
                if (gridscreener.Visible == false) return;
                SymGridViewRow row;

                // Ticks for symbols that have no row in the grid fall through and are ignored.
                if (gridscreener.Rows.Fetch(_TickData.sym, out row))
                {
                    row.Cells["currentPrice"].Value = Convert.ToDouble(_TickData.ltp);

                }
            }
            catch (Exception ex)
            {

            }
        }
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    this.Invoke(new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick), _TickData);
                    return; // because we have to use invoke
                }
                if (gridscreener.Visible == false) return;
                SymGridViewRow row;

                if (gridscreener.Rows.Fetch(_TickData.symbol, out row))
                {
                    // The full quote's ltp is written as it arrives, replacing the string value
                    // loadgrid put there first.
                    row.Cells["currentPrice"].Value = _TickData.ltp;

                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// On load, the grid is cleared and Bullish is selected, to match screneers_str. Then
        /// categories are fetched, and the initial screener is picked once they are in.
        /// </summary>
        private void ScreenersMainScreen_Load(object sender, EventArgs e)
        {
            gridscreener.Rows.Clear();
            txtnote.Clear();
            rdbullish.Checked = true;
            frmMain.GInstance.screneers_str = "Bullish";

            // loadfisttime starts only after getcategory's task has finished, so the category
            // cache is filled, if that request succeeded, before the fallback path reads
            // storage_categories[0]. The task that loadfisttime returns is not awaited.
            getcategory().ContinueWith(t => loadfisttime());


        }

        /// <summary>
        /// Placeholder or empty text hides the results and re-enables the index combo. With three
        /// or more characters a search runs at once, so "Ham" searches but "Ha" does not. Text
        /// equal to "nifty" in any letter case pins screneers_index to "-44" and disables the
        /// combo. Other text restores the dropdown's symbol.
        /// </summary>
        private void txt_searchbox_TextChanged(object sender, EventArgs e)
        {
            if (txt_searchbox.Text.Equals("Search for screeners for eg: Hammer") || string.IsNullOrEmpty(txt_searchbox.Text))
            {
                pnlsearch.Visible = false;
                nPpCmbIndx.Enabled = true;
                return;
            }
            // Typed text is white; txt_searchbox_Leave sets the gray placeholder back.
            txt_searchbox.ForeColor = Color.White;
            if (txt_searchbox.Text.Length > 2)
            {
                if (txt_searchbox.Text.ToUpper().Equals("NIFTY"))
                {
                    nPpCmbIndx.Enabled = false;
                    frmMain.GInstance.screneers_index = "-44";

                }
                else
                {
                    nPpCmbIndx.Enabled = true;
                    frmMain.GInstance.screneers_index = indicesDropDown1.SelectedStreamingSymbol;

                }
                searchscreener();
            }



        }
        /// <summary>
        /// Task.Run only starts the work. The whole body is marshalled to pnlmain's UI thread
        /// through Invoke, including the category GET when the cache is empty, and the outer task
        /// finishes after that UI work has returned.
        /// </summary>
        public async Task getcategory()
        {

            await Task.Run(() =>
            {
                pnlmain.Invoke((MethodInvoker)(() =>
                    {
                        pnlmain.Controls.Clear();
                        // Categories are downloaded only while the shared cache is empty; later
                        // loads rebuild the panel from the cache. A null response leaves the cache
                        // empty, and then no category controls, not even Favourites, are added.
                        if (frmMain.GInstance.storage_categories.Count == 0)
                        {
                            string res = frmMain.GInstance.StaticDataInstance.GetResponse("https://screener-api.example/spr-content/trendlyne/screeners/catSubCatData",
                                null,GetStaticData.Methods.GET, false, true);
                            if (res != null)
                            {
                                Rootmergescreener obj = JsonConvert.DeserializeObject<Rootmergescreener>(res);
                                frmMain.GInstance.storage_categories = obj.data.categories;
                            }
                        }



                          System.Threading.Tasks.Task.Delay(1).Wait();

                          if (frmMain.GInstance.storage_categories.Count > 0)
                        {

                            // Top-docked controls added later sit above earlier ones. Adding in
                            // reverse therefore shows the categories in list order, and the
                            // Favourites entry, added last, appears above them all.
                            for (int i = frmMain.GInstance.storage_categories.Count - 1; i >= 0; i--)
                            {
                                // The shared m_screenercategory is overwritten on each pass and
                                // ends up holding the control for the first category.
                                frmMain.GInstance.m_screenercategory = new screenersmaincategory(frmMain.GInstance.storage_categories[i]);
                                frmMain.GInstance.m_screenercategory.Dock = DockStyle.Top;
                                pnlmain.Controls.Add(frmMain.GInstance.m_screenercategory);
                            }



                            // Favourites is a local entry with cid "favorit", added only when at
                            // least one category exists.
                            screenersmaincategory fvrt_category = new screenersmaincategory(new Categorymergescreener { cid = "favorit", cname = "Favourites" });
                            fvrt_category.Dock = DockStyle.Top;                            
                            pnlmain.Controls.Add(fvrt_category);



                        }

                    }

                          ));

            });

        }
        /// <summary>
        /// Parses tableColumns, tableData and screen from data.body. On the grid's UI thread it
        /// clears rows and columns and sets the header and description. It then adds the fixed
        /// columns LTP, Scrip, B and S, one column per tableColumns entry except currentPrice, and
        /// one row per tableData item. Back on the calling thread it subscribes the new symbols and
        /// sends one touchline request if any subscription call returned true. Exceptions are
        /// logged, including those from inside the UI delegate, which Invoke rethrows to the
        /// caller.
        /// </summary>
        public void loadgrid(string strdata, string headtext)
        {
            try
            {
                HashSet<string> hs_NewAddedSymbols = new HashSet<string>();

                // A response without data or body makes these indexers throw, and the outer catch
                // logs it.
                JToken respcol = JObject.Parse(strdata)["data"]["body"]["tableColumns"];
                JToken responseJson = JObject.Parse(strdata)["data"]["body"]["tableData"];

                gridscreener.Invoke((MethodInvoker)(() =>
                {
                    nPpCmbIndx.Visible = true;
                    gridscreener.Rows.Clear();
                    gridscreener.Columns.Clear();
                    JToken screenerdata = JObject.Parse(strdata)["data"]["body"]["screen"];

                    lbhead.Text = headtext;
                    // screen.description must be present; the header and note change even when the
                    // table turns out to be empty.
                    txtnote.Text = "Info :- " + screenerdata["description"].ToString();


                    // An empty table leaves the grid with no columns, and the new-symbol set stays
                    // empty, so no subscription or touchline request follows.
                    if (responseJson == null || responseJson.Count() == 0)
                    {
                        MyMessagebox.Show("No Screener Data Available");
                        return;
                    }
                    // These four names are looked up later by name in the tick handlers,
                    // CellClick, openquotepage and openbasketorder, and the per-row loop skips
                    // them.
                    gridscreener.Columns.Add("currentPrice", "LTP");
                    gridscreener.Columns.Add("Scrip", "Scrip");

                    DataGridViewButtonColumn buyColumn = new DataGridViewButtonColumn();
                    buyColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    buyColumn.Width = 35;
                    buyColumn.HeaderText = "";
                    buyColumn.Name = "btnbuy";
                    gridscreener.Columns.Add(buyColumn);


                    DataGridViewButtonColumn sellColumn = new DataGridViewButtonColumn();
                    sellColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    sellColumn.Width = 35;
                    sellColumn.HeaderText = "";
                    sellColumn.Name = "btnsell";
                    gridscreener.Columns.Add(sellColumn);




                    for (int i = 0; i < respcol.Count(); i++)
                    {
                        // currentPrice is skipped because the fixed LTP column already uses that
                        // name.
                        if (!respcol[i]["unique_name"].ToString().Equals("currentPrice"))
                        {

                            gridscreener.Columns.Add(respcol[i]["unique_name"].ToString(),
                                                                respcol[i]["name"].ToString());
                            gridscreener.BestFitColumn(i);
                            gridscreener.Columns[respcol[i]["unique_name"].ToString()].MinimumWidth = 80;
                            gridscreener.Columns[respcol[i]["unique_name"].ToString()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;


                        }
                        System.Threading.Tasks.Task.Delay(1).Wait();
                    }

                    // Taken after every column exists. For example, three tableColumns entries,
                    // one of them currentPrice, give 4 + 2 = 6.
                    int colcount = gridscreener.Columns.Count;

                    for (int i = 0; i < responseJson.Count(); i++)
                    {
                        string symboltostream = "";

                        // nseSym is preferred over bseSym. An item with neither gets no row and no
                        // subscription; an item with only bseSym "X" is streamed as "X".
                        if (responseJson[i]["nseSym"] == null)
                        {
                            if (responseJson[i]["bseSym"] == null)
                            {
                                continue;
                            }
                            symboltostream = responseJson[i]["bseSym"].ToString();
                        }
                        else
                        {
                            symboltostream = responseJson[i]["nseSym"].ToString();
                        }


                        // The same string goes into both sets, and the streamer subscription below
                        // uses it for this row.
                        gridscreener.Rows.Add(symboltostream);
                        hs_AddedSymbols.Add(symboltostream);
                        hs_NewAddedSymbols.Add(symboltostream);




                        // Rows.Add appends, so the new row is always the last one.
                        int rowindex = gridscreener.Rows.Count - 1;
                        DataGridViewButtonCell buyCell = (DataGridViewButtonCell)gridscreener.Rows[rowindex].Cells["btnbuy"];
                        buyCell.FlatStyle = FlatStyle.Flat;
                        buyCell.Style.Padding = new Padding(-2, 0, -2, 0);
                        buyCell.Style.BackColor = Color.Green;
                        buyCell.Style.SelectionBackColor = Color.Green;
                        // CellClick places an order only while the cell text is "B" or "S", and
                        // openbasketorder treats any value other than "B" as Sell.
                        gridscreener.Rows[rowindex].Cells["btnbuy"].Value = "B";


                        DataGridViewButtonCell sellCell = (DataGridViewButtonCell)gridscreener.Rows[rowindex].Cells["btnsell"];
                        sellCell.FlatStyle = FlatStyle.Flat;
                        sellCell.Style.Padding = new Padding(-2, 0, -2, 0);
                        sellCell.Style.BackColor = Color.Red;
                        sellCell.Style.SelectionBackColor = Color.Red;
                        gridscreener.Rows[rowindex].Cells["btnsell"].Value = "S";




                        gridscreener.Rows[rowindex].Cells["Scrip"].Value = responseJson[i]["dpName"].ToString();
                        gridscreener.Columns["Scrip"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        gridscreener.Columns["Scrip"].MinimumWidth = 150;

                        // Starts as the JSON price string; streamer ticks overwrite it later.
                        gridscreener.Rows[rowindex].Cells["currentPrice"].Value = responseJson[i]["currentPrice"].ToString();
                        gridscreener.Columns["currentPrice"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        gridscreener.Columns["currentPrice"].MinimumWidth = 80;
                        gridscreener.Columns["currentPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        // Remaining columns are filled by name from the JSON row, and a missing
                        // key gives null through ?. without throwing. Each cell has its own try,
                        // so one failing cell does not stop the row. The last column is
                        // left-aligned with 25 pixels of left padding, and all others are
                        // right-aligned.
                        for (int j = 0; j < colcount; j++)
                        {
                            if (!gridscreener.Columns[j].Name.Equals("btnbuy") && !gridscreener.Columns[j].Name.Equals("btnsell") && !gridscreener.Columns[j].Name.Equals("currentPrice") && !gridscreener.Columns[j].Name.Equals("Scrip"))
                            {
                                try
                                {
                                    gridscreener.Rows[rowindex].Cells[gridscreener.Columns[j].Name].Value =
                                                                    responseJson[i][gridscreener.Columns[j].Name]?.ToString();
                                    gridscreener.Columns[gridscreener.Columns[j].Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                                    gridscreener.Columns[gridscreener.Columns[j].Name].MinimumWidth = 80;
                                    gridscreener.Columns[gridscreener.Columns[j].Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    gridscreener.BestFitColumn(j);

                                    if (j == colcount - 1)
                                    {
                                        gridscreener.Columns[gridscreener.Columns[j].Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                        gridscreener.Columns[gridscreener.Columns[j].Name].DefaultCellStyle.Padding = new Padding(25, 0, 0, 0);
                                    }
                                    else
                                    {
                                        gridscreener.Columns[gridscreener.Columns[j].Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    }




                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }

                    }


                }));



                // The call comes before ||, so AddStreamingSymbol runs for every symbol even after
                // one returns true. For example, results false, true, false give true and one
                // request.
                bool deactivate = false;
                foreach (var item in hs_NewAddedSymbols)
                {
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        deactivate = streamer.AddStreamingSymbol(item, StreamingType.miniQuote, this.GetType().Name) || deactivate;
                    }
                    else
                    {
                        deactivate = streamer.AddStreamingSymbol(item, StreamingType.quote3, this.GetType().Name) || deactivate;
                    }

                }
                // A single touchline request is sent per load, in the same mode used for the
                // subscriptions.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    if (deactivate)
                        streamer.SendMiniTouchlineRequest();
                }
                else
                {
                    if (deactivate)
                        streamer.SendTouchlineRequest();
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }



        /// <summary>
        /// Shared by the Bullish, Bearish and Neutral buttons; the clicked button's caption becomes
        /// the shared screneers_str.
        /// </summary>
        private void rdbullish_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.screneers_str = (sender as RadioButton).Text;
        }
        /// <summary>
        /// The first click on the placeholder empties the box, which fires TextChanged and hides
        /// the results; later clicks rerun the search when there is text.
        /// </summary>
        private void txt_searchbox_Click(object sender, EventArgs e)
        {
            if (txt_searchbox.Text.Equals("Search for screeners for eg: Hammer"))
            {
                txt_searchbox.Text = string.Empty;
                return;
            }
            if (!string.IsNullOrEmpty(txt_searchbox.Text))
            {
                searchscreener();
            }
        }
        /// <summary>
        /// Leaving the box empty puts back the gray placeholder, which the other handlers compare
        /// against by exact text.
        /// </summary>
        private void txt_searchbox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_searchbox.Text))
            {
                txt_searchbox.Text = "Search for screeners for eg: Hammer";
                txt_searchbox.ForeColor = System.Drawing.Color.Gray;
                pnlsearch.Visible = false;
            }
        }


        /// <summary>
        /// Each symbol the grid reports as no longer displayed is unsubscribed in the same mode,
        /// quote or mini quote, that loadgrid used to subscribe it.
        /// </summary>
        private void gridscreener_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            foreach (var item in e.newlyUndisplayedSyms)
            {
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.RemoveStreamingSymbol(item, StreamingType.miniQuote, this.GetType().Name);
                }
                else
                {
                    streamer.RemoveStreamingSymbol(item, StreamingType.quote3, this.GetType().Name);
                }

            }

        }

        /// <summary>
        /// Context-menu and shortcut commands act on the first selected row, and do nothing while
        /// no row is selected (a basket order clears the selection). The command is chosen by menu
        /// text, so it must match the NCommand captions set in InitializeComponent.
        /// </summary>
        private void gridscreener_SymOperation(object sender, SymOperationStateArgs e)
        {
            if (gridscreener.SelectedRows.Count == 0)
                return;
            // Single-row commands use the first selected row, while the basket cases walk every
            // selected row.
            int rowindex = gridscreener.SelectedRows[0].Index;
            bool viaShortcut = e.accessedViaShortcut;

            String ExcSym = string.Empty;

            switch (e.symOperation.Properties.Text)
            {
                case "Buy":
                    // The exchange symbol comes from Utils.sebi_Exchange_Regulatory; an empty
                    // result cancels the order, and the current LTP cell text is passed as the
                    // price.
                    ExcSym = Utils.sebi_Exchange_Regulatory(gridscreener.Rows[rowindex].Symbol);

                    if (ExcSym.Equals(string.Empty))
                    {
                        return;
                    }

                    SymOperations.Instance.SymBuy(this, ExcSym, gridscreener.Rows[rowindex].Cells["currentPrice"].Value.ToString());

                    break;
                case "Sell":
                    ExcSym = Utils.sebi_Exchange_Regulatory(gridscreener.Rows[rowindex].Symbol);

                    if (ExcSym.Equals(string.Empty))
                    {
                        return;
                    }

                    SymOperations.Instance.SymSell(this, ExcSym, gridscreener.Rows[rowindex].Cells["currentPrice"].Value.ToString());
                    break;

                case "Snap Quote":
                    SymOperations.Instance.SymSnapQuote(this, gridscreener.Rows[rowindex].Symbol);
                    break;
                case "Chart":
                    SymOperations.Instance.SymChart(this, gridscreener.Rows[rowindex].Symbol);
                    break;
                case "Add To Watchlist":
                    SymOperations.Instance.SymAddtowatchlist(this, gridscreener.Rows[rowindex].Symbol);
                    break;
                case "Show / Hide Gridlines":
                    // The grid colour is set before toggling, so gridlines drawn after the toggle
                    // use this colour.
                    gridscreener.GridColor = ColorTranslator.FromHtml("#3d3c3c");
                    gridscreener.ToggleGridLines();
                    break;
                case "Quote Page":
                    openquotepage();
                    break;
                case "Set Alert":
                    // Set Alert opens only from the menu; a shortcut-triggered call is ignored.
                    if (viaShortcut) break;
                    SymOperations.Instance.SymSetAlert(this, gridscreener.Rows[rowindex].Symbol);
                    break;
                case "Normal Basket Order":
                    // At most 10 rows: 10 selected rows are added from the last selected to the
                    // first, while 11 shows the limit message and adds none.
                    if (gridscreener.SelectedRows.Count < 11)
                    {
                        for (int i = gridscreener.SelectedRows.Count - 1; i >= 0; i--)
                            SymOperations.Instance.SymNormalBasketOrder_bulk(this, gridscreener.Rows[gridscreener.SelectedRows[i].Index].Symbol);
                        gridscreener.ClearSelection();
                    }
                    else
                        MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);

                    break;
                case "After Market Basket Order":
                    // When checkAMOFlag returns false, nothing happens and no message is shown
                    // here.
                    if (SymOperations.Instance.checkAMOFlag())
                    {
                        if (gridscreener.SelectedRows.Count < 11)
                        {
                            for (int i = gridscreener.SelectedRows.Count - 1; i >= 0; i--)
                                SymOperations.Instance.SymAfterMarketBaksetOrder(this, gridscreener.Rows[gridscreener.SelectedRows[i].Index].Symbol);
                            gridscreener.ClearSelection();
                        }
                        else
                            MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                    }
                    break;

            }
        }

        /// <summary>
        /// Matches the selected row's Scrip text, which loadgrid fills from dpName, against the
        /// Symbol of the cached "EQ" contracts, and returns silently when nothing matches. An open
        /// quote window is reused when its Name contains "QuotePage_" and its Text is the company
        /// name plus " - Market Data", so "ABC Ltd" matches "ABC Ltd - Market Data". Otherwise a
        /// new PageQuote is stored in m_pagequote and shown.
        /// </summary>
        public void openquotepage()
        {
            try
            {
                BasicStockInformation stockInfo = null;
                // Value is an object; string.Equals(object) compares text only when it holds a
                // string.
                var _Symbol = gridscreener.SelectedRows[0].Cells["Scrip"].Value;
                var symbol = ContractFileCaching.NSEdick["EQ"].Item3.Where(n => n.Symbol.Equals(_Symbol)).FirstOrDefault();

                if (symbol == null)
                {
                    return;
                }

                stockInfo = new BasicStockInformation { Exchange = symbol.Exchange, Symbol = symbol.Symbol, StreamingSymbol = symbol.StreamingSymbol, CEPE = symbol.CEPE, StrikePrice = symbol.StrikePrice, InstrumentType = symbol.InstrumentType, ExpiryDate = symbol.ExpiryDate, CompanyName = symbol.CompanyName };



                try
                {
                    FormCollection fc = Application.OpenForms;
                    bool open = false;
                    NForm nform = null;

                    foreach (Form frm in fc)
                    {
                        if (!string.IsNullOrEmpty((frm as NForm).Name) && !string.IsNullOrEmpty((frm as NForm).Text) && (frm as NForm).Name.Contains("QuotePage_") && ((frm as NForm).Text).Equals(stockInfo.CompanyName + " - " + "Market Data"))
                        {
                            nform = (frm as NForm);
                            open = true;
                            break;
                        }
                    }
                    // A new window is created only when no matching form was found; otherwise the
                    // existing one is focused and brought forward.
                    if (open.Equals(false))
                    {

                        frmMain.GInstance.m_pagequote = new PageQuote(stockInfo);
                        Cursor.Current = Cursors.Default;
                        frmMain.GInstance.m_pagequote.Show();
                        frmMain.GInstance.m_pagequote.BringToFront();

                    }
                    else
                    {
                        nform.Focus();
                        nform.Activate();
                        nform.BringToFront();
                    }
                }
                catch (Exception exp)
                {
                    Logger.Error("StreamingRevamp - QuotePage - " + exp.ToString());
                }
            }

            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                // The message is compared by exact text, so only that argument-null message gets
                // the short prompt, and any other message is shown as it is.
                if (ex.Message == "Value cannot be null.\r\nParameter name: s")
                {
                    MyMessagebox.Show("Bad Response.Plese Try again.");
                }
                else
                {
                    MyMessagebox.Show(ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Handles clicks on the B and S columns only; header clicks (RowIndex -1) return. The row
        /// symbol is mapped through sebi_Exchange_Regulatory, and an empty result stops before any
        /// tracking. A tracking event with "symbol|scrip" (spaces removed) is sent first, then the
        /// order window opens if the cell still reads "B" or "S".
        /// </summary>
        private void gridscreener_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (gridscreener.Columns[e.ColumnIndex].Name.Equals("btnbuy"))
            {
                if (e.RowIndex == -1)
                {
                    return;
                }
                var tradesym = Utils.sebi_Exchange_Regulatory(gridscreener.Rows[e.RowIndex].Symbol);
                if (string.IsNullOrEmpty(tradesym))
                {
                    return;
                }
                frmMain.GInstance.GaEventTrack(Utils.removespace(tradesym + "|" + gridscreener.Rows[e.RowIndex].Cells["Scrip"].Value.ToString()), "screeners", "screeners", "Screeners_script_BUY", "screeners");

                if (gridscreener.Rows[e.RowIndex].Cells["btnbuy"].Value.Equals("B"))
                {
                    SymOperations.Instance.SymBuy(this, tradesym);
                }

            }
            if (gridscreener.Columns[e.ColumnIndex].Name.Equals("btnsell"))
            {
                if (e.RowIndex == -1)
                {
                    return;
                }

                var tradesym = Utils.sebi_Exchange_Regulatory(gridscreener.Rows[e.RowIndex].Symbol);
                if (string.IsNullOrEmpty(tradesym))
                {
                    return;
                }
                frmMain.GInstance.GaEventTrack(Utils.removespace(tradesym + "|" + gridscreener.Rows[e.RowIndex].Cells["Scrip"].Value.ToString()), "screeners", "screeners", "Screeners_script_SELL", "screeners");
                if (gridscreener.Rows[e.RowIndex].Cells["btnsell"].Value.Equals("S"))
                {
                    SymOperations.Instance.SymSell(this, tradesym);
                }

            }


        }





        /// <summary>
        /// Flattens categories, then screeners, then scr entries, and keeps those whose sname
        /// contains the box text, comparing both in lower case: "ham" matches "Hammer". Each match
        /// becomes a 35-pixel row docked to the top. Later rows sit above earlier ones, so the
        /// results appear in reverse match order. pnlsearch is cleared first, so results never pile
        /// up across searches.
        /// </summary>
        public void searchscreener()
        {
            pnlsearch.Controls.Clear();
            pnlsearch.Visible = true;
            List<Scrmergescreener> filterscr_list = frmMain.GInstance.storage_categories.SelectMany(x => x.screeners.SelectMany(y => y.scr.FindAll(z => z.sname.ToLower().Contains(txt_searchbox.Text.ToLower())))).ToList();

            if (filterscr_list == null)
                return;

            int totalheight = 35;

            int panelwidth = pnlsearch.Width;


            for (int i = 0; i < filterscr_list.Count; i++)
            {
                searchscreeners deletelogsreceipt = new searchscreeners(filterscr_list[i]);
                deletelogsreceipt.Height = 35;
                deletelogsreceipt.Dock = DockStyle.Top;
                pnlsearch.Controls.Add(deletelogsreceipt);
                totalheight += deletelogsreceipt.Height;






            }
        }

        /// <summary>
        /// Stopping after one tick makes searchtim a one-shot 250 ms delay; because Enter and the
        /// search button restart it, repeated presses within that delay give a single search.
        /// </summary>
        private void searchtim_Tick(object sender, EventArgs e)
        {
            searchscreener();
            searchtim.Stop();
        }

        /// <summary>
        /// Enter schedules a search through searchtim when there is text, and otherwise hides the
        /// results. Escape closes the parent form when the Screeners popup setting is true.
        /// Otherwise it closes the active document, but only when that document is this control.
        /// </summary>
        private void txt_searchbox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                searchtim.Stop();

                if (txt_searchbox.Text.Length > 0)
                {
                    searchtim.Start();
                }
                else
                {
                    pnlsearch.Visible = false;
                }

            }
            if (e.KeyData == Keys.Escape)
            {
                // The setting is read with Convert.ToBoolean and decides whether this screen lives
                // in the popup form pf or in a document tab.
                if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Screeners"]))
                {
                    pf.Close();
                }
                else
                {
                    if (frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                    {
                        frmMain.GInstance.CloseActiveDocument();
                    }


                }
            }

        }

        /// <summary>
        /// Ignores the placeholder and an empty box; otherwise the search runs through the same
        /// one-shot timer as Enter.
        /// </summary>
        private void btnsearch_Click(object sender, EventArgs e)
        {

            if (txt_searchbox.Text.Equals("Search for screeners for eg: Hammer") || string.IsNullOrEmpty(txt_searchbox.Text))
            {
                return;
            }
            searchtim.Stop();
            if (txt_searchbox.Text.Length > 0)
            {
                searchtim.Start();
            }
            else
            {
                pnlsearch.Visible = false;
            }

        }

        /// <summary>
        /// Attached to the results panel, the grid, the basket button and the control itself.
        /// Escape always closes pf; outside popup mode it also closes the active document when that
        /// document is this control.
        /// </summary>
        private void txt_searchbox_PreviewKeyDown_1(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {

                if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Screeners"]))
                {
                    pf.Close();
                }
                else
                {
                    pf.Close();
                    if (frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                    {
                        frmMain.GInstance.CloseActiveDocument();
                    }
                }
            }
        }
        /// <summary>
        /// Escape on the index combo closes the parent form and then calls
        /// FocusEnabler.formEnabler.
        /// </summary>
        private void nPpCmbIndx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                pf.Close();
                FocusEnabler.formEnabler();
            }
        }

        /// <summary>
        /// Each tick moves the first column by 5 units, at the timer's default 100 ms interval.
        /// Opening from 0 with a panelwidth of 22.56 gives 5, 10, 15, 20, 25 and stops at 25.
        /// Closing from 22.56 gives 17.56, 12.56, 7.56, 2.56, then clamps to 0, hides pnlmain,
        /// swaps the arrow image and sets hidden.
        /// </summary>
        private void timerslide_Tick(object sender, EventArgs e)
        {
            if (hidden == true)
            {
                pnlmain.Visible = true;
                maintable.ColumnStyles[0].Width += 5;
                if (maintable.ColumnStyles[0].Width >= panelwidth)
                {
                    btndrawer.Image = global::GALNOTIA.Properties.Resources.scroll_arrow_right;
                    timerslide.Stop();
                    hidden = false;
                    pnlmain.Visible = true;
                    this.Refresh();
                }
            }
            else
            {
                pnlmain.Visible = true;
                // Clamping keeps the width from going negative when fewer than 5 units remain.
                if (maintable.ColumnStyles[0].Width - 5 < 0)
                {
                    maintable.ColumnStyles[0].Width = 0;
                }
                else
                {
                    maintable.ColumnStyles[0].Width -= 5;
                }

                if (maintable.ColumnStyles[0].Width <= 0)
                {
                    btndrawer.Image = global::GALNOTIA.Properties.Resources.scroll_arrow_left;
                    timerslide.Stop();
                    hidden = true;
                    pnlmain.Visible = false;
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// The direction comes from hidden, so a click during a slide does not reverse it; the
        /// timer just keeps running.
        /// </summary>
        private void btndrawer_Click(object sender, EventArgs e)
        {
            timerslide.Start();
        }

        /// <summary>
        /// When not logged in, a login is requested first, and the basket opens only if that login
        /// succeeds.
        /// </summary>
        private void btnbasketorder_Click(object sender, EventArgs e)
        {
            if (frmMain.GInstance.IsLoggedIn)
            {
                openbasketorder();
            }
            else
            {
                frmMain.GInstance.PerformLogin(true);
                if(frmMain.GInstance.IsLoggedIn)
                    openbasketorder();
            }
        }


        /// <summary>
        /// An empty grid does nothing. Otherwise the shared BO_listofsym is cleared and refilled
        /// with the symbols of the first rows, together with a parallel Buy/Sell list in the same
        /// order. loadgrid writes "B" in every row's btnbuy cell, so rows built there come through
        /// as Buy. The basket window is then opened with those lists and owned by the main form.
        /// </summary>
        private void openbasketorder()
        {
            try
            {

                if (gridscreener.Rows.Count > 0)
                {
                    frmMain.GInstance.BO_listofsym.Clear();
                    List<string> lobotype = new List<string>();

                    for (int x = 0; x < gridscreener.Rows.Count; x++)
                    {
                        // Caps the basket at 10 symbols, so a 25-row grid sends its first 10 rows.
                        if (x == 10)
                            break;
                        frmMain.GInstance.BO_listofsym.Add(gridscreener.Rows[x].Symbol);
                        if (gridscreener.Rows[x].Cells["btnbuy"].Value.ToString().Equals("B"))
                            lobotype.Add("Buy");
                        else
                            lobotype.Add("Sell");
                    }




                    frmBasketOrder buyorder = frmBasketOrder.getInstance_out(frmMain.GInstance.BO_listofsym);
                    buyorder.add_bo_from_outside(lobotype);
                    buyorder.Owner = frmMain.GInstance;
                    buyorder.Show();
                    buyorder.BringToFront();
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());

            }
        }

        /// <summary>
        /// Shows a fixed disclaimer text in a modal dialog; failures are logged.
        /// </summary>
        private void lbdisclaimer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                frmdisclaimer disclmr = new frmdisclaimer(Environment.NewLine + "     Data / Information/charts etc. published under this section including scrips meeting certain predefined criteria like increase in promoter funding or mutual fund holding, or chart patterns etc. is collated, organized and prepared  by Professional vendor. Recipient of the information is required to do his own analysis before making any decision on the basis of the news. Ixvetra and its employees or associate or group companies are not responsible for the correctness and completeness of the data /information/charts etc. provided by Professional vendor. Ixvetra has the right to change or remove the information from its website at its own discretion.");
                disclmr.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }



        /// <summary>
        /// Runs on a thread-pool thread and loads one screener. When logged in it fetches
        /// favourites and shows the last one, using that favourite's name as the header. With no
        /// response, or when not logged in, it posts the first category's id to getScreeners and
        /// shows that category's first screener. Both paths use the shared screneers_index as
        /// groupName.
        /// </summary>
        public async Task loadfisttime()
        {
            await Task.Run(() =>
            {
                String fvrtresponse = string.Empty;

                if (frmMain.GInstance.IsLoggedIn)
                {
                    fvrtresponse = fvrtsendapiclass.fvrtsendapi("https://screener-api.example/spr-content/trendlyne/screeners/getFavorites", null, "GET");
                }
                System.Threading.Tasks.Task.Delay(1).Wait();

                if (!string.IsNullOrEmpty(fvrtresponse))
                {
                    Rootgetfvrt obj = JsonConvert.DeserializeObject<Rootgetfvrt>(fvrtresponse);
                    if (obj == null)
                        return;
                    // A favourites response with no screeners loads nothing.
                    if (obj.data.screeners.Count > 0)
                    {
                        // The last favourite is used, both as screenpk here and as the header text
                        // below.
                        string pdata = "perPageCount=200&pageNumber=0&groupType=INDEX&groupName=" + frmMain.GInstance.screneers_index + "&screenpk=" + obj.data.screeners[obj.data.screeners.Count - 1].sid;
                        fvrtresponse = fvrtsendapiclass.fvrtsendapi("https://screener-api.example/spr-content/trendlyne/screeners/getScreenerData?" + pdata, null, "POST");
                        System.Threading.Tasks.Task.Delay(1).Wait();
                        if (fvrtresponse != null)
                        {
                            Rootscrtable tablerespnse = JsonConvert.DeserializeObject<Rootscrtable>(fvrtresponse);
                            if (tablerespnse == null)
                                return;
                            loadgrid(fvrtresponse, obj.data.screeners[obj.data.screeners.Count - 1].sname);
                        }
                    }
                }
                else
                {
                    System.Threading.Tasks.Task.Delay(1).Wait();
                    if (frmMain.GInstance.storage_categories.Count > 0)
                    {
                        // The request body is the first category's cid wrapped in cc<string> and
                        // serialized to JSON.
                        string cc = JsonConvert.SerializeObject(new cc<string>(frmMain.GInstance.storage_categories[0].cid));
                        string scrurl = "https://screener-api.example/spr-content/trendlyne/screeners/getScreeners";
                        string scrres = fvrtsendapiclass.fvrtsendapi(scrurl, cc, "POST");
                        System.Threading.Tasks.Task.Delay(1).Wait();
                        Rootsubscreener subscreener = JsonConvert.DeserializeObject<Rootsubscreener>(scrres);
                        if (subscreener.data.screeners.Count > 0)
                        {
                            string pdata = "perPageCount=200&pageNumber=0&groupType=INDEX&groupName=" + frmMain.GInstance.screneers_index + "&screenpk=" + subscreener.data.screeners[0].scr[0].sid;
                            string strres = fvrtsendapiclass.fvrtsendapi("https://screener-api.example/spr-content/trendlyne/screeners/getScreenerData?" + pdata, null, "POST");
                            System.Threading.Tasks.Task.Delay(1).Wait();
                            if (strres != null)
                            {
                                Rootscrtable tablerespnse = JsonConvert.DeserializeObject<Rootscrtable>(strres);
                                if (subscreener == null)
                                    return;
                                // The grid filled here is the one held in
                                // frmMain.GInstance.m_screenersmain, not necessarily this
                                // instance.
                                frmMain.GInstance.m_screenersmain.loadgrid(strres, subscreener.data.screeners[0].scr[0].sname);
                            }
                        }
                    }
                }

            });
        }

        /// <summary>
        /// Runs only when disposing with a designer container. It disposes the streamer reference
        /// and then detaches the tick handler chosen by IsMiniQuote, so that flag must still have
        /// its construction-time value for the right handler to be removed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                if (streamer != null)
                {
                    streamer.Dispose();
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    }
                    else
                    {
                        streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    }
                }
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout: maintable's three columns hold the category panel (the column
        /// timerslide animates), a 27-unit drawer button and the grid. The context-menu command
        /// captions are the exact strings gridscreener_SymOperation switches on. pnlsearch is added
        /// to the control before the outer table, which puts it in front, so the search results
        /// cover the layout when visible.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreenersMainScreen));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbhead = new System.Windows.Forms.Label();
            this.pnlsearch = new System.Windows.Forms.Panel();
            this.txt_searchbox = new System.Windows.Forms.TextBox();
            this.pnlmain = new System.Windows.Forms.Panel();
            this.searchtim = new System.Windows.Forms.Timer(this.components);
            this.btnsearch = new Nevron.UI.WinForm.Controls.NButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.nPpCmbIndx = new Nevron.UI.WinForm.Controls.NPopupCombo();
            this.nPopupIndices = new Nevron.UI.WinForm.Controls.NPopup();
            this.txtnote = new System.Windows.Forms.RichTextBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.btndrawer = new System.Windows.Forms.Button();
            this.timerslide = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.maintable = new System.Windows.Forms.TableLayoutPanel();
            this.gridscreener = new GALNOTIA.SymGridView();
            this.cnt_Research = new GALNOTIA.M4ContextMenu(this.components);
            this.Buy = new Nevron.UI.WinForm.Controls.NCommand();
            this.Sell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.naftermarketbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.SnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.QuotePage = new Nevron.UI.WinForm.Controls.NCommand();
            this.chart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandwl = new Nevron.UI.WinForm.Controls.NCommand();
            this.alert = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.btnbasketorder = new System.Windows.Forms.Button();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdbullish = new GALNOTIA.M4RadioButton();
            this.rdbearish = new GALNOTIA.M4RadioButton();
            this.rdneutral = new GALNOTIA.M4RadioButton();
            this.lbdisclaimer = new System.Windows.Forms.LinkLabel();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.maintable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridscreener)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbhead
            // 
            this.lbhead.AutoSize = true;
            this.lbhead.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbhead.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbhead.ForeColor = System.Drawing.Color.White;
            this.lbhead.Location = new System.Drawing.Point(1, 6);
            this.lbhead.Margin = new System.Windows.Forms.Padding(1, 6, 1, 1);
            this.lbhead.MaximumSize = new System.Drawing.Size(733, 66);
            this.lbhead.Name = "lbhead";
            this.lbhead.Size = new System.Drawing.Size(0, 23);
            this.lbhead.TabIndex = 54;
            this.lbhead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlsearch
            // 
            this.pnlsearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlsearch.AutoScroll = true;
            this.pnlsearch.Location = new System.Drawing.Point(4, 46);
            this.pnlsearch.Margin = new System.Windows.Forms.Padding(4);
            this.pnlsearch.Name = "pnlsearch";
            this.pnlsearch.Size = new System.Drawing.Size(344, 799);
            this.pnlsearch.TabIndex = 48;
            this.pnlsearch.Visible = false;
            this.pnlsearch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_searchbox_PreviewKeyDown_1);
            // 
            // txt_searchbox
            // 
            this.txt_searchbox.BackColor = System.Drawing.Color.Black;
            this.txt_searchbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_searchbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_searchbox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_searchbox.ForeColor = System.Drawing.Color.Gray;
            this.txt_searchbox.Location = new System.Drawing.Point(1, 0);
            this.txt_searchbox.Margin = new System.Windows.Forms.Padding(1, 0, 1, 2);
            this.txt_searchbox.Name = "txt_searchbox";
            this.txt_searchbox.Size = new System.Drawing.Size(283, 27);
            this.txt_searchbox.TabIndex = 49;
            this.txt_searchbox.Text = "Search for screeners for eg: Hammer";
            this.txt_searchbox.Click += new System.EventHandler(this.txt_searchbox_Click);
            this.txt_searchbox.TextChanged += new System.EventHandler(this.txt_searchbox_TextChanged);
            this.txt_searchbox.Leave += new System.EventHandler(this.txt_searchbox_Leave);
            this.txt_searchbox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_searchbox_PreviewKeyDown);
            // 
            // pnlmain
            // 
            this.pnlmain.AutoScroll = true;
            this.pnlmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlmain.Location = new System.Drawing.Point(8, 4);
            this.pnlmain.Margin = new System.Windows.Forms.Padding(8, 4, 4, 4);
            this.pnlmain.Name = "pnlmain";
            this.maintable.SetRowSpan(this.pnlmain, 2);
            this.pnlmain.Size = new System.Drawing.Size(309, 731);
            this.pnlmain.TabIndex = 47;
            // 
            // searchtim
            // 
            this.searchtim.Interval = 250;
            this.searchtim.Tick += new System.EventHandler(this.searchtim_Tick);
            // 
            // btnsearch
            // 
            this.btnsearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsearch.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsearch.Image = ((System.Drawing.Image)(resources.GetObject("btnsearch.Image")));
            this.btnsearch.Location = new System.Drawing.Point(285, 0);
            this.btnsearch.Margin = new System.Windows.Forms.Padding(0, 0, 4, 2);
            this.btnsearch.MinimumSize = new System.Drawing.Size(47, 25);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Palette.BlendStyle = Nevron.UI.BlendStyle.Style3;
            this.btnsearch.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Style3DVS2005;
            this.btnsearch.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.btnsearch.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Default;
            this.btnsearch.Size = new System.Drawing.Size(47, 25);
            this.btnsearch.TabIndex = 57;
            this.btnsearch.UseVisualStyleBackColor = false;
            this.btnsearch.Click += new System.EventHandler(this.btnsearch_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lbhead);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(493, 7);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 7, 4, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.tableLayoutPanel5.SetRowSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(809, 73);
            this.flowLayoutPanel1.TabIndex = 59;
            // 
            // nPpCmbIndx
            // 
            this.nPpCmbIndx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPpCmbIndx.Border.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.nPpCmbIndx.Border.Style = Nevron.UI.BorderStyle3D.None;
            this.nPpCmbIndx.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nPpCmbIndx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.nPpCmbIndx.Label.Padding = new Nevron.UI.NPadding(2);
            this.nPpCmbIndx.Label.Style.FontInfo = new Nevron.UI.NThemeFontInfo("Segoe UI", 8.25F, Nevron.GraphicsCore.FontStyleEx.Bold);
            this.nPpCmbIndx.Label.Style.TextRenderMode = Nevron.UI.TextRenderMode.GDIPlus;
            this.nPpCmbIndx.Label.Text = "";
            this.nPpCmbIndx.Location = new System.Drawing.Point(353, 7);
            this.nPpCmbIndx.Margin = new System.Windows.Forms.Padding(5, 7, 5, 5);
            this.nPpCmbIndx.MinimumSize = new System.Drawing.Size(133, 25);
            this.nPpCmbIndx.Name = "nPpCmbIndx";
            this.nPpCmbIndx.Palette.BlendStyle = Nevron.UI.BlendStyle.Style1;
            this.nPpCmbIndx.Palette.Border = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(8)))), ((int)(((byte)(8)))));
            this.nPpCmbIndx.Palette.Caption = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPpCmbIndx.Palette.CheckedDark = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPpCmbIndx.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPpCmbIndx.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPpCmbIndx.Palette.ControlDark = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPpCmbIndx.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nPpCmbIndx.Palette.Menu = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.nPpCmbIndx.Palette.SecondaryBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPpCmbIndx.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPpCmbIndx.Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.nPpCmbIndx.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nPpCmbIndx.Popup = this.nPopupIndices;
            this.nPpCmbIndx.Size = new System.Drawing.Size(133, 25);
            this.nPpCmbIndx.TabIndex = 55;
            this.nPpCmbIndx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nPpCmbIndx_KeyDown);
            // 
            // nPopupIndices
            // 
            this.nPopupIndices.AnimationInfo = new Nevron.UI.NPopupAnimationInfo(0, 1, false, false);
            this.nPopupIndices.Location = new System.Drawing.Point(0, 0);
            this.nPopupIndices.Palette.BlendStyle = Nevron.UI.BlendStyle.Style3;
            this.nPopupIndices.Palette.Caption = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.CheckedDark = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.CheckedLight = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(175)))), ((int)(((byte)(175)))));
            this.nPopupIndices.Palette.ControlDark = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.ControlLight = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nPopupIndices.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.nPopupIndices.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.nPopupIndices.Palette.HighlightLight = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.nPopupIndices.Palette.Menu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.MenuText = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nPopupIndices.Palette.PressedDark = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.PressedLight = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.SecondaryBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.SelectedBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nPopupIndices.Size = new Nevron.GraphicsCore.NSize(257, 550);
            // 
            // txtnote
            // 
            this.txtnote.BackColor = System.Drawing.Color.Black;
            this.txtnote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtnote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtnote.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtnote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtnote.Location = new System.Drawing.Point(352, 673);
            this.txtnote.Margin = new System.Windows.Forms.Padding(4, 2, 4, 1);
            this.txtnote.Name = "txtnote";
            this.txtnote.ReadOnly = true;
            this.txtnote.Size = new System.Drawing.Size(1096, 65);
            this.txtnote.TabIndex = 59;
            this.txtnote.Text = "";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.txt_searchbox);
            this.flowLayoutPanel4.Controls.Add(this.btnsearch);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(4, 7);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(4, 7, 4, 4);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(340, 36);
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // btndrawer
            // 
            this.btndrawer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btndrawer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btndrawer.Image = ((System.Drawing.Image)(resources.GetObject("btndrawer.Image")));
            this.btndrawer.Location = new System.Drawing.Point(325, 4);
            this.btndrawer.Margin = new System.Windows.Forms.Padding(4);
            this.btndrawer.Name = "btndrawer";
            this.maintable.SetRowSpan(this.btndrawer, 2);
            this.btndrawer.Size = new System.Drawing.Size(19, 731);
            this.btndrawer.TabIndex = 60;
            this.btndrawer.UseVisualStyleBackColor = true;
            this.btndrawer.Click += new System.EventHandler(this.btndrawer_Click);
            // 
            // timerslide
            // 
            this.timerslide.Tick += new System.EventHandler(this.timerslide_Tick);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.maintable, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1460, 839);
            this.tableLayoutPanel2.TabIndex = 61;
            // 
            // maintable
            // 
            this.maintable.ColumnCount = 3;
            this.maintable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.56066F));
            this.maintable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.maintable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 77.43934F));
            this.maintable.Controls.Add(this.txtnote, 2, 1);
            this.maintable.Controls.Add(this.gridscreener, 2, 0);
            this.maintable.Controls.Add(this.pnlmain, 0, 0);
            this.maintable.Controls.Add(this.btndrawer, 1, 0);
            this.maintable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maintable.Location = new System.Drawing.Point(4, 96);
            this.maintable.Margin = new System.Windows.Forms.Padding(4);
            this.maintable.Name = "maintable";
            this.maintable.RowCount = 2;
            this.maintable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.8284F));
            this.maintable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.171597F));
            this.maintable.Size = new System.Drawing.Size(1452, 739);
            this.maintable.TabIndex = 0;
            // 
            // gridscreener
            // 
            this.gridscreener.AllowUserToAddRows = false;
            this.gridscreener.AllowUserToDeleteRows = false;
            this.gridscreener.AllowUserToOrderColumns = true;
            this.gridscreener.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.gridscreener.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridscreener.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridscreener.DefaultCellStyle = dataGridViewCellStyle9;
            this.gridscreener.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridscreener.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.gridscreener.InitializeTimer = false;
            this.gridscreener.Location = new System.Drawing.Point(351, 0);
            this.gridscreener.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.gridscreener.Name = "gridscreener";
            this.gridscreener.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("gridscreener.Palette")));
            this.gridscreener.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.gridscreener.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridscreener.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridscreener.RowHeadersVisible = false;
            this.gridscreener.RowHeadersWidth = 51;
            this.gridscreener.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridscreener.ShowColumnChooser = true;
            this.gridscreener.Size = new System.Drawing.Size(1098, 671);
            this.gridscreener.SymOperations = this.cnt_Research;
            this.gridscreener.TabIndex = 46;
            this.gridscreener.eve_SymDisplayedChanged += new System.EventHandler<GALNOTIA.SymDisplayedStateArgs>(this.gridscreener_SymDisplayedChanged);
            this.gridscreener.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridscreener_SymOperation);
            this.gridscreener.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridscreener_CellClick);
            this.gridscreener.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_searchbox_PreviewKeyDown_1);
            // 
            // cnt_Research
            // 
            this.cnt_Research.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.Buy,
            this.Sell,
            this.nbasketorder,
            this.naftermarketbasketorder,
            this.SnapQuote,
            this.QuotePage,
            this.chart,
            this.nCommandwl,
            this.alert,
            this.nCommand1});
            // 
            // Buy
            // 
            this.Buy.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Buy.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F1, System.Windows.Forms.Keys.None);
            this.Buy.Properties.Text = "Buy";
            // 
            // Sell
            // 
            this.Sell.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sell.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.None);
            this.Sell.Properties.Text = "Sell";
            // 
            // nbasketorder
            // 
            this.nbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Control);
            this.nbasketorder.Properties.Text = "Normal Basket Order";
            // 
            // naftermarketbasketorder
            // 
            this.naftermarketbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control))));
            this.naftermarketbasketorder.Properties.Text = "After Market Basket Order";
            // 
            // SnapQuote
            // 
            this.SnapQuote.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.SnapQuote.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F6, System.Windows.Forms.Keys.None);
            this.SnapQuote.Properties.Text = "Snap Quote";
            // 
            // QuotePage
            // 
            this.QuotePage.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QuotePage.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Q, System.Windows.Forms.Keys.Control);
            this.QuotePage.Properties.Text = "Quote Page";
            // 
            // chart
            // 
            this.chart.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.chart.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control);
            this.chart.Properties.Text = "Chart";
            // 
            // nCommandwl
            // 
            this.nCommandwl.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.A, System.Windows.Forms.Keys.Shift);
            this.nCommandwl.Properties.Text = "Add To Watchlist";
            // 
            // alert
            // 
            this.alert.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.alert.Properties.Text = "Set Alert";
            // 
            // nCommand1
            // 
            this.nCommand1.Properties.Text = "Show / Hide Gridlines";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.Controls.Add(this.btnbasketorder, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.flowLayoutPanel3, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.flowLayoutPanel4, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.nPpCmbIndx, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.flowLayoutPanel1, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.lbdisclaimer, 3, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 56F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1452, 84);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // btnbasketorder
            // 
            this.btnbasketorder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnbasketorder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnbasketorder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnbasketorder.ForeColor = System.Drawing.Color.White;
            this.btnbasketorder.Image = ((System.Drawing.Image)(resources.GetObject("btnbasketorder.Image")));
            this.btnbasketorder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnbasketorder.Location = new System.Drawing.Point(1310, 7);
            this.btnbasketorder.Margin = new System.Windows.Forms.Padding(4, 7, 9, 4);
            this.btnbasketorder.Name = "btnbasketorder";
            this.btnbasketorder.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnbasketorder.Size = new System.Drawing.Size(120, 31);
            this.btnbasketorder.TabIndex = 50;
            this.btnbasketorder.Text = "Basket Order";
            this.btnbasketorder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnbasketorder.UseVisualStyleBackColor = false;
            this.btnbasketorder.Click += new System.EventHandler(this.btnbasketorder_Click);
            this.btnbasketorder.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_searchbox_PreviewKeyDown_1);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.rdbullish);
            this.flowLayoutPanel3.Controls.Add(this.rdbearish);
            this.flowLayoutPanel3.Controls.Add(this.rdneutral);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(4, 51);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(340, 29);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // rdbullish
            // 
            this.rdbullish.ButtonProperties.BorderOffset = 1;
            this.rdbullish.ButtonProperties.ShowFocusRect = false;
            this.rdbullish.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbullish.Location = new System.Drawing.Point(7, 2);
            this.rdbullish.Margin = new System.Windows.Forms.Padding(7, 2, 7, 12);
            this.rdbullish.Name = "rdbullish";
            this.rdbullish.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rdbullish.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdbullish.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdbullish.Size = new System.Drawing.Size(96, 20);
            this.rdbullish.TabIndex = 51;
            this.rdbullish.Text = "Bullish";
            this.rdbullish.Click += new System.EventHandler(this.rdbullish_Click);
            // 
            // rdbearish
            // 
            this.rdbearish.ButtonProperties.BorderOffset = 1;
            this.rdbearish.ButtonProperties.ShowFocusRect = false;
            this.rdbearish.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbearish.Location = new System.Drawing.Point(117, 2);
            this.rdbearish.Margin = new System.Windows.Forms.Padding(7, 2, 7, 12);
            this.rdbearish.Name = "rdbearish";
            this.rdbearish.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rdbearish.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdbearish.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdbearish.Size = new System.Drawing.Size(96, 20);
            this.rdbearish.TabIndex = 52;
            this.rdbearish.Text = "Bearish";
            this.rdbearish.Click += new System.EventHandler(this.rdbullish_Click);
            // 
            // rdneutral
            // 
            this.rdneutral.ButtonProperties.BorderOffset = 1;
            this.rdneutral.ButtonProperties.ShowFocusRect = false;
            this.rdneutral.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdneutral.Location = new System.Drawing.Point(227, 2);
            this.rdneutral.Margin = new System.Windows.Forms.Padding(7, 2, 7, 12);
            this.rdneutral.Name = "rdneutral";
            this.rdneutral.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rdneutral.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdneutral.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.rdneutral.Size = new System.Drawing.Size(96, 20);
            this.rdneutral.TabIndex = 53;
            this.rdneutral.Text = "Neutral";
            this.rdneutral.Click += new System.EventHandler(this.rdbullish_Click);
            // 
            // lbdisclaimer
            // 
            this.lbdisclaimer.AutoSize = true;
            this.lbdisclaimer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbdisclaimer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbdisclaimer.ForeColor = System.Drawing.Color.White;
            this.lbdisclaimer.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.lbdisclaimer.Location = new System.Drawing.Point(1310, 65);
            this.lbdisclaimer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbdisclaimer.Name = "lbdisclaimer";
            this.lbdisclaimer.Size = new System.Drawing.Size(138, 19);
            this.lbdisclaimer.TabIndex = 60;
            this.lbdisclaimer.TabStop = true;
            this.lbdisclaimer.Text = "Disclaimer";
            this.lbdisclaimer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbdisclaimer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbdisclaimer_LinkClicked);
            // 
            // ScreenersMainScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.pnlsearch);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ScreenersMainScreen";
            this.Size = new System.Drawing.Size(1460, 839);
            this.Load += new System.EventHandler(this.ScreenersMainScreen_Load);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_searchbox_PreviewKeyDown_1);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.maintable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridscreener)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// log4net logger named for this type, used by every handler here that logs an exception.
        /// </summary>
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(ScreenersMainScreen));
    }
}
