/*
 * Holds four string properties, so any dates or times kept here stay unparsed text.
 */
namespace GALNOTIA
{
    public class StaticChartData
    {
        public string Starttime { get; set; }
        public string Endtime { get; set; }
        public string Todaydate { get; set; }
        public string workingday { get; set; }
    }
}
