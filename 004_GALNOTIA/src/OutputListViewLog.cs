using System;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// The Message Log output window: every message goes to the "All" grid and, by its category,
    /// to the exchange, order/trade or error grid. Safe to call from any thread.
    /// </summary>
    public partial class OutputListViewLog : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(OutputListViewLog));

        /// <summary>
        /// Rows kept per grid; the oldest go first.
        /// </summary>
        public const int MaxRows = 1000;

        public enum OutputIcon
        {
            Info,
            Warning,
            Error,
            Gear
        }

        public OutputListViewLog()
        {
            InitializeComponent();
            this.Name = "Message Log";
        }

        /// <summary>
        /// category "ERROR" goes to the error grid, "ORDER"/"TRADE" to order and trade status,
        /// "EXCHANGE" to exchange messages.
        /// </summary>
        public void DisplayError(string message, OutputIcon icon, string category)
        {
            NM4DataGridView grid = null;
            switch ((category ?? string.Empty).ToUpperInvariant())
            {
                case "ERROR":
                    grid = dgverrormessages;
                    break;
                case "ORDER":
                case "TRADE":
                    grid = dgvordertradestatus;
                    break;
                case "EXCHANGE":
                    grid = dgvexchgmsg;
                    break;
            }
            AddRow(grid, message, icon, category);
        }

        public void DisplayConnectionStatus(string message, OutputIcon icon)
        {
            AddRow(null, message, icon, "CONNECTION");
        }

        private void AddRow(NM4DataGridView grid, string message, OutputIcon icon, string category)
        {
            try
            {
                if (IsDisposed)
                {
                    return;
                }
                if (InvokeRequired)
                {
                    BeginInvoke((MethodInvoker)(() => AddRow(grid, message, icon, category)));
                    return;
                }
                string time = DateTime.Now.ToString("HH:mm:ss");
                Insert(dgvall, time, icon, category, message);
                if (grid != null)
                {
                    Insert(grid, time, icon, category, message);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private static void Insert(NM4DataGridView grid, string time, OutputIcon icon, string category, string message)
        {
            grid.Rows.Insert(0, time, icon.ToString(), category, message);
            while (grid.Rows.Count > MaxRows)
            {
                grid.Rows.RemoveAt(grid.Rows.Count - 1);
            }
        }
    }
}
