/*
 * Shows a popup that charts live order-book totals and last traded price for one instrument. The
 * bsi constructor sets the window title from the instrument type. It then subscribes this form to
 * the shared streamer's touchline ticks (mini or full, chosen by frmMain.GInstance.IsMiniQuote)
 * and to its market depth ticks, and registers the symbol for each stream. Each handler drops
 * ticks for other symbols and marshals updates onto the UI thread with Invoke, keeping a 50-point
 * visible X window. Escape, StopDepthStreaming and Dispose deregister the symbol, while
 * FormClosing and Dispose unhook the handlers. IsMiniQuote is read again at teardown, so it must
 * hold the value it had at construction for the matching stream type to be removed.
 */
using Nevron.UI.WinForm.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace GALNOTIA
{
    public class DepthAnalysis : NForm
    {
        /// <summary>
        /// The instrument on display, set only by the bsi constructor. Every handler compares the
        /// incoming tick's symbol with its StreamingSymbol and ignores mismatches. It stays null
        /// when only the parameterless constructor runs.
        /// </summary>
        private BasicStockInformation _bsi = null;
        /// <summary>
        /// Comes from SSLStreamer.GetStreamer() and is shared with whatever else uses that call. It
        /// stays null until the bsi constructor assigns it.
        /// </summary>
        private SSLStreamer streamer = null;

        /// <summary>
        /// Counts depth ticks for this symbol only. The depth chart uses it to slide its X axis
        /// window.
        /// </summary>
        private int tickcount = 0;

        /// <summary>
        /// Designer container. Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components = null;
        private Chart chartdepthanalysis;
        private Label label1;
        private Label lbltotalbuyers;
        private Label label3;
        private Label lbltotalsellers;
        private Label lable3;
        private Label lblbuyersbysellers;
        private GroupBox groupBox1;
        private Chart ltpanalysis;
        private CheckBox chk3d;
        private Label label2;
        private Label lblltp;

        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(DepthAnalysis));
        /// <summary>
        /// Builds the controls and makes the main form the owner. A failure is logged rather than
        /// thrown, so the form can come back partly initialised.
        /// </summary>
        public DepthAnalysis()
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("depth_analysis","depth_analysis","popup");
                Owner = frmMain.GInstance;
            }
            catch (Exception ex)
            {
                Logger.Error("Base - " + ex.ToString());
            }
        }

        /// <summary>
        /// Chains to this() first so the labels and charts exist before the title is set and any
        /// tick can arrive.
        /// </summary>
        public DepthAnalysis(BasicStockInformation bsi) : this()
        {
            try
            {
                _bsi = bsi;
                // With a null or empty InstrumentType the title stays as the designer's "Depth
                // Analysis".
                if (!string.IsNullOrEmpty(_bsi.InstrumentType))
                {
                    try
                    {
                        // Options show symbol, expiry, then strike with CEPE appended directly
                        // (strike 100 and CE give "100CE"). Futures add the instrument type. Every
                        // other type shows the symbol alone.
                        switch (_bsi.InstrumentType)
                        {
                            case "OPTIDX":
                            case "OPTSTK":
                            case "OPTCUR":
                                Text = "Depth Analysis : " + _bsi.Symbol + " " + _bsi.ExpiryDate + " " + _bsi.StrikePrice + _bsi.CEPE;
                                break;
                            case "FUTIDX":
                            case "FUTSTK":
                            case "FUTCUR":
                                Text = "Depth Analysis : " + _bsi.Symbol + " " + _bsi.ExpiryDate + " " + _bsi.InstrumentType;
                                break;
                            default:
                                Text = "Depth Analysis : " + _bsi.Symbol;
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // If building the detailed title throws, the title falls back to the
                        // symbol only.
                        Text = "Depth Analysis : " + _bsi.Symbol;
                        Logger.Error("WindowText - " + ex.ToString());
                    }
                }
                streamer = SSLStreamer.GetStreamer();

                if (frmMain.GInstance.IsMiniQuote)
                {
                    // Removing before adding leaves exactly one attachment of this instance's
                    // handler, even if the constructor logic were run again for the same form.
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    streamer.eve_TouchlineMiniTick += Streamer_eve_TouchlineMiniTick;

                    // The symbol is registered under this class's type name, which is the same key
                    // the RemoveStreamingSymbol calls use at teardown.
                    if (streamer.AddStreamingSymbol(bsi.StreamingSymbol, SSLStreamer.StreamingType.miniQuote, GetType().Name))
                    {
                        streamer.SendMiniTouchlineRequest();
                    }
                }
                else
                {
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
                    if (streamer.AddStreamingSymbol(bsi.StreamingSymbol, SSLStreamer.StreamingType.quote3, GetType().Name))
                    {
                        streamer.SendTouchlineRequest();
                    }
                        
                }

                // Depth ticks are subscribed in both modes; only the touchline stream depends on
                // IsMiniQuote.
                streamer.eve_MarketDepthTick -= (Streamer_eve_MarketDepthTick);
                streamer.eve_MarketDepthTick += (Streamer_eve_MarketDepthTick);

                if (streamer.AddStreamingSymbol(bsi.StreamingSymbol, SSLStreamer.StreamingType.quote2, GetType().Name))
                {
                    streamer.SendMarketDepthRequest();
                }
            }
            catch (Exception me)
            {
                Logger.Error(me.ToString());
            }
        }
        /// <summary>
        /// Handles mini touchline ticks for the shown symbol. There is no IsHandleCreated check
        /// here, so if the handle does not exist yet, Invoke throws and the outer catch logs it.
        /// </summary>
        private void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {
            try
            {
                if (!_TickData.sym.Equals(_bsi.StreamingSymbol))
                {
                    return;
                }

                // Invoke runs the delegate on the UI thread and blocks the streamer's thread until
                // it finishes.
                ltpanalysis.Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                        ltpanalysis.Series["LTP"].Points.AddY(_TickData.ltp);
                        // Example: when the 51st point is added, the view spans 1 to 51; at 80
                        // points it spans 30 to 80.
                        if (ltpanalysis.Series["LTP"].Points.Count > 50)
                        {
                            // The window follows the number of LTP points, not the depth tick
                            // count. Points keep accumulating and only the visible range narrows.
                            ltpanalysis.ChartAreas["ltptick"].AxisX.Minimum = ltpanalysis.Series["LTP"].Points.Count - 50;
                            ltpanalysis.ChartAreas["ltptick"].AxisX.Maximum = ltpanalysis.Series["LTP"].Points.Count;
                        }
                    }
                    catch (Exception me)
                    {
                        Logger.Error("Invoke - TickCount - " + me.ToString());
                    }
                }));

                lblltp.Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                        // In this path ltp is assigned to Text as it arrives, with no conversion.
                        lblltp.Text = _TickData.ltp;
                    }
                    catch (Exception me)
                    {
                        Logger.Error("Invoke - LTP - " + me.ToString());
                    }
                }));
            }
            catch (Exception me)
            {
                Logger.Error(me.ToString());
            }
        }
        /// <summary>
        /// Handles market depth ticks, which carry total bid quantity (tbq) and total ask quantity
        /// (taq). tickcount rises before the IsHandleCreated check. Ticks that arrive before the
        /// handle exists therefore advance the count without plotting, and the count can run ahead
        /// of the number of points.
        /// </summary>
        private void Streamer_eve_MarketDepthTick(SQSRootObject sqro)
        {
            try
            {
                if (!sqro.response.data.symbol.Equals(_bsi.StreamingSymbol))
                {
                    return;
                }
                tickcount++;
                if (IsHandleCreated)
                {
                    // The label updates run in order because each Invoke is synchronous. The ratio
                    // step below depends on this, because it reads these two labels back.
                    lbltotalbuyers.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            lbltotalbuyers.Text = sqro.response.data.tbq;
                        }
                        catch (Exception me)
                        {
                            Logger.Error("Invoke - Buyer - " + me.ToString());
                        }

                    }));

                    lbltotalsellers.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            lbltotalsellers.Text = sqro.response.data.taq;
                        }
                        catch (Exception me)
                        {
                            Logger.Error("Invoke - Seller - " + me.ToString());
                        }

                    }));
                    lblbuyersbysellers.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            // Parses the label texts just written. For example, 1500 / 1000 gives
                            // 1.5. Zero sellers yields infinity rather than an exception. Empty or
                            // non-numeric text throws a FormatException, which is logged, and the
                            // ratio label keeps its old value.
                            lblbuyersbysellers.Text = Math.Round((Convert.ToDouble(lbltotalbuyers.Text) / Convert.ToDouble(lbltotalsellers.Text)), 4).ToString();
                        }
                        catch (Exception me)
                        {
                            Logger.Error("Invoke - BuySell - " + me.ToString());
                        }
                    }));

                    chartdepthanalysis.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            // One point is added to each series per plotted tick, so Buyers and
                            // Sellers always have the same number of points.
                            chartdepthanalysis.Series["Buyers"].Points.AddY(Convert.ToDouble(sqro.response.data.tbq));
                            chartdepthanalysis.Series["Sellers"].Points.AddY(Convert.ToDouble(sqro.response.data.taq));
                            // Example: with tickcount 75 the view spans 25 to 75.
                            if (tickcount > 50)
                            {
                                chartdepthanalysis.ChartAreas["ChartArea1"].AxisX.Minimum = tickcount - 50;
                                chartdepthanalysis.ChartAreas["ChartArea1"].AxisX.Maximum = tickcount;
                            }
                        }
                        catch (Exception me)
                        {
                            Logger.Error("Invoke - Tick - " + me.ToString());
                        }
                    }));
                }

            }
            catch (Exception me)
            {
                Logger.Error(me.ToString());
            }
        }
        /// <summary>
        /// Handles full touchline ticks with the same chart and label logic as the mini handler.
        /// Here ltp is converted with ToString before it is shown.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                if (!_TickData.symbol.Equals(_bsi.StreamingSymbol))
                {
                    return;
                }

                ltpanalysis.Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                        ltpanalysis.Series["LTP"].Points.AddY(_TickData.ltp);
                        if (ltpanalysis.Series["LTP"].Points.Count > 50)
                        {
                            ltpanalysis.ChartAreas["ltptick"].AxisX.Minimum = ltpanalysis.Series["LTP"].Points.Count - 50;
                            ltpanalysis.ChartAreas["ltptick"].AxisX.Maximum = ltpanalysis.Series["LTP"].Points.Count;
                        }
                    }
                    catch (Exception me)
                    {
                        Logger.Error("Invoke - Tick - " + me.ToString());
                    }
                }));

                lblltp.Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                        lblltp.Text = _TickData.ltp.ToString();
                    }
                    catch (Exception me)
                    {
                        Logger.Error("Invoke - LTP - " + me.ToString());
                    }
                }));
            }
            catch (Exception me)
            {
                Logger.Error(me.ToString());
            }
        }
        /// <summary>
        /// Wired to the form, the depth chart and the 3D checkbox. Escape deregisters both streams
        /// and closes the form, and closing then triggers FormClosing to unhook the handlers.
        /// </summary>
        private void DepthAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Escape)
                {
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        streamer.RemoveStreamingSymbol(_bsi.StreamingSymbol, SSLStreamer.StreamingType.miniQuote, GetType().Name);
                    }
                    else
                    {
                        streamer.RemoveStreamingSymbol(_bsi.StreamingSymbol, SSLStreamer.StreamingType.quote3, GetType().Name);
                    }
                    streamer.RemoveStreamingSymbol(_bsi.StreamingSymbol, SSLStreamer.StreamingType.quote2, GetType().Name);
                    this.Close();
                }
            }
            catch (Exception me)
            {
                Logger.Error(me.ToString());
            }
        }
        /// <summary>
        /// Keeps both charts in the same 2D or 3D mode.
        /// </summary>
        private void chk3d_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                chartdepthanalysis.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = chk3d.Checked;
                ltpanalysis.ChartAreas["ltptick"].Area3DStyle.Enable3D = chk3d.Checked;
            }
            catch (Exception me)
            {
                Logger.Error(me.ToString());
            }
        }
        /// <summary>
        /// Detaches the handlers but does not deregister symbols. Deregistration is left to Escape,
        /// StopDepthStreaming or Dispose.
        /// </summary>
        private void DepthAnalysis_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                }
                streamer.eve_MarketDepthTick -= (Streamer_eve_MarketDepthTick);

                FocusEnabler.formEnabler();
            }
            catch (Exception me)
            {
                Logger.Error(me.ToString());
            }

        }

        /// <summary>
        /// Public so other code can stop this form's streams without closing it. Both removals use
        /// the class name as key, matching the constructor's registrations.
        /// </summary>
        public void StopDepthStreaming()
        {
            try
            {
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.RemoveStreamingSymbol(_bsi.StreamingSymbol, SSLStreamer.StreamingType.miniQuote, GetType().Name);
                }
                else
                {
                    streamer.RemoveStreamingSymbol(_bsi.StreamingSymbol, SSLStreamer.StreamingType.quote3, GetType().Name);
                }
                
                streamer.RemoveStreamingSymbol(_bsi.StreamingSymbol, SSLStreamer.StreamingType.quote2, GetType().Name);
            }
            catch (Exception sex)
            {
                Logger.Error(sex.ToString());
            }
        }

        /// <summary>
        /// Deregisters through StopDepthStreaming, then calls ClearStreamingSymbols for the
        /// touchline stream type only, not for quote2. Removing a handler that is no longer
        /// attached has no effect, so repeating the unhooks after FormClosing changes nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                StopDepthStreaming();
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.ClearStreamingSymbols(SSLStreamer.StreamingType.miniQuote);
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    streamer.ClearStreamingSymbols(SSLStreamer.StreamingType.quote3);
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                }
                streamer.eve_MarketDepthTick -= (Streamer_eve_MarketDepthTick);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. The chart area names "ChartArea1" and "ltptick" and the series
        /// names "Buyers", "Sellers" and "LTP" are the string keys the handlers and the 3D toggle
        /// look up. Renaming one here makes those lookups fail, and the handlers only log the
        /// error. Escape handling is wired here to the chart, the checkbox and the form.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea depthChartArea = new ChartArea();
            Legend depthLegend = new Legend();
            Series buyersSeries = new Series();
            Series sellersSeries = new Series();
            ChartArea ltpChartArea = new ChartArea();
            Legend ltpLegend = new Legend();
            Series ltpSeries = new Series();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DepthAnalysis));
            chartdepthanalysis = new Chart();
            label1 = new Label();
            lbltotalbuyers = new Label();
            label3 = new Label();
            lbltotalsellers = new Label();
            lable3 = new Label();
            lblbuyersbysellers = new Label();
            groupBox1 = new GroupBox();
            label2 = new Label();
            lblltp = new Label();
            chk3d = new CheckBox();
            ltpanalysis = new Chart();
            ((ISupportInitialize)(chartdepthanalysis)).BeginInit();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)(ltpanalysis)).BeginInit();
            SuspendLayout();
            // 
            // chartdepthanalysis
            // 
            chartdepthanalysis.BackColor = Color.Black;
            depthChartArea.AxisX.Crossing = double.MinValue;
            depthChartArea.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            depthChartArea.AxisX.IntervalOffsetType = DateTimeIntervalType.Number;
            depthChartArea.AxisX.IntervalType = DateTimeIntervalType.Number;
            depthChartArea.AxisX.LabelStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            depthChartArea.AxisX.LabelStyle.ForeColor = Color.White;
            depthChartArea.AxisX.LineColor = Color.White;
            depthChartArea.AxisX.MajorGrid.LineColor = Color.Transparent;
            depthChartArea.AxisX.MajorTickMark.LineColor = Color.White;
            depthChartArea.AxisX.ScaleView.MinSizeType = DateTimeIntervalType.Number;
            depthChartArea.AxisX.ScaleView.SizeType = DateTimeIntervalType.Number;
            depthChartArea.AxisX.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Number;
            depthChartArea.AxisX.ScaleView.SmallScrollSizeType = DateTimeIntervalType.Number;
            depthChartArea.AxisX.ScaleView.Zoomable = false;
            depthChartArea.AxisX.Title = "Ticks";
            depthChartArea.AxisX.TitleFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            depthChartArea.AxisX.TitleForeColor = Color.White;
            depthChartArea.AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
            depthChartArea.AxisY.IsStartedFromZero = false;
            depthChartArea.AxisY.LabelStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            depthChartArea.AxisY.LabelStyle.ForeColor = Color.White;
            depthChartArea.AxisY.LabelStyle.IntervalOffsetType = DateTimeIntervalType.Number;
            depthChartArea.AxisY.LabelStyle.IntervalType = DateTimeIntervalType.Number;
            depthChartArea.AxisY.LineColor = Color.White;
            depthChartArea.AxisY.MajorGrid.Interval = 0D;
            depthChartArea.AxisY.MajorGrid.LineColor = Color.Transparent;
            depthChartArea.AxisY.MajorTickMark.LineColor = Color.White;
            depthChartArea.AxisY.ScaleBreakStyle.Enabled = true;
            depthChartArea.AxisY.ScaleBreakStyle.StartFromZero = StartFromZero.No;
            depthChartArea.AxisY.ScaleView.MinSizeType = DateTimeIntervalType.Number;
            depthChartArea.AxisY.ScaleView.SizeType = DateTimeIntervalType.Number;
            depthChartArea.AxisY.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Number;
            depthChartArea.AxisY.ScaleView.SmallScrollSizeType = DateTimeIntervalType.Number;
            depthChartArea.AxisY.TitleFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            depthChartArea.AxisY.TitleForeColor = Color.White;
            depthChartArea.BackColor = Color.Black;
            depthChartArea.CursorX.IsUserEnabled = true;
            depthChartArea.IsSameFontSizeForAllAxes = true;
            depthChartArea.Name = "ChartArea1";
            chartdepthanalysis.ChartAreas.Add(depthChartArea);
            chartdepthanalysis.Dock = DockStyle.Top;
            depthLegend.BackColor = Color.Black;
            depthLegend.Docking = Docking.Bottom;
            depthLegend.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            depthLegend.ForeColor = Color.White;
            depthLegend.IsTextAutoFit = false;
            depthLegend.Name = "Legend1";
            chartdepthanalysis.Legends.Add(depthLegend);
            chartdepthanalysis.Location = new Point(0, 0);
            chartdepthanalysis.Margin = new Padding(0);
            chartdepthanalysis.Name = "chartdepthanalysis";
            buyersSeries.BorderWidth = 2;
            buyersSeries.ChartArea = "ChartArea1";
            buyersSeries.ChartType = SeriesChartType.Spline;
            buyersSeries.Color = Color.Lime;
            buyersSeries.CustomProperties = "LabelStyle=Center";
            buyersSeries.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            buyersSeries.Legend = "Legend1";
            buyersSeries.Name = "Buyers";
            sellersSeries.BorderWidth = 2;
            sellersSeries.ChartArea = "ChartArea1";
            sellersSeries.ChartType = SeriesChartType.Spline;
            sellersSeries.Color = Color.Red;
            sellersSeries.CustomProperties = "LabelStyle=Center";
            sellersSeries.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            sellersSeries.Legend = "Legend1";
            sellersSeries.Name = "Sellers";
            chartdepthanalysis.Series.Add(buyersSeries);
            chartdepthanalysis.Series.Add(sellersSeries);
            chartdepthanalysis.Size = new Size(750, 265);
            chartdepthanalysis.TabIndex = 0;
            chartdepthanalysis.Text = "Depth Analysis";
            chartdepthanalysis.KeyDown += new KeyEventHandler(DepthAnalysis_KeyDown);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.White;
            label1.Location = new Point(11, 30);
            label1.Name = "label1";
            label1.Size = new Size(78, 15);
            label1.TabIndex = 1;
            label1.Text = "Total Buyers:";
            // 
            // lbltotalbuyers
            // 
            lbltotalbuyers.AutoSize = true;
            lbltotalbuyers.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbltotalbuyers.ForeColor = Color.White;
            lbltotalbuyers.Location = new Point(99, 30);
            lbltotalbuyers.Name = "lbltotalbuyers";
            lbltotalbuyers.Size = new Size(0, 15);
            lbltotalbuyers.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = Color.White;
            label3.Location = new Point(11, 56);
            label3.Name = "label3";
            label3.Size = new Size(77, 15);
            label3.TabIndex = 1;
            label3.Text = "Total Sellers:";
            // 
            // lbltotalsellers
            // 
            lbltotalsellers.AutoSize = true;
            lbltotalsellers.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbltotalsellers.ForeColor = Color.White;
            lbltotalsellers.Location = new Point(99, 56);
            lbltotalsellers.Name = "lbltotalsellers";
            lbltotalsellers.Size = new Size(0, 15);
            lbltotalsellers.TabIndex = 1;
            // 
            // lable3
            // 
            lable3.AutoSize = true;
            lable3.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lable3.ForeColor = Color.White;
            lable3.Location = new Point(423, 30);
            lable3.Name = "lable3";
            lable3.Size = new Size(128, 15);
            lable3.TabIndex = 1;
            lable3.Text = "Buyers / Sellers Ratio:";
            // 
            // lblbuyersbysellers
            // 
            lblbuyersbysellers.AutoSize = true;
            lblbuyersbysellers.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblbuyersbysellers.ForeColor = Color.White;
            lblbuyersbysellers.Location = new Point(551, 30);
            lblbuyersbysellers.Name = "lblbuyersbysellers";
            lblbuyersbysellers.Size = new Size(0, 15);
            lblbuyersbysellers.TabIndex = 1;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = Color.Black;
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(lblltp);
            groupBox1.Controls.Add(chk3d);
            groupBox1.Controls.Add(lbltotalsellers);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(lable3);
            groupBox1.Controls.Add(lblbuyersbysellers);
            groupBox1.Controls.Add(lbltotalbuyers);
            groupBox1.Controls.Add(label1);
            groupBox1.Dock = DockStyle.Bottom;
            groupBox1.Location = new Point(0, 498);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(750, 90);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = Color.White;
            label2.Location = new Point(518, 56);
            label2.Name = "label2";
            label2.Size = new Size(29, 15);
            label2.TabIndex = 3;
            label2.Text = "LTP:";
            // 
            // lblltp
            // 
            lblltp.AutoSize = true;
            lblltp.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblltp.ForeColor = Color.White;
            lblltp.Location = new Point(551, 56);
            lblltp.Name = "lblltp";
            lblltp.Size = new Size(0, 15);
            lblltp.TabIndex = 4;
            // 
            // chk3d
            // 
            chk3d.AutoSize = true;
            chk3d.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chk3d.ForeColor = Color.White;
            chk3d.Location = new Point(663, 67);
            chk3d.Name = "chk3d";
            chk3d.Size = new Size(75, 17);
            chk3d.TabIndex = 2;
            chk3d.Text = "3D Graph";
            chk3d.UseVisualStyleBackColor = true;
            chk3d.CheckedChanged += new EventHandler(chk3d_CheckedChanged);
            chk3d.KeyDown += new KeyEventHandler(DepthAnalysis_KeyDown);
            // 
            // ltpanalysis
            // 
            ltpanalysis.BackColor = Color.Black;
            ltpChartArea.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            ltpChartArea.AxisX.IntervalOffsetType = DateTimeIntervalType.Number;
            ltpChartArea.AxisX.IntervalType = DateTimeIntervalType.Number;
            ltpChartArea.AxisX.IsStartedFromZero = false;
            ltpChartArea.AxisX.LabelStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ltpChartArea.AxisX.LabelStyle.ForeColor = Color.White;
            ltpChartArea.AxisX.LineColor = Color.White;
            ltpChartArea.AxisX.MajorGrid.LineColor = Color.Transparent;
            ltpChartArea.AxisX.MajorTickMark.LineColor = Color.White;
            ltpChartArea.AxisX.ScaleBreakStyle.StartFromZero = StartFromZero.No;
            ltpChartArea.AxisX.Title = "Ticks";
            ltpChartArea.AxisX.TitleFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ltpChartArea.AxisX.TitleForeColor = Color.White;
            ltpChartArea.AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
            ltpChartArea.AxisY.IntervalOffsetType = DateTimeIntervalType.Number;
            ltpChartArea.AxisY.IntervalType = DateTimeIntervalType.Number;
            ltpChartArea.AxisY.IsStartedFromZero = false;
            ltpChartArea.AxisY.LabelStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ltpChartArea.AxisY.LabelStyle.ForeColor = Color.White;
            ltpChartArea.AxisY.LineColor = Color.White;
            ltpChartArea.AxisY.MajorGrid.LineColor = Color.Transparent;
            ltpChartArea.AxisY.MajorTickMark.LineColor = Color.White;
            ltpChartArea.AxisY.ScaleBreakStyle.StartFromZero = StartFromZero.No;
            ltpChartArea.AxisY.TitleFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ltpChartArea.AxisY.TitleForeColor = Color.White;
            ltpChartArea.BackColor = Color.Black;
            ltpChartArea.CursorX.IsUserEnabled = true;
            ltpChartArea.IsSameFontSizeForAllAxes = true;
            ltpChartArea.Name = "ltptick";
            ltpanalysis.ChartAreas.Add(ltpChartArea);
            ltpanalysis.Dock = DockStyle.Top;
            ltpLegend.BackColor = Color.Black;
            ltpLegend.Docking = Docking.Bottom;
            ltpLegend.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ltpLegend.ForeColor = Color.White;
            ltpLegend.IsTextAutoFit = false;
            ltpLegend.Name = "Legend1";
            ltpanalysis.Legends.Add(ltpLegend);
            ltpanalysis.Location = new Point(0, 265);
            ltpanalysis.Margin = new Padding(0);
            ltpanalysis.Name = "ltpanalysis";
            ltpSeries.BorderWidth = 2;
            ltpSeries.ChartArea = "ltptick";
            ltpSeries.ChartType = SeriesChartType.Line;
            ltpSeries.Color = Color.Blue;
            ltpSeries.CustomProperties = "LabelStyle=Center";
            ltpSeries.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ltpSeries.Legend = "Legend1";
            ltpSeries.Name = "LTP";
            ltpanalysis.Series.Add(ltpSeries);
            ltpanalysis.Size = new Size(750, 230);
            ltpanalysis.TabIndex = 3;
            ltpanalysis.Text = "Depth Analysis";
            // 
            // DepthAnalysis
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(750, 588);
            Controls.Add(ltpanalysis);
            Controls.Add(groupBox1);
            Controls.Add(chartdepthanalysis);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DepthAnalysis";
            Sizable = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Depth Analysis";
            FormClosing += new FormClosingEventHandler(DepthAnalysis_FormClosing);
            KeyDown += new KeyEventHandler(DepthAnalysis_KeyDown);
            ((ISupportInitialize)(chartdepthanalysis)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)(ltpanalysis)).EndInit();
            ResumeLayout(false);
        }
    }
}
