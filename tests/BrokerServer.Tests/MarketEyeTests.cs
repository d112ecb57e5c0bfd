/*
 * Checks that Market Eye (ctlScreener) first shows only the events in the saved picks file, and
 * that ticking another event's box applies it at once. The picks file under the user's Personal
 * folder is backed up, overwritten with a single pick, and restored or deleted in finally, so
 * other runs see it as it was. The box's click handler belongs to the control's private
 * eventSelection screener and is invoked by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>Market Eye's event picks against the stand-in's stream.</summary>
    public class MarketEyeTests
    {
        /// <summary>
        /// Unlike the other files' helpers, this one looks the field up on the runtime type of o,
        /// so it works for any control.
        /// </summary>
        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void MarketEye_AppliesAChangedPickAtOnce()
        {
            BrokerServerTests.LoginDemo2();
            BrokerServerTests.StreamUp();
            string saved = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3", "Screener");
            // A null here means no file existed, and finally then deletes the file instead of
            // rewriting it.
            string before = File.Exists(saved) ? File.ReadAllText(saved) : null;
            // Creates the TX3 folder if it is missing; the write below would fail without it.
            Directory.CreateDirectory(Path.GetDirectoryName(saved));
            // The picks the program saved: day highs only.
            File.WriteAllText(saved, "DAY_HIGH");
            try
            {
                using (var form = new Form())
                using (var eye = new ctlScreener())
                {
                    form.Controls.Add(eye);
                    form.Show();
                    DataGridView grid = eye.descsymGridViem;
                    // Column 2 of descsymGridViem holds each row's event name.
                    Func<string, bool> shown = ev => grid.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[2].Value == ev);
                    // Rows arrive from the stream, so the check is polled with WaitFor instead of
                    // being read once.
                    Assert.True(BrokerServerTests.WaitFor(() => shown("DAY_HIGH")));
                    // Checked right after DAY_HIGH appears, this shows that the unsaved event is
                    // not shown before the click.
                    Assert.False(shown("DAY_LOW"));

                    // A click on DAY LOW's box (row 1, column 2) picks it.
                    typeof(screener).GetMethod("m4scanner_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field(eye, "eventSelection"), new object[] { null, new DataGridViewCellEventArgs(2, 1) });

                    Assert.True(BrokerServerTests.WaitFor(() => shown("DAY_LOW")));
                    form.Controls.Remove(eye);
                }
            }
            finally
            {
                if (before == null)
                {
                    // Deletes the file only when the test created it, so a user's saved picks are
                    // never removed.
                    File.Delete(saved);
                }
                else
                {
                    File.WriteAllText(saved, before);
                }
            }
        }
    }
}
