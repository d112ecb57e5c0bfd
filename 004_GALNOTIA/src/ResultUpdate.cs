/*
 * A WinForms user control that hosts a WPF result grid, fills it with fetched news results and
 * keeps each row's last price and percent change current from streaming ticks. The
 * frmMain.GInstance.IsMiniQuote flag decides which streamer tick event the constructor subscribes
 * to, which streaming type flashData registers symbols under, and which type StopStreaming clears.
 * flashData loads the rows and keeps the root object in _rnro. Scrolling to the bottom uses that
 * stored object as the paging point, fetches older items and appends them through flashData
 * without clearing. Clicking a link stores the row's symbol in sym, which the context-menu handler
 * then passes to SymOperations. Dispose calls StopStreaming, so the tick handler is detached when
 * the control goes away.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using GeneralGridWPF;
using Newtonsoft.Json.Linq;
using GALNOTIA;
using log4net;
using System.Windows.Media.Animation;
using System.Resources;

namespace GALNOTIA
{
    public class ResultUpdate : UserControl
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ResultUpdate));
        SSLStreamer streamer;
        private bool loaded = false;
        /// <summary>
        /// The last root object passed to flashData. The scroll handler takes the date of the last
        /// item in its last news group as the "before" cursor. Each appended page replaces it, so
        /// the next scroll pages on from the newest page loaded.
        /// </summary>
        RNRootObject _rnro;
        /// <summary>
        /// Symbol of the row whose link was clicked most recently; every context-menu command acts
        /// on it.
        /// </summary>
        public string sym;
        public Dictionary<string, string> guidsymMapping;
        private int location;
        /// <summary>
        /// Set by each constructor call, so it refers to the most recently created instance.
        /// </summary>
        public static ResultUpdate Ginstance;
        public GeneralGridWPF.ResultGridUC wpfAddressCtrl;

        private System.ComponentModel.IContainer components;
        private M4ContextMenu m4result;
        private Nevron.UI.WinForm.Controls.NCommand nCommandBuy;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSell;
        private Nevron.UI.WinForm.Controls.NCommand nCommandSnapQuote;
        private Nevron.UI.WinForm.Controls.NCommand nCommandChart;
        private Nevron.UI.WinForm.Controls.NCommand nCommandAddwl;
        private Nevron.UI.WinForm.Controls.NCommand nBuyPlus;
        private Nevron.UI.WinForm.Controls.NCommand nSellMinus;
        public System.Windows.Forms.Panel listView1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Nevron.UI.WinForm.Controls.NCommand nCommandbasketorder;
        private Nevron.UI.WinForm.Controls.NCommand naftermarketbasketorder;


        public ResultUpdate()
        {
            InitializeComponent();
            Ginstance = this;
            guidsymMapping = new Dictionary<string, string>();
            streamer = SSLStreamer.GetStreamer();

            // Removing the handler before adding it keeps this instance from being registered
            // twice on the shared streamer.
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
            
            // The ElementHost fills listView1 so that the WPF grid takes up the whole panel.
            System.Windows.Forms.Integration.ElementHost elementHost = new System.Windows.Forms.Integration.ElementHost
            {
                Dock = DockStyle.Fill,
            };
            listView1.Controls.Add(elementHost);

            wpfAddressCtrl = new GeneralGridWPF.ResultGridUC();
            wpfAddressCtrl.InitializeComponent();


            wpfAddressCtrl.scrolled += wpfAddressCtrl_scrolled;
            elementHost.Child = wpfAddressCtrl;
            wpfAddressCtrl.clicklink += wpfAddressCtrl_clicklink;
            
            wpfAddressCtrl.EscapePressed += wpfAddressCtrl_EscapePressed;
        }

        

        private void wpfAddressCtrl_EscapePressed(object sender, System.Windows.Input.KeyEventArgs e)
        {
            frmMain.GInstance.m_livesquawk.closingEvent();
        }

        private void wpfAddressCtrl_clicklink(object sender, resultsymargs e)
        {
            sym = e._resultsym;
            m4result.Show(this, new Point(Cursor.Position.X, Cursor.Position.Y));
        }

        void wpfAddressCtrl_scrolled(object sender, System.Windows.Controls.ScrollChangedEventArgs e)
        {
            // Loads more only on a downward scroll that ends within 5 units of the bottom.
            // Example: offset 697 + viewport 300 against extent 1000 gives a gap of 3 and loads.
            // Offset 695 gives exactly 5 and does not.
            if (e.VerticalChange > 0 && Math.Abs(e.VerticalOffset + e.ViewportHeight - e.ExtentHeight) < 5)
            {
                string url = "";
                // Only groups with news items carry dates. If no group has any, there is no cursor
                // to page from.
                RNContent lastGroup = _rnro.data.content.LastOrDefault(c => c.newsItems != null);
                if (lastGroup == null)
                    return;
                if (string.IsNullOrEmpty(LiveSquak.GInstance.txtbxsearch.Text))
                {
                    url = "https://news.example/content/liveNews/results?before=" + 
                        lastGroup.newsItems.Last().date;
                }
                else
                {
                    // Search text is added, URI-escaped, only when it is longer than 2 characters.
                    if (LiveSquak.GInstance.txtbxsearch.Text.Length > 2)
                    {
                        url = "https://news.example/content/liveNews/results?before=" +
                           lastGroup.newsItems.Last().date + "&search=" + Uri.EscapeDataString(LiveSquak.GInstance.txtbxsearch.Text);
                    }
                }


                // A null response ends the handler without changing the grid.
                string res = frmMain.GInstance.StaticDataInstance.GetResponse(url.ToString(),
                null, GetStaticData.Methods.GET, false,
                false, false, false, 2000000, false, false, false, true, false, false);

                if (res == null)
                    return;

                RNRootObject rnro = JsonConvert.DeserializeObject<RNRootObject>(res);

                // The first entry of the fetched page is dropped before appending.
                if (rnro.data.content.Count > 0)
                    rnro.data.content.RemoveAt(0);

                // This check is needed because flashData adds a "No Data Available" row for an
                // empty list. Appending an empty page would put that placeholder under the
                // existing rows.
                if (rnro.data.content.Count > 0)
                    flashData(rnro, false, listView1.VerticalScroll.LargeChange);
            }
        }

        /// <summary>
        /// Writes the tick's price and percent change, as strings, into every grid row whose sym
        /// matches the tick symbol. Rows with an empty sym, such as the placeholder row, are
        /// skipped. Any exception is logged and the tick is dropped.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
         {
            try
            {
                if (wpfAddressCtrl == null)
                    return;

                string symbol = _TickData.symbol;

                foreach (GeneralGridWPF.Result r in wpfAddressCtrl.Resultlist)
                {
                    if(!string.IsNullOrEmpty(r.sym))
                    if (r.sym.Equals(symbol))
                    {
                        r.ltp = _TickData.ltp.ToString();
                        r.chgp = _TickData.percentChange.ToString();
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error(e.ToString());
            }
        }

        /// <summary>
        /// Works like the full-tick handler, but for mini quotes. Exceptions are swallowed without
        /// logging.
        /// </summary>
        private void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {
            try
            {
                if (wpfAddressCtrl == null)
                    return;

                string symbol = _TickData.sym;

                foreach (GeneralGridWPF.Result r in wpfAddressCtrl.Resultlist)
                {
                    if (!string.IsNullOrEmpty(r.sym))
                        if (r.sym.Equals(symbol))
                        {
                            r.ltp = _TickData.ltp;
                            r.chgp = _TickData.chgp;
                        }

                }
            }
            catch (Exception)
            {
            }
        }

        void UpdateStreamingData(object sender, object e)
        {
            // sender is read as a JObject. response.streaming_type decides which of the two
            // deserializations of response.data is applied to matching rows.
            SSLStreamer.StreamingType streamType = (sender as Newtonsoft.Json.Linq.JObject)["response"]["streaming_type"]
                .ToObject<SSLStreamer.StreamingType>();

            QuoteStreamingDataPOCO tickData = (sender as Newtonsoft.Json.Linq.JObject)["response"]["data"]
                .ToObject<QuoteStreamingDataPOCO>();

            MiniQuoteData mq = (sender as Newtonsoft.Json.Linq.JObject)["response"]["data"]
                .ToObject<MiniQuoteData>();

            if (streamType.Equals(SSLStreamer.StreamingType.quote3))
            {
                try
                {
                    string symbol = tickData.symbol;

                    foreach (GeneralGridWPF.Result r in wpfAddressCtrl.Resultlist)
                    {
                        if (r.sym.Equals(symbol.ToString()))
                        {
                            r.ltp = tickData.ltp.ToString();
                            r.chgp = tickData.percentChange.ToString();
                        }
                    }
                }
                catch (Exception)
                {
                    
                }
            }
            else if (streamType.Equals(SSLStreamer.StreamingType.miniQuote))
            {
                try
                {
                    string symbol = mq.sym;

                    foreach (GeneralGridWPF.Result r in wpfAddressCtrl.Resultlist)
                    {
                        if (r.sym.Equals(symbol.ToString()))
                        {
                            r.ltp = mq.ltp.ToString();
                            r.chgp = mq.chgp.ToString();
                        }
                    }
                }
                catch (Exception)
                {
                    
                }
            }
        }
        /// <summary>
        /// Builds one grid row per content group that has news items. It registers each row's
        /// symbol for streaming and sends a single touchline request at the end, only if at least
        /// one registration returned true. Groups without news items add no row and register
        /// nothing.
        /// </summary>
        internal void flashData(RNRootObject rnro, bool cleardictionary = true, int loc=17)
        {
            _rnro = rnro;
            // clear a grid
            if (cleardictionary)
                wpfAddressCtrl.Resultlist.Clear();


            bool sendstreaming = false;
            
            // An empty content list gives a single placeholder row with the message in ltp and no
            // symbol, so tick handlers never match it.
            if (rnro.data.content.Count <= 0)
            {
                wpfAddressCtrl.Resultlist.Add(new GeneralGridWPF.Result
                {
                    ltp = "No Data Available"
                });
            }

            foreach (RNContent rnresult in rnro.data.content)
            {
                List<string> description = new List<string>();
                string date = "";
                string time = "";

                if (rnresult.newsItems != null)
                {
                    // The part of the first item's date before 'T' is parsed and compared with
                    // today and yesterday. It shows as "Today", "Yesterday ", or the raw date
                    // text. The time label is the part after 'T', unchanged.
                    string dcp = rnresult.newsItems[0].date.Split('T')[0].ToString();
                    var output = Convert.ToDateTime(dcp);
                    var Todaysdate = DateTime.Now;
                    // Parsing a date-only string gives midnight, so comparing it with the Date
                    // part of now matches whole days.
                    if (Todaysdate.Date == output)
                    {
                        date = "Today";
                    }
                    else
                    {
                        Todaysdate = DateTime.Now;
                        Todaysdate = Todaysdate.AddDays(-1);
                        if (Todaysdate.Date == output)
                        {
                            date = "Yesterday ";
                        }
                        else
                        {
                            date = dcp;
                        }
                    }

                    time = rnresult.newsItems[0].date.Split('T')[1];


                    // Each item's desc is followed by a newline and all are joined into one text,
                    // so a group with three items gives three lines.
                    foreach (RNNewsItem rnnewsitem in rnresult.newsItems)
                    {
                        description.Add(rnnewsitem.desc + Environment.NewLine);
                    }

                    // Each row gets a fresh guid, so reloading the same data gives rows with
                    // different guids.
                    wpfAddressCtrl.Resultlist.Add(new GeneralGridWPF.Result
                    {
                        Date = date + " | " + time + "  |   Equity",
                        Stock = rnresult.dpName,
                        ltp = rnresult.ltp,
                        chgp = rnresult.chgP,
                        sym = rnresult.sym,
                        description = string.Join("", description.ToArray()),
                        guid = Guid.NewGuid().ToString(),
                    });

                    
                    // Registration is done per symbol, but the request is sent once after the loop
                    // instead of once per row.
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        if (streamer.AddStreamingSymbol(rnresult.sym, SSLStreamer.StreamingType.miniQuote, this.GetType().Name))
                        {
                            sendstreaming = true;
                        }
                    }
                    else
                    {
                        if (streamer.AddStreamingSymbol(rnresult.sym, SSLStreamer.StreamingType.quote3, this.GetType().Name))
                        {
                            sendstreaming = true;
                        }
                    }
                }
            }

            if (frmMain.GInstance.IsMiniQuote)
            {
                if (sendstreaming)
                    streamer.SendMiniTouchlineRequest();
            }
            else
            {
                if (sendstreaming)
                    streamer.SendTouchlineRequest();
            }
        }

        private void symresult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                frmMain.GInstance.m_livesquawk.closingEvent();
            }
        }

        /// <summary>
        /// Uses the same IsMiniQuote branch as the constructor. If the flag changes in between, the
        /// handler that was attached is not the one removed.
        /// </summary>
        public void StopStreaming()
        {
            // this is used when deleting the control from the form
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

        /// <summary>
        /// The cases use the same strings given to the commands' Text in InitializeComponent. The
        /// hidden nBuyPlus and nSellMinus commands share the Buy and Sell texts.
        /// </summary>
        private void m4result_CommandClick(object sender, Nevron.UI.WinForm.Controls.CommandEventArgs e)
        {
            string cmd = e.Command.ToString();
            switch (cmd)
            {
                
                case "Buy":
                    frmMain.GInstance.GaEventTrack("result_updates", "news_and_events", "result_updates",
                      "buy", "result_updates", "click");
                    SymOperations.Instance.SymBuy(this, sym);
                    break;                
                case "Sell":
                    frmMain.GInstance.GaEventTrack("result_updates", "news_and_events", "result_updates",
                      "sell", "result_updates", "click");
                    SymOperations.Instance.SymSell(this, sym);
                    break;
                case "Snap Quote":
                    frmMain.GInstance.GaEventTrack("result_updates", "news_and_events", "result_updates",
                     "snap_quote", "result_updates", "click");
                    SymOperations.Instance.SymSnapQuote(this, sym);
                    break;
                case "Chart":
                    frmMain.GInstance.GaEventTrack("result_updates", "news_and_events", "result_updates",
                     "chart", "result_updates", "click");
                    SymOperations.Instance.SymChart(this, sym);
                    break;
                case "Add To Watchlist":
                    frmMain.GInstance.GaEventTrack("result_updates", "news_and_events", "result_updates",
                     "add_to_watchlist", "result_updates", "click");
                    SymOperations.Instance.SymAddtowatchlist(this, sym);
                    break;
                // In the two basket cases the operation runs before the event is tracked. In the
                // other cases tracking comes first.
                case "Normal Basket Order":
                    SymOperations.Instance.SymNormalBasketOrder_bulk(this, sym);
                    frmMain.GInstance.GaEventTrack("result_updates", "news_and_events", "result_updates",
                     "normal_basket_order", "result_updates", "click");
                    break;                
                case "After Market Basket Order":
                    SymOperations.Instance.SymAfterMarketBaksetOrder(this, sym);
                    frmMain.GInstance.GaEventTrack("result_updates", "news_and_events", "result_updates",
                    "after_market_basket_order", "result_updates", "click");
                    break;
                    
            }
        }

        /// <summary>
        /// StopStreaming runs on every Dispose call, whether or not disposing is true, so the tick
        /// handler is released before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            this.StopStreaming();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out listView1 as the only cell of a full-size table panel. It builds the context
        /// menu with nine commands, two of which are hidden and exist for their + and − shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView1 = new System.Windows.Forms.Panel();
            this.m4result = new M4ContextMenu(this.components);
            this.nCommandBuy = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandSnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandAddwl = new Nevron.UI.WinForm.Controls.NCommand();
            this.nBuyPlus = new Nevron.UI.WinForm.Controls.NCommand();
            this.nSellMinus = new Nevron.UI.WinForm.Controls.NCommand();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nCommandbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.naftermarketbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.AutoScroll = true;
            this.listView1.BackColor = System.Drawing.Color.Black;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.ForeColor = System.Drawing.Color.White;
            this.listView1.Location = new System.Drawing.Point(2, 2);
            this.listView1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(1296, 834);
            this.listView1.TabIndex = 0;
            // 
            // m4result
            // 
            this.m4result.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommandBuy,
            this.nCommandSell,
            this.nCommandbasketorder,
            this.naftermarketbasketorder,
            this.nCommandSnapQuote,
            this.nCommandChart,
            this.nCommandAddwl,
            this.nBuyPlus,
            this.nSellMinus});
            this.m4result.MenuOptions.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4result.MenuOptions.ImageSpace = false;
            this.m4result.CommandClick += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.m4result_CommandClick);
            // 
            // nCommandBuy
            // 
            this.nCommandBuy.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F1, System.Windows.Forms.Keys.None);
            this.nCommandBuy.Properties.Text = "Buy";
            // 
            // nCommandSell
            // 
            this.nCommandSell.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.None);
            this.nCommandSell.Properties.Text = "Sell";
            // 
            // nCommandSnapQuote
            // 
            this.nCommandSnapQuote.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F6, System.Windows.Forms.Keys.None);
            this.nCommandSnapQuote.Properties.Text = "Snap Quote";
            // 
            // nCommandChart
            // 
            this.nCommandChart.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control);
            this.nCommandChart.Properties.Text = "Chart";
            // 
            // nCommandAddwl
            // 
            this.nCommandAddwl.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.A, System.Windows.Forms.Keys.Shift);
            this.nCommandAddwl.Properties.Text = "Add To Watchlist";
            // 
            // nBuyPlus
            // 
            this.nBuyPlus.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Add, System.Windows.Forms.Keys.Add);
            this.nBuyPlus.Properties.Text = "Buy";
            this.nBuyPlus.Properties.Visible = false;
            // 
            // nSellMinus
            // 
            this.nSellMinus.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Subtract, System.Windows.Forms.Keys.Subtract);
            this.nSellMinus.Properties.Text = "Sell";
            this.nSellMinus.Properties.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.listView1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1300, 838);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // nCommandbasketorder
            // 
            this.nCommandbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Control);
            this.nCommandbasketorder.Properties.Text = "Normal Basket Order";
            // 
            // naftermarketbasketorder
            // 
            this.naftermarketbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift);
            this.naftermarketbasketorder.Properties.Text = "After Market Basket Order";
            // 
            // ResultUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.tableLayoutPanel1);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "ResultUpdate";
            this.Size = new System.Drawing.Size(1300, 838);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
