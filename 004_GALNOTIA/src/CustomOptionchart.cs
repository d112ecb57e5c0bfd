/*
 * Shows the history of one option strike as line series and keeps a row of labels up to date with
 * live values for that strike. LoadData fills the strike combo from the chain data and picks the
 * strike nearest the spot price. Every checkbox change, timeframe click, strike change and
 * Commonfillgraph call ends in cbcall_CheckedChanged. That method runs Chartfill on a pool thread
 * to fetch and deserialize the history into rd, then marshals back to the UI thread to set axes
 * and fill the series. Hovering a data point shows that point's values from rd and sets
 * showmove_val, which makes the three pump methods ignore streaming ticks until the mouse hovers
 * something else. Checkbox and strike state is copied into Utils static fields, and the Load
 * handler restores them when Utils.optionchartrefresh is "ok".
 */
namespace GALNOTIA
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using Newtonsoft.Json;

    /// <summary>
    /// CustomOptionchart
    /// </summary>
    public partial class CustomOptionchart : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// objchartoption
        /// </summary>
        private optinchartData objchartoption;

        /// <summary>
        /// Optioncharts
        /// </summary>
        private Optioncharts optioncharts;

        /// <summary>
        /// customchartRootObject
        /// </summary>
        private customchartRootObject rd;

        /// <summary>
        /// showmove_val
        /// </summary>
        private bool showmove_val;

        /// <summary>
        /// Log4net logging
        /// </summary>
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(CustomOptionchart));
        
        /// <summary>
        /// Set frequency details
        /// </summary>
        private string timep = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomOptionchart"/> class.
        /// CustomOptionchart
        /// </summary>
        public CustomOptionchart()
        {
            try
            {
                this.InitializeComponent();
                // This screen-view report runs before the defaults below. If it throws, the catch
                // skips the remaining lines, so timep keeps its empty initial value and no
                // timeframe label is highlighted.
                frmMain.GInstance.GaScreenViewTrack("option_charts_custom_chart", "option_charts_custom_chart", "popup");
                // Matches the 1M label that is whitened next. timep becomes the first path segment
                // of the request built in Chartfill, and each timeframe handler replaces it.
                this.timep = "M1";
                this.lbonemin.ForeColor = Color.White;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// LoadData
        /// </summary>
        /// <param name="objchartoption">objchartoption</param>
        /// <param name="optioncharts">optioncharts</param>
        /// <param name="loadsp">loadsp</param>
        public void LoadData(optinchartData objchartoption, Optioncharts optioncharts, bool loadsp = false)
        {
            try
            {
                 // Both references are kept for later. objchartoption feeds Fillcombo, and
                 // optioncharts supplies the expiry, instrument and symbol combos that the pump
                 // methods compare ticks against.
                 this.objchartoption = objchartoption;
                 this.optioncharts = optioncharts;
                // Fillcombo only appends. Each LoadData call therefore adds the chain's strikes
                // again after any items already in the combo.
                this.Fillcombo();
                // The single | evaluates both operands. Selection runs either when the combo has
                // items but no text yet, or whenever loadsp is true. With loadsp true and an empty
                // combo, setting SelectedIndex to 0 throws ArgumentOutOfRangeException, which the
                // catch logs.
                if ((this.drstrikeprice.Items.Count > 0 && string.IsNullOrEmpty(this.drstrikeprice.Text)) | loadsp)
                {
                    // If this changes the index, SelectedIndexChanged stores the first strike in
                    // Utils.OCstikeprice and may start a refresh. This happens before the nearest
                    // strike replaces the text below.
                    this.drstrikeprice.SelectedIndex = 0;
                    List<decimal> kk = new List<decimal>();

                    decimal nearestvalu;
                    // Every item is converted to decimal. One non-numeric item throws
                    // FormatException, which is logged, and the first strike then stays selected.
                    for (int i = 0; i < this.drstrikeprice.Items.Count; i++)
                    {
                        kk.Add(Convert.ToDecimal(this.drstrikeprice.Items[i].ToString()));
                    }

                    // The spot price in spObj.ltp is the target that every strike is measured
                    // against.
                    decimal strkp = Convert.ToDecimal(objchartoption.spObj.ltp);
                    // Aggregate keeps x only when it is strictly closer, so ties go to the later
                    // item. For items 100, 110, 120 and ltp 105: 100 against 110 is a tie (5 and
                    // 5), so 110 is kept. Then 110 against 120 gives 5 < 15, so 110 wins.
                    nearestvalu = kk.Aggregate((x, y) => Math.Abs(x - strkp) < Math.Abs(y - strkp) ? x : y);
                    // The chosen strike is written back as text. Chartfill later reads this text
                    // as the strike segment of the request.
                    this.drstrikeprice.Text = nearestvalu.ToString();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Fillcombo
        /// </summary>
        private void Fillcombo()
        {
            // Adds each chain entry's stkPrc in chain order, with no sorting and no removal of
            // duplicates.
            try
            {
                // A LoadData call with null data leaves the combo unchanged.
                if (this.objchartoption == null)
                {
                    return;
                }

                foreach (optinchartOpChn item in this.objchartoption.opChn)
                {
                    this.drstrikeprice.Items.Add(item.stkPrc);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Chartfill
        /// </summary>
        private void Chartfill()
        {
            try
            {
                // The Invoke below is synchronous, so the closure has assigned skprice before the
                // request path is built.
                string skprice = string.Empty;
                // Chartfill runs on a pool thread, started by cbcall_CheckedChanged (also for the
                // timeframe and strike handlers), so the controls are reached through Invoke.
                this.Invoke(new MethodInvoker(() => { this.Cursor = Cursors.WaitCursor; }));
                // The combo is read on its owning thread because this method runs off the UI
                // thread.
                this.drstrikeprice.Invoke(new MethodInvoker(() => { skprice = this.drstrikeprice.Text; }));
                
                // The path joins, in order, the timeframe code, Utils' stock type, stock and
                // expiry, and then the selected strike. It ends with an empty ltt query value.
                string url = "https://charts.example/content/charts/v2/main/" + this.timep + "/" + Utils.optionchartstocktype + "/" + Utils.optionchartstock + "/" + Utils.optionchartexpdate + "/" + skprice + "?ltt=";
                string result = null;
                // This call blocks the pool thread, not the UI thread, so the wait cursor stays up
                // until it returns. If it throws, the catch logs the error and the cursor reset
                // below is skipped.
                result = frmMain.GInstance.StaticDataInstance.GetResponse(url, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, true, false, true, false, false);

                this.Invoke(new MethodInvoker(() => { this.Cursor = Cursors.Default; }));
                // A null response returns without touching rd. The caller then redraws from
                // whatever an earlier request left there.
                if (result == null)
                {
                    return;
                }

                // rd is replaced as a whole. The UI-thread redraw and the hover handler both read
                // it by index.
                this.rd = JsonConvert.DeserializeObject<customchartRootObject>(result);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// cbcall_CheckedChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void cbcall_CheckedChanged(object sender, EventArgs e)
        {
            // This is the single redraw path, wired to all six checkboxes and reached from the
            // timeframe, strike, load and Commonfillgraph code. The try covers only the scheduling
            // of the task. Exceptions inside the task body never reach this catch.
            try
            {
                // Each call starts an independent task. Quick successive changes can therefore
                // fetch concurrently, finish in any order and each overwrite rd.
                System.Threading.Tasks.Task.Run(() =>
                {
                this.Chartfill();
                // rd is null only until the first successful fetch. Before then nothing is drawn.
                if (this.rd == null)
                {
                    return;
                }

                // Invoke throws InvalidOperationException on a control without a window handle, so
                // a task finishing before the chart is shown just stops here.
                if (!this.optionchnchart.IsHandleCreated)
                {
                    return;
                }
                // The redraw runs synchronously on the UI thread. Checkbox states are read now,
                // not when the event fired.
                this.optionchnchart.Invoke(new MethodInvoker(() =>
                {
                // The three flags pair the call and put boxes of one measure: open interest, LTP
                // and IV. Only zero or nonzero matters. The distinct values 1, 2 and 3 play no
                // other role.
                int cb = 0, Cltp = 0, iv = 0;
                if (this.cbcall.Checked || this.cbput.Checked)
                {
                    cb = 1;
                }

                if (this.bcceltp.Checked || this.cbputltp.Checked)
                {
                    Cltp = 2;
                }

                if (this.ceiv.Checked || this.peiv.Checked)
                {
                    iv = 3;
                }

                // The eight possible flag combinations are each handled by exactly one block
                // below. With only open interest selected, Call and Put use the primary axis
                // titled "Open Interest". The secondary axis and the side chart's Y axis are
                // hidden.
                if (cb == 1 && Cltp == 0 && iv == 0)
                {
                    this.optionchnchart.Legends[0].Enabled = false;
                    this.optionchnchart.ChartAreas[0].AxisY.Title = "Open Interest";
                    this.optionchnchart.Series["Call"].YAxisType = AxisType.Primary;
                    this.optionchnchart.Series["Put"].YAxisType = AxisType.Primary;
                    this.optionchnchart.ChartAreas[0].AxisY.Enabled = AxisEnabled.True;
                    this.optionchnchart.ChartAreas[0].AxisY2.Enabled = AxisEnabled.False;
                    this.chartdup.Legends[0].Enabled = false;
                    this.chartdup.Series["Series1"].Points.Clear();
                    this.chartdup.ChartAreas[0].AxisY.Enabled = AxisEnabled.False;
                }

                // With only LTP selected, both LTP series move to the primary axis, which is
                // retitled "LTP". Its range then fits prices rather than open interest.
                if (cb == 0 && Cltp == 2 && iv == 0)
                {
                    this.optionchnchart.Legends[0].Enabled = false;
                    this.optionchnchart.ChartAreas[0].AxisY.Enabled = AxisEnabled.True;
                    this.optionchnchart.ChartAreas[0].AxisY2.Enabled = AxisEnabled.False;
                    this.optionchnchart.ChartAreas[0].AxisY.Title = "LTP";
                    this.optionchnchart.Series["CELTP"].YAxisType = AxisType.Primary;
                    this.optionchnchart.Series["PELTP"].YAxisType = AxisType.Primary;
                    this.chartdup.Legends[0].Enabled = false;
                    this.chartdup.Series["Series1"].Points.Clear();
                    this.chartdup.ChartAreas[0].AxisY.Enabled = AxisEnabled.False;
                }

                // With only IV selected, the IV series move to the primary axis titled "IV", and
                // the secondary axis is turned off.
                if (cb == 0 && Cltp == 0 && iv == 3)
                {
                    this.optionchnchart.Legends[0].Enabled = false;
                    this.optionchnchart.ChartAreas[0].AxisY.Title = "IV";
                    this.optionchnchart.Series["CEIV"].YAxisType = AxisType.Primary;
                    this.optionchnchart.Series["PEIV"].YAxisType = AxisType.Primary;
                    this.optionchnchart.ChartAreas[0].AxisY.Enabled = AxisEnabled.True;
                    this.optionchnchart.ChartAreas[0].AxisY2.Enabled = AxisEnabled.False;
                    this.chartdup.Legends[0].Enabled = false;
                    this.chartdup.Series["Series1"].Points.Clear();
                    this.chartdup.ChartAreas[0].AxisY.Enabled = AxisEnabled.False;
                }

                // With all three measures selected, open interest stays on the primary axis and
                // LTP and IV share the secondary axis titled "LTP". This is the only block that
                // enables chartdup's Y axis, titled "IV", and that does not clear chartdup's
                // points.
                if (cb == 1 && Cltp == 2 && iv == 3)
                {
                    this.optionchnchart.Legends[0].Enabled = false;
                    this.optionchnchart.ChartAreas[0].AxisY.Title = "Open Interest";
                    this.optionchnchart.Series["Call"].YAxisType = AxisType.Primary;
                    this.optionchnchart.Series["Put"].YAxisType = AxisType.Primary;
                    this.optionchnchart.Series["CELTP"].YAxisType = AxisType.Secondary;
                    this.optionchnchart.Series["PELTP"].YAxisType = AxisType.Secondary;
                    this.optionchnchart.Series["CEIV"].YAxisType = AxisType.Secondary;
                    this.optionchnchart.Series["PEIV"].YAxisType = AxisType.Secondary;
                    this.optionchnchart.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
                    this.optionchnchart.Series["PEIV"].YAxisType = AxisType.Secondary;

                    this.optionchnchart.ChartAreas[0].AxisY2.Title = "LTP";
                    this.chartdup.Legends[0].Enabled = false;
                    this.chartdup.ChartAreas[0].AxisY.Title = "IV";
                    this.chartdup.ChartAreas[0].AxisY.Enabled = AxisEnabled.True;
                }

                // With LTP and IV selected, LTP takes the primary axis and IV the secondary one.
                // chartdup's points are cleared here, but the checked LTP and IV blocks below
                // refill them.
                if (cb == 0 && Cltp == 2 && iv == 3)
                {
                    this.optionchnchart.Legends[0].Enabled = false;
                    this.optionchnchart.ChartAreas[0].AxisY.Title = "LTP";
                    this.optionchnchart.Series["CELTP"].YAxisType = AxisType.Primary;
                    this.optionchnchart.Series["PELTP"].YAxisType = AxisType.Primary;
                    this.optionchnchart.Series["CEIV"].YAxisType = AxisType.Secondary;
                    this.optionchnchart.Series["PEIV"].YAxisType = AxisType.Secondary;
                    this.optionchnchart.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
                    this.optionchnchart.Series["PEIV"].YAxisType = AxisType.Secondary;

                    this.optionchnchart.ChartAreas[0].AxisY2.Title = "IV";
                    this.chartdup.Legends[0].Enabled = false;
                    this.chartdup.ChartAreas[0].AxisY.Title = "";
                    
                    
                    this.chartdup.Series["Series1"].Points.Clear();
                    this.chartdup.ChartAreas[0].AxisY.Enabled = AxisEnabled.False;
                }

                // With open interest and IV selected, IV is plotted on the secondary axis titled
                // "IV", and the side chart's axis is hidden.
                if (cb == 1 && Cltp == 0 && iv == 3)
                {
                    this.optionchnchart.Legends[0].Enabled = false;
                    this.optionchnchart.ChartAreas[0].AxisY.Title = "Open Interest";
                    this.optionchnchart.Series["Call"].YAxisType = AxisType.Primary;
                    this.optionchnchart.Series["Put"].YAxisType = AxisType.Primary;
                    this.optionchnchart.Series["CEIV"].YAxisType = AxisType.Secondary;
                    this.optionchnchart.Series["PEIV"].YAxisType = AxisType.Secondary;
                    this.optionchnchart.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
                    this.optionchnchart.Series["PEIV"].YAxisType = AxisType.Secondary;
                    this.optionchnchart.ChartAreas[0].AxisY2.Title = "IV";
                    this.chartdup.Legends[0].Enabled = false;
                    this.chartdup.ChartAreas[0].AxisY.Title = "";
                    this.chartdup.Series["Series1"].Points.Clear();
                    this.chartdup.ChartAreas[0].AxisY.Enabled = AxisEnabled.False;
                    
                }

                // With open interest and LTP selected, LTP is plotted against the secondary axis
                // titled "LTP". PEIV is set to secondary as well, but peiv is unchecked in this
                // case, so its points are cleared further down.
                if (cb == 1 && Cltp == 2 && iv == 0)
                {
                    this.optionchnchart.Legends[0].Enabled = false;
                    this.optionchnchart.ChartAreas[0].AxisY.Title = "Open Interest";
                    this.optionchnchart.Series["Call"].YAxisType = AxisType.Primary;
                    this.optionchnchart.Series["Put"].YAxisType = AxisType.Primary;
                    this.optionchnchart.Series["CELTP"].YAxisType = AxisType.Secondary;
                    this.optionchnchart.Series["PELTP"].YAxisType = AxisType.Secondary;
                    this.optionchnchart.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
                    this.optionchnchart.Series["PEIV"].YAxisType = AxisType.Secondary;

                    this.optionchnchart.ChartAreas[0].AxisY2.Title = "LTP";
                    this.chartdup.Legends[0].Enabled = false;
                    this.chartdup.ChartAreas[0].AxisY.Title = "";
                    this.chartdup.Series["Series1"].Points.Clear();
                    this.chartdup.ChartAreas[0].AxisY.Enabled = AxisEnabled.False;
                }

                // With nothing selected, every series on the main chart is emptied and both Y axes
                // are hidden. The per-series blocks below then only clear again.
                if (cb == 0 && Cltp == 0 && iv == 0)
                {
                    foreach (var item in this.optionchnchart.Series)
                        {
                            item.Points.Clear();
                        }

                    this.optionchnchart.ChartAreas[0].AxisY.Enabled = AxisEnabled.False;
                    this.optionchnchart.ChartAreas[0].AxisY2.Enabled = AxisEnabled.False;
                    this.optionchnchart.ChartAreas[0].AxisY2.Title = "";
                    this.chartdup.Legends[0].Enabled = false;
                    this.chartdup.ChartAreas[0].AxisY.Title = "";
                    this.chartdup.Series["Series1"].Points.Clear();
                }

                // Each checked block clears its own series and chartdup, then refills both from
                // rd. chartdup is cleared at the start of every checked block and always receives
                // ce.iv values. It therefore ends up with only the points added by the last
                // checked block.
                if (this.cbcall.Checked == true)
                {
                    if (this.rd == null)
                    {
                        return;
                    }

                    this.optionchnchart.Series["Call"].Points.Clear();
                    this.chartdup.Series["Series1"].Points.Clear();
                    // ltt drives the loop, and every value list is read at the same index i. Each
                    // list must be at least as long as ltt, or the read throws out of the Invoke.
                    // X values are formatted strings, so points are placed in order as categories,
                    // not spaced by time.
                    for (int i = 0; i < this.rd.data.ltt.Count; i++)
                    {
                        this.chartdup.Series["Series1"].Points.AddXY(Convert.ToDateTime(this.rd.data.ltt[i]).ToString("dd-MMM-yyyy  h:mm tt"), this.rd.data.ce.iv[i]);
                        this.optionchnchart.Series["Call"].Points.AddXY(Convert.ToDateTime(this.rd.data.ltt[i]).ToString("dd-MMM-yyyy  h:mm tt"), this.rd.data.ce.oi[i]);
                    }
                }
                else
                {
                    this.optionchnchart.Series["Call"].Points.Clear();
                }

                // Put open interest is plotted from pt.oi against the same ltt timestamps as the
                // call series. Point i of every series therefore refers to the same moment.
                if (this.cbput.Checked == true && this.rd != null)
                {
                    if (this.rd == null)
                    {
                        return;
                    }

                    this.optionchnchart.Series["Put"].Points.Clear();
                    this.chartdup.Series["Series1"].Points.Clear();
                    for (int i = 0; i < this.rd.data.ltt.Count; i++)
                    {
                        this.chartdup.Series["Series1"].Points.AddXY(Convert.ToDateTime(this.rd.data.ltt[i]).ToString("dd-MMM-yyyy  h:mm tt"), this.rd.data.ce.iv[i]);
                        this.optionchnchart.Series["Put"].Points.AddXY(Convert.ToDateTime(this.rd.data.ltt[i]).ToString("dd-MMM-yyyy  h:mm tt"), this.rd.data.pt.oi[i]);
                    }
                }
                else
                {
                    this.optionchnchart.Series["Put"].Points.Clear();
                }

                // Call LTP comes from ce.close.
                if (this.bcceltp.Checked == true)
                {
                    if (this.rd == null)
                    {
                        return;
                    }

                    this.optionchnchart.Series["CELTP"].Points.Clear();
                    this.chartdup.Series["Series1"].Points.Clear();
                    for (int i = 0; i < this.rd.data.ltt.Count; i++)
                    {
                        // When ce.close is null, the loop adds nothing to either chart. CELTP and
                        // chartdup both stay empty after the clears above.
                        if (this.rd.data.ce.close != null)
                        {
                            this.chartdup.Series["Series1"].Points.AddXY(Convert.ToDateTime(this.rd.data.ltt[i]).ToString("dd-MMM-yyyy  h:mm tt"), this.rd.data.ce.iv[i]);
                            this.optionchnchart.Series["CELTP"].Points.AddXY(Convert.ToDateTime(this.rd.data.ltt[i]).ToString("dd-MMM-yyyy  h:mm tt"), this.rd.data.ce.close[i]);
                        }
                    }
                }
                else
                {
                    this.optionchnchart.Series["CELTP"].Points.Clear();
                }

                // Put LTP comes from pt.close.
                if (this.cbputltp.Checked == true)
                {
                    if (this.rd == null)
                    {
                        return;
                    }

                    this.optionchnchart.Series["PELTP"].Points.Clear();
                    this.chartdup.Series["Series1"].Points.Clear();
                    if (this.rd == null)
                    {
                        return;
                    }

                    // Here the null check on pt.close sits outside the loop. A null list leaves
                    // PELTP and chartdup empty.
                    if (this.rd.data.pt.close != null)
                    {
                        for (int i = 0; i < this.rd.data.ltt.Count; i++)
                        {
                            this.chartdup.Series["Series1"].Points.AddXY(Convert.ToDateTime(this.rd.data.ltt[i]).ToString("dd-MMM-yyyy  h:mm tt"), this.rd.data.ce.iv[i]);
                            this.optionchnchart.Series["PELTP"].Points.AddXY(Convert.ToDateTime(this.rd.data.ltt[i]).ToString("dd-MMM-yyyy  h:mm tt"), this.rd.data.pt.close[i]);
                        }
                    }
                }
                else
                {
                    this.optionchnchart.Series["PELTP"].Points.Clear();
                }

                // Call IV is read from ce.iv for both the main chart and the side chart, so the
                // two hold identical values.
                if (this.ceiv.Checked == true)
                {
                    if (this.rd == null)
                    {
                        return;
                    }

                    this.optionchnchart.Series["CEIV"].Points.Clear();
                    this.chartdup.Series["Series1"].Points.Clear();
                    for (int i = 0; i < this.rd.data.ltt.Count; i++)
                    {
                        this.chartdup.Series["Series1"].Points.AddXY(Convert.ToDateTime(this.rd.data.ltt[i]).ToString("dd-MMM-yyyy  h:mm tt"), this.rd.data.ce.iv[i]);
                        this.optionchnchart.Series["CEIV"].Points.AddXY(Convert.ToDateTime(this.rd.data.ltt[i]).ToString("dd-MMM-yyyy  h:mm tt"), this.rd.data.ce.iv[i]);
                    }
                }
                else
                {
                    this.optionchnchart.Series["CEIV"].Points.Clear();
                }

                // Put IV goes to the main chart from pt.iv, while the side chart again receives
                // ce.iv.
                if (this.peiv.Checked == true)
                {
                    if (this.rd == null)
                    {
                        return;
                    }

                    this.optionchnchart.Series["PEIV"].Points.Clear();
                    this.chartdup.Series["Series1"].Points.Clear();
                    for (int i = 0; i < this.rd.data.ltt.Count; i++)
                    {
                        this.chartdup.Series["Series1"].Points.AddXY(Convert.ToDateTime(this.rd.data.ltt[i]).ToString("dd-MMM-yyyy  h:mm tt"), this.rd.data.ce.iv[i]);
                        this.optionchnchart.Series["PEIV"].Points.AddXY(Convert.ToDateTime(this.rd.data.ltt[i]).ToString("dd-MMM-yyyy  h:mm tt"), this.rd.data.pt.iv[i]);
                    }
                }
                else
                {
                    this.optionchnchart.Series["PEIV"].Points.Clear();
                }
                cb = 0;
                Cltp = 0;
                iv = 0;
                }));
                });
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// ceiv_CheckedChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void ceiv_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// peiv_CheckedChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void peiv_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// CustomOptionchart_Load
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void CustomOptionchart_Load(object sender, EventArgs e)
        {
            try
            {
                // Restoring happens only when another part of the program has set the flag to
                // "ok". An ordinary load keeps the constructor defaults.
                if (Utils.optionchartrefresh != null && Utils.optionchartrefresh.Equals("ok"))
                {
                    // Assigning the text may raise SelectedIndexChanged, and each Checked value
                    // that differs raises CheckedChanged. Each of those can start its own fetch
                    // before the explicit refresh below.
                    this.drstrikeprice.Text = Utils.OCstikeprice;
                    this.cbcall.Checked = Utils.OCCall;
                    this.cbput.Checked = Utils.OCPut;
                    this.bcceltp.Checked = Utils.OCCallLTP;
                    this.cbputltp.Checked = Utils.OCPutLTP;
                    this.ceiv.Checked = Utils.OCCallIV;
                    this.peiv.Checked = Utils.OCPutIV;

                    // One more explicit refresh draws the restored combination even when no
                    // Checked value actually changed.
                    this.Commonfillgraph();
                    // Clearing the flag makes the restore happen once for each time it is set.
                    Utils.optionchartrefresh = string.Empty;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// lbonemin_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void lbonemin_Click(object sender, EventArgs e)
        {
            try
            {
                // "M1" pairs with the 1M label. The selected label turns white and the other six
                // turn silver, a pattern every timeframe handler repeats with its own code.
                this.timep = "M1";
                this.lbonemin.ForeColor = Color.White;
                this.lb3min.ForeColor = Color.Silver;
                this.lb5min.ForeColor = Color.Silver;
                this.lb30min.ForeColor = Color.Silver;
                this.lb1hr.ForeColor = Color.Silver;
                this.lb1day.ForeColor = Color.Silver;
                this.lb1Week.ForeColor = Color.Silver;
                // The refresh fetches again with the new timeframe even when no checkbox is
                // checked. In that case the empty-selection block just clears the chart.
                this.Commonfillgraph();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// lb3min_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void lb3min_Click(object sender, EventArgs e)
        {
            try
            {
                // "M3" pairs with the 3M label and becomes the first segment of the next request
                // path.
                this.timep = "M3";
                this.lb3min.ForeColor = Color.White;
                this.lbonemin.ForeColor = Color.Silver;
                this.lb5min.ForeColor = Color.Silver;
                this.lb30min.ForeColor = Color.Silver;
                this.lb1hr.ForeColor = Color.Silver;
                this.lb1day.ForeColor = Color.Silver;
                this.lb1Week.ForeColor = Color.Silver;
                this.Commonfillgraph();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// lb5min_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void lb5min_Click(object sender, EventArgs e)
        {
            try
            {
                // "M5" pairs with the 5M label. The change takes effect only through the
                // Commonfillgraph call below.
                this.timep = "M5";
                this.lb5min.ForeColor = Color.White;
                this.lbonemin.ForeColor = Color.Silver;
                this.lb3min.ForeColor = Color.Silver;
                this.lb30min.ForeColor = Color.Silver;
                this.lb1hr.ForeColor = Color.Silver;
                this.lb1day.ForeColor = Color.Silver;
                this.lb1Week.ForeColor = Color.Silver;
                this.Commonfillgraph();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// lb30min_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void lb30min_Click(object sender, EventArgs e)
        {
            try
            {
                // "M30" pairs with the 30m label.
                this.timep = "M30";
                this.lb30min.ForeColor = Color.White;
                this.lb5min.ForeColor = Color.Silver;
                this.lbonemin.ForeColor = Color.Silver;
                this.lb3min.ForeColor = Color.Silver;
                this.lb1hr.ForeColor = Color.Silver;
                this.lb1day.ForeColor = Color.Silver;
                this.lb1Week.ForeColor = Color.Silver;
                this.Commonfillgraph();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// lb1hr_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void lb1hr_Click(object sender, EventArgs e)
        {
            try
            {
                // "H1" pairs with the 1HR label.
                this.timep = "H1";
                this.lb1hr.ForeColor = Color.White;
                this.lb30min.ForeColor = Color.Silver;
                this.lb5min.ForeColor = Color.Silver;
                this.lbonemin.ForeColor = Color.Silver;
                this.lb3min.ForeColor = Color.Silver;
                this.lb1day.ForeColor = Color.Silver;
                this.lb1Week.ForeColor = Color.Silver;
                this.Commonfillgraph();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// lb1day_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void lb1day_Click(object sender, EventArgs e)
        {
            try
            {
                // "D1" pairs with the 1Day label.
                this.timep = "D1";
                this.lb1day.ForeColor = Color.White;
                this.lb1hr.ForeColor = Color.Silver;
                this.lb30min.ForeColor = Color.Silver;
                this.lb5min.ForeColor = Color.Silver;
                this.lbonemin.ForeColor = Color.Silver;
                this.lb3min.ForeColor = Color.Silver;
                this.lb1Week.ForeColor = Color.Silver;
                this.Commonfillgraph();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// lb1Week_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void lb1Week_Click(object sender, EventArgs e)
        {
            try
            {
                // "W1" pairs with the 1W label. Here the selected label is whitened last, after
                // the other six are silvered.
                this.timep = "W1";
                this.lb1day.ForeColor = Color.Silver;
                this.lb1hr.ForeColor = Color.Silver;
                this.lb30min.ForeColor = Color.Silver;
                this.lb5min.ForeColor = Color.Silver;
                this.lbonemin.ForeColor = Color.Silver;
                this.lb3min.ForeColor = Color.Silver;
                this.lb1Week.ForeColor = Color.White;
                this.Commonfillgraph();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// lbtillexp_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void lbtillexp_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets "MN1" and silvers all seven timeframe labels, so no label shows as selected
                // while this code is in use.
                this.timep = "MN1";
                this.lb1day.ForeColor = Color.Silver;
                this.lb1hr.ForeColor = Color.Silver;
                this.lb30min.ForeColor = Color.Silver;
                this.lb5min.ForeColor = Color.Silver;
                this.lbonemin.ForeColor = Color.Silver;
                this.lb3min.ForeColor = Color.Silver;
                this.lb1Week.ForeColor = Color.Silver;
                this.Commonfillgraph();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// drstrikeprice_SelectedIndexChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void drstrikeprice_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The strike is saved before any refresh, so the Load handler can restore it even
                // when no series is checked.
                Utils.OCstikeprice = this.drstrikeprice.Text;
                // The single | evaluates all six checks. A refresh starts only if at least one
                // series is selected.
                if (this.cbcall.Checked == true | this.cbput.Checked == true | this.bcceltp.Checked == true | this.cbputltp.Checked == true | this.ceiv.Checked == true | this.peiv.Checked == true)
                {
                    this.Commonfillgraph();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Commonfillgraph
        /// </summary>
        public void Commonfillgraph()
        {
            // Refreshes rd and redraws the checked series through cbcall_CheckedChanged, which
            // fetches on a pool thread.
            this.cbcall_CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// optionchnchart_MouseMove
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">MouseEventArgs e</param>
        private void optionchnchart_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // HitTest converts the mouse pixel to a chart element. For a data point,
                // PointIndex is that point's position in its series.
                var pos = this.optionchnchart.HitTest(e.X, e.Y);
                // Point positions match rd's indices because every series is filled from index 0
                // in ltt order. One index therefore reads call and put values for the same
                // timestamp.
                if (pos.ChartElementType == ChartElementType.DataPoint)
                {
                    // Set before the labels are written, so even a hover that throws partway still
                    // blocks the pump methods from overwriting these labels.
                    this.showmove_val = true;
                    this.lboicall.Text = "OI : " + this.rd.data.ce.oi[pos.PointIndex].ToString();
                    // When ce.close or another list is null, or rd itself is null, the read
                    // throws, the catch logs it, and the labels written so far keep the hovered
                    // values.
                    this.lbltpcall.Text = "LTP : " + this.rd.data.ce.close[pos.PointIndex].ToString();
                    this.lbivcall.Text = "IV : " + this.rd.data.ce.iv[pos.PointIndex].ToString();
                    this.lbvolcall.Text = "Volume : " + this.rd.data.ce.vol[pos.PointIndex].ToString();
                    this.lboiput.Text = "OI : " + this.rd.data.pt.oi[pos.PointIndex].ToString();
                    this.lbltpput.Text = "LTP : " + this.rd.data.pt.close[pos.PointIndex].ToString();
                    this.lbivput.Text = "IV : " + this.rd.data.pt.iv[pos.PointIndex].ToString();
                    this.lbvolput.Text = "Volume : " + this.rd.data.pt.vol[pos.PointIndex].ToString();
                    // The timestamp is split into a date label and a 24-hour time label. The
                    // X-axis strings use a 12-hour clock.
                    var dd = Convert.ToDateTime(rd.data.ltt[pos.PointIndex]);
                    this.lbdate.Text = "Date : " + dd.ToString("dd-MMM-yyyy");
                    this.lbtime.Text = "Time : " + dd.ToString("HH:mm:ss");
                }
                else
                {
                    // Only hovering something other than a data point lets live ticks update the
                    // labels again. Leaving the chart without such a move keeps them blocked.
                    this.showmove_val = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// cbcall_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void cbcall_Click(object sender, EventArgs e)
        {
            try
            {
                // All six boxes share this handler, so any click copies the whole selection into
                // Utils, where the Load handler reads it back.
                Utils.OCCall = this.cbcall.Checked;
                Utils.OCPut = this.cbput.Checked;
                Utils.OCCallLTP = this.bcceltp.Checked;
                Utils.OCPutLTP = this.cbputltp.Checked;
                Utils.OCCallIV = this.ceiv.Checked;
                Utils.OCPutIV = this.peiv.Checked;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// ceiv_PreviewKeyDown
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">PreviewKeyDownEventArgs e</param>
        private void ceiv_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // Almost every control in the panel routes PreviewKeyDown here, so Escape pressed
                // on any of them triggers the same closeedit call.
                if (e.KeyData == Keys.Escape)
                {
                    frmMain.GInstance.objoptionchart.closeedit();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// pumpValue
        /// </summary>
        /// <param name="eqro">eqro</param>
        internal void pumpValue(EqStreamRootObject eqro)
        {
            try
            {
                // While a hovered point's values are shown, ticks are dropped so they do not
                // overwrite them.
                if (this.showmove_val)
                {
                    return;
                }

                // The streamed symbol is looked up in sym2BSI. The same lookup is repeated for
                // each field the filters below read.
                string strprice = ContractFileCaching.sym2BSI[eqro.response.data.sym].StrikePrice;
                string cepe = ContractFileCaching.sym2BSI[eqro.response.data.sym].CEPE;
                // Instruments without a strike or a CE/PE tag are ignored.
                if (strprice == null || cepe == null)
                {
                    return;
                }

                // The expiry, instrument type and symbol must equal the parent's combo texts
                // exactly. Any mismatch drops the tick.
                if (!this.optioncharts.cbexpdate.Text.Equals(ContractFileCaching.sym2BSI[eqro.response.data.sym].ExpiryDate))
                {
                    return;
                }

                if (!this.optioncharts.StockName.Text.Equals(ContractFileCaching.sym2BSI[eqro.response.data.sym].InstrumentType))
                {
                    return;
                }

                if (!this.optioncharts.cbindex.Text.Equals(ContractFileCaching.sym2BSI[eqro.response.data.sym].Symbol))
                {
                    return;
                }

                // Strikes are compared as numbers, so "110" and "110.00" match. Empty or
                // non-numeric combo text throws FormatException, which is logged.
                if (Convert.ToDouble(strprice) != Convert.ToDouble(this.drstrikeprice.Text))
                {
                    return;
                }

                // A CEPE value other than "CE" or "PE" passes every filter but changes no label.
                switch (cepe)
                {
                    case "CE":
                        // The stream values are concatenated as they arrive, without the
                        // two-decimal formatting that the other overloads apply.
                        this.lboicall.Text = "OI : " + eqro.response.data.oI;
                        this.lbltpcall.Text = "LTP : " + eqro.response.data.ltp;
                        this.lbivcall.Text = "IV : " + eqro.response.data.ltpivfut;
                        this.lbvolcall.Text = "Volume : " + eqro.response.data.vol;
                        break;
                    case "PE":
                        this.lboiput.Text = "OI : " + eqro.response.data.oI;
                        this.lbltpput.Text = "LTP : " + eqro.response.data.ltp;
                        this.lbivput.Text = "IV : " + eqro.response.data.ltpivfut;
                        this.lbvolput.Text = "Volume : " + eqro.response.data.vol;
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// pumpValue
        /// </summary>
        /// <param name="_TickData">_TickData</param>
        internal void pumpValue(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                if (this.showmove_val)
                {
                    return;
                }

                // Here the lookup is done once and reused for every filter below.
                BasicStockInformation TickData = ContractFileCaching.sym2BSI[_TickData.symbol];
                string strprice = TickData.StrikePrice;
                string cepe = TickData.CEPE;
                if (strprice == null || cepe == null)
                {
                    return;
                }

                if (!this.optioncharts.cbexpdate.Text.Equals(TickData.ExpiryDate))
                {
                    return;
                }

                if (!this.optioncharts.StockName.Text.Equals(TickData.InstrumentType))
                {
                    return;
                }

                if (!this.optioncharts.cbindex.Text.Equals(TickData.Symbol))
                {
                    return;
                }

                if (Convert.ToDouble(strprice) != Convert.ToDouble(this.drstrikeprice.Text))
                {
                    return;
                }

                switch (cepe)
                {
                    case "CE":
                        this.lboicall.Text = "OI : " + _TickData.OI.ToString();
                        // LTP and IV are shown with two decimals, while OI and Volume use their
                        // default text.
                        this.lbltpcall.Text = "LTP : " + _TickData.ltp.ToString("0.00");
                        this.lbivcall.Text = "IV : " + _TickData.ltpivfut.ToString("0.00");
                        this.lbvolcall.Text = "Volume : " + _TickData.Volume.ToString();
                        break;
                    case "PE":
                        this.lboiput.Text = "OI : " + _TickData.OI.ToString();
                        this.lbltpput.Text = "LTP : " + _TickData.ltp.ToString("0.00");
                        this.lbivput.Text = "IV : " + _TickData.ltpivfut.ToString("0.00");
                        this.lbvolput.Text = "Volume : " + _TickData.Volume.ToString();
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// PumpMiniValue
        /// </summary>
        /// <param name="_TickData">_TickData</param>
        internal void PumpMiniValue(MiniQuoteData _TickData)
        {
            try
            {
                if (this.showmove_val)
                {
                    return;
                }

                // Follows the same filter order as the other overloads, keyed by the mini quote's
                // sym.
                BasicStockInformation TickData = ContractFileCaching.sym2BSI[_TickData.sym];
                string strprice = TickData.StrikePrice;
                string cepe = TickData.CEPE;
                if (strprice == null || cepe == null)
                {
                    return;
                }

                if (!this.optioncharts.cbexpdate.Text.Equals(TickData.ExpiryDate))
                {
                    return;
                }

                if (!this.optioncharts.StockName.Text.Equals(TickData.InstrumentType))
                {
                    return;
                }

                if (!this.optioncharts.cbindex.Text.Equals(TickData.Symbol))
                {
                    return;
                }

                if (Convert.ToDouble(strprice) != Convert.ToDouble(this.drstrikeprice.Text))
                {
                    return;
                }

                switch (cepe)
                {
                    case "CE":
                        this.lboicall.Text = "OI : " + _TickData.oI;
                        // ltp and ltpivfut are converted before formatting. A value that cannot
                        // convert throws after the OI label is already set, so only that label
                        // changes for this tick.
                        this.lbltpcall.Text = "LTP : " + Convert.ToDouble(_TickData.ltp).ToString("0.00");
                        this.lbivcall.Text = "IV : " + Convert.ToDouble(_TickData.ltpivfut).ToString("0.00");
                        this.lbvolcall.Text = "Volume : " + _TickData.vol;
                        break;
                    case "PE":
                        this.lboiput.Text = "OI : " + _TickData.oI;
                        this.lbltpput.Text = "LTP : " + Convert.ToDouble(_TickData.ltp).ToString("0.00");
                        this.lbivput.Text = "IV : " + Convert.ToDouble(_TickData.ltpivfut).ToString("0.00");
                        this.lbvolput.Text = "Volume : " + _TickData.vol;
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
