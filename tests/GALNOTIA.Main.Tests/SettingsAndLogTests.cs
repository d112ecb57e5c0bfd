/*
 * Tests that drive the main window through its menu commands. Each test starts a fresh main form
 * over its own temporary data folder in the constructor and ends it in Dispose, so every test gets
 * its own settings and logs. A menu command is read as an NCommand field by reflection and
 * clicked. The form it opens is then taken from the application's open forms. Message boxes raised
 * during Apply are closed by a WinForms timer, which still ticks while a modal loop runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using Xunit;

namespace GALNOTIA.Main.Tests
{
    /// <summary>The user settings' Apply and the log viewer, opened from the main window's menu.</summary>
    public class SettingsAndLogTests : IDisposable
    {
        private readonly frmMain main;
        /// <summary>
        /// A fresh GUID per test instance keeps runs from sharing settings or log files.
        /// </summary>
        private readonly string dataHome = Path.Combine(Path.GetTempPath(), "TX3.Settings.Tests." + Guid.NewGuid().ToString("N"));

        public SettingsAndLogTests()
        {
            main = MainFormTests.Start(dataHome);
        }

        public void Dispose()
        {
            MainFormTests.End(main, dataHome);
        }

        /// <summary>
        /// If no instance field has this name, GetField returns null and the call throws a
        /// NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private T Open<T>(string command) where T : Form
        {
            Field<NCommand>(main, command).PerformClick();
            // Single throws when no form or more than one form of this type is open.
            return Application.OpenForms.OfType<T>().Single();
        }

        [Fact]
        public void SettingsApply_KeepsTheChangedRefreshRate()
        {
            UserSettings settings = Open<UserSettings>("mnuSettings");
            Field<TextBox>(settings, "Colour_Refresh_Rate").Text = "7";
            // "Settings are saved." is closed as the user would.
            var closer = new System.Windows.Forms.Timer { Interval = 200 };
            closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
            closer.Start();

            settings.nbtnapply_Click(null, EventArgs.Empty);
            closer.Dispose();
            settings.Close();
            Utils.GetMarketstyle(null);

            Assert.Equal("7", Utils.RefrashRate);
        }

        [Fact]
        public void SettingsApply_RefusedForItsDisclosedQty_KeepsTheSavedFile()
        {
            UserSettings settings = Open<UserSettings>("mnuSettings");
            Field<TextBox>(settings, "Colour_Refresh_Rate").Text = "7";
            // "Settings are saved." and "Disclose qty cannot be lesser than 10% of order qty" are closed as the user would.
            var closer = new System.Windows.Forms.Timer { Interval = 200 };
            closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
            closer.Start();
            settings.nbtnapply_Click(null, EventArgs.Empty);
            // The file as written by the first, accepted Apply is kept as the baseline for the
            // final comparison.
            string file = Path.Combine(main.AppDataPath, "User", "UserSetting.xml"), saved = File.ReadAllText(file);

            Field<CheckBox>(settings, "cbSetDefaultDisclosedQty").Checked = true;
            Field<TextBox>(settings, "txtSetDefaultDisclodedQty").Text = "5";
            // A default disclosed quantity of 5 is below the 10% rule, so this Apply is refused.
            settings.nbtnapply_Click(null, EventArgs.Empty);
            closer.Dispose();
            // A refused Apply leaves the window open: closed and disposed here, so no later test finds it.
            settings.Close();
            settings.Dispose();

            Assert.Contains("<User_Settings>", saved);
            Assert.Equal(saved, File.ReadAllText(file));
        }

        [Fact]
        public void LogViewer_ShowsTheLogWithoutItsErrorLines()
        {
            Directory.CreateDirectory(Path.Combine(main.AppDataPath, "Logs"));
            File.WriteAllLines(Path.Combine(main.AppDataPath, "Logs", "info.txt"), new[] { "INFO Login - Welcome DEMO1", "ERROR Login - refused" });

            frmLogInfo log = Open<frmLogInfo>("mnuLogInfo");
            RichTextBox text = Field<RichTextBox>(log, "rtxtloginfo");
            // The loop polls up to 50 times at 100 ms (about five seconds), pumping messages so
            // the viewer can fill the box.
            for (int i = 0; i < 50 && !text.Text.Contains("DEMO1"); i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            log.Close();

            // The viewer is expected to show the log in upper case, with the ERROR line dropped.
            Assert.Contains("WELCOME DEMO1", text.Text);
            Assert.DoesNotContain("REFUSED", text.Text);
        }
    }
}
