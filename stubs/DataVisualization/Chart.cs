// Stand-in for System.Windows.Forms.DataVisualization.Charting (the Windows Forms Chart). Mono's copy of that
// assembly is a placeholder whose collections throw NotImplementedException, and no registry serves one for net48.
// This Chart is a plain Windows Forms control that keeps the chart areas, axes (label style, grids, tick marks, scale
// view, titles), series, points and legends it is given and draws them simply with System.Drawing (line and spline as
// lines, column, stacked bar; point and axis labels, legend). Only the members the program (004_GALNOTIA) calls.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Imitates the library's chart control with a Windows Forms control. Its collections keep the
    /// settings they are given, and adding a series or a point asks for a repaint, sent to the
    /// control's thread when the change comes from another thread. Each paint fits the enabled
    /// legends along the edges and splits the remaining height evenly among the areas. For each
    /// area it scales X and Y from the points and draws lines, splines, columns or horizontal bars.
    /// It records each drawn point's rectangle, so HitTest and the tooltip event can find the point
    /// under the mouse.
    /// </summary>
    public enum SeriesChartType { Line, Spline, Column, StackedBar100 }
    public enum AxisEnabled { Auto, True, False }
    public enum AxisType { Primary, Secondary }
    public enum ChartDashStyle { NotSet, Dot, Solid }
    public enum Docking { Top, Right, Bottom }
    public enum ChartColorPalette { None, Excel }
    public enum IntervalAutoMode { VariableCount }
    public enum DateTimeIntervalType { Number }
    public enum TextOrientation { Auto, Rotated90, Rotated270 }
    public enum ChartImageFormat { Jpeg }
    public enum ChartImageAlignmentStyle { Center }
    public enum ChartElementType { Nothing, DataPoint }
    public enum MarkerStyle { None, Circle }
    public enum StartFromZero { No }

    /// <summary>An element a collection finds by its Name.</summary>
    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
    }

    /// <summary>The chart's element collections: by index or by name.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            get
            {
                T item = this.FirstOrDefault(i => i.Name == name);
                if (item == null)
                {
                    throw new ArgumentException("No chart element named '" + name + "'.");
                }
                return item;
            }
        }


        protected override void InsertItem(int index, T item)
        {
            if (string.IsNullOrEmpty(item.Name))
            {
                item.Name = typeof(T).Name + (Count + 1);
            }
            base.InsertItem(index, item);
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea> { }
    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal Chart Chart;

        protected override void InsertItem(int index, Series item)
        {
            item.Chart = Chart;
            base.InsertItem(index, item);
            Chart?.Redraw();
        }
    }
    public class LegendCollection : ChartNamedElementCollection<Legend> { }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class LabelStyle
    {
        public Font Font { get; set; } = new Font("Segoe UI", 8F);
        public Color ForeColor { get; set; } = Color.Black;
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public string Format { get; set; } = "";
        public int Angle { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public int LineWidth { get; set; } = 1;
        public double Interval { get; set; }
    }

    public class TickMark : Grid { }

    public class AxisScaleView
    {
        public bool Zoomable { get; set; } = true;
        public DateTimeIntervalType SizeType { get; set; }
        public DateTimeIntervalType MinSizeType { get; set; }
        public DateTimeIntervalType SmallScrollSizeType { get; set; }
        public DateTimeIntervalType SmallScrollMinSizeType { get; set; }
    }

    public class AxisScaleBreakStyle
    {
        /// <summary>
        /// Kept only: no break is ever drawn in the Y scale when this is true, where the library
        /// cuts large gaps out of the axis.
        /// </summary>
        public bool Enabled { get; set; }
        public StartFromZero StartFromZero { get; set; }
    }

    public class ChartArea3DStyle
    {
        /// <summary>
        /// Kept only: the area is always drawn flat, even when this is true, where the library
        /// draws it in 3D.
        /// </summary>
        public bool Enable3D { get; set; }
    }

    public class Cursor
    {
        public int LineWidth { get; set; } = 1;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public Color LineColor { get; set; } = Color.Red;
        public Color SelectionColor { get; set; } = Color.LightGray;
        /// <summary>
        /// Kept only: no cursor line or range selection is ever drawn or handled, even when this is
        /// true, where the library lets the user select a range with the mouse.
        /// </summary>
        public bool IsUserEnabled { get; set; }
    }

    public class Axis
    {
        public AxisEnabled Enabled { get; set; } = AxisEnabled.Auto;
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Segoe UI", 8F);
        public Color TitleForeColor { get; set; } = Color.Black;
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public TextOrientation TextOrientation { get; set; }
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public int LabelAutoFitMinFontSize { get; set; } = 6;
        /// <summary>
        /// Not read by the drawing: only column series pull the Y range down to zero, and the range
        /// starts at zero then only if every value is positive. The library, when this is true,
        /// also starts line and spline axes from zero.
        /// </summary>
        public bool IsStartedFromZero { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public Grid MajorGrid { get; set; } = new Grid();
        public Grid MinorGrid { get; set; } = new Grid { Enabled = false };
        public TickMark MajorTickMark { get; set; } = new TickMark();
        public TickMark MinorTickMark { get; set; } = new TickMark { Enabled = false };
        public AxisScaleView ScaleView { get; set; } = new AxisScaleView();
        public AxisScaleBreakStyle ScaleBreakStyle { get; set; } = new AxisScaleBreakStyle();
        public double Crossing { get; set; } = double.NaN;
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; set; } = new Axis();
        public Axis AxisY { get; set; } = new Axis();
        public Axis AxisX2 { get; set; } = new Axis { Enabled = AxisEnabled.False };
        public Axis AxisY2 { get; set; } = new Axis();
        public Cursor CursorX { get; set; } = new Cursor();
        public Cursor CursorY { get; set; } = new Cursor();
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; }
        public ChartImageAlignmentStyle BackImageAlignment { get; set; }
        public ElementPosition InnerPlotPosition { get; set; } = new ElementPosition();
        public ChartArea3DStyle Area3DStyle { get; set; } = new ChartArea3DStyle();
        public bool IsSameFontSizeForAllAxes { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
        public Docking Docking { get; set; } = Docking.Right;
        public StringAlignment Alignment { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; } = new Font("Segoe UI", 8F);
        public Color BorderColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public int BorderWidth { get; set; }
        public bool IsTextAutoFit { get; set; } = true;
        public bool IsEquallySpacedItems { get; set; }
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; }
        public Color TitleSeparatorColor { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        public string AxisLabel { get; set; } = "";
        public string Label { get; set; } = "";
        public Color Color { get; set; } = Color.Empty;
    }

    /// <summary>A series' points. A string X is kept as the point's axis label and the point is placed by its index, as the framework does.</summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        internal Series Owner;

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Owner?.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Owner?.Changed();
        }

        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint p = new DataPoint { YValues = yValue.Select(Number).ToArray() };
            if (xValue is string s)
            {
                p.AxisLabel = s;
            }
            else
            {
                p.XValue = Number(xValue);
            }
            Add(p);
            return Count - 1;
        }

        public int AddY(params object[] yValue)
        {
            Add(new DataPoint { YValues = yValue.Select(Number).ToArray() });
            return Count - 1;
        }

        internal static double Number(object v)
        {
            return v == null ? 0 : Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }
    }

    public class Series : ChartNamedElement
    {
        private readonly Dictionary<string, string> custom = new Dictionary<string, string>();

        internal Chart Chart;

        public Series()
        {
            Points = new DataPointCollection { Owner = this };
        }

        internal void Changed()
        {
            Chart?.Redraw();
        }

        public DataPointCollection Points { get; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public Color Color { get; set; } = Color.Empty;
        public Color LabelForeColor { get; set; } = Color.Black;
        public Font Font { get; set; } = new Font("Segoe UI", 8F);
        public int BorderWidth { get; set; } = 1;
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public AxisType YAxisType { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public bool Enabled { get; set; } = true;

        /// <summary>A custom property (PixelPointWidth, DrawSideBySide …) by name.</summary>
        public string this[string name]
        {
            get
            {
                string v;
                return custom.TryGetValue(name, out v) ? v : null;
            }
            set
            {
                custom[name] = value;
            }
        }

        public string CustomProperties
        {
            get
            {
                return string.Join(", ", custom.Select(c => c.Key + "=" + c.Value));
            }
            set
            {
                custom.Clear();
                foreach (string pair in (value ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] kv = pair.Split('=');
                    custom[kv[0].Trim()] = kv.Length > 1 ? kv[1].Trim() : "";
                }
            }
        }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; set; }
        public int PointIndex { get; set; } = -1;
        public Series Series { get; set; }
    }

    public class ToolTipEventArgs : EventArgs
    {
        public string Text { get; set; }
        public HitTestResult HitTestResult { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
    }

    /// <summary>The chart control: keeps its areas, series, legends and titles and draws them on paint.</summary>
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] ExcelColors = { Color.FromArgb(153, 153, 255), Color.FromArgb(153, 51, 102), Color.FromArgb(255, 255, 204), Color.FromArgb(204, 255, 255), Color.FromArgb(102, 0, 102), Color.FromArgb(255, 128, 128), Color.FromArgb(0, 102, 204), Color.FromArgb(204, 204, 255) };
        private readonly List<Tuple<Series, int, RectangleF>> hits = new List<Tuple<Series, int, RectangleF>>();

        public Chart()
        {
            Series = new SeriesCollection { Chart = this };
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public SeriesCollection Series { get; }
        public LegendCollection Legends { get; } = new LegendCollection();
        /// <summary>
        /// Not read: a series without its own Color always takes a colour from the fixed list by
        /// its index in Series, whatever Palette is set, where the library picks from the chosen
        /// palette.
        /// </summary>
        public ChartColorPalette Palette { get; set; }

        public event EventHandler<ToolTipEventArgs> GetToolTipText;

        /// <summary>Points may change on a stream thread (as the framework allows); the repaint is asked on the control's thread.</summary>
        internal void Redraw()
        {
            if (!InvokeRequired)
            {
                Invalidate();
            }
            else if (IsHandleCreated && !IsDisposed)
            {
                BeginInvoke(new MethodInvoker(Invalidate));
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>The data point under (x, y) as last drawn, or Nothing.</summary>
        public HitTestResult HitTest(int x, int y)
        {
            lock (hits)
            {
                foreach (var h in hits)
                {
                    if (h.Item3.Contains(x, y))
                    {
                        return new HitTestResult { ChartElementType = ChartElementType.DataPoint, Series = h.Item1, PointIndex = h.Item2 };
                    }
                }
            }
            // Any miss gives Nothing, also over the plot, an axis or a legend, which the library
            // reports as their own element types. Column hit boxes here reach 2 px past the bar's
            // sides and 4 px past its ends, and line points use a 10 px square.
            return new HitTestResult { ChartElementType = ChartElementType.Nothing };
        }

        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            using (Bitmap bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    Render(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
                }
                // Always encoded as JPEG, and the format argument is not read, where the library
                // encodes by the format it is given. The image has the control's current size, at
                // least 1 by 1.
                bmp.Save(imageStream, ImageFormat.Jpeg);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Render(e.Graphics, ClientRectangle);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (GetToolTipText != null)
            {
                // The Text a handler sets is never read afterwards, so no tooltip ever appears,
                // where the library shows that text as a tooltip at the mouse.
                GetToolTipText(this, new ToolTipEventArgs { X = e.X, Y = e.Y, HitTestResult = HitTest(e.X, e.Y), Text = "" });
            }
        }

        #region Drawing

        private Color SeriesColor(Series s)
        {
            return s.Color.IsEmpty ? ExcelColors[Series.IndexOf(s) % ExcelColors.Length] : s.Color;
        }

        private static bool Horizontal(Series s)
        {
            return s.ChartType == SeriesChartType.StackedBar100;
        }

        private void Render(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(BackColor);
            lock (hits)
            {
                hits.Clear();
            }
            Rectangle rest = bounds;
            foreach (Legend l in Legends.Where(l => l.Enabled))
            {
                rest = DrawLegend(g, l, rest);
            }
            List<ChartArea> areas = ChartAreas.ToList();
            for (int i = 0; i < areas.Count; i++)
            {
                int h = rest.Height / areas.Count;
                DrawArea(g, areas[i], new Rectangle(rest.X, rest.Y + i * h, rest.Width, h));
            }
        }

        private Rectangle DrawLegend(Graphics g, Legend l, Rectangle rest)
        {
            List<Series> items = Series.Where(s => s.IsVisibleInLegend && (s.Legend == l.Name || Legends.Count == 1)).ToList();
            if (items.Count == 0)
            {
                return rest;
            }
            bool row = l.Docking == Docking.Top || l.Docking == Docking.Bottom;
            int lineH = (int)g.MeasureString("Ag", l.Font).Height + 2;
            int w = row ? rest.Width : items.Max(s => (int)g.MeasureString(s.Name, l.Font).Width) + 24;
            int h = row ? lineH + 4 : rest.Height;
            Rectangle box = l.Docking == Docking.Top ? new Rectangle(rest.X, rest.Y, w, h) : l.Docking == Docking.Bottom ? new Rectangle(rest.X, rest.Bottom - h, w, h)
                : new Rectangle(rest.Right - w, rest.Y, w, h);
            if (!l.BackColor.IsEmpty)
            {
                using (Brush b = new SolidBrush(l.BackColor))
                {
                    g.FillRectangle(b, box);
                }
            }
            float x = box.X + 4, y = box.Y + 2;
            using (Brush fore = new SolidBrush(l.ForeColor))
            {
                foreach (Series s in items)
                {
                    string text = s.Name;
                    using (Brush b = new SolidBrush(SeriesColor(s)))
                    {
                        g.FillRectangle(b, x, y + lineH / 2 - 5, 14, 10);
                    }
                    g.DrawString(text, l.Font, fore, x + 18, y);
                    if (row)
                    {
                        x += g.MeasureString(text, l.Font).Width + 30;
                    }
                    else
                    {
                        y += lineH;
                    }
                }
            }
            return l.Docking == Docking.Top ? new Rectangle(rest.X, rest.Y + h, rest.Width, rest.Height - h) : l.Docking == Docking.Bottom ? new Rectangle(rest.X, rest.Y, rest.Width, rest.Height - h)
                : new Rectangle(rest.X, rest.Y, rest.Width - w, rest.Height);
        }

        private static bool Shown(Axis a, bool used)
        {
            return a.Enabled == AxisEnabled.True || (a.Enabled == AxisEnabled.Auto && used);
        }

        private void DrawArea(Graphics g, ChartArea area, Rectangle r)
        {
            List<Series> series = Series.Where(s => s.Enabled && (s.ChartArea == area.Name || ChartAreas.Count == 1)).ToList();
            bool bars = series.Any(Horizontal);
            bool y2 = Shown(area.AxisY2, series.Any(s => s.YAxisType == AxisType.Secondary && s.Points.Count > 0));
            bool y1 = Shown(area.AxisY, true);
            Rectangle plot = Rectangle.FromLTRB(r.Left + (y1 ? 58 : 6), r.Top + 8, r.Right - (y2 ? 58 : 8), r.Bottom - (Shown(area.AxisX, true) ? 30 : 6));
            if (bars)
            {
                // Bars: the categories' labels stand at the left of the plot, the values need no axis below.
                float label = Shown(area.AxisX, true) && area.AxisX.LabelStyle.Enabled ? series.SelectMany(s => s.Points).Select(p => g.MeasureString(p.AxisLabel, area.AxisX.LabelStyle.Font).Width).DefaultIfEmpty(0).Max() : 0;
                plot = Rectangle.FromLTRB(r.Left + (int)label + 6, r.Top + 4, r.Right - 6, r.Bottom - 4);
            }
            if (plot.Width < 4 || plot.Height < 4)
            {
                return;
            }
            if (!area.BackColor.IsEmpty)
            {
                using (Brush b = new SolidBrush(area.BackColor))
                {
                    g.FillRectangle(b, plot);
                }
            }

            // X: the points' X values, or their indexes (1, 2 …) where every X is zero, as the framework places them.
            bool indexed = series.All(s => s.Points.All(p => p.XValue == 0));
            List<DataPoint> all = series.SelectMany(s => s.Points).ToList();
            Func<DataPoint, int, double> xOf = (p, i) => indexed ? i + 1 : p.XValue;
            int n = series.Count == 0 ? 0 : series.Max(s => s.Points.Count);
            double xMin = indexed ? 0.5 : (all.Count > 0 ? all.Min(p => p.XValue) : 0), xMax = indexed ? n + 0.5 : (all.Count > 0 ? all.Max(p => p.XValue) : 1);
            if (!indexed && series.Any(s => s.ChartType == SeriesChartType.Column) && all.Count > 1)
            {
                double step = (xMax - xMin) / Math.Max(1, n - 1);
                xMin -= step / 2;
                xMax += step / 2;
            }
            if (!double.IsNaN(area.AxisX.Minimum))
            {
                xMin = area.AxisX.Minimum;
            }
            if (!double.IsNaN(area.AxisX.Maximum))
            {
                xMax = area.AxisX.Maximum;
            }
            if (xMax <= xMin)
            {
                xMax = xMin + 1;
            }

            if (bars)
            {
                DrawBars(g, area, series, plot, n);
                return;
            }

            Tuple<double, double> yr1 = Range(series.Where(s => s.YAxisType == AxisType.Primary), area.AxisY), yr2 = Range(series.Where(s => s.YAxisType == AxisType.Secondary), area.AxisY2);
            Func<double, float> px = v => (float)(plot.Left + (v - xMin) * plot.Width / (xMax - xMin));
            Func<double, AxisType, float> py = (v, t) =>
            {
                Tuple<double, double> yr = t == AxisType.Primary ? yr1 : yr2;
                return (float)(plot.Bottom - (v - yr.Item1) * plot.Height / (yr.Item2 - yr.Item1));
            };

            DrawYAxis(g, area.AxisY, plot, yr1, true, y1);
            DrawYAxis(g, area.AxisY2, plot, yr2, false, y2);
            DrawXAxis(g, area.AxisX, plot, series, indexed, xMin, xMax, px);

            Region clip = g.Clip;
            g.SetClip(plot);
            foreach (Series s in series)
            {
                Color c = SeriesColor(s);
                List<PointF> pts = new List<PointF>();
                for (int i = 0; i < s.Points.Count; i++)
                {
                    DataPoint p = s.Points[i];
                    double y = p.YValues.Length > 0 ? p.YValues[0] : 0;
                    if (double.IsNaN(y) || double.IsInfinity(y))
                    {
                        continue;
                    }
                    float x = px(xOf(p, i)), yy = py(y, s.YAxisType);
                    if (s.ChartType == SeriesChartType.Column)
                    {
                        float w = PointWidth(s, plot.Width, xMax - xMin, indexed ? 1 : (xMax - xMin) / Math.Max(1, n));
                        float zero = py(Math.Max(0, (s.YAxisType == AxisType.Primary ? yr1 : yr2).Item1), s.YAxisType);
                        RectangleF bar = RectangleF.FromLTRB(x - w / 2, Math.Min(yy, zero), x + w / 2, Math.Max(yy, zero));
                        using (Brush b = new SolidBrush(p.Color.IsEmpty ? c : p.Color))
                        {
                            g.FillRectangle(b, bar.X, bar.Y, bar.Width, Math.Max(1, bar.Height));
                        }
                        AddHit(s, i, RectangleF.FromLTRB(bar.Left - 2, bar.Top - 4, bar.Right + 2, bar.Bottom + 4));
                    }
                    else
                    {
                        AddHit(s, i, new RectangleF(x - 5, yy - 5, 10, 10));
                    }
                    pts.Add(new PointF(x, yy));
                    DrawLabel(g, s, p, x, yy);
                }
                if (s.ChartType != SeriesChartType.Column && pts.Count > 1)
                {
                    using (Pen pen = new Pen(c, Math.Max(1, s.BorderWidth)))
                    {
                        if (s.ChartType == SeriesChartType.Spline)
                        {
                            g.DrawCurve(pen, pts.ToArray(), 0.4f);
                        }
                        else
                        {
                            g.DrawLines(pen, pts.ToArray());
                        }
                    }
                }
                if (s.MarkerStyle != MarkerStyle.None)
                {
                    using (Brush b = new SolidBrush(c))
                    {
                        foreach (PointF pt in pts)
                        {
                            g.FillEllipse(b, pt.X - s.MarkerSize / 2f, pt.Y - s.MarkerSize / 2f, s.MarkerSize, s.MarkerSize);
                        }
                    }
                }
            }
            g.Clip = clip;
            using (Pen border = new Pen(area.BorderColor.IsEmpty ? Color.Gray : area.BorderColor))
            {
                g.DrawRectangle(border, plot);
            }
        }

        private void AddHit(Series s, int i, RectangleF r)
        {
            lock (hits)
            {
                hits.Add(Tuple.Create(s, i, r));
            }
        }

        private static float PointWidth(Series s, int plotWidth, double xSpan, double step)
        {
            int pixel;
            if (int.TryParse(s["PixelPointWidth"], out pixel))
            {
                return pixel;
            }
            return (float)Math.Max(1, step * plotWidth / xSpan * 0.8);
        }

        private static void DrawLabel(Graphics g, Series s, DataPoint p, float x, float y)
        {
            if (string.IsNullOrEmpty(p.Label))
            {
                return;
            }
            SizeF size = g.MeasureString(p.Label, s.Font);
            using (Brush b = new SolidBrush(s.LabelForeColor))
            {
                g.DrawString(p.Label, s.Font, b, x - size.Width / 2, y - size.Height - 1);
            }
        }

        /// <summary>Horizontal bars: each index a category from the bottom; stacked series add up, StackedBar100 fills the width.</summary>
        private void DrawBars(Graphics g, ChartArea area, List<Series> series, Rectangle plot, int n)
        {
            double max = 0;
            for (int i = 0; i < n; i++)
            {
                max = Math.Max(max, series.Where(s => i < s.Points.Count).Sum(s => Math.Abs(s.Points[i].YValues[0])));
            }
            float band = plot.Height / (float)Math.Max(1, n);
            for (int i = 0; i < n; i++)
            {
                double total = series.Where(s => i < s.Points.Count).Sum(s => Math.Abs(s.Points[i].YValues[0]));
                float thick = PointWidth(series[0], plot.Height, n, 1);
                float top = plot.Bottom - band * (i + 1) + (band - thick) / 2, x = plot.Left;
                foreach (Series s in series.Where(s => i < s.Points.Count))
                {
                    DataPoint p = s.Points[i];
                    double scale = s.ChartType == SeriesChartType.StackedBar100 ? total : max;
                    float w = scale <= 0 ? 0 : (float)(Math.Abs(p.YValues[0]) * plot.Width / scale);
                    using (Brush b = new SolidBrush(p.Color.IsEmpty ? SeriesColor(s) : p.Color))
                    {
                        g.FillRectangle(b, x, top, w, thick);
                    }
                    AddHit(s, i, new RectangleF(x, top, w, thick));
                    if (!string.IsNullOrEmpty(p.Label))
                    {
                        SizeF size = g.MeasureString(p.Label, s.Font);
                        using (Brush b = new SolidBrush(s.LabelForeColor))
                        {
                            g.DrawString(p.Label, s.Font, b, x + (w - size.Width) / 2, top + (thick - size.Height) / 2);
                        }
                    }
                    x += w;
                }
                string label = series.Where(s => i < s.Points.Count).Select(s => s.Points[i].AxisLabel).FirstOrDefault(a => !string.IsNullOrEmpty(a));
                if (label != null && Shown(area.AxisX, true) && area.AxisX.LabelStyle.Enabled)
                {
                    using (Brush b = new SolidBrush(area.AxisX.LabelStyle.ForeColor))
                    {
                        SizeF size = g.MeasureString(label, area.AxisX.LabelStyle.Font);
                        g.DrawString(label, area.AxisX.LabelStyle.Font, b, plot.Left - size.Width - 2, top + (thick - size.Height) / 2);
                    }
                }
            }
        }

        private static Tuple<double, double> Range(IEnumerable<Series> series, Axis axis)
        {
            List<double> ys = series.SelectMany(s => s.Points.Select(p => p.YValues.Length > 0 ? p.YValues[0] : 0)).Where(v => !double.IsNaN(v) && !double.IsInfinity(v)).ToList();
            bool columns = series.Any(s => s.ChartType == SeriesChartType.Column);
            double min = ys.Count > 0 ? ys.Min() : 0, max = ys.Count > 0 ? ys.Max() : 1;
            if (columns && min > 0)
            {
                min = 0;
            }
            double pad = (max - min) * 0.05;
            if (pad == 0)
            {
                pad = Math.Max(1, Math.Abs(max) * 0.05);
            }
            min = double.IsNaN(axis.Minimum) ? (columns && min == 0 ? 0 : min - pad) : axis.Minimum;
            max = double.IsNaN(axis.Maximum) ? max + pad : axis.Maximum;
            return Tuple.Create(min, max <= min ? min + 1 : max);
        }

        private static Pen GridPen(Grid grid)
        {
            Pen pen = new Pen(grid.LineColor, Math.Max(1, grid.LineWidth));
            if (grid.LineDashStyle == ChartDashStyle.Dot)
            {
                pen.DashStyle = DashStyle.Dot;
            }
            return pen;
        }

        private static void DrawYAxis(Graphics g, Axis axis, Rectangle plot, Tuple<double, double> range, bool left, bool shown)
        {
            if (!shown)
            {
                return;
            }
            using (Brush b = new SolidBrush(axis.LabelStyle.ForeColor))
            using (Pen gridPen = GridPen(axis.MajorGrid))
            {
                // Always six labels at five equal steps of the padded range. Axis.Interval,
                // LabelStyle.Interval and MajorGrid.Interval are not read, where the library uses
                // a set interval or otherwise picks round values.
                for (int k = 0; k <= 5; k++)
                {
                    double v = range.Item1 + (range.Item2 - range.Item1) * k / 5;
                    float y = plot.Bottom - plot.Height * k / 5f;
                    if (left && axis.MajorGrid.Enabled && axis.MajorGrid.LineWidth > 0 && k > 0 && k < 5)
                    {
                        g.DrawLine(gridPen, plot.Left, y, plot.Right, y);
                    }
                    string text = string.IsNullOrEmpty(axis.LabelStyle.Format) ? (Math.Abs(range.Item2 - range.Item1) >= 50 ? v.ToString("#,0") : v.ToString("0.##")) : v.ToString(axis.LabelStyle.Format);
                    SizeF size = g.MeasureString(text, axis.LabelStyle.Font);
                    g.DrawString(text, axis.LabelStyle.Font, b, left ? plot.Left - size.Width - 2 : plot.Right + 2, y - size.Height / 2);
                }
            }
            if (!string.IsNullOrEmpty(axis.Title))
            {
                using (Brush b = new SolidBrush(axis.TitleForeColor))
                {
                    GraphicsState state = g.Save();
                    SizeF size = g.MeasureString(axis.Title, axis.TitleFont);
                    g.TranslateTransform(left ? plot.Left - 56 : plot.Right + 56 - size.Height, plot.Top + plot.Height / 2 + size.Width / 2);
                    g.RotateTransform(-90);
                    g.DrawString(axis.Title, axis.TitleFont, b, 0, 0);
                    g.Restore(state);
                }
            }
        }

        private static void DrawXAxis(Graphics g, Axis axis, Rectangle plot, List<Series> series, bool indexed, double xMin, double xMax, Func<double, float> px)
        {
            if (!Shown(axis, true))
            {
                return;
            }
            Series first = series.OrderByDescending(s => s.Points.Count).FirstOrDefault();
            if (first == null || first.Points.Count == 0)
            {
                return;
            }
            List<Tuple<double, string>> labels = first.Points.Select((p, i) => Tuple.Create(indexed ? i + 1.0 : p.XValue,
                !string.IsNullOrEmpty(p.AxisLabel) ? p.AxisLabel : indexed ? (i + 1).ToString() : p.XValue.ToString(string.IsNullOrEmpty(axis.LabelStyle.Format) ? "0.##" : axis.LabelStyle.Format)))
                .Where(l => l.Item1 >= xMin && l.Item1 <= xMax).ToList();
            if (labels.Count == 0)
            {
                return;
            }
            float widest = labels.Max(l => g.MeasureString(l.Item2, axis.LabelStyle.Font).Width) + 8;
            // Crowded labels are thinned to every step-th one. LabelStyle.Angle, IsLabelAutoFit
            // and LabelAutoFitMinFontSize are not read, where the library may turn, stagger or
            // shrink the labels to fit. For example, 30 labels 40 px wide on a 400 px plot give a
            // step of 3.
            int step = Math.Max(1, (int)Math.Ceiling(labels.Count * widest / plot.Width));
            using (Brush b = new SolidBrush(axis.LabelStyle.ForeColor))
            using (Pen gridPen = GridPen(axis.MajorGrid))
            {
                for (int i = 0; i < labels.Count; i += step)
                {
                    float x = px(labels[i].Item1);
                    if (axis.MajorGrid.Enabled && axis.MajorGrid.LineWidth > 0)
                    {
                        g.DrawLine(gridPen, x, plot.Top, x, plot.Bottom);
                    }
                    SizeF size = g.MeasureString(labels[i].Item2, axis.LabelStyle.Font);
                    g.DrawString(labels[i].Item2, axis.LabelStyle.Font, b, x - size.Width / 2, plot.Bottom + 3);
                }
            }
        }

        #endregion
    }
}
