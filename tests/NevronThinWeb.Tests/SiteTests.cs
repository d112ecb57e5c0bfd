using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using Jint;
using WebHost;
using Xunit;

namespace NevronThinWeb.Tests
{
    /// <summary>Requests to the example site (010_Nevron/site), run by ASP.NET in an application domain of the site.</summary>
    public class SiteTests : IClassFixture<SiteTests.Site>
    {
        public class Site
        {
            public readonly SiteHost Host = SiteHost.Create(Root());

            // The site with the built ThinWeb assemblies in its bin folder, as the README's start command lays it.
            private static string Root([CallerFilePath] string path = null)
            {
                string site = Path.Combine(Path.GetDirectoryName(path), "..", "..", "010_Nevron", "site");
                Directory.CreateDirectory(Path.Combine(site, "bin"));
                foreach (string dll in new[] { "Nevron.ThinWeb.dll", "Nevron.Core.dll" })
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dll), Path.Combine(site, "bin", dll), true);
                return site;
            }
        }

        private readonly SiteHost m_Host;
        private string m_Cookie;

        public SiteTests(Site site)
        {
            m_Host = site.Host;
        }

        private SiteResponse Get(string url)
        {
            string[] path = url.Split(new[] { '?' }, 2);
            SiteResponse response = m_Host.Process("GET", path[0].TrimStart('/'), path.Length > 1 ? path[1] : "",
                m_Cookie == null ? new string[0] : new[] { "Cookie", m_Cookie }, new byte[0]);
            string setCookie = response.GetHeader("Set-Cookie");
            if (setCookie != null)
                m_Cookie = setCookie.Split(';')[0];
            return response;
        }

        private string GetText(string url)
        {
            return Encoding.UTF8.GetString(Get(url).Body);
        }

        // The client script the site serves, run as a browser runs it; jQuery's $ finds the page's control (host).
        private Engine ClientScript()
        {
            string script = GetText("/NThinChartControlHttpHandler.axd?Request=SRT;AssemblyName=Nevron.ThinWeb|Path=Nevron.ThinWeb.Minified.NJScriptAll.js");
            return new Engine().Execute("var host; var $ = function (selector) { return [{ NHost: host }]; };" +
                "$.extend = function (a, b, c) { for (var k in b) a[k] = b[k]; for (var k in c) a[k] = c[k]; return a; };").Execute(script);
        }

        private string OpenChart()
        {
            Assert.Contains("<div id='Chart1'", GetText("/Chart.aspx"));
            return GetText("/NThinChartControlHttpHandler.axd?Request=LS;Id=Chart1!GUS;");
        }

        private Bitmap GetImage(string commands, string command)
        {
            Match match = Regex.Match(commands, "\"" + command + "\"[^\\]]*?\"(N[A-Za-z]+HttpHandler\\.axd\\?Request=LS;Id=[^\"]*!SSI;[^\"]*)\"");
            Assert.True(match.Success, commands);
            SiteResponse image = Get("/" + match.Groups[1].Value);
            Assert.Equal("image/png", image.GetHeader("Content-Type"));
            return new Bitmap(new MemoryStream(image.Body));
        }

        [Fact]
        public void ChartImageIsDrawnFromTheChartOfThePage()
        {
            using (Bitmap bitmap = GetImage(OpenChart(), "CreateInstantImage"))
            {
                // 400 x 300 less the 23 pixel toolbar and the 1 pixel view border
                Assert.Equal(new Size(400, 276), bitmap.Size);
                // the fourth bar (42, the largest value) reaches the top of the plot
                Assert.Equal(Color.SteelBlue.ToArgb(), bitmap.GetPixel(280, 40).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(80, 40).ToArgb());
            }
        }

        [Fact]
        public void ToggleAutoUpdateRoundTripsThroughTheHandler()
        {
            Assert.Contains("\"SetAutoUpdate\",false,1000", OpenChart());
            string url = "/NThinChartControlHttpHandler.axd?Request=LS;Id=Chart1!TAU;";
            Assert.Contains("\"SetAutoUpdate\",true,1000", GetText(url));
            Assert.Contains("\"SetAutoUpdate\",false,1000", GetText(url));
        }

        [Fact]
        public void DataZoomPagesTheHorizontalAxis()
        {
            string commands = OpenChart();
            Assert.Contains("new NRect(50, 258, 330, 16),\"#A0A0A0\",\"#E8E8E8\",0,330,", commands);
            string panelId = Regex.Match(commands, "\"CreateChartPanelData\",\"([0-9a-f-]+)\"").Groups[1].Value;

            // a drag to the right over half the plot zooms the x axis in: its scrollbar gets twice the length
            string zoomed = GetText("/NThinChartControlHttpHandler.axd?Request=LS;Id=Chart1!SAP;Id=" + panelId +
                "!DZ;X1=100|Y1=100|X2=265|Y2=150|AX=True|AY=False");
            Assert.Contains("new NRect(50, 258, 330, 16),\"#A0A0A0\",\"#E8E8E8\",0,660,", zoomed);
        }

        [Fact]
        public void DataZoomRequestOfTheClientScriptZoomsTheChart()
        {
            Engine engine = ClientScript();
            engine.SetValue("update", OpenChart());

            // the chart control as the page creates it, with the panel of the update; then a drag to the right over half the plot
            string url = engine.Execute(@"var host = Object.create(NThinChartControl.prototype);
                host.Id = 'Chart1'; host.ServiceUrl = 'NThinChartControlHttpHandler.axd'; host.Panels = [];
                var list = eval('(' + update + ')'); var i = list.indexOf('CreateChartPanelData');
                host.CreateChartPanelData.apply(host, list.slice(i + 1, i + 6));
                host.GetRequestUrl(host.GetDataZoomRequest(new NPoint(100, 100), new NPoint(265, 150), true, false));").GetCompletionValue().AsString();

            Assert.Contains("new NRect(50, 258, 330, 16),\"#A0A0A0\",\"#E8E8E8\",0,660,", GetText("/" + url));
        }

        [Fact]
        public void ZoomInButtonOfTheDiagramZoomsItsView()
        {
            Assert.Contains("<div id='Diagram1'", GetText("/Diagram.aspx"));
            Engine engine = ClientScript();
            engine.SetValue("update", GetText("/NThinDiagramControlHttpHandler.axd?Request=LS;Id=Diagram1!GUS;"));

            // the script of the toolbar's Zoom In button, run on the page's control
            string url = engine.Execute(@"host = Object.create(NThinDiagramControl.prototype); var url;
                host.Id = 'Diagram1'; host.ServiceUrl = 'NThinDiagramControlHttpHandler.axd';
                host.ExecuteServiceRequest = function (request) { url = this.GetRequestUrl(request); };
                var list = eval('(' + update + ')'); eval(list[list.indexOf('Zoom In') + 1]); url;").GetCompletionValue().AsString();

            // the 600 x 400 page at zoom 2, in tiles (larger than the tiling threshold)
            Assert.Contains("\"CreateTiledImage\",new NRect(0, 0, 482, 358),new NSize(1200, 800),", GetText("/" + url));
        }

        [Fact]
        public void PageOpenedWithAQuoteInItsQueryWritesAScriptThatParses()
        {
            // the control's script in the page names the page's address between quotes; parsed here, not run
            string page = GetText("/Chart.aspx?title=%22Sales%22");
            string script = Regex.Match(page, "<script type='text/javascript'>(.*?)</script>", RegexOptions.Singleline).Groups[1].Value;
            Assert.Contains("new NThinChartControl(", script);
            new Engine().Execute("(function () {" + script + "})");
        }

        [Fact]
        public void RequestForAStateNotInTheSessionShowsAnError()
        {
            OpenChart();
            Assert.StartsWith("[\"ShowError\"", GetText("/NThinChartControlHttpHandler.axd?Request=LS;Id=Other!GUS;"));
        }

        [Fact]
        public void RequestsOfOneSessionAtOnceKeepTheSession()
        {
            // an update's images (the toolbar's and the chart's) asked for at once, as the browser does (here each twice, 200
            // times): no answer gives the page a new session
            string[] images = Regex.Matches(OpenChart(), "N[A-Za-z]+HttpHandler\\.axd\\?Request=LS;Id=[^\"]*!SSI;[^\"]*").Cast<Match>().Select(m => "/" + m.Value).ToArray();
            for (int i = 0; i < 200; i++)
                Assert.All(images.Concat(images).AsParallel().Select(url => Get(url).GetHeader("Set-Cookie")).ToArray(), Assert.Null);
        }

        [Fact]
        public void DiagramTileIsServedFromTheDrawing()
        {
            Assert.Contains("<div id='Diagram1'", GetText("/Diagram.aspx"));
            Assert.Contains("\"CreateImage\"", GetText("/NThinDiagramControlHttpHandler.axd?Request=LS;Id=Diagram1!GUS;"));

            SiteResponse tile = Get("/NThinDiagramControlHttpHandler.axd?Request=LS;Id=Diagram1!DT;X=0|Y=0|Width=200|Height=150");
            using (Bitmap bitmap = new Bitmap(new MemoryStream(tile.Body)))
            {
                Assert.Equal(new Size(200, 150), bitmap.Size);
                // inside the "Order" shape (40, 40, 160 x 80) and outside it
                Assert.Equal(Color.LightSteelBlue.ToArgb(), bitmap.GetPixel(60, 60).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(20, 140).ToArgb());
            }
        }
    }
}
