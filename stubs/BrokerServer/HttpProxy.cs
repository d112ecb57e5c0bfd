// Stand-in for the broker's REST hosts (the https://….example addresses written in the program): an HTTP proxy on
// 127.0.0.1 that answers CONNECT by terminating TLS with a certificate from a local test CA (make-certs.sh), reads
// the HTTP requests inside the tunnel (or plain proxy requests) and hands each one, with its host, to Services.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace BrokerServer
{
    public class HttpReq
    {
        public string Method;
        public string Host;
        public string Path;
        public Dictionary<string, string> Query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public string Body = "";

        public string Header(string name)
        {
            return Headers.TryGetValue(name, out string v) ? v : null;
        }

        public string Q(string name)
        {
            return Query.TryGetValue(name, out string v) ? v : null;
        }

        /// <summary>The JSON body; the old envelope {"request":{…,"data":{…}}} is unwrapped to its data.</summary>
        public JObject Json
        {
            get
            {
                JObject o;
                try
                {
                    o = string.IsNullOrWhiteSpace(Body) ? new JObject() : JObject.Parse(Body);
                }
                catch (Exception)
                {
                    return new JObject();
                }
                return o["request"]?["data"] as JObject ?? o;
            }
        }
    }

    public class HttpResp
    {
        public int Status = 200;
        public string ContentType = "application/json";
        public byte[] Body = new byte[0];
        public Dictionary<string, string> Headers = new Dictionary<string, string>();

        public static HttpResp Json(JToken body, int status = 200)
        {
            return new HttpResp { Status = status, Body = Encoding.UTF8.GetBytes(body.ToString(Newtonsoft.Json.Formatting.None)) };
        }

        public static HttpResp Text(string text, string type = "text/plain")
        {
            return new HttpResp { ContentType = type, Body = Encoding.UTF8.GetBytes(text) };
        }
    }

    public class HttpProxy
    {
        private readonly TcpListener listener;
        private readonly X509Certificate2 certificate;
        private readonly Func<HttpReq, HttpResp> handler;

        public HttpProxy(int port, X509Certificate2 cert, Func<HttpReq, HttpResp> handle)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            certificate = cert;
            handler = handle;
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    Stream stream = client.GetStream();
                    string tunnelHost = null;
                    while (true)
                    {
                        string line = ReadLine(stream);
                        if (string.IsNullOrEmpty(line))
                        {
                            return;
                        }
                        string[] parts = line.Split(' ');
                        Dictionary<string, string> headers = ReadHeaders(stream);
                        if (parts[0] == "CONNECT")
                        {
                            tunnelHost = parts[1].Split(':')[0];
                            Write(stream, "HTTP/1.1 200 Connection established\r\n\r\n");
                            var ssl = new SslStream(stream, false);
                            ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls12, false);
                            stream = ssl;
                            continue;
                        }
                        var req = new HttpReq { Method = parts[0], Headers = headers };
                        string target = parts[1];
                        if (target.StartsWith("http://") || target.StartsWith("https://"))
                        {
                            var uri = new Uri(target);
                            req.Host = uri.Host;
                            target = uri.PathAndQuery;
                        }
                        else
                        {
                            req.Host = tunnelHost ?? (req.Header("Host") ?? "").Split(':')[0];
                        }
                        int q = target.IndexOf('?');
                        req.Path = Uri.UnescapeDataString(q < 0 ? target : target.Substring(0, q));
                        if (q >= 0)
                        {
                            foreach (string pair in target.Substring(q + 1).Split('&'))
                            {
                                string[] kv = pair.Split(new[] { '=' }, 2);
                                req.Query[Uri.UnescapeDataString(kv[0])] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1].Replace('+', ' ')) : "";
                            }
                        }
                        if ((req.Header("Expect") ?? "").ToLower().Contains("100-continue"))
                        {
                            Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                        }
                        req.Body = Encoding.UTF8.GetString(ReadBody(stream, req));
                        HttpResp resp;
                        try
                        {
                            resp = handler(req);
                        }
                        catch (Exception ex)
                        {
                            Console.Error.WriteLine(ex);
                            resp = Services.Error(500, "EGN0500", ex.Message);
                        }
                        Console.WriteLine($"{req.Method} https://{req.Host}{target} -> {resp.Status}");
                        var head = new StringBuilder();
                        head.Append($"HTTP/1.1 {resp.Status} {((HttpStatusCode)resp.Status)}\r\n");
                        head.Append($"Content-Type: {resp.ContentType}\r\nContent-Length: {resp.Body.Length}\r\n");
                        foreach (KeyValuePair<string, string> h in resp.Headers)
                        {
                            head.Append($"{h.Key}: {h.Value}\r\n");
                        }
                        head.Append("\r\n");
                        Write(stream, head.ToString());
                        stream.Write(resp.Body, 0, resp.Body.Length);
                        stream.Flush();
                        if ((req.Header("Connection") ?? "").Equals("close", StringComparison.OrdinalIgnoreCase))
                        {
                            return;
                        }
                    }
                }
            }
            // Mono's SslStream hands a client's reset on as an AggregateException around the IOException: it ends this connection only.
            catch (Exception ex) when (ex is IOException || ex is AuthenticationException || ex is ObjectDisposedException || ex is AggregateException && ex.InnerException is IOException)
            {
            }
        }

        private static byte[] ReadBody(Stream stream, HttpReq req)
        {
            var body = new MemoryStream();
            if ((req.Header("Transfer-Encoding") ?? "").ToLower().Contains("chunked"))
            {
                int size;
                while ((size = Convert.ToInt32(ReadLine(stream).Split(';')[0].Trim(), 16)) > 0)
                {
                    body.Write(ReadExactly(stream, size), 0, size);
                    ReadLine(stream);
                }
                ReadHeaders(stream);
            }
            else if (int.TryParse(req.Header("Content-Length"), out int length) && length > 0)
            {
                body.Write(ReadExactly(stream, length), 0, length);
            }
            return body.ToArray();
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            var buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    throw new IOException("connection closed");
                }
                read += n;
            }
            return buffer;
        }

        private static Dictionary<string, string> ReadHeaders(Stream stream)
        {
            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string line;
            while (!string.IsNullOrEmpty(line = ReadLine(stream)))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                {
                    headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
            }
            return headers;
        }

        private static string ReadLine(Stream stream)
        {
            var bytes = new List<byte>();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
            {
                if (b != '\r')
                {
                    bytes.Add((byte)b);
                }
            }
            return b < 0 && bytes.Count == 0 ? null : Encoding.ASCII.GetString(bytes.ToArray());
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
