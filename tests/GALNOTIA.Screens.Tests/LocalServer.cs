/*
 * Stands in for the remote servers that code under test reaches through WebRequest, so a test can
 * both check what was sent and choose what comes back. The constructor finds a free loopback port,
 * starts the listener on it, runs Serve on a pool thread and only then registers itself for the
 * given host prefix. From then on, every WebRequest.Create whose URI starts with that prefix comes
 * to Create here, which points the request at the listener. Serve records each request and answers
 * with the reply until Dispose closes the listener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace GALNOTIA.Screens.Tests
{
    /// <summary>
    /// An HttpListener on 127.0.0.1 that records each request and answers with a fixed body. The
    /// program's server addresses are constants, so the test maps the host to this listener with
    /// WebRequest.RegisterPrefix, the hook system.net/webRequestModules sets from a .config file.
    /// </summary>
    internal sealed class LocalServer : IDisposable, IWebRequestCreate
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string reply;
        private readonly string baseAddress;

        /// <summary>
        /// Each entry is (URL path, request body) in arrival order. It is filled from the serve
        /// thread under a lock on the list itself.
        /// </summary>
        public readonly List<Tuple<string, string>> Requests = new List<Tuple<string, string>>();

        public LocalServer(string host, string reply)
        {
            this.reply = reply;
            // Port 0 lets the system choose a free port. The probe is stopped at once so that
            // HttpListener can bind that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            baseAddress = "http://127.0.0.1:" + port;
            // HttpListener requires a prefix that ends in "/". This one accepts every path on the
            // port.
            listener.Prefixes.Add(baseAddress + "/");
            listener.Start();
            Task.Run(() => Serve());
            // Registering last means no request is redirected before the listener is accepting
            // connections.
            WebRequest.RegisterPrefix(host, this);
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    // Dispose closes the listener, which makes a blocked GetContext throw.
                    // Catching that exception is how the loop ends.
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                // The whole body is read and recorded before the response is sent, so the request
                // is already in Requests when the caller's call returns.
                using (var reader = new StreamReader(context.Request.InputStream))
                {
                    lock (Requests)
                    {
                        Requests.Add(Tuple.Create(context.Request.Url.AbsolutePath, reader.ReadToEnd()));
                    }
                }
                byte[] body = System.Text.Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(body, 0, body.Length);
                // Closing the response sends it with its length and finishes that exchange. The
                // loop then waits for the next request.
                context.Response.Close();
            }
        }

        public WebRequest Create(Uri uri)
        {
            WebRequest request = WebRequest.Create(baseAddress + uri.PathAndQuery);
            // With no proxy, the loopback request goes straight to the listener and not through a
            // system proxy.
            request.Proxy = null;
            return request;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
