/*
 * Holds a row index together with its basket order data and stock information.
 */
namespace GALNOTIA
{
    public class BasketOrderDGV
    {
        public int RowIndex { get; set; }

        public BasketOrderData BOD { get; set; }

        public BasicStockInformation bsi { get; set; }

    }
}
