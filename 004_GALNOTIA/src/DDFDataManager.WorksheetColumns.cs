/*
 * Writes a fixed header row into an Excel worksheet through COM interop, putting one label in each
 * cell of columns 1 to 68 of the first row. All of the work is done by one private method of the
 * partial DDFDataManager class. It returns nothing and reads no shared state of the class. Any
 * exception from Excel is caught and its text is passed to Logger.Error, so callers never see a
 * failure.
 */
using System;
using System.Runtime.CompilerServices;
using System.Timers;
using CommonClass;
using System.Windows.Forms;
using System.Resources;
using Newtonsoft.Json;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
namespace GALNOTIA
{
    public partial class DDFDataManager : DataManager, IDisposable
    {
        /// <summary>
        /// Takes a worksheet that is already open. Each assignment is a separate interop call that
        /// sets one cell's value, so writing the 68 labels takes 68 calls into Excel. Values
        /// already in row 1 are overwritten, and cells past column 68 are left as they were.
        /// </summary>
        private void CreateColumns(Worksheet xlws)
        {
            try
            {
                // Excel's Cells indexer is 1-based, so [1, 1] is cell A1, and the last label, in
                // column 68, lands in column BP.
                xlws.Cells[1, 1].Value =  "Exchange";
                xlws.Cells[1, 2].Value = "Symbol";
                xlws.Cells[1, 3].Value = "Series";
                xlws.Cells[1, 4].Value = "StrikePrice";
                xlws.Cells[1, 5].Value = "ExpiryDate";
                // The order is Bid Qty, Bid Price, Ask Price, Ask Qty in columns 6 to 9, so each
                // quantity sits on the outer side of its price.
                xlws.Cells[1, 6].Value = "Bid Qty";
                xlws.Cells[1, 7].Value = "Bid Price";
                xlws.Cells[1, 8].Value = "Ask Price";
                xlws.Cells[1, 9].Value = "Ask Qty";
                xlws.Cells[1, 10].Value = "Last";
                xlws.Cells[1, 11].Value = "%chg";
                xlws.Cells[1, 12].Value = "High";
                xlws.Cells[1, 13].Value = "Low";
                xlws.Cells[1, 14].Value = "ATP";
                xlws.Cells[1, 15].Value = "Open";
                xlws.Cells[1, 16].Value = "Prev. Close";
                xlws.Cells[1, 17].Value = "Volume";
                xlws.Cells[1, 18].Value = "Net Change";
                xlws.Cells[1, 19].Value = "LTQ";
                xlws.Cells[1, 20].Value = "All Time High";
                xlws.Cells[1, 21].Value = "All Time Low";
                xlws.Cells[1, 22].Value = "Actual Last Traded Time";
                xlws.Cells[1, 23].Value = "Future Price";
                xlws.Cells[1, 24].Value = "HCL";
                xlws.Cells[1, 25].Value = "LCL";
                xlws.Cells[1, 26].Value = "Last Traded Time";
                xlws.Cells[1, 27].Value = "Last Updated Time";
                xlws.Cells[1, 28].Value = "Month Close";
                xlws.Cells[1, 29].Value = "Month Change";
                xlws.Cells[1, 30].Value = "Month Chnage Percentage";
                xlws.Cells[1, 31].Value = "Month Open";
                xlws.Cells[1, 32].Value = "Open Interest";
                xlws.Cells[1, 33].Value = "Open Interest Change";
                xlws.Cells[1, 34].Value = "Open Interest Change Percentage";
                xlws.Cells[1, 35].Value = "One Month High";
                xlws.Cells[1, 36].Value = "One Month Low";
                xlws.Cells[1, 37].Value = "onemnrch";
                xlws.Cells[1, 38].Value = "onemnrchp";
                xlws.Cells[1, 39].Value = "Weekly High";
                xlws.Cells[1, 40].Value = "Weekly Low";
                xlws.Cells[1, 41].Value = "Weekly Change";
                xlws.Cells[1, 42].Value = "Weekly Change Percentage";
                xlws.Cells[1, 43].Value = "Yearly Change";
                xlws.Cells[1, 44].Value = "Yearly Change Percentage";
                // The six IV labels pair Ask, Bid and Ltp each with a Future and a Spot variant,
                // filling columns 63 to 68, the end of the header.
                xlws.Cells[1, 45].Value = "Premium Discount";
                xlws.Cells[1, 46].Value = "Six Month Change";
                xlws.Cells[1, 47].Value = "Six Month Change Percentage";
                xlws.Cells[1, 48].Value = "Spot Price";
                xlws.Cells[1, 49].Value = "Total Buy Quantity";
                xlws.Cells[1, 50].Value = "Total Sell Quantity";
                xlws.Cells[1, 51].Value = "Three Month High";
                xlws.Cells[1, 52].Value = "Three Month Low";
                xlws.Cells[1, 53].Value = "Three Month Change";
                xlws.Cells[1, 54].Value = "Three Month Change Percentage";
                xlws.Cells[1, 55].Value = "Weekly close";
                xlws.Cells[1, 56].Value = "Weekly Change";
                xlws.Cells[1, 57].Value = "Weekly Change Percentage";
                xlws.Cells[1, 58].Value = "Yearly Close";
                xlws.Cells[1, 59].Value = "Yearly Change";
                xlws.Cells[1, 60].Value = "Yearly Change Percentage";
                xlws.Cells[1, 61].Value = "Yearly High";
                xlws.Cells[1, 62].Value = "Yearly Low";
                xlws.Cells[1, 63].Value = "Ask IV Future";
                xlws.Cells[1, 64].Value = "Ask IV Spot";
                xlws.Cells[1, 65].Value = "Bid IV Future";
                xlws.Cells[1, 66].Value = "Bid IV Spot";
                xlws.Cells[1, 67].Value = "Ltp IV Future";
                xlws.Cells[1, 68].Value = "Ltp IV Spot";
            }
            catch (Exception ex)
            {
                // The assignments run in order with no rollback. If one throws, say at column 30,
                // columns 1 to 29 keep their new labels and the rest of the row is not written.
                Logger.Error(ex.ToString());
            }
        }
    }
}
