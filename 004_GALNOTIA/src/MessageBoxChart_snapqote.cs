using System;
using GALNOTIA.Properties;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    /// <summary>
    /// Asks what a double-click on a watch-list row opens, a chart or a snap quote, and stores the
    /// answer in Utils.ChartOrSnapQuote ("True,Chart" or "True,Snap Quote", the form the settings
    /// use). "Don't show again" is kept in FirstTime_Chart_Snap. Closing without a choice leaves
    /// ckeckclose true, which cancels the double-click.
    /// </summary>
    public partial class MessageBoxChart_snapqote : NForm
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(MessageBoxChart_snapqote));

        public bool ckeckclose { get; private set; } = true;

        public MessageBoxChart_snapqote()
        {
            InitializeComponent();
        }

        private void btnchart_Click(object sender, EventArgs e)
        {
            Choose("Chart");
        }

        private void btnsnapquote_Click(object sender, EventArgs e)
        {
            Choose("Snap Quote");
        }

        private void Choose(string opens)
        {
            try
            {
                Utils.ChartOrSnapQuote = "True," + opens;
                Settings.Default.FirstTime_Chart_Snap = chkdontshow.Checked.ToString();
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            ckeckclose = false;
            Close();
        }
    }
}
