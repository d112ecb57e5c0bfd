/*
 * Sets up the form's Nevron docking manager and its document manager, then opens controls either
 * as floating docking panels or as tabbed documents, with web pages as a special kind of document.
 * CreateDockingManagers must run before the other members, since they all go through m_DockManager
 * and m_DocMan. The Message Log keeps one OutputListViewLog and builds a bottom-docked panel
 * around it on demand. The panel's Closed handler detaches the log and clears the panel fields,
 * which tells DisplayOutputWindow to rebuild it. The streaming helpers register a screen's symbols
 * with an SSLStreamer and send one request per batch, only when the subscription changed; failures
 * throughout are logged, not thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;

namespace GALNOTIA
{
    public partial class frmMain
    {
        #region Docking and documents

        public NDockingManager m_DockManager;
        /// <summary>
        /// Taken from the docking manager in CreateDockingManagers, so it is null until that runs.
        /// </summary>
        public NDocumentManager m_DocMan;

        /// <summary>
        /// Items shown only after login.
        /// </summary>
        public List<NCommand> clientcommands;

        public OutputListViewLog ctlmsgs_instance;
        public NDockingPanel outputWindowPanel;
        public NDockingPanelHost outputWindowHost;

        private void CreateDockingManagers()
        {
            m_DockManager = new NDockingManager(this.components);
            m_DockManager.Form = this;
            m_DocMan = m_DockManager.DocumentManager;

            // The same list is kept so the hidden items can later be shown again as a group.
            clientcommands = new List<NCommand> { mnuOrders, mnuAccount };
            foreach (NCommand command in clientcommands)
            {
                command.Properties.Visible = false;
            }
            // Session actions stay disabled while no one is logged in.
            logoutMenuItem.Enabled = false;
            LockapplicationMenuItem.Enabled = false;
            ChangePasswordMenuItem.Enabled = false;
        }

        /// <summary>
        /// Opens a control in a floating docking panel of the given size. A panel already showing
        /// the control under the same title is brought forward; one showing another control is
        /// replaced.
        /// </summary>
        public M4DockingPanel OpeninDockPanel(string title, Control ctl, int width, int height, bool CanMaximize = true, int x = 0, int y = 0, bool isclearnotify = false, bool showprofiledblClick = false, bool defaultRequestFocus = true)
        {
            try
            {
                Logger.Debug("frmMain - OpeninDockPanel - IN");
                // The title doubles as the panel key, so at most one panel per title is found
                // here.
                M4DockingPanel existing = m_DockManager.GetPanelByKey(title) as M4DockingPanel;
                // Same title and same control: the panel is only brought forward, and the new
                // size, position and flags are ignored.
                if (existing != null && existing.Controls.Contains(ctl))
                {
                    existing.Activate();
                    return existing;
                }
                if (existing != null)
                {
                    // A different control under the same title replaces the old panel. If the old
                    // control is one of the books, its Closed handler detaches it.
                    existing.Close();
                }
                NDockingPanelContainer cont = m_DockManager.RootContainer;
                // The root container is hidden while the host is added and the panel floated, and
                // shown again further down.
                cont.Visible = false;
                NDockingPanelHost host = new NDockingPanelHost();
                host.SizeInfo.PreferredSize = new Size(width, height);
                ((INDockZoneChildContainer)cont.RootZone).AddChild((INDockZoneChild)host);
                M4DockingPanel panel = new M4DockingPanel(cont.RootZone, width, height, isclearnotify, x, y, showprofiledblClick);
                if (!CanMaximize)
                {
                    panel.Caption.Buttons.Remove(NCaptionButtonType.Maximize);
                }
                panel.Name = title;
                panel.Text = title;
                panel.Key = title;
                ctl.Dock = DockStyle.Fill;
                panel.Controls.Add(ctl);
                // The handler belongs to this panel only, so each reopening of a book registers it
                // afresh on the new panel.
                if (ctl == m_orderbook || ctl == m_tradebook || ctl == m_netposition || ctl == m_netpositionold)
                {
                    // The session's books (LoadEODInstances) outlive their panel, as the log does: closing hides them.
                    panel.Closed += (s, e) => panel.Controls.Remove(ctl);
                }
                host.AddChild(panel);
                // Float puts the panel in its own window, which FindForm then returns.
                panel.Float();
                Form window = panel.FindForm();
                // Position is applied only when x or y is nonzero, so (0, 0) means default
                // placement and cannot be asked for directly. For example, x = 0 and y = 120 gives
                // Location (0, 120).
                if ((x != 0 || y != 0) && window != null && window != this)
                {
                    window.Location = new Point(x, y);
                }
                cont.Visible = true;
                // With defaultRequestFocus false, the panel opens without taking focus.
                if (defaultRequestFocus)
                {
                    panel.Activate();
                    ctl.Focus();
                }
                Logger.Debug("frmMain - OpeninDockPanel - OUT");
                return panel;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            // Any failure yields null, so callers must check the result.
            return null;
        }

        /// <summary>
        /// Opens a control as a document tab, or selects the document already open under the title.
        /// </summary>
        private NUIDocument OpenDocument(string title, Control ctl)
        {
            // Documents are found by their text, so when one already exists, ctl is not used and
            // the existing one is only selected.
            NUIDocument doc = m_DocMan.GetDocumentByText(title);
            if (doc == null)
            {
                ctl.Dock = DockStyle.Fill;
                // This type name is what GetActiveDocumentName later reports for the document.
                ctl.Name = ctl.GetType().Name;
                doc = new NUIDocument(title, -1, ctl);
                m_DocMan.AddDocument(doc);
            }
            m_DocMan.ActiveDocument = doc;
            return doc;
        }

        public void CloseActiveDocument()
        {
            try
            {
                // Does nothing when no document is active.
                if (m_DocMan.ActiveDocument != null)
                {
                    m_DocMan.RemoveDocument(m_DocMan.ActiveDocument);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        public string GetActiveDocumentName()
        {
            try
            {
                NUIDocument doc = m_DocMan.ActiveDocument;
                // Empty when there is no active document or client, and also on error.
                return doc == null || doc.Client == null ? string.Empty : doc.Client.Name;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Opens a web page (report, PDF, news link) as a document; LinkDic keeps the address so
        /// the layout can reopen it.
        /// </summary>
        public void OpenURL(string url, string title, bool clearcache = true)
        {
            try
            {
                Logger.Debug("frmMain - OpenURL - IN");
                // The address is stored under the title before opening, replacing any earlier
                // address for that title.
                LinkDic[title] = url;
                NUIDocument doc = m_DocMan.GetDocumentByText(title);
                if (doc != null)
                {
                    // The old document is removed first. Otherwise OpenDocument would find it by
                    // title and reselect the stale page instead of loading the new URL.
                    m_DocMan.RemoveDocument(doc);
                }
                ctlWeb web = new ctlWeb(url, title, this, clearcache);
                OpenDocument(title, web);
                Logger.Debug("frmMain - OpenURL - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        #endregion

        #region Message Log

        public void CreateOutputWindowPanel()
        {
            try
            {
                // The log control is created once and reused by every later panel.
                if (ctlmsgs_instance == null)
                {
                    ctlmsgs_instance = new OutputListViewLog();
                }
                ctlmsgs_instance.Dock = DockStyle.Fill;
                NDockingPanelContainer cont = m_DockManager.RootContainer;
                // Each call builds a new host and panel with a preferred size of 300 by 160.
                outputWindowHost = new NDockingPanelHost();
                outputWindowHost.SizeInfo.PreferredSize = new Size(300, 160);
                ((INDockZoneChildContainer)cont.RootZone).AddChild((INDockZoneChild)outputWindowHost);
                outputWindowPanel = new NDockingPanel();
                outputWindowPanel.Name = "Message Log";
                outputWindowPanel.Text = "Message Log";
                outputWindowPanel.Key = "Message Log";
                outputWindowPanel.Controls.Add(ctlmsgs_instance);
                // The local copy lets the handler refer to this panel even after outputWindowPanel
                // is given a newer one.
                NDockingPanel panel = outputWindowPanel;
                panel.Closed += (s, e) =>
                {
                    // The log control outlives its panel, so a new panel can show it again.
                    panel.Controls.Remove(ctlmsgs_instance);
                    // Fields are cleared only if this is still the current panel, so a stale panel
                    // closing late cannot wipe out a newer one.
                    if (outputWindowPanel == panel)
                    {
                        outputWindowPanel = null;
                        outputWindowHost = null;
                    }
                };
                outputWindowHost.AddChild(outputWindowPanel);
                // Docked along the bottom of the root zone.
                outputWindowPanel.PerformDock(cont.RootZone, DockStyle.Bottom);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Shows the Message Log ("Message Bar"), creating it if it was closed; show false hides it.
        /// </summary>
        public void DisplayOutputWindow(bool show, bool activate)
        {
            try
            {
                // The panel is rebuilt when it was never made, was cleared by its Closed handler,
                // is disposed, or is no longer registered with the manager.
                if (outputWindowPanel == null || outputWindowPanel.IsDisposed || !m_DockManager.Panels.Contains(outputWindowPanel))
                {
                    // A hide request for an absent panel returns without building one.
                    if (!show)
                    {
                        return;
                    }
                    CreateOutputWindowPanel();
                }
                if (show)
                {
                    outputWindowPanel.Display();
                    if (activate)
                    {
                        outputWindowPanel.Activate();
                    }
                }
                else
                {
                    // Closing runs the Closed handler, which clears the fields so the next show
                    // rebuilds the panel.
                    outputWindowPanel.Close();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        #endregion

        #region Streaming

        /// <summary>
        /// Subscribes a screen's symbols and sends one request if any symbol is new to the stream.
        /// </summary>
        public bool AddDocStreamingSym(SSLStreamer streamer, List<string> syms, SSLStreamer.StreamingType type, string doc)
        {
            bool isAdded = false;
            try
            {
                foreach (string sym in syms)
                {
                    // The call comes before the || so every symbol is registered even after one
                    // has returned true. For syms [A, B] with A new, B is still added.
                    isAdded = streamer.AddStreamingSymbol(sym, type, doc) || isAdded;
                }
                // At most one request per call, whatever the number of symbols.
                SendStreamRequest(streamer, type, isAdded);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            // Also false when an exception happens before any symbol was added.
            return isAdded;
        }

        /// <summary>
        /// Releases a screen's symbols; returns true when the stream subscription changed.
        /// </summary>
        public bool RemoveDocStreamingSym(SSLStreamer streamer, List<string> syms, SSLStreamer.StreamingType type, string doc)
        {
            bool isRemoved = false;
            try
            {
                foreach (string sym in syms)
                {
                    // Same ordering as in AddDocStreamingSym: each removal runs even after an
                    // earlier one returned true.
                    isRemoved = streamer.RemoveStreamingSymbol(sym, type, doc) || isRemoved;
                }
                SendStreamRequest(streamer, type, isRemoved);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return isRemoved;
        }

        private static void SendStreamRequest(SSLStreamer streamer, SSLStreamer.StreamingType type, bool changed)
        {
            if (!changed)
            {
                return;
            }
            // Only miniQuote and quote3 send a request; other streaming types change the
            // registration without one.
            if (type == SSLStreamer.StreamingType.miniQuote)
            {
                streamer.SendMiniTouchlineRequest();
            }
            else if (type == SSLStreamer.StreamingType.quote3)
            {
                streamer.SendTouchlineRequest();
            }
        }

        #endregion
    }
}
