/*
 * Provides a reusable popup that lists studies on the active chart with checkboxes and removes the
 * checked ones when OK is pressed. GInstance hands out one cached form, and callers fill
 * lstBox_AddedStd before showing it. The FormClosing handler turns every user close into a hide
 * and empties the list, so each showing holds only what the caller adds. On OK, the checked names
 * go to analytics and each is removed from frmMain.GInstance.m_ActiveChart, with Ichimoku flags
 * reset where needed. The chart is then redrawn, its template saved and the form hidden.
 * TechStudyNames maps a short study name to the longer name used to remove the list entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using log4net;

namespace GALNOTIA
{
    public class removeStudy : NForm
    {
        private IContainer components;
        /// <summary>
        /// One logger is shared by all instances; it writes one line after each completed OK.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(removeStudy));
        /// <summary>
        /// Backing field for GInstance. It stays set after the form is hidden, because FormClosing
        /// cancels user closes.
        /// </summary>
        private static removeStudy _Ginstance;
        /// <summary>
        /// Public so the code that opens the form can add study names. Each checked item's
        /// ToString() is the series name passed to RemoveSeries.
        /// </summary>
        public NListBox lstBox_AddedStd;
        private NButton nButton1;

        public removeStudy()
        {
            InitializeComponent();
            // Records an analytics screen view for each new instance, not for each showing, since
            // GInstance reuses one form.
            frmMain.GInstance.GaScreenViewTrack("remove_study", "remove_study", "popup");
            // Runs after InitializeComponent, so the designer's Executive scheme is already set
            // when these colours are applied.
            ApplyStyling();
        }

        /// <summary>
        /// Created lazily on first access. FormClosing cancels user closes, so the cached form is
        /// not disposed through a user close.
        /// </summary>
        public static removeStudy GInstance
        {
            get
            {
                if (_Ginstance == null)
                {
                    _Ginstance = new removeStudy();
                }
                return _Ginstance;
            }
        }

        private void ApplyStyling()
        {
            // The edited palette takes effect through the ApplyPalette call at the end: dark gray
            // control shades and a black window colour.
            var palette = Palette;
            palette.ControlDark = Color.DarkGray;
            palette.ControlLight = Color.DarkGray;
            palette.Window = Color.Black;
            ApplyPalette(palette);
        }

        /// <summary>
        /// Cancelling turns every user close (title bar, Escape, OK) into a hide, which keeps the
        /// instance alive for GInstance. The list is emptied, so the caller must refill it before
        /// showing the form again.
        /// </summary>
        private void showHideDrawings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes for other reasons, such as application exit or a Windows shutdown, go ahead
            // normally, so the cached form can still be torn down then.
            if (e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }
            Hide();
            e.Cancel = true;
            lstBox_AddedStd.Items.Clear();
        }

        private void lstBox_AddedStd_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through Close, so it takes the same hide-and-clear path in FormClosing
            // as the title-bar button.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void nButton1_Click(object sender, EventArgs e)
        {
            // Builds the analytics label from the checked names joined with "|". For example,
            // checked "RSI 14" and "MACD" give "RSI 14|MACD", which is sent as "confirm|" plus
            // that text after Utils.removespace.
            var selectedItemsArray = lstBox_AddedStd.CheckedItems.ToArray();
            string itemsAdded = string.Join("|", selectedItemsArray);
            frmMain.GInstance.GaEventTrack("remove_study_popup", "chart", "remove_study",
                "confirm|" + Utils.removespace(itemsAdded), "remove_study", "click");
            foreach (var value in lstBox_AddedStd.CheckedItems)
            {
                string studyName = value.ToString();

                // The chart series is removed by the name exactly as listed, and the list entry is
                // then removed by the name TechStudyNames builds from it.
                frmMain.GInstance.m_ActiveChart.StockChartX1.RemoveSeries(studyName.ToString()); //Remove StudyLine
                lstBox_AddedStd.Items.Remove(TechStudyNames(ref studyName));
                // Ichimoku needs state reset beyond removing the series. The chart's isIchimoku
                // and ic.isIchimokuApplied flags are cleared, and ResizeAddSeriesVals is called on
                // the four Ichimoku lines held in ic.
                if (studyName.Contains("ICHIMOKU"))
                {
                    frmMain.GInstance.m_ActiveChart.isIchimoku = false;
                    frmMain.GInstance.m_ActiveChart.ResizeAddSeriesVals(frmMain.GInstance.m_ActiveChart.ic.conLine,
                        frmMain.GInstance.m_ActiveChart.ic.lagLine, frmMain.GInstance.m_ActiveChart.ic.baseLine,
                        frmMain.GInstance.m_ActiveChart.ic.dispLine, 2);
                    frmMain.GInstance.m_ActiveChart.ic.isIchimokuApplied = false;
                }
            }
            // The redraw and the template save each run once after all removals, not once per
            // study.
            frmMain.GInstance.m_ActiveChart.StockChartX1.Update();
            frmMain.GInstance.m_ActiveChart.SaveGeneralTemplate();
            // Close counts as a user close, so FormClosing hides the form and clears the list
            // instead of disposing it. The log line below still runs after the form is hidden.
            Close();
            Logger.Info(("Remove study Done"));
        }

        /// <summary>
        /// Tests abbreviations in a fixed order and expands only the first one found, replacing
        /// every occurrence of it; newValues itself is never reassigned. For example, "RSI 14"
        /// contains none of the earlier tokens, including "CRSI", so it reaches the RSI test and
        /// returns "Relative Strength Index 14". Because a token can sit inside a longer one, a
        /// longer token must come before any shorter token it contains.
        /// </summary>
        private string TechStudyNames(ref string newValues)
        {
            if (newValues.Contains("SMA"))
            {
                // The first test: "SMA 20" returns "Simple Moving Average 20".
                return newValues.Replace("SMA", "Simple Moving Average");
            }
            if (newValues.Contains("EMA"))
            {
                return newValues.Replace("EMA", "Exponential Moving Average");
            }
            if (newValues.Contains("TMA"))
            {
                return newValues.Replace("TMA", "Time Series Moving Average");
            }
            if (newValues.Contains("VMA"))
            {
                return newValues.Replace("VMA", "Variable Moving Average");
            }
            if (newValues.Contains("TRIMA"))
            {
                return newValues.Replace("TRIMA", "Triangular Moving Average");
            }
            if (newValues.Contains("VIDYA"))
            {
                return newValues.Replace("VIDYA", "VIDYA Moving Average");
            }
            if (newValues.Contains("ICHIMOKU"))
            {
                return newValues.Replace("ICHIMOKU", "Ichimoku Cloud");
            }
            if (newValues.Contains("WWS"))
            {
                return newValues.Replace("WWS", "Welles Wilder Smoothing");
            }
            if (newValues.Contains("WMA"))
            {
                return newValues.Replace("WMA", "Weighted Moving Average");
            }
            if (newValues.Contains("%R"))
            {
                return newValues.Replace("%R", "Williams %R");
            }
            if (newValues.Contains("ACCM/DIST"))
            {
                return newValues.Replace("ACCM/DIST", "Williams Accumulation Distribution");
            }
            if (newValues.Contains("Vol Osc"))
            {
                return newValues.Replace("Vol Osc", "Volume Oscillator");
            }
            if (newValues.Contains("VHF"))
            {
                return newValues.Replace("VHF", "Vertical Horizontal Filter");
            }
            if (newValues.Contains("ULTOSC"))
            {
                return newValues.Replace("ULTOSC", "Ultimate Oscillator");
            }
            if (newValues.Contains("ATR"))
            {
                return newValues.Replace("ATR", "True Range");
            }
            if (newValues.Contains("TRIX"))
            {
                return newValues.Replace("TRIX", "TRIX");
            }
            if (newValues.Contains("RAINBOWOSC"))
            {
                return newValues.Replace("RAINBOWOSC", "Rainbow Oscillator");
            }
            if (newValues.Contains("PPO"))
            {
                return newValues.Replace("PPO", "Price Oscillator");
            }
            if (newValues.Contains("Psar"))
            {
                return newValues.Replace("Psar", "Parabolic SAR");
            }
            // Tested before "MO", which it contains; otherwise "CMO" would come out as "CMomentum
            // Oscillator".
            if (newValues.Contains("CMO"))
            {
                return newValues.Replace("CMO", "Chande Momentum Oscillator");
            }
            if (newValues.Contains("MO"))
            {
                return newValues.Replace("MO", "Momentum Oscillator");
            }
            // Tested before plain "MACD", which it contains, so a histogram name gets its own
            // expansion.
            if (newValues.Contains("MACD HIST"))
            {
                return newValues.Replace("MACD HIST", "MACD Histogram");
            }
            if (newValues.Contains("MACD"))
            {
                return newValues.Replace("MACD", "MACD");
            }
            if (newValues.Contains("EMV"))
            {
                return newValues.Replace("EMV", "Ease Of Movement");
            }
            if (newValues.Contains("ADX"))
            {
                return newValues.Replace("ADX", "Directional Movement System");
            }
            if (newValues.Contains("DPO"))
            {
                return newValues.Replace("DPO", "Detrended Price Oscillator");
            }
            if (newValues.Contains("ChiVol"))
            {
                return newValues.Replace("ChiVol", "Chaikin Volatility");
            }
            // "ARO" is a prefix of "AROON". Without the AROON guard, "AROON 14" would become
            // "Aroon OscillatorON 14"; instead it falls to the next test and becomes "Aroon 14".
            if (!newValues.Contains("AROON") && newValues.Contains("ARO"))
            {
                return newValues.Replace("ARO", "Aroon Oscillator");
            }
            if (newValues.Contains("AROON"))
            {
                return newValues.Replace("AROON", "Aroon");
            }
            if (newValues.Contains("R-Sqrd"))
            {
                return newValues.Replace("R-Sqrd", "Linear Regression R-Squared");
            }
            if (newValues.Contains("LRF"))
            {
                return newValues.Replace("LRF", "Linear Regression Forecast");
            }
            if (newValues.Contains("LRM"))
            {
                return newValues.Replace("LRM", "Linear Regression Slope");
            }
            if (newValues.Contains("LRI"))
            {
                return newValues.Replace("LRI", "Linear Regression Intercept");
            }
            if (newValues.Contains("PVT"))
            {
                return newValues.Replace("PVT", "Price Volume Trend");
            }
            if (newValues.Contains("PerfIndx"))
            {
                return newValues.Replace("PerfIndx", "Performance Index");
            }
            if (newValues.Contains("CCI"))
            {
                return newValues.Replace("CCI", "Commodity Channel Index");
            }
            // Tested before "MFI", which it contains; "CMFI 20" gives "Chaikin Money Flow 20"
            // rather than "CMoney Flow Index 20".
            if (newValues.Contains("CMFI"))
            {
                return newValues.Replace("CMFI", "Chaikin Money Flow");
            }
            if (newValues.Contains("WgtClose"))
            {
                return newValues.Replace("WgtClose", "Weighted Close");
            }
            // Tested before "ROC", which it contains; otherwise "VROC" would come out as "VPrice
            // ROC".
            if (newValues.Contains("VROC"))
            {
                return newValues.Replace("VROC", "Volume ROC");
            }
            if (newValues.Contains("TypPrc"))
            {
                return newValues.Replace("TypPrc", "Typical Price");
            }
            if (newValues.Contains("StdDev"))
            {
                return newValues.Replace("StdDev", "Standard Deviation");
            }
            if (newValues.Contains("ROC"))
            {
                return newValues.Replace("ROC", "Price ROC");
            }
            if (newValues.Contains("MedianPrc"))
            {
                return newValues.Replace("MedianPrc", "Median Price");
            }
            if (newValues.Contains("HML"))
            {
                return newValues.Replace("HML", "High Minus Low");
            }
            if (newValues.Contains("Bbands"))
            {
                return newValues.Replace("Bbands", "Bollinger Bands");
            }
            if (newValues.Contains("FCB"))
            {
                return newValues.Replace("FCB", "Fractal Chaos Bands");
            }
            if (newValues.Contains("HLB"))
            {
                return newValues.Replace("HLB", "High/Low Bands");
            }
            if (newValues.Contains("ENV"))
            {
                return newValues.Replace("ENV", "Moving Average Envelope");
            }
            if (newValues.Contains("ASI"))
            {
                return newValues.Replace("ASI", "Accumulative Swing Index");
            }
            // Tested before "RSI", so "CRSI" gives "Comparative RSI" rather than "CRelative
            // Strength Index".
            if (newValues.Contains("CRSI"))
            {
                return newValues.Replace("CRSI", "Comparative RSI");
            }
            if (newValues.Contains("MFI"))
            {
                return newValues.Replace("MFI", "Money Flow Index");
            }
            if (newValues.Contains("NVI"))
            {
                return newValues.Replace("NVI", "Negative Volume Index");
            }
            if (newValues.Contains("OBV"))
            {
                return newValues.Replace("OBV", "On Balance Volume");
            }
            if (newValues.Contains("PVI"))
            {
                return newValues.Replace("PVI", "Positive Volume Index");
            }
            if (newValues.Contains("RSI"))
            {
                return newValues.Replace("RSI", "Relative Strength Index");
            }
            if (newValues.Contains("TSI"))
            {
                return newValues.Replace("TSI", "Trade Volume Index");
            }
            // Tested before plain "STOCH", which it contains.
            if (newValues.Contains("STOCH %K"))
            {
                return newValues.Replace("STOCH %K", "");
            }
            if (newValues.Contains("STOCH"))
            {
                return newValues.Replace("STOCH", "Stochastic Oscillator");
            }
            if (newValues.Contains("SMI"))
            {
                return newValues.Replace("SMI", "Stochastic Momentum Index");
            }
            if (newValues.Contains("FCO"))
            {
                return newValues.Replace("FCO", "Fractal Chaos Oscillator");
            }
            if (newValues.Contains("PMO"))
            {
                return newValues.Replace("PMO", "Prime Number Oscillator");
            }
            if (newValues.Contains("PMBands"))
            {
                return newValues.Replace("PMBands", "Prime Number Bands");
            }
            if (newValues.Contains("HV"))
            {
                return newValues.Replace("HV", "Historical Volatility");
            }
            if (newValues.Contains("ERBULL"))
            {
                return newValues.Replace("ERBULL", "Elder Ray Bull Power");
            }
            if (newValues.Contains("ERBEAR"))
            {
                return newValues.Replace("ERBEAR", "Elder Ray Bear Power");
            }
            if (newValues.Contains("Force"))
            {
                return newValues.Replace("Force", "Elder Force Index");
            }
            // Tested before "ELT", which it contains; otherwise "KELT" would come out as "KElder
            // Thermometer".
            if (newValues.Contains("KELT"))
            {
                return newValues.Replace("KELT", "Keltner Channel");
            }
            if (newValues.Contains("ELT"))
            {
                return newValues.Replace("ELT", "Elder Thermometer");
            }
            if (newValues.Contains("Fisher"))
            {
                return newValues.Replace("Fisher", "Ehler Fisher Transform");
            }
            if (newValues.Contains("MktFCI"))
            {
                return newValues.Replace("MktFCI", "Market Facilitation Index");
            }
            if (newValues.Contains("STC"))
            {
                return newValues.Replace("STC", "Schaff Trend Cycle");
            }
            if (newValues.Contains("QStick"))
            {
                return newValues.Replace("QStick", "QStick");
            }
            if (newValues.Contains("STARC"))
            {
                return newValues.Replace("STARC", "STARC");
            }
            if (newValues.Contains("COG"))
            {
                return newValues.Replace("COG", "Center of Gravity");
            }
            if (newValues.Contains("COPP"))
            {
                return newValues.Replace("COPP", "Coppock Curve");
            }
            if (newValues.Contains("CFO"))
            {
                return newValues.Replace("CFO", "Chande Forecast Oscillator");
            }
            if (newValues.Contains("GAPO"))
            {
                return newValues.Replace("GAPO", "Gopalakrishnan Range Index");
            }
            if (newValues.Contains("IMI"))
            {
                return newValues.Replace("IMI", "Intraday Momentum Index");
            }
            if (newValues.Contains("KVO"))
            {
                return newValues.Replace("KVO", "Klinger Volume Oscillator");
            }
            if (newValues.Contains("PGO"))
            {
                return newValues.Replace("PGO", "Pretty Good Oscillator");
            }
            if (newValues.Contains("RAVI"))
            {
                return newValues.Replace("RAVI", "RAVI");
            }
            if (newValues.Contains("RWI"))
            {
                return newValues.Replace("RWI", "Random Walk Index");
            }
            if (newValues.Contains("TMF"))
            {
                return newValues.Replace("TMF", "Twiggs Money Flow");
            }
            if (newValues.Contains("EMT"))
            {
                return newValues.Replace("EMT", "Elder Thermometer");
            }
            if (newValues.Contains("MASS"))
            {
                return newValues.Replace("MASS", "Mass Index");
            }
            // Reached only when none of the tokens above occurs in the name.
            return "";
        }

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose (disposing true); the
            // base NForm call then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///   Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(removeStudy));
            this.lstBox_AddedStd = new NListBox();
            this.nButton1 = new NButton();
            this.SuspendLayout();
            // 
            // lstBox_AddedStd
            // 
            this.lstBox_AddedStd.Border.BaseColor = Color.FromArgb(33, 33, 33);
            this.lstBox_AddedStd.CheckBoxDataMember = "";
            this.lstBox_AddedStd.CheckBoxes = true;
            this.lstBox_AddedStd.CheckOnClick = true;
            this.lstBox_AddedStd.Location = new System.Drawing.Point(1, 0);
            this.lstBox_AddedStd.Name = "lstBox_AddedStd";
            this.lstBox_AddedStd.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Executive;
            this.lstBox_AddedStd.Size = new System.Drawing.Size(265, 224);
            this.lstBox_AddedStd.TabIndex = 0;
            this.lstBox_AddedStd.KeyDown += new KeyEventHandler(this.lstBox_AddedStd_KeyDown);
            // 
            // nButton1
            // 
            this.nButton1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.nButton1.Location = new System.Drawing.Point(79, 231);
            this.nButton1.Name = "nButton1";
            this.nButton1.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Executive;
            this.nButton1.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Unspecified;
            this.nButton1.Size = new System.Drawing.Size(87, 23);
            this.nButton1.TabIndex = 1;
            this.nButton1.Text = "OK";
            this.nButton1.UseVisualStyleBackColor = false;
            this.nButton1.Click += new System.EventHandler(this.nButton1_Click);
            // 
            // removeStudy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.ClientSize = new System.Drawing.Size(265, 258);
            this.Controls.Add(this.nButton1);
            this.Controls.Add(this.lstBox_AddedStd);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "removeStudy";
            this.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Executive;
            this.ShowInTaskbar = false;
            this.Sizable = false;
            this.Text = "Remove Study";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.showHideDrawings_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
