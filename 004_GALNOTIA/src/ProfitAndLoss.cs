/*
 * Fetches a profit-and-loss report for a date range and shows it either as per-asset summary
 * totals or as per-script detail rows. One BackgroundWorker downloads the report into
 * profitnlossdata, then marshals onto the UI thread to rebuild both grids for whichever of the
 * Equity, FNO and Currency check boxes are set. The summary and detail builders share that field
 * and the static fno and currency flags, which decide whether a later section appends to a grid or
 * clears it, so Equity has to be built first. Income tax in the detail rows comes from the rate
 * text boxes, except for Currency, whose tax comes from the data. The PDF, Excel and mail buttons
 * send the same period, type and asset selection to report services, and the duration combo and
 * date handlers keep the period consistent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using GALNOTIA.Controls;
using Nevron.UI.WinForm.Controls;
using Nevron.UI;
using System.IO;
using Newtonsoft.Json;
using System.Drawing;
using System.Linq;

namespace GALNOTIA
{
    public partial class ProfitAndLoss : UserControl
    {
        /// <summary>
        /// Most catch blocks in this control write the message and stack trace here before showing
        /// a generic error box.
        /// </summary>
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(ProfitAndLoss));
        /// <summary>
        /// Last export response, set by the PDF and Excel callbacks; its stream field carries the
        /// file as base64 text, which the callbacks decode and write to disk.
        /// </summary>
        public PDFEXCELObject pdftoexcel;
        /// <summary>
        /// One worker serves the summary, details and search buttons; each checks IsBusy first
        /// because RunWorkerAsync throws InvalidOperationException on a busy worker. Only DoWork is
        /// handled, so the work does all its UI updates through Invoke.
        /// </summary>
        private BackgroundWorker bw;
        /// <summary>
        /// Report from the latest successful fetch, read by the summary and detail builders. It is
        /// set to null when the duration changes and left as it was when a fetch returns null.
        /// </summary>
        ProfitNlossRootObject profitnlossdata;
        /// <summary>
        /// Static, so every ProfitAndLoss instance shares it. When true, the FNO summary and detail
        /// sections are appended below what the grid already holds; when false they clear the grid
        /// first. Each bw_DoWork branch that builds FNO sets it before building.
        /// </summary>
        public static bool fno = false;
        /// <summary>
        /// Same role for the Currency sections: true appends and false clears first. Each bw_DoWork
        /// branch that builds Currency sets it.
        /// </summary>
        public static bool currency = false;
        /// <summary>
        /// Keys are the duration combo items, and the Utils members are read when the control is
        /// constructed. "Custom Period" has no entry: the indexer in
        /// nComboDuration_SelectedIndexChanged throws for it, while the date handlers' TryGetValue
        /// takes their fallback instead.
        /// </summary>
        Dictionary<string, DatesFromTo> DurToDatesMap = new Dictionary<string, DatesFromTo>
        {
            { "This Month",             new DatesFromTo { from = Utils.MonthStartDate,      to = Utils.MonthEndDate     }},
            { "Previous Month",         new DatesFromTo { from = Utils.PMonthStartDate,     to = Utils.PMonthEndDate    }},
            { "This Quarter",           new DatesFromTo { from = Utils.cQtrFirstDate,       to = Utils.cQtrLastDate     }},
            { "Previous Quarter",       new DatesFromTo { from = Utils.PQtrFirstDate,       to = Utils.PQtrLastDate     }},
            { "This Year",              new DatesFromTo { from = Utils.YFirstDate,          to = Utils.YLastDate        }},
            { "Previous Year",          new DatesFromTo { from = Utils.PYearsStartDate,     to = Utils.PYearsLastDate   }}
        };

        /// <summary>
        /// Escape closes the report. In popup mode the hosting caption panel is closed and
        /// FocusEnabler.Enabler is called; otherwise the active document is closed only if it is
        /// this control, matched by Name. The key is passed to the base class in every case.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                // The setting must convert to a bool. When it is true, the parent is cast to
                // NCaptionPanel, which requires this control to be hosted directly in one.
                if (System.Convert.ToBoolean(Utils.POPUPLIST_Settings["Profit and Loss Report"]))
                {
                    ((Nevron.UI.WinForm.Docking.NCaptionPanel)this.Parent).Close();
                    FocusEnabler.Enabler();
                }
                else if (GALNOTIA.frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                {
                    frmMain.GInstance.CloseActiveDocument();
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Builds the controls, hooks the post-login close event and sets the starting state:
        /// summary view, Equity only, the first duration preset and the default tax rates. An
        /// exception is logged and shown, and the control stays partly set up.
        /// </summary>
        public ProfitAndLoss()
        {
            try
            {
                // Has to run first, because every statement below uses controls created here.
                InitializeComponent();

                // Lets the main form remove this report from ReportPanels when it raises
                // ClosePostLogin_Event.
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;

                frmMain.GInstance.GaScreenViewTrack("profit_and_loss", "profit_and_loss", "window");

                gridsumrep.Visible = true;
                pnlsummary.Visible = true;
                // The Realized/UnRealized selector appears only in the details view.
                // btnviewdetails_Click shows it and btnsummurry_Click hides it again.
                typetoview.Visible = false;

                // Both grids get the same style call followed by one gridline toggle;
                // griddetails_SymOperation calls the same toggle later from the context menu.
                gridsumrep.UpdateStyle(false, false, false);
                gridsumrep.ToggleGridLines();

                griddetails.UpdateStyle(false, false, false);
                griddetails.ToggleGridLines();

                // Replaces the Fill mode set in the designer, so the summary columns keep their
                // own widths.
                gridsumrep.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // Equity is the default asset, so the first load, started from ProfitAndLoss_Load,
                // takes the Equity-only branch of bw_DoWork.
                chkequity.Checked = true;

                //Initial combo selection..set it within if condition...to avoid null exception !!!
                if (nComboDuration.Items.Count > 0)
                {
                    // Setting the index raises nComboDuration_SelectedIndexChanged, which loads
                    // the "This Month" preset into both date pickers before the first fetch.
                    nComboDuration.SelectedIndex = 0;// select initial index
                }

                // The worker is started for the first time by ProfitAndLoss_Load through the
                // summary button, after this constructor has finished.
                bw = new BackgroundWorker();
                bw.DoWork += bw_DoWork;

                            // Default tax percentages for the detail rows; each assignment passes
                            // through KeepRate via TextChanged. The FNO rate text is set in the
                            // designer.
                            nTextBoxIntraDay.Text = "30";
                            nTextBoxShortTerm.Text = "15";
                            nTextBoxLongTerm.Text = "0";

                            // The designer already subscribes combotype_CloseDrop, so it runs
                            // twice on each close; both runs write the same joined text.
                            combotype.CloseDrop += combotype_CloseDrop;

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }

        /// <summary>
        /// Starts a reload for the summary view. The analytics label joins the button text and the
        /// selected duration with "|", so a null SelectedItem throws here and goes to the catch.
        /// </summary>
        private void btnsummurry_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("profit_and_loss_report", "my_account", "profit_and_loss_report", Utils.removespace(btnsummurry.Text.ToString()) + "|" + Utils.removespace(nComboDuration.SelectedItem.ToString()), "profit_and_loss_report");
                typetoview.Visible = false;
                // While a load is running, only the type selector has been hidden; the panels stay
                // on the current view.
                if (bw.IsBusy)
                {
                    return;
                }
                summary();
                
                // Written when the worker is started, not when it finishes; the grids fill later
                // from bw_DoWork.
                Logger.Info("Summury completed");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Starts the shared fetch and switches to the summary panel, marking the summary button
        /// orange and the details button dark grey. The panels switch at once, and the grids refill
        /// when the worker's Invoke calls run on the UI thread. Does nothing while the worker is
        /// busy.
        /// </summary>
        public void summary()
        {
            if (bw.IsBusy != true)
            {
                bw.RunWorkerAsync();
                pnlsummary.Visible = true;
                pnlviewdetails.Visible = false;
                btnsummurry.Palette.ControlDark = System.Drawing.Color.Orange;
                btnviewdetails.Palette.ControlDark = System.Drawing.Color.FromArgb(41, 41, 41);
            }
        }

        /// <summary>
        /// Switches to the details view before the busy check, so the view changes even when no new
        /// fetch starts; the details grid then shows the rows from the last completed load.
        /// </summary>
        private void btnviewdetails_Click(object sender, EventArgs e)
        {
            try
            {

                frmMain.GInstance.GaEventTrack("profit_and_loss_report", "my_account", "profit_and_loss_report", Utils.removespace(btnviewdetails.Text.ToString()) + "|" + Utils.removespace(nComboDuration.SelectedItem.ToString()), "profit_and_loss_report");

                typetoview.Visible = true;

                pnlsummary.Visible = false;
                pnlviewdetails.Visible = true;

                btnviewdetails.Palette.ControlDark = System.Drawing.Color.Orange;
                btnsummurry.Palette.ControlDark = System.Drawing.Color.FromArgb(41, 41, 41);

                if (bw.IsBusy)
                {
                    return;
                }
                bw.RunWorkerAsync();
                // Runs before any of the worker's Invoke calls can execute, because those wait for
                // the UI thread this handler is using. The fit therefore works on the rows already
                // in the grid from the previous load.
                griddetails.BestFitColumn(5);
                Logger.Info("View details completed");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// Adds one asset section to the summary grid: a grey header row, then rounded totals from
        /// profitnlossdata. The Equity section clears the grid first; FNO and Currency clear it
        /// only when their static flag is false, which lets bw_DoWork stack sections when Equity is
        /// built first. Needs profitnlossdata set and must run on the UI thread.
        /// </summary>
        public void getsummaryrepo(string matchingstr)//Get Summary report
        {
            if (matchingstr == "Equity")
            {
                gridsumrep.Rows.Clear();
                // Header rows hold the asset name and an empty value cell; only these rows get the
                // larger white font and the grey fill.
                int nRowIndex = gridsumrep.Rows.Add("Equity", "");
                gridsumrep.Rows[nRowIndex].Cells[0].Style.Font = new Font("Segoe UI", 9.25F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
                gridsumrep.Rows[nRowIndex].Cells[0].Style.ForeColor = System.Drawing.Color.White;
                gridsumrep.Rows[nRowIndex].Cells[0].Style.BackColor = System.Drawing.Color.FromArgb(97, 93, 93);
                gridsumrep.Rows[nRowIndex].Cells[1].Style.BackColor = System.Drawing.Color.FromArgb(97, 93, 93);
                // Realised is the sum of the three realised buckets: intraday 100, short term -40
                // and long term 0 give 60. Math.Round rounds halves to even by default.
                gridsumrep.Rows.Add("Realised", Math.Round(profitnlossdata.EQIntradayPNL + profitnlossdata.EQShortTermPNL + profitnlossdata.EQLongTermPNL, 2));
                gridsumrep.Rows.Add("IntraDay", Math.Round(profitnlossdata.EQIntradayPNL, 2));
                gridsumrep.Rows.Add("Short Term", Math.Round(profitnlossdata.EQShortTermPNL, 2));
                gridsumrep.Rows.Add("Long Term", Math.Round(profitnlossdata.EQLongTermPNL, 2));
                gridsumrep.Rows.Add("Notional", Math.Round(profitnlossdata.EQNotionalPNL, 2));
                // The total adds notional to the realised sum, so a notional of 25 turns the
                // example above into 85.
                gridsumrep.Rows.Add("Total Equity PNL", Math.Round(profitnlossdata.EQIntradayPNL + profitnlossdata.EQShortTermPNL + profitnlossdata.EQLongTermPNL + profitnlossdata.EQNotionalPNL, 2));
            }
            if (matchingstr == "FNO")
            {
                // With fno true, the FNO rows go below the Equity section already in the grid.
                if (fno == false)//added to show both details together@summary
                    gridsumrep.Rows.Clear();
                int nRowIndex = gridsumrep.Rows.Add("FNO", "");
                gridsumrep.Rows[nRowIndex].Cells[0].Style.Font = new Font("Segoe UI", 9.25F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
                gridsumrep.Rows[nRowIndex].Cells[0].Style.ForeColor = System.Drawing.Color.White;
                gridsumrep.Rows[nRowIndex].Cells[0].Style.BackColor = System.Drawing.Color.FromArgb(97, 93, 93);
                gridsumrep.Rows[nRowIndex].Cells[1].Style.BackColor = System.Drawing.Color.FromArgb(97, 93, 93);
                // The Realised row shows the FNOUnrealisedPNL field, and the total adds
                // FNONotionalPNL to it; 300 and -50 give 250.
                gridsumrep.Rows.Add("Realised", Math.Round(profitnlossdata.FNOUnrealisedPNL, 2));
                gridsumrep.Rows.Add("Notional", Math.Round(profitnlossdata.FNONotionalPNL, 2));
                gridsumrep.Rows.Add("Total FNO PNL", Math.Round(profitnlossdata.FNOUnrealisedPNL + profitnlossdata.FNONotionalPNL, 2));
            }
            if (matchingstr == "Currency")
            {
                // With currency true, the rows go below the sections already added.
                if (currency == false)//added to show both details together@summary
                    gridsumrep.Rows.Clear();
                int nRowIndex = gridsumrep.Rows.Add("Currency", "");
                gridsumrep.Rows[nRowIndex].Cells[0].Style.Font = new Font("Segoe UI", 9.25F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
                gridsumrep.Rows[nRowIndex].Cells[0].Style.ForeColor = System.Drawing.Color.White;
                gridsumrep.Rows[nRowIndex].Cells[0].Style.BackColor = System.Drawing.Color.FromArgb(97, 93, 93);
                gridsumrep.Rows[nRowIndex].Cells[1].Style.BackColor = System.Drawing.Color.FromArgb(97, 93, 93);
                // Same layout as FNO, using the CDS fields: Realised shows CDSUnrealisedPNL and
                // the total adds CDSNotionalPNL.
                gridsumrep.Rows.Add("Realised", Math.Round(profitnlossdata.CDSUnrealisedPNL, 2));
                gridsumrep.Rows.Add("Notional", Math.Round(profitnlossdata.CDSNotionalPNL, 2));
                gridsumrep.Rows.Add("Total CDS PNL", Math.Round(profitnlossdata.CDSUnrealisedPNL + profitnlossdata.CDSNotionalPNL, 2));
            }
        }

        /// <summary>
        /// Centres every summary header and right-aligns the cells of every summary column,
        /// replacing the MiddleLeft alignment the designer gives AssetClass.
        /// </summary>
        private void TextAlignGrids()
        {
            //Header text centered, cells right aligned
            foreach (DataGridViewColumn col in gridsumrep.Columns)
            {
                    col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            
        }
                        
        /// <summary>
        /// Runs on a pool thread. It fetches the report for the picked dates, stores it in
        /// profitnlossdata, then rebuilds the summary and details grids for the checked assets.
        /// Each grid update is marshalled with Invoke, which blocks until the UI thread has run it.
        /// Exactly one branch below matches each combination of the three check boxes, including
        /// none checked.
        /// </summary>
        void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //Show Waiting Cursor
                this.Invoke(new MethodInvoker(() => Cursor = Cursors.WaitCursor));
                //Actual Server Response
                string response = frmMain.GInstance.StaticDataInstance.GetResponse("https://pnlreports.example/ewreports/api/reports/1.2/VariablePNLReportMongo/" + nDateTimeFrom.Value.ToString("yyyy-MM-dd")+"/"+nDateTimeTo.Value.ToString("yyyy-MM-dd") +"/true/true/true", null, GetStaticData.Methods.GET, false, true);
                // The request path carries the From and To dates as yyyy-MM-dd plus three fixed
                // true segments. A non-null body is deserialized whole into profitnlossdata.
                if (response != null)
                {
                    profitnlossdata = JsonConvert.DeserializeObject<ProfitNlossRootObject>(response);
                }
                else if (response == "[]" || response == null)
                {
                    
                    // Reached only for a null response. profitnlossdata keeps its earlier value,
                    // so the code below redraws the previous report, or leaves the grids alone if
                    // none is held.
                    MyMessagebox.Show("No Data Available", "Info");
                }
                // Resets only the global current cursor; the control's own Cursor property is
                // reset after the builds and again in finally.
                this.Invoke(new MethodInvoker(() => System.Windows.Forms.Cursor.Current = Cursors.Default));

                // Nothing is redrawn when no report is held, for example after a duration change
                // followed by a null response.
                if (profitnlossdata != null)
                {
                    //Equity Details
                    if (chkequity.Checked && chkcurrency.Checked == false && chkfno.Checked == false)
                    {
                        // Equity only: both Equity builders clear their grid, so the static flags
                        // are left unchanged.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            getsummaryrepo("Equity");
                            getsdetequity();
                           
                        }));
                    }
                    else if (chkequity.Checked && chkcurrency.Checked == false && chkfno.Checked)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            // Equity plus FNO: fno is set before building, so the FNO sections are
                            // appended below Equity in both grids instead of clearing them.
                            fno = true;
                            getsummaryrepo("Equity");
                            getsummaryrepo("FNO");
                            getsdetequity();
                            getsdetFNO();
                           
                        }));
                    }
                    else if (chkcurrency.Checked && chkfno.Checked && chkequity.Checked)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            // All three assets: both flags are set, so FNO and then Currency stack
                            // below Equity; the order of the calls sets the order of the rows.
                            fno = true;
                            currency = true;
                            getsummaryrepo("Equity");
                            getsummaryrepo("FNO");
                            getsummaryrepo("Currency");
                            
                            getsdetequity();
                            getsdetFNO();
                            getsdetCurrency();
                           
                        }));
                    }

                    //FNO DETAILS
                    if (chkfno.Checked && chkequity.Checked == false && chkcurrency.Checked==false)
                    {
                        // FNO only: fno false makes the FNO builders clear each grid first,
                        // removing rows from an earlier load.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            fno = false;
                            getsummaryrepo("FNO");
                          
                                getsdetFNO();
                            
                           
                        }));
                    }
                    //Currency Details
                    else if (chkfno.Checked == false && chkequity.Checked == false && chkcurrency.Checked)
                    {
                        // Currency only: currency false makes the Currency builders start from
                        // empty grids.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            
                            currency = false;
                            getsummaryrepo("Currency");
                            getsdetCurrency();
                            
                            
                        }));
                    }
                    else if (chkfno.Checked && chkequity.Checked == false && chkcurrency.Checked)
                    {
                        // FNO plus Currency: FNO clears each grid and Currency appends below it.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            
                            currency = true;
                            fno = false;
                            getsummaryrepo("FNO");
                            getsummaryrepo("Currency");
                            getsdetFNO();
                            getsdetCurrency();
                            
                        }));
                    }
                    else if (chkfno.Checked==false && chkequity.Checked && chkcurrency.Checked)
                    {
                        // Equity plus Currency: Equity clears and Currency appends. fno is not
                        // used here and keeps its last value.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            currency = true;
                            getsummaryrepo("Equity");
                            getsummaryrepo("Currency");
                            getsdetequity();
                            getsdetCurrency();
                        }));
                    }
                    else if (chkfno.Checked == false && chkequity.Checked == false && chkcurrency.Checked == false)
                    {
                        // No asset checked: both grids are emptied.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            griddetails.Rows.Clear();
                            gridsumrep.Rows.Clear();
                        }));
                      
                    }
                }
                
                //Reset Mouse Cusror to default
                this.Invoke(new MethodInvoker(() => Cursor = Cursors.Default));
               
                
            }
            catch (Exception ex)
            {
                // Failures such as a body that cannot be deserialized end here; grids keep
                // whatever rows were already added.
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
            finally
            {
                // Skipped once the handle is gone, because Invoke needs a window handle. With the
                // handle present, the cursor is reset even after an exception.
                if (this.IsHandleCreated)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        //Reset Mouse Cusror to default
                        this.Cursor = Cursors.Default;
                    }));
            }
            }
        }

        /// <summary>
        /// Searches with the current pickers and check boxes. It refuses a From date after To and
        /// ignores clicks while a load runs. It does not switch panels, so results fill both grids
        /// while the current view stays.
        /// </summary>
        private void btnqssearc_Click(object sender, EventArgs e)
        {
            if (nDateTimeFrom.Value > nDateTimeTo.Value)
            {
                //Error Message
                MyMessagebox.Show("Please Select Valid Date");
                return;
            }
            if (bw.IsBusy)
            {
                return;
            }
            bw.RunWorkerAsync();
            // Written when the worker starts, before any results arrive.
            Logger.Info("search Completed");
        }

        public void getsdetequity()//Get Equity details
        {

            try
            {
                //1st clear.
                griddetails.Rows.Clear();

                int nRowIndex = griddetails.Rows.Add("Equity", "");
                griddetails.Rows[nRowIndex].Cells[0].Style.Font = new Font("Segoe UI", 9.25F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
                griddetails.Rows[nRowIndex].Cells[0].Style.ForeColor = System.Drawing.Color.White;
                griddetails.Rows[nRowIndex].Cells[0].Style.BackColor = System.Drawing.Color.FromArgb(97, 93, 93);
                griddetails.Rows[nRowIndex].Cells[1].Style.BackColor = System.Drawing.Color.FromArgb(97, 93, 93);

                // Any other combotype text, such as an empty one when no type is checked, adds no
                // entry rows and leaves just the header.
                for (int i = 0; i < profitnlossdata.EQTotalPNLList.Count; i++)
                {
                    // Both types: every entry is listed. Types other than EQIntraday, EQShortTerm
                    // and EQLongTerm get a tax of 0.
                    if (combotype.Text == "Realized,UnRealized")//Both Realized,UnRealized
                    {
                        double incometax = 0;
                            if (profitnlossdata.EQTotalPNLList[i].PNLType.Equals("EQIntraday"))
                            {
                                if (profitnlossdata.EQTotalPNLList[i].PNL > 0)
                                {
                                    // Worked example: a PNL of 1000 with the intraday rate "30"
                                    // gives 1000 × 0.30 = 300.00, and a PNL of -1000 gives 0.
                                    incometax = Math.Round((profitnlossdata.EQTotalPNLList[i].PNL * (Convert.ToDouble(nTextBoxIntraDay.Text) / 100)), 2);
                                }
                                else { incometax = 0; }
                            }
                            if (profitnlossdata.EQTotalPNLList[i].PNLType.Equals("EQShortTerm"))
                            {
                                if (profitnlossdata.EQTotalPNLList[i].PNL > 0)
                                {
                                    // With the default short-term rate "15", a PNL of 2000 gives
                                    // 300.00.
                                    incometax = Math.Round((profitnlossdata.EQTotalPNLList[i].PNL * (Convert.ToDouble(nTextBoxShortTerm.Text) / 100)), 2);
                                }
                                else { incometax = 0; }
                            }
                            if (profitnlossdata.EQTotalPNLList[i].PNLType.Equals("EQLongTerm"))
                            {
                                if (profitnlossdata.EQTotalPNLList[i].PNL > 0)
                                {
                                    // With the default long-term rate "0", this gives 0 even for a
                                    // positive PNL.
                                    incometax = Math.Round((profitnlossdata.EQTotalPNLList[i].PNL * (Convert.ToDouble(nTextBoxLongTerm.Text) / 100)), 2);
                                }
                                else { incometax = 0; }
                            }
                            // Values follow the column order: name, buy qty, buy rate, buy value,
                            // sell qty, sell rate, sell value, LTP, LTP value, PNL and tax.
                            // Quantities go in as text and the other values as numbers rounded to
                            // two places.
                            griddetails.Rows.Add(profitnlossdata.EQTotalPNLList[i].ScriptName.ToString(), (profitnlossdata.EQTotalPNLList[i].BuyQty).ToString(), Math.Round(profitnlossdata.EQTotalPNLList[i].BuyRate, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].BuyVal, 2), (profitnlossdata.EQTotalPNLList[i].SellQty).ToString(), Math.Round(profitnlossdata.EQTotalPNLList[i].SellRate, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].SellVal, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].LTPRate, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].LTPVal, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].PNL, 2), incometax);
                        
                        
                    }
                    else if (combotype.Text == "Realized")//Realized
                    {
                        // Realized only: intraday entries are listed whatever their sell quantity,
                        // but short-term and long-term entries only when SellQty is above 0.
                        double incometax = 0;
                        if (profitnlossdata.EQTotalPNLList[i].PNLType.Equals("EQIntraday"))
                        {
                            if (profitnlossdata.EQTotalPNLList[i].PNL > 0)
                            {
                                incometax = Math.Round((profitnlossdata.EQTotalPNLList[i].PNL * (Convert.ToDouble(nTextBoxIntraDay.Text) / 100)), 2);
                            }
                            else { incometax = 0; }
                            
                                griddetails.Rows.Add(profitnlossdata.EQTotalPNLList[i].ScriptName.ToString(), (profitnlossdata.EQTotalPNLList[i].BuyQty).ToString(), Math.Round(profitnlossdata.EQTotalPNLList[i].BuyRate, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].BuyVal, 2), (profitnlossdata.EQTotalPNLList[i].SellQty).ToString(), Math.Round(profitnlossdata.EQTotalPNLList[i].SellRate, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].SellVal, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].LTPRate, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].LTPVal, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].PNL, 2), incometax);
                            
                        }
                        if (profitnlossdata.EQTotalPNLList[i].PNLType.Equals("EQShortTerm") && profitnlossdata.EQTotalPNLList[i].SellQty>0)
                        {
                            if (profitnlossdata.EQTotalPNLList[i].PNL > 0)
                            {
                                incometax = Math.Round((profitnlossdata.EQTotalPNLList[i].PNL * (Convert.ToDouble(nTextBoxShortTerm.Text) / 100)), 2);
                            }
                            else { incometax = 0; }
                            
                                griddetails.Rows.Add(profitnlossdata.EQTotalPNLList[i].ScriptName.ToString(), (profitnlossdata.EQTotalPNLList[i].BuyQty).ToString(), Math.Round(profitnlossdata.EQTotalPNLList[i].BuyRate, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].BuyVal, 2), (profitnlossdata.EQTotalPNLList[i].SellQty).ToString(), Math.Round(profitnlossdata.EQTotalPNLList[i].SellRate, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].SellVal, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].LTPRate, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].LTPVal, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].PNL, 2), incometax);
                            
                        }
                        if (profitnlossdata.EQTotalPNLList[i].PNLType.Equals("EQLongTerm") && profitnlossdata.EQTotalPNLList[i].SellQty > 0)
                        {
                            if (profitnlossdata.EQTotalPNLList[i].PNL > 0)
                            {
                                incometax = Math.Round((profitnlossdata.EQTotalPNLList[i].PNL * (Convert.ToDouble(nTextBoxLongTerm.Text) / 100)), 2);
                            }
                            else { incometax = 0; }
                            
                                griddetails.Rows.Add(profitnlossdata.EQTotalPNLList[i].ScriptName.ToString(), (profitnlossdata.EQTotalPNLList[i].BuyQty).ToString(), Math.Round(profitnlossdata.EQTotalPNLList[i].BuyRate, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].BuyVal, 2), (profitnlossdata.EQTotalPNLList[i].SellQty).ToString(), Math.Round(profitnlossdata.EQTotalPNLList[i].SellRate, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].SellVal, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].LTPRate, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].LTPVal, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].PNL, 2), incometax);
                            
                        }
                    }
                    else if (combotype.Text == "UnRealized")//UnRealized
                    {
                        double incometax = 0;
                        // UnRealized only: EQUnrealised entries with a SellQty of 0, taxed at the
                        // short-term rate.
                        if (profitnlossdata.EQTotalPNLList[i].PNLType.Equals("EQUnrealised") && profitnlossdata.EQTotalPNLList[i].SellQty == 0)
                        {
                            if (profitnlossdata.EQTotalPNLList[i].PNL > 0)
                            {
                                // For example, a PNL of 2000 at the short-term rate "15" gives
                                // 300.00.
                                incometax = Math.Round((profitnlossdata.EQTotalPNLList[i].PNL * (Convert.ToDouble(nTextBoxShortTerm.Text) / 100)), 2);
                            }
                            else { incometax = 0; }

                            griddetails.Rows.Add(profitnlossdata.EQTotalPNLList[i].ScriptName.ToString(), (profitnlossdata.EQTotalPNLList[i].BuyQty).ToString(), Math.Round(profitnlossdata.EQTotalPNLList[i].BuyRate, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].BuyVal, 2), (profitnlossdata.EQTotalPNLList[i].SellQty).ToString(), Math.Round(profitnlossdata.EQTotalPNLList[i].SellRate, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].SellVal, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].LTPRate, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].LTPVal, 2), Math.Round(profitnlossdata.EQTotalPNLList[i].PNL, 2), incometax);
                            
                           
                        }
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
        /// Adds the FNO section to the details grid, clearing it first only when fno is false.
        /// Realized lists FNORealisedList, UnRealized lists FNOTotalNotionalLIst, and both lists
        /// them in that order. Rows with positive PNL are taxed at the FNO rate box, so a PNL of
        /// 500 at "30" gives 150.00; any other combotype text leaves only the header.
        /// </summary>
        public void getsdetFNO()//Get FNO details
        {
            try
            {
                if (fno == false)//added only FNO details@details...
                {
                    griddetails.Rows.Clear();
                }
                int nRowIndex = griddetails.Rows.Add("FNO", "");
                griddetails.Rows[nRowIndex].Cells[0].Style.Font = new Font("Segoe UI", 9.25F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
                griddetails.Rows[nRowIndex].Cells[0].Style.ForeColor = System.Drawing.Color.White;
                griddetails.Rows[nRowIndex].Cells[0].Style.BackColor = System.Drawing.Color.FromArgb(97, 93, 93);
                griddetails.Rows[nRowIndex].Cells[1].Style.BackColor = System.Drawing.Color.FromArgb(97, 93, 93);


                if (combotype.Text == "Realized")///Realixed
                {
                    for (int i = 0; i < profitnlossdata.FNORealisedList.Count; i++)
                    {
                        double incometax = 0;
                        if (profitnlossdata.FNORealisedList[i].PNL > 0)
                        {
                            incometax = Math.Round((profitnlossdata.FNORealisedList[i].PNL * (Convert.ToDouble(fnotax.Text) / 100)), 2);
                        }
                        else { incometax = 0; }

                        griddetails.Rows.Add(profitnlossdata.FNORealisedList[i].ScriptName.ToString(), (profitnlossdata.FNORealisedList[i].BuyQty).ToString(), Math.Round(profitnlossdata.FNORealisedList[i].BuyRate, 2), Math.Round(profitnlossdata.FNORealisedList[i].BuyVal, 2), (profitnlossdata.FNORealisedList[i].SellQty).ToString(), Math.Round(profitnlossdata.FNORealisedList[i].SellRate, 2), Math.Round(profitnlossdata.FNORealisedList[i].SellVal, 2), Math.Round(profitnlossdata.FNORealisedList[i].LTPRate, 2), Math.Round(profitnlossdata.FNORealisedList[i].LTPVal, 2), Math.Round(profitnlossdata.FNORealisedList[i].PNL, 2), incometax);

                    }

                }

                // Both types: the realised rows come first, then the notional rows, each from its
                // own loop.
                if (combotype.Text == "Realized,UnRealized")///Both Realixed n UnRealixed
                {
                    for (int i = 0; i < profitnlossdata.FNORealisedList.Count; i++)
                    {
                        double incometax = 0;
                        if (profitnlossdata.FNORealisedList[i].PNL > 0)
                        {
                            incometax = Math.Round((profitnlossdata.FNORealisedList[i].PNL * (Convert.ToDouble(fnotax.Text) / 100)), 2);
                        }
                        else { incometax = 0; }

                        griddetails.Rows.Add(profitnlossdata.FNORealisedList[i].ScriptName.ToString(), (profitnlossdata.FNORealisedList[i].BuyQty).ToString(), Math.Round(profitnlossdata.FNORealisedList[i].BuyRate, 2), Math.Round(profitnlossdata.FNORealisedList[i].BuyVal, 2), (profitnlossdata.FNORealisedList[i].SellQty).ToString(), Math.Round(profitnlossdata.FNORealisedList[i].SellRate, 2), Math.Round(profitnlossdata.FNORealisedList[i].SellVal, 2), Math.Round(profitnlossdata.FNORealisedList[i].LTPRate, 2), Math.Round(profitnlossdata.FNORealisedList[i].LTPVal, 2), Math.Round(profitnlossdata.FNORealisedList[i].PNL, 2), incometax);

                    }
                    for (int i = 0; i < profitnlossdata.FNOTotalNotionalLIst.Count; i++)
                    {
                        double incometax = 0;
                        if (profitnlossdata.FNOTotalNotionalLIst[i].PNL > 0)
                        {
                            incometax = Math.Round((profitnlossdata.FNOTotalNotionalLIst[i].PNL * (Convert.ToDouble(fnotax.Text) / 100)), 2);
                        }
                        else { incometax = 0; }

                        griddetails.Rows.Add(profitnlossdata.FNOTotalNotionalLIst[i].ScriptName.ToString(), (profitnlossdata.FNOTotalNotionalLIst[i].BuyQty).ToString(), Math.Round(profitnlossdata.FNOTotalNotionalLIst[i].BuyRate, 2), Math.Round(profitnlossdata.FNOTotalNotionalLIst[i].BuyVal, 2), (profitnlossdata.FNOTotalNotionalLIst[i].SellQty).ToString(), Math.Round(profitnlossdata.FNOTotalNotionalLIst[i].SellRate, 2), Math.Round(profitnlossdata.FNOTotalNotionalLIst[i].SellVal, 2), Math.Round(profitnlossdata.FNOTotalNotionalLIst[i].LTPRate, 2), Math.Round(profitnlossdata.FNOTotalNotionalLIst[i].LTPVal, 2), Math.Round(profitnlossdata.FNOTotalNotionalLIst[i].PNL, 2), incometax);

                    }

                }

                if (combotype.Text == "UnRealized")///UnRealixed
                {
                    for (int i = 0; i < profitnlossdata.FNOTotalNotionalLIst.Count; i++)
                    {
                        double incometax = 0;
                        if (profitnlossdata.FNOTotalNotionalLIst[i].PNL > 0)
                        {
                            incometax = Math.Round((profitnlossdata.FNOTotalNotionalLIst[i].PNL * (Convert.ToDouble(fnotax.Text) / 100)), 2);
                        }
                        else { incometax = 0; }

                        griddetails.Rows.Add(profitnlossdata.FNOTotalNotionalLIst[i].ScriptName.ToString(), (profitnlossdata.FNOTotalNotionalLIst[i].BuyQty).ToString(), Math.Round(profitnlossdata.FNOTotalNotionalLIst[i].BuyRate, 2), Math.Round(profitnlossdata.FNOTotalNotionalLIst[i].BuyVal, 2), (profitnlossdata.FNOTotalNotionalLIst[i].SellQty).ToString(), Math.Round(profitnlossdata.FNOTotalNotionalLIst[i].SellRate, 2), Math.Round(profitnlossdata.FNOTotalNotionalLIst[i].SellVal, 2), Math.Round(profitnlossdata.FNOTotalNotionalLIst[i].LTPRate, 2), Math.Round(profitnlossdata.FNOTotalNotionalLIst[i].LTPVal, 2), Math.Round(profitnlossdata.FNOTotalNotionalLIst[i].PNL, 2), incometax);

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
        /// Rebuilds only the Currency details from the report already held, without fetching. With
        /// currency false the grid is cleared first; with no report held, the builder's catch shows
        /// the error box.
        /// </summary>
        private void btndetcur_Click(object sender, EventArgs e)
        {
            getsdetCurrency();
        }
        /// <summary>
        /// Adds the Currency section to the details grid, clearing it first only when currency is
        /// false. Unlike Equity and FNO, the tax column takes each entry's IncomeTax field rounded
        /// to two places, so the rate boxes have no effect here. Realized lists CDSRealisedList,
        /// UnRealized lists CDSNotionalList, and both lists the realised rows and then the notional
        /// ones.
        /// </summary>
        public void getsdetCurrency()//Get Currency details
        {
            try
            {
                if (currency == false)//added to show both details together@details...
                {
                    griddetails.Rows.Clear();
                }
                int nRowIndex = griddetails.Rows.Add("Currency", "");
                griddetails.Rows[nRowIndex].Cells[0].Style.Font = new Font("Segoe UI", 9.25F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
                griddetails.Rows[nRowIndex].Cells[0].Style.ForeColor = System.Drawing.Color.White;
                griddetails.Rows[nRowIndex].Cells[0].Style.BackColor = System.Drawing.Color.FromArgb(97, 93, 93);
                griddetails.Rows[nRowIndex].Cells[1].Style.BackColor = System.Drawing.Color.FromArgb(97, 93, 93);

                if (profitnlossdata.CDSRealisedList.Count > 0 && combotype.Text == "Realized")
                {
                for (int i = 0; i < profitnlossdata.CDSRealisedList.Count; i++)
                {
                    griddetails.Rows.Add(profitnlossdata.CDSRealisedList[i].ScriptName.ToString(), (profitnlossdata.CDSRealisedList[i].BuyQty).ToString(), Math.Round(profitnlossdata.CDSRealisedList[i].BuyRate, 2), Math.Round(profitnlossdata.CDSRealisedList[i].BuyVal, 2), (profitnlossdata.CDSRealisedList[i].SellQty).ToString(), Math.Round(profitnlossdata.CDSRealisedList[i].SellRate, 2), Math.Round(profitnlossdata.CDSRealisedList[i].SellVal, 2), Math.Round(profitnlossdata.CDSRealisedList[i].LTPRate, 2), Math.Round(profitnlossdata.CDSRealisedList[i].LTPVal, 2), Math.Round(profitnlossdata.CDSRealisedList[i].PNL, 2), Math.Round(profitnlossdata.CDSRealisedList[i].IncomeTax, 2));
                 }
                }
                if (profitnlossdata.CDSNotionalList.Count > 0 && combotype.Text == "UnRealized")
                {
                for (int i = 0; i < profitnlossdata.CDSNotionalList.Count; i++)
                {
                    griddetails.Rows.Add(profitnlossdata.CDSNotionalList[i].ScriptName.ToString(), (profitnlossdata.CDSNotionalList[i].BuyQty).ToString(), Math.Round(profitnlossdata.CDSNotionalList[i].BuyRate, 2), Math.Round(profitnlossdata.CDSNotionalList[i].BuyVal, 2), (profitnlossdata.CDSNotionalList[i].SellQty).ToString(), Math.Round(profitnlossdata.CDSNotionalList[i].SellRate, 2), Math.Round(profitnlossdata.CDSNotionalList[i].SellVal, 2), Math.Round(profitnlossdata.CDSNotionalList[i].LTPRate, 2), Math.Round(profitnlossdata.CDSNotionalList[i].LTPVal, 2), Math.Round(profitnlossdata.CDSNotionalList[i].PNL, 2), Math.Round(profitnlossdata.CDSNotionalList[i].IncomeTax, 2));
                }
                }
                // Both types: runs when at least one list has entries, adding the realised rows
                // before the notional ones.
                if (profitnlossdata.CDSRealisedList.Count > 0 || profitnlossdata.CDSNotionalList.Count > 0)
                {
                    if (combotype.Text == "Realized,UnRealized")
                    {
                        for (int i = 0; i < profitnlossdata.CDSRealisedList.Count; i++)
                        {
                            griddetails.Rows.Add(profitnlossdata.CDSRealisedList[i].ScriptName.ToString(), (profitnlossdata.CDSRealisedList[i].BuyQty).ToString(), Math.Round(profitnlossdata.CDSRealisedList[i].BuyRate, 2), Math.Round(profitnlossdata.CDSRealisedList[i].BuyVal, 2), (profitnlossdata.CDSRealisedList[i].SellQty).ToString(), Math.Round(profitnlossdata.CDSRealisedList[i].SellRate, 2), Math.Round(profitnlossdata.CDSRealisedList[i].SellVal, 2), Math.Round(profitnlossdata.CDSRealisedList[i].LTPRate, 2), Math.Round(profitnlossdata.CDSRealisedList[i].LTPVal, 2), Math.Round(profitnlossdata.CDSRealisedList[i].PNL, 2), Math.Round(profitnlossdata.CDSRealisedList[i].IncomeTax, 2));
                        }
                        for (int i = 0; i < profitnlossdata.CDSNotionalList.Count; i++)
                        {
                            griddetails.Rows.Add(profitnlossdata.CDSNotionalList[i].ScriptName.ToString(), (profitnlossdata.CDSNotionalList[i].BuyQty).ToString(), Math.Round(profitnlossdata.CDSNotionalList[i].BuyRate, 2), Math.Round(profitnlossdata.CDSNotionalList[i].BuyVal, 2), (profitnlossdata.CDSNotionalList[i].SellQty).ToString(), Math.Round(profitnlossdata.CDSNotionalList[i].SellRate, 2), Math.Round(profitnlossdata.CDSNotionalList[i].SellVal, 2), Math.Round(profitnlossdata.CDSNotionalList[i].LTPRate, 2), Math.Round(profitnlossdata.CDSNotionalList[i].LTPVal, 2), Math.Round(profitnlossdata.CDSNotionalList[i].PNL, 2), Math.Round(profitnlossdata.CDSNotionalList[i].IncomeTax, 2));
                        }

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
        /// Loads the chosen preset into both pickers, From first, and drops the held report so that
        /// a new search is needed. "Custom Period" has no preset: the first lookup throws
        /// KeyNotFoundException after the format change, the catch shows the error box, and the
        /// picker values and the held report stay as they were.
        /// </summary>
        private void nComboDuration_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (nDateTimeFrom != null)
                {
                    // The custom format shows the day first and a four-digit year, replacing the
                    // Short format set in the designer.
                    nDateTimeFrom.Format = DateTimePickerFormat.Custom;
                    nDateTimeFrom.CustomFormat = "dd/MM/yyyy";
                    // Setting Value raises nDateTimeFrom_ValueChanged, which resets a future date.
                    // To is set afterwards, so its check compares against the new From.
                    nDateTimeFrom.Value = DurToDatesMap[nComboDuration.SelectedItem.ToString()].from;
                }
                if (nDateTimeTo != null)
                {
                    nDateTimeTo.Format = DateTimePickerFormat.Custom;
                    nDateTimeTo.CustomFormat = "dd/MM/yyyy";
                    nDateTimeTo.Value = DurToDatesMap[nComboDuration.SelectedItem.ToString()].to;
                }
                //When duration changes clear exsisting data....
                profitnlossdata = null;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }

        /// <summary>
        /// The first Load clicks the summary button, which starts the initial fetch for the default
        /// This Month period with Equity checked.
        /// </summary>
        private void ProfitAndLoss_Load(object sender, EventArgs e)
        {
            btnsummurry.PerformClick();
        }
        private void ProfitAndLoss_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter clicks the search button, which checks the dates again before fetching.
            if (e.KeyCode == Keys.Return)
            {
                btnqssearc.PerformClick();
            }
        }
        /// <summary>
        /// The same Enter shortcut, for the type selector.
        /// </summary>
        private void combotype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnqssearc.PerformClick();
            }
        }

        /// <summary>
        /// Context-menu commands are told apart by their text, so this string has to match the
        /// command text set in the designer. The grid that sent the event is the one toggled.
        /// </summary>
        private void griddetails_SymOperation(object sender, SymOperationStateArgs e)
        {
            if (e.symOperation.Properties.Text == "Show / Hide Gridlines")
            {
                (sender as NM4DataGridView).ToggleGridLines();
            }
        }
        /// <summary>
        /// Draws cell borders for a layout of three columns. Row 0 gets a full rectangle, row 1
        /// gets top, left and right lines, and row 2 gets a bottom line plus a left edge only in
        /// column 0 and a right edge only in column 2. Rows after 2 get no border, and the using
        /// block disposes the pen.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = e.CellBounds;

            using (Pen p = new Pen(System.Drawing.Color.Black, 1f))
            {
            p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

            switch (e.Row)
            {
                case 0: //first row--draw full border
                    e.Graphics.DrawRectangle(p, r);
                    break;
                case 1: //middle row - add top, left and right borders
                    e.Graphics.DrawLine(p, new Point(r.X, r.Y), new Point(r.Right, r.Y));
                    e.Graphics.DrawLine(p, new Point(r.X, r.Y), new Point(r.X, r.Bottom));
                    e.Graphics.DrawLine(p, new Point(r.Right, r.Y), new Point(r.Right, r.Bottom));
                    break;

                case 2://last rpw  -add bottom border
                    e.Graphics.DrawLine(p, new Point(r.X, r.Bottom), new Point(r.Right, r.Bottom));
                    if (e.Column == 0)//only in first colum draw left border
                    {
                        e.Graphics.DrawLine(p, new Point(r.X, r.Y), new Point(r.X, r.Bottom));
                    }
                    if (e.Column == 2)//last colunm draw right border
                    {
                        e.Graphics.DrawLine(p, new Point(r.Right, r.Y), new Point(r.Right, r.Bottom));
                    }
                    break;

                default:
                    break;
            }
            }
        }

        /// <summary>
        /// Requests a PDF of the current selection and saves it when the service calls back. The
        /// callback decodes the base64 stream, writes it under the Documents TX3 folder and offers
        /// to open it with the program registered for the file type.
        /// </summary>
        private void nBtnpdf_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("profit_and_loss_report", "my_account", "profit_and_loss_report", "download_pdf|profit_and_loss_report", "profit_and_loss_report");
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                string selectedDuration = nComboDuration.SelectedItem.ToString();
                String selectedType = combotype.Text;
                String fromdate = (nDateTimeFrom.Value.ToString("yyyy-MM-dd"));
                String todate = (nDateTimeTo.Value.ToString("yyyy-MM-dd"));
                // Asset lists the checked classes in EQ, FNO, CDS order. The seven branches cover
                // every non-empty combination; with nothing checked, Asset stays null and is
                // passed on as null.
                String Asset = null;
                if (chkequity.Checked && chkfno.Checked && chkcurrency.Checked)
                {
                    Asset = "EQ,FNO,CDS";
                }
                else if (chkequity.Checked && chkfno.Checked && chkcurrency.Checked == false)
                {
                    Asset = "EQ,FNO";
                }               
                else if (chkequity.Checked && chkfno.Checked == false && chkcurrency.Checked == false)
                {
                    Asset = "EQ";
                }
                else if (chkequity.Checked == false && chkfno.Checked && chkcurrency.Checked == false)
                {
                    Asset = "FNO";
               }
                else if (chkequity.Checked == false && chkfno.Checked == false && chkcurrency.Checked)
                {
                    Asset = "CDS";
                }
                else if (chkequity.Checked == false && chkfno.Checked && chkcurrency.Checked)
                {
                    Asset = "FNO,CDS";
                }
                else if (chkequity.Checked && chkfno.Checked == false && chkcurrency.Checked)
                {
                    Asset = "EQ,CDS";
                }

                // false selects PDF; getPathURI uses the same flag to choose the file extension.
                Boolean isPDFEXCEL = false;
               
                PNLReportSrevice service = new PNLReportSrevice();
                // Subscribed before the request is sent, so a response delivered during
                // PNLservicerequest still reaches the handler.
                service.CallbackPNLservice += (ndata => {
                    pdftoexcel = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                    // An empty or missing stream shows "No Report Available" and writes no file.
                    if (!string.IsNullOrEmpty(pdftoexcel.stream))
                    {
                        byte[] b64Data = Convert.FromBase64String(pdftoexcel.stream);
                        // The path is built when the data arrives, so its time part is the moment
                        // of saving.
                        string pathuri = getPathURI(isPDFEXCEL);
                        if (downloadFile(pathuri, b64Data) == true)
                        {
                            if (MyMessagebox.Show("Report Downloaded @ " + (pathuri) + "<br/>To View Press OK", "TX3", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                System.Diagnostics.Process.Start(pathuri);
                            }
                            Cursor = System.Windows.Forms.Cursors.Default;
                        }
                        else
                        {
                            MyMessagebox.Show("Failed to Download Report");
                            Cursor = System.Windows.Forms.Cursors.Default;
                        }

                    }
                    else
                    {
                        MyMessagebox.Show("No Report Available");
                    }
                });

                service.PNLservicerequest(selectedDuration, selectedType, fromdate, todate, isPDFEXCEL, Asset);
                // Reset as soon as the request call returns; the callback resets it again after
                // saving.
                Cursor = System.Windows.Forms.Cursors.Default;
                }

                catch (Exception ex)
                {
                    Logger.Error(ex.Message + ex.StackTrace);
                    MyMessagebox.Show("Error fetching results. Please try after some time.");
                }
            
        }

        /// <summary>
        /// Same flow as the PDF export, with the flag set to true; the service receives it and
        /// getPathURI turns it into an .xlsx file name.
        /// </summary>
        private void nBtnexcel_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("profit_and_loss_report", "my_account", "profit_and_loss_report", "download_excel|profit_and_loss_report", "profit_and_loss_report");
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                string selectedDuration = nComboDuration.SelectedItem.ToString();
                String selectedType = combotype.Text;
                String fromdate = (nDateTimeFrom.Value.ToString("yyyy-MM-dd"));
                String todate = (nDateTimeTo.Value.ToString("yyyy-MM-dd"));
                String Asset = null;
                if (chkequity.Checked && chkfno.Checked && chkcurrency.Checked)
                {
                    Asset = "EQ,FNO,CDS";
                }
                else if (chkequity.Checked && chkfno.Checked && chkcurrency.Checked == false)
                {
                    Asset = "EQ,FNO";
                }
                else if (chkequity.Checked && chkfno.Checked == false && chkcurrency.Checked == false)
                {
                    Asset = "EQ";
                }
                else if (chkequity.Checked == false && chkfno.Checked && chkcurrency.Checked == false)
                {
                    Asset = "FNO";
                }
                else if (chkequity.Checked == false && chkfno.Checked == false && chkcurrency.Checked)
                {
                    Asset = "CDS";
                }
                else if (chkequity.Checked == false && chkfno.Checked && chkcurrency.Checked)
                {
                    Asset = "FNO,CDS";
                }
                else if (chkequity.Checked && chkfno.Checked == false && chkcurrency.Checked)
                {
                    Asset = "EQ,CDS";
                }

                Boolean isPDFEXCEL = true;
                
                PNLReportSrevice service = new PNLReportSrevice();
                service.CallbackPNLservice += (ndata => {
                    pdftoexcel = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                    if (!string.IsNullOrEmpty(pdftoexcel.stream))
                    {
                        byte[] b64Data = Convert.FromBase64String(pdftoexcel.stream);
                        string pathuri = getPathURI(isPDFEXCEL);
                        if (downloadFile(pathuri, b64Data) == true)
                        {
                            if (MyMessagebox.Show("Report Downloaded @ " + (pathuri) + "<br/>To View Press OK", "TX3", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                System.Diagnostics.Process.Start(pathuri);
                            }
                            Cursor = System.Windows.Forms.Cursors.Default;
                        }
                        else
                        {
                            MyMessagebox.Show("Failed to Download Report");
                            Cursor = System.Windows.Forms.Cursors.Default;
                        }

                    }
                    else
                    {
                        MyMessagebox.Show("No Report Available");
                    }
                });

                service.PNLservicerequest(selectedDuration, selectedType, fromdate, todate, isPDFEXCEL, Asset);
                Cursor = System.Windows.Forms.Cursors.Default;
            }

            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }
        
        /// <summary>
        /// Returns the TX3 folder path, followed by the date as yyyy-MM-dd and then the time as
        /// HH-mm with no separator between them, then .xlsx or .pdf; at 14:05 the name ends in
        /// "14-05.pdf". Colons become hyphens because Windows file names cannot contain them.
        /// Creates the folder if needed, and two exports of the same kind within one minute get the
        /// same name.
        /// </summary>
        private string getPathURI(Boolean isPDFEXCEL)
        {
            DateTime t = DateTime.Now;
            String sTime = t.ToString("HH:mm").Replace(':', '-');
            String date = t.ToString("yyyy-MM-dd");
            String extent = ".xlsx";
            if (!isPDFEXCEL)
                extent = ".pdf";

            // SpecialFolder.Personal resolves to the user's Documents folder on Windows.
            string pathString = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3");

            string filenameWithPath = System.IO.Path.Combine(pathString, date + sTime + extent);

            if (!Directory.Exists(pathString))
            {
                Directory.CreateDirectory(pathString);
            }

            return filenameWithPath;
        }
        /// <summary>
        /// Writes the bytes to filePath, replacing any existing file, and returns true on success.
        /// File and IO errors show their message and return false; any other exception, such as
        /// access being denied, returns false with no message. FileNotFoundException has to stay
        /// above IOException, its base class, or the compiler rejects the unreachable catch.
        /// </summary>
        public static bool downloadFile(string filePath, byte[] arr)
        {
            try
            {
                System.IO.File.WriteAllBytes(filePath, arr);
                return true;
            }
            // Catch if the path is not found
            catch (System.IO.FileNotFoundException error)
            {
                MyMessagebox.Show(error.Message, "Error Info");
            }
            // Catch if the file is being used
            catch (System.IO.IOException error)
            {
                MyMessagebox.Show(error.Message, "Error Info");
            }
            catch (Exception)
            {
                // Something is wrong
            }
            return false;

        }


        /// <summary>
        /// Opens the mail dialog modally. It passes the duration text, both dates as yyyy-MM-dd
        /// joined by one space (held in the variable named selectedType), the combotype text, and
        /// an Asset list built the same way as for the exports.
        /// </summary>
        private void nBtnmail_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("profit_and_loss_report", "my_account", "profit_and_loss_report", "send_mail|profit_and_loss_report", "profit_and_loss_report");
                String Asset = null;
                String selctype;
                if (chkequity.Checked && chkfno.Checked && chkcurrency.Checked)
                {
                    Asset = "EQ,FNO,CDS";
                }
                else if (chkequity.Checked && chkfno.Checked && chkcurrency.Checked == false)
                {
                    Asset = "EQ,FNO";
                }
                else if (chkequity.Checked && chkfno.Checked == false && chkcurrency.Checked == false)
                {
                    Asset = "EQ";
                }
                else if (chkequity.Checked == false && chkfno.Checked && chkcurrency.Checked == false)
                {
                    Asset = "FNO";
                }
                else if (chkequity.Checked == false && chkfno.Checked == false && chkcurrency.Checked)
                {
                    Asset = "CDS";
                }
                else if (chkequity.Checked == false && chkfno.Checked && chkcurrency.Checked)
                {
                    Asset = "FNO,CDS";
                }
                else if (chkequity.Checked && chkfno.Checked == false && chkcurrency.Checked)
                {
                    Asset = "EQ,CDS";
                }
                String duration = nComboDuration.SelectedItem.ToString();
                selctype = combotype.Text;
                String selectedType = nDateTimeFrom.Value.ToString("yyyy-MM-dd") + " " + nDateTimeTo.Value.ToString("yyyy-MM-dd");
                 
                frmmailsend frmmailsend = new frmmailsend(duration, selectedType,selctype,Asset);
                frmmailsend.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error fetching results. Please try after some time.");
            }
        }
        /// <summary>
        /// Paints a group box by hand: it clears the area with the control's background, draws the
        /// caption at the left padding, then draws the border with the top line split around the
        /// caption. The border starts half a caption height down, so it meets the middle of the
        /// text. For example, a 153×29 client area with text 14 pixels tall gives a rectangle at y
        /// 7, 152 wide and 21 high. A sender that is not a GroupBox arrives as null and nothing is
        /// drawn.
        /// </summary>
        private void DrawGroupBox(GroupBox box, Graphics g, Color textColor, Color borderColor)
        {
            if (box != null)
            {
                

                Brush textBrush = new SolidBrush(textColor);
                Pen borderPen = new Pen(new SolidBrush(borderColor));
                SizeF strSize = g.MeasureString(box.Text, box.Font);
                Rectangle rect = new Rectangle(box.ClientRectangle.X,
                                               box.ClientRectangle.Y + (int)(strSize.Height / 2),
                                               box.ClientRectangle.Width - 1,
                                               box.ClientRectangle.Height - (int)(strSize.Height / 2) - 1);

                // Clear text and border
                g.Clear(this.BackColor);

                // Draw text
                g.DrawString(box.Text, box.Font, textBrush, box.Padding.Left, 0);

                // Drawing Border

                //Left
                g.DrawLine(borderPen, rect.Location, new Point(rect.X, rect.Y + rect.Height));
                //Right
                g.DrawLine(borderPen, new Point(rect.X + rect.Width, rect.Y), new Point(rect.X + rect.Width, rect.Y + rect.Height));
                //Bottom
                g.DrawLine(borderPen, new Point(rect.X, rect.Y + rect.Height), new Point(rect.X + rect.Width, rect.Y + rect.Height));
                //Top1
                g.DrawLine(borderPen, new Point(rect.X, rect.Y), new Point(rect.X + box.Padding.Left, rect.Y));
                //Top2
                g.DrawLine(borderPen, new Point(rect.X + box.Padding.Left + (int)strSize.Width, rect.Y), new Point(rect.X + rect.Width, rect.Y));
            }
        }

        /// <summary>
        /// Each group box's Paint handler calls DrawGroupBox with black text and a black border.
        /// </summary>
        private void typetoview_Paint(object sender, PaintEventArgs e)
        {
            GroupBox box = sender as GroupBox;
            DrawGroupBox(box, e.Graphics, Color.Black, Color.Black);
        }

        private void nGroupBox2_Paint(object sender, PaintEventArgs e)
        {
            GroupBox box = sender as GroupBox;
            DrawGroupBox(box, e.Graphics, Color.Black, Color.Black);
        }

        private void nGroupBox4_Paint(object sender, PaintEventArgs e)
        {
             GroupBox box = sender as GroupBox;
             DrawGroupBox(box, e.Graphics, Color.Black, Color.Black);
        }

        private void nGroupBox5_Paint(object sender, PaintEventArgs e)
        {
            GroupBox box = sender as GroupBox;
            DrawGroupBox(box, e.Graphics, Color.Black, Color.Black);
        }

        private void nGroupBox1_Paint(object sender, PaintEventArgs e)
        {
            GroupBox box = sender as GroupBox;
            DrawGroupBox(box, e.Graphics, Color.Black, Color.Black);
        }

        /// <summary>
        /// A start date in the future falls back to the selected preset's start date, or to today
        /// when the selected period has no preset.
        /// </summary>
        private void nDateTimeFrom_ValueChanged(object sender, EventArgs e)
        {
            //validation
            if (nDateTimeFrom.Value > DateTime.Now)
            {
                
                
                // Setting Value below raises this handler again. The fallback to today passes that
                // check, because midnight today is not later than now.
                MyMessagebox.Show("Please Select Valid Date");
                DatesFromTo preset;
                if (DurToDatesMap.TryGetValue(nComboDuration.SelectedItem.ToString(), out preset))
                    nDateTimeFrom.Value = preset.from;
                else
                    nDateTimeFrom.Value = DateTime.Today;
            }
            
        }

        /// <summary>
        /// An end date earlier than the start date falls back to the selected preset's end date,
        /// or to the start date when the selected period has no preset.
        /// </summary>
        private void nDateTimeTo_ValueChanged(object sender, EventArgs e)
        {
            // This check runs only when To changes; btnqssearc_Click compares From and To again
            // before searching.
            if (nDateTimeTo.Value < nDateTimeFrom.Value)
            {
                
                MyMessagebox.Show("Please Select Valid Date");
                DatesFromTo preset;
                // Falling back to the From value makes the two dates equal, which passes this
                // check when the handler runs again.
                if (DurToDatesMap.TryGetValue(nComboDuration.SelectedItem.ToString(), out preset))
                    nDateTimeTo.Value = preset.to;
                else
                    nDateTimeTo.Value = nDateTimeFrom.Value;
            }
        }

        /// <summary>
        /// Rewrites the combo text as the checked items joined by commas. The detail builders
        /// compare it with "Realized", "UnRealized" and "Realized,UnRealized", so the item text and
        /// the joined order matter.
        /// </summary>
        void combotype_CloseDrop(object sender, EventArgs e)
        {
            combotype.Text = string.Join(",", combotype.Items.CheckedItems.ToArray());
        }

        /// <summary>
        /// Each rate box runs KeepRate on every change, including changes made from code.
        /// </summary>
        private void fnotax_TextChanged(object sender, EventArgs e)
        {
            KeepRate(fnotax);
        }

        private void nTextBoxLongTerm_TextChanged(object sender, EventArgs e)
        {
            KeepRate(nTextBoxLongTerm);
        }

        private void nTextBoxShortTerm_TextChanged(object sender, EventArgs e)
        {
            KeepRate(nTextBoxShortTerm);
        }

        private void nTextBoxIntraDay_TextChanged(object sender, EventArgs e)
        {
            KeepRate(nTextBoxIntraDay);
        }

        /// <summary>
        /// The detail rows parse the rates as numbers: a character that would make one non-numeric
        /// is taken off again.
        /// </summary>
        private void KeepRate(TextBox box)
        {
            // The pattern accepts digits with at most one dot, such as "12.5" or "12."; "12.5."
            // fails and loses its last character. Removing a character sets Text, which raises
            // TextChanged and calls this method again, so "1a2" is trimmed to "1a" and then to
            // "1". The last character is removed whatever the position of the bad one.
            if (!string.IsNullOrEmpty(box.Text) && !System.Text.RegularExpressions.Regex.IsMatch(box.Text, @"^\d*\.?\d*$"))
            {
                box.Text = box.Text.Substring(0, box.Text.Length - 1);
                // Setting Text moves the caret to the start, so it is put back at the end for
                // further typing.
                box.SelectionStart = box.TextLength;
                box.SelectionLength = 0;
            }
        }

        /// <summary>
        /// Same join as combotype_CloseDrop, kept current while items are being checked; errors
        /// here are only logged.
        /// </summary>
        private void combotype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                combotype.Text = String.Join(",", combotype.Items.CheckedItems.ToArray());
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
    }
}
