// Stand-in for Nevron's Nevron.UI.WinForm.Controls forms and simple controls (NForm, NButton, NCheckBox,
// NRadioButton, NTextBox, NGroupBox(Ex), NTabControl/NTabPage, NUIPanel, NLineControl).
// It holds only the members this project calls. Each control is the Windows Forms control it behaves like;
// palettes and theme settings are stored, not drawn.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Nevron.UI.WinForm.Controls
{
    /// <summary>Check box / radio button options. Stored only.</summary>
    public class NButtonProperties
    {
        public int BorderOffset { get; set; }
        public bool ShowFocusRect { get; set; } = true;
    }

    public class NForm : Form
    {
        private bool m_Sizable = true;
        private bool m_CloseButton = true;

        public NPalette Palette { get; private set; } = new NPalette();
        public PaletteInheritance PaletteInheritance { get; set; }
        public bool UseGlobalTemplate { get; set; } = true;
        public bool Movable { get; set; } = true;
        public bool ShowCaptionText { get; set; } = true;

        public bool ShowCaptionImage
        {
            get { return ShowIcon; }
            set { ShowIcon = value; }
        }

        /// <summary>False keeps the window at its size: a sizable border becomes a fixed one.</summary>
        public bool Sizable
        {
            get { return m_Sizable; }
            set
            {
                m_Sizable = value;
                if (!value && FormBorderStyle == FormBorderStyle.Sizable)
                {
                    FormBorderStyle = FormBorderStyle.FixedSingle;
                }
                else if (!value && FormBorderStyle == FormBorderStyle.SizableToolWindow)
                {
                    FormBorderStyle = FormBorderStyle.FixedToolWindow;
                }
            }
        }

        /// <summary>False removes the caption's close box (with the other caption buttons).</summary>
        public bool CloseButton
        {
            get { return m_CloseButton; }
            set
            {
                m_CloseButton = value;
                ControlBox = value;
            }
        }

        public void ApplyPalette(NPalette palette)
        {
            Palette = palette == null ? new NPalette() : palette.Clone();
        }

        /// <summary>
        /// A key the control with the focus and its parents leave is offered to the form's command bars: a command's
        /// shortcut raises its Click (NCommandParent.PerformShortcut).
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData) || PerformShortcut(Controls, keyData);
        }

        private static bool PerformShortcut(Control.ControlCollection controls, Keys keyData)
        {
            foreach (Control control in controls)
            {
                NCommandParent bar = control as NCommandParent;
                if (bar != null ? bar.PerformShortcut(keyData) : PerformShortcut(control.Controls, keyData))
                {
                    return true;
                }
            }
            return false;
        }

        protected override void WndProc(ref Message m)
        {
            const int WM_NCLBUTTONDOWN = 0xA1, HTCAPTION = 2;
            if (!Movable && m.Msg == WM_NCLBUTTONDOWN && m.WParam.ToInt32() == HTCAPTION)
            {
                return;
            }
            base.WndProc(ref m);
        }
    }

    public class NButton : Button
    {
        public NPalette Palette { get; } = new NPalette();
        public PaletteInheritance PaletteInheritance { get; set; }
        public NUIBorder Border { get; } = new NUIBorder();
        public float ButtonRoundedEdgeValue { get; set; }
        public ButtonRoundedCornersType RoundedCornersType { get; set; }
    }

    public class NCheckBox : CheckBox
    {
        public NPalette Palette { get; } = new NPalette();
        public PaletteInheritance PaletteInheritance { get; set; }
        public NButtonProperties ButtonProperties { get; } = new NButtonProperties();
    }

    public class NRadioButton : RadioButton
    {
        public NPalette Palette { get; } = new NPalette();
        public PaletteInheritance PaletteInheritance { get; set; }
        public NButtonProperties ButtonProperties { get; } = new NButtonProperties();
    }

    public class NTextBox : TextBox
    {
        public NPalette Palette { get; } = new NPalette();
        public PaletteInheritance PaletteInheritance { get; set; }
        public NUIBorder Border { get; } = new NUIBorder();
    }

    public class NGroupBox : GroupBox
    {
        public NPalette Palette { get; } = new NPalette();
        public PaletteInheritance PaletteInheritance { get; set; }
        public GroupBoxStyle Style { get; set; }
    }

    /// <summary>A group box whose caption is its header item.</summary>
    public class NGroupBoxEx : GroupBox, System.ComponentModel.ISupportInitialize
    {
        public class NHeaderItem
        {
            private readonly NGroupBoxEx m_Owner;

            internal NHeaderItem(NGroupBoxEx owner)
            {
                m_Owner = owner;
            }

            public string Text
            {
                get { return m_Owner.Text; }
                set { m_Owner.Text = value; }
            }
        }

        public NGroupBoxEx()
        {
            HeaderItem = new NHeaderItem(this);
        }

        public NHeaderItem HeaderItem { get; private set; }

        /// <summary>The designers bracket their settings with these; nothing is deferred.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class NTabControl : TabControl
    {
        public NPalette Palette { get; } = new NPalette();
        public PaletteInheritance PaletteInheritance { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public bool HasArrows { get; set; } = true;
        public bool Selectable { get; set; } = true;
        public bool ShowCloseOnEachTab { get; set; }
        public int TabBorderPadding { get; set; }
        public int TabCurveWidth { get; set; }
        public TabFitMode TabFitMode { get; set; }

        /// <summary>Space around the tab pages (stored; the tab headers keep their own padding).</summary>
        public new Padding Padding { get; set; }

        public event EventHandler SelectedTabChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedTabChanged?.Invoke(this, e);
        }
    }

    public class NTabPage : TabPage
    {
    }

    public class NUIPanel : Panel
    {
        public bool UseCustomScrollBars { get; set; }
    }

    /// <summary>A horizontal line with an optional caption.</summary>
    public class NLineControl : Control
    {
        public NLineControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = Height / 2;
            int x = 0;
            if (!string.IsNullOrEmpty(Text))
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, new Point(0, 0), ForeColor);
                x = TextRenderer.MeasureText(Text, Font).Width + 2;
            }
            e.Graphics.DrawLine(SystemPens.ControlDark, x, y, Width, y);
        }
    }
}
