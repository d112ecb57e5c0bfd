/*
 * Turns one dynamic holding record into a row of the mportfolio grid and a matching row of the
 * table DataTable, both tied to the same key. Any exception is caught and only its message is
 * logged, so a bad record does not stop the caller.
 */
using CommonClass;
using Microsoft.CSharp;
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using JWT;
using NameValueString = System.Collections.Generic.List<string[]>;

namespace GALNOTIA
{
    public partial class PortFolio : UserControl
    {
        public void filldata(dynamic item)
        {
            try
            {
                // A NaN percent becomes 0, so the rounded grid value shows 0 rather than NaN. For
                // example, 12.345 stays as it is and is later rounded to 12.35.
                dynamic realisedPercent = !double.IsNaN(Convert.ToDouble(item.RealisedGLPerc)) ? Convert.ToDouble(item.RealisedGLPerc) : 0d;

                dynamic unrealisedPercent = !double.IsNaN(Convert.ToDouble(item.ChangeInPerc)) ? Convert.ToDouble(item.ChangeInPerc) : 0d;

                // A null Symbol falls back to StockName. The key names the grid row and also fills
                // the table's Key column.
                dynamic key = item.Symbol == null ? item.StockName : item.Symbol;

                mportfolio.Rows.Add(key);
                // Values go in grid column order. Money and percent columns are rounded to 2
                // places, while Qty, prices and LTPChgP pass through unchanged.
                mportfolio.Rows[key].SetValues(item.StockName,//Stock Name
                            item.Qty,// Quantity
                            item.BoughtPrice,//Avy Buy Price
                            item.LTP,//Current Price
                            item.LTPChgP,//ltppchange

                            Math.Round(Convert.ToDouble(item.CurrentValue), 2),//Currentvalue
                            Math.Round(Convert.ToDouble(item.InvestedValue), 2),//Investedvalue
                            Math.Round(Convert.ToDouble(item.DaysGL), 2),//Day Gl
                            Math.Round(Convert.ToDouble(item.UnRealisedGainLoss), 2),//Un Gl
                            Math.Round(unrealisedPercent, 2),//Perchange
                            Math.Round(Convert.ToDouble(item.RealisedGL), 2),//Realised
                            Math.Round(realisedPercent, 2));

                // Only a strictly positive change is green, so zero and negative changes are red.
                // The selection colour matches so the colour stays the same when the row is
                // selected.
                mportfolio.Rows[key].Cells["ltppchange"].Style.ForeColor = Convert.ToDouble(item.LTPChgP) > 0 ? Color.Green : Color.Red;
                mportfolio.Rows[key].Cells["ltppchange"].Style.SelectionForeColor = Convert.ToDouble(item.LTPChgP) > 0 ? Color.Green : Color.Red;

                DataRow dr = table.NewRow();
                dr["Key"] = key;
                dr["colinstrumentname"] = item.StockName;
                dr["colQuantity"] = item.Qty;
                dr["colAvgBuyPrice"] = item.BoughtPrice;
                dr["colCurrentPrice"] = item.LTP;
                dr["ltppchange"] = item.LTPChgP;
                dr["colCurrentValue"] = Math.Round(Convert.ToDouble(item.CurrentValue), 2);
                dr["colInvestmentValue"] = Math.Round(Convert.ToDouble(item.InvestedValue), 2);
                // Unlike the grid, these gain/loss and percent columns are stored unrounded and
                // skip the NaN-to-zero step.
                dr["dgainloss"] = item.DaysGL;
                dr["UnglRsVal"] = item.UnRealisedGainLoss;
                dr["Unrgain_loass_per"] = item.ChangeInPerc;
                dr["colRealizedGainLoss"] = item.RealisedGL;
                dr["Realizes_Gainloss_Per"] = item.RealisedGLPerc;
                table.Rows.Add(dr);
            }
            catch (Exception e)
            {
                // If the failure happens after the grid row was added, the table gets no matching
                // row.
                Logger.Error(e.Message);
            }
        }
    }
}
