using System;
using System.Collections.Generic;
using System.Diagnostics;
using CommonClass;

namespace GALNOTIA.PushNotification
{
    /// <summary>
    /// Shows a pushed Notification in the matching window of GeneralGridWPF. The WPF windows are
    /// kept in locals of ShowWindow only: a field of a WPF type would stop this class from loading
    /// where WPF is absent.
    /// </summary>
    public class NotificationBuilder
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(NotificationBuilder));

        private static readonly Lazy<NotificationBuilder> instance = new Lazy<NotificationBuilder>(() => new NotificationBuilder());

        /// <summary>
        /// recordIds the user asked not to be shown again during this run.
        /// </summary>
        private readonly HashSet<string> dontShowAgain = new HashSet<string>();

        /// <summary>
        /// The user type the tx3data service returns after login; the push client subscribes to it.
        /// </summary>
        public string prelogin_usertype;

        private NotificationBuilder()
        {
        }

        public static NotificationBuilder getInstance()
        {
            return instance.Value;
        }

        /// <summary>
        /// Notifications without data, or dismissed for good, are dropped.
        /// </summary>
        public void Build(Notification notification)
        {
            Logger.Debug("NotificationBuilder - Build - IN");
            if (notification == null || notification.data == null || notification.data.Count == 0)
            {
                return;
            }
            lock (dontShowAgain)
            {
                if (notification.recordId != null && dontShowAgain.Contains(notification.recordId))
                {
                    return;
                }
            }
            try
            {
                ShowWindow(notification);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void ShowWindow(Notification notification)
        {
            string type = (notification.type ?? string.Empty).ToLower();
            System.Windows.Window window;
            if (type.Contains("carousel"))
            {
                var carousel = new GeneralGridWPF.CarouselNotification(notification);
                carousel.CNnotnowclicked += (s, e) => carousel.Close();
                window = carousel;
            }
            else if (type.Contains("feature"))
            {
                var feature = new GeneralGridWPF.FeatureNotification(notification);
                feature.FNexploreclicked += (s, e) => { Explore(e); feature.Close(); };
                feature.FNnotnowclicked += (s, e) => feature.Close();
                feature.FNdsaclicked += (s, e) => { DontShowAgain(e.Notification); feature.Close(); };
                window = feature;
            }
            else
            {
                var general = new GeneralGridWPF.GeneralNotification(notification);
                general.GNexploreclicked += (s, e) => { Explore(e); general.Close(); };
                general.GNnotnowclicked += (s, e) => general.Close();
                general.GNdsaclicked += (s, e) => { DontShowAgain(e.Notification); general.Close(); };
                window = general;
            }
            new System.Windows.Interop.WindowInteropHelper(window).Owner = frmMain.GInstance.Handle;
            int seconds;
            if (int.TryParse(notification.timeout, out seconds) && seconds > 0)
            {
                var timer = new System.Windows.Threading.DispatcherTimer { Interval = TimeSpan.FromSeconds(seconds) };
                timer.Tick += (s, e) => { timer.Stop(); window.Close(); };
                timer.Start();
            }
            window.Show();
        }

        /// <summary>
        /// The call-to-action of an item is a web address opened in the browser.
        /// </summary>
        private void Explore(NotificationData data)
        {
            if (data != null && data.ctaenabled && !string.IsNullOrEmpty(data.ctaaction))
            {
                Process.Start(data.ctaaction);
            }
        }

        private void DontShowAgain(Notification notification)
        {
            lock (dontShowAgain)
            {
                if (notification != null && notification.recordId != null)
                {
                    dontShowAgain.Add(notification.recordId);
                }
            }
        }
    }
}
