/*
 * Keeps one TCP connection to a streaming middleware, sends newline-terminated JSON subscribe,
 * unsubscribe and heartbeat requests over it, and turns the length-prefixed, compressed replies
 * into typed events. Receive callbacks append raw bytes to a shared list, ParseAndStorePackets
 * cuts them into frames, inflates and parses them, and parks each message in a hand-off dictionary
 * that FetchAndSendOut drains every 10 ms on a background task to raise the public events.
 * Subscription maps record which consumer names want which symbols, and every subscribe request is
 * rebuilt from those maps, so each new connection replays them in full. Reconnects come from
 * connect or receive failures, a toolbar click and three timers, and all of them go through
 * ReconnectSocket.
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
    /// GetStreamer hands out the single instance, which owns the socket, the parsing state and all
    /// subscription bookkeeping. Dispose only closes the socket and the heartbeat timer, so the
    /// same instance reconnects afterwards and keeps its subscriptions.
    /// </summary>
    public class SSLStreamer : IDisposable
    {
        /// <summary>
        /// Shared logger. Most failures in this class are logged and swallowed rather than thrown
        /// to callers.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(SSLStreamer));
        /// <summary>
        /// Guards the replacement of list_ReceivedBytes and the snapshots taken of it. Because it
        /// is static, a second instance would share it.
        /// </summary>
        private static readonly object _lockArr = new object();
        /// <summary>
        /// ReconnectSocket takes this without blocking, so concurrent reconnect triggers from
        /// callbacks, timers and the button collapse into one attempt.
        /// </summary>
        private static readonly object _lockReconnecting = new object();

        /// <summary>
        /// Fixed 2048-byte chunk handed to every BeginReceive. Only one receive is outstanding at a
        /// time, and AsyncReceiveCallback copies the bytes out before posting the next receive into
        /// the same array.
        /// </summary>
        private byte[] arr_Buffer = new byte[2048];
        private Socket soc_ClientMiddleware;

        /// <summary>
        /// Holds bytes that have been received but not yet consumed as whole frames. A frame can
        /// span several receives, so leftovers wait here for the rest. Each successful connect
        /// replaces the list with an empty one.
        /// </summary>
        private List<byte> list_ReceivedBytes = new List<byte>();
        /// <summary>
        /// Width of the ASCII length prefix. It is normally 3, is widened by one in
        /// ParseAndStorePackets when three bytes hold no digit, and is reset to 3 after each frame
        /// that decodes.
        /// </summary>
        private int _HeaderLength = 3;
        /// <summary>
        /// Scratch copy of the prefix. It is reallocated whenever _HeaderLength changes, so its
        /// length always matches.
        /// </summary>
        private byte[] arr_HeaderBytes = new byte[3];

        /// <summary>
        /// Sends "{}" every 100 seconds while a connection exists. It is recreated on each connect
        /// and disposed by Dispose.
        /// </summary>
        private System.Timers.Timer timer_MiddlewareHeartBeat = null;

        /// <summary>
        /// Created lazily by GetStreamer.
        /// </summary>
        private static SSLStreamer _SSLStreamerInstance = null;

        /// <summary>
        /// Holds the latest quote3 tick per symbol: the receive path writes it and FetchAndSendOut
        /// empties it. A newer tick for the same symbol overwrites the older one before it is
        /// raised, so subscribers see at most one tick per symbol per drain.
        /// </summary>
        private ConcurrentDictionary<string, QuoteStreamingDataPOCO> dict_Quote3 = new ConcurrentDictionary<string, QuoteStreamingDataPOCO>();
        /// <summary>
        /// The same latest-per-symbol hand-off for quote2 payloads, keyed by response.data.symbol.
        /// </summary>
        private ConcurrentDictionary<string, SQSRootObject> dict_Quote2 = new ConcurrentDictionary<string, SQSRootObject>();
        /// <summary>
        /// Holds every other streaming type, keyed by the type plus a running count (type "news"
        /// with count 12 gives "news12"), so no message overwrites another.
        /// </summary>
        private ConcurrentDictionary<string, JObject> dict_OtherTicks = new ConcurrentDictionary<string, JObject>();
        /// <summary>
        /// Latest miniquote tick per sym value, drained into eve_TouchlineMiniTick.
        /// </summary>
        private ConcurrentDictionary<string, MiniQuoteData> dict_MiniQuote = new ConcurrentDictionary<string, MiniQuoteData>();

        /// <summary>
        /// Goes true when ReconnectSocket starts a connection and back to false when the connect
        /// callback succeeds or fails. While it is true, further ReconnectSocket calls do not open
        /// another socket.
        /// </summary>
        private bool IsSocketReconnecting = false;
        /// <summary>
        /// Set only for the duration of a button-triggered reconnect. While it is true, several
        /// exception handlers skip their error logging.
        /// </summary>
        private bool IsSocketReconnectingManually = false;

        /// <summary>
        /// Read only by the string overload of ReceivedFromSocket, which drops a tick of that type
        /// while a previous one is still inside its handler.
        /// </summary>
        private bool IsTouchlineTickProcessing = false;
        private bool IsMarketDepthTickProcessing = false;

        /// <summary>
        /// Bytes left in list_ReceivedBytes during the current parse loop. Each consumed frame
        /// lowers it by that frame's length.
        /// </summary>
        private int _UnprocessedLength = 0;
        private int _DataLength;
        /// <summary>
        /// Prefix width plus payload size. For example, prefix "128" gives 128 + 3 = 131 bytes to
        /// take off the front of the list.
        /// </summary>
        private int _FinalPacketLength;

        /// <summary>
        /// Scratch arrays shared by the parsing loops. They still hold the last frame when a
        /// failure is logged, so the logs can dump it.
        /// </summary>
        private byte[] arr_CompressedDataBytes;
        private byte[] arr_DecompressedDataBytes;
        private byte[] arr_AllBytes;

        /// <summary>
        /// Running suffix for dict_OtherTicks keys, incremented once per non-quote message.
        /// </summary>
        private int count_TotalUpdates = 0;
        private int count = 0;
        private int _MiniCounter = 0;
        /// <summary>
        /// Counts parsed miniquote ticks and is exposed so callers can read or reset it.
        /// </summary>
        public int MiniCounter { get { return _MiniCounter; } set => _MiniCounter = value; }
        /// <summary>
        /// Periodic forced-reconnect timer, started by ReconnectStreamerOnTimer. start and end hold
        /// the window it checks on every tick.
        /// </summary>
        System.Timers.Timer halfHourlyTimer = null;
        TimeSpan start;
        TimeSpan end;

        /// <summary>
        /// One-off reconnect timer, started by ReconnectStreamerOnStart, with its own window in
        /// start2min and end2min.
        /// </summary>
        System.Timers.Timer after2minTimer = null;
        TimeSpan start2min;
        TimeSpan end2min;
        /// <summary>
        /// Returns the single instance and creates it on the first call. Creating it immediately
        /// starts the drain loop and a connection attempt, so the first call does more than
        /// allocate.
        /// </summary>
        public static SSLStreamer GetStreamer()
        {
            if (_SSLStreamerInstance == null)
            {
                _SSLStreamerInstance = new SSLStreamer();
            }
            return _SSLStreamerInstance;
        }

        /// <summary>
        /// Each event starts with an empty delegate, so raising it never needs a null check, even
        /// before anything has subscribed. Handlers run on thread-pool or socket threads, not on
        /// the UI thread.
        /// </summary>
        public event Action<MiniQuoteData> eve_TouchlineMiniTick = delegate { };
        public event Action<QuoteStreamingDataPOCO> eve_TouchlineTick = delegate { };
        public event Action<SQSRootObject> eve_MarketDepthTick = delegate { };
        public event Action<AdvanceDeclineStreamingPOCO> eve_AdvanceDeclineResponse = delegate { };
        public event Action<LiveNewsRootObject> eve_NewsResponse = delegate { };
        public event Action<ScreenerRootObject> eve_SceenerResponse = delegate { };
        public event Action<LiveOrderBookRootObject> eve_OrderResponse = delegate { };
        public event Action<LiveTradeRootObject> eve_TradeResponse = delegate { };

        /// <summary>
        /// Maps each symbol to the consumer names that want quote3 for it. Its keys are exactly the
        /// symbol list sent in every quote3 subscribe request.
        /// </summary>
        private ConcurrentDictionary<string, HashSet<string>> dict_TouchlineSymbolSubs = new ConcurrentDictionary<string, HashSet<string>>();
        /// <summary>
        /// Reverse map from consumer name to its quote3 symbols. It feeds the per-consumer counts
        /// in the log and is cleaned alongside the forward map.
        /// </summary>
        private ConcurrentDictionary<string, HashSet<string>> dict_TouchlineClassSubs = new ConcurrentDictionary<string, HashSet<string>>();
        /// <summary>
        /// Maps each symbol to its consumer names for quote2. This type has no reverse map.
        /// </summary>
        private ConcurrentDictionary<string, HashSet<string>> dict_MarketDepthSymbolSubs = new ConcurrentDictionary<string, HashSet<string>>();
        /// <summary>
        /// Forward and reverse maps for miniQuote, kept like the quote3 pair but without the
        /// symbol-name filter.
        /// </summary>
        private ConcurrentDictionary<string, HashSet<string>> dict_MiniSymbolSub = new ConcurrentDictionary<string, HashSet<string>>();
        private ConcurrentDictionary<string, HashSet<string>> dict_MiniClassSubs = new ConcurrentDictionary<string, HashSet<string>>();

        /// <summary>
        /// Pending delayed-send tasks. While one has not completed, further requests of that kind
        /// are ignored, because the pending task reads the latest subscription state when it fires.
        /// </summary>
        Task task_MiniQuoteRequest;

        Task task_Quote3Request;
        Task task_Quote3UnSubRequest;

        /// <summary>
        /// Created in the constructor but started only by ReconnectFeedsTimer. Once
        /// StopFeedReconTimer sets it to null, it cannot be started again.
        /// </summary>
        public System.Timers.Timer reconFeedsTimer = null;

        /// <summary>
        /// quote3, quote2, screener, orderFiler, events and totp are written into request JSON
        /// through nameof, so renaming any of them changes the streaming_type value sent to the
        /// server.
        /// </summary>
        public enum StreamingType
        {
            quote3,
            quote2,
            AdvanceDecline,
            screener,
            orderFiler,
            News,
            events,
            newsevents,
            researchevents,
            miniQuote,
            totp
        }

        /// <summary>
        /// Symbol sets for the non-quote streams. HashSet.Add reports whether a symbol was new, and
        /// AddStreamingSymbol returns that result.
        /// </summary>
        private HashSet<string> ADStreamingSymbols;
        private HashSet<string> ScreenerStreamingSymbols;
        private HashSet<string> EventStreamingSymbols;
        private HashSet<string> ResearchStreamingSymbols;
        /// <summary>
        /// Event type names sent with both the screener subscribe and the screener unsubscribe.
        /// </summary>
        private List<string> _list_ScreenerEvents = new List<string>();

        public List<string> list_ScreenerEvents { get { return _list_ScreenerEvents; } set => _list_ScreenerEvents = value; }

        /// <summary>
        /// While this is false, no orderFiler subscribe or unsubscribe request is ever built.
        /// </summary>
        private bool _IsOrderFilerEnabled = false;
        public bool IsOrderFilerEnabled { get { return _IsOrderFilerEnabled; } set => _IsOrderFilerEnabled = value; }

        /// <summary>
        /// While this is false, the news request is null, so SendStreamerRequest sends no news
        /// subscription.
        /// </summary>
        private bool _IsNewsSubEnabled = true;
        public bool IsNewsSubEnabled { get { return _IsNewsSubEnabled; } set => _IsNewsSubEnabled = value; }

        /// <summary>
        /// Counts parsed quote3 and quote2 ticks and is public so callers can read or reset it.
        /// </summary>
        private int _ManualCounter = 0;
        public int ManualCounter { get { return _ManualCounter; } set => _ManualCounter = value; }

        /// <summary>
        /// Connection attempts since the last success. SetSSLSocketConnection stops creating
        /// sockets once this reaches 5.
        /// </summary>
        private int _ReconnectAttempts = 0;

        /// <summary>
        /// Order matters here: the button handler and the drain loop are set up before the first
        /// connect starts. Any failure, such as frmMain.GInstance being null, is logged and skips
        /// the remaining steps, so then neither the drain loop nor the connection starts.
        /// </summary>
        private SSLStreamer()
        {
            try
            {
                ADStreamingSymbols = new HashSet<string>();
                ScreenerStreamingSymbols = new HashSet<string>();
                EventStreamingSymbols = new HashSet<string>();
                ResearchStreamingSymbols = new HashSet<string>();

                // Removing the handler before adding it keeps a single handler on the button even
                // if this code runs more than once.
                if (frmMain.GInstance.reconnect != null)
                {
                    frmMain.GInstance.reconnect.Click -= Reconnect_Click;
                    frmMain.GInstance.reconnect.Click += Reconnect_Click;
                }

                // The drain loop runs on a thread-pool thread for the life of the application,
                // independent of the connection state, so parked ticks keep flowing across
                // reconnects.
                Task.Run(() => FetchAndSendOut());
                SetSSLSocketConnection();

                if (reconFeedsTimer == null)
                {
                    reconFeedsTimer = new System.Timers.Timer();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Creates a fresh heartbeat timer each time a connection succeeds. The previous timer was
        /// already disposed by the Dispose call at the start of SetSSLSocketConnection.
        /// </summary>
        private void InitializeTimer()
        {
            try
            {
                int CheckPupulatedTime = 100;

                timer_MiddlewareHeartBeat = new System.Timers.Timer();
                // 100 seconds in milliseconds: 100 * 1000 = 100000.
                timer_MiddlewareHeartBeat.Interval = CheckPupulatedTime * 1000;
                timer_MiddlewareHeartBeat.Elapsed -= timer_MiddlewareHeartBeat_Elapsed;
                timer_MiddlewareHeartBeat.Elapsed += timer_MiddlewareHeartBeat_Elapsed;
                timer_MiddlewareHeartBeat.Enabled = true;
                timer_MiddlewareHeartBeat.Start();

                Logger.Info(String.Format("Socket HeartBeat started every {0} seconds. " +
                    "ID [{1}]", CheckPupulatedTime, Thread.CurrentThread.ManagedThreadId));
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Sends the empty-object heartbeat line on a timer thread.
        /// </summary>
        private void timer_MiddlewareHeartBeat_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                string strHeartBeat = CreateStreamerJsonRequestHeartbit();
                if (strHeartBeat != null)
                {
                    byte[] arr_Output = Encoding.ASCII.GetBytes(strHeartBeat);
                    // Checked on every tick because Dispose sets the socket to null during
                    // reconnects; in that case the tick sends nothing.
                    if (soc_ClientMiddleware != null)
                    {
                        soc_ClientMiddleware.BeginSend(arr_Output, 0, arr_Output.Length, SocketFlags.None, new AsyncCallback(AsyncSendCallback), soc_ClientMiddleware);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Every reconnect enters here. TryEnter returns at once, so a caller that finds a
        /// reconnect in progress only logs and leaves. The inner lock re-enters the same monitor,
        /// and the Monitor.Exit afterwards releases the TryEnter hold.
        /// </summary>
        internal void ReconnectSocket()
        {
            if (Monitor.TryEnter(_lockReconnecting))
            {
                lock (_lockReconnecting)
                {
                    // The flag, not the lock, spans the asynchronous connect. It stays true until
                    // AsyncConnectCallback runs, so triggers that arrive after this method returns
                    // but before the connect completes are skipped here.
                    if (IsSocketReconnecting == false)
                    {
                        IsSocketReconnecting = true;
                        // Sleeps 100 ms before and after starting the connect while still holding
                        // the lock, so other triggers skip during that time as well.
                        Thread.Sleep(100);
                        SetSSLSocketConnection();
                        Thread.Sleep(100);
                    }
                    else
                    {
                        Logger.Info(
                            $"ReconnectSocket Skipped. " +
                            $"| IsSocketReconnecting [{IsSocketReconnecting}] " +
                            $"| IsSocketReconnectingManually [{IsSocketReconnectingManually}]. " +
                            $"ID [{Thread.CurrentThread.ManagedThreadId}]");

                        // Recovery path for a flag left set. After five failed attempts,
                        // SetSSLSocketConnection leaves the flag true and the socket null. Once
                        // the internet check passes, the counter and flag are reset and the method
                        // calls itself; the monitor is re-entrant, so the nested call gets the
                        // lock.
                        if (soc_ClientMiddleware == null && frmMain.GInstance.CheckForInternetConnection())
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
                Logger.Info(
                    $"ReconnectSocket Skipped Locked. " +
                    $"| IsSocketReconnecting [{IsSocketReconnecting}] " +
                    $"| IsSocketReconnectingManually [{IsSocketReconnectingManually}]. " +
                    $"ID [{Thread.CurrentThread.ManagedThreadId}]");
            }
        }

        /// <summary>
        /// Always disposes the current socket and heartbeat first, then starts an asynchronous
        /// connect to frmMain.tcpserver and frmMain.tcpport. AsyncConnectCallback handles the
        /// completion, whether it succeeds or fails.
        /// </summary>
        private void SetSSLSocketConnection()
        {
            try
            {
                Logger.Info(String.Format("New Socket Connection. ID [{0}]", Thread.CurrentThread.ManagedThreadId));

                Dispose();

                // Attempts 1 to 5 each create a socket. A failed connect calls ReconnectSocket
                // again from its callback, so five failures in a row end at this limit with no
                // socket until something resets _ReconnectAttempts.
                if (_ReconnectAttempts < 5)
                {
                    _ReconnectAttempts++;

                    soc_ClientMiddleware = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    soc_ClientMiddleware.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.Debug, 1);
                    soc_ClientMiddleware.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);
                    soc_ClientMiddleware.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 1);
                    soc_ClientMiddleware.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveBuffer, 52428800);
                    soc_ClientMiddleware.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendBuffer, 1048876);
                    soc_ClientMiddleware.BeginConnect(frmMain.tcpserver, frmMain.tcpport, new AsyncCallback(AsyncConnectCallback), soc_ClientMiddleware);
                }
                else
                {
                    Logger.Info($"New Socket Connection Failed. ReconnectAttempts [{ _ReconnectAttempts }] ID [{Thread.CurrentThread.ManagedThreadId}]");
                }
            }
            catch (Exception ex)
            {
                // A synchronous failure clears the flag so the next trigger can try again.
                IsSocketReconnecting = false;
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// EndConnect throws if the connect failed. That sends control to the catch block and from
        /// there into another reconnect attempt.
        /// </summary>
        private void AsyncConnectCallback(IAsyncResult ar)
        {
            try
            {
                Socket soc = ar.AsyncState as Socket;
                if (soc != null)
                {
                    soc.EndConnect(ar);
                    if (soc.Connected == true)
                    {
                        Logger.Info(String.Format("New Socket Connection Established. ID [{0}]", Thread.CurrentThread.ManagedThreadId));
                        // Logs the native handle as the FD, to pair with the one logged in
                        // Dispose.
                        Logger.Info($"New Socket FD {Convert.ToString((int)soc.Handle)}");

                        // A success resets the attempt budget, so a later outage again gets five
                        // attempts.
                        _ReconnectAttempts = 0;

                        InitializeTimer();

                        // The flag is cleared only at this point, so any trigger during the
                        // connect was skipped. From here on, a new failure can start a reconnect.
                        IsSocketReconnecting = false;

                        // Bytes left from the previous connection cannot complete a frame on this
                        // one, so the buffer starts empty.
                        lock (_lockArr)
                        {
                            list_ReceivedBytes = new List<byte>();
                        }

                        // After the first receive is posted, SendStreamerRequest replays every
                        // current subscription from the maps. This happens on every new
                        // connection, not only the first.
                        soc.BeginReceive(arr_Buffer, 0, arr_Buffer.Length, SocketFlags.None, new AsyncCallback(AsyncReceiveCallback), soc);
                        SendStreamerRequest();
                    }
                }
            }
            catch (Exception ex)
            {
                // The flag is cleared before ReconnectSocket is called; otherwise that call would
                // take its skip branch.
                IsSocketReconnecting = false;

                if (IsSocketReconnectingManually == false)
                {
                    Logger.Error(ex.ToString());
                }

                // Socket and disposal errors lead to a retry. Any other error is only logged,
                // which leaves the streamer disconnected until a timer or the button reconnects
                // it.
                if (ex is SocketException || ex is ObjectDisposedException || soc_ClientMiddleware == null)
                {
                    ReconnectSocket();
                }
                else
                {
                    Logger.Info($"AsyncConnectCallback not reconnecting. " +
                        $"soc_ClientMiddleware [{ soc_ClientMiddleware }]");
                }
            }
        }

        /// <summary>
        /// Runs once per completed receive. It appends the new bytes, parses every whole frame, and
        /// only then posts the next receive, so parsing for one socket never overlaps with itself.
        /// </summary>
        private void AsyncReceiveCallback(IAsyncResult ar)
        {
            // Once the app has closed, no further receive is posted and the chain ends.
            if (frmMain.IsAppClosed)
            {
                return;
            }

            Socket soc = null;
            try
            {
                soc = ar.AsyncState as Socket;
                byte[] arr_ReceivedSocketBytes;
                int _ReceivedLength = 0;
                _ReceivedLength = soc.EndReceive(ar);
                // Zero bytes means the peer closed the connection. Throwing a SocketException
                // routes this into the same reconnect path as a network error.
                if (_ReceivedLength > 0)
                {
                    arr_ReceivedSocketBytes = new byte[_ReceivedLength];
                    // The bytes are copied out of the shared chunk because the next BeginReceive
                    // reuses it.
                    Array.Copy(arr_Buffer, 0, arr_ReceivedSocketBytes, 0, _ReceivedLength);
                    list_ReceivedBytes.AddRange(arr_ReceivedSocketBytes);
                    // A false result abandons this connection. The method returns without posting
                    // another receive, and ReconnectSocket starts a new connection whose connect
                    // callback empties list_ReceivedBytes.
                    if (ParseAndStorePackets() == false)
                    {
                        Logger.Info("Reconnect called from ParseAndStorePackets");
                        ReconnectSocket();
                        return;
                    }
                    soc.BeginReceive(arr_Buffer, 0, arr_Buffer.Length, SocketFlags.None, new AsyncCallback(AsyncReceiveCallback), soc);
                }
                else
                {
                    throw new SocketException();
                }
            }
            catch (Exception ex)
            {
                if (IsSocketReconnectingManually == false)
                {
                    // Exceptions whose message mentions the socket type are not logged here, but
                    // they still reach the reconnect check below.
                    if (!ex.Message.Contains("System.Net.Sockets.Socket"))
                    {
                        Logger.Error(ex.ToString());
                    }
                }
                
                if (ex is SocketException || ex is ObjectDisposedException || soc == null)
                {
                    ReconnectSocket();
                }
                else
                {
                    Logger.Info($"AsyncReceiveCallback not reconnecting. " +
                        $"soc_ClientMiddleware [{ soc }]");
                }
            }
        }

        /// <summary>
        /// Frames are parsed as an ASCII decimal length prefix, normally three characters, followed
        /// by that many payload bytes, which are inflated and parsed as JSON carrying
        /// response.streaming_type. Returns true when every whole frame was consumed and at most a
        /// partial frame remains, and false on any decode failure.
        /// </summary>
        private bool ParseAndStorePackets()
        {
            _UnprocessedLength = list_ReceivedBytes.Count;
            // The list must hold more than _HeaderLength bytes, so with exactly three bytes
            // buffered nothing is parsed until more arrive.
            while (_UnprocessedLength > _HeaderLength)//3 Header size
            {
                try
                {
                    lock (_lockArr)
                    {
                        // A fresh snapshot is taken on every pass because the previous frame has
                        // just been removed from the list.
                        arr_AllBytes = list_ReceivedBytes.ToArray();
                    }
                    Array.Copy(arr_AllBytes, 0, arr_HeaderBytes, 0, _HeaderLength);
                    string strHeaderString = Encoding.UTF8.GetString(arr_HeaderBytes, 0, _HeaderLength);
                    int dataLength = 0;
                    // Prefix handling: "128" parses directly. "1 8" has its non-digits stripped
                    // and gives 18. If stripping leaves nothing, one more byte is taken into the
                    // prefix and parsed the same way; if that still yields no digit,
                    // Convert.ToInt32 throws and the outer catch returns false.
                    if (!Int32.TryParse(strHeaderString, out dataLength))
                    {
                        if (!Int32.TryParse(Regex.Replace(strHeaderString, "[^0-9]+", string.Empty, RegexOptions.Compiled), out dataLength))
                        {
                            _HeaderLength++;
                            arr_HeaderBytes = new byte[_HeaderLength];
                            Array.Copy(arr_AllBytes, 0, arr_HeaderBytes, 0, _HeaderLength);
                            strHeaderString = Encoding.UTF8.GetString(arr_HeaderBytes, 0, _HeaderLength);
                            dataLength = Convert.ToInt32(Regex.Replace(strHeaderString, "[^0-9]+", string.Empty, RegexOptions.Compiled));
                        }
                    }
                    arr_CompressedDataBytes = new byte[dataLength];
                    _FinalPacketLength = dataLength + _HeaderLength;
                    // On an incomplete frame, everything stays in the list until the next receive,
                    // and _HeaderLength keeps any widening until then. For example, prefix "128"
                    // with only 100 bytes buffered stops here, since 131 are needed.
                    if (_UnprocessedLength < _FinalPacketLength)
                    {
                        break;
                    }
                    Array.Copy(arr_AllBytes, _HeaderLength, arr_CompressedDataBytes, 0, dataLength);
                    // A frame is removed from the list only after it inflates, so a frame that
                    // fails to inflate is still at the head of the list when the method returns
                    // false.
                    arr_DecompressedDataBytes = Decompress(arr_CompressedDataBytes, out bool IsSuccess);
                    if (IsSuccess == true)
                    {
                        list_ReceivedBytes.RemoveRange(0, _FinalPacketLength);
                        // Keeps the loop count in step with the list without re-reading it.
                        _UnprocessedLength -= _FinalPacketLength;

                        try
                        {
                            JObject jObj_SocketData = JObject.Parse(Encoding.UTF8.GetString(arr_DecompressedDataBytes, 0, arr_DecompressedDataBytes.Length));
                            // A payload without response.streaming_type throws here and is treated
                            // like any other payload that cannot be parsed.
                            string streamingType = jObj_SocketData["response"]["streaming_type"].ToString();
                            switch (streamingType)
                            {
                                // A newer tick for a symbol replaces the one waiting in the
                                // dictionary, so a burst of updates for one symbol reaches
                                // subscribers only as its latest value.
                                case "quote3": //touchline
                                    {
                                        _ManualCounter++;
                                        QuoteStreamingDataPOCO qt = jObj_SocketData["response"]["data"].ToObject<QuoteStreamingDataPOCO>();
                                        if (!dict_Quote3.TryAdd(qt.symbol, qt))
                                        {
                                            dict_Quote3[qt.symbol] = qt;
                                        }
                                    }
                                    break;
                                case "quote2":
                                    {
                                        _ManualCounter++;
                                        SQSRootObject sqs = jObj_SocketData.ToObject<SQSRootObject>();
                                        if (!dict_Quote2.TryAdd(sqs.response.data.symbol, sqs))
                                        {
                                            dict_Quote2[sqs.response.data.symbol] = sqs;
                                        }
                                    }
                                    break;
                                // Case order does not affect matching in a C# switch, so
                                // "miniquote" still reaches its own case below. Every other type,
                                // including advanceDecline, news, screener and orderFiler, is
                                // queued under a unique key.
                                default:
                                    {
                                        dict_OtherTicks.TryAdd(streamingType + count_TotalUpdates.ToString(), jObj_SocketData);
                                        count_TotalUpdates++;
                                    }
                                    break;
                                case "miniquote":
                                    {
                                        _MiniCounter++;
                                        MiniQuoteData mn = jObj_SocketData["response"]["data"].ToObject<MiniQuoteData>();
                                        if (!dict_MiniQuote.TryAdd(mn.sym, mn))
                                        {
                                            dict_MiniQuote[mn.sym] = mn;
                                        }
                                    }
                                    break;
                            }
                        }
                        catch (Exception cnvrt)
                        {
                            // A frame that inflated but could not be parsed or converted is logged
                            // with its text, and parsing ends with false, which makes the caller
                            // reconnect. The frame's bytes have already been removed.
                            Logger.Error(Encoding.UTF8.GetString(arr_DecompressedDataBytes, 0, arr_DecompressedDataBytes.Length) +
                                Environment.NewLine +
                                cnvrt.ToString());

                            return false;
                        }
                    }
                    else
                    {
                        // Dumps the prefix, the payload and the whole remaining buffer, both as
                        // text and as comma-separated byte values, to diagnose the failed frame.
                        Logger.Info(String.Format("{0} DECOMPRESS FAIL - Internal > {1} | {2} | HEADER : {3} | {4} {5} COMPRESSED : {6} | {7} {8} ALL : {9} | {10} ", DateTime.Now, list_ReceivedBytes.Count, _FinalPacketLength, Encoding.UTF8.GetString(arr_HeaderBytes, 0, arr_HeaderBytes.Length), string.Join<byte>(",", arr_HeaderBytes), Environment.NewLine, Encoding.UTF8.GetString(arr_CompressedDataBytes, 0, arr_CompressedDataBytes.Length), string.Join<byte>(",", arr_CompressedDataBytes), Environment.NewLine, Encoding.UTF8.GetString(list_ReceivedBytes.ToArray(), 0, list_ReceivedBytes.Count), string.Join<byte>(",", list_ReceivedBytes)));
                        return false;
                    }
                    // Returns to a three-character prefix for the next frame after any widening
                    // used for this one.
                    _HeaderLength = 3;
                    arr_HeaderBytes = new byte[_HeaderLength];
                }
                catch (Exception exc)
                {
                    if (IsSocketReconnectingManually == false)
                    {
                        Logger.Error(exc.ToString());
                    }

                    // Format and overflow errors come from converting a widened prefix. For these,
                    // the whole buffer is dumped as well.
                    if (exc is System.FormatException ||
                        exc is System.OverflowException)
                    {
                        Logger.Error(String.Format("{0} DECOMPRESS FAIL > {1} | {2} | HEADER : {3} | {4} {5} COMPRESSED : {6} | {7} {8} ALL : {9} | {10} ", DateTime.Now, list_ReceivedBytes.Count, _FinalPacketLength, Encoding.UTF8.GetString(arr_HeaderBytes, 0, arr_HeaderBytes.Length), string.Join<byte>(",", arr_HeaderBytes), Environment.NewLine, Encoding.UTF8.GetString(arr_CompressedDataBytes, 0, arr_CompressedDataBytes.Length), string.Join<byte>(",", arr_CompressedDataBytes), Environment.NewLine, Encoding.UTF8.GetString(list_ReceivedBytes.ToArray(), 0, list_ReceivedBytes.Count), string.Join<byte>(",", list_ReceivedBytes)));
                    }
                    return false;
                }
            }

            // Drops the snapshot so it is not kept alive between receives.
            arr_AllBytes = null;
            return true;
        }

        /// <summary>
        /// Alternative consumer loop that parses frames straight from list_ReceivedBytes under
        /// _lockArr and dispatches each one through the string overload of ReceivedFromSocket. It
        /// polls every 10 ms until the app closes and reads a plain three-digit prefix with no
        /// widening.
        /// </summary>
        private void TrimAndSendOut()
        {
            Logger.Info(String.Format("Socket response processing started. ID [{0}]", Thread.CurrentThread.ManagedThreadId));
            try
            {
                while (frmMain.IsAppClosed == false)
                {
                    _UnprocessedLength = list_ReceivedBytes.Count;
                    while (_UnprocessedLength > _HeaderLength)
                    {
                        try
                        {
                            lock (_lockArr)
                            {
                                Array.Copy(list_ReceivedBytes.ToArray(), 0, arr_HeaderBytes, 0, _HeaderLength);
                            }
                            _DataLength = Convert.ToInt32(Encoding.UTF8.GetString(arr_HeaderBytes, 0, _HeaderLength));
                            arr_CompressedDataBytes = new byte[_DataLength];
                            _FinalPacketLength = _DataLength + _HeaderLength;
                            if (_UnprocessedLength < _FinalPacketLength)
                            {
                                break;
                            }
                            lock (_lockArr)
                            {
                                Array.Copy(list_ReceivedBytes.ToArray(), _HeaderLength, arr_CompressedDataBytes, 0, _DataLength);
                                // The copy and the removal happen under one lock, so the range
                                // removed is exactly the frame that was copied.
                                list_ReceivedBytes.RemoveRange(0, _FinalPacketLength);
                            }
                            _UnprocessedLength -= _FinalPacketLength;
                            // Decompression happens after the frame is removed, so a frame that
                            // fails to inflate is logged and dropped here, unlike in
                            // ParseAndStorePackets.
                            arr_DecompressedDataBytes = Decompress(arr_CompressedDataBytes, out bool IsSuccess);
                            if (IsSuccess == true)
                            {
                                ReceivedFromSocket(Encoding.UTF8.GetString(arr_DecompressedDataBytes, 0, arr_DecompressedDataBytes.Length));
                            }
                            else
                            {
                                Logger.Info(String.Format("{0} DECOMPRESS FAIL : > {1} | {2} | HEADER : {3} {4} COMPRESSED : {5} {6} ALL : {7}", DateTime.Now, list_ReceivedBytes.Count, _FinalPacketLength, Encoding.UTF8.GetString(arr_HeaderBytes, 0, _HeaderLength), Environment.NewLine, Encoding.UTF8.GetString(arr_CompressedDataBytes, 0, arr_CompressedDataBytes.Length), Environment.NewLine, Encoding.UTF8.GetString(list_ReceivedBytes.ToArray(), 0, list_ReceivedBytes.Count)));
                            }
                        }
                        catch (Exception exc)
                        {
                            // An ArgumentException zeroes the count, which ends the inner loop.
                            // The next outer pass re-reads the list length.
                            if (exc is System.ArgumentException)
                            {
                                _UnprocessedLength = 0;
                            }
                            if (exc is System.FormatException)
                            {
                                Logger.Info(String.Format("{0} TOTAL FAIL : > {1} | {2} | HEADER : {3} {4} COMPRESSED : {5} {6} ALL : {7}", DateTime.Now, list_ReceivedBytes.Count, _FinalPacketLength, Encoding.UTF8.GetString(arr_HeaderBytes, 0, _HeaderLength), Environment.NewLine, Encoding.UTF8.GetString(arr_CompressedDataBytes, 0, arr_CompressedDataBytes.Length), Environment.NewLine, Encoding.UTF8.GetString(list_ReceivedBytes.ToArray(), 0, list_ReceivedBytes.Count)));
                                
                            }
                            if (IsSocketReconnectingManually == false)
                            {
                                Logger.Error(exc.ToString());
                            }
                        }
                    }
                    Thread.Sleep(10);
                }
            }
            catch (Exception exception)
            {
                Logger.Error(exception.ToString());
            }
            Logger.Info(String.Format("Socket response processing ended. ID [{0}]", Thread.CurrentThread.ManagedThreadId));
        }

        /// <summary>
        /// Drains the four hand-off dictionaries every 10 ms until the app closes. The four drains
        /// run in parallel, so quote3, quote2, other and miniquote handlers can run at the same
        /// time on different threads, while each dictionary raises its events one after another.
        /// </summary>
        private void FetchAndSendOut()
        {
            Logger.Info(String.Format("Socket response processing started. ID [{0}]", Thread.CurrentThread.ManagedThreadId));
            try
            {
                while (frmMain.IsAppClosed == false)
                {
                    Parallel.Invoke(
                        () =>
                        {
                            // The keys are snapshotted first, and TryRemove then takes each entry
                            // exactly once. A tick added under a new key after the snapshot waits
                            // for the next pass.
                            List<string> dQuote3Keys = dict_Quote3.Keys.ToList();
                            foreach (string key in dQuote3Keys)
                            {
                                if (dict_Quote3.TryRemove(key, out QuoteStreamingDataPOCO quote3))
                                {
                                    eve_TouchlineTick(quote3);
                                }
                            }
                        },
                        () =>
                        {
                            List<string> dQuote2Keys = dict_Quote2.Keys.ToList();
                            foreach (string key in dQuote2Keys)
                            {
                                if (dict_Quote2.TryRemove(key, out SQSRootObject quote2))
                                {
                                    eve_MarketDepthTick(quote2);
                                }
                            }
                        },
                        () =>
                        {
                            List<string> dOtherKeys = dict_OtherTicks.Keys.ToList();
                            foreach (string key in dOtherKeys)
                            {
                                if (dict_OtherTicks.TryRemove(key, out JObject o))
                                {
                                    // Non-quote messages go through the JObject overload, which
                                    // picks the event from the streaming type.
                                    ReceivedFromSocket(o);
                                }
                            }
                        },
                        () =>
                        {
                            List<string> dMiniQuote = dict_MiniQuote.Keys.ToList();
                            foreach (string key in dMiniQuote)
                            {
                                if (dict_MiniQuote.TryRemove(key, out MiniQuoteData mnquote))
                                {
                                    eve_TouchlineMiniTick(mnquote);
                                }
                            }
                        }
                    );

                    // Waits 10 ms between passes. Exceptions from handlers are not caught inside
                    // the loop: Parallel.Invoke rethrows them, and the outer catch then ends the
                    // loop.
                    Thread.Sleep(10);
                }
            }
            catch (Exception exception)
            {
                Logger.Error(exception.ToString());
            }
            Logger.Info(String.Format("Socket response processing ended. ID [{0}]", Thread.CurrentThread.ManagedThreadId));
        }

        /// <summary>
        /// Parses one decoded payload and raises the matching event on the calling thread. Within
        /// the shown code, only TrimAndSendOut calls this overload.
        /// </summary>
        private void ReceivedFromSocket(string _ReceivedJSON)
        {
            string strStreamingType = "";
            try
            {
                JObject jObj_SocketData = JObject.Parse(_ReceivedJSON);
                strStreamingType = jObj_SocketData["response"]["streaming_type"].ToString();
                switch (strStreamingType)
                {
                    case "quote3": //touchline
                        // A quote3 tick that arrives while the previous one is still in its
                        // handler is dropped, not queued.
                        if (IsTouchlineTickProcessing)
                        {
                            break;
                        }
                        IsTouchlineTickProcessing = true;
                        eve_TouchlineTick(jObj_SocketData["response"]["data"].ToObject<QuoteStreamingDataPOCO>());
                        IsTouchlineTickProcessing = false;
                        count++;
                        _ManualCounter++;
                        break;
                    case "quote2":
                        if (IsMarketDepthTickProcessing)
                        {
                            break;
                        }
                        IsMarketDepthTickProcessing = true;
                        eve_MarketDepthTick(jObj_SocketData.ToObject<SQSRootObject>());
                        IsMarketDepthTickProcessing = false;
                        count++;
                        _ManualCounter++;
                        break;
                    case "advanceDecline":
                        eve_AdvanceDeclineResponse(jObj_SocketData["response"]["data"].ToObject<AdvanceDeclineStreamingPOCO>());
                        break;
                    case "news":
                        eve_NewsResponse(jObj_SocketData.ToObject<LiveNewsRootObject>());
                        break;
                    case "screener":
                        eve_SceenerResponse(jObj_SocketData.ToObject<ScreenerRootObject>());
                        break;
                    case "orderFiler":
                        // orderFiler payloads are split by data.pTyp. Values other than
                        // TRADE_UPDATE and ORDER_UPDATE are ignored.
                        string pTyp = jObj_SocketData["response"]["data"]["pTyp"].ToString();
                        if (pTyp == "TRADE_UPDATE")
                        {
                            eve_TradeResponse(jObj_SocketData.ToObject<LiveTradeRootObject>());
                        }
                        else if (pTyp == "ORDER_UPDATE")
                        {
                            eve_OrderResponse(jObj_SocketData.ToObject<LiveOrderBookRootObject>());
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                // If a quote handler threw, its busy flag would stay set and every later tick of
                // that type would be dropped, so the flag is cleared here.
                switch (strStreamingType)
                {
                    case "quote3": //touchline
                        IsTouchlineTickProcessing = false;
                        break;
                    case "quote2":
                        IsMarketDepthTickProcessing = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Dispatches the non-quote messages queued in dict_OtherTicks. Quote types never arrive
        /// here, and unknown streaming types are silently ignored.
        /// </summary>
        private void ReceivedFromSocket(JObject jObj_SocketData)
        {
            string strStreamingType = "";
            try
            {
                strStreamingType = jObj_SocketData["response"]["streaming_type"].ToString();
                switch (strStreamingType)
                {
                    case "advanceDecline":
                        eve_AdvanceDeclineResponse(jObj_SocketData["response"]["data"].ToObject<AdvanceDeclineStreamingPOCO>());
                        break;
                    case "news":
                        // News is re-read from text with DateParseHandling.None, so the reader
                        // passes date-like strings to LiveNewsRootObject as strings instead of
                        // first turning them into DateTime values.
                        eve_NewsResponse(JsonConvert.DeserializeObject<LiveNewsRootObject>(jObj_SocketData.ToString(),
                            new JsonSerializerSettings
                            {
                                DateParseHandling = DateParseHandling.None
                            }
                            )
                        );
                        break;
                    case "screener":
                        eve_SceenerResponse(jObj_SocketData.ToObject<ScreenerRootObject>());
                        break;
                    case "orderFiler":
                        string pTyp = jObj_SocketData["response"]["data"]["pTyp"].ToString();
                        if (pTyp == "TRADE_UPDATE")
                        {
                            eve_TradeResponse(jObj_SocketData.ToObject<LiveTradeRootObject>());

                            try
                            {
                                // Logs the full payload at debug level. The empty catch keeps a
                                // logging failure from affecting the event that was already
                                // raised.
                                Logger.Debug(pTyp + jObj_SocketData.ToString());
                            }
                            catch
                            {
                            }
                        }
                        else if (pTyp == "ORDER_UPDATE")
                        {
                            eve_OrderResponse(jObj_SocketData.ToObject<LiveOrderBookRootObject>());

                            try
                            {
                                Logger.Debug(pTyp + jObj_SocketData.ToString());
                            }
                            catch
                            {
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void AsyncSendCallback(IAsyncResult result)
        {
        }

        /// <summary>
        /// Closes and releases the socket and the heartbeat timer and sets both to null; the
        /// instance stays usable. SetSSLSocketConnection calls this before every new connection. A
        /// receive still pending on the closed socket then fails into AsyncReceiveCallback, whose
        /// ReconnectSocket call is normally skipped because the reconnect in progress holds the
        /// lock or the flag.
        /// </summary>
        public void Dispose()
        {
            try
            {
                Logger.Info(String.Format("Socket Dispose Started. State [{0}] | ID [{1}]", soc_ClientMiddleware, Thread.CurrentThread.ManagedThreadId));

                if (soc_ClientMiddleware != null)
                {
                    Logger.Info($"Socket Dispose FD {Convert.ToString((int)soc_ClientMiddleware.Handle)}");

                    soc_ClientMiddleware.Close();
                    soc_ClientMiddleware.Dispose();
                    soc_ClientMiddleware = null;

                    Logger.Info(String.Format("Socket Disposed Successfully. ID [{0}]", Thread.CurrentThread.ManagedThreadId));
                }

                Logger.Info(String.Format("Socket HeartBeat Dispose Started. State [{0}] | ID [{1}]", timer_MiddlewareHeartBeat, Thread.CurrentThread.ManagedThreadId));

                if (timer_MiddlewareHeartBeat != null)
                {
                    timer_MiddlewareHeartBeat.Dispose();
                    timer_MiddlewareHeartBeat = null;

                    Logger.Info(String.Format("Socket HeartBeat Disposed. ID [{0}]", Thread.CurrentThread.ManagedThreadId));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Skips the first two bytes of the payload, inflates the rest as raw Deflate data and
        /// returns the result as a new array. Any error, including a payload shorter than two bytes
        /// (which gives a negative stream length), is logged and reported as IsSuccess false with a
        /// null result, never thrown.
        /// </summary>
        private byte[] Decompress(byte[] arr_BytesToDecompress, out bool IsSuccess)
        {
            IsSuccess = true;
            try
            {
                using (var memoryStreamInput = new MemoryStream(arr_BytesToDecompress, 2, arr_BytesToDecompress.Length - 2))
                using (var deflateStreamDecompressinng = new DeflateStream(memoryStreamInput, CompressionMode.Decompress))
                using (var memoryStreamOutput = new MemoryStream())
                {
                    deflateStreamDecompressinng.CopyTo(memoryStreamOutput);
                    return memoryStreamOutput.ToArray();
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
        /// Never returns: it calls ReconnectSocket every 3 seconds forever, so it can only run on a
        /// thread of its own.
        /// </summary>
        private void MyMethod()
        {
            while (true)
            {
                ReconnectSocket();
                Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// The manual flag is set only for the synchronous part of ReconnectSocket; the connect
        /// callback may finish after the flag is cleared. A click that arrives while the flag is
        /// set is ignored.
        /// </summary>
        private void Reconnect_Click(object sender, Nevron.UI.WinForm.Controls.CommandEventArgs e)
        {
            try
            {
                Logger.Info($"ReconnectSocket Click Entered. ID [{Thread.CurrentThread.ManagedThreadId}]");

                if (IsSocketReconnectingManually == false)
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

        /// <summary>
        /// Records that consumer ClassType wants _Symbol on stream Stype. Returns true only when
        /// the symbol is new for that stream, which is the cue for a caller to send a subscribe;
        /// this method sends nothing itself. A null or empty symbol returns false, and types not
        /// listed in the switch record nothing.
        /// </summary>
        public bool AddStreamingSymbol(string _Symbol, StreamingType Stype, string ClassType)
        {
            bool IsNew = false;
            if (string.IsNullOrEmpty(_Symbol))
            {
                return IsNew;
            }
            try
            {
                switch (Stype)
                {
                    case SSLStreamer.StreamingType.quote3: //Touchline
                        {
                            // A symbol containing "BLANK_" or "100_X" is never recorded for quote3
                            // in either map, so it also never returns true.
                            if (dict_TouchlineSymbolSubs.ContainsKey(_Symbol))
                            {
                                if (!_Symbol.Contains("BLANK_") && !_Symbol.Contains("100_X"))
                                {
                                    // An existing symbol only gains a consumer, so IsNew stays
                                    // false. The HashSet ignores a consumer that is already
                                    // present.
                                    dict_TouchlineSymbolSubs[_Symbol].Add(ClassType);
                                }
                            }
                            else
                            {
                                if (!_Symbol.Contains("BLANK_") && !_Symbol.Contains("100_X"))
                                {
                                    dict_TouchlineSymbolSubs.TryAdd(_Symbol, new HashSet<string> { ClassType });
                                    IsNew = true;
                                }
                            }

                            // The reverse map is updated independently of IsNew, so per-consumer
                            // counts stay right even for symbols that other consumers already
                            // hold.
                            if (dict_TouchlineClassSubs.ContainsKey(ClassType))
                            {
                                if (!_Symbol.Contains("BLANK_") && !_Symbol.Contains("100_X"))
                                {
                                    dict_TouchlineClassSubs[ClassType].Add(_Symbol);
                                }
                            }
                            else
                            {
                                if (!_Symbol.Contains("BLANK_") && !_Symbol.Contains("100_X"))
                                {
                                    dict_TouchlineClassSubs.TryAdd(ClassType, new HashSet<string> { _Symbol });
                                }
                            }
                        }
                        break;
                    case SSLStreamer.StreamingType.quote2: //MarketDepth
                        {
                            // quote2 applies the same name filter but keeps only the
                            // symbol-to-consumer map.
                            if (dict_MarketDepthSymbolSubs.ContainsKey(_Symbol))
                            {
                                if (!_Symbol.Contains("BLANK_") && !_Symbol.Contains("100_X"))
                                {
                                    dict_MarketDepthSymbolSubs[_Symbol].Add(ClassType);
                                }
                            }
                            else
                            {
                                if (!_Symbol.Contains("BLANK_") && !_Symbol.Contains("100_X"))
                                {
                                    dict_MarketDepthSymbolSubs.TryAdd(_Symbol, new HashSet<string> { ClassType });
                                    IsNew = true;
                                }
                            }
                        }
                        break;
                    case SSLStreamer.StreamingType.AdvanceDecline:
                        IsNew = ADStreamingSymbols.Add(_Symbol);
                        break;
                    case SSLStreamer.StreamingType.screener:
                        // The screener set is cleared first, so it holds at most one symbol, and
                        // any non-empty symbol returns true.
                        ScreenerStreamingSymbols.Clear();
                        IsNew = ScreenerStreamingSymbols.Add(_Symbol);
                        break;
                    case SSLStreamer.StreamingType.newsevents:
                        IsNew = EventStreamingSymbols.Add(_Symbol);
                        break;
                    case SSLStreamer.StreamingType.researchevents:
                        IsNew = ResearchStreamingSymbols.Add(_Symbol);
                        break;
                    // miniQuote applies no "BLANK_" or "100_X" filter, so every non-empty symbol
                    // is recorded.
                    case SSLStreamer.StreamingType.miniQuote:
                        {
                            if (dict_MiniSymbolSub.ContainsKey(_Symbol))
                            {
                                dict_MiniSymbolSub[_Symbol].Add(ClassType);
                            }
                            else
                            {
                                dict_MiniSymbolSub.TryAdd(_Symbol, new HashSet<string> { ClassType });
                                IsNew = true;
                            }

                            if (dict_MiniClassSubs.ContainsKey(ClassType))
                            {
                                dict_MiniClassSubs[ClassType].Add(_Symbol);
                            }
                            else
                            {
                                dict_MiniClassSubs.TryAdd(ClassType, new HashSet<string> { _Symbol });
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return IsNew;
        }

        /// <summary>
        /// Removes consumer ClassType from _Symbol and returns true only when that was the symbol's
        /// last consumer, meaning the symbol has left the subscribe list. For example, with "ABC"
        /// held by X and Y, removing X returns false and then removing Y returns true. Other stream
        /// types return false, and nothing is sent.
        /// </summary>
        public bool RemoveStreamingSymbol(string _Symbol, StreamingType Stype, string ClassType)
        {
            bool RemovedLast = false;
            if (string.IsNullOrEmpty(_Symbol))
            {
                return RemovedLast;
            }
            try
            {
                switch (Stype)
                {
                    case SSLStreamer.StreamingType.quote3: //Touchline
                        {
                            // A symbol that is not in the map is skipped silently, but the reverse
                            // map below is still cleaned.
                            if (dict_TouchlineSymbolSubs.TryGetValue(_Symbol, out HashSet<string> tempHashSet_Symbol))
                            {
                                tempHashSet_Symbol.Remove(ClassType);
                                if (!tempHashSet_Symbol.Any())
                                {
                                    dict_TouchlineSymbolSubs.TryRemove(_Symbol, out HashSet<string> tempHashSet_Symbol2);
                                    RemovedLast = true;
                                }
                            }

                            if (dict_TouchlineClassSubs.ContainsKey(ClassType))
                            {
                                dict_TouchlineClassSubs[ClassType].Remove(_Symbol);
                                // An emptied consumer entry is removed, so the log counts list
                                // only consumers that still hold symbols.
                                if (!dict_TouchlineClassSubs[ClassType].Any())
                                {
                                    dict_TouchlineClassSubs.TryRemove(ClassType, out HashSet<string> tempHashSet_Class2);
                                }
                            }
                        }
                        break;
                    case SSLStreamer.StreamingType.quote2: //MarketDepth
                        {
                            if (dict_MarketDepthSymbolSubs.TryGetValue(_Symbol, out HashSet<string> tempHashSet_Symbol))
                            {
                                tempHashSet_Symbol.Remove(ClassType);
                                if (!tempHashSet_Symbol.Any())
                                {
                                    dict_MarketDepthSymbolSubs.TryRemove(_Symbol, out HashSet<string> tempHashSet_Symbol2);
                                    RemovedLast = true;
                                }
                            }
                        }
                        break;
                    case SSLStreamer.StreamingType.miniQuote:
                        {
                            if (dict_MiniSymbolSub.TryGetValue(_Symbol, out HashSet<string> tempHashSet_Symbol))
                            {
                                tempHashSet_Symbol.Remove(ClassType);
                                if (!tempHashSet_Symbol.Any())
                                {
                                    dict_MiniSymbolSub.TryRemove(_Symbol, out HashSet<string> tempHashSet_Symbol2);
                                    RemovedLast = true;
                                }
                            }

                            if (dict_MiniClassSubs.ContainsKey(ClassType))
                            {
                                dict_MiniClassSubs[ClassType].Remove(_Symbol);
                                if (!dict_MiniClassSubs[ClassType].Any())
                                {
                                    dict_MiniClassSubs.TryRemove(ClassType, out HashSet<string> tempHashSet_Class2);
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return RemovedLast;
        }

        public void ClearStreamingSymbols(StreamingType Stype)
        {
        }

        /// <summary>
        /// Debounced send: the first call schedules a send 500 ms later, and further calls are
        /// ignored until that task completes. The JSON is built when the delay ends, from the
        /// current map, so 20 AddStreamingSymbol calls, each followed by this call within 500 ms,
        /// end in one request carrying all 20 symbols.
        /// </summary>
        internal void SendTouchlineRequest()
        {
            try
            {
                if (task_Quote3Request == null || task_Quote3Request.IsCompleted == true)
                {
                    task_Quote3Request = Task.Delay(500).ContinueWith(t =>
                    {
                        try
                        {
                            string strJson = CreateStreamerJsonRequest(StreamingType.quote3);
                            if (strJson != null)
                            {
                                byte[] arr_Output = Encoding.ASCII.GetBytes(strJson);
                                // The socket is re-read after the delay. If a reconnect has set it
                                // to null in the meantime, nothing is sent, and the next connect
                                // replays the subscriptions anyway.
                                if (soc_ClientMiddleware != null)
                                {
                                    soc_ClientMiddleware.BeginSend(arr_Output, 0, arr_Output.Length, SocketFlags.None, new AsyncCallback(AsyncSendCallback), soc_ClientMiddleware);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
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
        /// Builds and sends the quote2 subscribe at once, without the debounce used for quote3 and
        /// miniquote. Nothing is sent when no quote2 symbol is recorded.
        /// </summary>
        internal void SendMarketDepthRequest()
        {
            try
            {
                string strJson = CreateStreamerJsonRequest(StreamingType.quote2);
                if (strJson != null)
                {
                    // ASCII encoding turns any non-ASCII character in symbols or ids into '?'.
                    byte[] arr_Output = Encoding.ASCII.GetBytes(strJson);
                    if (soc_ClientMiddleware != null)
                    {
                        soc_ClientMiddleware.BeginSend(arr_Output, 0, arr_Output.Length, SocketFlags.None, new AsyncCallback(AsyncSendCallback), soc_ClientMiddleware);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Sends the screener subscribe. Unlike the quote requests, it is built even when no
        /// screener symbol is set.
        /// </summary>
        internal void SendScreenerRequest()
        {
            try
            {
                string strJson = CreateStreamerJsonRequest(StreamingType.screener);
                if (strJson != null)
                {
                    byte[] arr_Output = Encoding.ASCII.GetBytes(strJson);
                    if (soc_ClientMiddleware != null)
                    {
                        soc_ClientMiddleware.BeginSend(arr_Output, 0, arr_Output.Length, SocketFlags.None, new AsyncCallback(AsyncSendCallback), soc_ClientMiddleware);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Nothing is sent unless the user is logged in and IsOrderFilerEnabled is true, because
        /// otherwise the request is null.
        /// </summary>
        internal void SendOrderFilerRequest()
        {
            try
            {
                string strJson = CreateStreamerJsonRequest(StreamingType.orderFiler);
                if (strJson != null)
                {
                    byte[] arr_Output = Encoding.ASCII.GetBytes(strJson);
                    if (soc_ClientMiddleware != null)
                    {
                        soc_ClientMiddleware.BeginSend(arr_Output, 0, arr_Output.Length, SocketFlags.None, new AsyncCallback(AsyncSendCallback), soc_ClientMiddleware);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        internal void SendAdvanceDeclineRequest()
        {

        }

        /// <summary>
        /// Sends the news subscription unless IsNewsSubEnabled is false.
        /// </summary>
        internal void SendNewsRequest()
        {
            try
            {
                string strJson = CreateStreamerJsonRequest(StreamingType.News);
                if (strJson != null)
                {
                    byte[] arr_Output = Encoding.ASCII.GetBytes(strJson);
                    if (soc_ClientMiddleware != null)
                    {
                        soc_ClientMiddleware.BeginSend(arr_Output, 0, arr_Output.Length, SocketFlags.None, new AsyncCallback(AsyncSendCallback), soc_ClientMiddleware);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Subscribes to NEWS events for EventStreamingSymbols; the request goes out even when the
        /// set is empty.
        /// </summary>
        internal void SendNewsEventsRequest()
        {
            try
            {
                string strJson = CreateStreamerJsonRequest(StreamingType.newsevents);
                if (strJson != null)
                {
                    byte[] arr_Output = Encoding.ASCII.GetBytes(strJson);
                    if (soc_ClientMiddleware != null)
                    {
                        soc_ClientMiddleware.BeginSend(arr_Output, 0, arr_Output.Length, SocketFlags.None, new AsyncCallback(AsyncSendCallback), soc_ClientMiddleware);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Same as the news-events request, but for RESEARCH events and ResearchStreamingSymbols.
        /// </summary>
        internal void SendResearchEventsRequest()
        {
            try
            {
                string strJson = CreateStreamerJsonRequest(StreamingType.researchevents);
                if (strJson != null)
                {
                    byte[] arr_Output = Encoding.ASCII.GetBytes(strJson);
                    if (soc_ClientMiddleware != null)
                    {
                        soc_ClientMiddleware.BeginSend(arr_Output, 0, arr_Output.Length, SocketFlags.None, new AsyncCallback(AsyncSendCallback), soc_ClientMiddleware);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Debounced like SendTouchlineRequest, but with a 100 ms delay. An empty mini map still
        /// produces a request, carrying the placeholder symbol, so the list sent always reflects
        /// the current state.
        /// </summary>
        internal void SendMiniTouchlineRequest()
        {
            if (task_MiniQuoteRequest == null || task_MiniQuoteRequest.IsCompleted == true)
            {
                task_MiniQuoteRequest = Task.Delay(100).ContinueWith(t =>
                {
                    try
                    {
                        string strJson = CreateStreamerJsonRequest(StreamingType.miniQuote);

                        if (strJson != null)
                        {
                            byte[] arr_Output = Encoding.ASCII.GetBytes(strJson);
                            if (soc_ClientMiddleware != null)
                            {
                                soc_ClientMiddleware.BeginSend(arr_Output, 0, arr_Output.Length, SocketFlags.None, new AsyncCallback(AsyncSendCallback), soc_ClientMiddleware);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }
                });
            }
        }

        /// <summary>
        /// Replays every stream from the current maps and flags and is called after each successful
        /// connect. It sends only while the socket exists and reports connected, and each request
        /// type decides for itself whether it has anything to send.
        /// </summary>
        internal void SendStreamerRequest()
        {
            try
            {
                if (soc_ClientMiddleware != null && soc_ClientMiddleware.Connected)
                {
                    SendTouchlineRequest();
                    SendMarketDepthRequest();
                    SendAdvanceDeclineRequest();
                    SendOrderFilerRequest();
                    SendNewsRequest();
                    SendNewsEventsRequest();
                    SendResearchEventsRequest();
                    SendMiniTouchlineRequest();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Builds one JSON request line for a stream type; every request, the heartbeat included,
        /// ends in '\n', one request per line. Returns null when there is nothing to send or on any
        /// error, and every caller treats null as "send nothing".
        /// </summary>
        private string CreateStreamerJsonRequest(StreamingType sType)
        {
            try
            {
                switch (sType)
                {
                    case StreamingType.quote3:
                        List<cls_Symbol> eqList = new List<cls_Symbol>();
                        // The subscribe carries the full symbol list, not just the newest symbol,
                        // so each request states the whole current set.
                        List<string> symbols = dict_TouchlineSymbolSubs.Keys.ToList();
                        if (symbols.Any())
                        {
                            symbols.ForEach(n =>
                            {
                                // A case-insensitive "BLANK_" prefix check, in addition to the
                                // filter in AddStreamingSymbol.
                                if (!n.StartsWith("BLANK_", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    eqList.Add(new cls_Symbol { symbol = n });
                                }
                            });
                            // Logs the filtered symbol list on every quote3 subscribe.
                            Logger.Info("Symbols Subsribed: " + string.Join("|", eqList.Select(x => x.symbol)));
                        }
                        else
                        {
                            // With no quote3 symbols, null is returned and nothing is sent.
                            return null;
                        }

                        List<string> keysq = dict_TouchlineClassSubs.Keys.ToList();
                        // Builds the per-consumer log suffix, for example " | k: 3" for consumer k
                        // holding three symbols.
                        string strClassCounts = "";
                        foreach (string k in keysq)
                        {
                            if (dict_TouchlineClassSubs.TryGetValue(k, out HashSet<string> h))
                            {
                                strClassCounts += $" | {k}: {h.Count()}";
                            }
                        }
                        Logger.Info($"Total Touchline Subscribed : " + eqList.Count + strClassCounts);

                        // compress "1" and an empty echo object go with every request type built
                        // here.
                        string strJson = JsonConvert.SerializeObject(new { request = new { streaming_type = nameof(StreamingType.quote3), data = new { symbols = eqList.ToArray() } , response_format = "json",  appID = frmMain.GInstance.APPID, formFactor = "X", request_type = "subscribe", compress = "1", echo = new { }  } });
                        Logger.Debug("Request Feed - " + strJson);
                        return strJson + '\n';
                    case StreamingType.quote2:
                        List<cls_Symbol> eqListS = new List<cls_Symbol>();
                        List<string> symbolsS = dict_MarketDepthSymbolSubs.Keys.ToList();
                        if (symbolsS.Any())
                        {
                            symbolsS.ForEach(n =>
                            {
                                eqListS.Add(new cls_Symbol { symbol = n });
                            });
                            Logger.Info("Snapquote Symbols Subsribed: " + string.Join("|", eqListS.Select(x => x.symbol)));
                        }
                        else
                        {
                            return null;
                        }
                        // quote2 applies no prefix filter here; the name filter in
                        // AddStreamingSymbol already keeps such names out of its map.
                        string strJsonS = JsonConvert.SerializeObject(new { request = new { streaming_type = nameof(StreamingType.quote2), data = new { symbols = eqListS.ToArray() } , response_format = "json",  appID = frmMain.GInstance.APPID, formFactor = "X", request_type = "subscribe", compress = "1", echo = new { }  } });
                        Logger.Debug("Request SnapQoute - " + strJsonS);
                        return strJsonS.ToString() + '\n';
                    case StreamingType.AdvanceDecline:
                        return null;
                    // The screener request is built even when the symbol set and the event list
                    // are empty.
                    case StreamingType.screener:
                        string jsonStr = JsonConvert.SerializeObject(
                            new
                            {
                                request = new
                                {
                                    streaming_type = nameof(StreamingType.screener),
                                    data = new { symbols = ScreenerStreamingSymbols.ToArray(), eventTypes = _list_ScreenerEvents.ToArray() },
                                    response_format = "json",
                                    appID = frmMain.GInstance.APPID,
                                    formFactor = "X",
                                    request_type = "subscribe",
                                    compress = "1",
                                    echo = new { }
                                }
                            });

                        Logger.Debug("Request Screener - " + jsonStr);
                        Logger.Info($"MarketEye Subscribed : " + ScreenerStreamingSymbols.Count());

                        return jsonStr.ToString() + '\n';

                    case StreamingType.orderFiler:
                        // Reads uid, eqAccID and accTyp from the logged-in user's info, so this
                        // branch relies on UserInfoRootObj and its data being set once IsLoggedIn
                        // is true. A null there throws, is logged, and yields null.
                        if (frmMain.GInstance.IsLoggedIn && _IsOrderFilerEnabled)
                        {
                            string strOrderFilerJson = JsonConvert.SerializeObject(
                            new
                            {
                                request = new
                                {
                                    streaming_type = nameof(StreamingType.orderFiler),
                                    data = new
                                    {
                                        UID = frmMain.GInstance.UserInfoRootObj.data.accs.uid,
                                        EqAccID = frmMain.GInstance.UserInfoRootObj.data.accs.eqAccID,
                                        accountType = frmMain.GInstance.UserInfoRootObj.data.accTyp,
                                        updateType = new string[] { "ORDER_UPDATE", "TRADE_UPDATE" }
                                    },
                                    response_format = "json",
                                    appID = frmMain.GInstance.APPID,
                                    formFactor = "X",
                                    request_type = "subscribe",
                                    compress = "1",
                                    echo = new { }
                                }
                            });
                            return strOrderFilerJson + '\n';
                        }
                        else
                        {
                            return null;
                        }
                    case StreamingType.News:
                        if (_IsNewsSubEnabled)
                        {
                            string strNewsJson = JsonConvert.SerializeObject(
                                new
                                {
                                    request = new
                                    {
                                        streaming_type = "news",
                                        response_format = "json",
                                        appID = frmMain.GInstance.APPID,
                                        formFactor = "X",
                                        request_type = "subscribe",
                                        compress = "1",
                                        echo = new { }
                                    }
                                });
                            Logger.Debug("Request News - " + strNewsJson);
                            return strNewsJson.ToString() + '\n';
                        }
                        else
                        {
                            return null;
                        }
                    // newsevents and researchevents both go out as streaming_type "events" and
                    // differ only in eventType, symbol set and exchanges.
                    case StreamingType.newsevents:
                        string strNewsEventJson = JsonConvert.SerializeObject(
                            new
                            {
                                request = new
                                {
                                    streaming_type = nameof(StreamingType.events),
                                    response_format = "json",
                                    appID = frmMain.GInstance.APPID,
                                    formFactor = "X",
                                    request_type = "subscribe",
                                    compress = "1",
                                    echo = new { },
                                    data = new { eventType = "NEWS", symbols = EventStreamingSymbols.ToArray(), exchanges = new string[] { "Default" } }
                                }
                            });
                        return strNewsEventJson.ToString() + '\n';
                    case StreamingType.researchevents:
                        string strResearchEventJson = JsonConvert.SerializeObject(
                            new
                            {
                                request = new
                                {
                                    streaming_type = nameof(StreamingType.events),
                                    response_format = "json",
                                    appID = frmMain.GInstance.APPID,
                                    formFactor = "X",
                                    request_type = "subscribe",
                                    compress = "1",
                                    echo = new { },
                                    data = new { eventType = "RESEARCH", symbols = ResearchStreamingSymbols.ToArray(), exchanges = new string[] { } }
                                }
                            });
                        return strResearchEventJson.ToString() + '\n';
                    // miniQuote sends "miniquote" as a literal rather than through nameof, so its
                    // wire value does not follow the enum member's spelling.
                    case StreamingType.miniQuote:
                        List<cls_Symbol> mneqList = new List<cls_Symbol>();
                        List<string> mnsymbols = dict_MiniSymbolSub.Keys.ToList();
                        if (mnsymbols.Any())
                        {
                            mnsymbols.ForEach(n =>
                            {
                                mneqList.Add(new cls_Symbol { symbol = n });
                            });
                        }
                        else
                        {
                            mneqList.Add(new cls_Symbol { symbol = "NA" });//dummy value as no symbol not allowed.
                        }
                        List<string> mnkeysq = dict_MiniClassSubs.Keys.ToList();
                        string mnstrClassCounts = "";
                        foreach (string k in mnkeysq)
                        {
                            if (dict_MiniClassSubs.TryGetValue(k, out HashSet<string> h))
                            {
                                mnstrClassCounts += $" | {k}:{h.Count()}";
                            }
                        }
                        Logger.Info($"Total MiniTouchline Subscribed : " + mneqList.Count + mnstrClassCounts);

                        string mnstrJson = JsonConvert.SerializeObject(new { request = new { streaming_type = "miniquote", data = new { symbols = mneqList.ToArray() }, response_format = "json",  appID = frmMain.GInstance.APPID, formFactor = "X", request_type = "subscribe", compress = "1", echo = new { } } });
                        Logger.Debug("Request MiniFeed - " + mnstrJson);
                        return mnstrJson + '\n';
                    // A publish rather than a subscribe, carrying frmMain.GInstance.EtotpKey and
                    // accType. Only SendTOTPRequest builds it.
                    case StreamingType.totp:
                        string strTOTPJson = JsonConvert.SerializeObject(new { request = new { streaming_type = nameof(StreamingType.totp), data = new { msg = frmMain.GInstance.EtotpKey, segment = frmMain.GInstance.accType }, response_format = "json",  appID = frmMain.GInstance.APPID, formFactor = "X", request_type = "publish", compress = "1", echo = new { } } });
                        Logger.Info("TOTP Json Request created.");
                        return strTOTPJson + '\n';
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Heartbeat payload: an empty JSON object on its own line.
        /// </summary>
        private string CreateStreamerJsonRequestHeartbit()
        {
            return "{}" + '\n';
        }

        /// <summary>
        /// Unlike the other senders, this one uses a blocking Send on the calling thread and
        /// requires the socket to report connected.
        /// </summary>
        internal void UnsubscribeFromMiddleware(StreamingType stype)
        {
            try
            {
                string strJson = CreateUnsubscribeJsonRequest(stype);
                if (strJson != null && soc_ClientMiddleware != null && soc_ClientMiddleware.Connected)
                {
                    byte[] arr_Output = Encoding.ASCII.GetBytes(strJson);
                    soc_ClientMiddleware.Send(arr_Output);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Builds unsubscribe lines for the non-quote streams; UnsubscribeSym and Unsubscribe cover
        /// the quote streams. Returns null for an empty advanceDecline or screener set, for
        /// orderFiler when not logged in or disabled, and for any other type.
        /// </summary>
        private string CreateUnsubscribeJsonRequest(StreamingType sType)
        {
            try
            {
                switch (sType)
                {
                    case StreamingType.AdvanceDecline:
                        if (ADStreamingSymbols.Count() == 0)
                        {
                            return null;
                        }
                        // Null entries are skipped before the request is built.
                        List<string> symbols2 = new List<string>(); ADStreamingSymbols.ToList().ForEach(n =>
                        {
                            if (n != null)
                            {
                                symbols2.Add(n);
                            }
                        });
                        StringBuilder eqReq2 = new StringBuilder();
                        // Hand-built JSON: each symbol becomes {"symbol":"X"} followed by a comma,
                        // and the final comma is then cut off, so A and B give
                        // {"symbol":"A"},{"symbol":"B"}.
                        eqReq2.Append(@"{""request"":{""streaming_type"":""advanceDecline"",""data"":{""symbols"":[");
                        symbols2.ForEach(n =>
                        {
                            eqReq2.Append(@"{""symbol"":""" + n + @"""},");
                        });
                        eqReq2.Remove(eqReq2.Length - 1, 1);
                        // In this hand-built line, echo sits at the top level next to request, not
                        // inside request as in the serialized requests.
                        eqReq2.Append(@"]},""appID"":""" + frmMain.GInstance.APPID + @""",""formFactor"":""X"",""response_format"":""json"",""request_type"":""unsubscribe"",""compress"":""1""" + @"},""echo"":{}}" + '\n');
                        return eqReq2.ToString();
                    case StreamingType.screener:
                        if (ScreenerStreamingSymbols.Count() == 0)
                        {
                            return null;
                        }
                        List<string> symbols3 = new List<string>(); ScreenerStreamingSymbols.ToList().ForEach(n =>
                        {
                            if (n != null)
                            {
                                symbols3.Add(n);
                            }
                        });
                        return JsonConvert.SerializeObject(
                            new
                            {
                                request = new
                                {
                                    streaming_type = nameof(StreamingType.screener),
                                    data = new { symbols = symbols3.ToArray(), eventTypes = _list_ScreenerEvents.ToArray() },
                                    response_format = "json",
                                    appID = frmMain.GInstance.APPID,
                                    formFactor = "X",
                                    request_type = "unsubscribe",
                                    compress = "1",
                                    echo = new { }
                                }
                            }).ToString() + '\n';
                    case StreamingType.newsevents:
                        return JsonConvert.SerializeObject(
                            new
                            {
                                request = new
                                {
                                    streaming_type = nameof(StreamingType.events),
                                    response_format = "json",
                                    appID = frmMain.GInstance.APPID,
                                    formFactor = "X",
                                    request_type = "unsubscribe",
                                    compress = "1",
                                    echo = new { },
                                    data = new { eventType = "NEWS", symbols = EventStreamingSymbols.ToArray(), exchanges = new string[] { "Default" } }
                                }
                            }).ToString() + '\n';
                    case StreamingType.researchevents:
                        return JsonConvert.SerializeObject(
                            new
                            {
                                request = new
                                {
                                    streaming_type = nameof(StreamingType.events),
                                    response_format = "json",
                                    appID = frmMain.GInstance.APPID,
                                    formFactor = "X",
                                    request_type = "unsubscribe",
                                    echo = new { },
                                    compress = "1",
                                    data = new { eventType = "RESEARCH", symbols = EventStreamingSymbols.ToArray(), exchanges = new string[] { } }
                                }
                            }).ToString() + '\n';
                    case StreamingType.orderFiler:
                        if (frmMain.GInstance.IsLoggedIn && _IsOrderFilerEnabled)
                        {
                            string strOrderFilerJson = JsonConvert.SerializeObject(
                            new
                            {
                                request = new
                                {
                                    streaming_type = nameof(StreamingType.orderFiler),
                                    data = new
                                    {
                                        UID = frmMain.GInstance.UserInfoRootObj.data.accs.uid,
                                        EqAccID = frmMain.GInstance.UserInfoRootObj.data.accs.eqAccID,
                                        accountType = frmMain.GInstance.UserInfoRootObj.data.accTyp,
                                        updateType = new string[] { "ORDER_UPDATE", "TRADE_UPDATE" }
                                    },
                                    response_format = "json",
                                    appID = frmMain.GInstance.APPID,
                                    formFactor = "X",
                                    request_type = "unsubscribe",
                                    compress = "1",
                                    echo = new { }
                                }
                            });
                            return strOrderFilerJson + '\n';
                        }
                        else
                        {
                            return null;
                        }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Sends a single-symbol quote3 subscribe for token or, with HeartBit set, only the empty
        /// heartbeat line. It does not touch the subscription maps, so the symbol is not replayed
        /// after a reconnect unless it was also added through AddStreamingSymbol. Other stream
        /// types send nothing.
        /// </summary>
        public void SubscribeScrip(string token, StreamingType type, bool HeartBit = false)
        {
            try
            {
                if (soc_ClientMiddleware != null && soc_ClientMiddleware.Connected)
                {
                    if (HeartBit)
                    {
                        string strJson2 = CreateStreamerHeatBit();
                        if (strJson2 != null)
                        {
                            byte[] arr_Output = Encoding.ASCII.GetBytes(strJson2);
                            if (soc_ClientMiddleware != null)
                            {
                                soc_ClientMiddleware.BeginSend(arr_Output, 0, arr_Output.Length, SocketFlags.None, new AsyncCallback(AsyncSendCallback), soc_ClientMiddleware);
                            }
                            // Heartbeat mode returns before the switch, so no subscription goes
                            // out on that call.
                            return;
                        }
                    }
                    switch (type)
                    {
                        case StreamingType.quote3:
                            {
                                string strJson = CreateFeedRequest(token, type);
                                Logger.Debug("Json request created for type - " + type.ToString() + " and for token - " + token);
                                if (strJson != null)
                                {
                                    byte[] arr_Output = Encoding.ASCII.GetBytes(strJson);
                                    if (soc_ClientMiddleware != null)
                                    {
                                        soc_ClientMiddleware.BeginSend(arr_Output, 0, arr_Output.Length, SocketFlags.None, new AsyncCallback(AsyncSendCallback), soc_ClientMiddleware);
                                    }
                                    Logger.Debug("Request send through socket for streaming type - " + type.ToString() + " and for token - " + token);
                                }
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private string CreateStreamerHeatBit()
        {
            return "{}" + '\n';
        }

        /// <summary>
        /// Builds a one-symbol quote3 subscribe, taking the streaming type from type.ToString().
        /// Returns an empty string for other types and on error.
        /// </summary>
        private string CreateFeedRequest(string token, StreamingType type)
        {
            try
            {
                string req = string.Empty;
                string responseFormat = "json";
                string request_Type = "subscribe";

                List<cls_Symbol> tList = new List<cls_Symbol>();

                switch (type)
                {
                    case StreamingType.quote3:
                        // A token containing a comma is not sent as given; the fixed symbol
                        // "9999_NSE" is sent in its place.
                        if (token.Contains(","))
                        {
                            cls_Symbol tokenSymbol2 = new cls_Symbol { symbol = "9999_NSE" };
                            tList.Add(tokenSymbol2);
                        }
                        else
                        {
                            cls_Symbol tokenSymbol = new cls_Symbol { symbol = token };
                            tList.Add(tokenSymbol);
                        }
                        req = JsonConvert.SerializeObject(new { request = new { streaming_type = type.ToString(), data = new { symbols = tList.ToArray() }, response_format = responseFormat, appID = frmMain.GInstance.APPID, formFactor = "X", request_type = request_Type, compress = "1" , echo = new { } } });
                        Logger.Debug("Feed Request - " + req);
                        break;
                }
                return req;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return string.Empty;
        }

        /// <summary>
        /// Starts the periodic forced reconnect only when called inside the window set here; called
        /// outside it, nothing is scheduled and no later check starts it. The interval is in
        /// minutes, taken from frmMain.GInstance.ReconnectTimer, or from the ReconnectTimerInterval
        /// app setting when that is 0 or reading it throws.
        /// </summary>
        public void ReconnectStreamerOnTimer()
        {
            try
            {
                Logger.Debug("ReconnectStreamerOnTimer - IN");

                start = new TimeSpan(9, 0, 0); //9AM
                end = new TimeSpan(15, 30, 0); //3:30PM
                TimeSpan now = DateTime.Now.TimeOfDay;

                if ((now >= start) && (now <= end))
                {
                    if (halfHourlyTimer == null)
                    {
                        halfHourlyTimer = new System.Timers.Timer();
                    }
                    try
                    {
                        // A value of 0 in frmMain.GInstance.ReconnectTimer means the config
                        // setting is used instead.
                        if (frmMain.GInstance.ReconnectTimer != 0)
                        {
                            // Converts minutes to milliseconds: 30 gives 30 * 60 * 1000 = 1800000.
                            halfHourlyTimer.Interval = frmMain.GInstance.ReconnectTimer * 60 * 1000; //minutes
                        }
                        else
                        { halfHourlyTimer.Interval = Convert.ToDouble(ConfigurationManager.AppSettings.GetValues("ReconnectTimerInterval")[0]) * 60 * 1000; }
                    }
                    catch(Exception ex)
                    {
                        Logger.Error("Reconnect Timer Issue - " + ex.ToString());
                        // If the config value is missing as well, this line throws to the outer
                        // catch, and the timer is not started.
                        halfHourlyTimer.Interval = Convert.ToDouble(ConfigurationManager.AppSettings.GetValues("ReconnectTimerInterval")[0]) * 60 * 1000; //minutes
                    }
                    Logger.Info("ReconnectStreamerOnTimer - Interval - " + halfHourlyTimer.Interval + " in seconds");
                    halfHourlyTimer.Enabled = true;
                    // Removing the handler before adding it keeps a single handler if this method
                    // runs again while the timer exists.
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
        /// Inside the window, every tick forces a full reconnect, even when the connection is
        /// healthy. After the window closes, the first tick stops and discards the timer. A tick
        /// before the start time does nothing, and the timer keeps running.
        /// </summary>
        private void HalfHourlyTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                Logger.Debug("HalfHourlyTimer_Elapsed - IN");

                DateTime today = DateTime.Today.Add(start);
                DateTime today2 = DateTime.Today.Add(end);
                // Today's date plus the time of day makes a DateTime used only to format the log
                // lines.
                var time = DateTime.Now.TimeOfDay; //TimeOfDay if it used results in a timespan
                DateTime today3 = DateTime.Today.Add(time); //adds the timespan.

                Logger.Info("ReconnectStreamerOnTimer - Start Time - " + today.ToString("hh:mm:ss tt"));
                Logger.Info("ReconnectStreamerOnTimer - End Time - " + today2.ToString("hh:mm:ss tt"));
                Logger.Info("ReconnectStreamerOnTimer - Current Time - " + today3.ToString("hh:mm:ss tt"));
                // The window includes both of its ends.
                if ((time >= start) && (time <= end))//time is between start and end time
                {
                    Logger.Info("Going for ReconnectStreamer for " + halfHourlyTimer.Interval + " at current time " + today3.ToString("hh:mm:ss tt"));
                    ReconnectSocket();
                    Logger.Info("ReconnectStreamer done.");
                }
                else if (time > end)
                {//time is after end time
                    Logger.Info("Current time " + today3.ToString("hh:mm:ss tt") + " is greater than \ntime interval " + today.ToString("hh:mm:ss tt") + " - " + today2.ToString("hh:mm:ss tt"));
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
        /// One-shot variant: between 08:45 and 15:30, it arms a timer that forces one reconnect two
        /// minutes later and then stops itself.
        /// </summary>
        public void ReconnectStreamerOnStart()
        {
            try
            {
                Logger.Debug("ReconnectStreamerOnStart - IN");

                start2min = new TimeSpan(8, 45, 0); //8:45AM
                end2min = new TimeSpan(15, 30, 0); //3:30PM
                TimeSpan now = DateTime.Now.TimeOfDay;

                if ((now >= start2min) && (now <= end2min))
                {
                    if (after2minTimer == null)
                    {
                        after2minTimer = new System.Timers.Timer();
                    }
                    // 120000 ms is 2 minutes.
                    after2minTimer.Interval = 120000; //2 minutes
                    Logger.Info("ReconnectStreamerOnStart - Interval - " + after2minTimer.Interval + " in seconds");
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

                DateTime today = DateTime.Today.Add(start2min);
                DateTime today2 = DateTime.Today.Add(end2min);
                var time = DateTime.Now.TimeOfDay; //TimeOfDay if it used results in a timespan
                DateTime today3 = DateTime.Today.Add(time); //adds the timespan.

                Logger.Info("ReconnectStreamerOnStart - Start Time - " + today.ToString("hh:mm:ss tt"));
                Logger.Info("ReconnectStreamerOnStart - End Time - " + today2.ToString("hh:mm:ss tt"));
                Logger.Info("ReconnectStreamerOnStart - Current Time - " + today3.ToString("hh:mm:ss tt"));
                // Unlike the periodic timer, this one stops after its first reconnect inside the
                // window.
                if ((time >= start2min) && (time <= end2min))
                {//time is between start and end time
                    Logger.Info("Going for ReconnectStreamerOnStart for " + after2minTimer.Interval + " at current time " + today3.ToString("hh:mm:ss tt"));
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
                else if (time > end2min)
                {//time is after end time
                    Logger.Info("Current time " + today3.ToString("hh:mm:ss tt") + " is greater than \ntime interval " + today.ToString("hh:mm:ss tt") + " - " + today2.ToString("hh:mm:ss tt"));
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
        /// Builds, but does not send, an unsubscribe line naming each symbol in symList for quote3
        /// or quote2. Returns null for an empty list or any other type. The subscription maps are
        /// not changed, so without RemoveStreamingSymbol those symbols would return in the next
        /// subscribe request.
        /// </summary>
        public string UnsubscribeSym(List<string> symList, StreamingType type, string classNm)
        {
            try
            {
                Logger.Debug("UnsubscribeSym - IN");

                List<cls_Symbol> eqList = new List<cls_Symbol>();
                // A null symList makes Any() throw; the exception is logged and null is returned.
                if (symList.Any())
                {
                    symList.ForEach(n =>
                    {
                        eqList.Add(new cls_Symbol { symbol = n });
                    });
                    Logger.Info("Symbols Unsubscribed: " + string.Join("|", eqList.Select(x => x.symbol)));
                }
                else
                {
                    return null;
                }

                switch (type)
                {
                    case StreamingType.quote3: //Touchline
                        Logger.Info($"Total Unsubscribed " + classNm + ": " + eqList.Count);
                        Logger.Info("Creating UnsubscribeSym Request.");
                        string strJson = JsonConvert.SerializeObject(new { request = new { streaming_type = nameof(StreamingType.quote3), data = new { symbols = eqList.ToArray() }, response_format = "json",  appID = frmMain.GInstance.APPID, formFactor = "X", request_type = "unsubscribe", compress = "1", echo = new { } } });
                        Logger.Debug("UnsubscribeSym Feed Request - " + strJson);
                        Logger.Info("UnsubscribeSym Request created successfully.");
                        return strJson + '\n';
                    case StreamingType.quote2: //MarketDepth
                        Logger.Info($"Total Unsubscribed " + classNm + ": " + eqList.Count);
                        Logger.Info("Creating UnsubscribeSym Request for Snapquote.");
                        string strJson2 = JsonConvert.SerializeObject(new { request = new { streaming_type = nameof(StreamingType.quote2), data = new { symbols = eqList.ToArray() }, response_format = "json",  appID = frmMain.GInstance.APPID, formFactor = "X", request_type = "unsubscribe", compress = "1", echo = new { } } });
                        Logger.Debug("UnsubscribeSym Request for Snapquote - " + strJson2);
                        Logger.Info("UnsubscribeSym Request for Snapquote created successfully.");
                        return strJson2 + '\n';
                    default:
                        Logger.Debug("UnsubscribeSym - OUT");
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Builds an unsubscribe for a whole stream type, sending an empty data object instead of a
        /// symbol list. Returns null for any type other than quote3 and quote2.
        /// </summary>
        public string Unsubscribe(StreamingType type)
        {
            try
            {
                Logger.Debug("Unsubscribe - IN");

                switch (type)
                {
                    case StreamingType.quote3: //Touchline
                        Logger.Info("Creating Unsubscribe Request.");
                        string strJson = JsonConvert.SerializeObject(new { request = new { streaming_type = nameof(StreamingType.quote3), data = new { }, response_format = "json",  appID = frmMain.GInstance.APPID, formFactor = "X", request_type = "unsubscribe", compress = "1", echo = new { } } });
                        Logger.Debug("Unsubscribe Feed Request - " + strJson);
                        Logger.Info("Unsubscribe Request created successfully.");
                        return strJson + '\n';
                    case StreamingType.quote2: //MarketDepth
                        Logger.Info("Creating Unsubscribe Snapquote Request.");
                        string strJson2 = JsonConvert.SerializeObject(new { request = new { streaming_type = nameof(StreamingType.quote2), data = new { }, response_format = "json",  appID = frmMain.GInstance.APPID, formFactor = "X", request_type = "unsubscribe", compress = "1", echo = new { } } });
                        Logger.Debug("Unsubscribe Snapquote Request - " + strJson2);
                        Logger.Info("Unsubscribe Snapquote Request created successfully.");
                        return strJson2 + '\n';
                    default:
                        Logger.Debug("Unsubscribe - OUT");
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Sends the quote2 unsubscribe one second after the call. It shares
        /// task_Quote3UnSubRequest with SendUnsubscribeSymRequest, so while either one is pending,
        /// a call to either is dropped.
        /// </summary>
        internal void SendUnsubscribeMarketRequest()
        {
            try
            {
                Logger.Debug("SendUnsubscribeTouchlineRequest - IN");

                if (task_Quote3UnSubRequest == null || task_Quote3UnSubRequest.IsCompleted == true)
                {
                    task_Quote3UnSubRequest = Task.Delay(1000).ContinueWith(t =>
                    {
                        try
                        {
                            string strJson = Unsubscribe(StreamingType.quote2);
                            if (strJson != null)
                            {
                                byte[] arr_Output = Encoding.ASCII.GetBytes(strJson);
                                if (soc_ClientMiddleware != null)
                                {
                                    soc_ClientMiddleware.BeginSend(arr_Output, 0, arr_Output.Length, SocketFlags.None, new AsyncCallback(AsyncSendCallback), soc_ClientMiddleware);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error("Task - " + ex.ToString());
                        }
                    });
                }

                Logger.Debug("SendUnsubscribeTouchlineRequest - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        internal void SendUnsubscribeSymRequest(List<string> symList, StreamingType type, string classNm)
        {
            try
            {
                Logger.Debug("SendUnsubscribeSymRequest - IN");

                // Arguments are captured when the task is created, so a call dropped while the
                // task is pending loses its own list: two calls 200 ms apart with different lists
                // send only the first list.
                if (task_Quote3UnSubRequest == null || task_Quote3UnSubRequest.IsCompleted == true)
                {
                    task_Quote3UnSubRequest = Task.Delay(1000).ContinueWith(t =>
                    {
                        try
                        {
                            string strJson = UnsubscribeSym(symList, type, classNm);
                            if (strJson != null)
                            {
                                byte[] arr_Output = Encoding.ASCII.GetBytes(strJson);
                                if (soc_ClientMiddleware != null)
                                {
                                    soc_ClientMiddleware.BeginSend(arr_Output, 0, arr_Output.Length, SocketFlags.None, new AsyncCallback(AsyncSendCallback), soc_ClientMiddleware);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error("Task - " + ex.ToString());
                        }
                    });
                }

                Logger.Debug("SendUnsubscribeSymRequest - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Builds the totp publish line and sends it at once if a socket exists.
        /// </summary>
        internal void SendTOTPRequest()
        {
            try
            {
                Logger.Debug("SendTOTPRequest - IN");

                string strJson = CreateStreamerJsonRequest(StreamingType.totp);
                if (strJson != null)
                {
                    byte[] arr_Output = Encoding.ASCII.GetBytes(strJson);
                    if (soc_ClientMiddleware != null)
                    {
                        soc_ClientMiddleware.BeginSend(arr_Output, 0, arr_Output.Length, SocketFlags.None, new AsyncCallback(AsyncSendCallback), soc_ClientMiddleware);
                    }
                }

                Logger.Debug("SendTOTPRequest - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Starts the watchdog, which reconnects only when the socket is missing or disconnected.
        /// The interval is in seconds, taken from frmMain.GInstance.FeedRconTimer, or from the
        /// FeedReconnect app setting when that is 0 or reading it fails. Does nothing once
        /// StopFeedReconTimer has run.
        /// </summary>
        public void ReconnectFeedsTimer()
        {
            try
            {
                Logger.Debug("ReconnectFeedsTimer - IN");
                if (reconFeedsTimer != null)
                {
                    reconFeedsTimer.Enabled = true;
                    try
                    {
                        if (frmMain.GInstance.FeedRconTimer != 0)
                        {
                            // Converts seconds to milliseconds: 30 gives 30000.
                            reconFeedsTimer.Interval = frmMain.GInstance.FeedRconTimer * 1000; //seconds
                        }
                        else
                        { reconFeedsTimer.Interval = Convert.ToDouble(ConfigurationManager.AppSettings.GetValues("FeedReconnect")[0]) * 1000; }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("Feeds Reconnect Timer Issue - " + ex.ToString());
                        reconFeedsTimer.Interval = Convert.ToDouble(ConfigurationManager.AppSettings.GetValues("FeedReconnect")[0]) * 1000; //seconds
                    }
                    reconFeedsTimer.Elapsed -= ReconFeedsTimer_Elapsed;
                    reconFeedsTimer.Elapsed += ReconFeedsTimer_Elapsed;
                    reconFeedsTimer.Start();
                }
                Logger.Debug("ReconnectFeedsTimer - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Socket.Connected reflects the state at the last socket operation, so a link that dropped
        /// silently is seen here only after a send or receive has failed.
        /// </summary>
        private void ReconFeedsTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                Logger.Debug("ReconFeedsTimer_Elapsed - IN");

                if (soc_ClientMiddleware == null || soc_ClientMiddleware.Connected == false)
                {
                    Logger.Info("Going for reconnect for Feeds");
                    ReconnectSocket();
                }

                Logger.Debug("ReconFeedsTimer_Elapsed - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Stops the watchdog and drops the timer. The timer is created only in the constructor, so
        /// a later ReconnectFeedsTimer call finds it null and does nothing.
        /// </summary>
        public void StopFeedReconTimer()
        {
            try
            {
                Logger.Debug("StopFeedReconTimer - IN");
                if (reconFeedsTimer != null)
                {
                    Logger.Info("Going for stoping reconnect timer for Feeds");
                    reconFeedsTimer.Stop();
                    reconFeedsTimer.Elapsed -= ReconFeedsTimer_Elapsed;
                    reconFeedsTimer.Enabled = false;
                    reconFeedsTimer = null;
                }
                Logger.Debug("StopFeedReconTimer - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
