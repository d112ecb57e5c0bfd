using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>
    /// The position figures that the stream moves: ReportSynthesizer's quote-tick handler and the Net Position
    /// screen's trade update. Both pass a step into the WPF MTM window, which must not stop them where WPF is absent.
    /// </summary>
    public class NetPositionStreamTests
    {

        /// <summary>
        /// Logs in with a position in SBIN, SBIN in the contract cache and the position layout the settings turn on,
        /// and opens a Net Position screen as the login's LoadEODInstances does; then puts the shared state back.
        /// </summary>
        private static void WithSbinHeld(Action<ReportSynthesizer, NetPosition> test)
        {
            FieldInfo single = typeof(NetPosition).GetField("GInstance", BindingFlags.Static | BindingFlags.NonPublic);
            object before = single.GetValue(null);
            ContractFileCaching.sym2BSI.TryGetValue("3045_NSE", out BasicStockInformation sbin);
            BrokerServerTests.LoginDemo2();
            frmMain.GInstance.interop_switch = true;
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the settings at start-up
            ContractFileCaching.sym2BSI["3045_NSE"] = new BasicStockInformation { StreamingSymbol = "3045_NSE", Symbol = "SBIN", tSym = "SBIN-EQ", Exchange = "NSE" };
            BrokerServerTests.Place("3045_NSE", TradeType.BUY, OrderType.MARKET, "1", "0");
            var synth = frmMain.GInstance.ReportSynth = new ReportSynthesizer();
            single.SetValue(null, null);
            try
            {
                using (NetPosition screen = frmMain.GInstance.m_netposition = NetPosition.getInstance())
                using (var form = new Form())
                {
                    form.Controls.Add(screen);
                    form.Show();
                    screen.LoadNP();
                    test(synth, screen);
                    form.Controls.Remove(screen);
                }
            }
            finally
            {
                frmMain.GInstance.m_netposition = null;
                single.SetValue(null, before);
                frmMain.GInstance.interop_switch = false;
                ContractFileCaching.sym2BSI.Remove("3045_NSE");
                if (sbin != null)
                {
                    ContractFileCaching.sym2BSI["3045_NSE"] = sbin;
                }
            }
        }

        [Fact]
        public void QuoteTick_OnAHeldSymbol_GivesItsMtm()
        {
            WithSbinHeld((synth, screen) =>
            {
                SnapQuote_EventArgs shown = null;
                // Other tests' orders leave other symbols held too: their ticks give their own MTM.
                synth.SnapQuote_Event += (s, e) => shown = e.Symbol == "3045_NSE" ? e : shown;
                Assert.True(BrokerServerTests.WaitFor(() =>
                {
                    SSLStreamer.GetStreamer().SubscribeScrip("3045_NSE", SSLStreamer.StreamingType.quote3);
                    return shown != null;
                }));
                Assert.Equal(shown.MTM, synth.dict_MTMList["3045_NSE"].mtm);
            });
        }

        [Fact]
        public void QuoteTicks_OnSeveralThreadsAtOnce_EachKeepItsMtm()
        {
            WithSbinHeld((synth, screen) =>
            {
                // Many symbols held as SBIN, their ticks raised at once as the streamer and the trade tasks do.
                string[] symbols = Enumerable.Range(0, 2000).Select(i => (900000 + i) + "_NSE").ToArray();
                Array.ForEach(symbols, s => ContractFileCaching.sym2BSI[s] = ContractFileCaching.sym2BSI["3045_NSE"]);
                MethodInfo tick = typeof(ReportSynthesizer).GetMethod("Streamer_eve_TouchlineTick", BindingFlags.Instance | BindingFlags.NonPublic);
                try
                {
                    Task ticks = Task.Run(() => Parallel.ForEach(symbols, s => tick.Invoke(synth, new object[] { new QuoteStreamingDataPOCO { symbol = s, ltp = 500 } })));
                    BrokerServerTests.WaitFor(() => ticks.IsCompleted);

                    Assert.Empty(symbols.Where(s => !synth.dict_MTMList.ContainsKey(s)));
                }
                finally
                {
                    Array.ForEach(symbols, s => ContractFileCaching.sym2BSI.Remove(s));
                }
            });
        }

        [Fact]
        public void OldLayout_ShowsEachPositionFigureInItsColumn()
        {
            // The Net Position screen the settings give by default (interop_switch off).
            FieldInfo single = typeof(NetPositionOld).GetField("GInstance", BindingFlags.Static | BindingFlags.NonPublic);
            object before = single.GetValue(null);
            BrokerServerTests.LoginDemo2();
            BrokerServerTests.Place("3045_NSE", TradeType.BUY, OrderType.MARKET, "1", "0");
            frmMain.GInstance.ReportSynth = new ReportSynthesizer();
            single.SetValue(null, null);
            try
            {
                using (NetPositionOld screen = frmMain.GInstance.m_netpositionold = NetPositionOld.getInstance())
                using (var form = new Form())
                {
                    form.Controls.Add(screen);
                    form.Show();
                    screen.LoadNP();
                    var held = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold().First(p => p.Value.sym == "3045_NSE");
                    SymGridViewRow row;
                    Assert.True(screen.DGVNetPosition.Rows.Fetch(held.Key, out row));
                    Assert.Equal(held.Value.ltp, row.Cells["lasttradedprice"].Value);
                    Assert.Equal(held.Value.mtm, row.Cells["marktomarket"].Value);
                    form.Controls.Remove(screen);
                }
            }
            finally
            {
                frmMain.GInstance.m_netpositionold = null;
                single.SetValue(null, before);
                // Sold back: the account's cash is shared by the other tests' orders.
                BrokerServerTests.Place("3045_NSE", TradeType.SELL, OrderType.MARKET, "1", "0");
            }
        }

        [Fact]
        public void StreamedTrade_MovesTheOpenNetPosition()
        {
            WithSbinHeld((synth, screen) =>
            {
                SSLStreamer streamer = SSLStreamer.GetStreamer();
                typeof(SSLStreamer).GetMethod("SendOrderFilerRequest", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(streamer, null);
                Func<int> bought = () =>
                {
                    SymGridViewRow row;
                    return screen.DGVNetPosition.Rows.Fetch("SBIN#CNC", out row) ? Convert.ToInt32(row.Cells["netbuyqty"].Value) : -1;
                };
                int before = bought();
                Assert.True(before > 0);

                BrokerServerTests.Place("3045_NSE", TradeType.BUY, OrderType.MARKET, "2", "0");

                Assert.True(BrokerServerTests.WaitFor(() => bought() == before + 2, 5));
            });
        }
    }
}
