/*
 * Shows one holding side by side across demat accounts. The first grid column holds field labels,
 * and each AllMyHoldings entry gets its own column headed by its AccCode, in list order. AddRow
 * then adds one labelled row per field and fills each account's cell through a selector applied to
 * that account's holding.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// "See Details" of one holding in All My Holdings: its quantities per demat account, one
    /// column per account.
    /// </summary>
    public partial class holdingPop : UserControl
    {
        public holdingPop(List<AllMyHoldings> holdings)
        {
            InitializeComponent();
            // The label column is index 0, so account columns start at 1 in list order, which is
            // the i + 1 offset in AddRow.
            dgvDetails.Columns.Add("colField", "");
            foreach (AllMyHoldings holding in holdings)
            {
                dgvDetails.Columns.Add(holding.AccCode, holding.AccCode);
            }
            // Uses Symbol, or Security when Symbol is null or empty.
            AddRow("Security", holdings, n => string.IsNullOrEmpty(n.Symbol) ? n.Security : n.Symbol);
            AddRow("ISIN", holdings, n => n.ISIN);
            AddRow("DP Qty", holdings, n => n.DPQty.ToString());
            AddRow("Free Qty", holdings, n => n.FreeQty.ToString());
            AddRow("Pledged Qty", holdings, n => n.PledgedQty.ToString());
            AddRow("Margin Pledge Qty", holdings, n => n.MarginPledgeQty.ToString());
            AddRow("Collateral Qty", holdings, n => n.CollateralQty.ToString());
            AddRow("MTF Collateral Qty", holdings, n => n.MTFCollateralQty.ToString());
            AddRow("Locked-in Qty", holdings, n => n.LockedInQty.ToString());
            AddRow("T1 Holding", holdings, n => n.T1Holding.ToString());
            AddRow("MTF T1 Holding", holdings, n => n.MTFT1Holding.ToString());
            AddRow("Total Qty", holdings, n => n.TotalQty.ToString());
            // Price and value are shown with two decimals; quantities use plain ToString.
            AddRow("LTP", holdings, n => n.LTP.ToString("0.00"));
            AddRow("Total Value", holdings, n => n.TotalValue.ToString("0.00"));
        }

        private void AddRow(string field, List<AllMyHoldings> holdings, System.Func<AllMyHoldings, string> value)
        {
            // Rows.Add() returns the new row's index, which is used to reach its cells.
            int n = dgvDetails.Rows.Add();
            dgvDetails.Rows[n].Cells[0].Value = field;
            for (int i = 0; i < holdings.Count; i++)
            {
                // Cell i + 1 matches holding i only while the list holds the same entries, in the
                // same order, as when the columns were added.
                dgvDetails.Rows[n].Cells[i + 1].Value = value(holdings[i]);
            }
        }
    }
}
