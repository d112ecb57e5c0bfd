/*
 * Shows three news feeds (general, result updates, block deals) as tabs stacked in one panel,
 * where a radio button brings its tab to the front. Each feed is fetched on a background task,
 * deserialized from JSON and handed to its tab on the UI thread through the main form's Invoke.
 * Pushed news from the shared streamer either reloads the results feed or passes the pushed item
 * to a tab together with the last fetched payload, which is kept in the gnro and bdro fields.
 * Typing in the search box restarts a half-second timer whose Elapsed handler runs the filtered or
 * unfiltered fetch. closingEvent undoes the subscriptions and must run before the control is
 * dropped.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using log4net;

namespace GALNOTIA
{
    public partial class LiveSquak : UserControl
    {
        /// <summary>
        /// Last deserialized block deals payload. The stream handler passes it back to the tab with
        /// each pushed item, so it stays null until a block deals fetch has succeeded.
        /// </summary>
        BDRootObject bdro;
        SSLStreamer streamer;
        private GeneralandSpecial _gns;
        public GeneralandSpecial gns { get { return this._gns; } }

        private ResultUpdate _resup;
        public ResultUpdate resup { get { return this._resup; } }

        private BlockDeals _Blockdeals;
        public BlockDeals blockdeals { get { return this._Blockdeals; } }
        /// <summary>
        /// Last deserialized general payload, reused by the stream handler in the same way as bdro.
        /// </summary>
        GNRootObject gnro;

        /// <summary>
        /// Set by every constructor call, so it refers to the most recently built control;
        /// closingEvent does not clear it.
        /// </summary>
        private static LiveSquak _ginstance;
        public static LiveSquak GInstance
        {
            get { return _ginstance; }
        }
        private static readonly ILog Logger = LogManager.GetLogger(typeof(LiveSquak));

        /// <summary>
        /// InitializeComponent must run first because newspanel is created there. The tabs are
        /// added to an empty panel, so they sit at indexes 0, 1 and 2 in Add order, which is what
        /// lets each Dock line index Controls directly. LoadStaticNews can start before the Add
        /// calls because it only reaches the tabs later, through Invoke.
        /// </summary>
        public LiveSquak()
        {
            try
            {
                InitializeComponent();
                _ginstance = this;
                _gns = new GeneralandSpecial();
                _resup = new ResultUpdate();
                _Blockdeals = new BlockDeals();
                LoadStaticNews();
                this.newspanel.Controls.Add(_gns);
                this.newspanel.Controls[0].Dock = DockStyle.Fill;

                this.newspanel.Controls.Add(_resup);
                this.newspanel.Controls[1].Dock = DockStyle.Fill;

                this.newspanel.Controls.Add(_Blockdeals);
                this.newspanel.Controls[2].Dock = DockStyle.Fill;

                // This subscription must be removed in closingEvent; until then the streamer holds
                // a reference to this control and keeps calling its handler.
                this.streamer = SSLStreamer.GetStreamer();
                streamer.eve_NewsResponse += Streamer_eve_NewsResponse;

                // The timer is only created here and is started by TextChanged.
                // SynchronizingObject makes Elapsed run on this control's UI thread, so the
                // handler can read txtbxsearch.Text without marshalling.
                this.thetimer = new System.Timers.Timer(500);
                thetimer.SynchronizingObject = this;
                thetimer.Elapsed += thetimer_Elapsed;

            }
            catch (Exception ex)
            {
                // An exception is logged and swallowed, so a failure can leave the control partly
                // built, for example without a timer or stream subscription.
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs on the UI thread through the timer's SynchronizingObject. Three or more characters
        /// run a filtered search, and an empty box reloads the unfiltered feeds. For one or two
        /// characters the timer keeps running and nothing is fetched.
        /// </summary>
        private void thetimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (this.txtbxsearch.Text.Length > 2)
                {
                    // The tracking label uses the text after Utils.removespace, while the fetch
                    // below uses the raw text.
                    frmMain.GInstance.GaEventTrack("search_bar", "news_and_events", "news_and_events", "used|" + Utils.removespace(this.txtbxsearch.Text.ToString()), "block_deals");
                    this.LoadStaticNews(this.txtbxsearch.Text);
                    // Stopping after one search keeps an unchanged query from being fetched again
                    // every 500 ms.
                    this.thetimer.Stop();
                }
                else if (this.txtbxsearch.Text.Length <= 0)
                {
                    this.LoadStaticNews();
                    this.thetimer.Stop();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// p picks the starting tab. An unmatched value checks nothing. Setting Checked raises the
        /// matching CheckedChanged handler, which brings that tab forward and records the tracking
        /// event.
        /// </summary>
        public LiveSquak(string p)
            : this()
        {
            try
            {
                switch (p)
                {
                    case "Results":
                        this.cbresultupdte.Checked = true;
                        break;
                    case "Block_Details":
                        this.cbblockdeals.Checked = true;
                        break;
                    case "general":
                        this.cbgeneral.Checked = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// One independent task per feed, so a slow or failing feed does not hold up the others,
        /// and the tabs may update in any order. An empty searchString gives the plain feed URL.
        /// Otherwise the text is escaped and appended as a query, for example "steel deal" becomes
        /// "?search=steel%20deal".
        /// </summary>
        private void LoadStaticNews(string searchString = "")
        {
            Task.Run(() =>
            {
                try
                {
                    string url, result = "";
                    if (string.IsNullOrEmpty(searchString))
                    {
                        url = "https://news.example/media-content/content/liveNews/" + NewsCategory.generalNews.ToString();
                    }
                    else
                    {
                        url = "https://news.example/media-content/content/liveNews/" + NewsCategory.generalNews.ToString() + "?search=" + Uri.EscapeDataString(searchString);
                    }
                    result = frmMain.GInstance.StaticDataInstance.GetResponse(url.ToString(), null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false,true);
                    // A null response leaves the tab unchanged, so it keeps showing its previous
                    // data.
                    if (result == null)
                    {
                        return;
                    }
                    // Stored in a field, not a local, so later stream pushes can hand the same
                    // payload back to the tab.
                    gnro = Newtonsoft.Json.JsonConvert.DeserializeObject<GNRootObject>(result);
                    // The task runs on a pool thread, so the tab is updated through Invoke. The
                    // null check covers closingEvent having nulled the tab while the request was
                    // in flight.
                    frmMain.GInstance.Invoke(new MethodInvoker(() =>
                    {
                       if(_gns==null)
                        {
                            return;
                        }
                        _gns.flashData(gnro);
                    }));
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message + ex.StackTrace);
                }
            });

            Task.Run(() =>
            {
                try
                {
                    string result1, url;
                    if (string.IsNullOrEmpty(searchString))
                    {
                        url = "https://news.example/media-content/content/liveNews/results";
                    }
                    else
                    {
                        url = "https://news.example/media-content/content/liveNews/results?search=" + Uri.EscapeDataString(searchString);
                    }
                    result1 = frmMain.GInstance.StaticDataInstance.GetResponse(url.ToString(), null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true);
                    if (result1 == null)
                    {
                        return;
                    }
                    // Kept local, unlike the other two payloads, because a pushed result triggers
                    // a full reload through LoadResults instead of reusing stored data.
                    RNRootObject rnro = Newtonsoft.Json.JsonConvert.DeserializeObject<RNRootObject>(result1);
                    frmMain.GInstance.Invoke(new MethodInvoker(() =>
                    {
                       if(_resup==null)
                        {
                            return;
                        }
                        _resup.flashData(rnro);
                    }));
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message + ex.StackTrace);
                }
            });

            Task.Run(() =>
             {
                 try
                 {
                     string url, result2;
                     if (string.IsNullOrEmpty(searchString))
                     {
                         url = "https://news.example/media-content/content/liveNews/" + NewsCategory.blockDealsNews.ToString();
                     }
                     else
                     {
                         url = "https://news.example/media-content/content/liveNews/" + NewsCategory.blockDealsNews.ToString() + "?search="+ Uri.EscapeDataString(searchString);
                     }
                     result2 = frmMain.GInstance.StaticDataInstance.GetResponse(url.ToString(), null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true);
                     if (result2 == null)
                     {
                         return;
                     }
                     // Overwrites the payload that Streamer_eve_NewsResponse passes to the block
                     // deals tab.
                     bdro = Newtonsoft.Json.JsonConvert.DeserializeObject<BDRootObject>(result2);
                     frmMain.GInstance.Invoke(new MethodInvoker(() =>
                     {
                        if(_Blockdeals==null)
                         {
                             return;
                         }
                         _Blockdeals.flashData(bdro);
                     }));
                 }
                 catch (Exception ex)
                 {
                     Logger.Error(ex.Message + ex.StackTrace);
                 }
             });
        }

        /// <summary>
        /// Always fetches the unfiltered results feed, whatever the search box holds, and is called
        /// only from the stream handler.
        /// </summary>
        private void LoadResults()
        {
            Task.Run(() =>
            {
                try
                {
                    string url = "https://news.example/media-content/content/liveNews/results";
                    string result = frmMain.GInstance.StaticDataInstance.GetResponse(url.ToString(), null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true);
                    RNRootObject rnro = Newtonsoft.Json.JsonConvert.DeserializeObject<RNRootObject>(result);
                    frmMain.GInstance.Invoke(new MethodInvoker(() =>
                    {
                        _resup.flashData(rnro);
                    }));
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message + ex.StackTrace);
                }
            });
        }


        private System.Timers.Timer thetimer;


        /// <summary>
        /// Pushes with no response or data are dropped, and so are pushes that arrive before the
        /// window handle exists. Work is marshalled with Invoke, which blocks the streamer's
        /// calling thread until the UI handler finishes.
        /// </summary>
        private void Streamer_eve_NewsResponse(LiveNewsRootObject _NewsData)
        {
            try
            {
                if (_NewsData == null || _NewsData.response == null || _NewsData.response.data == null)
                { return; }

                if (this.IsHandleCreated)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            // Routing is by category. "Results" refetches the whole feed.
                            // "Block_Details" and every other category go to their tab with the
                            // stored payload and false. A push with category "Block_Details" and
                            // an empty guid is ignored.
                            if (_NewsData.response.data.category.Equals("Results"))
                            {
                                LoadResults();
                            }
                            else if (_NewsData.response.data.category.Equals("Block_Details"))
                            {
                                if (string.IsNullOrEmpty(_NewsData.response.data.guid))
                                {
                                    return;
                                }
                                _Blockdeals.flashData(bdro,false, _NewsData);

                            }
                            else
                            {
                                if (string.IsNullOrEmpty(_NewsData.response.data.guid))
                                {
                                    return;
                                }
                                _gns.flashData(gnro,false,_NewsData);
                            }

                        }
                        catch (Exception ex)
                        {
                            Logger.Error("Streamer - Invoke - " + ex.ToString());
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void streamer_GetValue(object sender, object e)
        {

        }

        private void cbgeneral_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button that becomes checked and for the one that
            // is cleared. Only the newly checked one brings its tab forward.
            if ((sender as RadioButton).Checked)
            {
                frmMain.GInstance.GaEventTrack("general_and_special_coverage", "news_and_events", "general_and_special_coverage", "radio_button_click", "general_and_special_coverage");
                _gns.BringToFront();
                _gns.Focus();
            }
            // Finds whichever radio button in the row is now checked and records a screen view
            // only when its text matches.
            if (flowLayoutPanel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.Equals("General and Special Coverage"))
            {
                frmMain.GInstance.GaScreenViewTrack("general_and_special_coverage", "general_and_special_coverage", "popup");
            }
        }

        private void cbresultupdte_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the general handler: only the checked sender brings its tab forward.
            if ((sender as RadioButton).Checked)
            {
                frmMain.GInstance.GaEventTrack("result_updates", "news_and_events", "result_updates", "radio_button_click", "result_updates");
                _resup.BringToFront();
                _resup.Focus();
            }
            if (flowLayoutPanel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.Equals("Result Updates"))
            {
                frmMain.GInstance.GaScreenViewTrack("result_updates", "result_updates", "popup");
            }
        }

        private void cbblockdeals_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the general handler, applied to the block deals tab.
            if ((sender as RadioButton).Checked)
            {
                frmMain.GInstance.GaEventTrack("block_deals", "news_and_events", "block_deals", "radio_button_click", "block_deals");
                _Blockdeals.BringToFront();
                _Blockdeals.Focus();
            }
            if (flowLayoutPanel1.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text.Equals("Block Deals"))
            {
                frmMain.GInstance.GaScreenViewTrack("block_deals", "block_deals", "popup");
            }
        }

        /// <summary>
        /// Shared by all three radio buttons and by the control itself. It closes through
        /// closingEvent, which also releases the tabs and the stream subscription.
        /// </summary>
        private void cbgeneral_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                this.closingEvent();
            }
        }

        /// <summary>
        /// The order matters: the tabs are nulled first so in-flight fetches skip their update,
        /// then the stream handler is detached, the search timer released and the main form's
        /// reference cleared, and the host panel is closed last.
        /// </summary>
        internal void closingEvent()
        {
            try
            {
                this._gns = null;
                this._resup = null;
                this._Blockdeals = null;
                streamer.eve_NewsResponse -= Streamer_eve_NewsResponse;
                thetimer.Stop();
                thetimer.Dispose();
                frmMain.GInstance.m_livesquawk = null;
                (this.Parent as M4DockingPanel).Close();
                FocusEnabler.Enabler();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void txtbxsearch_TextChanged(object sender, EventArgs e)
        {
            // Each text change restarts the 500 ms countdown, so a search runs only after typing
            // pauses. Typing "abcd" quickly gives one fetch for "abcd" half a second after the
            // last key. AutoReset keeps the timer firing until the Elapsed handler stops it.
            thetimer.Stop();
            thetimer.AutoReset = true;
            thetimer.Start();
        }

        private void txtbxsearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, so pressing Escape in the search box closes the control, the
            // same as the KeyDown handler does for the buttons.
            if (e.KeyChar == 27)
            {
                this.closingEvent();
            }
        }

        private void lbdisclaimer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The dialog is modal, so ShowDialog blocks until the user closes it.
                frmdisclaimer dscform = new frmdisclaimer("\r\n" + "     Northwind Brokerage Corp (Northwind) is using the services of professional vendor for providing news. Person using news is required to do his own analysis before making any investment decision. Northwind is not responsible for the accuracy of news provided by Professional vendor.");
                dscform.ShowDialog();
            }
            catch (Exception EX)
            {
                Logger.Error(EX.Message + EX.StackTrace);
            }
        }
    }

}
