using System;

namespace GALNOTIA
{
    /// <summary>
    /// One story of the news reader, as read from a feed and kept (XML-serialised) with the reader's
    /// read, favourite, visible and search flags.
    /// </summary>
    public class NewsEvent
    {
        public string EventId { get; set; }
        public DateTime? DateTime { get; set; }
        public string Title { get; set; }
        public string Link { get; set; }
        public string Description { get; set; }
        public bool IsRead { get; set; }
        public bool IsFavourite { get; set; }
        public bool IsVisible { get; set; } = true;
        public bool IsSearchResult { get; set; }

        /// <summary>
        /// The id that tells one story from another: its link and title, so the same story read again
        /// from a feed gets the same id.
        /// </summary>
        public string GetFullId()
        {
            return Link + "|" + Title;
        }
    }
}
