   /*
    * Adds one mutual fund holding as a row in the mportfolio grid and as a matching row in the
    * DataTable named table, both keyed by CompanyCode. Numeric fields are converted to double and
    * rounded to two decimals, and the change-percent cell is coloured green when LTPChgP is above
    * zero and red otherwise, so zero shows red.
    */
   using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class PortFolio : UserControl
    {
        #region "All Forms"


        #region "Region v2 Functions"

        private void totalfillmf(dynamic itemmf)
        {
            // Any exception is only logged by message. A failure after the grid row is added
            // leaves that grid row without a matching table row.
            try
            {
                mportfolio.Rows.Add(itemmf.CompanyCode);
                // NaN becomes 0 only for the grid values a and b. The table row at ChangeInPerc
                // and RealisedGLPerc takes the raw converted value instead.
                dynamic a = !double.IsNaN(Convert.ToDouble(itemmf.RealisedGLPerc)) ? Convert.ToDouble(itemmf.RealisedGLPerc) : 0;
                dynamic b = !double.IsNaN(Convert.ToDouble(itemmf.ChangeInPerc)) ? Convert.ToDouble(itemmf.ChangeInPerc) : 0;
                (mportfolio.Rows[itemmf.CompanyCode]).SetValues(itemmf.StockName, itemmf.Qty, Math.Round(Convert.ToDouble(itemmf.BoughtPrice), 2), itemmf.LTP, itemmf.LTPChgP, Math.Round(Convert.ToDouble(itemmf.CurrentValue), 2), Math.Round(Convert.ToDouble(itemmf.InvestedValue), 2), Math.Round(Convert.ToDouble(itemmf.DaysGL), 2), Math.Round(Convert.ToDouble(itemmf.UnRealisedGainLoss), 2), Math.Round(Convert.ToDouble(b), 2), Math.Round(Convert.ToDouble(itemmf.RealisedGL), 2), Math.Round(a, 2));
                (mportfolio.Rows[itemmf.CompanyCode]).Cells["ltppchange"].Style.ForeColor = (Convert.ToDouble(itemmf.LTPChgP) > 0.0) ? Color.Green : Color.Red;
                (mportfolio.Rows[itemmf.CompanyCode]).Cells["ltppchange"].Style.SelectionForeColor = (Convert.ToDouble(itemmf.LTPChgP) > 0.0) ? Color.Green : Color.Red;

                // This row mirrors the grid row under the same CompanyCode, stored in "Key".
                // BoughtPrice and LTP are stored here unrounded, while the grid rounds
                // BoughtPrice.
                DataRow dr = table.NewRow();
                dr["Key"] = itemmf.CompanyCode;
                dr["colinstrumentname"] = itemmf.StockName;
                dr["colQuantity"] = itemmf.Qty;
                dr["colAvgBuyPrice"] = itemmf.BoughtPrice;
                dr["colCurrentPrice"] = itemmf.LTP;
                dr["ltppchange"] = itemmf.LTPChgP;
                // Math.Round with two digits rounds midpoints to even, so 0.125 becomes 0.12.
                dr["UnglRsVal"] = Math.Round(Convert.ToDouble(itemmf.UnRealisedGainLoss), 2);
                dr["Unrgain_loass_per"] = Math.Round(Convert.ToDouble(itemmf.ChangeInPerc), 2);
                dr["colCurrentValue"] = Math.Round(Convert.ToDouble(itemmf.CurrentValue), 2);
                dr["colInvestmentValue"] = Math.Round(Convert.ToDouble(itemmf.InvestedValue), 2);
                dr["dgainloss"] = Math.Round(Convert.ToDouble(itemmf.DaysGL), 2);
                dr["colRealizedGainLoss"] = Math.Round(Convert.ToDouble(itemmf.RealisedGL), 2);
                dr["Realizes_Gainloss_Per"] = Math.Round(Convert.ToDouble(itemmf.RealisedGLPerc), 2);
                table.Rows.Add(dr);
            }
            catch (Exception e) { Logger.Error(e.Message); }
        }
        #endregion

        #endregion

    }

}
