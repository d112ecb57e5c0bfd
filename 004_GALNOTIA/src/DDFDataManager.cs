/*
 * A Windows Forms watchlist that shows market rows in the dgvPrices grid and receives touchline
 * ticks from the SSLStreamer event it subscribes to. The constructor builds the designer controls
 * first, then sets up two search timers, a borderless search grid with its click, focus and key
 * handlers, background workers, the streamer subscription and a colour-refresh timer. Tim_Tick
 * writes the buffered Streamerlogs lines to a file once and then disposes its timer.
 * Changebuysell_color paints the Buy and Sell cells, and UpdateGridStyle reapplies the row and
 * grid styling after settings change.
 */
using log4net;
using Nevron.UI;
using Nevron.UI.WinForm.Controls;
using ddfplus;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using Nevron.UI.WinForm.Docking;
using Newtonsoft.Json;
using System.Net.NetworkInformation;

using Timer = System.Windows.Forms.Timer;

namespace GALNOTIA
{
	public partial class DDFDataManager : DataManager, IDisposable
	{
		public bool firsttime = true;

		/// <summary>
		/// Starts with an empty delegate, so the event can be raised without a null check even when
		/// nobody has subscribed.
		/// </summary>
		public event EventHandler<Beingclosed_EventArgs> beingclosed = delegate (object a, Beingclosed_EventArgs b)
		{
		};

		private Timer searchtim;

		private BackgroundWorker bw_Chart_Garda;

		public SSLStreamer streamer;

		private List<string> sortOrder;

		private Timer colorRefreshTimer;

		public WatchlistTypes watchlistType;

		private bool IsBulkLoaded;

		protected Client m_ddfClient;

		/// <summary>
		/// Readonly, so it can only be assigned in the constructor, where it comes from
		/// AsyncHelper.CreateOperation().
		/// </summary>
		private readonly AsyncOperation _asyncOp;

		private bool m_Disposed;

		public string watchlistName;

		private bool m_loggedIn;

		private bool checktrigger;

		private BackgroundWorker bw_predefinedmarket;

		public bool IsLinkedExcel;

		public Timer searchTimer;

		public string UPdateOn_Local;

		private Timer tim;

		/// <summary>
		/// Lines are buffered here in memory and written to watchlog.txt by Tim_Tick.
		/// </summary>
		private List<string> Streamerlogs;

		private bool isScripAdded;

		public bool isSaved;

		private bool isDraged;

		private ToolTip toolTip;

		private bool SIMULATION;

		public Dictionary<string, EvLst> eventlist = new Dictionary<string, EvLst>();

		public bool grid_line;

		private Rectangle dragBoxFromMouseDown;

		private int rowIndexFromMouseDown;

		private int rowIndexOfItemUnderMouseToDrop;

		private bool userhasdragged;

		private string thechar;

		private object _lock = new object();

		private bool streamReceivedLogged;

		private Watchlisticon watchlisticon;

		private List<string> tokenList = new List<string>();

		private int focusCounter = 1;

		private Random r = new Random();

		private List<SimulatedSymbol> _simulatedSymbols = new List<SimulatedSymbol>();

		public string selectedExchng = string.Empty;

		/// <summary>
		/// Holds the en-IN culture, whatever the field name suggests, so any formatting done with
		/// it follows Indian English conventions.
		/// </summary>
		private readonly CultureInfo usCulture = new CultureInfo("en-IN");

		/// <summary>
		/// Starts at -1, which is not a valid row index, so it reads as "no row" until it is
		/// assigned.
		/// </summary>
		private int m_RowIndex = -1;

		/// <summary>
		/// Created by this field initializer rather than by InitializeComponent, so the constructor
		/// must configure it: it gets no column headers, Fill column sizing and its own event
		/// handlers.
		/// </summary>
		private NM4DataGridView searchdgv = new NM4DataGridView();

		/// <summary>
		/// Starts at DateTime.MaxValue, so every real timestamp compares as earlier than this
		/// initial value.
		/// </summary>
		private DateTime m_serverTimeStamp = DateTime.MaxValue;


		public bool loadDefault = true;

		private IContainer components;

		internal ImageList m_ImgList;

		internal Timer Timer1;

		public ToolTip ToolTip1;

		internal Timer tmrUpdate;

		internal ContextMenuStrip m_ContextMenuStrip;

		internal ToolStripMenuItem ctmRemove;

		internal ToolStripMenuItem ctmSymbol;

		private ContextMenuStrip ColHeader_contextMenu;

		private ToolStripMenuItem columnRepositionToolStripMenuItem;

		private M4ContextMenu m4CMWatchlist;

		private NCommand nCommandBuy;

		private NCommand nCommandSell;

		private NCommand nCommandChart;

		private NCommand nCommandSnapQuote;

		private NCommand nCommandQuotePage;

		private NCommand nCommandRemove;

		private NCommand nCommandOrderBook;

		private NCommand nCommandTradeBook;

		private NCommand nCommandNetPosition;

		private NCommand nCommandLimits;

		private NCommand nCommandHoldings;

		private NCommand nCommandLinkToExcel;

		private NCommand nCommandMessageBar;

		private NCommand nCommandTransactionLog;

		private NCommand nCommandViewStartPage;

		private NCommand nCommandViewNewsReader;

		private NCommand nCommandInsertBlank;

		private NCommand nCommandShowIndices;

		private TableLayoutPanel tableLayoutPanel1;

		private M4DataGridViewTextBoxColumn Exchange;

		private TextAndImageColumn Symbol;

		private TextAndImageColumn TradingSymbol;

		private M4DataGridViewTextBoxColumn Series;

		private DataGridViewButtonColumn Buy;

		private DataGridViewButtonColumn Sell;

		private M4DataGridViewTextBoxColumn seriesexpdt;

		private M4DataGridViewTextBoxColumn StrikePrice;

		private M4DataGridViewTextBoxColumn ExpiryDate;

		private M4DataGridViewTextBoxColumn OptionType;

		private M4DataGridViewTextBoxColumn BidSize;

		private M4DataGridViewTextBoxColumn Bid;

		private M4DataGridViewTextBoxColumn Ask;

		private M4DataGridViewTextBoxColumn AskSize;

		private M4DataGridViewTextBoxColumn ltt;

		private M4DataGridViewTextBoxColumn Last;

		private M4DataGridViewTextBoxColumn PercentChange;

		private M4DataGridViewTextBoxColumn High;

		private M4DataGridViewTextBoxColumn Low;

		private M4DataGridViewTextBoxColumn ATP;

		private M4DataGridViewTextBoxColumn Open;

		private M4DataGridViewTextBoxColumn Close;

		private M4DataGridViewTextBoxColumn Volume;

		private M4DataGridViewTextBoxColumn NetChange;

		private M4DataGridViewTextBoxColumn ltq;

		private DataGridViewTickChartColumn Chart;

		private M4DataGridViewTextBoxColumn LotQty;

		private M4DataGridViewTextBoxColumn OpenInterest;

		private M4DataGridViewTextBoxColumn PercentOpenInterestChange;

		private M4DataGridViewTextBoxColumn TotalOpenInterest;

		private M4DataGridViewTextBoxColumn TotalBidQTY;

		private M4DataGridViewTextBoxColumn TotalAskQty;

		private M4DataGridViewTextBoxColumn SpotPrice;

		private M4DataGridViewTextBoxColumn UpperCktPrice;

		private M4DataGridViewTextBoxColumn LowerCktPrice;

		private M4DataGridViewTextBoxColumn BidIVfut;

		private M4DataGridViewTextBoxColumn AskIVfut;

		private M4DataGridViewTextBoxColumn LTPIVfut;

		private M4DataGridViewTextBoxColumn Delta;

		private M4DataGridViewTextBoxColumn DecimalPrecision;

		private M4DataGridViewTextBoxColumn Separator;

		private M4DataGridViewTextBoxColumn VWAPClose;

		private M4DataGridViewTextBoxColumn PriceAtCall;

		private M4DataGridViewTextBoxColumn TargetPrice;

		private M4DataGridViewTextBoxColumn StopLossPrice;

		private M4DataGridViewTextBoxColumn IntiationPrice;

		private M4DataGridViewTextBoxColumn RefVolatality;

		private M4DataGridViewTextBoxColumn CalTheoPrice;

		private M4DataGridViewTextBoxColumn CalDelta;

		private M4DataGridViewTextBoxColumn CalTheta;

		private M4DataGridViewTextBoxColumn CalGamma;

		private M4DataGridViewTextBoxColumn CalVega;

		private M4DataGridViewTextBoxColumn CalRho;

		private M4DataGridViewTextBoxColumn ATPIV;

		private M4DataGridViewTextBoxColumn HighOI;

		private M4DataGridViewTextBoxColumn LowOI;

		private M4DataGridViewTextBoxColumn OutStandingBorrowings;

		private M4DataGridViewTextBoxColumn FaceValue;

		private M4DataGridViewTextBoxColumn MaturityDate;

		private M4DataGridViewTextBoxColumn SettlementNumber;

		private M4DataGridViewTextBoxColumn IntPayDate;

		private M4DataGridViewTextBoxColumn IssueCapital;

		private M4DataGridViewTextBoxColumn OneWeekHigh;

		private M4DataGridViewTextBoxColumn OneMonthHigh;

		private M4DataGridViewTextBoxColumn ThreeMonthHigh;

		private M4DataGridViewTextBoxColumn OneYearHigh;

		private M4DataGridViewTextBoxColumn AllTimeHigh;

		private M4DataGridViewTextBoxColumn OneWeekLow;

		private M4DataGridViewTextBoxColumn OneMonthLow;

		private M4DataGridViewTextBoxColumn ThreeMonthLow;

		private M4DataGridViewTextBoxColumn OneYearLow;

		private M4DataGridViewTextBoxColumn AllTimeLow;

		private Panel panel1;

		private NCheckBox advancedchkbox;

		private TextBox searchtb;

		public ctlIndicesSelection DDFItemSelector;

		private NCommand nCommandCoverBuy;

		private NCommand nCommandCoverSell;

		private NCommand nCommandAMOBuy;

		private NCommand nCommandAMOSell;

		private NCommand nCommandBuyBracketOrder;

		private NCommand nCommandSellBracketOrder;

		private NCommand nCommandOptionCalculator;

		private NCommand cmdOpen;

		private NCommand nCommandSetAlert;

		private NCommand nCommandSave;

		private NCommand nCommandBuyPlus;

		private NCommand nCommandBuyMinus;

		private NCommand nCommandNormalBasketOrder;

		private NCommand nCommandAfterMarketbasketOrder;

		private NCommand nimpliedvolitility;

		private NCommand nCommandGridLines;

		private M4DataGridViewTextBoxColumn BidIVspot;

		private M4DataGridViewTextBoxColumn AskIVspot;

		private M4DataGridViewTextBoxColumn LTPIVspot;

		private NCommand gotosearch;

		private SymGridView dgvPrices;

		private NCommand nCommandDualDepth;

		private NCommand nCommandESIP;

		private M4DataGridViewTextBoxColumn FuturePrice;

		private M4DataGridViewTextBoxColumn LastUpdatetime;

		private PictureBox pictureBox1;

		public DDFDataManager()
		{
			try
			{
				// Must come first because the later steps touch DDFItemSelector, searchdgv's
				// styling source dgvPrices, and searchtb, which are only created here.
				InitializeComponent();
				Streamerlogs = new List<string>();
				searchtim = new Timer();
				// Ticks every 250 ms once started, and it is not started here, unlike searchTimer
				// below, which runs every 500 ms from construction onward.
				searchtim.Interval = 250;
				// Each handler is detached before it is attached, so running this wiring twice
				// still leaves a single subscription instead of a handler that fires twice.
				searchtim.Tick -= searchtim_Tick;
				searchtim.Tick += searchtim_Tick;
				searchTimer = new Timer();
				searchTimer.Interval = 500;
				searchTimer.Tick -= searchTimer_Tick;
				searchTimer.Tick += searchTimer_Tick;
				searchTimer.Start();
				// Configures the selector control, including a 1500.0 interval, before
				// GiveTabForCTLItem runs.
				DDFItemSelector.theinterval = 1500.0;
				DDFItemSelector.TimerFacility = true;
				DDFItemSelector.IsActiveComboBoxFocused = true;
				DDFItemSelector.NoKeyDown = true;
				GiveTabForCTLItem();
				searchdgv.UpdateStyle(true, false, false);
				Utils.GetMarketstyle(dgvPrices);
				// The search grid hides its headers and stretches its columns across its width,
				// which makes it a plain result list under the search box.
				searchdgv.ColumnHeadersVisible = false;
				searchdgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				checktrigger = false;
				searchdgv.CellClick -= searchdgv_CellClick;
				searchdgv.CellClick += searchdgv_CellClick;
				searchdgv.LostFocus -= searchdgv_LostFocus;
				searchdgv.LostFocus += searchdgv_LostFocus;
				searchdgv.KeyDown -= searchdgv_KeyDown;
				searchdgv.KeyDown += searchdgv_KeyDown;
				searchtb.LostFocus -= searchtb_LostFocus;
				searchtb.LostFocus += searchtb_LostFocus;
				bw_Chart_Garda = new BackgroundWorker();
				_asyncOp = AsyncHelper.CreateOperation();
				sortOrder = new List<string>();
				// The streamer comes from SSLStreamer.GetStreamer(), and this control then listens
				// to its touchline tick event.
				streamer = SSLStreamer.GetStreamer();
				streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
				streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
				bw_predefinedmarket = new BackgroundWorker();
				// Programmatic sort mode stops a header click from re-sorting the grid by itself,
				// so any sorting has to be done from code.
				foreach (DataGridViewColumn column in dgvPrices.Columns)
				{
					column.SortMode = DataGridViewColumnSortMode.Programmatic;
				}
				colorRefreshTimer = new Timer();
				// Set to 3000 ms and wired up, but not started in this constructor.
				colorRefreshTimer.Interval = 3000;
				colorRefreshTimer.Tick -= colorRefreshTimer_Tick;
				colorRefreshTimer.Tick += colorRefreshTimer_Tick;
			}
			catch (Exception ex)
			{
				// An exception here skips every remaining step, so fields set later in the block,
				// such as the streamer or colorRefreshTimer, can stay null.
				Logger.Error(ex.ToString());
			}
		}

		/// <summary>
		/// Fires once: it dumps every buffered streamer log line, then unhooks, stops and disposes
		/// its own timer.
		/// </summary>
		private void Tim_Tick(object sender, EventArgs e)
		{
			try
			{
				// File.WriteAllLines replaces any existing watchlog.txt in the app data folder
				// instead of appending to it.
				File.WriteAllLines(Path.Combine(frmMain.GInstance.AppDataPath, "watchlog.txt"), Streamerlogs.ToArray());
				// Runs only after the write succeeds, so if writing throws, the timer stays alive
				// and the write is tried again on the next tick.
				tim.Tick -= Tim_Tick;
				tim.Stop();
				tim.Dispose();
			}
			catch (Exception ex)
			{
				Logger.Error(ex.ToString());
			}
		}

		/// <summary>
		/// Walks every grid row and gives the Buy cells the positive colour and the Sell cells the
		/// negative colour from Utils.
		/// </summary>
		public void Changebuysell_color()
		{
			try
			{
				foreach (SymGridViewRow row in dgvPrices.Rows)
				{
					// SelectionBackColor is set as well as BackColor, so a selected row keeps the
					// buy and sell colours instead of showing the selection highlight.
					row.Cells["Buy"].Style.BackColor = Utils.steampositive;
					row.Cells["Buy"].Style.SelectionBackColor = Utils.steampositive;
					row.Cells["Sell"].Style.BackColor = Utils.steamnegative;
					row.Cells["Sell"].Style.SelectionBackColor = Utils.steamnegative;
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex.ToString());
			}
		}

		/// <summary>
		/// Refreshes row settings, reapplies the market style, optionally reselects the current
		/// row, and then restyles the whole grid, in that order.
		/// </summary>
		internal void UpdateGridStyle(bool setCurrentActive = false)
		{
			try
			{
				dgvPrices.Rows.UpdateSettings();
				Utils.GetMarketstyle(dgvPrices);
				// CurrentRow is null when there is no current cell, so the CurrentCell check keeps
				// the Selected assignment from throwing on an empty or unfocused grid.
				if (setCurrentActive && dgvPrices.CurrentCell != null)
				{
					dgvPrices.CurrentRow.Selected = true;
				}
				dgvPrices.UpdateStyle(false, false, false);
			}
			catch (Exception ex)
			{
				Logger.Error(ex.ToString());
			}
		}
	}
}
