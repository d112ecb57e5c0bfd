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
        private class KeyGrid : SymGridView
        {
            public bool PressKey(Keys key)
            {
                Message msg = new Message();
                return ProcessCmdKey(ref msg, key);
            }
        }

        private static KeyGrid NewGrid(Form form)
        {
            Utils.RefrashRate = Utils.RefrashRate ?? "2";  // the row highlight timer's seconds, read from the settings at start-up
            var grid = new KeyGrid { Dock = DockStyle.Fill, AllowUserToAddRows = false };
            grid.Columns.Add("Symbol", "Symbol");
            grid.Rows.Add("2885_NSE");
            grid.Rows.Add("1594_NSE");
            form.Controls.Add(grid);
            form.Show();
            return grid;
        }

        [Fact]
        public void ShortcutOrder_RunsWithTheShortcutFlagUp()
        {
            using (var form = new Form { Size = new Size(600, 300) })
            {
                KeyGrid grid = NewGrid(form);
                var cover = new Nevron.UI.WinForm.Controls.NCommand();
                cover.Properties.Text = "Cover Buy Order";
                cover.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(Keys.F1, Keys.Shift);
                grid.SymOperations = new M4ContextMenu();
                grid.SymOperations.Commands.Add(cover);
                bool flagDuringCall = false;
                grid.SymOperation += (s, e) => flagDuringCall = frmMain.shortcutsflag;
                grid.CurrentCell = grid.Rows[0].Cells[0];

                Assert.True(grid.PressKey(Keys.F1 | Keys.Shift));
                Assert.True(flagDuringCall);
                Assert.False(frmMain.shortcutsflag);
            }
        }

        [Fact]
        public void RemovedRow_LeavesTheSymbolMap()
        {
            using (var form = new Form { Size = new Size(600, 300) })
            {
                KeyGrid grid = NewGrid(form);

                grid.Rows.Remove("2885_NSE");

                // A symbol still mapped to its removed row was fetched by every tick of that symbol.
                Assert.False(grid.Rows.HasSym("2885_NSE"));
                Assert.True(grid.Rows.HasSym("1594_NSE"));
                Assert.Equal(1, grid.Rows.Count);
            }
        }
    }
}
