// Stand-in for Nevron's Nevron.UI.WinForm.Controls popups and dialogs (NPopup, NPopupCombo, NTaskDialog,
// NPushButtonElement). It holds only the members this project calls. A popup is a borderless window that
// hosts one control; the task dialog is a plain modal form with the given text, image and buttons.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Nevron.GraphicsCore;
using Nevron.UI;

namespace Nevron.UI.WinForm.Controls
{
    /// <summary>A window that shows HostedControl; AcceptKey closes it with Accept, CancelKey or leaving it with Cancel.</summary>
    public class NPopup : Component
    {
        private Form m_Window;

        public NPopupAnimationInfo AnimationInfo { get; set; }
        public NPalette Palette { get; } = new NPalette();
        public Point Location { get; set; }
        public NSize Size { get; set; } = new NSize(200, 200);
        public Control HostedControl { get; set; }
        public bool ActivateOnDisplay { get; set; }
        public Keys AcceptKey { get; set; } = Keys.Return;
        public Keys CancelKey { get; set; } = Keys.Escape;
        public PopupCloseResult CloseResult { get; private set; }

        internal Control Owner { get; set; }

        public event EventHandler Displayed;
        public event EventHandler Closed;

        /// <summary>Shows the popup under its owning combo, or at Location.</summary>
        public void Display()
        {
            if (m_Window != null)
            {
                return;
            }
            CloseResult = PopupCloseResult.None;
            Form window = new Form();
            window.FormBorderStyle = FormBorderStyle.None;
            window.ShowInTaskbar = false;
            window.StartPosition = FormStartPosition.Manual;
            window.KeyPreview = true;
            window.TopMost = true;
            window.Size = Size;
            window.Location = Owner != null ? Owner.PointToScreen(new Point(0, Owner.Height)) : Location;
            if (HostedControl != null)
            {
                HostedControl.Dock = DockStyle.Fill;
                window.Controls.Add(HostedControl);
            }
            window.KeyDown += (s, e) =>
            {
                if (e.KeyCode == AcceptKey)
                {
                    Close(PopupCloseResult.Accept);
                }
                else if (e.KeyCode == CancelKey)
                {
                    Close(PopupCloseResult.Cancel);
                }
            };
            window.Deactivate += (s, e) => Close(PopupCloseResult.Cancel);
            m_Window = window;
            if (ActivateOnDisplay)
            {
                window.Show(Owner == null ? null : Owner.FindForm());
            }
            else
            {
                window.Show();
            }
            Displayed?.Invoke(this, EventArgs.Empty);
        }

        public void Close()
        {
            Close(PopupCloseResult.None);
        }

        private void Close(PopupCloseResult result)
        {
            Form window = m_Window;
            if (window == null)
            {
                return;
            }
            m_Window = null;
            CloseResult = result;
            if (HostedControl != null)
            {
                window.Controls.Remove(HostedControl);
            }
            window.Close();
            window.Dispose();
            Closed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class NLabelStyle
    {
        public NThemeFontInfo FontInfo { get; set; }
        public TextRenderMode TextRenderMode { get; set; }
    }

    /// <summary>The text part of an NPopupCombo; its Text is the combo's Text.</summary>
    public class NPopupComboLabel
    {
        private readonly Control m_Owner;

        internal NPopupComboLabel(Control owner)
        {
            m_Owner = owner;
        }

        public NPadding Padding { get; set; }
        public NLabelStyle Style { get; } = new NLabelStyle();

        public string Text
        {
            get { return m_Owner.Text; }
            set { m_Owner.Text = value; }
        }
    }

    /// <summary>A button-like box showing a text; a click drops its Popup down.</summary>
    public class NPopupCombo : Button
    {
        private NPopup m_Popup;

        public NPopupCombo()
        {
            Label = new NPopupComboLabel(this);
            TextAlign = ContentAlignment.MiddleLeft;
            FlatStyle = FlatStyle.Flat;
        }

        public NPalette Palette { get; } = new NPalette();
        public PaletteInheritance PaletteInheritance { get; set; }
        public NUIBorder Border { get; } = new NUIBorder();
        public NPopupComboLabel Label { get; private set; }

        public NPopup Popup
        {
            get { return m_Popup; }
            set
            {
                m_Popup = value;
                if (value != null)
                {
                    value.Owner = this;
                }
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Popup != null)
            {
                Popup.Display();
            }
        }
    }

    public class NPushButtonElement
    {
        public int Id { get; set; }
        public string Text { get; set; }
    }

    public class NTaskDialogContent
    {
        public Image Image { get; set; }
        public NSize ImageSize { get; set; } = new NSize(32, 32);
        public NPadding Margins { get; set; }
        public string Text { get; set; }
    }

    /// <summary>A modal message dialog; Show returns the Id of the button pressed, or -1 when closed otherwise.</summary>
    public class NTaskDialog
    {
        public string Title { get; set; }
        public NTaskDialogContent Content { get; } = new NTaskDialogContent();
        public NPushButtonElement[] UserButtons { get; set; }
        public int DefaultButtonId { get; set; }
        public TaskDialogDisplayPosition DisplayPosition { get; set; }
        public bool Cancelable { get; set; } = true;
        public NPalette Palette { get; } = new NPalette();

        public int Show()
        {
            return Show(null);
        }

        public int Show(IWin32Window owner)
        {
            int result = -1;
            using (Form form = new Form())
            {
                form.Text = Title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.ControlBox = Cancelable;
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                form.StartPosition = DisplayPosition == TaskDialogDisplayPosition.Center && owner != null
                    ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;

                TableLayoutPanel layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Padding = Content.Margins.ToPadding() };
                if (Content.Image != null)
                {
                    layout.Controls.Add(new PictureBox { Image = Content.Image, Size = Content.ImageSize, SizeMode = PictureBoxSizeMode.Zoom }, 0, 0);
                }
                layout.Controls.Add(new Label { Text = Plain(Content.Text), AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(8) }, 1, 0);
                FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
                NPushButtonElement[] elements = UserButtons ?? new[] { new NPushButtonElement { Id = 1, Text = "OK" } };
                for (int i = elements.Length - 1; i >= 0; i--)
                {
                    NPushButtonElement element = elements[i];
                    Button button = new Button { Text = Plain(element.Text), AutoSize = true };
                    button.Click += (s, e) =>
                    {
                        result = element.Id;
                        form.Close();
                    };
                    buttons.Controls.Add(button);
                    if (element.Id == DefaultButtonId)
                    {
                        form.AcceptButton = button;
                        form.Shown += (s, e) => button.Focus();
                    }
                }
                layout.Controls.Add(buttons, 0, 1);
                layout.SetColumnSpan(buttons, 2);
                form.Controls.Add(layout);
                form.ShowDialog(owner);
            }
            return result;
        }

        /// <summary>The text without its markup tags (&lt;b&gt; …).</summary>
        private static string Plain(string text)
        {
            return text == null ? string.Empty : Regex.Replace(text, "<[^>]+>", string.Empty);
        }
    }
}
