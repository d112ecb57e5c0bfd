/*
 * This is the main window's core: construction, start-up, configuration, contract loading,
 * streaming start, closing, and the shared fields other screens read through the static GInstance.
 * The constructor records the instance and UI thread, copies the app settings, prepares the data
 * folder, restores LinkDic and hooks log-off and order placement. Load then runs the start-up
 * steps in a fixed order: window position, server config, contract files, streamers, saved layout.
 * Config has to come first because ApplyConfig sets switches such as ISBCD, which
 * LoadContractFiles reads. Closing reverses this by saving the layout, links, window position and
 * settings, then logging out if a session is open.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALNOTIA.PushNotification;
using log4net;
using Newtonsoft.Json;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;

namespace GALNOTIA
{
    /// <summary>
    /// The main window: holds the session, the server switches, the docking and document managers
    /// with the menu that opens every screen, and the references to the windows it has opened.
    /// </summary>
    public partial class frmMain : NForm
    {
        /// <summary>
        /// One static logger is shared by every part of this partial class.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(frmMain));

        #region Plumbing

        /// <summary>
        /// The single main form, set first in the constructor.
        /// </summary>
        public static frmMain GInstance;

        /// <summary>
        /// ManagedThreadId of the UI thread.
        /// </summary>
        public int mainThreadId;

        public delegate void Add_To_Basket(BasicStockInformation bsi);
        public delegate void Add_To_Basket_from_import(BasicStockInformation bsi, string dprice, string dqty, string seg, string instname, string otype, string strikedprice, string isbuysell, string discqty, string validity, string ordtype, string trigprice, string ptype, string remarks, string validitydate);

        /// <summary>
        /// The start-up argument of Program.Main, if any.
        /// </summary>
        private readonly string m_StartArgument;

        /// <summary>
        /// This is true only while the first-run registration dialog is open, so CloseTX3 can tell
        /// when it is being called from inside that dialog.
        /// </summary>
        private bool m_ShowingRegistration;
        /// <summary>
        /// CloseTX3 sets this during the registration dialog; frmMain_Shown reads it once the
        /// dialog has returned.
        /// </summary>
        private bool m_CloseAfterRegistration;

        #endregion

        #region Session

        public bool IsLoggedIn;
        public bool SESSION_EXPIRED;
        public bool isLoggedOff;
        public string UserName;
        /// <summary>
        /// AccID is formatted into the order and SIP URLs, so it must be set before any order is
        /// sent.
        /// </summary>
        public string AccID;
        public string accType;
        public string APPID;
        public string appidkey = string.Empty;
        public string JSessionID;
        public string JWTToken;
        public string EtotpKey;
        public string EtotpVal;
        public UserInfoRootObject UserInfoRootObj;
        public UserInfoRootObject loginResponse;
        public bool isETOTP;
        public bool isMsg2FAShown;
        public bool Is2FAMigration;
        public bool isPwdChng;
        /// <summary>
        /// This starts with default settings and is replaced entirely when the server config
        /// carries a totpSetting entry.
        /// </summary>
        public TotpSetting totpSetting = new TotpSetting();
        public int otpmax_limit;
        public APPRootObject approot;
        public NForm tOtpForm;
        public static string ClientID;
        public static string ClientPassword;
        public static string LicenseKey;

        /// <summary>
        /// Raised on logoff; the post-login screens remove themselves.
        /// </summary>
        public event EventHandler ClosePostLogin_Event = delegate { };

        #endregion

        #region Cached account data

        public string respsh;
        public string respMF;
        public string respshsummaryncd;
        public string respshsummaryetf;
        public string result;
        public string getdepository;
        public string getbankdetails;
        public string getMandetails;
        public string MynewprofileApi;
        public string getrmdetails;
        public string getclientplan;
        public string profiledp;
        public List<DPRootObject> dpobj;

        #endregion

        #region Services, settings and server switches

        /// <summary>
        /// This is the shared GetStaticData instance; every server call and request body in this
        /// class goes through it.
        /// </summary>
        public GetStaticData StaticDataInstance;
        public ReportSynthesizer ReportSynth;
        /// <summary>
        /// The window-position keys and the order windows' positions live here until
        /// SaveWindowPosition writes them to the exe config.
        /// </summary>
        public NameValueCollection appsettings;
        public string AppDataPath;

        /// <summary>
        /// These switches start false and change only when the server config sends their key; see
        /// ApplyConfig.
        /// </summary>
        public bool IsMiniQuote;
        public bool interop_switch;
        public bool checkmargin_switch;
        public bool showBrokerage;
        public bool EDIS_switch;
        public bool ISBCD;
        public bool ISBSTK;
        public bool epledge;
        public bool forgotpassword_switch;
        public string New_watch_list_Api_Config = "OFF";
        public string E_pledge_Str;
        public string screneericonpath;
        /// <summary>
        /// These timer values are defaults that ApplyConfig replaces with any integer the config
        /// sends under the same key.
        /// </summary>
        public int ReconnectTimer = 1;
        public int MarketEyeReconTimer = 30;
        public int FeedRconTimer = 30;
        /// <summary>
        /// The server config replaces this dictionary whole, and _GotResponse records that it did.
        /// </summary>
        public static Dictionary<string, Dictionary<string, int>> Limiter = new Dictionary<string, Dictionary<string, int>>();
        public static bool _GotResponse;
        public static string UNPOSTED;

        #endregion

        #region Documents, charts, watchlists, screeners, streaming, trading

        /// <summary>
        /// These are the web pages' addresses, read from LinkDic.json at construction and written
        /// back on closing.
        /// </summary>
        public Dictionary<string, string> LinkDic;
        public string Previous_DocumentName;
        public bool isFloatingDocOpen;

        public ctlChart m_ActiveChart;
        public GetStaticData.ChartInterval JumboPeriodicity = GetStaticData.ChartInterval.D1;
        public Dictionary<string, List<ChartCaching>> ChartCaching;

        public ConcurrentDictionary<string, string> preDefinedWatch;
        public List<string> userDefinedWatch;
        public Get_Newwatchlis_API_Data allindex_watchlist;
        public bool isPreFNO;

        public string screneers_index = "-44";
        public string screneers_str;
        public string screneers_maincat;
        public string btnscreener;
        public bool staricon;
        public List<Categorymergescreener> storage_categories;

        /// <summary>
        /// This is created and connected in StartStreamers during Load.
        /// </summary>
        public StompSocket stompsocket;
        public bool IsMarketEyeOpen;
        /// <summary>
        /// Set at the start of FormClosing, before the layout and settings are saved.
        /// </summary>
        public static bool IsAppClosed;
        /// <summary>
        /// The value comes from appsettings with a GAPI default. CheckForInternetConnection
        /// resolves this host name.
        /// </summary>
        public static string tcpserver;
        public static int tcpport;

        public Dictionary<string, TradeRequestData> dictPITIRF;
        public bool isPITIRF;
        public List<string> BO_listofsym;
        public int trdUpdate;
        /// <summary>
        /// PlaceTrade increments this after each send that gets a response.
        /// </summary>
        public int ordUpdate;
        public int trdBookUpdate;
        public static bool flag;
        public static bool shortcutsflag;
        public static bool shortmenuflag;
        public static bool checkifamo;
        public static string _Exchange;
        public static string _Series;

        #endregion

        #region Open windows

        public frmBuyCoverOrderEntry buyCoverOrderForm;
        public frmSellCoverOrderEntry sellCoverOrderForm;
        public PageQuote m_pagequote;
        public MarginCalform m_margincalform;
        public ScreenersMainScreen m_screenersmain;
        public frmscreeners m_screenersmainform;
        public screenersmaincategory m_screenercategory;
        public frmoptioncalc m_optioncalc;
        public LiveSquak m_livesquawk;
        public UserSettings usrsettings;
        public LockApplicationForm laf;
        public frmpreedef predef_instance;
        public frmblockpopup unblockpopup;
        public Optioncharts objoptionchart;
        public OrderBook m_orderbook;
        public TradeBook m_tradebook;
        public NetPosition m_netposition;
        public NetPositionOld m_netpositionold;
        public limits m_Limits;
        public HoldingReport m_HoldingReport;
        public ResearchRecommendataion m_ResearchRecommendataion;
        public frmCorporateActions m_CorporateActions;
        public ResearchReports m_ResearchReport;
        public AdvanceDeclineRatio adRatio_instance;
        public FuturesUI m_FuturesUI;
        public IndexPullersDraggers indexPullersDraggers_instance;
        public MarketMap market_map_instance;
        public MarketStatsEquity marketStatsEquity_instance;
        public MostActiveOptions m_MostActiveOptions;
        public OpenInterestanalysis m_openinterestanalysis;
        public OpenInterestGainer m_OpenInterestGainer;
        public OptionChain m_optionchain;
        public RollOver m_RollOver;
        public SeasonalityAnalysis m_seasonal;
        public SectorPerformance sector_performance_instance;
        public PortFolio m_portfolio;
        public AlertList alert;
        public ctlScreener Screener_instance;
        public Shortcuts mshortcut;
        public Marginfiles m_mrginfil;
        public ContractNotesStatements contractNotesStatements_instance;
        public CostCharges costCharges_instance;
        public DaysPendingLongTermGain daysPendingLongTermGain_instance;
        public DelayedPaymentInterest delayedPaymentInterest_instance;
        public DividendView dividendView_instance;
        public DPBills dpBills_instance;
        public EquityTaxReport equityTaxReport_instance;
        public FNOTaxReport fnoTaxReport_instance;
        public InterSettlementCharges interSettlementCharges_instance;
        public Ledger m_ledger;
        public LedgerDetailedReport m_ledgerdetrep;
        public MFTaxReport mfTaxReport_instance;
        public ProfitAndLoss m_profitNloss;
        public SubscriptionPlan subscriptionPlan_instance;
        public TransactionHistory m_transactionhistory;

        /// <summary>
        /// Held as object: a field of a WPF type would stop this class from loading where WPF is
        /// absent. The window is created on the UI thread when first asked for.
        /// </summary>
        private object m_mtmwindow;

        public GeneralGridWPF.mtmwindow mtmwindow
        {
            get
            {
                // The window is only made on the UI thread. From any other thread the getter
                // returns null while the window does not yet exist.
                if (m_mtmwindow == null && Thread.CurrentThread.ManagedThreadId == mainThreadId)
                {
                    m_mtmwindow = new GeneralGridWPF.mtmwindow();
                }
                return (GeneralGridWPF.mtmwindow)m_mtmwindow;
            }
            // Setting null makes the next get on the UI thread build a new window.
            set { m_mtmwindow = value; }
        }

        /// <summary>
        /// Whether the MTM window has been made; asked before a handler steps into the window, so
        /// that a handler names no WPF type until the window is there.
        /// </summary>
        public bool mtmwindowCreated
        {
            get { return m_mtmwindow != null; }
        }

        #endregion

        #region Construction and start-up

        /// <summary>
        /// Starts with no start-up argument.
        /// </summary>
        public frmMain() : this(null)
        {
        }

        public frmMain(string startArgument)
        {
            Logger.Debug("frmMain - frmMain - IN");
            GInstance = this;
            // Records the thread that builds the form; the mtmwindow getter compares against this
            // id.
            mainThreadId = Thread.CurrentThread.ManagedThreadId;
            m_StartArgument = startArgument;

            // A writable copy: the order windows store their positions in it, saved on close.
            appsettings = new NameValueCollection(ConfigurationManager.AppSettings);
            // The folder sits under the user's local application data; CreateDirectory does
            // nothing when it already exists.
            AppDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TX3");
            Directory.CreateDirectory(AppDataPath);
            tcpserver = Utils.GetValue(appsettings["tcpserver"], GAPI.TCPClient);
            // A port value that is not numeric makes Convert.ToInt32 throw, which ends
            // construction.
            tcpport = Convert.ToInt32(Utils.GetValue(appsettings["tcpport"], GAPI.TCPClientPort));

            storage_categories = new List<Categorymergescreener>();
            preDefinedWatch = new ConcurrentDictionary<string, string>();
            userDefinedWatch = new List<string>();
            BO_listofsym = new List<string>();
            ChartCaching = new Dictionary<string, List<ChartCaching>>();
            // The web pages' addresses are kept beside the layout, which reopens its pages by title.
            string links = Path.Combine(AppDataPath, "User", "Layout Persistency", "LinkDic.json");
            // With no saved file the map starts empty.
            LinkDic = File.Exists(links) ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(links)) : new Dictionary<string, string>();

            StaticDataInstance = GetStaticData.getStaticDataInstance;
            // Removing before adding keeps a single subscription on the shared GetStaticData
            // instance, even if this runs more than once.
            StaticDataInstance.LogOffListener -= StaticDataInstance_LogOffListener;
            StaticDataInstance.LogOffListener += StaticDataInstance_LogOffListener;

            InitializeComponent();
            CreateDockingManagers();
            CreateOutputWindowPanel();
            StartIdleLock();

            ReportSynth = new ReportSynthesizer();
            // The order window raises its static PlaceTrade_Execute; the main window places the order.
            frmBuyOrder.PlaceTrade_Execute += (s, e) => Task.Run(() => PlaceTrade(e._tradeRequestData, e._OPT, e._MOT));
            Logger.Debug("frmMain - frmMain - OUT");
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            Logger.Debug("frmMain - frmMain_Load - IN");
            try
            {
                // The title carries the assembly version from GetRevision.
                this.Text = "TX3 " + GetRevision() + " Ixvetra Wealth Management";
                SetDarkTitleBar(this.Handle);
                RestoreWindowPosition();
                Utils.popupsettingmethod();
                // Config is applied before the contract files because ISBCD decides whether BCD is
                // read. A throw from an earlier step in this block skips every later one.
                LoadServerConfig();
                LoadContractFiles();
                StartStreamers();
                new LayoutPersistency().Load();
                // A saved document the load gives no control (a screen its table does not name, such as Portfolio) is not restored.
                m_DocMan.Documents.Where(d => d.Client == null).ToList().ForEach(m_DocMan.RemoveDocument);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            Logger.Debug("frmMain - frmMain_Load - OUT");
        }

        /// <summary>
        /// On first run the mobile registration opens over the main window; its close box ends the
        /// program (CloseTX3).
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            try
            {
                // While the UserRegister setting is false, registration opens each time the window
                // is first shown.
                if (!Properties.Settings.Default.UserRegister)
                {
                    m_ShowingRegistration = true;
                    // The dialog is modal, so m_ShowingRegistration stays true for as long as it
                    // is open.
                    new firsttimelogin().ShowDialog(this);
                    m_ShowingRegistration = false;
                    if (m_CloseAfterRegistration)
                    {
                        // This performs a close that CloseTX3 put off while the dialog was open.
                        CloseTX3();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Application id, then the key/value app config whose keys are the switch names.
        /// </summary>
        private void LoadServerConfig()
        {
            try
            {
                // Each call sends a fresh GUID as msgID and the OS version string as the platform.
                string appResponse = StaticDataInstance.GetResponse(GAPI.GetAppId, JsonConvert.SerializeObject(new { request = new { requestType = "U", msgID = Guid.NewGuid(), data = new { platform = GetOsName() }, formFactor = "X" } }), GetStaticData.Methods.POST, false);
                if (appResponse != null)
                {
                    approot = JsonConvert.DeserializeObject<APPRootObject>(appResponse);
                    // APPID becomes null when any level of the reply is missing. With no reply at
                    // all, it keeps its previous value.
                    APPID = approot?.response?.data?.appID;
                }
                string configResponse = StaticDataInstance.GetResponse(GAPI.ConfigBase, StaticDataInstance.get_Config_Base(1, 1), GetStaticData.Methods.POST, false);
                // With no reply, no switch is changed and the field defaults stay.
                BaseconfigRootObject config = configResponse == null ? null : JsonConvert.DeserializeObject<BaseconfigRootObject>(configResponse);
                if (config?.response?.data?.app?.config != null)
                {
                    // A key repeated in the config makes ToDictionary throw; the catch below then
                    // logs it and no switch is applied.
                    ApplyConfig(config.response.data.app.config.ToDictionary(n => n.key, n => n.value));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        public void ApplyConfig(Dictionary<string, string> values)
        {
            // A present key is true only for "true" or "ON" in any case, e.g. "On" gives true and
            // "yes" gives false. An absent key keeps the current value, and a null value throws.
            Func<string, bool, bool> flagOf = (key, def) => values.ContainsKey(key) ? values[key].Equals("true", StringComparison.OrdinalIgnoreCase) || values[key].Equals("ON", StringComparison.OrdinalIgnoreCase) : def;
            // An integer value replaces the current one, e.g. "45" gives 45. A value such as "4.5"
            // or "" leaves it unchanged.
            Func<string, int, int> numberOf = (key, def) => values.ContainsKey(key) && int.TryParse(values[key], out int n) ? n : def;
            IsMiniQuote = flagOf("IsMiniQuote", IsMiniQuote);
            interop_switch = flagOf("interop_switch", interop_switch);
            checkmargin_switch = flagOf("checkmargin_switch", checkmargin_switch);
            showBrokerage = flagOf("showBrokerage", showBrokerage);
            EDIS_switch = flagOf("EDIS_switch", EDIS_switch);
            ISBCD = flagOf("ISBCD", ISBCD);
            ISBSTK = flagOf("ISBSTK", ISBSTK);
            epledge = flagOf("epledge", epledge);
            forgotpassword_switch = flagOf("forgotpassword_switch", forgotpassword_switch);
            Is2FAMigration = flagOf("Is2FAMigration", Is2FAMigration);
            ReconnectTimer = numberOf("ReconnectTimer", ReconnectTimer);
            MarketEyeReconTimer = numberOf("MarketEyeReconTimer", MarketEyeReconTimer);
            FeedRconTimer = numberOf("FeedRconTimer", FeedRconTimer);
            otpmax_limit = numberOf("otpmax_limit", otpmax_limit);
            // String settings are copied only when their key is present; values are not checked.
            if (values.ContainsKey("New_watch_list_Api_Config")) New_watch_list_Api_Config = values["New_watch_list_Api_Config"];
            if (values.ContainsKey("E_pledge_Str")) E_pledge_Str = values["E_pledge_Str"];
            if (values.ContainsKey("screneericonpath")) screneericonpath = values["screneericonpath"];
            if (values.ContainsKey("UNPOSTED")) UNPOSTED = values["UNPOSTED"];
            // A JSON value that fails to parse throws here, so the settings assigned after it are
            // not applied, while those before it already are.
            if (values.ContainsKey("totpSetting")) totpSetting = JsonConvert.DeserializeObject<TotpSetting>(values["totpSetting"]);
            if (values.ContainsKey("OrderSliceQty")) OrderSliceQty = JsonConvert.DeserializeObject<Dictionary<string, int>>(values["OrderSliceQty"]);
            if (values.ContainsKey("Limiter"))
            {
                Limiter = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, int>>>(values["Limiter"]);
                // Set only when the Limiter entry arrives, showing the limits came from the
                // server.
                _GotResponse = true;
            }
        }

        /// <summary>
        /// Downloads the contract master and loads each file, bhavcopies before contracts.
        /// </summary>
        private void LoadContractFiles()
        {
            try
            {
                string folder = Path.Combine(AppDataPath, "ContractFile");
                Directory.CreateDirectory(folder);
                string zip = Path.Combine(folder, "contract_tx3.zip");
                using (WebClient client = new WebClient())
                {
                    // The download blocks until done. A failure goes to the catch, so no file is
                    // loaded and a warning is shown.
                    client.DownloadFile(GAPI.DownloadContract, zip);
                }
                // Every earlier file except the new zip is removed, so extraction does not meet
                // files already there.
                foreach (string file in Directory.GetFiles(folder).Where(n => !n.Equals(zip)))
                {
                    File.Delete(file);
                }
                System.IO.Compression.ZipFile.ExtractToDirectory(zip, folder);
                // All bhavcopy files are read before any contract file.
                foreach (string name in new[] { "NSEbhavcopy", "BSEbhavcopy", "NFObhavcopy", "CDSOPTbhavcopy", "CDSFUTbhavcopy", "BFObhavcopy", "BCDOPTbhavcopy", "BCDFUTbhavcopy" })
                {
                    ContractFileCaching.reading_Bhavfile(Path.Combine(folder, name), name);
                }
                // The symbol maps and the MTF list come first: the NSE and BSE readers keep only the codes they list.
                foreach (string name in new[] { "NSEEDEL", "BSEEDEL", "NSEMTF", "NSE", "BSE", "NFO", "CDS", "BFO", "BCD" })
                {
                    // BCD contracts are loaded only when ISBCD was switched on by the config.
                    if (name.Equals("BCD") && !ISBCD)
                    {
                        continue;
                    }
                    ContractFileCaching.reading_file(Path.Combine(folder, name), name);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                // The cause goes to the Message Log as a warning as well as to the log file.
                ctlmsgs_instance?.DisplayError("Contract files not loaded: " + ex.Message, OutputListViewLog.OutputIcon.Warning, "ERROR");
            }
        }

        private void StartStreamers()
        {
            try
            {
                SSLStreamer.GetStreamer();
                MarketEyeStreamer.GetStreamer();
                stompsocket = new StompSocket();
                // The STOMP socket is created and connected here. An exception is logged, and the
                // streamers started before it stay as they are.
                stompsocket.Connect();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        #endregion

        #region Closing

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Logger.Debug("frmMain - frmMain_FormClosing - IN");
            IsAppClosed = true;
            try
            {
                // Layout and links are saved in their own try, so a failure there still lets the
                // window position be saved and the logout run.
                new LayoutPersistency().Save(true);
                File.WriteAllText(Path.Combine(AppDataPath, "User", "Layout Persistency", "LinkDic.json"), JsonConvert.SerializeObject(LinkDic));
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            try
            {
                SaveWindowPosition();
                if (IsLoggedIn)
                {
                    // The logout call is made only for a session that is logged in.
                    StaticDataInstance.Logouttx3admin();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            Logger.Debug("frmMain - frmMain_FormClosing - OUT");
        }

        private void RestoreWindowPosition()
        {
            // All four values must parse; if any is missing or bad, the form keeps its designer
            // start position.
            if (int.TryParse(appsettings["MainX"], out int x) && int.TryParse(appsettings["MainY"], out int y) && int.TryParse(appsettings["MainWidth"], out int w) && int.TryParse(appsettings["MainHeight"], out int h))
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Bounds = new System.Drawing.Rectangle(x, y, w, h);
            }
        }

        /// <summary>
        /// Writes the main window bounds and the positions the order windows set in appsettings to
        /// TX3.exe.config.
        /// </summary>
        private void SaveWindowPosition()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // When maximized or minimized, RestoreBounds is used, so the normal window size is
            // what gets saved.
            System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
            appsettings.Set("MainX", bounds.X.ToString());
            appsettings.Set("MainY", bounds.Y.ToString());
            appsettings.Set("MainWidth", bounds.Width.ToString());
            appsettings.Set("MainHeight", bounds.Height.ToString());
            // Each key is removed and then added, which replaces existing entries and adds keys
            // that appear only in appsettings.
            foreach (string key in appsettings.AllKeys)
            {
                config.AppSettings.Settings.Remove(key);
                config.AppSettings.Settings.Add(key, appsettings[key]);
            }
            // Modified mode writes only the sections that changed.
            config.Save(ConfigurationSaveMode.Modified);
        }

        public void CloseTX3()
        {
            Logger.Info("frmMain - CloseTX3");
            // From the first-run registration (modal) the close waits until that window has
            // returned: under Mono a main window closed inside a modal one leaves the program running.
            if (m_ShowingRegistration)
            {
                m_CloseAfterRegistration = true;
                return;
            }
            // The form is closed first and then the application exits, which ends the message
            // loop.
            this.Close();
            Application.Exit();
        }

        #endregion

        #region Helpers

        public static string GetRevision()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public string GetOsName()
        {
            return Environment.OSVersion.VersionString;
        }

        public void ShowStatus(string text)
        {
            if (InvokeRequired)
            {
                // BeginInvoke reruns the call on the UI thread and returns without waiting.
                BeginInvoke((MethodInvoker)(() => ShowStatus(text)));
                return;
            }
            lblStatus.Text = text;
        }

        public void ShowGlobalErrorMsg(bool generic, string msg = "")
        {
            // Generic, or an empty msg, shows the fixed text; otherwise the given message is shown
            // and logged.
            string text = generic || string.IsNullOrEmpty(msg) ? "Something went wrong. Please try again later." : msg;
            Logger.Error("ShowGlobalErrorMsg - " + text);
            MyMessagebox.Show(text);
        }

        public void SetDarkTitleBar(IntPtr hwnd)
        {
            try
            {
                // The dark title bar is only requested on Windows NT platforms; elsewhere nothing
                // is done.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    DarkTitleBarClass.UseImmersiveDarkMode(hwnd, true);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        public bool CheckForInternetConnection()
        {
            try
            {
                // The result is true when DNS resolves tcpserver. No connection is opened, so it
                // does not show the server accepts one.
                Dns.GetHostEntry(tcpserver);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error("CheckForInternetConnection - " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Analytics event; there is no analytics service, so the event is logged.
        /// </summary>
        public void GaEventTrack(string category, string action, string label, string value, string screen, string extra = null)
        {
            // The fields are joined with "|". A null extra adds an empty last field.
            Logger.Info("GaEventTrack - " + string.Join("|", category, action, label, value, screen, extra));
        }

        public void GaScreenViewTrack(string screen, string screenClass, string kind)
        {
            Logger.Info("GaScreenViewTrack - " + string.Join("|", screen, screenClass, kind));
        }

        #endregion
    }
}
