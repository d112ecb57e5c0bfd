// Stand-in for Nevron's Nevron.GraphicsCore types that the Windows Forms program (004) uses.
// It holds only the members this project calls.
using System;
using System.Drawing;

namespace Nevron.GraphicsCore
{
    /// <summary>Font style flags; the values match System.Drawing.FontStyle.</summary>
    [Flags]
    public enum FontStyleEx
    {
        Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8
    }

    /// <summary>A size in pixels.</summary>
    [Serializable]
    public struct NSize
    {
        public int Width;
        public int Height;
        public static readonly NSize Empty = new NSize(0, 0);

        public NSize(Size size) : this(size.Width, size.Height)
        {
        }

        public NSizeF ToNSizeF()
        {
            return new NSizeF(Width, Height);
        }

        public NSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public NSize(float width, float height) : this((int)Math.Round(width), (int)Math.Round(height))
        {
        }

        public static implicit operator Size(NSize size)
        {
            return new Size(size.Width, size.Height);
        }
    }
}
