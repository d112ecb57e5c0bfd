using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The Margin Calculator's search box over the stand-in's contract file (its host is BrokerServerTests').</summary>
    public class MarginSearchTests
    {
        private static object Member(Margincal calc, string name)
        {
            return typeof(Margincal).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(calc);
        }

        private static void Call(Margincal calc, string name, params object[] args)
        {
            typeof(Margincal).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(calc, args);
        }

        [Fact]
        public void PickedFuture_BecomesTheLegWithItsLot()
        {
            BrokerServerTests.LoginDemo2();
            bool loaded = ContractFileCaching.NFOdick.Any();
            if (!loaded)
            {
                // The NFO part of the contract file, read as frmMain.LoadContractFiles reads it.
                string folder = Path.Combine(Path.GetTempPath(), "TX3MarginSearch", Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                using (var client = new WebClient())
                {
                    client.DownloadFile("https://api.broker.example/app/contracts/contract_tx3.zip", Path.Combine(folder, "contract_tx3.zip"));
                }
                ZipFile.ExtractToDirectory(Path.Combine(folder, "contract_tx3.zip"), folder);
                ContractFileCaching.reading_file(Path.Combine(folder, "NFO"), "NFO");
            }
            try
            {
                BasicStockInformation future = ContractFileCaching.NFOdick["FUTIDX"]["BANKNIFTY"].Item3.First();
                using (var form = new Form { Width = 1200, Height = 600 })
                {
                    var calc = new Margincal();
                    form.Controls.Add(calc);
                    form.Show();
                    var box = (TextBox)Member(calc, "searchtb");
                    var found = (DataGridView)Member(calc, "searchdgv");

                    box.Text = future.CompanyName.ToLower();
                    Call(calc, "searchtim_Tick", null, EventArgs.Empty);
                    DataGridViewRow row = found.Rows.Cast<DataGridViewRow>().First(r => future.CompanyName.Equals(r.Cells[1].Value));
                    found.ClearSelection();
                    row.Selected = true;
                    Call(calc, "searchdgv_CellClick", found, new DataGridViewCellEventArgs(1, row.Index));

                    // The pick is the leg Add takes: one lot of that contract.
                    Assert.Equal(future.LotSize, ((Label)Member(calc, "lblotsize")).Text);
                    Assert.Equal(future.LotSize, ((TextBox)Member(calc, "txtqty")).Text);
                }
            }
            finally
            {
                if (!loaded)
                {
                    ContractFileCaching.NFOdick.Clear();
                    ContractFileCaching.Bingolist.RemoveAll(s => s.Exchange == "NFO");
                    foreach (string key in ContractFileCaching.sym2BSI.Keys.Where(k => k.EndsWith("_NFO")).ToList())
                    {
                        ContractFileCaching.sym2BSI.Remove(key);
                    }
                }
            }
        }
    }
}
