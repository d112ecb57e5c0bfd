// Stand-in for Nevron.Diagram: the drawing document (a page of simple shapes), its paint context and the canvas
// that paints it with System.Drawing. Holds only the members this project calls, plus shapes so that a page can
// give the document content.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Nevron.GraphicsCore;

namespace Nevron.Diagram
{
    #region Enums

    public enum CanvasLayout
    {
        Normal,
        Fit,
        Stretch,
        StretchToWidth,
        StretchToHeight,
        Hosted,
        FitAll = Fit,
        StretchHorz = StretchToWidth,
        StretchVert = StretchToHeight
    }

    public enum PaintReason { Unknown, Window, PrinterOutput }
    public enum PaintPass { Background, Foreground }
    public enum DrawingScaleMode { NoScale, CustomScale }
    public enum PagedLayout { ActualSize, FitToPages, FitToPageWidth, FitToPageHeight }

    #endregion

    #region Document

    [Serializable]
    public class NGlobalVisibility
    {
        public bool ShowPorts { get; set; } = true;
    }

    /// <summary>A rectangle or ellipse with a text, in document (scene) units.</summary>
    [Serializable]
    public class NShape
    {
        public NShape(NRectangleF bounds, string text)
        {
            Bounds = bounds;
            Text = text;
            FillColor = Color.LightSteelBlue;
        }
        public NRectangleF Bounds { get; set; }
        public string Text { get; set; }
        public Color FillColor { get; set; }
        public bool Ellipse { get; set; }
    }

    [Serializable]
    public class NDrawingDocument
    {
        public NDrawingDocument()
        {
            Width = 800;
            Height = 600;
            Resolution = 96;
            SceneScaleToWorldX = 1;
            SceneScaleToWorldY = 1;
            CustomScale = 1;
            BackgroundColor = Color.White;
            GraphicsSettings = new NGraphicsSettings();
            Shapes = new List<NShape>();
            GUID = Guid.NewGuid();
        }

        public List<NShape> Shapes { get; private set; }
        public Color BackgroundColor { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public NPointF Location { get; set; }
        public NRectangleF Bounds { get { return new NRectangleF(Location.X, Location.Y, Width, Height); } }
        public float Resolution { get; set; }
        public float SceneScaleToWorldX { get; set; }
        public float SceneScaleToWorldY { get; set; }
        public DrawingScaleMode DrawingScaleMode { get; set; }
        public float CustomScale { get; set; }
        public NMeasurementUnit CustomWorldMeasurementUnit { get; set; }
        public NMeasurementUnit WorldMeasurementUnit
        {
            get { return DrawingScaleMode == DrawingScaleMode.CustomScale && CustomWorldMeasurementUnit != null ? CustomWorldMeasurementUnit : NGraphicsUnit.Pixel; }
        }
        public NGraphicsSettings GraphicsSettings { get; set; }
        public Guid GUID { get; set; }
        /// <summary>
        /// Both stencil properties always return null in this stub, while a Nevron Diagram drawing
        /// document supplies built-in stencils of arrowhead and point shapes, so code that looks up
        /// a shape in either stencil gets nothing here.
        /// </summary>
        public object ArrowheadShapeStencil { get { return null; } }
        public object PointShapeStencil { get { return null; } }
        public bool ShadowsZOrder { get; set; }

        /// <summary>Fits the page to its shapes (with a margin of 20).</summary>
        public void SizeToContent()
        {
            if (Shapes.Count == 0)
                return;
            float right = 0, bottom = 0;
            foreach (NShape shape in Shapes)
            {
                right = Math.Max(right, shape.Bounds.Right);
                bottom = Math.Max(bottom, shape.Bounds.Bottom);
            }
            Location = new NPointF();
            Width = right + 20;
            Height = bottom + 20;
        }

        public bool CanPaintBackground(NPaintContext context) { return true; }
        public bool CanPaint(NPaintContext context) { return true; }

        public void PaintBackground(NPaintContext context)
        {
            Graphics g = GetGraphics(context);
            if (g == null)
                return;
            lock (N2DDeviceGDI.DrawLock)
            using (SolidBrush brush = new SolidBrush(BackgroundColor))
                g.FillRectangle(brush, Bounds.ToRectangleF());
        }

        public void Paint(NPaintContext context)
        {
            Graphics g = GetGraphics(context);
            if (g == null)
                return;
            lock (N2DDeviceGDI.DrawLock)
            using (Font font = new Font(FontFamily.GenericSansSerif, 10f))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                foreach (NShape shape in Shapes)
                {
                    RectangleF r = shape.Bounds.ToRectangleF();
                    using (SolidBrush brush = new SolidBrush(shape.FillColor))
                    {
                        if (shape.Ellipse)
                        {
                            g.FillEllipse(brush, r);
                            g.DrawEllipse(Pens.Black, r);
                        }
                        else
                        {
                            g.FillRectangle(brush, r);
                            g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                        }
                    }
                    if (!string.IsNullOrEmpty(shape.Text))
                        g.DrawString(shape.Text, font, Brushes.Black, r, format);
                }
            }
        }

        private static Graphics GetGraphics(NPaintContext context)
        {
            N2DDeviceGDI device = context.Device as N2DDeviceGDI;
            return device == null ? null : device.Graphics;
        }
    }

    #endregion

    #region Painting

    public class NLengthConverter
    {
        public NSizeF ControlSize { get; private set; }
        public void SetControlSize(NSizeF size) { ControlSize = size; }
    }

    public class NPaintContext : l1ll1lI1I
    {
        public NPaintContext(RenderDevice device, object view)
        {
            Device = device;
            LengthConverter = new NLengthConverter();
            GlobalVisibility = new NGlobalVisibility();
        }

        public RenderDevice Device { get; private set; }
        public NLengthConverter LengthConverter { get; private set; }
        public NGlobalVisibility GlobalVisibility { get; private set; }
        public PaintReason PaintReason { get; set; }
        public PaintPass PaintPass { get; set; }
        public bool ShadowsZOrder { get; set; }
        public bool ClipPaintArea { get; set; }
        public NRectangleF ScenePaintArea { get; set; }
        public NRectangleF WorldPaintArea { get; set; }
        public NRectangleF DevicePaintArea { get; set; }
        public NRectangleF ViewportArea { get; set; }
        public object ArrowheadShapeStencil { get; set; }
        public object PointShapeStencil { get; set; }
        public NMatrix2DF SceneToWorld { get; set; }
        public NMatrix2DF SceneToDevice { get; set; }
        public NMeasurementUnit PageMeasurementUnit { get; private set; }
        public void SetPageMeasurementUnit(NMeasurementUnit unit) { PageMeasurementUnit = unit; }
    }

    /// <summary>Paints a drawing document onto a device: the viewport (document units) fills the window of the canvas.</summary>
    public class NCanvas
    {
        private readonly NDrawingDocument m_Document;

        public NCanvas(NDrawingDocument document)
        {
            m_Document = document;
            ScaleX = 1;
            ScaleY = 1;
            Resolution = 96;
            ViewportOrigin = document.Location;
        }

        public float Resolution { get; set; }
        public NSize Size { get; set; }
        public NMargins WindowMargins { get; set; }
        public NGraphicsSettings GraphicsSettings { get; set; }
        public float ScaleX { get; set; }
        public float ScaleY { get; set; }
        public NPointF ViewportOrigin { get; set; }
        public float WindowScaleX { get { return ScaleX * Resolution / 96f; } }
        public float WindowScaleY { get { return ScaleY * Resolution / 96f; } }

        private NRectangleF Window
        {
            get { NRectangleF r = new NRectangleF(0, 0, Size.Width, Size.Height); return WindowMargins.GetInnerRect(ref r); }
        }

        public NRectangleF Viewport
        {
            get { NRectangleF w = Window; return new NRectangleF(ViewportOrigin.X, ViewportOrigin.Y, w.Width / WindowScaleX, w.Height / WindowScaleY); }
        }

        /// <summary>Normal keeps the scale; the fit and stretch layouts scale the document to the window.</summary>
        public void DoLayout(CanvasLayout layout)
        {
            NRectangleF w = Window;
            float sx = w.Width / Math.Max(1, m_Document.Width);
            float sy = w.Height / Math.Max(1, m_Document.Height);
            switch (layout)
            {
                case CanvasLayout.Fit: ScaleX = ScaleY = Math.Min(sx, sy); break;
                case CanvasLayout.Stretch: ScaleX = sx; ScaleY = sy; break;
                case CanvasLayout.StretchToWidth: ScaleX = ScaleY = sx; break;
                case CanvasLayout.StretchToHeight: ScaleX = ScaleY = sy; break;
            }
        }

        public void Paint(RenderDevice device, PaintReason reason)
        {
            NRectangleF w = Window;
            NMatrix2DF matrix = NMatrix2DF.Identity;
            matrix.Translate(-ViewportOrigin.X, -ViewportOrigin.Y);
            matrix.Scale(WindowScaleX, WindowScaleY);
            matrix.Translate(w.X, w.Y);
            NPaintContext context = new NPaintContext(device, this) { PaintReason = reason };
            device.Transform = matrix.ToMatrix();
            N2DDeviceGDI gdi = device as N2DDeviceGDI;
            if (gdi != null && GraphicsSettings != null)
                GraphicsSettings.Apply(gdi.Graphics);
            context.PaintPass = PaintPass.Background;
            m_Document.PaintBackground(context);
            context.PaintPass = PaintPass.Foreground;
            m_Document.Paint(context);
        }
    }

    #endregion
}
