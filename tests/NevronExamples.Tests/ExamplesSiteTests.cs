/*
 * Runs the examples web-forms site end to end over HTTP. It copies the site folder and the built
 * site assembly into a fresh temporary folder, starts WebHost.exe under mono on a free loopback
 * port, and talks to it through one HttpClient whose cookie container keeps the session between
 * calls. Get retries while the host is starting up. Post replays a page's __VIEWSTATE with chosen
 * form fields as a postback, and Search uses Post to run the navigation page's search form and
 * collect the result titles. The host is killed and the copy deleted even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using Nevron.Examples.Framework.WebForm;
using Xunit;

namespace Tests
{
    public class ExamplesSiteTests
    {
        // The site served on 127.0.0.1: the tree from TreeNodes.xml, the example's highlighted source, and the search.
        [Fact]
        public void Site_ShowsTreeHighlightedSourceAndSearch()
        {
            // Going up three levels from this file's path (the file, its project folder, then
            // tests) reaches the folder that holds the site project.
            string root = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(SourceFile())));
            // A Guid-named copy lets runs proceed without clashing or touching the checked-in
            // site.
            string site = Path.Combine(Path.GetTempPath(), "site-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(root, "009_NevronExamplesFrameworkWebForm", "site"), site);
            Directory.CreateDirectory(Path.Combine(site, "bin"));
            // ASP.NET loads page assemblies from the site's bin folder, so the examples assembly
            // must be placed there.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Nevron.Examples.Framework.WebForm.dll"), Path.Combine(site, "bin", "Nevron.Examples.Framework.WebForm.dll"));

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The probe only learns a free port. It is released so WebHost can bind that port
            // itself.
            listener.Stop();
            var host = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebHost.exe") + "\" \"" + site + "\" " + port)
            {
                UseShellExecute = false,
            });
            try
            {
                // The trailing "/" in BaseAddress makes relative URLs such as "Navigation.aspx"
                // resolve under /Framework/. Without it, the last segment would be replaced.
                var client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri("http://127.0.0.1:" + port + "/Framework/"), Timeout = TimeSpan.FromMinutes(2) };
                string nav = Get(client, "Navigation.aspx");
                Assert.Contains("Getting Started", nav);
                Assert.Contains("Hello Example", nav);

                string example = "NExampleFrame.aspx?ExampleUrl=Examples/HelloExample.ascx";
                string page = Get(client, example);
                Assert.Contains("Hello from the examples site", page);
                // This postback targets ctl01 with argument 1. Its reply is expected to hold the
                // example's source with keywords wrapped in spans.
                string source = Post(client, example, page, new Dictionary<string, string> { { "__EVENTTARGET", "ctl01" }, { "__EVENTARGUMENT", "1" } });
                Assert.Contains("<span class='Keyword'>partial</span>", source);

                // Only "Hello Example" matches "greeting". Both an unknown word and empty text
                // must return no results.
                Assert.Equal(new[] { "Hello Example" }, Search(client, nav, "greeting"));
                Assert.Empty(Search(client, nav, "nonexistentword"));
                Assert.Empty(Search(client, nav, ""));
            }
            finally
            {
                host.Kill();
                host.WaitForExit();  // reaped before the test domain unloads
                Directory.Delete(site, true);
            }
        }

        /// <summary>
        /// CallerFilePath sets path to the full path of the calling source file as it was at build
        /// time.
        /// </summary>
        private static string SourceFile([CallerFilePath] string path = "")
        {
            return path;
        }

        private static string[] Search(HttpClient client, string nav, string text)
        {
            // The search runs as a postback on the navigation page with the tab strip on index 1
            // and the text in ctl07. The other fields fill out the rest of the search form.
            string reply = Post(client, "Navigation.aspx", nav, new Dictionary<string, string>
            {
                { "Nevron_TabStrip_SelectedIndex", "1" }, { "ctl07", text }, { "ctl08", "Any" }, { "ctl09", "on" }, { "ctl11", "on" }, { "ctl12", "Search" },
            });
            var found = new List<string>();
            // Each match captures the link text that follows the ResultLink element's closing '>'
            // and runs up to the next '<'.
            foreach (Match m in Regex.Matches(reply, "class='ResultLink'[^>]*>([^<]*)"))
                found.Add(m.Groups[1].Value);
            return found.ToArray();
        }

        private static string Get(HttpClient client, string url)
        {
            // The loop allows up to 61 tries one second apart while the host starts. On the last
            // try (i is 60) the filter no longer matches, so the error propagates.
            for (int i = 0; ; i++)
            {
                try
                {
                    return client.GetStringAsync(url).Result;
                }
                catch (AggregateException) when (i < 60)
                {
                    Thread.Sleep(1000);
                }
            }
        }

        private static string Post(HttpClient client, string url, string page, Dictionary<string, string> fields)
        {
            // This writes __VIEWSTATE into the caller's dictionary, taking the value from the
            // hidden field of the page that the form came from.
            fields["__VIEWSTATE"] = Regex.Match(page, "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value;
            var reply = client.PostAsync(url, new FormUrlEncodedContent(fields)).Result;
            return reply.Content.ReadAsStringAsync().Result;
        }

        private static void Copy(string from, string to)
        {
            // Each target path is made by swapping the source prefix for the target prefix, and
            // directories are created first so every File.Copy target exists.
            foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dir.Replace(from, to));
            // The target root is created separately because a source with no subfolders produces
            // none in the loop above.
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                File.Copy(file, file.Replace(from, to));
        }
    }
}
