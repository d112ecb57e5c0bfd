using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Net.Sockets;
using System.Net.Security;
namespace GALNOTIA
{
    public class Commonquotes : IDisposable
    {
        public event EventHandler<DataEventArgs> EquityDataChanged = delegate { };

        public TcpClient client;
        public SslStream stream;
        public Thread retryConnectionThread;
        public Thread streamReaderThread;
        public System.Windows.Forms.Timer connectionTimer = new System.Windows.Forms.Timer();
        public List<string> symbols = new List<string>();

        public bool TryConnectStreamerServer()
        {
            try
            {
                //if client object is null or not connected then try to connect & reconnect streamer
                if (client == null || !client.Connected || stream == null || !stream.IsAuthenticated)
                {
                    //let's try to create client and connect to streamer server
                    try
                    {
                        client = new TcpClient(frmMain.GInstance.appsettings.Get("WebTCPClient"), Convert.ToInt32(frmMain.GInstance.appsettings.Get("WebTCPClientPort")));
                        stream = new SslStream(client.GetStream(), false);
                        // The host name from settings is used as the target host for the TLS
                        // server check.
                        stream.AuthenticateAsClient(frmMain.GInstance.appsettings.Get("WebTCPClient"));
                        // Once connected, the timer is stopped so the tick stops trying to
                        // reconnect.
                        if (connectionTimer.Enabled)
                        {
                            connectionTimer.Stop();
                        }
                    }
                    catch (Exception)
                    {
                        // On a failed connect, the retry thread starts only when the timer is off
                        // and that thread is not already running. A Thread object can be started
                        // only once, so a second Start after it ends throws.
                        if (!connectionTimer.Enabled && !retryConnectionThread.IsAlive)
                        {
                            //if retry connection thread not alive then start that
                            retryConnectionThread.Start();
                        }
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void connectionTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                //let's try to connect to streamer
                if (TryConnectStreamerServer())
                {
                    //if connected then send streamer request
                    SendStreamerRequest();

                    if (!streamReaderThread.IsAlive)
                    {
                        //once connection success then start stream reader thread
                        streamReaderThread.Start();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void SendStreamerRequest()
        {
            try
            {
                try
                {
                    //let's create streamer requst json string to send server for streams
                    string req = CreateStreamerJsonRequest();

                    if (req != null)
                    {
                        Byte[] reqBytes = Encoding.ASCII.GetBytes(req);
                        stream.Write(reqBytes, 0, reqBytes.Length);
                    }
                }
                catch (Exception)
                {
                    //let's check connection and send request if connected
                    if (TryConnectStreamerServer())
                    {
                        // After a failed write, one reconnect is tried and the request is sent
                        // again. A second failed write ends in the outer catch.
                        WriteStreamerRequest();

                        if (!streamReaderThread.IsAlive)
                        {
                            //once connection success then start stream reader thread
                            streamReaderThread.Start();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void WriteStreamerRequest()
        {
            string req = CreateStreamerJsonRequest();
            if (req != null)
            {
                Byte[] reqBytes = Encoding.ASCII.GetBytes(req);
                stream.Write(reqBytes, 0, reqBytes.Length);
            }
        }

        private string CreateStreamerJsonRequest()
        {
            try
            {

                StringBuilder eqReq = new StringBuilder();
                // Each symbol is appended with a trailing comma and the last comma is cut off
                // below. With an empty symbols list the Remove takes off the '[' instead, so the
                // request goes out without its opening bracket.
                eqReq.Append("{\"request\":{\"streaming_type\":\"quote\",\"data\":{\"symbols\":[");
                symbols.ForEach(n => eqReq.Append("{\"symbol\":\"" + n + "\"},"));
                eqReq.Remove(eqReq.Length - 1, 1);
                // The request ends with a newline. The catch below turns any failure while
                // building the string into null, and SendStreamerRequest then writes nothing.
                eqReq.Append("]},\"appID\":\"" + frmMain.GInstance.APPID + "\",\"formFactor\":\"X\",\"response_format\":\"json\",\"request_type\":\"subscribe\"},\"echo\":{}}\n");
                return eqReq.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public void TimerSetup()
        {
            try
            {
                // This is a Windows Forms timer, so the tick runs on the UI thread and the connect
                // in the tick can block the UI. Each call to this method adds another Tick
                // handler.
                connectionTimer.Enabled = true;
                connectionTimer.Interval = 2000;
                //Handler for every time when the time is up, call this function
                connectionTimer.Tick += new EventHandler(connectionTimer_Tick);
                connectionTimer.Start();
            }
            catch (Exception)
            {
            }
        }

        public void ReadStreamerResponse()
        {
            try
            {
                SslStream readStream = null;
                JsonTextReader reader = null;

                while (true)
                {
                    try
                    {
                        // The replies are read as one JSON message after another, so a quote split
                        // across reads, several in one read or a long one each parse whole. A new
                        // stream after a reconnect gets a new reader.
                        if (readStream != stream)
                        {
                            readStream = stream;
                            reader = new JsonTextReader(new StreamReader(stream, Encoding.ASCII)) { SupportMultipleContent = true };
                        }
                        if (reader.Read())
                        {
                            dynamic results = JsonSerializer.CreateDefault().Deserialize(reader);

                            if (results != null)
                            {
                                EquityData f = new EquityData()
                                {
                                    Change = results.response.data.chg,
                                    ChangePercentage = results.response.data.chgp,
                                    HighPrice = results.response.data.h,
                                    LastTradingPrice = results.response.data.ltp,
                                    LastTradingQuantity = results.response.data.ltq,
                                    LastTradingTime = results.response.data.ltt,
                                    LowPrice = results.response.data.l,
                                    OpenPrice = results.response.data.o,
                                    PrevClosePrice = results.response.data.c,
                                    StreamingSymbol = results.response.data.sym,
                                    VolumeTraded = results.response.data.vol

                                };
                                EquityData d = f;
                                string e = (string)results.response.data.sym;
                                // The sender is always null, and the event runs on the stream
                                // reader thread, not the UI thread. The field starts with an empty
                                // delegate, so raising it never needs a null check.
                                EquityDataChanged(null, new DataEventArgs(e, d));
                                // Pauses 5 ms after each raised event, so the reader never takes
                                // quotes faster than this.
                                Thread.Sleep(5);
                            }
                        }
                        else
                        {
                            // The end of the stream means the server closed the connection. The
                            // stream is not reset here, so this only reconnects if the closed
                            // state shows up in client.Connected or stream.IsAuthenticated.
                            if (TryConnectStreamerServer())
                            {
                                SendStreamerRequest();
                                //once connection success then start stream reader thread
                                if (!streamReaderThread.IsAlive)
                                {
                                    streamReaderThread.Start();
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        //let's try to connect to streamer
                        if (TryConnectStreamerServer())
                        {
                            //if connected then send streamer request
                            SendStreamerRequest();

                            if (!streamReaderThread.IsAlive)
                            {
                                //once connection success then start stream reader thread
                                streamReaderThread.Start();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        public string getindcurency(string cur)
        {
            // The input must use invariant format, with '.' as the decimal separator. Bad input
            // throws here.
            decimal d = decimal.Parse(cur, System.Globalization.CultureInfo.InvariantCulture);
            // Formats in the hi-IN culture, so 1234567.5 gives the rupee sign with Indian digit
            // grouping, as in 12,34,567.50.
            string CurrencyString = String.Format(new System.Globalization.CultureInfo("hi-IN"), "{0:c}", d);
            return CurrencyString;
        }
        public void Dispose()
        {
            // Dispose assumes both threads exist; the stream and client are closed only when set.
            retryConnectionThread.Abort();
            streamReaderThread.Abort();
            retryConnectionThread = null;
            streamReaderThread = null;
            connectionTimer.Stop();
            connectionTimer.Dispose();
            if (stream != null)
            {
                stream.Close();
            }
            if (client != null)
            {
                client.Close();
            }
        }
    }
}
