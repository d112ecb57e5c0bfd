using System;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// News and events tab of the quote page: the company's news (clicking a headline opens it)
    /// and its corporate actions.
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
                gridnews.UpdateStyle(false, false, false);
                gridevents.UpdateStyle(false, false, false);
                if (rd.NewsObject != null)
                {
                    foreach (NewsObject n in rd.NewsObject)
                    {
                        gridnews.Rows.Add(n.pubDateField, n.titleField, n.sourceField);
                    }
                }
                if (rd.equityDetails.Events != null)
                {
                    foreach (Event ev in rd.equityDetails.Events)
                    {
                        gridevents.Rows.Add(ev.Date, ev.Desc);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void gridnews_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 1 && !string.IsNullOrEmpty(rd.NewsObject[e.RowIndex].linkField))
            {
                frmMain.GInstance.OpenURL(rd.NewsObject[e.RowIndex].linkField, rd.NewsObject[e.RowIndex].titleField);
            }
        }

        private void gridnews_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }

        private void gridevents_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }
    }
}
