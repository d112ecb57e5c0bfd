/*
 * Lists the names of the .wl files in the TX3 folder under the user's Personal folder, and opens
 * or deletes the ones selected. One shared instance is kept. GetInstance creates a new instance
 * only when the old one is null or disposed, and it reloads the list on every call, so the names
 * match the folder each time the form is shown. Open loads each selected name through
 * WatchlistOperations.loadFromDevice, adds the result as a document in the main window's dock
 * manager, then closes the form. Delete asks once per name and then reloads the list.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    /// <summary>
    /// Lists the watchlists saved on this device (Documents\TX3\*.wl) and opens or deletes them.
    /// </summary>
    public partial class frmDeviceWatchlist : NForm
    {
        private static frmDeviceWatchlist GInstance = null;

        private static string DevicePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3"); }
        }

        private frmDeviceWatchlist()
        {
            InitializeComponent();
        }

        public static frmDeviceWatchlist GetInstance()
        {
            if (GInstance == null || GInstance.IsDisposed)
            {
                GInstance = new frmDeviceWatchlist();
            }
            GInstance.LoadList();
            return GInstance;
        }

        private void LoadList()
        {
            lstWatchlists.Items.Clear();
            // If the folder does not exist, the list is left empty.
            if (Directory.Exists(DevicePath))
            {
                // Extensions are stripped and the names are sorted, so btnDelete has to append
                // ".wl" again to rebuild the file path.
                lstWatchlists.Items.AddRange(Directory.GetFiles(DevicePath, "*.wl").Select(n => (object)Path.GetFileNameWithoutExtension(n)).OrderBy(n => n).ToArray());
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // The selection is copied into a list first, so the loop walks a fixed snapshot of the
            // selected names.
            foreach (string name in lstWatchlists.SelectedItems.Cast<string>().ToList())
            {
                ctlData watchlist = new WatchlistOperations().loadFromDevice(name);
                // A watchlist that fails to load is skipped silently, and the remaining names are
                // still opened.
                if (watchlist != null)
                {
                    NUIDocument document = new NUIDocument(name, -1, watchlist);
                    frmMain.GInstance.m_DockManager.DocumentManager.AddDocument(document);
                    frmMain.GInstance.m_DockManager.DocumentManager.ActiveDocument = document;
                }
            }
            this.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            foreach (string name in lstWatchlists.SelectedItems.Cast<string>().ToList())
            {
                // Each selected name gets its own prompt, and only the names confirmed with Yes
                // are deleted.
                if (MyMessagebox.Show("Are you sure you want to delete '" + name + "' ?", "Confirm:", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    File.Delete(Path.Combine(DevicePath, name + ".wl"));
                }
            }
            // The list is reloaded once, after all deletions, so the removed names disappear
            // together.
            LoadList();
        }
    }
}
