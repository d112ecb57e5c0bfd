namespace GALNOTIA
{
    /// <summary>
    /// Date and news/event row.
    /// </summary>
    public class Showcase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Showcase"/> class.
        /// </summary>
        /// <param name="_thedate">Date value.</param>
        /// <param name="_thenewsevent">News or event text.</param>
        public Showcase(string _thedate, string _thenewsevent)
        {
            // Both values are stored as given, with no parsing or null check, so the date keeps
            // whatever text format the caller supplied.
            this.thedate = _thedate;
            // The DisplayName attributes on these properties set the column headers, "Date" and
            // "News/Event", in bound grids.
            this.thenewsevent = _thenewsevent;
        }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        [System.ComponentModel.DisplayName("Date")]
        public string thedate { get; set; }

        /// <summary>
        /// Gets or sets the news or event.
        /// </summary>
        [System.ComponentModel.DisplayName("News/Event")]
        public string thenewsevent { get; set; }
    }
}
