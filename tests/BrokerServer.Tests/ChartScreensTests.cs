using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GALNOTIA;
using Newtonsoft.Json;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>
    /// The four chart screens (advance/decline, option OI chart, custom option chart, depth analysis) drawn by the
    /// chart stand-in from the broker stand-in's replies and stream.
    /// </summary>
    public class ChartScreensTests
    {
        private static readonly BrokerServer.BrokerHost Host = BrokerServerTests.Host;

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>GAPI.Optionchart (internal): the chain the option charts draw.</summary>
        private static optinchartData Chain(string index, string expiry)
        {
            // The index and expiry go into the optionchain path, and only the reply's data object
            // is handed back.
            string reply = BrokerServerTests.Api.GetResponse($"https://api.broker.example/edelmw-content/content/options/optionchain/v2/OPTIDX/{index}/{expiry}/NFO", null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);
            return JsonConvert.DeserializeObject<optinchartRootObject>(reply).data;
        }

        /// <summary>The stand-in answers a date with the first expiry on or after it.</summary>
        private static string Expiry()
        {
            // Formatted with the current culture, so the month abbreviation follows that culture;
            // dd pads the day to two digits.
            return DateTime.Today.ToString("dd MMM yyyy");
        }

        [Fact]
        public void AdvanceDecline_RowsPerIndexAndTheBarFollowsTheStream()
        {
            // The ?? keeps a key an earlier login set and only replaces null with an empty string.
            frmMain.GInstance.appidkey = frmMain.GInstance.appidkey ?? string.Empty;
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the settings at start-up
            AdvanceDeclineStreamingPOCO last = null;
            // For any sym other than NSE the handler stores last again unchanged, so last always
            // holds the newest NSE breadth.
            BrokerServerTests.StreamUp().eve_AdvanceDeclineResponse += ad => last = ad.sym == "NSE" ? ad : last;
            using (var form = new Form())
            {
                var screen = new AdvanceDeclineRatio();
                form.Controls.Add(screen);
                // Showing the form creates the control's window handles, and WaitFor then pumps
                // its messages so the screen can fill.
                form.Show();
                SymGridView grid = screen.nadgrid;
                Chart bar = Field<Chart>(screen, "chartglobal");

                // Both index rows and the overview bar's single point must be in place within 20
                // seconds, since the stream check below reads Points[0] of both series.
                Assert.True(BrokerServerTests.WaitFor(() => grid.Rows.Count == 2 && bar.Series[0].Points.Count == 1));
                Assert.Equal(new[] { "Nifty 50", "Nifty Bank" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Index"].Value));
                Assert.IsType<System.Drawing.Bitmap>(grid.Rows[0].Cells["advancedecline"].Value);
                // The stream's NSE breadth replaces the overview's bar (the stand-in pushes it to every client).
                Assert.True(BrokerServerTests.WaitFor(() => last != null && bar.Series[0].Points[0].Label == last.advance.ToString() && bar.Series[1].Points[0].Label == last.decline.ToString()));
                screen.StopAll();
            }
        }

        [Fact]
        public void OptionOiChart_OptionPainIsLeastAtTheChainsMaxPain()
        {
            optinchartData chain = Chain("NIFTY", Expiry());
            using (var form = new Form())
            {
                var pnl = new PnlOptionchartopeninterest();
                form.Controls.Add(pnl);
                form.Show();
                pnl.LoadData(chain, "Option Pain", false, "Option Pain");

                DataPoint[] pain = pnl.optionchnchart.Series["Call"].Points.ToArray();
                // Strikes are parsed with the current culture and compared in order, so the chart
                // must keep the chain's strike order.
                Assert.Equal(chain.opChn.Select(o => double.Parse(o.stkPrc)), pain.Select(p => p.XValue));
                // OrderBy is stable, so if two strikes tie on the least pain the one earlier in
                // the chain is the one compared with maxPn.
                Assert.Equal(double.Parse(chain.maxPn), pain.OrderBy(p => p.YValues[0]).First().XValue);
            }
        }

        [Fact]
        public void CustomOptionChart_CallOpenInterestBuildsUpToTheChains()
        {
            optinchartData chain = Chain("BANKNIFTY", Expiry());
            Utils.optionchartstocktype = "OPTIDX";
            Utils.optionchartstock = "BANKNIFTY";
            Utils.optionchartexpdate = Expiry();
            // A fixed 1300 by 700 form with the control docked to fill it gives the chart a real
            // size to draw in.
            using (var form = new Form { Width = 1300, Height = 700 })
            {
                var custom = new CustomOptionchart { Dock = DockStyle.Fill };
                form.Controls.Add(custom);
                form.Show();
                custom.LoadData(chain, null, true);
                Field<CheckBox>(custom, "cbcall").Checked = true;
                Chart chart = Field<Chart>(custom, "optionchnchart");

                Assert.True(BrokerServerTests.WaitFor(() => chart.Series["Call"].Points.Count > 0));
                // The strike combo's text picks the chain row; Single throws unless exactly one
                // row has that strike text.
                optinchartOpChn atm = chain.opChn.Single(o => o.stkPrc == Field<ComboBox>(custom, "drstrikeprice").Text);
                // The build-up's last point must equal that strike's call open interest in the
                // chain, so the series ends at the chain's current figure.
                Assert.Equal(double.Parse(atm.ceQt.opInt), chart.Series["Call"].Points.Last().YValues[0]);
                Assert.Equal("Open Interest", chart.ChartAreas[0].AxisY.Title);
            }
        }

        [Fact]
        public void CustomOptionChart_ATimeframeClickRedrawsTheCheckedSeries()
        {
            optinchartData chain = Chain("BANKNIFTY", Expiry());
            Utils.optionchartstocktype = "OPTIDX";
            Utils.optionchartstock = "BANKNIFTY";
            Utils.optionchartexpdate = Expiry();
            using (var form = new Form { Width = 1300, Height = 700 })
            {
                var custom = new CustomOptionchart { Dock = DockStyle.Fill };
                form.Controls.Add(custom);
                form.Show();
                custom.LoadData(chain, null, true);
                Field<CheckBox>(custom, "cbcall").Checked = true;
                Chart chart = Field<Chart>(custom, "optionchnchart");
                Assert.True(BrokerServerTests.WaitFor(() => chart.Series["Call"].Points.Count > 0));

                // the 1 week label: the call OI is drawn again from weekly points, which span more than a year
                typeof(CustomOptionchart).GetMethod("lb1Week_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(custom, new object[] { null, EventArgs.Empty });
                // Passes once the first and last axis labels are more than 300 days apart; a label
                // DateTime.Parse can't read throws inside the wait.
                Assert.True(BrokerServerTests.WaitFor(() =>
                {
                    DataPoint[] call = chart.Series["Call"].Points.ToArray();
                    return call.Length > 0 && (DateTime.Parse(call.Last().AxisLabel) - DateTime.Parse(call.First().AxisLabel)).TotalDays > 300;
                }));
            }
        }

        [Fact]
        public void CustomOptionChart_StreamedCallTickShowsItsVolume()
        {
            DerivativesTests.LoadContracts();
            try
            {
                var picks = new Optioncharts();  // the contract file's first index and expiry
                // The first call contract matching the picks' instrument type, index and expiry;
                // First throws if the loaded contracts have none.
                BasicStockInformation call = ContractFileCaching.sym2BSI.Values.First(b => b.CEPE == "CE" && b.InstrumentType == picks.StockName.Text && b.Symbol == picks.cbindex.Text && b.ExpiryDate == picks.cbexpdate.Text);
                var custom = new CustomOptionchart();
                custom.LoadData(null, picks);
                Field<ComboBox>(custom, "drstrikeprice").Text = call.StrikePrice;

                // Only vol and ltpivfut are checked below; ltp and oI just complete the tick for
                // the call's streaming symbol.
                var tick = new EqStreamRootObject { response = new EqStreamResponse { data = new EqStreamData { sym = call.StreamingSymbol, ltp = "120.5", oI = "4500", vol = "1800", ltpivfut = "14.25" } } };
                // The types array selects exactly the pumpValue that takes an EqStreamRootObject,
                // and the tick is handled on the test thread with no stream involved.
                typeof(CustomOptionchart).GetMethod("pumpValue", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EqStreamRootObject) }, null).Invoke(custom, new object[] { tick });

                // The labels show "IV : " and "Volume : " followed by the tick's text as sent,
                // here 14.25 and 1800.
                Assert.Equal("IV : 14.25", Field<Label>(custom, "lbivcall").Text);
                Assert.Equal("Volume : 1800", Field<Label>(custom, "lbvolcall").Text);
            }
            finally
            {
                DerivativesTests.Unload();
            }
        }

        [Fact]
        public void DepthAnalysis_ChartsTheStreamsBuyAndSellTotals()
        {
            // StreamUp returns after the streamer's first 2885_NSE tick or after 20 seconds.
            BrokerServerTests.StreamUp();
            var bsi = new BasicStockInformation("NSE", "RELIANCE") { StreamingSymbol = "2885_NSE", InstrumentType = "EQ" };
            var screen = new DepthAnalysis(bsi);
            try
            {
                screen.Show();
                Chart depth = Field<Chart>(screen, "chartdepthanalysis");
                Label buyers = Field<Label>(screen, "lbltotalbuyers");

                // Three buyer points mean at least three depth ticks were taken; the newest must
                // equal the total-buyers label, parsed with the current culture.
                Assert.True(BrokerServerTests.WaitFor(() => depth.Series["Buyers"].Points.Count >= 3));
                Assert.Equal(double.Parse(buyers.Text), depth.Series["Buyers"].Points.Last().YValues[0]);
                Assert.True(BrokerServerTests.WaitFor(() => Field<Chart>(screen, "ltpanalysis").Series["LTP"].Points.Count > 0));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void DepthAnalysis_KeepsTheNewestLtpInViewWhenDepthTicksOutnumberIt()
        {
            BrokerServerTests.StreamUp();
            // A symbol the stand-in does not stream: only the ticks below reach the screen.
            var bsi = new BasicStockInformation("NSE", "NOSTREAM") { StreamingSymbol = "99991_NSE", InstrumentType = "EQ" };
            var screen = new DepthAnalysis(bsi);
            try
            {
                screen.Show();
                MethodInfo depthTick = typeof(DepthAnalysis).GetMethod("Streamer_eve_MarketDepthTick", BindingFlags.Instance | BindingFlags.NonPublic);
                MethodInfo ltpTick = typeof(DepthAnalysis).GetMethod("Streamer_eve_TouchlineTick", BindingFlags.Instance | BindingFlags.NonPublic);
                // Sixty depth ticks (total bid 1500, ask 1000) arrive before any LTP, so the depth
                // side holds far more points than the LTP chart.
                for (int i = 0; i < 60; i++)
                {
                    depthTick.Invoke(screen, new object[] { new SQSRootObject { response = new SQSResponse { data = new SQSData { symbol = "99991_NSE", tbq = "1500", taq = "1000" } } } });
                }
                for (int i = 0; i < 5; i++)
                {
                    ltpTick.Invoke(screen, new object[] { new QuoteStreamingDataPOCO { symbol = "99991_NSE", ltp = 100 + i } });
                }

                // The LTP chart's window follows its own points: the fifth and newest is in view.
                Chart ltp = Field<Chart>(screen, "ltpanalysis");
                Axis axis = ltp.ChartAreas["ltptick"].AxisX;
                Assert.Equal(5, ltp.Series["LTP"].Points.Count);
                // NaN means the axis scales itself to its points; a set window must reach from at
                // most 5 to at least 5, so one placed by the 60 depth ticks would fail.
                Assert.True(double.IsNaN(axis.Minimum) || axis.Minimum <= 5);
                Assert.True(double.IsNaN(axis.Maximum) || axis.Maximum >= 5);
            }
            finally
            {
                screen.Close();
            }
        }
    }
}
