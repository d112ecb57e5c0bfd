/*
 * Tests two Orders-menu screens on a real main form. The Trade Book test closes the docking panel
 * that holds the book, then docks the same control again. The cover-order test fakes a login with
 * only the Cover Order product and opens the entry window through the menu handler by reflection.
 * A timer closes the modal message from the failed trigger-range request so the handler can
 * return.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace GALNOTIA.Main.Tests
{
    /// <summary>The Orders menu's screens: the session's books outlive their docking panel; a cover order opens as a new order.</summary>
    public class OrderMenuTests : IDisposable
    {
        /// <summary>
        /// Each test instance starts its own main form in its own data folder and ends it in
        /// Dispose.
        /// </summary>
        private readonly frmMain main;
        private readonly string dataHome = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "TX3.Main.Tests." + Guid.NewGuid().ToString("N"));

        public OrderMenuTests()
        {
            main = MainFormTests.Start(dataHome);
        }

        public void Dispose()
        {
            MainFormTests.End(main, dataHome);
        }

        [Fact]
        public void TradeBook_ClosedFromItsPanel_OpensAgain()
        {
            main.Show();
            Application.DoEvents();
            // getInstance supplies the book that both dock calls reuse.
            main.m_tradebook = TradeBook.getInstance();

            main.OpeninDockPanel("Trade Book", main.m_tradebook, 800, 400).Close();
            M4DockingPanel again = main.OpeninDockPanel("Trade Book", main.m_tradebook, 800, 400);

            // The book must survive its first panel being closed and become the first child of the
            // new panel.
            Assert.False(main.m_tradebook.IsDisposed);
            Assert.Same(main.m_tradebook, again.Controls[0]);
        }

        [Fact]
        public void CoverOrderBuy_FromTheMenu_LeavesTheQuantityOpen()
        {
            main.Show();
            Application.DoEvents();
            main.IsLoggedIn = true;
            // Cover Order (CO) is the only product on NSE, with LIMIT orders only.
            main.UserInfoRootObj = JsonConvert.DeserializeObject<UserInfoRootObject>("{data:{excs:['NSE'],prds:[{exc:'NSE',prd:[{prdDpNm:'Cover Order',prdVal:'CO'}]}],ordTypes:[{key:'LIMIT',value:'LIMIT'}]}}");
            ContractFileCaching.sym2BSI["3045_NSE"] = new BasicStockInformation { Exchange = "NSE", Symbol = "SBIN", tSym = "SBIN-EQ", StreamingSymbol = "3045_NSE", CompanyName = "SBIN", LotSize = "1", ticksize = "0.05" };
            Type settings = typeof(frmMain).Assembly.GetType("GALNOTIA.Properties.Settings");
            settings.GetProperty("Symbol").SetValue(settings.GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null), "3045_NSE");
            // With no server the trigger-range request fails as the code handles it: its message is closed.
            var closer = new Timer { Interval = 200 };
            // Closes every modal form on each tick, so a message that appears at any point during
            // the handler is closed.
            closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
            closer.Start();
            try
            {
                typeof(frmMain).GetMethod("smenucoverorderbuy_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, null });
            }
            finally
            {
                closer.Stop();
                // Removes the cached contract so that it does not affect other tests.
                ContractFileCaching.sym2BSI.Remove("3045_NSE");
            }

            // Exactly one cover-order window must be open; its quantity box must be left enabled
            // for the user to fill in.
            frmBuyCoverOrderEntry cover = Application.OpenForms.OfType<frmBuyCoverOrderEntry>().Single();
            TextBox qty = (TextBox)typeof(frmBuyCoverOrderEntry).GetField("tbqty", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cover);
            Assert.True(qty.Enabled);
            cover.Close();
        }
    }
}
