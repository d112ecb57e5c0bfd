using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AxSTOCKCHARTXLib;
using log4net;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;
using STOCKCHARTXLib;

namespace GALNOTIA
{
    /// <summary>
    /// A price chart: fetches the bars of one instrument at one interval (the chart server through
    /// GetStaticData.ChartPath, after the local chart cache), hands them to StockChartX1 as
    /// open/high/low/close/volume series, and keeps the last bar current from the streamed ticks.
    /// The chart tools, study popups and toolbars act on it through frmMain.m_ActiveChart.
    /// </summary>
    public partial class ctlChart : UserControl, IDataSubscriber
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ctlChart));

        #region Shared chart settings
        /// <summary>
        /// Day separators and pivot levels are one setting for all charts; the toolbars copy it
        /// onto each chart they switch.
        /// </summary>
        public static bool ShowHideDaySeparator = false;
        public static bool PivotLevel = false;
        #endregion

        #region Nested types
        /// <summary>
        /// The Ichimoku lines reported by the chart when the study is applied.
        /// </summary>
        public class IchimokuLines
        {
            public bool isIchimokuApplied;
            public int conLine;
            public int baseLine;
            public int lagLine;
            public int dispLine;
        }
        #endregion

        #region Fields
        readonly frmMain m_frmMain;
        readonly DDFDataManager m_DataManager;

        public BasicStockInformation m_bsi;
        public string m_Symbol;
        public string m_StreamingSymbol;
        public GetStaticData.ChartInterval m_Periodicity;
        public int m_BarSize;
        public int m_Bars;
        public int idnumber;
        public string period = "All";
        public M4DockingPanel pnl;
        public bool LoadTemplate;
        public bool ChartBeingLoaded;
        public bool m_UserEditing;
        public bool m_DialogShown;
        public bool isIchimoku;
        public bool Continious;
        public IchimokuLines ic = new IchimokuLines();

        /// <summary>
        /// Cumulative day volume of the last tick, so each tick adds only the volume traded since.
        /// </summary>
        private long m_LastTickVolume;
        private bool m_Streaming;
        private int m_DrawingCount;
        #endregion

        #region Constructors
        /// <summary>
        /// A chart of the pool (ChartContainer): built on the daily reply already fetched for bsi.
        /// </summary>
        public ctlChart(frmMain oMain, BasicStockInformation bsi, GetStaticData.ChartInterval interval, string reply, int id)
        {
            InitializeComponent();
            m_frmMain = oMain;
            m_Periodicity = interval;
            idnumber = id;
            SetInstrument(bsi);
            InitializeChart();
            LoadBars(MergeBars(GetCachedBars(), ParseReply(reply)));
        }

        /// <summary>
        /// A chart requested through the data manager, which supplies the history and the live
        /// bars of symbol.
        /// </summary>
        public ctlChart(frmMain oMain, DDFDataManager dataManager, string symbol, GetStaticData.ChartInterval periodicity, int interval, int bars, bool loadTemplate)
        {
            InitializeComponent();
            m_frmMain = oMain;
            m_DataManager = dataManager;
            m_Symbol = symbol;
            m_StreamingSymbol = symbol;
            m_Periodicity = periodicity;
            m_BarSize = interval;
            m_Bars = bars;
            LoadTemplate = loadTemplate;
            BasicStockInformation bsi;
            if (ContractFileCaching.sym2BSI.TryGetValue(symbol, out bsi))
                m_bsi = bsi;
            InitializeChart();
            LoadBars(dataManager.GetHistory(m_bsi == null ? "" : m_bsi.Exchange, symbol, this, periodicity, interval, bars));
            dataManager.Subscribers.Add(this);
        }
        #endregion

        #region Loading
        private void SetInstrument(BasicStockInformation bsi)
        {
            m_bsi = bsi;
            if (bsi == null)
                return;
            m_Symbol = bsi.Symbol;
            m_StreamingSymbol = bsi.StreamingSymbol;
        }

        private void InitializeChart()
        {
            AddPriceSeries();
            StockChartX1.ShowHideDaySeparator = ShowHideDaySeparator;
            StockChartX1.PivotLines = PivotLevel;
        }

        public bool LoadChart(BasicStockInformation bsi)
        {
            Logger.Debug("ctlChart - LoadChart - IN");
            if (m_Streaming && bsi.StreamingSymbol != m_StreamingSymbol)
                StopStreaming();
            SetInstrument(bsi);
            return LoadChart();
        }

        /// <summary>
        /// Reloads the chart for the current instrument and m_Periodicity. With LoadTemplate set the
        /// saved general template (price style, studies) and the drawings are applied again.
        /// Returns false when no bars could be had.
        /// </summary>
        public bool LoadChart()
        {
            ChartBeingLoaded = true;
            try
            {
                LoadBars(MergeBars(GetCachedBars(), ParseReply(RequestBars())));
                StockChartX1.ShowTimeInterval(m_frmMain.GetEquivalentInterval(m_Periodicity));
                if (LoadTemplate)
                {
                    if (File.Exists(GeneralTemplatePath()))
                        StockChartX1.LoadGeneralTemplate(GeneralTemplatePath());
                    LoadObjectTemplate();
                }
                StockChartX1.Update();
                if (IsHandleCreated)
                    StartStreaming();
                return StockChartX1.RecordCount > 0;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return false;
            }
            finally
            {
                ChartBeingLoaded = false;
            }
        }

        private string RequestBars()
        {
            var Futcont = m_bsi.InstrumentType.Contains("FUT") && Continious;
            var series = m_bsi.Series;
            // BFO short series codes are mapped to the standard instrument names, as the chart
            // pool does.
            if (m_bsi.Exchange == "BFO")
                series = series == "SF" ? "FUTSTK" : series == "SO" ? "OPTSTK" : series == "IF" ? "FUTIDX" : series == "IO" ? "OPTIDX" : series;
            return m_frmMain.StaticDataInstance.GetResponse(GetStaticData.ChartPath + m_Periodicity + "/" + m_bsi.Exchange + "/" + series + "/" + m_bsi.StreamingSymbol,
                m_frmMain.StaticDataInstance.get_Chart_IRS("", DateTime.Today.ToString("yyyy-MM-dd"), "", "", Futcont, false, ""),
                GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
        }

        /// <summary>
        /// The cached history followed by the server's bars, which replace the cached ones from the
        /// first served time on.
        /// </summary>
        private static List<DataManager.BarData> MergeBars(List<DataManager.BarData> cached, List<DataManager.BarData> served)
        {
            if (served.Count == 0)
                return cached;
            return cached.Where(b => b.TradeDate < served[0].TradeDate).Concat(served).ToList();
        }

        /// <summary>
        /// The bars of the chart server's reply (RootObjectChart, data.pltPnts), oldest first. An
        /// empty or unreadable reply gives no bars.
        /// </summary>
        public static List<DataManager.BarData> ParseReply(string reply)
        {
            var bars = new List<DataManager.BarData>();
            if (string.IsNullOrEmpty(reply))
                return bars;
            try
            {
                PltPnts p = JsonConvert.DeserializeObject<RootObjectChart>(reply).data.pltPnts;
                for (int i = 0; i < p.ltt.Count; i++)
                    bars.Add(new DataManager.BarData(Convert.ToDateTime(p.ltt[i]), p.open[i], p.high[i], p.low[i], p.close[i], p.vol[i]));
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return bars.OrderBy(b => b.TradeDate).ToList();
        }

        /// <summary>
        /// The bars kept in the local chart cache (Chart.db) for the instrument and interval; none
        /// when the interval or the instrument kind has no cache table.
        /// </summary>
        private List<DataManager.BarData> GetCachedBars()
        {
            var bars = new List<DataManager.BarData>();
            GetStaticData.ChartCategory category = m_bsi.Exchange == "INDEX" ? GetStaticData.ChartCategory.index
                : m_bsi.InstrumentType.Contains("FUT") ? GetStaticData.ChartCategory.futures : GetStaticData.ChartCategory.equity;
            string table = Utils.GetchartTableName(category, m_Periodicity);
            if (table == null)
                return bars;
            // The cache keys a symbol by its exchange token, the part of the streaming symbol before '_'.
            ChartCaching cached = Utils.Getdata(table, m_bsi.StreamingSymbol.Split('_')[0]);
            if (cached == null)
                return bars;
            Datajson d = cached.datajson;
            for (int i = 0; i < d.ltt.Count; i++)
                bars.Add(new DataManager.BarData(Convert.ToDateTime(d.ltt[i]), Convert.ToDouble(d.open[i], CultureInfo.InvariantCulture), Convert.ToDouble(d.high[i], CultureInfo.InvariantCulture),
                    Convert.ToDouble(d.low[i], CultureInfo.InvariantCulture), Convert.ToDouble(d.close[i], CultureInfo.InvariantCulture), Convert.ToDouble(d.vol[i], CultureInfo.InvariantCulture)));
            Logger.Debug("ctlChart - GetCachedBars - " + bars.Count + " bars from " + table);
            return bars.OrderBy(b => b.TradeDate).ToList();
        }

        /// <summary>
        /// The price series (Price.open, .high, .low, .close on the price panel) and Price.volume on
        /// a panel of its own. They keep their names when the instrument changes, so the studies
        /// built on Price.close carry over.
        /// </summary>
        internal const string PriceSeries = "Price";

        private void AddPriceSeries()
        {
            StockChartX1.AddSeries(PriceSeries + ".open", SeriesType.stCandleChart, 0);
            StockChartX1.AddSeries(PriceSeries + ".high", SeriesType.stCandleChart, 0);
            StockChartX1.AddSeries(PriceSeries + ".low", SeriesType.stCandleChart, 0);
            StockChartX1.AddSeries(PriceSeries + ".close", SeriesType.stCandleChart, 0);
            StockChartX1.AddSeries(PriceSeries + ".volume", SeriesType.stVolumeChart, StockChartX1.AddChartPanel());
        }

        /// <summary>
        /// Replaces the chart's records with bars, in order.
        /// </summary>
        public void LoadBars(List<DataManager.BarData> bars)
        {
            StockChartX1.ClearValues();
            m_LastTickVolume = 0;
            foreach (DataManager.BarData bar in bars)
                AppendBar(bar);
            m_Bars = StockChartX1.RecordCount;
            StockChartX1.Update();
        }

        private void AppendBar(DataManager.BarData bar)
        {
            double jdate = StockChartX1.ToJulianDate(bar.TradeDate);
            StockChartX1.AppendValue(PriceSeries + ".open", jdate, bar.OpenPrice);
            StockChartX1.AppendValue(PriceSeries + ".high", jdate, bar.HighPrice);
            StockChartX1.AppendValue(PriceSeries + ".low", jdate, bar.LowPrice);
            StockChartX1.AppendValue(PriceSeries + ".close", jdate, bar.ClosePrice);
            StockChartX1.AppendValue(PriceSeries + ".volume", jdate, bar.Volume);
        }
        #endregion

        #region Streaming
        /// <summary>
        /// A chart takes the streamed ticks of its symbol while it is on screen (has a window).
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            StartStreaming();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (m_Streaming && !RecreatingHandle)
                StopStreaming();
            base.OnHandleDestroyed(e);
        }

        private void StartStreaming()
        {
            if (m_Streaming || m_StreamingSymbol == null)
                return;
            SSLStreamer streamer = SSLStreamer.GetStreamer();
            streamer.eve_TouchlineTick -= new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
            streamer.eve_TouchlineTick += new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
            if (streamer.AddStreamingSymbol(m_StreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name))
                streamer.SendTouchlineRequest();
            m_Streaming = true;
        }

        private void StopStreaming()
        {
            SSLStreamer streamer = SSLStreamer.GetStreamer();
            streamer.eve_TouchlineTick -= new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
            if (streamer.RemoveStreamingSymbol(m_StreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name))
                streamer.SendTouchlineRequest();
            m_Streaming = false;
        }

        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                if (_TickData.symbol != m_StreamingSymbol)
                    return;
                if (InvokeRequired)
                {
                    BeginInvoke(new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick), _TickData);
                    return;
                }
                PriceUpdate(_TickData.symbol, _TickData.lastTradeTime ?? DateTime.Now, _TickData.ltp, _TickData.Volume);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Start of the bar a trade at time belongs to: for minute and hour charts the last bar's
        /// start plus whole bar lengths, so streamed bars keep the server's session alignment.
        /// </summary>
        private DateTime BarStart(DateTime time, DateTime lastBar)
        {
            switch (m_Periodicity)
            {
                case GetStaticData.ChartInterval.D1:
                    return time.Date;
                case GetStaticData.ChartInterval.W1:
                    return time.Date.AddDays(-(((int)time.DayOfWeek + 6) % 7));
                case GetStaticData.ChartInterval.MN1:
                    return new DateTime(time.Year, time.Month, 1);
            }
            int minutes = m_Periodicity == GetStaticData.ChartInterval.M1 ? 1 : m_Periodicity == GetStaticData.ChartInterval.M3 ? 3 : m_Periodicity == GetStaticData.ChartInterval.M5 ? 5
                : m_Periodicity == GetStaticData.ChartInterval.M15 ? 15 : m_Periodicity == GetStaticData.ChartInterval.M30 ? 30 : 60;
            if (time < lastBar)
                return lastBar;
            // The first trade of a new session opens its bar at the trade's minute.
            if (time.Date != lastBar.Date)
                return time.Date.AddHours(time.Hour).AddMinutes(time.Minute);
            return lastBar.AddMinutes(Math.Floor((time - lastBar).TotalMinutes / minutes) * minutes);
        }

        /// <summary>
        /// A trade of the chart's symbol: updates the last bar's close, high, low and volume, or
        /// opens a new bar when the trade falls after the last bar's period.
        /// </summary>
        public void PriceUpdate(string Symbol, DateTime TradeDate, double LastPrice, Int64 Volume)
        {
            if (Symbol != m_StreamingSymbol || StockChartX1.RecordCount == 0)
                return;
            string s = PriceSeries;
            int last = StockChartX1.RecordCount - 1;
            DateTime lastBar = DateTime.Parse(StockChartX1.FromJulianDate(StockChartX1.GetJDate(last)), CultureInfo.InvariantCulture);
            long traded = m_LastTickVolume > 0 && Volume >= m_LastTickVolume ? Volume - m_LastTickVolume : 0;
            m_LastTickVolume = Volume;
            DateTime start = BarStart(TradeDate, lastBar);
            if (start > lastBar)
            {
                AppendBar(new DataManager.BarData(start, LastPrice, LastPrice, LastPrice, LastPrice, traded));
            }
            else
            {
                StockChartX1.EditValue(s + ".close", last, LastPrice);
                StockChartX1.EditValue(s + ".high", last, Math.Max(StockChartX1.GetValue(s + ".high", last), LastPrice));
                StockChartX1.EditValue(s + ".low", last, Math.Min(StockChartX1.GetValue(s + ".low", last), LastPrice));
                StockChartX1.EditValue(s + ".volume", last, StockChartX1.GetValue(s + ".volume", last) + traded);
            }
            StockChartX1.Update();
        }

        /// <summary>
        /// A bar from the data manager: replaces the last bar, or is appended when it is new.
        /// </summary>
        public void BarUpdate(string Symbol, GetStaticData.ChartInterval BarType, int BarSize, DataManager.BarData Bar, bool IsNewBar)
        {
            if (Symbol != m_StreamingSymbol || BarType != m_Periodicity)
                return;
            if (IsNewBar || StockChartX1.RecordCount == 0)
            {
                AppendBar(Bar);
            }
            else
            {
                int last = StockChartX1.RecordCount - 1;
                StockChartX1.EditValue(PriceSeries + ".open", last, Bar.OpenPrice);
                StockChartX1.EditValue(PriceSeries + ".high", last, Bar.HighPrice);
                StockChartX1.EditValue(PriceSeries + ".low", last, Bar.LowPrice);
                StockChartX1.EditValue(PriceSeries + ".close", last, Bar.ClosePrice);
                StockChartX1.EditValue(PriceSeries + ".volume", last, Bar.Volume);
            }
            StockChartX1.Update();
        }

        public IntPtr GetHandle()
        {
            return Handle;
        }

        public void NewTimeStamp(DateTime TimeStamp)
        {
        }
        #endregion

        #region Templates
        private string GeneralTemplatePath()
        {
            return Path.Combine(m_frmMain.AppDataPath, "User", "Templates", m_StreamingSymbol + ".sct");
        }

        /// <summary>
        /// The drawings file of this chart: its title followed by the streaming symbol, the name
        /// the layout uses when it saves the drawings on exit.
        /// </summary>
        private string ObjectTemplatePath()
        {
            return Path.Combine(m_frmMain.AppDataPath, "User", "Drawings", frmMain.GetChartTitle(m_bsi, m_Periodicity).ToString() + m_StreamingSymbol);
        }

        public void SaveGeneralTemplate()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(GeneralTemplatePath()));
            StockChartX1.SaveGeneralTemplate(GeneralTemplatePath());
        }

        public void SaveObjectTemplate()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ObjectTemplatePath()));
            StockChartX1.SaveObjectTemplate(ObjectTemplatePath());
        }

        public void LoadObjectTemplate()
        {
            if (File.Exists(ObjectTemplatePath()))
                StockChartX1.LoadObjectTemplate(ObjectTemplatePath());
        }

        /// <summary>
        /// A .chart file (the toolbar's Save Layout/Template and Load Chart): the streaming symbol and the interval on
        /// the first two lines, then the general template (price style, studies), a "[Drawings]" line and the drawings.
        /// </summary>
        public void SaveChartFile(string file)
        {
            string general = Path.GetTempFileName(), drawings = Path.GetTempFileName();
            StockChartX1.SaveGeneralTemplate(general);
            StockChartX1.SaveObjectTemplate(drawings);
            File.WriteAllLines(file, new[] { m_StreamingSymbol, m_Periodicity.ToString() }.Concat(File.ReadAllLines(general)).Concat(new[] { "[Drawings]" }).Concat(File.ReadAllLines(drawings)));
            File.Delete(general);
            File.Delete(drawings);
        }

        /// <summary>
        /// Opens the chart a .chart file holds as a new chart at its interval, then applies its studies and drawings.
        /// </summary>
        public static void OpenChartFile(string file)
        {
            string[] lines = File.ReadAllLines(file);
            ctlChart before = frmMain.GInstance.m_ActiveChart;
            frmMain.GInstance.JumboPeriodicity = (GetStaticData.ChartInterval)Enum.Parse(typeof(GetStaticData.ChartInterval), lines[1]);
            frmMain.GInstance.CreateNewChart(ContractFileCaching.sym2BSI[lines[0]]);
            if (frmMain.GInstance.m_ActiveChart != before)
                frmMain.GInstance.m_ActiveChart.LoadChartFile(file);
        }

        /// <summary>
        /// Applies the studies (general template) and the drawings of a .chart file to this chart.
        /// </summary>
        public void LoadChartFile(string file)
        {
            string[] lines = File.ReadAllLines(file);
            int split = Array.IndexOf(lines, "[Drawings]");
            string general = Path.GetTempFileName(), drawings = Path.GetTempFileName();
            File.WriteAllLines(general, lines.Skip(2).Take(split - 2));
            File.WriteAllLines(drawings, lines.Skip(split + 1));
            StockChartX1.LoadGeneralTemplate(general);
            StockChartX1.LoadObjectTemplate(drawings);
            StockChartX1.Update();
            File.Delete(general);
            File.Delete(drawings);
        }
        #endregion

        #region Chart commands
        public void ChangePriceStyle(string style)
        {
            switch (style)
            {
                case "Bar Chart": StockChartX1.PriceStyle = PriceStyle.psBarChart; break;
                case "Line Chart": StockChartX1.PriceStyle = PriceStyle.psLineChart; break;
                case "Heikin Ashi": StockChartX1.PriceStyle = PriceStyle.psHeikinAshi; break;
                case "Point && Figure": StockChartX1.PriceStyle = PriceStyle.psPointAndFigure; break;
                case "Renko": StockChartX1.PriceStyle = PriceStyle.psRenko; break;
                default: StockChartX1.PriceStyle = PriceStyle.psStandard; break;
            }
            StockChartX1.Update();
        }

        /// <summary>
        /// Adds the study selected in the technical studies picker over the close, keyed by its name.
        /// </summary>
        public void AddIndicator()
        {
            Logger.Debug("ctlChart - AddIndicator - IN");
            string study = technicalStudies.GInstance.lstbox_AddStudy.Items[technicalStudies.GInstance.lstbox_AddStudy.SelectedIndex].ToString();
            if (StockChartX1.AddIndicatorSeries(study, study, PriceSeries + ".close", 14))
            {
                StockChartX1.Update();
                SaveGeneralTemplate();
            }
        }

        public void PivotLevels()
        {
            StockChartX1.PivotLines = true;
            StockChartX1.Update();
        }

        /// <summary>
        /// The Ichimoku study was removed (mode 2): its four lines are dropped from the chart's
        /// state. Any other mode records them.
        /// </summary>
        public void ResizeAddSeriesVals(int conLine, int lagLine, int baseLine, int dispLine, int mode)
        {
            bool remove = mode == 2;
            ic.conLine = remove ? 0 : conLine;
            ic.lagLine = remove ? 0 : lagLine;
            ic.baseLine = remove ? 0 : baseLine;
            ic.dispLine = remove ? 0 : dispLine;
            StockChartX1.Update();
        }

        public void mnucVertLine_Click(object sender, CommandEventArgs e)
        {
            StockChartX1.DrawLineStudy(StudyType.lsVerticalLine, "Vertical Line " + (++m_DrawingCount));
            m_UserEditing = true;
        }

        public void SaveChartImage()
        {
            SaveFileDialog SaveFile = new SaveFileDialog();
            SaveFile.Filter = "PNG Image|*.png";
            SaveFile.FileName = m_Symbol;
            if (SaveFile.ShowDialog() != DialogResult.OK)
                return;
            StockChartX1.SaveImage(SaveFile.FileName);
        }

        /// <summary>
        /// Writes the chart's records as a CSV sheet (date, open, high, low, close, volume).
        /// </summary>
        public void ExportToExcel()
        {
            SaveFileDialog SaveFile = new SaveFileDialog();
            SaveFile.Filter = "CSV (Excel)|*.csv";
            SaveFile.FileName = m_Symbol;
            if (SaveFile.ShowDialog() != DialogResult.OK)
                return;
            string s = PriceSeries;
            var csv = new StringBuilder("Date,Open,High,Low,Close,Volume" + Environment.NewLine);
            for (int i = 0; i < StockChartX1.RecordCount; i++)
            {
                csv.AppendLine(string.Join(",", StockChartX1.FromJulianDate(StockChartX1.GetJDate(i)),
                    StockChartX1.GetValue(s + ".open", i).ToString(CultureInfo.InvariantCulture), StockChartX1.GetValue(s + ".high", i).ToString(CultureInfo.InvariantCulture),
                    StockChartX1.GetValue(s + ".low", i).ToString(CultureInfo.InvariantCulture), StockChartX1.GetValue(s + ".close", i).ToString(CultureInfo.InvariantCulture),
                    StockChartX1.GetValue(s + ".volume", i).ToString(CultureInfo.InvariantCulture)));
            }
            File.WriteAllText(SaveFile.FileName, csv.ToString());
        }
        #endregion

        #region Chart events
        /// <summary>
        /// EnumIndicators reports each study the chart offers; they fill the studies picker.
        /// </summary>
        private void StockChartX1_EnumIndicator(object sender, _DStockChartXEvents_EnumIndicatorEvent e)
        {
            technicalStudies.GInstance.lstbox_AddStudy.Items.Add(e.indicatorName);
        }

        private void StockChartX1_IchimokuApplied(object sender, _DStockChartXEvents_IchimokuAppliedEvent e)
        {
            isIchimoku = e.isIchimoku;
            ic.isIchimokuApplied = e.isIchimoku;
            ResizeAddSeriesVals(e.conLine, e.lagLine, e.baseLine, e.dispLine, 1);
        }

        private void StockChartX1_UserDrawingComplete(object sender, _DStockChartXEvents_UserDrawingCompleteEvent e)
        {
            m_UserEditing = false;
            SaveObjectTemplate();
        }

        /// <summary>
        /// A click makes this the chart the toolbars and tools act on.
        /// </summary>
        private void StockChartX1_OnLButtonDown(object sender, EventArgs e)
        {
            m_frmMain.m_ActiveChart = this;
        }

        /// <summary>
        /// A key released in the chart runs what View > Shortcuts' Charting list gives it: the context menu's handlers,
        /// the chart toolbar's command that carries the key as its shortcut (chart types, trend line, retracement), the
        /// interval popup's button named after it (D, W, M; I its 1 min), or the chart's own zoom, scroll, grid and price scale.
        /// </summary>
        private void StockChartX1_OnKeyUp(object sender, _DStockChartXEvents_OnKeyUpEvent e)
        {
            Logger.Debug("ctlChart - StockChartX1_OnKeyUp - IN");
            m_frmMain.m_ActiveChart = this;
            STOCKCHARTXLib.StockChartX chart = StockChartX1.GetOcx();
            int first = chart.FirstVisibleRecord, last = chart.LastVisibleRecord;
            Keys key = (Keys)e.nChar | ModifierKeys;
            switch (key)
            {
                case Keys.Control | Keys.T:
                    mnucToolBar_Click(this, EventArgs.Empty);
                    mnucDrawingTools_Click(this, EventArgs.Empty);
                    break;
                case Keys.Control | Keys.I:
                    mnucTimeInterval_Click(this, EventArgs.Empty);
                    break;
                case Keys.S:
                    mnucAddStudy_Click(this, EventArgs.Empty);
                    break;
                case Keys.C:
                    mnucToolBar_Click(this, EventArgs.Empty);
                    InvokeOnClick(frmChartToolBar.GInstance.searchtb, EventArgs.Empty);
                    frmChartToolBar.GInstance.searchtb.Focus();
                    break;
                case Keys.Shift | Keys.P:
                    PivotLevels();
                    break;
                case Keys.Oemplus:
                case Keys.Shift | Keys.Oemplus:
                case Keys.Add:
                    chart.FirstVisibleRecord = first - (last - first) / 4 - 1;
                    break;
                case Keys.OemMinus:
                case Keys.Subtract:
                    chart.FirstVisibleRecord = first + (last - first) / 4;
                    break;
                case Keys.Left:
                case Keys.Right:
                    chart.LastVisibleRecord = key == Keys.Left ? last - 1 : last + 1;
                    break;
                case Keys.Control | Keys.Up:
                case Keys.Control | Keys.Down:
                    chart.PriceMargin = Math.Max(0, chart.PriceMargin + (key == (Keys.Control | Keys.Up) ? 0.1 : -0.1));
                    StockChartX1.Update();
                    break;
                case Keys.Control | Keys.G:
                    chart.YGrid = !chart.YGrid;
                    StockChartX1.Update();
                    break;
                case Keys.Home:
                    chart.LastVisibleRecord = last - first;
                    break;
                case Keys.End:
                    chart.LastVisibleRecord = chart.RecordCount - 1;
                    break;
                default:
                    NCommand command = ToolbarCommand(((NCommandParent)frmChartToolBar.GInstance.m_MenuBar).Commands, key);
                    if (command != null)
                        command.PerformClick();
                    else
                        foreach (Control button in frmTimeIntrvl.GInstance.Controls.Find(key == Keys.I ? "btnOne" : "btn" + key, true))
                            InvokeOnClick(button, EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// The command among commands and their submenus whose shortcut is key; null when none is.
        /// </summary>
        private static NCommand ToolbarCommand(IEnumerable<NCommand> commands, Keys key)
        {
            foreach (NCommand command in commands)
            {
                NCommand found = command.Properties.Shortcut != null && command.Properties.Shortcut.Key == key ? command : ToolbarCommand(command.Commands, key);
                if (found != null)
                    return found;
            }
            return null;
        }
        #endregion

        #region Context menu
        private void mnucToolBar_Click(object sender, EventArgs e)
        {
            m_frmMain.m_ActiveChart = this;
            frmChartToolBar.GInstance.Show();
            frmChartToolBar.GInstance.BringToFront();
        }

        private void mnucDrawingTools_Click(object sender, EventArgs e)
        {
            m_frmMain.m_ActiveChart = this;
            ChartTools.GInstance.m_ActiveChart = this;
            ChartTools.GInstance.Show();
            ChartTools.GInstance.BringToFront();
        }

        private void mnucTimeInterval_Click(object sender, EventArgs e)
        {
            m_frmMain.m_ActiveChart = this;
            frmTimeIntrvl.GInstance.Show();
            frmTimeIntrvl.GInstance.BringToFront();
        }

        private void mnucAddStudy_Click(object sender, EventArgs e)
        {
            m_frmMain.m_ActiveChart = this;
            technicalStudies.GInstance.lstbox_AddStudy.Items.Clear();
            StockChartX1.EnumIndicators();
            technicalStudies.GInstance.Show();
            technicalStudies.GInstance.BringToFront();
            technicalStudies.GInstance.txtSearch.Focus();
        }

        private void mnucModifyStudy_Click(object sender, EventArgs e)
        {
            m_frmMain.m_ActiveChart = this;
            ModifyStudy.GInstance.lstBox_AddedStd.Items.Clear();
            ModifyStudy.GInstance.lstBox_AddedStd.Items.AddRange(StockChartX1.GetIndicators());
            ModifyStudy.GInstance.Show();
        }

        private void mnucRemoveStudy_Click(object sender, EventArgs e)
        {
            m_frmMain.m_ActiveChart = this;
            removeStudy.GInstance.lstBox_AddedStd.Items.Clear();
            removeStudy.GInstance.lstBox_AddedStd.Items.AddRange(StockChartX1.GetIndicators());
            removeStudy.GInstance.Show();
        }

        /// <summary>
        /// The show/hide list names each study by its short code, e.g. "SMA" for Simple Moving
        /// Average, which the popup maps back to the study's name.
        /// </summary>
        private void mnucShowHideStudy_Click(object sender, EventArgs e)
        {
            m_frmMain.m_ActiveChart = this;
            showHideStudy.GInstance.lstBox_showHideStd.Items.Clear();
            foreach (string study in StockChartX1.GetIndicators())
            {
                string code = string.Concat(study.Split(' ').Select(w => w[0])).ToUpper();
                showHideStudy.GInstance.lstBox_showHideStd.Items.Add(new NListBoxItem(code) { Checked = StockChartX1.get_SeriesVisible(study) });
            }
            showHideStudy.GInstance.Show();
        }
        #endregion
    }
}
