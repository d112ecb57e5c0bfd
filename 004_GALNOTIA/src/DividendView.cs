/*
 * Shows dividends for a chosen financial year in a grid and exports the same period as PDF or
 * Excel or sends it by mail. The constructor fills the period combo from the financial-year list,
 * reversed in place, and subscribes UpdateGrid to the dividend service's callback. Generate maps
 * the selected combo text back to its FinancialYearPOCO and requests data with yyyy-MM-dd dates;
 * the reply arrives through UpdateGrid, which rebuilds the rows. The export buttons run only when
 * the grid has rows, and each click creates its own report service whose callback decodes a base64
 * stream into a file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Nevron.UI.WinForm.Controls;
using Nevron.Chart;
using System.Drawing;
using System.Drawing.Drawing2D;
using Nevron.UI.WinForm.Docking;
using System.Linq;
using System.Diagnostics;
using Nevron.UI.WinForm.Input;
using Nevron.GraphicsCore;
using Nevron.UI;

namespace GALNOTIA
{
    public partial class DividendView : UserControl
    {
        /// <summary>
        /// Created once in the constructor; because UpdateGrid is subscribed to its callback, every
        /// Generate reply is written into the grid.
        /// </summary>
        DividendViewService dividendViewService;
        FinancialYearsService financialYearsService;
        /// <summary>
        /// Combo items are this list's Text values in the same order, and every handler finds the
        /// year by Text with Single, so duplicate or missing texts make it throw
        /// InvalidOperationException.
        /// </summary>
        List<FinancialYearPOCO> financialYears;

        /// <summary>
        /// Escape closes the control as a popup docking panel or as the active document, depending
        /// on the "Dividend View" setting; when the setting is true the parent must be an
        /// M4DockingPanel or the cast throws.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                if (System.Convert.ToBoolean(Utils.POPUPLIST_Settings["Dividend View"]))
                {
                    ((M4DockingPanel)this.Parent).Close();
                    FocusEnabler.Enabler();
                }
                else
                {
                    // Compares against this control's Name, so Escape closes the active document
                    // only when that document is this control.
                    if (frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                    {
                        frmMain.GInstance.CloseActiveDocument();
                    }
                }
            }
            // The base handler still runs for every key, including Escape after closing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        static readonly ILog Logger = LogManager.GetLogger(typeof(DividendView));

        /// <summary>
        /// InitializeComponent must run first because every later step uses designer controls. Any
        /// failure is caught and only logged and shown. If the steps stop early, for example
        /// SelectedIndex = 0 throwing on an empty year list, UpdateGrid is never subscribed and
        /// Generate fills nothing.
        /// </summary>
        public DividendView()
        {
            try
            {
                InitializeComponent();
                // When the post-login close event fires, the control removes itself from
                // ReportPanels.
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                frmMain.GInstance.GaScreenViewTrack("divided_view", "divided_view", "window");
                this.m4DGVDividendView.UpdateStyle(false, false, false);
                this.m4DGVDividendView.ToggleGridLines();
                dividendViewService = new DividendViewService();
                financialYearsService = new FinancialYearsService();
                financialYears = financialYearsService.getFinancialYears();
                // List.Reverse works in place, so the combo's first item, selected below, is the
                // last year the service returned.
                financialYears.Reverse();
                foreach (FinancialYearPOCO yrObj in financialYears)
                {
                    nComboPeriod.Items.Add(yrObj.Text);
                }
                nComboPeriod.SelectedIndex = 0;
                nComboGroupBy.SelectedIndex = 0;
                // Subscribed last, after the combos have valid selections.
                dividendViewService.CallbackDividendViewStock += UpdateGrid;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }


        /// <summary>
        /// Clears the grid and adds one row for each item, with the seven values in the designer's
        /// column order; an empty list leaves the grid empty. The date becomes text under the
        /// current culture, e.g. 15 Aug 2023 gives "15 Aug 2023". The cursor reset ends the wait
        /// cursor that Generate set.
        /// </summary>
        private void UpdateGrid(List<DividendViewStockPOCO> data)
        {
            this.m4DGVDividendView.Rows.Clear();
            foreach (DividendViewStockPOCO dvPoco in data)
            {
                this.m4DGVDividendView.Rows.Add(
                    dvPoco.StockName,
                    dvPoco.DividendDate.ToString("dd MMM yyyy"),
                    dvPoco.DividendType,
                    dvPoco.DividendRate,
                    dvPoco.StockFaceValue,
                    dvPoco.Qty,
                    dvPoco.DividendAmount);
            }
            this.Cursor = Cursors.Default;
        }

        private void nButtonGen_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("divided_view", "my_account",
             "divided_view", Utils.removespace(nButtonGen.Text.ToString()), "divided_view", null);
            // Generate stops silently when no period or no group-by is selected; the group-by
            // value is checked but never sent.
            if (nComboPeriod.SelectedItem == null) return;
            if (nComboGroupBy.SelectedIndex < 0) return;
            this.Cursor = Cursors.WaitCursor;     
            // A new DateTimeFormatInfo is culture-independent, so the "d" format yields the
            // ShortDatePattern set below, e.g. 1 April 2023 gives "2023-04-01".
            System.Globalization.DateTimeFormatInfo df = new
           System.Globalization.DateTimeFormatInfo();
            df.DateSeparator = "-";
            df.ShortDatePattern = "yyyy-MM-dd";
            try
            {
                // Only WebException is caught here, so a failing Single lookup leaves this handler
                // as an exception.
                FinancialYearPOCO fy = financialYears.Single(yr => yr.Text.Equals(nComboPeriod.SelectedItem.ToString()));
                dividendViewService.RequestDividendViewStock(fy.FYStartDate.ToString("d", df), fy.FYEndDate.ToString("d", df));
                Logger.Info("Generete done");
            }
            catch (System.Net.WebException)
            {
                // This early return skips the cursor reset below.
                MyMessagebox.Show("Check your internet connection", "No Connection");
                return;
            }
            // The cursor is also reset in UpdateGrid when the reply arrives.
            this.Cursor = Cursors.Default;
        }

        private void m4DGVDividendView_SymOperation(object sender, SymOperationStateArgs e)
        {
            // Matches the command by its text, which must equal nCommand1's text in the designer.
            if (e.symOperation.Properties.Text == "Show / Hide Gridlines")
            {
                (sender as NM4DataGridView).ToggleGridLines();
            }
        }

        /// <summary>
        /// Draws a black border around each cell of the layout table, using the cell bounds passed
        /// with the paint event.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = e.CellBounds;
            using (Pen p = new Pen(Color.Black))
            {
                p.Alignment = PenAlignment.Center;
                p.DashStyle = DashStyle.Solid;

                int row = e.Row;

                //draw border rectangle
                g.DrawRectangle(p, r);
            }
        }

        /// <summary>
        /// Mail does not require rows in the grid, unlike the export buttons. It sends the dialog
        /// one space-separated string, e.g. "2023-04-01 2024-03-31 " followed by the period text,
        /// and opens the dialog modally.
        /// </summary>
        private void qsbtnmail_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("divided_view", "my_account",
             "divided_view", "send_mail|divided_view", "divided_view", null);

            if (nComboPeriod.SelectedItem == null) return;
            if (nComboGroupBy.SelectedIndex < 0) return;
            System.Globalization.DateTimeFormatInfo df = new
           System.Globalization.DateTimeFormatInfo();
            df.DateSeparator = "-";
            df.ShortDatePattern = "yyyy-MM-dd";
            FinancialYearPOCO fy = financialYears.Single(yr => yr.Text.Equals(nComboPeriod.SelectedItem.ToString()));
            string fromDate = fy.FYStartDate.ToString("d", df);
            string toDate = fy.FYEndDate.ToString("d", df);
            string t = fromDate + " " + toDate + " " + nComboPeriod.SelectedItem.ToString();
            string mailclick = "DivedendView";
            frmMailfortaxreport en = new frmMailfortaxreport(t, mailclick, 0, 0, 0);
            en.ShowDialog();
        }

        /// <summary>
        /// Exports the selected period as PDF only when the grid has rows; otherwise it shows "No
        /// Data Available". The request uses the combo's period, not the rows on screen, so a
        /// period changed after Generate exports the new period.
        /// </summary>
        private void qsbtnpdf_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.m4DGVDividendView.Rows.Count > 0)
                {
                    frmMain.GInstance.GaEventTrack("divided_view", "my_account",
                     "divided_view", "download_pdf|divided_view", "divided_view", null);
                    if (nComboPeriod.SelectedItem == null) return;
                    if (nComboGroupBy.SelectedIndex < 0) return;
                    System.Globalization.DateTimeFormatInfo df = new
                   System.Globalization.DateTimeFormatInfo();
                    df.DateSeparator = "-";
                    df.ShortDatePattern = "yyyy-MM-dd";
                    FinancialYearPOCO fy = financialYears.Single(yr => yr.Text.Equals(nComboPeriod.SelectedItem.ToString()));
                    string FromDate = fy.FYStartDate.ToString("d", df);
                    string ToDate = fy.FYEndDate.ToString("d", df);
                    string FinYear = nComboPeriod.SelectedItem.ToString();
                    // The lambda captures these flags, so the file path and the requested format
                    // use the same type.
                    bool isPdf = true; bool isExcel = false;
                    // A new service each click, so handlers never pile up on one instance; the
                    // callback is attached before the request so no reply is missed.
                    DividendViewReportService hv = new DividendViewReportService();
                    hv.CallbackDividendViewReportpdfexcel += delegate (string ndata)
                    {
                        // The reply is JSON whose stream field holds the report as base64; an
                        // empty or null stream shows "No Report Available".
                        PDFEXCELObject data1 = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                        if ((!string.IsNullOrEmpty(data1.stream)))
                        {
                            byte[] pdfofbyte = Convert.FromBase64String(data1.stream);
                            string path = Utils.getPathURI(isPdf, isExcel);
                            // On success the user may open the file with its default application
                            // through Process.Start.
                            bool sdata = Utils.downloadFile(path, pdfofbyte);
                            if (sdata)
                            {
                                if (MyMessagebox.Show("Report Downloaded @ " + path + "<br/>To View Press OK", "TX3", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                                {
                                    System.Diagnostics.Process.Start(path);
                                }
                                this.Cursor = Cursors.Default;
                            }
                            else
                            {
                                MyMessagebox.Show("Failed to Download Report");
                                this.Cursor = Cursors.Default;
                            }
                        }
                        else
                        {
                            MyMessagebox.Show("No Report Available");
                        }
                    };
                    hv.DividendViewReportservicepdfexcel(FromDate, ToDate, FinYear, isPdf, isExcel);
                }
                else
                {
                    MyMessagebox.Show("No Data Available");
                }
                Logger.Info("PDF click completed");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Mirrors the PDF handler with the flags swapped to request Excel; unlike the PDF
        /// callback, this callback does not reset the cursor.
        /// </summary>
        private void qsbtnexcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.m4DGVDividendView.Rows.Count > 0)
                {
                    frmMain.GInstance.GaEventTrack("divided_view", "my_account",
                     "divided_view", "download_pdf|divided_view", "divided_view", null);
                    if (nComboPeriod.SelectedItem == null) return;
                    if (nComboGroupBy.SelectedIndex < 0) return;
                    System.Globalization.DateTimeFormatInfo df = new
                   System.Globalization.DateTimeFormatInfo();
                    df.DateSeparator = "-";
                    df.ShortDatePattern = "yyyy-MM-dd";
                    string FromDate, ToDate;
                    FinancialYearPOCO fy = financialYears.Single(yr => yr.Text.Equals(nComboPeriod.SelectedItem.ToString()));
                    FromDate = fy.FYStartDate.ToString("d", df);
                    ToDate = fy.FYEndDate.ToString("d", df);
                    string FinYear = nComboPeriod.SelectedItem.ToString();
                    bool isPdf = false; bool isExcel = true;
                    DividendViewReportService dvrs = new DividendViewReportService();
                    dvrs.CallbackDividendViewReportpdfexcel += delegate (string ndata)
                    {
                        PDFEXCELObject data1 = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                        // A null or empty stream means no report, and nothing is written.
                        if ((!string.IsNullOrEmpty(data1.stream)))
                        {
                            byte[] pdfofbyte = Convert.FromBase64String(data1.stream);
                            string path = Utils.getPathURI(isPdf, isExcel);
                            bool fdata = Utils.downloadFile(path, pdfofbyte);
                            if (fdata)
                            {
                                if (MyMessagebox.Show("Report Downloaded @ " + path + "<br/>To View Press OK", "TX3", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                                {
                                    System.Diagnostics.Process.Start(path);
                                }
                            }
                            else { MyMessagebox.Show("Failed to Download Report"); }
                        }
                        else
                        {
                            MyMessagebox.Show("No Report Available");
                        }
                    };
                    dvrs.DividendViewReportservicepdfexcel(FromDate, ToDate, FinYear, isPdf, isExcel);
                }
                else
                {
                    MyMessagebox.Show("No Data Available");
                }
                Logger.Info("Excel Completed");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }
    }
}
