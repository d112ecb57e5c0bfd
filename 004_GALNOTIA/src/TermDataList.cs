using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// The P&amp;L rows of one reporting term (yearly, half-yearly or quarterly) of a company's
    /// financials: one DataGrabber per line item.
    /// </summary>
    public class TermDataList
    {
        /// <summary>
        /// The names are the feed's period codes (TP), compared through ToString().
        /// </summary>
        public enum TermEnum
        {
            Yearly,
            HalfYearly,
            Quarterly
        }

        public TermEnum theterm;
        public List<DataGrabber> dg = new List<DataGrabber>();

        public TermDataList(TermEnum term)
        {
            theterm = term;
        }
    }

    /// <summary>
    /// One line item of the financials: its name and its values in feed order, one per period.
    /// </summary>
    public class DataGrabber
    {
        public string fieldname;
        public List<string> data = new List<string>();

        public DataGrabber(string fieldname)
        {
            this.fieldname = fieldname;
        }
    }

    /// <summary>
    /// A balance-sheet or cash-flow line item, kept apart per basis (consolidated or standalone).
    /// </summary>
    public class seggated : DataGrabber
    {
        public seggated(string fieldname) : base(fieldname)
        {
        }
    }

    /// <summary>
    /// A bound P&amp;L grid row: the item name and the values of five periods.
    /// </summary>
    public class DataClass : CurrencyCrossratios.RatioClass
    {
        public DataClass(string field, string t1, string t2, string t3, string t4, string t5)
            : base(field, t1, t2, t3, t4, t5)
        {
        }
    }
}
