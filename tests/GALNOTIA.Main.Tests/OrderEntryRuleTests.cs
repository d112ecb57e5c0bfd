/*
 * Opens the buy window on a registered SBIN contract (lot 5, tick 0.05) for a faked logged-in
 * user. It submits four entries, each breaking one rule. While the modal messages are shown, a
 * timer records the first label of each and closes it. The recorded texts must match the expected
 * refusals in order. MainFormTests.Start and End create and remove the main form and its own data
 * folder for each test instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace GALNOTIA.Main.Tests
{
    /// <summary>The buy window's refusals of a price off the tick, a quantity off the lot, a disclosed quantity under a tenth and a price of eight digits.</summary>
    public class OrderEntryRuleTests : IDisposable
    {
        private readonly frmMain main;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh GUID data folder.
        /// </summary>
        private readonly string dataHome = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "TX3.Main.Tests." + Guid.NewGuid().ToString("N"));

        public OrderEntryRuleTests()
        {
            main = MainFormTests.Start(dataHome);
        }

        public void Dispose()
        {
            MainFormTests.End(main, dataHome);
        }

        [Fact]
        public void BuyWindow_RefusesWhatTheContractDoesNotAllow()
        {
            main.Show();
            Application.DoEvents();
            main.IsLoggedIn = true;
            main.UserName = "DEMO1";
            // The faked login reply allows only NSE, the CNC delivery product with DAY validity,
            // and LIMIT orders.
            main.UserInfoRootObj = main.loginResponse = JsonConvert.DeserializeObject<UserInfoRootObject>("{data:{excs:['NSE'],gtdGtcValDays:'30',prds:[{exc:'NSE',prd:[{prdDpNm:'Delivery (CNC)',prdVal:'CNC',validity:[{vaVal:'DAY'}]}]}],ordTypes:[{key:'LIMIT',value:'LIMIT'}]}}");
            // The login's last step: the user's order settings (the defaults on a first login).
            Utils.GetOrderPlacmntBasketOrderGeneralSettings();
            // LotSize 5 and ticksize 0.05 are the values the quantity and price rules are checked
            // against.
            var bsi = new BasicStockInformation { Exchange = "NSE", InstrumentType = "EQ", Series = "EQUITY", Symbol = "SBIN", tSym = "SBIN-EQ", StreamingSymbol = "3045_NSE", CompanyName = "STATE BANK OF INDIA", LotSize = "5", ticksize = "0.05" };
            ContractFileCaching.sym2BSI["3045_NSE"] = bsi;
            // The NSE equity entry holds parallel lists of symbols, company names and stock
            // details, with the same index across the three.
            ContractFileCaching.NSEdick["EQ"] = Tuple.Create(new List<string> { "SBIN" }, new List<string> { bsi.CompanyName }, new List<BasicStockInformation> { bsi });
            Type settings = typeof(frmMain).Assembly.GetType("GALNOTIA.Properties.Settings");
            // The generated Settings class is reached by reflection; its saved Symbol is set to
            // the registered contract before the buy window opens.
            settings.GetProperty("Symbol").SetValue(settings.GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null), "3045_NSE");
            var shown = new List<string>();
            var closer = new Timer { Interval = 100 };
            // The timer ticks inside each message's modal loop, so every refusal is recorded and
            // closed and the submit call can return.
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    shown.Add(f.Controls[0].Controls.OfType<Label>().First().Text);
                    f.Close();
                }
            };
            closer.Start();
            try
            {
                typeof(frmMain).GetMethod("smenubuy_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, null });
                frmBuyOrder buy = Application.OpenForms.OfType<frmBuyOrder>().Single();
                Func<string, TextBox> box = name => (TextBox)typeof(frmBuyOrder).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(buy);
                MethodInfo submit = typeof(frmBuyOrder).GetMethod("buySubmitButton_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                // Each entry is quantity, price, disclosed quantity, chosen to trip one rule:
                // 100.03 is not a multiple of 0.05; 12 is not a multiple of 5; 9 is under 10% of
                // 100, which is 10; 12345678 has eight digits.
                foreach (string[] entry in new[] { new[] { "10", "100.03", "0" }, new[] { "12", "100.05", "0" }, new[] { "100", "100.05", "9" }, new[] { "10", "12345678", "0" } })
                {
                    box("buyQtyTextBox").Text = entry[0];
                    box("buyPriceTextBox").Text = entry[1];
                    box("buyDiscQtyTextBox").Text = entry[2];
                    submit.Invoke(buy, new object[] { null, EventArgs.Empty });
                }
                buy.Close();
            }
            finally
            {
                // Removes the shared static cache entries so that later tests do not see this
                // contract.
                closer.Stop();
                ContractFileCaching.sym2BSI.Remove("3045_NSE");
                ContractFileCaching.NSEdick.Remove("EQ");
            }

            Assert.Equal(new[]
            {
                "Price should be multiple of Tick Size Which is 0.05 Rupees for this contract",
                "Quantity should be multiple of Board Lot Quantity - 5",
                "Disclosed Qty cannot be lesser than 10% of the Order Qty",
                "Price should not be more than 7 digits"
            }, shown);
        }
    }
}
