/*
 * Shows a small tool window that lists study labels as checkable items and, on OK, makes each
 * matching series on the active chart's StockChartX control visible or hidden. A single form
 * instance is created lazily through GInstance. A close by the user hides the form and cancels the
 * close, so the same form is reused. Any other close reason drops the instance, so the next access
 * builds a new one. Every FormClosing empties the list, so it has to be filled again before each
 * showing, and the OK handler turns each short label into a series name through TechStudyNames
 * before passing it to the chart.
 */
using AxSTOCKCHARTXLib;
using Nevron.UI.WinForm.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Derives from the Nevron NForm so it can read and apply a Palette for its dark styling.
    /// </summary>
    public class showHideStudy : NForm
    {

        #region Global Definition
        /// <summary>
        /// The instance is created lazily on first access. Because FormClosing cancels a close by the
        /// user, the window is not disposed then and later accesses return the same form.
        /// </summary>
        public static showHideStudy GInstance
        {
            get
            {
                // The field is null both before the first access and after a non-user close has
                // reset it in FormClosing, so either case builds a fresh form and runs the
                // constructor again.
                if (_Ginstance == null)
                {
                    _Ginstance = new showHideStudy();
                }
                return _Ginstance;
            }
        }

        #endregion

        private IContainer components;
        /// <summary>
        /// Public so code outside the form can fill it. CheckBoxes and CheckOnClick are on, so one
        /// click toggles an item's Checked flag, which the OK handler reads as that series'
        /// visibility.
        /// </summary>
        public NListBox lstBox_showHideStd;
        /// <summary>
        /// Its Click is wired to btn_OK_Click_1 in InitializeComponent.
        /// </summary>
        private NButton btn_OK;
        /// <summary>
        /// Backing field for GInstance. It is set on first access and cleared only by a non-user
        /// close in FormClosing.
        /// </summary>
        private static showHideStudy _Ginstance;
        public showHideStudy()
        {
            this.InitializeComponent();
            // Runs once per form instance, so under the single-instance pattern it fires on the
            // first GInstance access and again only after a non-user close has dropped the
            // instance.
            frmMain.GInstance.GaScreenViewTrack("show_hide_study", "show_hide_study", "popup");
            this.ApplyStyling();
        }
        /// <summary>
        /// Called after InitializeComponent so the designer has already set the Slate scheme. The
        /// palette is read, its two control shades are set to dark grey and its window colour to
        /// black, and it is then applied back to the form.
        /// </summary>
        private void ApplyStyling()
        {
            var deriveColor = this.Palette;
            deriveColor.ControlDark = Color.DarkGray;
            deriveColor.ControlLight = Color.DarkGray;
            deriveColor.Window = Color.Black;
            this.ApplyPalette(deriveColor);
        }


        private void showHideStudy_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hiding and cancelling keeps this form alive, which is what lets GInstance return the
            // same window. For any other close reason, such as application shutdown, the static
            // reference is cleared so a later access creates a new form instead of returning this
            // one.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();
                // Without the cancel, the close would proceed while _Ginstance still points at
                // this form.
                e.Cancel = true;
            }
            else
            {
                _Ginstance = null;
            }
            // Runs in both branches, so a reopened form starts with an empty list.
            this.lstBox_showHideStd.Items.Clear();
        }

        /// <summary>
        /// Passes each item's full text unchanged as the series name and maps Checked directly to
        /// visible. Unlike btn_OK_Click_1, it does no trimming and no name expansion.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstBox_showHideStd.Items.Count; i++)
            {
                if (!lstBox_showHideStd.Items[i].Checked)
                {
                    frmMain.GInstance.m_ActiveChart.StockChartX1.set_SeriesVisible(lstBox_showHideStd.Items[i].ToString(), false);
                }
                else
                {
                    frmMain.GInstance.m_ActiveChart.StockChartX1.set_SeriesVisible(lstBox_showHideStd.Items[i].ToString(), true);
                }
            }
            this.Close();
        }

        /// <summary>
        /// Escape goes through Close, so the same FormClosing logic decides whether the form is
        /// hidden or released. Nothing on the chart changes.
        /// </summary>
        private void showHideStudy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// This is the handler wired to the OK button. For each item it keeps the text before the
        /// first '(', expands that short label into a series name, sets the series visible when the
        /// item is checked and hidden when it is not, and then closes the form.
        /// </summary>
        private void btn_OK_Click_1(object sender, EventArgs e)
        {
            for (int i = 0; i < lstBox_showHideStd.Items.Count; i++)
            {
                string studyname1 = lstBox_showHideStd.Items[i].ToString();
                // With index > 0, text is trimmed only when '(' comes after the first character.
                // "SMA(14)" gives index 3 and becomes "SMA". Text without '(' gives -1 and text
                // starting with '(' gives 0, and both stay whole. A space before '(' is kept, so
                // "SMA (14)" becomes "SMA " and later "Simple Moving Average ".
                int index = studyname1.IndexOf("(");
                if (index > 0)
                {
                    studyname1 = studyname1.Substring(0, index);
                }
                // Every item is written on each OK, checked or not, so the chart ends up matching
                // the whole list rather than only the items the user toggled.
                if (!lstBox_showHideStd.Items[i].Checked)
                {
                    // When TechStudyNames finds no known token it returns an empty string, and
                    // that empty name is what reaches set_SeriesVisible.
                    frmMain.GInstance.m_ActiveChart.StockChartX1.set_SeriesVisible(TechStudyNames(ref studyname1), false);
                }
                else
                {
                    frmMain.GInstance.m_ActiveChart.StockChartX1.set_SeriesVisible(TechStudyNames(ref studyname1), true);
                }
            }
            this.Close();
        }


        /// <summary>
        /// Maps a short study label to a series name by testing substrings in a fixed order. It
        /// returns the label with the first matching token replaced, everywhere it occurs, by its
        /// long form. Tests are case-sensitive ordinal matches, and because the first hit wins, the
        /// order decides overlapping tokens: "VROC" is tested before "ROC", and "CMO" before "MO".
        /// Surrounding text is kept, so "EMA 2" becomes "Exponential Moving Average 2". The ref
        /// parameter is only read.
        /// </summary>
        private string TechStudyNames(ref string newValues)
        {
            if (newValues.Contains("SMA"))
            {
                return newValues.Replace("SMA", "Simple Moving Average");
            }
            else if (newValues.Contains("EMA"))
            {
                return newValues.Replace("EMA", "Exponential Moving Average");
            }
            else if (newValues.Contains("TMA"))
            {
                return newValues.Replace("TMA", "Time Series Moving Average");
            }
            else if (newValues.Contains("VMA"))
            {
                return newValues.Replace("VMA", "Variable Moving Average");
            }
            else if (newValues.Contains("TRIMA"))
            {
                return newValues.Replace("TRIMA", "Triangular Moving Average");
            }
            else if (newValues.Contains("VIDYA"))
            {
                return newValues.Replace("VIDYA", "VIDYA Moving Average");
            }
            else if (newValues.Contains("ICHIMOKU"))
            {
                return newValues.Replace("ICHIMOKU", "Ichimoku Cloud");
            }
            else if (newValues.Contains("WWS"))
            {
                return newValues.Replace("WWS", "Welles Wilder Smoothing");
            }
            else if (newValues.Contains("WMA"))
            {
                return newValues.Replace("WMA", "Weighted Moving Average");
            }
            else if (newValues.Contains("%R"))
            {
                return newValues.Replace("%R", "Williams %R");
            }
            else if (newValues.Contains("ACCM/DIST"))
            {
                return newValues.Replace("ACCM/DIST", "Williams Accumulation Distribution");
            }
            else if (newValues.Contains("Vol Osc"))
            {
                return newValues.Replace("Vol Osc", "Volume Oscillator");
            }
            else if (newValues.Contains("VHF"))
            {
                return newValues.Replace("VHF", "Vertical Horizontal Filter");
            }
            else if (newValues.Contains("ULTOSC"))
            {
                return newValues.Replace("ULTOSC", "Ultimate Oscillator");
            }
            else if (newValues.Contains("ATR"))
            {
                return newValues.Replace("ATR", "True Range");
            }
            else if (newValues.Contains("TRIX"))
            {
                return newValues.Replace("TRIX", "TRIX");
            }
            else if (newValues.Contains("RAINBOWOSC"))
            {
                return newValues.Replace("RAINBOWOSC", "Rainbow Oscillator");
            }
            else if (newValues.Contains("PPO"))
            {
                return newValues.Replace("PPO", "Price Oscillator");
            }
            else if (newValues.Contains("Psar"))
            {
                return newValues.Replace("Psar", "Parabolic SAR");
            }
            else if (newValues.Contains("CMO"))
            {
                return newValues.Replace("CMO", "Chande Momentum Oscillator");
            }
            else if (newValues.Contains("MO") && !newValues.Contains("PMO"))
            {
                // The PMO exclusion lets "PMO" fall through to its own later branch instead of
                // being rewritten here as "PMomentum Oscillator".
                return newValues.Replace("MO", "Momentum Oscillator");
            }
            else if (newValues.Contains("MACD"))
            {
                return newValues.Replace("MACD", "MACD");
            }
            else if (newValues.Contains("EMV"))
            {
                return newValues.Replace("EMV", "Ease Of Movement");
            }
            else if (newValues.Contains("ADX"))
            {
                return newValues.Replace("ADX", "Directional Movement System");
            }
            else if (newValues.Contains("DPO"))
            {
                return newValues.Replace("DPO", "Detrended Price Oscillator");
            }
            else if (newValues.Contains("ChiVol"))
            {
                return newValues.Replace("ChiVol", "Chaikin Volatility");
            }
            else if (newValues == "AROON")
            {
                // This branch uses equality, not Contains, so only the bare label "AROON" becomes
                // "Aroon". Any other text holding "ARO" falls to the next branch and is treated as
                // the Aroon Oscillator.
                return newValues.Replace("AROON", "Aroon");
            }
            else if (newValues.Contains("ARO"))
            {
                return newValues.Replace("ARO", "Aroon Oscillator");
            }
            else if (newValues.Contains("R-Sqrd"))
            {
                return newValues.Replace("R-Sqrd", "Linear Regression R-Squared");
            }
            else if (newValues.Contains("LRF"))
            {
                return newValues.Replace("LRF", "Linear Regression Forecast");
            }
            else if (newValues.Contains("LRM"))
            {
                return newValues.Replace("LRM", "Linear Regression Slope");
            }
            else if (newValues.Contains("LRI"))
            {
                return newValues.Replace("LRI", "Linear Regression Intercept");
            }
            else if (newValues.Contains("PVT"))
            {
                return newValues.Replace("PVT", "Price Volume Trend");
            }
            else if (newValues.Contains("PerfIndx"))
            {
                return newValues.Replace("PerfIndx", "Performance Index");
            }
            else if (newValues.Contains("CCI"))
            {
                return newValues.Replace("CCI", "Commodity Channel Index");
            }
            else if (newValues.Contains("CMFI"))
            {
                return newValues.Replace("CMFI", "Chaikin Money Flow");
            }
            else if (newValues.Contains("WgtClose"))
            {
                return newValues.Replace("WgtClose", "Weighted Close");
            }
            else if (newValues.Contains("VROC"))
            {
                return newValues.Replace("VROC", "Volume ROC");
            }
            else if (newValues.Contains("TypPrc"))
            {
                return newValues.Replace("TypPrc", "Typical Price");
            }
            else if (newValues.Contains("StdDev"))
            {
                return newValues.Replace("StdDev", "Standard Deviation");
            }
            else if (newValues.Contains("ROC"))
            {
                // Reached only when none of the earlier tokens matched. "VROC" has already been
                // taken by the Volume ROC branch, so only other labels containing "ROC" land here.
                return newValues.Replace("ROC", "Price ROC");
            }
            else if (newValues.Contains("MedianPrc"))
            {
                return newValues.Replace("MedianPrc", "Median Price");
            }
            else if (newValues.Contains("HML"))
            {
                return newValues.Replace("HML", "High Minus Low");
            }
            else if (newValues.Contains("Bbands"))
            {
                return newValues.Replace("Bbands", "Bollinger Bands");
            }
            else if (newValues.Contains("FCB"))
            {
                return newValues.Replace("FCB", "Fractal Chaos Bands");
            }
            else if (newValues.Contains("HLB"))
            {
                return newValues.Replace("HLB", "High/Low Bands");
            }
            else if (newValues.Contains("ENV"))
            {
                return newValues.Replace("ENV", "Moving Average Envelope");
            }
            else if (newValues.Contains("ASI"))
            {
                return newValues.Replace("ASI", "Accumulative Swing Index");
            }
            else if (newValues.Contains("CRSI"))
            {
                return newValues.Replace("CRSI", "Comparative RSI");
            }
            else if (newValues.Contains("MFI"))
            {
                return newValues.Replace("MFI", "Money Flow Index");
            }
            else if (newValues.Contains("NVI"))
            {
                return newValues.Replace("NVI", "Negative Volume Index");
            }
            else if (newValues.Contains("OBV"))
            {
                return newValues.Replace("OBV", "On Balance Volume");
            }
            else if (newValues.Contains("PVI"))
            {
                return newValues.Replace("PVI", "Positive Volume Index");
            }
            else if (newValues.Contains("RSI"))
            {
                return newValues.Replace("RSI", "Relative Strength Index");
            }
            else if (newValues.Contains("TSI"))
            {
                return newValues.Replace("TSI", "Trade Volume Index");
            }
            else if (newValues.Contains("STOCH"))
            {
                return newValues.Replace("STOCH", "Stochastic Oscillator");
            }
            else if (newValues.Contains("SMI"))
            {
                return newValues.Replace("SMI", "Stochastic Momentum Index");
            }
            else if (newValues.Contains("FCO"))
            {
                return newValues.Replace("FCO", "Fractal Chaos Oscillator");
            }
            else if (newValues.Contains("PMO"))
            {
                return newValues.Replace("PMO", "Prime Number Oscillator");
            }
            else if (newValues.Contains("PMBands"))
            {
                return newValues.Replace("PMBands", "Prime Number Bands");
            }
            else if (newValues.Contains("HV"))
            {
                return newValues.Replace("HV", "Historical Volatility");
            }
            else if (newValues.Contains("MACD HIST"))
            {
                return newValues.Replace("MACD HIST", "MACD Histogram");
            }
            else if (newValues.Contains("ERBULL"))
            {
                return newValues.Replace("ERBULL", "Elder Ray Bull Power");
            }
            else if (newValues.Contains("ERBEAR"))
            {
                return newValues.Replace("ERBEAR", "Elder Ray Bear Power");
            }
            else if (newValues.Contains("Force"))
            {
                return newValues.Replace("Force", "Elder Force Index");
            }
            else if (newValues.Contains("ELT") && !newValues.Contains("KELT"))
            {
                // The KELT exclusion keeps "KELT" from being caught here, since it contains "ELT".
                // It falls through to the Keltner Channel branch below.
                return newValues.Replace("ELT", "Elder Thermometer");
            }
            else if (newValues.Contains("Fisher"))
            {
                return newValues.Replace("Fisher", "Ehler Fisher Transform");
            }
            else if (newValues.Contains("KELT"))
            {
                return newValues.Replace("KELT", "Keltner Channel");
            }
            else if (newValues.Contains("MktFCI"))
            {
                return newValues.Replace("MktFCI", "Market Facilitation Index");
            }
            else if (newValues.Contains("STC"))
            {
                return newValues.Replace("STC", "Schaff Trend Cycle");
            }
            else if (newValues.Contains("QStick"))
            {
                return newValues.Replace("QStick", "QStick");
            }
            else if (newValues.Contains("STARC"))
            {
                return newValues.Replace("STARC", "STARC");
            }
            else if (newValues.Contains("COG"))
            {
                return newValues.Replace("COG", "Center of Gravity");
            }
            else if (newValues.Contains("COPP"))
            {
                return newValues.Replace("COPP", "Coppock Curve");
            }
            else if (newValues.Contains("CFO"))
            {
                return newValues.Replace("CFO", "Chande Forecast Oscillator");
            }
            else if (newValues.Contains("GAPO"))
            {
                return newValues.Replace("GAPO", "Gopalakrishnan Range Index");
            }
            else if (newValues.Contains("IMI"))
            {
                return newValues.Replace("IMI", "Intraday Momentum Index");
            }
            else if (newValues.Contains("KVO"))
            {
                return newValues.Replace("KVO", "Klinger Volume Oscillator");
            }
            else if (newValues.Contains("PGO"))
            {
                return newValues.Replace("PGO", "Pretty Good Oscillator");
            }
            else if (newValues.Contains("RAVI"))
            {
                return newValues.Replace("RAVI", "RAVI");
            }
            else if (newValues.Contains("RWI"))
            {
                return newValues.Replace("RWI", "Random Walk Index");
            }
            else if (newValues.Contains("TMF"))
            {
                return newValues.Replace("TMF", "Twiggs Money Flow");
            }
            else if (newValues.Contains("EMT"))
            {
                return newValues.Replace("EMT", "Elder Thermometer");
            }
            else
            {
                // No token matched, so the caller receives an empty string, not the original
                // label.
                return "";
            }
        }

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose. A close by the user never
        /// reaches here because FormClosing cancels it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent as shown never assigns components, so it stays null and only the
            // base disposal runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the list box at the top and the OK button below it, and applies the dark colours
        /// and the fixed tool-window frame. It wires Click to btn_OK_Click_1, plus the FormClosing
        /// and KeyDown handlers that the rest of the class relies on for hiding, releasing and
        /// Escape handling.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(showHideStudy));
            this.lstBox_showHideStd = new Nevron.UI.WinForm.Controls.NListBox();
            this.btn_OK = new Nevron.UI.WinForm.Controls.NButton();
            this.SuspendLayout();
            // 
            // lstBox_showHideStd
            // 
            this.lstBox_showHideStd.Border.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.lstBox_showHideStd.CheckBoxDataMember = "";
            this.lstBox_showHideStd.CheckBoxes = true;
            this.lstBox_showHideStd.CheckOnClick = true;
            this.lstBox_showHideStd.Location = new System.Drawing.Point(0, -1);
            this.lstBox_showHideStd.Name = "lstBox_showHideStd";
            this.lstBox_showHideStd.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.lstBox_showHideStd.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lstBox_showHideStd.Palette.HighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.lstBox_showHideStd.Palette.SelectedBorder = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.lstBox_showHideStd.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lstBox_showHideStd.Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.lstBox_showHideStd.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Default;
            this.lstBox_showHideStd.Size = new System.Drawing.Size(262, 224);
            this.lstBox_showHideStd.TabIndex = 2;
            // 
            // btn_OK
            // 
            this.btn_OK.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.Location = new System.Drawing.Point(75, 229);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Slate;
            this.btn_OK.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Default;
            this.btn_OK.Size = new System.Drawing.Size(87, 23);
            this.btn_OK.TabIndex = 3;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click_1);
            // 
            // showHideStudy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.ClientSize = new System.Drawing.Size(265, 257);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lstBox_showHideStd);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "showHideStudy";
            this.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Slate;
            this.ShowInTaskbar = false;
            this.Text = "Show/Hide Study";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.showHideStudy_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.showHideStudy_KeyDown);
            this.ResumeLayout(false);

        }
    }
}
