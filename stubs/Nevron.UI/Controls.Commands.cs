// Stand-in for Nevron's Nevron.UI.WinForm.Controls command types (NCommand, NContextMenu, NCommandParent,
// NToolbar, NDockingToolbar, NShortcut, the command event args and the owner-draw renderer).
// It holds only the members this project calls. Commands are shown through Windows Forms tool strips:
// a command becomes a ToolStripMenuItem, a command parent is a MenuStrip and a context menu a ContextMenuStrip;
// clicking an item raises the command's Click, and so does the shortcut of a command on a bar, pressed in the bar's form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Nevron.UI.WinForm.Input;

namespace Nevron.UI.WinForm.Controls
{
    /// <summary>
    /// Mirrors Nevron's command model on Windows Forms tool strips. Each NCommand keeps the menu
    /// items that CreateItem made from it and pushes property changes into them through
    /// UpdateItems. A change to a command collection refills every strip that shows it. A click on
    /// an item with no subcommands raises Click and then the owning menu's callback. Several
    /// styling members are stored but never reach the items.
    /// </summary>
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);
    public delegate void DrawCommandEventHandler(object sender, DrawCommandEventArgs e);

    public enum CommandState { Normal, Hot, Pressed, Disabled }

    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(NCommand command)
        {
            Command = command;
        }

        public NCommand Command { get; private set; }
        public bool Handled { get; set; }
    }

    public class DrawCommandEventArgs : EventArgs
    {
        public DrawCommandEventArgs(NCommand command, Graphics graphics)
        {
            Command = command;
            Graphics = graphics;
        }

        public NCommand Command { get; private set; }
        public Graphics Graphics { get; private set; }
    }

    /// <summary>A key with its modifiers.</summary>
    public class NShortcut
    {
        public NShortcut(Keys key, Keys modifiers)
        {
            Key = key;
            Modifiers = modifiers;
        }

        public NShortcut(Keys key, ModifierKeys modifiers) : this(key, (Keys)(int)modifiers)
        {
        }

        public NShortcut(InputKeys key, InputKeys modifiers) : this((Keys)(int)key, (Keys)(int)modifiers)
        {
        }

        public NShortcut(int key, int modifiers) : this((Keys)key, (Keys)modifiers)
        {
        }

        public Keys Key { get; private set; }
        public Keys Modifiers { get; private set; }

        public override string ToString()
        {
            if (Modifiers == Keys.None || Modifiers == Key)
            {
                return Key.ToString();
            }
            return Modifiers.ToString().Replace(", ", "+") + "+" + Key;
        }
    }

    public class NImageInfo
    {
        public Image Image { get; set; }
        /// <summary>
        /// DrawMode is never read: the stub's renderer stretches a background image over the whole
        /// bounds, whatever the mode.
        /// </summary>
        public ImageDrawMode DrawMode { get; set; }
    }

    public class NMenuOptions
    {
        public bool ImageSpace { get; set; } = true;
        /// <summary>
        /// Shadow, FitInWorkingArea and CommandSize are stored only. NContextMenu reads just
        /// ImageSpace and Font, and NCommandRenderer reads just the background image.
        /// </summary>
        public bool Shadow { get; set; } = true;
        public bool FitInWorkingArea { get; set; }
        public Font Font { get; set; }
        public Size CommandSize { get; set; }
        public NImageInfo BackgroundImageInfo { get; } = new NImageInfo();
    }

    /// <summary>What a command shows. Changes to text, visibility, font and image reach its menu items at once.</summary>
    public class NCommandProperties
    {
        private readonly NCommand m_Owner;
        private string m_Text = string.Empty;
        private bool m_Visible = true;
        private Font m_Font;
        private int m_ImageIndex = -1;
        private ImageList m_ImageList;

        internal NCommandProperties(NCommand owner)
        {
            m_Owner = owner;
        }

        public string Name { get; set; }
        public string TooltipText { get; set; }
        public bool BeginGroup { get; set; }
        public NShortcut Shortcut { get; set; }
        /// <summary>
        /// ShowArrowStyle and Name are stored but never read when the stub builds or updates items.
        /// </summary>
        public ShowArrowStyle ShowArrowStyle { get; set; }
        public CommandStyle Style { get; set; } = CommandStyle.ImageAndText;
        public NImageInfo ImageInfo { get; } = new NImageInfo();
        public NMenuOptions MenuOptions { get; } = new NMenuOptions();

        public string Text
        {
            get { return m_Text; }
            set { m_Text = value ?? string.Empty; m_Owner.UpdateItems(); }
        }

        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; m_Owner.UpdateItems(); }
        }

        public Font Font
        {
            get { return m_Font; }
            set { m_Font = value; m_Owner.UpdateItems(); }
        }

        public int ImageIndex
        {
            get { return m_ImageIndex; }
            set { m_ImageIndex = value; m_Owner.UpdateItems(); }
        }

        public ImageList ImageList
        {
            get { return m_ImageList; }
            set { m_ImageList = value; m_Owner.UpdateItems(); }
        }
    }

    /// <summary>Commands of a command, a menu or a toolbar; a change rebuilds what shows them.</summary>
    public class NCommandCollection : IEnumerable<NCommand>
    {
        private readonly List<NCommand> m_List = new List<NCommand>();
        private readonly Action m_Changed;

        internal NCommandCollection(Action changed)
        {
            m_Changed = changed;
        }

        public int Count
        {
            get { return m_List.Count; }
        }

        public NCommand this[int index]
        {
            get { return m_List[index]; }
        }

        public void Add(NCommand command)
        {
            m_List.Add(command);
            m_Changed();
        }

        public void AddRange(NCommand[] commands)
        {
            m_List.AddRange(commands);
            m_Changed();
        }

        public void Remove(NCommand command)
        {
            m_List.Remove(command);
            m_Changed();
        }

        public void Clear()
        {
            m_List.Clear();
            m_Changed();
        }

        public IEnumerator<NCommand> GetEnumerator()
        {
            return m_List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>Fills a tool strip item list with one menu item per command (with group separators).</summary>
        internal void Fill(ToolStripItemCollection items, Action<NCommand, CommandEventArgs> clicked)
        {
            foreach (ToolStripItem old in new ArrayList(items))
            {
                old.Dispose();
            }
            items.Clear();
            foreach (NCommand command in m_List)
            {
                if (command.Properties.BeginGroup && items.Count > 0)
                {
                    items.Add(new ToolStripSeparator());
                }
                items.Add(command.CreateItem(clicked));
            }
        }
    }

    /// <summary>The bounds and state of a command as last drawn.</summary>
    public class NCommandState
    {
        public Rectangle Bounds { get; internal set; }
        public CommandState State { get; internal set; }
    }

    /// <summary>Draws a command's text in its bounds.</summary>
    public class NCommandRenderer
    {
        public SolidBrush Brush { get; set; } = new SolidBrush(SystemColors.MenuText);
        /// <summary>
        /// Pen is never used. DrawCommand draws only the background image and the text in Brush's
        /// colour, with no border, command image or state highlight.
        /// </summary>
        public NPen Pen { get; set; } = new NPen(SystemColors.ControlDark, 1f);

        public void DrawCommand(NCommand command, Graphics graphics)
        {
            Rectangle bounds = command.VisualState.Bounds;
            Image back = command.Properties.MenuOptions.BackgroundImageInfo.Image;
            if (back != null)
            {
                graphics.DrawImage(back, bounds);
            }
            Font font = command.Properties.Font ?? SystemFonts.MenuFont;
            TextRenderer.DrawText(graphics, command.Properties.Text, font, bounds, Brush.Color,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    public class NCommand : Component
    {
        private readonly List<ToolStripMenuItem> m_Items = new List<ToolStripMenuItem>();
        private bool m_Enabled = true;
        private bool m_Checked;

        public NCommand()
        {
            Properties = new NCommandProperties(this);
            Commands = new NCommandCollection(RebuildItems);
        }

        public NCommandProperties Properties { get; private set; }
        public NCommandCollection Commands { get; private set; }
        /// <summary>
        /// Paint is raised from the tool strip item's own Paint event, which fires after the item
        /// has drawn itself. Owner drawing therefore lands on top of the default rendering instead
        /// of replacing it.
        /// </summary>
        public bool OwnPaint { get; set; }
        /// <summary>
        /// Renderer is stored only; nothing in this stub calls it, so Paint handlers must draw the
        /// command themselves.
        /// </summary>
        public object Renderer { get; set; } = new NCommandRenderer();
        public NCommandState VisualState { get; } = new NCommandState();

        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; UpdateItems(); }
        }

        public bool Checked
        {
            get { return m_Checked; }
            set { m_Checked = value; UpdateItems(); }
        }

        public event CommandEventHandler Click;
        public event DrawCommandEventHandler Paint;

        /// <summary>Raises Click as a click on the command does.</summary>
        public void PerformClick()
        {
            OnClick(new CommandEventArgs(this));
        }

        protected virtual void OnClick(CommandEventArgs e)
        {
            Click?.Invoke(this, e);
        }

        protected virtual void OnPaint(DrawCommandEventArgs e)
        {
            Paint?.Invoke(this, e);
        }

        /// <summary>A menu item showing this command; clicked is told after Click is raised.</summary>
        internal ToolStripMenuItem CreateItem(Action<NCommand, CommandEventArgs> clicked)
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Tag = clicked;
            m_Items.Add(item);
            item.Disposed += (s, e) => m_Items.Remove(item);
            item.Click += (s, e) =>
            {
                if (Commands.Count == 0 && Enabled)
                {
                    CommandEventArgs args = new CommandEventArgs(this);
                    OnClick(args);
                    clicked?.Invoke(this, args);
                }
            };
            item.Paint += (s, e) =>
            {
                if (OwnPaint)
                {
                    VisualState.Bounds = new Rectangle(Point.Empty, item.Size);
                    VisualState.State = !item.Enabled ? CommandState.Disabled : item.Pressed ? CommandState.Pressed
                        : item.Selected ? CommandState.Hot : CommandState.Normal;
                    OnPaint(new DrawCommandEventArgs(this, e.Graphics));
                }
            };
            UpdateItem(item);
            Commands.Fill(item.DropDownItems, clicked);
            return item;
        }

        /// <summary>Whether item shows this command.</summary>
        internal bool Shows(ToolStripItem item)
        {
            return m_Items.Contains(item as ToolStripMenuItem);
        }

        internal void UpdateItems()
        {
            foreach (ToolStripMenuItem item in m_Items.ToArray())
            {
                UpdateItem(item);
            }
        }

        private void RebuildItems()
        {
            foreach (ToolStripMenuItem item in m_Items.ToArray())
            {
                Commands.Fill(item.DropDownItems, item.Tag as Action<NCommand, CommandEventArgs>);
            }
        }

        private void UpdateItem(ToolStripMenuItem item)
        {
            NCommandProperties p = Properties;
            item.Text = p.Style == CommandStyle.Image && p.ImageList != null ? string.Empty : p.Text;
            item.ToolTipText = string.IsNullOrEmpty(p.TooltipText) ? p.Text : p.TooltipText;
            item.Available = p.Visible;
            item.Enabled = Enabled;
            item.Checked = Checked;
            if (p.Font != null)
            {
                item.Font = p.Font;
            }
            if (p.Shortcut != null)
            {
                item.ShortcutKeyDisplayString = p.Shortcut.ToString();
            }
            ImageList images = p.ImageList;
            item.Image = p.Style != CommandStyle.Text && images != null && p.ImageIndex >= 0 && p.ImageIndex < images.Images.Count
                ? images.Images[p.ImageIndex] : null;
        }
    }

    /// <summary>A popup menu of commands, shown as a ContextMenuStrip.</summary>
    public class NContextMenu : Component
    {
        private ContextMenuStrip m_Strip;

        public NContextMenu()
        {
            Commands = new NCommandCollection(() => { });
        }

        public NCommandCollection Commands { get; private set; }
        public NMenuOptions MenuOptions { get; } = new NMenuOptions();
        /// <summary>
        /// Palette and PaletteInheritance are stored only; the ContextMenuStrip keeps its default
        /// Windows Forms look.
        /// </summary>
        public NPalette Palette { get; set; } = new NPalette();
        public PaletteInheritance PaletteInheritance { get; set; }

        /// <summary>The window of the menu last shown.</summary>
        public Control MenuWindow
        {
            get { return m_Strip; }
        }

        public event CommandEventHandler CommandClick;

        /// <summary>
        /// owner is ignored: the strip is shown at the screen point without an owner control, and
        /// its items are rebuilt from Commands on every call.
        /// </summary>
        public virtual void Show(object owner, Point screenLocation)
        {
            if (m_Strip == null)
            {
                m_Strip = new ContextMenuStrip();
            }
            m_Strip.ShowImageMargin = MenuOptions.ImageSpace;
            if (MenuOptions.Font != null)
            {
                m_Strip.Font = MenuOptions.Font;
            }
            Commands.Fill(m_Strip.Items, (command, e) => OnCommandClick(this, e));
            m_Strip.Show(screenLocation);
        }

        protected virtual void OnCommandClick(object sender, CommandEventArgs e)
        {
            CommandClick?.Invoke(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_Strip != null)
            {
                m_Strip.Dispose();
                m_Strip = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A bar of commands, shown as a MenuStrip.</summary>
    public class NCommandParent : MenuStrip
    {
        public NCommandParent()
        {
            Commands = new NCommandCollection(() => Commands.Fill(Items, null));
        }

        public NCommandCollection Commands { get; private set; }
        public NPalette Palette { get; } = new NPalette();
        public PaletteInheritance PaletteInheritance { get; set; }
        /// <summary>
        /// AutoDropDownDelay, BackgroundType, DefaultCommandStyle, Palette and PaletteInheritance
        /// are stored only; the MenuStrip's rendering and drop-down timing stay the Windows Forms
        /// defaults.
        /// </summary>
        public bool AutoDropDownDelay { get; set; }
        public BackgroundType BackgroundType { get; set; }
        public CommandStyle DefaultCommandStyle { get; set; }

        public Size CommandSize
        {
            get { return ImageScalingSize; }
            set { ImageScalingSize = value; }
        }

        public bool ShowTooltips
        {
            get { return ShowItemToolTips; }
            set { ShowItemToolTips = value; }
        }

        /// <summary>
        /// Raises Click of the bar's command whose shortcut is keyData, as a menu item's ShortcutKeys does: only an
        /// F key, Insert, Delete or a key with Ctrl or Alt is a shortcut, and a disabled command, or one in a
        /// disabled menu, does nothing. The form that holds the bar asks it (NForm.ProcessCmdKey).
        /// </summary>
        internal bool PerformShortcut(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            bool valid = key == Keys.Insert || key == Keys.Delete || (key >= Keys.F1 && key <= Keys.F24)
                || (keyData & (Keys.Control | Keys.Alt)) != Keys.None;
            NCommand command = valid ? FindShortcut(Commands, keyData) : null;
            command?.PerformClick();
            return command != null;
        }

        private static NCommand FindShortcut(NCommandCollection commands, Keys keyData)
        {
            foreach (NCommand command in commands)
            {
                if (!command.Enabled)
                {
                    continue;
                }
                NShortcut shortcut = command.Properties.Shortcut;
                if (shortcut != null && command.Commands.Count == 0
                    && (shortcut.Key | (shortcut.Modifiers == shortcut.Key ? Keys.None : shortcut.Modifiers)) == keyData)
                {
                    return command;
                }
                NCommand child = FindShortcut(command.Commands, keyData);
                if (child != null)
                {
                    return child;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// A bar whose commands don't fit shows the rest behind an overflow button at its end, as the toolbar does: it is
    /// no wider than its parents leave it, and the commands the tool strip's layout leaves out for want of room are
    /// listed in the drop-down of a "»" button.
    /// </summary>
    public class NToolbar : NCommandParent
    {
        private ToolStripMenuItem m_Overflow;

        public bool HasGripper
        {
            get { return GripStyle == ToolStripGripStyle.Visible; }
            set { GripStyle = value ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden; }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            int left = 0;
            for (Control c = this; c.Parent != null; c = c.Parent)
            {
                left += c.Left;
                Control p = c.Parent;
                if (!p.AutoSize)
                {
                    size.Width = Math.Min(size.Width, p.ClientSize.Width - left);
                }
                if (p.MaximumSize.Width > 0)
                {
                    size.Width = Math.Min(size.Width, p.MaximumSize.Width - (p.Width - p.ClientSize.Width) - left);
                }
            }
            size.Width = Math.Max(0, size.Width);
            return size;
        }

        /// <summary>The commands whose items the layout left out for want of room.</summary>
        private List<NCommand> Hidden()
        {
            var hidden = new List<NCommand>();
            foreach (ToolStripItem item in Items)
            {
                if (item != m_Overflow && item.Available && item.Placement == ToolStripItemPlacement.None)
                {
                    foreach (NCommand command in Commands)
                    {
                        if (command.Shows(item))
                        {
                            hidden.Add(command);
                        }
                    }
                }
            }
            return hidden;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            bool shown = m_Overflow != null && !m_Overflow.IsDisposed && Items.Contains(m_Overflow);
            bool needed = Hidden().Count > 0;
            if (needed && !shown)
            {
                m_Overflow = new ToolStripMenuItem("\u00BB") { Alignment = ToolStripItemAlignment.Right, Overflow = ToolStripItemOverflow.Never };
                // A place holder makes it a drop-down; opening fills it with the commands left out at that moment.
                m_Overflow.DropDownItems.Add(new ToolStripMenuItem());
                m_Overflow.DropDownOpening += (s, a) =>
                {
                    foreach (ToolStripItem old in new ArrayList(m_Overflow.DropDownItems))
                    {
                        old.Dispose();
                    }
                    m_Overflow.DropDownItems.Clear();
                    foreach (NCommand command in Hidden())
                    {
                        m_Overflow.DropDownItems.Add(command.CreateItem(null));
                    }
                };
                Items.Insert(0, m_Overflow);
            }
            else if (!needed && shown)
            {
                Items.Remove(m_Overflow);
            }
        }
    }

    /// <summary>A toolbar; the docking options are stored, the bar stays where it is placed.</summary>
    public class NDockingToolbar : NToolbar
    {
        public bool AllowDelete { get; set; }
        public bool AllowHide { get; set; }
        public bool AllowRename { get; set; }
        public bool CanDock { get; set; }
        public bool CanDockBottom { get; set; }
        public bool CanDockLeft { get; set; }
        public bool CanDockRight { get; set; }
        public bool CanFloat { get; set; }
        public Point DefaultLocation { get; set; }
        public bool HasPendantCommand { get; set; }
        public int PrefferedRowIndex { get; set; }
    }
}
