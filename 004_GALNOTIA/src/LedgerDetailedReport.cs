/*
 * A user control that shows a detailed ledger for a chosen date range and segment, and offers PDF,
 * Excel and mail export of it. The duration combo fills the two date pickers from a fixed map, the
 * pickers check their own values, and Search (or Enter) clears the grid and starts a background
 * worker. The worker fetches the whole ledger for the range, reads the segment combo on the UI
 * thread, and adds only the matching rows back through Invoke. Clicking a BILL cell in the Voucher
 * Type link column asks a service for that bill's details and opens them in a docked view. Export
 * buttons send the same dates and segment to a separate service and save the returned file.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using log4net.Appender;
using Newtonsoft.Json.Linq;

namespace GALNOTIA
{
    public partial class LedgerDetailedReport : UserControl
    {
        /// <summary>
        /// Single worker reused by Search and by Load; its IsBusy flag is the only guard against
        /// two fetches filling the grid at once.
        /// </summary>
        private BackgroundWorker bgWrk;

        /// <summary>
        /// Handles Escape before child controls see it, closing either the popup panel or the
        /// main-window document that hosts this report, depending on a popup setting.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Other keys, and Escape too, still reach the base handler.
            if (keyData == Keys.Escape)
            {
                // When the setting is true the control is assumed to sit directly inside an
                // M4DockingPanel; the cast yields null for any other parent, and the call would
                // then throw.
                if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Detailed Ledger Report"]))
                {
                    (this.Parent as M4DockingPanel).Close();
                    // Runs after the panel closes so that focus handling is restored once the
                    // popup is gone.
                    FocusEnabler.Enabler();
                }
                else
                {
                    // Closes the active document only if it is this report, matched by the
                    // control's Name, so Escape pressed in another document's context closes
                    // nothing here.
                    if (frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                    {
                        frmMain.GInstance.CloseActiveDocument();
                    }
                }
            }
            // Returning the base result means Escape is not marked as handled by this method
            // itself.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Maps each duration combo item to a from/to pair; the keys must match the combo strings
        /// exactly, or lookups throw KeyNotFoundException, which the handlers catch and report.
        /// Being a field initializer, it reads the Utils dates once, when the control is built, and
        /// runs before the constructor body, so the constructor's SelectedIndex change can use it.
        /// </summary>
        private Dictionary<string, DatesFromTo> DurToDatesMap = new Dictionary<string, DatesFromTo>()
        {
            {"This Month", new DatesFromTo(){from=Utils.MonthStartDate, to=Utils.MonthEndDate} },
            {"Previous Month", new DatesFromTo(){from=Utils.PMonthStartDate, to=Utils.PMonthEndDate} },
            {"This Quarter", new DatesFromTo(){from=Utils.cQtrFirstDate, to=Utils.cQtrLastDate} },
            {"Previous Quarter", new DatesFromTo(){from=Utils.PQtrFirstDate, to=Utils.PQtrLastDate} },
            {"This Year", new DatesFromTo(){from=Utils.YFirstDate, to=Utils.YLastDate} },
            {"Previous Year", new DatesFromTo(){from=Utils.PYearsStartDate, to=Utils.PYearsLastDate} }
        };

        /// <summary>
        /// Builds the controls, joins the post-login close event, and sets both combos to their
        /// first items before creating the worker that Load will start.
        /// </summary>
        public LedgerDetailedReport()
        {
            // Any failure here is logged and shown as a message, so construction still returns a
            // control even if a step fails.
            try
            {
                InitializeComponent();

                // Removing before adding keeps this instance subscribed at most once.
                frmMain.GInstance.ClosePostLogin_Event -= this.GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += this.GInstance_ClosePostLogin_Event;


                // Records a screen view for analytics as soon as the report is created.
                frmMain.GInstance.GaScreenViewTrack("detail_report", "detail_report", "window");


                // Styles the grid and toggles its grid lines once at start; the context menu
                // command toggles them again later.
                griddetails.UpdateStyle(false, false, false);
                griddetails.ToggleGridLines();
                // Setting index 0 fires SelectedIndexChanged, which fills both pickers with the
                // "This Month" range before any fetch runs.
                combodetaildduration.SelectedIndex = 0;
                // Index 0 is "--All Segment--", so the first load shows every row.
                ncomboallsegment.SelectedIndex = 0;

                // The handler is detached before it is attached so that DoWork runs only once per
                // RunWorkerAsync.
                bgWrk = new BackgroundWorker();
                bgWrk.DoWork -= BgWrk_DoWork;
                bgWrk.DoWork += BgWrk_DoWork;


            }
            catch (Exception ex)
            {
                // Message and stack trace are joined into one log entry.
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// On the post-login close event the report takes itself out of the report panels.
        /// </summary>
        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }

        /// <summary>
        /// Static logger shared by every instance of this report.
        /// </summary>
        private static readonly log4net.ILog Logger =
        log4net.LogManager.GetLogger(typeof(LedgerDetailedReport));

        /// <summary>
        /// Runs on a worker thread. It requests the ledger for the picked range, then walks the
        /// entries in order and adds each one that passes the segment filter to the grid. Control
        /// reads and grid writes go through Invoke, because controls may only be touched on the UI
        /// thread.
        /// </summary>
        private void BgWrk_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                #region LedgerReportDetail


                // Filled on the UI thread inside the loop; the switch below compares it against
                // the segment combo items.
                string comboText = null;
                // Both dates are sent as dd-MMM-yyyy path segments. The segment is not sent here;
                // the whole range is fetched and filtered on the client, so changing the segment
                // needs a new search.
                string responseString = frmMain.GInstance.StaticDataInstance.GetResponse("https://reports.example/ewreports/api/reports/1.2/LedgerReportDetails/" + nDateTimeFromdet.Value.ToString("dd-MMM-yyyy") + "/" + nDateTimeTodel.Value.ToString("dd-MMM-yyyy") + "/" + "null" + "/" + "1",
                    null, GetStaticData.Methods.GET, false, true, false, false, 2000000, false, false, false, true, false, false);
                // A null response skips parsing and goes to the no-data branch below.
                if (responseString != null)
                {
                    // The JSON body is deserialized into RootObjectledger; a malformed body throws
                    // and is reported by the catch.
                    RootObjectledger ledgerdata = JsonConvert.DeserializeObject<RootObjectledger>(responseString);
                    // An empty or missing LedgerDetails list adds no rows and shows no message.
                    if (ledgerdata != null && ledgerdata.LedgerDetails != null && ledgerdata.LedgerDetails.Count > 0)
                    {
                        // Entries are added in the order the service returns them, so the
                        // cumulative balance column reads in that order.
                        for (int i = 0; i < ledgerdata.LedgerDetails.Count; i++)
                        {
                            // Invoke is synchronous, so comboText is set before the switch reads
                            // it; the text is read again for every entry.
                            this.Invoke(new MethodInvoker(() =>
                            {

                                comboText = ncomboallsegment.Text;
                            }));
                            
                                // A combo text that matches no case adds nothing for that entry.
                                switch (comboText)
                                {
                                    // Cash keeps only rows whose Exchange is "NSE" or "BSE",
                                    // whatever their voucher type.
                                    case "Cash":
                                    {
                                        if (ledgerdata.LedgerDetails[i].Exchange == "NSE" || ledgerdata.LedgerDetails[i].Exchange == "BSE")
                                        {
                                            // DoWork runs off the UI thread, so InvokeRequired is
                                            // true here and the add is marshalled through Invoke.
                                            if (griddetails.InvokeRequired)
                                            {
                                                    this.Invoke(new MethodInvoker(() =>
                                                    {
                                                        // The nine values are given in the grid's column
                                                        // order: date, voucher type, exchange, settlement
                                                        // number, narration, cheque number, receipts,
                                                        // payments, cumulative balance.
                                                        griddetails.Rows.Add(ledgerdata.LedgerDetails[i].Date, ledgerdata.LedgerDetails[i].VoucherType,
                                                            ledgerdata.LedgerDetails[i].Exchange, ledgerdata.LedgerDetails[i].SettlementNo,
                                                            ledgerdata.LedgerDetails[i].Narration, ledgerdata.LedgerDetails[i].ChequeNo,
                                                            ledgerdata.LedgerDetails[i].ReceiptsInRs, ledgerdata.LedgerDetails[i].PaymentsInRs,
                                                            ledgerdata.LedgerDetails[i].CummulativeBalance);

                                                    }));
                                            }
                                        }
                                        break;
                                    }
                                    // F&O keeps "NSEF" and "BSEF" rows but leaves out RECEIPT
                                    // vouchers, which "Funds Bought in" lists instead.
                                    case "F&O":
                                    {
                                        if (ledgerdata.LedgerDetails[i].Exchange == "NSEF" || ledgerdata.LedgerDetails[i].Exchange == "BSEF")
                                        {
                                            if (ledgerdata.LedgerDetails[i].VoucherType != "RECEIPT")
                                            {
                                                if (griddetails.InvokeRequired)
                                                {
                                                        this.Invoke(new MethodInvoker(() =>
                                                        {
                                                            griddetails.Rows.Add(ledgerdata.LedgerDetails[i].Date, ledgerdata.LedgerDetails[i].VoucherType,
                                                                ledgerdata.LedgerDetails[i].Exchange, ledgerdata.LedgerDetails[i].SettlementNo,
                                                                ledgerdata.LedgerDetails[i].Narration, ledgerdata.LedgerDetails[i].ChequeNo,
                                                                ledgerdata.LedgerDetails[i].ReceiptsInRs, ledgerdata.LedgerDetails[i].PaymentsInRs,
                                                                ledgerdata.LedgerDetails[i].CummulativeBalance);

                                                        }));
                                                }
                                            }
                                        }
                                        break;
                                    }
                                    // Mutual Funds matches Exchange "NSEM" or the literal "12".
                                    case "Mutual Funds":
                                    {
                                        if (ledgerdata.LedgerDetails[i].Exchange == "NSEM" || ledgerdata.LedgerDetails[i].Exchange == "12")
                                        {
                                            if (griddetails.InvokeRequired)
                                            {
                                                    this.Invoke(new MethodInvoker(() =>
                                                    {
                                                        griddetails.Rows.Add(ledgerdata.LedgerDetails[i].Date, ledgerdata.LedgerDetails[i].VoucherType,
                                                            ledgerdata.LedgerDetails[i].Exchange, ledgerdata.LedgerDetails[i].SettlementNo,
                                                            ledgerdata.LedgerDetails[i].Narration, ledgerdata.LedgerDetails[i].ChequeNo,
                                                            ledgerdata.LedgerDetails[i].ReceiptsInRs, ledgerdata.LedgerDetails[i].PaymentsInRs,
                                                            ledgerdata.LedgerDetails[i].CummulativeBalance);

                                                    }));
                                            }
                                        }
                                        break;
                                    }
                                    // Currency matches Exchange "NSEC" or "BSEC".
                                    case "Currency":
                                    {
                                        if (ledgerdata.LedgerDetails[i].Exchange == "NSEC" || ledgerdata.LedgerDetails[i].Exchange == "BSEC")
                                        {
                                            if (griddetails.InvokeRequired)
                                            {
                                                    this.Invoke(new MethodInvoker(() =>
                                                    {
                                                        griddetails.Rows.Add(ledgerdata.LedgerDetails[i].Date, ledgerdata.LedgerDetails[i].VoucherType,
                                                            ledgerdata.LedgerDetails[i].Exchange, ledgerdata.LedgerDetails[i].SettlementNo,
                                                            ledgerdata.LedgerDetails[i].Narration, ledgerdata.LedgerDetails[i].ChequeNo,
                                                            ledgerdata.LedgerDetails[i].ReceiptsInRs, ledgerdata.LedgerDetails[i].PaymentsInRs,
                                                            ledgerdata.LedgerDetails[i].CummulativeBalance);

                                                    }));
                                            }
                                        }
                                        break;
                                    }
                                    // Funds Bought in filters on voucher type alone, so RECEIPT
                                    // rows from any exchange are added.
                                    case "Funds Bought in":
                                    {
                                        if (ledgerdata.LedgerDetails[i].VoucherType == "RECEIPT")
                                        {
                                            if (griddetails.InvokeRequired)
                                            {
                                                    this.Invoke(new MethodInvoker(() =>
                                                    {
                                                        griddetails.Rows.Add(ledgerdata.LedgerDetails[i].Date, ledgerdata.LedgerDetails[i].VoucherType,
                                                            ledgerdata.LedgerDetails[i].Exchange, ledgerdata.LedgerDetails[i].SettlementNo,
                                                            ledgerdata.LedgerDetails[i].Narration, ledgerdata.LedgerDetails[i].ChequeNo,
                                                            ledgerdata.LedgerDetails[i].ReceiptsInRs, ledgerdata.LedgerDetails[i].PaymentsInRs,
                                                            ledgerdata.LedgerDetails[i].CummulativeBalance);

                                                    }));
                                            }
                                        }
                                        break;
                                    }
                                    // Funds Moved Out likewise keeps PAYMENT vouchers from any
                                    // exchange.
                                    case "Funds Moved Out":
                                    {
                                        if (ledgerdata.LedgerDetails[i].VoucherType == "PAYMENT")
                                        {
                                            if (griddetails.InvokeRequired)
                                            {
                                                    this.Invoke(new MethodInvoker(() =>
                                                    {
                                                        griddetails.Rows.Add(ledgerdata.LedgerDetails[i].Date, ledgerdata.LedgerDetails[i].VoucherType,
                                                            ledgerdata.LedgerDetails[i].Exchange, ledgerdata.LedgerDetails[i].SettlementNo,
                                                            ledgerdata.LedgerDetails[i].Narration, ledgerdata.LedgerDetails[i].ChequeNo,
                                                            ledgerdata.LedgerDetails[i].ReceiptsInRs, ledgerdata.LedgerDetails[i].PaymentsInRs,
                                                            ledgerdata.LedgerDetails[i].CummulativeBalance);

                                                    }));
                                            }
                                        }
                                        break;
                                    }
                                    // All Segment adds every entry with no test.
                                    case "--All Segment--":
                                    {
                                        if (griddetails.InvokeRequired)
                                        {
                                                this.Invoke(new MethodInvoker(() =>
                                                {
                                                    griddetails.Rows.Add(ledgerdata.LedgerDetails[i].Date, ledgerdata.LedgerDetails[i].VoucherType,
                                                        ledgerdata.LedgerDetails[i].Exchange, ledgerdata.LedgerDetails[i].SettlementNo,
                                                        ledgerdata.LedgerDetails[i].Narration, ledgerdata.LedgerDetails[i].ChequeNo,
                                                        ledgerdata.LedgerDetails[i].ReceiptsInRs, ledgerdata.LedgerDetails[i].PaymentsInRs,
                                                        ledgerdata.LedgerDetails[i].CummulativeBalance);

                                                }));
                                        }
                                        break;
                                    }
                                }
                            
                        }
                        // Cursor is reset after all rows have been added; the finally block resets
                        // it again on every path.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.Cursor = Cursors.Default;
                        }));
                    }
                }
                else if (responseString == "[]" || responseString == null)
                {
                    // Logged and shown from the worker thread when the response string is null.
                    Logger.Info("No data available for ledger");
                    MyMessagebox.Show("No Data Available", "Info");
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure in fetching, parsing or adding rows leaves the rows already added in
                // the grid.
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
            finally
            {
                // Runs on success, on no data and after an exception, so the wait cursor set by
                // Search is always cleared.
                this.Invoke(new MethodInvoker(() =>
                {
                    this.Cursor = Cursors.Default;
                }));
            }
        }

        /// <summary>
        /// Records the search for analytics, then clears the grid and starts the worker unless a
        /// fetch is already running.
        /// </summary>
        private void btndetailedsearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The analytics label joins the button text, segment and duration with "|" after
                // Utils.removespace; a null SelectedItem would throw here and be caught before any
                // fetch starts.
                frmMain.GInstance.GaEventTrack("ledger|detail_report|search", "my_account", "detail_report",
                         Utils.removespace(btndetailedsearch.Text.ToString()) + "|" +
                         Utils.removespace(ncomboallsegment.SelectedItem.ToString()) + "|" +
                         Utils.removespace(combodetaildduration.Text.ToString()),
                         "detail_report", null);

                // While a fetch is running the click is ignored, and the grid keeps filling from
                // that fetch.
                if (bgWrk.IsBusy) return;
                // Cleared before the worker starts so rows from the new fetch do not append to the
                // old ones.
                griddetails.Rows.Clear();
                this.Cursor = Cursors.WaitCursor;
                bgWrk.RunWorkerAsync();
                // Logged once the worker has started, not when it finishes.
                Logger.Info("Search Completed");

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Returns the year that ends the financial year starting in April: a month from 4 to 12 of
        /// year Y gives Y+1, months 1 to 3 give Y.
        /// </summary>
        public string ToFinancialYear(DateTime dateTime)
        {
            return (dateTime.Month >= 4 ? dateTime.Year + 1 : dateTime.Year).ToString() ?? "";
        }

        /// <summary>
        /// Same rule in short form: month 5 of year Y gives "FY" plus the last two digits of Y+1,
        /// while month 2 of year Y gives the last two digits of Y.
        /// </summary>
        public string ToFinancialYearShort(DateTime dateTime)
        {
            return "FY" + (dateTime.Month >= 4
                       ? dateTime.AddYears(1).ToString("yy") : dateTime.ToString("yy"));
        }

        /// <summary>
        /// Puts both pickers in dd/MM/yyyy format and loads the selected duration's range into
        /// them; each assignment fires that picker's ValueChanged check.
        /// </summary>
        private void combodetaildduration_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                nDateTimeFromdet.Format = DateTimePickerFormat.Custom;
                nDateTimeFromdet.CustomFormat = "dd/MM/yyyy";

                nDateTimeTodel.Format = DateTimePickerFormat.Custom;
                nDateTimeTodel.CustomFormat = "dd/MM/yyyy";

                // From is set first, so when the To check runs on the next line it compares
                // against the new From.
                nDateTimeFromdet.Value = DurToDatesMap[combodetaildduration.SelectedItem.ToString()].from;
                nDateTimeTodel.Value = DurToDatesMap[combodetaildduration.SelectedItem.ToString()].to;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Asks the export service for an Excel file of the current range and segment, then saves
        /// and optionally opens it. It only runs when the grid already holds rows.
        /// </summary>
        private void btnexcel_Click(object sender, EventArgs e)
        {
            // These flags pick the file type both in the service request and in the download path
            // from Utils.getPathURI.
            var isPdf = false;
            var isExcel = true;
            try
            {
                // Checks the grid, not the service, so an empty search result blocks the export.
                if (griddetails.Rows.Count > 0)
                {
                    frmMain.GInstance.GaEventTrack("ledger|detail_report", "my_account", "ledger|detail_report", "download_excel|ledger|detail_report", "ledger|detail_report", null);

                    this.Cursor = Cursors.WaitCursor;

                    // The export service takes yyyy-MM-dd dates, a different format from the
                    // dd-MMM-yyyy used by the grid fetch.
                    var FromDate = nDateTimeFromdet.Value.ToString("yyyy-MM-dd");
                    var ToDate = nDateTimeTodel.Value.ToString("yyyy-MM-dd");
                    // The segment goes as the combo's display text, including "--All Segment--".
                    var _exchange = ncomboallsegment.SelectedItem.ToString();


                    LedgerdetailexcelpdfService  LedgerListService = new LedgerdetailexcelpdfService();
                    // The callback is attached before the request on the next line is issued, so
                    // the reply cannot arrive with no handler.
                    LedgerListService.CallbackLedgerDetailReportpdfexcel += (string ndata) =>
                    {
                        var result = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);

                        // An empty stream means no file; the user is told and nothing is written.
                        if (!string.IsNullOrEmpty(result.stream))
                        {
                            // The file content arrives as a Base64 string and is decoded into
                            // bytes before saving.
                            byte[] fileArray = System.Convert.FromBase64String(result.stream);
                            string downloadPath = Utils.getPathURI(isPdf, isExcel);
                            // Only a successful write offers to open the file; the path is the one
                            // shown in the message.
                            if(Utils.downloadFile(downloadPath, fileArray))
                            {
                                var dialogResult = MyMessagebox.Show("Report Downloaded @ " + downloadPath + "<br/>To View Press OK", "TX3", MessageBoxButtons.OKCancel);
                                if (dialogResult == DialogResult.OK) 
                                {
                                    // Opens the saved file with the program Windows associates
                                    // with its type.
                                    Process.Start(downloadPath);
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
                    // Starts the request; the result is handled only in the callback above.
                    LedgerListService.LedgerDetailReportservicepdfexcel(FromDate, ToDate, _exchange, isPdf, isExcel);
                }
                else
                {
                    MyMessagebox.Show("No Data Available");
                }
                // Logged when the request has been issued, not when the file is saved.
                Logger.Info("Excel click completed");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Same flow as the Excel export with the flags reversed, so the service returns a PDF and
        /// the download path changes to match.
        /// </summary>
        private void btnpdf_Click(object sender, EventArgs e)
        {
            var isPdf = true;
            var isExcel = false;
            try
            {


                // Like the Excel export, a PDF is only requested when the grid has rows.
                if (griddetails.Rows.Count > 0)
                {
                    frmMain.GInstance.GaEventTrack("ledger|detail_report", "my_account", "ledger|detail_report", "download_pdf|ledger|detail_report", "ledger|detail_report", null);

                    this.Cursor = Cursors.WaitCursor;
                    var FromDate = nDateTimeFromdet.Value.ToString("yyyy-MM-dd");
                    var ToDate = nDateTimeTodel.Value.ToString("yyyy-MM-dd");
                    var _exchange = ncomboallsegment.SelectedItem.ToString();


                    LedgerdetailexcelpdfService LedgerListService = new LedgerdetailexcelpdfService();
                    LedgerListService.CallbackLedgerDetailReportpdfexcel += (string ndata) =>
                    {
                            // The reply is parsed the same way as the Excel reply; only the file
                            // type differs.
                            var result = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);

                            if (!string.IsNullOrEmpty(result.stream))
                            {
                                byte[] fileArray = System.Convert.FromBase64String(result.stream);
                                string downloadPath = Utils.getPathURI(isPdf, isExcel);
                                if (Utils.downloadFile(downloadPath, fileArray))
                                {
                                    var dialogResult = MyMessagebox.Show("Report Downloaded @ " + downloadPath + "<br/>To View Press OK", "TX3", MessageBoxButtons.OKCancel);
                                    if (dialogResult == DialogResult.OK)
                                    {
                                        Process.Start(downloadPath);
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
                    // Starts the PDF request; the callback above handles the reply.
                    LedgerListService.LedgerDetailReportservicepdfexcel(FromDate, ToDate, _exchange, isPdf, isExcel);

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
        /// Opens the mail dialog for this report with the picked range, after recording the click
        /// for analytics.
        /// </summary>
        private void nButton1_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("ledger|detail_report", "my_account", "ledger|detail_report", "send_mail|ledger|detail_report", "ledger|detail_report", null);
            // Both dates go as yyyy-MM-dd joined by a single space, in one string.
            var date = nDateTimeFromdet.Value.ToString("yyyy-MM-dd")+ " "+ nDateTimeTodel.Value.ToString("yyyy-MM-dd");
            int is_no_default = 0;
            string file_name = "LedgerBalanceReport";
            var form1 = new frmMailfortaxreport(date, file_name, is_no_default,0,0);
            // Modal, so the report stays blocked until the mail dialog closes.
            form1.ShowDialog();
        }

        /// <summary>
        /// Enter anywhere in the control runs a search.
        /// </summary>
        private void LedgerDetailedReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // PerformClick goes through the Search handler, so the busy guard and grid clear
                // still apply.
                btndetailedsearch.PerformClick();
            }
        }

        /// <summary>
        /// Fetches once when the control loads, using the constructor's defaults: "This Month" and
        /// all segments.
        /// </summary>
        private void LedgerDetailedReport_Load(object sender, EventArgs e)
        {
            // Unlike Search, this path neither clears the grid nor sets the wait cursor before
            // starting.
            if (bgWrk.IsBusy) return;

            bgWrk.RunWorkerAsync();
        }

        /// <summary>
        /// Handles the grid's context menu; the text must match the command text set on nCommand1
        /// exactly.
        /// </summary>
        private void griddetails_SymOperation(object sender, SymOperationStateArgs e)
        {
            if (e.symOperation.Properties.Text == "Show / Hide Gridlines")
            {
                (sender as NM4DataGridView).ToggleGridLines();
            }
        }

        /// <summary>
        /// Draws a thin black border around each cell of row 0, the toolbar row; the grid's row 1
        /// gets none.
        /// </summary>
        private void tableLayoutPanel2_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Rectangle r = e.CellBounds;
            // The pen is disposed at the end of the using block, once per painted cell.
            using (Pen p = new Pen(Color.Black, 1))
            {
                p.Alignment = PenAlignment.Center;
                p.DashStyle = DashStyle.Solid;
                if (e.Row == 0)
                {
                    e.Graphics.DrawRectangle(p, r);
                }
            }
        }

        /// <summary>
        /// A click on the Voucher Type link of a BILL row requests that bill's details and opens
        /// them in a dock panel titled with its settlement number.
        /// </summary>
        private void griddetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 1 is the Voucher Type link column; header clicks give RowIndex -1 and are
                // skipped.
                if (e.ColumnIndex == 1 && e.ColumnIndex != -1 && e.RowIndex != -1)
                {
                    string date = null;
                    string exchange = null;
                    double amount = 0;

                    // Only BILL vouchers have details to show; any other type shows a message
                    // instead.
                    if (griddetails.Rows[e.RowIndex].Cells["VoucherType"].Value.ToString() == "BILL")
                    {
                        // The Payment cell counts as empty when its value is not a non-empty
                        // string, and then the Receipts amount is used.
                        if ((griddetails.Rows[e.RowIndex].Cells["Paymentin"].Value as string) == "" || (griddetails.Rows[e.RowIndex].Cells["Paymentin"].Value as string) == null)
                        {
                            amount = Convert.ToDouble(griddetails.Rows[e.RowIndex].Cells["Receiptsin"].Value.ToString());
                        }
                        else
                        {
                            amount = Convert.ToDouble(griddetails.Rows[e.RowIndex].Cells["Paymentin"].Value.ToString());
                        }

                        // Date and exchange are read by column index 0 and 2, matching the order
                        // in which the worker adds row values.
                        date = griddetails.Rows[e.RowIndex].Cells[0].Value.ToString();
                        exchange = griddetails.Rows[e.RowIndex].Cells[2].Value.ToString();
                        string SettlementNo = griddetails.Rows[e.RowIndex].Cells["SettlementNo"].Value.ToString();
                        Ledgerdetailservice daobj = new Ledgerdetailservice();
                        // The callback builds a LedgerView from a copy of the returned list and
                        // opens it; it is attached before the request is sent.
                        daobj.CallbackLedgerdetailservice += (List<ledgerdetpoco> ndata) =>
                        {
                            LedgerView accObj = new LedgerView(ndata.ToList(), SettlementNo);
                            frmMain.GInstance.OpeninDockPanel("Ledger Statement View - " + SettlementNo, accObj, 400, 110, true, 0, 0, true, true);
                        };
                        // The service finds the bill by date, exchange and amount, so two bills
                        // with all three equal cannot be told apart here.
                        daobj.RequestLedgerdetailservice(date, exchange, amount);
                    }
                    else
                    {
                        MyMessagebox.Show("Please Select Only Bill");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Rejects a From date later than the current moment and puts back the selected duration's
        /// From value.
        /// </summary>
        private void nDateTimeFromdet_ValueChanged(object Sender, EventArgs e)
        {
            try
            {
                // DateTime.Now includes the time of day, so a later time on today's date also
                // counts as in the future.
                if (nDateTimeFromdet.Value > DateTime.Now)
                {
                    MyMessagebox.Show("Please Select Valid Date");
                    // This assignment fires ValueChanged again; the restored map value passes the
                    // check, so it does not loop unless the map date itself is in the future.
                    nDateTimeFromdet.Value = DurToDatesMap[combodetaildduration.SelectedItem.ToString()].from;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Rejects a To date earlier than From and puts back the selected duration's To value.
        /// </summary>
        private void nDateTimeTodel_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the order of the two dates is checked here; a future To date is accepted.
                if (nDateTimeTodel.Value < nDateTimeFromdet.Value)
                {
                    MyMessagebox.Show("Please Select Valid Date");
                    // The restored value is checked once more against From when ValueChanged fires
                    // again.
                    nDateTimeTodel.Value = DurToDatesMap[combodetaildduration.SelectedItem.ToString()].to;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }
    }
}
