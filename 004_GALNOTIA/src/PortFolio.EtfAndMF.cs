/*
 * Fills the portfolio control's four summary labels and its holdings grid from JSON portfolio
 * responses. GetPortFolioetf works on the string returned by getetf and cached in
 * frmMain.GInstance.respshsummaryetf. GetPortFolioMF works on frmMain.GInstance.respMF when it is
 * set; when it is not, it requests the data and does the same work inside a callback. Both
 * deserialize with Json.NET, write the holding value, current value, gain and day gain labels, and
 * then pick entries by the exact text of cbqtysort ("Positive + Zero Holding", "Positive Holding"
 * or "Zero Holding"), handing each to filldata or totalfillmf. The MF filters also total the
 * chosen entries and pass the sums to UpdateFields, which rewrites the labels and colours them
 * green or red by sign.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using log4net;
using System.Windows.Media;
using Color = System.Drawing.Color;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace GALNOTIA
{
    public partial class PortFolio : UserControl
    {
        #region GetPortFolio
        /// <summary>
        /// Fetches a fresh response and caches it, then deserializes it into the pfobjnew field and
        /// writes the summary labels. It then adds entries to the grid through filldata according
        /// to the cbqtysort filter. The "Positive Holding" and "Zero Holding" branches deserialize
        /// the cached string again, so pfobjnew is replaced by a new object built from the same
        /// text before filtering.
        /// </summary>
        private void GetPortFolioetf()
        {
            try
            {
                // The hi-IN culture groups the first three digits and then every two, and the
                // "0,0" format prints whole numbers only, so 1234567.891 is shown as 12,34,568.
                System.Globalization.CultureInfo cuInfo = new System.Globalization.CultureInfo("hi-IN");
                table.Rows.Clear();
                // The raw string is kept on frmMain.GInstance so the filter branches below can
                // deserialize it again without another getetf call.
                frmMain.GInstance.respshsummaryetf = getetf("");
                pfobjnew = JsonConvert.DeserializeObject<Rootnewpoftfolioapiclass>(frmMain.GInstance.respshsummaryetf);
                // A null result, as from a JSON null, shows a message and sets the four labels to
                // NA. Execution still reaches the grid clear below, so the previous rows are
                // removed even when there is no data.
                if (pfobjnew == null)
                {
                    MyMessagebox.Show("No Data Available", "Info");

                    lblEEQTHV.Text = "NA";
                    lblEQcv.Text = "NA";
                    lblEQGL.Text = "NA";
                    lblEQdgl.Text = "NA";

                }

                // The grid is emptied before any row is added, so repeated calls replace the rows
                // instead of stacking them.
                mportfolio.Rows.Clear();
                if (pfobjnew != null)
                {

                    // Holding and current values are taken as delivered in EquityResult (EQTHV and
                    // EQTCV) and are not summed from the listed stocks.
                    lblEEQTHV.Text = Math.Round(pfobjnew.EquityResult.EQTHV, 2).ToString("0,0", cuInfo);
                    lblEQcv.Text = Math.Round(pfobjnew.EquityResult.EQTCV, 2).ToString("0,0", cuInfo);

                    double totalIV = Convert.ToDouble(pfobjnew.EquityResult.EQTHV);
                    // The gain is EQTCV minus EQTHV, and both percentages divide by EQTHV. For
                    // example, EQTHV 200000, EQTCV 230000 and EQDaysGL -4000 give a gain of 30000
                    // (15%) and a day gain of -4000 (-2%).
                    double totalCV = Convert.ToDouble(pfobjnew.EquityResult.EQTCV - pfobjnew.EquityResult.EQTHV);
                    double eqGLPerc = Convert.ToDouble(totalCV / pfobjnew.EquityResult.EQTHV) * 100;
                    double eqdGLPerc = Convert.ToDouble(pfobjnew.EquityResult.EQDaysGL / pfobjnew.EquityResult.EQTHV) * 100;

                    // The colour follows the signs of EQUGL and EQUGLPerc from the response, while
                    // the text shows the gain computed above. Both branches write the same text
                    // and differ only in green (0,128,0) or red (255,0,0).
                    if (Convert.ToDouble(pfobjnew.EquityResult.EQUGL) >= 0 && Convert.ToDouble(pfobjnew.EquityResult.EQUGLPerc) >= 0)
                    {
                        lblEQGL.Text = getcurformat(totalCV.ToString()) + " (" + getcurformat(eqGLPerc.ToString()) + ")";
                        lblEQGL.BackColor = System.Drawing.Color.FromArgb(0, 128, 0);
                    }
                    else
                    {
                        lblEQGL.Text = getcurformat(totalCV.ToString()) + " (" + getcurformat(eqGLPerc.ToString()) + ")";
                        lblEQGL.BackColor = System.Drawing.Color.FromArgb(255, 0, 0);

                    }
                    // The day gain text uses the response's EQDaysGL with the percentage computed
                    // over EQTHV. It is green only when both EQDaysGL and EQDaysGLPerc are
                    // non-negative.
                    if (Convert.ToDouble(pfobjnew.EquityResult.EQDaysGL) >= 0 && Convert.ToDouble(pfobjnew.EquityResult.EQDaysGLPerc) >= 0)
                    {
                        lblEQdgl.Text = getcurformat(pfobjnew.EquityResult.EQDaysGL.ToString()) + " (" + getcurformat(eqdGLPerc.ToString()) + ")";
                        lblEQdgl.BackColor = System.Drawing.Color.FromArgb(0, 128, 0);

                    }
                    else
                    {
                        lblEQdgl.Text = getcurformat(pfobjnew.EquityResult.EQDaysGL.ToString()) + " (" + getcurformat(eqdGLPerc.ToString()) + ")";
                        lblEQdgl.BackColor = System.Drawing.Color.FromArgb(255, 0, 0);

                    }
                    // Any other cbqtysort text leaves the grid empty after the clear above, while
                    // the summary labels stay filled.
                    if (Convert.ToString(cbqtysort.Text) == "Positive + Zero Holding")
                    {
                        try
                        {
                            if (pfobjnew != null)
                            {

                                for (int j = 0; j < pfobjnew.EquityResult.StocksLists.Count; ++j)
                                {
                                    // An entry is shown when its Symbol is not the empty string
                                    // and at least one of Symbol and StockName is non-null. A null
                                    // Symbol with a StockName still passes, and quantity is not
                                    // checked in this branch.
                                    if (pfobjnew.EquityResult.StocksLists[j].Symbol != "")
                                    {
                                        if (pfobjnew.EquityResult.StocksLists[j].Symbol != null || pfobjnew.EquityResult.StocksLists[j].StockName != null)
                                        {
                                            filldata(pfobjnew.EquityResult.StocksLists[j]);
                                        }

                                    }


                                }


                            }
                            else
                            {
                                Logger.Error("No Data Available");
                                MyMessagebox.Show("No Data Available");
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.Message + ex.StackTrace);
                        }
                    }
                    else if (cbqtysort.Text.ToString() == "Positive Holding")
                    {
                        try
                        {
                            // The cached response is parsed again instead of reusing the object
                            // above, and the result replaces pfobjnew.
                            pfobjnew = JsonConvert.DeserializeObject<Rootnewpoftfolioapiclass>(frmMain.GInstance.respshsummaryetf);
                            if (pfobjnew.EquityResult != null)
                            {
                                foreach (StocksList_newpoftfolioapiclass item in pfobjnew.EquityResult.StocksLists)
                                {
                                    // Qty != 0 admits negative as well as positive quantities. The
                                    // Symbol and StockName rule is the same as in the first
                                    // branch.
                                    if (item.Qty != 0 && item.Symbol != "")
                                    {
                                        if (item.Symbol != null || item.StockName != null)
                                        {
                                            filldata(item);

                                        }
                                    }

                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.Message + ex.StackTrace);
                        }
                    }
                    else if (cbqtysort.Text.ToString() == "Zero Holding")
                    {
                        try
                        {
                            pfobjnew = JsonConvert.DeserializeObject<Rootnewpoftfolioapiclass>(frmMain.GInstance.respshsummaryetf);
                            if (pfobjnew != null)
                            {

                                foreach (StocksList_newpoftfolioapiclass item in pfobjnew.EquityResult.StocksLists)
                                {
                                    // Only entries with a quantity of exactly zero pass here,
                                    // under the same Symbol and StockName rule.
                                    if (item.Qty == 0 && item.Symbol != "")
                                    {
                                        if (item.Symbol != null || item.StockName != null)
                                        {
                                            filldata(item);
                                        }
                                    }



                                }
                            }
                            else
                            {
                                Logger.Error("No Data Available");
                                MyMessagebox.Show("No Data Available");
                            }

                        }

                        catch (Exception ex)
                        {
                            Logger.Error(ex.Message + ex.StackTrace);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // The outer handler logs only the message, without the stack trace the inner
                // handlers add. An exception before the filter branches, such as a missing
                // EquityResult, ends the method here with whatever labels were already written.
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Fills the labels and grid from MF data. With no cached respMF, it requests the data and
        /// does all the work in the CallBackpfmf handler; otherwise it deserializes respMF straight
        /// away. Both paths share the same summary step and the same three filter branches, but
        /// they differ in the details noted below.
        /// </summary>
        private void GetPortFolioMF()
        {
            System.Globalization.CultureInfo cuInfo = new System.Globalization.CultureInfo("hi-IN");

            try
            {


                table.Rows.Clear();
                // Only a null respMF triggers a request; any other value, including an empty
                // string, takes the cached path.
                if (frmMain.GInstance.respMF == null)
                {
                    Portfolioesponsegrd Responsegrd11 = new Portfolioesponsegrd();
                    string type = "mf";
                    // The handler captures cuInfo and this control's labels and grid, and nothing
                    // is written to them until CallBackpfmf is raised with a RootObjectMF. The
                    // summary step inside it has no try of its own, so an exception there is not
                    // caught by the lambda itself.
                    Responsegrd11.CallBackpfmf += (Action<RootObjectMF>)((ndata) =>
                    {
                        RootObjectMF MFnewdata = ndata;
                        // TotalIV and TotalCV are converted to double before rounding, so they
                        // appear in the same whole-number hi-IN form as the equity totals.
                        lblEEQTHV.Text = Math.Round(Convert.ToDouble(MFnewdata.TotalIV), 2).ToString("0,0", cuInfo);
                        lblEQcv.Text = Math.Round(Convert.ToDouble(MFnewdata.TotalCV), 2).ToString("0,0", cuInfo);
                        double totalIV = Convert.ToDouble(MFnewdata.TotalIV);
                        // The arithmetic matches the equity path: TotalIV 50000, TotalCV 55000 and
                        // DaysGL 250 give a gain of 5000 (10%) and a day gain of 250 (0.5%).
                        double totalCV = Convert.ToDouble(MFnewdata.TotalCV - MFnewdata.TotalIV);
                        double eqGLPerc = Convert.ToDouble(totalCV / MFnewdata.TotalIV) * 100;
                        double eqdGLPerc = Convert.ToDouble(MFnewdata.DaysGL / MFnewdata.TotalIV) * 100;

                        // The colour comes from URGL and URGLPerc in the response, not from the
                        // computed gain. These summary figures may be overwritten by the filter
                        // branch that follows.
                        if (Convert.ToDouble(MFnewdata.URGL) >= 0 && Convert.ToDouble(MFnewdata.URGLPerc) >= 0)
                        {
                            lblEQGL.Text = getcurformat(totalCV.ToString()) + " (" + getcurformat(eqGLPerc.ToString()) + ")";
                            lblEQGL.BackColor = System.Drawing.Color.FromArgb(0, 128, 0);
                        }
                        else
                        {
                            lblEQGL.Text = getcurformat(totalCV.ToString()) + " (" + getcurformat(eqGLPerc.ToString()) + ")";
                            lblEQGL.BackColor = System.Drawing.Color.FromArgb(255, 0, 0);

                        }
                        // The day gain is green only when DaysGLPerc and DaysGL are both
                        // non-negative.
                        if (Convert.ToDouble(MFnewdata.DaysGLPerc) >= 0 && Convert.ToDouble(MFnewdata.DaysGL) >= 0)
                        {
                            lblEQdgl.Text = getcurformat(MFnewdata.DaysGL.ToString()) + " (" + getcurformat(eqdGLPerc.ToString()) + ")";

                            lblEQdgl.BackColor = System.Drawing.Color.FromArgb(0, 128, 0);

                        }
                        else
                        {
                            lblEQdgl.Text = getcurformat(MFnewdata.DaysGL.ToString()) + " (" + getcurformat(eqdGLPerc.ToString()) + ")";

                            lblEQdgl.BackColor = System.Drawing.Color.FromArgb(255, 0, 0);


                        }
                        // This method clears mportfolio only once the data has arrived in the
                        // handler, not when the request is made.
                        mportfolio.Rows.Clear();
                        if (Convert.ToString(cbqtysort.Text) == "Positive + Zero Holding")
                        {
                            try
                            {
                                // MFList must be non-empty for this branch to fill anything. A
                                // null result or a null MFList throws and is logged by the catch
                                // below.
                                if (MFnewdata.result.MFList.Count > 0)
                                {
                                    double tiv = 0;
                                    double tcv = 0;
                                    foreach (MFList item in MFnewdata.result.MFList)
                                    {
                                        if (item.CompanyCode != "" && item.CompanyCode != null)
                                        {
                                            tiv += Convert.ToDouble(item.InvestedValue);
                                            tcv += Convert.ToDouble(item.CurrentValue);
                                            totalfillmf(item);
                                        }
                                    }



                                    // The sums cover only entries with a CompanyCode and overwrite
                                    // the two value labels set from TotalIV and TotalCV.
                                    // UpdateFields is not called in this branch, so the gain and
                                    // day gain labels keep the figures from the response totals.
                                    lblEEQTHV.Text = Math.Round(tiv, 2).ToString("0,0", cuInfo);
                                    lblEQcv.Text = Math.Round(tcv, 2).ToString("0,0", cuInfo);
                                }
                                else
                                {
                                    Logger.Warn("No Data Available");
                                    MyMessagebox.Show("No Data Available");
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Error(ex.Message + ex.StackTrace);
                            }
                        }
                        else if (cbqtysort.Text.ToString() == "Positive Holding")
                        {

                            try
                            {
                                // An empty MFList in this branch leaves the labels from the
                                // response totals in place and shows no message, unlike the other
                                // two branches.
                                if (MFnewdata.result.MFList.Count > 0)
                                {
                                    double TIV = 0.0, TCV = 0.0, tdays = 0.0, trlzd = 0.0;


                                    foreach (MFList item in MFnewdata.result.MFList)
                                    {
                                        // This branch filters on CompanyCode and non-zero Qty,
                                        // so zero-quantity entries are left out here.
                                        if (item.Qty != 0 && item.CompanyCode != "" && item.CompanyCode != null)
                                        {
                                            TIV = TIV + Convert.ToDouble(item.InvestedValue);
                                            TCV = TCV + Convert.ToDouble(item.CurrentValue);
                                            tdays = tdays + Convert.ToDouble(item.DaysGL);
                                            // The fourth total sums UnRealisedGainLoss.
                                            // UpdateFields uses it for the gain label's colour
                                            // and, when the current total is zero, for the gain
                                            // text.
                                            trlzd = trlzd + Convert.ToDouble(item.UnRealisedGainLoss);

                                            totalfillmf(item);


                                        }
                                    }
                                    UpdateFields(TIV, TCV, tdays, trlzd);
                                }






                            }
                            catch (Exception ex)
                            {
                                Logger.Error(ex.Message + ex.StackTrace);
                            }


                        }
                        else if (cbqtysort.Text.ToString() == "Zero Holding")
                        {
                            try
                            {
                                if (MFnewdata.result.MFList.Count > 0)
                                {
                                    double tiv = 0;
                                    double tcv = 0;
                                    double dgl = 0;
                                    double ugl = 0;
                                    foreach (var item in MFnewdata.result.MFList)
                                    {
                                        if (item.Qty == 0 && item.CompanyCode != "" && item.CompanyCode != null)
                                        {
                                            // The row is added with CompanyCode as its only
                                            // argument and then fetched back by that same code so
                                            // its cells can be filled.
                                            mportfolio.Rows.Add(item.CompanyCode);
                                            var row = mportfolio.Rows[item.CompanyCode];


                                            // The cells, in order, are StockName, Qty,
                                            // BoughtPrice, LTP, LTPChgP, and the unrealised gain
                                            // with its percentage in brackets (UnRealisedGainLoss
                                            // 150 and ChangeInPerc 2.5 give "150 (2.5)"). They
                                            // continue with CurrentValue and InvestedValue rounded
                                            // to two places, the same unrealised text again, and
                                            // the realised gain with RealisedGLPerc in brackets.
                                            row.SetValues(new object[]{
                                      item.StockName,
                                      item.Qty,
                                      item.BoughtPrice,
                                      item.LTP,
                                      item.LTPChgP,
                                      item.UnRealisedGainLoss+ " "+"("+item.ChangeInPerc+")",
                                      Math.Round(Convert.ToDouble(item.CurrentValue),2),
                                      Math.Round(Convert.ToDouble(item.InvestedValue),2),
                                           item.UnRealisedGainLoss+ " "+"("+item.ChangeInPerc+")",
                                          item.RealisedGL+ " "+"("+item.RealisedGLPerc+")",
                                  });
                                            tiv = tiv + Convert.ToDouble(item.InvestedValue);
                                            tcv = tcv + Convert.ToDouble(item.CurrentValue);
                                            dgl = dgl + Convert.ToDouble(item.DaysGL);
                                            // For zero holdings, the fourth total is RealisedGL
                                            // rather than UnRealisedGainLoss as in the positive
                                            // branch, so UpdateFields receives the realised gain
                                            // in its unrlgl parameter.
                                            ugl = ugl + Convert.ToDouble(item.RealisedGL);
                                            totalfillmf(item);

                                        }
                                    }

                                    UpdateFields(tiv, tcv, dgl, ugl);
                                }
                                else
                                {
                                    Logger.Warn("No Data Available");
                                    MyMessagebox.Show("No Data Available");
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Error(ex.Message + ex.StackTrace);
                            }


                        }
                    });


                    // The handler above is attached before this call is made, and the call passes
                    // "MF" and "mf" as its two arguments.
                    Responsegrd11.requestPortFoliogrd("MF", type);





                }
                else
                {



                    // On the cached path, respMF is deserialized here for the summary and again
                    // inside each filter branch, so each branch works on its own new object.
                    RootObjectMF MFnewdata = JsonConvert.DeserializeObject<RootObjectMF>(frmMain.GInstance.respMF);
                    mportfolio.Rows.Clear();


                    lblEEQTHV.Text = Math.Round(Convert.ToDouble(MFnewdata.TotalIV), 2).ToString("0,0", cuInfo);
                    lblEQcv.Text = Math.Round(Convert.ToDouble(MFnewdata.TotalCV), 2).ToString("0,0", cuInfo);

                    double totalIV = Convert.ToDouble(MFnewdata.TotalIV);
                    double totalCV = Convert.ToDouble(MFnewdata.TotalCV - MFnewdata.TotalIV);
                    double eqGLPerc = Convert.ToDouble(totalCV / MFnewdata.TotalIV) * 100;
                    double eqdGLPerc = Convert.ToDouble(MFnewdata.DaysGL / MFnewdata.TotalIV) * 100;

                    // The summary labels and colours follow the same rules as in the callback,
                    // applied to the cached data.
                    if (Convert.ToDouble(MFnewdata.URGL) >= 0 && Convert.ToDouble(MFnewdata.URGLPerc) >= 0)
                    {
                        lblEQGL.Text = getcurformat(totalCV.ToString()) + " (" + getcurformat(eqGLPerc.ToString()) + ")";
                        lblEQGL.BackColor = System.Drawing.Color.FromArgb(0, 128, 0);
                    }
                    else
                    {
                        lblEQGL.Text = getcurformat(totalCV.ToString()) + " (" + getcurformat(eqGLPerc.ToString()) + ")";
                        lblEQGL.BackColor = System.Drawing.Color.FromArgb(255, 0, 0);

                    }
                    if (Convert.ToDouble(MFnewdata.DaysGLPerc) >= 0 && Convert.ToDouble(MFnewdata.DaysGL) >= 0)
                    {
                        lblEQdgl.Text = getcurformat(MFnewdata.DaysGL.ToString()) + " (" + getcurformat(eqdGLPerc.ToString()) + ")";

                        lblEQdgl.BackColor = System.Drawing.Color.FromArgb(0, 128, 0);

                    }
                    else
                    {
                        lblEQdgl.Text = getcurformat(MFnewdata.DaysGL.ToString()) + " (" + getcurformat(eqdGLPerc.ToString()) + ")";

                        lblEQdgl.BackColor = System.Drawing.Color.FromArgb(255, 0, 0);


                    }
                    if (Convert.ToString(cbqtysort.Text) == "Positive + Zero Holding")
                    {
                        try
                        {
                            MFnewdata = JsonConvert.DeserializeObject<RootObjectMF>(frmMain.GInstance.respMF);
                            // This path checks result for null rather than checking that MFList
                            // has entries, so an empty list sets the value labels from zero sums
                            // and shows no message.
                            if (MFnewdata.result != null)
                            {
                                double tiv = 0;
                                double tcv = 0;
                                foreach (MFList item in MFnewdata.result.MFList)
                                {

                                    if (item.CompanyCode != "" && item.CompanyCode != null)
                                    {
                                        tiv += Convert.ToDouble(item.InvestedValue);
                                        tcv += Convert.ToDouble(item.CurrentValue);
                                        totalfillmf(item);
                                    }

                                }



                                lblEEQTHV.Text = Math.Round(tiv, 2).ToString("0,0", cuInfo);
                                lblEQcv.Text = Math.Round(tcv, 2).ToString("0,0", cuInfo);

                            }
                            else
                            {
                                Logger.Warn("No Data Available");
                                MyMessagebox.Show("No Data Available");
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.Message + ex.StackTrace);
                        }
                    }
                    else if (cbqtysort.Text.ToString() == "Positive Holding")
                    {
                        try
                        {
                            MFnewdata = JsonConvert.DeserializeObject<RootObjectMF>(frmMain.GInstance.respMF);
                            // The totals and the filter rule are the same as in the callback's
                            // positive branch. Here an empty MFList still reaches UpdateFields,
                            // with all four sums at zero.
                            if (MFnewdata.result != null)
                            {
                                double TIV = 0.0, TCV = 0.0, tdays = 0.0, trlzd = 0.0;
                                foreach (MFList item in MFnewdata.result.MFList)
                                {

                                    if (item.Qty != 0 && item.CompanyCode != null && item.CompanyCode != "")
                                    {
                                        TIV = TIV + Convert.ToDouble(item.InvestedValue);
                                        TCV = TCV + Convert.ToDouble(item.CurrentValue);
                                        tdays = tdays + Convert.ToDouble(item.DaysGL);
                                        trlzd = trlzd + Convert.ToDouble(item.UnRealisedGainLoss);


                                        totalfillmf(item);

                                    }
                                }
                                UpdateFields(TIV, TCV, tdays, trlzd);


                            }
                            else
                            {
                                Logger.Warn("No Data Available");
                                MyMessagebox.Show("No Data Available");
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.Message + ex.StackTrace);
                        }

                    }
                    else if (cbqtysort.Text.ToString() == "Zero Holding")
                    {
                        try
                        {
                            MFnewdata = JsonConvert.DeserializeObject<RootObjectMF>(frmMain.GInstance.respMF);
                            if (MFnewdata.result != null)
                            {
                                double tiv = 0;
                                double tcv = 0;
                                double dgl = 0;
                                double ugl = 0;
                                foreach (MFList item in MFnewdata.result.MFList)
                                {

                                    // Any non-zero quantity is skipped, which selects the same
                                    // entries as the callback's Qty == 0 test.
                                    if (item.Qty != 0)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        if (item.CompanyCode != null && item.CompanyCode != "")
                                        {
                                            tiv = tiv + Convert.ToDouble(item.InvestedValue);
                                            tcv = tcv + Convert.ToDouble(item.CurrentValue);
                                            dgl = dgl + Convert.ToDouble(item.DaysGL);
                                            // As in the callback, the fourth total for zero
                                            // holdings is RealisedGL.
                                            ugl = ugl + Convert.ToDouble(item.RealisedGL);
                                            // Unlike the callback path, no grid row is added here
                                            // directly; each chosen item goes only to totalfillmf.
                                            totalfillmf(item);


                                        }
                                    }


                                }
                                UpdateFields(tiv, tcv, dgl, ugl);
                            }
                            else
                            {
                                Logger.Warn("No Data Available");
                                MyMessagebox.Show("No Data Available");
                            }
                        }

                        catch (Exception ex)
                        {
                            Logger.Error(ex.Message + ex.StackTrace);
                        }


                    }



                }

            }
            catch (Exception ex)
            {
                // Logs only the message. Exceptions from the cached path's summary step, such as a
                // null MFnewdata, end the method here.
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Writes the four summary labels from totals computed by the caller and colours them. It
        /// computes the gain and all percentages itself, so the response's own totals and
        /// percentages play no part here.
        /// </summary>
        private void UpdateFields(double investment, double current, double daysgl, double unrlgl)
        {
            try
            {
                System.Globalization.CultureInfo cuInfo = new System.Globalization.CultureInfo("hi-IN");


                lblEEQTHV.Text = Math.Round(investment, 2).ToString("0,0", cuInfo);
                lblEQcv.Text = Math.Round(current, 2).ToString("0,0", cuInfo);

                double totalIV = Convert.ToDouble(investment);
                // The gain is current minus investment, and its percentage is over investment. A
                // zero investment gives zero percentages.
                double totalCV = Convert.ToDouble(current) - Convert.ToDouble(investment);
                double eqGLPerc = investment != 0 ? Convert.ToDouble(totalCV / Convert.ToDouble(investment)) * 100 : 0;
                double eqdGLPerc = investment != 0 ? Convert.ToDouble(daysgl / Convert.ToDouble(investment)) * 100 : 0;
                double uglPerc = investment != 0 ? Convert.ToDouble(unrlgl / Convert.ToDouble(investment)) * 100 : 0;
                // The day gain text is always written, using daysgl with its percentage over the
                // investment.
                lblEQdgl.Text = getcurformat(daysgl.ToString()) + " (" + getcurformat(eqdGLPerc.ToString()) + ")";
                // A current total of zero switches the gain text to unrlgl and its percentage. For
                // example, investment 10000, current 0 and unrlgl 500 pass 500 and 5 to
                // getcurformat, while current 12000 passes the computed 2000 and 20.
                if (current == 0)
                {
                    lblEQGL.Text = getcurformat(unrlgl.ToString()) + " (" + getcurformat(uglPerc.ToString()) + ")";
                }
                else
                {
                    lblEQGL.Text = getcurformat(totalCV.ToString()) + " (" + getcurformat(eqGLPerc.ToString()) + ")";

                }

                // The gain colour depends on unrlgl and its percentage even when the text shows
                // current minus investment. With a zero investment the percentage is 0, so the
                // colour rests on the sign of unrlgl alone.
                if (unrlgl >= 0 && uglPerc >= 0)
                {
                    lblEQGL.BackColor = Color.FromArgb(0, 128, 0);
                }
                else
                {
                    lblEQGL.BackColor = Color.FromArgb(255, 0, 0);
                }
                // The day gain is green only when daysgl and its percentage are both non-negative;
                // with a zero investment only the sign of daysgl decides.
                if (daysgl >= 0 && eqdGLPerc >= 0)
                {
                    lblEQdgl.BackColor = Color.FromArgb(0, 128, 0);
                }
                else
                {
                    lblEQdgl.BackColor = Color.FromArgb(255, 0, 0);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }
        #endregion
    }
}
