/*
 * Provides the "Add Study" picker, created lazily through GInstance. Load copies the list box
 * items into IndicatorList. The search box then rebuilds the list from that copy by
 * case-insensitive substring match. Up and Down move the selection within bounds. Enter or a
 * double-click adds an indicator to the main window's active chart and records a tracking event. A
 * user close hides the window instead of destroying it, but every close attempt clears the static
 * instance, so the next GInstance access builds a new form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    public partial class technicalStudies : NForm
    {
        public TextBox txtSearch;
        public NListBox lstbox_AddStudy;

        
        /// <summary>
        /// Win32 values: WM_NCLBUTTONDOWN sent with HTCAPTION after ReleaseCapture makes Windows
        /// treat a mouse press as a press on the title bar.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HTCAPTION = 0x2;
        
        [DllImport("User32.dll")]
        public static extern bool ReleaseCapture();
        
        [DllImport("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        
        
        /// <summary>
        /// Holds the full, unfiltered item names captured in Load; the search filter always
        /// rebuilds the list box from this copy.
        /// </summary>
        public List<string> IndicatorList;
        static technicalStudies _Ginstance = null;
        /// <summary>
        /// Creates the form on first access and again after any FormClosing has reset the field;
        /// there is no locking, so use it from the UI thread.
        /// </summary>
        public static technicalStudies GInstance
        {
            get
            {
                if (_Ginstance == null)
                {
                    _Ginstance = new technicalStudies();
                }
                return _Ginstance;
            }
        }
        public technicalStudies()
        {
            InitializeComponent();
            ApplyStyling ();
            IndicatorList = new List<string>();
        }

        private void ApplyStyling()
        {
            NPalette palette = Palette;
            palette.ControlDark = Color.DarkGray;
            palette.ControlLight = Color.DarkGray;
            palette.Window = Color.Black;
            ApplyPalette( palette );
        }

        /// <summary>
        /// A user close never destroys this window: it is hidden and the close is cancelled, so key
        /// handlers can call Close and keep using the controls afterwards.
        /// </summary>
        private void technicalStudies_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Hide();
                e.Cancel = true;
            }
            // Runs for every close reason, including a cancelled user close, so a hidden window
            // loses its GInstance link.
            _Ginstance = null;
        }

        private void technicalStudies_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Close here is a user close, so the window is only hidden; clearing the search
                // afterwards raises TextChanged and restores the full list.
                Close();
                txtSearch.Clear();
            }  
            if(e.KeyCode == Keys.Down)
            {
                // Keeps the selection within 0..Count-1; Handled stops the text box or list box
                // from also acting on the arrow key.
                if(lstbox_AddStudy.SelectedIndex < lstbox_AddStudy.Items.Count-1)
                    lstbox_AddStudy.SelectedIndex++;
                e.Handled = true;
                return;
            }
            if(e.KeyCode == Keys.Up)
            {
                if(lstbox_AddStudy.SelectedIndex > 0)
                    lstbox_AddStudy.SelectedIndex--;
                e.Handled = true;
                return;
            }
            if(e.KeyCode == Keys.Enter)
            {
                // Enter goes through the same path as a double-click.
                lstbox_AddStudy_DoubleClick(sender, e);
                    
            }
        }

        private void technicalStudies_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, so this duplicates the KeyDown check.
            if (e.KeyChar == 27)
            {
                Close();
            }  
        }

        private void technicalStudies_Load(object sender, EventArgs e)
        {
            frmMain.GInstance.GaScreenViewTrack("technical_studies","technical_studies","popup");

            // Load runs once per form instance, so the list is copied once; the designer text
            // "Search" is cleared next.
            foreach (var item in lstbox_AddStudy.Items)
            {
                IndicatorList.Add(item.ToString());                
            }
            txtSearch.Clear();
            // Setting index 0 throws if the list box has no items.
            lstbox_AddStudy.SelectedIndex = 0;
        }

        private void getIndicators()
        {
            if (lstbox_AddStudy.SelectedIndex != -1)
            {
                frmMain.GInstance.m_ActiveChart.AddIndicator();
            }
        }

        private void lstbox_AddStudy_DoubleClick(object sender, EventArgs e)
        {
            // Acts only when something is selected; the event label carries the selected item's
            // tag with spaces removed by Utils.removespace.
            if(lstbox_AddStudy.SelectedIndex > -1){
                frmMain.GInstance.m_ActiveChart.AddIndicator();
                frmMain.GInstance.GaEventTrack("add_study_popup", "chart", "add_study", "confirm|"+Utils.removespace(lstbox_AddStudy.SelectedItemTag.ToString()), "add_study", "click");
            }            
            // Clearing the search resets the list box to every indicator through TextChanged.
            txtSearch.Clear();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            var textbox = (TextBox)sender;
            // Both sides are lowercased for a case-insensitive match; for example "AVER" keeps an
            // item named "Moving Average".
            if (!String.IsNullOrEmpty(textbox.Text.ToLower()))
            {
                var SearchString = textbox.Text.ToLower();

                List<string> matches = new List<string>();
                                
                foreach (string item in IndicatorList)
                {
                    if (item.ToLower().Contains(SearchString))
                    {
                        matches.Add(item);
                    }
                  
                }

                //Clear Existing Items from ListBox
                lstbox_AddStudy.Items.Clear();

                //Add the same items as matches
                lstbox_AddStudy.Items.AddRange(matches.ToArray());
            }
            else
            {
                //Clear Existing Items from ListBox
                lstbox_AddStudy.Items.Clear();

                // Empty search text restores every indicator in its original order.
                lstbox_AddStudy.Items.AddRange(IndicatorList.ToArray());
            }
        }
    }
}
