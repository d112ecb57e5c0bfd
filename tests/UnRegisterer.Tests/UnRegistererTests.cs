/*
 * Builds a throwaway TX3 tree under a fresh temporary home, with files and folders some of which
 * the tool should delete and some of which it should keep. It then starts UnRegisterer.exe with
 * every variable that decides the local application data folder pointed into that tree. It waits
 * for a clean exit and asserts each entry's fate one by one. The temporary home is removed at the
 * end.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class UnRegistererTests
    {
        // Runs UnRegisterer.exe as the uninstaller does (no arguments), with LocalApplicationData pointed at a
        // temporary folder, and checks what goes and what stays under TX3.
        [Fact]
        public void Main_DeletesOnlyTheMatchedEntriesUnderTX3()
        {
            string home = Path.Combine(Path.GetTempPath(), "unreg-" + Guid.NewGuid().ToString("N"));
            string data = Path.Combine(home, "data");
            string tx3 = Path.Combine(data, "TX3");
            Directory.CreateDirectory(Path.Combine(tx3, "Logs", "old"));
            Directory.CreateDirectory(Path.Combine(tx3, "Logs2"));
            Directory.CreateDirectory(Path.Combine(tx3, "Charts"));
            Directory.CreateDirectory(Path.Combine(tx3, "User", "Layout Persistency"));
            Directory.CreateDirectory(Path.Combine(tx3, "User", "Watchlists"));
            Directory.CreateDirectory(Path.Combine(tx3, "ContractFile", "sub"));
            // "EventLog.txt" and "eventlog.txt" are both written, and only the first is expected
            // to be deleted, so the tool's matching is checked for case.
            foreach (string f in new[] { "EventLog.txt", "AppId.dat", "eventlog.txt", "keep.txt",
                                         "Logs/old/a.txt", "User/settings.xml", "ContractFile/NSE.csv",
                                         "ContractFile/sub/inner.csv" })
            {
                File.WriteAllText(Path.Combine(tx3, f), "x");
            }

            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UnRegisterer.exe");
            // On Unix the .exe is run through mono. Elsewhere it is started directly with no
            // arguments.
            bool unix = Environment.OSVersion.Platform == PlatformID.Unix;
            var psi = new ProcessStartInfo(unix ? "mono" : exe, unix ? "\"" + exe + "\"" : "")
            {
                UseShellExecute = false,
            };
            // The local application data folder comes from LOCALAPPDATA on Windows and from
            // XDG_DATA_HOME (or HOME/.local/share) under mono. Setting all three sends the tool to
            // the same data folder on either platform.
            psi.EnvironmentVariables["HOME"] = home;
            psi.EnvironmentVariables["XDG_DATA_HOME"] = data;
            psi.EnvironmentVariables["LOCALAPPDATA"] = data;
            using (var p = Process.Start(psi))
            {
                // The test fails if the tool is still running after 60 seconds.
                Assert.True(p.WaitForExit(60000));
                Assert.Equal(0, p.ExitCode);
            }

            Assert.False(File.Exists(Path.Combine(tx3, "EventLog.txt")));
            Assert.False(File.Exists(Path.Combine(tx3, "AppId.dat")));
            // Logs and Logs2 must both go, along with their contents.
            Assert.False(Directory.Exists(Path.Combine(tx3, "Logs")));
            Assert.False(Directory.Exists(Path.Combine(tx3, "Logs2")));
            Assert.False(Directory.Exists(Path.Combine(tx3, "User", "Layout Persistency")));
            // Top-level files in ContractFile are expected to go.
            Assert.False(File.Exists(Path.Combine(tx3, "ContractFile", "NSE.csv")));

            Assert.True(File.Exists(Path.Combine(tx3, "eventlog.txt")));
            Assert.True(File.Exists(Path.Combine(tx3, "keep.txt")));
            Assert.True(Directory.Exists(Path.Combine(tx3, "Charts")));
            Assert.True(File.Exists(Path.Combine(tx3, "User", "settings.xml")));
            Assert.True(Directory.Exists(Path.Combine(tx3, "User", "Watchlists")));
            // A file inside the ContractFile subfolder must survive, so ContractFile is cleared
            // only at its top level.
            Assert.True(File.Exists(Path.Combine(tx3, "ContractFile", "sub", "inner.csv")));
            Directory.Delete(home, true);
        }
    }
}
