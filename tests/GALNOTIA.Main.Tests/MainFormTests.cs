using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using Xunit;

namespace GALNOTIA.Main.Tests
{
    /// <summary>
    /// The main form with no server reachable: every request fails as the code handles it and the
    /// window stays up.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        private readonly frmMain main;
        private readonly string dataHome = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "TX3.Main.Tests." + Guid.NewGuid().ToString("N"));

        public MainFormTests()
        {
            main = Start(dataHome);
        }

        public void Dispose()
        {
            End(main, dataHome);
        }

        /// <summary>A main window as a registered user's start makes it, its AppDataPath (LocalApplicationData/TX3) in the folder given, not the user's.</summary>
        internal static frmMain Start(string dataHome)
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
            // A registered user: the first-run registration window stays closed.
            Type settings = typeof(frmMain).Assembly.GetType("GALNOTIA.Properties.Settings");
            object defaults = settings.GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null);
            settings.GetProperty("UserRegister").SetValue(defaults, true);
            // Mono runs each request through a thread-pool task and waits for it; on a machine of few cores the
            // pool's first threads are all taken by the window's background loads and the start's own request waits.
            System.Threading.ThreadPool.SetMinThreads(32, 32);
            return new frmMain();
        }

        internal static void End(frmMain main, string dataHome)
        {
            main.Dispose();
            try
            {
                System.IO.Directory.Delete(dataHome, true);
            }
            catch (System.IO.IOException)
            {
            }
        }

        private NCommand Command(string name, frmMain form = null)
        {
            return (NCommand)typeof(frmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form ?? main);
        }

        [Fact]
        public void StartsToItsMainWindowAndOpensScreensFromTheMenu()
        {
            main.Show();
            Application.DoEvents();

            Assert.Same(main, frmMain.GInstance);
            Assert.NotNull(main.ctlmsgs_instance);
            Assert.NotNull(main.m_DockManager.GetPanelByKey("Message Log"));

            // With no server the screens' failed requests show the program's message box: close it.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Modal).ToList())
                    f.Close();
            };
            closer.Start();
            Command("mnuEquityStatistics").PerformClick();
            Command("mnuSectorPerformance").PerformClick();
            Command("mnuOptionCharts").PerformClick();
            Application.DoEvents();
            closer.Stop();
            Assert.NotNull(main.objoptionchart);

            M4DockingPanel stats = main.m_DockManager.GetPanelByKey("Equity Statistics") as M4DockingPanel;
            M4DockingPanel sectors = main.m_DockManager.GetPanelByKey("Sector Performance") as M4DockingPanel;
            Assert.IsType<MarketStatsEquity>(stats.Controls[0]);
            Assert.IsType<SectorPerformance>(sectors.Controls[0]);
            Assert.True(main.Visible);
        }

        [Fact]
        public void ClosingTheSelectedLastDocumentSelectsItsNeighbourAndCtrlTabStillWorks()
        {
            main.Show();
            Application.DoEvents();
            // The screens open as document tabs (the Window Style setting), not as pop-ups.
            string[] titles = { "Equity Statistics", "Sector Performance", "AD Ratio" };
            foreach (string title in titles)
                Utils.POPUPLIST_Settings[title] = "False";
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Modal).ToList())
                    f.Close();
            };
            closer.Start();
            try
            {
                Command("mnuEquityStatistics").PerformClick();
                Command("mnuSectorPerformance").PerformClick();
                Command("mnuADRatio").PerformClick();
                Application.DoEvents();
                NUIDocument sectors = main.m_DocMan.GetDocumentByText("Sector Performance");
                main.m_DocMan.ActiveDocument.Client.Select();

                // What Escape on the active report does.
                main.CloseActiveDocument();
                Application.DoEvents();

                Assert.Same(sectors, main.m_DocMan.ActiveDocument);
                NDocumentTabs tabs = main.m_DocMan.Host;
                MethodInfo processCmdKey = typeof(NDocumentTabs).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
                int before = tabs.SelectedIndex;
                Assert.True((bool)processCmdKey.Invoke(tabs, new object[] { new Message(), Keys.Control | Keys.Tab }));
                Assert.NotEqual(before, tabs.SelectedIndex);
            }
            finally
            {
                closer.Stop();
                foreach (string title in titles)
                    Utils.POPUPLIST_Settings.Remove(title);
            }
        }

        [Fact]
        public void PortfolioLeftOpenAsATabAtExit_IsNoEmptyTabAtTheNextStart_AndTheExitAfterKeepsTheLayout()
        {
            main.Show();
            Application.DoEvents();
            // Portfolio opens as a document tab (the Window Style setting) for a logged-in user; with no server its
            // failed requests' messages are closed.
            Utils.POPUPLIST_Settings["Portfolio"] = "False";
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
            closer.Start();
            frmMain next = null;
            try
            {
                main.IsLoggedIn = true;
                Command("mnuPortfolio").PerformClick();
                main.IsLoggedIn = false;  // no logout request at the exit, with no server
                main.Close();  // File > Exit saves the layout

                next = Start(dataHome);
                next.Show();
                Application.DoEvents();
                Assert.All(next.m_DocMan.Documents, d => Assert.NotNull(d.Client));
                next.IsLoggedIn = true;
                Command("mnuPortfolio", next).PerformClick();  // Alt+F8
                next.IsLoggedIn = false;
                Assert.IsType<PortFolio>(next.m_DocMan.ActiveDocument.Client);
                next.Close();
                Assert.True(System.IO.File.Exists(System.IO.Path.Combine(next.AppDataPath, "User", "Layout Persistency", "Layout.xml")));
            }
            finally
            {
                closer.Stop();
                next?.Dispose();
            }
        }

        [Fact]
        public void CtrlL_TheMenusShortcut_HidesAndShowsTheMessageLog()
        {
            main.Show();
            Application.DoEvents();
            // The key as the window gets it after the control with the focus has left it.
            MethodInfo processCmdKey = typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
            object[] ctrlL = { new Message(), Keys.Control | Keys.L };

            Assert.True((bool)processCmdKey.Invoke(main, ctrlL));
            Assert.Null(main.m_DockManager.GetPanelByKey("Message Log"));
            Assert.True((bool)processCmdKey.Invoke(main, ctrlL));
            Assert.NotNull(main.m_DockManager.GetPanelByKey("Message Log"));
        }

        [Fact]
        public void ForcedLogOffClearsTheSessionAndClosesThePostLoginScreens()
        {
            IntPtr handle = main.Handle;
            main.IsLoggedIn = true;
            main.UserName = "U1";
            main.AccID = "A1";
            main.JSessionID = "S1";
            main.JWTToken = "J1";
            main.respsh = "{}";
            main.loginMenuItem.Enabled = false;
            main.MakePostClientMenuVisible();
            bool closed = false;
            main.ClosePostLogin_Event += (s, e) => closed = true;

            main.StaticDataInstance_LogOffListener(true, EventArgs.Empty);

            Assert.True(closed);
            Assert.False(main.IsLoggedIn);
            Assert.True(main.isLoggedOff);
            Assert.Null(main.UserName);
            Assert.Null(main.AccID);
            Assert.Null(main.JSessionID);
            Assert.Null(main.respsh);
            Assert.Equal("Bearer ", main.GetJWTToken());
            Assert.True(main.loginMenuItem.Enabled);
            Assert.All(main.clientcommands, c => Assert.False(c.Properties.Visible));
        }
    }
}
