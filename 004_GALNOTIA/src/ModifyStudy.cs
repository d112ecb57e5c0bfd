/*
 * Shows a small dark popup that lists chart studies and, when the user picks one by double-click
 * or the OK button, reports an analytics event and opens the active chart's indicator dialog for
 * that name. The form is reached through a lazily created shared instance. When the user closes
 * it, the form is hidden and its list emptied rather than disposed, so the same window is reused
 * and the list must be filled again before each showing. Construction builds the controls, reports
 * a screen view, recolours the palette and darkens the title bar, and any failure is logged
 * instead of thrown. A separate helper expands short study codes found in a string into full
 * names.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    /// <summary>
    /// Popup form built on the Nevron NForm, so palette and scheme properties come from that base
    /// class.
    /// </summary>
    public class ModifyStudy : NForm
    {
        /// <summary>
        /// Every handler and helper here catches exceptions and writes their full text to this
        /// logger at Error level.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ModifyStudy));
        /// <summary>
        /// Stays null until GInstance is first read, then keeps the same form for the rest of the
        /// process.
        /// </summary>
        private static ModifyStudy _Ginstance;

        private IContainer components;
        /// <summary>
        /// Public, so code outside the form can fill it; the ToString text of the selected item is
        /// the study name sent to the chart.
        /// </summary>
        public NListBox lstBox_AddedStd;
        private NButton btn_OK;

        // Singleton instance
        public static ModifyStudy GInstance
        {
            // Creates the form on first access only; later reads return the same object even after
            // it has been hidden.
            get => _Ginstance ?? (_Ginstance = new ModifyStudy());
        }
        public ModifyStudy()
        {
            try
            {


              
                // Controls and palette must exist before the styling step reads and modifies them.
                InitializeComponent();
                // Reports a screen view once per constructed form, not once per showing, because
                // the shared form is hidden and reused rather than rebuilt.
                frmMain.GInstance.GaScreenViewTrack("modifiy_study", "modifiy_study", "popup");
                ApplyStyling();
                // Reading Handle forces the native window to be created, so the title bar call has
                // a real window to act on.
                frmMain.GInstance.SetDarkTitleBar(this.Handle);
               
            }
            catch (Exception ex)
            {
                // A failure anywhere above is only logged, and the constructor still returns a
                // form that may be only partly styled.
                Logger.Error(ex.ToString());

            }



        }

        private void ApplyStyling()
        {
            try
            {
               
                // Takes the form's palette, changes three colours and applies it back; only the
                // colours set below differ from the Black scheme set in InitializeComponent.
                NPalette Palette = this.Palette;
                // Dark and light edges both get DarkGray, so raised and sunken borders look alike.
                Palette.ControlDark = System.Drawing.Color.DarkGray;
                Palette.ControlLight = System.Drawing.Color.DarkGray;
                Palette.Window = System.Drawing.Color.Black;

                this.ApplyPalette(Palette);

       
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());

            }

        }

        /// <summary>
        /// Wired to FormClosing in InitializeComponent. Form.Close reports UserClosing, so the
        /// Close calls in this form's handlers also land here and only hide the form. Other
        /// reasons, such as application exit or Windows shutdown, return early and let the form
        /// really close and be disposed.
        /// </summary>
        private void showHideDrawings_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            try
            {

                // Hiding and cancelling the close keep the shared instance alive, so the GInstance
                // getter never has to rebuild it.
                this.Hide();
                e.Cancel = true;
                // Emptying the list means the next showing starts blank, and the study names must
                // be added again before the form is shown.
                lstBox_AddedStd.Items.Clear();

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void lstBox_AddedStd_KeyDown(object sender, KeyEventArgs e)
        {
            // Only fires while the list box has focus; Close goes through the FormClosing handler,
            // so Escape hides the form.
            if (e.KeyCode == Keys.Escape)
            {



                this.Close();


            }
        }

        /// <summary>
        /// Does the same work as the OK button, but without a null check. With no item selected,
        /// SelectedItem is null, so the ToString call throws, the catch only logs it and the form
        /// stays open.
        /// </summary>
        private void lstBox_AddedStd_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {

                string lsSelectedStudy = lstBox_AddedStd.SelectedItem.ToString();
                // The event label is "confirm|" followed by the selected text after
                // Utils.removespace.
                frmMain.GInstance.GaEventTrack("modify_study_popup", "chart", "modify_study", "confirm|" + Utils.removespace(lstBox_AddedStd.SelectedItem.ToString()), "modify_study", null);
                // The raw list text, not the changed label, names the study whose settings dialog
                // opens on the chart that is active in the main form.
                frmMain.GInstance.m_ActiveChart.StockChartX1.ShowIndicatorDialog(lsSelectedStudy);
                this.Close();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());

            }
        }

        /// <summary>
        /// Returns silently when nothing is selected, so pressing OK on an empty or unselected list
        /// leaves the form open.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstBox_AddedStd.SelectedItem == null)
                    return;
                string lsSelectedStudy = lstBox_AddedStd.SelectedItem.ToString();
                frmMain.GInstance.GaEventTrack("modify_study_popup", "chart", "modify_study", "confirm|" + Utils.removespace(lsSelectedStudy), "modify_study", null);
                // The chart is reached through the main form each time, so the dialog opens on
                // whichever chart is active at the moment of the click.
                frmMain.GInstance.m_ActiveChart.StockChartX1.ShowIndicatorDialog(lsSelectedStudy);
                // Close only hides the form through the FormClosing handler, so the Info line
                // below still runs on the same live form.
                this.Close();
                Logger.Info("Modify Study Done");

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());

            }
        }

        /// <summary>
        /// Tests a fixed list of codes in order with case-sensitive Contains, replaces every
        /// occurrence of the first code found and returns at once. No match returns "". A null
        /// argument throws on the first Contains. The ref parameter is never reassigned, so the
        /// caller's string is unchanged. Order decides overlaps: "MACD HIST(12)" gives "MACD
        /// Histogram(12)" because "MACD HIST" is tested before "MACD", and "AROON" is tested before
        /// "ARO". Some codes map to themselves, such as TRIX, MACD, QStick, STARC and RAVI. For
        /// those the input comes back unchanged rather than as "".
        /// </summary>
        private string TechStudyNames(ref string newValues)
        {
            if (newValues.Contains("SMA"))
                return newValues.Replace("SMA", "Simple Moving Average");
            else if (newValues.Contains("EMA"))
                return newValues.Replace("EMA", "Exponential Moving Average");
            else if (newValues.Contains("TMA"))
                return newValues.Replace("TMA", "Time Series Moving Average");
            else if (newValues.Contains("VMA"))
                return newValues.Replace("VMA", "Variable Moving Average");
            else if (newValues.Contains("TRIMA"))
                return newValues.Replace("TRIMA", "Triangular Moving Average");
            else if (newValues.Contains("VIDYA"))
                return newValues.Replace("VIDYA", "VIDYA Moving Average");
            else if (newValues.Contains("ICHIMOKU"))
                return newValues.Replace("ICHIMOKU", "Ichimoku Cloud");
            else if (newValues.Contains("WWS"))
                return newValues.Replace("WWS", "Welles Wilder Smoothing");
            else if (newValues.Contains("WMA"))
                return newValues.Replace("WMA", "Weighted Moving Average");
            else if (newValues.Contains("%R"))
                return newValues.Replace("%R", "Williams %R");
            else if (newValues.Contains("ACCM/DIST"))
                return newValues.Replace("ACCM/DIST", "Williams Accumulation Distribution");
            else if (newValues.Contains("Vol Osc"))
                return newValues.Replace("Vol Osc", "Volume Oscillator");
            else if (newValues.Contains("VHF"))
                return newValues.Replace("VHF", "Vertical Horizontal Filter");
            else if (newValues.Contains("ULTOSC"))
                return newValues.Replace("ULTOSC", "Ultimate Oscillator");
            else if (newValues.Contains("ATR"))
                return newValues.Replace("ATR", "True Range");
            else if (newValues.Contains("TRIX"))
                return newValues.Replace("TRIX", "TRIX");
            else if (newValues.Contains("RAINBOWOSC"))
                return newValues.Replace("RAINBOWOSC", "Rainbow Oscillator");
            else if (newValues.Contains("PPO"))
                return newValues.Replace("PPO", "Price Oscillator");
            else if (newValues.Contains("Psar"))
                return newValues.Replace("Psar", "Parabolic SAR");
            else if (newValues.Contains("CMO"))
                return newValues.Replace("CMO", "Chande Momentum Oscillator");
            else if (newValues.Contains("MO"))
                return newValues.Replace("MO", "Momentum Oscillator");
            else if (newValues.Contains("MACD HIST"))
                return newValues.Replace("MACD HIST", "MACD Histogram");
            else if (newValues.Contains("MACD"))
                return newValues.Replace("MACD", "MACD");
            else if (newValues.Contains("EMV"))
                return newValues.Replace("EMV", "Ease Of Movement");
            else if (newValues.Contains("ADX"))
                return newValues.Replace("ADX", "Directional Movement System");
            else if (newValues.Contains("DPO"))
                return newValues.Replace("DPO", "Detrended Price Oscillator");
            else if (newValues.Contains("ChiVol"))
                return newValues.Replace("ChiVol", "Chaikin Volatility");
            else if (newValues.Contains("AROON"))
                return newValues.Replace("AROON", "Aroon");
            else if (newValues.Contains("ARO"))
                return newValues.Replace("ARO", "Aroon Oscillator");
            else if (newValues.Contains("R-Sqrd"))
                return newValues.Replace("R-Sqrd", "Linear Regression R-Squared");
            else if (newValues.Contains("LRF"))
                return newValues.Replace("LRF", "Linear Regression Forecast");
            else if (newValues.Contains("LRM"))
                return newValues.Replace("LRM", "Linear Regression Slope");
            else if (newValues.Contains("LRI"))
                return newValues.Replace("LRI", "Linear Regression Intercept");
            else if (newValues.Contains("PVT"))
                return newValues.Replace("PVT", "Price Volume Trend");
            else if (newValues.Contains("PerfIndx"))
                return newValues.Replace("PerfIndx", "Performance Index");
            else if (newValues.Contains("CCI"))
                return newValues.Replace("CCI", "Commodity Channel Index");
            else if (newValues.Contains("CMFI"))
                return newValues.Replace("CMFI", "Chaikin Money Flow");
            else if (newValues.Contains("WgtClose"))
                return newValues.Replace("WgtClose", "Weighted Close");
            else if (newValues.Contains("VROC"))
                return newValues.Replace("VROC", "Volume ROC");
            else if (newValues.Contains("TypPrc"))
                return newValues.Replace("TypPrc", "Typical Price");
            else if (newValues.Contains("StdDev"))
                return newValues.Replace("StdDev", "Standard Deviation");
            else if (newValues.Contains("ROC"))
                return newValues.Replace("ROC", "Price ROC");
            else if (newValues.Contains("MedianPrc"))
                return newValues.Replace("MedianPrc", "Median Price");
            else if (newValues.Contains("HML"))
                return newValues.Replace("HML", "High Minus Low");
            else if (newValues.Contains("Bbands"))
                return newValues.Replace("Bbands", "Bollinger Bands");
            else if (newValues.Contains("FCB"))
                return newValues.Replace("FCB", "Fractal Chaos Bands");
            else if (newValues.Contains("HLB"))
                return newValues.Replace("HLB", "High/Low Bands");
            else if (newValues.Contains("ENV"))
                return newValues.Replace("ENV", "Moving Average Envelope");
            else if (newValues.Contains("ASI"))
                return newValues.Replace("ASI", "Accumulative Swing Index");
            else if (newValues.Contains("CRSI"))
                return newValues.Replace("CRSI", "Comparative RSI");
            else if (newValues.Contains("MFI"))
                return newValues.Replace("MFI", "Money Flow Index");
            else if (newValues.Contains("NVI"))
                return newValues.Replace("NVI", "Negative Volume Index");
            else if (newValues.Contains("OBV"))
                return newValues.Replace("OBV", "On Balance Volume");
            else if (newValues.Contains("PVI"))
                return newValues.Replace("PVI", "Positive Volume Index");
            else if (newValues.Contains("RSI"))
                return newValues.Replace("RSI", "Relative Strength Index");
            else if (newValues.Contains("TSI"))
                return newValues.Replace("TSI", "Trade Volume Index");
            else if (newValues.Contains("STOCH"))
                return newValues.Replace("STOCH", "Stochastic Oscillator");
            else if (newValues.Contains("SMI"))
                return newValues.Replace("SMI", "Stochastic Momentum Index");
            else if (newValues.Contains("FCO"))
                return newValues.Replace("FCO", "Fractal Chaos Oscillator");
            else if (newValues.Contains("PMO"))
                return newValues.Replace("PMO", "Prime Number Oscillator");
            else if (newValues.Contains("PMBands"))
                return newValues.Replace("PMBands", "Prime Number Bands");
            else if (newValues.Contains("HV"))
                return newValues.Replace("HV", "Historical Volatility");
            else if (newValues.Contains("ERBULL"))
                return newValues.Replace("ERBULL", "Elder Ray Bull Power");
            else if (newValues.Contains("ERBEAR"))
                return newValues.Replace("ERBEAR", "Elder Ray Bear Power");
            else if (newValues.Contains("Force"))
                return newValues.Replace("Force", "Elder Force Index");
            else if (newValues.Contains("KELT"))
                return newValues.Replace("KELT", "Keltner Channel");
            else if (newValues.Contains("ELT"))
                return newValues.Replace("ELT", "Elder Thermometer");
            else if (newValues.Contains("Fisher"))
                return newValues.Replace("Fisher", "Ehler Fisher Transform");
            else if (newValues.Contains("MktFCI"))
                return newValues.Replace("MktFCI", "Market Facilitation Index");
            else if (newValues.Contains("STC"))
                return newValues.Replace("STC", "Schaff Trend Cycle");
            else if (newValues.Contains("QStick"))
                return newValues.Replace("QStick", "QStick");
            else if (newValues.Contains("STARC"))
                return newValues.Replace("STARC", "STARC");
            else if (newValues.Contains("COG"))
                return newValues.Replace("COG", "Center of Gravity");
            else if (newValues.Contains("COPP"))
                return newValues.Replace("COPP", "Coppock Curve");
            else if (newValues.Contains("CFO"))
                return newValues.Replace("CFO", "Chande Forecast Oscillator");
            else if (newValues.Contains("GAPO"))
                return newValues.Replace("GAPO", "Gopalakrishnan Range Index");
            else if (newValues.Contains("IMI"))
                return newValues.Replace("IMI", "Intraday Momentum Index");
            else if (newValues.Contains("KVO"))
                return newValues.Replace("KVO", "Klinger Volume Oscillator");
            else if (newValues.Contains("PGO"))
                return newValues.Replace("PGO", "Pretty Good Oscillator");
            else if (newValues.Contains("RAVI"))
                return newValues.Replace("RAVI", "RAVI");
            else if (newValues.Contains("RWI"))
                return newValues.Replace("RWI", "Random Walk Index");
            else if (newValues.Contains("TMF"))
                return newValues.Replace("TMF", "Twiggs Money Flow");
            else if (newValues.Contains("EMT"))
                return newValues.Replace("EMT", "Elder Thermometer");
            else if (newValues.Contains("MASS"))
                return newValues.Replace("MASS", "Mass Index");
            else
                return "";
        }

        /// <summary>
        /// Frees the designer container only on an explicit dispose, then lets the base form
        /// dispose its child controls and window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components field is never assigned in InitializeComponent, so it stays null and
            // only the base call does work.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a list of 234 by 224 pixels at the top and a 75 by 23 OK button at y 230,
        /// inside a client area of 239 by 258. The window is a fixed tool window that cannot be
        /// moved or resized and has no taskbar entry. This method also wires the four event
        /// handlers above, so the form does nothing without it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ModifyStudy));
            this.lstBox_AddedStd = new NListBox();
            this.btn_OK = new NButton();
            this.SuspendLayout();
            // 
            // lstBox_AddedStd
            // 
            this.lstBox_AddedStd.Border.BaseColor = Color.FromArgb(33, 33, 33);
            this.lstBox_AddedStd.CheckBoxDataMember = "";
            this.lstBox_AddedStd.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lstBox_AddedStd.Location = new Point(0, 0);
            this.lstBox_AddedStd.Name = "lstBox_AddedStd";
            this.lstBox_AddedStd.Palette.Scheme = ColorScheme.Black;
            this.lstBox_AddedStd.Size = new Size(234, 224);
            this.lstBox_AddedStd.TabIndex = 0;
            this.lstBox_AddedStd.KeyDown += new KeyEventHandler(this.lstBox_AddedStd_KeyDown);
            this.lstBox_AddedStd.MouseDoubleClick += new MouseEventHandler(this.lstBox_AddedStd_MouseDoubleClick);
            // 
            // btn_OK
            // 
            this.btn_OK.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.Location = new Point(69, 230);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Palette.Scheme = ColorScheme.Black;
            this.btn_OK.PaletteInheritance = PaletteInheritance.None;
            this.btn_OK.Size = new Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // ModifyStudy
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(33, 33, 33);
            this.ClientSize = new Size(239, 258);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lstBox_AddedStd);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Movable = false;
            this.Name = "ModifyStudy";
            this.Palette.Scheme = ColorScheme.Black;
            this.ShowInTaskbar = false;
            this.Sizable = false;
            this.Text = "Modify Study";
            this.FormClosing += new FormClosingEventHandler(this.showHideDrawings_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
