// Stand-in for Nevron.GraphicsCore (geometry, units, images and render surfaces drawn with System.Drawing).
// Holds only the members this project calls (written from the callers; obfuscated names are used as the callers spell them).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace Nevron.GraphicsCore
{
    #region Geometry

    [Serializable]
    public struct NSizeF
    {
        public float Width;
        public float Height;
        public NSizeF(float width, float height) { Width = width; Height = height; }
        public NSize Round() { return new NSize((int)Math.Round(Width), (int)Math.Round(Height)); }
    }

    [Serializable]
    public struct NSizeL
    {
        public NLength Width;
        public NLength Height;
        public NSizeL(NLength width, NLength height) { Width = width; Height = height; }
    }

    [Serializable]
    public struct NPoint
    {
        public int X;
        public int Y;
        public NPoint(int x, int y) { X = x; Y = y; }
        public NPointF ToNPointF() { return new NPointF(X, Y); }
        public override string ToString() { return X + ", " + Y; }
    }

    [Serializable]
    public struct NPointF
    {
        public float X;
        public float Y;
        public NPointF(float x, float y) { X = x; Y = y; }
        public NPoint Round() { return new NPoint((int)Math.Round(X), (int)Math.Round(Y)); }
    }

    [Serializable]
    public struct NPointL
    {
        public NLength X;
        public NLength Y;
        public NPointL(NLength x, NLength y) { X = x; Y = y; }
    }

    [Serializable]
    public struct NLength
    {
        public float Value;
        public NMeasurementUnit MeasurementUnit;
        public NLength(float value, NMeasurementUnit unit) { Value = value; MeasurementUnit = unit; }
        public NLength(float value) : this(value, NGraphicsUnit.Pixel) { }
        public override bool Equals(object obj)
        {
            return obj is NLength && ((NLength)obj).Value == Value && Equals(((NLength)obj).MeasurementUnit, MeasurementUnit);
        }
        public override int GetHashCode() { return Value.GetHashCode(); }
    }

    [Serializable]
    public struct NRectangle
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;
        public NRectangle(int x, int y, int width, int height) { X = x; Y = y; Width = width; Height = height; }
        public NPoint Location { get { return new NPoint(X, Y); } }
        public NSize Size { get { return new NSize(Width, Height); } }
        public int Right { get { return X + Width; } }
        public int Bottom { get { return Y + Height; } }
        public bool Contains(int x, int y) { return x >= X && x < Right && y >= Y && y < Bottom; }
        public bool Contains(NPoint p) { return Contains(p.X, p.Y); }
        public NRectangleF ToNRectangleF() { return new NRectangleF(X, Y, Width, Height); }
        public Rectangle ToRectangle() { return new Rectangle(X, Y, Width, Height); }
    }

    [Serializable]
    public struct NRectangleF
    {
        public float X;
        public float Y;
        public float Width;
        public float Height;
        public NRectangleF(float x, float y, float width, float height) { X = x; Y = y; Width = width; Height = height; }
        public NRectangleF(NPointF location, NSizeF size) : this(location.X, location.Y, size.Width, size.Height) { }
        public NPointF Location { get { return new NPointF(X, Y); } }
        public NSizeF Size { get { return new NSizeF(Width, Height); } }
        public float Right { get { return X + Width; } }
        public float Bottom { get { return Y + Height; } }
        public bool Contains(float x, float y) { return x >= X && x < Right && y >= Y && y < Bottom; }
        public bool Contains(NPointF p) { return Contains(p.X, p.Y); }
        public void Scale(float sx, float sy) { X *= sx; Y *= sy; Width *= sx; Height *= sy; }
        public void Inflate(float dx, float dy) { X -= dx; Y -= dy; Width += 2 * dx; Height += 2 * dy; }
        public NRectangle ToNRectangle() { return new NRectangle((int)Math.Round(X), (int)Math.Round(Y), (int)Math.Round(Width), (int)Math.Round(Height)); }
        public RectangleF ToRectangleF() { return new RectangleF(X, Y, Width, Height); }
    }

    [Serializable]
    public struct NRange1DD
    {
        public double Begin;
        public double End;
        public NRange1DD(double begin, double end) { Begin = begin; End = end; }
        public double GetLength() { return End - Begin; }
        public bool Contains(double value) { return value >= Math.Min(Begin, End) && value <= Math.Max(Begin, End); }
    }

    [Serializable]
    public struct NRange1DF
    {
        public float Begin;
        public float End;
        public NRange1DF(float begin, float end) { Begin = begin; End = end; }
        public float GetLength() { return End - Begin; }
        /// <summary>Where a value lies in the range: 0 at Begin, 1 at End.</summary>
        public double GetValueFactor(float value) { return GetLength() == 0 ? 0 : (value - Begin) / (double)GetLength(); }
        public bool Contains(float value) { return value >= Math.Min(Begin, End) && value <= Math.Max(Begin, End); }
    }

    [Serializable]
    public struct NVector3DF
    {
        public float X;
        public float Y;
        public float Z;
        public NVector3DF(float x, float y, float z) { X = x; Y = y; Z = z; }
    }

    [Serializable]
    public struct NMargins
    {
        public float Left;
        public float Right;
        public float Top;
        public float Bottom;
        public NMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public NRectangleF GetInnerRect(ref NRectangleF rect)
        {
            return new NRectangleF(rect.X + Left, rect.Y + Top, rect.Width - Left - Right, rect.Height - Top - Bottom);
        }
    }

    [Serializable]
    public struct NMarginsL
    {
        public NLength Left;
        public NLength Right;
        public NLength Top;
        public NLength Bottom;
        public NMarginsL(float all) { Left = Right = Top = Bottom = new NLength(all); }
    }

    /// <summary>A 2D affine matrix (m11 m12 / m21 m22 / dx dy), applied as row vector times matrix.</summary>
    [Serializable]
    public struct NMatrix2DF
    {
        public float M11, M12, M21, M22, DX, DY;
        public static NMatrix2DF Identity { get { return new NMatrix2DF { M11 = 1, M22 = 1 }; } }
        public void Multiply(NMatrix2DF m)
        {
            NMatrix2DF r = new NMatrix2DF
            {
                M11 = M11 * m.M11 + M12 * m.M21,
                M12 = M11 * m.M12 + M12 * m.M22,
                M21 = M21 * m.M11 + M22 * m.M21,
                M22 = M21 * m.M12 + M22 * m.M22,
                DX = DX * m.M11 + DY * m.M21 + m.DX,
                DY = DX * m.M12 + DY * m.M22 + m.DY
            };
            this = r;
        }
        public void Translate(float dx, float dy) { Multiply(new NMatrix2DF { M11 = 1, M22 = 1, DX = dx, DY = dy }); }
        public void Scale(float sx, float sy) { Multiply(new NMatrix2DF { M11 = sx, M22 = sy }); }
        public NPointF TransformPoint(NPointF p) { return new NPointF(p.X * M11 + p.Y * M21 + DX, p.X * M12 + p.Y * M22 + DY); }
        public NRectangleF TransformRect(NRectangleF r)
        {
            NPointF a = TransformPoint(r.Location);
            NPointF b = TransformPoint(new NPointF(r.Right, r.Bottom));
            return new NRectangleF(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Abs(b.X - a.X), Math.Abs(b.Y - a.Y));
        }
        public Matrix ToMatrix() { return new Matrix(M11, M12, M21, M22, DX, DY); }
    }

    #endregion

    #region Units

    [Serializable]
    public class NMeasurementUnit
    {
        internal readonly string Name;
        internal readonly float PointsPerUnit;      // 0 = device pixels
        internal NMeasurementUnit(string name, float pointsPerUnit) { Name = name; PointsPerUnit = pointsPerUnit; }
        public override bool Equals(object obj) { NMeasurementUnit u = obj as NMeasurementUnit; return u != null && u.Name == Name; }
        public override int GetHashCode() { return Name.GetHashCode(); }
    }

    [Serializable]
    public class NGraphicsUnit : NMeasurementUnit
    {
        private NGraphicsUnit(string name, float pointsPerUnit) : base(name, pointsPerUnit) { }
        public static readonly NGraphicsUnit Pixel = new NGraphicsUnit("Pixel", 0);
        public static readonly NGraphicsUnit Point = new NGraphicsUnit("Point", 1);
        public static readonly NGraphicsUnit Inch = new NGraphicsUnit("Inch", 72);
        public static readonly NGraphicsUnit Millimeter = new NGraphicsUnit("Millimeter", 72 / 25.4f);
    }

    [Serializable]
    public struct NResolution
    {
        public float DpiX;
        public float DpiY;
        public NResolution(float dpiX, float dpiY) { DpiX = dpiX; DpiY = dpiY; }
        public static NResolution ScreenResolution { get { return new NResolution(96, 96); } }
    }

    public class NMeasurementUnitConverter
    {
        private readonly float m_DpiX;
        private readonly float m_DpiY;
        public NMeasurementUnitConverter(float dpiX, float dpiY) { m_DpiX = dpiX; m_DpiY = dpiY; }
        public NMeasurementUnitConverter(NResolution resolution) : this(resolution.DpiX, resolution.DpiY) { }
        private static float ToPoints(NMeasurementUnit unit, float dpi) { return unit.PointsPerUnit == 0 ? 72f / dpi : unit.PointsPerUnit; }
        public float ConvertX(NMeasurementUnit source, NMeasurementUnit target, float value)
        {
            return value * ToPoints(source, m_DpiX) / ToPoints(target, m_DpiX);
        }
        public float ConvertY(NMeasurementUnit source, NMeasurementUnit target, float value)
        {
            return value * ToPoints(source, m_DpiY) / ToPoints(target, m_DpiY);
        }
        public NRectangleF ConvertRect(NMeasurementUnit source, NMeasurementUnit target, NRectangleF rect)
        {
            return new NRectangleF(ConvertX(source, target, rect.X), ConvertY(source, target, rect.Y),
                ConvertX(source, target, rect.Width), ConvertY(source, target, rect.Height));
        }
    }

    #endregion

    #region Image formats and images

    public interface INImageFormat
    {
        string GetMimeType();
        string GetExtension();
    }

    public interface INRasterImageFormat : INImageFormat
    {
        PixelFormat PixelFormat { get; }
    }

    public interface INImage : IDisposable
    {
        int Width { get; }
        int Height { get; }
        void SaveToStream(Stream stream, INImageFormat format);
        byte[] SaveToByteArray(INImageFormat format);
        void SaveToFile(string path, INImageFormat format);
    }

    public abstract class NImageFormat : INImageFormat
    {
        public abstract string GetMimeType();
        public abstract string GetExtension();

        /// <summary>Returns the format for a mime type, or null when the type is not known.</summary>
        public static NImageFormat CreateImageFormat(string mimeType)
        {
            switch ((mimeType ?? string.Empty).ToLowerInvariant())
            {
                case "image/png": return new NPngImageFormat();
                case "image/jpeg": return new NJpegImageFormat();
                case "image/bmp": return new NBitmapImageFormat();
                case "image/gif": return new NGifImageFormat();
                case "image/svg+xml": return new NSvgImageFormat();
                case "application/x-shockwave-flash": return new NSwfImageFormat();
                case "application/xaml+xml": return new NXamlImageFormat();
            }
            return null;
        }
    }

    public abstract class NRasterImageFormat : NImageFormat, INRasterImageFormat
    {
        public PixelFormat PixelFormat { get; set; } = PixelFormat.Format32bppArgb;
        internal abstract ImageFormat GdiFormat { get; }
    }

    public class NPngImageFormat : NRasterImageFormat
    {
        public override string GetMimeType() { return "image/png"; }
        public override string GetExtension() { return ".png"; }
        internal override ImageFormat GdiFormat { get { return ImageFormat.Png; } }
    }

    public class NJpegImageFormat : NRasterImageFormat
    {
        public override string GetMimeType() { return "image/jpeg"; }
        public override string GetExtension() { return ".jpg"; }
        internal override ImageFormat GdiFormat { get { return ImageFormat.Jpeg; } }
    }

    public class NBitmapImageFormat : NRasterImageFormat
    {
        public override string GetMimeType() { return "image/bmp"; }
        public override string GetExtension() { return ".bmp"; }
        internal override ImageFormat GdiFormat { get { return ImageFormat.Bmp; } }
    }

    public class NGifImageFormat : NRasterImageFormat
    {
        public override string GetMimeType() { return "image/gif"; }
        public override string GetExtension() { return ".gif"; }
        internal override ImageFormat GdiFormat { get { return ImageFormat.Gif; } }
    }

    /// <summary>A raster image over a GDI+ bitmap.</summary>
    public class NRasterImage : INImage
    {
        private Bitmap m_Bitmap;
        public NRasterImage(Bitmap bitmap) { m_Bitmap = bitmap; }
        public Bitmap Bitmap { get { return m_Bitmap; } }
        public int Width { get { return m_Bitmap.Width; } }
        public int Height { get { return m_Bitmap.Height; } }
        public void Detach() { m_Bitmap = null; }
        public void SaveToStream(Stream stream, INImageFormat format)
        {
            NRasterImageFormat raster = format as NRasterImageFormat;
            m_Bitmap.Save(stream, raster != null ? raster.GdiFormat : ImageFormat.Png);
        }
        public byte[] SaveToByteArray(INImageFormat format)
        {
            MemoryStream stream = new MemoryStream();
            SaveToStream(stream, format);
            return stream.ToArray();
        }
        public void SaveToFile(string path, INImageFormat format) { File.WriteAllBytes(path, SaveToByteArray(format)); }
        public void Dispose()
        {
            if (m_Bitmap != null)
                m_Bitmap.Dispose();
            m_Bitmap = null;
        }
    }

    public class NBitmap : NRasterImage
    {
        public NBitmap(Bitmap bitmap) : base(bitmap) { }

        public void ConvertToGrayScale()
        {
            ForEachPixel(c =>
            {
                int gray = (int)(c.R * 0.299 + c.G * 0.587 + c.B * 0.114);
                return Color.FromArgb(c.A, gray, gray, gray);
            });
        }

        /// <summary>Grays the image and caps its alpha at the given value.</summary>
        public void SetGrayAlpha(int alpha)
        {
            ForEachPixel(c =>
            {
                int gray = (int)(c.R * 0.299 + c.G * 0.587 + c.B * 0.114);
                return Color.FromArgb(Math.Min(c.A, alpha), gray, gray, gray);
            });
        }

        private void ForEachPixel(Func<Color, Color> map)
        {
            for (int y = 0; y < Bitmap.Height; y++)
                for (int x = 0; x < Bitmap.Width; x++)
                    Bitmap.SetPixel(x, y, map(Bitmap.GetPixel(x, y)));
        }
    }

    /// <summary>An image that is a finished document (SVG, SWF, XAML or PDF bytes).</summary>
    public abstract class NDocumentImage : INImage
    {
        protected byte[] m_Bytes;
        protected NSize m_Size;
        public int Width { get { return m_Size.Width; } }
        public int Height { get { return m_Size.Height; } }
        public void SaveToStream(Stream stream, INImageFormat format) { stream.Write(m_Bytes, 0, m_Bytes.Length); }
        public byte[] SaveToByteArray(INImageFormat format) { return (byte[])m_Bytes.Clone(); }
        public void SaveToFile(string path, INImageFormat format) { File.WriteAllBytes(path, m_Bytes); }
        public void Dispose() { }
    }

    public class NSvgImageFormat : NImageFormat
    {
        public override string GetMimeType() { return "image/svg+xml"; }
        public override string GetExtension() { return ".svg"; }
    }

    public class NSvgImage : NDocumentImage
    {
        public NSvgImage(string svgDocument, NSize size) { m_Bytes = Encoding.UTF8.GetBytes(svgDocument); m_Size = size; }
    }

    public class NSwfImageFormat : NImageFormat
    {
        public override string GetMimeType() { return "application/x-shockwave-flash"; }
        public override string GetExtension() { return ".swf"; }
    }

    public class NSwfImage : NDocumentImage
    {
        public NSwfImage(byte[] flashDocument) { m_Bytes = flashDocument; }
        public bool KeepStreamOpened { get; set; }
    }

    public class NXamlImageFormat : NImageFormat
    {
        public override string GetMimeType() { return "application/xaml+xml"; }
        public override string GetExtension() { return ".xaml"; }
    }

    public class NXamlImage : NDocumentImage
    {
        public NXamlImage(string xamlDocument) { m_Bytes = Encoding.UTF8.GetBytes(xamlDocument); }
    }

    #endregion

    #region Devices and render surfaces

    public enum DeviceState
    {
        None = 0,
        All = 1023
    }

    public enum GradientStyle
    {
        Horizontal,
        Vertical,
        DiagonalUp,
        DiagonalDown,
        FromCorner,
        FromCenter
    }

    public enum GradientVariant
    {
        Variant1,
        Variant2,
        Variant3,
        Variant4
    }

    /// <summary>Smoothing settings applied to a GDI+ graphics before painting.</summary>
    [Serializable]
    public class NGraphicsSettings
    {
        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
        public void Apply(Graphics graphics) { graphics.SmoothingMode = SmoothingMode; }
    }

    public enum ImageMapMode
    {
        ServerSide,
        ClientSide
    }

    /// <summary>A drawing target. The GDI device draws on a Graphics; the others record nothing.</summary>
    public abstract class RenderDevice
    {
        private readonly System.Collections.Generic.Stack<object> m_States = new System.Collections.Generic.Stack<object>();
        public virtual Matrix Transform { get; set; } = new Matrix();
        public virtual void Clear(Color color) { }
        public int Save(DeviceState state)
        {
            m_States.Push(Transform.Clone());
            return m_States.Count;
        }
        public void Restore(int state)
        {
            while (m_States.Count >= state && m_States.Count > 0)
                Transform = (Matrix)m_States.Pop();
        }
    }

    public class N2DDeviceGDI : RenderDevice
    {
        // The stand-ins draw one at a time: Debian's libgdiplus crashes (SIGSEGV in GdipDrawString) when text is drawn
        // from two threads at once, and the web host draws the pages of different sessions at once.
        internal static readonly object DrawLock = new object();
        public N2DDeviceGDI(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; private set; }
        public override Matrix Transform
        {
            get { return Graphics.Transform; }
            set { Graphics.Transform = value; }
        }
        public override void Clear(Color color) { Graphics.Clear(color); }
    }

    public class NBitmapGdiRenderSurface : IDisposable
    {
        private Bitmap m_Bitmap;
        private Graphics m_Graphics;
        public NBitmapGdiRenderSurface(Bitmap bitmap, NResolution resolution)
        {
            m_Bitmap = bitmap;
            m_Graphics = Graphics.FromImage(bitmap);
            m_Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Device = new N2DDeviceGDI(m_Graphics);
        }
        public NBitmapGdiRenderSurface(NSize size, NResolution resolution)
            : this(new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height), PixelFormat.Format32bppArgb), resolution)
        {
        }
        public N2DDeviceGDI Device { get; private set; }
        public Bitmap DetachFromBitmap()
        {
            Bitmap bitmap = m_Bitmap;
            m_Bitmap = null;
            return bitmap;
        }
        public void Dispose()
        {
            if (m_Graphics != null)
                m_Graphics.Dispose();
            m_Graphics = null;
            if (m_Bitmap != null)
                m_Bitmap.Dispose();
            m_Bitmap = null;
        }
    }

    /// <summary>A device that records nothing (vector surfaces draw an empty page).</summary>
    public class NNullDevice : RenderDevice
    {
    }

    public class SvgRenderSurface : IDisposable
    {
        private readonly NSize m_Size;
        public SvgRenderSurface(NSize size, NResolution resolution, NSvgImageFormat format) { m_Size = size; Device = new NNullDevice(); }
        public RenderDevice Device { get; private set; }
        public string SvgDocument
        {
            get { return "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"" + m_Size.Width + "\" height=\"" + m_Size.Height + "\"/>"; }
        }
        public void Dispose() { }
    }

    public class NSwfRenderSurface : IDisposable
    {
        /// <summary>
        /// FlashDocument here is always an empty byte array and CloseSwf does nothing, so a saved
        /// SWF image is a zero-length file; the library's SWF render surface writes the drawing it
        /// recorded as a Flash document.
        /// </summary>
        public NSwfRenderSurface(NSize size, NResolution resolution, bool antialias) { Device = new NNullDevice(); FlashDocument = new byte[0]; }
        public RenderDevice Device { get; private set; }
        public NSwfImageFormat ImageFormat { get; set; }
        public byte[] FlashDocument { get; private set; }
        public void CloseSwf() { }
        public void Dispose() { }
    }

    public class NXamlRenderSurface : IDisposable
    {
        private readonly NSize m_Size;
        public NXamlRenderSurface(NSize size, NResolution resolution, bool antialias) { m_Size = size; Device = new NNullDevice(); }
        public RenderDevice Device { get; private set; }
        public NXamlImageFormat ImageFormat { get; set; }
        public string XamlDocument { get; private set; }
        public void CloseXaml() { XamlDocument = "<Canvas Width=\"" + m_Size.Width + "\" Height=\"" + m_Size.Height + "\"/>"; }
        public void Dispose() { }
    }

    #endregion

    #region Image maps

    public class NHtmlMapContext
    {
        /// <summary>
        /// This stub keeps only the map name and the size and drops the file name, request code,
        /// resolution, href, script callback, mode and flag, while the library uses these settings
        /// when it writes the image map.
        /// </summary>
        public NHtmlMapContext(string imageMapName, string fileName, int requestCode, NSize size, NResolution resolution,
            string href, string scriptCallback, ImageMapMode mode, bool flag)
        {
            ImageMapName = imageMapName;
            Size = size;
        }
        public string ImageMapName { get; private set; }
        public NSize Size { get; private set; }
    }

    /// <summary>The base of paint contexts (what a paint returns).</summary>
    public class l1ll1lI1I
    {
    }

    /// <summary>The image map gathered by an image map surface (the stand-in records no areas).</summary>
    public class NHtmlImageMap
    {
        public void l1lIllII11(lII1llII writer) { }
    }

    /// <summary>A render surface that collects an image map instead of pixels.</summary>
    public class l1l1l1111 : IDisposable
    {
        public l1l1l1111(NSize size, NResolution resolution) { Device = new NNullDevice(); ImageMap = new NHtmlImageMap(); }
        public RenderDevice Device { get; private set; }
        public NHtmlImageMap ImageMap { get; private set; }
        public void Dispose() { }
    }

    /// <summary>Writes an HTML image map for a window of the image.</summary>
    public class lII1llII
    {
        private readonly StringBuilder m_Text = new StringBuilder();
        public lII1llII() { }
        public lII1llII(NRectangleF window) { }
        public void WriteBeginMap() { m_Text.Append("<map>"); }
        public void WriteEndMap() { m_Text.Append("</map>"); }
        public string PackToStringStream() { return m_Text.ToString(); }
    }

    /// <summary>Writes an HTML image map for the whole image.</summary>
    public class lI1IIlIl : lII1llII
    {
    }

    #endregion
}
