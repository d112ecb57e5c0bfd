/*
 * Runs a single floating palette of chart drawing tools: eighteen buttons in a nine-by-two table,
 * each forwarding its click to the matching menu handler on frmMain.GInstance, which does the
 * drawing work. The constructor builds the controls and then assigns icons by position from two
 * image lists. Before forwarding, most handlers record a tracking event. Escape or the close box
 * hides the palette instead of destroying it, so GInstance keeps handing out the same form. The
 * singleton is cleared only in Dispose, and every failure is logged through log4net and swallowed
 * rather than rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TabControl = System.Windows.Forms.TabControl;
using System.Runtime.InteropServices;
using log4net;
using Nevron.UI.WinForm.Controls;
using System.Drawing.Drawing2D;

namespace GALNOTIA {
    public partial class ChartTools : Nevron.UI.WinForm.Controls.NForm {
        /// <summary>
        /// Holds the one live palette; it is null before first use and again after Dispose.
        /// </summary>
        private static ChartTools _Ginstance;

        /// <summary>
        /// The form is created lazily on first access and the same instance is returned after that.
        /// Once Dispose has reset the field, the next access builds a fresh form, which runs the
        /// constructor's tracking and image setup again.
        /// </summary>
        public static ChartTools GInstance {
            get {
                if (_Ginstance == null) {
                    _Ginstance = new ChartTools();
                }
                return _Ginstance;
            }
        }

        /// <summary>
        /// ReleaseCapture and SendMessage form the Win32 pair for dragging a window. Releasing the
        /// mouse capture and then sending WM_NCLBUTTONDOWN with HTCAPTION makes the window act as
        /// if its title bar had been pressed.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HTCAPTION = 0x0002;

        /// <summary>
        /// Public field that starts as null. The click handlers shown here do not read it; they use
        /// the main window's m_ActiveChart instead.
        /// </summary>
        public ctlChart m_ActiveChart = null;

        /// <summary>
        /// One static log4net logger keyed to this type, shared by every catch block in the class.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ChartTools));

        /// <summary>
        /// The constructor is private, so GInstance is the only way to get a palette.
        /// </summary>
        private ChartTools() {
            try {
                // InitializeComponent must run first because it creates the buttons and image
                // lists that ApplyImages reads. If anything here throws, the error is logged and
                // the constructor still returns, so GInstance may hand back a partly built form.
                InitializeComponent();
                // This screen-view call runs once per constructed instance, not each time the
                // hidden palette is shown again.
                frmMain.GInstance.GaScreenViewTrack("chart_tools", "chart_tools", "popup");
                ApplyImages();
            } catch (Exception e) {
                Logger.Error(e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// Icons are picked by numeric index, so each index must match the order of the SetKeyName
        /// entries in the designer. For example, index 11 of m_ImageList5 is keyed
        /// "LineStudies_TrendLine.png", and index 32 of imglst_16x16 is "gesture.png". If an index
        /// is out of range, the exception skips every assignment after it.
        /// </summary>
        private void ApplyImages() {
            try {
                trendlines.Image = m_ImageList5.Images[11];
                ellipse.Image = m_ImageList5.Images[0];
                speedlines.Image = m_ImageList5.Images[9];
                gannfan.Image = m_ImageList5.Images[6];
                fibarcs.Image = m_ImageList5.Images[2];
                fibretracement.Image = m_ImageList5.Images[4];
                fibtimezones.Image = m_ImageList5.Images[5];
                tirone.Image = m_ImageList5.Images[10];
                quadlines.Image = m_ImageList5.Images[7];
                raffregression.Image = m_ImageList5.Images[8];
                horizontalLine.Image = m_ImageList5.Images[1];
                fibfan.Image = m_ImageList5.Images[3];
                rectangle.Image = m_ImageList5.Images[12];
                freehand.Image = imglst_16x16.Images[32];
                freetext.Image = imglst_16x16.Images[21];
                upsymbol.Image = imglst_16x16.Images[4];
                downsymbol.Image = imglst_16x16.Images[7];
                deletesymbol.Image = imglst_16x16.Images[30];
            } catch (Exception e) {
                Logger.Error(e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// Sets the form palette's dark and light control colours to DarkGray and pushes the change
        /// through ApplyPalette.
        /// </summary>
        private void ApplyStyling() {
            try {
                var paletteone = Palette;
                paletteone.ControlDark = Color.DarkGray;
                paletteone.ControlLight = Color.DarkGray;
                ApplyPalette(paletteone);
            } catch (Exception e) {
                Logger.Error(e.Message + e.StackTrace);
            }
        }

        private void ChartTools_Load(object sender, EventArgs e) {
            // Replaces the designer's CenterScreen value with CenterParent.
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// This handler is wired to the form and to every button, because a focused button receives
        /// the key rather than the form.
        /// </summary>
        private void ChartTools_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                // Close raises FormClosing, where ChartTools_FormClosing may turn the close into a
                // hide.
                Close();
            }
        }

        private void ChartTools_KeyPress(object sender, KeyPressEventArgs e) {
            // This is a second path for Escape: (char)Keys.Escape is character 27.
            if (e.KeyChar == (char)Keys.Escape) {
                Close();
            }
        }

        /// <summary>
        /// A user close only hides the form, and cancelling keeps it undisposed. That lets GInstance
        /// hand back the same palette, with its images and handlers intact, the next time it is
        /// shown. Without the cancel, the singleton field would keep pointing at a closed form.
        /// </summary>
        private void ChartTools_FormClosing(object sender, FormClosingEventArgs e) {
            // Any other close reason falls through, so the form actually closes. Dispose then
            // clears the singleton.
            if (e.CloseReason == CloseReason.UserClosing) {
                Hide();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Every tool handler follows this shape. It records a click event, then calls the frmMain
        /// menu handler, passing the click's EventArgs as sender and a fresh CommandEventArgs
        /// wrapping a new NCommand. The palette holds no drawing state itself.
        /// </summary>
        private void trendlines_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "trendline", "chart_tools", "click");
                frmMain.GInstance.mnuTrendLine_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards to mnuEllipse_Click.
        /// </summary>
        private void ellipse_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "ellipse", "chart_tools", "click");
                frmMain.GInstance.mnuEllipse_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards to mnuSpeedLines_Click.
        /// </summary>
        private void speedlines_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "speedlines", "chart_tools", "click");
                frmMain.GInstance.mnuSpeedLines_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards to mnuGannFan_Click.
        /// </summary>
        private void gannfan_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "gannfan", "chart_tools", "click");
                frmMain.GInstance.mnuGannFan_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards to mnuFibonacciArcs_Click.
        /// </summary>
        private void fibarcs_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "fibarcs", "chart_tools", "click");
                frmMain.GInstance.mnuFibonacciArcs_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards to mnuFibonacciRetracements_Click.
        /// </summary>
        private void fibretracement_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "fibretracement", "chart_tools", "click");
                frmMain.GInstance.mnuFibonacciRetracements_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards to mnuFibonacciTimeZones_Click. The event label is passed exactly as written.
        /// </summary>
        private void fibtimezones_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "fibtimezoes", "chart_tools", "click");
                frmMain.GInstance.mnuFibonacciTimeZones_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards to mnuTironeLevels_Click.
        /// </summary>
        private void tirone_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "tirone", "chart_tools", "click");
                frmMain.GInstance.mnuTironeLevels_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards to mnuQuadrantLines_Click.
        /// </summary>
        private void quadlines_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "quadlines", "chart_tools", "click");
                frmMain.GInstance.mnuQuadrantLines_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards to mnuRaffRegression_Click.
        /// </summary>
        private void raffregression_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "raffregression", "chart_tools", "click");
                frmMain.GInstance.mnuRaffRegression_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Calls mnuErrorChannels_Click directly and records no tracking event.
        /// </summary>
        private void parallelchannel_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.mnuErrorChannels_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards to mnuHorizontalLine_Click.
        /// </summary>
        private void horizontalLine_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "horozontalline", "chart_tools", "click");
                frmMain.GInstance.mnuHorizontalLine_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// This handler also skips analytics. The main window has no vertical line handler, so it
        /// starts the active chart's own vertical line tool.
        /// </summary>
        private void verticalLine_Click(object sender, EventArgs e) {
            try {
                // The null-conditional call makes this a no-op when there is no active chart.
                frmMain.GInstance.m_ActiveChart?.mnucVertLine_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards to mnuFibonacciFan_Click.
        /// </summary>
        private void fibfan_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "fibfan", "chart_tools", "click");
                frmMain.GInstance.mnuFibonacciFan_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards to mnuRectangle_Click.
        /// </summary>
        private void rectangle_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "rectangle", "chart_tools", "click");
                frmMain.GInstance.mnuRectangle_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards to mnuFreehand_Click.
        /// </summary>
        private void freehand_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "freehand", "chart_tools", "click");
                frmMain.GInstance.mnuFreehand_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards to mnuText_Click.
        /// </summary>
        private void freetext_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "freetext", "chart_tools", "click");
                frmMain.GInstance.mnuText_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// The up-arrow button maps to mnuBuySymbol_Click.
        /// </summary>
        private void upsymbol_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "upsymbol", "chart_tools", "click");
                frmMain.GInstance.mnuBuySymbol_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// The down-arrow button maps to mnuSellSymbol_Click.
        /// </summary>
        private void downsymbol_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "downsymbol", "chart_tools", "click");
                frmMain.GInstance.mnuSellSymbol_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// The delete button maps to mnuExitSymbol_Click.
        /// </summary>
        private void deletesymbol_Click(object sender, EventArgs e) {
            try {
                frmMain.GInstance.GaEventTrack("chart_tools_popup", "chart", "chart_tools", "deletesymbol", "chart_tools", "click");
                frmMain.GInstance.mnuExitSymbol_Click(e, new CommandEventArgs(new NCommand()));
            } catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// The singleton is cleared here so GInstance never returns a disposed form. The components
        /// container, which owns the image lists and the tooltip, is disposed before base.Dispose
        /// releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    _Ginstance = null;
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
