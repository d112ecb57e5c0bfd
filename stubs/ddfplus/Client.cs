// Stand-in for ddfplus.Client, the client of a market-data feed, and the event args of its feed events. The feed's
// servers can't be reached from here, so the client keeps its subscription list and raises nothing. It holds only
// the members this project calls.
using System;

namespace ddfplus
{
    public class Client
    {
        /// <summary>The subscribed symbols, comma-separated.</summary>
        public string Symbols { get; set; }

        public class ErrorEventArgs : EventArgs
        {
            public string Description { get; set; }
        }

        public class NewMessageEventArgs : EventArgs
        {
            /// <summary>The message as the feed sent it (UTF-16 text).</summary>
            public byte[] Message { get; set; }
        }

        public class NewTimestampEventArgs : EventArgs
        {
            public DateTime Timestamp { get; set; }
        }

        public class NewOHLCQuoteEventArgs : EventArgs
        {
            public OHLCQuote OHLCQuote { get; set; }
        }

        public class NewBookQuoteEventArgs : EventArgs
        {
        }

        public class NewQuoteEventArgs : EventArgs
        {
        }
    }

    /// <summary>One bar of a symbol, as the feed sends it.</summary>
    public class OHLCQuote
    {
        public string Symbol { get; set; }
        public DateTime Timestamp { get; set; }
        public double Open { get; set; }
        public double High { get; set; }
        public double Low { get; set; }
        public double Close { get; set; }
        public long Volume { get; set; }
    }
}

namespace ddfplus.Net
{
    public enum Status
    {
        Disconnected,
        Connecting,
        Connected,
        Disconnecting,
        Retrying,
        Error
    }

    public class StatusChangeEventArgs : EventArgs
    {
        public Status NewStatus { get; set; }
    }
}
