/*
 * Builds a read-only two-column Field/Value grid from the equity details in a RootObject, one row
 * per field in a fixed order, and sends the grid's context-menu commands on to
 * ReportPanels.GridCommand.
 */
using System;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// About tab of the quote page: the company's codes, classification and description.
    /// </summary>
    public partial class AboutControl : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(AboutControl));

        public AboutControl(RootObject rd)
        {
            try
            {
                InitializeComponent();
                gridabout.UpdateStyle(false, false, false);
                // Cell wrapping plus AllCells row sizing lets the long About text take as many
                // lines as it needs instead of being cut off.
                gridabout.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                gridabout.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                // A null rd or equityDetails throws NullReferenceException here; the catch logs it
                // and the grid is left with no rows.
                EquityDetails d = rd.equityDetails;
                gridabout.Rows.Add("Company", d.CompanyName);
                gridabout.Rows.Add("Sector", d.Sector);
                gridabout.Rows.Add("Industry", d.Industry);
                gridabout.Rows.Add("ISIN", d.ISINCode);
                gridabout.Rows.Add("NSE Code", d.NSECode);
                gridabout.Rows.Add("BSE Code", d.BSECode);
                gridabout.Rows.Add("Lot Size", d.LotSize);
                gridabout.Rows.Add("Beta", d.Beta);
                gridabout.Rows.Add("About", d.CompInfo);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void gridabout_SymOperation(object sender, SymOperationStateArgs e)
        {
            // All grid menu handling lives in the shared ReportPanels.GridCommand.
            ReportPanels.GridCommand(sender, e);
        }
    }
}
