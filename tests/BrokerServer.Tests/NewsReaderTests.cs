using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The RSS news reader on the stand-in's feed: its stories, and their read flags kept when it closes.</summary>
    public class NewsReaderTests
    {

        private static List<NewsEvent> Stories(NewsReader reader)
        {
            return (List<NewsEvent>)typeof(NewsReader).GetField("_news", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(reader);
        }

        /// <summary>Opens a reader as News Reader does and waits until it has read its stories and its load has ended.</summary>
        private static NewsReader Open(Form form)
        {
            var reader = new NewsReader();
            form.Controls.Add(reader);
            form.Show();
            // Its load thread ends with the wait cursor off: closed before, the thread's next Invoke would throw.
            Assert.True(BrokerServerTests.WaitFor(() => Stories(reader).Count > 0 && !Application.UseWaitCursor));
            return reader;
        }

        [Fact]
        public void Reader_KeepsAReadStoryReadAfterClosing()
        {
            BrokerServerTests.LoginDemo2();
            var settings = (ApplicationSettingsBase)typeof(NewsReader).Assembly.GetType("GALNOTIA.Properties.Settings").GetProperty("Default").GetValue(null);
            object feeds = settings["ActiveFeeds"];
            settings["ActiveFeeds"] = "https://www.rssreader.example/rss";
            File.Delete("news.xml");
            try
            {
                string read;
                using (var form = new Form())
                {
                    NewsEvent story = Stories(Open(form)).First();
                    story.IsRead = true;
                    read = story.EventId;
                }
                using (var form = new Form())
                {
                    Assert.True(Stories(Open(form)).Single(s => s.EventId == read).IsRead);
                }
            }
            finally
            {
                settings["ActiveFeeds"] = feeds;
                settings.Save();
                File.Delete("news.xml");
            }
        }
    }
}
