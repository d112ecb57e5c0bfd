// Stand-in for the StockChartX ActiveX chart control (the OCX behind STOCKCHARTXLib / AxSTOCKCHARTXLib).
// The charting engine cannot be had here, so this plain Windows Forms control keeps the records, series,
// indicators and drawings it is given, draws them simply, and calls its advised _DStockChartXEvents sinks.
// It holds only the members this project calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace STOCKCHARTXLib
{
    /// <summary>
    /// Keeps a chart in memory and paints it with GDI+. Every series shares one list of record
    /// dates, and each series' value list stays as long as that list, because new series and new
    /// records are padded with NaN. Indicator series are recomputed from their source series by
    /// Calculate, and drawings are stored by record index and value. Only AppendValue adds records,
    /// and it throws on a date that is not already present and is earlier than the last one.
    /// OnPaint sets m_First and m_BarWidth before drawing, and X and ToChart read them, so mouse
    /// positions map to records as of the last paint. Events reach users only through Fire, which
    /// calls each sink given to Advise over a copy of the list, so a sink may Advise or Unadvise
    /// during a call without breaking the loop.
    /// </summary>
    public class StockChartX : Control
    {
        #region Model
        private class Series
        {
            public string Name;
            public SeriesType Type;
            public int Panel;
            public bool Visible = true;
            public List<double> Values = new List<double>();
            // Indicators: the kind and the number of periods; their values are computed from Source.
            public string Indicator;
            public string Source;
            public int Periods;
        }

        private class Drawing
        {
            public StudyType Type;
            public string Name;
            public int Record1, Record2;
            public double Value1, Value2;
        }

        /// <summary>
        /// Indicator kinds this chart can compute; EnumIndicators reports them.
        /// </summary>
        private static readonly string[] IndicatorKinds = { "Simple Moving Average", "Exponential Moving Average", "Weighted Moving Average" };

        private readonly List<double> m_Dates = new List<double>();
        private readonly List<Series> m_Series = new List<Series>();
        private readonly List<Drawing> m_Drawings = new List<Drawing>();
        private readonly List<_DStockChartXEvents> m_Sinks = new List<_DStockChartXEvents>();
        private int m_Panels = 1;
        private string m_TimeInterval = "";
        private StudyType? m_PendingStudy;
        private string m_PendingName;
        private Drawing m_Placing;
        #endregion

        public StockChartX()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
            ForeColor = Color.Gainsboro;
        }

        #region Properties
        public PriceStyle PriceStyle { get; set; }
        public bool ShowHideDaySeparator { get; set; }
        public bool PivotLines { get; set; }
        public Color CandleUpOutlineColor { get; set; } = Color.LimeGreen;
        public Color CandleDownOutlineColor { get; set; } = Color.Red;
        public int RecordCount { get { return m_Dates.Count; } }
        /// <summary>Dotted lines across each panel at a quarter, half and three quarters of its scale.</summary>
        public bool YGrid { get; set; }
        /// <summary>The share of the price range left empty above and below the price panel's records.</summary>
        public double PriceMargin { get; set; }
        #endregion

        #region Events (connection point)
        public void Advise(_DStockChartXEvents sink) { m_Sinks.Add(sink); }
        public void Unadvise(_DStockChartXEvents sink) { m_Sinks.Remove(sink); }
        private void Fire(Action<_DStockChartXEvents> call)
        {
            foreach (_DStockChartXEvents sink in m_Sinks.ToArray())
                call(sink);
        }
        #endregion

        #region Dates
        /// <summary>Julian day number of a date and time (the OLE date plus 2415018.5).</summary>
        public double ToJulianDate(DateTime date) { return date.ToOADate() + 2415018.5; }
        public string FromJulianDate(double jdate) { return DateTime.FromOADate(jdate - 2415018.5).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }
        public double GetJDate(int record) { return m_Dates[record]; }
        #endregion

        #region Series and records
        public int AddChartPanel() { return m_Panels++; }

        public void AddSeries(string name, SeriesType type, int panel)
        {
            if (Find(name) != null)
                return;
            var s = new Series { Name = name, Type = type, Panel = panel };
            s.Values.AddRange(Enumerable.Repeat(double.NaN, m_Dates.Count));
            m_Series.Add(s);
            if (panel >= m_Panels)
                m_Panels = panel + 1;
        }

        /// <summary>
        /// Sets the value of a series at a date. A date later than the last record opens a new
        /// record; an earlier or equal one writes into the record with that date.
        /// </summary>
        public void AppendValue(string name, double jdate, double value)
        {
            Series s = Find(name);
            if (s == null)
                throw new ArgumentException("No series " + name);
            int record = m_Dates.LastIndexOf(jdate);
            if (record < 0)
            {
                if (m_Dates.Count > 0 && jdate < m_Dates[m_Dates.Count - 1])
                    throw new ArgumentException("Records must be appended in date order");
                m_Dates.Add(jdate);
                foreach (Series other in m_Series)
                    other.Values.Add(double.NaN);
                record = m_Dates.Count - 1;
            }
            s.Values[record] = value;
        }

        public void EditValue(string name, int record, double value) { Find(name).Values[record] = value; }
        public double GetValue(string name, int record) { return Find(name).Values[record]; }

        /// <summary>Drops every record, keeping the series and indicators defined.</summary>
        public void ClearValues()
        {
            m_Dates.Clear();
            foreach (Series s in m_Series)
                s.Values.Clear();
            m_Drawings.Clear();
        }

        public bool RemoveSeries(string name)
        {
            Series s = Find(name);
            if (s == null)
                return false;
            m_Series.Remove(s);
            return true;
        }

        public void set_SeriesVisible(string name, bool visible)
        {
            Series s = Find(name);
            if (s != null)
                s.Visible = visible;
        }

        public bool get_SeriesVisible(string name) { Series s = Find(name); return s != null && s.Visible; }

        /// <summary>Calls EnumSeries on the sinks for every series, indicators included.</summary>
        public void EnumSeries()
        {
            foreach (Series s in m_Series.ToArray())
                Fire(k => k.EnumSeries(s.Name, s.Panel, s.Type));
        }

        private Series Find(string name) { return m_Series.FirstOrDefault(s => s.Name == name); }
        #endregion

        #region Indicators
        /// <summary>Calls EnumIndicator on the sinks for each indicator kind this chart computes.</summary>
        public void EnumIndicators()
        {
            for (int i = 0; i < IndicatorKinds.Length; i++)
            {
                int id = i;
                Fire(k => k.EnumIndicator(IndicatorKinds[id], id));
            }
        }

        /// <summary>
        /// Adds an indicator line named key, computed over periods records of the source series and
        /// drawn on the source's panel. Returns false for a kind this chart does not know.
        /// </summary>
        public bool AddIndicatorSeries(string indicator, string key, string source, int periods)
        {
            Series src = Find(source);
            if (src == null || Array.IndexOf(IndicatorKinds, indicator) < 0 || Find(key) != null)
                return false;
            var s = new Series { Name = key, Type = SeriesType.stLineChart, Panel = src.Panel, Indicator = indicator, Source = source, Periods = Math.Max(1, periods) };
            m_Series.Add(s);
            Calculate(s);
            return true;
        }

        /// <summary>Names of the indicator lines on the chart, in the order they were added.</summary>
        public string[] GetIndicators() { return m_Series.Where(s => s.Indicator != null).Select(s => s.Name).ToArray(); }

        /// <summary>A small dialog to change an indicator's periods; the line is recomputed on OK.</summary>
        public void ShowIndicatorDialog(string key)
        {
            Series s = Find(key);
            if (s == null || s.Indicator == null)
                return;
            Fire(k => k.ShowDialog());
            using (var form = new Form { Text = s.Indicator, FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new Size(220, 70), StartPosition = FormStartPosition.CenterParent })
            {
                var periods = new NumericUpDown { Minimum = 1, Maximum = 1000, Value = s.Periods, Location = new Point(10, 10) };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(130, 40) };
                form.Controls.Add(periods);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    s.Periods = (int)periods.Value;
                    Calculate(s);
                    Invalidate();
                }
                else
                    Fire(k => k.DialogCancel());
            }
            Fire(k => k.HideDialog());
        }

        private void Calculate(Series s)
        {
            List<double> src = Find(s.Source).Values;
            s.Values.Clear();
            double ema = double.NaN;
            for (int i = 0; i < src.Count; i++)
            {
                double value = double.NaN;
                if (i + 1 >= s.Periods)
                {
                    var window = src.Skip(i + 1 - s.Periods).Take(s.Periods).ToList();
                    switch (s.Indicator)
                    {
                        case "Simple Moving Average":
                            value = window.Average();
                            break;
                        case "Exponential Moving Average":
                            ema = double.IsNaN(ema) ? window.Average() : ema + (src[i] - ema) * 2.0 / (s.Periods + 1);
                            value = ema;
                            break;
                        case "Weighted Moving Average":
                            value = window.Select((v, n) => v * (n + 1)).Sum() / (s.Periods * (s.Periods + 1) / 2.0);
                            break;
                    }
                }
                s.Values.Add(value);
            }
        }
        #endregion

        #region Drawings (line studies)
        /// <summary>
        /// Arms a drawing tool: the next press and release of the left mouse button place it (one
        /// click for lines, symbols and text), then UserDrawingComplete is raised.
        /// </summary>
        public void DrawLineStudy(StudyType type, string name)
        {
            m_PendingStudy = type;
            m_PendingName = name;
            Cursor = Cursors.Cross;
        }

        public void AddDrawing(StudyType type, string name, int record1, double value1, int record2, double value2)
        {
            m_Drawings.Add(new Drawing { Type = type, Name = name, Record1 = record1, Value1 = value1, Record2 = record2, Value2 = value2 });
        }

        public int DrawingCount { get { return m_Drawings.Count; } }

        /// <summary>Drawings are saved one a line: type, name, record1, value1, record2, value2.</summary>
        public void SaveObjectTemplate(string file)
        {
            File.WriteAllLines(file, m_Drawings.Select(d => string.Join("\t", d.Type, d.Name, d.Record1, d.Value1.ToString("R", CultureInfo.InvariantCulture), d.Record2, d.Value2.ToString("R", CultureInfo.InvariantCulture))));
        }

        public void LoadObjectTemplate(string file)
        {
            m_Drawings.Clear();
            foreach (string line in File.ReadAllLines(file))
            {
                string[] f = line.Split('\t');
                if (f.Length == 6)
                    AddDrawing((StudyType)Enum.Parse(typeof(StudyType), f[0]), f[1], int.Parse(f[2]), double.Parse(f[3], CultureInfo.InvariantCulture), int.Parse(f[4]), double.Parse(f[5], CultureInfo.InvariantCulture));
            }
            Invalidate();
        }
        #endregion

        #region General template
        /// <summary>
        /// Saves the look of the chart as key=value lines: price style, separators, pivots, candle
        /// outline colours and each indicator (kind, source, periods).
        /// </summary>
        public void SaveGeneralTemplate(string file)
        {
            var lines = new List<string>
            {
                "PriceStyle=" + PriceStyle,
                "ShowHideDaySeparator=" + ShowHideDaySeparator,
                "PivotLines=" + PivotLines,
                "CandleUpOutlineColor=" + CandleUpOutlineColor.ToArgb(),
                "CandleDownOutlineColor=" + CandleDownOutlineColor.ToArgb(),
            };
            foreach (Series s in m_Series.Where(s => s.Indicator != null))
                lines.Add("Indicator=" + string.Join("\t", s.Name, s.Indicator, s.Source, s.Periods, s.Visible));
            File.WriteAllLines(file, lines);
        }

        public void LoadGeneralTemplate(string file)
        {
            foreach (string line in File.ReadAllLines(file))
            {
                int eq = line.IndexOf('=');
                if (eq < 0)
                    continue;
                string key = line.Substring(0, eq), value = line.Substring(eq + 1);
                switch (key)
                {
                    case "PriceStyle": PriceStyle = (PriceStyle)Enum.Parse(typeof(PriceStyle), value); break;
                    case "ShowHideDaySeparator": ShowHideDaySeparator = bool.Parse(value); break;
                    case "PivotLines": PivotLines = bool.Parse(value); break;
                    case "CandleUpOutlineColor": CandleUpOutlineColor = Color.FromArgb(int.Parse(value)); break;
                    case "CandleDownOutlineColor": CandleDownOutlineColor = Color.FromArgb(int.Parse(value)); break;
                    case "Indicator":
                        string[] f = value.Split('\t');
                        RemoveSeries(f[0]);
                        if (AddIndicatorSeries(f[1], f[0], f[2], int.Parse(f[3])))
                            set_SeriesVisible(f[0], bool.Parse(f[4]));
                        break;
                }
            }
            Invalidate();
        }
        #endregion

        #region Drawing the chart
        public void ShowTimeInterval(string text)
        {
            m_TimeInterval = text;
            Invalidate();
        }

        /// <summary>Recomputes the indicators and repaints.</summary>
        public new void Update()
        {
            foreach (Series s in m_Series.Where(s => s.Indicator != null && Find(s.Source) != null))
                Calculate(s);
            Invalidate();
        }

        public void SaveImage(string file)
        {
            using (var bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                bitmap.Save(file);
            }
        }

        private const int Scale = 60;
        private int m_First;
        private float m_BarWidth;
        // The records on screen: m_Shown of them (while 0, as many as fit at three pixels a bar), ending m_Right
        // records before the last.
        private int m_Shown, m_Right;

        private int Shown() { return Math.Max(1, Math.Min(m_Dates.Count, m_Shown > 0 ? m_Shown : (Width - Scale) / 3)); }

        /// <summary>The last record on screen; setting it scrolls the chart, keeping the number of records shown.</summary>
        public int LastVisibleRecord
        {
            get { return m_Dates.Count - 1 - Math.Min(m_Right, m_Dates.Count - Shown()); }
            set { m_Right = Math.Max(0, m_Dates.Count - 1 - value); Invalidate(); }
        }

        /// <summary>The first record on screen; setting it zooms the chart, keeping the last record.</summary>
        public int FirstVisibleRecord
        {
            get { return LastVisibleRecord + 1 - Shown(); }
            set { m_Shown = Math.Max(2, LastVisibleRecord + 1 - Math.Max(0, value)); Invalidate(); }
        }

        private RectangleF PanelRect(int panel)
        {
            float h = Height - 16f;
            float main = m_Panels == 1 ? h : h * 0.7f;
            float other = m_Panels == 1 ? 0 : (h - main) / (m_Panels - 1);
            return panel == 0 ? new RectangleF(0, 16, Width - Scale, main) : new RectangleF(0, 16 + main + other * (panel - 1), Width - Scale, other);
        }

        private void Range(int panel, out double min, out double max)
        {
            min = double.MaxValue;
            max = double.MinValue;
            foreach (Series s in m_Series.Where(s => s.Panel == panel && s.Visible))
                for (int i = m_First; i < Math.Min(s.Values.Count, m_First + Shown()); i++)
                    if (!double.IsNaN(s.Values[i]))
                    {
                        min = Math.Min(min, s.Values[i]);
                        max = Math.Max(max, s.Values[i]);
                    }
            if (min > max)
            {
                min = 0;
                max = 1;
            }
            if (max - min < 1e-9)
            {
                min -= 1;
                max += 1;
            }
            double margin = panel == 0 ? (max - min) * PriceMargin : 0;
            min -= margin;
            max += margin;
        }

        private static float Y(double v, RectangleF r, double min, double max) { return (float)(r.Bottom - (v - min) / (max - min) * r.Height); }
        private float X(int record) { return (record - m_First + 0.5f) * m_BarWidth; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            using (var text = new SolidBrush(ForeColor))
            {
                g.DrawString(m_TimeInterval, Font, text, 2, 1);
                if (m_Dates.Count == 0)
                {
                    g.DrawString("No data", Font, text, Width / 2f - 20, Height / 2f);
                    return;
                }
                m_First = FirstVisibleRecord;
                m_BarWidth = (Width - Scale) / (float)Shown();
                for (int panel = 0; panel < m_Panels; panel++)
                {
                    RectangleF r = PanelRect(panel);
                    double min, max;
                    Range(panel, out min, out max);
                    g.DrawRectangle(Pens.DimGray, r.X, r.Y, r.Width, r.Height);
                    using (var pen = new Pen(Color.DimGray) { DashStyle = DashStyle.Dot })
                        for (int line = 1; YGrid && line < 4; line++)
                            g.DrawLine(pen, r.Left, r.Top + r.Height * line / 4, r.Right, r.Top + r.Height * line / 4);
                    g.DrawString(max.ToString("0.##"), Font, text, r.Right + 2, r.Top);
                    g.DrawString(min.ToString("0.##"), Font, text, r.Right + 2, r.Bottom - Font.Height);
                    DrawPanel(g, panel, r, min, max);
                }
            }
            base.OnPaint(e);
        }

        private void DrawPanel(Graphics g, int panel, RectangleF r, double min, double max)
        {
            var drawn = new HashSet<string>();
            g.SetClip(r);
            foreach (Series s in m_Series.Where(s => s.Panel == panel && s.Visible))
            {
                int dot = s.Name.LastIndexOf('.');
                string prefix = dot < 0 ? s.Name : s.Name.Substring(0, dot);
                Series open = Find(prefix + ".open"), high = Find(prefix + ".high"), low = Find(prefix + ".low"), close = Find(prefix + ".close");
                bool ohlc = (s.Type == SeriesType.stCandleChart || s.Type == SeriesType.stStockBarChart || s.Type == SeriesType.stStockBarChartHLC) && open != null && high != null && low != null && close != null;
                if (ohlc && drawn.Add(prefix))
                {
                    if (PriceStyle == PriceStyle.psLineChart)
                        DrawLine(g, close.Values, r, min, max, Pens.DeepSkyBlue);
                    else
                        DrawBars(g, open.Values, high.Values, low.Values, close.Values, r, min, max, PriceStyle == PriceStyle.psBarChart);
                    if (PivotLines && close.Values.Count > 1)
                        DrawPivots(g, high.Values, low.Values, close.Values, r, min, max);
                }
                else if (!ohlc && s.Type == SeriesType.stVolumeChart)
                {
                    for (int i = m_First; i < s.Values.Count; i++)
                        if (!double.IsNaN(s.Values[i]))
                            g.FillRectangle(Brushes.SteelBlue, X(i) - m_BarWidth * 0.35f, Y(s.Values[i], r, Math.Min(0, min), max), m_BarWidth * 0.7f, r.Bottom - Y(s.Values[i], r, Math.Min(0, min), max));
                }
                else if (!ohlc)
                    DrawLine(g, s.Values, r, min, max, s.Indicator != null ? Pens.Orange : Pens.DeepSkyBlue);
            }
            if (ShowHideDaySeparator)
                using (var pen = new Pen(Color.DimGray) { DashStyle = DashStyle.Dot })
                    for (int i = Math.Max(1, m_First); i < m_Dates.Count; i++)
                        if (Math.Floor(m_Dates[i] - 0.5) != Math.Floor(m_Dates[i - 1] - 0.5))
                            g.DrawLine(pen, X(i) - m_BarWidth / 2, r.Top, X(i) - m_BarWidth / 2, r.Bottom);
            if (panel == 0)
                foreach (Drawing d in m_Drawings)
                    DrawDrawing(g, d, r, min, max);
            g.ResetClip();
        }

        private void DrawLine(Graphics g, List<double> values, RectangleF r, double min, double max, Pen pen)
        {
            PointF? last = null;
            for (int i = m_First; i < values.Count; i++)
            {
                if (double.IsNaN(values[i]))
                {
                    last = null;
                    continue;
                }
                var p = new PointF(X(i), Y(values[i], r, min, max));
                if (last.HasValue)
                    g.DrawLine(pen, last.Value, p);
                last = p;
            }
        }

        private void DrawBars(Graphics g, List<double> o, List<double> h, List<double> l, List<double> c, RectangleF r, double min, double max, bool bars)
        {
            for (int i = m_First; i < c.Count; i++)
            {
                if (double.IsNaN(o[i]) || double.IsNaN(h[i]) || double.IsNaN(l[i]) || double.IsNaN(c[i]))
                    continue;
                bool up = c[i] >= o[i];
                using (var pen = new Pen(up ? CandleUpOutlineColor : CandleDownOutlineColor))
                {
                    float x = X(i), w = Math.Max(1f, m_BarWidth * 0.35f);
                    g.DrawLine(pen, x, Y(h[i], r, min, max), x, Y(l[i], r, min, max));
                    if (bars)
                    {
                        g.DrawLine(pen, x - w, Y(o[i], r, min, max), x, Y(o[i], r, min, max));
                        g.DrawLine(pen, x, Y(c[i], r, min, max), x + w, Y(c[i], r, min, max));
                    }
                    else
                    {
                        float top = Y(Math.Max(o[i], c[i]), r, min, max), bottom = Y(Math.Min(o[i], c[i]), r, min, max);
                        using (var fill = new SolidBrush(pen.Color))
                            g.FillRectangle(fill, x - w, top, 2 * w, Math.Max(1f, bottom - top));
                    }
                }
            }
        }

        /// <summary>Pivot P = (H + L + C) / 3 of the last complete record, with R1 = 2P - L and S1 = 2P - H.</summary>
        private void DrawPivots(Graphics g, List<double> h, List<double> l, List<double> c, RectangleF r, double min, double max)
        {
            int i = c.Count - 2;
            double p = (h[i] + l[i] + c[i]) / 3;
            foreach (double level in new[] { p, 2 * p - l[i], 2 * p - h[i] })
                if (level >= min && level <= max)
                    g.DrawLine(Pens.Goldenrod, r.Left, Y(level, r, min, max), r.Right, Y(level, r, min, max));
        }

        private void DrawDrawing(Graphics g, Drawing d, RectangleF r, double min, double max)
        {
            float x1 = X(d.Record1), y1 = Y(d.Value1, r, min, max), x2 = X(d.Record2), y2 = Y(d.Value2, r, min, max);
            switch (d.Type)
            {
                case StudyType.lsHorizontalLine: g.DrawLine(Pens.Yellow, r.Left, y1, r.Right, y1); break;
                case StudyType.lsVerticalLine: g.DrawLine(Pens.Yellow, x1, r.Top, x1, r.Bottom); break;
                case StudyType.lsRectangle: g.DrawRectangle(Pens.Yellow, Math.Min(x1, x2), Math.Min(y1, y2), Math.Abs(x2 - x1), Math.Abs(y2 - y1)); break;
                case StudyType.lsEllipse: g.DrawEllipse(Pens.Yellow, Math.Min(x1, x2), Math.Min(y1, y2), Math.Abs(x2 - x1), Math.Abs(y2 - y1)); break;
                case StudyType.lsText: g.DrawString(d.Name, Font, Brushes.Yellow, x1, y1); break;
                case StudyType.lsBuySymbol: g.FillPolygon(Brushes.LimeGreen, new[] { new PointF(x1, y1 - 6), new PointF(x1 - 5, y1 + 4), new PointF(x1 + 5, y1 + 4) }); break;
                case StudyType.lsSellSymbol: g.FillPolygon(Brushes.Red, new[] { new PointF(x1, y1 + 6), new PointF(x1 - 5, y1 - 4), new PointF(x1 + 5, y1 - 4) }); break;
                case StudyType.lsExitSymbol: g.DrawString("X", Font, Brushes.White, x1 - 4, y1 - 6); break;
                default: g.DrawLine(Pens.Yellow, x1, y1, x2, y2); break;
            }
        }
        #endregion

        #region Mouse
        private bool SingleClick(StudyType type)
        {
            return type == StudyType.lsHorizontalLine || type == StudyType.lsVerticalLine || type == StudyType.lsText
                || type == StudyType.lsBuySymbol || type == StudyType.lsSellSymbol || type == StudyType.lsExitSymbol;
        }

        private void ToChart(Point p, out int record, out double value)
        {
            RectangleF r = PanelRect(0);
            double min, max;
            Range(0, out min, out max);
            record = Math.Max(0, Math.Min(m_Dates.Count - 1, m_First + (int)(p.X / Math.Max(1f, m_BarWidth))));
            value = min + (r.Bottom - p.Y) / r.Height * (max - min);
        }

        /// <summary>A click takes the keyboard, as the control does when it is activated.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button == MouseButtons.Right)
            {
                Fire(k => k.OnRButtonDown());
                return;
            }
            Fire(k => k.OnLButtonDown());
            if (m_PendingStudy.HasValue && m_Dates.Count > 0)
            {
                int record;
                double value;
                ToChart(e.Location, out record, out value);
                m_Placing = new Drawing { Type = m_PendingStudy.Value, Name = m_PendingName, Record1 = record, Value1 = value, Record2 = record, Value2 = value };
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right)
            {
                Fire(k => k.OnRButtonUp());
                return;
            }
            Fire(k => k.OnLButtonUp());
            if (m_Placing != null)
            {
                Drawing d = m_Placing;
                if (!SingleClick(d.Type))
                    ToChart(e.Location, out d.Record2, out d.Value2);
                m_Drawings.Add(d);
                m_Placing = null;
                m_PendingStudy = null;
                Cursor = Cursors.Default;
                Invalidate();
                Fire(k => k.UserDrawingComplete(d.Type, d.Name));
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_Dates.Count == 0)
                return;
            int record;
            double value;
            ToChart(e.Location, out record, out value);
            Fire(k => k.MouseMove(e.X, e.Y, record));
        }

        protected override void OnClick(EventArgs e) { base.OnClick(e); Fire(k => k.Click()); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); Fire(k => k.DoubleClick()); }
        #endregion

        #region Keys
        /// <summary>The arrow keys are the chart's (scrolling), not the form's moves between controls.</summary>
        protected override bool IsInputKey(Keys keyData) { Keys key = keyData & Keys.KeyCode; return (key >= Keys.Left && key <= Keys.Down) || base.IsInputKey(keyData); }

        /// <summary>A key released in the chart: its virtual-key code, a repeat count of one and no flags.</summary>
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); Fire(k => k.OnKeyUp((short)e.KeyCode, 1, 0)); }
        #endregion
    }
}
