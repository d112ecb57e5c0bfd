using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BrokerServer;
using GALNOTIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>
    /// The program's GetStaticData, ReportSynthesizer and SSLStreamer against the stand-in, reached through its
    /// proxy (TLS checked against the test CA that make-certs.sh adds to Mono's store) and its stream port.
    /// </summary>
    public class BrokerServerTests
    {
        internal static readonly BrokerHost Host = StartHost();

        private static BrokerHost StartHost()
        {
            // data.json, make-certs.sh and hosts.txt come with the BrokerServer reference.
            string stub = AppDomain.CurrentDomain.BaseDirectory;
            string certs = Path.Combine(Path.GetTempPath(), "broker-stub-tests");
            Process make = Process.Start(new ProcessStartInfo("bash", $"\"{Path.Combine(stub, "make-certs.sh")}\" \"{certs}\"") { UseShellExecute = false });
            make.WaitForExit();
            BrokerHost host = BrokerHost.Start(Path.Combine(stub, "data.json"), Path.Combine(certs, "server.pfx"), 0, 0, 200);
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + host.Proxy.Port);
            // Mono's request scheduler hands each request on through a thread-pool task and waits for it, and the
            // stand-in's TLS reads keep a pool thread blocked for each idle kept-alive connection (one or two for each
            // of its many host names): with the pool's slow start past its minimum, the program's replies, stream
            // callbacks and background reloads would wait on each other.
            ThreadPool.SetMinThreads(200, 200);
            frmMain.GInstance = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            frmMain.GInstance.StaticDataInstance = GetStaticData.getStaticDataInstance;
            frmMain.GInstance.accType = "EQ";
            frmMain.tcpserver = "127.0.0.1";
            frmMain.tcpport = host.Stream.Port;
            return host;
        }

        /// <summary>Runs the window messages (and the Invoke calls queued to them) until done, at most the seconds given.</summary>
        internal static bool WaitFor(Func<bool> done, int seconds = 20)
        {
            for (int i = 0; i < seconds * 10 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            return done();
        }

        /// <summary>The streamer connects on its first subscription: one is made and its first tick awaited.</summary>
        internal static SSLStreamer StreamUp()
        {
            SSLStreamer streamer = SSLStreamer.GetStreamer();
            bool ticking = false;
            Action<QuoteStreamingDataPOCO> seen = q => ticking = true;
            streamer.eve_TouchlineTick += seen;
            WaitFor(() =>
            {
                streamer.SubscribeScrip("2885_NSE", SSLStreamer.StreamingType.quote3);
                return ticking;
            });
            streamer.eve_TouchlineTick -= seen;
            return streamer;
        }

        /// <summary>Subscribes the symbol's touchline until its first tick comes, and returns that tick (null if none came).</summary>
        internal static QuoteStreamingDataPOCO FirstTick(string sym)
        {
            SSLStreamer streamer = SSLStreamer.GetStreamer();
            QuoteStreamingDataPOCO tick = null;
            Action<QuoteStreamingDataPOCO> seen = q => tick = q.symbol == sym ? q : tick;
            streamer.eve_TouchlineTick += seen;
            WaitFor(() =>
            {
                streamer.SubscribeScrip(sym, SSLStreamer.StreamingType.quote3);
                return tick != null;
            });
            streamer.eve_TouchlineTick -= seen;
            return tick;
        }

        /// <summary>
        /// Takes the symbol's ticks until one moves the figure a screen's cell held before it and the cell then holds that
        /// tick's figure (a list filled late is written over by the next tick), and returns the cell's value so compared;
        /// NaN when none of 20 ticks was shown.
        /// </summary>
        internal static double Ticked(string sym, Func<object> cell, Func<QuoteStreamingDataPOCO, double> figure)
        {
            for (int i = 0; i < 20; i++)
            {
                double before = Convert.ToDouble(cell());
                double ticked = figure(FirstTick(sym));
                double shown = Convert.ToDouble(cell());
                if (ticked != before && shown == ticked)
                {
                    return shown;
                }
            }
            return double.NaN;
        }

        internal static GetStaticData Api
        {
            get { return frmMain.GInstance.StaticDataInstance; }
        }

        /// <summary>validatepassword, then totplogin with the user's app code: the session and JWT come from the reply headers.</summary>
        private static UserInfoRootObject Login(string uid, string pwd, string code)
        {
            string check = Api.GetResponse("https://api.broker.example/edelmw-login/login/account/validatepassword/" + uid, Api.Get_AuthLogin_RS(pwd, "127.0.0.1"), GetStaticData.Methods.POST, false);
            Assert.True(JsonConvert.DeserializeObject<ValidatePwd>(check).data.sts);
            string reply = Api.GetResponse($"https://gateway.example/mw-login/login/account/{uid}/totplogin", Api.GetTotpLogin(pwd, "TOTP", code), GetStaticData.Methods.POST, false, false, false, true, 2000000, false, false, true, true, false, false);
            var user = JsonConvert.DeserializeObject<UserInfoRootObject>(reply);
            frmMain.GInstance.loginResponse = frmMain.GInstance.UserInfoRootObj = user;
            frmMain.GInstance.AccID = user.data.accs.eqAccID;
            frmMain.GInstance.IsLoggedIn = user.data.accs.eqAccID != null;
            return user;
        }

        internal static UserInfoRootObject LoginDemo1()
        {
            return Login("DEMO1", "Demo@123", Totp.Code("JBSWY3DPEHPK3PXP", DateTime.UtcNow));
        }

        internal static UserInfoRootObject LoginDemo2()
        {
            return Login("DEMO2", "Demo@456", Totp.Code("KRSXG5CTMVRXEZLU", DateTime.UtcNow));
        }

        internal static JObject Place(string sym, TradeType side, OrderType type, string qty, string limit)
        {
            var trd = new TradeRequestData(side, "0", ValidityType.DAY, "NSE", limit, type, ProductType.CNC, qty, sym, sym, "0");
            // GAPI.PlaceTrade (internal): MW_API + "edelmw-eq/eq/trade/placetrade/v1/{0}".
            string reply = Api.GetResponse("https://api.broker.example/edelmw-eq/eq/trade/placetrade/v1/" + frmMain.GInstance.AccID, Api.Get_PlaceTrade_RS(trd), GetStaticData.Methods.POST, true, true);
            return (JObject)JObject.Parse(reply)["data"];
        }

        [Fact]
        public void Login_WithAppCode_OpensASession()
        {
            UserInfoRootObject user = LoginDemo2();

            Assert.Equal("EQ10002", user.data.accs.eqAccID);
            Assert.False(string.IsNullOrEmpty(frmMain.GInstance.JSessionID));
            Assert.StartsWith("ey", frmMain.GInstance.JWTToken);
        }

        [Fact]
        public void LimitsPanel_ShowsTheMarginAFillUses()
        {
            LoginDemo2();

            Place("3045_NSE", TradeType.BUY, OrderType.MARKET, "1", "0");
            using (var panel = new limits())
            {
                DataGridViewRow used = panel.dgvTotal.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Margin Utilised");
                Assert.True(double.Parse((string)used.Cells[1].Value, System.Globalization.CultureInfo.InvariantCulture) > 0);
            }
        }

        [Fact]
        public void Stream_TicksOfASubscribedSymbolAreDecoded()
        {
            QuoteStreamingDataPOCO tick = FirstTick("2885_NSE");

            Assert.NotNull(tick);
            Assert.Equal(tick.BID, double.Parse(tick.bVals[0].z0, System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void LegacyQuoteStream_TakesQuotesJoinedInOneReadOrSplitAcrossTwo()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var quotes = new Commonquotes { client = new TcpClient("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port) };
            using (var server = new SslStream(listener.AcceptTcpClient().GetStream()))
            {
                quotes.stream = new SslStream(quotes.client.GetStream());
                IAsyncResult login = quotes.stream.BeginAuthenticateAsClient("stream.broker.example", null, null);
                server.AuthenticateAsServer(new X509Certificate2(Path.Combine(Path.GetTempPath(), "broker-stub-tests", "server.pfx"), ""));
                quotes.stream.EndAuthenticateAsClient(login);
                var seen = new List<string>();
                quotes.EquityDataChanged += (s, e) => { lock (seen) seen.Add(e.Symbol + " " + e.Data.LastTradingPrice); };
                var reader = new Thread(quotes.ReadStreamerResponse) { IsBackground = true };
                reader.Start();

                Func<string, string, string> quote = (sym, ltp) => "{\"response\":{\"data\":{\"sym\":\"" + sym + "\",\"ltp\":\"" + ltp + "\"}}}\n";
                byte[] sent = Encoding.ASCII.GetBytes(quote("2885_NSE", "2449.10") + quote("1594_NSE", "1521.40") + quote("3045_NSE", "585.65"));
                server.Write(sent, 0, sent.Length - 20);
                server.Flush();
                Thread.Sleep(200);
                server.Write(sent, sent.Length - 20, 20);
                WaitFor(() => { lock (seen) return seen.Count == 3; }, 5);
                reader.Abort();
                listener.Stop();

                Assert.Equal(new[] { "2885_NSE 2449.10", "1594_NSE 1521.40", "3045_NSE 585.65" }, seen);
            }
        }
    }
}
