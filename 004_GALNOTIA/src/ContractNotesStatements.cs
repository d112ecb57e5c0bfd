/*
 * Lets a user look up contract notes and statements by type, segment and date range, list them in
 * a grid, and view, download, email or zip the PDFs. The duration combo fills the two date pickers
 * from DurToDatesMap, and their ValueChanged handlers reset dates that are out of range. Apply
 * sends the formatted dates and the short segment code to ContractNotesStatementsService, which
 * answers through UpdateGrid. Grid clicks are routed by column: ticking a row downloads its PDF
 * into the Downloads folder and records the path in pdflist, which Download Selected zips and then
 * deletes. The static file_naame carries the clicked row's file name to getPathCNSpdf and SavePDF,
 * so it must be set before either one runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Nevron.UI;
using Nevron.UI.WinForm.Controls;
using System.IO;
using Nevron.UI.WinForm.Docking;

namespace GALNOTIA
{
    public partial class ContractNotesStatements : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(ContractNotesStatements));
        /// <summary>
        /// Static, so every instance of this control shares one value. Each grid click overwrites
        /// it, and getPathCNSpdf and SavePDF read whatever value it holds at the moment they run.
        /// </summary>
        public static string file_naame = null;

        public string File_Pathe;
        private ContractNotesStatementsService contractNotesAndStatementsService;
        /// <summary>
        /// Full paths of PDFs already written to the Downloads folder by checkbox ticks. A path is
        /// added only when its download callback fires, and nButtonDownload_Click empties the list
        /// after zipping.
        /// </summary>
        private List<string> pdflist = new List<string>();
        private List<bool> ischeckedlist = new List<bool>();

        /// <summary>
        /// Escape closes this view in one of two ways, chosen by the popup setting: close the
        /// docking panel that hosts it, or close the main window's active document if that document
        /// is this control. In both cases the key is still passed to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Contract Notes and Statements"]))
                {
                    (this.Parent as M4DockingPanel).Close();
                    FocusEnabler.Enabler();
                }
                else if (frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                {
                    frmMain.GInstance.CloseActiveDocument();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Constructor

        /// <summary>
        /// Field initializers run once, before the constructor body, so every range here is fixed
        /// when the control is created. "Your Last trading day" stays at the creation time, and so
        /// do the month, quarter and year bounds read from Utils. The keys must match the
        /// nComboDuration items exactly, or the indexer lookups in the duration and date handlers
        /// throw.
        /// </summary>
        private Dictionary<string, DatesFromTo> DurToDatesMap = new Dictionary<string, DatesFromTo>
        {
            {"Your Last trading day", new DatesFromTo{from = DateTime.Now, to = DateTime.Now}},
            {"This Month", new DatesFromTo {from = Utils.MonthStartDate, to = Utils.MonthEndDate}},
            {"Previous Month", new DatesFromTo {from = Utils.PMonthStartDate, to = Utils.PMonthEndDate}},
            {"This Quarter", new DatesFromTo {from = Utils.cQtrFirstDate, to = Utils.cQtrLastDate}},
            {"Previous Quarter", new DatesFromTo {from = Utils.PQtrFirstDate, to = Utils.PQtrLastDate}},
            {"This Year", new DatesFromTo {from = Utils.YFirstDate, to = Utils.YLastDate}},
            {"Previous Year", new DatesFromTo {from = Utils.PYearsStartDate, to = Utils.PYearsLastDate}},
        };

        /// <summary>
        /// Maps the segment combo's display text to the code sent with the request, for example
        /// "F&amp;O" to "FO". An item added to nComboSegment without a key here makes Apply throw
        /// KeyNotFoundException, which the handler catches.
        /// </summary>
        private Dictionary<string, string> SegmentShortify = new Dictionary<string, string>
        {
            {"Cash", "EQ"},
            {"F&O", "FO"},
            {"Mutual Fund", "MF"},
            {"Currency", "CU"}
        };

        /// <summary>
        /// InitializeComponent must run first because every later line uses the designer controls.
        /// Setting nComboDuration.SelectedIndex to 0 fires its SelectedIndexChanged handler, which
        /// sets both pickers from DurToDatesMap. UpdateGrid is subscribed only at the end, so no
        /// result can arrive before the grid is ready.
        /// </summary>
        public ContractNotesStatements()
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.ClosePostLogin_Event += new System.EventHandler(this.GInstance_ClosePostLogin_Event);
                frmMain.GInstance.GaScreenViewTrack("contractnotes_statements", "contractnotes_statements", "window");
                m4DGVContractNotesStatements.UpdateStyle(false, false, false);
                m4DGVContractNotesStatements.ToggleGridLines();
                nDateTimeTo.BackColor = Color.Black;
                contractNotesAndStatementsService = new ContractNotesStatementsService();
                nComboStatementType.SelectedIndex = 0;
                nComboSegment.SelectedIndex = 0;
                nComboDuration.SelectedIndex = 0;
                contractNotesAndStatementsService.CallbackContractNotesStatements += UpdateGrid;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }

        }

        /// <summary>
        /// Removes this control from ReportPanels when the main form raises its close-post-login
        /// event.
        /// </summary>
        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }

        #endregion Constructor

        #region Events

        /// <summary>
        /// Does nothing unless a statement type and a segment are selected. Otherwise it logs an
        /// analytics event and sends the request; the rows arrive later through UpdateGrid.
        /// </summary>
        private void nButtonGen_Click(object sender, EventArgs e)
        {
            try
            {
                if (nComboStatementType.SelectedItem == null || nComboSegment.SelectedItem == null)
                {
                    return;
                }
                frmMain.GInstance.GaEventTrack(
                "contract_notes_and_statements" + "|" + Utils.removespace(nButtonGenerate.Text.ToString()), "my_account",
                "contract_notes_and_statements", Utils.removespace(nButtonGenerate.Text.ToString()) + "|" + Utils.removespace(nComboStatementType.SelectedItem.ToString()) + "|" + Utils.removespace(nComboDuration.SelectedItem.ToString()),
                  "contract_notes_and_statements");

                // The "d" format uses ShortDatePattern, so a date of 5 March 2024 becomes
                // "2024-03-05" whatever the machine's culture is. The picker's own dd/MM/yyyy
                // display format has no effect on this.
                var dtfi = new System.Globalization.DateTimeFormatInfo();
                dtfi.DateSeparator = "-";
                dtfi.ShortDatePattern = "yyyy-MM-dd";
                contractNotesAndStatementsService.RequestContractNotesandStatements(nDateTimeFrom.Value.ToString("d", dtfi), nDateTimeTo.Value.ToString("d", dtfi), nComboStatementType.SelectedItem.ToString(), SegmentShortify[nComboSegment.SelectedItem.ToString()]);
                Logger.Info("Genarate done");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Switching to a custom format makes the pickers show dd/MM/yyyy. From is set before To so
        /// that the To handler compares the new To with the new From. For example, moving from
        /// "This Month" to "Previous Month" sets From to the start of the previous month first, so
        /// the previous month's end passes the To &gt;= From check.
        /// </summary>
        private void nComboDuration_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack(
                      "contract_notes_and_statements" + "|" + Utils.removespace(nComboDuration.SelectedItem.ToString()), "my_account",
                      "contract_notes_and_statements", Utils.removespace(nComboDuration.SelectedItem.ToString())
                      , "contract_notes_and_statements");

                this.nDateTimeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.nDateTimeFrom.CustomFormat = "dd/MM/yyyy";
                this.nDateTimeTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.nDateTimeTo.CustomFormat = "dd/MM/yyyy";
                nDateTimeFrom.Value = DurToDatesMap[nComboDuration.SelectedItem.ToString()].from;
                nDateTimeTo.Value = DurToDatesMap[nComboDuration.SelectedItem.ToString()].to;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Routes the click by column: index 0 is the selection checkbox, and the other branches
        /// match the column header text. Renaming "View", "DownLoad" or "Email" in the designer
        /// therefore stops those branches from running.
        /// </summary>
        private void m4DGVContractNotesStatements_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                {
                    // The column and the grid are read-only, so a click does not toggle the box.
                    // EditedFormattedValue gives the state shown before the click, and the code
                    // flips Value itself.
                    bool isChecked = (bool)(m4DGVContractNotesStatements[e.ColumnIndex, e.RowIndex].EditedFormattedValue);
                    string filePathpdf = null;
                    if (!isChecked)
                    {
                        m4DGVContractNotesStatements[e.ColumnIndex, e.RowIndex].Value = true;
                        var fPath = m4DGVContractNotesStatements.Rows[e.RowIndex].Cells["dowloadhide"].Value.ToString();
                        file_naame = m4DGVContractNotesStatements.Rows[e.RowIndex].Cells["colFileName"].Value.ToString();
                        bool isPdf = true;
                        // The path is built now from file_naame and captured by the callback. A
                        // later click that changes file_naame does not move this download.
                        filePathpdf = getPathCNSpdf(isPdf);
                        CNSDownloadService CNSDownloadObj = new CNSDownloadService();
                        // This runs when the service answers. It writes to Downloads as the
                        // clicked row's file name plus ".pdf", and File.WriteAllBytes replaces any file
                        // already at that path.
                        CNSDownloadObj.CallbackCNSDownloadService += (ndata) =>
                        {
                            byte[] pdfbytearray = Convert.FromBase64String(ndata);

                            File.WriteAllBytes(filePathpdf, pdfbytearray);
                            pdflist.Add(filePathpdf);
                        };
                        CNSDownloadObj.RequestCNSDownloadService(fPath);
                    }
                    else
                    {
                        m4DGVContractNotesStatements[e.ColumnIndex, e.RowIndex].Value = false;
                        string rowFileName = m4DGVContractNotesStatements.Rows[e.RowIndex].Cells["colFileName"].Value.ToString();
                        // Walks the list backwards so that removing an entry does not skip the
                        // next one. Every entry whose file name equals the row's name plus ".pdf"
                        // is dropped. The file already written stays on disk.
                        for (int i = pdflist.Count - 1; i >= 0; i--)
                        {
                            string path = pdflist[i];
                            if (rowFileName + ".pdf" == Path.GetFileName(path))
                            {
                                pdflist.Remove(path);
                            }
                        }
                    }
                    // Commits the new checkbox value and marks the cell dirty so the grid repaints
                    // it at once.
                    m4DGVContractNotesStatements.RefreshEdit();
                    m4DGVContractNotesStatements.NotifyCurrentCellDirty(true);
                }

                else if (m4DGVContractNotesStatements.Columns[e.ColumnIndex].HeaderText == "View")
                {
                    frmMain.GInstance.GaEventTrack(
                     "contract_notes_and_statements" + "|" + "view", "my_account",
                     "contract_notes_and_statements", "view",
                        "contract_notes_and_statements");

                    // Reads the hidden viewhide cell. UpdateGrid fills it with the same FilePath
                    // as dowloadhide.
                    var fPaths = m4DGVContractNotesStatements.Rows[e.RowIndex].Cells["viewhide"].Value.ToString();
                    LedgerViewService LedgerViewObj = new LedgerViewService();
                    // When the response arrives, the base64 body is decoded, written to a path
                    // from Utils.getPathURI and opened in the main form as "PDF Report". If
                    // writing fails, an error is shown instead.
                    LedgerViewObj.CallbackLedgerViewservice += (ndata) =>
                    {
                        byte[] pdfbytearray = Convert.FromBase64String(ndata);
                        var stageIDarg = true;
                        var alsoUnmasked = false;
                        var path = Utils.getPathURI(stageIDarg, alsoUnmasked);
                        if (Utils.downloadFile(path, pdfbytearray))
                        {
                            frmMain.GInstance.OpenURL(path, "PDF Report", false);
                            return;
                        }
                        MyMessagebox.Show("Failed to Download Report");
                        this.Cursor = Cursors.Default;
                    };
                    LedgerViewObj.RequestLedgerViewservice(fPaths);
                }

                else if (m4DGVContractNotesStatements.Columns[e.ColumnIndex].HeaderText == "DownLoad")
                {
                    frmMain.GInstance.GaEventTrack(
                    "contract_notes_and_statements" + "|" + "download", "my_account",
                    "contract_notes_and_statements",
                    "download",
                    "contract_notes_and_statements");

                    var fPath = m4DGVContractNotesStatements.Rows[e.RowIndex].Cells["dowloadhide"].Value.ToString();
                    file_naame = m4DGVContractNotesStatements.Rows[e.RowIndex].Cells["colFileName"].Value.ToString();
                    CNSDownloadService CNSDownloadObj = new CNSDownloadService();
                    // SavePDF reads the static file_naame when this callback runs, so the
                    // suggested file name belongs to whichever row was clicked most recently at
                    // that time.
                    CNSDownloadObj.CallbackCNSDownloadService += (ndata) =>
                    {
                        byte[] pdfbytearray = Convert.FromBase64String(ndata);
                        EquityTaxReport report = new EquityTaxReport();
                        if (SavePDF(pdfbytearray, true))
                        {
                            this.Cursor = Cursors.Default;
                            return;
                        }
                        MyMessagebox.Show("Failed to Download Report");
                        this.Cursor = Cursors.Default;
                    };
                    CNSDownloadObj.RequestCNSDownloadService(fPath);
                }

                else if (m4DGVContractNotesStatements.Columns[e.ColumnIndex].HeaderText == "Email")
                {
                    frmMain.GInstance.GaEventTrack(
                     "contract_notes_and_statements" + "|" + "email", "my_account",
                     "contract_notes_and_statements", "email",
                        "contract_notes_and_statements");

                    file_naame = m4DGVContractNotesStatements.Rows[e.RowIndex].Cells["colFileName"].Value.ToString();
                    string mailIDs = m4DGVContractNotesStatements.Rows[e.RowIndex].Cells["emailhide"].Value.ToString();
                    string key = m4DGVContractNotesStatements.Rows[e.RowIndex].Cells["dowloadhide"].Value.ToString();
                    // Turns a ".zip" file name into ".pdf", for example "cn_01.zip" becomes
                    // "cn_01.pdf". The mail form receives that name and the download key joined by
                    // one space. It opens as a modal dialog with its PDF and Excel options hidden.
                    var fileName = file_naame.Replace(".zip", ".pdf");
                    string emailtype = "CNSEmail";
                    frmMailfortaxreport frmObj = new frmMailfortaxreport(fileName + " " + key, emailtype, 0, 0, 0);
                    frmObj.label3.Visible = false;
                    frmObj.nRdSendPDF.Visible = false;
                    frmObj.m4RdSendExcel.Visible = false;
                    frmObj.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Builds a Downloads path named Statements_With_, then the equity account ID, an
        /// underscore, the date and the time. The colon in the time is replaced because Windows
        /// file names cannot contain it. For account A1 at 14:05 on 2024-03-05 the result is
        /// "Statements_With_A1_2024-03-0514-05.zip". When isZip is false the extension is null and
        /// the name has none. The folder is created if it is missing.
        /// </summary>
        public string getPathCNS(bool isZip)
        {
            DateTime today = DateTime.Now;
            string time = today.ToString("HH:mm").Replace(':', '-');
            string date = today.ToString("yyyy-MM-dd");
            string fileName = "Statements_With_" + frmMain.GInstance.UserInfoRootObj.data.accs.eqAccID.ToString() + "_" + date + time;
            string isZipExt = null;
            if (isZip)
            {
                isZipExt = ".zip";
            }

            string filePath1 = Utils.KnownFolder.Download();

            string filePath = Path.Combine(filePath1, fileName + isZipExt);

            if (!Directory.Exists(filePath1))
            {
                Directory.CreateDirectory(filePath1);
            }

            return filePath;
        }

        /// <summary>
        /// Same folder rule as getPathCNS, but the name is the static file_naame with ".pdf"
        /// appended when ispdf is true. It must be called only after file_naame has been set for
        /// the current row.
        /// </summary>
        public string getPathCNSpdf(bool ispdf)
        {
            string isZipExt = null;
            if (ispdf)
            {
                isZipExt = ".pdf";
            }
            string filePath1 = Utils.KnownFolder.Download();

            string filePath = Path.Combine(filePath1, file_naame + isZipExt);

            if (!Directory.Exists(filePath1))
            {
                Directory.CreateDirectory(filePath1);
            }

            return filePath;
        }

        /// <summary>
        /// Offers file_naame plus ".pdf" as the default name. File.WriteAllBytes replaces an
        /// existing file at the chosen path. The method returns true whether the user saves or
        /// cancels.
        /// </summary>
        public static bool SavePDF(byte[] arr, bool postLogin)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.FileName = file_naame + ".pdf";
            save.Filter = "PDF Dcoument (*.pdf)|*.pdf";
            if (save.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllBytes(save.FileName, arr);
            }

            return true;
        }

        /// <summary>
        /// Zips only the PDFs whose download callbacks have already fired. A row ticked a moment
        /// ago may not be in pdflist yet. An empty list shows a prompt and does nothing else.
        /// </summary>
        private void nButtonDownload_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack(
                "contract_notes_and_statements" + "|" + Utils.removespace(nButtonDownload.Text.ToString()), "my_account",
                "contract_notes_and_statements", Utils.removespace(nButtonDownload.Text.ToString()) + "|" + Utils.removespace(nComboStatementType.SelectedItem.ToString()) + "|" + Utils.removespace(nComboDuration.SelectedItem.ToString()),
                 "contract_notes_and_statements");
                if (pdflist.Count > 0)
                {
                    var zipfilepath = getPathCNS(true);
                    // The zip name changes only once a minute. A second click within the same
                    // minute finds the file already there, does nothing, and leaves pdflist and
                    // its PDFs untouched.
                    if (!File.Exists(zipfilepath))
                    {
                        ZipArchive zip = ZipFile.Open(zipfilepath, ZipArchiveMode.Create);
                        foreach (string file in pdflist)
                        {
                            if (File.Exists(file))
                            {
                                // Any path whose file has since been removed is skipped, so the
                                // zip can hold fewer entries than pdflist.
                                zip.CreateEntryFromFile(file, Path.GetFileName(file), CompressionLevel.Optimal);
                            }
                        }

                        // Each file is deleted after it has been added. CreateEntryFromFile has
                        // already copied its bytes into the archive, so deleting the PDFs before
                        // Dispose does not empty the zip. Dispose then finishes writing the
                        // archive.
                        for (var i = pdflist.Count - 1; i >= 0; i--)
                        {
                            File.Delete(pdflist[i]);
                        }
                        pdflist.Clear();
                        zip.Dispose();

                        if (MyMessagebox.Show("Zip File Downloaded @ " + zipfilepath + "<br/>To View Press OK", "BRAREVAN", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            if (File.Exists(zipfilepath))
                            {
                                // Opens Explorer with the new zip selected.
                                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("explorer.exe", " /select, " + zipfilepath));
                            }
                        }
                    }
                }
                else
                {
                    MyMessagebox.Show("Please Check the file !!");
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch. Row values follow the designer's column order: an
        /// unticked checkbox, the date, the segment and the file name, then null for the three
        /// image columns so they show the column image. FilePath goes into both viewhide and
        /// dowloadhide, and MailId into emailhide. pdflist is not cleared, so PDFs ticked before a
        /// reload stay queued for the zip.
        /// </summary>
        private void UpdateGrid(List<ContractNotesandStatementsPOCO> data)
        {
            m4DGVContractNotesStatements.Rows.Clear();
            if (data.Count > 0)
            {
                foreach (var item in data)
                {
                    m4DGVContractNotesStatements.Rows.Add(false, item.FileDate, item.Segment, item.FileName, null, null, null, item.FilePath, item.FilePath, item.MailId);
                }
            }
            else
            {
                MyMessagebox.Show("There is no data available");
            }
            m4DGVContractNotesStatements.BestFitColumn(2);
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Handles context-menu commands by matching the command text, so it must equal nCommand1's
        /// text exactly.
        /// </summary>
        private void m4DGVContractNotesStatements_SymOperation(object sender, SymOperationStateArgs e)
        {
            if (e.symOperation.Properties.Text == "Show / Hide Gridlines")
            {
                (sender as NM4DataGridView).ToggleGridLines();
            }
        }

        /// <summary>
        /// Paints black borders on the layout cells: each cell in row 0 gets a full rectangle, and
        /// row 1 gets its top, left and right edges.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = e.CellBounds;

            using (Pen p = new Pen(Color.Black, 1))
            {
                p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                switch (e.Row)
                {
                    case 0:
                        e.Graphics.DrawRectangle(p, r);
                        break;

                    case 1:
                        e.Graphics.DrawLine(p, new Point(r.X, r.Y), new Point(r.Right, r.Y));
                        e.Graphics.DrawLine(p, new Point(r.X, r.Y), new Point(r.X, r.Bottom));
                        e.Graphics.DrawLine(p, new Point(r.Right, r.Y), new Point(r.Right, r.Bottom));
                        break;

                    case 2:
                        e.Graphics.DrawLine(p, new Point(r.X, r.Bottom), new Point(r.Right, r.Bottom));
                        if (e.Column == 0)
                        {
                            e.Graphics.DrawLine(p, new Point(r.X, r.Y), new Point(r.X, r.Bottom));
                        }
                        if (e.Column == 2)
                        {
                            e.Graphics.DrawLine(p, new Point(r.Right, r.Y), new Point(r.Right, r.Bottom));
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Rejects any From date later than the current moment and resets it to the selected
        /// duration's start. Setting Value raises this handler again, and that call passes because
        /// the stored start was taken at creation.
        /// </summary>
        private void nDateTimeFrom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (nDateTimeFrom.Value > System.DateTime.Now)
                {
                    MyMessagebox.Show("Please Select Valid Date");
                    nDateTimeFrom.Value = DurToDatesMap[nComboDuration.SelectedItem.ToString()].from;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Resets To to the duration's end whenever it falls before From. For example, with From at
        /// 2024-03-01, choosing 2024-02-20 brings back the stored end date.
        /// </summary>
        private void nDateTimeTo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (nDateTimeTo.Value < nDateTimeFrom.Value)
                {
                    MyMessagebox.Show("Please Select Valid Date");
                    nDateTimeTo.Value = DurToDatesMap[nComboDuration.SelectedItem.ToString()].to;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Logs the selected statement type as an analytics event and does nothing when no item is
        /// selected.
        /// </summary>
        private void nComboStatementType_Click(object sender, EventArgs e)
        {
            if (nComboStatementType.SelectedItem == null)
            {
                return;
            }
            frmMain.GInstance.GaEventTrack(
                "contract_notes_and_statements" + "|" + Utils.removespace(nComboStatementType.SelectedItem.ToString()), "my_account",
                "contract_notes_and_statements", Utils.removespace(nComboStatementType.SelectedItem.ToString()),
                "contract_notes_and_statements");
        }

        /// <summary>
        /// Only logs the chosen segment for analytics. The segment reaches the request through
        /// SegmentShortify when Apply is clicked.
        /// </summary>
        private void nComboSegment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (nComboSegment.SelectedItem == null)
            {
                return;
            }
            frmMain.GInstance.GaEventTrack(
                "contract_notes_and_statements" + "|" + Utils.removespace(nComboSegment.SelectedItem.ToString()), "my_account",
                "contract_notes_and_statements", Utils.removespace(nComboSegment.SelectedItem.ToString()),
                "contract_notes_and_statements");
        }

        /// <summary>
        /// Only logs the chosen statement type. The constructor's SelectedIndex = 0 also triggers
        /// this, so one event is logged when the control opens.
        /// </summary>
        private void nComboStatementType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (nComboStatementType.SelectedItem == null)
            {
                return;
            }
            frmMain.GInstance.GaEventTrack(
                "contract_notes_and_statements" + "|" + Utils.removespace(nComboStatementType.SelectedItem.ToString()), "my_account",
                "contract_notes_and_statements", Utils.removespace(nComboStatementType.SelectedItem.ToString()),
                "contract_notes_and_statements");
        }

        #endregion Methods
    }
}
