using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace GALNOTIA
{
    /// <summary>
    /// Basket order window: rows of orders placed together in one request built by
    /// Get_BasketOrder_RS. Each row keeps its BasicStockInformation in the row Tag.
    /// </summary>
    public partial class frmBasketOrder : Nevron.UI.WinForm.Controls.NForm
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(frmBasketOrder));

        private static frmBasketOrder GInstance = null;

        private frmBasketOrder()
        {
            InitializeComponent();
            // checkifamo, set by the after-market basket, holds for this window only.
            FormClosed += (s, e) => frmMain.checkifamo = false;
        }

        private static frmBasketOrder Instance()
        {
            if (GInstance == null || GInstance.IsDisposed)
            {
                GInstance = new frmBasketOrder();
            }
            return GInstance;
        }

        /// <summary>
        /// The shared window with the given instrument in its entry line; the instrument is added
        /// to the basket with Add.
        /// </summary>
        public static frmBasketOrder getInstance(BasicStockInformation bsi)
        {
            frmBasketOrder basket = Instance();
            basket.m_bsi = bsi;
            basket.lblSymbol.Text = bsi.tSym + " (" + bsi.Exchange + ")";
            return basket;
        }

        /// <summary>
        /// The shared window with the given symbols kept for add_bo_from_outside.
        /// </summary>
        public static frmBasketOrder getInstance_out(List<string> symbols)
        {
            frmBasketOrder basket = Instance();
            basket.outsideSymbols = new List<string>(symbols);
            return basket;
        }

        private BasicStockInformation m_bsi;
        private List<string> outsideSymbols = new List<string>();

        /// <summary>
        /// Adds a row for each symbol given to getInstance_out; buySell holds "Buy"/"Sell" (or
        /// "BUY"/"SELL") in the same order.
        /// </summary>
        public void add_bo_from_outside(List<string> buySell)
        {
            for (int i = 0; i < outsideSymbols.Count && i < buySell.Count; i++)
            {
                if (ContractFileCaching.sym2BSI.ContainsKey(outsideSymbols[i]))
                {
                    AddRow(ContractFileCaching.sym2BSI[outsideSymbols[i]], buySell[i].ToUpper().StartsWith("S") ? "SELL" : "BUY", "1", "0", "0", "0", ProductType.CNC.ToString(), OrderType.MARKET.ToString(), ValidityType.DAY.ToString(), string.Empty);
                }
            }
        }

        /// <summary>
        /// Target of frmMain.Add_To_Basket: the instrument goes in as a one-lot market buy.
        /// </summary>
        public void bulk_basketload(BasicStockInformation bsi)
        {
            AddRow(bsi, TradeType.BUY.ToString(), "1", "0", "0", "0", ProductType.CNC.ToString(), OrderType.MARKET.ToString(), ValidityType.DAY.ToString(), string.Empty);
        }

        /// <summary>
        /// Target of frmMain.Add_To_Basket_from_import: one imported row, fields as given.
        /// seg, instname, otype, strikedprice and remarks describe the instrument already in bsi.
        /// </summary>
        public void bulk_basketload(BasicStockInformation bsi, string dprice, string dqty, string seg, string instname, string otype, string strikedprice, string isbuysell, string discqty, string validity, string ordtype, string trigprice, string ptype, string remarks, string validitydate)
        {
            AddRow(bsi, isbuysell.ToUpper().StartsWith("S") ? "SELL" : "BUY", dqty, dprice, trigprice, discqty, ptype, ordtype, validity, validitydate);
        }

        private void AddRow(BasicStockInformation bsi, string action, string qty, string price, string trigger, string discqty, string product, string ordtype, string validity, string gtdDate)
        {
            int n = dgvBasket.Rows.Add(bsi.tSym, bsi.Exchange, action, product, ordtype, qty, price, trigger, validity, discqty, gtdDate);
            dgvBasket.Rows[n].Tag = bsi;
        }

        #region Buttons

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (m_bsi != null)
            {
                bulk_basketload(m_bsi);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvBasket.SelectedRows)
            {
                dgvBasket.Rows.Remove(row);
            }
        }

        private void btnPlace_Click(object sender, EventArgs e)
        {
            Logger.Debug("frmBasketOrder - btnPlace_Click - IN");
            if (dgvBasket.Rows.Count == 0)
            {
                MyMessagebox.Show("Please add orders to the basket.");
                return;
            }
            try
            {
                if (frmMain.checkifamo)
                {
                    // An after-market basket (SymAfterMarketBaksetOrder): the basket body has no AMO form, so each
                    // row goes out as an AMO order through Get_PlaceAMOTrade_RS.
                    int placed = 0;
                    foreach (DataGridViewRow row in dgvBasket.Rows)
                    {
                        BasicStockInformation bsi = (BasicStockInformation)row.Tag;
                        Enum.TryParse(Cell(row, "colAction"), true, out TradeType action);
                        Enum.TryParse(Cell(row, "colValidity"), true, out ValidityType validity);
                        Enum.TryParse(Cell(row, "colOrderType"), true, out OrderType ordType);
                        Enum.TryParse(Cell(row, "colProduct"), true, out ProductType product);
                        TradeRequestData trd = new TradeRequestData(action, Cell(row, "colDiscQty"), validity, bsi.Exchange, Cell(row, "colPrice"), ordType, product, Cell(row, "colQty"), bsi.StreamingSymbol, bsi.tSym, Cell(row, "colTrigger"), "-", "TX3", "Desktop");
                        placed += frmMain.GInstance.PlaceTrade(trd, OrderPlacementType.NewOrder, GetStaticData.MarketOrderType.AMO) ? 1 : 0;
                    }
                    MyMessagebox.Show(placed + " of " + dgvBasket.Rows.Count + " after market orders sent.");
                    return;
                }
                string result = frmMain.GInstance.StaticDataInstance.GetResponse(string.Format(GAPI.BasketOrder, frmMain.GInstance.AccID), frmMain.GInstance.StaticDataInstance.Get_BasketOrder_RS(GetOrders()), GetStaticData.Methods.POST, true, false, false, false, 2000000, false, false, false, true, false, false);
                if (result == null)
                {
                    MyMessagebox.Show("Request not sent, please try again.");
                    return;
                }
                JObject reply = JObject.Parse(result);
                MyMessagebox.Show((string)reply.SelectToken("data.msg") ?? (string)reply.SelectToken("error.errMsg") ?? "Basket order sent.");
                frmMain.GInstance.ordUpdate++;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// One BasketOrderData per grid row, in grid order.
        /// </summary>
        public List<BasketOrderData> GetOrders()
        {
            List<BasketOrderData> orders = new List<BasketOrderData>();
            foreach (DataGridViewRow row in dgvBasket.Rows)
            {
                BasicStockInformation bsi = (BasicStockInformation)row.Tag;
                orders.Add(new BasketOrderData(Cell(row, "colAction"), Cell(row, "colDiscQty"), Cell(row, "colValidity"), bsi.Exchange, Cell(row, "colPrice"), Cell(row, "colOrderType"), Cell(row, "colProduct"), Cell(row, "colQty"), bsi.tSym, Cell(row, "colTrigger"), Cell(row, "colGTDDate")));
            }
            return orders;
        }

        private static string Cell(DataGridViewRow row, string column)
        {
            return Convert.ToString(row.Cells[column].Value);
        }

        #endregion
    }
}
