using System;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace GALNOTIA
{
    /// <summary>
    /// The program's log: Setup() sends log4net to Logs\info.txt under the app-data folder (the one the
    /// log viewer reads). Classes without a logger of their own log through Error and Info.
    /// </summary>
    public static class Logger
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Logger));

        /// <summary>
        /// The app-data folder (Local AppData\TX3, frmMain.AppDataPath), whose Logs the uninstaller removes.
        /// </summary>
        public static string AppDataFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TX3"); }
        }

        /// <summary>
        /// Configures the root logger with a rolling file appender writing Logs\info.txt.
        /// </summary>
        public static void Setup()
        {
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(typeof(Logger).Assembly);

            PatternLayout layout = new PatternLayout { ConversionPattern = "%date [%thread] %-5level %logger - %message%newline" };
            layout.ActivateOptions();

            RollingFileAppender appender = new RollingFileAppender
            {
                File = Path.Combine(AppDataFolder, "Logs", "info.txt"),
                AppendToFile = true,
                RollingStyle = RollingFileAppender.RollingMode.Size,
                MaxSizeRollBackups = 5,
                MaximumFileSize = "10MB",
                StaticLogFileName = true,
                LockingModel = new FileAppender.MinimalLock(),
                Layout = layout
            };
            appender.ActivateOptions();

            hierarchy.Root.AddAppender(appender);
            hierarchy.Root.Level = log4net.Core.Level.All;
            hierarchy.Configured = true;
        }

        public static void Error(object message)
        {
            Log.Error(message);
        }

        public static void Info(object message)
        {
            Log.Info(message);
        }

        public static void Debug(object message)
        {
            Log.Debug(message);
        }
    }
}
