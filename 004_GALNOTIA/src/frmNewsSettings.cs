using System;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    /// <summary>
    /// News reader settings: the feed URLs (one per line), the refresh interval in minutes, the
    /// days of stories kept, and the log of feeds that could not be read. NewsReader reads them
    /// again on its next refresh.
    /// </summary>
    public partial class frmNewsSettings : NForm
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(frmNewsSettings));

        public frmNewsSettings()
        {
            InitializeComponent();
            txtfeeds.Text = Properties.Settings.Default.ActiveFeeds;
            numrefresh.Value = Math.Max(numrefresh.Minimum, Math.Min(numrefresh.Maximum, Properties.Settings.Default.Refresh));
            numhistory.Value = Math.Max(numhistory.Minimum, Math.Min(numhistory.Maximum, Properties.Settings.Default.History));
            txterrorlog.Text = Properties.Settings.Default.ErrorLog;
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.ActiveFeeds = txtfeeds.Text;
                Properties.Settings.Default.Refresh = (int)numrefresh.Value;
                Properties.Settings.Default.History = (int)numhistory.Value;
                Properties.Settings.Default.ErrorLog = txterrorlog.Text;
                Properties.Settings.Default.Save();
                Close();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void btnclearlog_Click(object sender, EventArgs e)
        {
            txterrorlog.Clear();
        }
    }
}
