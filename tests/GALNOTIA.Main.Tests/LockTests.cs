/*
 * Runs a real main form with a very short idle lock and no input, so the lock window appears. A
 * WinForms timer, ticking on the UI thread while the loop pumps messages, catches that window and
 * invokes its Exit handler. The test then checks that the lock window is hidden and the main form
 * disposed.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Each test class makes the one frmMain.GInstance: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALNOTIA.Main.Tests
{
    /// <summary>The idle lock of a logged-in session (GAPI.ApplicationLocktime) and the lock window's Exit.</summary>
    public class LockTests
    {
        [Fact]
        public void IdleSessionLocksAndTheLockWindowsExitClosesTheProgram()
        {
            string dataHome = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "TX3.Lock.Tests." + Guid.NewGuid().ToString("N"));
            frmMain main = MainFormTests.Start(dataHome);
            main.Show();
            // The private lock time is set to 500 by reflection, so the idle lock fires well
            // inside the wait below.
            typeof(frmMain).GetField("ApplicationLockTime", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, 500);
            main.IsLoggedIn = true;
            LockApplicationForm locked = null;
            var exit = new System.Windows.Forms.Timer { Interval = 100 };
            exit.Tick += (s, e) =>
            {
                // Runs once, on the first tick that sees the lock window visible. It keeps a
                // reference to the window, logs the session out, then calls the Exit click handler
                // directly.
                if (locked == null && main.laf != null && main.laf.Visible)
                {
                    locked = main.laf;
                    main.IsLoggedIn = false;
                    typeof(LockApplicationForm).GetMethod("btnexittx3_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(locked, new object[] { null, EventArgs.Empty });
                }
                else if (locked != null && locked.Visible)
                {
                    // Exit left the program locked: end the test.
                    locked.Close();
                }
            };
            exit.Start();

            // Pumps messages for at most 50 × 100 ms, about five seconds, and stops early once the
            // main form is disposed.
            for (int i = 0; i < 50 && !main.IsDisposed; i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            exit.Stop();

            // A null here means the lock window never appeared; a visible window means Exit did
            // not take effect.
            Assert.NotNull(locked);
            Assert.False(locked.Visible);
            Assert.True(main.IsDisposed);
        }
    }
}
