/*
 * Lists the statements of one bill, one row per list entry in list order. The list is kept so that
 * a click on a row's View cell can fetch that entry's file. The file comes back through
 * LedgerViewService's callback as base64, is written to a local path and opened as a PDF report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// The contract notes of one ledger bill, opened from LedgerDetailedReport. Clicking a row's
    /// View cell fetches its PDF through LedgerViewService and opens it.
    /// </summary>
    public partial class LedgerView : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(LedgerView));
        /// <summary>
        /// Kept in the same order as the grid rows, because the click handler reads it by row
        /// index.
        /// </summary>
        private List<ledgerdetpoco> statements;

        public LedgerView(List<ledgerdetpoco> statements, string settlementNo)
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("ledger_statement_view", "ledger_statement_view", "popup");
                gridledgerview.UpdateStyle(false, false, false);
                this.statements = statements;
                this.Name = "Ledger Statement View - " + settlementNo;
                foreach (ledgerdetpoco s in statements)
                {
                    gridledgerview.Rows.Add(s.File_Date.ToString("dd MMM yyyy"), s.File_Type, s.Segment, "View");
                }
            }
            catch (Exception ex)
            {
                // A null list or a failing entry stops the fill here. The error is only logged, so
                // the view may show fewer rows than the list holds.
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void gridledgerview_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row. Only clicks in the View column go on.
            if (e.RowIndex < 0 || gridledgerview.Columns[e.ColumnIndex].HeaderText != "View")
            {
                return;
            }
            LedgerViewService service = new LedgerViewService();
            // The reply is the PDF as base64, handled as ContractNotesStatements' View does.
            service.CallbackLedgerViewservice += (ndata) =>
            {
                string path = Utils.getPathURI(true, false);
                // Invalid base64 makes FromBase64String throw before anything is written or
                // opened.
                if (Utils.downloadFile(path, Convert.FromBase64String(ndata)))
                {
                    frmMain.GInstance.OpenURL(path, "PDF Report", false);
                    return;
                }
                MyMessagebox.Show("Failed to Download Report");
            };
            service.RequestLedgerViewservice(statements[e.RowIndex].File_Path);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only an Escape with no modifier keys closes the parent docking panel. Returning true
            // stops the key from going any further.
            if ((ModifierKeys == Keys.None) && (keyData == Keys.Escape))
            {
                (this.Parent as M4DockingPanel).Close();
                FocusEnabler.Enabler();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void gridledgerview_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }
    }
}
