/*
 * Holds a list of basic stock records, a DP holding root object and a row index as settable
 * properties.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class Holdings
    {
        public List<BasicStockInformation> BSI
        {
            get;
            set;
        }

        public DPHoldingRootObject DPholdingRO
        {
            get;
            set;
        }

        public int RowIndex
        {
            get;
            set;
        }

        public Holdings()
        {
            // The list starts empty so callers can add at once; DPholdingRO stays null and
            // RowIndex zero until set.
            BSI = new List<BasicStockInformation>();
        }
    }
}
