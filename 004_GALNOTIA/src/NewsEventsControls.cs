/*
 * Shows a quote's news headlines and recent events as two read-only grids stacked in one panel,
 * with two radio buttons choosing which grid is visible. The constructor copies events and news
 * from the supplied RootObject into Showcase rows, binds them and selects the news view, and the
 * Load handler selects it again. Clicking a headline opens its link through frmMain.GInstance,
 * looking the item up in rd.NewsObject by row index, so grid rows and that list must stay in the
 * same order.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using log4net;

namespace GALNOTIA
{
    public partial class NewsEventsControls : UserControl
    {
        private RootObject rd;
        public System.Collections.Specialized.NameValueCollection appsettings;
        public Nevron.UI.WinForm.Controls.ColorScheme curColorScheme;
        private static readonly ILog Logger = LogManager.GetLogger(typeof(NewsEventsControls));

        /// <summary>
        /// Any exception is logged and swallowed, so the control can still appear with unbound
        /// grids instead of failing to construct.
        /// </summary>
        public NewsEventsControls(RootObject rd)
        {
            try
            {
                InitializeComponent();
                UpdateStyle();
                tngrid.UpdateStyle(false, false, false);
                regridview.UpdateStyle(false, false, false);
                appsettings = System.Configuration.ConfigurationManager.AppSettings;
                BindingSource bs_News = new BindingSource();
                BindingSource bs_Recent_Events = new BindingSource();
                this.rd = rd;
                // News rows are also built only inside this guard, so when the events list is null
                // neither grid gets a data source.
                if (rd != null && rd.equityDetails != null  && rd.equityDetails.Events!= null)
                {
                    if (rd.equityDetails.Events.Count > 0)
                    {
                        foreach (Event x in rd.equityDetails.Events)
                        {
                            bs_Recent_Events.Add(new Showcase(x.Date, x.Desc));
                        }
                    }
                    if (rd.NewsObject.Count > 0)
                    {
                        foreach (NewsObject x in rd.NewsObject)
                        {
                            bs_News.Add(new Showcase(x.pubDateField, x.titleField));  
                        }
                    }
                    // Binding comes before TextAlignGrids because the grids create their columns
                    // from the Showcase properties only once a data source is set.
                    tngrid.DataSource = bs_News;
                    regridview.DataSource = bs_Recent_Events;
                    TextAlignGrids();
                    rdtopnews.Checked = true;
                }
            }
            catch (Exception ew)
            {
                Logger.Error(ew.Message + ew.StackTrace);
            }
        }

        /// <summary>
        /// Centers every header, left-aligns cell text and lets each column fill the width; on a
        /// grid with no columns the loops do nothing.
        /// </summary>
        private void TextAlignGrids()
        {
            try
            {
                foreach (DataGridViewColumn c in tngrid.Columns)
                {
                    c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                foreach (DataGridViewColumn c in regridview.Columns)
                {
                    c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
            catch (Exception ew)
            {
                Logger.Error(ew.Message + ew.StackTrace);
            }
        }
        public void UpdateStyle()
        {
            Nevron.UI.WinForm.Controls.NUIManager.SetPredefinedFrame(Nevron.UI.WinForm.Controls.PredefinedFrame.Frame3D);
            this.curColorScheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
        }

        private void tngrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only column index 1 reacts, and RowIndex -1, the header row, is excluded; a click on
            // row 2 opens rd.NewsObject[2].linkField with a caption built from its name and
            // publication date.
            if (e.ColumnIndex == 1 && e.RowIndex > -1)
            {
                frmMain.GInstance.OpenURL(rd.NewsObject[e.RowIndex].linkField, "Quote Page News:" + rd.NewsObject[e.RowIndex].nameField + "(" + rd.NewsObject[e.RowIndex].pubDateField + ")", false);
            }
        }

        private void rdtopnews_CheckedChanged(object sender, EventArgs e)
        {
            // when a radiobutton gets selected, this event is fired twice. We have to ensure that we process only
            // the radiobutton that is being checked 
            RadioButton radioButton = sender as RadioButton;
            if (radioButton != null && radioButton.Checked)
            {

                frmMain.GInstance.GaEventTrack("news_and_event", "quote_page", "quote_page", Utils.removespace(rdtopnews.Text.ToString()), "quote_page", null);
            }
            // Visibility is switched whether this button was checked or unchecked; only the
            // tracking call depends on Checked.
            tngrid.Visible = true;
            regridview.Visible = false;
        }

        private void NewsEventsControls_Load(object sender, EventArgs e)
        {
            // Covers the case where the constructor's guard skipped its own selection, so the news
            // grid is the one shown.
            rdtopnews.Checked = true;
        }

        private void rdrecentevents_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;
            if (radioButton != null && radioButton.Checked)
            {
                // The event is tracked only for the button being checked, labelled with its text
                // passed through Utils.removespace.
                frmMain.GInstance.GaEventTrack("news_and_event", "quote_page", "quote_page", Utils.removespace(rdrecentevents.Text.ToString()), "quote_page", null);
            }
            tngrid.Visible = false;
            regridview.Visible = true;
        }
    }
}
