/*
 * Tests the Screeners controls and the chain from a research call to its report PDF, against the
 * test host. Shown mounts a control on a form under a temporary AppDataPath and a fixed icon URL,
 * runs the test while the form is shown, and restores AppDataPath. LoggedOutPanel builds on Shown:
 * it opens a fresh ScreenersMainScreen with login switched off and no cached categories, then puts
 * the login flag and the shared screen back. Favourites reads the favourites list straight from
 * the API, so a test can check what a click changed on the server.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GALNOTIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>Screener favourites and search and research reports against the stand-in.</summary>
    public class ScreenerResearchTests
    {
        private static GetStaticData Api
        {
            get { return BrokerServerTests.Api; }
        }

        private static T Field<T>(object o, string name)
        {
            // Reads a private instance field by name and casts it to T. An absent field gives null
            // from GetField, and the call then throws.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>Shows a screener row as the Screeners window lists it (its icon kept under a temporary AppData).</summary>
        internal static void Shown(Control row, Action test)
        {
            string appData = frmMain.GInstance.AppDataPath;
            // Anything the row stores under app data goes into this temp folder instead of the
            // user's own.
            frmMain.GInstance.AppDataPath = Path.Combine(Path.GetTempPath(), "screener-tests");
            frmMain.GInstance.screneericonpath = "https://screener-api.example/spr-content/trendlyne/screeners/icons/";
            try
            {
                using (var form = new Form())
                {
                    form.Controls.Add(row);
                    form.Show();
                    // The test runs while the form is still shown. Disposing the form afterwards
                    // also disposes the row placed on it.
                    test();
                }
            }
            finally
            {
                frmMain.GInstance.AppDataPath = appData;
            }
        }

        private static string[] Favourites()
        {
            string reply = Api.GetResponse("https://content.broker.example/screeners/getFavorites", null, GetStaticData.Methods.GET, true);
            // Returns the sid of every screener listed under data.screeners in the reply.
            return JObject.Parse(reply)["data"]["screeners"].Select(s => (string)s["sid"]).ToArray();
        }

        [Fact]
        public void Screener_IsAddedToAndRemovedFromFavourites()
        {
            BrokerServerTests.LoginDemo2();
            var row = new screenerssubcategory(new Scrmergescreener { sid = "101", sname = "Gainers today", img = "gainers", catId = "pv", subCat = "Bullish" });
            Shown(row, () =>
            {
                // fvrtornot must add sid 101 to the favourites, and the private white-star click
                // must then remove it; each step is checked against the server's list.
                row.fvrtornot();
                Assert.Contains("101", Favourites());

                typeof(screenerssubcategory).GetMethod("pbwhitestar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(row, new object[] { null, EventArgs.Empty });
                Assert.DoesNotContain("101", Favourites());
            });
        }

        [Fact]
        public void SearchResult_CarriesItsScreenerToTheClick()
        {
            BrokerServerTests.LoginDemo2();
            var found = new searchscreeners(new Scrmergescreener { sid = "101", sname = "Gainers today", img = "gainers", catId = "pv", subCat = "Bullish" });
            // The test expects the screener's sid to be carried as the private button's Name.
            Shown(found, () => Assert.Equal("101", Field<Control>(found, "btnsubcategory").Name));
        }

        /// <summary>The Screeners panel opened logged out with no categories cached, as a first start leaves it.</summary>
        private static void LoggedOutPanel(Action<ScreenersMainScreen> test)
        {
            Assert.NotNull(BrokerServerTests.Host);  // the stand-in, and the program's shared state
            Utils.RefrashRate = "2";  // the row highlight timer's seconds, read from the user's settings at login
            bool loggedIn = frmMain.GInstance.IsLoggedIn;
            ScreenersMainScreen shared = frmMain.GInstance.m_screenersmain;
            // Login is switched off and an empty category list is stored, so the screen starts
            // with nothing cached.
            frmMain.GInstance.IsLoggedIn = false;
            frmMain.GInstance.storage_categories = new List<Categorymergescreener>();
            try
            {
                // The new screen is also stored as the program's shared Screeners screen while the
                // test runs.
                var screen = frmMain.GInstance.m_screenersmain = new ScreenersMainScreen(null);
                Shown(screen, () => test(screen));
            }
            finally
            {
                // Both are put back even if the test fails.
                frmMain.GInstance.IsLoggedIn = loggedIn;
                frmMain.GInstance.m_screenersmain = shared;
            }
        }

        [Fact]
        public void LoggedOutFirstOpen_ShowsTheFirstCategorysFirstScreener()
        {
            LoggedOutPanel(screen =>
            {
                Assert.True(BrokerServerTests.WaitFor(() => screen.gridscreener.Rows.Count > 0));
                // The header must name the first screener of the first category, which the host
                // serves as "Gainers today".
                Assert.Equal("Gainers today", screen.lbhead.Text);
            });
        }

        [Fact]
        public void BuyShortcut_AfterTheSelectionIsCleared_DoesNothing()
        {
            LoggedOutPanel(screen =>
            {
                Assert.True(BrokerServerTests.WaitFor(() => screen.gridscreener.Rows.Count > 0));
                screen.gridscreener.ClearSelection();  // as a basket order leaves it
                // F1 (Buy) as the grid takes it.
                Assert.True((bool)typeof(NM4DataGridView).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen.gridscreener, new object[] { new Message(), Keys.F1 }));
            });
        }

        /// <summary>
        /// Runs once for each call id and segment pair, and the segment is passed as the seg query
        /// value.
        /// </summary>
        [Theory]
        [InlineData("RC101", "EQ")]
        [InlineData("RC103", "FNO")]
        public void ResearchCall_LeadsToItsReportPdf(string call, string seg)
        {
            BrokerServerTests.LoginDemo2();
            // ResearchRecommendataion.recohistory: the call's detail names the report, whose article holds the PDF path.
            var detail = JsonConvert.DeserializeObject<PDFRootObject>(Api.GetResponse("https://research.example/content/research/active/detail/" + call + "?seg=" + seg + "&term=SHORTTERM", null));
            // Only lst[0].rpId from the detail reply and pdfPth from the article reply are used,
            // although both are read as PDFRootObject.
            var article = JsonConvert.DeserializeObject<PDFRootObject>(Api.GetResponse("https://research.example/content/research/article/" + detail.data.lst[0].rpId, null));
            byte[] pdf = new System.Net.WebClient().DownloadData(article.data.pdfPth);

            // The download must begin with the PDF 1.4 header when read as ASCII.
            Assert.StartsWith("%PDF-1.4", Encoding.ASCII.GetString(pdf));
        }
    }
}
