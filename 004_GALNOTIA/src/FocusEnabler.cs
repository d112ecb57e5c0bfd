using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Hands the keyboard focus back to the main window after a panel or pop-up closes: Enabler to the
    /// active docked document, formEnabler to the main form itself.
    /// </summary>
    public static class FocusEnabler
    {
        /// <summary>
        /// Activates the main form and focuses the control of its active document.
        /// </summary>
        public static void Enabler()
        {
            Form main = frmMain.GInstance;
            if (main == null || main.IsDisposed)
            {
                return;
            }
            main.Activate();
            Control client = frmMain.GInstance.m_DocMan?.ActiveDocument?.Client;
            if (client != null && client.CanFocus)
            {
                client.Focus();
            }
        }

        /// <summary>
        /// Activates the main form, e.g. after an order window was hidden.
        /// </summary>
        public static void formEnabler()
        {
            Form main = frmMain.GInstance;
            if (main != null && !main.IsDisposed)
            {
                main.Activate();
            }
        }
    }
}
