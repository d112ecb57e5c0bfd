using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// This class and MainFormTests each make the one frmMain.GInstance: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALNOTIA.Main.Tests
{
    /// <summary>The session's books (order book, trade book, net position) shown in a docking panel outlive it.</summary>
    public class BookPanelTests : IDisposable
    {
        private readonly frmMain main;
        private readonly string dataHome = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "TX3.Main.Tests." + Guid.NewGuid().ToString("N"));

        public BookPanelTests()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
            Type settings = typeof(frmMain).Assembly.GetType("GALNOTIA.Properties.Settings");
            object defaults = settings.GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null);
            settings.GetProperty("UserRegister").SetValue(defaults, true);
            System.Threading.ThreadPool.SetMinThreads(32, 32);
            main = new frmMain();
        }

        public void Dispose()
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

        [Fact]
        public void TradeBook_ClosedFromItsPanel_OpensAgain()
        {
            main.Show();
            Application.DoEvents();
            main.m_tradebook = TradeBook.getInstance();

            main.OpeninDockPanel("Trade Book", main.m_tradebook, 800, 400).Close();
            M4DockingPanel again = main.OpeninDockPanel("Trade Book", main.m_tradebook, 800, 400);

            Assert.False(main.m_tradebook.IsDisposed);
            Assert.Same(main.m_tradebook, again.Controls[0]);
        }
    }
}
