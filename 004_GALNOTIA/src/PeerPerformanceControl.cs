/*
 * Fills one read-only grid with a row per peer company from the RootObject passed in. Each
 * PeerCompany becomes a RatioClass whose field holds the trimmed company name and T1 to T5 hold
 * market cap, P/E, P/B, EV/EBITDA and dividend yield as strings, after which headers and alignment
 * are applied to the generated columns.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using log4net;
using static GALNOTIA.CurrencyCrossratios;

namespace GALNOTIA
{
    public partial class PeerPerformanceControl : UserControl
    {
        private RootObject rd;
        private BindingSource bs_PeerPerformance;
        private static readonly ILog Logger = LogManager.GetLogger(typeof(PeerPerformanceControl));
        
        /// <summary>
        /// Builds the layout only, leaving the grid without a data source.
        /// </summary>
        public PeerPerformanceControl()
        {
            InitializeComponent();
        }

        public PeerPerformanceControl(RootObject rd)
        {
            try
            {
                InitializeComponent();
                ppgrid.UpdateStyle(false, false, false);
                ppgrid.ToggleGridLines();
                this.rd = rd;
                bs_PeerPerformance = new BindingSource();
                // A null peer list leaves the BindingSource empty; it is still bound below.
                if (rd.peerCompanies != null)
                {
                    foreach (PeerCompany x in rd.peerCompanies)
                    {
                        RatioClass pp = new RatioClass();
                        // A blank name, P/E or P/B leaves the matching RatioClass property at its
                        // default value.
                        if (!string.IsNullOrEmpty(x.CompanyName))
                        {
                            pp.field = x.CompanyName.ToString().Trim();
                        }
                        if (!string.IsNullOrEmpty(x.MarketCap.ToString()))
                        {
                            pp.T1 = x.MarketCap.ToString();
                        }
                        if (!string.IsNullOrEmpty(x.PE))
                        {
                            pp.T2 = x.PE.ToString();
                        }
                        if (!string.IsNullOrEmpty(x.PB))
                        {
                            pp.T3 = x.PB.ToString();
                        }
                        if (!string.IsNullOrEmpty(x.EVEBITDA.ToString()))
                        {
                            pp.T4 = x.EVEBITDA.ToString();
                        }
                        if (!string.IsNullOrEmpty(x.DividendYield.ToString()))
                        {
                           pp.T5 = x.DividendYield.ToString();
                        }
                        bs_PeerPerformance.Add(pp);
                    }
                }
                ppgrid.DataSource = bs_PeerPerformance;
                // Headers are set by position, so the generated columns must come out as field, T1
                // to T5 in that order; fewer than six columns throws, the catch logs it, and the
                // alignment loop is skipped.
                ppgrid.Columns[0].HeaderText = "Company";                
                ppgrid.Columns[1].HeaderText = "Market Cap (Rs. in Cr.)"; 
                ppgrid.Columns[2].HeaderText = "P/E (x)";
                ppgrid.Columns[3].HeaderText = "P/B (x)";
                ppgrid.Columns[4].HeaderText = "EV / EBITDA (x)";
                ppgrid.Columns[5].HeaderText = "Dividend Yield (%)";
                foreach (DataGridViewColumn c in ppgrid.Columns)
                {
                    c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    // Runs on every pass, but the net effect is column 0 left-aligned for names
                    // while every other column stays right-aligned for numbers.
                    ppgrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
            }
            catch (Exception ew)
            {
                // Errors are logged and not rethrown, leaving the control shown with whatever
                // setup completed.
                Logger.Error(ew.Message + ew.StackTrace);
            }
        }
    }
}
