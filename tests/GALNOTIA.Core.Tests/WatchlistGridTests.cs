using System.Drawing;
using System.Windows.Forms;
using GALNOTIA;
using Xunit;

// The grid tests share frmMain's static shortcut flag and the focus of their shown forms: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALNOTIA.Core.Tests
{
    public class WatchlistGridTests
    {
        [Fact]
        public void RemovedRow_LeavesTheSymbolMap()
        {
            using (var form = new Form { Size = new Size(600, 300) })
            {
                Utils.RefrashRate = Utils.RefrashRate ?? "2";  // the row highlight timer's seconds, read from the settings at start-up
                var grid = new SymGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
                grid.Columns.Add("Symbol", "Symbol");
                grid.Rows.Add("2885_NSE");
                grid.Rows.Add("1594_NSE");
                form.Controls.Add(grid);
                form.Show();

                grid.Rows.Remove("2885_NSE");

                // A symbol still mapped to its removed row was fetched by every tick of that symbol.
                Assert.False(grid.Rows.HasSym("2885_NSE"));
                Assert.True(grid.Rows.HasSym("1594_NSE"));
                Assert.Equal(1, grid.Rows.Count);
            }
        }
    }
}
