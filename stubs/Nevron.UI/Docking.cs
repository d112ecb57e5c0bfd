// Stand-in for Nevron's Nevron.UI.WinForm.Docking namespace (docking manager, zones, hosts, panels and the
// layout state). It holds only the members this project calls. The layout is plain: the manager fills its form
// with a root container whose root zone shows the documents and docks the panel hosts at its edges; a floating
// panel gets its own tool window. Panels have a caption with a close box; nothing is skinned.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Nevron.UI.WinForm.Controls;

namespace Nevron.UI.WinForm.Docking
{
    public enum DockState { Docked, Float, AutoHide, Hidden }

    /// <summary>The edge an auto-hidden panel folds to; the values are those of DockStyle.</summary>
    public enum AutoHideLocation { None = 0, Top = 1, Bottom = 2, Left = 3, Right = 4 }

    public enum NCaptionButtonType { Close, Maximize, Pin, Menu }

    public interface INDockZoneChild
    {
    }

    public interface INDockZone : INDockZoneChild
    {
    }

    public interface INDockZoneChildContainer
    {
        IList<INDockZoneChild> Children { get; }
        void AddChild(INDockZoneChild child);
    }

    public interface INCaptionControl
    {
        string Text { get; set; }
        void Close();
    }

    public interface INSelectableControl
    {
        void Activate();
    }

    public interface INDockingPanel : INDockZoneChild, INCaptionControl, INSelectableControl
    {
        string Key { get; set; }
        DockState DockState { get; }
        AutoHideLocation AutoHideLocation { get; }
        void Display();
    }

    public class NSizeInfo
    {
        public Size PreferredSize { get; set; } = new Size(300, 200);
    }

    /// <summary>A zone: a control whose children are panel hosts, panels or the document area.</summary>
    public class NDockZone : Panel, INDockZone, INDockZoneChildContainer
    {
        private readonly List<INDockZoneChild> m_Children = new List<INDockZoneChild>();

        public IList<INDockZoneChild> Children
        {
            get { return m_Children; }
        }

        internal NDockingManager Manager
        {
            get
            {
                for (Control c = Parent; c != null; c = c.Parent)
                {
                    NDockingPanelContainer container = c as NDockingPanelContainer;
                    if (container != null)
                    {
                        return container.Manager;
                    }
                }
                return null;
            }
        }

        /// <summary>Adds a child docked at the right edge, a host at its preferred size.</summary>
        public void AddChild(INDockZoneChild child)
        {
            DockChild(child, DockStyle.Right);
        }

        internal void DockChild(INDockZoneChild child, DockStyle edge)
        {
            NDockingPanelHost host = child as NDockingPanelHost;
            if (host != null)
            {
                host.Size = host.SizeInfo.PreferredSize;
                host.Visible = host.Children.Count > 0;
            }
            Control control = child as Control;
            if (control != null)
            {
                if (!m_Children.Contains(child))
                {
                    m_Children.Add(child);
                }
                control.Dock = edge == DockStyle.None || edge == DockStyle.Fill ? DockStyle.Right : edge;
                Controls.Add(control);
                // The control that fills (the documents) is laid out last, so it takes what the edges leave.
                foreach (Control fill in Controls.Cast<Control>().Where(c => c.Dock == DockStyle.Fill).ToArray())
                {
                    fill.BringToFront();
                }
            }
            if (host != null)
            {
                host.RegisterPanels();
            }
            NDockingPanel panel = child as NDockingPanel;
            if (panel != null)
            {
                panel.Attach(this);
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            m_Children.Remove(e.Control as INDockZoneChild);
            base.OnControlRemoved(e);
        }
    }

    /// <summary>Holds docking panels; the last added or activated one shows.</summary>
    public class NDockingPanelHost : Panel, INDockZoneChild, INDockZoneChildContainer
    {
        private readonly List<INDockZoneChild> m_Children = new List<INDockZoneChild>();

        public NSizeInfo SizeInfo { get; } = new NSizeInfo();

        public IList<INDockZoneChild> Children
        {
            get { return m_Children; }
        }

        public void AddChild(INDockZoneChild child)
        {
            Control control = child as Control;
            if (control == null)
            {
                return;
            }
            m_Children.Add(child);
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            control.BringToFront();
            Visible = true;
            RegisterPanels();
        }

        internal void RegisterPanels()
        {
            NDockZone zone = Parent as NDockZone;
            foreach (NDockingPanel panel in m_Children.OfType<NDockingPanel>())
            {
                panel.Attach(zone);
            }
        }

        /// <summary>A host left without panels leaves its zone.</summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            m_Children.Remove(e.Control as INDockZoneChild);
            base.OnControlRemoved(e);
            if (m_Children.Count == 0 && Parent is NDockZone)
            {
                Parent.Controls.Remove(this);
            }
        }
    }

    /// <summary>The caption buttons a panel shows.</summary>
    public class NCaptionButtons : List<NCaptionButtonType>
    {
        public NCaptionButtons() : base(new[] { NCaptionButtonType.Close, NCaptionButtonType.Maximize })
        {
        }
    }

    public class NCaption
    {
        public NCaptionButtons Buttons { get; } = new NCaptionButtons();
    }

    /// <summary>A panel with a caption bar (drawn in its top padding) that has a close box.</summary>
    public class NCaptionPanel : Panel, INCaptionControl
    {
        private const int CaptionHeight = 20;

        public NCaptionPanel()
        {
            Padding = new Padding(1, CaptionHeight, 1, 1);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public NCaption Caption { get; } = new NCaption();

        public event EventHandler Closed;

        private Rectangle CloseBox
        {
            get { return new Rectangle(Width - CaptionHeight, 2, CaptionHeight - 4, CaptionHeight - 4); }
        }

        /// <summary>Takes the panel out of where it is shown.</summary>
        public virtual void Close()
        {
            if (Parent != null)
            {
                Parent.Controls.Remove(this);
            }
            Closed?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate(new Rectangle(0, 0, Width, CaptionHeight));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, caption);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - CaptionHeight - 4, CaptionHeight),
                SystemColors.ActiveCaptionText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (Caption.Buttons.Contains(NCaptionButtonType.Close))
            {
                TextRenderer.DrawText(e.Graphics, "x", Font, CloseBox, SystemColors.ActiveCaptionText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (Caption.Buttons.Contains(NCaptionButtonType.Close) && CloseBox.Contains(e.Location))
            {
                Close();
            }
        }
    }

    /// <summary>A docking panel: docked in a zone (through a host) or floating in its own tool window.</summary>
    public class NDockingPanel : NCaptionPanel, INDockingPanel
    {
        private Form m_FloatWindow;

        public NDockingPanel()
        {
            ID = Guid.NewGuid();
            Size = new Size(300, 200);
        }

        public string Key { get; set; }
        public Guid ID { get; set; }
        public DockState DockState { get; private set; } = DockState.Hidden;
        public AutoHideLocation AutoHideLocation { get; private set; }
        public NDockingManager Manager { get; private set; }

        /// <summary>The zone the panel is docked in (directly or through a host); setting it docks the panel there.</summary>
        public INDockZone ParentZone
        {
            get
            {
                for (Control c = Parent; c != null; c = c.Parent)
                {
                    if (c is NDockZone)
                    {
                        return (NDockZone)c;
                    }
                }
                return null;
            }
            set
            {
                NDockZone zone = value as NDockZone;
                if (zone != null && zone != ParentZone)
                {
                    PerformDock(zone, DockStyle.Right);
                }
            }
        }

        internal void Attach(NDockZone zone)
        {
            NDockingManager manager = zone == null ? null : zone.Manager;
            if (manager != null)
            {
                Manager = manager;
                manager.RegisterDockPanel(this);
            }
            if (m_FloatWindow == null)
            {
                DockState = DockState.Docked;
            }
        }

        /// <summary>Moves the panel into a tool window of its own, owned by the manager's form.</summary>
        public void Float()
        {
            if (m_FloatWindow != null)
            {
                return;
            }
            Size size = Size;
            if (Parent != null)
            {
                Parent.Controls.Remove(this);
            }
            Form window = new NForm();
            window.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            window.ShowInTaskbar = false;
            window.Text = Text;
            window.ClientSize = size;
            window.StartPosition = FormStartPosition.CenterParent;
            Dock = DockStyle.Fill;
            window.Controls.Add(this);
            window.FormClosing += (s, e) =>
            {
                if (m_FloatWindow != null)
                {
                    m_FloatWindow = null;
                    Close();
                }
            };
            m_FloatWindow = window;
            DockState = DockState.Float;
            Form owner = Manager == null ? null : Manager.Form;
            if (owner != null && owner.Visible)
            {
                window.StartPosition = FormStartPosition.Manual;
                window.Location = new Point(owner.Left + (owner.Width - window.Width) / 2, owner.Top + (owner.Height - window.Height) / 2);
                window.Show(owner);
            }
            else
            {
                window.Show();
            }
        }

        /// <summary>A restored floating placeholder: registered and marked Float, but shown nowhere.</summary>
        internal void MarkFloating()
        {
            if (Parent != null)
            {
                Parent.Controls.Remove(this);
            }
            DockState = DockState.Float;
        }

        /// <summary>Docks the panel at the given edge of a zone (Fill or None docks it at the right).</summary>
        public void PerformDock(INDockZone zone, DockStyle style)
        {
            NDockZone target = zone as NDockZone;
            if (target == null)
            {
                return;
            }
            CloseFloatWindow();
            if (Parent != null)
            {
                Parent.Controls.Remove(this);
            }
            Dock = DockStyle.None;
            target.DockChild(this, style);
            AutoHideLocation = (AutoHideLocation)(int)Dock;
        }

        /// <summary>Marks the panel auto-hidden at its edge; it stays shown.</summary>
        public void AutoHide()
        {
            if (DockState == DockState.Docked)
            {
                AutoHideLocation = (AutoHideLocation)(int)Dock;
                DockState = DockState.AutoHide;
            }
        }

        /// <summary>Shows the panel and brings it to the front.</summary>
        public void Display()
        {
            Visible = true;
            BringToFront();
            if (m_FloatWindow != null)
            {
                m_FloatWindow.Show();
                m_FloatWindow.BringToFront();
            }
        }

        public void Activate()
        {
            Display();
            if (m_FloatWindow != null)
            {
                m_FloatWindow.Activate();
            }
            if (Manager != null)
            {
                Manager.ActivePanel = this;
            }
            Focus();
        }

        /// <summary>Closes the panel: it leaves its place and the manager, and is disposed.</summary>
        public override void Close()
        {
            if (Manager != null)
            {
                Manager.UnregisterDockPanel(this);
            }
            base.Close();
            CloseFloatWindow();
            DockState = DockState.Hidden;
            if (!IsDisposed)
            {
                Dispose();
            }
        }

        private void CloseFloatWindow()
        {
            Form window = m_FloatWindow;
            if (window != null)
            {
                m_FloatWindow = null;
                window.Controls.Remove(this);
                window.Close();
                window.Dispose();
                DockState = DockState.Hidden;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (Manager != null)
            {
                Manager.ActivePanel = this;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (m_FloatWindow != null)
            {
                m_FloatWindow.Text = Text;
            }
        }
    }

    /// <summary>The control the manager fills its form with; its root zone holds the documents and the docked hosts.</summary>
    public class NDockingPanelContainer : Panel
    {
        public NDockingPanelContainer(NDockingManager manager)
        {
            Manager = manager;
            RootZone = new NDockZone { Dock = DockStyle.Fill };
            Controls.Add(RootZone);
        }

        public NDockingManager Manager { get; private set; }
        public NDockZone RootZone { get; private set; }
    }

    /// <summary>Keeps the docking panels of a form and its document manager.</summary>
    public class NDockingManager : Component
    {
        private readonly List<INDockingPanel> m_Panels = new List<INDockingPanel>();
        private Form m_Form;

        public NDockingManager()
        {
            RootContainer = new NDockingPanelContainer(this) { Dock = DockStyle.Fill };
            DocumentManager = new NDocumentManager();
            DocumentManager.Host.Dock = DockStyle.Fill;
            RootContainer.RootZone.Controls.Add(DocumentManager.Host);
        }

        public NDockingManager(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public NDockingPanelContainer RootContainer { get; private set; }
        public NDocumentManager DocumentManager { get; private set; }
        public INDockingPanel ActivePanel { get; internal set; }

        /// <summary>The form the manager fills with its root container.</summary>
        public Form Form
        {
            get { return m_Form; }
            set
            {
                m_Form = value;
                if (value != null)
                {
                    value.Controls.Add(RootContainer);
                    RootContainer.BringToFront();
                    // Floating panels close with the form, as owned windows do (Mono only destroys them at exit).
                    value.FormClosed += (s, e) => m_Panels.OfType<NDockingPanel>().Where(p => p.DockState == DockState.Float).ToList().ForEach(p => p.Close());
                }
            }
        }

        /// <summary>The registered panels, as a copy.</summary>
        public INDockingPanel[] Panels
        {
            get { return m_Panels.ToArray(); }
        }

        public INDockingPanel GetPanelByKey(string key)
        {
            return m_Panels.FirstOrDefault(p => p.Key == key);
        }

        public void RegisterDockPanel(INDockingPanel panel)
        {
            if (panel != null && !m_Panels.Contains(panel))
            {
                m_Panels.Add(panel);
            }
        }

        public void UnregisterDockPanel(INDockZoneChild panel)
        {
            m_Panels.Remove(panel as INDockingPanel);
            if (ActivePanel == panel)
            {
                ActivePanel = null;
            }
        }
    }

    /// <summary>
    /// Saves the manager's panels (key, text, id, state, size) and documents (text, key) to XML; Load puts back
    /// plain NDockingPanel and NUIDocument placeholders without content, which the program then fills or closes
    /// (a floating placeholder is registered but not shown).
    /// </summary>
    public class NDockingFrameworkState
    {
        private readonly NDockingManager m_Manager;

        public NDockingFrameworkState(NDockingManager manager)
        {
            m_Manager = manager;
        }

        public void Save(string path)
        {
            XmlDocument xml = new XmlDocument();
            XmlElement root = xml.CreateElement("DockingFrameworkState");
            xml.AppendChild(root);
            foreach (NDockingPanel panel in m_Manager.Panels.OfType<NDockingPanel>())
            {
                XmlElement e = xml.CreateElement("Panel");
                e.SetAttribute("Key", panel.Key ?? string.Empty);
                e.SetAttribute("Text", panel.Text);
                e.SetAttribute("ID", panel.ID.ToString());
                e.SetAttribute("DockState", panel.DockState.ToString());
                e.SetAttribute("AutoHideLocation", panel.AutoHideLocation.ToString());
                e.SetAttribute("Width", panel.Width.ToString());
                e.SetAttribute("Height", panel.Height.ToString());
                root.AppendChild(e);
            }
            foreach (NUIDocument document in m_Manager.DocumentManager.Documents)
            {
                XmlElement e = xml.CreateElement("Document");
                e.SetAttribute("Key", document.Key ?? string.Empty);
                e.SetAttribute("Text", document.Text ?? string.Empty);
                root.AppendChild(e);
            }
            xml.Save(path);
        }

        public void Load(string path)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(path);
            NDockZone zone = m_Manager.RootContainer.RootZone;
            foreach (XmlElement e in xml.DocumentElement.SelectNodes("Panel"))
            {
                NDockingPanel panel = new NDockingPanel();
                panel.Key = e.GetAttribute("Key");
                panel.Text = e.GetAttribute("Text");
                panel.Name = panel.Text;
                panel.ID = new Guid(e.GetAttribute("ID"));
                panel.Size = new Size(int.Parse(e.GetAttribute("Width")), int.Parse(e.GetAttribute("Height")));
                zone.AddChild(panel);
                if (e.GetAttribute("DockState") == DockState.Float.ToString())
                {
                    panel.MarkFloating();
                }
            }
            foreach (XmlElement e in xml.DocumentElement.SelectNodes("Document"))
            {
                NUIDocument document = new NUIDocument(e.GetAttribute("Text"), -1, null);
                document.Key = e.GetAttribute("Key");
                m_Manager.DocumentManager.AddDocument(document);
            }
        }
    }
}
