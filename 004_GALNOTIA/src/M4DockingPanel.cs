using System;
using System.Drawing;
using System.Windows.Forms;
using Nevron.UI.WinForm.Docking;

namespace GALNOTIA
{
    /// <summary>
    /// The docking panel screens open in (frmMain.OpeninDockPanel, LayoutPersistency.ReOpeninDockPanel):
    /// it floats at its own size and place, and a double click on it pops it out or docks it back.
    /// </summary>
    public class M4DockingPanel : NDockingPanel
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(M4DockingPanel));

        /// <summary>
        /// The isclearnotify flag the opener passed, kept for the hosted screen.
        /// </summary>
        public bool IsClearNotify { get; private set; }

        /// <summary>
        /// True when a double click pops the panel out or docks it back.
        /// </summary>
        public bool ShowProfileDoubleClick { get; private set; }

        /// <summary>
        /// The container the panel was created in.
        /// </summary>
        public NDockingPanelContainer ContainerPanel { get; private set; }

        private INDockZone m_HomeZone;

        public M4DockingPanel(int width, int height)
        {
            this.Size = new Size(width, height);
        }

        public M4DockingPanel(INDockZone zone, int width, int height, bool isclearnotify, int x, int y, bool showprofiledblClick) : this(width, height)
        {
            m_HomeZone = zone;
            IsClearNotify = isclearnotify;
            ShowProfileDoubleClick = showprofiledblClick;
            ContainerPanel = frmMain.GInstance?.m_DockManager?.RootContainer;
            this.DoubleClick += M4DockingPanel_DoubleClick;
        }

        private void M4DockingPanel_DoubleClick(object sender, EventArgs e)
        {
            if (ShowProfileDoubleClick)
            {
                popAndDock();
            }
        }

        /// <summary>
        /// A floating panel is docked into its zone (the root zone when it has none); a docked one
        /// floats.
        /// </summary>
        public void popAndDock()
        {
            try
            {
                if (DockState == DockState.Float)
                {
                    INDockZone zone = m_HomeZone ?? frmMain.GInstance.m_DockManager.RootContainer.RootZone;
                    PerformDock(zone, DockStyle.Fill);
                }
                else
                {
                    Float();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
