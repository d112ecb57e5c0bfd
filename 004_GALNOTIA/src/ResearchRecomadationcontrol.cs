/*
 * Shows research recommendations for one symbol in the upper grid and lists matching research
 * report PDFs in the lower grid. The symbol constructor checks the term of the first call passed
 * in: for "LONGTERM" it starts loadreport on a background task, and otherwise it shows a single
 * placeholder row. loadreport collects active call ids for every segment and term, then fetches
 * each call's detail and article. It adds a row through Invoke for articles whose first stock
 * matches the symbol, and records the PDF path per call id in rcidtosym. Clicking the PDF cell
 * looks up that path by the row's hidden id and opens it. Escape closes the enclosing docking
 * panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Newtonsoft.Json;

namespace GALNOTIA
{
    public partial class ResearchRecomadationcontrol : UserControl
    {
        public ReportPdf rdRep;
        public ResearchRoot rd;
        public string symbol, id;
        /// <summary>
        /// Call id to PDF path; written on the UI thread inside loadreport's Invoke and read by
        /// grideqty_CellClick when the PDF cell is clicked.
        /// </summary>
        private Dictionary<string, string> rcidtosym = new Dictionary<string, string>();
        private Dictionary<string, string> streamtosym = new Dictionary<string, string>();
        /// <summary>
        /// Call id to query tail such as "EQ&amp;term=LONGTERM", appended after "?seg=" in the
        /// detail request. Add throws ArgumentException if the same call id is listed under two
        /// segment and term pairs.
        /// </summary>
        private Dictionary<string, string> callid = new Dictionary<string, string>();
        private List<RsCall> Rescall = new List<RsCall>();
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ResearchRecomadationcontrol));
        Watchlisticon watch;
        public ResearchRecomadationcontrol(List<RsCall> rescal,string sym)
        {
           
            InitializeComponent();
            this.symbol = sym;
           
            grideqty.UpdateStyle(false, false, false);
            if (rescal.Count>0)
            {
                // Only the first call's term decides whether reports are loaded; the other calls
                // in the list are not checked here.
                if(rescal[0].term.Equals("LONGTERM"))
                {
                    // Runs on the thread pool so the nine list requests and the per-call requests
                    // do not block construction; grid rows are added later through Invoke.
                    System.Threading.Tasks.Task.Run(() => loadreport());
                }
                else
                {
                    grideqty.Rows.Clear();
                    // The id cell holds the text "null", which grideqty_CellClick treats as no
                    // report and answers with a message.
                    grideqty.Rows.Add("null");
                    grideqty.Rows[grideqty.Rows.Count - 1].Cells["nid"].Value = "null";
                    grideqty.Rows[grideqty.Rows.Count - 1].Cells["Date"].Value = "No Report Data Available";
                    grideqty.Rows[grideqty.Rows.Count - 1].Cells["ReportTitile"].Value = " ";
                    grideqty.BestFitColumn(1);
                }
            }
            else
            {
                grideqty.Rows.Clear();
                grideqty.Rows.Add("null");
                grideqty.Rows[grideqty.Rows.Count - 1].Cells["nid"].Value = "null";
                grideqty.Rows[grideqty.Rows.Count - 1].Cells["Date"].Value = "No Report Data Available";
                grideqty.Rows[grideqty.Rows.Count - 1].Cells["ReportTitile"].Value = " ";
                grideqty.BestFitColumn(1);
            }
        }
        public ResearchRecomadationcontrol()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the two-column upper grid with label and value rows. Rows.Clear and index = 0 are
        /// inside the loop, so with several calls only the last call's six rows remain, at indexes
        /// 0 to 5.
        /// </summary>
        public void ResearchCall(List<RsCall> rescal)
        {
            if (rescal.Count > 0)
            {
                foreach (var item in rescal)
                {
                  
                    int index = 0;
                    m4research.Rows.Clear();
                    m4research.Rows.Add("Duration", item.term);
                    m4research.Rows[index].Cells[0].Style.Font = new Font("Segoe UI", 9.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    m4research.Rows[index].Cells[0].Style.ForeColor = Color.White;
                    m4research.Rows[index].Cells[0].Style.BackColor = Color.FromArgb(97, 93, 93);
                    m4research.Rows[index].Cells[1].Style.BackColor = Color.FromArgb(97, 93, 93);
                    index++;
                    m4research.Rows.Add("Reco", item.act.act);
                    // The action text is upper-cased before the test, so "Buy" or "strong buy"
                    // turn the cell green; any other action turns it red.
                    if (item.act.act.ToUpper().Contains("BUY"))
                    {
                        m4research.Rows[index].Cells[1].Style.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        m4research.Rows[index].Cells[1].Style.BackColor = Color.Green;
                    }
                    else
                    {
                        m4research.Rows[index].Cells[1].Style.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        m4research.Rows[index].Cells[1].Style.BackColor = Color.Red;
                    }
                    
                    index++;
                    // Prices are converted to double and shown with two decimals, for example
                    // 1234.5 becomes "1234.50"; text that does not parse throws.
                    m4research.Rows.Add("RecoPrice", Convert.ToDouble(item.entryPrc).ToString("0.00"));
                    index++;
                    m4research.Rows.Add("Target", Convert.ToDouble(item.tgtPrc1).ToString("0.00"));
                    index++;
                    m4research.Rows.Add("StopLoss", Convert.ToDouble(item.slPrc).ToString("0.00"));
                    index++;
                    m4research.Rows.Add("RecoDate", item.stDt);
                    index++;
                }
            }
            else
            {
                // With an empty list a single message row is added without clearing rows shown
                // earlier.
                m4research.Rows.Add("No Research Recomadation Available", "");
            }
        }



        // Read Research Report PDF File------->
        public void loadreport()
        {
            Cursor.Current = Cursors.WaitCursor;
            List<string> durations = new List<string>();
            durations.Add("LONGTERM");
            durations.Add("SHORTTERM");
            durations.Add("MIDTERM");
            List<string> segment = new List<string>();
            segment.Add("EQ");
            segment.Add("FNO");
            segment.Add("CUR");
            string Response = null;
            // Three terms times three segments gives nine list requests, for example
            // seg=FNO&term=MIDTERM.
            for (int i = 0; i < durations.Count; i++)
            {
                for (int j = 0; j < segment.Count; j++)
                {
                    Response = frmMain.GInstance.StaticDataInstance.GetResponse("https://content.example/research-content/content/research/active?seg=" + segment[j] + "&term=" + durations[i], null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);
                    // A blank or whitespace response skips that pair; a non-blank one is
                    // deserialized and its lst is read directly.
                    if (!string.IsNullOrWhiteSpace(Response))
                    {
                        rd = JsonConvert.DeserializeObject<ResearchRoot>(Response);
                        if (rd.data.lst.Count > 0)
                        {
                            for (int i1 = 0; i1 < rd.data.lst.Count; i1++)
                            {
                                // The stored value keeps "&term=" so the detail request can
                                // rebuild "?seg=EQ&term=LONGTERM" from it.
                                callid.Add(rd.data.lst[i1].rsCallId, segment[j] + "&term=" + durations[i]);
                            }
                        }
                    }
                }
            }

            foreach (KeyValuePair<string, string> val in callid)
            {
                // id is a shared field, not a local; each pass overwrites it before the nested
                // requests use it.
                id = val.Key;
                String response = null;
                response = frmMain.GInstance.StaticDataInstance.GetResponse("https://content.example/research-content/content/research/active/detail/"+ id +"?seg="+ val.Value, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);
                if (response != null)
                {
                    rdRep = JsonConvert.DeserializeObject<ReportPdf>(response);
              
                    // Only the first report id of the detail list is followed to its article.
                    if (rdRep.data !=null &&  rdRep.data.lst.Count > 0 && rdRep.data.lst[0].rpId != null)
                    {
                    
                        Response = frmMain.GInstance.StaticDataInstance.GetResponse("https://content.example/research-content/content/research/article/" + rdRep.data.lst[0].rpId, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);
                        if (Response != null)
                        {
                            var rdp = JsonConvert.DeserializeObject<PDFRootObject>(Response);

                            if(rdp.data.pdfPth != null)
                            {
                                // Only the first stock of the article is compared with this
                                // control's symbol; articles for other symbols add no row.
                                if (rdp.data.stkLst[0].sym.Equals(this.symbol))
                                {
                                    // Invoke runs the block on the UI thread and waits for it, so
                                    // the id field still holds this pass's call id while the row
                                    // is added.
                                    this.grideqty.Invoke(new MethodInvoker(() =>
                                    {
                                        // An empty display name means no row and no PDF path is
                                        // stored for this call.
                                        if (!string.IsNullOrEmpty(rdp.data.stkLst[0].dpName))
                                        {
                                            streamtosym.Add(id, rdp.data.stkLst[0].sym);
                                            // The id passed to Rows.Add lands in the first column,
                                            // nid, and is then set again explicitly along with
                                            // date and title.
                                            grideqty.Rows.Add(id);
                                            rcidtosym.Add(id, rdp.data.pdfPth);
                                            grideqty.Rows[grideqty.Rows.Count - 1].Cells["nid"].Value = id;
                                            grideqty.Rows[grideqty.Rows.Count - 1].Cells["Date"].Value = rdp.data.pbDt;
                                            grideqty.Rows[grideqty.Rows.Count - 1].Cells["ReportTitile"].Value = rdp.data.title;
                                        }
                                    }));
                                }
                            }
                        
                        }
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows a hand cursor over any cell of the PDF image column to mark it as clickable.
        /// </summary>
        private void grideqty_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grideqty.Columns[e.ColumnIndex].Name.Equals("pdf"))
            {
                grideqty.Cursor = Cursors.Hand;
            }
        }
        /// <summary>
        /// Restores the default cursor when the mouse leaves a cell in any column other than the
        /// PDF column.
        /// </summary>
        private void grideqty_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!grideqty.Columns[e.ColumnIndex].Name.Equals("pdf"))
            {
                grideqty.Cursor = Cursors.Default;
            }
        }
        private void grideqty_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Header clicks have row index -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            if (grideqty.Columns[e.ColumnIndex].Name.Equals("pdf"))
            {
                // The tracking event is sent before the id is checked, so placeholder rows are
                // tracked too.
                frmMain.GInstance.GaEventTrack("research_report", "research", "research_report", "download_pdf", "research_report", null);
                String GenStreamId = grideqty.Rows[e.RowIndex].Cells["nid"].Value.ToString();
                // Matches the placeholder row added by the symbol constructor.
                if (GenStreamId.Equals("null"))
                {
                    MyMessagebox.Show("PDF file is not found");
                    return;
                }
                if (GenStreamId != null)
                {
                    Logger.Info("Request sent to for PDF");
                    // Throws KeyNotFoundException if the row's id has no stored path; rows added
                    // by loadreport always store one in the same Invoke block.
                    frmMain.GInstance.OpenURL(rcidtosym[GenStreamId], "PDF Report", false);
                    Logger.Info("PDF file opened");
                }
                else
                {
                    MyMessagebox.Show("PDF file is not found");
                }
            }
        }

        private void ResearchRecomadationcontrol_KeyDown(object sender, KeyEventArgs e)
        {
           
            // Escape casts the ancestor three levels above this control to M4DockingPanel, closes
            // it and then calls FocusEnabler.Enabler.
            if (e.KeyData == Keys.Escape)
            {
                var nCaptionPanel = (M4DockingPanel)this.Parent.Parent.Parent;
                nCaptionPanel.Close();
                FocusEnabler.Enabler();
            }
        }

        private void ResearchRecomadationcontrol_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            if (e.KeyData == Keys.Escape)
            {
                // Same Escape handling, but the docking panel is taken four levels above this
                // control instead of three.
                var nCaptionPanel = (M4DockingPanel)Parent.Parent.Parent.Parent;
                nCaptionPanel.Close();
                FocusEnabler.Enabler();
            }
        }
    }
}
