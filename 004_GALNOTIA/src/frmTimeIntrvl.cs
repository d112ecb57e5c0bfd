/*
 * Shows a small tool window of ten buttons that switches the main form's active chart to a new bar
 * interval, from one minute up to monthly, and reloads it. GInstance keeps a single window: it
 * builds the form on demand, and closing clears the field so the next access builds a new one.
 * Each click handler runs the same order of steps. It reports the click through GaEventTrack and
 * stops if ChartBeingLoaded is set. It then saves the object template, sets the new m_Periodicity
 * with LoadTemplate on, and calls LoadChart; on success it renames the document and chart panel
 * and stores JumboPeriodicity, and at the end it turns LoadTemplate off. Escape closes the window,
 * and pressing on the button grid drags it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

//Purpose: To provide charting intervals for charts            

namespace GALNOTIA
{
    public partial class frmTimeIntrvl : Nevron.UI.WinForm.Controls.NForm
    {

        /// <summary>
        /// Backing field for GInstance. It is null whenever no window is open, because
        /// timeInterval_FormClosing and Dispose both set it back to null.
        /// </summary>
        private static frmTimeIntrvl _Ginstance;
        /// <summary>
        /// One logger shared by every instance; each handler writes a single Info line after a
        /// successful reload.
        /// </summary>
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(frmTimeIntrvl));
       /// <summary>
       /// Read once, when the form is constructed and before the constructor body runs. The
       /// handlers below read frmMain.GInstance.m_ActiveChart again on every click, so they follow
       /// whichever chart is active at that moment.
       /// </summary>
       ctlChart cttl = frmMain.GInstance.m_ActiveChart;
        /// <summary>
        /// Lazy single-instance accessor. The first read after startup, or after the window has
        /// closed, constructs a new form; later reads return that same form until it closes.
        /// </summary>
        public static frmTimeIntrvl GInstance
        {
            get 
            {
                if (_Ginstance == null)
                {
                    _Ginstance = new frmTimeIntrvl();
                }
                return _Ginstance;
            }
        }

        /// <summary>
        /// Builds the controls, then reports a screen view through the main form. When the form is
        /// created through GInstance, this happens once each time the window is opened anew.
        /// </summary>
        public frmTimeIntrvl()
        {
            InitializeComponent();
            frmMain.GInstance.GaScreenViewTrack("time_interval", "time_interval", "popup");
        }

        /// <summary>
        /// Win32 calls used by timeInterval_MouseDown to let the window be dragged from its client
        /// area as well as its title bar.
        /// </summary>
        [DllImportAttribute("User32.dll")]
        public static extern bool ReleaseCapture();

        [DllImportAttribute("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// WM_NCLBUTTONDOWN is the Win32 message for a left press in a non-client area. Sent with
        /// HTCAPTION as the hit-test value, it makes Windows treat the press as a press on the
        /// title bar and start its usual window move.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HTCAPTION = 0x2;
        /// <summary>
        /// Wired to tableLayoutPanel1, so pressing on the grid's background between the buttons
        /// moves the whole window.
        /// </summary>
        private void timeInterval_MouseDown(object sender, MouseEventArgs e)
        {

            // Only a single left click starts a drag; double clicks and the other mouse buttons
            // are ignored.
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {

                // Mouse capture is released first, so that the following mouse movement goes to
                // the window move that Windows starts rather than to the panel.
                ReleaseCapture();

                // Fakes a press on the form's caption, so the system moves the window until the
                // button is released.
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);

            }
        }

        /// <summary>
        /// Clearing the singleton here means GInstance never hands back a closed form; the next
        /// access builds a fresh one.
        /// </summary>
        private void timeInterval_FormClosing(object sender, FormClosingEventArgs e)
        {
            _Ginstance = null;
        }

        /// <summary>
        /// Wired to the form and to all nine interval buttons, so Escape closes the window
        /// whichever of them has focus.
        /// </summary>
        private void timeInterval_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Wired only to the form and btnOne. (int)Keys.Escape is 27, the same code as the Escape
        /// character, so comparing the typed char with it matches Escape.
        /// </summary>
        private void timeInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((int)e.KeyChar == ((int)Keys.Escape))
            {
                this.Close();
            }
        }

        /// <summary>
        /// Switches to one-minute bars. Unlike the other interval handlers, this one leaves
        /// m_ActiveChart.period as it was instead of setting it to "All".
        /// </summary>
        private void btnOne_Click(object sender, EventArgs e)
        {

            // The click is reported before the load guard, so clicks that are ignored during a
            // load are still counted. The label is the button text after Utils.removespace.
            frmMain.GInstance.GaEventTrack("time_interval_popup", "time_interval", "time_interval", Utils.removespace(btnOne.Text.ToString()), "remove_study", "click");
            // A reload that is already running is not interrupted; in that case the click changes
            // nothing else.
            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;
            // The wait cursor covers the template save and the reload below. It is reset to
            // Default only inside the success branch.
            Cursor.Current = Cursors.WaitCursor;
            // Called before m_Periodicity changes, so whatever it saves is taken from the chart at
            // its old interval.
            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.M1;
            // LoadTemplate is true for LoadChart and the renaming that follows. It is set back to
            // false at the end of the handler, whether or not the load succeeded.
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;

            // If LoadChart returns false, the titles, the panel key and JumboPeriodicity keep
            // their old values, while m_Periodicity already holds the new interval.
            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                // The main form's JumboPeriodicity records the interval only after a successful
                // load.
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.M1;
                // The title is built from the chart's m_bsi and its newly assigned periodicity.
                String Title = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();
                // When the Chart entry of POPUPLIST_Settings converts to false, the document tab
                // text follows the new title; otherwise only the chart panel is renamed.
                if (!Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))
                {
                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = Title;
                }
                frmMain.GInstance.m_ActiveChart.pnl.Text = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Name = Title;
                if (!Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))
                {
                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = Title;
                }
                // The key joins the main form's equivalent interval, a space, the streaming
                // symbol, " Chart" and idnumber, with no space before the number. For an interval
                // text X, symbol ABC and idnumber 2 it reads "X ABC Chart2".
                frmMain.GInstance.m_ActiveChart.pnl.Key = (frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber)).ToString();
            
                Cursor.Current = Cursors.Default;
                Logger.Info("Time interval one min chart loaded");
            }
            // Reapplies the day separator setting after the reload; this also runs when LoadChart
            // returned false.
            DaySeparators();
            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;

        }

        /// <summary>
        /// Weekly bars: the period is set to "All" before loading. Unlike the minute handlers, this
        /// one does not call DaySeparators.
        /// </summary>
        private void btnW_Click(object sender, System.EventArgs e)
        {

            frmMain.GInstance.GaEventTrack("time_interval_popup", "time_interval", "time_interval", Utils.removespace(btnW.Text.ToString()), "remove_study", "click");
            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;

            Cursor.Current = Cursors.WaitCursor;
            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.W1;
            frmMain.GInstance.m_ActiveChart.period = "All";
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;

            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.W1;
                String Title = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();
                if (!Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))
                {
                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = Title;
                }
                frmMain.GInstance.m_ActiveChart.pnl.Text = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Name = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Key = (frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber)).ToString();
                Cursor.Current = Cursors.Default;
                Logger.Info("Time interval weekly chart loaded");
            }
            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;

        }

        /// <summary>
        /// Three-minute bars with the period set to "All". Here JumboPeriodicity is assigned after
        /// the panel key rather than first.
        /// </summary>
        private void btn3_Click(object sender, EventArgs e)
        {

            frmMain.GInstance.GaEventTrack("time_interval_popup", "time_interval", "time_interval", Utils.removespace(btn3.Text.ToString()), "remove_study", "click");
            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;
            Cursor.Current = Cursors.WaitCursor;
            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.M3;
            frmMain.GInstance.m_ActiveChart.period = "All";
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;

            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                String Title = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();
                if (!Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))
                {
                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = Title;
                }
                frmMain.GInstance.m_ActiveChart.pnl.Text = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Name = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Key = (frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber)).ToString();
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.M3;
                Cursor.Current = Cursors.Default;
                Logger.Info("Time interval three min chart loaded");
            }
            // Runs after the reload, as in the other minute handlers, so the rebuilt chart takes
            // the current separator flag.
            DaySeparators();
            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;
        }

        /// <summary>
        /// Five-minute bars with the period set to "All"; the steps are otherwise the same as in
        /// btnOne_Click.
        /// </summary>
        private void btn5_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("time_interval_popup", "time_interval", "time_interval", Utils.removespace(btn5.Text.ToString()), "remove_study", "click");
            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;
            Cursor.Current = Cursors.WaitCursor;
            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.M5;
            frmMain.GInstance.m_ActiveChart.period = "All";
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;

            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.M5;
                String Title = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();
                if (!Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))
                {
                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = Title;
                }
                frmMain.GInstance.m_ActiveChart.pnl.Text = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Name = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Key = (frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber)).ToString();
                Cursor.Current = Cursors.Default;
                Logger.Info("Time interval five min chart loaded");
            }
            DaySeparators();
            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;

        }

        /// <summary>
        /// Fifteen-minute bars with the period set to "All". The title is computed before
        /// JumboPeriodicity is stored here.
        /// </summary>
        private void btn15_Click(object sender, EventArgs e)
        {

            frmMain.GInstance.GaEventTrack("time_interval_popup", "time_interval", "time_interval", Utils.removespace(btn15.Text.ToString()), "remove_study", "click");
            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;

            Cursor.Current = Cursors.WaitCursor;
            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.M15;
            frmMain.GInstance.m_ActiveChart.period = "All";
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;

            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                 String Title = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.M15;
                if (!Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))
                {
                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = Title;
                }
                frmMain.GInstance.m_ActiveChart.pnl.Text = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Name = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Key = (frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber)).ToString();
                Cursor.Current = Cursors.Default;
                Logger.Info("Time interval 15 min chart loaded");
            }
            DaySeparators();
            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;

        }

        /// <summary>
        /// Thirty-minute bars with the period set to "All"; the steps are the same as in
        /// btn5_Click.
        /// </summary>
        private void btn30_Click(object sender, EventArgs e)
        {

            frmMain.GInstance.GaEventTrack("time_interval_popup", "time_interval", "time_interval", Utils.removespace(btn30.Text.ToString()), "remove_study", "click");
            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;

            Cursor.Current = Cursors.WaitCursor;
            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.M30;
            frmMain.GInstance.m_ActiveChart.period = "All";
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;

            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.M30;
                String Title = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();
                if (!Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))
                {
                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = Title;
                }
                frmMain.GInstance.m_ActiveChart.pnl.Text = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Name = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Key = (frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber)).ToString();
                Cursor.Current = Cursors.Default;
                Logger.Info("Time interval 30 min chart loaded");
            }
            DaySeparators();
            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;

        }

        /// <summary>
        /// The 60 button maps to ChartInterval.H1 rather than to a minute member, with the period
        /// set to "All".
        /// </summary>
        private void btn60_Click(object sender, EventArgs e)
        {

            frmMain.GInstance.GaEventTrack("time_interval_popup", "time_interval", "time_interval", Utils.removespace(btn60.Text.ToString()), "remove_study", "click");
            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;
            Cursor.Current = Cursors.WaitCursor;
            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.H1;
            frmMain.GInstance.m_ActiveChart.period = "All";
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;

            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.H1;
                String Title = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();
                if (!Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))
                {
                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = Title;
                }
                frmMain.GInstance.m_ActiveChart.pnl.Text = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Name = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Key = (frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber)).ToString();
                Cursor.Current = Cursors.Default;
                Logger.Info("Time interval 60 min chart loaded");
            }
            DaySeparators();
            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;

        }

        /// <summary>
        /// Daily bars (D1) with the period set to "All". Like the W and M handlers, this one skips
        /// DaySeparators.
        /// </summary>
        private void btnD_Click(object sender, EventArgs e)
        {

            frmMain.GInstance.GaEventTrack("time_interval_popup", "time_interval", "time_interval", Utils.removespace(btnD.Text.ToString()), "remove_study", "click");
            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;

            Cursor.Current = Cursors.WaitCursor;
            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.D1;
            frmMain.GInstance.m_ActiveChart.period = "All";
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;

            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.D1;
                String Title = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();
                if (!Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))
                {
                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = Title;
                }
                frmMain.GInstance.m_ActiveChart.pnl.Text = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Name = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Key = (frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber)).ToString();
                Cursor.Current = Cursors.Default;
                Logger.Info("Time interval day chart loaded");
            }

            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;

        }

        /// <summary>
        /// The M button selects ChartInterval.MN1 with the period set to "All". No DaySeparators
        /// call follows.
        /// </summary>
        private void btnM_Click(object sender, EventArgs e)
        {

            frmMain.GInstance.GaEventTrack("time_interval_popup", "time_interval", "time_interval", Utils.removespace(btnM.Text.ToString()), "remove_study", "click");
            if (frmMain.GInstance.m_ActiveChart.ChartBeingLoaded)
                return;
            Cursor.Current = Cursors.WaitCursor;
            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();
            frmMain.GInstance.m_ActiveChart.m_Periodicity = GetStaticData.ChartInterval.MN1;
            frmMain.GInstance.m_ActiveChart.period = "All";
            frmMain.GInstance.m_ActiveChart.LoadTemplate = true;

            if (frmMain.GInstance.m_ActiveChart.LoadChart())
            {
                frmMain.GInstance.JumboPeriodicity = GetStaticData.ChartInterval.MN1;
                String Title = frmMain.GetChartTitle(frmMain.GInstance.m_ActiveChart.m_bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString();
                if (!Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))
                {
                    frmMain.GInstance.m_DocMan.ActiveDocument.Text = Title;
                }
                frmMain.GInstance.m_ActiveChart.pnl.Text = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Name = Title;
                frmMain.GInstance.m_ActiveChart.pnl.Key = (frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber)).ToString();
                Cursor.Current = Cursors.Default;
                Logger.Info("Time interval monthly chart loaded");
            }

            frmMain.GInstance.m_ActiveChart.LoadTemplate = false;

        }

        /// <summary>
        /// Runs once each time the form is shown. It saves the general template before any interval
        /// click saves the object template.
        /// </summary>
        private void frmTimeIntrvl_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.CenterParent;
            frmMain.GInstance.m_ActiveChart.SaveGeneralTemplate();
        }

        /// <summary>
        /// Copies the static ctlChart.ShowHideDaySeparator flag onto the active chart's
        /// StockChartX1. Both branches assign the flag's own value, so the result is the same as a
        /// direct assignment. Only the handlers from 1 to 60 minutes call it.
        /// </summary>
        private void DaySeparators()
        {
            if (ctlChart.ShowHideDaySeparator)
            {
                frmMain.GInstance.m_ActiveChart.StockChartX1.ShowHideDaySeparator = true;
            }
            else
            {
                frmMain.GInstance.m_ActiveChart.StockChartX1.ShowHideDaySeparator = false;
            }
        }
    }
}
