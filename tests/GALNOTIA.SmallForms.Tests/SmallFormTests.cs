/*
 * Builds small dialogs one at a time: mobile-number entry, the chart-or-snap-quote choice, the
 * font picker, recommendation history and the OI trend panel. Each test sets controls, then reads
 * the result from the form's public fields, from Utils statics or from grid cells. The constructor
 * installs a shell frmMain holding only appidkey. Find looks through the whole control tree by
 * name, and the OI test borrows LocalServer from the screen tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using GALNOTIA.Screens.Tests;
using Xunit;

namespace GALNOTIA.SmallForms.Tests
{
    public class SmallFormTests
    {
        public SmallFormTests()
        {
            frmMain.GInstance = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            frmMain.GInstance.appidkey = "key";
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find with true searches nested containers. Single fails the test when the
            // name matches no control or more than one.
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void MobileNumberKeepsDigitsAndEnablesGenerateOtp()
        {
            using (var form = new firsttimelogin())
            {
                // Setting Text raises the box's change handling, which is expected to strip the
                // letter ("98a" becomes "98") and enable btngenerate while digits remain.
                form.txtxmob.Text = "98a";
                Assert.Equal("98", form.txtxmob.Text);
                Assert.True(Find<Control>(form, "btngenerate").Enabled);

                // An empty number must disable btngenerate again.
                form.txtxmob.Text = "";
                Assert.False(Find<Control>(form, "btngenerate").Enabled);
            }
        }

        [Fact]
        public void ChartOrSnapQuoteChoiceIsStoredAndClosingWithoutOneCancels()
        {
            using (var form = new MessageBoxChart_snapqote())
            {
                // PerformClick only raises Click on a button that can be selected, which needs the
                // form shown.
                form.Show();
                Find<Button>(form, "btnsnapquote").PerformClick();
                Assert.False(form.ckeckclose);
                // The choice is stored in a static, so it outlives the form. ckeckclose false
                // marks that a choice was made.
                Assert.Equal("True,Snap Quote", Utils.ChartOrSnapQuote);
            }
            using (var form = new MessageBoxChart_snapqote())
            {
                form.Show();
                // Closing without a click leaves ckeckclose true, which is what marks a cancel.
                form.Close();
                Assert.True(form.ckeckclose);
            }
        }

        [Fact]
        public void FontPickerReturnsNameStyleAndSizeOnlyOnOk()
        {
            // Taking the first installed family means the font name exists on whatever machine
            // runs the test.
            string family = FontFamily.Families[0].Name;
            // returnfont is "name,style,size". OK keeps the name and style and swaps in numsize,
            // so 9 becomes 11.
            using (var form = new frmfontset { returnfont = family + ",Bold,9" })
            {
                form.Show();
                Find<NumericUpDown>(form, "numsize").Value = 11;
                Find<Button>(form, "btnok").PerformClick();
                Assert.Equal(family + ",Bold,11", form.returnfont);
            }
            using (var form = new frmfontset { returnfont = family + ",Italic,9" })
            {
                form.Show();
                Find<NumericUpDown>(form, "numsize").Value = 12;
                // Closing without OK leaves returnfont at its old size of 9, even though numsize
                // was set to 12.
                form.Close();
                Assert.Equal(family + ",Italic,9", form.returnfont);
            }
        }

        [Fact]
        public void RecoHistoryListsEveryEntryAndOffersTheReportOnlyWhenFound()
        {
            var pr = new PDFRootObject
            {
                data = new PDFDataRI
                {
                    lst = new List<RecoLst>
                    {
                        new RecoLst { upDt = "2024-01-02", act = "BUY", actSts = "Open", sts = "Active", entryPrc = "100", tgtPrc1 = "120" },
                        new RecoLst { upDt = "2024-02-02", act = "EXIT", actSts = "Closed", sts = "Target hit", entryPrc = "100", tgtPrc1 = "120" },
                    }
                }
            };
            // Both lst entries become rows in their given order, so row 1 shows the second entry's
            // sts, "Target hit". With these arguments linkreport stays hidden.
            using (var reco = new Recostatus(pr, "100", "90", "BUY", "", "2024-03-01"))
            {
                DataGridView grid = Find<DataGridView>(reco, "dgvhistory");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("Target hit", grid.Rows[1].Cells["colStatus"].Value);
                Assert.False(Find<LinkLabel>(reco, "linkreport").Visible);
            }
        }

        [Fact]
        public void OiTrendOffersTheContractFileExpiriesInDateOrderAndShowsTheServerTrend()
        {
            // A SortedDictionary orders its string keys character by character, giving "27 Feb
            // 2025", "27 Mar 2025", "30 Jan 2025". The panel is expected to list them by date
            // instead: 30 Jan, 27 Feb, 27 Mar.
            var expiries = new SortedDictionary<string, List<string>> { { "27 Mar 2025", null }, { "30 Jan 2025", null }, { "27 Feb 2025", null } };
            // NFOdick is static, so this FUTIDX entry is shared with anything else in the process
            // that reads it.
            ContractFileCaching.NFOdick["FUTIDX"] = new SortedDictionary<string, Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>>
            {
                { "NIFTY", Tuple.Create(new List<string>(), expiries, new List<BasicStockInformation>()) }
            };
            using (var server = new LocalServer("https://nd.broker.example/", @"{""data"":{""oiTrnd"":[{""dt"":""2025-01-02"",""opInt"":1500,""prc"":23500.5}]}}"))
            using (var panel = new FutureOITrands())
            {
                ComboBox expiry = Find<ComboBox>(panel, "cbexpiry");
                Assert.Equal(new object[] { "30 Jan 2025", "27 Feb 2025", "27 Mar 2025" }, expiry.Items.Cast<object>().ToArray());

                DataGridView grid = Find<DataGridView>(panel, "dgvtrend");
                // The trend grid fills later, so this pumps the message loop up to 100 times at 50
                // ms each, about 5 seconds, stopping once a row appears.
                for (int i = 0; i < 100 && grid.Rows.Count == 0; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                // First takes the earliest recorded request, so the check does not depend on how
                // many requests the panel sends.
                Assert.Equal("/mw-content/content/future/oitrend", server.Requests.First().Item1);
                // opInt arrives as the JSON integer 1500 and is expected in the cell as the double
                // 1500.
                Assert.Equal(1500d, grid.Rows[0].Cells["colOpenInterest"].Value);
            }
        }
    }
}
