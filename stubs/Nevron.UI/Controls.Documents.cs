// Stand-in for Nevron's Nevron.UI.WinForm.Controls document types (NDocumentManager, NUIDocument,
// INUIDocumentHost). It holds only the members this project calls. Documents are the tabs of a TabControl;
// each tab (the document host) holds a panel that holds the document's client control.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Nevron.UI.WinForm.Docking;

namespace Nevron.UI.WinForm.Controls
{
    public interface INUIDocumentHost
    {
        NUIDocument Document { get; }
    }

    /// <summary>A document: a text, a key and the client control it shows.</summary>
    public class NUIDocument : IDisposable
    {
        private string m_Text;
        private Control m_Client;

        public NUIDocument(string text, int imageIndex, Control client)
        {
            m_Text = text;
            ImageIndex = imageIndex;
            m_Client = client;
        }

        public int ImageIndex { get; set; }
        public string Key { get; set; }
        public object Tag { get; set; }

        internal NUIDocumentHost Host { get; set; }

        public string Text
        {
            get { return m_Text; }
            set
            {
                m_Text = value;
                if (Host != null)
                {
                    Host.Text = value;
                }
            }
        }

        /// <summary>The control shown; setting it replaces the one in the document's tab.</summary>
        public Control Client
        {
            get { return m_Client; }
            set
            {
                if (Host != null && m_Client != null)
                {
                    Host.ClientArea.Controls.Remove(m_Client);
                }
                m_Client = value;
                if (Host != null && value != null)
                {
                    Host.ClientArea.Controls.Add(value);
                }
            }
        }

        /// <summary>Disposes the client control and the tab.</summary>
        public void Dispose()
        {
            if (m_Client != null && !m_Client.IsDisposed)
            {
                m_Client.Dispose();
            }
            m_Client = null;
            if (Host != null)
            {
                Host.Dispose();
                Host = null;
            }
        }
    }

    /// <summary>The tab of a document; the client sits in ClientArea, so the client's Parent.Parent is this host.</summary>
    public class NUIDocumentHost : TabPage, INUIDocumentHost
    {
        internal NUIDocumentHost(NUIDocument document)
        {
            Document = document;
            Text = document.Text;
            ClientArea = new Panel { Dock = DockStyle.Fill };
            Controls.Add(ClientArea);
        }

        public NUIDocument Document { get; private set; }

        internal Panel ClientArea { get; private set; }
    }

    /// <summary>The tab control documents are shown in.</summary>
    public class NDocumentTabs : TabControl, INDockZoneChild
    {
        /// <summary>A middle click on a tab closes its document.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Middle)
            {
                return;
            }
            for (int i = 0; i < TabCount; i++)
            {
                if (GetTabRect(i).Contains(e.Location))
                {
                    NUIDocumentHost host = TabPages[i] as NUIDocumentHost;
                    if (host != null && Manager != null)
                    {
                        Manager.RemoveDocument(host.Document);
                    }
                    return;
                }
            }
        }

        internal NDocumentManager Manager { get; set; }

        /// <summary>
        /// Ctrl+Tab (Ctrl+Shift+Tab) pressed in a document selects the next (previous) one and gives it the focus, as
        /// Windows Forms' tab control does for its pages' controls (Mono's takes the key only while the tab strip has it).
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData & ~Keys.Shift) == (Keys.Control | Keys.Tab) && TabCount > 1)
            {
                SelectedIndex = (SelectedIndex + ((keyData & Keys.Shift) != 0 ? TabCount - 1 : 1)) % TabCount;
                SelectedTab.SelectNextControl(null, true, true, true, false);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>The document hosts (tabs) of this group.</summary>
        public TabPage[] Children
        {
            get { return TabPages.Cast<TabPage>().ToArray(); }
        }
    }

    /// <summary>Keeps the documents of a form as tabs of its Host control.</summary>
    public class NDocumentManager
    {
        private readonly List<NUIDocument> m_Documents = new List<NUIDocument>();

        public NDocumentManager()
        {
            Host = new NDocumentTabs { Manager = this };
            Host.SelectedIndexChanged += (s, e) =>
            {
                // The activated document's control takes the focus, as in a tabbed document manager (a watchlist's
                // grid fetches its rows when it gets the focus).
                Host.SelectedTab?.SelectNextControl(null, true, true, true, false);
                ActiveDocumentChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        /// <summary>The control that shows the documents.</summary>
        public NDocumentTabs Host { get; private set; }

        public NUIDocument[] Documents
        {
            get { return m_Documents.ToArray(); }
        }

        /// <summary>The groups documents are shown in: here the one tab control.</summary>
        public NDocumentTabs[] DocumentGroups
        {
            get { return new[] { Host }; }
        }

        public event EventHandler ActiveDocumentChanged;

        public NUIDocument ActiveDocument
        {
            get
            {
                NUIDocumentHost host = Host.SelectedTab as NUIDocumentHost;
                return host == null ? null : host.Document;
            }
            set
            {
                if (value != null && value.Host != null && m_Documents.Contains(value))
                {
                    Host.SelectedTab = value.Host;
                }
            }
        }

        /// <summary>Adds the document as a new tab and selects it.</summary>
        public void AddDocument(NUIDocument document)
        {
            if (document == null || m_Documents.Contains(document))
            {
                return;
            }
            m_Documents.Add(document);
            document.Host = new NUIDocumentHost(document);
            Control client = document.Client;
            if (client != null)
            {
                document.Host.ClientArea.Controls.Add(client);
            }
            Host.TabPages.Add(document.Host);
            Host.SelectedTab = document.Host;
        }

        /// <summary>Removes the document's tab and disposes its client.</summary>
        public void RemoveDocument(NUIDocument document)
        {
            if (document == null || !m_Documents.Remove(document))
            {
                return;
            }
            if (document.Host != null)
            {
                // A neighbour (or, for the only tab, none) is selected first: Mono's tab control, removing the selected
                // page, would leave its index past the end.
                if (Host.SelectedTab == document.Host)
                {
                    int index = Host.SelectedIndex;
                    Host.SelectedIndex = Host.TabCount == 1 ? -1 : index == Host.TabCount - 1 ? index - 1 : index + 1;
                }
                Host.TabPages.Remove(document.Host);
            }
            document.Dispose();
        }

        public NUIDocument GetDocumentByText(string text)
        {
            return m_Documents.FirstOrDefault(d => d.Text == text);
        }
    }
}
