/*
 * Shows research reports fetched over HTTP as rows in a symbol grid, keeps each row's last price
 * and percent change live from the shared streamer, and opens a report's PDF when its PDF cell is
 * clicked. ResearchReports_Load resets the maps, builds the columns of the in-memory table and the
 * PDF image column, and starts LoadReport on a worker task. LoadReport collects call ids for every
 * segment and term, fetches each call's detail and then its article, and adds grid rows on the UI
 * thread through Invoke. It then registers the added symbols for streaming. Tick handlers
 * re-invoke themselves on the UI thread before touching cells, and dt_Table mirrors every grid row
 * so the search box can filter by stock name and rebuild the grid. Whether miniQuote or quote3
 * streaming is used depends on frmMain.GInstance.IsMiniQuote, which is read again at every
 * subscribe, register, remove and unsubscribe step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace GALNOTIA
{
     public class ResearchReports : UserControl
    {
       
        /// <summary>
        /// Mirror of the grid rows, used by the search filter. Its seven string columns are created
        /// in ResearchReports_Load, in the order ID, Date, StockName, LTP, LTPChange, ReportTitile,
        /// Symbol. LoadReport adds values in that same order, and the text filter reads them back
        /// by index 0 to 6, so all three places must change together.
        /// </summary>
        private DataTable dt_Table = new DataTable();
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Shared streamer instance. The constructor subscribes one tick handler to it, LoadReport
        /// and SymDisplayedChanged register symbols on it under this class's name, and StopAll and
        /// Dispose remove those symbols and unsubscribe the handler.
        /// </summary>
        private SSLStreamer streamer;
        private TextBox txt_StockName;
        private Label label1;
                /// <summary>
                /// Holds the last deserialized listing response and is overwritten on each of the
                /// nine segment and term requests in LoadReport.
                /// </summary>
                private ResearchRoot researchRoot;
        /// <summary>
        /// Holds the last deserialized detail response from LoadReport. Only the rpId of its first
        /// list entry is used.
        /// </summary>
        private ReportPdf rdRep;
        /// <summary>
        /// Grid whose rows are keyed by stock symbol. Rows.Fetch finds a row by that key for tick
        /// updates, and Symbol returns the key for the menu operations.
        /// </summary>
        public SymGridView grideqty;

        /// <summary>
        /// Maps a call id, stored in the hidden ID cell, to the PDF path from the article response.
        /// grideqty_CellClick looks up the path here. Because Add throws on a key that is already
        /// present, each call id can be added only once per load.
        /// </summary>
        private Dictionary<string, string> rcidtosym = new Dictionary<string, string>();
       /// <summary>
       /// Maps a row's symbol to the symbol passed to SymOperations. As filled here, key and value
       /// are the same string. Menu and shortcut operations index it directly, so a row symbol that
       /// was never added makes them throw, and the exception is only logged.
       /// </summary>
       private Dictionary<string, string> streamtosym = new Dictionary<string, string>();
        /// <summary>
        /// Maps a call id to the query tail "SEG&amp;term=TERM" that it was listed under, for
        /// example "EQ&amp;term=LONGTERM". The load's second phase reads it back to build the
        /// detail request. ResearchReports_Load does not clear it.
        /// </summary>
        private Dictionary<string, string> callid = new Dictionary<string, string>();
        /// <summary>
        /// Hidden grid that serves only as a filtered view of dt_Table. The search handler binds it
        /// and then copies its rows into grideqty by column index.
        /// </summary>
        private NM4DataGridView dupgrid;
        private M4ContextMenu contextmenureport;
        private  static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(ResearchReports));

        private Nevron.UI.WinForm.Controls.NCommand nCommand1;
        private Nevron.UI.WinForm.Controls.NCommand nCommand2;
        private Nevron.UI.WinForm.Controls.NCommand Buy;
        private Nevron.UI.WinForm.Controls.NCommand sell;
        private Nevron.UI.WinForm.Controls.NCommand SnapQuote;
        private Nevron.UI.WinForm.Controls.NCommand Chart;
        private Nevron.UI.WinForm.Controls.NCommand nCommand3;
        private Nevron.UI.WinForm.Controls.NCommand nCommandwl;
        private Nevron.UI.WinForm.Controls.NCommand nCommandbasketorder;
        private Nevron.UI.WinForm.Controls.NCommand naftermarketbasketorder;
        private M4DataGridViewTextBoxColumn ID;
        private M4DataGridViewTextBoxColumn Date;
        private M4DataGridViewTextBoxColumn StockName;
        private M4DataGridViewTextBoxColumn LTP;
        private M4DataGridViewTextBoxColumn LTPChange;
        private M4DataGridViewTextBoxColumn ReportTitile;
        private IContainer components;
        /// <summary>
        /// Subscribes to exactly one tick event of the shared streamer, chosen by IsMiniQuote, and
        /// styles the grid. No data is loaded here; loading starts in ResearchReports_Load.
        /// </summary>
        public ResearchReports()
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("research_report", "research_report", "window");
                this.streamer = SSLStreamer.GetStreamer();
                if (frmMain.GInstance.IsMiniQuote)
                {
                    // Removing before adding leaves at most one subscription for this instance.
                    // Delegates to the same method on the same object compare equal, so the -=
                    // drops any earlier registration.
                    this.streamer.eve_TouchlineMiniTick -= new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                    this.streamer.eve_TouchlineMiniTick += new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                }
                else
                {
                    // The same remove-then-add pattern for full quote ticks. Only one of the two
                    // events is ever subscribed, and StopAll and Dispose unsubscribe the matching
                    // one by checking the same flag.
                    this.streamer.eve_TouchlineTick -= new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                    this.streamer.eve_TouchlineTick += new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                }
                grideqty.UpdateStyle(false, false, false);
                grideqty.ToggleGridLines();


            }
            catch (Exception ex)
            {
                // A failure here is only logged. The control can then be left without a streamer
                // or a subscription, and later steps that use this.streamer depend on it having
                // been set.
                Logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Applies a full-quote tick to the row keyed by its symbol, writing the last price and
        /// percent change and coloring both cells by the sign of the change. Ticks for symbols with
        /// no row, or any tick that arrives while the grid is hidden, are dropped.
        /// </summary>
        void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {

            try
            {
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    // Invoke is synchronous, so the streamer's thread waits until the UI thread
                    // has run this same method with the same tick. The early return stops the
                    // off-thread call from touching the cells.
                    this.Invoke(new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick), _TickData);
                    return; // because we have to use invoke
                }
                string symTitle = _TickData.symbol;
                SymGridViewRow targetRow;

                if (this.grideqty.Visible && this.grideqty.Rows.Fetch(_TickData.symbol, out targetRow))
                {
                    // Positive change is green, negative is red, and zero is white. For example, a
                    // percentChange of -1.25 paints both the LTP and the change cell red.
                    var _ForeColor = (_TickData.percentChange > 0 ? System.Drawing.Color.Green : (_TickData.percentChange < 0 ? System.Drawing.Color.Red : System.Drawing.Color.White));

                    targetRow.Cells["LTP"].Value = _TickData.ltp;
                    targetRow.Cells["LTP"].Style.ForeColor = _ForeColor;

                    targetRow.Cells["LtpChange"].Value = _TickData.percentChange;
                    targetRow.Cells["LtpChange"].Style.ForeColor = _ForeColor;


                }
            }
            catch (Exception ex)
            {
                Logger.Error("ResearchReports - Streamer_eve_TouchlineTick - " + ex.ToString());
            }

        }

        /// <summary>
        /// Applies a mini-quote tick, whose fields are strings, to the row keyed by its sym. A
        /// field equal to "--" is treated as having no value, and that cell is left as it is. A
        /// zero change keeps the cell's current color instead of resetting it.
        /// </summary>
        void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {

            try
            {
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    this.Invoke(new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick), _TickData);
                    return; // because we have to use invoke
                }
                string symTitle = _TickData.sym;
                SymGridViewRow targetRow;

                if (this.grideqty.Visible && this.grideqty.Rows.Fetch(_TickData.sym, out targetRow))
                {
                    if (_TickData.ltp != "--")
                    {
                        // For example, a chgp of "2.5" gives green, "-0.4" gives red, and "0.00"
                        // keeps the existing color. Parsing uses the current culture's number
                        // format.
                        var _ForeColor = (Convert.ToDouble(_TickData.chgp) > 0 ? System.Drawing.Color.Green : (Convert.ToDouble(_TickData.chgp) < 0 ? System.Drawing.Color.Red : targetRow.Cells["LTP"].Style.ForeColor));

                        targetRow.Cells["LTP"].Value = _TickData.ltp;
                        targetRow.Cells["LTP"].Style.ForeColor = _ForeColor;
                        // Setting the selection color as well keeps the green or red visible on
                        // the selected row. Without it, the grid's highlight text color would show
                        // instead.
                        targetRow.Cells["LTP"].Style.SelectionForeColor = _ForeColor;
                    }

                    if (_TickData.chgp != "--")
                    {
                        var _ForeColor = (Convert.ToDouble(_TickData.chgp) > 0 ? System.Drawing.Color.Green : (Convert.ToDouble(_TickData.chgp) < 0 ? System.Drawing.Color.Red : targetRow.Cells["LtpChange"].Style.ForeColor));

                        targetRow.Cells["LtpChange"].Value = _TickData.chgp;
                        targetRow.Cells["LtpChange"].Style.ForeColor = _ForeColor;
                        targetRow.Cells["LtpChange"].Style.SelectionForeColor = _ForeColor;

                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        /// <summary>
        /// Runs on a worker task started by ResearchReports_Load and does all the network calls
        /// there. It works in two phases: first it gathers call ids from nine listing requests,
        /// then it makes one detail request and up to one article request per id. Rows are added on
        /// the UI thread. At the end the distinct symbols are registered for streaming, and one
        /// touchline request is sent if any registration reported a change.
        /// </summary>
        public void LoadReport()
        {
            try
            {
                // The wait cursor is reset only at the end of the try block. If any step throws,
                // the catch logs the message only, and the cursor is not reset here.
                Cursor.Current = Cursors.WaitCursor;
                List<string> campaigns = new List<string>();
                campaigns.Add("LONGTERM");
                campaigns.Add("SHORTTERM");
                campaigns.Add("MIDTERM");
                List<string> res = new List<string>();
                res.Add("EQ");
                res.Add("FNO");
                res.Add("CUR");

                string responseString = string.Empty;
                // The outer loop runs over terms and the inner loop over segments, giving nine
                // requests: LONGTERM with EQ, FNO and CUR, then SHORTTERM, then MIDTERM.
                for (int j = 0; j < campaigns.Count; j++)
                {
                    for (int i = 0; i < res.Count; i++)
                    {
                        responseString = frmMain.GInstance.StaticDataInstance.GetResponse("https://research.example/content/research/active?seg=" + res[i] + "&term=" + campaigns[j], null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);

                        // An empty or null response skips that segment and term pair. A listing
                        // with no entries adds nothing.
                        if (!string.IsNullOrEmpty(responseString))
                        {

                            Logger.Debug("Research Response - " + responseString);
                            researchRoot = Newtonsoft.Json.JsonConvert.DeserializeObject<ResearchRoot>(responseString);
                            if (researchRoot != null && researchRoot.data != null && researchRoot.data.lst != null && researchRoot.data.lst.Count > 0)
                            {
                                for (int k = 0; k < researchRoot.data.lst.Count; k++)
                                {
                                    // The stored value is the query tail for this pair, for
                                    // example "FNO&term=MIDTERM". The detail request appends it
                                    // after "seg=" so that it queries the same segment and term.
                                    // If the same rsCallId appears in two listings, Add throws and
                                    // the outer catch ends the whole load.
                                    callid.Add(researchRoot.data.lst[k].rsCallId, res[i] + "&term=" + campaigns[j]);

                                }
                            }
                        }


                    }

                }



                // Collects each symbol added as a row, with duplicates removed, so each symbol is
                // registered with the streamer once. It is filled inside the Invoke callbacks.
                // Invoke returns only after the callback has run, so the set is complete before
                // the streaming step reads it.
                HashSet<string> hs_AddedSymbols = new HashSet<string>();
                foreach (var pair in callid)
                {

                    string Vid = pair.Key;
                    string Strvid = null;
                    BackgroundWorker bgWorker = new BackgroundWorker();
                    {
                        // For a call id of 123 stored with "EQ&term=LONGTERM", the detail query
                        // becomes 123?seg=EQ&term=LONGTERM. Only a null response skips the id; an
                        // empty response still goes to deserialization.
                        Strvid = frmMain.GInstance.StaticDataInstance.GetResponse("https://research.example/content/research/active/detail/" + Vid + "?seg=" + pair.Value, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);

                        if (Strvid != null)
                        {
                            Logger.Debug("Research Reports - " + Strvid);
                            rdRep = Newtonsoft.Json.JsonConvert.DeserializeObject<ReportPdf>(Strvid);
                            if (rdRep != null && rdRep.data != null && rdRep.data.lst != null && rdRep.data.lst.Count > 0)
                            {
                                // Only the first report of the call is used. The article fetched
                                // with its rpId supplies the PDF path, date, title and stock list
                                // for the row.
                                if (rdRep.data.lst[0].rpId != null)

                                {
                                    responseString = frmMain.GInstance.StaticDataInstance.GetResponse("https://research.example/content/research/article/" + rdRep.data.lst[0].rpId, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);
                                    if (responseString != null)

                                    {
                                        PDFRootObject rdp = Newtonsoft.Json.JsonConvert.DeserializeObject<PDFRootObject>(responseString);
                                        // A row is added only when the article has a PDF path.
                                        // That keeps rcidtosym holding a path for every row the
                                        // click handler can open.
                                        if (rdp != null && rdp.data != null && rdp.data.pdfPth != null)
                                        {

                                            // Grid and map updates are marshalled to the UI
                                            // thread. Control.Invoke rethrows any exception raised
                                            // inside the callback. For example, an empty stkLst
                                            // throws on the index, and that exception reaches the
                                            // outer catch of this method, stopping the remaining
                                            // ids.
                                            grideqty.Invoke(new MethodInvoker(() =>
                                            {
                                                // Only the first stock of the article is shown. An
                                                // article whose first stock has no display name
                                                // produces no row and no PDF mapping.
                                                if (!string.IsNullOrEmpty(rdp.data.stkLst[0].dpName))
                                                {
                                                    if (!this.streamtosym.ContainsKey(rdp.data.stkLst[0].sym))
                                                    {
                                                        this.streamtosym.Add(rdp.data.stkLst[0].sym, rdp.data.stkLst[0].sym);
                                                    }
                                                    // The symbol passed to Rows.Add becomes the row key
                                                    // that Rows.Fetch and Symbol use. The cells are
                                                    // filled afterwards through the last row index,
                                                    // which is the row just added because this runs on
                                                    // the UI thread in sequence.
                                                    this.grideqty.Rows.Add(rdp.data.stkLst[0].sym);
                                                    rcidtosym.Add(Vid, rdp.data.pdfPth);
                                                    grideqty.Rows[grideqty.Rows.Count - 1].Cells["ID"].Value = Vid;
                                                    grideqty.Rows[grideqty.Rows.Count - 1].Cells["Date"].Value = rdp.data.pbDt;
                                                    grideqty.Rows[grideqty.Rows.Count - 1].Cells["StockName"].Value = rdp.data.stkLst[0].dpName;
                                                    grideqty.Rows[grideqty.Rows.Count - 1].Cells["LTP"].Value = rdp.data.stkLst[0].ltp;
                                                    grideqty.Rows[grideqty.Rows.Count - 1].Cells["LTPChange"].Value = rdp.data.stkLst[0].chgP;
                                                    grideqty.Rows[grideqty.Rows.Count - 1].Cells["ReportTitile"].Value = rdp.data.title;
                                                    // Arguments follow dt_Table's column order, with the
                                                    // symbol last at index 6. The search handler reads
                                                    // it back from that index to re-key rebuilt rows.
                                                    dt_Table.Rows.Add(Vid, rdp.data.pbDt, rdp.data.stkLst[0].dpName, rdp.data.stkLst[0].ltp, rdp.data.stkLst[0].chgP, rdp.data.title, rdp.data.stkLst[0].sym);
                                                    hs_AddedSymbols.Add(rdp.data.stkLst[0].sym);
                                                }
                                            }));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Becomes true once any AddStreamingSymbol call returns true and stays true after
                // that. For example, with three symbols where only the second returns true, the
                // flag ends true and one touchline request is sent for all of them.
                bool needStreamReq = false;
                if (frmMain.GInstance.IsMiniQuote)
                {
                    foreach (var sym in hs_AddedSymbols)
                    {
                        needStreamReq = (this.streamer.AddStreamingSymbol(sym, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) ? true : needStreamReq);
                    }
                    if (needStreamReq)
                    {
                        this.streamer.SendMiniTouchlineRequest();
                    }
                }
                else
                {
                    foreach (var sym in hs_AddedSymbols)
                    {
                        needStreamReq = (this.streamer.AddStreamingSymbol(sym, SSLStreamer.StreamingType.quote3, this.GetType().Name) ? true : needStreamReq);
                    }
                    if (needStreamReq)
                    {
                        this.streamer.SendTouchlineRequest();
                    }
                }
                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Prepares empty state, sets up the table and grid columns, restores the saved grid
        /// layout, and then starts LoadReport off the UI thread.
        /// </summary>
        private void ResearchReports_Load(object sender, EventArgs e)
        {
            try
            {


                if (grideqty != null)
                {
                    grideqty.Rows.Clear();
                }

                if (rcidtosym != null)
                {
                    rcidtosym.Clear();
                }
              

                if (streamtosym != null)
                {
                    streamtosym.Clear();
                }
                // These names must not already exist in dt_Table. On a second Load of the same
                // instance, the first Add throws a DuplicateNameException, the catch logs it, and
                // LoadReport is not started.
                dt_Table.Columns.Add("ID", typeof(string));
                dt_Table.Columns.Add("Date", typeof(string));
                dt_Table.Columns.Add("StockName", typeof(string));
                dt_Table.Columns.Add("LTP", typeof(string));
                dt_Table.Columns.Add("LTPChange", typeof(string));
                dt_Table.Columns.Add("ReportTitile", typeof(string));
                dt_Table.Columns.Add("Symbol", typeof(string));
                // The report column, as the research report grid of ResearchRecomadationcontrol has it.
                grideqty.Columns.Add(new DataGridViewImageColumn { Name = "PDF", HeaderText = "PDF", Image = Properties.Resources.pdf1, Width = 34 });


                // The layout key is the control name plus "_Position". ResearchReports_Leave saves
                // the layout under the same key.
                Utils.getgridlayout(this.grideqty, this.Name + "_Position");


                // Running LoadReport on a task keeps its sequential HTTP calls off the UI thread.
                // Its grid updates return to the UI thread through grideqty.Invoke.
                Task.Run(() =>
                {
                    LoadReport();
                });
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + " " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens the PDF of the clicked row when the click is in the PDF column. The row's hidden
        /// ID cell is looked up in rcidtosym to find the path.
        /// </summary>
        private void grideqty_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // A row index of -1 is the column header. Returning here keeps header clicks,
                // including clicks on the PDF header, from opening anything.
                if (e.RowIndex < 0)
                {

                    return;
                }
                // Only the "PDF" column (added in ResearchReports_Load) opens a report.
                if (grideqty.Columns[e.ColumnIndex].Name.Equals("PDF"))
                {
                    frmMain.GInstance.GaEventTrack("research_report", "research", "research_report", "download_pdf", "research_report");

                    // ToString is called on the cell value directly, so a row with an empty ID
                    // throws, and the exception is logged by the catch. An ID missing from
                    // rcidtosym throws KeyNotFoundException at the lookup and is likewise only
                    // logged, with no message shown.
                    string id = grideqty.Rows[e.RowIndex].Cells["ID"].Value.ToString();

                    if (id != null)
                    {
                        Logger.Info("Request send for PDF");
                        // The title gets a random suffix from 0 to 99, for example "PDF Report42",
                        // so repeated opens usually get distinct titles, though two of them can
                        // match.
                        frmMain.GInstance.OpenURL(rcidtosym[id], "PDF Report" + Convert.ToString(new Random().Next(100)), false);


                        Logger.Info("PDF file opened");
                    }
                    else
                    {
                        Logger.Warn("PDF file is not found");

                        MyMessagebox.Show("PDF file is not found");

                    }

                }


            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Withdraws this control's streaming interest. It removes every symbol the grid currently
        /// reports as displayed, using the same streaming type and owner name used when registering
        /// them, and then unsubscribes the tick handler. No touchline request is sent afterwards.
        /// </summary>
        internal void StopAll()
        {
            try
            {
                // Only displayed symbols are removed here. Symbols that scrolled out of view were
                // already removed through grideqty_SymDisplayedChanged.
                List<string> _syms = this.grideqty.GetAllDisplayedSyms();
                if (frmMain.GInstance.IsMiniQuote)
                {
                    foreach (var _ in _syms)
                    {
                        if (this.streamer != null)
                        {
                            this.streamer.RemoveStreamingSymbol(_, SSLStreamer.StreamingType.miniQuote, this.GetType().Name);
                        }
                    }
                }
                else
                {
                    foreach (var _ in _syms)
                    {
                        if (this.streamer != null)
                        {
                            this.streamer.RemoveStreamingSymbol(_, SSLStreamer.StreamingType.quote3, this.GetType().Name);
                        }
                    }
                }

                if (this.streamer != null)
                {
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        this.streamer.eve_TouchlineMiniTick -= new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                    }
                    else
                    {
                        this.streamer.eve_TouchlineTick -= new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                    }

                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Escapes text for a DataView LIKE filter inside single quotes. The characters *, %, [ and
        /// ] are wrapped in brackets so they match literally, and each single quote is doubled. For
        /// example, "M&amp;M's [A]*" becomes "M&amp;M''s [[]A[]][*]". A null value is returned
        /// unchanged.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            if (value == null)
            {
                return value;
            }
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    sb.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Filters the report rows by stock name. The filter is applied to dt_Table through a
        /// BindingSource bound to the hidden dupgrid, and grideqty is then rebuilt from dupgrid's
        /// rows.
        /// </summary>
        private void txt_StockName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The placeholder text that ResearchReports_Leave puts back is ignored, so showing
                // the hint does not filter the grid down to nothing.
                if (txt_StockName.Text.Equals("Search Report"))
                {
                    return;
                }
                txt_StockName.ForeColor = System.Drawing.Color.White;
                BindingSource bs = new BindingSource();

                bs.DataSource = dt_Table;
                // Typing "tata" gives the filter StockName LIKE '%tata%'. An empty box gives '%%',
                // which matches every row and restores the full list. Case sensitivity follows
                // dt_Table.CaseSensitive, which is false by default.
                bs.Filter = string.Format("StockName LIKE '%{0}%'", EscapeLikeValue(txt_StockName.Text));
                DataView dataView = dt_Table.DefaultView;
                dupgrid.DataSource = bs;
                // The rebuilt rows take LTP and change from dt_Table, which holds the values from
                // load time. The latest tick values therefore appear only when the next tick for
                // that symbol arrives.
                grideqty.Rows.Clear();
                for (int i = 0; i < dupgrid.Rows.Count; i++)
                {

                    // The row key is the symbol at index 6, as during load. Fetch and streamtosym
                    // look rows up by this key.
                    grideqty.Rows.Add(dupgrid.Rows[i].Cells[6].Value.ToString());
                    grideqty.Rows[i].Cells["ID"].Value = dupgrid.Rows[i].Cells[0].Value;
                    grideqty.Rows[i].Cells["Date"].Value = dupgrid.Rows[i].Cells[1].Value;
                    grideqty.Rows[i].Cells["StockName"].Value = dupgrid.Rows[i].Cells[2].Value;
                    grideqty.Rows[i].Cells["LTP"].Value = dupgrid.Rows[i].Cells[3].Value;
                    grideqty.Rows[i].Cells["LTPChange"].Value = dupgrid.Rows[i].Cells[4].Value;
                    grideqty.Rows[i].Cells["ReportTitile"].Value = dupgrid.Rows[i].Cells[5].Value;
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs a context-menu or shortcut command on the selected row. It records an analytics
        /// event and then dispatches on the command's Text. The case labels must match the
        /// Properties.Text values set in InitializeComponent. If no row is selected,
        /// SelectedRows[0] throws, and the command is only logged.
        /// </summary>
        private void grideqty_SymOperation(object sender, SymOperationStateArgs e)
        {
            try
            {
                if (e.accessedViaShortcut)
                {
                    frmMain.GInstance.GaEventTrack("research_report", "report", "research_report", "shortcut|" + Utils.removespace(e.symOperation.Properties.Text).ToString(), "research_report", "shortcut");
                }
                else
                {
                    frmMain.GInstance.GaEventTrack("research_report", "research", "research_report", "right_click|" + Utils.removespace(e.symOperation.Properties.Text).ToString(), "research_report", "click");
                }
                int _SelIndex = this.grideqty.SelectedRows[0].Index;
                string symOperation = e.symOperation.Properties.Text;
                switch (symOperation)
                {
                    case "Buy":
                        {

                            // The LTP passed on is the cell's current text. That is a streamed
                            // value if a tick has arrived, or otherwise the value from the article
                            // or from dt_Table.
                            SymOperations.Instance.SymBuy(this, this.streamtosym[grideqty.Rows[_SelIndex].Symbol] , this.grideqty.Rows[_SelIndex].Cells["LTP"].Value.ToString());
                        }
                        break;
                    case "Sell":
                        {

                            SymOperations.Instance.SymSell(this, this.streamtosym[grideqty.Rows[_SelIndex].Symbol], this.grideqty.Rows[_SelIndex].Cells["LTP"].Value.ToString());
                        }
                        break;
                    case "Snap Quote":
                        {
                            SymOperations.Instance.SymSnapQuote(this, this.streamtosym[grideqty.Rows[_SelIndex].Symbol]);
                        }
                        break;
                    case "Chart":
                        {
                            SymOperations.Instance.SymChart(this, this.streamtosym[grideqty.Rows[_SelIndex].Symbol]);
                        }
                        break;
                    case "Add To Watchlist":
                        {
                            SymOperations.Instance.SymAddtowatchlist(this, this.streamtosym[grideqty.Rows[_SelIndex].Symbol]);
                        }
                        break;
                    case "Quote Page":
                        {

                            OpenQuotePage();
                        }
                        break;
                        
                    case "Set Alert":
                        {
                           // Set Alert is acted on only when it comes from the menu. A shortcut
                           // invocation returns without opening an alert.
                           if (e.accessedViaShortcut)
                            {
                                return;
                            }
                            SymOperations.Instance.SymSetAlert(this, this.streamtosym[grideqty.Rows[_SelIndex].Symbol]);

                        }
                        break;
                    case "Show / Hide Gridlines":
                        {
                            // Sets a fixed grid line color before toggling, so the lines use that
                            // color whenever they are turned on.
                            this.grideqty.GridColor = System.Drawing.ColorTranslator.FromHtml("#3d3c3c");
                            this.grideqty.ToggleGridLines();
                        }
                        break;
                    case "Normal Basket Order":
                        {



                            // Fewer than 11 means up to ten rows. Selected rows are added from the
                            // last index down to the first, and the selection is cleared after a
                            // successful add.
                            if (grideqty.SelectedRows.Count < 11)
                            {
                                for (int i = grideqty.SelectedRows.Count - 1; i >= 0; i--)
                                {
                                    SymOperations.Instance.SymNormalBasketOrder_bulk(this, this.streamtosym[grideqty.Rows[grideqty.SelectedRows[i].Index].Symbol]);
                                }
                                grideqty.ClearSelection();
                            }
                            else
                            {
                                MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                            }
                        }
                        break;
                    
                    // The after-market basket opens only when checkAMOFlag allows it.
                    case "After Market Basket Order":
                        {
                            // When checkAMOFlag returns false, the command ends here without
                            // adding anything or checking the count.
                            if (!SymOperations.Instance.checkAMOFlag())
                                break;
                            if (grideqty.SelectedRows.Count < 11)
                            {
                                for (int i = grideqty.SelectedRows.Count - 1; i >= 0; i--)
                                {
                                    SymOperations.Instance.SymAfterMarketBaksetOrder(this, this.streamtosym[grideqty.Rows[grideqty.SelectedRows[i].Index].Symbol]);
                                }
                                grideqty.ClearSelection();
                            }
                            else
                            {
                                MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                            }
                        }
                        break;
                    default:
                        {

                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }
    /// <summary>
    /// Opens, or brings forward, the quote page for the selected row. It matches cell index 2, the
    /// stock name column, against the Symbol field of the NSE EQ contract list. If there is no
    /// match, nothing happens. Cell index is the column's Index, so reordering columns on screen
    /// does not change which cell is read.
    /// </summary>
    public void OpenQuotePage()
        {
            try
            {
                BasicStockInformation BStockInfo = null;
                if (ContractFileCaching.NSEdick["EQ"].Item3.Exists(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells[2].Value)))
                {
                    BStockInfo = new BasicStockInformation()
                    {
                        Exchange = ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells[2].Value)).Exchange,
                        Symbol=ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells[2].Value)).Symbol,
                        StreamingSymbol=ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells[2].Value)).StreamingSymbol,
                        CEPE= ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells[2].Value)).CEPE,
                        StrikePrice = ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells[2].Value)).StrikePrice,
                        InstrumentType= ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells[2].Value)).InstrumentType,
                        ExpiryDate= ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells[2].Value)).ExpiryDate,
                        CompanyName= ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(grideqty.SelectedRows[0].Cells[2].Value)).CompanyName,


                    };
                    try
                    {
                        // An already-open quote page is recognised by a form name containing
                        // "QuotePage_" and a caption of the company name followed by " - Market
                        // Data". A match is activated instead of opening a second page for the
                        // same stock.
                        FormCollection fc1 = Application.OpenForms;
                        bool isFormOpen = false;
                        Nevron.UI.WinForm.Controls.NForm pg = null;
                        foreach (Form frm in fc1)
                        {
                            if (!string.IsNullOrEmpty(((frm as Nevron.UI.WinForm.Controls.NForm).Name)) &&
                                !string.IsNullOrEmpty(((frm as Nevron.UI.WinForm.Controls.NForm).Text)) &&
                                (frm as Nevron.UI.WinForm.Controls.NForm).Name.Contains("QuotePage_") && (frm as Nevron.UI.WinForm.Controls.NForm).Text == BStockInfo.CompanyName + " - Market Data")
                            {
                                pg = (frm as Nevron.UI.WinForm.Controls.NForm);
                                isFormOpen = true;
                                break;
                            }

                        }
                        if (!isFormOpen)
                        {
                            // A new page is stored in frmMain.GInstance.m_pagequote, which
                            // replaces any reference held there before.
                            frmMain.GInstance.m_pagequote = new PageQuote(BStockInfo);
                            Cursor.Current = Cursors.Default;

                            frmMain.GInstance.m_pagequote.Show();
                            frmMain.GInstance.m_pagequote.BringToFront();
                        }
                        else
                        {
                            pg.Focus();
                            pg.Activate();
                            pg.BringToFront();
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("StreamingRevamp - QuotePage - " + ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                // An exact match on this ArgumentNullException text shows a fixed message. Any
                // other exception shows its own message.
                if (ex.Message == "Value cannot be null.\r\nParameter name: s")
                {
                    MyMessagebox.Show("Bad Response.Plese Try again.");
                }
                else
                {
                    MyMessagebox.Show(ex.Message.ToString());
                }

            }
        }
        /// <summary>
        /// Shows a hand cursor while the pointer is over a cell of the PDF column, to mark it as
        /// clickable.
        /// </summary>
        private void grideqty_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.grideqty.Columns[e.ColumnIndex].Name.Equals("PDF"))
                {
                    this.grideqty.Cursor = Cursors.Hand;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// The cursor goes back to the default only when the pointer leaves a cell outside the PDF
        /// column.
        /// </summary>
        private void grideqty_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!this.grideqty.Columns[e.ColumnIndex].Name.Equals("PDF"))
                {
                    this.grideqty.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Escape closes the view: as a popup panel when the "Research Reports" popup setting is
        /// true, otherwise by closing the active document, but only if that document is this
        /// control. Ctrl+F clears the search box and focuses it. Clearing the box fires TextChanged
        /// with empty text, which restores every row.
        /// </summary>
        private void grideqty_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                var _Key = e.KeyData;

                if (e.KeyData == Keys.Escape)
                {
                    // The setting is stored as text and parsed with Convert.ToBoolean, so it must
                    // read "True" or "False". A missing key throws, and the exception is only
                    // logged.
                    if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Research Reports"]))
                    {
                        (this.Parent as M4DockingPanel).Close();
                        FocusEnabler.Enabler();
                    }
                    else if (frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                    {
                        frmMain.GInstance.CloseActiveDocument();
                    }


                }


                if (e.Control && e.KeyCode == Keys.F)
                {
                    this.txt_StockName.Text = string.Empty;
                    this.txt_StockName.Select();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + " " + ex.StackTrace);

            }
        }

        /// <summary>
        /// Draws a one-pixel black border around the table layout cells: columns 0 and 1 of rows 0
        /// and 1, and every column of row 2. Column 2 of the first two rows gets no border. The pen
        /// is disposed by the using block.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {

            try
            {
                var graf = e.Graphics;

                System.Drawing.Rectangle bounds = e.CellBounds;

                using (System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.Black, 1))
                {
                    p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                    switch (e.Row)
                    {
                        case 0:
                            {
                                if (e.Column == 0)
                                {

                                    e.Graphics.DrawRectangle(p, bounds);

                                }

                                if (e.Column == 1)
                                {
                                    
                                    e.Graphics.DrawRectangle(p, bounds);
                                }
                            }
                            break;
                        case 1:
                            {
                                if (e.Column == 0)
                                {
                                    e.Graphics.DrawRectangle(p, bounds);
                                }
                                if (e.Column == 1)
                                {
                                    e.Graphics.DrawRectangle(p, bounds);
                                }

                            }
                            break; ;
                        case 2:
                            {
                                e.Graphics.DrawRectangle(p, bounds); 

                            }

                            break; ;
                    }

                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + " " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Keeps streaming registrations in step with what is on screen. Symbols that scroll into
        /// view are added and symbols that leave it are removed, and one touchline request is sent
        /// if either side reported a change. For example, two new symbols where neither add returns
        /// true, plus one removal returning true, still send one request.
        /// </summary>
        private void grideqty_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            try
            {
                bool needSendReq = false;
                bool needSendRemoveReq = false;
                if (frmMain.GInstance.IsMiniQuote)
                {
                    foreach (var sym in e.newlyDisplayedSyms)
                    {
                        needSendReq = (this.streamer.AddStreamingSymbol(sym, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) ? true : needSendReq);
                    }
                    foreach (var sym in e.newlyUndisplayedSyms)
                    {
                        needSendRemoveReq = (this.streamer.RemoveStreamingSymbol(sym, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) ? true : needSendRemoveReq);
                    }
                    if (needSendReq | needSendRemoveReq)
                    {
                        this.streamer.SendMiniTouchlineRequest();
                    }
                }
                else
                {
                    foreach (var sym in e.newlyDisplayedSyms)
                    {
                        needSendReq = (this.streamer.AddStreamingSymbol(sym, SSLStreamer.StreamingType.quote3, this.GetType().Name) ? true : needSendReq);
                    }
                    foreach (var sym in e.newlyUndisplayedSyms)
                    {
                        needSendRemoveReq = (this.streamer.RemoveStreamingSymbol(sym, SSLStreamer.StreamingType.quote3, this.GetType().Name) ? true : needSendRemoveReq);
                    }
                    if (needSendReq | needSendRemoveReq)
                    {
                        this.streamer.SendTouchlineRequest();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Closes on the Escape character, code 27, by the same rule as grideqty_KeyDown: as a
        /// popup panel or as the active document.
        /// </summary>
        private void ResearchReports_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                if (e.KeyChar == (char)27)
                {
                    if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Research Reports"]))
                    {
                        (this.Parent as M4DockingPanel).Close();
                        FocusEnabler.Enabler();
                    }
                    else if (frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                    {
                        frmMain.GInstance.CloseActiveDocument();
                    }

                }


            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);

            }
        }

        /// <summary>
        /// Handles key presses from the grid, the search box and the control itself. Escape closes
        /// the view by the same rule as grideqty_KeyDown.
        /// </summary>
        private void grideqty_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                if (e.KeyChar == (char)27)
                {
                    if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Research Reports"]))
                    {
                        (this.Parent as M4DockingPanel).Close();
                        FocusEnabler.Enabler();
                    }
                    else if (frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                    {
                        frmMain.GInstance.CloseActiveDocument();
                    }

                }

                else if (e.KeyChar == (char)17)
                {
                    if (e.KeyChar == 'F')

                    {
                        this.txt_StockName.Text = string.Empty;
                        this.txt_StockName.Select();
                    }

                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);

            }
        }

        /// <summary>
        /// Restores the gray "Search Report" placeholder when the box is left empty. Setting that
        /// text fires TextChanged, which returns early on the placeholder. Any other non-empty text
        /// is sent to analytics as a search event.
        /// </summary>
        private void txt_StockName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_StockName.Text))
            {
                this.txt_StockName.Text = "Search Report";
                this.txt_StockName.ForeColor = System.Drawing.Color.Gray;
            }
            if (!(this.txt_StockName.Text == "Search Report") && !string.IsNullOrEmpty(this.txt_StockName.Text))
            {
                frmMain.GInstance.GaEventTrack("research_report|search", "research", "research_report", Utils.removespace(this.txt_StockName.Text).ToString(), "research_report");
            }
        }

        /// <summary>
        /// Clicking clears the box. This also fires TextChanged with empty text, which shows every
        /// row again.
        /// </summary>
        private void txt_StockName_Click(object sender, EventArgs e)
        {
            this.txt_StockName.Text = string.Empty;
        }

        /// <summary>
        /// Saves the grid layout under the same key that ResearchReports_Load reads, so column
        /// settings carry over to the next load.
        /// </summary>
        private void ResearchReports_Leave(object sender, EventArgs e)
        {
            Utils.genarategridlayout(this.grideqty, this.Name + "_Position");
        }

        /// <summary>
        /// Ctrl+B adds the selection to a normal basket and Ctrl+Shift+B to an after-market one,
        /// with the same ten-scrip limit as the menu commands.
        /// </summary>
        private void grideqty_KeyUp(object sender, KeyEventArgs e)
        {
            // The key data must be exactly Ctrl+B. The Shift variant also calls checkAMOFlag,
            // which runs only when the keys match, because && stops at the first false operand.
            if (e.KeyData == (Keys.B | Keys.Control))
            {
                if (this.grideqty.SelectedRows.Count < 11)
                {
                    for (int i = grideqty.SelectedRows.Count - 1; i >= 0; i--)
                    {
                        SymOperations.Instance.SymNormalBasketOrder_bulk(this, this.streamtosym[grideqty.Rows[grideqty.SelectedRows[i].Index].Symbol]);
                    }
                    grideqty.ClearSelection();
                }
                else
                {
                    MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                }
            }
            else if (e.KeyData == (Keys.B | Keys.Shift | Keys.Control) && SymOperations.Instance.checkAMOFlag())
            {
                if (this.grideqty.SelectedRows.Count < 11)
                {
                    for (int i = grideqty.SelectedRows.Count - 1; i >= 0; i--)
                    {
                        SymOperations.Instance.SymAfterMarketBaksetOrder(this, this.streamtosym[grideqty.Rows[grideqty.SelectedRows[i].Index].Symbol]);
                    }
                    grideqty.ClearSelection();
                }
                else
                {
                    MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Unsubscribes the tick handler chosen by IsMiniQuote as it reads at dispose time. The
        /// handler is removed before the designer components are disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (frmMain.GInstance.IsMiniQuote)
                {
                    this.streamer.eve_TouchlineMiniTick -= new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                }
                else
                {
                    this.streamer.eve_TouchlineTick -= new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                }
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A three-column, two-row table holds the label and search box in the
        /// top row and the report grid spanning all three columns below. The hidden dupgrid sits
        /// outside the table. The context menu commands and their shortcuts are created here, and
        /// their Text values are the strings grideqty_SymOperation switches on. Key handlers are
        /// attached to the grid, the search box and the control itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResearchReports));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txt_StockName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grideqty = new SymGridView();
            this.ID = new M4DataGridViewTextBoxColumn();
            this.Date = new M4DataGridViewTextBoxColumn();
            this.StockName = new M4DataGridViewTextBoxColumn();
            this.LTP = new M4DataGridViewTextBoxColumn();
            this.LTPChange = new M4DataGridViewTextBoxColumn();
            this.ReportTitile = new M4DataGridViewTextBoxColumn();
            this.contextmenureport = new M4ContextMenu(this.components);
            this.Buy = new Nevron.UI.WinForm.Controls.NCommand();
            this.sell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.naftermarketbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.SnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.Chart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandwl = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand2 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand3 = new Nevron.UI.WinForm.Controls.NCommand();
            this.dupgrid = new NM4DataGridView();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grideqty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dupgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_StockName
            // 
            this.txt_StockName.BackColor = System.Drawing.Color.Black;
            this.txt_StockName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_StockName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_StockName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_StockName.ForeColor = System.Drawing.Color.Gray;
            this.txt_StockName.Location = new System.Drawing.Point(387, 2);
            this.txt_StockName.Margin = new System.Windows.Forms.Padding(2);
            this.txt_StockName.Name = "txt_StockName";
            this.txt_StockName.Size = new System.Drawing.Size(474, 29);
            this.txt_StockName.TabIndex = 0;
            this.txt_StockName.Text = "Search Report";
            this.txt_StockName.Click += new System.EventHandler(this.txt_StockName_Click);
            this.txt_StockName.TextChanged += new System.EventHandler(this.txt_StockName_TextChanged);
            this.txt_StockName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grideqty_KeyPress);
            this.txt_StockName.Leave += new System.EventHandler(this.txt_StockName_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(381, 30);
            this.label1.TabIndex = 2;
            this.label1.Text = "SEARCH FOR A RESEARCH REPORT :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.54632F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.468F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.98568F));
            this.tableLayoutPanel1.Controls.Add(this.txt_StockName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grideqty, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1571, 552);
            this.tableLayoutPanel1.TabIndex = 13;
            this.tableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            // 
            // grideqty
            // 
            this.grideqty.AllowUserToAddRows = false;
            this.grideqty.AllowUserToDeleteRows = false;
            this.grideqty.AllowUserToOrderColumns = true;
            this.grideqty.AllowUserToResizeColumns = false;
            this.grideqty.AllowUserToResizeRows = false;
            this.grideqty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.grideqty.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.grideqty.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grideqty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grideqty.ColumnHeadersHeight = 28;
            this.grideqty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grideqty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Date,
            this.StockName,
            this.LTP,
            this.LTPChange,
            this.ReportTitile});
            this.tableLayoutPanel1.SetColumnSpan(this.grideqty, 3);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grideqty.DefaultCellStyle = dataGridViewCellStyle5;
            this.grideqty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grideqty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.grideqty.InitializeTimer = false;
            this.grideqty.Location = new System.Drawing.Point(5, 39);
            this.grideqty.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.grideqty.MultiSelect = false;
            this.grideqty.Name = "grideqty";
            this.grideqty.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("grideqty.Palette")));
            this.grideqty.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Css;
            this.grideqty.ReadOnly = true;
            this.grideqty.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grideqty.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grideqty.RowHeadersVisible = false;
            this.grideqty.RowHeadersWidth = 72;
            this.grideqty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grideqty.ShowColumnChooser = true;
            this.grideqty.Size = new System.Drawing.Size(1561, 508);
            this.grideqty.SymOperations = this.contextmenureport;
            this.grideqty.TabIndex = 11;
            this.grideqty.eve_SymDisplayedChanged += new System.EventHandler<SymDisplayedStateArgs>(this.grideqty_SymDisplayedChanged);
            this.grideqty.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.grideqty_SymOperation);
            this.grideqty.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grideqty_CellClick);
            this.grideqty.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grideqty_CellMouseEnter);
            this.grideqty.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grideqty_CellMouseLeave);
            this.grideqty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grideqty_KeyDown);
            this.grideqty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grideqty_KeyPress);
            this.grideqty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grideqty_KeyUp);
            // 
            // ID
            // 
            this.ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ID.ColumnValueType = typeof(string);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ID.DefaultCellStyle = dataGridViewCellStyle7;
            this.ID.HeaderText = "ID";
            this.ID.MinimumWidth = 9;
            this.ID.Name = "ID";
            this.ID.QuickAccess = true;
            this.ID.ReadOnly = true;
            this.ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ID.Visible = false;
            this.ID.Width = 175;
            // 
            // Date
            // 
            this.Date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Date.ColumnValueType = typeof(string);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Date.DefaultCellStyle = dataGridViewCellStyle8;
            this.Date.FillWeight = 250F;
            this.Date.HeaderText = "Date";
            this.Date.MinimumWidth = 9;
            this.Date.Name = "Date";
            this.Date.QuickAccess = true;
            this.Date.ReadOnly = true;
            this.Date.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Date.Width = 200;
            // 
            // StockName
            // 
            this.StockName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.StockName.ColumnValueType = typeof(string);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.StockName.DefaultCellStyle = dataGridViewCellStyle9;
            this.StockName.FillWeight = 250F;
            this.StockName.HeaderText = "Stock Name";
            this.StockName.MinimumWidth = 9;
            this.StockName.Name = "StockName";
            this.StockName.QuickAccess = true;
            this.StockName.ReadOnly = true;
            this.StockName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StockName.Width = 250;
            // 
            // LTP
            // 
            this.LTP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LTP.ColumnValueType = typeof(double);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.LTP.DefaultCellStyle = dataGridViewCellStyle10;
            this.LTP.HeaderText = "LTP";
            this.LTP.MinimumWidth = 9;
            this.LTP.Name = "LTP";
            this.LTP.QuickAccess = true;
            this.LTP.ReadOnly = true;
            this.LTP.Width = 150;
            // 
            // LTPChange
            // 
            this.LTPChange.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LTPChange.ColumnValueType = typeof(double);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.LTPChange.DefaultCellStyle = dataGridViewCellStyle11;
            this.LTPChange.HeaderText = "LTP Change(%)";
            this.LTPChange.MinimumWidth = 9;
            this.LTPChange.Name = "LTPChange";
            this.LTPChange.QuickAccess = true;
            this.LTPChange.ReadOnly = true;
            this.LTPChange.Width = 150;
            // 
            // ReportTitile
            // 
            this.ReportTitile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ReportTitile.ColumnValueType = typeof(string);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ReportTitile.DefaultCellStyle = dataGridViewCellStyle12;
            this.ReportTitile.FillWeight = 250F;
            this.ReportTitile.HeaderText = "Report Titile";
            this.ReportTitile.MinimumWidth = 9;
            this.ReportTitile.Name = "ReportTitile";
            this.ReportTitile.QuickAccess = true;
            this.ReportTitile.ReadOnly = true;
            this.ReportTitile.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // contextmenureport
            // 
            this.contextmenureport.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.Buy,
            this.sell,
            this.nCommandbasketorder,
            this.naftermarketbasketorder,
            this.SnapQuote,
            this.Chart,
            this.nCommandwl,
            this.nCommand1,
            this.nCommand2,
            this.nCommand3});
            // 
            // Buy
            // 
            this.Buy.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F1, System.Windows.Forms.Keys.None);
            this.Buy.Properties.Text = "Buy";
            // 
            // sell
            // 
            this.sell.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.None);
            this.sell.Properties.Text = "Sell";
            // 
            // nCommandbasketorder
            // 
            this.nCommandbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Shift);
            this.nCommandbasketorder.Properties.Text = "Normal Basket Order";
            // 
            // naftermarketbasketorder
            // 
            this.naftermarketbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control))));
            this.naftermarketbasketorder.Properties.Text = "After Market Basket Order";
            // 
            // SnapQuote
            // 
            this.SnapQuote.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F6, System.Windows.Forms.Keys.None);
            this.SnapQuote.Properties.Text = "Snap Quote";
            // 
            // Chart
            // 
            this.Chart.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Shift);
            this.Chart.Properties.Text = "Chart";
            // 
            // nCommandwl
            // 
            this.nCommandwl.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.A, System.Windows.Forms.Keys.Control);
            this.nCommandwl.Properties.Text = "Add To Watchlist";
            // 
            // nCommand1
            // 
            this.nCommand1.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Q, System.Windows.Forms.Keys.Shift);
            this.nCommand1.Properties.Text = "Quote Page";
            // 
            // nCommand2
            // 
            this.nCommand2.Properties.Text = "Set Alert";
            // 
            // nCommand3
            // 
            this.nCommand3.Properties.Text = "Show / Hide Gridlines";
            // 
            // dupgrid
            // 
            this.dupgrid.AllowUserToAddRows = false;
            this.dupgrid.AllowUserToDeleteRows = false;
            this.dupgrid.AllowUserToOrderColumns = true;
            this.dupgrid.AllowUserToResizeColumns = false;
            this.dupgrid.AllowUserToResizeRows = false;
            this.dupgrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dupgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dupgrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dupgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dupgrid.ColumnHeadersHeight = 28;
            this.dupgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dupgrid.DefaultCellStyle = dataGridViewCellStyle14;
            this.dupgrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dupgrid.Location = new System.Drawing.Point(0, 47);
            this.dupgrid.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.dupgrid.MultiSelect = false;
            this.dupgrid.Name = "dupgrid";
            this.dupgrid.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("dupgrid.Palette")));
            this.dupgrid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Css;
            this.dupgrid.ReadOnly = true;
            this.dupgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dupgrid.RowHeadersVisible = false;
            this.dupgrid.RowHeadersWidth = 72;
            this.dupgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dupgrid.ShowColumnChooser = true;
            this.dupgrid.Size = new System.Drawing.Size(1571, 500);
            this.dupgrid.SymOperations = null;
            this.dupgrid.TabIndex = 12;
            this.dupgrid.Visible = false;
            // 
            // ResearchReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dupgrid);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "ResearchReports";
            this.Size = new System.Drawing.Size(1571, 552);
            this.Load += new System.EventHandler(this.ResearchReports_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grideqty_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grideqty_KeyPress);
            this.Leave += new System.EventHandler(this.ResearchReports_Leave);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grideqty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dupgrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
    }
