/*
 * Keeps one TCP connection to a market-data feed, subscribes it to screener updates for the chosen
 * symbol and events, and raises each received update as a ScreenerRootObject through
 * eve_MarketEye. Bytes flow from AsyncReceiveCallback into list_ReceivedBytes, where
 * ParseAndStorePackets cuts length-prefixed frames, inflates them, parses the JSON and files it in
 * dict_MarketEye. The FetchAndSendOut loop, started by the constructor on a pool thread, drains
 * that dictionary in arrival order and raises the event. Reconnects are routed through
 * ReconnectSocket, which is guarded by _lockReconnecting and IsSocketReconnecting, and
 * SslMarketEyeConnection first disposes the old socket and then allows five attempts until a
 * connect succeeds. Timers send a heartbeat, check the connection on an interval, and reconnect or
 * shut down by time of day.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

namespace GALNOTIA
{
    /// <summary>
    /// <br>Description    : M4 Middleware Socket Connectivity Class</br>
    /// <br>Date-Ticket    : 24-August-2020 | MKT-145 </br>
    /// </summary>
    public class MarketEyeStreamer : IDisposable
    {
        /// <summary>
        /// One static logger shared by every instance of the class.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(MarketEyeStreamer));
        /// <summary>
        /// Starting with an empty delegate lets the event be raised with no subscribers without a
        /// null check; it is raised on the FetchAndSendOut thread, not on the UI thread.
        /// </summary>
        public event Action<ScreenerRootObject> eve_MarketEye = delegate { };

        /// <summary>
        /// Reused for every BeginReceive, so 2048 bytes is the most one read returns and a frame
        /// can span several reads; each read is copied out before the next receive is armed.
        /// </summary>
        private byte[] arr_Buffer = new byte[2048];
        private Socket soc_MarketEye = null;
        private System.Timers.Timer timer_MiddlewareHeartBeat = null;

        /// <summary>
        /// Holds received bytes that are not yet parsed, across reads; complete frames are removed
        /// from the front and a partial frame stays until more bytes arrive.
        /// </summary>
        private List<byte> list_ReceivedBytes = null;
        /// <summary>
        /// Both locks are static, so they are shared across instances even though the fields they
        /// guard are per instance.
        /// </summary>
        private static readonly object _lockArr = new object();
        private static readonly object _lockReconnecting = new object();
        /// <summary>
        /// The instance GetStreamer returns; _ClickSubscriber is the instance whose handler is
        /// currently attached to the reconnect button.
        /// </summary>
        private static MarketEyeStreamer _SSLStreamerInstance = null;
        private static MarketEyeStreamer _ClickSubscriber = null;
        private bool IsSocketReconnecting = false;//To avoid multiple reconnect call on socket let only one call at a time.
        /// <summary>
        /// Set while a button-triggered reconnect runs, so a second click is ignored and the
        /// callbacks' error logging is muted.
        /// </summary>
        private bool IsSocketReconnectingManually = false;
        /// <summary>
        /// Parser state: bytes left to parse, width of the ASCII length prefix (3, widened to 4 for
        /// one frame when 3 do not parse), and header plus payload size of the current frame.
        /// </summary>
        private int _UnprocessedLength = 0;
        private int _HeaderLength = 3;
        private int _FinalPacketLength = 0;
        private byte[] arr_HeaderBytes = new byte[3];
        private byte[] arr_CompressedDataBytes;
        private byte[] arr_DecompressedDataBytes;
        private byte[] arr_AllBytes;
        /// <summary>
        /// Running count of stored updates; it forms the front of each dictionary key.
        /// </summary>
        private int count_TotalUpdates = 0;

        /// <summary>
        /// Hand-off between the receive callback, which adds, and the FetchAndSendOut loop, which
        /// removes; the concurrent type is needed because these run on different threads.
        /// </summary>
        ConcurrentDictionary<string, JObject> dict_MarketEye = null;

        /// <summary>
        /// Window for the periodic reconnect timer, 09:00 to 15:30 local time;
        /// ReconnectStreamerOnTimer resets these before use.
        /// </summary>
        System.Timers.Timer halfHourlyTimer;
        private TimeSpan start = new TimeSpan(09, 00, 0);
        private TimeSpan end = new TimeSpan(15, 30, 0);
        /// <summary>
        /// Window for the two-minute start-up reconnect timer, 08:45 to 15:30 local time.
        /// </summary>
        System.Timers.Timer after2minTimer;
        private TimeSpan start2min = new TimeSpan(08, 45, 0);
        private TimeSpan end2min = new TimeSpan(15, 30, 0);

        /// <summary>
        /// Holds at most one symbol, because AddStreamingSymbol clears it before adding.
        /// </summary>
        private HashSet<string> MarketEye_StreamingSymbols = null;
        private List<string> _list_ScreenerEvents = null;
        /// <summary>
        /// Event names sent as data.events in both the subscribe and the unsubscribe request.
        /// </summary>
        public List<string> list_ScreenerEvents { get { return _list_ScreenerEvents; } set { _list_ScreenerEvents = value; } }


        private int _ManualCounter = 0;
        public int ManualCounter { get { return _ManualCounter; } set { _ManualCounter = value; } }


        public enum StreamingType
        {
            screener
        }



        /// <summary>
        /// Lazy singleton without locking; because the constructor connects, the first call opens
        /// the socket and starts the drain loop.
        /// </summary>
        public static MarketEyeStreamer GetStreamer()
        {
            if (_SSLStreamerInstance == null)
            {
                _SSLStreamerInstance = new MarketEyeStreamer();
            }
            return _SSLStreamerInstance;
        }

        /// <summary>
        /// Connect attempts since the last successful connect; SslMarketEyeConnection makes no
        /// socket once it reaches 5, and only a successful connect or the stuck branch of
        /// ReconnectSocket sets it back to 0.
        /// </summary>
        private int _ReconnectAttempts;

        /// <summary>
        /// Constructor
        /// </summary>
        private MarketEyeStreamer()
        {
            // The collections are created before the drain task and the connect start, since both
            // read them from other threads straight away.
            try
            {

                MarketEye_StreamingSymbols = new HashSet<string>();
                dict_MarketEye = new ConcurrentDictionary<string, JObject>();
                list_ScreenerEvents = new List<string>();

                list_ReceivedBytes = new List<byte>();

                // Removing the previous instance's handler and this one's before adding keeps a
                // single subscription. Without this, building a new instance after the old one was
                // dropped would run one reconnect per instance on each click.
                if (frmMain.GInstance.reconnect != null)
                {
                    if (_ClickSubscriber != null)
                    {
                        frmMain.GInstance.reconnect.Click -= _ClickSubscriber.Reconnect_Click;
                    }
                    frmMain.GInstance.reconnect.Click -= Reconnect_Click;
                    frmMain.GInstance.reconnect.Click += Reconnect_Click;
                    _ClickSubscriber = this;
                }

                // The drain loop runs on a pool thread for as long as IsMarketEyeOpen stays true.
                Task.Run(() =>
                {
                    FetchAndSendOut();
                });

                SslMarketEyeConnection();


                // The watchdog timer is created only once; ReconnectMktStreamerOnTimer then sets
                // its interval and starts it.
                if (reconMktTimer == null)
                {
                    reconMktTimer = new System.Timers.Timer();
                }
                ReconnectMktStreamerOnTimer();
            }
            catch (Exception ex)
            {
                // Any failure here is only logged, so GetStreamer can still return a partly set up
                // instance.
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// ReconnectSocket runs synchronously on the click handler's thread, including its two 100
        /// ms sleeps, and the flag is cleared only after it returns.
        /// </summary>
        private void Reconnect_Click(object sender, Nevron.UI.WinForm.Controls.CommandEventArgs e)
        {
            try
            {
                Logger.Info(string.Format("MarketEye ReconnectSocket Click Entered. ID [{0}]", Thread.CurrentThread.ManagedThreadId));
                if (!IsSocketReconnectingManually)
                {
                    IsSocketReconnectingManually = true;
                    ReconnectSocket();
                    IsSocketReconnectingManually = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        internal void ReconnectSocket()
        {
            // TryEnter returns false at once when another thread holds the lock, so concurrent
            // callers log and leave instead of queuing. The lock statement then enters the same
            // monitor a second time on this thread; it releases one hold and the Monitor.Exit
            // below releases the other.
            if (Monitor.TryEnter(_lockReconnecting))
            {
                lock (_lockReconnecting)
                {
                    // The flag stays true after the connect has started and is cleared by
                    // AsyncConnectCallback, on success or failure, or by SslMarketEyeConnection on
                    // an exception. A call made before that happens takes the else branch.
                    if (!IsSocketReconnecting)
                    {
                        IsSocketReconnecting = true;
                        Thread.Sleep(100);
                        SslMarketEyeConnection();
                        Thread.Sleep(100);
                    }
                    else
                    {
                        Logger.Info(string.Format("MarketEye ReconnectSocket Skipped. | MarketEye IsSocketReconnecting [{0}] | "
                            + "MarketEye IsSocketReconnectingManually [{1}]. ID [{2}]", IsSocketReconnecting, IsSocketReconnectingManually, Thread.CurrentThread.ManagedThreadId));

                        // If no socket exists, so a reconnect looks stuck, and the internet check
                        // passes, the flag and the attempt budget are reset. The call then recurses
                        // on the same thread, which can re-enter the monitor and now takes the
                        // connect branch.
                        if (soc_MarketEye == null && frmMain.GInstance.CheckForInternetConnection())
                        {
                            _ReconnectAttempts = 0;
                            IsSocketReconnecting = false;
                            ReconnectSocket();
                        }
                    }
                }
                Monitor.Exit(_lockReconnecting);
            }
            else
            {
                Logger.Info(string.Format("MarketEye ReconnectSocket Skipped Locked. | MarketEye IsSocketReconnecting [{0}] |"
                    + " MarketEye IsSocketReconnectingManually [{1}]. ID [{2}]", IsSocketReconnecting, IsSocketReconnectingManually, Thread.CurrentThread.ManagedThreadId));
            }
        }

        #region Middleware Connectivity
        /// <summary>
        /// Each connect starts from a clean slate: Dispose closes the old socket and the heartbeat
        /// timer. When the panel lookup in Dispose finds nothing, it also drops reconMktTimer and
        /// the singleton reference, so a later GetStreamer call builds a new instance.
        /// </summary>
        private void SslMarketEyeConnection()
        {
            try
            {
                Logger.Info(string.Format("MarketEye New Socket Connection. ID [{0}]", Thread.CurrentThread.ManagedThreadId));

                Dispose();

                // The counter is raised before connecting. With attempts at 0 through 4, five
                // sockets are tried; the sixth call only logs and leaves IsSocketReconnecting as
                // it was.
                if (_ReconnectAttempts < 5)
                {
                    _ReconnectAttempts++;

                    soc_MarketEye = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                    //Set Socket Option

                    soc_MarketEye.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.Debug, 1);
                    soc_MarketEye.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);
                    soc_MarketEye.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 1);
                    // Asks the OS for a 50 MB receive buffer so bursts can queue while the
                    // 2048-byte reads catch up.
                    soc_MarketEye.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveBuffer, 50 * 1024 * 1024);
                    soc_MarketEye.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendBuffer, 1048876);
                    // Passing the socket as the state lets the callback finish the connect on this
                    // socket even if soc_MarketEye is replaced meanwhile; the port is parsed from
                    // a string.
                    soc_MarketEye.BeginConnect("marketdata.example", Convert.ToInt32("8443"), new AsyncCallback(AsyncConnectCallback), soc_MarketEye);

                }
                else
                {
                    Logger.Info(string.Format("MarketEye New Socket Connection Failed. ReconnectAttempts [{0}] ", _ReconnectAttempts) + string.Format("ID [{0}]", Thread.CurrentThread.ManagedThreadId));
                }

            }
            catch (Exception ex)
            {
                // Clearing the flag lets the next ReconnectSocket call take the connect branch.
                IsSocketReconnecting = false;
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// EndConnect throws when the connect failed; the catch then calls ReconnectSocket, which
        /// makes the next attempt, so failures chain until the attempt limit stops them.
        /// </summary>
        private void AsyncConnectCallback(IAsyncResult ar)
        {
            try
            {
                Socket socket = ar.AsyncState as Socket;

                if (socket != null)
                {
                    socket.EndConnect(ar);

                    if (socket.Connected)
                    {
                        Logger.Info(string.Format("MarketEye New Socket Connection Established. ID [{0}]", Thread.CurrentThread.ManagedThreadId));
                        Logger.Info("MarketEye New Socket FD " + Convert.ToString((int)socket.Handle));
                        // A connect that succeeds gives the next outage five new attempts.
                        _ReconnectAttempts = 0;

                        // Builds a new heartbeat timer; Dispose, called before the connect,
                        // removed the previous one.
                        InitializeTimer();

                        IsSocketReconnecting = false;

                        // A new buffer per connection keeps leftover bytes from the old socket out
                        // of the first frame of the new one.
                        lock (_lockArr)
                        {
                            list_ReceivedBytes = new List<byte>();
                        }
                        // Starts the receive loop; each AsyncReceiveCallback re-arms it, so only
                        // one receive is outstanding at a time.
                        socket.BeginReceive(arr_Buffer, 0, arr_Buffer.Length, SocketFlags.None, new AsyncCallback(AsyncReceiveCallback), socket);

                        // The subscription is sent again on each connect, so a reconnect restores
                        // the stream without the caller's help.
                        SendStreamerRequest();//This will trigger after reconnection.
                    }
                }
            }
            catch (Exception ex)
            {
                IsSocketReconnecting = false;
                if (!IsSocketReconnectingManually)
                {
                    Logger.Error(ex.ToString());
                }

                // Only socket errors, disposal or a missing socket lead to a retry; any other
                // exception is logged and the connection is left as it is.
                if (ex is SocketException || ex is ObjectDisposedException || soc_MarketEye == null)
                {

                    ReconnectSocket();
                }
                else
                {
                    Logger.Info(string.Format("MarketEye AsyncConnectCallback not reconnecting. soc_ClientMiddleware [{0}]", soc_MarketEye));
                }
            }
        }

        public System.Timers.Timer reconMktTimer;
        /// <summary>
        /// Watchdog timer, also stopped and disposed by ReconMktTimer_Elapsed and by Dispose.
        /// </summary>
        private void AsyncReceiveCallback(IAsyncResult ar)
        {
            if (frmMain.IsAppClosed)
            {
                return;
            }

            Socket soc_ReceiveData = null;
            try
            {
                // After Dispose nulls or closes the current socket, a pending callback does
                // nothing here and the receive loop ends without re-arming.
                if (soc_MarketEye != null && soc_MarketEye.Connected)
                {

                    soc_ReceiveData = ar.AsyncState as Socket;


                    byte[] arr_ReceivedBytes;
                    int int_ReceivedBytes = 0;
                    // EndReceive is called on the socket the receive was started on, taken from
                    // the callback state.
                    int_ReceivedBytes = soc_ReceiveData.EndReceive(ar);

                    // Zero bytes means the peer closed the connection; the code waits a second and
                    // throws a SocketException so that the catch below reconnects.
                    if (int_ReceivedBytes > 0)
                    {

                        {
                            arr_ReceivedBytes = new byte[int_ReceivedBytes];
                            // Copied out because arr_Buffer is overwritten by the next receive.
                            Array.Copy(arr_Buffer, 0, arr_ReceivedBytes, 0, int_ReceivedBytes);

                            list_ReceivedBytes.AddRange(arr_ReceivedBytes);

                            // A frame that fails to parse drops the connection: the receive is not
                            // re-armed and a reconnect starts with a new byte buffer.
                            if (!ParseAndStorePackets())
                            {
                                Logger.Info("MarketEye Reconnect called from ParseAndStorePackets");
                                ReconnectSocket();
                                return;
                            }
                        }
                        soc_ReceiveData.BeginReceive(arr_Buffer, 0, arr_Buffer.Length, SocketFlags.None, new AsyncCallback(AsyncReceiveCallback), soc_ReceiveData);
                    }
                    else
                    {
                        Thread.Sleep(1000);
                        throw new SocketException();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors whose message contains the socket type name are not logged, and neither
                // are errors during a manual reconnect.
                if (!IsSocketReconnectingManually && !ex.Message.Contains("System.Net.Sockets.Socket"))
                {
                    Logger.Error(ex.ToString());
                }

                // soc_ReceiveData is null when the exception came before the socket was read from
                // the callback state.
                if (ex is SocketException || ex is ObjectDisposedException || soc_ReceiveData == null)
                {
                    ReconnectSocket();
                }
                else
                {
                    Logger.Info(string.Format("MarketEye AsyncReceiveCallback not reconnecting. soc_ClientMiddleware [{0}]", soc_ReceiveData));
                }
            }
        }

        /// <summary>
        /// A frame is an ASCII decimal length followed by that many payload bytes. For example,
        /// header "125" plus 125 bytes makes a 128-byte frame. Complete frames are consumed in
        /// order; a partial frame breaks the loop and returns true so the next read can finish it.
        /// Header, decompression or JSON failures return false, and the caller then reconnects.
        /// </summary>
        private bool ParseAndStorePackets()
        {
            _UnprocessedLength = list_ReceivedBytes.Count;

            // Strictly greater guarantees at least four bytes, so the one-byte header widening
            // below can always read its fourth byte.
            while (_UnprocessedLength > _HeaderLength)
            {
                try
                {
                    lock (_lockArr)
                    {
                        // A fresh snapshot each pass, because the previous frame was removed from
                        // the list.
                        arr_AllBytes = list_ReceivedBytes.ToArray();
                    }
                    Array.Copy(arr_AllBytes, 0, arr_HeaderBytes, 0, _HeaderLength);

                    string str_HeaderBytes = Encoding.UTF8.GetString(arr_HeaderBytes, 0, _HeaderLength);

                    int int_Length;

                    // First the three bytes are parsed as they are, then with non-digits stripped;
                    // for example "12a" gives 12. If neither works, a fourth byte is taken and its
                    // digits are used; if still no digits remain, Convert.ToInt32 throws a
                    // FormatException that the catch below handles.
                    if (!int.TryParse(str_HeaderBytes, out int_Length) && !int.TryParse(Regex.Replace(str_HeaderBytes, "[^0-9]+", string.Empty, RegexOptions.Compiled), out int_Length))
                    {
                        _HeaderLength++;
                        arr_HeaderBytes = new byte[_HeaderLength];
                        Array.Copy(arr_AllBytes, 0, arr_HeaderBytes, 0, _HeaderLength);
                        str_HeaderBytes = Encoding.UTF8.GetString(arr_HeaderBytes, 0, _HeaderLength);
                        int_Length = Convert.ToInt32(Regex.Replace(str_HeaderBytes, "[^0-9]+", string.Empty, RegexOptions.Compiled));
                    }


                    arr_CompressedDataBytes = new byte[int_Length];
                    _FinalPacketLength = int_Length + _HeaderLength;

                    // Example: length 125 with a 3-byte header needs 128 buffered bytes; with 100
                    // buffered the loop breaks and the bytes wait.
                    if (_UnprocessedLength >= _FinalPacketLength)
                    {

                        Array.Copy(arr_AllBytes, _HeaderLength, arr_CompressedDataBytes, 0, int_Length);

                        arr_DecompressedDataBytes = Decompress(arr_CompressedDataBytes, out bool IsDecrompressSuccess);

                        if (IsDecrompressSuccess)
                        {
                            // The frame is removed only after it inflates, so a failed frame is
                            // still in the buffer when it is dumped to the log below.
                            list_ReceivedBytes.RemoveRange(0, _FinalPacketLength);

                            _UnprocessedLength -= _FinalPacketLength;

                            try
                            {
                                JObject jObj_MarketEyeData = JObject.Parse(Encoding.UTF8.GetString(arr_DecompressedDataBytes, 0, arr_DecompressedDataBytes.Length));
                                // A reply without response.streaming_type throws and ends parsing
                                // with false.
                                string str_StreamingType = jObj_MarketEyeData["response"]["streaming_type"].ToString();
                                // The zero-padded running counter at the front makes each key unique
                                // and sortable in arrival order, so two updates of the same streaming
                                // type never overwrite each other before the consumer reads them.
                                dict_MarketEye.TryAdd(count_TotalUpdates.ToString("D10") + str_StreamingType, jObj_MarketEyeData);
                                // Example: with the counter at 7 and type "screener", the key is
                                // "0000000007screener".
                                count_TotalUpdates++;
                            }
                            catch (Exception ex)
                            {
                                Logger.Error(Encoding.UTF8.GetString(arr_DecompressedDataBytes, 0, arr_DecompressedDataBytes.Length) + Environment.NewLine + ex.ToString());
                                return false;
                            }
                        }
                        else
                        {
                            Logger.Info(string.Format("{0} MarketEye DECOMPRESS FAIL - Internal > {1} | {2} "
                            + "| HEADER : {3} | {4} {5} COMPRESSED : {6} | {7} {8} ALL : {9} | {10} ",
                                DateTime.Now, list_ReceivedBytes.Count, _FinalPacketLength,
                                Encoding.UTF8.GetString(arr_HeaderBytes, 0, arr_HeaderBytes.Length), string.Join(",", arr_HeaderBytes), Environment.NewLine,
                                Encoding.UTF8.GetString(arr_CompressedDataBytes, 0, arr_CompressedDataBytes.Length), string.Join(",", arr_CompressedDataBytes), Environment.NewLine,
                                Encoding.UTF8.GetString(list_ReceivedBytes.ToArray(), 0, list_ReceivedBytes.Count), string.Join(",", list_ReceivedBytes)));
                            return false;
                        }

                        // The header width goes back to 3 after each frame, so a 4-byte header
                        // affects only the frame it appeared in.
                        _HeaderLength = 3;
                        arr_HeaderBytes = new byte[_HeaderLength];
                    }
                    else
                    {
                        break;
                    }
                }
                catch (Exception ex)
                {
                    if (!IsSocketReconnectingManually)
                    {
                        Logger.Error(ex.ToString());
                    }

                    // These come from Convert.ToInt32 on a header with no usable digits or too
                    // many, so the buffer contents are logged.
                    if (ex is FormatException || ex is OverflowException)
                    {
                        Logger.Error(string.Format("{0} MarketEye DECOMPRESS FAIL > {1} | {2} | HEADER : {3} | {4} {5} COMPRESSED : {6} | {7} {8} ALL : {9} | {10} ",
                            DateTime.Now, list_ReceivedBytes.Count, _FinalPacketLength,
                            Encoding.UTF8.GetString(arr_HeaderBytes, 0, arr_HeaderBytes.Length), string.Join(",", arr_HeaderBytes), Environment.NewLine,
                            Encoding.UTF8.GetString(arr_CompressedDataBytes, 0, arr_CompressedDataBytes.Length), string.Join(",", arr_CompressedDataBytes), Environment.NewLine,
                            Encoding.UTF8.GetString(list_ReceivedBytes.ToArray(), 0, list_ReceivedBytes.Count), string.Join(",", list_ReceivedBytes)));
                    }
                    return false;
                }
            }

            // Drops the snapshot; list_ReceivedBytes keeps any partial frame.
            arr_AllBytes = null;
            return true;
        }

        /// <summary>
        /// Polls every 10 ms. Each pass snapshots the keys, sorts them ordinally so the zero-padded
        /// counter gives arrival order, and removes each one before raising it, so each update is
        /// delivered once. An exception outside ReceivedFromSocket leaves the while loop, and
        /// draining stops for this instance.
        /// </summary>
        private void FetchAndSendOut()
        {
            Logger.Info(string.Format("MarketEye Socket response processing started. ID [{0}]", Thread.CurrentThread.ManagedThreadId));
            try
            {
                while (frmMain.GInstance.IsMarketEyeOpen)
                {
                    foreach (var key in dict_MarketEye.Keys.OrderBy(k => k, StringComparer.Ordinal).ToList())
                    {
                        if (dict_MarketEye.TryRemove(key, out JObject jObj_MarketEyeData))
                        {
                            ReceivedFromSocket(jObj_MarketEyeData);
                        }
                    }
                    Thread.Sleep(10);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            Logger.Info(string.Format("MarketEye Socket response processing ended. ID [{0}]", Thread.CurrentThread.ManagedThreadId));
        }

        private void ReceivedFromSocket(JObject jObj_SocketData)
        {
            try
            {
                // Newtonsoft ToObject maps the JSON onto ScreenerRootObject. Conversion or
                // subscriber errors are caught here so the drain loop keeps running.
                eve_MarketEye(jObj_SocketData.ToObject<ScreenerRootObject>());
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void AsyncSendCallback(IAsyncResult result)
        {
        }

        private void InitializeTimer()
        {
            try
            {
                // Seconds; the timer interval below is set in milliseconds, so 100 gives 100000
                // ms.
                int heartBeatInterval = 100;

                timer_MiddlewareHeartBeat = new System.Timers.Timer();
                timer_MiddlewareHeartBeat.Interval = heartBeatInterval * 1000;
                // Removing the handler before adding it keeps a single handler on the timer.
                timer_MiddlewareHeartBeat.Elapsed -= timer_MiddlewareHeartBeat_Elapsed;
                timer_MiddlewareHeartBeat.Elapsed += timer_MiddlewareHeartBeat_Elapsed;
                timer_MiddlewareHeartBeat.Enabled = true;
                timer_MiddlewareHeartBeat.Start();
                Logger.Info(string.Format("MarketEye Socket HeartBeat started every {0} seconds. ID [{1}]", heartBeatInterval, Thread.CurrentThread.ManagedThreadId));
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Runs on a pool thread and sends the heartbeat on whichever socket is current; a send on
        /// a closed socket throws, and the error is only logged.
        /// </summary>
        private void timer_MiddlewareHeartBeat_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                string STREAMER_JSON_HEARTBIT_REQUEST = CreateStreamerJsonRequestHeartbit();
                if (STREAMER_JSON_HEARTBIT_REQUEST != null)
                {
                    var soc_SendData = Encoding.ASCII.GetBytes(STREAMER_JSON_HEARTBIT_REQUEST);
                    if (soc_MarketEye != null)
                    {
                        soc_MarketEye.BeginSend(soc_SendData, 0, soc_SendData.Length, SocketFlags.None, new AsyncCallback(AsyncSendCallback), soc_MarketEye);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        private byte[] Decompress(byte[] arr_BytesToDecompress, out bool IsSuccess)
        {
            // IsSuccess starts true and turns false only in the catch, where null is returned;
            // ParseAndStorePackets checks the flag before it uses the result.
            IsSuccess = true;
            try
            {
                // The first two payload bytes are skipped, matching the two-byte zlib header,
                // because DeflateStream reads only raw deflate data. A payload under two bytes
                // makes the MemoryStream constructor throw, and the result is a failure.
                using (var ms = new MemoryStream(arr_BytesToDecompress, 2, arr_BytesToDecompress.Length - 2))
                {
                    using (var gzip = new DeflateStream(ms, CompressionMode.Decompress))
                    {
                        using (var ms1 = new MemoryStream())
                        {
                            gzip.CopyTo(ms1);
                            return ms1.ToArray();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IsSuccess = false;
                Logger.Error(ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// Replaces rather than adds, so the set holds only this symbol. A null symbol returns
        /// false and leaves the set as it was. The change reaches the server only when a subscribe
        /// request is sent again.
        /// </summary>
        public bool AddStreamingSymbol(string _Symbol)
        {
            bool added = false;
            if (_Symbol == null) return added;
            try
            {
                MarketEye_StreamingSymbols.Clear();
                added = MarketEye_StreamingSymbols.Add(_Symbol);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return added;
        }
        /// <summary>
        /// Encoding.ASCII turns any non-ASCII character into '?'. The send is asynchronous, and
        /// nothing is sent when no socket exists.
        /// </summary>
        internal void SendScreenerRequest()
        {
            try
            {
                string STREAMER_JSON_INDICES_REQUEST = CreateStreamerJsonRequest();
                if (STREAMER_JSON_INDICES_REQUEST != null)
                {
                    var soc_SendData = Encoding.ASCII.GetBytes(STREAMER_JSON_INDICES_REQUEST);
                    if (soc_MarketEye != null)
                    {
                        soc_MarketEye.BeginSend(soc_SendData, 0, soc_SendData.Length, SocketFlags.None, new AsyncCallback(AsyncSendCallback), soc_MarketEye);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        internal void SendStreamerRequest()
        {
            try
            {
                // Checking Connected first means a call during a reconnect sends nothing;
                // AsyncConnectCallback sends the request once the new connection is up.
                if (soc_MarketEye != null && soc_MarketEye.Connected)
                {
                    SendScreenerRequest();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Builds {"request":{...}} with the current symbol and events and an empty
        /// Initial_Snapshot object. The trailing newline ends each message, as it does for the
        /// heartbeat and the unsubscribe message. Returns null only if serialization throws.
        /// </summary>
        private string CreateStreamerJsonRequest()
        {
            try
            {
                string strMarketEyeStream = JsonConvert.SerializeObject(new Dictionary<string, object>
                                                                                {
                                                                                    { "request",
                                                                                        new Dictionary<string, object>
                                                                                        {
                                                                                            { "streaming_type" , "screener"                             },
                                                                                            { "data" ,           new {symbols=MarketEye_StreamingSymbols.ToArray(),
                                                                                                                      events=_list_ScreenerEvents.ToArray() }     },
                                                                                            { "response_format" , "json"                                },
                                                                                            { "user" ,            frmMain.GInstance.APPID               },
                                                                                            { "password" ,        "X"                                   },
                                                                                            { "action" ,          "subscribe"                           },
                                                                                            { "id" ,              "1"                                   },
                                                                                            { "Initial_Snapshot",new Dictionary<string, object>{} },
                                                                                        }
                                                                                    }
                                                                                });

                Logger.Debug("New MarketEye Request - " + strMarketEyeStream);
                return (strMarketEyeStream + "\n");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }
        private string CreateStreamerJsonRequestHeartbit()
        {
            // An empty JSON object plus the newline terminator serves as the keep-alive message.
            return "{}\n";
        }

        /// <summary>
        /// Uses a blocking Send, so the call waits until the bytes are handed to the OS. Nothing is
        /// sent with no symbols, since the builder then returns null, or when the socket is not
        /// connected.
        /// </summary>
        internal void UnsubscribeFromMiddleware()
        {
            try
            {
                string STREAMER_JSON_UNSUBSCRIBE_REQUEST = CreateUnsubscribeJsonRequest();
                if (STREAMER_JSON_UNSUBSCRIBE_REQUEST != null)
                {
                    if (soc_MarketEye != null && soc_MarketEye.Connected)
                    {
                        var soc_SendData = Encoding.ASCII.GetBytes(STREAMER_JSON_UNSUBSCRIBE_REQUEST);
                        soc_MarketEye.Send(soc_SendData);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Same shape as the subscribe request with action "unsubscribe". It returns null when no
        /// symbol is set, so the caller skips the send, and null entries are left out of the symbol
        /// list.
        /// </summary>
        private string CreateUnsubscribeJsonRequest()
        {
            try
            {
                if (MarketEye_StreamingSymbols.Count() == 0)
                    return null;
                List<string> symbols3 = new List<string>();
                MarketEye_StreamingSymbols.ToList().ForEach(delegate (string n)
                {
                    if (n != null)
                        symbols3.Add(n);
                });

                string strMarketEyeStream = JsonConvert.SerializeObject(new Dictionary<string, object>
                                                                                {
                                                                                    {
                                                                                        "request",
                                                                                        new Dictionary<string, Object>
                                                                                        {
                                                                                            { "streaming_type" , "screener"                     },
                                                                                            { "data",  new {
                                                                                                                symbols = symbols3.ToArray(),
                                                                                                                events=_list_ScreenerEvents.ToArray() } },
                                                                                            { "response_format" , "json"                        },
                                                                                            { "user" ,            frmMain.GInstance.APPID       },
                                                                                            { "password" ,        "X"                           },
                                                                                            { "action" ,          "unsubscribe"                 },
                                                                                            { "id" ,              "1"                           },
                                                                                            { "Initial_Snapshot", new Dictionary<string, object>{} }
                                                                                        }
                                                                                    }
                                                                                });
                Logger.Info("MarketEyeBeta Subscribed : " + MarketEye_StreamingSymbols.Count.ToString());
                return (strMarketEyeStream + "\n");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Called before every connect as well as at shutdown. Closing the socket makes a pending
        /// receive callback see a null socket or fail. The watchdog timer and the singleton
        /// reference are dropped only when the dock manager finds no panel under that key, so while
        /// the panel exists a reconnect keeps both.
        /// </summary>
        public void Dispose()
        {
            try
            {
                Logger.Info("Dispose - In");
                Logger.Info(string.Format("MarketEye Socket Dispose Started. State [{0}] | ID [{1}]", soc_MarketEye, Thread.CurrentThread.ManagedThreadId));
                if (soc_MarketEye != null)
                {
                    Logger.Info("MarketEye Socket Dispose FD " + Convert.ToString((int)soc_MarketEye.Handle));
                    soc_MarketEye.Close();
                    soc_MarketEye.Dispose();
                    soc_MarketEye = null;

                    Logger.Info(string.Format("MarketEye Socket Disposed Successfully. ID [{0}]", Thread.CurrentThread.ManagedThreadId));
                }

                Logger.Info(string.Format("MarketEye Socket HeartBeat Dispose Started. State [{0}] | ", timer_MiddlewareHeartBeat)
                    + string.Format("ID [{0}]", Thread.CurrentThread.ManagedThreadId));
                if (timer_MiddlewareHeartBeat != null)
                {
                    timer_MiddlewareHeartBeat.Dispose();
                    timer_MiddlewareHeartBeat = null;
                    Logger.Info(string.Format("Market Eye Socket HeartBeat Disposed. ID [{0}]", Thread.CurrentThread.ManagedThreadId));
                }

                if (reconMktTimer != null && frmMain.GInstance.m_DockManager.GetPanelByKey("Market Eye ʟɪᴠᴇ") == null)
                {
                    reconMktTimer.Stop();
                    reconMktTimer.Elapsed -= ReconMktTimer_Elapsed;
                    reconMktTimer.Dispose();
                    reconMktTimer = null;
                    Logger.Info(string.Format("MarketEye Socket Reconnect30secs Timer Disposed. ID [{0}]", Thread.CurrentThread.ManagedThreadId));
                }

                if (_SSLStreamerInstance != null && frmMain.GInstance.m_DockManager.GetPanelByKey("Market Eye ʟɪᴠᴇ") == null)
                {
                    _SSLStreamerInstance = null;
                    Logger.Info(string.Format("MarketEye Streamer Object Disposed. ID [{0}]", Thread.CurrentThread.ManagedThreadId));
                }
                Logger.Info("Dispose - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        #region Reconnect Timer

        /// <summary>
        /// Arms the periodic reconnect only when called between 09:00 and 15:30. The interval is in
        /// minutes from ReconnectTimer, or from the ReconnectTimerInterval app setting when that is
        /// 0 or reading it throws. For example, 30 gives 1800000 ms.
        /// </summary>
        public void ReconnectStreamerOnTimer()
        {
            try
            {
                Logger.Debug("ReconnectStreamerOnTimer - IN");
                start = new TimeSpan(09, 00, 0);
                end = new TimeSpan(15, 30, 0);
                TimeSpan now = DateTime.Now.TimeOfDay;

                if (now >= start && now <= end)
                {
                    if (halfHourlyTimer == null)
                    {
                        halfHourlyTimer = new System.Timers.Timer();
                    }
                    try
                    {
                        if (frmMain.GInstance.ReconnectTimer != 0)
                        {
                            halfHourlyTimer.Interval = frmMain.GInstance.ReconnectTimer * 60 * 1000;
                        }
                        else
                        {
                            halfHourlyTimer.Interval = Convert.ToDouble(ConfigurationManager.AppSettings.GetValues("ReconnectTimerInterval")[0]) * 60 * 1000;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("Reconnect Timer Issue - " + ex.ToString());
                        halfHourlyTimer.Interval = Convert.ToDouble(ConfigurationManager.AppSettings.GetValues("ReconnectTimerInterval")[0]) * 60 * 1000;
                    }
                    Logger.Info("ReconnectStreamerOnTimer - Interval - " + halfHourlyTimer.Interval.ToString() + " in seconds");
                    halfHourlyTimer.Enabled = true;
                    // Removing before adding keeps a single handler when this method runs more
                    // than once.
                    halfHourlyTimer.Elapsed -= HalfHourlyTimer_Elapsed;
                    halfHourlyTimer.Elapsed += HalfHourlyTimer_Elapsed;
                    halfHourlyTimer.Start();

                }
                Logger.Debug("ReconnectStreamerOnTimer - OUT");

            }
            catch (Exception ex)
            {
                Logger.Error("Timer based reconnect streamer - " + ex.ToString());
            }

        }

        /// <summary>
        /// Each tick checks the window again: inside it the socket is reconnected, after 15:30 the
        /// timer is stopped and dropped, and before 09:00 nothing happens.
        /// </summary>
        private void HalfHourlyTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                Logger.Debug("HalfHourlyTimer_Elapsed - IN");

                DateTime endTime = DateTime.Today.Add(end);
                DateTime startTime = DateTime.Today.Add(start);
                TimeSpan now = DateTime.Now.TimeOfDay;
                DateTime currTIme = DateTime.Today.Add(now);

                Logger.Info("ReconnectStreamerOnTimer - Start Time - " + startTime.ToString("hh:mm:ss tt"));
                Logger.Info("ReconnectStreamerOnTimer - End Time - " + endTime.ToString("hh:mm:ss tt"));
                Logger.Info("ReconnectStreamerOnTimer - Current Time - " + currTIme.ToString("hh:mm:ss tt"));

                if (now >= start && now <= end)
                {

                    Logger.Info("Going for ReconnectStreamer for " + halfHourlyTimer.Interval.ToString() + " at current time " + currTIme.ToString("hh:mm:ss tt"));

                    ReconnectSocket();

                    Logger.Info("ReconnectStreamer done.");
                }
                else if (now > end)
                {
                    Logger.Info("Current time " + currTIme.ToString("hh:mm:ss tt") + " is greater than \ntime interval " + startTime.ToString("hh:mm:ss tt") + " - " + endTime.ToString("hh:mm:ss tt"));
                    if (halfHourlyTimer != null)
                    {
                        Logger.Info("Going for stopping ReconnectStreamer Timer");
                        halfHourlyTimer.Enabled = false;
                        halfHourlyTimer.Elapsed -= HalfHourlyTimer_Elapsed;
                        halfHourlyTimer.Stop();
                        halfHourlyTimer = null;
                        Logger.Info("Stopped ReconnectStreamer Timer");
                    }
                }
                Logger.Debug("HalfHourlyTimer_Elapsed - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error("Timer based reconnect streamer event - " + ex.ToString());
            }
        }

        /// <summary>
        /// Arms a 120000 ms timer only when called between 08:45 and 15:30.
        /// </summary>
        public void ReconnectStreamerOnStart()
        {
            try
            {
                Logger.Debug("ReconnectStreamerOnStart - IN");
                start2min = new TimeSpan(08, 45, 0);
                end2min = new TimeSpan(15, 30, 0);
                TimeSpan now2min = DateTime.Now.TimeOfDay;

                if (now2min >= start2min && now2min <= end2min)
                {
                    if (after2minTimer == null)
                    {
                        after2minTimer = new System.Timers.Timer();
                    }

                    // Timers repeat by default, so this keeps firing every two minutes until the
                    // elapsed handler stops it.
                    after2minTimer.Interval = 120 * 1000;
                    Logger.Info("ReconnectStreamerOnStart - Interval - " + after2minTimer.Interval.ToString() + " in seconds");
                    after2minTimer.Enabled = true;
                    after2minTimer.Elapsed -= After2minTimer_Elapsed;
                    after2minTimer.Elapsed += After2minTimer_Elapsed;
                    after2minTimer.Start();

                }
                Logger.Debug("ReconnectStreamerOnStart - OUT");

            }
            catch (Exception ex)
            {
                Logger.Error("2MinTimer based reconnect streamer - " + ex.ToString());
            }
        }

        private void After2minTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                Logger.Debug("After2minTimer_Elapsed - IN");

                DateTime endTime = DateTime.Today.Add(end2min);
                DateTime startTime = DateTime.Today.Add(start2min);
                TimeSpan now = DateTime.Now.TimeOfDay;
                DateTime currTIme = DateTime.Today.Add(now);

                Logger.Info("ReconnectStreamerOnStart - Start Time - " + startTime.ToString("hh:mm:ss tt"));
                Logger.Info("ReconnectStreamerOnStart - End Time - " + endTime.ToString("hh:mm:ss tt"));
                Logger.Info("ReconnectStreamerOnStart - Current Time - " + currTIme.ToString("hh:mm:ss tt"));

                // Inside the window it reconnects once and then stops the timer; after the end
                // time it stops without reconnecting.
                if (now >= start && now <= end)
                {

                    Logger.Info("Going for ReconnectStreamerOnStart for " + after2minTimer.Interval.ToString() + " at current time " + currTIme.ToString("hh:mm:ss tt"));

                    ReconnectSocket();

                    Logger.Info("ReconnectStreamerOnStart done.");
                    if (after2minTimer != null)
                    {
                        Logger.Info("Going for stopping ReconnectStreamerOnStart Timer");
                        after2minTimer.Enabled = false;
                        after2minTimer.Elapsed -= After2minTimer_Elapsed;
                        after2minTimer.Stop();
                        after2minTimer = null;
                        Logger.Info("Stopped ReconnectStreamerOnStart Timer");
                    }
                }
                else if (now > end)
                {
                    Logger.Info("Current time " + currTIme.ToString("hh:mm:ss tt") + " is greater than \ntime interval " + startTime.ToString("hh:mm:ss tt") + " - " + endTime.ToString("hh:mm:ss tt"));
                    if (after2minTimer != null)
                    {
                        Logger.Info("Going for stopping ReconnectStreamerOnStart Timer");
                        after2minTimer.Enabled = false;
                        after2minTimer.Elapsed -= After2minTimer_Elapsed;
                        after2minTimer.Stop();
                        after2minTimer = null;
                        Logger.Info("Stopped ReconnectStreamerOnStart Timer");
                    }
                }
                Logger.Debug("After2minTimer_Elapsed - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error("2MinTimer based reconnect streamer event - " + ex.ToString());
            }
        }



        /// <summary>
        /// The interval is in seconds from MarketEyeReconTimer, or from the MarketEyeReconnect app
        /// setting when that is 0 or reading it throws. For example, 30 gives 30000 ms.
        /// </summary>
        private void ReconnectMktStreamerOnTimer()
        {
            try
            {
                Logger.Debug("ReconnectMktStreamerOnTimer - IN");

                if (reconMktTimer != null)
                {
                    reconMktTimer.Enabled = true;
                    try
                    {
                        if (frmMain.GInstance.MarketEyeReconTimer != 0)
                        {
                            reconMktTimer.Interval = frmMain.GInstance.MarketEyeReconTimer * 1000;
                        }
                        else
                        {
                            reconMktTimer.Interval = Convert.ToDouble(ConfigurationManager.AppSettings.GetValues("MarketEyeReconnect")[0]) * 1000;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("MarketEye Reconnect Timer Issue - " + ex.ToString());
                        reconMktTimer.Interval = Convert.ToDouble(ConfigurationManager.AppSettings.GetValues("MarketEyeReconnect")[0]) * 1000;
                    }
                    // Removing first means repeated calls leave one handler on the timer.
                    reconMktTimer.Elapsed -= ReconMktTimer_Elapsed;
                    reconMktTimer.Elapsed += ReconMktTimer_Elapsed;
                    reconMktTimer.Start();
                    Logger.Debug("ReconnectMktStreamerOnTimer - OUT");

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// The close-of-day test uses hour and minute only. At 15:32:59 the minute is 32, which is
        /// not above 32, so the check continues; at 15:33 the timer is torn down and Dispose closes
        /// the socket.
        /// </summary>
        private void ReconMktTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {

                Logger.Debug("ReconMktTimer_Elapsed - IN");

                DateTime currDT = DateTime.Now;
                int hour30 = 15;
                int min30 = 32;
                if (currDT.Hour > hour30 || (currDT.Hour == hour30 && currDT.Minute > min30))
                {
                    reconMktTimer.Stop();
                    reconMktTimer.Elapsed -= ReconMktTimer_Elapsed;
                    reconMktTimer.Dispose();
                    // The timer is nulled before Dispose runs, so Dispose skips its own watchdog
                    // cleanup.
                    reconMktTimer = null;
                    Dispose();
                }
                else
                {
                    // Before the cutoff, a reconnect is attempted only when no socket exists or it
                    // reports not connected.
                    if (soc_MarketEye == null || !(soc_MarketEye.Connected))
                    {
                        Logger.Info("Going for reconnect for MarketEye");
                        ReconnectSocket();
                    }
                }
                Logger.Debug("ReconMktTimer_Elapsed - OUT");


            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        #endregion
    }
}
