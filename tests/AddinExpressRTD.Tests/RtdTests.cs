/*
 * Checks the RTD server module against a quote file in a fresh temporary folder, and checks that
 * cloning a topic built at run time keeps its strings, flags and handlers. The module test
 * connects one known topic and one unknown topic. It refreshes once with the file unchanged and
 * once after the price is rewritten, then disconnects both topics. The folder is deleted only
 * after the module is disposed.
 */
using System;
using System.IO;
using AddinExpress.RTD;
using Xunit;

namespace Tests
{
    public class RtdTests
    {
        /// <summary>
        /// The price text is put into the JSON unquoted, so "2850.5" reaches the module as a
        /// fraction and "2861" as a whole number, which is why they are asserted as 2850.5 and
        /// 2861L.
        /// </summary>
        private static void Write(string file, string ltp)
        {
            File.WriteAllText(file, "[{\"exc\":\"NSE\",\"trdSym\":\"RELIANCE\",\"sym\":\"2885_NSE\",\"ltp\":" + ltp + "}]");
        }

        [Fact]
        public void ModuleAnswersFromRtdXml_AndLeavesAnUnchangedValueOut()
        {
            string dir = Path.Combine(Path.GetTempPath(), "rtd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "RTDXML.xml");
            Write(file, "2850.5");
            using (var module = new ADXRTDServerModule(file))
            {
                Assert.Equal(2850.5, module.ConnectData(901, new[] { "2885_NSE@Price" }, true));
                Assert.Equal("", module.ConnectData(902, new[] { "9999_NSE@Price" }, true));

                // Starts at -1 so the assert shows that RefreshData itself writes 0 when the file
                // has not changed since ConnectData.
                int count = -1;
                module.RefreshData(ref count);
                Assert.Equal(0, count);

                Write(file, "2861");
                // The result holds one column per changed topic, with the topic id in row 0 and
                // its new value in row 1; only topic 901 changed, so the count is 1.
                object[,] data = module.RefreshData(ref count);
                Assert.Equal(1, count);
                Assert.Equal(901, data[0, 0]);
                Assert.Equal(2861L, data[1, 0]);

                module.DisconnectData(901);
                module.DisconnectData(902);
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Clone_OfARunTimeTopic_CopiesStringsAndHandlers()
        {
            var topic = new ADXRTDTopic { String01 = "NSE", String02 = "RELIANCE", String03 = "ltp", CheckOldValue = true };
            int connects = 0;
            topic.Connect += (s, e) => connects++;
            topic.RefreshData += s => ((ADXRTDTopic)s).String02;

            var clone = (ADXRTDTopic)topic.Clone();

            // Text is the three strings joined with no separator: "NSE" + "RELIANCE" + "ltp".
            Assert.Equal("NSERELIANCEltp", clone.Text);
            Assert.True(clone.CheckOldValue);
            clone.DoConnect();
            Assert.Equal(1, connects);
            // The copied RefreshData handler casts its sender back to a topic and returns
            // String02, which shows the clone passes itself and that the handler came along.
            Assert.Equal("RELIANCE", clone.DoRefreshData());
            Assert.True(clone.IsValueChanged);
        }
    }
}
