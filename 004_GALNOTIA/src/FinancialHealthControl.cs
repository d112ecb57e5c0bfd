/*
 * Builds the financial-statement grid for one company from a RootObject and rebinds pnlgrid
 * whenever the statement radios or the two dropdowns change. The RootObject constructor prepares
 * everything up front: six profit-and-loss binding sources (yearly, half-yearly and quarterly,
 * each consolidated and standalone), two balance-sheet sources and two cash-flow sources. Raw
 * series are split by their IsCnsld flag and, for profit and loss, also by their TP period string.
 * Load checks the profit-and-loss radio, whose handler picks default dropdown values through
 * constad and then calls both dropdown handlers. Those handlers read cbyr.Text and cbcons.Text,
 * bind the matching source and write five period headers from rd's year lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;
using static GALNOTIA.CurrencyCrossratios;

namespace GALNOTIA
{
    public partial class FinancialHealthControl : UserControl
    {
        // Instance of the logger for this class
        private static readonly ILog Logger = LogManager.GetLogger(typeof(FinancialHealthControl));

        /// <summary>
        /// Source data for every statement. Only the RootObject constructor sets it, and the
        /// header-writing methods read it again on every view change. The radio and dropdown
        /// handlers therefore need it to be non-null with its PNL, BS and CF parts filled.
        /// </summary>
        RootObject rd;

        #region ProfitAndLoss Declarations
        /// <summary>
        /// Profit and Loss Data Lists
        /// </summary>
        BindingSource bs_pnl_yearly_C, bs_pnl_yearly_S, bs_pnl_halfyearly_C, bs_pnl_halfyearly_S, bs_pnl_quarterly_C, bs_pnl_quarterly_S;
        /// <summary>
        /// Index 0 is Yearly, 1 HalfYearly and 2 Quarterly, in the order getProfitandLossReady
        /// appends them. AddPNLFieldValue and every profit-and-loss loop address the terms by these
        /// fixed indices. The list starts empty and is only ever appended to, so the preparation is
        /// meant to run once per instance.
        /// </summary>
        List<TermDataList> pnlConsolidatedList = new List<TermDataList>();
        /// <summary>
        /// Standalone counterpart with the same three-term layout and the same field rows. The same
        /// term and dg index therefore names the same field in both lists.
        /// </summary>
        List<TermDataList> pnlStandaloneList = new List<TermDataList>();
        #endregion

        #region BALANCESHEET DECLARATIONS
        /// <summary>
        /// Balance Sheet Data Lists
        /// </summary>
        BindingSource bs_balance_C, bs_balance_S;
        List<RatioClass> bsConsolidatedList = new List<RatioClass>();
        List<RatioClass> bsStandaloneList = new List<RatioClass>();
        #endregion
        #region Cashflow Declarations
        /// <summary>
        /// Cashflow Data Lists
        /// </summary>
        BindingSource bs_chasflow_C, bs_cashflow_S;
        List<RatioClass> cfConsolidatedList = new List<RatioClass>();
        List<RatioClass> cfStandaloneList = new List<RatioClass>();
        #endregion

        public Nevron.UI.WinForm.Controls.ColorScheme curColorScheme;

        
        /// <summary>
        /// Set to true in getBalanceSheetReady as soon as one consolidated balance-sheet row has at
        /// least one value; nothing sets it back to false. When constad finds no current-year
        /// match, the radio handlers use it to default cbcons for all three statements, not only
        /// the balance sheet. True selects index 0 (consolidated) and false selects index 1
        /// (standalone).
        /// </summary>
        private bool IsCnsData = false;

        #region constructors
        /// <summary>
        /// Builds only the designer layout: rd stays null and no binding source is created. Load
        /// still checks the profit-and-loss radio, and its handler calls constad, which reads rd
        /// without a null check. Data-driven use therefore needs the RootObject constructor.
        /// </summary>
        public FinancialHealthControl()
        {
            InitializeComponent();
            pnlgrid.UpdateStyle(false, false, false);            
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="rd">Financial Data Class</param>
        public FinancialHealthControl(RootObject rd)
        {
            // Each of the three prepare methods catches and logs its own exceptions, so only
            // failures in InitializeComponent, the grid styling calls or UpdateStyle reach the
            // catch below. Balance sheet must be prepared before any radio handler runs, because
            // that step is the only writer of IsCnsData.
            try
            {
                InitializeComponent();
                pnlgrid.UpdateStyle(false, false, false);
                pnlgrid.ToggleGridLines();
                // Stored before the prepare calls because each of them reads this.rd rather than
                // taking a parameter.
                this.rd = rd;
                // Profit and loss goes first. It creates the six term and scope sources and fills
                // the two three-term lists they are built from.
                getProfitandLossReady();
                // Balance sheet; besides the two sources it also decides IsCnsData.
                getBalanceSheetReady();
                // Cash flow. It builds its two sources independently and does not affect
                // IsCnsData.
                getCashFlowReady();
                // Applies the Nevron frame and colour scheme once the data is ready; it does not
                // touch any data.
                UpdateStyle();
            }
            catch (Exception ex)
            {
                // Reached only when a line outside the prepare methods throws. Any steps after the
                // failing line, such as UpdateStyle, are skipped, but the control still exists
                // with whatever sources were built.
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        #endregion
        #region Preparing Data for Display
        /// <summary>
        /// Balance Sheet 
        /// </summary>
        private void getBalanceSheetReady()
        {
            // Turns the balance-sheet series into one grid row per line item for each scope. rd,
            // rd.equityDetails and BS are dereferenced here without a check. A null anywhere in
            // that chain lands in the catch after both sources have been created empty, so the
            // grid later binds to an empty list.
            try
            {
                #region BS Initiations
                // Both sources are created before any data is read. cbcons_SelectedIndexChanged
                // can therefore always assign them, even when reading fails.
                bs_balance_C = new BindingSource();
                bs_balance_S = new BindingSource();
                // There are eleven rows per scope, one seggated per line item. Each row's position
                // is the index the loops below write to: 0 Share Capital, 1 Reserves, 2
                // Borrowings, 3 Total Deposits, 4 Other Liabilities, 5 Total Liabilities, 6 Fixed
                // Assets, 7 Cash & Equivalent, 8 Other Assets, 9 Investments and 10 Total Assets.
                // It is also the order in which rows appear in the grid.
                List<seggated> c_Seggated = new List<seggated>();
                List<seggated> n_Seggated = new List<seggated>();
                #region Consolidated Tables
                c_Seggated.Add(new seggated("Share Capital"));
                c_Seggated.Add(new seggated("Reserves"));
                c_Seggated.Add(new seggated("Borrowings"));
                c_Seggated.Add(new seggated("Total Deposits"));
                c_Seggated.Add(new seggated("Other Liabilities"));
                c_Seggated.Add(new seggated("Total Liabilities"));
                c_Seggated.Add(new seggated("Fixed Assets"));
                c_Seggated.Add(new seggated("Cash & Equivalent"));
                c_Seggated.Add(new seggated("Other Assets"));
                c_Seggated.Add(new seggated("Investments"));
                c_Seggated.Add(new seggated("Total Assets"));
                #endregion
                #region Standalone Tables
                // Same eleven labels in the same order as the consolidated list, so c_Seggated[k]
                // and n_Seggated[k] always name the same line item.
                n_Seggated.Add(new seggated("Share Capital"));
                n_Seggated.Add(new seggated("Reserves"));
                n_Seggated.Add(new seggated("Borrowings"));
                n_Seggated.Add(new seggated("Total Deposits"));
                n_Seggated.Add(new seggated("Other Liabilities"));
                n_Seggated.Add(new seggated("Total Liabilities"));
                n_Seggated.Add(new seggated("Fixed Assets"));
                n_Seggated.Add(new seggated("Cash & Equivalent"));
                n_Seggated.Add(new seggated("Other Assets"));
                n_Seggated.Add(new seggated("Investments"));
                n_Seggated.Add(new seggated("Total Assets"));
                #endregion
                #endregion

                #region BS Updation
                // Share Capital
                if (rd.equityDetails.BS.Sc != null)
                {
                    // Share Capital goes to row 0. Entries are appended in source order and split
                    // only by IsCnsld. Example: entries flagged consolidated, standalone,
                    // consolidated give the consolidated row values 1 and 3 and the standalone row
                    // value 2. The first value a row receives becomes its first year column.
                    for (int i = 0; i < rd.equityDetails.BS.Sc.Count; i++)
                    {
                        if (rd.equityDetails.BS.Sc[i].IsCnsld)
                            c_Seggated[0].data.Add(rd.equityDetails.BS.Sc[i]._Sc.ToString());
                        else
                            n_Seggated[0].data.Add(rd.equityDetails.BS.Sc[i]._Sc.ToString());
                    }
                }
                //Reserves
                if (rd.equityDetails.BS.Rs != null)
                {
                    // Reserves go to row 1. A null series is skipped by the check above and leaves
                    // the row empty, and the binding loop then leaves the row out.
                    for (int i = 0; i < rd.equityDetails.BS.Rs.Count; i++)
                    {
                        if (rd.equityDetails.BS.Rs[i].IsCnsld)
                            c_Seggated[1].data.Add(rd.equityDetails.BS.Rs[i].Rs.ToString());
                        else
                            n_Seggated[1].data.Add(rd.equityDetails.BS.Rs[i].Rs.ToString());
                    }
                }
                //Borrowings
                if (rd.equityDetails.BS.Br != null)
                {
                    // Borrowings go to row 2. Values are converted with ToString before they are
                    // stored, because every row holds its values as strings.
                    for (int i = 0; i < rd.equityDetails.BS.Br.Count; i++)
                    {
                        if (rd.equityDetails.BS.Br[i].IsCnsld)
                            c_Seggated[2].data.Add(rd.equityDetails.BS.Br[i]._Br.ToString());
                        else
                            n_Seggated[2].data.Add(rd.equityDetails.BS.Br[i]._Br.ToString());
                    }
                }
                //Total Deposits
                if (rd.equityDetails.BS.Td != null)
                {
                    // Total Deposits go to row 3. If a series has entries for only one scope, the
                    // other scope's row stays empty and is left out of that scope's grid only.
                    for (int i = 0; i < rd.equityDetails.BS.Td.Count; i++)
                    {
                        if (rd.equityDetails.BS.Td[i].IsCnsld)
                            c_Seggated[3].data.Add(rd.equityDetails.BS.Td[i].TD.ToString());
                        else
                            n_Seggated[3].data.Add(rd.equityDetails.BS.Td[i].TD.ToString());
                    }
                }
                //Other Liabilities
                if (rd.equityDetails.BS.Ol != null)
                {
                    // Other Liabilities go to row 4.
                    for (int i = 0; i < rd.equityDetails.BS.Ol.Count; i++)
                    {
                        if (rd.equityDetails.BS.Ol[i].IsCnsld)
                            c_Seggated[4].data.Add(rd.equityDetails.BS.Ol[i]._Ol.ToString());
                        else
                            n_Seggated[4].data.Add(rd.equityDetails.BS.Ol[i]._Ol.ToString());
                    }
                }
                //Total Liabilities
                if (rd.equityDetails.BS.Tl != null)
                {
                    // Total Liabilities go to row 5. The value is taken as reported, not summed
                    // from the rows above.
                    for (int i = 0; i < rd.equityDetails.BS.Tl.Count; i++)
                    {
                        if (rd.equityDetails.BS.Tl[i].IsCnsld)
                            c_Seggated[5].data.Add(rd.equityDetails.BS.Tl[i]._Tl.ToString());
                        else
                            n_Seggated[5].data.Add(rd.equityDetails.BS.Tl[i]._Tl.ToString());
                    }
                }
                //Fixed Assets
                if (rd.equityDetails.BS.Fa != null)
                {
                    // Fixed Assets go to row 6.
                    for (int i = 0; i < rd.equityDetails.BS.Fa.Count; i++)
                    {
                        if (rd.equityDetails.BS.Fa[i].IsCnsld)
                            c_Seggated[6].data.Add(rd.equityDetails.BS.Fa[i]._Fa.ToString());
                        else
                            n_Seggated[6].data.Add(rd.equityDetails.BS.Fa[i]._Fa.ToString());
                    }
                }
                //Cash & Equivalent
                if (rd.equityDetails.BS.Ce != null)
                {
                    // Cash & Equivalent goes to row 7.
                    for (int i = 0; i < rd.equityDetails.BS.Ce.Count; i++)
                    {
                        if (rd.equityDetails.BS.Ce[i].IsCnsld)
                            c_Seggated[7].data.Add(rd.equityDetails.BS.Ce[i].CE.ToString());
                        else
                            n_Seggated[7].data.Add(rd.equityDetails.BS.Ce[i].CE.ToString());
                    }
                }
                //Other Assets
                if (rd.equityDetails.BS.Oa != null)
                {
                    // Other Assets go to row 8.
                    for (int i = 0; i < rd.equityDetails.BS.Oa.Count; i++)
                    {
                        if (rd.equityDetails.BS.Oa[i].IsCnsld)
                            c_Seggated[8].data.Add(rd.equityDetails.BS.Oa[i]._Oa.ToString());
                        else
                            n_Seggated[8].data.Add(rd.equityDetails.BS.Oa[i]._Oa.ToString());
                    }
                }
                //Investments
                if (rd.equityDetails.BS.Inv != null)
                {
                    // Investments go to row 9.
                    for (int i = 0; i < rd.equityDetails.BS.Inv.Count; i++)
                    {
                        if (rd.equityDetails.BS.Inv[i].IsCnsld)
                            c_Seggated[9].data.Add(rd.equityDetails.BS.Inv[i]._Inv.ToString());
                        else
                            n_Seggated[9].data.Add(rd.equityDetails.BS.Inv[i]._Inv.ToString());
                    }
                }
                //Total Assets
                if (rd.equityDetails.BS.Ta != null)
                {
                    // Total Assets go to row 10, the last row shown in the balance-sheet grid.
                    for (int i = 0; i < rd.equityDetails.BS.Ta.Count; i++)
                    {
                        if (rd.equityDetails.BS.Ta[i].IsCnsld)
                            c_Seggated[10].data.Add(rd.equityDetails.BS.Ta[i]._Ta.ToString());
                        else
                            n_Seggated[10].data.Add(rd.equityDetails.BS.Ta[i]._Ta.ToString());
                    }
                }
                #endregion
                // Turns each consolidated row into one RatioClass with exactly five value slots.
                // Missing slots become empty strings and any values past the fifth are dropped.
                // Example: a row with three values fills Year1 to Year3 from them and leaves Year4
                // and Year5 empty. A row with no values is skipped, so a company without Total
                // Deposits simply has no such row.
                foreach (seggated seg in c_Seggated)
                {
                    if (seg.data.Count == 0) continue;
                    var Year1 = seg.data.Count >= 1 ? seg.data[0] : string.Empty;
                    var Year2 = seg.data.Count >= 2 ? seg.data[1] : string.Empty;
                    var Year3 = seg.data.Count >= 3 ? seg.data[2] : string.Empty;
                    var Year4 = seg.data.Count >= 4 ? seg.data[3] : string.Empty;
                    var Year5 = seg.data.Count >= 5 ? seg.data[4] : string.Empty;
                    bs_balance_C.Add(new RatioClass(seg.fieldname, Year1, Year2, Year3, Year4, Year5
                           ));
                    // Runs once for each non-empty consolidated row; a single such row is enough
                    // to make consolidated the default scope.
                    IsCnsData = true;
                }
                // Same five-slot mapping for the standalone rows, but this loop leaves IsCnsData
                // alone.
                foreach (seggated seg in n_Seggated)
                {
                    if (seg.data.Count == 0) continue;
                    var Year1 = seg.data.Count >= 1 ? seg.data[0] : string.Empty;
                    var Year2 = seg.data.Count >= 2 ? seg.data[1] : string.Empty;
                    var Year3 = seg.data.Count >= 3 ? seg.data[2] : string.Empty;
                    var Year4 = seg.data.Count >= 4 ? seg.data[3] : string.Empty;
                    var Year5 = seg.data.Count >= 5 ? seg.data[4] : string.Empty;
                    bs_balance_S.Add(new RatioClass(seg.fieldname, Year1, Year2, Year3, Year4, Year5
                           ));
                }

            }
            catch (Exception ex)
            {
                // Rows are only bound after all eleven series are read. A failure while reading
                // therefore leaves both sources empty, while a failure during binding keeps the
                // rows already added.
                Logger.Error(ex.Message + ex.StackTrace);

            }
        }
        /// <summary>
        /// Profit and Loss
        /// </summary>
        private void getProfitandLossReady()
        {
            // Builds the six profit-and-loss sources. It first registers the field rows for the
            // sector's layout, then distributes every series entry into term and scope by its TP
            // string and IsCnsld flag. It then pads each field to at least five values and binds
            // one DataClass row per field.
            try
            {
                #region pandl init
                // All six sources are created up front, so each term and scope has a bindable
                // source even when it receives no rows.
                bs_pnl_yearly_C = new BindingSource();
                bs_pnl_yearly_S = new BindingSource();
                bs_pnl_halfyearly_C = new BindingSource();
                bs_pnl_halfyearly_S = new BindingSource();
                bs_pnl_quarterly_C = new BindingSource();
                bs_pnl_quarterly_S = new BindingSource();
                #region consolidated
                // The order of these Add calls fixes the index meaning used by every loop below: 0
                // Yearly, 1 HalfYearly and 2 Quarterly.
                pnlConsolidatedList.Add(new TermDataList(TermDataList.TermEnum.Yearly));
                pnlConsolidatedList.Add(new TermDataList(TermDataList.TermEnum.HalfYearly));
                pnlConsolidatedList.Add(new TermDataList(TermDataList.TermEnum.Quarterly));
                #endregion
                #region standlone
                // The standalone terms are added in the same order as the consolidated ones, so
                // term indices match across scopes.
                pnlStandaloneList.Add(new TermDataList(TermDataList.TermEnum.Yearly));
                pnlStandaloneList.Add(new TermDataList(TermDataList.TermEnum.HalfYearly));
                pnlStandaloneList.Add(new TermDataList(TermDataList.TermEnum.Quarterly));
                #endregion
                // With no rd, details or sector, no field rows are registered, every dg list stays
                // empty and all six sources end up with no rows. The header code in the dropdown
                // handlers still reads rd.equityDetails.PNL later.
                if (rd != null && rd.equityDetails != null && rd.equityDetails.Sector != null)
                {

                    // An exact, case-sensitive match on "Banks" selects the 13-row bank layout,
                    // and every other sector gets the 12-row layout. The AddPNLFieldValue calls
                    // must come before the loops, because the loops write into dg entries by
                    // index.
                    if (rd.equityDetails.Sector.Equals("Banks"))
                    {
                        #region for bank stocks profitandloss
                        // Each call appends one DataGrabber to all six term lists, so the call
                        // order becomes the dg index: Interest Income is dg[0] and EPS (unadj) is
                        // dg[12]. Reordering these calls without changing the indices in the loops
                        // would put values under the wrong label.
                        AddPNLFieldValue("Interest Income");
                        AddPNLFieldValue("Interest Expenses");
                        AddPNLFieldValue("Net Interest Income");
                        AddPNLFieldValue("Other Income");
                        AddPNLFieldValue("Net Revenue");
                        AddPNLFieldValue("Provisions for Loan Losses,NPA");
                        AddPNLFieldValue("Net Revenue after Provision");
                        AddPNLFieldValue("Non Operating Income");
                        AddPNLFieldValue("Depreciation");
                        AddPNLFieldValue("Profit before tax");
                        AddPNLFieldValue("Tax");
                        AddPNLFieldValue("Profit After Tax");
                        AddPNLFieldValue("EPS (unadj)");
                        #region Interest Income
                        // Interest Income goes to dg[0]. Each entry is routed first by its TP
                        // string, compared with the enum member names Yearly, HalfYearly and
                        // Quarterly, then by IsCnsld. An entry whose TP matches none of the three
                        // names is dropped. The series is read without a null check, so a missing
                        // series throws and the catch ends the whole profit-and-loss preparation.
                        for (int i = 0; i < rd.equityDetails.PNL.Ii.Count; i++)
                        {
                            // The three term checks are separate ifs rather than else-ifs. Because
                            // TP can equal only one enum name, at most one of them adds the value.
                            if (rd.equityDetails.PNL.Ii[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Ii[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[0].data.Add(rd.equityDetails.PNL.Ii[i]._Ii.ToString());
                                else
                                    pnlStandaloneList[0].dg[0].data.Add(rd.equityDetails.PNL.Ii[i]._Ii.ToString());
                            }
                            if (rd.equityDetails.PNL.Ii[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Ii[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[0].data.Add(rd.equityDetails.PNL.Ii[i]._Ii.ToString());
                                else
                                    pnlStandaloneList[1].dg[0].data.Add(rd.equityDetails.PNL.Ii[i]._Ii.ToString());
                            }
                            if (rd.equityDetails.PNL.Ii[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Ii[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[0].data.Add(rd.equityDetails.PNL.Ii[i]._Ii.ToString());
                                else
                                    pnlStandaloneList[2].dg[0].data.Add(rd.equityDetails.PNL.Ii[i]._Ii.ToString());
                            }
                        }
                        #endregion
                        #region Interest Expenses
                        // In the bank layout, Interest Expenses go to dg[1] and come from the Ex
                        // series.
                        for (int i = 0; i < rd.equityDetails.PNL.Ex.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Ex[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Ex[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[1].data.Add(rd.equityDetails.PNL.Ex[i]._Ex.ToString());
                                else
                                    pnlStandaloneList[0].dg[1].data.Add(rd.equityDetails.PNL.Ex[i]._Ex.ToString());
                            }
                            if (rd.equityDetails.PNL.Ex[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Ex[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[1].data.Add(rd.equityDetails.PNL.Ex[i]._Ex.ToString());
                                else
                                    pnlStandaloneList[1].dg[1].data.Add(rd.equityDetails.PNL.Ex[i]._Ex.ToString());
                            }
                            if (rd.equityDetails.PNL.Ex[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Ex[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[1].data.Add(rd.equityDetails.PNL.Ex[i]._Ex.ToString());
                                else
                                    pnlStandaloneList[2].dg[1].data.Add(rd.equityDetails.PNL.Ex[i]._Ex.ToString());
                            }
                        }
                        #endregion
                        #region Net Interest Income
                        // Net Interest Income goes to dg[2].
                        for (int i = 0; i < rd.equityDetails.PNL.Nii.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Nii[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Nii[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[2].data.Add(rd.equityDetails.PNL.Nii[i]._Nii.ToString());
                                else
                                    pnlStandaloneList[0].dg[2].data.Add(rd.equityDetails.PNL.Nii[i]._Nii.ToString());
                            }
                            if (rd.equityDetails.PNL.Nii[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Nii[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[2].data.Add(rd.equityDetails.PNL.Nii[i]._Nii.ToString());
                                else
                                    pnlStandaloneList[1].dg[2].data.Add(rd.equityDetails.PNL.Nii[i]._Nii.ToString());
                            }
                            if (rd.equityDetails.PNL.Nii[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Nii[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[2].data.Add(rd.equityDetails.PNL.Nii[i]._Nii.ToString());
                                else
                                    pnlStandaloneList[2].dg[2].data.Add(rd.equityDetails.PNL.Nii[i]._Nii.ToString());
                            }
                        }
                        #endregion
                        #region Other Income
                        // Other Income goes to dg[3] in the bank layout. The non-bank layout reads
                        // the same Oi series into dg[5].
                        for (int i = 0; i < rd.equityDetails.PNL.Oi.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Oi[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Oi[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[3].data.Add(rd.equityDetails.PNL.Oi[i]._Oi.ToString());
                                else
                                    pnlStandaloneList[0].dg[3].data.Add(rd.equityDetails.PNL.Oi[i]._Oi.ToString());
                            }
                            if (rd.equityDetails.PNL.Oi[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Oi[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[3].data.Add(rd.equityDetails.PNL.Oi[i]._Oi.ToString());
                                else
                                    pnlStandaloneList[1].dg[3].data.Add(rd.equityDetails.PNL.Oi[i]._Oi.ToString());
                            }
                            if (rd.equityDetails.PNL.Oi[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Oi[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[3].data.Add(rd.equityDetails.PNL.Oi[i]._Oi.ToString());
                                else
                                    pnlStandaloneList[2].dg[3].data.Add(rd.equityDetails.PNL.Oi[i]._Oi.ToString());
                            }
                        }
                        #endregion
                        #region Net Revenue
                        // Net Revenue goes to dg[4] and is read from the nR member of each Nr
                        // entry.
                        for (int i = 0; i < rd.equityDetails.PNL.Nr.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Nr[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Nr[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[4].data.Add(rd.equityDetails.PNL.Nr[i].nR.ToString());
                                else
                                    pnlStandaloneList[0].dg[4].data.Add(rd.equityDetails.PNL.Nr[i].nR.ToString());
                            }
                            if (rd.equityDetails.PNL.Nr[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Nr[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[4].data.Add(rd.equityDetails.PNL.Nr[i].nR.ToString());
                                else
                                    pnlStandaloneList[1].dg[4].data.Add(rd.equityDetails.PNL.Nr[i].nR.ToString());
                            }
                            if (rd.equityDetails.PNL.Nr[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Nr[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[4].data.Add(rd.equityDetails.PNL.Nr[i].nR.ToString());
                                else
                                    pnlStandaloneList[2].dg[4].data.Add(rd.equityDetails.PNL.Nr[i].nR.ToString());
                            }
                        }
                        #endregion
                        #region Provisions for Loan Losses,NPA
                        // Provisions for Loan Losses,NPA go to dg[5]. These values are added as
                        // they are, without the ToString call used by most other series.
                        for (int i = 0; i < rd.equityDetails.PNL.Pfll.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Pfll[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Pfll[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[5].data.Add(rd.equityDetails.PNL.Pfll[i]._Pfll);
                                else
                                    pnlStandaloneList[0].dg[5].data.Add(rd.equityDetails.PNL.Pfll[i]._Pfll);
                            }
                            if (rd.equityDetails.PNL.Pfll[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Pfll[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[5].data.Add(rd.equityDetails.PNL.Pfll[i]._Pfll);
                                else
                                    pnlStandaloneList[1].dg[5].data.Add(rd.equityDetails.PNL.Pfll[i]._Pfll);
                            }
                            if (rd.equityDetails.PNL.Pfll[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Pfll[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[5].data.Add(rd.equityDetails.PNL.Pfll[i]._Pfll);
                                else
                                    pnlStandaloneList[2].dg[5].data.Add(rd.equityDetails.PNL.Pfll[i]._Pfll);
                            }
                        }
                        #endregion
                        #region Net Revenue after Provision
                        // Net Revenue after Provision goes to dg[6], also added without ToString.
                        for (int i = 0; i < rd.equityDetails.PNL.Nrp.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Nrp[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Nrp[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[6].data.Add(rd.equityDetails.PNL.Nrp[i]._Nrp);
                                else
                                    pnlStandaloneList[0].dg[6].data.Add(rd.equityDetails.PNL.Nrp[i]._Nrp);
                            }
                            if (rd.equityDetails.PNL.Nrp[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Nrp[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[6].data.Add(rd.equityDetails.PNL.Nrp[i]._Nrp);
                                else
                                    pnlStandaloneList[1].dg[6].data.Add(rd.equityDetails.PNL.Nrp[i]._Nrp);
                            }
                            if (rd.equityDetails.PNL.Nrp[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Nrp[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[6].data.Add(rd.equityDetails.PNL.Nrp[i]._Nrp);
                                else
                                    pnlStandaloneList[2].dg[6].data.Add(rd.equityDetails.PNL.Nrp[i]._Nrp);
                            }
                        }
                        #endregion
                        #region Non Operating Income
                        // Non Operating Income goes to dg[7], read from the Npi series without
                        // ToString.
                        for (int i = 0; i < rd.equityDetails.PNL.Npi.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Npi[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Npi[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[7].data.Add(rd.equityDetails.PNL.Npi[i]._Npi);
                                else
                                    pnlStandaloneList[0].dg[7].data.Add(rd.equityDetails.PNL.Npi[i]._Npi);
                            }
                            if (rd.equityDetails.PNL.Npi[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Npi[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[7].data.Add(rd.equityDetails.PNL.Npi[i]._Npi);
                                else
                                    pnlStandaloneList[1].dg[7].data.Add(rd.equityDetails.PNL.Npi[i]._Npi);
                            }
                            if (rd.equityDetails.PNL.Npi[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Npi[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[7].data.Add(rd.equityDetails.PNL.Npi[i]._Npi);
                                else
                                    pnlStandaloneList[2].dg[7].data.Add(rd.equityDetails.PNL.Npi[i]._Npi);
                            }
                        }
                        #endregion
                        #region Depreciation
                        // Depreciation goes to dg[8] in the bank layout and to dg[7] in the
                        // non-bank layout, both from the Dp series.
                        for (int i = 0; i < rd.equityDetails.PNL.Dp.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Dp[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Dp[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[8].data.Add(rd.equityDetails.PNL.Dp[i]._Dp.ToString());
                                else
                                    pnlStandaloneList[0].dg[8].data.Add(rd.equityDetails.PNL.Dp[i]._Dp.ToString());
                            }
                            if (rd.equityDetails.PNL.Dp[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Dp[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[8].data.Add(rd.equityDetails.PNL.Dp[i]._Dp.ToString());
                                else
                                    pnlStandaloneList[1].dg[8].data.Add(rd.equityDetails.PNL.Dp[i]._Dp.ToString());
                            }
                            if (rd.equityDetails.PNL.Dp[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Dp[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[8].data.Add(rd.equityDetails.PNL.Dp[i]._Dp.ToString());
                                else
                                    pnlStandaloneList[2].dg[8].data.Add(rd.equityDetails.PNL.Dp[i]._Dp.ToString());
                            }
                        }
                        #endregion
                        #region Profit before tax
                        // Profit before tax goes to dg[9] here and to dg[8] in the non-bank
                        // layout.
                        for (int i = 0; i < rd.equityDetails.PNL.PBT.Count; i++)
                        {
                            if (rd.equityDetails.PNL.PBT[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.PBT[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[9].data.Add(rd.equityDetails.PNL.PBT[i]._PBT.ToString());
                                else
                                    pnlStandaloneList[0].dg[9].data.Add(rd.equityDetails.PNL.PBT[i]._PBT.ToString());
                            }
                            if (rd.equityDetails.PNL.PBT[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.PBT[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[9].data.Add(rd.equityDetails.PNL.PBT[i]._PBT.ToString());
                                else
                                    pnlStandaloneList[1].dg[9].data.Add(rd.equityDetails.PNL.PBT[i]._PBT.ToString());
                            }
                            if (rd.equityDetails.PNL.PBT[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.PBT[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[9].data.Add(rd.equityDetails.PNL.PBT[i]._PBT.ToString());
                                else
                                    pnlStandaloneList[2].dg[9].data.Add(rd.equityDetails.PNL.PBT[i]._PBT.ToString());
                            }
                        }
                        #endregion
                        #region Tax
                        // Tax goes to dg[10] here and to dg[9] in the non-bank layout.
                        for (int i = 0; i < rd.equityDetails.PNL.Tax.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Tax[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Tax[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[10].data.Add(rd.equityDetails.PNL.Tax[i]._Tax.ToString());
                                else
                                    pnlStandaloneList[0].dg[10].data.Add(rd.equityDetails.PNL.Tax[i]._Tax.ToString());
                            }
                            if (rd.equityDetails.PNL.Tax[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Tax[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[10].data.Add(rd.equityDetails.PNL.Tax[i]._Tax.ToString());
                                else
                                    pnlStandaloneList[1].dg[10].data.Add(rd.equityDetails.PNL.Tax[i]._Tax.ToString());
                            }
                            if (rd.equityDetails.PNL.Tax[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Tax[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[10].data.Add(rd.equityDetails.PNL.Tax[i]._Tax.ToString());
                                else
                                    pnlStandaloneList[2].dg[10].data.Add(rd.equityDetails.PNL.Tax[i]._Tax.ToString());
                            }
                        }
                        #endregion
                        #region Profit After Tax
                        // Profit After Tax goes to dg[11] here and to dg[10] in the non-bank
                        // layout.
                        for (int i = 0; i < rd.equityDetails.PNL.Pat.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Pat[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Pat[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[11].data.Add(rd.equityDetails.PNL.Pat[i]._Pat.ToString());
                                else
                                    pnlStandaloneList[0].dg[11].data.Add(rd.equityDetails.PNL.Pat[i]._Pat.ToString());
                            }
                            if (rd.equityDetails.PNL.Pat[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Pat[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[11].data.Add(rd.equityDetails.PNL.Pat[i]._Pat.ToString());
                                else
                                    pnlStandaloneList[1].dg[11].data.Add(rd.equityDetails.PNL.Pat[i]._Pat.ToString());
                            }
                            if (rd.equityDetails.PNL.Pat[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Pat[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[11].data.Add(rd.equityDetails.PNL.Pat[i]._Pat.ToString());
                                else
                                    pnlStandaloneList[2].dg[11].data.Add(rd.equityDetails.PNL.Pat[i]._Pat.ToString());
                            }
                        }
                        #endregion
                        #region EPS (unadj)
                        // EPS (unadj) fills the last bank row, dg[12]. It is read from the EPS
                        // member of each EPS entry.
                        for (int i = 0; i < rd.equityDetails.PNL.EPS.Count; i++)
                        {
                            if (rd.equityDetails.PNL.EPS[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.EPS[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[12].data.Add(rd.equityDetails.PNL.EPS[i].EPS.ToString());
                                else
                                    pnlStandaloneList[0].dg[12].data.Add(rd.equityDetails.PNL.EPS[i].EPS.ToString());
                            }
                            if (rd.equityDetails.PNL.EPS[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.EPS[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[12].data.Add(rd.equityDetails.PNL.EPS[i].EPS.ToString());
                                else
                                    pnlStandaloneList[1].dg[12].data.Add(rd.equityDetails.PNL.EPS[i].EPS.ToString());
                            }
                            if (rd.equityDetails.PNL.EPS[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.EPS[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[12].data.Add(rd.equityDetails.PNL.EPS[i].EPS.ToString());
                                else
                                    pnlStandaloneList[2].dg[12].data.Add(rd.equityDetails.PNL.EPS[i].EPS.ToString());
                            }
                        }
                        #endregion
                        #endregion
                    }
                    else
                    {
                        #region for non bank stocks profitandloss
                        // Twelve rows are used for non-bank sectors, indexed from 0 Sales to 11
                        // EPS (unadj). The shared Oi, Dp, PBT, Tax, Pat and EPS series land at
                        // different indices than in the bank branch, so the two index maps are not
                        // interchangeable.
                        AddPNLFieldValue("Sales");
                        AddPNLFieldValue("Direct Expenditure");
                        AddPNLFieldValue("Gross Profit");
                        AddPNLFieldValue("Operating Expenditure");
                        AddPNLFieldValue("Operating Profit");
                        AddPNLFieldValue("Other Income");
                        AddPNLFieldValue("Interest");
                        AddPNLFieldValue("Depreciation");
                        AddPNLFieldValue("Profit before tax");
                        AddPNLFieldValue("Tax");
                        AddPNLFieldValue("Profit After Tax");
                        AddPNLFieldValue("EPS (unadj)");

                        #region Sales

                        // Sales go to dg[0], using the same TP and IsCnsld routing as the bank
                        // rows.
                        for (int i = 0; i < rd.equityDetails.PNL.Sl.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Sl[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Sl[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[0].data.Add(rd.equityDetails.PNL.Sl[i]._Sl.ToString());
                                else
                                    pnlStandaloneList[0].dg[0].data.Add(rd.equityDetails.PNL.Sl[i]._Sl.ToString());
                            }
                            if (rd.equityDetails.PNL.Sl[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Sl[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[0].data.Add(rd.equityDetails.PNL.Sl[i]._Sl.ToString());
                                else
                                    pnlStandaloneList[1].dg[0].data.Add(rd.equityDetails.PNL.Sl[i]._Sl.ToString());
                            }
                            if (rd.equityDetails.PNL.Sl[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Sl[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[0].data.Add(rd.equityDetails.PNL.Sl[i]._Sl.ToString());
                                else
                                    pnlStandaloneList[2].dg[0].data.Add(rd.equityDetails.PNL.Sl[i]._Sl.ToString());
                            }
                        }
                        #endregion
                        #region Direct Expenditure
                        // Direct Expenditure goes to dg[1] from the De series.
                        for (int i = 0; i < rd.equityDetails.PNL.De.Count; i++)
                        {
                            if (rd.equityDetails.PNL.De[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.De[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[1].data.Add(rd.equityDetails.PNL.De[i]._De.ToString());
                                else
                                    pnlStandaloneList[0].dg[1].data.Add(rd.equityDetails.PNL.De[i]._De.ToString());
                            }
                            if (rd.equityDetails.PNL.De[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.De[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[1].data.Add(rd.equityDetails.PNL.De[i]._De.ToString());
                                else
                                    pnlStandaloneList[1].dg[1].data.Add(rd.equityDetails.PNL.De[i]._De.ToString());
                            }
                            if (rd.equityDetails.PNL.De[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.De[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[1].data.Add(rd.equityDetails.PNL.De[i]._De.ToString());
                                else
                                    pnlStandaloneList[2].dg[1].data.Add(rd.equityDetails.PNL.De[i]._De.ToString());
                            }
                        }
                        #endregion
                        #region Gross Profit
                        // Gross Profit goes to dg[2] from the Gp series.
                        for (int i = 0; i < rd.equityDetails.PNL.Gp.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Gp[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Gp[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[2].data.Add(rd.equityDetails.PNL.Gp[i]._Gp.ToString());
                                else
                                    pnlStandaloneList[0].dg[2].data.Add(rd.equityDetails.PNL.Gp[i]._Gp.ToString());
                            }
                            if (rd.equityDetails.PNL.Gp[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Gp[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[2].data.Add(rd.equityDetails.PNL.Gp[i]._Gp.ToString());
                                else
                                    pnlStandaloneList[1].dg[2].data.Add(rd.equityDetails.PNL.Gp[i]._Gp.ToString());
                            }
                            if (rd.equityDetails.PNL.Gp[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Gp[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[2].data.Add(rd.equityDetails.PNL.Gp[i]._Gp.ToString());
                                else
                                    pnlStandaloneList[2].dg[2].data.Add(rd.equityDetails.PNL.Gp[i]._Gp.ToString());
                            }
                        }
                        #endregion
                        #region Operating Expenditure
                        // The Operating Expenditure row, dg[3], is filled from the Sga series.
                        for (int i = 0; i < rd.equityDetails.PNL.Sga.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Sga[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Sga[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[3].data.Add(rd.equityDetails.PNL.Sga[i]._Sga.ToString());
                                else
                                    pnlStandaloneList[0].dg[3].data.Add(rd.equityDetails.PNL.Sga[i]._Sga.ToString());
                            }
                            if (rd.equityDetails.PNL.Sga[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Sga[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[3].data.Add(rd.equityDetails.PNL.Sga[i]._Sga.ToString());
                                else
                                    pnlStandaloneList[1].dg[3].data.Add(rd.equityDetails.PNL.Sga[i]._Sga.ToString());
                            }
                            if (rd.equityDetails.PNL.Sga[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Sga[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[3].data.Add(rd.equityDetails.PNL.Sga[i]._Sga.ToString());
                                else
                                    pnlStandaloneList[2].dg[3].data.Add(rd.equityDetails.PNL.Sga[i]._Sga.ToString());
                            }
                        }
                        #endregion
                        #region Operating Profit
                        // Operating Profit goes to dg[4] from the Op series.
                        for (int i = 0; i < rd.equityDetails.PNL.Op.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Op[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Op[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[4].data.Add(rd.equityDetails.PNL.Op[i]._Op.ToString());
                                else
                                    pnlStandaloneList[0].dg[4].data.Add(rd.equityDetails.PNL.Op[i]._Op.ToString());
                            }
                            if (rd.equityDetails.PNL.Op[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Op[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[4].data.Add(rd.equityDetails.PNL.Op[i]._Op.ToString());
                                else
                                    pnlStandaloneList[1].dg[4].data.Add(rd.equityDetails.PNL.Op[i]._Op.ToString());
                            }
                            if (rd.equityDetails.PNL.Op[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Op[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[4].data.Add(rd.equityDetails.PNL.Op[i]._Op.ToString());
                                else
                                    pnlStandaloneList[2].dg[4].data.Add(rd.equityDetails.PNL.Op[i]._Op.ToString());
                            }
                        }
                        #endregion
                        #region Other Income
                        // Other Income goes to dg[5] in this layout.
                        for (int i = 0; i < rd.equityDetails.PNL.Oi.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Oi[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Oi[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[5].data.Add(rd.equityDetails.PNL.Oi[i]._Oi.ToString());
                                else
                                    pnlStandaloneList[0].dg[5].data.Add(rd.equityDetails.PNL.Oi[i]._Oi.ToString());
                            }
                            if (rd.equityDetails.PNL.Oi[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Oi[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[5].data.Add(rd.equityDetails.PNL.Oi[i]._Oi.ToString());
                                else
                                    pnlStandaloneList[1].dg[5].data.Add(rd.equityDetails.PNL.Oi[i]._Oi.ToString());
                            }
                            if (rd.equityDetails.PNL.Oi[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Oi[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[5].data.Add(rd.equityDetails.PNL.Oi[i]._Oi.ToString());
                                else
                                    pnlStandaloneList[2].dg[5].data.Add(rd.equityDetails.PNL.Oi[i]._Oi.ToString());
                            }
                        }

                        #endregion
                        #region Interest
                        // Interest goes to dg[6] from the Int series; the bank layout uses Ex
                        // instead.
                        for (int i = 0; i < rd.equityDetails.PNL.Int.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Int[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Int[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[6].data.Add(rd.equityDetails.PNL.Int[i]._Int.ToString());
                                else
                                    pnlStandaloneList[0].dg[6].data.Add(rd.equityDetails.PNL.Int[i]._Int.ToString());
                            }
                            if (rd.equityDetails.PNL.Int[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Int[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[6].data.Add(rd.equityDetails.PNL.Int[i]._Int.ToString());
                                else
                                    pnlStandaloneList[1].dg[6].data.Add(rd.equityDetails.PNL.Int[i]._Int.ToString());
                            }
                            if (rd.equityDetails.PNL.Int[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Int[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[6].data.Add(rd.equityDetails.PNL.Int[i]._Int.ToString());
                                else
                                    pnlStandaloneList[2].dg[6].data.Add(rd.equityDetails.PNL.Int[i]._Int.ToString());
                            }
                        }
                        #endregion
                        #region Depreciation
                        // Depreciation goes to dg[7] in this layout.
                        for (int i = 0; i < rd.equityDetails.PNL.Dp.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Dp[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Dp[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[7].data.Add(rd.equityDetails.PNL.Dp[i]._Dp.ToString());
                                else
                                    pnlStandaloneList[0].dg[7].data.Add(rd.equityDetails.PNL.Dp[i]._Dp.ToString());
                            }
                            if (rd.equityDetails.PNL.Dp[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Dp[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[7].data.Add(rd.equityDetails.PNL.Dp[i]._Dp.ToString());
                                else
                                    pnlStandaloneList[1].dg[7].data.Add(rd.equityDetails.PNL.Dp[i]._Dp.ToString());
                            }
                            if (rd.equityDetails.PNL.Dp[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Dp[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[7].data.Add(rd.equityDetails.PNL.Dp[i]._Dp.ToString());
                                else
                                    pnlStandaloneList[2].dg[7].data.Add(rd.equityDetails.PNL.Dp[i]._Dp.ToString());
                            }
                        }
                        #endregion
                        #region Profit Before Tax
                        // Profit Before Tax goes to dg[8].
                        for (int i = 0; i < rd.equityDetails.PNL.PBT.Count; i++)
                        {
                            if (rd.equityDetails.PNL.PBT[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.PBT[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[8].data.Add(rd.equityDetails.PNL.PBT[i]._PBT.ToString());
                                else
                                    pnlStandaloneList[0].dg[8].data.Add(rd.equityDetails.PNL.PBT[i]._PBT.ToString());
                            }
                            if (rd.equityDetails.PNL.PBT[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.PBT[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[8].data.Add(rd.equityDetails.PNL.PBT[i]._PBT.ToString());
                                else
                                    pnlStandaloneList[1].dg[8].data.Add(rd.equityDetails.PNL.PBT[i]._PBT.ToString());
                            }
                            if (rd.equityDetails.PNL.PBT[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.PBT[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[8].data.Add(rd.equityDetails.PNL.PBT[i]._PBT.ToString());
                                else
                                    pnlStandaloneList[2].dg[8].data.Add(rd.equityDetails.PNL.PBT[i]._PBT.ToString());
                            }
                        }
                        #endregion
                        #region Tax
                        // Tax goes to dg[9].
                        for (int i = 0; i < rd.equityDetails.PNL.Tax.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Tax[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Tax[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[9].data.Add(rd.equityDetails.PNL.Tax[i]._Tax.ToString());
                                else
                                    pnlStandaloneList[0].dg[9].data.Add(rd.equityDetails.PNL.Tax[i]._Tax.ToString());
                            }
                            if (rd.equityDetails.PNL.Tax[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Tax[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[9].data.Add(rd.equityDetails.PNL.Tax[i]._Tax.ToString());
                                else
                                    pnlStandaloneList[1].dg[9].data.Add(rd.equityDetails.PNL.Tax[i]._Tax.ToString());
                            }
                            if (rd.equityDetails.PNL.Tax[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Tax[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[9].data.Add(rd.equityDetails.PNL.Tax[i]._Tax.ToString());
                                else
                                    pnlStandaloneList[2].dg[9].data.Add(rd.equityDetails.PNL.Tax[i]._Tax.ToString());
                            }
                        }
                        #endregion
                        #region Profit After Tax
                        // Profit After Tax goes to dg[10].
                        for (int i = 0; i < rd.equityDetails.PNL.Pat.Count; i++)
                        {
                            if (rd.equityDetails.PNL.Pat[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Pat[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[10].data.Add(rd.equityDetails.PNL.Pat[i]._Pat.ToString());
                                else
                                    pnlStandaloneList[0].dg[10].data.Add(rd.equityDetails.PNL.Pat[i]._Pat.ToString());
                            }
                            if (rd.equityDetails.PNL.Pat[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Pat[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[10].data.Add(rd.equityDetails.PNL.Pat[i]._Pat.ToString());
                                else
                                    pnlStandaloneList[1].dg[10].data.Add(rd.equityDetails.PNL.Pat[i]._Pat.ToString());
                            }
                            if (rd.equityDetails.PNL.Pat[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.Pat[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[10].data.Add(rd.equityDetails.PNL.Pat[i]._Pat.ToString());
                                else
                                    pnlStandaloneList[2].dg[10].data.Add(rd.equityDetails.PNL.Pat[i]._Pat.ToString());
                            }
                        }
                        #endregion
                        #region EPS (Unadj)
                        // EPS (Unadj) goes to dg[11], the last non-bank row.
                        for (int i = 0; i < rd.equityDetails.PNL.EPS.Count; i++)
                        {
                            if (rd.equityDetails.PNL.EPS[i].TP.Equals(TermDataList.TermEnum.Yearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.EPS[i].IsCnsld)
                                    pnlConsolidatedList[0].dg[11].data.Add(rd.equityDetails.PNL.EPS[i].EPS.ToString());
                                else
                                    pnlStandaloneList[0].dg[11].data.Add(rd.equityDetails.PNL.EPS[i].EPS.ToString());
                            }
                            if (rd.equityDetails.PNL.EPS[i].TP.Equals(TermDataList.TermEnum.HalfYearly.ToString()))
                            {
                                if (rd.equityDetails.PNL.EPS[i].IsCnsld)
                                    pnlConsolidatedList[1].dg[11].data.Add(rd.equityDetails.PNL.EPS[i].EPS.ToString());
                                else
                                    pnlStandaloneList[1].dg[11].data.Add(rd.equityDetails.PNL.EPS[i].EPS.ToString());
                            }
                            if (rd.equityDetails.PNL.EPS[i].TP.Equals(TermDataList.TermEnum.Quarterly.ToString()))
                            {
                                if (rd.equityDetails.PNL.EPS[i].IsCnsld)
                                    pnlConsolidatedList[2].dg[11].data.Add(rd.equityDetails.PNL.EPS[i].EPS.ToString());
                                else
                                    pnlStandaloneList[2].dg[11].data.Add(rd.equityDetails.PNL.EPS[i].EPS.ToString());
                            }
                        }
                        #endregion
                        #endregion
                    }
                }

                // Pads every consolidated grabber to at least five values, so the DataClass calls
                // below can index data[0] to data[4] without a range error.
                ListCorrector(pnlConsolidatedList);
                // Sends each field row to the source for its term. The three if blocks are
                // exclusive because each TermDataList carries a single theterm.
                foreach (TermDataList term in pnlConsolidatedList)
                {
                    if (term.theterm == TermDataList.TermEnum.Yearly)
                    {
                        foreach (DataGrabber r in term.dg)
                        {
                            // After ListCorrector every grabber holds at least five entries, so
                            // this skip does not fire. A field with no data is still bound as a
                            // row of blank cells.
                            if (r.data.Count == 0) continue;
                            #region bind and fix errors in data.count
                            // One grid row per field: the label plus the first five values in
                            // arrival order. Values beyond the fifth are not shown.
                            bs_pnl_yearly_C.Add(new DataClass(
                                                r.fieldname,
                                                r.data[0],
                                                r.data[1],
                                                r.data[2],
                                                r.data[3],
                                                r.data[4]
                                            ));


                            #endregion
                        }

                    }
                    // Half-yearly rows go to bs_pnl_halfyearly_C, which halfyear() and consol()
                    // bind.
                    if (term.theterm == TermDataList.TermEnum.HalfYearly)
                    {
                        foreach (DataGrabber r in term.dg)
                        {
                            if (r.data.Count == 0) continue;
                            #region bind and fix errors in data.count
                            bs_pnl_halfyearly_C.Add(new DataClass(
                                                r.fieldname,
                                                r.data[0],
                                                r.data[1],
                                                r.data[2],
                                                r.data[3],
                                                r.data[4]
                                            ));
                            #endregion
                        }
                    }
                    // Quarterly rows go to bs_pnl_quarterly_C, which Quarterly() and consol()
                    // bind.
                    if (term.theterm == TermDataList.TermEnum.Quarterly)
                    {
                        foreach (DataGrabber r in term.dg)
                        {
                            if (r.data.Count == 0) continue;
                            #region bind and fix errors in data.count

                            bs_pnl_quarterly_C.Add(new DataClass(
                                                r.fieldname,
                                                r.data[0],
                                                r.data[1],
                                                r.data[2],
                                                r.data[3],
                                                r.data[4]
                                            ));
                            #endregion
                        }
                    }
                }
                // Standalone grabbers are padded in the same way before their own binding pass.
                ListCorrector(pnlStandaloneList);
                // Mirror of the consolidated pass, feeding the three _S sources that stand() and
                // the standalone branches bind.
                foreach (TermDataList term in pnlStandaloneList)
                {
                    if (term.theterm == TermDataList.TermEnum.Yearly)
                    {
                        foreach (DataGrabber r in term.dg)
                        {
                            if (r.data.Count == 0) continue;
                            #region bind and fix errors in data.count
                            bs_pnl_yearly_S.Add(new DataClass(
                                                r.fieldname,
                                                r.data[0],
                                                r.data[1],
                                                r.data[2],
                                                r.data[3],
                                                r.data[4]
                                            ));


                            #endregion
                        }

                    }
                    if (term.theterm == TermDataList.TermEnum.HalfYearly)
                    {
                        foreach (DataGrabber r in term.dg)
                        {
                            if (r.data.Count == 0) continue;
                            #region bind and fix errors in data.count
                            bs_pnl_halfyearly_S.Add(new DataClass(
                                                r.fieldname,
                                                r.data[0],
                                                r.data[1],
                                                r.data[2],
                                                r.data[3],
                                                r.data[4]
                                            ));
                            #endregion
                        }
                    }
                    if (term.theterm == TermDataList.TermEnum.Quarterly)
                    {
                        foreach (DataGrabber r in term.dg)
                        {
                            if (r.data.Count == 0) continue;
                            #region bind and fix errors in data.count

                            bs_pnl_quarterly_S.Add(new DataClass(
                                                r.fieldname,
                                                r.data[0],
                                                r.data[1],
                                                r.data[2],
                                                r.data[3],
                                                r.data[4]
                                            ));
                            #endregion
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception ends the whole method here. ListCorrector and the binding loops
                // are skipped, so one failing series leaves the six sources empty, or partly
                // filled if the failure came during binding.
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Adding the fields for profitandloss
        /// </summary>
        /// <param name="fieldName">fieldname as in the columnheader</param>
        private void AddPNLFieldValue(string fieldName)
        {

            // Registers one field row in all six term lists at once, keeping the dg index
            // identical across terms and scopes. The six lists must already exist. If one is
            // missing, the indexer throws and the catch logs it, and the lists after that point
            // miss this field.
            try
            {
                //Consolidated
                pnlConsolidatedList[0].dg.Add(new DataGrabber(fieldName));
                pnlConsolidatedList[1].dg.Add(new DataGrabber(fieldName));
                pnlConsolidatedList[2].dg.Add(new DataGrabber(fieldName));
                //Standalone
                pnlStandaloneList[0].dg.Add(new DataGrabber(fieldName));
                pnlStandaloneList[1].dg.Add(new DataGrabber(fieldName));
                pnlStandaloneList[2].dg.Add(new DataGrabber(fieldName));
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }

        }
        /// <summary>
        /// Checking whether all DataGrabbers has 5 data entries
        /// </summary>
        /// <param name="consolidatedList">The TermDataList filled with DataGrabbers</param>
        private void ListCorrector(List<TermDataList> consolidatedList)
        {
            // Pads each grabber that has fewer than five values with empty strings. The loop runs
            // from the current count up to and including 5, so it adds 6 - size entries and leaves
            // the list at six. Example: size 3 gets three blanks and ends at 6, and size 0 gets
            // six blanks. Lists with five or more values are untouched, and only the first five
            // slots are read later.
            try
            {
                foreach (TermDataList term in consolidatedList)
                {
                    foreach (DataGrabber r in term.dg)
                    {
                        var size = r.data.Count();
                        if (size < 5)
                            for (int i = size; i <= 5; i++)
                            {
                                r.data.Add(string.Empty);
                            }
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }

        }

        /// <summary>
        /// Builds the two cash-flow sources the same way the balance sheet is built, with three
        /// rows: 0 Operating, 1 Investing and 2 Financing activities. Rows follow that order in the
        /// grid.
        /// </summary>
        private void getCashFlowReady()
        {
            try
            {
                // Created before any reading so that both sources exist even when the data is
                // missing.
                bs_chasflow_C = new BindingSource();
                bs_cashflow_S = new BindingSource();

                #region CashFlow
                List<seggated> c_seggated = new List<seggated>();
                List<seggated> n_seggated = new List<seggated>();
                c_seggated.Add(new seggated("Cash flow from Operating Activities"));
                c_seggated.Add(new seggated("Cash flow from Investing Activities"));
                c_seggated.Add(new seggated("Cash flow from Financing Activities"));
                n_seggated.Add(new seggated("Cash flow from Operating Activities"));
                n_seggated.Add(new seggated("Cash flow from Investing Activities"));
                n_seggated.Add(new seggated("Cash flow from Financing Activities"));
                // Unlike the balance sheet, this checks the whole rd chain and each series for
                // null. Missing cash-flow data therefore gives empty sources rather than a logged
                // exception.
                if (rd != null && rd.equityDetails != null && rd.equityDetails.CF != null)
                {
                    if (rd.equityDetails.CF.CFOA != null)
                    {
                        // Operating activities go to row 0, split by IsCnsld in source order.
                        for (int i = 0; i < rd.equityDetails.CF.CFOA.Count; i++)
                        {
                            if (rd.equityDetails.CF.CFOA[i].IsCnsld)
                                c_seggated[0].data.Add(rd.equityDetails.CF.CFOA[i]._CFOA.ToString());
                            else
                                n_seggated[0].data.Add(rd.equityDetails.CF.CFOA[i]._CFOA.ToString());
                        }
                    }
                    if (rd.equityDetails.CF.CFIA != null)
                    {
                        // Investing activities go to row 1.
                        for (int i = 0; i < rd.equityDetails.CF.CFIA.Count; i++)
                        {
                            if (rd.equityDetails.CF.CFIA[i].IsCnsld)
                                c_seggated[1].data.Add(rd.equityDetails.CF.CFIA[i]._CFIA.ToString());
                            else
                                n_seggated[1].data.Add(rd.equityDetails.CF.CFIA[i]._CFIA.ToString());
                        }
                    }
                    if (rd.equityDetails.CF.CFFA != null)
                    {
                        // Financing activities go to row 2.
                        for (int i = 0; i < rd.equityDetails.CF.CFFA.Count; i++)
                        {
                            if (rd.equityDetails.CF.CFFA[i].IsCnsld)
                                c_seggated[2].data.Add(rd.equityDetails.CF.CFFA[i]._CFFA.ToString());
                            else
                                n_seggated[2].data.Add(rd.equityDetails.CF.CFFA[i]._CFFA.ToString());
                        }
                    }
                }

                #endregion

                // Same five-slot mapping as the balance sheet: blanks fill missing slots, extra
                // values are dropped and rows with no values are skipped. IsCnsData is not touched
                // here.
                foreach (seggated seg in c_seggated)
                {
                    if (seg.data.Count == 0) continue;
                    var Year1 = seg.data.Count >= 1 ? seg.data[0] : string.Empty;
                    var Year2 = seg.data.Count >= 2 ? seg.data[1] : string.Empty;
                    var Year3 = seg.data.Count >= 3 ? seg.data[2] : string.Empty;
                    var Year4 = seg.data.Count >= 4 ? seg.data[3] : string.Empty;
                    var Year5 = seg.data.Count >= 5 ? seg.data[4] : string.Empty;
                    bs_chasflow_C.Add(new RatioClass(seg.fieldname, Year1, Year2, Year3, Year4, Year5
                           ));
                }
                // Standalone cash-flow rows go to bs_cashflow_S, which the standalone branch of
                // cbcons_SelectedIndexChanged binds.
                foreach (seggated seg in n_seggated)
                {
                    if (seg.data.Count == 0) continue;
                    var Year1 = seg.data.Count >= 1 ? seg.data[0] : string.Empty;
                    var Year2 = seg.data.Count >= 2 ? seg.data[1] : string.Empty;
                    var Year3 = seg.data.Count >= 3 ? seg.data[2] : string.Empty;
                    var Year4 = seg.data.Count >= 4 ? seg.data[3] : string.Empty;
                    var Year5 = seg.data.Count >= 5 ? seg.data[4] : string.Empty;
                    bs_cashflow_S.Add(new RatioClass(seg.fieldname, Year1, Year2, Year3, Year4, Year5
                           ));
                }
            }
            catch (Exception ex)
            {
                // A failure while building rows keeps the rows already added, because each row
                // goes into the source as soon as it is built.
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        #endregion


        #region View Logic

        private void bsstandalone_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cfconsolidated_CheckedChanged(object sender, EventArgs e)
        {
           
        }
        private void cfstandalone_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Binds a half-yearly profit-and-loss source and writes headers from the data's own month
        /// and year lists. It acts only while the profit-and-loss radio is checked, so cbyr changes
        /// leave the balance-sheet and cash-flow views alone. cbyr_SelectedIndexChanged calls it.
        /// </summary>
        public void halfyear()
        {
      
            try
            {
                if (rdprofitnloss.Checked)
                {
                    #region profit loss half yearly
                    // Compared against the exact item text from the designer. Any other cbcons
                    // text leaves the grid as it was.
                    if (cbcons.Text.Equals("Consolidated figures in Rs. Cr."))
                    {
                        pnlgrid.DataSource = bs_pnl_halfyearly_C;
                        // Each header is month, a space, then year, for columns 1 to 5; column 0
                        // holds the field label. Only the year list's count is checked. Writing
                        // Columns[1] to [5] assumes the bound list produced at least six columns.
                        // If it did not, the indexer throws, the catch logs it and the remaining
                        // headers stay unwritten.
                        pnlgrid.Columns[1].HeaderText = rd.equityDetails.PNL.Years_HYCnd.Count >= 1 ? rd.equityDetails.PNL.Months_HYCnd[0] + " " + rd.equityDetails.PNL.Years_HYCnd[0] : string.Empty;
                        pnlgrid.Columns[2].HeaderText = rd.equityDetails.PNL.Years_HYCnd.Count >= 2 ? rd.equityDetails.PNL.Months_HYCnd[1] + " " + rd.equityDetails.PNL.Years_HYCnd[1] : string.Empty;
                        pnlgrid.Columns[3].HeaderText = rd.equityDetails.PNL.Years_HYCnd.Count >= 3 ? rd.equityDetails.PNL.Months_HYCnd[2] + " " + rd.equityDetails.PNL.Years_HYCnd[2] : string.Empty;
                        pnlgrid.Columns[4].HeaderText = rd.equityDetails.PNL.Years_HYCnd.Count >= 4 ? rd.equityDetails.PNL.Months_HYCnd[3] + " " + rd.equityDetails.PNL.Years_HYCnd[3] : string.Empty;
                        pnlgrid.Columns[5].HeaderText = rd.equityDetails.PNL.Years_HYCnd.Count >= 5 ? rd.equityDetails.PNL.Months_HYCnd[4] + " " + rd.equityDetails.PNL.Years_HYCnd[4] : string.Empty;
                    }
                    if (cbcons.Text.Equals("Standalone figures in Rs. Cr."))
                    {
                        pnlgrid.DataSource = bs_pnl_halfyearly_S;
                        // The standalone branch reads Months_HY and Years_HY, the lists without
                        // the Cnd suffix.
                        pnlgrid.Columns[1].HeaderText = rd.equityDetails.PNL.Years_HY.Count >= 1 ? rd.equityDetails.PNL.Months_HY[0] + " " + rd.equityDetails.PNL.Years_HY[0] : string.Empty;
                        pnlgrid.Columns[2].HeaderText = rd.equityDetails.PNL.Years_HY.Count >= 2 ? rd.equityDetails.PNL.Months_HY[1] + " " + rd.equityDetails.PNL.Years_HY[1] : string.Empty;
                        pnlgrid.Columns[3].HeaderText = rd.equityDetails.PNL.Years_HY.Count >= 3 ? rd.equityDetails.PNL.Months_HY[2] + " " + rd.equityDetails.PNL.Years_HY[2] : string.Empty;
                        pnlgrid.Columns[4].HeaderText = rd.equityDetails.PNL.Years_HY.Count >= 4 ? rd.equityDetails.PNL.Months_HY[3] + " " + rd.equityDetails.PNL.Years_HY[3] : string.Empty;
                        pnlgrid.Columns[5].HeaderText = rd.equityDetails.PNL.Years_HY.Count >= 5 ? rd.equityDetails.PNL.Months_HY[4] + " " + rd.equityDetails.PNL.Years_HY[4] : string.Empty;
                    }
                    // Centres header text, right-aligns values and makes all columns share the
                    // width. Column 0 is set back to left alignment on every pass so labels read
                    // from the left; setting it inside the loop gives the same result as setting
                    // it once.
                    foreach (DataGridViewColumn col in pnlgrid.Columns)
                    {
                        col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        pnlgrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Quarterly counterpart of halfyear(): it binds a quarterly source only while the
        /// profit-and-loss radio is checked and labels headers with month and year from the data.
        /// </summary>
        public void Quarterly()
        {
            try
            {
                if (rdprofitnloss.Checked)
                {
                    #region profit loss quarterly
                    if (cbcons.Text.Equals("Consolidated figures in Rs. Cr."))
                    {
                        pnlgrid.DataSource = bs_pnl_quarterly_C;
                        // Headers here follow Months_QCnd. consol() writes a fixed Mar, Dec, Sep,
                        // Jun, Mar pattern for the same source, and because it runs later in the
                        // same change, its labels are the ones left on screen.
                        pnlgrid.Columns[1].HeaderText = rd.equityDetails.PNL.Years_QCnd.Count >= 1 ? rd.equityDetails.PNL.Months_QCnd[0] + " " + rd.equityDetails.PNL.Years_QCnd[0] : string.Empty;
                        pnlgrid.Columns[2].HeaderText = rd.equityDetails.PNL.Years_QCnd.Count >= 2 ? rd.equityDetails.PNL.Months_QCnd[1] + " " + rd.equityDetails.PNL.Years_QCnd[1] : string.Empty;
                        pnlgrid.Columns[3].HeaderText = rd.equityDetails.PNL.Years_QCnd.Count >= 3 ? rd.equityDetails.PNL.Months_QCnd[2] + " " + rd.equityDetails.PNL.Years_QCnd[2] : string.Empty;
                        pnlgrid.Columns[4].HeaderText = rd.equityDetails.PNL.Years_QCnd.Count >= 4 ? rd.equityDetails.PNL.Months_QCnd[3] + " " + rd.equityDetails.PNL.Years_QCnd[3] : string.Empty;
                        pnlgrid.Columns[5].HeaderText = rd.equityDetails.PNL.Years_QCnd.Count >= 5 ? rd.equityDetails.PNL.Months_QCnd[4] + " " + rd.equityDetails.PNL.Years_QCnd[4] : string.Empty;
                    }
                    if (cbcons.Text.Equals("Standalone figures in Rs. Cr."))
                    {
                        pnlgrid.DataSource = bs_pnl_quarterly_S;
                        pnlgrid.Columns[1].HeaderText = rd.equityDetails.PNL.Years_Q.Count >= 1 ? rd.equityDetails.PNL.Months_Q[0] + " " + rd.equityDetails.PNL.Years_Q[0] : string.Empty;
                        pnlgrid.Columns[2].HeaderText = rd.equityDetails.PNL.Years_Q.Count >= 2 ? rd.equityDetails.PNL.Months_Q[1] + " " + rd.equityDetails.PNL.Years_Q[1] : string.Empty;
                        pnlgrid.Columns[3].HeaderText = rd.equityDetails.PNL.Years_Q.Count >= 3 ? rd.equityDetails.PNL.Months_Q[2] + " " + rd.equityDetails.PNL.Years_Q[2] : string.Empty;
                        pnlgrid.Columns[4].HeaderText = rd.equityDetails.PNL.Years_Q.Count >= 4 ? rd.equityDetails.PNL.Months_Q[3] + " " + rd.equityDetails.PNL.Years_Q[3] : string.Empty;
                        pnlgrid.Columns[5].HeaderText = rd.equityDetails.PNL.Years_Q.Count >= 5 ? rd.equityDetails.PNL.Months_Q[4] + " " + rd.equityDetails.PNL.Years_Q[4] : string.Empty;
                    }
                    foreach (DataGridViewColumn col in pnlgrid.Columns)
                    {
                        col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        pnlgrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
       
        #endregion

        /// <summary>
        /// Calls the static NUIManager to set the Default2010 frame, then records the Black scheme
        /// in curColorScheme. It uses no instance data, so calling it again changes nothing.
        /// </summary>
        public void UpdateStyle()
        {
            Nevron.UI.WinForm.Controls.NUIManager.SetPredefinedFrame(Nevron.UI.WinForm.Controls.PredefinedFrame.Default2010);
            curColorScheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
        }

        /// <summary>
        /// Chooses the period and scope whose first year entry equals the current calendar year. It
        /// sets both dropdowns and returns false on the first match, or returns true when nothing
        /// matches so the caller applies its own defaults. Checks run in a fixed order: yearly,
        /// quarterly, then half-yearly consolidated, followed by the same three for standalone.
        /// Only element 0 of each year list is compared, as a whole string. rd is read without a
        /// null check.
        /// </summary>
        public bool constad()
        {
            // The local clock's year as a plain digit string, which is compared with the first
            // entry of each year list.
            string yearnow = DateTime.Now.Year.ToString();
            // An empty list yields string.Empty, which never equals the year string, so that check
            // falls through.
            string py = rd.equityDetails.PNL.Years_YCnd.Count >= 1 ? rd.equityDetails.PNL.Years_YCnd[0] : string.Empty;
            if (yearnow.Equals(py))
            {
                // Setting SelectedIndex raises SelectedIndexChanged only when the index actually
                // changes, so the grid may refresh here. The caller refreshes again either way.
                cbyr.SelectedIndex = 0;
                cbcons.SelectedIndex = 0;
                return false;
            }
            // Quarterly is checked before half-yearly. Example: if Years_YCnd[0] is an earlier
            // year but Years_QCnd[0] equals the current year, cbyr becomes 2 (Quarterly), cbcons
            // becomes 0 (consolidated) and the method returns false.
            var pqc = rd.equityDetails.PNL.Years_QCnd.Count >= 1 ? rd.equityDetails.PNL.Years_QCnd[0] : string.Empty;
            if (yearnow.Equals(pqc))
            {
                cbyr.SelectedIndex = 2;
                cbcons.SelectedIndex = 0;
                return false;
            }

            var phy = rd.equityDetails.PNL.Years_HYCnd.Count >= 1 ? rd.equityDetails.PNL.Years_HYCnd[0] : string.Empty;
            if (yearnow.Equals(phy))
            {
                cbyr.SelectedIndex = 1;
                cbcons.SelectedIndex = 0;
                return false;
            }

            // Standalone years are considered only after all three consolidated lists have failed
            // to match, so consolidated wins when both scopes start in the current year.
            var py_saln = rd.equityDetails.PNL.Years_Y.Count >= 1 ? rd.equityDetails.PNL.Years_Y[0] : string.Empty;
            if (yearnow.Equals(py_saln))
            {
                cbyr.SelectedIndex = 0;
                cbcons.SelectedIndex = 1;
                return false;
            }

            var pq_saln = rd.equityDetails.PNL.Years_Q.Count >= 1 ? rd.equityDetails.PNL.Years_Q[0] : string.Empty;
            if (yearnow.Equals(pq_saln))
            {
                cbyr.SelectedIndex = 2;
                cbcons.SelectedIndex = 1;
                return false;
            }

            // Same test as the other checks, written with the condition reversed: an empty
            // Years_HY again gives string.Empty.
            var phy_saln = rd.equityDetails.PNL.Years_HY.Count < 1 ? string.Empty : rd.equityDetails.PNL.Years_HY[0];
            if (yearnow.Equals(phy_saln))
            {
                cbyr.SelectedIndex = 1;
                cbcons.SelectedIndex = 1;
                return false;
            }

            // No list starts in the current year. The radio handlers then fall back to Yearly and
            // to IsCnsData for the scope.
            return true;

        }

        /// <summary>
        /// All three radio handlers share one flow: send an analytics event, let constad set the
        /// dropdowns or fall back, then call both dropdown handlers directly. The direct calls
        /// matter because SelectedIndexChanged does not fire when an index already has the chosen
        /// value. Switching statements must rebind the grid even then.
        /// </summary>
        private void rdprofitnloss_CheckedChanged(object sender, EventArgs e)
        {
            // The analytics label is the button text with spaces removed by Utils.removespace. The
            // event is sent before any data is read.
            frmMain.GInstance.GaEventTrack("financial_health_control", "quote_page", "financial_health_control", Utils.removespace(rdprofitnloss.Text.ToString()), "financial_health_control", null);
            // True means no current-year match: consolidated is chosen when the balance sheet had
            // consolidated data, standalone otherwise, and Yearly for the period.
            if (constad())
            {
                if (IsCnsData)
                    cbcons.SelectedIndex = 0;
                else
                    cbcons.SelectedIndex = 1;
                cbyr.SelectedIndex = 0;
            }
            // cbyr runs first. For profit and loss it binds the period source. For the balance
            // sheet and cash flow it only sends its analytics event, since yearly(), halfyear()
            // and Quarterly() act only when the profit-and-loss radio is checked. cbcons then
            // rebinds for the current statement. Running last, it replaces the half-yearly and
            // quarterly headers with the fixed month labels of stand() or consol().
            cbyr_SelectedIndexChanged(sender, e);
            cbcons_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Same flow as the profit-and-loss handler. The balance sheet ignores cbyr, so only the
        /// chosen scope affects what is shown.
        /// </summary>
        private void rdbalancesheet_CheckedChanged(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("financial_health_control", "quote_page", "financial_health_control", Utils.removespace(rdbalancesheet.Text.ToString()), "financial_health_control", null);
            if (constad())
            {
                if (IsCnsData)
                    cbcons.SelectedIndex = 0;
                else
                    cbcons.SelectedIndex = 1;
                cbyr.SelectedIndex = 0;
            }
            cbyr_SelectedIndexChanged(sender, e);
            cbcons_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Same flow again. Cash flow also ignores cbyr, and the cbcons handler binds the chosen
        /// cash-flow source.
        /// </summary>
        private void rdcashflow_CheckedChanged(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("financial_health_control", "quote_page", "financial_health_control", Utils.removespace(rdcashflow.Text.ToString()), "financial_health_control", null);
            if (constad())
            {
                if (IsCnsData)
                    cbcons.SelectedIndex = 0;
                else
                    cbcons.SelectedIndex = 1;
                cbyr.SelectedIndex = 0;
            }
            cbyr_SelectedIndexChanged(sender, e);
            cbcons_SelectedIndexChanged(sender, e);
        }


        /// <summary>
        /// Binds the yearly profit-and-loss source; headers are the bare year strings with no
        /// month. There is no try/catch here, so an exception propagates to
        /// cbyr_SelectedIndexChanged, which logs it.
        /// </summary>
        public void yearly()
        {
            if (rdprofitnloss.Checked == true)
            {
                #region profit and loss
                if (cbcons.Text.Equals("Consolidated figures in Rs. Cr."))
                {
                    pnlgrid.DataSource = bs_pnl_yearly_C;
                    pnlgrid.Columns[1].HeaderText = rd.equityDetails.PNL.Years_YCnd.Count >= 1 ? rd.equityDetails.PNL.Years_YCnd[0] : string.Empty;
                    pnlgrid.Columns[2].HeaderText = rd.equityDetails.PNL.Years_YCnd.Count >= 2 ? rd.equityDetails.PNL.Years_YCnd[1] : string.Empty;
                    pnlgrid.Columns[3].HeaderText = rd.equityDetails.PNL.Years_YCnd.Count >= 3 ? rd.equityDetails.PNL.Years_YCnd[2] : string.Empty;
                    pnlgrid.Columns[4].HeaderText = rd.equityDetails.PNL.Years_YCnd.Count >= 4 ? rd.equityDetails.PNL.Years_YCnd[3] : string.Empty;
                    pnlgrid.Columns[5].HeaderText = rd.equityDetails.PNL.Years_YCnd.Count >= 5 ? rd.equityDetails.PNL.Years_YCnd[4] : string.Empty;
                }
                if (cbcons.Text.Equals("Standalone figures in Rs. Cr."))
                {
                    pnlgrid.DataSource = bs_pnl_yearly_S;
                    pnlgrid.Columns[1].HeaderText = rd.equityDetails.PNL.Years_Y.Count >= 1 ? rd.equityDetails.PNL.Years_Y[0] : string.Empty;
                    pnlgrid.Columns[2].HeaderText = rd.equityDetails.PNL.Years_Y.Count >= 2 ? rd.equityDetails.PNL.Years_Y[1] : string.Empty;
                    pnlgrid.Columns[3].HeaderText = rd.equityDetails.PNL.Years_Y.Count >= 3 ? rd.equityDetails.PNL.Years_Y[2] : string.Empty;
                    pnlgrid.Columns[4].HeaderText = rd.equityDetails.PNL.Years_Y.Count >= 4 ? rd.equityDetails.PNL.Years_Y[3] : string.Empty;
                    pnlgrid.Columns[5].HeaderText = rd.equityDetails.PNL.Years_Y.Count >= 5 ? rd.equityDetails.PNL.Years_Y[4] : string.Empty;
                }
                foreach (DataGridViewColumn col in pnlgrid.Columns)
                {
                    col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    pnlgrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                #endregion
            }
        }
        /// <summary>
        /// SelectedItem is null while no item is selected. ToString then throws before the
        /// dispatch, the catch logs it and the grid is not updated. The dispatch compares Text with
        /// the item strings exactly, so the text must match the designer items.
        /// </summary>
        private void cbyr_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("financial_health_control", "quote_page", "financial_health_control", "dropdown|" + Utils.removespace(cbyr.SelectedItem.ToString()), "financial_health_control", null);
                if (cbyr.Text.Equals("Yearly"))
                {
                    yearly();
                }
                else if (cbyr.Text.Equals("Half Yearly"))
                {
                    halfyear();
                }
                else if (cbyr.Text.Equals("Quarterly"))
                {
                    Quarterly();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Binds the standalone profit-and-loss source for the current period and writes headers.
        /// Half-yearly headers use fixed prefixes alternating Mar, Sep, Mar, Sep, Mar, and
        /// quarterly headers run Mar, Dec, Sep, Jun, Mar; each prefix is joined to the year entry
        /// at the same position. Example: Years_Q entries y0 to y4 give "Mar y0", "Dec y1", "Sep
        /// y2", "Jun y3" and "Mar y4". There is no try/catch here; the calling handler catches.
        /// </summary>
        public void stand()
        {
            if (cbyr.Text.Equals("Yearly"))
            {
                pnlgrid.DataSource = bs_pnl_yearly_S;
                pnlgrid.Columns[1].HeaderText = rd.equityDetails.PNL.Years_Y.Count >= 1 ? rd.equityDetails.PNL.Years_Y[0] : string.Empty;
                pnlgrid.Columns[2].HeaderText = rd.equityDetails.PNL.Years_Y.Count >= 2 ? rd.equityDetails.PNL.Years_Y[1] : string.Empty;
                pnlgrid.Columns[3].HeaderText = rd.equityDetails.PNL.Years_Y.Count >= 3 ? rd.equityDetails.PNL.Years_Y[2] : string.Empty;
                pnlgrid.Columns[4].HeaderText = rd.equityDetails.PNL.Years_Y.Count >= 4 ? rd.equityDetails.PNL.Years_Y[3] : string.Empty;
                pnlgrid.Columns[5].HeaderText = rd.equityDetails.PNL.Years_Y.Count >= 5 ? rd.equityDetails.PNL.Years_Y[4] : string.Empty;
            }
            else if (cbyr.Text.Equals("Half Yearly"))
            {
                pnlgrid.DataSource = bs_pnl_halfyearly_S;
               
                pnlgrid.Columns[1].HeaderText = rd.equityDetails.PNL.Years_HY.Count >= 1 ? ("Mar " + rd.equityDetails.PNL.Years_HY[0]) : string.Empty;
                pnlgrid.Columns[2].HeaderText = rd.equityDetails.PNL.Years_HY.Count >= 2 ? ("Sep " + rd.equityDetails.PNL.Years_HY[1]) : string.Empty;
                pnlgrid.Columns[3].HeaderText = rd.equityDetails.PNL.Years_HY.Count >= 3 ? ("Mar " + rd.equityDetails.PNL.Years_HY[2]) : string.Empty;
                pnlgrid.Columns[4].HeaderText = rd.equityDetails.PNL.Years_HY.Count >= 4 ? ("Sep " + rd.equityDetails.PNL.Years_HY[3]) : string.Empty;
                pnlgrid.Columns[5].HeaderText = rd.equityDetails.PNL.Years_HY.Count >= 5 ? ("Mar " + rd.equityDetails.PNL.Years_HY[4]) : string.Empty;
            }
            else if (cbyr.Text.Equals("Quarterly"))
            {
                pnlgrid.DataSource = bs_pnl_quarterly_S;
                pnlgrid.Columns[1].HeaderText = rd.equityDetails.PNL.Years_Q.Count >= 1 ? ("Mar " + rd.equityDetails.PNL.Years_Q[0]) : string.Empty;
                pnlgrid.Columns[2].HeaderText = rd.equityDetails.PNL.Years_Q.Count >= 2 ? ("Dec " + rd.equityDetails.PNL.Years_Q[1]) : string.Empty;
                pnlgrid.Columns[3].HeaderText = rd.equityDetails.PNL.Years_Q.Count >= 3 ? ("Sep " + rd.equityDetails.PNL.Years_Q[2]) : string.Empty;
                pnlgrid.Columns[4].HeaderText = rd.equityDetails.PNL.Years_Q.Count >= 4 ? ("Jun " + rd.equityDetails.PNL.Years_Q[3]) : string.Empty;
                pnlgrid.Columns[5].HeaderText = rd.equityDetails.PNL.Years_Q.Count >= 5 ? ("Mar " + rd.equityDetails.PNL.Years_Q[4]) : string.Empty;
            }
        }

        /// <summary>
        /// Consolidated counterpart of stand(), with its own catch. It does nothing unless cbcons
        /// shows the consolidated item, and it uses the same fixed month prefixes with the Cnd year
        /// lists.
        /// </summary>
        public void consol()
        {
            try
            {
                if (cbcons.Text.Equals("Consolidated figures in Rs. Cr."))
                {
                    if (cbyr.Text.Equals("Yearly"))
                    {
                        pnlgrid.DataSource = bs_pnl_yearly_C;
                        pnlgrid.Columns[1].HeaderText = rd.equityDetails.PNL.Years_YCnd.Count >= 1 ? rd.equityDetails.PNL.Years_YCnd[0] : string.Empty;
                        pnlgrid.Columns[2].HeaderText = rd.equityDetails.PNL.Years_YCnd.Count >= 2 ? rd.equityDetails.PNL.Years_YCnd[1] : string.Empty;
                        pnlgrid.Columns[3].HeaderText = rd.equityDetails.PNL.Years_YCnd.Count >= 3 ? rd.equityDetails.PNL.Years_YCnd[2] : string.Empty;
                        pnlgrid.Columns[4].HeaderText = rd.equityDetails.PNL.Years_YCnd.Count >= 4 ? rd.equityDetails.PNL.Years_YCnd[3] : string.Empty;
                        pnlgrid.Columns[5].HeaderText = rd.equityDetails.PNL.Years_YCnd.Count >= 5 ? rd.equityDetails.PNL.Years_YCnd[4] : string.Empty;
                    }
                    else if (cbyr.Text.Equals("Half Yearly"))
                    {
                        pnlgrid.DataSource = bs_pnl_halfyearly_C;
                        pnlgrid.Columns[1].HeaderText = rd.equityDetails.PNL.Years_HYCnd.Count >= 1 ? ("Mar " + rd.equityDetails.PNL.Years_HYCnd[0]) : string.Empty;
                        pnlgrid.Columns[2].HeaderText = rd.equityDetails.PNL.Years_HYCnd.Count >= 2 ? ("Sep " + rd.equityDetails.PNL.Years_HYCnd[1]) : string.Empty;
                        pnlgrid.Columns[3].HeaderText = rd.equityDetails.PNL.Years_HYCnd.Count >= 3 ? ("Mar " + rd.equityDetails.PNL.Years_HYCnd[2]) : string.Empty;
                        pnlgrid.Columns[4].HeaderText = rd.equityDetails.PNL.Years_HYCnd.Count >= 4 ? ("Sep " + rd.equityDetails.PNL.Years_HYCnd[3]) : string.Empty;
                        pnlgrid.Columns[5].HeaderText = rd.equityDetails.PNL.Years_HYCnd.Count >= 5 ? ("Mar " + rd.equityDetails.PNL.Years_HYCnd[4]) : string.Empty;
                    }
                    else if (cbyr.Text.Equals("Quarterly"))
                    {
                        pnlgrid.DataSource = bs_pnl_quarterly_C;
                        pnlgrid.Columns[1].HeaderText = rd.equityDetails.PNL.Years_QCnd.Count >= 1 ? ("Mar " + rd.equityDetails.PNL.Years_QCnd[0]) : string.Empty;
                        pnlgrid.Columns[2].HeaderText = rd.equityDetails.PNL.Years_QCnd.Count >= 2 ? ("Dec " + rd.equityDetails.PNL.Years_QCnd[1]) : string.Empty;
                        pnlgrid.Columns[3].HeaderText = rd.equityDetails.PNL.Years_QCnd.Count >= 3 ? ("Sep " + rd.equityDetails.PNL.Years_QCnd[2]) : string.Empty;
                        pnlgrid.Columns[4].HeaderText = rd.equityDetails.PNL.Years_QCnd.Count >= 4 ? ("Jun " + rd.equityDetails.PNL.Years_QCnd[3]) : string.Empty;
                        pnlgrid.Columns[5].HeaderText = rd.equityDetails.PNL.Years_QCnd.Count >= 5 ? ("Mar " + rd.equityDetails.PNL.Years_QCnd[4]) : string.Empty;
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }

        }

        /// <summary>
        /// The final step of every view change. For profit and loss it delegates to stand() or
        /// consol() and then aligns the columns. For the balance sheet and cash flow it rebinds
        /// directly from the scope alone, because those statements keep a single yearly source per
        /// scope.
        /// </summary>
        private void cbcons_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("financial_health_control", "quote_page", "financial_health_control", "dropdown|" + Utils.removespace(cbcons.SelectedItem.ToString()), "financial_health_control", null);
                if (rdprofitnloss.Checked == true)
                {
                    if (cbcons.Text.Equals("Standalone figures in Rs. Cr."))
                    {
                        stand();
                    }
                    else if (cbcons.Text.Equals("Consolidated figures in Rs. Cr."))
                    {
                        consol();
                    }
                    #region Common for two events
                    foreach (DataGridViewColumn col in pnlgrid.Columns)
                    {
                        col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        pnlgrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                    #endregion
                }
                else if (rdbalancesheet.Checked == true)
                {
                    if (cbcons.Text.Equals("Standalone figures in Rs. Cr."))
                    {
                        pnlgrid.DataSource = null;
                        pnlgrid.DataSource = bs_balance_S;
                        // Split('.')[0] keeps only the text before the first dot, so a value "a.b"
                        // shows as "a". A value without a dot is shown whole, and missing
                        // positions get an empty header.
                        pnlgrid.Columns[1].HeaderText = rd.equityDetails.BS.Years.Count >= 1 ? rd.equityDetails.BS.Years[0].Split('.')[0] : string.Empty;
                        pnlgrid.Columns[2].HeaderText = rd.equityDetails.BS.Years.Count >= 2 ? rd.equityDetails.BS.Years[1].Split('.')[0] : string.Empty;
                        pnlgrid.Columns[3].HeaderText = rd.equityDetails.BS.Years.Count >= 3 ? rd.equityDetails.BS.Years[2].Split('.')[0] : string.Empty;
                        pnlgrid.Columns[4].HeaderText = rd.equityDetails.BS.Years.Count >= 4 ? rd.equityDetails.BS.Years[3].Split('.')[0] : string.Empty;
                        pnlgrid.Columns[5].HeaderText = rd.equityDetails.BS.Years.Count >= 5 ? rd.equityDetails.BS.Years[4].Split('.')[0] : string.Empty;
                    }
                    else if (cbcons.Text.Equals("Consolidated figures in Rs. Cr."))
                    {
                        pnlgrid.DataSource = null;
                        pnlgrid.DataSource = bs_balance_C;
                        // Consolidated balance-sheet headers come from YearsCnd and follow the
                        // same dot-trimming and count checks as the standalone branch.
                        pnlgrid.Columns[1].HeaderText = rd.equityDetails.BS.YearsCnd.Count >= 1 ? rd.equityDetails.BS.YearsCnd[0].Split('.')[0] : string.Empty;
                        pnlgrid.Columns[2].HeaderText = rd.equityDetails.BS.YearsCnd.Count >= 2 ? rd.equityDetails.BS.YearsCnd[1].Split('.')[0] : string.Empty;
                        pnlgrid.Columns[3].HeaderText = rd.equityDetails.BS.YearsCnd.Count >= 3 ? rd.equityDetails.BS.YearsCnd[2].Split('.')[0] : string.Empty;
                        pnlgrid.Columns[4].HeaderText = rd.equityDetails.BS.YearsCnd.Count >= 4 ? rd.equityDetails.BS.YearsCnd[3].Split('.')[0] : string.Empty;
                        pnlgrid.Columns[5].HeaderText = rd.equityDetails.BS.YearsCnd.Count >= 5 ? rd.equityDetails.BS.YearsCnd[4].Split('.')[0] : string.Empty;
                    }
                    foreach (DataGridViewColumn col in pnlgrid.Columns)
                    {
                        col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        pnlgrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                }
                else if (rdcashflow.Checked == true)
                {
                    if (cbcons.Text.Equals("Standalone figures in Rs. Cr."))
                    {
                        pnlgrid.DataSource = null;
                        pnlgrid.DataSource = bs_cashflow_S;
                        // Standalone cash-flow headers index NotCnsdYrs directly with no count
                        // check. With fewer than five entries the indexer throws and the catch
                        // logs it. The later headers then keep their previous text and the
                        // alignment loop is skipped.
                        pnlgrid.Columns[1].HeaderText = rd.equityDetails.CF.NotCnsdYrs[0];
                        pnlgrid.Columns[2].HeaderText = rd.equityDetails.CF.NotCnsdYrs[1];
                        pnlgrid.Columns[3].HeaderText = rd.equityDetails.CF.NotCnsdYrs[2];
                        pnlgrid.Columns[4].HeaderText = rd.equityDetails.CF.NotCnsdYrs[3];
                        pnlgrid.Columns[5].HeaderText = rd.equityDetails.CF.NotCnsdYrs[4];
                    }
                    else if (cbcons.Text.Equals("Consolidated figures in Rs. Cr."))
                    {
                        pnlgrid.DataSource = null;
                        pnlgrid.DataSource = bs_chasflow_C;
                        // Consolidated cash-flow headers come from CF.Years, also indexed directly
                        // at positions 0 to 4.
                        pnlgrid.Columns[1].HeaderText = rd.equityDetails.CF.Years[0];
                        pnlgrid.Columns[2].HeaderText = rd.equityDetails.CF.Years[1];
                        pnlgrid.Columns[3].HeaderText = rd.equityDetails.CF.Years[2];
                        pnlgrid.Columns[4].HeaderText = rd.equityDetails.CF.Years[3];
                        pnlgrid.Columns[5].HeaderText = rd.equityDetails.CF.Years[4];
                    }
                    // Same alignment as the other views: labels left, values right, headers
                    // centred and columns filling the width.
                    foreach (DataGridViewColumn col in pnlgrid.Columns)
                    {
                        col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        pnlgrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Checking the profit-and-loss radio raises its CheckedChanged when it was not already
        /// checked. That handler performs the first binding, so without this line the grid stays
        /// unbound until the user picks a statement.
        /// </summary>
        private void FinancialHealthControl_Load(object sender, EventArgs e)
        {
            rdprofitnloss.Checked = true;

        }
    }
}
