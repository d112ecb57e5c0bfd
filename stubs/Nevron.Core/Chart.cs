// Stand-in for Nevron.Chart: the chart document model (panels, charts, axes, gauges, series) and a plain raster
// renderer that lays the document out and draws it with System.Drawing. Holds only the members this project calls
// (obfuscated names are used as the callers spell them), plus series and values so that a page can give it data.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Nevron.GraphicsCore;

namespace Nevron.Chart
{
    #region Enums

    public enum BoundsMode { None, Fit, Stretch }
    public enum Fit2DAxisContentMode { Auto, Stretch }
    public enum PanelDockMode { None, Fill, Top, Bottom, Left, Right }
    public enum AxisOrientation { Auto, Horizontal, Vertical }
    public enum JitterMode { None, Enabled, Auto }

    /// <summary>Tiling flags of a chart (horizontal and vertical axis tiles).</summary>
    [Flags]
    public enum lIlI1l1II1
    {
        None = 0,
        Horizontal = 1,
        lIl11llIll = 2,
        l1111I1l1l = 1,
        lIl111Il1l = 2
    }

    #endregion

    #region Elements and panels

    [Serializable]
    public class NChartElement
    {
        public NChartElement() { UniqueId = Guid.NewGuid(); }
        public Guid UniqueId { get; private set; }
        internal NChartElement m_Parent;

        /// <summary>This element or the nearest parent of the given type.</summary>
        public object ProvideReference(Type type)
        {
            for (NChartElement e = this; e != null; e = e.m_Parent)
            {
                if (type.IsInstanceOfType(e))
                    return e;
            }
            return null;
        }
    }

    [Serializable]
    public class NPanel : NChartElement
    {
        public NPointL Location { get; set; }
        public NSizeL Size { get; set; }
        public PanelDockMode DockMode { get; set; } = PanelDockMode.Fill;
        public BoundsMode BoundsMode { get; set; }
        public NMarginsL Padding { get; set; }
        public NMarginsL Margins { get; set; }
        public NRectangleF m_ContentArea;
        public NRectangleF ContentArea { get { return m_ContentArea; } }

        /// <summary>Moves the panel by a distance; a filling panel becomes a positioned one.</summary>
        public void Offset(NChartRenderingContext context, NPointL offset)
        {
            NRectangleF area = m_ContentArea;
            DockMode = PanelDockMode.None;
            Location = new NPointL(new NLength(area.X + offset.X.Value, NGraphicsUnit.Pixel), new NLength(area.Y + offset.Y.Value, NGraphicsUnit.Pixel));
            Size = new NSizeL(new NLength(area.Width, NGraphicsUnit.Pixel), new NLength(area.Height, NGraphicsUnit.Pixel));
        }

        /// <summary>The content area within the given client area.</summary>
        internal NRectangleF Layout(NRectangleF client)
        {
            if (DockMode == PanelDockMode.None && Size.Width.Value > 0 && Size.Height.Value > 0)
                return new NRectangleF(client.X + Location.X.Value, client.Y + Location.Y.Value, Size.Width.Value, Size.Height.Value);
            return client;
        }
    }

    [Serializable]
    public class NContentPanel : NPanel
    {
    }

    [Serializable]
    public class NDockPanel : NContentPanel
    {
    }

    [Serializable]
    public class NPanelDeck : List<NPanel>
    {
        [NonSerialized]
        internal NRootPanel m_Owner;
        public new void Add(NPanel panel)
        {
            panel.m_Parent = m_Owner;
            base.Add(panel);
        }
        public NPanel GetPanelAt(int index) { return this[index]; }
    }

    [Serializable]
    public class NRootPanel : NContentPanel
    {
        public NRootPanel() { Panels = new NPanelDeck { m_Owner = this }; }
        public NPanelDeck Panels { get; private set; }
    }

    #endregion

    #region Charts

    [Serializable]
    public class NLightModel
    {
        public bool EnableLighting { get; set; } = true;
    }

    [Serializable]
    public class NProjection
    {
        public float Rotation { get; set; }
        public float Elevation { get; set; }
    }

    /// <summary>A named list of values drawn as bars (or as a line).</summary>
    [Serializable]
    public class NSeries : NChartElement
    {
        public string Name { get; set; }
        public List<double> Values { get; } = new List<double>();
        public Color FillColor { get; set; } = Color.SteelBlue;
        public bool Line { get; set; }
    }

    [Serializable]
    public class NRangeSelectionCollection : List<NRangeSelection>
    {
        internal NChart m_Chart;
        public new void Add(NRangeSelection selection)
        {
            selection.m_Chart = m_Chart;
            base.Add(selection);
        }
    }

    [Serializable]
    public class NAxisCollection : List<NAxis>
    {
        public NAxis GetAxis(int axisId) { return Find(a => a.AxisId == axisId); }
    }

    [Serializable]
    public class NChart : NDockPanel
    {
        public NChart()
        {
            Axes = new NAxisCollection();
            RangeSelections = new NRangeSelectionCollection { m_Chart = this };
            LightModel = new NLightModel();
            Projection = new NProjection();
            Series = new List<NSeries>();
        }

        public string Title { get; set; }
        public NAxisCollection Axes { get; private set; }
        public NAxis Axis(int axisId) { return Axes.GetAxis(axisId); }
        public bool Enable3D { get; set; }
        public NLightModel LightModel { get; private set; }
        public NProjection Projection { get; private set; }
        public NRangeSelectionCollection RangeSelections { get; private set; }
        public List<NSeries> Series { get; private set; }
        public NRectangleF PlotArea { get; internal set; }
        public bool Fit2DAxisContent { get; set; } = true;
        public Fit2DAxisContentMode Fit2DAxisContentMode { get; set; }
        public lIlI1l1II1 lIlIIIIl11 { get; set; }

        internal virtual void LayoutChart(NRectangleF area)
        {
            m_ContentArea = area;
            // The plot area here is a fixed inset of the content area (50 left, 30 top, 70 off
            // each size, at least 1), and Fit2DAxisContent and its mode are never read; Nevron
            // instead sizes the plot area to fit the axis labels and titles.
            PlotArea = new NRectangleF(area.X + 50, area.Y + 30, Math.Max(1, area.Width - 70), Math.Max(1, area.Height - 70));
        }

        internal virtual void Paint(Graphics g)
        {
            NRectangleF plot = PlotArea;
            g.FillRectangle(Brushes.White, plot.ToRectangleF());
            g.DrawRectangle(Pens.Gray, plot.X, plot.Y, plot.Width, plot.Height);
            if (!string.IsNullOrEmpty(Title))
            {
                using (Font font = new Font(FontFamily.GenericSansSerif, 11f, FontStyle.Bold))
                    g.DrawString(Title, font, Brushes.Black, plot.X, m_ContentArea.Y + 6);
            }
        }
    }

    /// <summary>A chart with a vertical (ids 0, 1) and a horizontal (ids 2, 3) pair of axes.</summary>
    [Serializable]
    public class NCartesianChart : NChart
    {
        public NCartesianChart()
        {
            Axes.Add(new NAxis(this, 0, AxisOrientation.Vertical, true));
            Axes.Add(new NAxis(this, 1, AxisOrientation.Vertical, false));
            Axes.Add(new NAxis(this, 2, AxisOrientation.Horizontal, true));
            Axes.Add(new NAxis(this, 3, AxisOrientation.Horizontal, false));
        }

        internal override void LayoutChart(NRectangleF area)
        {
            base.LayoutChart(area);
            NRange1DD values = new NRange1DD(0, 1);
            int count = 1;
            foreach (NSeries series in Series)
            {
                count = Math.Max(count, series.Values.Count);
                foreach (double v in series.Values)
                {
                    values.Begin = Math.Min(values.Begin, v);
                    values.End = Math.Max(values.End, v);
                }
            }
            foreach (NAxis axis in Axes)
            {
                NRange1DD total = axis.Orientation == AxisOrientation.Vertical ? values : new NRange1DD(-0.5, count - 0.5);
                axis.Layout(PlotArea, total);
            }
        }

        internal override void Paint(Graphics g)
        {
            base.Paint(g);
            NAxis x = Axis(2);
            NAxis y = Axis(0);
            GraphicsState state = g.Save();
            g.SetClip(PlotArea.ToRectangleF());
            int seriesCount = Math.Max(1, Series.Count);
            for (int s = 0; s < Series.Count; s++)
            {
                NSeries series = Series[s];
                using (SolidBrush brush = new SolidBrush(series.FillColor))
                using (Pen pen = new Pen(series.FillColor, 2f))
                {
                    float zero = y.ToPixel(Math.Max(y.m_Scale.ViewRange.Begin, 0));
                    PointF[] points = new PointF[series.Values.Count];
                    for (int i = 0; i < series.Values.Count; i++)
                    {
                        float left = x.ToPixel(i - 0.4 + 0.8 * s / seriesCount);
                        float right = x.ToPixel(i - 0.4 + 0.8 * (s + 1) / seriesCount);
                        float top = y.ToPixel(series.Values[i]);
                        points[i] = new PointF(x.ToPixel(i), top);
                        if (!series.Line)
                        {
                            RectangleF bar = new RectangleF(Math.Min(left, right), Math.Min(top, zero), Math.Abs(right - left), Math.Abs(zero - top));
                            // With Enable3D, this stub only adds flat top and side faces to each
                            // bar, and painting never reads the Projection's Rotation or
                            // Elevation, whereas Nevron draws the chart as a 3D scene seen from
                            // that projection.
                            if (Enable3D)
                                PaintDepth(g, bar, series.FillColor);
                            g.FillRectangle(brush, bar);
                        }
                    }
                    if (series.Line && points.Length > 1)
                        g.DrawLines(pen, points);
                }
            }
            g.Restore(state);
            foreach (NAxis axis in Axes)
            {
                if (axis.Enabled)
                    axis.Paint(g, PlotArea);
            }
        }

        /// <summary>
        /// The top and right faces of a 3D bar, half its width deep: with lighting the top is lit and the side is in
        /// shade; without, both take the bar's color.
        /// </summary>
        private void PaintDepth(Graphics g, RectangleF bar, Color color)
        {
            float d = bar.Width / 2;
            int shade = LightModel.EnableLighting ? 70 : 0;
            using (SolidBrush top = new SolidBrush(Shade(color, shade)))
            using (SolidBrush side = new SolidBrush(Shade(color, -shade)))
            {
                g.FillPolygon(top, new[] { new PointF(bar.Left, bar.Top), new PointF(bar.Left + d, bar.Top - d), new PointF(bar.Right + d, bar.Top - d), new PointF(bar.Right, bar.Top) });
                g.FillPolygon(side, new[] { new PointF(bar.Right, bar.Top), new PointF(bar.Right + d, bar.Top - d), new PointF(bar.Right + d, bar.Bottom - d), new PointF(bar.Right, bar.Bottom) });
            }
        }

        private static Color Shade(Color color, int delta)
        {
            return Color.FromArgb(Math.Max(0, Math.Min(255, color.R + delta)), Math.Max(0, Math.Min(255, color.G + delta)), Math.Max(0, Math.Min(255, color.B + delta)));
        }
    }

    #endregion

    #region Axes

    /// <summary>Maps logical values to scale (pixel) positions along an axis.</summary>
    [Serializable]
    public class NAxisRuler
    {
        internal NRange1DD m_Logical;
        internal NRange1DF m_Pixels;
        public bool m_Invert;

        public float LogicalToScale(double value)
        {
            double f = m_Logical.GetLength() == 0 ? 0 : (value - m_Logical.Begin) / m_Logical.GetLength();
            if (m_Invert)
                f = 1 - f;
            return (float)(m_Pixels.Begin + f * m_Pixels.GetLength());
        }
        public NRange1DF LogicalToScale(NRange1DD range) { return new NRange1DF(LogicalToScale(range.Begin), LogicalToScale(range.End)); }
        public double ScaleToLogical(double value)
        {
            double f = m_Pixels.GetLength() == 0 ? 0 : (value - m_Pixels.Begin) / m_Pixels.GetLength();
            if (m_Invert)
                f = 1 - f;
            return m_Logical.Begin + f * m_Logical.GetLength();
        }
    }

    [Serializable]
    public class NAxisScale
    {
        public NAxisScale() { Ruler = new NAxisRuler(); Range = new NRange1DD(0, 1); ViewRange = Range; }
        public NAxisRuler Ruler { get; private set; }
        /// <summary>The whole range of the data.</summary>
        public NRange1DD Range { get; internal set; }
        /// <summary>The visible range (the paging range when paging is on).</summary>
        public NRange1DD ViewRange { get; internal set; }
    }

    [Serializable]
    public class NAxisPagingView
    {
        public bool Enabled { get; set; }
        public NRange1DD Range { get; private set; }
        public void SetRange(NRange1DD range, bool enable)
        {
            Range = range;
            if (enable)
                Enabled = true;
        }
        /// <summary>Shows the given range, widened to at least the minimal page size.</summary>
        public void ZoomIn(NRange1DD range, double minPageSize)
        {
            double begin = Math.Min(range.Begin, range.End);
            double end = Math.Max(range.Begin, range.End);
            if (end - begin < minPageSize)
            {
                double center = (begin + end) / 2;
                begin = center - minPageSize / 2;
                end = center + minPageSize / 2;
            }
            SetRange(new NRange1DD(begin, end), true);
        }
    }

    [Serializable]
    public class NAxisBase : NChartElement
    {
        public NAxisBase() { m_Scale = new NAxisScale(); }
        public NAxisScale m_Scale;
        public NAxisScale Scale { get { return m_Scale; } }
        public NAxisRuler m_Ruler { get { return m_Scale.Ruler; } }

        /// <summary>The scale value at a model (pixel) position along the axis.</summary>
        public double TransformModelToScale(float value, bool clamp)
        {
            double v = m_Scale.Ruler.ScaleToLogical(value);
            if (clamp)
                v = Math.Max(m_Scale.Range.Begin, Math.Min(m_Scale.Range.End, v));
            return v;
        }
    }

    [Serializable]
    public class NAxis : NAxisBase
    {
        public NAxis(NChart chart, int axisId, AxisOrientation orientation, bool enabled)
        {
            m_Parent = chart;
            AxisId = axisId;
            Orientation = orientation;
            Enabled = enabled;
            PagingView = new NAxisPagingView();
            m_Scale.Ruler.m_Invert = orientation == AxisOrientation.Vertical;
        }

        public int AxisId { get; private set; }
        public bool Enabled { get; set; }
        public AxisOrientation Orientation { get; private set; }
        public NAxisPagingView PagingView { get; private set; }
        /// <summary>The whole (scrollable) range.</summary>
        public NRange1DD m_ViewRange { get { return m_Scale.Range; } }

        internal void Layout(NRectangleF plot, NRange1DD total)
        {
            m_Scale.Range = total;
            m_Scale.ViewRange = PagingView.Enabled ? PagingView.Range : total;
            m_Scale.Ruler.m_Logical = m_Scale.ViewRange;
            m_Scale.Ruler.m_Pixels = Orientation == AxisOrientation.Vertical
                ? new NRange1DF(plot.Y, plot.Bottom) : new NRange1DF(plot.X, plot.Right);
        }

        internal float ToPixel(double value) { return m_Scale.Ruler.LogicalToScale(value); }

        /// <summary>The strip beside the plot where a scrollbar for this axis goes.</summary>
        public void GetScrollbarBounds(NChartRenderingContext context, ref NRectangleF bounds)
        {
            NRectangleF plot = ((NChart)m_Parent).PlotArea;
            bounds = Orientation == AxisOrientation.Vertical
                ? new NRectangleF(plot.Right + 2, plot.Y, 16, plot.Height)
                : new NRectangleF(plot.X, plot.Bottom + 22, plot.Width, 16);
        }

        internal void Paint(Graphics g, NRectangleF plot)
        {
            NRange1DD range = m_Scale.ViewRange;
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            {
                // The ticks here are always six evenly spaced values across the view range, with
                // no scale configurator, whereas Nevron chooses tick positions and labels through
                // the axis scale configuration.
                for (int i = 0; i <= 5; i++)
                {
                    double value = range.Begin + range.GetLength() * i / 5;
                    float p = ToPixel(value);
                    string text = value.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                    if (Orientation == AxisOrientation.Vertical)
                    {
                        g.DrawLine(Pens.Black, plot.X - 4, p, plot.X, p);
                        g.DrawString(text, font, Brushes.Black, plot.X - 46, p - 6);
                    }
                    else
                    {
                        g.DrawLine(Pens.Black, p, plot.Bottom, p, plot.Bottom + 4);
                        g.DrawString(text, font, Brushes.Black, p - 8, plot.Bottom + 5);
                    }
                }
            }
        }
    }

    [Serializable]
    public class NAxisRulerMinMaxSnapper
    {
    }

    #endregion

    #region Gauges

    [Serializable]
    public class NIndicator : NChartElement
    {
        public double Value { get; set; }
        public Color FillColor { get; set; } = Color.OrangeRed;
        public NAxisBase Axis { get { return ((NGaugePanel)ProvideReference(typeof(NGaugePanel))).Axis; } }
    }

    [Serializable]
    public class NIndicatorCollection : List<NIndicator>
    {
        internal NGaugePanel m_Owner;
        public new void Add(NIndicator indicator)
        {
            indicator.m_Parent = m_Owner;
            base.Add(indicator);
        }
    }

    /// <summary>A linear gauge: a horizontal scale with indicators (value markers).</summary>
    [Serializable]
    public class NGaugePanel : NDockPanel
    {
        public NGaugePanel()
        {
            Axis = new NAxisBase { m_Parent = this };
            Axis.m_Scale.Range = new NRange1DD(0, 100);
            Indicators = new NIndicatorCollection { m_Owner = this };
        }

        public NAxisBase Axis { get; private set; }
        public NIndicatorCollection Indicators { get; private set; }

        /// <summary>A view (control) point relative to the gauge content area.</summary>
        public NPointF TransformViewToModelPoint(NPointF point)
        {
            return new NPointF(point.X - m_ContentArea.X, point.Y - m_ContentArea.Y);
        }

        internal void LayoutGauge(NRectangleF area)
        {
            m_ContentArea = area;
            Axis.m_Scale.ViewRange = Axis.m_Scale.Range;
            Axis.m_Scale.Ruler.m_Logical = Axis.m_Scale.Range;
            Axis.m_Scale.Ruler.m_Pixels = new NRange1DF(10, Math.Max(11, area.Width - 10));
        }

        internal void Paint(Graphics g)
        {
            float y = m_ContentArea.Y + m_ContentArea.Height / 2;
            float x0 = m_ContentArea.X + Axis.m_Scale.Ruler.m_Pixels.Begin;
            float x1 = m_ContentArea.X + Axis.m_Scale.Ruler.m_Pixels.End;
            g.FillRectangle(Brushes.Gainsboro, x0, y - 6, x1 - x0, 12);
            foreach (NIndicator indicator in Indicators)
            {
                float x = m_ContentArea.X + Axis.m_Scale.Ruler.LogicalToScale(indicator.Value);
                using (SolidBrush brush = new SolidBrush(indicator.FillColor))
                    g.FillPolygon(brush, new PointF[] { new PointF(x, y - 8), new PointF(x - 6, y - 18), new PointF(x + 6, y - 18) });
            }
        }
    }

    [Serializable]
    public class NGaugeCollection : List<NGaugePanel>
    {
    }

    #endregion

    #region Document

    [Serializable]
    public class NDocumentSettings
    {
        public JitterMode JitterMode { get; set; } = JitterMode.Auto;
    }

    [Serializable]
    public class NChartCollection : List<NChart>
    {
        public int IndexOf(NPanel panel) { return base.IndexOf(panel as NChart); }
    }

    /// <summary>The chart document: a root panel with charts and gauges.</summary>
    [Serializable]
    public class NDocument
    {
        public NDocument()
        {
            RootPanel = new NRootPanel();
            Settings = new NDocumentSettings();
            BackgroundColor = Color.White;
        }

        public NRootPanel RootPanel { get; private set; }
        public NDocumentSettings Settings { get; private set; }
        public Color BackgroundColor { get; set; }

        /// <summary>The charts of the root panel, in panel order.</summary>
        public NChartCollection Charts
        {
            get
            {
                NChartCollection charts = new NChartCollection();
                foreach (NPanel panel in RootPanel.Panels)
                {
                    if (panel is NChart)
                        charts.Add((NChart)panel);
                }
                return charts;
            }
        }

        public NGaugeCollection Gauges
        {
            get
            {
                NGaugeCollection gauges = new NGaugeCollection();
                foreach (NPanel panel in RootPanel.Panels)
                {
                    if (panel is NGaugePanel)
                        gauges.Add((NGaugePanel)panel);
                }
                return gauges;
            }
        }

        public NChartElement GetElementFromUniqueId(Guid id)
        {
            foreach (NPanel panel in RootPanel.Panels)
            {
                if (panel.UniqueId == id)
                    return panel;
                NChart chart = panel as NChart;
                if (chart != null)
                {
                    NAxis axis = chart.Axes.Find(a => a.UniqueId == id);
                    if (axis != null)
                        return axis;
                }
                NGaugePanel gauge = panel as NGaugePanel;
                if (gauge != null)
                {
                    NIndicator indicator = gauge.Indicators.Find(i => i.UniqueId == id);
                    if (indicator != null)
                        return indicator;
                }
            }
            return RootPanel.UniqueId == id ? RootPanel : null;
        }

        public NDocument DeepClone()
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, this);
                stream.Position = 0;
                return (NDocument)formatter.Deserialize(stream);
            }
        }

        /// <summary>Lays every panel out in the given client area.</summary>
        internal void RecalcLayout(NSize size)
        {
            RootPanel.m_ContentArea = new NRectangleF(0, 0, size.Width, size.Height);
            List<NPanel> filling = RootPanel.Panels.FindAll(p => p.DockMode != PanelDockMode.None);
            int index = 0;
            foreach (NPanel panel in RootPanel.Panels)
            {
                NRectangleF area = RootPanel.m_ContentArea;
                if (panel.DockMode != PanelDockMode.None && filling.Count > 1)
                {
                    // filling panels share the client area in horizontal bands
                    float band = area.Height / filling.Count;
                    area = new NRectangleF(area.X, area.Y + band * index++, area.Width, band);
                }
                area = panel.Layout(area);
                if (panel is NChart)
                    ((NChart)panel).LayoutChart(area);
                else if (panel is NGaugePanel)
                    ((NGaugePanel)panel).LayoutGauge(area);
                else
                    panel.m_ContentArea = area;
            }
        }

        internal void Paint(Graphics g)
        {
            g.Clear(BackgroundColor);
            foreach (NPanel panel in RootPanel.Panels)
            {
                if (panel is NChart)
                    ((NChart)panel).Paint(g);
                else if (panel is NGaugePanel)
                    ((NGaugePanel)panel).Paint(g);
            }
        }
    }

    #endregion

    #region Rendering

    public class NChartRenderingContext
    {
        internal NChartRenderingContext(NDocument document, NSize size)
        {
            Document = document;
            Size = size;
        }
        public NDocument Document { get; private set; }
        public NSize Size { get; private set; }
        /// <summary>When set, the render records the sampled (tiled) areas; the stand-in renderer samples none.</summary>
        public bool BindingsEnabled { get; set; }
        public List<lIlIl1Il11> SampledAreas { get; } = new List<lIlIl1Il11>();
    }

    /// <summary>Renders a chart document into a bitmap of the given size.</summary>
    public class NChartRasterView : IDisposable
    {
        private readonly NDocument m_Document;
        private readonly NSize m_Size;

        /// <summary>
        /// The resolution argument is ignored in this stub, so the bitmap always gets the default
        /// DPI of a new Bitmap, whereas Nevron renders at the resolution it is given.
        /// </summary>
        public NChartRasterView(NDocument document, NSize size, NResolution resolution)
        {
            m_Document = document;
            m_Size = size;
            Context = new NChartRenderingContext(document, size);
        }

        public NChartRenderingContext Context { get; private set; }

        public void RecalcLayout()
        {
            m_Document.RecalcLayout(m_Size);
        }

        /// <summary>
        /// The format argument is ignored in this stub: the result always wraps a plain Bitmap, and
        /// the layout is recomputed on every call, whereas in Nevron the format chooses how the
        /// image is encoded.
        /// </summary>
        public INImage RenderImage(INImageFormat format)
        {
            RecalcLayout();
            Bitmap bitmap = new Bitmap(Math.Max(1, m_Size.Width), Math.Max(1, m_Size.Height));
            lock (N2DDeviceGDI.DrawLock)
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                m_Document.Paint(g);
            }
            return new NRasterImage(bitmap);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>A sampled (tiled) plot area recorded by a render: its chart and its plot and axis infos.</summary>
    [Serializable]
    public class lIlIl1Il11
    {
        public int lIIll1llIl;
        public NSampledPlotInfo m_PlotInfo = new NSampledPlotInfo();
        public NSampledAxisInfo m_HorzInfo = new NSampledAxisInfo();
        public NSampledAxisInfo m_VertInfo = new NSampledAxisInfo();
        public NSampledPlotInfo GetPlotInfo() { return m_PlotInfo; }
        public NSampledAxisInfo lIII111I1l() { return m_HorzInfo; }
        public NSampledAxisInfo lIII111I11() { return m_VertInfo; }
    }

    [Serializable]
    public class NSampledPlotInfo
    {
        public NRectangleF m_PhysicalBounds;
        public NRectangleF m_VirtualBounds;
    }

    [Serializable]
    public class NSampledAxisInfo
    {
        public NAxis m_Axis;
        public NRectangleF m_PhysicalBounds;
        public NRectangleF m_VirtualBounds;
        public NRectangleF m_ScrollbarBounds;
        public bool m_UseTiledRendering;
        public bool m_HasScrollbar;
        public int m_InitialPosition;

        public int CalculateSmallChange()
        {
            float length = m_Axis != null && m_Axis.Orientation == AxisOrientation.Vertical ? m_ScrollbarBounds.Height : m_ScrollbarBounds.Width;
            return Math.Max(1, (int)(length / 10));
        }
    }

    #endregion

    #region Interaction

    public struct NViewportD
    {
        public NRange1DD XRange;
        public NRange1DD YRange;
        public NViewportD(NRange1DD xRange, NRange1DD yRange) { XRange = xRange; YRange = yRange; }
    }

    /// <summary>Converts a view (pixel) point to the values of two axes of a cartesian chart.</summary>
    public class NViewToModel2DTransformation
    {
        private readonly NAxis m_XAxis;
        private readonly NAxis m_YAxis;

        public NViewToModel2DTransformation(NChartRenderingContext context, NChart chart, int xAxisId, int yAxisId)
        {
            if (chart != null)
            {
                m_XAxis = chart.Axis(xAxisId);
                m_YAxis = chart.Axis(yAxisId);
            }
        }

        public bool Transform(NPointF point, ref NVector3DF model)
        {
            if (m_XAxis == null || m_YAxis == null)
                return false;
            model = new NVector3DF((float)m_XAxis.m_Scale.Ruler.ScaleToLogical(point.X), (float)m_YAxis.m_Scale.Ruler.ScaleToLogical(point.Y), 0);
            return true;
        }
    }

    /// <summary>Rotates a chart by a drag: half a degree per pixel, elevation kept within [-90, 90].</summary>
    public class NTrackballCalculator
    {
        public float m_NewRotation;
        public float m_NewElevation;

        public NTrackballCalculator(NChart chart, NPointF begin, NPointF end)
        {
            m_NewRotation = chart.Projection.Rotation + (end.X - begin.X) / 2;
            m_NewElevation = Math.Max(-90, Math.Min(90, chart.Projection.Elevation + (end.Y - begin.Y) / 2));
        }
    }

    /// <summary>A zoom selection: a range of a horizontal and a vertical axis picked by two view points.</summary>
    [Serializable]
    public class NRangeSelection
    {
        internal NChart m_Chart;
        public double MinHorizontalPageSize { get; set; }
        public double MinVerticalPageSize { get; set; }
        public NAxisRulerMinMaxSnapper HorizontalValueSnapper { get; set; }
        public NAxisRulerMinMaxSnapper VerticalValueSnapper { get; set; }
        public int HorizontalAxisId { get; set; } = 2;
        public int VerticalAxisId { get; set; } = 0;
        public bool HorizontalAscendingZoom { get; set; } = true;
        public bool VerticalAscendingZoom { get; set; } = true;
        public bool ZoomOutResetsAxis { get; set; } = true;
        public NRange1DD XRange { get; private set; }
        public NRange1DD YRange { get; private set; }
        private bool m_Ascending;

        public void SetRangeFromViewPoints(NChartRenderingContext context, NPointF begin, NPointF end)
        {
            NAxis x = m_Chart.Axis(HorizontalAxisId);
            NAxis y = m_Chart.Axis(VerticalAxisId);
            XRange = new NRange1DD(x.m_Scale.Ruler.ScaleToLogical(begin.X), x.m_Scale.Ruler.ScaleToLogical(end.X));
            YRange = new NRange1DD(y.m_Scale.Ruler.ScaleToLogical(end.Y), y.m_Scale.Ruler.ScaleToLogical(begin.Y));
            m_Ascending = HorizontalAscendingZoom ? end.X >= begin.X : end.X < begin.X;
        }

        /// <summary>A drag in the ascending direction zooms in, the other way zooms out.</summary>
        public bool IsZoomIn() { return m_Ascending; }

        /// <summary>Pages the axes to the selected ranges; a direction with a min-max snapper keeps its range.</summary>
        public void ZoomIn()
        {
            if (HorizontalValueSnapper == null)
                m_Chart.Axis(HorizontalAxisId).PagingView.ZoomIn(XRange, MinHorizontalPageSize);
            if (VerticalValueSnapper == null)
                m_Chart.Axis(VerticalAxisId).PagingView.ZoomIn(YRange, MinVerticalPageSize);
        }

        public void ZoomOut()
        {
            if (!ZoomOutResetsAxis)
                return;
            if (HorizontalValueSnapper == null)
                m_Chart.Axis(HorizontalAxisId).PagingView.Enabled = false;
            if (VerticalValueSnapper == null)
                m_Chart.Axis(VerticalAxisId).PagingView.Enabled = false;
        }
    }

    #endregion
}
