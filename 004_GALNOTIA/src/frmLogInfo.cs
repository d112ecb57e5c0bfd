/*
 * Shows the application's info log in a read-only style viewer with search, save and clear
 * actions. On load, a background task copies info.txt to infonew.txt and reads the copy line by
 * line. Lines that pass a marker filter are uppercased and appended to the rich text box through
 * Invoke. The resulting text is then split into AllLogText, which the search handlers filter, and
 * an empty query re-reads the file. Closing the form unchecks its menu item on the main form.
 */
using Nevron.UI.WinForm.Controls;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using CommonClass;

namespace GALNOTIA
{
    public partial class frmLogInfo : NForm
    {
        /// <summary>
        /// Uppercased lines of the displayed text split on '\n', so the blank separator lines are
        /// entries too; it stays null until the first read reaches its end.
        /// </summary>
        public string[] AllLogText;
        public frmLogInfo()
        {
            InitializeComponent();

            frmMain.GInstance.GaScreenViewTrack("log_info", "log_info", "popup");
        }

        private void readlogfile()
        {
            try
            {
                // Invoke marshals the update onto the UI thread, since the load handler runs this
                // method from Task.Run.
                rtxtloginfo.Invoke((MethodInvoker)delegate ()
                {
                    rtxtloginfo.Text = "----- Welcome to TX3 -----";
                });

                // When info.txt is absent, only the header line is shown and AllLogText holds just
                // that header.
                if (File.Exists(Path.Combine(frmMain.GInstance.AppDataPath, @"Logs\info.txt")))
                {
                    // File.Copy without overwrite throws if the destination exists, so any earlier
                    // copy is deleted first; the reader then works on the copy rather than
                    // info.txt.
                    if (File.Exists(Path.Combine(frmMain.GInstance.AppDataPath, @"Logs\infonew.txt")))
                    {
                        File.Delete(Path.Combine(frmMain.GInstance.AppDataPath, @"Logs\infonew.txt"));
                    }
                    File.Copy(Path.Combine(frmMain.GInstance.AppDataPath, @"Logs\info.txt"), Path.Combine(frmMain.GInstance.AppDataPath, @"Logs\infonew.txt"));

                    StreamReader SrLogInfo = new StreamReader(Path.Combine(frmMain.GInstance.AppDataPath, @"Logs\infonew.txt"));

                    {
                        string strLogInfo;

                        while ((strLogInfo = SrLogInfo.ReadLine()) != null)
                        {
                            // A line is kept only if it is non-empty and contains none of the
                            // listed markers; the checks are case-sensitive, so "ERROR" and
                            // "error" are caught but "Error" is not.
                            if (!strLogInfo.Contains("ERROR") && !strLogInfo.Contains("error") && !strLogInfo.Contains("GetResponse") && !strLogInfo.Contains("System.") && !strLogInfo.Contains("Event(") && !strLogInfo.Contains("GALNOTIA") && !strLogInfo.Contains("https:") && !strLogInfo.Contains("http:") && !strLogInfo.Contains("Newtonsoft") && !string.IsNullOrEmpty(strLogInfo))
                            {
                                rtxtloginfo.Invoke((MethodInvoker)delegate ()
                                {
                                    // Each kept line rebuilds the whole text as the current text
                                    // uppercased, plus two newlines, plus the line uppercased, for
                                    // example "HEADER" and "start" become "HEADER\n\nSTART".
                                    rtxtloginfo.Text = rtxtloginfo.Text.ToUpper() + "\n\n" + strLogInfo.ToString().ToUpper();
                                });
                            }
                        }
                    }
                    SrLogInfo.Close();
                }
                AllLogText = rtxtloginfo.Text.ToUpper().Split('\n');
            }
            catch (Exception) { }
        }
        private void frmLogInfo_Load(object sender, EventArgs e)
        {
            // Runs the file read off the UI thread so the form can open without waiting on file
            // I/O.
            Task.Run(() =>
            {
                readlogfile();
            });
        }

        private void btnclrlog_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("log_info", "file", "log_info", Utils.removespace(btnclrlog.Text.ToString()), "log_info");
            // Only the display is cleared; AllLogText keeps its lines, so typing a search brings
            // matching lines back.
            rtxtloginfo.Clear();
        }

        private void btnsavefile_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("log_info", "file", "log_info", Utils.removespace(btnsavefile.Text.ToString()), "log_info");
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Text File|*.txt";
            sfd.FileName = "LogFile";
            sfd.Title = "Save Log File";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter SW = new StreamWriter(sfd.FileName))
                {
                    // Writes what is currently displayed, so a filtered or cleared view is saved
                    // as shown, blank separator lines included.
                    foreach (string line in rtxtloginfo.Lines)
                    {
                        SW.WriteLine(line);
                    }
                }
            }
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Escape closes the form only when no modifier key is held; returning true marks the
            // key as handled.
            if (Control.ModifierKeys == Keys.None)
            {
                if (keyData == Keys.Escape)
                {
                    this.FindForm().Close();
                    FocusEnabler.Enabler();
                    return true;
                }

            }
            return base.ProcessDialogKey(keyData);
        }
        private void frmLogInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                FocusEnabler.formEnabler();
            }
        }

        private void btnsearch_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtsearch.Text))
            {
                readlogfile();
            }
            else
            {
                // A null AllLogText is treated as empty, so a search made before the first read
                // finishes shows nothing.
                string[] allLogText = AllLogText ?? new string[0];
                rtxtloginfo.Clear();
                var allLogTextCount = allLogText.Count();
                for (int i = 0; i < allLogTextCount; i++)
                {
                    // The query is trimmed and uppercased to match the uppercased stored lines,
                    // for example " warn " matches any line containing "WARN".
                    if (allLogText[i].Contains(txtsearch.Text.Trim().ToUpper()))
                    {
                        rtxtloginfo.Text = rtxtloginfo.Text + "\n\n" + allLogText[i].ToString();
                    }
                }
            }
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtsearch.Text))
            {
                // An empty query reloads from the file, rebuilding both the display and
                // AllLogText.
                readlogfile();
            }
            else
            {
                string[] allLogText = AllLogText ?? new string[0];
                rtxtloginfo.Clear();
                var allLogTextCount = allLogText.Count();
                for (int i = 0; i < allLogTextCount; i++)
                {
                    if (allLogText[i].Contains(txtsearch.Text.Trim().ToUpper()))
                    {
                        rtxtloginfo.Text = rtxtloginfo.Text + "\n\n" + allLogText[i].ToString();
                    }
                }
            }
            this.Focus();
        }

        private void frmLogInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the main form's menu check mark in step with the closed window.
            frmMain.GInstance.mnuLogInfo.Checked = false;
        }
    }
}
