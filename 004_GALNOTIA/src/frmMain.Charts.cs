/*
 * Opens chart panels and sends drawing-tool menu commands to the newest chart. CreateNewChart
 * resolves the symbol and posts a chart request at JumboPeriodicity. It wraps the reply in a
 * ctlChart with a session-unique id, records that chart as m_ActiveChart and docks it. The panel's
 * title and key both take their interval wording from one switch, so they stay in step. Every
 * drawing menu handler goes through DrawOnActiveChart, which does nothing until a chart has been
 * opened.
 */
using System;
using System.Text;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    public partial class frmMain
    {
        #region Charts

        /// <summary>
        /// Only ever incremented in this file, so chart ids keep rising through a session even
        /// after panels close.
        /// </summary>
        private int m_ChartCounter;

        /// <summary>
        /// Opens a chart of the symbol (the last chosen symbol when null) at JumboPeriodicity in a
        /// docking panel keyed "&lt;interval&gt; &lt;symbol&gt; Chart&lt;id&gt;", the key LayoutPersistency reads.
        /// </summary>
        public void CreateNewChart(BasicStockInformation bsi)
        {
            Logger.Debug("frmMain - CreateNewChart - IN");
            try
            {
                // With no symbol passed, the saved Settings symbol is used. It must already be a
                // key in ContractFileCaching.sym2BSI, or the user is told the scrip is not
                // allowed.
                if (bsi == null)
                {
                    string sym = Properties.Settings.Default.Symbol;
                    if (string.IsNullOrEmpty(sym) || !ContractFileCaching.sym2BSI.ContainsKey(sym))
                    {
                        MyMessagebox.Show("Operation not allowed for the scrip", "TX3", System.Windows.Forms.MessageBoxButtons.OK);
                        return;
                    }
                    bsi = ContractFileCaching.sym2BSI[sym];
                }
                ShowStatus("Requesting " + bsi.StreamingSymbol + "...");
                // The path is ChartPath + periodicity + "/" + exchange + "/" + series + "/" +
                // streaming symbol. The request body carries today's date as yyyy-MM-dd.
                string reply = StaticDataInstance.GetResponse(GetStaticData.ChartPath + JumboPeriodicity + "/" + bsi.Exchange + "/" + bsi.Series + "/" + bsi.StreamingSymbol,
                    StaticDataInstance.get_Chart_IRS("", DateTime.Today.ToString("yyyy-MM-dd"), "", "", false, false, ""),
                    GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
                // A failed request returns before the counter moves, so ids are used up only by
                // charts that loaded.
                if (reply == null)
                {
                    ShowStatus("Failed to load " + bsi.StreamingSymbol);
                    return;
                }
                // Pre-increment makes the first chart id 1.
                int id = ++m_ChartCounter;
                ctlChart chart = new ctlChart(this, bsi, JumboPeriodicity, reply, id);
                // The chart becomes the drawing target before docking, so it stays active even if
                // no panel comes back.
                m_ActiveChart = chart;
                M4DockingPanel panel = OpeninDockPanel(GetChartTitle(bsi, JumboPeriodicity).ToString(), chart, 900, 520);
                if (panel != null)
                {
                    // For example, interval M5, symbol "ABC" and id 3 give the key "5 Minutes ABC
                    // Chart3". The id keeps two charts of the same symbol and interval apart.
                    panel.Key = GetEquivalentInterval(JumboPeriodicity) + " " + bsi.StreamingSymbol + " Chart" + id;
                    chart.pnl = panel;
                }
                ShowStatus("");
            }
            catch (Exception ex)
            {
                // On an exception the status bar can keep showing "Requesting ...".
                Logger.Error(ex.ToString());
            }
            Logger.Debug("frmMain - CreateNewChart - OUT");
        }

        /// <summary>
        /// "&lt;trading symbol&gt; (&lt;exchange&gt;) &lt;interval&gt;"; the interval is the last two words.
        /// </summary>
        public static StringBuilder GetChartTitle(BasicStockInformation bsi, GetStaticData.ChartInterval interval)
        {
            // An empty or null tSym falls back to Symbol. For example, Symbol "ABC", Exchange "X"
            // and an interval not in the switch give "ABC (X) 1 Day".
            string name = string.IsNullOrEmpty(bsi.tSym) ? bsi.Symbol : bsi.tSym;
            return new StringBuilder(name).Append(" (").Append(bsi.Exchange).Append(") ").Append(IntervalText(interval));
        }

        /// <summary>
        /// Inverse of LayoutPersistency.GetEquivalentInterval.
        /// </summary>
        public string GetEquivalentInterval(GetStaticData.ChartInterval interval)
        {
            // Shares IntervalText with GetChartTitle, so editing a string there changes both
            // titles and panel keys. Any code parsing those keys back must match.
            return IntervalText(interval);
        }

        private static string IntervalText(GetStaticData.ChartInterval interval)
        {
            // Any enum value not listed here, daily included, maps to "1 Day".
            switch (interval)
            {
                case GetStaticData.ChartInterval.M1:
                    return "1 Minute";
                case GetStaticData.ChartInterval.M3:
                    return "3 Minutes";
                case GetStaticData.ChartInterval.M5:
                    return "5 Minutes";
                case GetStaticData.ChartInterval.M15:
                    return "15 Minutes";
                case GetStaticData.ChartInterval.M30:
                    return "30 Minutes";
                case GetStaticData.ChartInterval.H1:
                    return "1 Hour";
                case GetStaticData.ChartInterval.W1:
                    return "1 Week";
                case GetStaticData.ChartInterval.MN1:
                    return "1 Month";
                default:
                    return "1 Day";
            }
        }

        #endregion

        #region Chart drawing tools

        /// <summary>
        /// Starts drawing the named object on the active chart; the user places it with the mouse.
        /// </summary>
        private void DrawOnActiveChart(string tool)
        {
            try
            {
                // Without an opened chart, the menu click is silently ignored.
                if (m_ActiveChart == null)
                {
                    return;
                }
                // Adding the current tick count gives each drawn object a distinct name, even when
                // the same tool is used twice. Focusing the chart afterwards lets the mouse
                // placement go to it.
                m_ActiveChart.StockChartX1.DrawLineStudy(tool, tool + "_" + DateTime.Now.Ticks);
                m_ActiveChart.Focus();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Each handler passes one fixed tool name, which is also used as the prefix of the drawn
        /// object's name.
        /// </summary>
        public void mnuTrendLine_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("TrendLine"); }
        public void mnuEllipse_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("Ellipse"); }
        public void mnuSpeedLines_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("SpeedLines"); }
        public void mnuGannFan_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("GannFan"); }
        public void mnuFibonacciArcs_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("FibonacciArcs"); }
        public void mnuFibonacciRetracements_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("FibonacciRetracements"); }
        public void mnuFibonacciFan_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("FibonacciFan"); }
        public void mnuFibonacciTimeZones_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("FibonacciTimeZones"); }
        public void mnuTironeLevels_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("TironeLevels"); }
        public void mnuQuadrantLines_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("QuadrantLines"); }
        public void mnuRaffRegression_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("RaffRegression"); }
        public void mnuErrorChannels_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("ErrorChannels"); }
        public void mnuHorizontalLine_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("HorizontalLine"); }
        public void mnuRectangle_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("Rectangle"); }
        public void mnuFreehand_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("Freehand"); }
        public void mnuText_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("Text"); }
        public void mnuBuySymbol_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("BuySymbol"); }
        public void mnuSellSymbol_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("SellSymbol"); }
        public void mnuExitSymbol_Click(object sender, CommandEventArgs e) { DrawOnActiveChart("ExitSymbol"); }

        #endregion
    }
}
