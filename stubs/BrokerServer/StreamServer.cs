// Stand-in for the broker's TCP stream (stream.broker.example:9443, read by the program's SSLStreamer): requests
// arrive as JSON objects {"request":{streaming_type,request_type,data}}; replies go out as an ASCII decimal length
// header of three digits and a zlib body holding {"response":{streaming_type,data}}.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BrokerServer
{
    public class StreamServer
    {
        private readonly TcpListener listener;
        private readonly Market market;
        private readonly List<Subscriber> subscribers = new List<Subscriber>();

        private class Subscriber
        {
            public Socket Socket;
            public readonly Dictionary<string, HashSet<string>> Symbols = new Dictionary<string, HashSet<string>>();
            public string Account;
            public bool News;
            public HashSet<string> ScreenerEvents;
        }

        public StreamServer(int port, Market m)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            market = m;
            market.OrderEvent += (acc, update) => Publish(s => s.Account == acc, update);
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Start(int tickMs)
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    Socket socket = listener.AcceptSocket();
                    var sub = new Subscriber { Socket = socket };
                    lock (subscribers)
                    {
                        subscribers.Add(sub);
                    }
                    new Thread(() => Read(sub)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
            new Timer(_ => Tick(), null, tickMs, tickMs);
        }

        /// <summary>
        /// The framing SSLStreamer reads: the compressed length as three ASCII digits, then zlib (2-byte header,
        /// deflate, Adler-32). SSLStreamer reads exactly three header digits, so a body must stay under 1000 bytes.
        /// </summary>
        public static byte[] Frame(JObject message)
        {
            byte[] json = Encoding.UTF8.GetBytes(message.ToString(Newtonsoft.Json.Formatting.None));
            var body = new MemoryStream();
            body.WriteByte(0x78);
            body.WriteByte(0x9C);
            using (var deflate = new DeflateStream(body, CompressionMode.Compress, true))
            {
                deflate.Write(json, 0, json.Length);
            }
            uint a = 1, b = 0;
            foreach (byte x in json)
            {
                a = (a + x) % 65521;
                b = (b + a) % 65521;
            }
            uint adler = (b << 16) | a;
            body.Write(new[] { (byte)(adler >> 24), (byte)(adler >> 16), (byte)(adler >> 8), (byte)adler }, 0, 4);
            if (body.Length > 999)
            {
                throw new InvalidOperationException("frame over 999 bytes");
            }
            byte[] header = Encoding.ASCII.GetBytes(body.Length.ToString("D3"));
            return header.Concat(body.ToArray()).ToArray();
        }

        public static JObject Message(string type, JToken data)
        {
            return new JObject { ["response"] = new JObject { ["streaming_type"] = type, ["data"] = data } };
        }

        private void Read(Subscriber sub)
        {
            try
            {
                // Requests are JSON objects one after another; most end with a newline, a single-symbol subscribe
                // (SSLStreamer.SubscribeScrip) does not, so they are read as a stream of JSON values, not as lines.
                using (var reader = new JsonTextReader(new SocketText(sub.Socket)) { SupportMultipleContent = true })
                {
                    while (reader.Read())
                    {
                        if (JToken.ReadFrom(reader) is JObject message && message["request"] != null)
                        {
                            Handle(sub, message);
                        }
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is SocketException || ex is Newtonsoft.Json.JsonException)
            {
                Console.Error.WriteLine("stream: " + ex.Message);
            }
            lock (subscribers)
            {
                subscribers.Remove(sub);
            }
        }

        /// <summary>
        /// The socket's bytes as ASCII text, each read giving what has arrived. A StreamReader reads on while its last
        /// read filled its buffer, so a request that ended such a read waited for the program's next one.
        /// </summary>
        private class SocketText : TextReader
        {
            private readonly Socket socket;

            public SocketText(Socket s)
            {
                socket = s;
            }

            public override int Read(char[] buffer, int index, int count)
            {
                byte[] bytes = new byte[count];
                int n = socket.Receive(bytes);
                return Encoding.ASCII.GetChars(bytes, 0, n, buffer, index);
            }
        }

        private void Handle(Subscriber sub, JObject message)
        {
            JToken req = message["request"];
            string type = (string)req?["streaming_type"];
            string kind = (string)req?["request_type"];
            JToken data = req?["data"];
            if (type == null)
            {
                return;
            }
            Console.WriteLine($"stream {kind} {type}");
            if (type == "orderFiler")
            {
                string acc = (string)data?["EqAccID"];
                sub.Account = kind == "subscribe" && market.HasAccount(acc) ? acc : null;
                return;
            }
            if (type == "news")
            {
                sub.News = kind == "subscribe";
                return;
            }
            if (type == "screener")
            {
                sub.ScreenerEvents = kind == "subscribe" ? new HashSet<string>((data?["eventTypes"] as JArray ?? new JArray()).Select(t => (string)t)) : null;
                return;
            }
            if (type == "totp")
            {
                return;
            }
            List<string> symbols = (data?["symbols"] as JArray ?? new JArray()).Select(s => s is JObject ? (string)s["symbol"] : (string)s).Where(s => s != null).ToList();
            lock (sub)
            {
                if (kind == "unsubscribe")
                {
                    if (symbols.Count == 0)
                    {
                        sub.Symbols.Remove(type);
                    }
                    else if (sub.Symbols.ContainsKey(type))
                    {
                        sub.Symbols[type].ExceptWith(symbols);
                    }
                    return;
                }
                if (!sub.Symbols.ContainsKey(type))
                {
                    sub.Symbols[type] = new HashSet<string>();
                }
                sub.Symbols[type].UnionWith(symbols.Where(sym => Streams(type, sym)));
            }
            foreach (string sym in symbols.Where(sym => Streams(type, sym)))
            {
                Send(sub, Quote(type, sym));
            }
        }

        /// <summary>A symbol of the price model, or an index for the touchline feeds (its value moves with its members).</summary>
        private bool Streams(string type, string sym)
        {
            return market.Knows(sym) || (type == "quote3" || type == "miniquote") && market.IndexQuote(sym) != null;
        }

        private JObject Quote(string type, string sym)
        {
            switch (type)
            {
                case "quote2":
                    return new JObject { ["response"] = new JObject { ["streaming_type"] = "quote2", ["data"] = market.Depth(sym) } };
                case "events":
                    return Message("events", new JObject { ["sym"] = sym, ["isnews"] = "0", ["isrsch"] = "0" });
                default:
                    return Message(type == "miniquote" ? "miniquote" : "quote3", market.Knows(sym) ? market.StreamQuote(sym) : market.IndexQuote(sym));
            }
        }

        private void Tick()
        {
            try
            {
                Dictionary<string, double[]> range = market.Symbols.Values.ToDictionary(s => s.Key, s => new[] { s.High, s.Low });
                market.Step();
                // Market Eye: a new day high / low made in this step, sent to the subscribers that asked for that event type.
                foreach (Symbol s in market.Symbols.Values.Where(s => s.High > range[s.Key][0] || s.Low < range[s.Key][1]))
                {
                    string ev = s.High > range[s.Key][0] ? "DAY_HIGH" : "DAY_LOW";
                    Publish(sub => sub.ScreenerEvents != null && sub.ScreenerEvents.Contains(ev), Message("screener", new JObject
                    {
                        ["sym"] = s.Key, ["dpNm"] = s.Sym, ["exc"] = s.Exc, ["evNm"] = ev, ["ltp"] = Market.F(s.Ltp), ["price"] = Market.F(s.Ltp),
                        ["chgp"] = Market.F((s.Ltp - s.Close) * 100 / s.Close), ["ltt"] = s.Ltt.ToString("HH:mm:ss"), ["msg"] = s.Sym + (ev == "DAY_HIGH" ? " made a new day high" : " made a new day low")
                    }));
                }
                // Market breadth per exchange (advanceDecline): the program never subscribes to it, so every client gets it.
                foreach (string exc in new[] { "NSE", "BSE" })
                {
                    List<Symbol> listed = market.Symbols.Values.Where(s => s.Exc == exc).ToList();
                    Publish(sub => true, Message("advanceDecline", new JObject { ["sym"] = exc, ["ac"] = listed.Count(s => s.Ltp > s.Close), ["dc"] = listed.Count(s => s.Ltp < s.Close) }));
                }
                List<Subscriber> all;
                lock (subscribers)
                {
                    all = subscribers.ToList();
                }
                foreach (Subscriber sub in all)
                {
                    List<KeyValuePair<string, string>> wanted;
                    lock (sub)
                    {
                        wanted = sub.Symbols.Where(k => k.Key != "events").SelectMany(k => k.Value.Select(s => new KeyValuePair<string, string>(k.Key, s))).ToList();
                    }
                    foreach (KeyValuePair<string, string> w in wanted)
                    {
                        Send(sub, Quote(w.Key, w.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
            }
        }

        private void Publish(Func<Subscriber, bool> to, JObject message)
        {
            List<Subscriber> all;
            lock (subscribers)
            {
                all = subscribers.Where(to).ToList();
            }
            foreach (Subscriber sub in all)
            {
                Send(sub, message);
            }
        }

        private static void Send(Subscriber sub, JObject message)
        {
            try
            {
                byte[] frame = Frame(message);
                lock (sub.Socket)
                {
                    sub.Socket.Send(frame);
                }
            }
            catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
            {
            }
        }
    }
}
