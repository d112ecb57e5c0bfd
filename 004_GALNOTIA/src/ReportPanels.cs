using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GALNOTIA
{
    /// <summary>
    /// Steps the account-report and market panels share with their siblings (DividendView,
    /// ContractNotesStatements, LedgerDetailedReport): the duration presets, the from/to check,
    /// saving a PDF/Excel export reply, Escape and log-off closing, and filling a grid from a
    /// reply whose columns the server decides.
    /// </summary>
    internal static class ReportPanels
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(ReportPanels));

        /// <summary>
        /// The keys are the items of each panel's duration combo. Read when a panel is built, as
        /// the siblings' DurToDatesMap is.
        /// </summary>
        internal static Dictionary<string, DatesFromTo> DurationPresets()
        {
            return new Dictionary<string, DatesFromTo>
            {
                {"This Month", new DatesFromTo {from = Utils.MonthStartDate, to = Utils.MonthEndDate}},
                {"Previous Month", new DatesFromTo {from = Utils.PMonthStartDate, to = Utils.PMonthEndDate}},
                {"This Quarter", new DatesFromTo {from = Utils.cQtrFirstDate, to = Utils.cQtrLastDate}},
                {"Previous Quarter", new DatesFromTo {from = Utils.PQtrFirstDate, to = Utils.PQtrLastDate}},
                {"This Year", new DatesFromTo {from = Utils.YFirstDate, to = Utils.YLastDate}},
                {"Previous Year", new DatesFromTo {from = Utils.PYearsStartDate, to = Utils.PYearsLastDate}},
            };
        }

        /// <summary>
        /// As in ContractNotesStatements: a to-date before the from-date is refused with "Please
        /// Select Valid Date" and the to-picker goes back to the duration's preset end. Returns
        /// false when the range was refused.
        /// </summary>
        internal static bool CheckToDate(DateTimePicker from, DateTimePicker to, DateTime presetTo)
        {
            if (to.Value < from.Value)
            {
                MyMessagebox.Show("Please Select Valid Date");
                to.Value = presetTo;
                return false;
            }
            return true;
        }

        /// <summary>
        /// A from-date in the future is refused and goes back to the preset start.
        /// </summary>
        internal static bool CheckFromDate(DateTimePicker from, DateTime presetFrom)
        {
            if (from.Value > DateTime.Now)
            {
                MyMessagebox.Show("Please Select Valid Date");
                from.Value = presetFrom;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Dates go to the report services as yyyy-MM-dd, whatever the regional settings.
        /// </summary>
        internal static string ToRequestDate(DateTime date)
        {
            return date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Handles an /ExportToPDFFromEMT or /ExportToExcelFromEMT reply: its base64 stream is
        /// written to the download path and offered for viewing, as the siblings do.
        /// </summary>
        internal static void SaveExport(string ndata, bool isPdf, bool isExcel, Control owner)
        {
            PDFEXCELObject data = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
            if (data == null || string.IsNullOrEmpty(data.stream))
            {
                MyMessagebox.Show("No Report Available");
                return;
            }
            string path = Utils.getPathURI(isPdf, isExcel);
            if (Utils.downloadFile(path, Convert.FromBase64String(data.stream)))
            {
                if (MyMessagebox.Show("Report Downloaded @ " + path + "<br/>To View Press OK", "TX3", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Process.Start(path);
                }
            }
            else
            {
                MyMessagebox.Show("Failed to Download Report");
            }
            owner.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Escape closes the panel: its docking panel when the window's pop-up setting is on,
        /// otherwise the document when it is the active one.
        /// </summary>
        internal static void CloseOnEscape(Control panel, string popupSetting)
        {
            string popup;
            if (Utils.POPUPLIST_Settings.TryGetValue(popupSetting, out popup) && Convert.ToBoolean(popup))
            {
                (panel.Parent as M4DockingPanel).Close();
                FocusEnabler.Enabler();
            }
            else if (frmMain.GInstance.GetActiveDocumentName().Equals(panel.Name))
            {
                frmMain.GInstance.CloseActiveDocument();
            }
        }

        /// <summary>
        /// Escape in a market panel closes its docking panel. False when it is not docked.
        /// </summary>
        internal static bool CloseDockPanel(Control panel)
        {
            M4DockingPanel dock = panel.Parent as M4DockingPanel;
            if (dock == null)
            {
                return false;
            }
            dock.Close();
            FocusEnabler.Enabler();
            return true;
        }

        /// <summary>
        /// On log-off a hosted report document is removed, as the siblings' ClosePostLogin
        /// handlers do, and a report shown as a pop-up (a docking panel) is closed.
        /// </summary>
        internal static void RemoveDocument(Control panel)
        {
            if (panel.Parent != null && panel.Parent.Parent is INUIDocumentHost)
            {
                frmMain.GInstance.m_DocMan.RemoveDocument((panel.Parent.Parent as INUIDocumentHost).Document);
            }
            else
            {
                (panel.Parent as M4DockingPanel)?.Close();
            }
        }

        /// <summary>
        /// Rebuilds the grid's columns from the keys of the first object and adds one row per
        /// object. Used where the reply, not the screen, decides the columns.
        /// </summary>
        internal static void FillFromJson(DataGridView grid, JArray rows)
        {
            grid.Rows.Clear();
            grid.Columns.Clear();
            if (rows == null || rows.Count == 0)
            {
                return;
            }
            List<string> keys = rows.OfType<JObject>().SelectMany(o => o.Properties().Select(p => p.Name)).Distinct().ToList();
            foreach (string key in keys)
            {
                grid.Columns.Add(key, key);
            }
            foreach (JObject row in rows.OfType<JObject>())
            {
                grid.Rows.Add(keys.Select(k => row[k] == null ? null : (object)row[k].ToString()).ToArray());
            }
        }

        /// <summary>
        /// Toggles the grid lines, the one command of the panels' grid context menu.
        /// </summary>
        internal static void GridCommand(object sender, SymOperationStateArgs e)
        {
            if (e.symOperation.Properties.Text == "Show / Hide Gridlines")
            {
                (sender as NM4DataGridView).ToggleGridLines();
            }
        }

        /// <summary>
        /// Runs on the UI thread of the control, whichever thread the reply came on.
        /// </summary>
        internal static void OnUi(Control c, Action a)
        {
            if (c.InvokeRequired)
            {
                c.Invoke(new MethodInvoker(a));
            }
            else
            {
                a();
            }
        }

        internal static void LogError(Exception ex)
        {
            Logger.Error(ex.Message + ex.StackTrace);
        }
    }
}
