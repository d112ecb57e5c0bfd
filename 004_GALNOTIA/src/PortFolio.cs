/*
 * Shows a portfolio of holdings in a grid and keeps it up to date. A fetch method pulls a JSON
 * holdings report, deserializes it, fills the four summary labels and adds the rows that pass the
 * holding filter chosen in cbqtysort. Streamer tick handlers then reprice the row whose symbol
 * matches and recompute the totals. The constructor subscribes one of two touchline events, mini
 * or full, depending on frmMain.GInstance.IsMiniQuote. Row figures and totals are rebuilt from the
 * grid's own cells, so the grid is the state shared between fetching and streaming.
 */
using AxSTOCKCHARTXLib;
using CommonClass;
using JWT;
using JWT.Algorithms;
using JWT.Serializers;
using log4net;
using Nevron.UI;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Cryptography.X509Certificates;
namespace GALNOTIA
{/// <summary>
    /// Portfolio UI Control class
    /// </summary>
    public partial class PortFolio : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Last deserialized holdings response, replaced on each equity or NCD fetch; its
        /// EquityResult carries both the summary totals and the per-stock list.
        /// </summary>
        private Rootnewpoftfolioapiclass pfobjnew;
        /// <summary>
        /// Shared streamer instance from SSLStreamer.GetStreamer(); the constructor attaches one of
        /// its touchline events to this control.
        /// </summary>
        private SSLStreamer streamer;
        /// <summary>
        /// String-typed table whose column names, after the leading Key column, are the same
        /// strings the code uses as grid cell keys; each fetch clears its rows before loading.
        /// </summary>
        private DataTable table = new DataTable();
        /// <summary>
        /// Created at the end of the constructor, after all grid setup and event wiring.
        /// </summary>
        private List<string> sortOrder;
        private IContainer components;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Label label5;
        private Label label3;
        private Label label2;
        /// <summary>
        /// These four labels form the summary strip: lblEEQTHV holds total invested value, lblEQcv
        /// current value, lblEQGL unrealised gain or loss with its percentage, and lblEQdgl the
        /// day's gain or loss with its percentage. Green or red backgrounds mark the sign.
        /// </summary>
        private Label lblEQdgl;
        private Label lblEQGL;
        private Label lblEQcv;
        private Label lblEEQTHV;
        private Label label1;
        private Label lblqtycb;
        private TableLayoutPanel tableLayoutPanel2;
        private FlowLayoutPanel flowLayoutPeriodPanel;
        private M4ContextMenu m4CMPortFolio;
        private NCommand nCommandBuy;
        private NCommand nCommandSell;
        private NCommand nCommandSnapQuote;
        private NCommand nCommandChart;
        private NCommand nCommandGridLines;
        private Panel panel1;
        private TextBox txt_StockName;
        private Panel panel2;
        /// <summary>
        /// Holdings grid; rows are looked up by symbol through Rows.Fetch, and cells are addressed
        /// by the string keys seen throughout, such as "colQuantity" and "dgainloss".
        /// </summary>
        public SymGridView mportfolio;

        private NM4DataGridView dupgrid;

        private M4RadioButton rdtEquity;

        private M4RadioButton rdtMF;

        private M4RadioButton rdtNCD;

        private M4RadioButton rdtETF;
        private Panel panel3;
        /// <summary>
        /// Its Text, not its index, picks the filter in the fetch methods. Only "Positive + Zero
        /// Holding", "Positive Holding" and "Zero Holding" add rows; any other text leaves the grid
        /// empty after a fetch.
        /// </summary>
        private M4ComboBox cbqtysort;
        private M4RadioButton rdttotalportfolio;

        private Nevron.UI.WinForm.Controls.NButton btnrefresh;
        private NCommand nexcel;
        private M4DataGridViewTextBoxColumn colDaysGainLoss;
        private LinkLabel lbepledge;
        /// <summary>
        /// The cell keys used in code, such as "colInvestmentValue" and "Realizes_Gainloss_Per",
        /// match these field names and the columns added to table.
        /// </summary>
        private M4DataGridViewTextBoxColumn colinstrumentname;
        private M4DataGridViewTextBoxColumn colQuantity;
        private M4DataGridViewTextBoxColumn colAvgBuyPrice;
        private M4DataGridViewTextBoxColumn colCurrentPrice;
        private M4DataGridViewTextBoxColumn ltppchange;
        private M4DataGridViewTextBoxColumn colCurrentValue;
        private M4DataGridViewTextBoxColumn colInvestmentValue;
        private M4DataGridViewTextBoxColumn dgainloss;
        private M4DataGridViewTextBoxColumn UnglRsVal;
        private M4DataGridViewTextBoxColumn Unrgain_loass_per;
        private M4DataGridViewTextBoxColumn colRealizedGainLoss;
        private M4DataGridViewTextBoxColumn Realizes_Gainloss_Per;
        private NCommand nCommandbasketorder;
        private NCommand naftermarketbasketorder;


        /// <summary>
        /// Builds the control, shapes the grid and wires event handlers; any exception is logged
        /// and the control is left partly set up.
        /// </summary>
        public PortFolio()
        {

            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                InitializeComponent();
                // Removing the handler before adding it keeps one subscription on the main form's
                // event, so the close handler cannot run twice for this control.
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                frmMain.GInstance.GaScreenViewTrack("portfolio", "portfolio", "window");
                // The table gets a Key column followed by one string column per grid column, named
                // with the same keys the grid cells use.
                table.Columns.Add("Key", typeof(string));
                table.Columns.Add("colinstrumentname", typeof(string));
                table.Columns.Add("colQuantity", typeof(string));
                table.Columns.Add("colAvgBuyPrice", typeof(string));
                table.Columns.Add("colCurrentPrice", typeof(string));
                table.Columns.Add("ltppchange", typeof(string));
                table.Columns.Add("colCurrentValue", typeof(string));
                table.Columns.Add("colInvestmentValue", typeof(string));
                table.Columns.Add("dgainloss", typeof(string));
                table.Columns.Add("UnglRsVal", typeof(string));
                table.Columns.Add("Unrgain_loass_per", typeof(string));
                table.Columns.Add("colRealizedGainLoss", typeof(string));
                table.Columns.Add("Realizes_Gainloss_Per", typeof(string));
                streamer = SSLStreamer.GetStreamer();
                // Grid styling: gridlines are toggled, users may reorder columns, and the
                // instrument-name column is frozen so it stays visible when scrolling sideways.
                mportfolio.UpdateStyleport(false);
                mportfolio.ToggleGridLines();
                mportfolio.AllowUserToOrderColumns = true;
                mportfolio.Columns["colinstrumentname"].Frozen = true;
                MPUpdateGridColors(mportfolio);
                // Selecting the first filter entry here means a later fetch has a filter text to
                // match against.
                cbqtysort.SelectedIndex = 0;
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    streamer.eve_TouchlineMiniTick += Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
                }
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                sortOrder = new List<string>();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Raised by the main form; this removes the portfolio document from the report panels.
        /// </summary>
        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }
        /// <summary>
        /// Reprices one grid row from a full touchline tick and then refreshes the summary labels
        /// from all rows. Ticks for symbols not in the grid do nothing.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                // Ticks arrive on the streamer's thread. Invoke re-enters this method on the UI
                // thread and blocks the streamer until the row update is done.
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    this.Invoke(new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick), _TickData);
                    return; // because we have to use invoke
                }
                var cuInfo = new System.Globalization.CultureInfo("hi-IN");
                SymGridViewRow gridrow;
                // Worked example: average price 100, quantity 10, investment value 1000, ltp 110
                // and previous close 105 give an unrealised gain of (110-100)*10 = 100, which is
                // 100/1000*100 = 10 percent. They also give a current value of 1100 and a day's
                // gain of (110-105)*10 = 50.
                if (mportfolio.Rows.Fetch(_TickData.symbol, out gridrow))
                {
                    double ltp = _TickData.ltp;
                    double earldaysgl = Convert.ToDouble(gridrow.Cells["colAvgBuyPrice"].Value);
                    double ungl = (ltp - earldaysgl) * Convert.ToDouble(gridrow.Cells["colQuantity"].Value);
                    double unglper = (ungl / Convert.ToDouble(gridrow.Cells["colInvestmentValue"].Value)) * 100;
                    double cvalue = Convert.ToDouble(gridrow.Cells["colQuantity"].Value) * ltp;

                    double daysgl = (ltp - _TickData.Close) * Convert.ToDouble(gridrow.Cells["colQuantity"].Value);
                    // A positive change turns the cell green and a negative one red; exactly zero
                    // keeps whatever colour the cell already had.
                    Color colorpchng = _TickData.percentChange > 0 ? Color.Green : (_TickData.percentChange < 0 ? Color.Red : gridrow.Cells["ltppchange"].Style.ForeColor);

                    // Current price and percent change are stored as raw numbers, while the four
                    // computed values go through getcurformat.
                    gridrow.Cells["colCurrentPrice"].Value = _TickData.ltp;
                    gridrow.Cells["ltppchange"].Value = _TickData.percentChange;
                    gridrow.Cells["dgainloss"].Value =getcurformat( daysgl.ToString());
                    gridrow.Cells["UnglRsVal"].Value =  getcurformat(ungl.ToString());
                    gridrow.Cells["Unrgain_loass_per"].Value = getcurformat(unglper.ToString());
                    gridrow.Cells["colCurrentValue"].Value =  getcurformat(cvalue.ToString());
                    gridrow.Cells["ltppchange"].Style.ForeColor = colorpchng;
                    double totaleqty = 0;
                    double totalcval = 0;
                    double totaldagval = 0;
                    // Totals are summed over every row, not just the updated one. Investment value
                    // is converted as it stands, but current value and day's gain use only the
                    // text before the first '(' in the cell.
                    foreach (DataGridViewRow r in mportfolio.Rows)
                    {
                        totaleqty += Convert.ToDouble(r.Cells["colInvestmentValue"].Value);
                        totalcval += Convert.ToDouble(Convert.ToString(r.Cells["colCurrentValue"].Value).Split('(')[0]);
                        totaldagval += Convert.ToDouble(Convert.ToString(r.Cells["dgainloss"].Value).Split('(')[0]);
                    }
                    // Example: two rows with investments 1000 and 500 and current values 1100 and
                    // 450 give 1550-1500 = 50 unrealised, or about 3.33 percent. These are double
                    // divisions, so a zero total investment gives infinity or NaN instead of
                    // throwing.
                    double totalungl = totalcval - totaleqty;
                    double totalunlper = totalungl / totaleqty * 100;
                    double daysper = totaldagval / totaleqty * 100;
                    // The label update is queued with BeginInvoke and runs after this handler
                    // returns. The totals it uses are already captured in locals.
                    this.BeginInvoke((MethodInvoker)delegate ()
                    {
                        try
                        {
                            lblEQcv.Text = getcurformat(totalcval.ToString());
                            lblEQdgl.Text = getcurformat(totaldagval.ToString()) + " (" + getcurformat(daysper.ToString()) + ")";
                            // The sign test formats the total with "0,0", which rounds to a whole
                            // number, and parses it back. A day's gain of 0.4 becomes 0, fails ">
                            // 0" and gets the red background, the same as a loss.
                            if (Convert.ToDouble(totaldagval.ToString("0,0", cuInfo)) > 0)
                            {
                                lblEQdgl.BackColor = Color.FromArgb(0, 128, 0);
                            }
                            else
                            {
                                lblEQdgl.BackColor = Color.FromArgb(255, 0, 0);
                            }
                            lblEQGL.Text = getcurformat(totalungl.ToString()) + " (" + getcurformat(totalunlper.ToString()) + ")";
                            // Same sign test for the unrealised total, after rounding to two
                            // places. A zero total also shows red.
                            if (Convert.ToDouble(Math.Round(totalungl, 2).ToString("0,0", cuInfo)) > 0)
                            {
                                lblEQGL.BackColor = Color.FromArgb(0, 128, 0);
                            }
                            else
                            {
                                lblEQGL.BackColor = Color.FromArgb(255, 0, 0);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error("Portfolio - Streamer_eve_TouchlineTick Invoke - " + ex);
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Portfolio - Streamer_eve_TouchlineTick - " + ex);
            }
        }
        private void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {
            try
            {
                // Marshals to the UI thread the same way the full tick handler does.
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    this.Invoke(new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick), _TickData);
                    return; // because we have to use invoke
                }
                var cuInfo = new System.Globalization.CultureInfo("hi-IN");
                SymGridViewRow gridrow;
                if (mportfolio.Rows.Fetch(_TickData.sym, out gridrow))
                {
                    double ltp = Convert.ToDouble(_TickData.ltp);
                    double earldaysgl = Convert.ToDouble(gridrow.Cells["colAvgBuyPrice"].Value);
                    double ungl = (ltp - earldaysgl) * Convert.ToDouble(gridrow.Cells["colQuantity"].Value);
                    double unglper = (ungl / Convert.ToDouble(gridrow.Cells["colInvestmentValue"].Value)) * 100;
                    double cvalue = Convert.ToDouble(gridrow.Cells["colQuantity"].Value) * Convert.ToDouble(_TickData.ltp);

                    double daysgl = (Convert.ToDouble(_TickData.ltp) - Convert.ToDouble(_TickData.c)) * Convert.ToDouble(gridrow.Cells["colQuantity"].Value);
                    // chgp is converted twice, once for each sign test. Zero keeps the cell's
                    // current colour.
                    Color colorpchng = Convert.ToDouble(_TickData.chgp) > 0 ? Color.Green : (Convert.ToDouble(_TickData.chgp) < 0 ? Color.Red : gridrow.Cells["ltppchange"].Style.ForeColor);
                    gridrow.Cells["colCurrentPrice"].Value = _TickData.ltp;
                    gridrow.Cells["ltppchange"].Value = _TickData.chgp;
                    gridrow.Cells["dgainloss"].Value =getcurformat(daysgl.ToString());
                    gridrow.Cells["UnglRsVal"].Value =getcurformat(ungl.ToString());
                    gridrow.Cells["Unrgain_loass_per"].Value =getcurformat(unglper.ToString());
                    gridrow.Cells["colCurrentValue"].Value =getcurformat(cvalue.ToString());
                    gridrow.Cells["ltppchange"].Style.ForeColor = colorpchng;

                    // Totals are rebuilt from all rows, taking only the text before the first '('
                    // for current value and day's gain.
                    double totaleqty = 0;
                    double totalcval = 0;
                    double totaldagval = 0;
                    foreach (DataGridViewRow r in mportfolio.Rows)
                    {
                        totaleqty += Convert.ToDouble(r.Cells["colInvestmentValue"].Value);
                        totalcval += Convert.ToDouble(Convert.ToString(r.Cells["colCurrentValue"].Value).Split('(')[0]);
                        totaldagval += Convert.ToDouble(Convert.ToString(r.Cells["dgainloss"].Value).Split('(')[0]);
                    }
                    double totalungl = totalcval - totaleqty;
                    double totalunlper = totalungl / totaleqty * 100;
                    double daysper = totaldagval / totaleqty * 100;
                    // This runs on the UI thread by this point, so Invoke executes the label
                    // update at once, before the handler returns, unlike the BeginInvoke in the
                    // full tick handler.
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        try
                        {
                            lblEQcv.Text = getcurformat(totalcval.ToString());
                            lblEQdgl.Text = getcurformat(totaldagval.ToString()) + " (" + getcurformat(daysper.ToString()) + ")";
                            if (Convert.ToDouble(totaldagval.ToString("0,0", cuInfo)) > 0)
                            {
                                lblEQdgl.BackColor = Color.FromArgb(0, 128, 0);
                            }
                            else
                            {
                                lblEQdgl.BackColor = Color.FromArgb(255, 0, 0);
                            }
                            lblEQGL.Text = getcurformat(totalungl.ToString()) + " (" + getcurformat(totalunlper.ToString()) + ")";
                            if (Convert.ToDouble(Math.Round(totalungl, 2).ToString("0,0", cuInfo)) > 0)
                            {
                                lblEQGL.BackColor = Color.FromArgb(0, 128, 0);
                            }
                            else
                            {
                                lblEQGL.BackColor = Color.FromArgb(255, 0, 0);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error("Portfolio - Streamer_eve_TouchlineTick Invoke - " + ex);
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Handles a raw streamer message: sender is the parsed JSON, and e is not read. It acts
        /// only when response.streaming_type is quote3 and response.data.symbol names a grid row,
        /// then applies the same row arithmetic and totals as the tick handlers.
        /// </summary>
        private void UpdateStreamingData(object sender, object e)
        {
            try
            {
                var cuInfo = new System.Globalization.CultureInfo("hi-IN");
                // A sender that is not a JObject makes the cast null and the indexer throws; the
                // outer catch logs the message and stack trace.
                SSLStreamer.StreamingType _StreamingType = (sender as JObject)["response"]["streaming_type"].ToObject<SSLStreamer.StreamingType>();
                QuoteStreamingDataPOCO _TickData = (sender as JObject)["response"]["data"].ToObject<QuoteStreamingDataPOCO>();
                QuoteStreamingDataPOCO _prevTickData = new QuoteStreamingDataPOCO();
                SymGridViewRow gridrow;
                if (_StreamingType.Equals(SSLStreamer.StreamingType.quote3) && mportfolio.Rows.Fetch(_TickData.symbol, out gridrow))
                {
                    double ltp = _TickData.ltp;
                    double earldaysgl = Convert.ToDouble(gridrow.Cells["colAvgBuyPrice"].Value);
                    double ungl = (ltp - earldaysgl) * Convert.ToDouble(gridrow.Cells["colQuantity"].Value);
                    double unglper = (ungl / Convert.ToDouble(gridrow.Cells["colInvestmentValue"].Value)) * 100;
                    double cvalue = Convert.ToDouble(gridrow.Cells["colQuantity"].Value) * ltp;
                    double daysgl = (ltp - _TickData.Close) * Convert.ToDouble(gridrow.Cells["colQuantity"].Value);
                    // The row's previous price and percent change are read into _prevTickData
                    // before the cells are overwritten. Its ToString calls throw if either cell is
                    // empty.
                    _prevTickData.ltp = Convert.ToDouble(gridrow.Cells["colCurrentPrice"].Value.ToString());
                    _prevTickData.percentChange = Convert.ToDouble(gridrow.Cells["ltppchange"].Value.ToString());
                    Color colorpchng = _TickData.percentChange > 0 ? Color.Green : (_TickData.percentChange < 0 ? Color.Red : gridrow.Cells["ltppchange"].Style.ForeColor);
                    gridrow.Cells["colCurrentPrice"].Value = _TickData.ltp;
                    gridrow.Cells["ltppchange"].Value = _TickData.percentChange;
                    gridrow.Cells["dgainloss"].Value =getcurformat( daysgl.ToString());
                    gridrow.Cells["UnglRsVal"].Value =getcurformat( ungl.ToString());
                    gridrow.Cells["Unrgain_loass_per"].Value =getcurformat( unglper.ToString());
                    gridrow.Cells["colCurrentValue"].Value =getcurformat( cvalue.ToString());
                    gridrow.Cells["ltppchange"].Style.ForeColor = colorpchng;

                    // Same totals as the tick handlers, written as three LINQ sums over the grid
                    // rows. Each sum walks the whole grid once.
                    double totaleqty = mportfolio.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["colInvestmentValue"].Value));
                    double totalcval = mportfolio.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(Convert.ToString(t.Cells["colCurrentValue"].Value).Split('(')[0]));
                    double totaldagval = mportfolio.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(Convert.ToString(t.Cells["dgainloss"].Value).Split('(')[0]));
                    double totalungl = totalcval - totaleqty;
                    double totalunlper = totalungl / totaleqty * 100;
                    double daysper = totaldagval / totaleqty * 100;
                    // Labels are updated through a queued BeginInvoke. The totals were captured
                    // above, so later ticks cannot change what this call shows.
                    this.BeginInvoke((MethodInvoker)delegate ()
                    {
                        try
                        {
                            lblEQcv.Text = getcurformat(totalcval.ToString());
                            lblEQdgl.Text = getcurformat(totaldagval.ToString()) + " (" + getcurformat(daysper.ToString()) + ")";
                            if (Convert.ToDouble(totaldagval.ToString("0,0", cuInfo)) > 0)
                            {
                                lblEQdgl.BackColor = Color.FromArgb(0, 128, 0);
                            }
                            else
                            {
                                lblEQdgl.BackColor = Color.FromArgb(255, 0, 0);
                            }
                            lblEQGL.Text = getcurformat(totalungl.ToString()) + " (" + getcurformat(totalunlper.ToString()) + ")";
                            if (Convert.ToDouble(Math.Round(totalungl, 2).ToString("0,0", cuInfo)) > 0)
                            {
                                lblEQGL.BackColor = Color.FromArgb(0, 128, 0);
                            }
                            else
                            {
                                lblEQGL.BackColor = Color.FromArgb(255, 0, 0);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.Message);
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Loads equity holdings: fetches the JSON, stores it on the main form, deserializes it
        /// into pfobjnew, sets the summary labels and adds rows by the cbqtysort filter. Each
        /// filter branch has its own try/catch, so a failure part way through keeps the rows added
        /// so far.
        /// </summary>
        private void GetPortFolioEquity()
        {
            try
            {
                var cuInfo = new System.Globalization.CultureInfo("hi-IN");
                table.Rows.Clear();
                // Geteqty("") returns the raw JSON response, which is kept in
                // frmMain.GInstance.respsh before being parsed here.
                frmMain.GInstance.respsh = Geteqty("");
                pfobjnew = JsonConvert.DeserializeObject<Rootnewpoftfolioapiclass>(frmMain.GInstance.respsh);
                // A response without EquityResult sets all four labels to "NA" and shows a
                // message. In this branch the grid is not cleared, so rows from an earlier fetch
                // stay on screen.
                if (pfobjnew.EquityResult == null)
                {
                    Logger.Warn("No Data Available");
                    MyMessagebox.Show("No Data Available", "Info");

                    lblEEQTHV.Text = "NA";
                    lblEQcv.Text = "NA";
                    lblEQGL.Text = "NA";
                    lblEQdgl.Text = "NA";
                }
                else
                {
                    mportfolio.Rows.Clear();
                    lblEEQTHV.Text = Math.Round(pfobjnew.EquityResult.EQTHV, 2).ToString("0,0", cuInfo);
                    lblEQcv.Text = Math.Round(pfobjnew.EquityResult.EQTCV, 2).ToString("0,0", cuInfo);
                    // The label figures are rebuilt from the reported totals. Example: EQTHV 2000
                    // and EQTCV 2300 give 300 unrealised, 300/2000*100 = 15 percent; EQDaysGL 40
                    // gives 40/2000*100 = 2 percent.
                    double tei = pfobjnew.EquityResult.EQTHV;
                    double eugl = pfobjnew.EquityResult.EQTCV - tei;
                    double euglper = eugl / tei * 100;
                    double dayglpr = pfobjnew.EquityResult.EQDaysGL / tei * 100;
                    // The colour comes from the server's EQUGL and EQUGLPerc fields, not from eugl
                    // computed above. Green needs both to be zero or more; any negative gives red.
                    if (pfobjnew.EquityResult.EQUGL >= 0 && pfobjnew.EquityResult.EQUGLPerc >= 0)
                    {
                        lblEQGL.Text = getcurformat(eugl.ToString()) + " (" + getcurformat(euglper.ToString()) + ")";
                        lblEQGL.BackColor = Color.FromArgb(0, 128, 0);
                    }
                    else
                    {
                        lblEQGL.Text = getcurformat(eugl.ToString()) + " (" + getcurformat(euglper.ToString()) + ")";
                        lblEQGL.BackColor = Color.FromArgb(255, 0, 0);
                    }
                    // Same rule for the day's figure: green only when EQDaysGL and EQDaysGLPerc
                    // are both zero or more.
                    if (pfobjnew.EquityResult.EQDaysGL >= 0 && pfobjnew.EquityResult.EQDaysGLPerc >= 0)
                    {
                        lblEQdgl.Text = getcurformat(pfobjnew.EquityResult.EQDaysGL.ToString()) + " (" + getcurformat(dayglpr.ToString()) + ")";
                        lblEQdgl.BackColor = Color.FromArgb(0, 128, 0);
                    }
                    else
                    {
                        lblEQdgl.Text = getcurformat(pfobjnew.EquityResult.EQDaysGL.ToString()) + " (" + getcurformat(dayglpr.ToString()) + ")";
                        lblEQdgl.BackColor = Color.FromArgb(255, 0, 0);
                    }
                    // All holdings with a usable name. A null Symbol falls back to StockName, and
                    // entries with neither, or an empty one, are skipped.
                    if (Convert.ToString(cbqtysort.Text) == "Positive + Zero Holding")
                    {
                        try
                        {
                            // An empty stock list shows the "No Data Available" message instead of
                            // adding rows.
                            if (pfobjnew.EquityResult.StocksLists.Count > 0)
                            {
                                foreach (StocksList_newpoftfolioapiclass obj in pfobjnew.EquityResult.StocksLists)
                                {
                                    string symboln = obj.Symbol == null ? obj.StockName : obj.Symbol;
                                    if (symboln != "" && symboln != null)
                                    {
                                        // filldata adds one holding to the grid; everything it
                                        // shows comes from this list entry.
                                        filldata(obj); ;
                                    }
                                }
                            }
                            else
                            {
                                Logger.Warn("No Data Available");
                                MyMessagebox.Show("No Data Available");
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.Message + ex.StackTrace);
                        }
                    }
                    else if (cbqtysort.Text.ToString() == "Positive Holding")
                    {
                        try
                        {
                            // Uses StockCount, not the list's Count, as the gate. Qty != 0 lets
                            // both positive and negative quantities through, so only zero
                            // quantities are left out.
                            if (pfobjnew.EquityResult.StockCount > 0)
                            {
                                foreach (StocksList_newpoftfolioapiclass obj in pfobjnew.EquityResult.StocksLists)
                                {
                                    string symboln = obj.Symbol == null ? obj.StockName : obj.Symbol;
                                    if (obj.Qty != 0 && symboln != "" && symboln != null)
                                    {
                                        filldata(obj);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.Message + ex.StackTrace);
                        }
                    }
                    else if (cbqtysort.Text.ToString() == "Zero Holding")
                    {
                        try
                        {
                            // Keeps only entries whose quantity is exactly zero and that have a
                            // symbol or stock name. EquityResult was already checked for null
                            // above, so the else message here does not run.
                            if (pfobjnew.EquityResult != null)
                            {
                                foreach (StocksList_newpoftfolioapiclass obj in pfobjnew.EquityResult.StocksLists)
                                {
                                    string symboln = obj.Symbol == null ? obj.StockName : obj.Symbol;
                                    if (obj.Qty == 0 && symboln != "" && symboln != null)
                                    {
                                        filldata(obj);
                                    }
                                }
                            }
                            else
                            {
                                Logger.Warn("No Data Available");
                                MyMessagebox.Show("No Data Available");
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.Message + ex.StackTrace);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// NCD version of the equity loader. It fetches through getncd, keeps the raw JSON in
        /// frmMain.GInstance.respshsummaryncd, and fills the same labels and grid under the same
        /// three filters.
        /// </summary>
        private void GetPortFolioNCD()
        {
            try
            {
                var cuInfo = new System.Globalization.CultureInfo("hi-IN");
                table.Rows.Clear();
                frmMain.GInstance.respshsummaryncd = getncd("");
                pfobjnew = JsonConvert.DeserializeObject<Rootnewpoftfolioapiclass>(frmMain.GInstance.respshsummaryncd);
                // Unlike the equity loader, the grid is cleared even when the response has no
                // EquityResult. The method then returns with the labels set to "NA" and an empty
                // grid.
                if (pfobjnew.EquityResult == null)
                {
                    MyMessagebox.Show("No Data Available", "Info");

                    lblEEQTHV.Text = "NA";
                    lblEQcv.Text = "NA";
                    lblEQGL.Text = "NA";
                    lblEQdgl.Text = "NA";
                }
                mportfolio.Rows.Clear();
                if (pfobjnew.EquityResult == null)
                {
                    return;
                }
                // Label arithmetic and the colour rules are the same as for equity. The
                // percentages are relative to EQTHV, and green needs both server figures to be
                // zero or more.
                lblEEQTHV.Text = Math.Round(pfobjnew.EquityResult.EQTHV, 2).ToString("0,0", cuInfo);
                lblEQcv.Text = Math.Round(pfobjnew.EquityResult.EQTCV, 2).ToString("0,0", cuInfo);
                double tei = pfobjnew.EquityResult.EQTHV;
                double eugl = pfobjnew.EquityResult.EQTCV - tei;
                double euglper = eugl / tei * 100;
                double dayglpr = pfobjnew.EquityResult.EQDaysGL / tei * 100;
                if (pfobjnew.EquityResult.EQUGL >= 0 && pfobjnew.EquityResult.EQUGLPerc >= 0)
                {
                    lblEQGL.Text = getcurformat(eugl.ToString()) + " (" + getcurformat(euglper.ToString()) + ")";
                    lblEQGL.BackColor = Color.FromArgb(0, 128, 0);
                }
                else
                {
                    lblEQGL.Text = getcurformat(eugl.ToString()) + " (" + getcurformat(euglper.ToString()) + ")";
                    lblEQGL.BackColor = Color.FromArgb(255, 0, 0);
                }
                if (pfobjnew.EquityResult.EQDaysGL >= 0 && pfobjnew.EquityResult.EQDaysGLPerc >= 0)
                {
                    lblEQdgl.Text = getcurformat(pfobjnew.EquityResult.EQDaysGL.ToString()) + " (" + getcurformat(dayglpr.ToString()) + ")";
                    lblEQdgl.BackColor = Color.FromArgb(0, 128, 0);
                }
                else
                {
                    lblEQdgl.Text = getcurformat(pfobjnew.EquityResult.EQDaysGL.ToString()) + " (" + getcurformat(dayglpr.ToString()) + ")";
                    lblEQdgl.BackColor = Color.FromArgb(255, 0, 0);
                }
                // Rows here need a non-empty Symbol; there is no StockName fallback. A null or
                // empty Symbol drops the entry even if a name is present.
                if (Convert.ToString(cbqtysort.Text) == "Positive + Zero Holding")
                {
                    try
                    {
                        if (pfobjnew != null)
                        {
                            foreach (StocksList_newpoftfolioapiclass obj in pfobjnew.EquityResult.StocksLists)
                            {

                                if ((obj.Symbol != "" && obj.Symbol != null))
                                {
                                    filldata(obj);
                                }
                            }
                        }
                        else
                        {
                            Logger.Warn("No Data Available");
                            MyMessagebox.Show("No Data Available");
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.Message + ex.StackTrace);
                    }
                }
                else if (cbqtysort.Text.ToString() == "Positive Holding")
                {
                    // Positive Holding keeps any non-zero quantity that has a Symbol. Unlike the
                    // equity loader, StockCount is not checked first.
                    try
                    {
                        if (pfobjnew != null)
                        {
                            foreach (StocksList_newpoftfolioapiclass obj in pfobjnew.EquityResult.StocksLists)
                            {
                                if (obj.Qty != 0 && obj.Symbol != "" && obj.Symbol != null)
                                {
                                    filldata(obj);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.Message + ex.StackTrace);
                    }
                }
                else if (cbqtysort.Text.ToString() == "Zero Holding")
                {
                    // Zero Holding keeps entries with quantity exactly zero and a non-empty
                    // Symbol.
                    try
                    {
                        if (pfobjnew != null)
                        {
                            foreach (StocksList_newpoftfolioapiclass obj in pfobjnew.EquityResult.StocksLists)
                            {
                                if (obj.Qty == 0 && obj.Symbol != "" && obj.Symbol != null)
                                {
                                    filldata(obj);
                                }
                            }
                        }
                        else
                        {
                            Logger.Warn("No Data Available");
                            MyMessagebox.Show("No Data Available");
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.Message + ex.StackTrace);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }
    }
}
