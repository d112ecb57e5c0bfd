/*
 * Builds the FNO tax report view. The constructor fills the year list and subscribes to two
 * callbacks of FNOTaxReportService, and Generate sends the selected year and type to that service.
 * Results come back through UpdateGrid or UpdateGridWaited. These refill the grid, apply the rate
 * in nTextBoxTaxRate to each positive gain, and take the overall gain/loss from a summary row to
 * compute total taxes. A click on a row's Transactions link opens or re-activates an
 * FNOTaxReportTransaction document. The Excel, PDF and mail buttons pass the year and an integer
 * rate to other services, and Excel and PDF save a returned base64 file.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;


namespace GALNOTIA
{
    public partial class FNOTaxReport : UserControl
    {
        /// <summary>
        /// Created once in the constructor, where both of its callbacks are wired, so every
        /// Generate click reuses this instance and its subscriptions.
        /// </summary>
        private FNOTaxReportService fnoTaxReportService;
        private static readonly ILog Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Holds only the most recently opened transaction control. Each new link click replaces
        /// it, while earlier controls stay inside the documents added to the document manager.
        /// </summary>
        private FNOTaxReportTransaction ctlFNOTaxReportTransaction;
        private Dictionary<string, DatesFromTo> DurToDatesMap = new Dictionary<string, DatesFromTo>
        {
            { "This Month", new DatesFromTo { from = ImportantDates.firstDayofThisMonth, to = ImportantDates.lastDayofThisMonth } },
            { "Previous Month", new DatesFromTo { from = ImportantDates.firstDayofPrevMonth, to = ImportantDates.lastDayofPrevMonth } },
            { "This Quarter", new DatesFromTo { from = ImportantDates.firstDayofThisQuarter, to = ImportantDates.lastDayofThisQuarter } },
            { "Previous Quarter", new DatesFromTo { from = ImportantDates.firstDayofPrevQuarter, to = ImportantDates.lastDayofPrevQuarter } },
            { "This Year", new DatesFromTo { from = ImportantDates.firstDayofThisYear, to = ImportantDates.lastDayofThisYear } },
            { "Previous Year", new DatesFromTo { from = ImportantDates.firstDayofPrevYear, to = ImportantDates.lastDayofPrevYear } },
        };


        /// <summary>
        /// Escape closes this view in one of two ways, depending on the "FNO Tax Report" popup
        /// setting. Every key, Escape included, is still passed on to the base implementation
        /// afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // When the setting is true, the parent is treated as a docking caption panel and
                // closed, and FocusEnabler.Enabler runs after the close. Otherwise the view is
                // closed as a document, but only if it is the active one.
                if (Convert.ToBoolean(Utils.POPUPLIST_Settings["FNO Tax Report"]))
                {
                    ((M4DockingPanel)this.Parent as Nevron.UI.WinForm.Docking.NCaptionPanel).Close();
                    FocusEnabler.Enabler();
                }
                else
                {
                    if (frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                    {
                        frmMain.GInstance.CloseActiveDocument();
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Any failure during setup is logged and shown as a message, but the control is still
        /// constructed, possibly with an empty year list or no callbacks wired.
        /// </summary>
        public FNOTaxReport()
        {
            try
            {
                InitializeComponent();

                // Lets the control remove itself from ReportPanels when the main form raises
                // ClosePostLogin_Event.
                frmMain.GInstance.ClosePostLogin_Event += new EventHandler(GInstance_ClosePostLogin_Event);
                frmMain.GInstance.GaScreenViewTrack("fno_tax_report", "fno_tax_report", "window");
                // UpdateStyle followed by a single ToggleGridLines call sets the starting gridline
                // state. The context-menu command toggles it from there.
                this.m4DGVFNOTaxReport.UpdateStyle(false, false, false);
                this.m4DGVFNOTaxReport.ToggleGridLines();
                fnoTaxReportService = new FNOTaxReportService();
                List<FinancialYearPOCO> result = new FinancialYearsService().getFinancialYears();
                // Reversing the service's list puts its last financial year first, and
                // SelectedIndex 0 then picks it. An empty list makes that assignment throw, and
                // the catch reports it.
                result.Reverse();
                foreach (FinancialYearPOCO fy in result)
                {
                    nComboBoxYear.Items.Add(fy.Text);
                }
                nComboBoxYear.SelectedIndex = 0;

                // Default rate is 30 percent. Assigning Text runs nTextBoxTaxRate_TextChanged,
                // which leaves plain digits as they are.
                nTextBoxTaxRate.Text = "30";
                // The handlers read the rate box when data arrives. A rate typed after results are
                // shown only affects rows and totals from the next Generate.
                fnoTaxReportService.CallbackFNOTaxReport += (data) => UpdateGrid(data);
                fnoTaxReportService.CallbackFNOTaxReportwaited += (data) => UpdateGridWaited(data);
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
        /// Both nButtonGenerate and nButton1 are wired to this handler, and the tracking label
        /// always uses nButtonGenerate's text with spaces removed, whichever was clicked.
        /// </summary>
        private void nButtonGen_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("tax_report|fno_tax_report", "my_account", "fno_tax_report", Utils.removespace(nButtonGenerate.Text.ToString()), "fno_tax_report", null);
                this.Cursor = Cursors.WaitCursor;
                // Without both a year and a type selected, the click stops here after the tracking
                // call, with the cursor restored.
                if (nComboBoxYear.SelectedItem == null || m4Type.SelectedItem == null)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                // Sends the year text and the type text, "FIFO" or "Weighted Average". Rows arrive
                // only through the constructor's callbacks. The cursor is reset as soon as this
                // call returns, whether or not data has arrived.
                fnoTaxReportService.RequestFNOTaxReport(nComboBoxYear.SelectedItem.ToString(), m4Type.SelectedItem.ToString());
                this.Cursor = Cursors.Default;
                Logger.Info("Generete done");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        private void m4DGVFNOTaxReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative row index is the header row, so header clicks are ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }
                if (nComboBoxYear.SelectedItem == null || m4Type.SelectedItem == null)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                // Only the Action link column, whose cells read "Transactions", opens a document.
                // Clicks in any other column do nothing.
                if (m4DGVFNOTaxReport.Columns[e.ColumnIndex].CellType == typeof(DataGridViewLinkCell))
                {
                    string year = nComboBoxYear.SelectedItem.ToString();
                    string exchange = m4DGVFNOTaxReport.Rows[e.RowIndex].Cells["colExchange"].Value.ToString();
                    string secName = m4DGVFNOTaxReport.Rows[e.RowIndex].Cells["colSecurityName"].Value.ToString();
                    string type = m4Type.SelectedItem.ToString();

                    // Existing documents are matched by name, and the name holds only the security
                    // name. A click for the same name with a different year, exchange or type
                    // re-activates that document and calls its PopulateData without passing the
                    // new values.
                    foreach (Nevron.UI.WinForm.Controls.NUIDocument doc1 in frmMain.GInstance.m_DocMan.Documents)
                    {
                        if (doc1.Client.Name.Equals("FNO Tax Report Transaction " + secName))
                        {
                            frmMain.GInstance.m_DocMan.ActiveDocument = doc1;
                            (((Nevron.UI.WinForm.Controls.NUIDocument)doc1).Client as FNOTaxReportTransaction).PopulateData();
                            return;
                        }
                    }

                    // A fresh control gets the current year, exchange, type and security name.
                    // Both the document title and the client name are set to the string the lookup
                    // above searches for.
                    ctlFNOTaxReportTransaction = new FNOTaxReportTransaction(year, exchange, type, secName);
                    ctlFNOTaxReportTransaction.Dock = DockStyle.Fill;
                    Nevron.UI.WinForm.Controls.NUIDocument itm = new Nevron.UI.WinForm.Controls.NUIDocument("FNO Tax Report Transaction " + secName, -1, (Control)ctlFNOTaxReportTransaction);
                    itm.Client.Name = "FNO Tax Report Transaction " + secName;
                    frmMain.GInstance.m_DockManager.DocumentManager.AddDocument(itm);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Clears the grid and rebuilds it from the service's rows. Summary rows are kept out of
        /// the grid and only feed the total labels.
        /// </summary>
        private void UpdateGrid(List<FNOTaxReportPOCO> data)
        {
            try
            {
                this.m4DGVFNOTaxReport.Rows.Clear();
                foreach (FNOTaxReportPOCO d in data)
                {
                    double tax = 0;
                    if (!d.gl.Contains("(") && d.Exchange != "Total Gain/Loss" && d.Exchange != "Total Tax (30%)" && Convert.ToDouble(d.gl) > 0)
                    {
                        tax = Convert.ToDouble(d.gl) * (Convert.ToDouble(String.IsNullOrEmpty(nTextBoxTaxRate.Text) ? 0 : Convert.ToDouble(nTextBoxTaxRate.Text)) * 0.01);
                    }
                    // The grid column order is Exchange, Security Name, Gain/Loss, Tax, Action.
                    // The last value is the link text that CellContentClick reacts to.
                    if (d.Exchange != "Total Gain/Loss" && d.Exchange != "Total Tax (30%)")
                    {
                        m4DGVFNOTaxReport.Rows.Add(d.Exchange, d.SecurityName, d.gl, tax, "Transactions");
                    }
                    else
                    {
                        // Only a "Total Gain/Loss" row with an empty gl sets the total. It
                        // supplies the total through its tax field, not its gl.
                        if (d.gl.ToString() == "" && d.Exchange == "Total Gain/Loss")
                        {
                            lbltotalcharges.Text = d.tax.ToString();
                        }
                    }
                   
                }
                if (!lbltotalcharges.Text.Contains("("))
                {
                    if (Convert.ToDouble(lbltotalcharges.Text) > 0)
                    {
                        // The result uses default double formatting, not N2. For example, 12345.6
                        // at rate 30 gives 3703.68.
                        totaltaxes.Text = (Convert.ToDouble(lbltotalcharges.Text) * (Convert.ToDouble(String.IsNullOrEmpty(nTextBoxTaxRate.Text) ? 0 : Convert.ToDouble(nTextBoxTaxRate.Text)) * 0.01)).ToString();
                    }
                }
                else
                {
                    totaltaxes.Text = "0.00";
                }

                this.m4DGVFNOTaxReport.BestFitColumn(0);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Applies the same per-row rule as UpdateGrid to FNOTaxReportwaitedPOCO rows. Unlike
        /// UpdateGrid, it does not call BestFitColumn.
        /// </summary>
        private void UpdateGridWaited(List<FNOTaxReportwaitedPOCO> data)
        {
            try
            {
                this.m4DGVFNOTaxReport.Rows.Clear();
                foreach (FNOTaxReportwaitedPOCO d in data)
                {
                    double tax = 0;
                    if (!d.gl.Contains("(") && d.Exchange != "Total Gain/Loss" && d.Exchange != "Total Tax (30%)" && Convert.ToDouble(d.gl) > 0)
                    {
                        tax = Convert.ToDouble(d.gl) * (Convert.ToDouble(String.IsNullOrEmpty(nTextBoxTaxRate.Text) ? 0 : Convert.ToDouble(nTextBoxTaxRate.Text)) * 0.01);
                    }
                    if (d.Exchange != "Total Gain/Loss" && d.Exchange != "Total Tax (30%)")
                    {
                        m4DGVFNOTaxReport.Rows.Add(d.Exchange, d.SecurityName, d.gl, tax, "Transactions");
                    }
                    else
                    {
                        if (d.gl.ToString() == "" && d.Exchange == "Total Gain/Loss")
                        {
                            lbltotalcharges.Text = d.tax.ToString();
                        }
                    }
                }

                // Here a bracketed or non-positive total shows "0.00" tax, and the cursor is not reset.
                if (!lbltotalcharges.Text.Contains("(") && Convert.ToDouble(lbltotalcharges.Text) > 0)
                {
                    totaltaxes.Text = (Convert.ToDouble(lbltotalcharges.Text) * (Convert.ToDouble(String.IsNullOrEmpty(nTextBoxTaxRate.Text) ? 0 : Convert.ToDouble(nTextBoxTaxRate.Text)) * 0.01)).ToString();
                }
                else
                {
                    totaltaxes.Text = "0.00";
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        private void nTextBoxTaxRate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Rates are whole percentages, as the exports parse them: any other character is
                // taken off again.
                if (!string.IsNullOrEmpty(nTextBoxTaxRate.Text) && !System.Text.RegularExpressions.Regex.IsMatch(nTextBoxTaxRate.Text, @"^\d+$"))
                {
                    // Only the last character is removed. Assigning Text raises this event again,
                    // so the check repeats until the text is all digits or empty. A paste of "3a0"
                    // becomes "3a" and then "3". The caret is then moved to the end.
                    nTextBoxTaxRate.Text = nTextBoxTaxRate.Text.Substring(0, nTextBoxTaxRate.Text.Length - 1);
                    nTextBoxTaxRate.SelectionStart = nTextBoxTaxRate.TextLength;
                    nTextBoxTaxRate.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void m4DGVFNOTaxReport_SymOperation(object sender, SymOperationStateArgs e)
        {
            // Matches the context-menu command by its display text, so changing nCommand1's text
            // in the designer would stop the toggle.
            if (e.symOperation.Properties.Text == "Show / Hide Gridlines")
                (sender as NM4DataGridView).ToggleGridLines();
        }

        /// <summary>
        /// Draws a black outline around every cell of the layout table on each paint, giving the
        /// grid-like borders around the labels and controls.
        /// </summary>
        private void tableLayoutPanel2_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = e.CellBounds;
            using (Pen p = new Pen(Color.Black))
            {
                p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                g.DrawRectangle(p, r);
                p.Dispose();
            }
        }

        private void nButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid means Generate has not produced rows, and no export request is
                // sent.
                if (m4DGVFNOTaxReport.Rows.Count > 0) 
                {
                    frmMain.GInstance.GaEventTrack("tax_report|fno_tax_report", "my_account", "fno_tax_report", "download_excel|fno_tax_report", "fno_tax_report", null);
                    this.Cursor = Cursors.WaitCursor;
                    if (nComboBoxYear.SelectedItem == null)
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    string FYearId = nComboBoxYear.SelectedItem.ToString();
                    // The lambda below captures these flags, so the saved file's path type matches
                    // what was requested.
                    bool isPdf = false; bool isExcel = true;
                    // The rate must parse as a whole number here, and an empty box counts as 0. The
                    // box's TextChanged handler keeps it to digits.
                    int trate = Convert.ToInt32(String.IsNullOrEmpty(nTextBoxTaxRate.Text) ? 0 : Convert.ToInt32(nTextBoxTaxRate.Text));
                    // A new service and subscription are made on each click, so each request has
                    // its own one-off handler.
                    FNOtaxservice taxservice = new FNOtaxservice();
                    taxservice.CallbackFNOTaxservicepdfexcel += (ndata) =>
                    {
                        // The response is JSON whose stream field holds the file as base64. An
                        // empty stream means the service had no report.
                        PDFEXCELObject rdata = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                        if (!string.IsNullOrEmpty(rdata.stream))
                        {
                            byte[] inarray = Convert.FromBase64String(rdata.stream);
                            // Utils.getPathURI picks the target path from the format flags.
                            // Utils.downloadFile returns false on failure, and the user is told.
                            string path = Utils.getPathURI(isPdf, isExcel);
                            if (Utils.downloadFile(path, inarray))
                            {
                                if (MyMessagebox.Show("Report Downloaded @ " + path + "<br/>To View Press OK", "BRAREVAN", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    // Opens the saved file with the program the system associates
                                    // with it.
                                    Process.Start(path);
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


                    // The cursor is reset right after this call returns, and again inside the
                    // callback on success or failure. The "No Report Available" branch does not
                    // reset it itself.
                    taxservice.FNOTaxservicepdfexcel(FYearId, isPdf, isExcel, trate);
                }
                else
                {
                    MyMessagebox.Show("No Data Available");
                }
                this.Cursor = Cursors.Default;


                Logger.Info("Excel click completed");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Same flow as the Excel handler with the flags reversed. This handler never changes the
        /// cursor. The rate conversion here has no comment of its own, but behaves the same way: an
        /// empty box counts as 0.
        /// </summary>
        private void nPdf_Click(object sender, EventArgs e)
        {
            try
            {
                if (m4DGVFNOTaxReport.Rows.Count > 0)
                {
                    frmMain.GInstance.GaEventTrack("tax_report|fno_tax_report", "my_account", "fno_tax_report", "download_pdf|fno_tax_report", "fno_tax_report", null);
                    if (nComboBoxYear.SelectedItem == null)
                    {
                        return;
                    }
                    string FYearId = nComboBoxYear.SelectedItem.ToString();
                    bool isPdf = true; bool isExcel = false;
                    // A digit string past int range, such as "99999999999", throws
                    // OverflowException, and the outer catch shows the generic error.
                    int trate = Convert.ToInt32(String.IsNullOrEmpty(nTextBoxTaxRate.Text) ? 0 : Convert.ToInt32(nTextBoxTaxRate.Text));

                    FNOtaxservice taxservice = new FNOtaxservice();
                    taxservice.CallbackFNOTaxservicepdfexcel += (ndata) =>
                    {
                        PDFEXCELObject rdata = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                        if (!string.IsNullOrEmpty(rdata.stream))
                        {
                            byte[] inarray = Convert.FromBase64String(rdata.stream);
                            string path = Utils.getPathURI(isPdf, isExcel);
                            if (Utils.downloadFile(path, inarray))
                            {
                                if (MyMessagebox.Show("Report Downloaded @ " + path + "<br/>To View Press OK", "BRAREVAN", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    Process.Start(path);
                                }
                            }
                            else
                            {
                                MyMessagebox.Show("Failed to Download Report");
                            }
                        }
                        else
                        {
                            MyMessagebox.Show("No Report Available");
                        }
                    };
                    taxservice.FNOTaxservicepdfexcel(FYearId, isPdf, isExcel, trate);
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

        private void nrtnMail_Click(object sender, EventArgs e)
        {
            // The tracking event is sent before the year check, so it is recorded even when no
            // form opens.
            frmMain.GInstance.GaEventTrack("tax_report|fno_tax_report", "my_account", "fno_tax_report", "send_mail|fno_tax_report", "fno_tax_report", null);
            // A rate that does not parse as an integer is reported to the user and the mail form
            // is not opened.
            if (nComboBoxYear.SelectedItem == null)
            {
                return;
            }
            string yearId = nComboBoxYear.SelectedItem.ToString();
            int TaxRate;
            try
            {
                TaxRate = Convert.ToInt32(String.IsNullOrEmpty(nTextBoxTaxRate.Text) ? 0 : Convert.ToInt32(nTextBoxTaxRate.Text));
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Please enter a valid whole number tax rate.");
                return;
            }
            string reporttype = "FNOTaxReport";
            // ShowDialog is modal, so this handler returns only after the mail form closes. The
            // last two arguments are passed as 0.
            frmMailfortaxreport emailForm = new frmMailfortaxreport(yearId, reporttype, TaxRate,0,0);
            emailForm.ShowDialog();
        }
    }
}
