// Stand-in for the xsp4 web server. Debian's mono-xsp4 does not start with Debian's Mono 6.8 (its server class needs
// TLS types that Mono.Security no longer has), so this small host serves an ASP.NET site the same way: the site runs
// in its own application domain (ApplicationHost) and each request goes through HttpRuntime.ProcessRequest.
// Usage: mono WebHost.exe <site folder> <port>   (listens on 127.0.0.1 only)
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace WebHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string root = Path.GetFullPath(args.Length > 0 ? args[0] : ".");
            int port = args.Length > 1 ? int.Parse(args[1]) : 8080;
            SiteHost host = SiteHost.Create(root);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Serving " + root + " on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(host, context));
            }
        }

        private static void Serve(SiteHost host, HttpListenerContext context)
        {
            try
            {
                HttpListenerRequest request = context.Request;
                byte[] body;
                using (MemoryStream buffer = new MemoryStream())
                {
                    request.InputStream.CopyTo(buffer);
                    body = buffer.ToArray();
                }
                string[] headers = request.Headers.AllKeys.SelectMany(k => new[] { k, request.Headers[k] }).ToArray();
                string query = request.Url.Query.TrimStart('?');
                SiteResponse response = host.Process(request.HttpMethod, request.Url.AbsolutePath.TrimStart('/'), query, headers, body);
                context.Response.StatusCode = response.Status;
                for (int i = 0; i < response.Headers.Length; i += 2)
                {
                    if (string.Equals(response.Headers[i], "Content-Length", StringComparison.OrdinalIgnoreCase))
                        continue;
                    context.Response.AddHeader(response.Headers[i], response.Headers[i + 1]);
                }
                context.Response.OutputStream.Write(response.Body, 0, response.Body.Length);
                context.Response.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try
                {
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
                catch (Exception)
                {
                    // The answer was started (its status sent) or can't be sent: the client dropped the connection,
                    // which ends this request only.
                    context.Response.Abort();
                }
            }
        }
    }

    [Serializable]
    public class SiteResponse
    {
        public int Status;
        public string[] Headers;
        public byte[] Body;

        public string GetHeader(string name)
        {
            for (int i = 0; i < Headers.Length; i += 2)
            {
                if (string.Equals(Headers[i], name, StringComparison.OrdinalIgnoreCase))
                    return Headers[i + 1];
            }
            return null;
        }
    }

    /// <summary>
    /// Lives in the site's application domain and runs one request through ASP.NET.
    /// </summary>
    public class SiteHost : MarshalByRefObject
    {
        public static SiteHost Create(string root)
        {
            // The site's domain loads this assembly from the site's bin folder.
            string bin = Path.Combine(root, "bin");
            Directory.CreateDirectory(bin);
            string self = typeof(Program).Assembly.Location;
            if (!string.Equals(Path.GetDirectoryName(self), Path.GetFullPath(bin)))
                File.Copy(self, Path.Combine(bin, Path.GetFileName(self)), true);
            return (SiteHost)ApplicationHost.CreateApplicationHost(typeof(SiteHost), "/", Path.GetFullPath(root));
        }

        // A session's requests run one after another, as ASP.NET's own servers run them: Mono's in-process session
        // store takes a session out and puts it back at the end of each request, and a request of the same session
        // that looked for it in between would get a new session. Requests of different sessions run at once.
        private static readonly ConcurrentDictionary<string, object> sessions = new ConcurrentDictionary<string, object>();

        public SiteResponse Process(string verb, string page, string query, string[] headers, byte[] body)
        {
            Worker worker = new Worker(verb, page, query, headers, body);
            Match session = Regex.Match(worker.GetKnownRequestHeader(HttpWorkerRequest.HeaderCookie) ?? "", "ASP.NET_SessionId=([^;]*)");
            lock (session.Success ? sessions.GetOrAdd(session.Groups[1].Value, id => new object()) : new object())
            {
                HttpRuntime.ProcessRequest(worker);
                worker.Done.WaitOne();
            }
            return new SiteResponse { Status = worker.Status, Headers = worker.ResponseHeaders.ToArray(), Body = worker.Output.ToArray() };
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    internal class Worker : SimpleWorkerRequest
    {
        private readonly string verb;
        private readonly string path;
        private readonly string query;
        private readonly Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly byte[] body;
        public readonly ManualResetEvent Done = new ManualResetEvent(false);
        public readonly MemoryStream Output = new MemoryStream();
        public readonly List<string> ResponseHeaders = new List<string>();
        public int Status = 200;

        public Worker(string verb, string page, string query, string[] headers, byte[] body)
            : base(page, query, TextWriter.Null)
        {
            this.verb = verb;
            this.path = "/" + page;
            this.query = query;
            this.body = body;
            for (int i = 0; i < headers.Length; i += 2)
                this.headers[headers[i]] = headers[i + 1];
        }

        public override string GetHttpVerbName() { return verb; }

        public override string GetUriPath() { return path; }

        public override string GetFilePath() { return path; }

        /// <summary>
        /// Always empty, so any extra segment after a page name stays part of the file path,
        /// whereas xsp splits it off as path info.
        /// </summary>
        public override string GetPathInfo() { return ""; }

        public override string GetRawUrl() { return query.Length > 0 ? path + "?" + query : path; }

        public override string GetFilePathTranslated() { return MapPath(path); }

        public override string GetKnownRequestHeader(int index)
        {
            string value;
            return headers.TryGetValue(GetKnownRequestHeaderName(index), out value) ? value : null;
        }

        public override string GetUnknownRequestHeader(string name)
        {
            string value;
            return headers.TryGetValue(name, out value) ? value : null;
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            return headers.Where(h => GetKnownRequestHeaderIndex(h.Key) < 0).Select(h => new[] { h.Key, h.Value }).ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return body; }

        public override int GetPreloadedEntityBodyLength() { return body.Length; }

        public override int GetTotalEntityBodyLength() { return body.Length; }

        public override bool IsEntireEntityBodyIsPreloaded() { return true; }

        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        /// <summary>
        /// A fixed value rather than the connecting client's address, which xsp reports.
        /// </summary>
        public override string GetRemoteAddress() { return "127.0.0.1"; }

        public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }

        public override void SendKnownResponseHeader(int index, string value)
        {
            ResponseHeaders.Add(GetKnownResponseHeaderName(index));
            ResponseHeaders.Add(value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            ResponseHeaders.Add(name);
            ResponseHeaders.Add(value);
        }

        public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream file = File.OpenRead(filename))
            {
                file.Seek(offset, SeekOrigin.Begin);
                byte[] data = new byte[length < 0 ? file.Length - offset : length];
                int read = file.Read(data, 0, data.Length);
                Output.Write(data, 0, read);
            }
        }

        /// <summary>
        /// Does nothing, so nothing reaches the client before EndOfRequest and Serve copy the whole
        /// buffered answer, unlike xsp, which sends output as ASP.NET flushes it.
        /// </summary>
        public override void FlushResponse(bool finalFlush) { }

        public override void EndOfRequest() { Done.Set(); }
    }
}
