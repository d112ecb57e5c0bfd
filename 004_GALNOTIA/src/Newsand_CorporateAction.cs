using System;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// News and events tab of the quote page: the stock's news and corporate events (NewsEventsControls), or its
    /// insider, substantial-acquisition and bulk/block deals (sastbulkdeals), one at a time.
    /// </summary>
    public partial class Newsand_CorporateAction : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(Newsand_CorporateAction));

        private RootObject rd;

        public Newsand_CorporateAction(RootObject rd)
        {
            try
            {
                InitializeComponent();
                this.rd = rd;
                rdnews.Checked = true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Shows the view of the checked button: the news and events, or the deals of the kind in its Tag.
        /// </summary>
        private void rd_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = sender as RadioButton;
            if (button == null || !button.Checked)
            {
                return;
            }
            try
            {
                Control view = button.Tag == null ? (Control)new NewsEventsControls(rd) : new sastbulkdeals((string)button.Tag, rd);
                view.Dock = DockStyle.Fill;
                while (pnlcontent.Controls.Count > 0)
                {
                    pnlcontent.Controls[0].Dispose();
                }
                pnlcontent.Controls.Add(view);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
    }
}
