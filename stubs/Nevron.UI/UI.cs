// Stand-in for Nevron's Nevron.UI namespace (Nevron User Interface for Windows Forms).
// It holds only the members this project calls; the values are stored, nothing is themed or rendered.
using Nevron.GraphicsCore;

namespace Nevron.UI
{
    public enum BlendStyle
    {
        Normal, Solid, Gradient, Glass, Office, Office2007, Office2010, Rounded, Control, Custom, Style1, Style3
    }

    public enum BorderStyle3D
    {
        None, Flat, ButtonFlat, RaisedInner, Material
    }

    public enum TextRenderMode
    {
        Default, GDIPlus, ClearTypeGridfit
    }

    public enum AnimationType
    {
        None, Slide, Fade
    }

    public enum NPopupAnimationStyle
    {
        None, Slide, Fade
    }

    public enum NPopupAnimationDirection
    {
        None, Up, Down, Left, Right
    }

    /// <summary>Inner spacing of a themed element (left, top, right, bottom).</summary>
    public struct NPadding
    {
        public int Left, Top, Right, Bottom;

        public NPadding(int all) : this(all, all, all, all, false)
        {
        }

        public NPadding(int left, int top, int right, int bottom, bool rtl)
        {
            Left = rtl ? right : left;
            Top = top;
            Right = rtl ? left : right;
            Bottom = bottom;
        }

        public System.Windows.Forms.Padding ToPadding()
        {
            return new System.Windows.Forms.Padding(Left, Top, Right, Bottom);
        }
    }

    /// <summary>Font description of a theme element; ToFont gives the GDI+ font.</summary>
    public class NThemeFontInfo
    {
        public string Name { get; set; }
        public float Size { get; set; }
        public FontStyleEx Style { get; set; }

        public NThemeFontInfo(string name, float size, FontStyleEx style)
        {
            Name = name;
            Size = size;
            Style = style;
        }

        public System.Drawing.Font ToFont()
        {
            return new System.Drawing.Font(Name, Size, (System.Drawing.FontStyle)(int)Style);
        }
    }

    /// <summary>How a popup shows itself. Stored only: popups appear without animation.</summary>
    public class NPopupAnimationInfo
    {
        public NPopupAnimationStyle Style { get; set; }
        public NPopupAnimationDirection Direction { get; set; }
        public int Duration { get; set; }
        public bool Fade { get; set; }
        public bool Resize { get; set; }

        public NPopupAnimationInfo(NPopupAnimationStyle style, NPopupAnimationDirection direction, bool fade, bool resize)
        {
            Style = style;
            Direction = direction;
            Fade = fade;
            Resize = resize;
        }

        public NPopupAnimationInfo(AnimationType type, int duration, bool fade, bool resize)
        {
            Style = (NPopupAnimationStyle)(int)type;
            Duration = duration;
            Fade = fade;
            Resize = resize;
        }
    }
}
