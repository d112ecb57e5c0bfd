/*
 * Builds the combined portfolio view and wires up the portfolio screen's events. GetPortFolioTotal
 * calls Geteqty, getncd and getetf, which each pick a holdings report query from the quantity
 * filter combo box. It deserializes those replies and the stored MF response, sums their invested,
 * current and day's gain figures into the summary labels, and passes each holding that fits the
 * filter to filldata or totalfillmf. The radio button and combo box handlers reload the grid for
 * the selected asset view. The grid's operation and click handlers start orders, quotes, charts
 * and transaction history for a row, and the search box rebuilds the grid from a filtered copy of
 * table.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using CommonClass;

namespace GALNOTIA
{
    public partial class PortFolio : UserControl
    {
        /// <summary>
        /// Picks the equity holdings report from the quantity filter. "Positive Holding" sets only
        /// pos, "Zero Holding" sets only zer, "Positive + Zero Holding" sets both, and neg is
        /// always false. Any other combo text skips the request and returns the passed-in value
        /// unchanged, so a caller passing "" gets "" back rather than null. An exception from the
        /// request is logged and the incoming value is returned.
        /// </summary>
        public string Geteqty(string result)
        {
            try
            {
                if (cbqtysort.Text.ToString() == "Positive Holding")
                {
                    result = frmMain.GInstance.StaticDataInstance.GetResponse("https://portfolio.example/ewreports/api/reports/1.2/EquityOverallHoldings_V1?pos=true&zer=false&neg=false", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
                }
                else if (Convert.ToString(cbqtysort.Text) == "Zero Holding")
                {
                    result = frmMain.GInstance.StaticDataInstance.GetResponse("https://portfolio.example/ewreports/api/reports/1.2/EquityOverallHoldings_V1?pos=false&zer=true&neg=false", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
                }
                else if (Convert.ToString(cbqtysort.Text) == "Positive + Zero Holding")
                {
                    result = frmMain.GInstance.StaticDataInstance.GetResponse("https://portfolio.example/ewreports/api/reports/1.2/EquityOverallHoldings_V1?pos=true&zer=true&neg=false", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
                }
                return result;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Makes the same three-way choice as Geteqty, with type=NCD added to the query. It has no
        /// try block, so a failing request throws to the caller. In GetPortFolioTotal that lands in
        /// the outer catch and ends the whole refresh.
        /// </summary>
        public string getncd(string result)
        {
            if (cbqtysort.Text.ToString() == "Positive Holding")
            {
                result = frmMain.GInstance.StaticDataInstance.GetResponse("https://portfolio.example/ewreports/api/reports/1.2/EquityOverallHoldings_V1?pos=true&zer=false&neg=false&type=NCD", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
            }
            else if (Convert.ToString(cbqtysort.Text) == "Zero Holding")
            {
                result = frmMain.GInstance.StaticDataInstance.GetResponse("https://portfolio.example/ewreports/api/reports/1.2/EquityOverallHoldings_V1?pos=false&zer=true&neg=false&type=NCD", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
            }
            else if (Convert.ToString(cbqtysort.Text) == "Positive + Zero Holding")
            {
                result = frmMain.GInstance.StaticDataInstance.GetResponse("https://portfolio.example/ewreports/api/reports/1.2/EquityOverallHoldings_V1?pos=true&zer=true&neg=false&type=NCD", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
            }
            return result;
        }

        /// <summary>
        /// Works the same way as getncd but adds type=ETF to the query, and it also lets exceptions
        /// reach the caller.
        /// </summary>
        public string getetf(string result)
        {
            if (cbqtysort.Text.ToString() == "Positive Holding")
            {
                result = frmMain.GInstance.StaticDataInstance.GetResponse("https://portfolio.example/ewreports/api/reports/1.2/EquityOverallHoldings_V1?pos=true&zer=false&neg=false&type=ETF", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
            }
            else if (Convert.ToString(cbqtysort.Text) == "Zero Holding")
            {
                result = frmMain.GInstance.StaticDataInstance.GetResponse("https://portfolio.example/ewreports/api/reports/1.2/EquityOverallHoldings_V1?pos=false&zer=true&neg=false&type=ETF", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
            }
            else if (Convert.ToString(cbqtysort.Text) == "Positive + Zero Holding")
            {
                result = frmMain.GInstance.StaticDataInstance.GetResponse("https://portfolio.example/ewreports/api/reports/1.2/EquityOverallHoldings_V1?pos=true&zer=true&neg=false&type=ETF", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
            }
            return result;
        }

        /// <summary>
        /// Rebuilds the total portfolio view. It fetches the equity, NCD and ETF reports and reads
        /// the MF response, sums the four groups into the summary labels, then sends each holding
        /// that matches the combo box filter to filldata or totalfillmf. Each group's figures are
        /// read inside a try block, so a bad reply leaves that group at zero instead of stopping
        /// the refresh. Equity and NCD share one such block.
        /// </summary>
        private void GetPortFolioTotal()
        {
            try
            {
                // With the "0,0" format, the hi-IN culture gives Indian digit grouping, so 1234567
                // is shown as 12,34,567.
                System.Globalization.CultureInfo hindi = new System.Globalization.CultureInfo("hi-IN");
                // table is the data the stock search box filters over, and it is emptied at the
                // start of every total refresh.
                table.Rows.Clear();
                Rootnewpoftfolioapiclass ObjectNewncd = null;
                Rootnewpoftfolioapiclass ObjectNewetf = null;
                RootObjectMF ObjectMF = null;
                // Passing "" means an unmatched filter text comes back as "", not null, so it
                // still goes to the deserializer.
                string result = Geteqty("");
                if (result != null)
                {
                    // pfobjnew is a field, not a local. It is overwritten only when a reply came
                    // back, so a null reply leaves the previous load's equity data in use for the
                    // totals and the row loops below.
                    pfobjnew = JsonConvert.DeserializeObject<Rootnewpoftfolioapiclass>(result);
                }
                // The NCD and ETF objects stay null when their reply is null. The row loops check
                // for null, but the totals reads depend on their try blocks to absorb it.
                result = getncd("");
                if (result != null)
                {
                    ObjectNewncd = JsonConvert.DeserializeObject<Rootnewpoftfolioapiclass>(result);
                }
                result = getetf("");
                if (result != null)
                {
                    ObjectNewetf = JsonConvert.DeserializeObject<Rootnewpoftfolioapiclass>(result);
                }
                // The MF figures come from frmMain.GInstance.respMF; no MF request is made in this
                // method.
                if (frmMain.GInstance.respMF != null)
                {
                    ObjectMF = JsonConvert.DeserializeObject<RootObjectMF>(frmMain.GInstance.respMF);
                }
                mportfolio.Rows.Clear();
                // All twelve accumulators start at zero, so any group whose read fails or is
                // missing adds nothing to the sums below.
                double mftotalinvestvalue = 0;
                double mfcurntvalue = 0;
                double etftotalinvestvalue = 0;
                double etfcurntvalue = 0;
                double ncdtotalinvestvalue = 0;
                double ncdcurntvalue = 0;
                double eqtcurntvalue = 0;
                double eqttotaloldgain = 0;
                double mfdaysgain = 0;
                double etfdaysgain = 0;
                double ncddaysgain = 0;
                double eqtdaysgain = 0;

                // Equity and NCD share this try block. An exception while reading the equity
                // figures skips the NCD reads as well, which leaves NCD at zero.
                try
                {
                    if (pfobjnew.EquityResult != null)
                    {
                        // EQTHV is summed below as the invested value, EQTCV as the current value
                        // and EQDaysGL as the day's gain. The same three fields are read for NCD
                        // and ETF.
                        eqttotaloldgain = Convert.ToDouble(pfobjnew.EquityResult.EQTHV);
                        eqtcurntvalue = Convert.ToDouble(pfobjnew.EquityResult.EQTCV);
                        eqtdaysgain = Convert.ToDouble(pfobjnew.EquityResult.EQDaysGL);
                    }
                    if (ObjectNewncd.EquityResult != null)
                    {
                        ncdtotalinvestvalue = Convert.ToDouble(ObjectNewncd.EquityResult.EQTHV);
                        ncdcurntvalue = Convert.ToDouble(ObjectNewncd.EquityResult.EQTCV);
                        ncddaysgain = Convert.ToDouble(ObjectNewncd.EquityResult.EQDaysGL);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message);
                }
                try
                {
                    // The zeroing branch runs only when the MF list is present and empty. In every
                    // other case, including a missing response, the else branch reads the
                    // top-level totals. If that read throws, the catch leaves the MF values at
                    // zero.
                    if (ObjectMF != null && ObjectMF.result != null && ObjectMF.result.MFList != null && ObjectMF.result.MFList.Count < 1)
                    {
                        mftotalinvestvalue = 0;
                        mfcurntvalue = 0;
                        etfdaysgain = 0;
                        mfdaysgain = 0;
                    }
                    else
                    {
                        mftotalinvestvalue = Convert.ToDouble(ObjectMF.TotalIV.ToString());
                        mfcurntvalue = Convert.ToDouble(ObjectMF.TotalCV.ToString());
                        mfdaysgain = Convert.ToDouble(ObjectMF.DaysGL.ToString());
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message);
                }

                try
                {
                    // A null EquityResult zeroes the ETF figures. A null ObjectNewetf throws here
                    // and is logged, which also leaves them at their initial zero.
                    if (ObjectNewetf.EquityResult == null)
                    {
                        etfcurntvalue = 0;
                        etftotalinvestvalue = 0;
                        etfdaysgain = 0;
                    }
                    else
                    {
                        etftotalinvestvalue = Convert.ToDouble(ObjectNewetf.EquityResult.EQTHV.ToString());
                        etfcurntvalue = Convert.ToDouble(ObjectNewetf.EquityResult.EQTCV.ToString());
                        etfdaysgain = Convert.ToDouble(ObjectNewetf.EquityResult.EQDaysGL.ToString());
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message);
                }
                // Worked example: equity invested 80,000 plus MF invested 20,000 gives 1,00,000;
                // with a current total of 1,10,000 the gain is 10,000 and the percentage is 10000
                // / 100000 * 100 = 10. Because these are doubles, a zero invested total yields NaN
                // or infinity for the percentages instead of throwing.
                double postotalinvestvalue = eqttotaloldgain + ncdtotalinvestvalue + etftotalinvestvalue + mftotalinvestvalue;
                double postotalcurrntvalue = eqtcurntvalue + etfcurntvalue + ncdcurntvalue + mfcurntvalue;
                double posgain_loss = postotalcurrntvalue - postotalinvestvalue;
                double posgain_loss_per = posgain_loss / postotalinvestvalue * 100;
                // The invested figure is rounded to 2 places and the current figure to a whole
                // number, but "0,0" prints no decimals, so both labels show whole units.
                lblEEQTHV.Text = Math.Round(postotalinvestvalue, 2).ToString("0,0", hindi);
                lblEQcv.Text = Math.Round(postotalcurrntvalue).ToString("0,0", hindi);
                // The day's gain percentage uses the total invested value as its base.
                double daysgain = Convert.ToDouble(eqtdaysgain + etfdaysgain + ncddaysgain + mfdaysgain);
                double daysgain_per = daysgain / postotalinvestvalue * 100;
                // A gain of zero or more colours the label green (0,128,0) and a loss colours it
                // red. The text is built the same way in both branches, with the value and its
                // percentage each passed through getcurformat.
                if (posgain_loss >= 0)
                {
                    lblEQGL.Text = getcurformat(posgain_loss.ToString()) + " (" + getcurformat(posgain_loss_per.ToString()) + ")";
                    lblEQGL.BackColor = Color.FromArgb(0, 128, 0);

                }
                else
                {
                    lblEQGL.Text = getcurformat(posgain_loss.ToString()) + " (" + getcurformat(posgain_loss_per.ToString()) + ")";
                    lblEQGL.BackColor = Color.FromArgb(255, 0, 0);
                }
                if (daysgain >= 0)
                {
                    lblEQdgl.Text = getcurformat(daysgain.ToString()) + " (" + getcurformat(daysgain_per.ToString()) + ")";
                    lblEQdgl.BackColor = Color.FromArgb(0, 128, 0);
                }
                else
                {
                    lblEQdgl.Text = getcurformat(daysgain.ToString()) + " (" + getcurformat(daysgain_per.ToString()) + ")";
                    lblEQdgl.BackColor = Color.FromArgb(255, 0, 0);
                }
                // The row loops apply the same filter as the report request. "Positive + Zero
                // Holding" keeps every holding with a non-empty symbol and every MF item with a
                // non-empty CompanyCode, whatever the quantity.
                if (Convert.ToString(cbqtysort.Text) == "Positive + Zero Holding")
                {
                    try
                    {
                        if (pfobjnew != null && pfobjnew.EquityResult != null)
                        {
                            // Holdings are handed over in a fixed order: equity, then NCD, then
                            // ETF, then MF.
                            foreach (StocksList_newpoftfolioapiclass item in pfobjnew.EquityResult.StocksLists)
                            {
                                if (item.Symbol != "" && item.Symbol != null)
                                {
                                    filldata(item);
                                }
                            }
                        }
                        if (ObjectNewncd != null && ObjectNewncd.EquityResult != null)
                        {
                            foreach (StocksList_newpoftfolioapiclass item in ObjectNewncd.EquityResult.StocksLists)
                            {
                                if (item.Symbol != "" && item.Symbol != null && item.Symbol != null)
                                {
                                    filldata(item);
                                }
                            }
                        }
                        if (ObjectNewetf != null && ObjectNewetf.EquityResult != null)
                        {
                            foreach (StocksList_newpoftfolioapiclass item in ObjectNewetf.EquityResult.StocksLists)
                            {
                                if (item.Symbol != "" && item.Symbol != null)
                                {
                                    filldata(item);
                                }
                            }
                        }
                        if (ObjectMF != null && ObjectMF.result != null)
                        {
                            foreach (MFList item in ObjectMF.result.MFList)
                            {
                                if (item.CompanyCode != "" && item.CompanyCode != null && item.CompanyCode != null)
                                {
                                    totalfillmf(item);
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.Message + ex.StackTrace);
                    }
                }
                else if (cbqtysort.Text.ToString() == "Positive Holding")
                {
                    // "Positive Holding" keeps only holdings whose Qty is not 0, so negative
                    // quantities pass as well. It also keeps MF items whose CompanyCode is not
                    // "0".
                    try
                    {
                        if (pfobjnew != null && pfobjnew.EquityResult != null)
                        {
                            foreach (StocksList_newpoftfolioapiclass item in pfobjnew.EquityResult.StocksLists)
                            {
                                if (item.Symbol != "" && item.Symbol != null && item.Qty != 0)
                                {
                                    filldata(item);
                                }
                            }
                        }
                        if (ObjectNewncd != null && ObjectNewncd.EquityResult != null)
                        {
                            foreach (StocksList_newpoftfolioapiclass item in ObjectNewncd.EquityResult.StocksLists)
                            {
                                if (item.Qty != 0 && item.Symbol != null && item.Symbol != "")
                                {
                                    filldata(item);
                                }
                            }
                        }
                        if (ObjectNewetf != null && ObjectNewetf.EquityResult != null)
                        {
                            foreach (StocksList_newpoftfolioapiclass item in ObjectNewetf.EquityResult.StocksLists)
                            {

                                if (item.Symbol != "" && item.Symbol != null && item.Qty != 0)
                                {
                                    filldata(item);

                                }
                            }
                        }
                        if (ObjectMF != null && ObjectMF.result != null)
                        {
                            foreach (MFList item in ObjectMF.result.MFList)
                            {
                                if (item.CompanyCode != "0" && item.CompanyCode != null && item.CompanyCode != "")
                                {
                                    totalfillmf(item);
                                }
                            }
                        }
                        // Only this filter shows the "No Data Available" message when the grid
                        // ends up empty.
                        if (mportfolio.Rows.Count == 0)
                        {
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
                    // "Zero Holding" is the reverse of the positive case: it keeps only Qty of
                    // exactly 0 and MF items whose CompanyCode is "0". No message is shown when
                    // nothing matches.
                    try
                    {
                        if (pfobjnew != null && pfobjnew.EquityResult != null)
                        {
                            foreach (StocksList_newpoftfolioapiclass item in pfobjnew.EquityResult.StocksLists)
                            {
                                if (item.Symbol != "" && item.Symbol != null && item.Qty == 0)
                                {
                                    filldata(item);
                                }
                            }

                        }

                        if (ObjectNewncd != null && ObjectNewncd.EquityResult != null)
                        {
                            foreach (StocksList_newpoftfolioapiclass item in ObjectNewncd.EquityResult.StocksLists)
                            {
                                if (item.Qty == 0 && item.Symbol != null && item.Symbol != "")
                                {
                                    filldata(item);
                                }
                            }
                        }

                        if (ObjectNewetf != null && ObjectNewetf.EquityResult != null)
                        {
                            foreach (StocksList_newpoftfolioapiclass item in ObjectNewetf.EquityResult.StocksLists)
                            {
                                if (item.Symbol != "" && item.Symbol != null && item.Qty == 0)
                                {
                                    filldata(item);
                                }
                            }
                        }

                        if (ObjectMF != null && ObjectMF.result != null)
                        {
                            foreach (MFList item in ObjectMF.result.MFList)
                            {
                                if (item.CompanyCode == "0" && item.CompanyCode != null && item.CompanyCode != "")
                                {
                                    totalfillmf(item);
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.Message + ex.StackTrace);
                    }
                }
            }

            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Applies the shared header and scroll styling to the grid passed in. Headers get white
        /// text aligned bottom-right and a fixed height of 30 pixels, column auto-sizing is turned
        /// off and both scroll bars are shown. The header border style is set twice, and the later
        /// None value is the one that stays. UpdateStyle runs last so it sees every setting above
        /// it.
        /// </summary>
        public static void MPUpdateGridColors(SymGridView DGV)
        {
            try
            {
                DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
                DGV.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                DGV.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
                DGV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                DGV.ColumnHeadersHeight = 30;
                DGV.ScrollBars = ScrollBars.Both;
                DGV.UpdateStyle();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// CheckedChanged fires both for the button being checked and for the one being unchecked,
        /// so the Checked test makes only the newly selected view load. The load goes through
        /// mportfolio.Invoke, which runs it on the grid's UI thread and waits for it to finish.
        /// </summary>
        private void rdtEquity_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdtEquity.Checked)
                {
                    // The tracked event label is the button's text passed through
                    // Utils.removespace.
                    frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", Utils.removespace(rdtEquity.Text.ToString()), "portfolio", null);
                    mportfolio.Invoke(new MethodInvoker(delegate { GetPortFolioEquity(); }));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Follows the same pattern as rdtEquity_CheckedChanged but loads the NCD view.
        /// </summary>
        private void rdtNCD_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdtNCD.Checked)
                {
                    frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", Utils.removespace(rdtNCD.Text.ToString()), "portfolio", null);

                    mportfolio.Invoke(new MethodInvoker(delegate { GetPortFolioNCD(); }));

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Loads the ETF view the same way as the NCD handler, but without a try block, so an
        /// exception from tracking or loading is not caught here.
        /// </summary>
        private void rdtETF_CheckedChanged(object sender, EventArgs e)
        {

            if (rdtETF.Checked)
            {
                frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", Utils.removespace(rdtETF.Text.ToString()), "portfolio", null);

                mportfolio.Invoke(new MethodInvoker(delegate { GetPortFolioetf(); }));

            }
        }

        /// <summary>
        /// Reloads the selected asset view so it follows the new quantity filter, clearing the grid
        /// first. These loads are called directly rather than through Invoke. The first checked
        /// button in this order wins, and if none is checked the grid stays as it was. The tracked
        /// label is prefixed "dropdown|".
        /// </summary>
        private void cbqtysort_SelectedIndexChanged(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", "dropdown|" + Utils.removespace(cbqtysort.SelectedItem.ToString()), "portfolio", null);

            if (rdtEquity.Checked)
            {
                mportfolio.Rows.Clear();
                GetPortFolioEquity();

            }
            else if (rdtETF.Checked)
            {
                mportfolio.Rows.Clear();
                GetPortFolioetf();
            }
            else if (rdtNCD.Checked)
            {
                mportfolio.Rows.Clear();
                GetPortFolioNCD();
            }
            else if (rdtMF.Checked)
            {
                mportfolio.Rows.Clear();
                GetPortFolioMF();
            }
            else if (rdttotalportfolio.Checked)
            {
                mportfolio.Rows.Clear();
                GetPortFolioTotal();
            }
        }

        /// <summary>
        /// Loads the MF view when its button becomes checked, following the same pattern as the
        /// other radio handlers but without a try block.
        /// </summary>
        private void rdtMF_CheckedChanged(object sender, EventArgs e)

        {
            if (rdtMF.Checked)
            {
                frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", Utils.removespace(rdtMF.Text.ToString()), "portfolio", null);

                mportfolio.Invoke(new MethodInvoker(delegate { GetPortFolioMF(); }));
            }
        }

        private void mportfolio_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Loads the combined view through GetPortFolioTotal when its button becomes checked.
        /// </summary>
        private void rdtTotalportfolio_CheckedChanged(object sender, EventArgs e)
        {
            if (rdttotalportfolio.Checked)
            {

                frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", Utils.removespace(rdttotalportfolio.Text.ToString()), "portfolio", null);

                mportfolio.Invoke(new MethodInvoker(delegate { GetPortFolioTotal(); }));
            }
        }

        /// <summary>
        /// Detaches this control's tick handler from the streamer. Only one of the two events is
        /// detached, chosen by IsMiniQuote, so the flag must point at the same event the handler
        /// was attached to. Removing a handler that is not attached has no effect.
        /// </summary>
        public void StopStreaming()
        {
            try
            {
                if (streamer != null)
                {
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    }
                    else
                    {
                        streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }


        /// <summary>
        /// Runs the context menu or shortcut operation named by the menu item's text against the
        /// row at e.rowIndex. The analytics label is prefixed "shortcut|" or "right_click|"
        /// depending on how the operation was reached.
        /// </summary>
        private void mportfolio_SymOperation(object sender, SymOperationStateArgs e)
        {
            if (e.accessedViaShortcut)
                frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", "shortcut|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "portfolio", "shortcut");
            else
                frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", "right_click|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "portfolio", "click");

            SymGridView dgv = (sender as SymGridView);
            string symbol = string.Empty;

            // Menu text that matches no case does nothing beyond the analytics event above.
            switch (e.symOperation.Properties.Text)
            {
                case "Buy":
                    {
                        // Buy and Sell pass the symbol through Utils.sebi_Exchange_Regulatory
                        // first. An empty result returns without opening an order; otherwise the
                        // row's current price cell is passed as both price arguments.
                        symbol = Utils.sebi_Exchange_Regulatory(mportfolio.Rows[e.rowIndex].Symbol);
                        if (symbol.Equals(string.Empty))
                            return;
                        SymOperations.Instance.SymBuy(this, symbol, Convert.ToString(mportfolio.Rows[e.rowIndex].Cells["colCurrentPrice"].Value), Convert.ToString(mportfolio.Rows[e.rowIndex].Cells["colCurrentPrice"].Value));
                        break;
                    }
                case "Sell":
                    {
                        symbol = Utils.sebi_Exchange_Regulatory(mportfolio.Rows[e.rowIndex].Symbol);
                        if (symbol.Equals(string.Empty))
                            return;
                        SymOperations.Instance.SymSell(this, symbol, Convert.ToString(mportfolio.Rows[e.rowIndex].Cells["colCurrentPrice"].Value), Convert.ToString(mportfolio.Rows[e.rowIndex].Cells["colCurrentPrice"].Value));
                        break;
                    }
                case "Export to Excel":
                    {

                        // Export uses the grid that raised the event, which may differ from
                        // mportfolio.
                        Utils.exporttoexceltrade(dgv);
                        break;
                    }
                case "Snap Quote":
                    {
                        // Snap Quote and Chart pass the row's symbol as it is, without the
                        // regulatory lookup used for Buy and Sell.
                        SymOperations.Instance.SymSnapQuote(this, mportfolio.Rows[e.rowIndex].Symbol);
                        break;
                    }
                case "Chart":
                    {
                        SymOperations.Instance.SymChart(this, mportfolio.Rows[e.rowIndex].Symbol);
                        break;
                    }
                case "Show / Hide Gridlines":
                    {
                        (sender as SymGridView).ToggleGridLines();
                        break;
                    }
                case "Normal Basket Order":
                    {
                        // Allows at most 10 selected rows, since the count must be below 11. Each
                        // selected row's symbol is added walking the selection from last to first,
                        // and the selection is then cleared so the next basket starts empty. With
                        // more than 10 rows selected, a message is shown and nothing is added.
                        if (((DataGridView)mportfolio).SelectedRows.Count < 11)
                        {
                            for (int k = ((DataGridView)mportfolio).SelectedRows.Count - 1; k >= 0; k--)
                            {
                                SymOperations.Instance.SymNormalBasketOrder_bulk(this, mportfolio.Rows[((DataGridView)mportfolio).SelectedRows[k].Index].Symbol);
                            }
                            ((DataGridView)mportfolio).ClearSelection();
                        }
                        else
                        {
                            MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                        }
                        break;
                    }
                case "After Market Basket Order":
                    {
                        // When checkAMOFlag returns false nothing happens, and no message is shown
                        // from here. Otherwise the same 10-row limit and reverse loop apply as for
                        // the normal basket.
                        if (SymOperations.Instance.checkAMOFlag())
                        {
                            if (((DataGridView)mportfolio).SelectedRows.Count < 11)
                            {
                                for (int i = ((DataGridView)mportfolio).SelectedRows.Count - 1; i >= 0; i--)
                                {
                                    SymOperations.Instance.SymAfterMarketBaksetOrder(this, mportfolio.Rows[((DataGridView)mportfolio).SelectedRows[i].Index].Symbol);
                                }
                                ((DataGridView)mportfolio).ClearSelection();
                            }
                            else
                            {
                                MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                            }
                        }


                        break;
                    }
            }
        }

        /// <summary>
        /// Paints black 1-pixel borders so the three-row table looks like one framed block. The
        /// bottom row has no lines between its cells, only its outer left and right edges at
        /// columns 0 and 2. Rows past index 2 get no border at all.
        /// </summary>
        private void tableLayoutPanel2_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // Get the cell boundaries
            Rectangle r = e.CellBounds;

            // Create a pen
            using (Pen p = new Pen(Color.Black, 1f))
            {
                p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                // Draw borders based on the cell position
                switch (e.Row)
                {
                    case 0: // Top row
                        e.Graphics.DrawRectangle(p, r);
                        break;
                    case 1: // Middle row
                        e.Graphics.DrawLine(p, new Point(r.X, r.Y), new Point(r.Right, r.Y)); // Top border
                        e.Graphics.DrawLine(p, new Point(r.X, r.Y), new Point(r.X, r.Bottom)); // Left border
                        e.Graphics.DrawLine(p, new Point(r.Right, r.Y), new Point(r.Right, r.Bottom)); // Right border
                        break;
                    case 2: // Bottom row
                        e.Graphics.DrawLine(p, new Point(r.X, r.Bottom), new Point(r.Right, r.Bottom)); // Bottom border
                        if (e.Column == 0)
                        {
                            e.Graphics.DrawLine(p, new Point(r.X, r.Y), new Point(r.X, r.Bottom)); // Left border for the first column
                        }
                        if (e.Column == 2)
                        {
                            e.Graphics.DrawLine(p, new Point(r.Right, r.Y), new Point(r.Right, r.Bottom)); // Right border for the last column
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// Opens the transaction history for the clicked row. The row's symbol is looked up in
        /// ContractFileCaching.sym2BSI for its ISIN, and the text of the checked M4RadioButton
        /// picks the lowercase segment of a "segment/id" path. Any failure is swallowed without a
        /// message. This covers a header click with row index -1, a symbol missing from the cache,
        /// or no checked button.
        /// </summary>
        private void mportfolio_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                var id = ContractFileCaching.sym2BSI[mportfolio.Rows[e.RowIndex].Symbol].ISIN;
                var selcetedtabpanelname = flowLayoutPeriodPanel.Controls.OfType<M4RadioButton>()
                                        .FirstOrDefault(n => n.Checked).Text.ToString();
                if (selcetedtabpanelname == "ETF")
                {
                    selcetedtabpanelname = "etf";
                }
                else if (selcetedtabpanelname == "NCD")
                {
                    selcetedtabpanelname = "ncd";
                }
                else if (selcetedtabpanelname == "Equity")
                {
                    selcetedtabpanelname = "equity";
                    // For Equity, and for Total below, the last three characters of the ISIN are
                    // dropped. A 12-character ISIN such as "ABCDE1234567" becomes "ABCDE1234",
                    // giving the path "equity/ABCDE1234".
                    if (!string.IsNullOrEmpty(id))
                        id = id.Substring(0, id.Length - 3);
                }
                else if (selcetedtabpanelname == "MF")
                {
                    selcetedtabpanelname = "mf";
                }
                else if (selcetedtabpanelname == "Total")
                {
                    selcetedtabpanelname = "equity";
                    if (!string.IsNullOrEmpty(id))
                        id = id.Substring(0, id.Length - 3);
                }
                // A null or empty id shows the info message instead of opening a window. Tab text
                // that matches none of the cases above keeps its original casing in the path.
                if (!String.IsNullOrEmpty(id))
                {
                    // The path is the first constructor argument and the other two are empty
                    // strings. The dock window title uses the cached company name for the same
                    // symbol.
                    PortFolioTransactionHistory trnsaction = new PortFolioTransactionHistory(selcetedtabpanelname + "/" + id, string.Empty, string.Empty);
                    frmMain.GInstance.OpeninDockPanel("PortFolio wise Transaction History- " + ContractFileCaching.sym2BSI[mportfolio.Rows[e.RowIndex].Symbol].CompanyName, trnsaction, 1370, 450, true, 0, 0, true, true);
                }
                else
                {
                    MyMessagebox.Show("There is no transaction history avalable ", "Info");
                }

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Filters the grid by stock name as the user types. The placeholder text "Search Stock" is
        /// ignored, so showing the hint does not filter. The filter runs on table through a new
        /// BindingSource bound to dupgrid. mportfolio is then cleared and rebuilt row by row from
        /// dupgrid's visible rows.
        /// </summary>
        private void txt_StockName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txt_StockName.Text.Equals("Search Stock"))
                {
                    return;
                }
                txt_StockName.ForeColor = Color.White;
                BindingSource bs = new BindingSource();
                bs.DataSource = table;
                // The typed text is trimmed and escaped before it goes inside the quoted LIKE
                // pattern. For example, "50%" becomes the pattern '%50[%]%' and matches a literal
                // percent sign.
                bs.Filter = string.Format("colinstrumentname LIKE '%{0}%'", EscapeLikeValue(txt_StockName.Text.Trim()));
                dupgrid.DataSource = bs;
                mportfolio.Rows.Clear();
                for (int i = 0; i < dupgrid.Rows.Count; i++)
                {
                    // Each row is added under its Key value and then looked up by that key to fill
                    // its cells. A null cell value throws on ToString; the catch logs it, and the
                    // rows added so far stay in the grid.
                    var rowkey = dupgrid.Rows[i].Cells["Key"].Value.ToString();
                    mportfolio.Rows.Add(rowkey);

                    mportfolio.Rows[rowkey].Cells["colinstrumentname"].Value = dupgrid.Rows[i].Cells["colinstrumentname"].Value;
                    // Quantity keeps only the text before the first '.', so "150.00" is shown as
                    // 150. Every other numeric column goes through getcurformat.
                    mportfolio.Rows[rowkey].Cells["colQuantity"].Value = dupgrid.Rows[i].Cells["colQuantity"].Value.ToString().Split('.')[0];
                    mportfolio.Rows[rowkey].Cells["colAvgBuyPrice"].Value = getcurformat(dupgrid.Rows[i].Cells["colAvgBuyPrice"].Value.ToString());
                    mportfolio.Rows[rowkey].Cells["colCurrentPrice"].Value = getcurformat(dupgrid.Rows[i].Cells["colCurrentPrice"].Value.ToString());
                    mportfolio.Rows[rowkey].Cells["ltppchange"].Value = getcurformat(dupgrid.Rows[i].Cells["ltppchange"].Value.ToString());
                    mportfolio.Rows[rowkey].Cells["colCurrentValue"].Value = getcurformat(dupgrid.Rows[i].Cells["colCurrentValue"].Value.ToString());
                    mportfolio.Rows[rowkey].Cells["colInvestmentValue"].Value = getcurformat(dupgrid.Rows[i].Cells["colInvestmentValue"].Value.ToString());
                    mportfolio.Rows[rowkey].Cells["dgainloss"].Value = getcurformat(dupgrid.Rows[i].Cells["dgainloss"].Value.ToString());
                    mportfolio.Rows[rowkey].Cells["UnglRsVal"].Value = getcurformat(dupgrid.Rows[i].Cells["UnglRsVal"].Value.ToString());
                    mportfolio.Rows[rowkey].Cells["Unrgain_loass_per"].Value = getcurformat(dupgrid.Rows[i].Cells["Unrgain_loass_per"].Value.ToString());
                    mportfolio.Rows[rowkey].Cells["colRealizedGainLoss"].Value = getcurformat(dupgrid.Rows[i].Cells["colRealizedGainLoss"].Value.ToString());
                    mportfolio.Rows[rowkey].Cells["Realizes_Gainloss_Per"].Value = getcurformat(dupgrid.Rows[i].Cells["Realizes_Gainloss_Per"].Value.ToString());
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Escapes text for a DataColumn expression LIKE pattern. '[', ']', '*' and '%' are each
        /// wrapped in brackets so they match themselves, and a single quote is doubled so it stays
        /// inside the quoted literal. For example, "a*b'c" becomes "a[*]b''c". A null value throws
        /// when value.Length is read.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }
    }
}
