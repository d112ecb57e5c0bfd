// Stand-in for Nevron's Nevron.UI.WinForm.Controls palette, border, image and enum types.
// It holds only the members this project calls; palettes and borders store what is set and draw nothing.
using System;
using System.Drawing;
using Nevron.UI;

namespace Nevron.UI.WinForm.Controls
{
    public enum PaletteInheritance
    {
        None, Default, Custom, Css, FormAdditive, FromParent, Manual, Never, OWN, OwnPaletteFirst, Parent, Replace,
        Standard, SupportsFixedPalettes, Unspecified
    }

    public enum ColorScheme
    {
        Default, Custom, Black, Blue, Dark, DarkBlue, Executive, Green, NevronDark, Office2007Black, Raised, Silver,
        Slate, Style3DVS2005, VisualStudio2010_Olive, VS2008, VS2012
    }

    public enum ButtonRoundedCornersType
    {
        Default, Custom, TopLeft, Right, Bottom, BottomRight, ONLYBOTTOMLEFTANDBOTTOMRIGHT
    }

    public enum GroupBoxStyle { Standard, Simple }
    public enum CheckStyle { None, Check, CheckBox }
    public enum CheckMode { Default, Manual }
    public enum TabFitMode { None, Shrink, Fill }
    public enum PopupCloseResult { None, Accept, Cancel }
    public enum PredefinedFrame { Default2010, Document_Tab, Frame3D }
    public enum BackgroundType { Default, SolidColor }
    public enum ImageDrawMode { Default, Stretch }
    public enum ShowArrowStyle { Default, Always, Never }
    public enum CommandStyle { Image, Text, ImageAndText }
    public enum TaskDialogDisplayPosition { Center, ScreenCenter }

    [Flags]
    public enum ModifierKeys
    {
        None = 0, Shift = 0x10000, Control = 0x20000, Alt = 0x40000
    }

    /// <summary>The colors of a themed control. Stored only.</summary>
    [Serializable]
    public class NPalette
    {
        public ColorScheme Scheme { get; set; }
        public BlendStyle BlendStyle { get; set; }
        public Color Border { get; set; }
        public Color Caption { get; set; }
        public Color CaptionText { get; set; }
        public Color CheckedDark { get; set; }
        public Color CheckedLight { get; set; }
        public Color Control { get; set; } = SystemColors.Control;
        public Color ControlBorder { get; set; }
        public Color ControlDark { get; set; } = SystemColors.ControlDark;
        public Color ControlLight { get; set; } = SystemColors.ControlLight;
        public Color ControlText { get; set; } = SystemColors.ControlText;
        public Color Highlight { get; set; } = SystemColors.Highlight;
        public Color HighlightDark { get; set; }
        public Color HighlightLight { get; set; }
        public Color HighlightText { get; set; } = SystemColors.HighlightText;
        public Color Menu { get; set; } = SystemColors.Menu;
        public Color MenuText { get; set; } = SystemColors.MenuText;
        public Color PressedDark { get; set; }
        public Color PressedLight { get; set; }
        public Color SecondaryBorder { get; set; }
        public Color SelectedBorder { get; set; }
        public Color Window { get; set; } = SystemColors.Window;
        public Color WindowText { get; set; } = SystemColors.WindowText;

        public NPalette Clone()
        {
            return (NPalette)MemberwiseClone();
        }
    }

    /// <summary>Border settings of a themed control. Stored only.</summary>
    public class NUIBorder
    {
        public Color BaseColor { get; set; }
        public bool InteractiveBorder { get; set; }
        public BorderStyle3D Style { get; set; }
    }

    /// <summary>Global look settings. Stored only.</summary>
    public static class NUIManager
    {
        public static PredefinedFrame PredefinedFrame { get; private set; }

        public static void SetPredefinedFrame(PredefinedFrame frame)
        {
            PredefinedFrame = frame;
        }
    }

    /// <summary>The standard message images.</summary>
    public static class NSystemImages
    {
        public static Image Asteric { get { return SystemIcons.Asterisk.ToBitmap(); } }
        public static Image Error { get { return SystemIcons.Error.ToBitmap(); } }
        public static Image Exclamation { get { return SystemIcons.Exclamation.ToBitmap(); } }
        public static Image Hand { get { return SystemIcons.Hand.ToBitmap(); } }
        public static Image Information { get { return SystemIcons.Information.ToBitmap(); } }
        public static Image Question { get { return SystemIcons.Question.ToBitmap(); } }
        public static Image Warning { get { return SystemIcons.Warning.ToBitmap(); } }
    }
}
