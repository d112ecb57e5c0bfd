/*
 * Orders ListView rows by the date written in one subitem column, so it can serve as a ListView
 * item sorter. The caller sets SortColumn and Order, and the list then calls Compare on pairs of
 * rows. Compare parses both cells with DateTime.Parse and compares them, and Order picks the sign.
 * Ascending returns the negated result, so later dates come first.
 */
using log4net;
using System;
using System.Collections;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// This class is an implementation of the 'IComparer' interface.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        #region Private Members

        /// <summary>
        /// Specifies the column to be sorted
        /// </summary>
        private int ColumnToSort;
        
        /// <summary>
        /// Specifies the order in which to sort (i.e. 'Ascending').
        /// </summary>
        private SortOrder OrderOfSort;
        
        /// <summary>
        /// Case insensitive comparer object
        /// </summary>
        private readonly CaseInsensitiveComparer ObjectCompare;

        /// <summary>
        /// Log4Net Logger
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ListViewColumnSorter));

        #endregion

        #region Methods
        /// <summary>
        /// Class constructor. Initializes various elements
        /// </summary>
        public ListViewColumnSorter()
        {
            // Starts on the first column in Ascending order until the caller sets SortColumn or
            // Order.
            ColumnToSort = 0;
            OrderOfSort = SortOrder.Ascending;
            ObjectCompare = new CaseInsensitiveComparer();
        }


        /// <summary>
        /// This method is inherited from the IComparer interface. It compares the dates held in the sorted column of the two items.
        /// </summary>
        /// <param name="x"> first object to be compared</param>
        /// <param name="y">Second object to be compared</param>
        /// <returns>The comparison result for the current sort order</returns>
        public int Compare(object x, object y)
        {
            var friendX = (ListViewItem)x;
            var friendY = (ListViewItem)y;
            var compareResult = 0;
            try
            {
                // If either cell text is not a date, or the column is past a row's subitems, the
                // exception is logged and compareResult stays 0, so that pair counts as equal.
                compareResult = ObjectCompare.Compare((DateTime.Parse(friendX.SubItems[ColumnToSort].Text)), (DateTime.Parse(friendY.SubItems[ColumnToSort].Text)));
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }

            // Ascending negates the result: when x holds the earlier date the comparer gives -1,
            // this returns 1, and x sorts after y.
            if (OrderOfSort == SortOrder.Ascending)
                return -compareResult;

            if (OrderOfSort == SortOrder.Descending)
                return compareResult;

            // Reached for SortOrder.None, which treats every pair as equal.
            return 0;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Not range-checked here; an index past a row's subitems makes Compare log and return 0
        /// for that pair.
        /// </summary>
        public int SortColumn
        {
            set { ColumnToSort = value; }
            get { return ColumnToSort; }
        }
        public SortOrder Order
        {
            set { OrderOfSort = value; }
            get { return OrderOfSort; }
        }
        #endregion
    }
}
