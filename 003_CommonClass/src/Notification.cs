/*
 * Plain data holders with no logic: a Notification carries record fields and a list of
 * NotificationData entries, each holding display text, media references and call-to-action
 * settings.
 */
using System.Collections.Generic;

namespace CommonClass
{
    public class Notification
    {
        public string recordId { get; set; }

        public string timeStamp { get; set; }

        /// <summary>
        /// Starts null, because no constructor creates the list, so readers must check it before
        /// iterating.
        /// </summary>
        public List<NotificationData> data { get; set; }

        public string type { get; set; }

        public bool dsa { get; set; }

        public string scenario { get; set; }

        public string version { get; set; }

        public string cmp { get; set; }

        /// <summary>
        /// Held as text, and nothing here parses or checks it as a number.
        /// </summary>
        public string timeout { get; set; }
    }

    public class NotificationData
    {
        public string title { get; set; }

        public string description { get; set; }

        public string image { get; set; }

        public string localimage { get; set; }

        public string video { get; set; }

        public string localvideo { get; set; }

        public string imageformat { get; set; }

        public string videoformat { get; set; }

        public bool ctaenabled { get; set; }

        public string ctatext { get; set; }

        public string ctaaction { get; set; }

        public string hexcolor { get; set; }
    }
}
