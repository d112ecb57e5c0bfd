/*
 * Property containers for a transaction history reply: TransHistory pairs a status flag with a
 * TransHistoryData payload of record counts, transactions and P&L details, and TransFilterFlags
 * holds one editable flag.
 */
using System;
using System.Collections.Generic;
namespace GALNOTIA
{
    #region Trans History List

    public class TransHistoryData
    {
        public int totalRecords { get; set; }

        public int editableTransactionCount { get; set; }

        public List<TransList> transactionList { get; set; }
        public List<PnLTransactionDetail> pnLTransactionDetails { get; set; }
    }

    public class TransFilterFlags
    {
        public Boolean editable { get; set; }
    }

    public class TransHistory
    {
        public Boolean status { get; set; }

        public TransHistoryData data { get; set; }
    }

    #endregion
}
