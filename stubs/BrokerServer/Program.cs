// Stand-in for the broker's servers, so that the program's jobs run on this machine: one process that serves the
// REST hosts through an HTTP(S) proxy (HttpProxy, Services) and the quote/order stream (StreamServer), both on
// 127.0.0.1 only, from the state in Market and the data in data.json.
// Usage: mono BrokerServer.exe [--proxy-port 8899] [--stream-port 9443] [--certs DIR] [--data data.json] [--tick-ms 1000]
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace BrokerServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var opts = new Dictionary<string, string>
            {
                ["--proxy-port"] = "8899",
                ["--stream-port"] = "9443",
                ["--certs"] = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? ".", ".broker-stub"),
                ["--data"] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"),
                ["--tick-ms"] = "1000"
            };
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                opts[args[i]] = args[i + 1];
            }
            BrokerHost host = BrokerHost.Start(opts["--data"], Path.Combine(opts["--certs"], "server.pfx"), int.Parse(opts["--proxy-port"]), int.Parse(opts["--stream-port"]), int.Parse(opts["--tick-ms"]));
            Console.WriteLine($"Broker stand-in: proxy http://127.0.0.1:{host.Proxy.Port}  stream 127.0.0.1:{host.Stream.Port}");
            Thread.Sleep(Timeout.Infinite);
        }
    }

    /// <summary>The proxy, the stream and their shared state, started together (also by tests, in process).</summary>
    public class BrokerHost
    {
        public Market Market;
        public Services Services;
        public HttpProxy Proxy;
        public StreamServer Stream;

        public static BrokerHost Start(string dataPath, string pfxPath, int proxyPort, int streamPort, int tickMs)
        {
            JObject data = JObject.Parse(File.ReadAllText(dataPath));
            var host = new BrokerHost { Market = new Market(data, (int?)data["seed"] ?? 7) };
            host.Services = new Services(host.Market, data);
            host.Proxy = new HttpProxy(proxyPort, new X509Certificate2(pfxPath, ""), host.Services.Handle);
            host.Stream = new StreamServer(streamPort, host.Market);
            host.Proxy.Start();
            host.Stream.Start(tickMs);
            return host;
        }
    }
}
