using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using BrokerServer;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The derivatives screens on the stand-in's contract file and replies (its host is BrokerServerTests').</summary>
    public class DerivativesTests
    {
        private static readonly BrokerHost Host = BrokerServerTests.Host;

        /// <summary>The NFO and BFO parts of the contract file read as frmMain.LoadContractFiles reads them; undone by Unload.</summary>
        private static void LoadContracts()
        {
            string folder = Path.Combine(Path.GetTempPath(), "TX3Derivatives", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (var client = new WebClient())
            {
                client.DownloadFile(GAPI.DownloadContract, Path.Combine(folder, "contract_tx3.zip"));
            }
            ZipFile.ExtractToDirectory(Path.Combine(folder, "contract_tx3.zip"), folder);
            ContractFileCaching.reading_file(Path.Combine(folder, "NFO"), "NFO");
            ContractFileCaching.reading_file(Path.Combine(folder, "BFO"), "BFO");
        }

        private static void Unload()
        {
            ContractFileCaching.NFOdick.Clear();
            ContractFileCaching.BFOdick.Clear();
            foreach (string key in ContractFileCaching.sym2BSI.Keys.Where(k => k.EndsWith("_NFO") || k.EndsWith("_BFO")).ToList())
            {
                ContractFileCaching.sym2BSI.Remove(key);
            }
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>The first column of the grid's rows once a reply has filled it.</summary>
        private static List<string> Rows(DataGridView grid)
        {
            for (int i = 0; i < 200 && grid.Rows.Count == 0; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToList();
        }

        [Fact]
        public void OiGainer_NextAndFarMonthsShowTheirOwnExpiries_BfoTheSensexOnes()
        {
            LoadContracts();
            try
            {
                List<string> months = ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.Select(DateTime.Parse).OrderBy(d => d).Select(d => d.ToString("yyMMM").ToUpper()).ToList();
                using (var screen = new OpenInterestGainer())
                {
                    DataGridView grid = Find<DataGridView>(screen, "gridoigainer");
                    Find<RadioButton>(screen, "m4nextmon").Checked = true;
                    List<string> next = Rows(grid);
                    Find<RadioButton>(screen, "m4RadioButton7").Checked = true;
                    List<string> far = Rows(grid);
                    Find<RadioButton>(screen, "mBFO").Checked = true;
                    List<string> bfo = Rows(grid);

                    Assert.NotEmpty(next);
                    Assert.All(next, s => Assert.Contains(months[1], s));
                    Assert.NotEmpty(far);
                    Assert.All(far, s => Assert.Contains(months[2], s));
                    Assert.Equal(3, ContractFileCaching.BFOdick["IF"]["SENSEX"].Item2.Count);
                    Assert.NotEmpty(bfo);
                }
            }
            finally
            {
                Unload();
            }
        }

        [Fact]
        public void Futures_PremiumDiscountRowsShowTheirChange_OiTrendItsDays()
        {
            LoadContracts();
            try
            {
                IList<FutureUITrendPOCO> trend = null;
                var done = new ManualResetEventSlim();
                var trends = new FutureUITrendsResp();
                trends.CallbackFutureTrends += t => { trend = t; done.Set(); };
                using (var screen = new FuturesUI())
                {
                    DataGridView grid = Find<DataGridView>(screen, "m4DataGridViewopeninterest");
                    Find<RadioButton>(screen, "npredis").Checked = true;
                    Rows(grid);
                    trends.requestFutureTrend(ContractFileCaching.NFOdick["FUTIDX"]["NIFTY"].Item2.Keys.First(), "NIFTY", null);

                    Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["dpNm"].Value).StartsWith("NIFTY"));
                    Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.IsType<double>(r.Cells["Changep"].Value));
                    Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.InRange((double)r.Cells["prDsP"].Value, 0.0, 5.0));
                    Assert.True(done.Wait(10000));
                    Assert.Equal(10, trend.Count);
                    Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), trend.Last().dt);
                }
            }
            finally
            {
                Unload();
            }
        }

        [Fact]
        public void OiAnalysis_ShowsTheLtpOfItsRows()
        {
            using (var screen = new OpenInterestanalysis())
            using (var form = new Form { Width = 1400, Height = 700 })
            {
                form.Controls.Add(screen);
                form.Show();
                DataGridView grid = Find<DataGridView>(screen, "m4DataGridViewopeninterest");
                foreach (string kind in new[] { "nBtnlongbuildup", "nBtnLongunwing", "nbtnshortbiuldup", "nBtnShortCovering" })
                {
                    if (grid.Rows.Count == 0)
                    {
                        Find<RadioButton>(screen, kind).Checked = true;
                    }
                }
                Application.DoEvents();
                Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["LTP"].Index, 0, false);
                using (var image = new System.Drawing.Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(image, new Rectangle(0, 0, grid.Width, grid.Height));
                    System.Drawing.Color back = image.GetPixel(cell.X + 1, cell.Y + 1);
                    bool text = Enumerable.Range(cell.X, cell.Width).Any(x => Enumerable.Range(cell.Y, cell.Height).Any(y => image.GetPixel(x, y) != back));

                    Assert.True(grid.Rows.Count > 0);
                    Assert.True(text, "no LTP drawn in " + cell);
                }
                form.Close();
            }
        }
    }
}
