/*
 * A WinForms user control draws an option chain as a chart with strike price on the X axis, in one
 * of four modes chosen by a text: open interest with an optional put-call ratio line, open
 * interest change, option pain, or volatility skew. LoadData stores the data, the mode text and
 * the flags, then fillChart rebuilds the Call, Put and PCR series from the chain's rows and the
 * crosshair cursors are styled. Hovering over a data point shows a small label panel whose values
 * are read back from the series by point index, and a one-second timer hides it again. Streaming
 * ticks arrive through pumpValue and PumpMiniValue, which map a symbol to a strike and a call or
 * put side, overwrite the matching point in place and, in open interest mode, recompute that
 * strike's ratio. All series lookups go by the names Call, Put and PCR created in
 * InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Threading;

using log4net;
using log4net.Config;
using log4net.Core;
using Newtonsoft.Json;


namespace GALNOTIA
{
    /// <summary>
    /// Holds one chart docked to fill the control plus label overlays; the tooltip panel and the
    /// two summary labels are added to Controls before the chart, so they sit above it in z-order.
    /// </summary>
    public class PnlOptionchartopeninterest : UserControl
    {
        /// <summary>
        /// Chain data set by LoadData; fillChart returns without drawing while it is null.
        /// </summary>
        optinchartData objchartoption;
        /// <summary>
        /// Mode text that picks which series fillChart builds and which fields the pump methods
        /// write; it is compared with exact, case-sensitive Equals, so any other text leaves the
        /// series untouched.
        /// </summary>
        public string ptxt;
        /// <summary>
        /// When true in open interest mode, fillChart also plots a per-strike PCR line and the
        /// hover panel shows its value.
        /// </summary>
        bool PCR;
        /// <summary>
        /// Mode text read only by the hover handler; it is kept apart from ptxt, so the panel
        /// layout follows this value even if the two differ.
        /// </summary>
        string selectedredio;
        private static readonly ILog Logger = LogManager.GetLogger(typeof(PnlOptionchartopeninterest));
        /// <summary>
        /// Crosshair cursors of the single chart area, fetched and styled in LoadData.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Cursor cursor_Y;
        private System.Windows.Forms.DataVisualization.Charting.Cursor cursor_X;
        private PointF _point;
        private ToolTip tooltip = new ToolTip();

        private System.ComponentModel.IContainer components = null;
        private Label lbpcr;
        private Label lbmaxpain;
        private Panel pnltooltip;
        private Label lbtip;
        private Label lbtip2;
        private Label lbtip1;
        /// <summary>
        /// Hides the hover panel on its first tick and then stops itself.
        /// </summary>
        private Timer timer1;
        /// <summary>
        /// Hover label for the PCR value, shown only in open interest mode when PCR is on.
        /// </summary>
        private Label lbpcrmove;
        public Chart optionchnchart;

        /// <summary>
        /// Builds the layout, then passes the screen names to the main form's tracking call; a
        /// failure in either is logged and leaves the control as far as it got.
        /// </summary>
        public PnlOptionchartopeninterest()
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("option_charts", "option_charts", "popup");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Fields are assigned before fillChart because it reads objchartoption, ptxt and PCR;
        /// passtext becomes ptxt. Exceptions are logged, so a failure part-way can leave the
        /// cursors or the timer unset.
        /// </summary>
        public void LoadData(optinchartData objchartoption, string passtext, bool PCR, string selectedredio)
        {
            try
            {
                this.objchartoption = objchartoption;
                this.PCR = PCR;
                this.selectedredio = selectedredio;
                ptxt = passtext;

                fillChart();
                // Only styles the cursors; the yellow selection color is set on the Y cursor
                // alone.
                cursor_Y = optionchnchart.ChartAreas[0].CursorY;
                cursor_X = optionchnchart.ChartAreas[0].CursorX;
                cursor_Y.LineWidth = 1;
                cursor_Y.LineDashStyle = ChartDashStyle.Solid;
                cursor_Y.LineColor = Color.White;
                cursor_Y.SelectionColor = Color.Yellow;
                cursor_X.LineWidth = 1;
                cursor_X.LineDashStyle = ChartDashStyle.Solid;
                cursor_X.LineColor = Color.White;


                // Replaces the timer created in InitializeComponent with a new one; its 1000 ms
                // interval is the hover panel's lifetime. Removing the handler before adding it
                // keeps exactly one Tick subscription on this instance.
                timer1 = new Timer();
                timer1.Interval = 1000;
                timer1.Tick -= new System.EventHandler(this.timer1_Tick);
                timer1.Tick += new System.EventHandler(this.timer1_Tick);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {

                pnltooltip.Visible = false;
                timer1.Stop();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Runs on every mouse move; anything other than a data point under the cursor leaves the
        /// panel as it is, for the timer to hide.
        /// </summary>
        private void optionchnchart_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                HitTestResult result = optionchnchart.HitTest(e.X, e.Y);
                if (result.ChartElementType == ChartElementType.DataPoint)
                {

                    // The panel goes 10 px right of the cursor and 100 px above it, except near
                    // the top edge: for Y = 120, 120 − 100 = 20 < 50, so it stays at Y = 120; for
                    // Y = 300 it moves up to 200.
                    if (e.Location.Y - 100 < 50)
                    {
                        pnltooltip.Location = new Point(e.Location.X + 10, e.Location.Y);
                    }
                    else
                        pnltooltip.Location = new Point(e.Location.X + 10, e.Location.Y - 100);

                    pnltooltip.Visible = true;
                    // Stopping and then starting resets the countdown, so the panel hides one
                    // second after the last hover over a point.
                    timer1.Stop();
                    timer1.Start();



                    // Values are read back from the chart, not from objchartoption. The hit
                    // point's index is used on the Call, Put and PCR series alike, which lines up
                    // because fillChart adds one point per chain row to each series in the same
                    // loop. A mode text matching no case updates no labels.
                    switch (selectedredio)
                    {
                        case "Open Interest":
                            // XValue is the strike price the point was plotted at.
                            lbtip.Text = Convert.ToString(optionchnchart.Series["Call"].Points[result.PointIndex].XValue);
                            lbtip.Visible = true;
                            lbtip1.Text = "Call : " + optionchnchart.Series["Call"].Points[result.PointIndex].YValues[0].ToString();
                            lbtip1.ForeColor = Color.Green;
                            lbtip1.Visible = true;
                            string xLabel = optionchnchart.Series["Put"].Points[result.PointIndex].AxisLabel;
                            lbtip2.Text = "Put : " + optionchnchart.Series["Put"].Points[result.PointIndex].YValues[0].ToString();
                            lbtip2.ForeColor = Color.OrangeRed;
                            lbtip2.Visible = true;
                            if (PCR)
                            {
                                lbpcrmove.Text = "PCR : " + optionchnchart.Series["PCR"].Points[result.PointIndex].YValues[0].ToString();
                                lbpcrmove.Visible = true;
                            }
                            else
                                lbpcrmove.Visible = false;
                            break;

                        case "OI Change":
                            lbtip.Text = Convert.ToString(optionchnchart.Series["Call"].Points[result.PointIndex].XValue);
                            lbtip.Visible = true;
                            lbtip1.Text = "Call OI Chg : " + optionchnchart.Series["Call"].Points[result.PointIndex].YValues[0].ToString();
                            lbtip1.ForeColor = Color.Green;
                            lbtip1.Visible = true;
                            lbpcrmove.Visible = false;
                            // Keeps the index from being used on an empty Put series.
                            if (optionchnchart.Series["Put"].Points.Count > 0)
                            {
                                string xLabel1 = optionchnchart.Series["Put"].Points[result.PointIndex].AxisLabel;
                                lbtip2.Text = "Put OI Chg : " + optionchnchart.Series["Put"].Points[result.PointIndex].YValues[0].ToString();
                                lbtip2.ForeColor = Color.OrangeRed;
                                lbtip2.Visible = true;
                            }
                            else
                                lbtip2.Visible = false;


                            break;
                        case "Option Pain":
                            lbtip.Text = Convert.ToString(optionchnchart.Series["Call"].Points[result.PointIndex].XValue);
                            lbtip.Visible = true;
                            // The Y value here is optPn already divided by 10,000,000 in
                            // fillChart, so the text shows that scaled figure.
                            lbtip1.Text = "Max Pain : " + optionchnchart.Series["Call"].Points[result.PointIndex].YValues[0].ToString() + "Cr";
                            lbtip1.ForeColor = Color.White;
                            lbtip1.Visible = true;
                            lbpcrmove.Visible = false;
                            lbtip2.Visible = false;
                            break;
                        // Volatility skew plots only the Call series, so the Put and PCR labels
                        // are hidden.
                        case "Volatility Skew":
                            lbtip.Text = Convert.ToString(optionchnchart.Series["Call"].Points[result.PointIndex].XValue);
                            lbtip.Visible = true;
                            lbtip1.Text = "Volatility Skew : " + optionchnchart.Series["Call"].Points[result.PointIndex].YValues[0].ToString();
                            lbtip1.ForeColor = Color.White;
                            lbtip1.Visible = true;
                            lbpcrmove.Visible = false;
                            lbtip2.Visible = false;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Rebuilds the chart from objchartoption for the mode in ptxt. Each branch clears all
        /// three series first, so calling it again replaces points rather than stacking them.
        /// Errors, such as a null ptxt or a row with a null quote, are logged and leave the chart
        /// partly filled.
        /// </summary>
        void fillChart()
        {
            try
            {
                if (objchartoption == null) return;
                // Exchange "CDS" gets a fixed 0.5 step between X labels, rotated 60 degrees; any
                // other exchange uses 0, which lets the chart pick the interval, with level
                // labels.
                if (objchartoption.exc=="CDS")
                {
                    optionchnchart.ChartAreas[0].AxisX.Interval = 0.5;
                    optionchnchart.ChartAreas[0].AxisX.LabelStyle.Angle =  60;
                }
                else
                    {
                    optionchnchart.ChartAreas[0].AxisX.Interval = 0;
                    optionchnchart.ChartAreas[0].AxisX.LabelStyle.Angle = 0 ;
                }
                if (ptxt.Equals("Open Interest"))
                {
                    lbpcr.Visible = true;
                    lbmaxpain.Visible = true;
                    optionchnchart.Legends[0].Enabled = true;
                    // The summary labels show the chain-wide values as given.
                    lbpcr.Text = "PCR(All Expires) :" + objchartoption.pcr;
                    lbmaxpain.Text = "Max Pain :" + objchartoption.maxPn;



                    optionchnchart.Series["PCR"].Points.Clear();
                    optionchnchart.Series["Call"].Points.Clear();
                    optionchnchart.Series["Put"].Points.Clear();
                    optionchnchart.ChartAreas[0].AxisY.Title = "Open Interest";
                    // Call and Put are drawn over each other at the same strike instead of side by
                    // side; the narrower Put width of 3 px against Call's 5 px keeps both visible.
                    optionchnchart.Series["Call"].CustomProperties = "DrawSideBySide=False";
                    optionchnchart.Series["Put"].CustomProperties = "DrawSideBySide=False";
                    optionchnchart.Series["Call"].Color = Color.Green;
                    optionchnchart.Series["Put"].Color = Color.Red;
                    optionchnchart.Series["Call"].ChartType = SeriesChartType.Column;
                    optionchnchart.Series["Put"].ChartType = SeriesChartType.Column;


                    // Put, Call and, when enabled, PCR points are added for the same row in one
                    // pass, so their indexes line up for the hover panel.
                    foreach (optinchartOpChn item in objchartoption.opChn)
                    {
                        optionchnchart.Series["Put"].Points.AddXY(Convert.ToDouble(item.stkPrc), item.peQt.opInt);
                        optionchnchart.Series["Call"].Points.AddXY(Convert.ToDouble(item.stkPrc), item.ceQt.opInt);
                        if (PCR)
                        {
                            // Puts the PCR line on the secondary Y axis with its own scale, apart
                            // from the open interest counts.
                            optionchnchart.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
                            optionchnchart.Series["PCR"].Points.AddXY(Convert.ToDouble(item.stkPrc), item.pcr);
                            optionchnchart.Series["PCR"].MarkerStyle = MarkerStyle.Circle;
                            optionchnchart.Series["PCR"].YAxisType = AxisType.Secondary;
                        }
                        else
                            optionchnchart.Series["PCR"].Points.Clear();
                    }
                    optionchnchart.Series["Call"]["PixelPointWidth"] = "5";
                    optionchnchart.Series["Put"]["PixelPointWidth"] = "3";

                }
                else if (ptxt.Equals("OI Change"))
                {
                    lbpcr.Visible = false;
                    lbmaxpain.Visible = false;
                    // The change mode hides the legend and both summary labels.
                    optionchnchart.Legends[0].Enabled = false;
                    optionchnchart.Series["PCR"].Points.Clear();
                    optionchnchart.Series["Call"].Points.Clear();
                    optionchnchart.Series["Put"].Points.Clear();
                    optionchnchart.ChartAreas[0].AxisY.Title = "OI Change";
                    optionchnchart.Series["Call"].CustomProperties = "DrawSideBySide=False";
                    optionchnchart.Series["Put"].CustomProperties = "DrawSideBySide=False";
                    optionchnchart.Series["Call"].Color = Color.Green;
                    optionchnchart.Series["Put"].Color = Color.Red;
                    optionchnchart.Series["Call"].ChartType = SeriesChartType.Column;
                    optionchnchart.Series["Put"].ChartType = SeriesChartType.Column;


                    foreach (optinchartOpChn item in objchartoption.opChn)
                    {
                        // Call is added before Put here, unlike the open interest branch; the
                        // order within a row does not change the indexes.
                        optionchnchart.Series["Call"].Points.AddXY(Convert.ToDouble(item.stkPrc), item.ceQt.opIntChg);
                        optionchnchart.Series["Put"].Points.AddXY(Convert.ToDouble(item.stkPrc), item.peQt.opIntChg);
                    }
                    optionchnchart.Series["Call"]["PixelPointWidth"] = "5";
                    optionchnchart.Series["Put"]["PixelPointWidth"] = "3";
                }
                else if (ptxt.Equals("Option Pain"))
                {
                    optionchnchart.Series["PCR"].Points.Clear();
                    optionchnchart.Series["Call"].Points.Clear();
                    optionchnchart.Series["Put"].Points.Clear();
                    optionchnchart.Legends[0].Enabled = false;
                    optionchnchart.ChartAreas[0].AxisY.Title = "Max Pain";
                    // Only the Call series is used here; Put and PCR stay empty after the clears
                    // above.
                    optionchnchart.Series["Call"].Color = Color.RoyalBlue;
                    optionchnchart.Series["Call"].ChartType = SeriesChartType.Column;
                    lbpcr.Visible = true;
                    lbmaxpain.Visible = true;
                    lbpcr.Text = "PCR(All Expires) :" + objchartoption.pcr;
                    lbmaxpain.Text = "Max Pain :" + objchartoption.maxPn;
                    foreach (optinchartOpChn item in objchartoption.opChn)
                    {
                        // Scales the pain value down: an optPn of 25,000,000 plots as 2.5.
                        double op = Convert.ToDouble(item.optPn) / 10000000;
                        optionchnchart.Series["Call"].Points.AddXY(Convert.ToDouble(item.stkPrc), op);
                    }
                    optionchnchart.Series["Call"]["PixelPointWidth"] = "2";

                }
                else if (ptxt.Equals("Volatility Skew"))
                {
                    lbpcr.Visible = true;
                    lbmaxpain.Visible = true;
                    optionchnchart.Legends[0].Enabled = false;
                    lbpcr.Text = "PCR(All Expires) :" + objchartoption.pcr;
                    lbmaxpain.Text = "Max Pain :" + objchartoption.maxPn;
                    // Switches Call to a spline line; the other modes set Column again, so the
                    // type does not carry over.
                    optionchnchart.Series["Call"].ChartType = SeriesChartType.Spline;
                    optionchnchart.Series["PCR"].Points.Clear();
                    optionchnchart.Series["Call"].Points.Clear();
                    optionchnchart.Series["Put"].Points.Clear();
                    optionchnchart.ChartAreas[0].AxisY.Title = "Max Pain";
                    optionchnchart.Series["Call"].Color = Color.Green;
                    foreach (optinchartOpChn item in objchartoption.opChn)
                    {
                        // vtySkw is plotted as the Y value without scaling.
                        optionchnchart.Series["Call"].Points.AddXY(Convert.ToDouble(item.stkPrc), item.vtySkw);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void optionchnchart_GetToolTipText(object sender, ToolTipEventArgs e)
        {

        }
        /// <summary>
        /// The mouse handler is hooked here rather than in InitializeComponent. Starting timer1
        /// hides the panel after one second only if LoadData has already swapped in its timer,
        /// since the first timer has no Tick handler.
        /// </summary>
        private void PnlOptionchartopeninterest_Load(object sender, EventArgs e)
        {
            try
            {
                optionchnchart.MouseMove += new MouseEventHandler(optionchnchart_MouseMove);
                this._point = new PointF((float)2, (float)2);

                timer1.Start();

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void optionchnchart_MouseHover(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Escape asks the main form's option chart holder to close; other keys are ignored.
        /// </summary>
        private void optionchnchart_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
                frmMain.GInstance.objoptionchart.closeedit();
        }
        private DataPoint FindStrikePoint(string seriesName, string strikePrice)
        {
            double x = Convert.ToDouble(strikePrice);
            foreach (DataPoint dp in optionchnchart.Series[seriesName].Points)
                if (dp.XValue == x)
                    return dp;
            return null;
        }
        /// <summary>
        /// NaN for a missing point lets the PCR division produce NaN instead of throwing.
        /// </summary>
        private double GetStrikeValue(string seriesName, string strikePrice)
        {
            DataPoint dp = FindStrikePoint(seriesName, strikePrice);
            return dp != null ? dp.YValues[0] : double.NaN;
        }
        /// <summary>
        /// Writes in place and invalidates so the chart repaints; a missing strike is ignored, so
        /// ticks for strikes not on the chart have no effect.
        /// </summary>
        private void SetStrikeValue(string seriesName, string strikePrice, double value)
        {
            DataPoint dp = FindStrikePoint(seriesName, strikePrice);
            if (dp != null)
            {
                dp.YValues[0] = value;
                optionchnchart.Invalidate();
            }
        }
        /// <summary>
        /// Handles one streamed quote: the symbol is mapped through the contract cache to a strike
        /// and a CE or PE side, then the matching Call or Put point is overwritten. Only the open
        /// interest and change modes react; exceptions, for example from the cache lookup, are
        /// logged.
        /// </summary>
        internal void pumpValue(EqStreamRootObject eqro)
        {
            try
            {
                string strikePrice = ContractFileCaching.sym2BSI[eqro.response.data.sym].StrikePrice;
                string kk = ContractFileCaching.sym2BSI[eqro.response.data.sym].CEPE;

                // A cached contract without a strike or a side is skipped.
                if (strikePrice == null || kk == null)
                    return;

                if (ptxt.Equals("Open Interest"))
                {
                    switch (kk)
                    {
                        case "CE":
                            // Updates the point whose X value equals the strike price from the
                            // contract cache.
                            SetStrikeValue("Call", strikePrice, Convert.ToDouble(eqro.response.data.oI));
                            break;
                        case "PE":
                            SetStrikeValue("Put", strikePrice, Convert.ToDouble(eqro.response.data.oI));
                            break;
                    }
                    // Put over Call at the same strike. This is floating-point division, so a
                    // zero call value yields Infinity or NaN instead of throwing. The result is
                    // rounded to two places.
                    double pcr = GetStrikeValue("Put", strikePrice) / GetStrikeValue("Call", strikePrice);
                    // Example: put 1500 and call 1000 at one strike give 1.5. With PCR off the PCR
                    // series is empty, so this write finds no point and does nothing.
                    SetStrikeValue("PCR", strikePrice, Math.Round(pcr, 2));
                }

                else if (ptxt.Equals("OI Change"))
                {
                    switch (kk)
                    {
                        case "CE":
                            SetStrikeValue("Call", strikePrice, Convert.ToDouble(eqro.response.data.oiChg));
                            break;
                        case "PE":
                            SetStrikeValue("Put", strikePrice, Convert.ToDouble(eqro.response.data.oiChg));
                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }
        /// <summary>
        /// Same mapping and updates as the other overload, for this quote type; OI and OIPChange
        /// are turned into text and parsed back to double. Exceptions here are caught and dropped
        /// without logging.
        /// </summary>
        internal void pumpValue(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                string strikePrice = ContractFileCaching.sym2BSI[_TickData.symbol].StrikePrice;
                string kk = ContractFileCaching.sym2BSI[_TickData.symbol].CEPE;

                if (strikePrice == null || kk == null)
                    return;

                if (ptxt.Equals("Open Interest"))
                {
                    switch (kk)
                    {
                        case "CE":
                            SetStrikeValue("Call", strikePrice, Convert.ToDouble((_TickData.OI).ToString()));
                            break;
                        case "PE":
                            SetStrikeValue("Put", strikePrice, Convert.ToDouble((_TickData.OI).ToString()));
                            break;
                    }
                    double pcr = GetStrikeValue("Put", strikePrice) / GetStrikeValue("Call", strikePrice);
                    SetStrikeValue("PCR", strikePrice, Math.Round(pcr, 2));
                }
                else if (ptxt.Equals("OI Change"))
                {
                    switch (kk)
                    {
                        case "CE":
                             SetStrikeValue("Call", strikePrice, Convert.ToDouble((_TickData.OIPChange).ToString()));
                            break;
                        case "PE":
                            SetStrikeValue("Put", strikePrice, Convert.ToDouble((_TickData.OIPChange).ToString()));
                            break;
                    }

                }
            }
            catch(Exception)
            {

            }
        }
        /// <summary>
        /// Same flow for mini quotes, reading oI and oiChg; exceptions are dropped without logging
        /// here as well.
        /// </summary>
        internal void PumpMiniValue(MiniQuoteData _TickData)
        {
            try
            {
                string strikePrice = ContractFileCaching.sym2BSI[_TickData.sym].StrikePrice;
                string kk = ContractFileCaching.sym2BSI[_TickData.sym].CEPE;

                if (strikePrice == null || kk == null)
                    return;

                if (ptxt.Equals("Open Interest"))
                {
                    switch (kk)
                    {
                        case "CE":
                            SetStrikeValue("Call", strikePrice, Convert.ToDouble(_TickData.oI));
                            break;
                        case "PE":
                            SetStrikeValue("Put", strikePrice, Convert.ToDouble(_TickData.oI));
                            break;
                    }
                    double pcr = GetStrikeValue("Put", strikePrice) / GetStrikeValue("Call", strikePrice);
                    SetStrikeValue("PCR", strikePrice, Math.Round(pcr, 2));
                }
                else if (ptxt.Equals("OI Change"))
                {
                    switch (kk)
                    {
                        case "CE":
                            SetStrikeValue("Call", strikePrice, Convert.ToDouble(_TickData.oiChg));
                            break;
                        case "PE":
                            SetStrikeValue("Put", strikePrice, Convert.ToDouble(_TickData.oiChg));
                            break;
                    }

                }
            }
            catch(Exception)
            {

            }
        }

        /// <summary>
        /// Disposes the component container, which holds the timer created in InitializeComponent,
        /// then lets the base control dispose its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out one chart area with a black background and white labels, a legend at the top
        /// right, and the series named Call, Put and PCR that every other method looks up by name;
        /// X labels use two decimals, and the tooltip panel and the labels start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            this.optionchnchart = new Chart();
            this.lbpcr = new Label();
            this.lbmaxpain = new Label();
            this.pnltooltip = new Panel();
            this.lbpcrmove = new Label();
            this.lbtip = new Label();
            this.lbtip2 = new Label();
            this.lbtip1 = new Label();
            this.timer1 = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.optionchnchart)).BeginInit();
            this.pnltooltip.SuspendLayout();
            this.SuspendLayout();
            // 
            // optionchnchart
            // 
            this.optionchnchart.BackColor = Color.Black;
            chartArea1.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea1.AxisX.IntervalOffsetType = DateTimeIntervalType.Number;
            chartArea1.AxisX.IntervalType = DateTimeIntervalType.Number;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelAutoFitMinFontSize = 5;
            chartArea1.AxisX.LabelStyle.ForeColor = Color.White;
            chartArea1.AxisX.LabelStyle.Format = "0.00";
            chartArea1.AxisX.LabelStyle.IntervalOffsetType = DateTimeIntervalType.Number;
            chartArea1.AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Number;
            chartArea1.AxisX.LineColor = Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineColor = Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineWidth = 0;
            chartArea1.AxisX.MajorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisX.MinorGrid.LineColor = Color.DimGray;
            chartArea1.AxisX.MinorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisX2.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea1.AxisX2.IntervalOffsetType = DateTimeIntervalType.Number;
            chartArea1.AxisX2.IntervalType = DateTimeIntervalType.Number;
            chartArea1.AxisX2.IsLabelAutoFit = false;
            chartArea1.AxisX2.LabelStyle.ForeColor = Color.White;
            chartArea1.AxisX2.MajorGrid.LineColor = Color.DimGray;
            chartArea1.AxisX2.MajorGrid.LineWidth = 0;
            chartArea1.AxisX2.MajorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisX2.MinorGrid.LineColor = Color.DimGray;
            chartArea1.AxisX2.MinorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea1.AxisY.IntervalOffsetType = DateTimeIntervalType.Number;
            chartArea1.AxisY.IntervalType = DateTimeIntervalType.Number;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.ForeColor = Color.White;
            chartArea1.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64);
            chartArea1.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisY.MajorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisY.MinorGrid.LineColor = Color.DimGray;
            chartArea1.AxisY.MinorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisY.TextOrientation = TextOrientation.Rotated270;
            chartArea1.AxisY.Title = "Open Interest";
            chartArea1.AxisY.TitleFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.TitleForeColor = Color.White;
            chartArea1.AxisY2.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea1.AxisY2.IntervalOffsetType = DateTimeIntervalType.Number;
            chartArea1.AxisY2.IntervalType = DateTimeIntervalType.Number;
            chartArea1.AxisY2.IsLabelAutoFit = false;
            chartArea1.AxisY2.LabelAutoFitMinFontSize = 5;
            chartArea1.AxisY2.LabelStyle.ForeColor = Color.White;
            chartArea1.AxisY2.MajorGrid.LineColor = Color.DimGray;
            chartArea1.AxisY2.MajorGrid.LineWidth = 0;
            chartArea1.AxisY2.MajorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisY2.MinorGrid.LineColor = Color.DimGray;
            chartArea1.AxisY2.MinorTickMark.LineColor = Color.DimGray;
            chartArea1.BackColor = Color.Black;
            chartArea1.BackSecondaryColor = Color.White;
            chartArea1.BorderColor = Color.DimGray;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 90F;
            chartArea1.InnerPlotPosition.Width = 90.72915F;
            chartArea1.InnerPlotPosition.X = 8.15383F;
            chartArea1.InnerPlotPosition.Y = 1.84019F;
            chartArea1.Name = "ChartArea1";
            this.optionchnchart.ChartAreas.Add(chartArea1);
            this.optionchnchart.Dock = DockStyle.Fill;
            legend1.Alignment = StringAlignment.Far;
            legend1.BackColor = Color.Black;
            legend1.Docking = Docking.Top;
            legend1.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            legend1.ForeColor = Color.White;
            legend1.IsEquallySpacedItems = true;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            this.optionchnchart.Legends.Add(legend1);
            this.optionchnchart.Location = new Point(0, 0);
            this.optionchnchart.Name = "optionchnchart";
            this.optionchnchart.Palette = ChartColorPalette.Excel;
            series1.ChartArea = "ChartArea1";
            series1.Color = Color.Green;
            series1.CustomProperties = "PointWidth=0.6";
            series1.Legend = "Legend1";
            series1.Name = "Call";
            series2.ChartArea = "ChartArea1";
            series2.Color = Color.Red;
            series2.CustomProperties = "PointWidth=0.6";
            series2.Legend = "Legend1";
            series2.Name = "Put";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.Name = "PCR";
            this.optionchnchart.Series.Add(series1);
            this.optionchnchart.Series.Add(series2);
            this.optionchnchart.Series.Add(series3);
            this.optionchnchart.Size = new Size(1000, 500);
            this.optionchnchart.TabIndex = 2;
            this.optionchnchart.Text = "Option Chain Chart";
            this.optionchnchart.GetToolTipText += new System.EventHandler<ToolTipEventArgs>(this.optionchnchart_GetToolTipText);
            this.optionchnchart.MouseHover += new System.EventHandler(this.optionchnchart_MouseHover);
            this.optionchnchart.PreviewKeyDown += new PreviewKeyDownEventHandler(this.optionchnchart_PreviewKeyDown);
            // 
            // lbpcr
            // 
            this.lbpcr.AutoSize = true;
            this.lbpcr.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbpcr.ForeColor = Color.White;
            this.lbpcr.Location = new Point(347, 23);
            this.lbpcr.Margin = new Padding(1);
            this.lbpcr.Name = "lbpcr";
            this.lbpcr.Size = new Size(96, 13);
            this.lbpcr.TabIndex = 58;
            this.lbpcr.Text = "PCR(All Expires) :";
            this.lbpcr.Visible = false;
            // 
            // lbmaxpain
            // 
            this.lbmaxpain.AutoSize = true;
            this.lbmaxpain.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbmaxpain.ForeColor = Color.White;
            this.lbmaxpain.Location = new Point(508, 23);
            this.lbmaxpain.Margin = new Padding(1);
            this.lbmaxpain.Name = "lbmaxpain";
            this.lbmaxpain.Size = new Size(62, 13);
            this.lbmaxpain.TabIndex = 59;
            this.lbmaxpain.Text = "Max Pain :";
            this.lbmaxpain.Visible = false;
            // 
            // pnltooltip
            // 
            this.pnltooltip.BorderStyle = BorderStyle.FixedSingle;
            this.pnltooltip.Controls.Add(this.lbpcrmove);
            this.pnltooltip.Controls.Add(this.lbtip);
            this.pnltooltip.Controls.Add(this.lbtip2);
            this.pnltooltip.Controls.Add(this.lbtip1);
            this.pnltooltip.Location = new Point(108, 26);
            this.pnltooltip.Name = "pnltooltip";
            this.pnltooltip.Size = new Size(185, 110);
            this.pnltooltip.TabIndex = 60;
            this.pnltooltip.Visible = false;
            // 
            // lbpcrmove
            // 
            this.lbpcrmove.AutoSize = true;
            this.lbpcrmove.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbpcrmove.ForeColor = Color.White;
            this.lbpcrmove.Location = new Point(19, 81);
            this.lbpcrmove.Margin = new Padding(1, 10, 3, 3);
            this.lbpcrmove.Name = "lbpcrmove";
            this.lbpcrmove.Size = new Size(10, 13);
            this.lbpcrmove.TabIndex = 45;
            this.lbpcrmove.Text = ":";
            this.lbpcrmove.Visible = false;
            // 
            // lbtip
            // 
            this.lbtip.AutoSize = true;
            this.lbtip.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbtip.ForeColor = Color.White;
            this.lbtip.Location = new Point(19, 11);
            this.lbtip.Margin = new Padding(1, 10, 3, 3);
            this.lbtip.Name = "lbtip";
            this.lbtip.Size = new Size(12, 17);
            this.lbtip.TabIndex = 44;
            this.lbtip.Text = ":";
            this.lbtip.Visible = false;
            // 
            // lbtip2
            // 
            this.lbtip2.AutoSize = true;
            this.lbtip2.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbtip2.ForeColor = Color.White;
            this.lbtip2.Location = new Point(19, 59);
            this.lbtip2.Margin = new Padding(1, 10, 3, 3);
            this.lbtip2.Name = "lbtip2";
            this.lbtip2.Size = new Size(10, 13);
            this.lbtip2.TabIndex = 43;
            this.lbtip2.Text = ":";
            this.lbtip2.Visible = false;
            // 
            // lbtip1
            // 
            this.lbtip1.AutoSize = true;
            this.lbtip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbtip1.ForeColor = Color.White;
            this.lbtip1.Location = new Point(19, 37);
            this.lbtip1.Margin = new Padding(1, 10, 3, 3);
            this.lbtip1.Name = "lbtip1";
            this.lbtip1.Size = new Size(10, 13);
            this.lbtip1.TabIndex = 42;
            this.lbtip1.Text = ":";
            this.lbtip1.Visible = false;
            // 
            // PnlOptionchartopeninterest
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.Controls.Add(this.pnltooltip);
            this.Controls.Add(this.lbmaxpain);
            this.Controls.Add(this.lbpcr);
            this.Controls.Add(this.optionchnchart);
            this.Name = "PnlOptionchartopeninterest";
            this.Size = new Size(1000, 500);
            this.Load += new System.EventHandler(this.PnlOptionchartopeninterest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.optionchnchart)).EndInit();
            this.pnltooltip.ResumeLayout(false);
            this.pnltooltip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
