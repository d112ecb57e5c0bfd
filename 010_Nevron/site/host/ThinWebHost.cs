// The host of the example site: xsp4 (mono-xsp4 4.2) does not start on Mono 6.8 (its server needs TLS types that
// Mono.Security no longer has), so this program serves the site the same way: an ASP.NET application domain
// (System.Web.Hosting) that runs each request through HttpRuntime, behind an HttpListener on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Hosting;

namespace ThinWebSite
{
    /// <summary>The response of one request, handed back from the application domain.</summary>
    [Serializable]
    public class HostResponse
    {
        public int Status = 200;
        public List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();
        public byte[] Body;

        public string GetHeader(string name)
        {
            foreach (KeyValuePair<string, string> header in Headers)
            {
                if (string.Equals(header.Key, name, StringComparison.OrdinalIgnoreCase))
                    return header.Value;
            }
            return null;
        }
    }

    /// <summary>Lives in the ASP.NET application domain of the site and runs requests there.</summary>
    public class ThinWebHost : MarshalByRefObject
    {
        /// <summary>The site root must hold bin/ThinWebHost.exe (the build copies it there).</summary>
        public static ThinWebHost Create(string siteRoot)
        {
            return (ThinWebHost)ApplicationHost.CreateApplicationHost(typeof(ThinWebHost), "/", Path.GetFullPath(siteRoot));
        }

        public HostResponse Process(string verb, string pathAndQuery, string cookie, byte[] body)
        {
            HostResponse response = new HostResponse();
            string path = pathAndQuery;
            string query = string.Empty;
            int index = pathAndQuery.IndexOf('?');
            if (index >= 0)
            {
                path = pathAndQuery.Substring(0, index);
                query = pathAndQuery.Substring(index + 1);
            }
            WorkerRequest request = new WorkerRequest(path.TrimStart('/'), query, verb, cookie, body, response);
            HttpRuntime.ProcessRequest(request);
            request.WaitForEnd();
            return response;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    internal class WorkerRequest : SimpleWorkerRequest
    {
        private readonly string m_Verb;
        private readonly string m_Cookie;
        private readonly byte[] m_Body;
        private readonly HostResponse m_Response;
        private readonly MemoryStream m_Output = new MemoryStream();
        private readonly System.Threading.ManualResetEvent m_End = new System.Threading.ManualResetEvent(false);

        public WorkerRequest(string page, string query, string verb, string cookie, byte[] body, HostResponse response)
            : base(page, query, TextWriter.Null)
        {
            m_Verb = verb;
            m_Cookie = cookie;
            m_Body = body ?? new byte[0];
            m_Response = response;
        }

        public override string GetHttpVerbName() { return m_Verb; }

        public override string GetKnownRequestHeader(int index)
        {
            switch (index)
            {
                case HeaderCookie: return m_Cookie;
                case HeaderContentLength: return m_Body.Length > 0 ? m_Body.Length.ToString() : null;
                case HeaderContentType: return m_Body.Length > 0 ? "application/x-www-form-urlencoded" : null;
            }
            return base.GetKnownRequestHeader(index);
        }

        public override byte[] GetPreloadedEntityBody() { return m_Body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override void SendStatus(int statusCode, string statusDescription) { m_Response.Status = statusCode; }

        public override void SendKnownResponseHeader(int index, string value)
        {
            m_Response.Headers.Add(new KeyValuePair<string, string>(GetKnownResponseHeaderName(index), value));
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            m_Response.Headers.Add(new KeyValuePair<string, string>(name, value));
        }

        public override void SendResponseFromMemory(byte[] data, int length) { m_Output.Write(data, 0, length); }

        public override void FlushResponse(bool finalFlush)
        {
            if (finalFlush)
                m_Response.Body = m_Output.ToArray();
        }

        public override void EndOfRequest()
        {
            m_Response.Body = m_Output.ToArray();
            m_End.Set();
        }

        internal void WaitForEnd() { m_End.WaitOne(30000); }
    }

    /// <summary>Serves the site: ThinWebHost.exe &lt;site root&gt; [port].</summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string root = args.Length > 0 ? args[0] : ".";
            int port = args.Length > 1 ? int.Parse(args[1]) : 8080;
            ThinWebHost host = ThinWebHost.Create(root);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Serving " + Path.GetFullPath(root) + " on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    byte[] body = new byte[0];
                    if (context.Request.HasEntityBody)
                    {
                        MemoryStream stream = new MemoryStream();
                        context.Request.InputStream.CopyTo(stream);
                        body = stream.ToArray();
                    }
                    HostResponse response = host.Process(context.Request.HttpMethod, context.Request.RawUrl,
                        context.Request.Headers["Cookie"], body);
                    context.Response.StatusCode = response.Status;
                    foreach (KeyValuePair<string, string> header in response.Headers)
                    {
                        if (!string.Equals(header.Key, "Content-Length", StringComparison.OrdinalIgnoreCase))
                            context.Response.AddHeader(header.Key, header.Value);
                    }
                    byte[] output = response.Body ?? new byte[0];
                    context.Response.OutputStream.Write(output, 0, output.Length);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }
    }
}
